/*
 * Describes a KajiHammer as a plain data holder: its type, grade, added concentration and several
 * decimal rates, all settable with no validation. HammerName turns a HammerType into a Japanese
 * display name by the enum's position.
 */
using System;

namespace SOLVARIO.KJTool.Model
{
    public class KajiHammer
    {
        public enum HammerType
        {
            Copper,
            Iron,
            Silver,
            Pratinum,
            Special,
            Miracle,
            Lightning
        }

        public HammerType Type { get; set; }
        public int Grade { get; set; }
        public int AddConcentration { get; set; }
        public decimal CriticalRate { get; set; }
        public decimal OnStartSpecialPowerRaiseRate { get; set; }
        public decimal NreraiUchiBounus { get; set; }
    }
    static class HammerTypeExt
    {
        public static string HammerName(this KajiHammer.HammerType ht)
        {
            // Entries follow HammerType's declaration order, seven names for seven members; a cast
            // value outside 0 to 6 throws IndexOutOfRangeException.
            string[] names = new string[]{"銅",
                                          "鉄",
                                          "銀",
                                          "プラチナ",
                                          "超",
                                          "奇跡",
                                          "光"
                                         };
            return names[(int)ht];
        }
    }
}

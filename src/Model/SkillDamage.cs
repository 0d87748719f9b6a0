/*
 * Seven damage multipliers and extension methods that give each one a display label, a theme
 * colour and a decimal rate. The three private arrays are parallel and indexed by the enum's
 * integer value, so their order must follow the enum's declaration order.
 */
using System.Drawing;

namespace SOLVARIO.KJTool.Model
{
    /// <summary>
    /// スキル威力
    /// </summary>
    public enum SkillDamage
    {
        /// <summary>
        /// Values are implicit, 0 through 6; adding or reordering a member means editing all three
        /// arrays at the same position.
        /// </summary>
        Skill0_5,
        Skill0_8,
        Skill1_0,
        Skill1_2,
        Skill2_0,
        Skill2_5,
        Skill3_0
    }

    internal static class SkillDamageExt
    {

        // 名称
        private static string[] names = new string[]
                                            {
                                                "0.5倍",
                                                "0.8倍",
                                                "1倍",
                                                "1.2倍",
                                                "2倍",
                                                "2.5倍",
                                                "3倍"
                                            };

        // スキル威力テーマカラー
        private static Color[] colors =
                    new Color[] {   Color.LightSkyBlue,
                                    Color.White,
                                    Color.Orange,
                                    Color.LimeGreen,
                                    Color.Chocolate,
                                    Color.RoyalBlue,
                                    Color.MediumVioletRed };


        // ダメージ倍率
        private static decimal[] damageRate = new decimal[]
                                                {0.5m,0.8m,1.0m,1.2m,2.0m,2.5m,3.0m}; 

        #region 拡張メソッド

        /// <summary>
        /// A value outside 0 to 6 cast to the enum makes these throw IndexOutOfRangeException. For
        /// example Skill2_5 is 5, giving the label at index 5, RoyalBlue and 2.5.
        /// </summary>
        public static string Name(this SkillDamage sd)
        {
            return names[(int)sd];
        }

        public static System.Drawing.Color ThemeColor(this SkillDamage sd)
        {
            return colors[(int)sd];
        }

        public static decimal DamageRate(this SkillDamage sd)
        {
            return damageRate[(int)sd];
        }

        /// <summary>
        /// ダメージナンバー表記の切り上げを行うか
        /// </summary>
        /// <param name="sd"></param>
        /// <returns></returns>
        public static bool IsCeiiling(this SkillDamage sd)
        {
            // Only Skill0_8 and Skill1_2 return false; every other value, including any outside
            // the declared members, returns true.
            switch (sd)
            {
                case SkillDamage.Skill0_8:
                case SkillDamage.Skill1_2:
                    return false;
                default:
                    return true;
            }
        }


        #endregion
    }

}

/*
 * Maps a CriticalStatus value to a display name by using its integer value as an index into a
 * three-entry string table.
 */
namespace SOLVARIO.KJTool.Model
{
    internal static class CriticalStatusExt
    {
        private static string[] names = new string[] { "", "会心", "本会心" };

        public static string Name(this CriticalStatus cs)
        {
            return names[(int)cs];
        }
    }
}

/*
 * Keeps process-wide seed settings as static state: SeedType says where the seed comes from, and
 * SeedValue holds the number, reduced on every set.
 */
using System;
using System.Text;

namespace SOLVARIO.KJTool.Model
{
    public enum SeedType
    {
        Default,
        Now,
        UserInput,
        Dll
    }

    public static class RandomSeed
    {
        public static SeedType SeedType { get; set; }
        private static int _seedValue;
        public static int SeedValue
        {
            get
            {
                return _seedValue;
            }
            set
            {
                // C#'s % keeps the sign of the dividend, so 16581376 becomes 1 and negative inputs
                // stay negative.
                _seedValue = value % 16581375;
            }
        }
        static RandomSeed()
        {
            // SeedType reads UserInput until a caller sets it.
            SeedType = Model.SeedType.UserInput;
        }

        private static string EncodeB64()
        {
            byte[] arSeedValue = BitConverter.GetBytes(RandomSeed.SeedValue);

            // int型 ( * 4バイト ) の Int値に対して
            // （３バイトBase64エンコーディングのため、３バイト単位で変換する。）
            byte[] arSrc = new byte[3];
            Buffer.BlockCopy(arSeedValue, 0, arSrc, 0, arSrc.Length);
            string ret = Convert.ToBase64String(arSrc);
            return ret;
        }
    }
}

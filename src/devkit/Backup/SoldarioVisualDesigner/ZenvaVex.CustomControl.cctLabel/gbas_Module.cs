/*
 * Byte-counted string helpers that measure and slice strings by their Shift_JIS encoding instead
 * of by character count. Start positions are 1-based. Each call gets a fresh encoding and
 * re-encodes the whole string.
 */
using System.Text;

namespace ZenvaVex.CustomControl
{
    internal static class gbas_Module
    {
        public static int LenB(string stTarget)
        {
            // Returns the Shift_JIS byte count; cctLabel stores this per character.
            return Encoding.GetEncoding("Shift_JIS").GetByteCount(stTarget);
        }

        public static string LeftB(string stTarget, int iByteSize)
        {
            // Takes the first iByteSize bytes by delegating to MidB at position 1.
            return MidB(stTarget, 1, iByteSize);
        }

        public static string MidB(string stTarget, int iStart)
        {
            byte[] bytRslt;
            var enc = Encoding.GetEncoding("Shift_JIS");
            bytRslt = enc.GetBytes(stTarget);
            // Takes everything from byte iStart to the end; for "ABC" with iStart 2, it decodes 2
            // bytes from index 1, giving "BC".
            return enc.GetString(bytRslt, iStart - 1, bytRslt.Length - iStart + 1);
        }

        public static string MidB(string stTarget, int iStart, int iByteSize)
        {
            byte[] bytRslt;
            var enc = Encoding.GetEncoding("Shift_JIS");
            bytRslt = enc.GetBytes(stTarget);
            return enc.GetString(bytRslt, iStart - 1, iByteSize);
        }

        public static string RightB(string stTarget, int iByteSize)
        {
            byte[] bytRslt;
            var enc = Encoding.GetEncoding("Shift_JIS");
            bytRslt = enc.GetBytes(stTarget);
            // Takes the last iByteSize bytes, starting at offset length minus iByteSize.
            return enc.GetString(bytRslt, bytRslt.Length - iByteSize, iByteSize);
        }

        public static string Repeat(string strValue, int intNumber)
        {
            string ret;
            int i;
            ret = "";
            // A count of zero or less leaves the loop unrun, so the result is an empty string.
            for (i = 1; i <= intNumber; i++)
                ret += strValue;
            return ret;
        }
    }
}

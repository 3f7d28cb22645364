/*
 * Computes a SHA-1 digest of text with a fixed string appended, and returns it as raw bytes, as
 * Base64, or as uppercase hex with a dash after every two bytes.
 */
using System.Security.Cryptography;
using System.Text;

namespace Dranetra.Common
{

    public class SHA1Utility
    {
        private static string GetHexString(byte[] bytes)
        {
            // Each byte becomes two uppercase hex digits, high nibble first: 0x3C gives high 3 and
            // low 12, written "3C". A dash follows every second byte except the last, so the
            // 20-byte SHA-1 digest gives ten four-digit groups joined by nine dashes.
            string hex = string.Empty;
            for (int i = 0; i < bytes.Length; i++)
            {
                byte b = bytes[i];
                int n, low, high;
                n = b;
                low = n & 15;
                high = (n >> 4) & 15;
                if (high > 9)
                    hex += ((char)(high - 10 + 'A')).ToString();
                else
                    hex += high.ToString();
                if (low > 9)
                    hex += ((char)(low - 10 + 'A')).ToString();
                else
                    hex += low.ToString();
                if ((i + 1) != bytes.Length && (i + 1) % 2 == 0)
                {
                    hex += "-";
                }
            }
            return hex;
        }

        /// <summary>
        /// 返回二进制的SHA1加密摘要字符数组
        /// </summary>
        /// <param name="text">传入需要加密的文本</param>
        public static byte[] GetHashBytes(string text)
        {
            string appName = "<salt-placeholder>";
            // The fixed suffix changes every digest, so a hash only matches others computed with
            // the same suffix.
            text += appName;
            SHA1 sha1 = SHA1.Create();
            // Encoding.ASCII replaces each non-ASCII character with '?' before hashing.
            byte[] textBytes = Encoding.ASCII.GetBytes(text);
            return sha1.ComputeHash(textBytes);
        }

        /// <summary>
        /// 返回Base64编码的SHA1摘要字符串
        /// </summary>
        public static string GetHashBase64String(string text)
        {
            byte[] hashBytes = GetHashBytes(text);
            return System.Convert.ToBase64String(hashBytes);
        }

        /// <summary>
        /// 返回十六进制的SHA1摘要字符串
        /// </summary>
        public static string GetHashHexString(string text)
        {
            byte[] hashBytes = GetHashBytes(text);
            return GetHexString(hashBytes);
        }
    }
}

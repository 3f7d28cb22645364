using System.Security.Cryptography;
using System.Text;

namespace Dranetra.Common
{

    public class SHA1Utility
    {
        private static string GetHexString(byte[] bt)
        {
            string s = string.Empty;
            for (int i = 0; i < bt.Length; i++)
            {
                byte b = bt[i];
                int n, n1, n2;
                n = (int)b;
                n1 = n & 15;
                n2 = (n >> 4) & 15;
                if (n2 > 9)
                    s += ((char)(n2 - 10 + (int)'A')).ToString();
                else
                    s += n2.ToString();
                if (n1 > 9)
                    s += ((char)(n1 - 10 + (int)'A')).ToString();
                else
                    s += n1.ToString();
                if ((i + 1) != bt.Length && (i + 1) % 2 == 0)
                {
                    s += "-";
                }
            }
            return s;
        }

        /// <summary>
        /// 返回二进制的SHA1加密摘要字符数组
        /// </summary>
        /// <param name="text">传入需要加密的文本</param>
        public static byte[] GetHashBytes(string text)
        {
            string appName = "<salt-placeholder>";
            text += appName;
            SHA1 sHA1 = SHA1.Create();
            byte[] bytes_sha1_in = Encoding.ASCII.GetBytes(text);
            return sHA1.ComputeHash(bytes_sha1_in);
        }

        /// <summary>
        /// 返回Base64编码的SHA1摘要字符串
        /// </summary>
        public static string GetHashBase64String(string text)
        {
            byte[] bytes_sha1_out = GetHashBytes(text);
            return System.Convert.ToBase64String(bytes_sha1_out);
        }

        /// <summary>
        /// 返回十六进制的SHA1摘要字符串
        /// </summary>
        public static string GetHashHexString(string text)
        {
            byte[] bytes_sha1_out = GetHashBytes(text);
            return GetHexString(bytes_sha1_out);
        }
    }
}

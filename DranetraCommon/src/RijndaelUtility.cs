/*
 * Encrypts a string to Base64 ciphertext and decrypts it back, using a Rijndael key and IV that
 * are given as Base64, and reads one value out of a name=value&name=value request string. Both
 * directions use Rijndael's default mode and padding, so the same key and IV round-trip the text.
 */
using System;
using System.IO;
using System.Security.Cryptography;

namespace Dranetra.Common
{
    /// <summary>
    /// 加解密工具类
    /// </summary>
    public class RijndaelUtility
    {
        /// <summary>
        /// 客户端加密方法
        /// </summary>
        /// <param name="parameters">要加密的请求参数</param>
        /// <param name="key">Base64编码的密钥</param>
        /// <param name="iv">Base64编码的初始向量</param>
        /// <returns>Base64编码的密文</returns>
        public static string EncryptByClient(string parameters, string key, string iv)
        {
            MemoryStream ms = null;
            CryptoStream cs = null;
            StreamWriter sw = null;
            try
            {
                ms = new MemoryStream();
                Rijndael rijndael = Rijndael.Create();
                // The decoded key must be 16, 24 or 32 bytes and the IV one block long; other
                // sizes make CreateEncryptor throw.
                ICryptoTransform cryptoTransform = rijndael.CreateEncryptor(Convert.FromBase64String(key), Convert.FromBase64String(iv));
                cs = new CryptoStream(ms, cryptoTransform, CryptoStreamMode.Write);
                // StreamWriter writes UTF-8 by default, and the StreamReader in DecryptByServer
                // reads UTF-8 by default, so the text encoding matches both ways.
                sw = new StreamWriter(cs);
                sw.Write(parameters);
                // Flush pushes the buffered characters into the CryptoStream, and FlushFinalBlock
                // pads and writes the last block. ms.ToArray is read only after both steps, since
                // before them the ciphertext would be short.
                sw.Flush();
                cs.FlushFinalBlock();
                return Convert.ToBase64String(ms.ToArray());
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // The streams are closed from the outermost wrapper inward, in the reverse of the
                // order they were built.
                if (sw != null)
                {
                    sw.Close();
                }
                if (cs != null)
                {
                    cs.Close();
                }
                if (ms != null)
                {
                    ms.Close();
                }
            }
        }

        /// <summary>
        /// 服务端解密方法
        /// </summary>
        /// <param name="parameters">客户端传过来的请求参数（已加密）</param>
        /// <param name="key">Base64编码的密钥</param>
        /// <param name="iv">Base64编码的初始向量</param>
        /// <returns>解密后的参数</returns>
        public static string DecryptByServer(string parameters, string key, string iv)
        {
            MemoryStream ms = null;
            try
            {
                // The Base64-decoded ciphertext fills the memory stream that the CryptoStream
                // reads from. A wrong key, a wrong IV or altered data usually shows up as a
                // CryptographicException while reading.
                ms = new MemoryStream(Convert.FromBase64String(parameters));
                //使用MemoryStream实例化CryptoStream
                using (Rijndael rijndael = Rijndael.Create())
                using (ICryptoTransform cryptoTransform = rijndael.CreateDecryptor(Convert.FromBase64String(key), Convert.FromBase64String(iv)))
                using (CryptoStream cs = new CryptoStream(ms, cryptoTransform, CryptoStreamMode.Read))
                using (StreamReader sr = new StreamReader(cs))
                {
                    return sr.ReadToEnd();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (ms != null)
                {
                    ms.Close();
                }
            }
        }

        /// <summary>
        /// 解析请求参数
        /// </summary>
        /// <param name="parameters">请求参数</param>
        /// <param name="paramName">要解析的参数</param>
        /// <returns>参数值，未找到时返回空字符串</returns>
        public static string ParseRequestParameter(string parameters, string paramName)
        {
            // The name must start the text or follow '&' and be followed by '=', so "id" does not match inside "aid".
            int paramIndex = ("&" + parameters).IndexOf("&" + paramName + "=");
            // With parameters "a=1&id=7" and name "id", the padded text "&a=1&id=7" has "&id=" at
            // 4. The leading "&" makes that the index where "id" starts in the unpadded text, so 4
            // + 2 + 1 = 7 is the start of the value.
            if (paramIndex > -1) {
                paramIndex = paramIndex + paramName.Length + 1;
                // With no later "&", the value runs to the end of the text, giving "7" in the
                // example above.
                int postIndex = parameters.IndexOf("&", paramIndex);
                if (postIndex > -1)
                {
                    return parameters.Substring(paramIndex, postIndex - paramIndex);
                }
                else
                {
                    return parameters.Substring(paramIndex);
                }
            }
            // A missing name returns an empty string, the same result as a name whose value is
            // empty.
            return "";
            
        }
    }
}

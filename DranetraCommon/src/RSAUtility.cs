/*
 * Encrypts, decrypts, signs and verifies bytes with RSA keys given as XML strings. Each call
 * builds a provider, replaces its generated key with the imported one, and disposes it afterwards.
 */
using System.Security.Cryptography;

namespace Dranetra.Common
{
    public class RSAUtility
    {
        public static byte[] EncryptData(byte[] data, string publicKey)
        {
            using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider(1024))
            {
                rsa.FromXmlString(publicKey);
                // The false argument selects PKCS#1 v1.5 padding rather than OAEP, and DecryptData
                // uses the same setting, so the two match.
                return rsa.Encrypt(data, false);
            }
        }

        public static byte[] DecryptData(byte[] data, string privateKey)
        {
            using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider(1024))
            {
                rsa.FromXmlString(privateKey);
                return rsa.Decrypt(data, false);
            }
        }

        public static byte[] Sign(byte[] data, string privateKey)
        {
            using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider(1024))
            {
                rsa.FromXmlString(privateKey);
                // The hash is named by a string, and Verify passes the same name so that
                // signatures match.
                return rsa.SignData(data, "MD5");
            }
        }

        public static bool Verify(byte[] data, byte[] signature, string publicKey)
        {
            using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider(1024))
            {
                rsa.FromXmlString(publicKey);
                return rsa.VerifyData(data, "MD5", signature);
            }
        }
    }
}

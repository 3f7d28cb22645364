/*
 * Runs the common library's helpers against the server address given as the only argument. It
 * compares two versions, makes an encrypt/decrypt round trip with a new key, hashes a password and
 * logs in with that hash on a RestClientPlus. It then posts JSON on the same client and downloads
 * a file. Errors are caught separately for the REST part and for the download, so a failed login
 * does not prevent the download.
 */
using System;
using System.Collections.Specialized;
using System.Security.Cryptography;
using Dranetra.Common;
using RestSharp;

namespace CommonLibrary
{
    /// <summary>
    /// Uses the common library the way a caller does, against the server address given on the command line
    /// (server.py beside this file answers it on 127.0.0.1).
    /// </summary>
    internal static class Program
    {
        [STAThread]
        private static int Main(string[] args)
        {
            // Exit code 2 means a wrong argument count and 0 a completed run; exceptions of other
            // types end the program unhandled.
            if (args.Length != 1)
            {
                Console.WriteLine("usage: CommonLibrary.exe <server address, e.g. http://127.0.0.1:8080/>");
                return 2;
            }
            var server = args[0].TrimEnd('/') + "/";

            // These versions separate numeric comparison from plain string order, in which
            // "1.10.0" sorts before "1.9.3".
            Console.WriteLine("1.10.0 against 1.9.3: " + VersionUtility.CompareVersion("1.10.0", "1.9.3"));

            var rijndael = Rijndael.Create();
            // Rijndael.Create makes a random key and IV for each run, so the printed cipher text
            // changes between runs; both sides get the same Base64 pair.
            string key = Convert.ToBase64String(rijndael.Key), iv = Convert.ToBase64String(rijndael.IV);
            var cipher = RijndaelUtility.EncryptByClient("user=demo&lang=en", key, iv);
            var plain = RijndaelUtility.DecryptByServer(cipher, key, iv);
            Console.WriteLine("encrypted " + cipher + ", decrypted user " + RijndaelUtility.ParseRequestParameter(plain, "user"));
            // The login form sends this hex hash, never the plain "secret".
            var passwordHash = SHA1Utility.GetHashHexString("secret");
            Console.WriteLine("password hash " + passwordHash);

            var client = new RestClientPlus();
            try
            {
                client.LoginForCookie<ResponseResult>(server + "login", Method.POST, new NameValueCollection { { "user", "demo" }, { "password", passwordHash } });
                Console.WriteLine("logged in, cookie " + client.CookieName + "=" + client.CookieValue);
                // The echo request goes through the same client that logged in.
                var reply = client.Request<ResponseResult<string>>(server + "echo", Method.POST, "{\"query\":\"tasks\"}");
                Console.WriteLine("JSON reply: code " + reply.code + ", data " + reply.data);
            }
            catch (RestMessageException ex)
            {
                // Only RestMessageException is handled here; a login failure skips the echo call.
                Console.WriteLine("server error " + (int)ex.StatusCode + ": " + ex.Message);
            }

            try
            {
                // Only a cancelled download is handled; any other failure propagates out of Main.
                var bytes = new DownloadWaitingWorker("Download", "Downloading...").DownloadFile(server + "file");
                Console.WriteLine("downloaded " + bytes.Length + " bytes");
            }
            catch (DownloadCancelledException)
            {
                Console.WriteLine("download cancelled");
            }
            return 0;
        }
    }
}

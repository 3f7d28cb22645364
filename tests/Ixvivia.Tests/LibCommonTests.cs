/*
 * Tests for the Dranetra.Common helpers: the REST client against an in-process HTTP server, the
 * encryption, signing and hashing utilities, version comparison, enum parsing and descriptions,
 * and JSON file storage. LibMode and LibConfig are the sample types these tests pass to the
 * helpers, and LibShape, the enum conversion target, is declared with the plugin SDK tests. Each
 * test stands alone. The REST test keeps its server alive only inside its using block. The file
 * test deletes its temporary file in finally.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using Dranetra.Common;
using RestSharp;
using Xunit;

namespace Ixvivia.Tests
{
    /// <summary>
    /// NoDescription has no Description attribute, so it drives the throwing and skipped paths of
    /// the description helpers. The values 0, 1 and 2 line up with LibShape.Line and Box, which the
    /// conversion checks below rely on.
    /// </summary>
    public enum LibMode
    {
        [Description("Plain mode")] Plain,
        [Description("Rich mode")] Rich,
        NoDescription
    }

    public class LibConfig
    {
        public string Name { get; set; }
        public LibMode Mode { get; set; }
        /// <summary>
        /// Starts as an empty list so the collection initializer in the save test (Values = { 1, 2
        /// }) has a list to add to.
        /// </summary>
        public List<int> Values { get; set; } = new List<int>();
    }

    public class LibCommonTests
    {
        [Fact]
        public void RestClientPlus_LogsInWithCookieSendsTokenAndJsonAndReportsServerMessage()
        {
            using (var server = new LibHttpServer(context =>
            {
                // Routes by path. Login sets a cookie, fail and down return error statuses, and
                // any other path echoes the cookie, the X-Token header, the content type and the
                // body joined by '|'. A missing header concatenates as an empty piece.
                var request = context.Request;
                // The whole body is read up front so the login route can compare the form text and
                // the echo route can return it.
                var body = new StreamReader(request.InputStream).ReadToEnd();
                if (request.Url.AbsolutePath == "/login")
                {
                    // The cookie value becomes s-ok only when the client form-encodes the two
                    // fields exactly as user=ann&pass=p1, so the later s-ok assertion also checks
                    // the form body.
                    context.Response.AppendHeader("Set-Cookie", "sid=s-" + (body == "user=ann&pass=p1" ? "ok" : "bad") + "; Path=/");
                    LibHttpServer.Reply(context, 200, "{\"code\":0}");
                }
                else if (request.Url.AbsolutePath == "/fail")
                    LibHttpServer.Reply(context, 400, "{\"msg\":\"No such task\",\"msgName\":\"TaskMissing\"}");
                else if (request.Url.AbsolutePath == "/down")
                    LibHttpServer.Reply(context, 502, "<html>Bad gateway</html>");
                else
                    LibHttpServer.Reply(context, 200, "{\"code\":1,\"data\":" + JsonString(request.Headers["Cookie"] + "|" + request.Headers["X-Token"] + "|" + request.ContentType + "|" + body) + "}");
            }))
            {
                var client = new RestClientPlus();
                // Logging in is expected to keep the cookie name and value from Set-Cookie and
                // send the cookie on later requests.
                client.LoginForCookie<ResponseResult>(server.Url + "login", Method.POST, new NameValueCollection { { "user", "ann" }, { "pass", "p1" } });
                Assert.Equal(("sid", "s-ok"), (client.CookieName, client.CookieValue));
                var echo = client.Request<ResponseResult<string>>(server.Url + "echo", Method.POST, "{\"q\":1}");
                Assert.Equal(1, echo.code);
                // Traced: cookie sid=s-ok, empty token, the JSON content type with charset, then
                // the posted body.
                Assert.Equal("sid=s-ok||application/json; charset=utf-8|{\"q\":1}", echo.data);

                client.SetToken("X-Token", "t1");
                // After SetToken the echo is "|t1||". The token header is sent, no cookie is sent,
                // and a GET carries neither a content type nor a body.
                Assert.Equal("|t1||", client.Request<ResponseResult<string>>(server.Url + "echo", Method.GET).data);

                // A 400 with a JSON body is expected to surface msg as Message and msgName as
                // MessageName, together with the status code.
                var ex = Assert.Throws<RestMessageException>(() => client.Request<ResponseResult>(server.Url + "fail", Method.GET));
                Assert.Equal(("No such task", "TaskMissing", HttpStatusCode.BadRequest), (ex.Message, ex.MessageName, ex.StatusCode));
                // A non-JSON error body becomes the message unchanged.
                ex = Assert.Throws<RestMessageException>(() => client.Request<ResponseResult>(server.Url + "down", Method.GET));
                Assert.Equal(("<html>Bad gateway</html>", HttpStatusCode.BadGateway), (ex.Message, ex.StatusCode));
            }
        }

        /// <summary>
        /// Produces a quoted, escaped JSON string literal, so echoed text containing quotes still
        /// forms valid JSON in the reply.
        /// </summary>
        private static string JsonString(string text)
        {
            return Newtonsoft.Json.JsonConvert.ToString(text);
        }

        [Fact]
        public void RijndaelUtility_RoundTripsAndParsesParameters()
        {
            // A fresh random key and IV, handed to the utility as Base64 text.
            var rijndael = Rijndael.Create();
            var key = Convert.ToBase64String(rijndael.Key);
            var iv = Convert.ToBase64String(rijndael.IV);
            var cipher = RijndaelUtility.EncryptByClient("aid=1&id=2&name=中", key, iv);
            Assert.NotEqual("aid=1&id=2&name=中", cipher);
            var plain = RijndaelUtility.DecryptByServer(cipher, key, iv);
            Assert.Equal("aid=1&id=2&name=中", plain);
            // A name that is absent from the query string is expected to give an empty string, not
            // null.
            Assert.Equal(("1", "2", "中", ""), (RijndaelUtility.ParseRequestParameter(plain, "aid"), RijndaelUtility.ParseRequestParameter(plain, "id"),
                RijndaelUtility.ParseRequestParameter(plain, "name"), RijndaelUtility.ParseRequestParameter(plain, "x")));
            // Decrypting with a key other than the one used to encrypt must throw
            // CryptographicException or a subclass of it, which is why ThrowsAny is used.
            Assert.ThrowsAny<CryptographicException>(() => RijndaelUtility.DecryptByServer(cipher, Convert.ToBase64String(new byte[32]), iv));
        }

        [Fact]
        public void SHA1Utility_HashesSaltedText()
        {
            // Both forms are compared with fixed strings for the same input. The hex form is upper
            // case, in dash-separated groups of four digits.
            Assert.Equal("DB36-653C-5DA3-7F15-810F-50FA-3B7F-D19E-BFEE-8D0B", SHA1Utility.GetHashHexString("abc"));
            Assert.Equal("2zZlPF2jfxWBD1D6O3/Rnr/ujQs=", SHA1Utility.GetHashBase64String("abc"));
        }

        [Fact]
        public void RSAUtility_SignsVerifiesEncryptsAndDecrypts()
        {
            // A 1024-bit key pair. ToXmlString(false) exports only the public key, and
            // ToXmlString(true) also includes the private parameters.
            var rsa = new RSACryptoServiceProvider(1024);
            string publicKey = rsa.ToXmlString(false), privateKey = rsa.ToXmlString(true);
            var data = Encoding.UTF8.GetBytes("task data");
            Assert.Equal(data, RSAUtility.DecryptData(RSAUtility.EncryptData(data, publicKey), privateKey));
            var signature = RSAUtility.Sign(data, privateKey);
            Assert.True(RSAUtility.Verify(data, signature, publicKey));
            // Changing a single character of the data must make verification fail.
            Assert.False(RSAUtility.Verify(Encoding.UTF8.GetBytes("task datA"), signature, publicKey));
        }

        /// <summary>
        /// The cases expect a numeric comparison per part, with a leading v ignored. So v1.2 is
        /// lower than 1.10 because 2 &lt; 10, and 2 equals 2.0.0 because missing parts count as
        /// zero.
        /// </summary>
        [Theory]
        [InlineData("1.2.3", "1.2.0", CompareVersionResult.FirstHigherThanSecond)]
        [InlineData("v1.2", "1.10", CompareVersionResult.FirstLowerThanSecond)]
        [InlineData("2", "2.0.0", CompareVersionResult.FirstEqualSecond)]
        public void VersionUtility_ComparesThreeParts(string first, string second, CompareVersionResult expected)
        {
            Assert.Equal(expected, VersionUtility.CompareVersion(first, second));
        }

        [Fact]
        public void VersionUtility_RefusesANonNumericVersion()
        {
            // Assert.Throws matches the exact type, so the comparison must throw a plain
            // Exception, not a subclass.
            Assert.Throws<Exception>(() => VersionUtility.CompareVersion("1.2.3", "beta"));
        }

        [Fact]
        public void EnumParserAndEnumUtility_ConvertNamesValuesAndDescriptions()
        {
            // Value 1 parses to Rich. Rich (1) converts by value to LibShape.Box (1).
            Assert.Equal(LibMode.Rich, EnumParser.Parse<LibMode>(1));
            Assert.Equal(LibShape.Box, EnumParser.ConvertEnum<LibShape>(LibMode.Rich));
            Assert.Equal(LibShape.Box, EnumParser.ParseAndConvert<LibMode, LibShape>("Rich"));
            // TryParseAndConvert returns text. Rich gives "Box". NoDescription has value 2, which
            // LibShape lacks, and "x" isn't a LibMode, so both come back as the input text. Null
            // input gives null.
            Assert.Equal(("Box", "NoDescription", "x", null), (EnumParser.TryParseAndConvert<LibMode, LibShape>("Rich"),
                EnumParser.TryParseAndConvert<LibMode, LibShape>("NoDescription"), EnumParser.TryParseAndConvert<LibMode, LibShape>("x"), EnumParser.TryParseAndConvert<LibMode, LibShape>(null)));

            Assert.Equal("Rich mode", EnumUtility.GetDescriptionByEnum<LibMode>("Rich"));
            Assert.Equal("Plain mode", LibMode.Plain.GetDescription());
            Assert.Equal(LibMode.Rich, EnumUtility.GetEnumByDescription<LibMode>("Rich mode"));
            // Only members with a Description attribute are listed, so NoDescription is left out.
            Assert.Equal(new[] { "Plain mode", "Rich mode" }, EnumUtility.GetDescriptions<LibMode>());
            Assert.Throws<Exception>(() => EnumUtility.GetDescriptionByEnum<LibMode>("Missing"));
            Assert.Throws<Exception>(() => LibMode.NoDescription.GetDescription());
            Assert.Throws<Exception>(() => EnumUtility.GetEnumByDescription<LibMode>("Other"));
        }

        [Fact]
        public void IOUtility_SavesAndLoadsJsonFiles()
        {
            var path = Path.GetTempFileName();
            try
            {
                // Enums are expected to be written by name, which the next line checks.
                IOUtility.Save(new LibConfig { Name = "n", Mode = LibMode.Rich, Values = { 1, 2 } }, path);
                Assert.Contains("\"Rich\"", File.ReadAllText(path));
                var config = IOUtility.Load<LibConfig>(path);
                Assert.Equal(("n", LibMode.Rich, "1,2"), (config.Name, config.Mode, string.Join(",", config.Values)));
                IOUtility.SaveList(new List<string> { "a", "b" }, path);
                Assert.Equal(new List<string> { "a", "b" }, IOUtility.LoadList<string>(path));
                // Once the file is gone, Load is expected to return a new default object rather
                // than null, and LoadList an empty list.
                File.Delete(path);
                Assert.Null(IOUtility.Load<LibConfig>(path).Name);
                Assert.Empty(IOUtility.LoadList<string>(path));
            }
            finally
            {
                // File.Delete does nothing when the file is already missing, so this cleanup also
                // works after the deletion above.
                File.Delete(path);
            }
        }
    }
}

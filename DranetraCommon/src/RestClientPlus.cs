/*
 * Sends HTTP requests through RestSharp and deserializes JSON responses into typed results,
 * carrying authentication from call to call. LoginForCookie switches to cookie mode and stores the
 * first cookie of its successful response; SetToken switches to token mode and ClearToken to none.
 * Each later Request, Upload or Download call attaches whichever credential the current mode
 * selects. Every call builds a new RestClient for the full URL, and a non-successful response is
 * thrown as a RestMessageException whose message GetServerError reads from the body.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using System;
using System.Collections.Specialized;


namespace Dranetra.Common
{
    public class RestClientPlus
    {
        public AuthenticationMode AuthenticationMode { get; private set; } = AuthenticationMode.None;

        public string CookieName { get; private set; } = "";
        public string CookieValue { get; private set; } = "";

        public string TokenName { get; private set; } = "";
        public string TokenValue { get; private set; } = "";

        public string MsgJsonPath { get; set; } = "$.msg";
        public string MsgNameJsonPath { get; set; } = "$.msgName";

        /// <summary>
        /// Prefers the message at MsgJsonPath; if that is empty, or the body is not a JSON object,
        /// the whole body becomes the message. An empty body falls back to RestSharp's transport
        /// error text.
        /// </summary>
        private RestMessageException GetServerError(IRestResponse response)
        {
            if (response.Content != "")
            {
                // A plain text, HTML or JSON array body is no JSON object: it reads as no message.
                JObject content = null;
                try { content = JsonConvert.DeserializeObject<JObject>(response.Content); } catch (JsonException) { }
                // SelectToken yields null when the path matches nothing, so a missing or empty msg
                // falls through to the whole body; e.g. {"msg":"Bad id","msgName":"E2"} gives
                // message Bad id and name E2.
                var serverMessage = content?.SelectToken(MsgJsonPath)?.ToString() ?? "";
                var serverMessageName = content?.SelectToken(MsgNameJsonPath)?.ToString() ?? "";
                //保证错误提示的正确读取
                if(serverMessage != "")
                {
                    return new RestMessageException(serverMessage, serverMessageName, response.StatusCode);
                }
                return new RestMessageException(response.Content, response.StatusCode);
            }
            else
                return new RestMessageException(response.ErrorMessage, response.StatusCode);
        }

        private RestRequest CreateRestRequest(Method method)
        {
            RestRequest request = new RestRequest(method);
            request.RequestFormat = DataFormat.None;
            return request;
        }

        private RestRequest CreateRestRequest(Method method,string requestBody)
        {
            RestRequest request = new RestRequest(method);
            request.RequestFormat = DataFormat.Json;
            // The first argument is the content type under RestSharp's convention for body
            // parameters, and the string is sent as it is, without serialization.
            request.AddParameter("application/json; charset=utf-8", requestBody, ParameterType.RequestBody);
            return request;
        }

        private RestRequest CreateRestRequest(Method method, NameValueCollection requestParams)
        {
            RestRequest request = new RestRequest(method);
            request.RequestFormat = DataFormat.None;
            foreach (var key in requestParams.Keys)
            {
                // GetOrPost parameters go into the query string for GET and into a form-encoded
                // body for methods that carry one.
                request.AddParameter((string)key, requestParams.Get((string)key), ParameterType.GetOrPost);
            }
            return request;
        }

        private void AttachCookieOrToken(RestRequest request)
        {
            // Only one credential is sent, chosen by the mode: a stored cookie is ignored in token
            // mode, and ClearToken also stops the cookie because it sets the mode to None; nothing
            // is attached until a name has been stored.
            if (AuthenticationMode == AuthenticationMode.Cookie && CookieName != "")
                request.AddCookie(CookieName, CookieValue);
            else if (AuthenticationMode == AuthenticationMode.Token && TokenName != "")
                request.AddHeader(TokenName, TokenValue);
        }

        private TResult RequestUrl<TResult>(string url,RestRequest request,bool saveCookie)
        {
            var client = new RestClient(url);
            var response = client.Execute(request);
            if (response.IsSuccessful)
            {
                if (saveCookie)
                {
                    // Only the first response cookie is kept; a response without cookies leaves
                    // the previous name and value in place.
                    if(response.Cookies.Count > 0)
                    {
                        this.CookieName = response.Cookies[0].Name;
                        this.CookieValue = response.Cookies[0].Value;
                    }                  
                }
                // The whole body is deserialized as TResult, so TResult must match the entire JSON
                // envelope, e.g. ResponseResult<T>.
                return JsonConvert.DeserializeObject<TResult>(response.Content);
            }
            else
                throw GetServerError(response);
        }

        private byte[] DownloadUrl(string url, RestRequest request)
        {
            var client = new RestClient(url);
            try
            {
                // The true argument makes RestSharp throw on failure; the exception is rethrown as
                // a RestMessageException carrying its message and status OK.
                return client.DownloadData(request, true);
            }
            catch(Exception ex)
            {
                throw new RestMessageException(ex.Message,System.Net.HttpStatusCode.OK);
            }
        }

        public TResult LoginForCookie<TResult>(string url, Method method, NameValueCollection requestParams)
        {
            // The mode switches before the request is sent, so it stays Cookie even if the login
            // fails; the login request itself carries no cookie or token.
            this.AuthenticationMode = AuthenticationMode.Cookie;
            RestRequest request = CreateRestRequest(method, requestParams);
            return RequestUrl<TResult>(url, request, true);
        }

        public void SetToken(string tokenName,string tokenValue)
        {
            this.AuthenticationMode = AuthenticationMode.Token;
            // A header named tokenName with tokenValue is added to every later request until
            // ClearToken or LoginForCookie changes the mode.
            this.TokenName = tokenName;
            this.TokenValue = tokenValue;
        }

        public void ClearToken()
        {
            this.AuthenticationMode = AuthenticationMode.None;
            this.TokenName = "";
            this.TokenValue = "";
        }

        public TResult Request<TResult>(string url, Method method)
        {
            RestRequest request = CreateRestRequest(method);
            AttachCookieOrToken(request);
            return RequestUrl<TResult>(url, request, false);
        }

        public TResult Request<TResult>(string url, Method method, string requestBody)
        {
            RestRequest request = CreateRestRequest(method, requestBody);
            AttachCookieOrToken(request);
            return RequestUrl<TResult>(url, request, false);
        }

        public TResult Request<TResult>(string url,Method method,NameValueCollection requestParams)
        {
            RestRequest request = CreateRestRequest(method, requestParams);
            AttachCookieOrToken(request);
            return RequestUrl<TResult>(url, request, false);
        }

        public TResult Upload<TResult>(string url, Method method, string requestParam, string filePath)
        {
            RestRequest request = new RestRequest(method);
            request.RequestFormat = DataFormat.None;
            // The file part's type is left to RestSharp; the request itself is sent as multipart/form-data.
            request.AddFile(requestParam, filePath);           
            AttachCookieOrToken(request);
            return RequestUrl<TResult>(url, request, false);
        }

        public byte[] Download(string url, Method method, NameValueCollection requestParams)
        {
            // The body comes back as raw bytes, with no JSON parsing and no server message
            // extraction.
            RestRequest request = CreateRestRequest(method, requestParams);
            AttachCookieOrToken(request);
            return DownloadUrl(url, request);
        }
    }
}

/*
 * Sends one authenticated request to a remote JSON service and reduces the answer to a message and
 * an id. CallApi first calls GetToken, which posts the configured user name and password to
 * BaseUrl + "token" and reads access_token. That token goes into a Bearer header for either a GET,
 * or a POST of the body as JSON, to BaseUrl + methodName. Every request blocks on .Result, so the
 * caller waits on its own thread, and a new token is fetched for every call.
 */
using API.Enum;
using Newtonsoft.Json;
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;

namespace API.OtherCompaniesAPI
{
    /// <summary>
    /// Calls the Vasta service at BaseUrl (from the ApiCompany row) + the method name, after
    /// fetching a token with the user and password of the row.
    /// </summary>
    public class Vasta_PridaTixAPI
    {
        /// <summary>
        /// Used for both the token request and the method request, so one base address must serve
        /// both paths.
        /// </summary>
        public class Vasta_PridaTixAPI_Config
        {
            public string UserName { set; get; }
            public string Password { set; get; }
            private string _BaseUrl;
            public string BaseUrl
            {
                set
                {
                    _BaseUrl = value;
                }
                get
                {
                    // A slash is appended only when missing, so a base of "api" and one of "api/"
                    // both combine with "token" as "api/token". Reading it before it is set
                    // throws, because _BaseUrl is null.
                    return _BaseUrl.EndsWith("/") ? _BaseUrl : _BaseUrl + "/";
                }
            }
        }

        /// <summary>
        /// Shape of the response body. JSON fields not declared here are ignored when
        /// deserializing, and fields the service leaves out keep their defaults (false or null).
        /// </summary>
        private class VastaResult
        {
            public bool Success { set; get; }
            public string Message { set; get; }
            public string FiscalId { set; get; }
        }

        private class ClsToken
        {
            public string access_token { set; get; }
        }

        /// <summary>
        /// Returns the service message and, when Success is true, the FiscalId; otherwise "-1".
        /// </summary>
        public static Tuple<string, string> CallApi(Vasta_PridaTixAPI_Config config, string methodName, object body, Method method)
        {
            try
            {
                using (var client = new HttpClient())
                {
                    client.DefaultRequestHeaders.Accept.Clear();
                    client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                    // If GetToken throws, no method request is sent. If it returns null, the
                    // header is just "Bearer ".
                    client.DefaultRequestHeaders.Add("Authorization", "Bearer " + GetToken(config));
                    // Only Method.GET sends no body; every other Method value posts the body
                    // serialized as JSON.
                    HttpResponseMessage response = method == Method.GET
                        ? client.GetAsync(config.BaseUrl + methodName).Result
                        : client.PostAsync(config.BaseUrl + methodName, new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json")).Result;
                    // The body is read before the status check so that a failed call can quote the
                    // server's reply in the returned message.
                    string stringResult = response.Content.ReadAsStringAsync().Result;
                    if (!response.IsSuccessStatusCode)
                        return new Tuple<string, string>("خطا در انتقال دیتا به سیستم Vasta\n" + response.StatusCode + "(" + response.ReasonPhrase + ")\n" + stringResult, "-1");
                    var result = JsonConvert.DeserializeObject<VastaResult>(stringResult);
                    // DeserializeObject gives null for an empty body or a literal null, and that
                    // case is reported as an unknown error with id "-1".
                    if (result == null)
                        return new Tuple<string, string>("خطای نامعلوم در انتقال دیتا به سیستم Vasta", "-1");
                    // FiscalId is passed through only when Success is true, and it may itself be
                    // null if the service omitted it.
                    return new Tuple<string, string>(result.Message ?? "", result.Success ? result.FiscalId : "-1");
                }
            }
            catch (HttpRequestException ex)
            {
                // Both catches rethrow a plain Exception with the original message, so callers
                // cannot catch HttpRequestException by its type. The second catch also keeps the
                // inner exception.
                throw new Exception(ex.Message);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }

        private static string GetToken(Vasta_PridaTixAPI_Config config)
        {
            using (var client = new HttpClient())
            {
                var content = new StringContent(JsonConvert.SerializeObject(new { username = config.UserName, password = config.Password }), Encoding.UTF8, "application/json");
                var response = client.PostAsync(config.BaseUrl + "token", content).Result;
                if (!response.IsSuccessStatusCode)
                    throw new Exception("خطای در دریافت توکن سیستم Vasta");
                // Yields null when the body is empty or has no access_token field.
                return JsonConvert.DeserializeObject<ClsToken>(response.Content.ReadAsStringAsync().Result)?.access_token;
            }
        }
    }
}

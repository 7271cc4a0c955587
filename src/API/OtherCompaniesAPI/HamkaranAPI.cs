/*
 * Sends JSON requests to a remote web service and turns the replies into simple results.
 * CallApiUpload and CallApiDownload get a client from CreateClient, which adds Basic authorization
 * and an optional CompanyName header. They then hand the response to ToResult, which gives (body,
 * "OK") on success or (error text, numeric status) otherwise. CallApi_V2 adds no authorization
 * header and returns a ResultV2, with ID "-1" for failures. Every call blocks on .Result, and
 * unexpected failures are rethrown as plain Exception.
 */
using API.Enum;
using Newtonsoft.Json;
using System;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.Serialization.Json;
using System.Text;

namespace API.OtherCompaniesAPI
{
    /// <summary>
    /// Calls the Hamkaran services at the URLs the caller builds from its ApiCompany row, with the
    /// user, password and company of that row. The (text, status) results carry the reply and
    /// "OK", or the error text and the HTTP status.
    /// </summary>
    public class HamkaranAPI
    {
        /// <summary>
        /// Connection settings for one account. In this class only UserName, Password and
        /// CompanyName are read; the URL is passed to each call separately.
        /// </summary>
        public class AuthenticationData
        {
            public string BaseUrl { set; get; }
            public string UserName { set; get; }
            public string Password { set; get; }
            public string CompanyName { set; get; }
            public string ConnectionstringDB { set; get; }
        }

        /// <summary>
        /// Reply of the V2 voucher service: a positive ID means it was saved as Number.
        /// </summary>
        public class ResultV2
        {
            public string ID { set; get; }
            public string Number { set; get; }
            public string ErrorMessage { set; get; }
        }

        /// <summary>
        /// JSON text of a value as the WCF services read it (dates as \/Date(...)\/).
        /// </summary>
        public static string WriteObject(object value)
        {
            // The serializer is chosen from the runtime type of value, so a null value throws at
            // GetType.
            var serializer = new DataContractJsonSerializer(value.GetType());
            using (var stream = new MemoryStream())
            {
                serializer.WriteObject(stream, value);
                // The serializer writes UTF-8 by default, so the buffered bytes are decoded as
                // UTF-8.
                return Encoding.UTF8.GetString(stream.ToArray());
            }
        }

        public static Tuple<string, string> CallApiUpload(string url, string httpMethod, AuthenticationData authentication, string json)
        {
            try
            {
                using (var client = CreateClient(authentication))
                {
                    var request = new HttpRequestMessage(new HttpMethod(httpMethod), url)
                    {
                        Content = new StringContent(json, Encoding.UTF8, "application/json")
                    };
                    // Blocks until the reply arrives. ToResult reads the body inside the using
                    // block, before the client is disposed.
                    return ToResult(client.SendAsync(request).Result);
                }
            }
            catch (HttpRequestException ex)
            {
                // Only the message is kept here. A failure surfacing through .Result usually
                // arrives as AggregateException instead and reaches the general catch, which keeps
                // the wrapped exception as InnerException.
                throw new Exception(ex.Message);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }

        public static Tuple<string, string> CallApiDownload(string url, AuthenticationData authentication)
        {
            try
            {
                using (var client = CreateClient(authentication))
                {
                    return ToResult(client.GetAsync(url).Result);
                }
            }
            catch (HttpRequestException ex)
            {
                throw new Exception(ex.Message);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }

        /// <summary>
        /// The V2 services take the user and password inside the posted rows.
        /// </summary>
        public static ResultV2 CallApi_V2(string url, object data, Method method)
        {
            try
            {
                using (var client = new HttpClient())
                {
                    client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                    // GET sends no body and ignores data; every other Method value posts data
                    // serialized with Json.NET.
                    HttpResponseMessage response = method == Method.GET
                        ? client.GetAsync(url).Result
                        : client.PostAsync(url, new StringContent(JsonConvert.SerializeObject(data), Encoding.UTF8, "application/json")).Result;
                    string stringResult = response.Content.ReadAsStringAsync().Result;
                    // A non-success status is returned rather than thrown: ID "-1", with a message
                    // carrying the status name, reason phrase and body, e.g. NotFound(Not Found).
                    if (!response.IsSuccessStatusCode)
                        return new ResultV2 { ID = "-1", ErrorMessage = "خطا در انتقال دیتا به سیستم راهکاران\n" + response.StatusCode + "(" + response.ReasonPhrase + ")\n" + stringResult };
                    // An empty or "null" body deserializes to null and falls back to an ID "-1"
                    // result; a body that is not JSON throws and is rewrapped below.
                    return JsonConvert.DeserializeObject<ResultV2>(stringResult)
                        ?? new ResultV2 { ID = "-1", ErrorMessage = "خطای نامعلوم در انتقال دیتا به سیستم راهکاران" };
                }
            }
            catch (HttpRequestException ex)
            {
                throw new Exception(ex.Message);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }

        private static HttpClient CreateClient(AuthenticationData authentication)
        {
            var client = new HttpClient();
            client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
            // The credentials are "user:password" in UTF-8, Base64-encoded; e.g. user "a" and
            // password "b" send "Basic YTpi".
            client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Basic",
                Convert.ToBase64String(Encoding.UTF8.GetBytes(authentication.UserName + ":" + authentication.Password)));
            // The CompanyName header is left out when the name is null or empty.
            if (!string.IsNullOrEmpty(authentication.CompanyName))
                client.DefaultRequestHeaders.Add("CompanyName", authentication.CompanyName);
            return client;
        }

        private static Tuple<string, string> ToResult(HttpResponseMessage response)
        {
            string stringResult = response.Content.ReadAsStringAsync().Result;
            if (response.IsSuccessStatusCode)
                return new Tuple<string, string>(stringResult, "OK");
            // The status is returned as its number, e.g. "500", so callers can tell a failure
            // apart from the "OK" marker.
            return new Tuple<string, string>("خطا در انتقال دیتا به سیستم همکاران\n" + response.ReasonPhrase + "\n" + stringResult, ((int)response.StatusCode).ToString());
        }
    }
}

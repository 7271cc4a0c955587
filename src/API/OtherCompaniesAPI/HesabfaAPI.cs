/*
 * Sends a GET, or a JSON POST of model, to the given URL and returns the reply as a
 * HesabfaResult<T>. A successful reply is deserialized as the whole envelope. An HTTP failure
 * becomes an unsuccessful result instead of an exception, while transport and parsing failures are
 * rethrown as plain Exception.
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
    /// Calls the accounting service at the URL the caller builds from its ApiCompany row; the
    /// reply envelope (Success, ErrorCode, ErrorMessage, Result) is returned as it came.
    /// </summary>
    public class HesabfaAPI
    {
        public class HesabfaResult<T>
        {
            public bool Success { set; get; }
            public int ErrorCode { set; get; }
            public string ErrorMessage { set; get; }
            public T Result { set; get; }
        }

        public static HesabfaResult<T> CallApi<T>(string url, object model, Method method)
        {
            try
            {
                using (var client = new HttpClient())
                {
                    client.DefaultRequestHeaders.Accept.Clear();
                    client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                    HttpResponseMessage response = method == Method.GET
                        ? client.GetAsync(url).Result
                        : client.PostAsync(url, new StringContent(JsonConvert.SerializeObject(model), Encoding.UTF8, "application/json")).Result;
                    string stringResult = response.Content.ReadAsStringAsync().Result;
                    if (!response.IsSuccessStatusCode)
                    {
                        // ErrorCode holds the HTTP status number, e.g. 401. A reply that
                        // deserializes to null gives ErrorCode -1 instead, so callers can tell the
                        // two cases apart.
                        return new HesabfaResult<T>
                        {
                            Success = false,
                            ErrorCode = (int)response.StatusCode,
                            ErrorMessage = "خطا در انتقال دیتا به سیستم حسابفا\n" + response.StatusCode + "(" + response.ReasonPhrase + ")\n" + stringResult
                        };
                    }
                    // A 2xx body must be the envelope itself, with its Result deserialized into T.
                    // An empty body gives the fallback result, and malformed JSON throws and is
                    // rewrapped below.
                    return JsonConvert.DeserializeObject<HesabfaResult<T>>(stringResult)
                        ?? new HesabfaResult<T> { Success = false, ErrorCode = -1, ErrorMessage = "خطای نامعلوم در انتقال دیتا به سیستم حسابفا" };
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
    }
}

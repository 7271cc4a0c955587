using API.Enum;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;

namespace API.OtherCompaniesAPI
{
    /// <summary>
    /// Calls the Nornevel web service at the URL the caller builds from its ApiCompany row.
    /// </summary>
    public class NornevelAPI
    {
        /// <summary>
        /// Reply to a posted document: a positive ID means it was saved as Number.
        /// </summary>
        public class NornevelResult
        {
            public string ID { set; get; }
            public string Number { set; get; }
            public string ErrorMessage { set; get; }
        }

        /// <summary>
        /// Returns the reply text with the number it carries: the reply itself when it is a
        /// number, else its "Number" field, else 0. A failed call gives the error text and -1.
        /// </summary>
        public static (string, int) CallApi(string url, object data, Method method)
        {
            try
            {
                var response = Send(url, JsonConvert.SerializeObject(data), method);
                string stringResult = response.Content.ReadAsStringAsync().Result;
                if (!response.IsSuccessStatusCode)
                    return ("خطا در انتقال دیتا به سیستم سپیدار\n" + response.StatusCode + "(" + response.ReasonPhrase + ")\n" + stringResult, -1);

                if (int.TryParse(stringResult.Trim().Trim('"'), out int number))
                    return (stringResult, number);
                try
                {
                    var token = JToken.Parse(stringResult);
                    if (token is JObject obj && int.TryParse(obj["Number"]?.ToString(), out number))
                        return (stringResult, number);
                }
                catch (JsonReaderException)
                {
                }
                return (stringResult, 0);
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
        /// Posts data as a T document. A failed call gives ID -1 with the error text.
        /// </summary>
        public static NornevelResult CallApi<T>(string url, object data, Method method)
        {
            try
            {
                var response = Send(url, JsonConvert.SerializeObject(data, typeof(T), null), method);
                string stringResult = response.Content.ReadAsStringAsync().Result;
                if (!response.IsSuccessStatusCode)
                    return new NornevelResult { ID = "-1", ErrorMessage = "خطا در انتقال دیتا به سیستم سپیدار\n" + response.StatusCode + "(" + response.ReasonPhrase + ")\n" + stringResult };
                return JsonConvert.DeserializeObject<NornevelResult>(stringResult)
                    ?? new NornevelResult { ID = "-1", ErrorMessage = "خطای نامعلوم در انتقال دیتا به سیستم سپیدار" };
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

        private static HttpResponseMessage Send(string url, string json, Method method)
        {
            using (var client = new HttpClient())
            {
                client.DefaultRequestHeaders.Accept.Clear();
                client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                var response = method == Method.GET
                    ? client.GetAsync(url).Result
                    : client.PostAsync(url, new StringContent(json, Encoding.UTF8, "application/json")).Result;
                response.Content.LoadIntoBufferAsync().Wait();
                return response;
            }
        }
    }
}

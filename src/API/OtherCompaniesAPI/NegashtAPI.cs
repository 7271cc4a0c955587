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
    /// Calls the Negasht service at BaseUrl (from the ApiCompany row) + the method path, with the
    /// user and password of the row as basic authentication.
    /// </summary>
    public class NegashtAPI
    {
        public class NegashtAPI_Config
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
                    return _BaseUrl.EndsWith("/") ? _BaseUrl : _BaseUrl + "/";
                }
            }
        }

        /// <summary>
        /// Sends body as a T. Returns the reply text and the ID it carries (the reply itself when
        /// it is a number, else its "Id"/"ID" field); a failed call gives the error text and "-1".
        /// </summary>
        public static Tuple<string, string> CallApi<T>(NegashtAPI_Config config, string methodName, T body, Method method)
        {
            try
            {
                using (var client = new HttpClient())
                {
                    client.DefaultRequestHeaders.Accept.Clear();
                    client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                    client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Basic",
                        Convert.ToBase64String(Encoding.UTF8.GetBytes(config.UserName + ":" + config.Password)));
                    HttpResponseMessage response = method == Method.GET
                        ? client.GetAsync(config.BaseUrl + methodName).Result
                        : client.PostAsync(config.BaseUrl + methodName, new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json")).Result;
                    string stringResult = response.Content.ReadAsStringAsync().Result;
                    if (!response.IsSuccessStatusCode)
                        return new Tuple<string, string>("خطا در انتقال دیتا به سیستم نگاشت\n" + response.StatusCode + "(" + response.ReasonPhrase + ")\n" + stringResult, "-1");

                    string id = stringResult.Trim().Trim('"');
                    if (!int.TryParse(id, out _))
                    {
                        try
                        {
                            var obj = JToken.Parse(stringResult) as JObject;
                            id = (obj?["Id"] ?? obj?["ID"])?.ToString() ?? "-1";
                        }
                        catch (JsonReaderException)
                        {
                            id = "-1";
                        }
                    }
                    return new Tuple<string, string>(stringResult, id);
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

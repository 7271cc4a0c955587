/*
 * Calls a remote web service over HTTP and turns its replies into strings or result objects. Two
 * older helpers send a blocking GET to a full URL: one reads a JSON table and pairs its joined
 * ErrorDesc values with the first row's ErrorType, and the other returns the raw body. The newer
 * path first posts the configured credentials to the token endpoint through GetToken. It then
 * posts form-encoded parameters, with that bearer token, to BaseUrl plus a method name, and maps
 * the reply to a TadbirResult judged against a success code the caller gives. The config object
 * supplies the base address and credentials, and its BaseUrl getter ensures a trailing slash so
 * endpoint names can be appended.
 */
using Newtonsoft.Json;
using SharedLibrary;
using SharedLibrary.Enum;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using Utility.Classes;

namespace API.OtherCompaniesAPI
{
    /// <summary>
    /// Has only static methods plus nested config and result types, so no state is shared between
    /// calls.
    /// </summary>
    public class TadbirAPI
    {
        // مقدار خروجی از متد
        // مقدار خروجی تابع به ترتیب پیغام خطای تدبیر و نوع آن را بر می گرداند

        #region متد های فراخوانی وب سرویس تدبیر

        public static Tuple<string, string> CallApi(string url)
        {
            try
            {
                // A new client is built for each call, and BaseAddress is set to the same URL that
                // GetAsync then receives, so the request goes to that absolute address.
                var client = new HttpClient();
                client.BaseAddress = new Uri(url);
                client.DefaultRequestHeaders.Accept.Clear();
                HttpResponseMessage response = null;
                // Result blocks the calling thread until the response arrives, and transport
                // failures surface here wrapped in an AggregateException.
                response = client.GetAsync(url).Result;
                if (response.IsSuccessStatusCode)
                {
                    // Json.NET loads a JSON array of flat objects into a DataTable, with one row
                    // per object and one column per property.
                    DataTable dtMsg = JsonConvert.DeserializeObject<DataTable>(response.Content.ReadAsStringAsync().Result);
                    if (dtMsg != null && dtMsg.Rows.Count > 0)
                    {
                        // Every row's ErrorDesc is joined with newlines, but ErrorType comes from
                        // the first row only; rows {ErrorDesc "a", ErrorType "2"} and {ErrorDesc
                        // "b", ErrorType "3"} give ("a\nb", "2"), and a table lacking either
                        // column throws.
                        return new Tuple<string, string>(String.Join("\n", (from s in dtMsg.Rows.Cast<DataRow>()
                                                                            select s["ErrorDesc"].ToString()).ToArray()), dtMsg.Rows[0]["ErrorType"].ToString());
                    }
                    else
                    {
                        // A null or empty table gives the fixed unknown-error message with type
                        // "-1", the same pair a non-success status returns.
                        return new Tuple<string, string>("خطای نامعلوم در انتقال دیتا به سیستم تدبیر", "-1");
                    }
                }
                else
                {
                    return new Tuple<string, string>("خطای نامعلوم در انتقال دیتا به سیستم تدبیر", "-1");
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Sends a blocking GET and returns the body unchanged, leaving parsing to the caller; a
        /// non-success status becomes an exception.
        /// </summary>
        public static string CallApiAndGetJson(string url)
        {
            try
            {
                var client = new HttpClient();
                client.BaseAddress = new Uri(url);
                client.DefaultRequestHeaders.Accept.Clear();
                HttpResponseMessage response = null;
                response = client.GetAsync(url).Result;
                if (response.IsSuccessStatusCode)
                {
                    return response.Content.ReadAsStringAsync().Result;
                }
                else
                {
                    throw new Exception("خطای نامعلوم در دریافت دیتا از سیستم تدبیر");
                }
            }
            catch (Exception ex)
            {
                // Callers get a plain Exception carrying the caught message, with the caught
                // exception's own inner exception as its inner exception.
                throw new Exception(ex.Message, ex.InnerException);
            }
        }

        #region متد جدید فراخوانی وب سرویس تدبیر

        /// <summary>
        /// Returns the service's parsed result when its ErrorCode equals validCode, code 0 when the
        /// reply has no ErrorCode text and validCode is 0, and -1 with the raw text in Description
        /// in the other reply cases.
        /// </summary>
        public static TadbirResult CallApiNew(TadbirAPI_Config config, string methodName, KeyValuePair<string, string>[] parameters, int validCode)
        {
            try
            {
                using (var client = new HttpClient())
                {
                    client.DefaultRequestHeaders.Accept.Clear();
                    client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/x-www-form-urlencoded"));
                    // Each call fetches a fresh token first, so every request takes two round
                    // trips, and a token failure throws before the main POST is sent.
                    client.DefaultRequestHeaders.Add("Authorization", "Bearer " + GetToken(config));
                    using (var content = new FormUrlEncodedContent(parameters))
                    {
                        try
                        {
                            // The parameters are logged as JSON, and any logging failure is
                            // swallowed so it cannot stop the call.
                            RdsLogger.Instance.Log(LogLevel.INFO, JsonConvert.SerializeObject(parameters), Utility.General.CurrentUserName, "");
                        }
                        catch
                        {

                        }
                        // BaseUrl's getter supplies the trailing slash, so a base of "api" and a
                        // method "Save" give "api/Save".
                        var Task1 = client.PostAsync(config.BaseUrl + methodName, content);

                        if (Task1.Result.IsSuccessStatusCode)
                        {
                            string stringResult = Task1.Result.Content.ReadAsStringAsync().Result;
                            if (stringResult != null)
                            {
                                var splitResult = stringResult.Split(',');
                                // The body is split on commas and checked for a piece containing
                                // the text ErrorCode, and this text test decides whether the reply
                                // is treated as a structured result.
                                if (!splitResult.FirstOrDefault(w => w.Contains("ErrorCode")).IsNullOrEmpty())
                                {
                                    TadbirResult result = null;
                                    // Deserialization runs when at least one piece lacks the text
                                    // CodeN; the body must then be a JSON array, and only its
                                    // first element is used.
                                    if (splitResult.Any(w => !w.Contains("CodeN")))
                                    {
                                        result = JsonConvert.DeserializeObject<List<TadbirResult>>(stringResult).FirstOrDefault();
                                    }
                                    // For example, with validCode 0 a reply whose ErrorCode is 2
                                    // returns -1, with the raw body as Description.
                                    if (result != null && result.ErrorCode == validCode)
                                    {
                                        return result;
                                    }
                                    else
                                    {
                                        return new TadbirResult { Description = stringResult, ErrorCode = -1 };
                                    }
                                }
                                else
                                {
                                    // A reply without ErrorCode text counts as success only when
                                    // the caller expects code 0, and the raw body is kept as
                                    // Description either way.
                                    if (validCode == 0)
                                    {
                                        return new TadbirResult { Description = stringResult, ErrorCode = 0 };
                                    }
                                    else
                                    {
                                        return new TadbirResult { Description = stringResult, ErrorCode = -1 };
                                    }
                                }
                            }
                            else
                            {
                                return new TadbirResult { Description = "خطای نامعلوم در انتقال دیتا به سیستم تدبیر", ErrorCode = -1 };
                            }

                        }
                        else
                        {
                            // On a non-success status the body is read if possible, so the
                            // service's explanation can be included.
                            string contentErr = null;
                            try
                            { contentErr = Task1.Result.Content.ReadAsStringAsync().Result; }
                            catch
                            {

                            }
                            if (contentErr != null)
                            {
                                // Description puts the fixed message, the status code with its
                                // reason phrase in parentheses, and the body on separate lines.
                                return new TadbirResult { Description = "خطا در انتقال دیتا به سیستم تدبیر\n" + Task1.Result.StatusCode + "(" + Task1.Result.ReasonPhrase + ")\n" + contentErr, ErrorCode = -1 };
                            }
                            // Reached only when the error body could not be read, so the status is
                            // reported by an exception instead of a result.
                            throw new Exception("خطا در انتقال دیتا به سیستم تدبیر\n" + Task1.Result.StatusCode + "_" + Task1.Result.ReasonPhrase);
                        }
                    }
                }
            }
            catch (System.Net.Http.HttpRequestException ex)
            {
                throw new Exception(ex.Message);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Receives only access_token from the token endpoint's JSON, and Json.NET ignores any
        /// other properties by default.
        /// </summary>
        private class ClsToken
        {
            public string access_token { set; get; }
        }

        /// <summary>
        /// Uses the password grant, posting username, password and grant_type=password as form
        /// fields to BaseUrl + "token", and returns access_token from the JSON reply.
        /// </summary>
        private static string GetToken(TadbirAPI_Config config)
        {
            try
            {
                using (var client = new HttpClient())
                {
                    client.DefaultRequestHeaders.Accept.Clear();
                    client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/x-www-form-urlencoded"));
                    using (var content = new FormUrlEncodedContent(new[] {
                new KeyValuePair<string, string>("username", config.UserName), //userName
                new KeyValuePair<string, string>("password", config.Password),
                new KeyValuePair<string, string>("grant_type", "password"),
                }))
                    {
                        var response = client.PostAsync(config.BaseUrl + "token", content);
                        if (response.Result.IsSuccessStatusCode)
                        {
                            string responseToken = response.Result.Content.ReadAsStringAsync().Result;
                            var resultToken = JsonConvert.DeserializeObject<ClsToken>(responseToken);
                            return resultToken.access_token;
                        }
                        else
                        {
                            throw new Exception("خطای در دریافت توکن سیستم تدبیر");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }

        /// <summary>
        /// Holds the connection settings that CallApiNew and GetToken read.
        /// </summary>
        public class TadbirAPI_Config
        {
            public string Key { set; get; }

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
                    // Adds a missing trailing slash on read, so "api" and "api/" both read back as
                    // "api/" while the stored value stays as set; reading before a value is set
                    // throws, because _BaseUrl is still null.
                    return _BaseUrl.EndsWith("/")? _BaseUrl: _BaseUrl+"/";
                }
            }

        }

        /// <summary>
        /// Result of CallApiNew, either taken from the first element of the service's JSON array or
        /// built locally around the raw body.
        /// </summary>
        public class TadbirResult
        {
            /// <summary>
            /// 0: موفق
            /// 1: هشدار
            /// 2: خطای اعتبار سنجی 
            /// 3: خطای نرم افزار
            /// </summary>
            public int ErrorCode { set; get; } = -1;
            /// <summary>
            /// Item and ValidationItem are filled only from the service's JSON, while locally built
            /// results set just Description and ErrorCode.
            /// </summary>
            public string Item { set; get; }
            public string ValidationItem { set; get; }
            public string Description { set; get; }
        }

        #endregion

        #endregion
    }
}

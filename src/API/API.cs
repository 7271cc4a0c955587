/*
 * Sends HTTP requests to one configured base address and turns the JSON replies into DataTables,
 * strings or RdApiResultModel<T> results. The public GET, POST, Delete and GET_JSON wrappers
 * choose a Method and hand off to a CallApi or CallApiAsync worker. Each worker builds a fresh
 * HttpClient, attaches bearer, connection and user headers, sends the request and interprets the
 * body. Most bodies are read as an RdApiResultModel envelope, but the DataTable and string workers
 * also accept a reply without one. Non-2xx statuses become exceptions worded by HandelError. The
 * static ClientConnectionId is sent on every request and is replaced when a DataTable-returning
 * worker receives a ClientInfo table.
 */
using API.Enum;
using API.Services.Interface;

using Newtonsoft.Json;

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Http.Formatting;
using System.Security.Principal;
using System.Threading.Tasks;
using Common;
using System.Text;
using Utility;

namespace API
{
    public class Api
    {
        /// <summary>
        /// Starts null and is sent as the ClientConnectionId header on every request. The
        /// DataTable-returning workers overwrite it from a ClientInfo table, so every request after
        /// that carries the new id.
        /// </summary>
        public static string ClientConnectionId { get; set; } = null;

        /// <summary>
        /// Read from AppConfiguration when the type initialises. Every request passes it through
        /// General.Decrypt and sends the result as a Bearer credential, so reassigning it takes
        /// effect on the next call.
        /// </summary>
        public static string Token = AppConfiguration.Token;

        /// <summary>
        /// Becomes each new HttpClient's BaseAddress, and the url arguments are resolved against it
        /// as relative URIs. A base ending in api/ with url Users/List resolves to
        /// .../api/Users/List. Without the trailing slash, the api segment is replaced and the
        /// result ends in .../Users/List.
        /// </summary>
        public static string BaseUrl = AppConfiguration.BaseUrl;

        /// <summary>
        /// The current user's SID for the UserName header; where the platform has none (Mono throws
        /// NotImplementedException) the login name stands in, so the request still goes out.
        /// </summary>
        public static string UserSid { get { try { return WindowsIdentity.GetCurrent().User.Value; } catch (NotImplementedException) { return WindowsIdentity.GetCurrent().Name; } } }



        #region Get

        /// <summary>
        /// Fetches a DataTable synchronously through CallApi. tableName chooses which table of the
        /// reply's DataSet comes back and defaults to the one named root.
        /// </summary>
        public static DataTable GET(string url, string tableName = "root")
        {
            try
            {
               return CallApi(url, Method.GET, null, tableName);
            }
            catch (Exception ex)
            {
                // Rewraps the failure as a plain Exception with the same message and inner
                // exception, so the connection-failure text set by CallApi reaches the caller
                // unchanged.
                throw new Exception(ex.Message, ex.InnerException);
            }
        }


        /// <summary>
        /// Issues a GET and returns the envelope deserialised by CallApi&lt;T&gt;. The empty string
        /// passed as values plays no part, because only POST serialises it.
        /// </summary>
        public static RdApiResultModel<T> GET<T>(string url)
        {
            try
            {
                return CallApi<T>(url, Method.GET, "");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }


        public static RdApiResultModel<T> GET<T>(string url, IDictionary<string, object> queryParams)
        {
            try
            {
                
                // Builds key=value pairs joined by &, with values inserted as written and not
                // escaped. For example, {id: 5, name: "x"} gives url?id=5&name=x. An empty
                // dictionary still appends a bare ?.
                var qs = string.Join("&", queryParams.Select(s => string.Format("{0}={1}", s.Key, s.Value)));

                return CallApi<T>((url+ "?"+ qs), Method.GET, "");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }
        #endregion

        #region Delete
        /// <summary>
        /// Sends a DELETE through CallApi&lt;T&gt;, the only worker that issues one.
        /// </summary>
        public static RdApiResultModel<T> Delete<T>(string url)
        {
            try
            {
                return CallApi<T>(url, Method.Delete, "");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }
        #endregion

        #region GET_Async
        /// <summary>
        /// Async counterpart of GET, going through CallApiAsync with no body.
        /// </summary>
        public static async Task<DataTable> GET_Async(string url, string tableName = "root")
        {
            try
            {
                return await CallApiAsync(url, Method.GET, null, tableName);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }
        #endregion

        #region POST_Async
        
        /// <summary>
        /// Posts the dictionary through CallApiAsync and returns the table named tableName from the
        /// reply.
        /// </summary>
        public static async Task<DataTable> POST_Async(string url, Dictionary<string, object> values, string tableName = "root")
        {
            try
            {
                return await CallApiAsync(url, Method.POST, values, tableName);
            }
            catch (Exception ex)
            {
                // Appends a newline and the text Error in API, a single backslash and POST! to the
                // original message, keeping the inner exception.
                throw new Exception(ex.Message + "\nError in API\\POST!", ex.InnerException);
            }
        }
        
        #endregion

        #region POST

        /// <summary>
        /// Synchronous POST that serialises values and returns the table named tableName from the
        /// reply, via CallApi.
        /// </summary>
        public static DataTable POST(string url, Dictionary<string, object> values, string tableName = "root")
        {
            try
            {
                return CallApi(url, Method.POST, values, tableName);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message + "\nError in API\\POST!", ex.InnerException);
            }
        }
        
        #endregion

        #region GET_JSON

        /// <summary>
        /// Returns the reply as text through the string-returning CallApi worker.
        /// </summary>
        public static string GET_JSON(string url, Dictionary<string, object> values)
        {
            try
            {
                // A null dictionary selects GET and any other value selects POST, so an empty
                // dictionary is still posted, serialised as {}.
                return CallApi(url, values == null? Method.GET : Method.POST, values);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }

        #endregion

        #region CallApi
        /// <summary>
        /// Sends the request synchronously and reduces the reply to one DataTable. It returns null
        /// when the reply carries a ClientInfo table (after storing its id) or lacks tableName. It
        /// returns an empty table for an empty body or a NoContent envelope. It throws for an Error
        /// table, an unsuccessful envelope or a non-2xx status.
        /// </summary>
        public static DataTable CallApi(string url, Method method, Dictionary<string, object> values, string tableName)
        {
            HttpResponseMessage response = null;
            DataSet data = null;
            try
            {
                // Each call builds its own HttpClient, so the headers below are set fresh from the
                // static fields on every request.
                HttpClient client = new HttpClient();
                client.BaseAddress = new Uri(BaseUrl);
                // Clearing before adding leaves application/json as the only Accept value.
                client.DefaultRequestHeaders.Accept.Clear();
               
                client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                // Token is decrypted afresh for every request before being sent as a Bearer
                // credential.
                client.DefaultRequestHeaders.Add("Authorization", "Bearer " + General.Decrypt(Token));
                client.DefaultRequestHeaders.Add("ClientConnectionId", ClientConnectionId);
               
                // UserName carries the SID (or the login name where no SID is available), and
                // ViewName carries the Windows login name.
                client.DefaultRequestHeaders.Add("UserName", UserSid);
                client.DefaultRequestHeaders.Add("ViewName", WindowsIdentity.GetCurrent().Name);

                // GetAwaiter().GetResult() rethrows a send failure as the HttpRequestException
                // itself. On the POST path, .Result wraps it in an AggregateException whose
                // InnerException is that HttpRequestException, which is the shape the catch block
                // inspects.
                if (method == Method.GET)
                    response = client.GetAsync(url).GetAwaiter().GetResult(); 
                else if (method == Method.POST)
                {
                    string json = JsonConvert.SerializeObject(values);

                    // PostAsJsonAsync serialises its argument again, so the body is the
                    // dictionary's JSON text quoted as one JSON string rather than a JSON object.
                    response = client.PostAsJsonAsync(url, json).Result;
                }
                   

                // IsSuccessStatusCode is true for 200 to 299. Any other status becomes an
                // exception carrying the message from HandelError.
                if (response.IsSuccessStatusCode)
                {
                    string result = response.Content.ReadAsStringAsync().Result;

                    // A reply is treated as an envelope only if it is non-empty, does not begin
                    // with the exact text {"root": and contains the quoted name IsSuccess. For
                    // example, {"root":[{"IsSuccess":1}]} skips the envelope despite having that
                    // column name.
                    if(!string.IsNullOrEmpty(result) && !result.StartsWith("{\"root\":") && result.Contains("\"IsSuccess\""))
                    {
                        RdApiResultModel<DataSet> apiResult = JsonConvert.DeserializeObject<RdApiResultModel<DataSet>>(result);

                        if (apiResult.IsSuccess)
                        {
                            data = apiResult.Data;
                        }
                        else
                        {
                            // A failed envelope with status NoContent is not an error here; the
                            // caller gets an empty table instead.
                            if (apiResult.StatusCode == System.Net.HttpStatusCode.NoContent)
                            {
                                return new DataTable();
                            }

                            // The message puts the status name, the error message and the inner
                            // exception text on separate lines. A missing Error leaves the last
                            // two lines blank.
                            throw new Exception( apiResult.StatusCode.ToString() + "\n" + apiResult.Error?.Message + "\n" + apiResult.Error?.InnerException);
                        }
                    }
                    else
                    {
                        // Json.NET's DataSet conversion makes one table per top-level property,
                        // named after it. For example, {"root":[{"Id":1}]} yields a table root
                        // with column Id and one row, which the default tableName returns. An
                        // empty body deserialises to null and falls through to the empty table.
                        data = JsonConvert.DeserializeObject<DataSet>(result);
                    }


                    if (data != null)
                    {
                        // A table named Error in an otherwise successful reply is raised as an
                        // exception carrying the Message column of its first row. It is checked
                        // before ClientInfo, so an Error table wins when both are present.
                        if (data.Tables.Contains("Error"))
                        {
                            throw new Exception(data.Tables["Error"].Rows[0]["Message"].ToString());
                        }

                        // A ClientInfo reply is a handshake rather than data. Its first row's
                        // ClientConnectionId replaces the shared static used in later request
                        // headers, and null is returned in place of a table.
                        if (data.Tables.Contains("ClientInfo"))
                        {
                            ClientConnectionId = data.Tables["ClientInfo"].Rows[0]["ClientConnectionId"].ToString();
                            return null;
                        }

                        // The DataTableCollection indexer returns null for a name it does not
                        // hold, so a mismatched tableName yields null rather than an exception.
                        return data.Tables[tableName];
                    }
                    else
                    {
                        return new DataTable();
                    }
                }
                else
                    throw new Exception(HandelError(response));
            }
            catch (Exception ex)
            {
                // Turns a refused connection into a fixed message. This matches only when the
                // caught exception's InnerException is exactly an HttpRequestException whose own
                // InnerException is exactly a WebException with status ConnectFailure. The GetType
                // comparisons exclude subclasses.
                if(ex.InnerException !=null && ex.InnerException.GetType()== typeof(HttpRequestException))
                {
                    var httpRequestException = (HttpRequestException)ex.InnerException;

                    if(httpRequestException.InnerException != null && httpRequestException.InnerException.GetType() == typeof(System.Net.WebException))
                    {
                        var webException = (System.Net.WebException)httpRequestException.InnerException;

                        if (webException.Status == System.Net.WebExceptionStatus.ConnectFailure)
                        {
                            throw new Exception("API اجرا نمی باشد", webException.InnerException);
                        }
                    }
                }

                // Everything else propagates, including the exceptions thrown above for API
                // errors.
                throw ex;
            }
            finally
            {
                // Runs after the return expression is evaluated. The table being returned is
                // therefore already taken before Tables.Clear removes it from the set and the set
                // is disposed.
                if (data != null)
                {
                    data.Tables.Clear();
                    data.Dispose();
                }
            }
        }


        #endregion

        #region CallApiAsync
        /// <summary>
        /// Async version of the DataTable worker, with the same envelope, Error, ClientInfo,
        /// tableName and empty-body rules but without the DataSet cleanup. Because of await, a
        /// failed send surfaces as the HttpRequestException itself rather than wrapped.
        /// </summary>
        public static async Task<DataTable> CallApiAsync(string url, Method method, Dictionary<string, object> values, string tableName)
        {
            try
            {
                HttpClient client = new HttpClient();
                client.BaseAddress = new Uri(BaseUrl);
                client.DefaultRequestHeaders.Accept.Clear();
                
                client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                client.DefaultRequestHeaders.Add("Authorization", "Bearer " + General.Decrypt(Token));
                client.DefaultRequestHeaders.Add("ClientConnectionId", ClientConnectionId);
               
                client.DefaultRequestHeaders.Add("UserName", UserSid);
                client.DefaultRequestHeaders.Add("ViewName", WindowsIdentity.GetCurrent().Name);

                HttpResponseMessage response = null;
                // Only GET and POST send a request here. The POST body is again the serialised
                // dictionary quoted as a JSON string.
                if (method == Method.GET)
                    response = await client.GetAsync(url);
                else if (method == Method.POST)
                {
                    string json = JsonConvert.SerializeObject(values);

                    response = await client.PostAsJsonAsync(url, json);
                }

                if (response.IsSuccessStatusCode)
                {
                    string result = await response.Content.ReadAsStringAsync();

                    DataSet data = null;

                    if (!string.IsNullOrEmpty(result) && !result.StartsWith("{\"root\":") && result.Contains("\"IsSuccess\""))
                    {
                        RdApiResultModel<DataSet> apiResult = JsonConvert.DeserializeObject<RdApiResultModel<DataSet>>(result);

                        if (apiResult.IsSuccess)
                        {
                            data = apiResult.Data;
                        }
                        else
                        {
                            if (apiResult.StatusCode == System.Net.HttpStatusCode.NoContent)
                            {
                                return new DataTable();
                            }

                            throw new Exception(apiResult.StatusCode.ToString() + "\n" + apiResult.Error?.Message + "\n" + apiResult.Error?.InnerException);
                        }
                    }
                    else
                    {
                        data = JsonConvert.DeserializeObject<DataSet>(result);
                    }

                    if (data != null)
                    {
                        if (data.Tables.Contains("Error"))
                        {
                            throw new Exception(data.Tables["Error"].Rows[0]["Message"].ToString());
                        }

                        if (data.Tables.Contains("ClientInfo"))
                        {
                            // Same handshake as the synchronous worker: the shared
                            // ClientConnectionId is replaced and null is returned.
                            ClientConnectionId = data.Tables["ClientInfo"].Rows[0]["ClientConnectionId"].ToString();
                            return null;
                        }


                        return data.Tables[tableName];
                    }
                    else
                    {
                        return new DataTable();
                    }
                }
                else
                    throw new Exception(HandelError(response));
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null && ex.InnerException.GetType() == typeof(HttpRequestException))
                {
                    var httpRequestException = (HttpRequestException)ex.InnerException;

                    if (httpRequestException.InnerException != null && httpRequestException.InnerException.GetType() == typeof(System.Net.WebException))
                    {
                        var webException = (System.Net.WebException)httpRequestException.InnerException;

                        if (webException.Status == System.Net.WebExceptionStatus.ConnectFailure)
                        {
                            throw new Exception("API اجرا نمی باشد", webException.InnerException);
                        }
                    }
                }

                throw ex;
            }
        }


        /// <summary>
        /// Async generic worker. POST bodies are sent as UTF-8 application/json StringContent
        /// holding the serialised object, so a null values posts the JSON text null. Every
        /// non-empty reply is read as an RdApiResultModel&lt;T&gt; envelope; there is no bare
        /// DataSet path and no ClientInfo handling.
        /// </summary>
        public static async Task<RdApiResultModel<T>> CallApiAsync<T>(string url, Method method, object values)
        {
            HttpResponseMessage response = null;
            try
            {
                HttpClient client = new HttpClient();
                client.BaseAddress = new Uri(BaseUrl);
                client.DefaultRequestHeaders.Accept.Clear();
                
                client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                client.DefaultRequestHeaders.Add("Authorization", "Bearer "+ General.Decrypt(Token));
                client.DefaultRequestHeaders.Add("ClientConnectionId", ClientConnectionId);
               
                client.DefaultRequestHeaders.Add("UserName", UserSid);
                client.DefaultRequestHeaders.Add("ViewName", WindowsIdentity.GetCurrent().Name);

                if (method == Method.GET)
                    response = await client.GetAsync(url);
                else if (method == Method.POST)
                {
                    StringContent httpContent = new StringContent(JsonConvert.SerializeObject(values).ToString(), System.Text.Encoding.UTF8, "application/json");

                    response = await client.PostAsync(url, httpContent);
                }

                if (response.IsSuccessStatusCode)
                {
                    string result = response.Content.ReadAsStringAsync().Result;
                    if (!string.IsNullOrEmpty(result))
                    {

                        RdApiResultModel<T> apiResult = JsonConvert.DeserializeObject<RdApiResultModel<T>>(result);

                        if (apiResult.IsSuccess)
                        {
                            return apiResult;
                        }
                        else
                        {
                            if (apiResult.StatusCode == System.Net.HttpStatusCode.NoContent)
                            {
                                // An unsuccessful NoContent envelope becomes a result built around
                                // an ErrorModel with code NoContent and a fixed message, instead
                                // of an exception.
                                return new RdApiResultModel<T>(new Model.ErrorModel { Code = Model.ErrorCode.NoContent, Message = "اطلاعات معتبری یافت نشد" });
                            }

                            // The exception text lists the envelope message, the error message and
                            // the status on separate lines. The envelope's inner exception becomes
                            // this exception's inner exception.
                            throw new Exception(string.Format("{0}\n{1}\n{2}", apiResult.Message, apiResult.Error?.Message, apiResult.StatusCode), apiResult.Error?.InnerException);
                        }
                    }
                    else
                    {
                        // An empty body yields a default-constructed result rather than an error.
                        return new RdApiResultModel<T>();
                    }
                }
                else
                    throw new Exception(HandelError(response));
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null && ex.InnerException.GetType() == typeof(HttpRequestException))
                {
                    var httpRequestException = (HttpRequestException)ex.InnerException;

                    if (httpRequestException.InnerException != null && httpRequestException.InnerException.GetType() == typeof(System.Net.WebException))
                    {
                        var webException = (System.Net.WebException)httpRequestException.InnerException;

                        if (webException.Status == System.Net.WebExceptionStatus.ConnectFailure)
                        {
                            throw new Exception("API اجرا نمی باشد", webException.InnerException);
                        }
                    }
                }

                throw ex;
            }
        }

        #endregion

        #region CallApi

        /// <summary>
        /// Synchronous worker behind GET_JSON that returns text. An envelope reply gives its Data
        /// part as a string, and an envelope with status NoContent gives an empty string. Any other
        /// successful body, such as a {"root": object or one without IsSuccess, is returned
        /// verbatim.
        /// </summary>
        public static string CallApi(string url, Method method, Dictionary<string, object> values)
        {
            try
            {
                HttpClient client = new HttpClient();
                client.BaseAddress = new Uri(BaseUrl);

                client.DefaultRequestHeaders.Accept.Clear();

                client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                client.DefaultRequestHeaders.Add("Authorization", "Bearer " + General.Decrypt(Token));
                client.DefaultRequestHeaders.Add("ClientConnectionId", ClientConnectionId);
                client.DefaultRequestHeaders.Add("UserName", UserSid);
                client.DefaultRequestHeaders.Add("ViewName", System.Security.Principal.WindowsIdentity.GetCurrent().Name);

                HttpResponseMessage response = null;

                if (method == Method.GET)
                    response = client.GetAsync(url).Result;
                else if(method == Method.POST)
                {
                    string json = JsonConvert.SerializeObject(values);

                    response = client.PostAsJsonAsync(url, json).Result;
                }


                if (response.IsSuccessStatusCode)
                {
                    string str = response.Content.ReadAsStringAsync().Result;

                    if (!string.IsNullOrEmpty(str) && !str.StartsWith("{\"root\":") && str.Contains("\"IsSuccess\""))
                    {
                        RdApiResultModel<dynamic> apiResult = JsonConvert.DeserializeObject<RdApiResultModel<dynamic>>(str);

                        if (apiResult.IsSuccess)
                        {
                            // With dynamic, Json.NET materialises Data as a JToken. An object or
                            // array therefore comes back as indented JSON text, a string value as
                            // its bare text, and a null or missing Data as null.
                            return apiResult.Data?.ToString();
                        }
                        else
                        {
                            if (apiResult.StatusCode == System.Net.HttpStatusCode.NoContent)
                            {
                                return "";
                            }

                            throw new Exception(apiResult.StatusCode.ToString() + "\n" + apiResult.Error?.Message + "\n" + apiResult.Error?.InnerException);
                        }
                    }
                    else
                    {
                        return str;
                    }
                }
                else
                {
                    throw new Exception(HandelError(response));
                }
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null && ex.InnerException.GetType() == typeof(HttpRequestException))
                {
                    var httpRequestException = (HttpRequestException)ex.InnerException;

                    if (httpRequestException.InnerException != null && httpRequestException.InnerException.GetType() == typeof(System.Net.WebException))
                    {
                        var webException = (System.Net.WebException)httpRequestException.InnerException;

                        if (webException.Status == System.Net.WebExceptionStatus.ConnectFailure)
                        {
                            throw new Exception("API اجرا نمی باشد", webException.InnerException);
                        }
                    }

                }

                throw ex;
            }
        }
        
        #endregion

        #region HandelError
        /// <summary>
        /// Maps a non-success response to the message for the exception the workers throw. Status
        /// codes without a case return null, and an Exception built with a null message reports the
        /// framework's default text.
        /// </summary>
        public static string HandelError(HttpResponseMessage responseMessage)
        {
            switch (responseMessage.StatusCode)
            {
                case System.Net.HttpStatusCode.NonAuthoritativeInformation:
                case System.Net.HttpStatusCode.Unauthorized:
                    return "عدم دسترسی مجاز به API";

                case System.Net.HttpStatusCode.BadRequest:
                    return "Bad Request";

                case System.Net.HttpStatusCode.Forbidden:
                    return "Forbidden!";

                case System.Net.HttpStatusCode.NotFound:
                    return "متد فراخوانی شده یافت نشد!";

                case System.Net.HttpStatusCode.MethodNotAllowed:
                    return "نوع فراخوانی متد صحیح نمی باشد - Get/Post";

                case System.Net.HttpStatusCode.RequestTimeout:
                    return "Request Timeout!!!";

                case System.Net.HttpStatusCode.RequestUriTooLong:
                    return "Request Uri Too Long";

                case System.Net.HttpStatusCode.UnsupportedMediaType:
                    return "Unsupported Media Type";

                case System.Net.HttpStatusCode.InternalServerError:
                    // The status name is appended on its own line after the fixed text.
                    return "خطا در پایگاه داده\n" + System.Net.HttpStatusCode.InternalServerError.ToString();

                case System.Net.HttpStatusCode.BadGateway:
                    return "Bad Gateway!";

                case System.Net.HttpStatusCode.ServiceUnavailable:
                    return "The service is unavailable!";

                case System.Net.HttpStatusCode.GatewayTimeout:
                    return "Gateway Timeout";

                // For this status, the message is a fixed prefix followed by the first EResult
                // header value. HttpHeaders.GetValues throws InvalidOperationException when that
                // header is absent.
                case (System.Net.HttpStatusCode)666:
                    return "Token چک شود " + responseMessage.Headers.GetValues("EResult").FirstOrDefault();

                // For this status, the response body, read synchronously, becomes the whole
                // message.
                case (System.Net.HttpStatusCode)999:
                    return responseMessage.Content?.ReadAsStringAsync().Result;

                default:
                    return null;
            }
        }
        #endregion

        #region POST_Async
        /// <summary>
        /// Async generic POST through CallApiAsync&lt;T&gt;. values may be null, which posts the
        /// JSON literal null.
        /// </summary>
        public static async Task<RdApiResultModel<T>> POST_Async<T>(string url, object values = null)
        {
            try
            {
                return await CallApiAsync<T>(url, Method.POST, values);
            }
            catch (Exception ex)
            {
                // Keeps the original message when it has text and otherwise substitutes the
                // generic POST error, preserving the inner exception.
                throw new Exception(!string.IsNullOrEmpty(ex.Message) ? ex.Message : "Error in API\\POST!", ex.InnerException);
            }
        }


        #endregion

        #region POST
        /// <summary>
        /// Synchronous generic POST through CallApi&lt;T&gt;, sending values as JSON content.
        /// </summary>
        public static RdApiResultModel<T> POST<T>(string url, object values = null)
        {
            try
            {
                return CallApi<T>(url, Method.POST, values);
            }
            catch (Exception ex)
            {
                throw new Exception(!string.IsNullOrEmpty(ex.Message) ? ex.Message : "Error in API\\POST!", ex.InnerException);
            }
        }

        #endregion

        #region CallApi
        /// <summary>
        /// Synchronous generic worker that also issues DELETE. When T is DataTable, the envelope is
        /// read with a DataSet payload and its first table is returned. Any other T is deserialised
        /// directly as RdApiResultModel&lt;T&gt;.
        /// </summary>
        public static RdApiResultModel<T> CallApi<T>(string url, Method method, object values)
        {
            HttpResponseMessage response = null;
            try
            {
                HttpClient client = new HttpClient();
                client.BaseAddress = new Uri(BaseUrl);

                client.DefaultRequestHeaders.Accept.Clear();

                client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                client.DefaultRequestHeaders.Add("Authorization", "Bearer " + General.Decrypt(Token));
                client.DefaultRequestHeaders.Add("ClientConnectionId", ClientConnectionId);
                client.DefaultRequestHeaders.Add("UserName", UserSid);
                client.DefaultRequestHeaders.Add("ViewName", System.Security.Principal.WindowsIdentity.GetCurrent().Name);

                if (method == Method.GET)
                    response = client.GetAsync(url).Result;
                else if (method == Method.POST)
                {
                    var httpContent = new StringContent(JsonConvert.SerializeObject(values).ToString(), Encoding.UTF8, "application/json");

                    response = client.PostAsync(url, httpContent).Result;
                }
                else if (method == Method.Delete)
                    response = client.DeleteAsync(url).Result;

                if (response.IsSuccessStatusCode)
                {
                    string result = response.Content.ReadAsStringAsync().Result;
                    if (!string.IsNullOrEmpty(result))
                    {
                        if (typeof(T) != typeof(DataTable))
                        {
                            RdApiResultModel<T> apiResultModel = JsonConvert.DeserializeObject<RdApiResultModel<T>>(result);

                            if (apiResultModel.IsSuccess)
                            {
                                return apiResultModel;
                            }
                            else
                            {
                                if (apiResultModel.StatusCode == System.Net.HttpStatusCode.NoContent)
                                {
                                    return new RdApiResultModel<T>(new Model.ErrorModel { Code = Model.ErrorCode.NoContent, Message = "اطلاعات معتبری یافت نشد" });
                                }

                                throw new Exception(string.Format("{0}\n{1}\n\n{2}", apiResultModel.Message, apiResultModel.Error?.Message, apiResultModel.StatusCode), apiResultModel.Error?.InnerException);
                            }

                        }
                        else
                        {
                            // For DataTable, the payload is read as a DataSet. Success needs Data
                            // with at least one table, since Tables[0] is taken regardless of its
                            // name; for example, Data {"rows":[{"Id":1}]} gives the rows table. A
                            // successful envelope with null Data falls to the failure branch.
                            RdApiResultModel<DataSet> apiResultModel = JsonConvert.DeserializeObject<RdApiResultModel<DataSet>>(result);

                            if (apiResultModel.IsSuccess && apiResultModel.Data != null)
                            {
                                // Here T is DataTable, so RdApiResultModel<DataTable> and
                                // RdApiResultModel<T> are the same type and Convert.ChangeType
                                // hands back the same object. That object is built from true, the
                                // first table and OK.
                                return (RdApiResultModel<T>)Convert.ChangeType(new RdApiResultModel<DataTable>(true, apiResultModel.Data.Tables[0], System.Net.HttpStatusCode.OK), typeof(RdApiResultModel<T>));
                            }
                            else
                            {
                                if (apiResultModel.StatusCode == System.Net.HttpStatusCode.NoContent)
                                {
                                    // A NoContent failure returns a result built from false, a
                                    // default payload and NoContent, unlike the ErrorModel form
                                    // used for other types of T.
                                    return new RdApiResultModel<T>(false, default, System.Net.HttpStatusCode.NoContent);
                                }

                                throw new Exception(string.Format("{0}\n{1}\n\n{2}", apiResultModel.Message, apiResultModel.Error?.Message, apiResultModel.StatusCode), apiResultModel.Error?.InnerException);
                            }
                        }
                    }
                    else
                    {
                        // An empty body gives a default-constructed result.
                        return new RdApiResultModel<T>();
                    }
                }
                else
                {
                    throw new Exception(HandelError(response));
                }
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null && ex.InnerException.GetType() == typeof(HttpRequestException))
                {
                    var httpRequestException = (HttpRequestException)ex.InnerException;

                    if (httpRequestException.InnerException != null && httpRequestException.InnerException.GetType() == typeof(System.Net.WebException))
                    {
                        var webException = (System.Net.WebException)httpRequestException.InnerException;

                        if (webException.Status == System.Net.WebExceptionStatus.ConnectFailure)
                        {
                            throw new Exception("API اجرا نمی باشد", webException.InnerException);
                        }
                    }
                }

                throw ex;
            }
        }

        #endregion  
    }
}

/*
 * Thin Json.NET helpers that convert between JSON text and dictionaries, models, DataSets and
 * untyped objects; each call is independent and exceptions propagate to the caller. ConvertJsonTo
 * also treats a top-level error array as a failure and extracts one named property, whether it
 * holds an array or a single value.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;

namespace API.OtherCompaniesAPI
{
    public class CommonAPI
    {
        public Dictionary<TKey, TValue> ConvertJsonToDictionary<TKey, TValue>(string json)
        {
            try
            {
                return JsonConvert.DeserializeObject<Dictionary<TKey, TValue>>(json);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public object ConvertJsonToDynamicModel(string json)
        {
            try
            {
                // Without a target type, Json.NET returns a JToken such as a JObject or JArray, or
                // a plain value for a primitive.
                return JsonConvert.DeserializeObject(json);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public string ConvertToJson<T>(Dictionary<string, T> Dic)
        {
            try
            {
                return JsonConvert.SerializeObject(Dic);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public string ConvertToJson(object model)
        {
            try
            {
                return JsonConvert.SerializeObject(model);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public T ConvertJsonToModel<T>(string Json)
        {
            try
            {
                return JsonConvert.DeserializeObject<T>(Json);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public DataSet ConvertJsonToDataSet(string Json)
        {
            try
            {
                // Each top-level property becomes a table of that name, so the JSON must be an
                // object whose properties hold arrays of row objects.
                return JsonConvert.DeserializeObject<DataSet>(Json);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public T ConvertJsonTo<T>(string json, string key)
        {
            try
            {
                bool isString = false;
                JArray jArr = null;

                var root = JObject.Parse(json);


                // An error property must hold an array of row objects with a Message column; the
                // first row's message becomes the exception text.
                if (root.ContainsKey("error"))
                {
                    throw new Exception(root["error"].Value<JArray>().ToObject<DataTable>().Rows[0]["Message"].ToString());
                }

                try
                {
                    jArr = root[key].Value<JArray>();
                }
                catch (Exception ex)
                {
                    // A non-array token is detected by the cast exception's type,
                    // so other failures, including a missing key, are rethrown.
                    if (!(ex is InvalidCastException))
                        throw ex;
                    else
                        isString = true;
                }

                // For example, with key Count in {"Count":3} the token is not an array, so T int
                // yields 3. With key Users holding [{"Id":1}], T DataTable gives one row with an
                // Id column.
                return isString ? root[key].ToObject<T>() : jArr.ToObject<T>();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }



    }
}

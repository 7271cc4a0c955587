/*
 * Reads, writes and deletes scale settings by posting to web API routes.
 * GetLstBalanceSettingProByClientIP calls GetBalanceSettingProByClientIP and turns the returned
 * DataTable into typed BalanceSettingProRow objects. InsertUpdateBalanceSettingPro is the write
 * side of the same fields, sending everything as strings apart from the image. Every method except
 * GetAllBalanceSettingPro first replaces the shared parameters field with a new dictionary, so
 * overlapping calls on one instance can interfere.
 */
using System;
using System.Collections.Generic;
using System.Data;
using SharedLibrary;
using Model;
using Model.Table;

namespace SelraRio.BusinessLogic
{
    /// <summary>
    /// Scale settings are keyed by workstation client IP and read and written through the web API.
    /// </summary>
    public class BalanceSettingProManager
    {
        /// <summary>
        /// Rebuilt at the start of each posting call, so no key from an earlier call is ever sent
        /// again.
        /// </summary>
        System.Collections.Generic.Dictionary<string,
            object> parameters;

        public void DeleteBalanceSettingProByID(string ID)
        {
            try
            {
                parameters = new System.Collections.Generic.Dictionary<string, object>();
                parameters.Add("ID", ID);
                // The returned table is ignored, so the caller learns of a problem only through an
                // exception.
                API.Api.POST("BalanceSettingPro/DeleteBalanceSettingProByID", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public DataTable GetAllBalanceSettingPro()
        {
            try
            {
                // A GET with no body, so the shared parameters field is left as the previous call
                // set it.
                return API.Api.GET("BalanceSettingPro/GetAllBalanceSettingPro");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public DataTable GetBalanceSettingProByClientIP(string ClientIP)
        {
            try
            {
                parameters = new System.Collections.Generic.Dictionary<string, object>();
                parameters.Add("ClientIP", ClientIP);
                // Returns the raw table unchanged, and GetLstBalanceSettingProByClientIP builds
                // its typed list from this same result.
                return API.Api.POST("BalanceSettingPro/GetBalanceSettingProByClientIP", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Each DataRow maps to a BalanceSettingProRow built with its ScaleType. DBNull fields fall
        /// back to defaults: Tolerances 0, MinimumSize -1, BaudRate, DataBits and NumberOfDecimal
        /// 0, Parity and StopBits "None", and RoundUp null. The numeric fields use int, decimal and
        /// byte Parse with the current culture, and a malformed value throws.
        /// </summary>
        public List<BalanceSettingProRow> GetLstBalanceSettingProByClientIP(string ClientIP)
        {
            try
            {
                List<BalanceSettingProRow> Lst = new List<BalanceSettingProRow>();
                // Going through the raw method keeps the route and the parameter name in one
                // place.
                DataTable dtBalanceSettingPro = GetBalanceSettingProByClientIP(ClientIP);
                // When Extension.IsNullOrDBNull rejects the table, the loop is skipped and an
                // empty list is returned.
                if (!Extension.IsNullOrDBNull(dtBalanceSettingPro))
                {
                    // One row object is added per DataRow, in table order, with no merging of
                    // duplicate IDs or client IPs.
                    foreach (DataRow dataRow in dtBalanceSettingPro.Rows)
                    {
                        // ID has no DBNull guard, so a null ID throws during parsing.
                        Lst.Add(new BalanceSettingProRow(dataRow["ScaleType"].ToString())
                        {
                            ID = int.Parse(dataRow["ID"].ToString()),
                            ClientIP = dataRow["ClientIP"].ToString(),
                            BalanceName = dataRow["BalanceName"].ToString(),
                            BalanceImage = Extension.FromBase64String(dataRow["BalanceImage"]),
                            Tolerances = dataRow["Tolerances"].GetType() != typeof(DBNull) ? decimal.Parse(dataRow["Tolerances"].ToString()) : 0,
                            MinimumSize = dataRow["MinimumSize"].GetType() != typeof(DBNull) ? decimal.Parse(dataRow["MinimumSize"].ToString()) : -1,
                            MaximizeSize = dataRow["MaximizeSize"].ToDecimalNull(),
                            PortName = dataRow["PortName"].ToString(),
                            BaudRate = dataRow["BaudRate"].GetType() != typeof(DBNull) ? int.Parse(dataRow["BaudRate"].ToString()) : 0,
                            DataBits = dataRow["DataBits"].GetType() != typeof(DBNull) ? byte.Parse(dataRow["DataBits"].ToString()) : (byte)0,
                            Parity = dataRow["Parity"].GetType() != typeof(DBNull) ? dataRow["Parity"].ToString() : "None",
                            StopBits = dataRow["StopBits"].GetType() != typeof(DBNull) ? dataRow["StopBits"].ToString() : "None",
                            NumberOfDecimal = dataRow["NumberOfDecimal"].GetType() != typeof(DBNull) ? byte.Parse(dataRow["NumberOfDecimal"].ToString()) : (byte)0,
                            RoundUp = dataRow["RoundUp"].GetType() != typeof(DBNull) ? bool.Parse(dataRow["RoundUp"].ToString()) : (bool?)null,
                            RoundUpDisplayValue = dataRow["RoundUp"].GetType() != typeof(DBNull) ? bool.Parse(dataRow["RoundUp"].ToString()) ? "به بالا" : "به پایین" : "غیرفعال",
                            UnitName = dataRow["UnitName"].IsNullOrDBNullOrEmpty() ? "" : dataRow["UnitName"].ToString()

                        });
                    }
                }
                // The list is never null, so callers can test Count to see if a workstation has
                // any scale configured.
                return Lst;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Numeric settings are passed as strings without validation, and the image is sent as
        /// Base64. ID picks between insert and update on the server side.
        /// </summary>
        public void InsertUpdateBalanceSettingPro(string ID, string ClientIP, string BalanceName
            , byte[] BalanceImage, string Tolerances, string MinimumSize, string MaximizeSize
            , string PortName, string ScaleType, string BaudRate, string DataBits, string Parity
            , string StopBits, string NumberOfDecimal, string RoundUp
            , string UnitName)
        {
            try
            {
                parameters = new System.Collections.Generic.Dictionary<string, object>();
                parameters.Add("ID", ID);
                parameters.Add("ClientIP", ClientIP);
                parameters.Add("BalanceName", BalanceName);
                // The bytes are encoded with Extension.ToBase64String here, and the read path
                // decodes the column back with Extension.FromBase64String.
                parameters.Add("BalanceImage", Extension.ToBase64String(BalanceImage));
                parameters.Add("Tolerances", Tolerances);
                parameters.Add("MinimumSize", MinimumSize);
                // MaximizeSize has no default on the read side and comes back through
                // ToDecimalNull, unlike MinimumSize, which falls back to -1 when DBNull.
                parameters.Add("MaximizeSize", MaximizeSize);
                parameters.Add("PortName", PortName);
                parameters.Add("ScaleType", ScaleType);
                parameters.Add("BaudRate", BaudRate);
                parameters.Add("DataBits", DataBits);
                parameters.Add("Parity", Parity);
                parameters.Add("StopBits", StopBits);
                parameters.Add("NumberOfDecimal", NumberOfDecimal);
                // The read path turns a non-null RoundUp with bool.Parse, so a stored value that
                // is not true or false text makes GetLstBalanceSettingProByClientIP throw.
                parameters.Add("RoundUp", RoundUp);
                parameters.Add("UnitName", UnitName);
                // The response is discarded, so the caller gets no new ID back after an insert.
                API.Api.POST("BalanceSettingPro/InsertUpdateBalanceSettingPro", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}

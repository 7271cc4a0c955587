/*
 * Keeps temporary sub-serial entries keyed by IP address through SubSerialTemp API endpoints: it
 * inserts one entry, or reads or deletes entries by IP. Each call posts the shared parameters
 * dictionary with "root" and rethrows any caught exception.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Model.Table;
using API;
using SharedLibrary;

namespace SelraRio.BusinessLogic
{
    public class SubSerialTempManager
    {
        Dictionary<string, object> parameters;

        public int InsertSubSerialTemp(string SubSerial, string IPAddress)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("SubSerial", SubSerial);
                parameters.Add("IPAddress", IPAddress);
                // The result is the first cell of the first returned row, parsed as int; an empty
                // table or a non-numeric cell makes this throw.
                return int.Parse(Api.POST("SubSerialTemp/InsertSubSerialTemp", parameters, "root").Rows[0][0].ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Takes only the IP, so the request picks entries by address alone, not by serial.
        /// </summary>
        public void DeleteSubSerialTempByIPAddress(string IPAddress)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("IPAddress", IPAddress);
                Api.POST("SubSerialTemp/DeleteSubSerialTempByIPAddress", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public DataTable GetSubSerialTempByIPAddress(string IPAddress)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("IPAddress", IPAddress);
                return Api.POST("SubSerialTemp/GetSubSerialTempByIPAddress", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}

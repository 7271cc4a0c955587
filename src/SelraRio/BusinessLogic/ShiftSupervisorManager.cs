/*
 * Calls ShiftSupervisor API endpoints to list supervisors, look one up by its own ID or by a
 * personnel ID, save one with code, names and password, change a password by ID, and delete one.
 * Every posting method fills the shared parameters dictionary with string values and sends it with
 * "root". Lookups by ID pass the result through ToFormatedDataTable to type the ID column as int,
 * while the plain list does not. Caught exceptions are rethrown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using API;
using SharedLibrary;

namespace SelraRio.BusinessLogic
{
    public class ShiftSupervisorManager
    {
        Dictionary<string, object> parameters;
        public DataTable GetShiftSupervisor()
        {
            try
            {
                // The table is returned as received, without the int ID typing that the lookups
                // apply.
                return Api.GET("ShiftSupervisor/GetShiftSupervisor", "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Despite its name, this is a parameterless GET that returns a table; it sends no ID and
        /// no password.
        /// </summary>
        public DataTable ChangePassword()
        {
            try
            {
                return Api.GET("ShiftSupervisor/ChangePassword", "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The key sent is ShiftPersonnelID, so this matches on the personnel side, not on the
        /// supervisor's own ID used by GetShiftSupervisorByShiftSupervisorID.
        /// </summary>
        public DataTable GetShiftSupervisorByPersonnelID(int ShiftPersonnelID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ShiftPersonnelID", ShiftPersonnelID.ToString());
                DataTable dt = Api.POST("ShiftSupervisor/GetShiftSupervisorByPersonnelID", parameters, "root");
                var dataType = new Dictionary<string, Type>() {
                    { "ID", typeof(int) }
                };
                return dt.ToFormatedDataTable(dataType);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void InsertUpdateShiftSupervisor(int ShiftSupervisorID, string ShiftSupervisorCode, string ShiftSupervisorName, string ShiftSupervisorNameEng, string Password)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ShiftSupervisorID", ShiftSupervisorID.ToString());
                parameters.Add("ShiftSupervisorCode", ShiftSupervisorCode);
                parameters.Add("ShiftSupervisorName", ShiftSupervisorName);
                parameters.Add("ShiftSupervisorNameEng", ShiftSupervisorNameEng);
                // The password is placed in the request as given; this method does no hashing or
                // checks.
                parameters.Add("Password", Password);
                Api.POST("ShiftSupervisor/InsertUpdateShiftSupervisor", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Sends only the ID and password, unlike InsertUpdateShiftSupervisor, which also sends
        /// code and names.
        /// </summary>
        public void UpdateShiftSupervisorPassByID(int ShiftSupervisorID,string Password)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ShiftSupervisorID", ShiftSupervisorID.ToString());
                parameters.Add("Password", Password);
                Api.POST("ShiftSupervisor/UpdateShiftSupervisorPassByID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Posts the ID under ShiftSupervisorID, the same key the save and password calls use.
        /// </summary>
        public void DeleteShiftSupervisorByID(int ShiftSupervisorID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ShiftSupervisorID", ShiftSupervisorID.ToString());
                Api.POST("ShiftSupervisor/DeleteShiftSupervisorByID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public DataTable GetShiftSupervisorByShiftSupervisorID(int ShiftSupervisorID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ShiftSupervisorID", ShiftSupervisorID.ToString());
                DataTable dt = Api.POST("ShiftSupervisor/GetShiftSupervisorByShiftSupervisorID", parameters, "root");
                var dataType = new Dictionary<string, Type>() {
                    { "ID", typeof(int) }
                };
                return dt.ToFormatedDataTable(dataType);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}

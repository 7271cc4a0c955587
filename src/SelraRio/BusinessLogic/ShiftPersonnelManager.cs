/*
 * Reads, saves and deletes shift personnel through ShiftPersonnel API endpoints. The list call
 * asks ToFormatedDataTable for an int ID column. Save and delete post the shared parameters
 * dictionary with every value converted to a string, and rethrow any caught exception.
 */
using System;
using System.Collections.Generic;
using System.Data;
using API;
using SharedLibrary;

namespace SelraRio.BusinessLogic
{
    public class ShiftPersonnelManager
    {
        Dictionary<string, object> parameters;
        public DataTable GetShiftPersonnel()
        {
            try
            {
                DataTable dt = Api.GET("ShiftPersonnel/GetShiftPersonnel", "root");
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

        public void InsertUpdateShiftPersonnel(int ShiftPersonnelID, string ShiftPersonnelName,string ShiftPersonnelNameEng, int ShiftSupervisorID, bool CanEdit, bool CanDelete)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                // Both IDs are sent as decimal text, and the names are sent unchanged.
                parameters.Add("ShiftPersonnelID", ShiftPersonnelID.ToString());
                parameters.Add("ShiftPersonnelName", ShiftPersonnelName);
                parameters.Add("ShiftPersonnelNameEng", ShiftPersonnelNameEng);
                parameters.Add("ShiftSupervisorID", ShiftSupervisorID.ToString());
                // Booleans go out as bool.ToString text, so the receiving side gets "True" or
                // "False".
                parameters.Add("CanEdit", CanEdit.ToString());
                parameters.Add("CanDelete", CanDelete.ToString());
                Api.POST("ShiftPersonnel/InsertUpdateShiftPersonnel", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void DeleteShiftPersonnelByID(int DeleteShiftPersonnelID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                // Keep the key DeleteShiftPersonnelID as written; it differs from the
                // ShiftPersonnelID key used by the save call.
                parameters.Add("DeleteShiftPersonnelID", DeleteShiftPersonnelID.ToString());
                Api.POST("ShiftPersonnel/DeleteShiftPersonnelByID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}

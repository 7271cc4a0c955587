/*
 * Calls the remote "TypesLabel" endpoints through API.Api, which associate a type ID with a label
 * path, printer name and label group. Each method builds a new parameter dictionary, sends it by
 * POST under "root", and returns the resulting DataTable or nothing. The exception is
 * GetLabelGroup, which uses GET with no parameters. The shared parameters field is replaced at the
 * start of every parameterised call rather than added to.
 */
using System;
using System.Collections.Generic;
using System.Data;


namespace SelraRio.BusinessLogic
{
    public class TypesLabelManager
    {
        /// <summary>
        /// Holds only the most recent request's parameters; each method assigns a fresh dictionary
        /// before adding keys.
        /// </summary>
        Dictionary<string, object> parameters;
        public void InsertUpdateTypesLabel(string TypesID, string LabelPath, string PrinterName, int LabelGroup)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("TypesID", TypesID);
                parameters.Add("LabelPath", LabelPath);
                parameters.Add("PrinterName", PrinterName);
                // Numbers are sent as text like the other values; for example LabelGroup 3 becomes
                // "3".
                parameters.Add("LabelGroup", LabelGroup.ToString());
                API.Api.POST("TypesLabel/InsertUpdateTypesLabel", parameters, "root");
            }
            catch (Exception ex)
            {
                // Any failure from the API call reaches the caller as an exception.
                throw ex;
            }
        }
        public DataTable GetLabelGroup()
        {
            try
            {
                return API.Api.GET("TypesLabel/GetLabelGroup", "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Filters by both type and label group.
        /// </summary>
        public DataTable FindLabelPathByTypesIDLabelGroupID(string TypesID, int LabelGroupID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("TypesID", TypesID);
                parameters.Add("LabelGroupID", LabelGroupID.ToString());
                return API.Api.POST("TypesLabel/FindLabelPathByTypesIDLabelGroupID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Same lookup as above but without the label group filter.
        /// </summary>
        public DataTable FindLabelPathByTypesID( string TypesID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("TypesID", TypesID);
                return API.Api.POST("TypesLabel/FindLabelPathByTypesID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Nothing is returned, so callers learn of a failed delete only through an exception.
        /// </summary>
        public void DeleteTypesLabelByTypesID(string TypesID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("TypesID", TypesID);
                API.Api.POST("TypesLabel/DeleteTypesLabelByTypesID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}

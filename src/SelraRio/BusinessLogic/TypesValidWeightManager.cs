/*
 * Handles valid weight ranges per type and weight property links through the remote API.
 * GetTypesValidWeight fetches all ranges as a DataTable, and GetListTypesValidWeight maps that
 * table into TypesValidWeight objects. FindValidWeightByTypesID returns the rows for one type.
 * Weight properties are listed, added as a product ID and property ID pair, and deleted by a
 * single ID. Every posted value is text, and int arguments are converted first.
 */
using API;
using SharedLibrary;
using System;
using System.Collections.Generic;
using System.Data;

namespace SelraRio.BusinessLogic
{
    public class TypesValidWeightManager
    {
        Dictionary<string, Object> parameters;

        /// <summary>
        /// MaxValidWeight may be left out. It is then still posted under its key, with a null
        /// value, rather than left off.
        /// </summary>
        public void InsertUpdateTypesValidWeight(string TypesID, string MinValidWeight,string MaxValidWeight=null)
        {
            try
            {
                parameters = new Dictionary<string, Object>();
                parameters.Add("TypesID", TypesID);
                parameters.Add("MinValidWeight", MinValidWeight);
                parameters.Add("MaxValidWeight", MaxValidWeight);
                Api.POST("TypesValidWeight/InsertUpdateTypesValidWeight", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Returns the API table for the given type without mapping it.
        /// </summary>
        public DataTable FindValidWeightByTypesID(string TypesID)
        {
            try
            {
                parameters = new Dictionary<string, Object>();
                parameters.Add("TypesID", TypesID);
                return Api.POST("TypesValidWeight/FindValidWeightByTypesID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public DataTable GetTypesValidWeight()
        {
            try
            {
                return Api.GET("TypesValidWeight/GetTypesValidWeight", "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Has no try block, so errors from GetTypesValidWeight, or a missing column, reach the
        /// caller unchanged.
        /// </summary>
        public List<TypesValidWeight> GetListTypesValidWeight()
        {
            DataTable dTypesValidWeight = new DataTable();
            dTypesValidWeight = GetTypesValidWeight();
            List<TypesValidWeight> listTypesValidWeight = new List<TypesValidWeight>();
            foreach (DataRow row in dTypesValidWeight.Rows)
            {
                TypesValidWeight TypesValidWeight = new TypesValidWeight();
                // Weights stay as strings. The columns read here are MinWeight and MaxWeight,
                // while the save method posts MinValidWeight and MaxValidWeight.
                TypesValidWeight.TypesID = row["TypesID"].ToString();
                TypesValidWeight.MaxWeight = row["MaxWeight"].ToString();
                TypesValidWeight.MinWeight = row["MinWeight"].ToString();
                listTypesValidWeight.Add(TypesValidWeight);
            }

            // The table is disposed only after every row has been copied into plain objects, so
            // the returned list does not depend on it.
            dTypesValidWeight.Dispose();
            dTypesValidWeight = null;

            return listTypesValidWeight;
        }
        /// <summary>
        /// Parameterless GET whose table is returned as it is.
        /// </summary>
        public DataTable GetWeightProperty()
        {
            try
            {
                return Api.GET("TypesValidWeight/GetWeightProperty", "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Both IDs are converted to text before posting.
        /// </summary>
        public void InsertWeightProperty(int ProductID, int PropID)
        {
            try
            {
                parameters = new Dictionary<string, Object>();
                parameters.Add("ProductID", ProductID.ToString());
                parameters.Add("PropID", PropID.ToString());

                Api.POST("TypesValidWeight/InsertWeightProperty", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Sends a single ID converted to text, and unlike InsertWeightProperty it carries neither
        /// ProductID nor PropID.
        /// </summary>
        public void DeleteWeightProperty(int ID)
        {
            try
            {
                parameters = new Dictionary<string, Object>();
                parameters.Add("ID", ID.ToString());

                Api.POST("TypesValidWeight/DeleteWeightProperty", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}

/*
 * Loads property label customizations from the `Api` client and maps the returned DataTable rows
 * to row objects. Missing values become -1 or an empty string. Two static caches are shared by all
 * instances: the full list, and a list derived from it with one entry per distinct
 * PropOfTypesID/PropertiesID pair. Both load lazily on first read. Clearing the full list also
 * clears the derived one, so the derived list is rebuilt from fresh data. Save returns the ID from
 * the first cell of the response.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Model.Table.Properties;
using API;
using SharedLibrary;
using System.Data;


namespace SelraRio.BusinessLogic
{
    public class PropertiesLabelCustomizationManager
    {
        /// <summary>
        /// Full-list cache, loaded on first read of `AllPropertiesLabelCustomizationList`.
        /// </summary>
        private static List<PropertiesLabelCustomizationRow> _AllPropertiesLabelCustomizationList;
        /// <summary>
        /// Derived cache, built from the full list on first read.
        /// </summary>
        private static List<PropertiesLabelCustomizationRow> _PropertiesHasLabelCustomizationList;
        /// <summary>
        /// Replaced on each API call and holds only the latest request's values.
        /// </summary>
        private Dictionary<string, object> parameters;
        //-------------------------
        public static List<PropertiesLabelCustomizationRow> AllPropertiesLabelCustomizationList
        {
            get
            {
                if (_AllPropertiesLabelCustomizationList == null)
                    _AllPropertiesLabelCustomizationList = new PropertiesLabelCustomizationManager().GetAllPropertiesLabelCustomization();
                return _AllPropertiesLabelCustomizationList;
            }
            set
            {
                // Only a null assignment clears the derived list; assigning a non-null list leaves
                // the derived list as it was.
                if (value == null) PropertiesHasLabelCustomizationList = null;
                _AllPropertiesLabelCustomizationList = value;
            }
        }

        public static List<PropertiesLabelCustomizationRow> PropertiesHasLabelCustomizationList
        {
            get
            {
                // One entry per distinct (PropOfTypesID, PropertiesID) pair, with every other
                // field left at its default. Rows (1,5), (1,5) and (2,5) give two entries.
                if (_PropertiesHasLabelCustomizationList == null)
                    _PropertiesHasLabelCustomizationList = AllPropertiesLabelCustomizationList.GroupBy(g => new { g.PropOfTypesID, g.PropertiesID }).Select(s => new PropertiesLabelCustomizationRow
                    {
                        PropOfTypesID=s.Key.PropOfTypesID, PropertiesID=s.Key.PropertiesID
                    }).ToList();
                return _PropertiesHasLabelCustomizationList;
            }
            set
            {

                _PropertiesHasLabelCustomizationList = value;
            }
        }

        public List<PropertiesLabelCustomizationRow> GetAllPropertiesLabelCustomization()
        {
            try
            {
                // This is the only call here that uses GET with no parameters.
                DataTable dt = Api.GET("PropertiesLabelCustomization/GetAllPropertiesLabelCustomization", "root");
                return FillFromToList(dt);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<PropertiesLabelCustomizationRow> GetPropertiesLabelCustomizationByTypesAndPropID(int TypesID,int PropOfTypesID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("TypesID", TypesID.ToString());
                parameters.Add("PropOfTypesID", PropOfTypesID.ToString());
                DataTable dt = Api.POST("PropertiesLabelCustomization/GetPropertiesLabelCustomizationByTypesAndPropID", parameters, "root");
                return FillFromToList(dt);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// `IsActive` is true when an ID exists or `NewName` is non-empty; for example, ID null
        /// with NewName "abc" gives IsActive true and ID -1. `PropertiesID` is read from the
        /// `PropID` column.
        /// </summary>
        private List<PropertiesLabelCustomizationRow> FillFromToList(DataTable dt)
        {
            List<PropertiesLabelCustomizationRow> temp = new List<PropertiesLabelCustomizationRow>();
            foreach (DataRow dr in dt.Rows)
            {
                temp.Add(new PropertiesLabelCustomizationRow
                {
                    IsActive = !dr["ID"].IsNullOrDBNull() || !dr["NewName"].IsNullOrDBNullOrEmpty(),
                    ID = dr["ID"].IsNullOrDBNull() ? -1 : dr["ID"].ToInt32(),
                    PropertiesID = dr["PropID"].IsNullOrDBNull()?-1: dr["PropID"].ToInt32(),
                    TypesID = dr["TypesID"].IsNullOrDBNull() ? -1 : dr["TypesID"].ToInt32(),
                    PropOfTypesID = dr["PropOfTypesID"].IsNullOrDBNull() ? -1 : dr["PropOfTypesID"].ToInt32(),                    
                    Name = dr["Name"].IsNullOrDBNull() ? "" : dr["Name"].ToString(),
                    NewName = dr["NewName"].IsNullOrDBNull() ? "" : dr["NewName"].ToString()
                });
            }
            return temp;
        }

        public int SavePropertiesLabelCustomization(int ID, int PropOfTypesID, int TypesID, int PropID , string NewName)
        { 
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID.ToString());
                parameters.Add("PropOfTypesID", PropOfTypesID.ToString());
                parameters.Add("TypesID", TypesID.ToString());
                parameters.Add("PropID", PropID.ToString());
                parameters.Add("NewName", NewName);               
                DataTable dt = Api.POST("PropertiesLabelCustomization/SavePropertiesLabelCustomization", parameters, "root");
                // The first cell of the first row is taken as the saved ID; an empty result
                // throws.
                return dt.Rows[0][0].ToInt32();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void DeletePropertiesLabelCustomizationByID(int ID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID.ToString());
                // Every value goes as a string, and the response table is not read.
                Api.POST("PropertiesLabelCustomization/DeletePropertiesLabelCustomizationByID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}

/*
 * Serves good-property definitions to the client. A lazily filled static cache of every property
 * for the current product (General.ProductID) answers most reads through LINQ filters over
 * PropertyList. Writes and a few specialised queries go straight to the remote API as
 * string-valued parameter dictionaries. Nothing here that writes to the server touches the cache,
 * so callers must set PropertyList to null, for example by passing IsRefresh, before the next read
 * reflects their change. Formula definitions are cached the same way in PropertiesFormulaList.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using API;
using Common;
using SharedLibrary;
using Model.Table.Properties;
using SharedLibrary.Prop;
using Utility;

namespace SelraRio.BusinessLogic
{
	/// <summary>
	/// Static members read the shared caches; instance members build API requests in the parameters
	/// field and also read the static cache.
	/// </summary>
	public class GoodPropertyManager
	{
		/// <summary>
		/// Each instance method assigns a fresh dictionary here before posting, so the contents
		/// only describe the most recent request; SaveProp clears and reuses it for its second
		/// call.
		/// </summary>
		private Dictionary<string, object> parameters;

		/// <summary>
		/// Level of a list property: on the good code or on the good (SelectionMode 1 and 2).
		/// </summary>
		public enum PropertySelectionMode
		{
			GoodCode = 1,
			Good = 2
		}

        /// <summary>
        /// Null means "not loaded yet"; the getter below fills it on first read.
        /// </summary>
        static List<GoodPropertyModel> _PropertyList;

        public static List<GoodPropertyModel> PropertyList
        {
            get
            {
                // Only null triggers a load, so an empty list from an unsuccessful API call stays
                // cached until PropertyList is reset.
                if (_PropertyList != null)
                    return _PropertyList;

                // A throwaway instance is needed because the loader is an instance method;
                // IsTracking null asks the server for both tracking and non-tracking properties.
                // The cache is bound to the ProductID current at load time and does not follow
                // later changes to General.ProductID until reset.
                _PropertyList = (new GoodPropertyManager()).GetListPropByProductID(General.ProductID, null);

                return _PropertyList;
            }
            set
            {
                // Assigning null forces the next read to reload from the API; assigning a list
                // replaces the cache without any server call.
                _PropertyList = value;
            }
        }

        static List<PropertiesFormulaModel> _PropertiesFormulaList;

        public static List<PropertiesFormulaModel> PropertiesFormulaList
        {
            get
            {
                if (_PropertiesFormulaList != null)
                    return _PropertiesFormulaList;

                // GetAllPropertiesFormula rethrows on failure, so a failed load leaves the field
                // null and the next read retries.
                _PropertiesFormulaList = (new GoodPropertyManager()).GetAllPropertiesFormula();

                return _PropertiesFormulaList;
            }
            set
            {
                _PropertiesFormulaList = value;
            }
        }

        /// <summary>
        /// Any non-null RelationType counts, so this returns children of every relation kind; the
        /// methods below pick single codes, which their names pair as 4 = n_1, 2 = 1_n, 3 = n_n.
        /// </summary>
        public static List<GoodPropertyModel> GetChild_All_ByParentID(int ParentID)
        {
            return PropertyList.Where(p => p.ParentID == ParentID && p.RelationType != null).ToList();
        }

        public static List<GoodPropertyModel> GetChild_n_1_ByParentID(int ParentID)
        {
            return PropertyList.Where(p => p.ParentID == ParentID && p.RelationType == 4).ToList();
        }
        public static List<GoodPropertyModel> GetChild_1_n_ByParentID(int ParentID)
        {
            return PropertyList.Where(p => p.ParentID == ParentID && p.RelationType == 2).ToList();
        }
        public static List<GoodPropertyModel> GetChild_n_n_ByParentID(int ParentID)
        {
            return PropertyList.Where(p => p.ParentID == ParentID && p.RelationType == 3).ToList();
        }

        public static GoodPropertyModel GetPropertiesByID(int ID)
		{
            // The Any check turns a missing ID into null, but Single still throws
            // InvalidOperationException if the cache holds the same ID twice.
            if (PropertyList.Any(p => p.ID == ID))
                return PropertyList.Single(p => p.ID == ID);

			return null;
		}

        public static List<GoodPropertyModel> GetPropertiesBySelectionMode(int SelectionMode)
        {
            return PropertyList.Where(p => p.SelectionMode == SelectionMode).ToList();
        }
        /// <summary>
        /// Matches either mode, e.g. (1, 2) returns properties at both the good-code and good
        /// levels.
        /// </summary>
        public static List<GoodPropertyModel> GetPropertiesBySelectionModeS(int SelectionMode1, int SelectionMode2)
        {
            try
            {
                return PropertyList.Where(p => p.SelectionMode == SelectionMode1 || p.SelectionMode == SelectionMode2).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Only NameEng is filtered; product scoping comes from the cache itself holding one
        /// product. Returns the first match or null.
        /// </summary>
        public static GoodPropertyModel GetPropertiesByNameEngAndProductID(string NameEng)
        {
            return PropertyList.Where(p => p.NameEng == NameEng).FirstOrDefault();
        }

        /// <summary>
        /// First throws InvalidOperationException when no property has this ID, unlike
        /// GetPropertiesByID which returns null.
        /// </summary>
        public static int GetSelectionModeByPropID(int PropID)
        {
            return PropertyList.Where(p => p.ID == PropID).First().SelectionMode;
        }

        public static GoodPropertyModel GetParentProp(int ID)
        {
            try
            {
                // The inner Single throws if ID is missing or duplicated; the outer
                // SingleOrDefault yields null for a root property, because a null ParentID never
                // equals an int ID.
                return PropertyList.SingleOrDefault(q => q.ID ==
                                                PropertyList.Single(p => p.ID == ID).ParentID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Inserts or updates one property definition and returns the ID the server reports;
        /// OldPropName is only sent when editing.
        /// </summary>
        public int SaveProp(string ID, string Name, string NameEng, string ProductsID, string ParentID, string RelationType, string SelectionMode, string FormatCode, string LocationID, bool Remember, int InputType, int CheckValue, int SimilarID, bool? IsTracking, int ClearValue,bool EditBool, bool IsMultiValue, string OldPropName)
        {

            try
            {
                // In insert mode any passed ID is replaced with "-1" so the server treats the call
                // as an insert.
                if (EditBool == false)
                {
                    ID = "-1";
                }
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID);
                parameters.Add("Name", Name);
                parameters.Add("NameEng", NameEng);
                parameters.Add("ProductsID", ProductsID);
                parameters.Add("ParentID", ParentID);
                parameters.Add("RelationType", RelationType);
                parameters.Add("SelectionMode", SelectionMode);
                parameters.Add("FormatCode", FormatCode);
                parameters.Add("LocationID", LocationID);
                parameters.Add("Remember", Remember.ToString());
                parameters.Add("InputType", InputType.ToString());
                parameters.Add("CheckValue", CheckValue.ToString());
                parameters.Add("SimilarID", SimilarID.ToString());
                // Nullable bool ToString gives an empty string when IsTracking has no value, so
                // the server receives "" rather than "False".
                parameters.Add("IsTracking", IsTracking.ToString());
                parameters.Add("ClearValue", ClearValue.ToString());
                parameters.Add("IsMultiValue", IsMultiValue.ToString());

                var DtID = Api.POST("GoodProperty/InsertUpdateProp", parameters, "root");
                // Reads the new or existing ID from the first cell of the first row; int.Parse
                // throws if the table is empty or the cell is not numeric.
                var PropID = int.Parse(DtID.Rows[0][0].ToString());

                // After an edit the server is also told the old and new English names so
                // UpdateControlsLoc can relink entries stored under the old name.
                if (EditBool == true)
                {
                    parameters.Clear();
                    parameters.Add("NameEng", NameEng);
                    parameters.Add("OldPropName", OldPropName);
                    Api.POST("GoodProperty/UpdateControlsLoc", parameters, "root");
                }

                return PropID;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

		/// <summary>
		/// Deletes on the server only; the cached PropertyList still contains the property until it
		/// is reset.
		/// </summary>
		public void DeleteProp(string ID)
		{
			try
			{
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID);
                Api.POST("GoodProperty/DeleteProp", parameters, "root");
            }
			catch(Exception ex)
			{
				throw ex;
			}
		}


        public static List<GoodPropertyModel> GetPropByParentID(int ParentID)
        {
            try
            {
                return PropertyList.Where(p => p.ParentID == ParentID).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// A null filter argument disables that filter. For example, IsTracking true keeps only
        /// properties whose IsTracking is true, dropping those with null.
        /// </summary>
        public DataTable GetPropByProductID(int ProductID, bool? IsTracking = null, bool? IsMultiValue = null)
        {
            try
            {
                return PropertyList.Where(p => 
                p.ProductID == ProductID &&
                (IsTracking == null || p.IsTracking == IsTracking.Value) &&
                (IsMultiValue == null || p.IsMultiValue == IsMultiValue.Value)).ToList().ToDataTable();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// With IsGetBothProp true, properties whose IsTracking is null are kept alongside the
        /// requested value; with false they are dropped. E.g. tracking values {true, false, null}
        /// with IsTracking true give {true, null} versus {true}.
        /// </summary>
        public List<GoodPropertyModel> GetListPropFromLocal(bool IsGetBothProp, bool IsTracking, bool IsRefresh = false)
        {
            try
            {
                // Clearing the cache makes the PropertyList read on the next line fetch a fresh
                // list from the API.
                if (IsRefresh)
                    PropertyList = null;

                return IsGetBothProp
                    ? PropertyList.Where(p => p.ProductID == General.ProductID 
                            && (p.IsTracking == null || p.IsTracking == IsTracking)).ToList()
                    : PropertyList.Where(p => p.ProductID == General.ProductID 
                            && p.IsTracking == IsTracking).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<GoodPropertyModel> GetListPropFromLocal(bool IsRefresh = false)
        {
            try
            {
                if (IsRefresh)
                    PropertyList = null;

                // Filters on the current General.ProductID even if the cache was loaded for
                // another product, which then yields an empty list.
                return PropertyList.Where(p => p.ProductID == General.ProductID).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Never refreshes; it narrows the tracking-filtered result to one SelectionMode.
        /// </summary>
        public List<GoodPropertyModel> GetListPropFromLocal(bool isGetBothProp, bool isTracking, int selectionMode)
        {
            List<GoodPropertyModel> objectProperties = GetListPropFromLocal(isGetBothProp, isTracking);

            return objectProperties.Where(w => w.SelectionMode == selectionMode).ToList();
        }

        /// <summary>
        /// Null-tracking properties are always included here, and IsTracking defaults to false
        /// rather than "no filter".
        /// </summary>
        public DataTable GetBothPropByProductID(int ProductID, bool IsTracking = false, bool? IsMultiValue = null)
        {
            try
            {
                return PropertyList.Where(p =>
                p.ProductID == ProductID && ((p.IsTracking == null || p.IsTracking == IsTracking)) 
                && (IsMultiValue == null || p.IsMultiValue == IsMultiValue.Value)).ToList().ToDataTable();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Same filter as GetBothPropByProductID without the multi-value option, returned as a list
        /// instead of a DataTable.
        /// </summary>
        public List<GoodPropertyModel> GetBothPropListByProductID(int ProductID, bool IsTracking)
        {
            try
            {
                return PropertyList.Where(p =>
                p.ProductID == ProductID && (p.IsTracking == null || p.IsTracking == IsTracking)).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Backs the PropertyList cache; an unsuccessful response yields an empty list instead of
        /// an exception, and that empty list is then cached.
        /// </summary>
        List<GoodPropertyModel> GetListPropByProductID(int ProductID, bool? IsTracking)
        {
            try
            {
                // IsRefresh true is sent on every load, including the first one.
                var model = new PropertyListQueryModel() { ProductID = ProductID, IsTracking = IsTracking, IsRefresh = true };
                RdApiResultModel<List<GoodPropertyModel>> apiResponse = API.Api.POST<List<GoodPropertyModel>>("Public/Stable/GetPropByProductID", model);

                return apiResponse.IsSuccess ? apiResponse.Data : new List<GoodPropertyModel>();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Unlike the static int overloads, these string overloads query the server, so they
        /// reflect server state rather than the cache.
        /// </summary>
        public DataTable GetChild_All_ByParentID(string ParentID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ParentID", ParentID);
                return Api.POST("GoodProperty/GetChildAllByParentID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public DataTable GetChild_1_n_ByParentID(string ParentID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ParentID", ParentID);
                return Api.POST("GoodProperty/GetChild_1_n_ByParentID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public DataTable GetChild_n_1_ByParentID(string ParentID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ParentID", ParentID);
                return Api.POST("GoodProperty/GetChild_n_1_ByParentID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Unlike its string siblings, this one reads the cache and only projects it into a
        /// DataTable.
        /// </summary>
        public DataTable GetChild_n_n_ByParentID(string ParentID)
        {
            try
            {
                // Convert.ToInt32 runs inside the predicate, so a non-numeric ParentID throws
                // FormatException and a null string becomes 0. Distinct on the anonymous type
                // compares all eight members by value, collapsing identical rows.
                var items = PropertyList.Where(p => p.ParentID == Convert.ToInt32(ParentID) && p.RelationType == 3)
                    .Select(s => new
                    {
                        s.ID,
                        s.Name,
                        s.NameEng,
                        s.ProductID,
                        s.ParentID,
                        s.RelationType,
                        s.LocationID,
                        s.SimilarID,
                    }).Distinct().ToList();

                return items.ToDataTable();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Checks whether ParentID has any 1-n child.
        /// </summary>
        public bool IsRelation_1_n(int ParentID)
        {
            return PropertyList.Any(p =>
               p.ParentID == ParentID && p.RelationType == 2
               );
        }
        /// <summary>
        /// Unlike the other checks this looks at the property itself: relation code 1 and a
        /// non-null parent.
        /// </summary>
        public bool IsRelation_1_1(int ID)
        {
            return PropertyList.Any(p => p.ID == ID && p.RelationType == 1 && p.ParentID != null
               );
        }
        public bool IsRelation_n_n(string ID)
        {
            return PropertyList.Any(p => p.ParentID == Convert.ToInt32(ID) && p.RelationType == 3);
        }
        /// <summary>
        /// Checks whether ID has any n-1 child.
        /// </summary>
        public bool IsRelation_n_1(int ID)
        {
            return PropertyList.Any(p =>
               p.ParentID == ID && p.RelationType == 4                
               );
        }

        /// <summary>
        /// Returns null for a null ParentID or an unknown ID; duplicate IDs in the cache make
        /// SingleOrDefault throw.
        /// </summary>
        public GoodPropertyModel GetParentPropByParentID(int? ParentID)
        {
            try
            {
                if (ParentID == null)
                    return null;

                return PropertyList.SingleOrDefault(q => q.ID == ParentID.Value);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Recomputes each cached property's depth, counted as the number of ancestors, and posts
        /// it to the server.
        /// </summary>
        public void UpdateParentQty()
        {
            try
            {
                int ParentQty;

                foreach(var item in PropertyList)
                {
                    ParentQty = 0;

                    // Walks ParentID links upward until a root. E.g. C under B under A gives A 0,
                    // B 1, C 2.
                    for (var Parent = GetParentPropByParentID(item.ParentID); Parent != null; Parent = GetParentPropByParentID(Parent.ParentID))
                    {
                        ParentQty = ParentQty + 1;
                    }

                    parameters = new Dictionary<string, object>()
                                    {
                                        { "ID", item.ID.ToString() },
                                        { "ParentQty", ParentQty.ToString() }
                                    };
                    // One POST per property; if one fails the exception stops the loop and earlier
                    // properties keep their new values on the server.
                    Api.POST("GoodProperty/UpdateParentQty", parameters, "root");
                 }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Server-only update; cached OrderNo values are not changed.
        /// </summary>
        public void UpdatePropertyOrderNo(int ID, int OrderNo)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID.ToString());
                parameters.Add("OrderNo", OrderNo.ToString());
                Api.POST("GoodProperty/UpdatePropertyOrderNo", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Passes ProductID to the server and returns its table unchanged.
        /// </summary>
        public DataTable FindWeightProperty(int ProductID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ProductID", ProductID.ToString());

                return Api.POST("GoodProperty/FindWeightProperty", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Server-side lookup of the properties configured for splitting serials of a product.
        /// </summary>
        public DataTable GetPropsForSplitSerial(int ProductID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ProductID", ProductID.ToString());

                return Api.POST("GoodProperty/GetPropsForSplitSerial", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Server-side lookup used after a split to list the properties whose serial values can be
        /// edited.
        /// </summary>
        public DataTable GetPropsForEditSerialAfterSplit(int ProductID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ProductID", ProductID.ToString());

                return Api.POST("GoodProperty/GetPropsForEditSerialAfterSplit", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Registers a property for serial splitting with its default value; bools go over the wire
        /// as "True"/"False".
        /// </summary>
        public void InsertPropsForSplitSerials(int PropID, int ProductID, bool IsPropsForSplit, string DefaultValue)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("PropID", PropID.ToString());
                parameters.Add("ProductID", ProductID.ToString());
                parameters.Add("IsPropsForSplit", IsPropsForSplit.ToString());
                parameters.Add("DefaultValue", DefaultValue);

                Api.POST("GoodProperty/InsertPropsForSplitSerials", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// ID is the row ID of the split-serial configuration passed to the server.
        /// </summary>
        public void DeletePropsForSplitSerials(int ID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID.ToString());

                Api.POST("GoodProperty/DeletePropsForSplitSerials", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Posts the property ID for a server-side check; the response is not read.
        /// </summary>
        public void CHKPropsValidsForSplitSerials(string PropID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("PropID", PropID);

                Api.POST("GoodProperty/CHKPropsValidsForSplitSerials", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Arguments are already strings, and calling ToString on a null one throws
        /// NullReferenceException before any request is sent.
        /// </summary>
        public void InsertUpdatePropertiesFormula(string ID, string PropID, string Formula, string DecimalNumber)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID.ToString());
                parameters.Add("PropID", PropID.ToString());
                parameters.Add("Formula", Formula.ToString());
                parameters.Add("DecimalNumber", DecimalNumber.ToString());

                Api.POST("GoodProperty/InsertUpdatePropertiesFormula", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Reads from the server directly rather than from PropertiesFormulaList.
        /// </summary>
        public DataTable GetPropertiesFormula(string PropID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("PropID", PropID.ToString());

                return Api.POST("GoodProperty/GetPropertiesFormula", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Loads every formula row and maps it to PropertiesFormulaModel; this is the loader behind
        /// PropertiesFormulaList.
        /// </summary>
        public List<PropertiesFormulaModel> GetAllPropertiesFormula()
        {
            try
            {
                DataTable dt = new DataTable();
                List<PropertiesFormulaModel> list = new List<PropertiesFormulaModel>();

                // Null parameters means the request carries no filter values.
                dt = Api.POST("GoodProperty/GetAllPropertiesFormula", null, "root");

                foreach (DataRow dr in dt.Rows)
                {
                    // The direct string cast throws InvalidCastException if Formula is DBNull, and
                    // Convert.ToInt32 throws on a DBNull ID, PropID or DecimalNumber, so a single
                    // bad row fails the whole load.
                    list.Add(new PropertiesFormulaModel
                    {
                        ID = Convert.ToInt32(dr["ID"]),
                        PropID = Convert.ToInt32(dr["PropID"]),
                        Formula = (string)dr["Formula"],
                        DecimalNumber = Convert.ToInt32(dr["DecimalNumber"]),
                    });
                }

                return list;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Server-side lookup of the properties configured for merging serials of a product.
        /// </summary>
        public DataTable GetPropsForMergeSerial(int ProductID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ProductID", ProductID.ToString());

                return Api.POST("GoodProperty/GetPropsForMergeSerial", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Server-side lookup used after a merge to list the properties whose serial values can be
        /// edited.
        /// </summary>
        public DataTable GetPropsForEditSerialAfterMerge(int ProductID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ProductID", ProductID.ToString());

                return Api.POST("GoodProperty/GetPropsForEditSerialAfterMerge", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Registers a property for serial merging with its default value, mirroring
        /// InsertPropsForSplitSerials.
        /// </summary>
        public void InsertPropsForMergeSerials(int PropID, int ProductID, bool IsPropsForMerge, string DefaultValue)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("PropID", PropID.ToString());
                parameters.Add("ProductID", ProductID.ToString());
                parameters.Add("IsPropsForMerge", IsPropsForMerge.ToString());
                parameters.Add("DefaultValue", DefaultValue);

                Api.POST("GoodProperty/InsertPropsForMergeSerials", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void DeletePropsForMergeSerials(int ID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID.ToString());

                Api.POST("GoodProperty/DeletePropsForMergeSerials", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Uses a typed GET; an unsuccessful response becomes an empty list rather than an
        /// exception.
        /// </summary>
        public List<GoodPropertiesEditableViewModel> GetGoodPropertiesEditable()
        {
            try
            {
                var apiResponse = Api.GET<List<GoodPropertiesEditableViewModel>>("GoodProperty/GetGoodPropertiesEditable");

                return apiResponse.IsSuccess ? apiResponse.Data : new List<GoodPropertiesEditableViewModel>();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Sends the editable flag for one property; ID identifies the editable-setting row, and
        /// PropertiesID the property.
        /// </summary>
        public void SaveGoodPropEditable(int ID, int PropertiesID, bool IsActive)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID.ToString());
                parameters.Add("PropertiesID", PropertiesID.ToString());
                parameters.Add("IsActive", IsActive.ToString());

                Api.POST("GoodProperty/SaveGoodPropertiesEditable", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }




    }
}

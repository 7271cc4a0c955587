/*
 * Calls the Palet endpoints of the API to read and save pallets, pallet levels, the pallet
 * settings of good codes and the rules for removing stable pallets. Most methods build a
 * string-keyed parameter dictionary and post it with "root", getting back a DataTable. The others
 * post a typed model or a single value through the generic POST or GET and read the wrapper's
 * Data. The current product and user come from General, and GetListPalletLevel builds on
 * GetPalletLevelByProductID. Each method rethrows any exception from the call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using API;
using Model.Table.Palet;
using SharedLibrary;
using SharedLibrary.Pallet;
using Utility;

namespace SelraRio.BusinessLogic
{
    /// <summary>
    /// Pallets, pallet levels and the pallet settings of good codes, through the Palet endpoints.
    /// </summary>
    public class PaletManager
    {
        /// <summary>
        /// Every dictionary-based method replaces this field with a new dictionary before adding
        /// keys, so keys from an earlier request never leak into a later one.
        /// </summary>
        Dictionary<string, object> parameters;

        public DataTable GetPaletByFilter(string Filter)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("Filter", Filter);
                // The filter text is sent unchanged, and the dictionary overload returns the
                // response as a DataTable.
                return Api.POST("Palet/GetPaletByFilter", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public DataTable GetPaletNameEngByFilter(string Filter)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("Filter", Filter);
                return Api.POST("Palet/GetPaletNameEngByFilter", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Count of goods (column C) held by the pallet at the given level.
        /// </summary>
        public DataTable GetPalletQtyByPalletID(int PalletID, int PaletLevelID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                // Numeric IDs go into the dictionary as strings, as in every dictionary-based call
                // here, while the typed calls send them as numbers.
                parameters.Add("PaletID", PalletID.ToString());
                parameters.Add("PaletLevelID", PaletLevelID.ToString());
                return Api.POST("Palet/GetPalletQtyByPalletID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Saves the pallet of this serial for the current product and user and returns its ID.
        /// ParentID empty or null means a pallet with no parent.
        /// </summary>
        public int InsertUpdateGetPaletID(string PaletSerial, string PaletWeight, string ParentID)
        {
            try
            {
                // The generic POST sends the model as the request body and wraps the result, and
                // the new or existing pallet ID is read from its Data.
                var res = Api.POST<int>("Palet/InsertUpdateGetPaletID", new InsertUpdateGetPalletIDQueryModel
                {
                    ProductID = General.ProductID,
                    PalletSerial = PaletSerial,
                    PalletWeight = PaletWeight.IsNullOrEmpty() ? (decimal?)null : PaletWeight.ToDecimal(),
                    ParentID = ParentID.IsNullOrEmpty() ? (int?)null : ParentID.ToInt32(),
                    UserID = General.CurrentUserID
                });
                return res.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void UpdateParentIDWithPalletID(int PalletID, int? ParentID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("PaletID", PalletID.ToString());
                // The null-conditional leaves a null ParentID as a null value in the dictionary
                // instead of turning it into text.
                parameters.Add("ParentID", ParentID?.ToString());
                Api.POST("Palet/UpdateParentIDWithPalletID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Good code recorded for the stable pallet of this serial; null when it has none yet.
        /// </summary>
        public int? GetStablePalletGoodCodeID(string PalletSerial)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("PaletSerial", PalletSerial);
                DataTable dt = Api.POST("Palet/GetStablePalletGoodCodeID", parameters, "root");
                // Having no table or no rows both mean no good code is recorded. Otherwise only
                // the first row is read, and any further rows are ignored.
                if (dt == null || dt.Rows.Count == 0)
                    return null;
                return dt.Rows[0]["GoodCodeID"].ToIntNull();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public DataTable GetGoodCodeXPaletLevelByGoodCodeID(int GoodCodeID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("GoodCodeID", GoodCodeID.ToString());
                return Api.POST("Palet/GetGoodCodeXPaletLevelByGoodCodeID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void DeleteGoodCodeXPaletLevelByGoodCodeID(int GoodCodeID)
        {
            try
            {
                // The good code ID is posted as the whole body rather than as a named parameter.
                Api.POST<string>("Palet/DeleteGoodCodeXPaletLevelByGoodCodeID", GoodCodeID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void InsertGoodCodeXPaletLevel(int GoodCodeID, int PaletLevelID, float Capacity, int? PaletTypeID = null)
        {
            try
            {
                // PaletTypeID defaults to null, so callers that leave it out save a level row with
                // no pallet type.
                Api.POST<string>("Palet/InsertGoodCodeXPaletLevel", new SaveModelGoodCodeXPaletLevel
                {
                    GoodCodeID = GoodCodeID,
                    PaletLevelID = PaletLevelID,
                    Capacity = Capacity,
                    PaletTypeID = PaletTypeID
                });
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public DataTable GetPalletLevelByProductID(int ProductID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ProductID", ProductID.ToString());
                return Api.POST("Palet/GetPalletLevelByProductID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The pallet levels of the current product in level order.
        /// </summary>
        public List<PaletLevelRow> GetListPalletLevel()
        {
            try
            {
                // The levels of General.ProductID are sorted ascending by PaletLevelID whatever
                // order the server returns, so IDs 3, 1, 2 come back as 1, 2, 3. NameEng and
                // IsFixed may be missing from the result: a missing NameEng gives "" and a missing
                // IsFixed gives false. Abbreviation keeps only the first character, and an empty
                // abbreviation gives the default char '\0'.
                return GetPalletLevelByProductID(General.ProductID).AsEnumerable()
                    .Select(dr => new PaletLevelRow
                    {
                        PaletLevelID = dr["PaletLevelID"].ToInt32(),
                        Name = dr["Name"].ToString(),
                        NameEng = dr.Table.Columns.Contains("NameEng") ? dr["NameEng"].ToString() : "",
                        Abbreviation = dr["Abbreviation"].ToString().FirstOrDefault(),
                        IsFixed = dr.Table.Columns.Contains("IsFixed") && dr["IsFixed"].ToBoolean()
                    })
                    .OrderBy(o => o.PaletLevelID).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// IDs of every pallet under the pallet of this serial, comma separated; "" when none.
        /// </summary>
        public string GetAllPaletChildIDsByParentPaletSerial(string PaletSerial)
        {
            try
            {
                // The serial is posted as the raw body. A null Data or a null PaletIDs both become
                // "", so callers can test for an empty string instead of null.
                var res = Api.POST<GetAllPaletChildIDsByParentPaletSerialViewModel>("Palet/GetAllPaletChildIDsByParentPaletSerial", PaletSerial);
                return res.Data?.PaletIDs ?? "";
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public DataTable GetPaletPropertiesItems(int PropID, int ProductID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("PropID", PropID.ToString());
                parameters.Add("ProductID", ProductID.ToString());
                return Api.POST("Palet/GetPaletPropertiesItems", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<PalletStableRemovalConfigViewModel> GetPalletStableRemovalConfig()
        {
            try
            {
                // GET carries no parameters. A null Data is replaced by an empty list so callers
                // can always iterate the result.
                return Api.GET<List<PalletStableRemovalConfigViewModel>>("Palet/GetPalletStableRemovalConfig").Data
                    ?? new List<PalletStableRemovalConfigViewModel>();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void UpsertPalletStableRemovalConfig(PalletStableRemovalConfigSaveModel SaveModel)
        {
            try
            {
                // One save model carries the whole setting, and a single endpoint both inserts and
                // updates it.
                Api.POST<string>("Palet/UpsertPalletStableRemovalConfig", SaveModel);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The removal setting of a document type; both options off when it has none.
        /// </summary>
        public PalletStableRemovalConfigModel GetPalletStableRemovalConfigByDocTypeID(int DocTypeID)
        {
            try
            {
                var res = Api.POST<PalletStableRemovalConfigModel>("Palet/GetPalletStableRemovalConfigByDocTypeID", DocTypeID);
                // The fallback model carries the requested DocTypeID, and its other members keep
                // their default values.
                return res.Data ?? new PalletStableRemovalConfigModel { DocTypeID = DocTypeID };
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public bool DocumentHasFixedPallet(int WarehouseInOutID)
        {
            try
            {
                // The warehouse in/out ID is posted as the body, and the server's boolean answer
                // is returned from Data.
                return Api.POST<bool>("Palet/DocumentHasFixedPallet", WarehouseInOutID).Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void ClearGoodFixedPalletIdByGoodIds(int[] GoodIDs)
        {
            try
            {
                // Each good ID is wrapped in its own save model, in the same order as the array,
                // and all of them are sent as one list in a single request. Duplicate IDs are sent
                // as repeated items. A null array makes Select throw before any request is made,
                // and that exception is rethrown like the others.
                Api.POST<string>("Palet/ClearGoodFixedPalletIdByGoodIds",
                    GoodIDs.Select(s => new ClearGoodFixedPalletIdByGoodSaveModel { GoodID = s }).ToList());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}

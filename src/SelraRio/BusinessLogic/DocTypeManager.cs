/*
 * Wraps document-type operations for the rest of the program. Most methods fill the shared
 * parameters field with string values and send them to a "DocType/..." endpoint through Api.POST
 * or Api.GET, then reshape the returned DataTable or read a single value from its first row. A few
 * methods instead build SQL text by concatenation and run it directly through TransactionManager.
 * SaveDocTypeXStore is the one composite operation: it deletes a type's store links and then
 * inserts the new list. Every catch block rethrows, so any API, parsing or query failure reaches
 * the caller.
 */
using API;
using Common;
using SharedLibrary;
using SharedLibrary.Common;
using SharedLibrary.DocType;
using SharedLibrary.DocTypeXStore;
using SharedLibrary.Enum;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Utility;

namespace SelraRio.BusinessLogic
{
    public class DocTypeManager
    {
        /// <summary>
        /// Request payload that each API-calling method replaces with a new dictionary before
        /// posting, so after a call it holds only that call's keys.
        /// </summary>
        private Dictionary<string, object> parameters;

        public DataTable GetDocType(string ProductID, string DocGroup)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ProductID", ProductID);
                parameters.Add("DocGroup", DocGroup);
                DataTable dt = Api.POST("DocType/GetDocType", parameters);

                // Asks for the ID column to come back typed as int, so callers can use it as a
                // number rather than as the API's raw value.
                return dt.ToFormatedDataTable(new Dictionary<string, Type> { { "ID", typeof(int) } });
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public DataTable GetMovDocType(string ProductID, string DocGroup)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ProductID", ProductID);
                parameters.Add("DocGroup", DocGroup);
                DataTable dt = Api.POST("DocType/GetMovDocType", parameters);

                return dt.ToFormatedDataTable(new Dictionary<string, Type> { { "ID", typeof(int) } });
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public DataTable GetDocTypeByDocAction(string ProductID, int DocAction, string DocGroup, string DocTypePricingType = "")
        {
            try
            {

                parameters = new Dictionary<string, object>();
                parameters.Add("ProductID", ProductID);
                parameters.Add("DocAction", DocAction.ToString());
                parameters.Add("DocGroup", DocGroup);
                // The argument is sent under the key "DocTypePricing"; when the caller omits it,
                // the empty default string is still sent.
                parameters.Add("DocTypePricing", DocTypePricingType);
                DataTable dt = Api.POST("DocType/GetDocTypeByDocAction", parameters);
                return dt.ToFormatedDataTable(new Dictionary<string, Type> { { "ID", typeof(int) } });
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public DataTable GetDocTypeNonFinisher_BiginerByDocAction(string ProductID, int DocAction, string DocGroup)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ProductID", ProductID);
                parameters.Add("DocAction", DocAction.ToString());
                parameters.Add("DocGroup", DocGroup);
                // Unlike the neighbouring lookups, this returns the API table as it is, without
                // retyping the ID column.
                return Api.POST("DocType/GetDocTypeNonFinisherBiginerByDocAction", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }



        /// <summary>
        /// Overload that takes the fields one by one. The bool flags are sent as bool.ToString()
        /// ("True"/"False"), while IsCheckRefDoc and IsReplaceStoreWithFromTo are passed on exactly
        /// as the caller gave them.
        /// </summary>
        public int SaveDocType(
            string ID,
            string Code,
            string Name,
            string NameEng,
            string DocAction,
            string ProductID,
            bool IsBeginer,
            bool IsFinisher,
            string DocGroup,
            bool IsReturn,
            string IsCheckRefDoc,
            string IsReplaceStoreWithFromTo,
            bool IsAdditionalDoc,
            bool IsDeficitDoc,
            bool IsDrafted,
            bool WithPermissionOnly)
        {
            try
            {
                parameters = new Dictionary<string, object>
                {
                    { "ID", ID },
                    { "Code", Code },
                    { "Name", Name },
                    { "NameEng", NameEng },
                    { "DocAction", DocAction },
                    { "ProductID", ProductID },
                    { "IsBeginer", IsBeginer.ToString() },
                    { "IsFinisher", IsFinisher.ToString() },
                    { "DocGroup", DocGroup },
                    { "IsReturn", IsReturn.ToString() },
                    { "IsCheckRefDoc", IsCheckRefDoc },
                    { "IsReplaceStoreWithFromTo", IsReplaceStoreWithFromTo },
                    { "IsAdditionalDoc", IsAdditionalDoc.ToString() },
                    { "IsDeficitDoc", IsDeficitDoc.ToString() },
                    { "IsDrafted", IsDrafted.ToString() },
                    { "WithPermissionOnly", WithPermissionOnly.ToString() }
                };

                DataTable dt = Api.POST("DocType/SaveDocType", parameters);

                // Reads the first cell of the first row as the result; for example, a returned
                // "17" gives 17. An empty table throws here, and a non-numeric cell makes
                // int.Parse throw.
                return int.Parse(dt.Rows[0][0].ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int SaveDocType(DocTypeSaveModel SaveModel)
        {
            try
            {
                RdApiResultModel<RdApiResultData<DocTypeBaseModel>> result = Api.POST<RdApiResultData<DocTypeBaseModel>>("DocType/SaveDocTypeFull", SaveModel);
                // Returns the DocTypeID of the first item in Root, or 0 when Root has no items.
                return result.Data.Root.FirstOrDefault()?.DocTypeID ?? 0;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void DeleteDocType(string ID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID);

                Api.POST("DocType/DeleteDocType", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int FindDocAction(int DocTypeID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("DocTypeID", DocTypeID.ToString());
                DataTable dtDocType = Api.POST("DocType/FindDocAction", parameters);

                // Takes ActionCode from the first returned row, so an empty result or a
                // non-numeric code throws.
                return int.Parse(dtDocType.Rows[0]["ActionCode"].ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public DataTable GetDocTypeByID(int DocTypeID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("DocTypeID", DocTypeID.ToString());
                return Api.POST("DocType/GetDocTypeByID", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public DataTable GetDocTypeByNameEng(string NameEng)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("NameEng", NameEng);

                return Api.POST("DocType/GetDocTypeByNameEng", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public DataTable GetDocTypeXStore()
        {
            try
            {
                return Api.GET("DocType/GetDocTypeXStore");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public void DeleteDocTypeXStoreByDocTypeId(int doctypeid)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("DocTypeID", doctypeid.ToString());
                Api.POST("DocType/DeleteDocTypeXStoreByDocTypeId", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void InsertDocTypeXStoreID(List<DocTypeXStoreRow> lstDocTypeXStore)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("DocTypeXStoreRow", lstDocTypeXStore);
                Api.POST("DocType/InsertDocTypeXStoreID", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Replaces a type's store links as a whole: the delete runs first, so the inserted list
        /// becomes the complete set. An empty list leaves the type with no links. The two steps are
        /// separate requests, so a failed insert comes after the delete has already happened.
        /// </summary>
        public void SaveDocTypeXStore(int doctypeid, List<DocTypeXStoreRow> lstDocTypeXStore)
        {
            try
            {
                DeleteDocTypeXStoreByDocTypeId(doctypeid);
                if (lstDocTypeXStore.Count > 0)
                {
                    InsertDocTypeXStoreID(lstDocTypeXStore);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public DataTable GetDocTypeXStoreByFilter(string str)
        {
            try
            {
                RdApiResultModel<List<DocTypeXStoreByFilterViewModel>> results =
                    Api.POST<List<DocTypeXStoreByFilterViewModel>>("DocType/GetDocTypeXStoreByFilter", str);

                // On an unsuccessful result this returns an empty DataTable with no columns rather
                // than throwing.
                if (results.IsSuccess)
                {
                    return results.Data.ToDataTable();
                }
                else
                {
                    return new DataTable();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public DataTable GetDocTypeByStoreIDAndFromToID(string StoreID, string FromToID, string DocAction)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("StoreID", StoreID);
                parameters.Add("FromToID", FromToID);
                parameters.Add("DocAction", DocAction);
                DataTable Dt = Api.POST("DocType/GetDocTypeByStoreIDAndFromToID", parameters);

                DataTable dtResult;
                dtResult = Dt.ToFormatedDataTable(new Dictionary<string, Type> { { "ID", typeof(int) }, { "RoleID", typeof(int) } });

                return dtResult;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public DataTable GetFixWarehouseDocType(FixWarehouseDocType[] docTypes)
        {
            try
            {
                // Converts each enum value to its int; an empty array throws with a message before
                // any query is built.
                var checkConfigInput = docTypes.Select(s => s.ToInt32()).ToArray();

                if (checkConfigInput.Length == 0)
                {
                    throw new Exception("نوع (ها) سند ارسال نشده است");
                }


                // Joins the ids into the IN list; for example, {3, 5} gives "IN(3,5)". Only ids
                // that exist in DocType come back as rows.
                string strSql = @"SELECT DocType.ID from DocType  Where ID IN(" + string.Join(",", checkConfigInput) + ")";
                return TransactionManager.ExecuteQuery(strSql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Looks up the opening (IsBeginer) and closing (IsFinisher) document types linked to a
        /// store. IsStuff selects DocGroup 2, otherwise DocGroup 1. The query excludes rows with
        /// DocAction 0 and rows that have neither flag. The returned tuple puts the finisher id
        /// first and the beginer id second.
        /// </summary>
        public (int finisherDocID, int beginerDocD) GetBeginerAndFinisherDocTypeForWarehouse(bool IsStuff, int StoreID)
        {
            try
            {
                string strSql = @"SELECT DocType.ID,DocType.IsBeginer,DocType.IsFinisher FROM DocType " +
                                "  inner join DocTypeXStore ON DocType.ID = DocTypeXStore.DocTypeID  " +
                                string.Format("WHERE  DocTypeXStore.StoreID = {0} AND " +
                                " DocAction <> 0 AND DocGroup = {1} AND (DocType.IsBeginer=1 OR DocType.IsFinisher=1)"
                                , StoreID, IsStuff ? "2" : "1");

                DataTable dt = TransactionManager.ExecuteQuery(strSql);

                // No linked row with either flag means neither type is defined, so this throws.
                if (dt.Rows.Count == 0)
                {
                    throw new Exception("نوع سند اختتامیه و افتتاحیه برای انبار  تعریف نشده است");
                }

                var FindBeginer = dt.Select("IsBeginer = 1");
                var FindEnder = dt.Select("IsFinisher = 1");

                // Builds a message that names whichever of the two types is missing, or both.
                if (FindBeginer.Length == 0 || FindEnder.Length == 0)
                {
                    throw new Exception("نوع سند " +
                        (FindBeginer.Length == 0 && FindEnder.Length == 0 ? "افتتاحیه و اختتامیه" :
                        FindBeginer.Length == 0 ? "افتتاحیه" : "اختتامیه")
                        + " برای انبار  تعریف نشده است !");
                }

                // When several rows carry the same flag, the first one found is used. A single row
                // flagged both ways can fill both positions.
                return (FindEnder[0]["ID"].ToInt32(), FindBeginer[0]["ID"].ToInt32());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int SaveDocTypeXRefDoc(int ID, int ParentID, int ChildID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID.ToString());
                parameters.Add("ParentID", ParentID.ToString());
                parameters.Add("ChildID", ChildID.ToString());
                DataTable dtDocTypeXRefDoc = Api.POST("DocType/SaveDocTypeXRefDoc", parameters);

                return int.Parse(dtDocTypeXRefDoc.Rows[0][0].ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Overload with no arguments: returns the closing types of DocGroup 1 with DocAction 0 for
        /// the current General.ProductID.
        /// </summary>
        public DataTable GetFixWarehouseDocType()
        {
            try
            {
                string Query =
                    $@"Select ID ,Name From dbo.DocType Where ProductID = {General.ProductID} AND DocGroup = 1 And IsFinisher = 1 And DocAction = 0";

                return TransactionManager.ExecuteQuery(Query);
            }
            catch (Exception)
            {
                throw;
            }
        }


        public DataTable GetDocPricingType()
        {
            try
            {
                // Prefixes each name according to PricingType: value 2 gets one label, and every
                // other value gets the second label.
                const string strQuery = @"SELECT ID,CASE WHEN PricingType = 2 THEN N'شناسایی ویژه - ' + NAME ELSE N' میانگین موزون - '  + NAME END AS Name FROM DocPricingType";

                return TransactionManager.ExecuteQuery(strQuery);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public void UpdateDocTypePricingType(int DocTypeID, int? PricingTypeID)
        {
            try
            {
                // A null PricingTypeID writes SQL NULL. For example, (12, null) gives "... Set
                // PricingTypeID = NULL where ID = 12", and (12, 4) gives "... = 4 where ID = 12".
                string strQuery = @"Update dbo.DocType Set PricingTypeID = " + (PricingTypeID.IsNull() ? (object)"NULL" : PricingTypeID) + " where ID = " + DocTypeID;

                TransactionManager.ExecuteQueryVoid(strQuery);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public DataTable GetSerialRecDocTypeByStoreID(int StoreID)
        {
            try
            {
                // Returns the DocGroup 1 types with DocAction 1 that are linked to the given
                // store.
                string strSql = @"SELECT        DocType.ID, DocType.Code, DocType.Name, DocTypeXStore.StoreID 
FROM            DocTypeXStore INNER JOIN 
                         DocType ON DocTypeXStore.DocTypeID = DocType.ID 
WHERE        (DocType.DocGroup = 1) AND (DocType.DocAction = 1) AND (DocTypeXStore.StoreID = " + StoreID + ")";
                return TransactionManager.ExecuteQuery(strSql);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public List<RefDocTypeConfigViewModel> GetRefDocTypeConfig()
        {
            try
            {
                RdApiResultModel<List<RefDocTypeConfigViewModel>> result = Api.GET<List<RefDocTypeConfigViewModel>>("DocType/GetRefDocTypeConfig");
                // Copies the API's data into a new list for the caller.
                return result.Data.ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}

/*
 * Sends stuff permission requests to the service: recording and removing scanned quantities on
 * permission lines, importing permissions, checking barcodes and paging stock lists. Most methods
 * fill the shared parameters dictionary with string values under fixed key names and post it to a
 * StuffPermission endpoint through Api.POST, then return the reply DataTable or discard it. The
 * paging method instead reads raw JSON through Api.GET_JSON and splits it into rows and a total.
 * One lookup runs its own SQL through TransactionManager, and one method only builds SQL text for
 * callers to run. Each method that uses parameters replaces it before adding keys, so none relies
 * on an earlier call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows;
using SharedLibrary;
using SharedLibrary.GridOption;
using SharedLibrary.Prop;
using API;
using System.Linq;
using Utility;
using SharedLibrary.Enum;

namespace SelraRio.BusinessLogic
{
    /// <summary>
    /// Its only state is the parameters field, and no method here calls another, so each public
    /// method stands alone and can be called in any order.
    /// </summary>
    public class StuffPermissionManager
    {
        /// <summary>
        /// Holds the arguments of the request being built. Each service method assigns a fresh
        /// dictionary here before adding keys, so Add never meets a key left from an earlier call
        /// and never throws for a duplicate.
        /// </summary>
        Dictionary<string, object> parameters;
        /// <summary>
        /// All values go to the service as strings with no checks here. ReadedQty and ReadedQty2
        /// hold the scanned amount in the first and second unit.
        /// </summary>
        public void InsertUpdateStuffPermissionReaded(string StuffPermissionReadedID, string PermissionLineID, string UserID, string ReadedQty,  string ReadedQty2, string StuffBatchID, string HasStuffWarehouseDoc)
        {
            try
            {
                // The shared parameters field is replaced on every call, so each request starts
                // from an empty set.
                parameters = new Dictionary<string, object>();
                // Key names must match what the endpoint reads, so renaming a key here breaks the
                // request even though the code still compiles.
                parameters.Add("StuffPermissionReadedID", StuffPermissionReadedID);
                parameters.Add("PermissionLineID", PermissionLineID);
                parameters.Add("UserID", UserID);
                parameters.Add("ReadedQty", ReadedQty);
                
                parameters.Add("ReadedQty2", ReadedQty2);
                parameters.Add("StuffBatchID", StuffBatchID);
                // In the SQL built by MakeGoodInfoForStuffSQLQueryByPermissionLineID, scans with
                // HasStuffWarehouseDoc = 1 count as already on a warehouse document and those with
                // 0 count as ready to load, so this flag decides which figure a scan feeds.
                parameters.Add("HasStuffWarehouseDoc", HasStuffWarehouseDoc);

                // The service reply is ignored, so the only sign of failure is an exception from
                // Api.POST.
                Api.POST("StuffPermission/InsertUpdateStuffPermissionReaded", parameters);
            }
            catch (Exception ex)
            {
                // Failures are passed on to the caller unchanged. Nothing is logged, retried or
                // turned into a return value here, so callers must catch.
                throw ex;
            }
        }
        /// <summary>
        /// Sends only PermissionID and returns the service's table as it comes, with whatever
        /// columns the endpoint chooses.
        /// </summary>
        public DataTable GetStuffPermissionByPermissionID(string PermissionID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("PermissionID", PermissionID);
                // Nothing is checked on the reply, so an unknown PermissionID gives whatever table
                // the service sends back for it.
                return Api.POST("StuffPermission/GetStuffPermissionByPermissionID", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Same request shape as the PermissionID lookup above, but keyed by a single
        /// PermissionLineID.
        /// </summary>
        public DataTable GetStuffPermissionByPermissionLineID(string PermissionLineID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("PermissionLineID", PermissionLineID);
                return Api.POST("StuffPermission/GetStuffPermissionByPermissionLineID", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// PageNumber, RowsInPage and the flags go out as strings. RowsInPage defaults to 12 rows
        /// per page.
        /// </summary>
        public (DataTable, int) GetVisibleStuffListWithStoreWithPaging(string Filter, int PageNumber, bool WithTotalRows, bool HasBatchCol, int RowsInPage = 12)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("Filter", Filter);
                // Example: page 3 with the default page size sends "3" and "12", and a true flag
                // is sent as "True", the text bool.ToString gives.
                parameters.Add("PageNumber", PageNumber.ToString());
                parameters.Add("RowsInPage", RowsInPage.ToString());
                parameters.Add("WithTotalRows", WithTotalRows.ToString());
                parameters.Add("HasBatchCol", HasBatchCol.ToString());

                // The reply is read as raw JSON text rather than a table, because one reply
                // carries both the row list and the TotalRows value.
                string Result = Api.GET_JSON("StuffPermission/GetVisibleStuffListWithStoreWithPaging", parameters);
                // An empty service reply is turned into an empty table with total 0, so callers
                // never have to handle null.
                if (Result.IsNullOrEmpty())
                {
                    return (new DataTable(), 0);
                }
                else
                {
                    // The rows are read from the "root" property of the JSON, so a reply without
                    // that property cannot become this table.
                    DataTable dt = CommonManager.ConvertJsonTo<DataTable>(Result, "root");
                    // TotalRows is read only when asked for. Otherwise it is -1, which tells it
                    // apart from a real total of 0.
                    int TotalRows = WithTotalRows ? CommonManager.ConvertJsonTo<int>(Result, "TotalRows") : -1;
                    // Example: with WithTotalRows false the caller gets (rows, -1), and with it
                    // true and 57 matches it gets (rows, 57).
                    return (dt, TotalRows);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Every argument is a string, so PeriodID is compared as text. Only the exact text "-1"
        /// triggers the check below.
        /// </summary>
        public void ImportStuffPermission(string UserID, string PeriodID, string ProductID, string StoreID, string PermissionTypeID)
        {
            try
            {
                // PeriodID "-1" means no active period. Only return permissions may still be
                // imported without one; every other type stops here before any service call.
                if (PeriodID == "-1")
                {
                    // The permission type arrives as a string, so the enum is cast to short and
                    // turned into a string to compare like with like.
                    if (PermissionTypeID != ((short)PermissionFormType.StuffReturnPermissionForm).ToString())
                    {
                        // The catch below rethrows this same exception, so the caller gets this
                        // message and no import request is sent.
                        throw new Exception("دوره فعالی برای این انبار و کاربر جاری،وجود ندارد");
                    }
                }
                // The dictionary is built only after the period check passes. A refused import
                // therefore leaves the field as the previous call set it.
                parameters = new Dictionary<string, object>();
                parameters.Add("UserID", UserID);
                parameters.Add("PeriodID", PeriodID);
                parameters.Add("ProductID", ProductID);
                parameters.Add("StoreID", StoreID);
                parameters.Add("PermissionTypeID", PermissionTypeID);
                // The service reply is dropped. A successful return only means Api.POST did not
                // throw.
                Api.POST("StuffPermission/ImportStuffPermission", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public void DeleteStuffPermissionReadedByID(string ID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID);
                // Removes one scan row by its own ID. DeleteAllStuffPermissionReadedByPermissionID
                // below uses the same key name for a permission ID.
                Api.POST("StuffPermission/DeleteStuffPermissionReadedByID", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// ForDelete and Qty are passed to the service as they are. The reply decides which scan
        /// rows come back.
        /// </summary>
        public DataTable GetStuffPermissionReadedByPermissionLineIDAndBatchID(string PermissionLineID, string Qty, string BatchID, string ForDelete)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("PermissionLineID", PermissionLineID);
                parameters.Add("Qty", Qty);
                parameters.Add("BatchID", BatchID);
                parameters.Add("ForDelete", ForDelete);
                // The four values go out untouched, so Qty and ForDelete keep whatever format the
                // caller gave them.
                return Api.POST("StuffPermission/GetStuffPermissionReadedByPermissionLineIDAndBatchID", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public DataTable GetPermissionLineForStuffPermissoinByPermissionID(string PermissionID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("PermissionID", PermissionID);
                // The endpoint path keeps the method's own spelling, "Permissoin". It has to match
                // the service route, so it must not be corrected on only one side.
                return Api.POST("StuffPermission/GetPermissionLineForStuffPermissoinByPermissionID", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public int GetPermissionLineIDByPermissionIDAndGoodCodeID(int PermissionID, int GoodCodeID)
        {
            // Example: PermissionID 15 and GoodCodeID 42 give the text "... Where PermissionID =
            // 15 AND GoodCodeID = 42", with no quotes because both are ints.
            try
            {
                // The IDs are ints, so only numbers can reach the query text. If several lines
                // carry the same good, the first row returned is used.
                string qry = "SELECT PermissionLineID from dbo.PermissionLine Where PermissionID = "+PermissionID+ " AND GoodCodeID = "+GoodCodeID;
                // Unlike the other lookups here, this one sends SQL text through
                // TransactionManager.ExecuteQuery instead of an Api endpoint, so it does not use
                // the parameters field.
                var result =  TransactionManager.ExecuteQuery(qry, true);

                // 0 means no line of that permission carries the good. Callers must treat 0 as
                // "not found", not as an ID.
                return result.Rows.Count > 0 ? result.Rows[0][0].ToInt32() : 0;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public string GetCountOfAllStuffPermissionReadedInPermissionByPermissionID(string PermissionID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("PermissionID", PermissionID);
                // The count is read from the first cell of the first row of the reply. Any other
                // rows or columns are ignored.
                DataRowCollection rows = Api.POST("StuffPermission/GetCountOfAllStuffPermissionReadedInPermissionByPermissionID", parameters).Rows;
                // With no rows the count is the string "0", so callers can always parse the
                // result.
                if (rows.Count < 1)
                {
                    return "0";
                }
                // The count stays text. A DBNull cell becomes an empty string, which a caller's
                // number parse would reject even though the empty-reply case returns "0".
                return rows[0][0].ToString();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int GetCountOfStuffPermissionByPermissionLineID(string PermissionLineID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("PermissionLineID", PermissionLineID);
                // The count comes back as a table. Only its first cell is used, and it is
                // converted to int below.
                DataRowCollection rows = Api.POST("StuffPermission/GetCountOfStuffPermissionByPermissionLineID", parameters).Rows;
                if (rows.Count < 1)
                {
                    // With no rows the count is 0 rather than an exception.
                    return 0;
                }
                // Convert.ToInt32 throws if the first cell is DBNull or not numeric.
                return System.Convert.ToInt32(rows[0][0]);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Builds SQL text only and runs nothing. PermissionID and PermissionTypeID are put into
        /// the text as integers, so the generated SQL depends only on these values, the store ID
        /// and the product setting.
        /// </summary>
        public string MakeGoodInfoForStuffSQLQueryByPermissionLineID(List<GridOptionModel> lstOption, int PermissionID, int PermissionTypeID, bool? Drafted, int? storeID)
        {
            // Both branches below produce one T-SQL batch with the same per-line columns, so
            // callers read the result the same way in either mode; only the batch branch adds
            // StuffBatchName. Each batch first drops and refills the session temp table
            // #tmp_StuffBatch from this permission's lines, but only when the permission has
            // DraftedPermission = 0. For a drafted permission every CTE is empty, so the lines are
            // still listed but their stock figures come back null. Lines whose good has no
            // GoodCodeUnit row are dropped by the inner join, and Count is Qty, or Qty2 when Qty
            // is null.
            try
            {
                // Takes ColIsActive from the first option whose GroupIndex is 1. It falls back to
                // true when no such option exists or its ColIsActive is null, and a null lstOption
                // makes FirstOrDefault throw.
                bool HaseBatch = lstOption.FirstOrDefault(f => f.GroupIndex == 1)?.ColIsActive ?? true;
                // Loads the properties chosen at good-code level and keeps only those whose
                // IsTracking is null or false.
                List<GoodPropertyModel> lstGoodProperties = GoodPropertyManager.GetPropertiesBySelectionMode((int)GoodPropertyManager.PropertySelectionMode.GoodCode).Where(w => w.IsTracking == null || w.IsTracking == false).ToList();
                // For each line the SQL reports TotalQty: stock moves in periods with status 2 or
                // 3, each multiplied by DocType.DocAction. Havale is this permission's scans
                // already on a warehouse document. QtyReadyToLoad is scans without one, across
                // undrafted permissions of PermissionTypeID. QtyReservation is the ordered
                // quantity of those permissions less their scans, and Qty is TotalQty minus
                // reservation and ready-to-load. A permission with IsCheckPermissionsBySecondUnit
                // 0 counts only ReadedQty, and one with 1 counts only ReadedQty2. Example: stock
                // 100, reservation 30, ready-to-load 10 gives Qty 60.
                string qry = string.Empty;

                // Drafted null gives an empty draft check, true gives ".DraftedPermission <> 1 "
                // and false gives ".DraftedPermission <> 0 ". FilterStoreID narrows the periods
                // used for stock: storeID 7 gives the text "WHERE  StoreID = 7 AND (
                // (PeriodStatusID = 3) ...", while null leaves only the status test, so periods of
                // every store count.
                string CheckDraftedPermission = Drafted == null ? string.Empty : (Drafted == true ? ".DraftedPermission <> 1 " : ".DraftedPermission <> 0 "),
                       CheckPermissionType = $".PermissionTypeID={PermissionTypeID}",
                       FilterStoreID = storeID.HasValue ? $" StoreID = {storeID} AND " : "";
                // The branch is chosen by the first character of the product setting. Only '1'
                // selects the batch-level query; any other value uses the good-level query.
                if (ProductManager.Product.ActiveBatchForStuffPermissionLine.ToString()[0] == '1')
                {
                    // Batch mode: everything is keyed by StuffBatchID, so every line of the
                    // permission is matched to stock, reservations and scans of its own batch.
                    qry = @"declare @json nvarchar(max)    
IF OBJECT_ID('tempdb..#tmp_StuffBatch') IS NOT NULL DROP TABLE #tmp_StuffBatch    
SELECT SB.* , PL.PermissionLineID into #tmp_StuffBatch FROM StuffBatch SB    
  	INNER JOIN PermissionLine pl ON pl.StuffBatchID = SB.StuffBatchID    
  	INNER JOIN Permission p ON p.PermissionID = pl.PermissionID AND  p.PermissionID = " + PermissionID + @"   AND P.DraftedPermission = 0  
-----------------------------------------------------------------------------------------    
  ;with  
CTE_Hav(StuffBatchID,cnt1Hav , cnt2Hav)    --فقط حواله های مجوز انتخابی 
                       
  AS     
  (   
  	SELECT     PermissionLine.StuffBatchID,    
	sum(StuffPermissionReaded.ReadedQty) cnt1Hav ,   
	sum(StuffPermissionReaded.ReadedQty2) cnt2Hav    
  	FROM PermissionLine      
			INNER join StuffPermissionReaded on StuffPermissionReaded.PermissionLineID = PermissionLine.PermissionLineID   
	WHERE StuffPermissionReaded.HasStuffWarehouseDoc = 1 and StuffPermissionReaded.PermissionLineID IN (SELECT PermissionLineID FROM #tmp_StuffBatch)	 
  	GROUP BY PermissionLine.StuffBatchID     
   )  
  ,CTE_Load(StuffBatchID, cnt1Load,cnt2Load)     
  AS     
  (   
  	SELECT     PermissionLine.StuffBatchID,      
	sum(case when P.IsCheckPermissionsBySecondUnit = 0 then StuffPermissionReaded.ReadedQty else 0 end) cnt1Load,    
	sum(case when P.IsCheckPermissionsBySecondUnit = 1 then StuffPermissionReaded.ReadedQty2 else 0 end) cnt2Load   
  	FROM PermissionLine     
		    INNER JOIN Permission AS p ON p.PermissionID = PermissionLine.PermissionID  AND P.PermissionTypeID= " + PermissionTypeID + @"   
			INNER join StuffPermissionReaded on StuffPermissionReaded.PermissionLineID = PermissionLine.PermissionLineID   
	WHERE p.DraftedPermission = 0 AND StuffPermissionReaded.HasStuffWarehouseDoc = 0 and PermissionLine.StuffBatchID IN (SELECT StuffBatchID FROM #tmp_StuffBatch)		 
  	GROUP BY PermissionLine.StuffBatchID     
   ) 
 
     ,CTE_Reservation    
  AS    
  (    
  SELECT     PL.StuffBatchID, ISNULL(SUM(PL.Qty) Over (partition By PL.PermissionLineID) /count(PL.PermissionLineID) Over (partition By PL.PermissionLineID),0) as SumQty, 
             ISNULL(sum(case when P.IsCheckPermissionsBySecondUnit = 0 then StuffPermissionReaded.ReadedQty else 0 end) Over (partition By PL.PermissionLineID),0) as SumReadedQty, 
			   ISNULL(SUM(PL.Qty2) Over (partition By PL.PermissionLineID) /count(PL.PermissionLineID) Over (partition By PL.PermissionLineID),0) as SumQty2, 
             ISNULL(sum(case when P.IsCheckPermissionsBySecondUnit = 1 then StuffPermissionReaded.ReadedQty2 else 0 end) Over (partition By PL.PermissionLineID),0) as SumReadedQty2 
 
	FROM         PermissionLine PL     
			    INNER JOIN Permission AS p ON p.PermissionID = PL.PermissionID  AND P.PermissionTypeID= " + PermissionTypeID + @"   
				LEFT join StuffPermissionReaded on StuffPermissionReaded.PermissionLineID = PL.PermissionLineID   
	WHERE p.DraftedPermission = 0 AND PL.StuffBatchID IN (SELECT StuffBatchID FROM #tmp_StuffBatch)					   
  )  
 
  ,CTE_FinalResever(StuffBatchID,QtyReservation1,QtyReservation2) 
  as 
  ( 
		Select StuffBatchID, Sum(SumQty) - sum(SumReadedQty) as r1,Sum(SumQty2) - sum(SumReadedQty2) as r2 
		from CTE_Reservation 
		GROUP BY StuffBatchID  
		 
  ) 
     ,CTE_Stored   
  AS     
  (    
							   SELECT StuffBatch.StuffBatchID,ISNULL(SUM(IsNull(StuffWarehouseInOutLine.Qty,0) * DocType.DocAction),0) AS Qty1 ,ISNULL(SUM(IsNull(StuffWarehouseInOutLine.Qty2,0) * DocType.DocAction),0) AS Qty2 ,  StuffBatch.StuffBatchName     
								FROM   (SELECT DISTINCT StuffBatchID, StuffBatchName FROM #tmp_StuffBatch) as StuffBatch     
                                            INNER JOIN StuffWarehouseInOutLine ON StuffBatch.StuffBatchID = StuffWarehouseInOutLine.StuffBatchID     
                                            INNER JOIN StuffWarehouseInOut ON StuffWarehouseInOutLine.IOHeaderID = StuffWarehouseInOut.ID      
                                            ----------------------------------------     
                                            AND StuffWarehouseInOut.PeriodID IN(SELECT ID FROM Period WHERE " + FilterStoreID + @" ( (PeriodStatusID = 3) OR (PeriodStatusID = 2)))     
                                            ----------------------------------------     
                                            INNER JOIN DocType ON StuffWarehouseInOut.DocTypeID = DocType.ID     
                                            -----------------------------------------------------------------------                                                
                                     GROUP BY StuffBatch.StuffBatchID    , StuffBatch.StuffBatchName                                           
  )   
-------    
select @json=(SELECT  T1.Qty1  AS TotalQty1,    
T1.Qty2  AS TotalQty2, 
ISNULL(R.QtyReservation1, 0) AS QtyReservation1, 
ISNULL(R.QtyReservation2, 0) AS QtyReservation2, 
L.cnt1Load QtyReadyToLoad1, 
L.cnt2Load as QtyReadyToLoad2, H.cnt1Hav AS Havale1, H.cnt2Hav As Havale2, 
T1.Qty1 - (ISNULL(R.QtyReservation1, 0) + ISNULL(L.cnt1Load, 0))   AS Qty1, 
T1.Qty2 - (ISNULL(R.QtyReservation2, 0) + ISNULL(L.cnt2Load, 0))   AS Qty2, 
PermissionLine.Comment, PermissionLine.NotAllowedLoading, PermissionLine.TypesID, ISNULL(PermissionLine.Qty,    
                         PermissionLine.Qty2) AS Count,GoodCodeUnit.UnitName,  PermissionLine.PermissionLineID, PermissionLine.StuffBatchID ,GoodCode.GoodCode, GoodCode.GS1, GoodCode.GoodCodeName, GoodCode.ID AS GoodCodeID , t1.StuffBatchName 
FROM     PermissionLine LEFT JOIN  
						 CTE_Hav as H on H.StuffBatchID = PermissionLine.StuffBatchID  LEFT JOIN  
						 CTE_Load as L on L.StuffBatchID = PermissionLine.StuffBatchID   LEFT JOIN 
						 CTE_Stored AS t1 ON  T1.StuffBatchID = PermissionLine.StuffBatchID LEFT JOIN 
						 CTE_FinalResever as R ON R.StuffBatchID = PermissionLine.StuffBatchID LEFT JOIN   
                         GoodCode ON PermissionLine.GoodCodeID = GoodCode.ID INNER JOIN  
                        GoodCodeUnit  ON GoodCodeUnit.GoodCodeUnitID = GoodCode.GoodCodeUnitID   
WHERE        (PermissionLine.PermissionID = " + PermissionID + @") for json path,INCLUDE_NULL_VALUES,root('root')) select @json 
    ";
                }
                else
                {
                    // Item mode: the same figures are keyed by GoodCodeID instead of batch, so all
                    // batches of a good are added together for every line with that good.
                    qry = @"declare @json nvarchar(max)     
IF OBJECT_ID('tempdb..#tmp_StuffBatch') IS NOT NULL DROP TABLE #tmp_StuffBatch  
 
SELECT        PermissionLine.PermissionLineID, StuffBatch.StuffBatchID,StuffBatch.StuffBatchName,gc.*,GC.ID AS GoodCodeID INTO #tmp_StuffBatch 
FROM            GoodCode AS GC INNER JOIN 
                         PermissionLine ON GC.ID = PermissionLine.GoodCodeID INNER JOIN 
                         Permission AS p ON PermissionLine.PermissionID = p.PermissionID AND p.PermissionID = " + PermissionID + @" AND p.DraftedPermission = 0 LEFT OUTER JOIN 
                         StuffBatch ON GC.ID = StuffBatch.GoodCodeID                             
 
-----------------------------------------------------------------------------------------     
  ;with   
CTE_Hav(GoodCodeID,cnt1Hav , cnt2Hav)    --فقط حواله های مجوز انتخابی  
                        
  AS      
  (    
  	  	SELECT     PermissionLine.GoodCodeID,     
	sum(StuffPermissionReaded.ReadedQty) cnt1Hav ,    
	sum(StuffPermissionReaded.ReadedQty2) cnt2Hav     
  	FROM PermissionLine       
			INNER join StuffPermissionReaded on StuffPermissionReaded.PermissionLineID = PermissionLine.PermissionLineID    
	WHERE StuffPermissionReaded.HasStuffWarehouseDoc = 1 and StuffPermissionReaded.PermissionLineID IN (SELECT PermissionLineID FROM #tmp_StuffBatch)	  
  	GROUP BY PermissionLine.GoodCodeID      
   )   
  ,CTE_Load(GoodCodeID, cnt1Load,cnt2Load)      
  AS      
  (    
  	SELECT     PermissionLine.GoodCodeID,       
	sum(case when P.IsCheckPermissionsBySecondUnit = 0 then StuffPermissionReaded.ReadedQty else 0 end) cnt1Load,     
	sum(case when P.IsCheckPermissionsBySecondUnit = 1 then StuffPermissionReaded.ReadedQty2 else 0 end) cnt2Load    
  	FROM PermissionLine      
		    INNER JOIN Permission AS p ON p.PermissionID = PermissionLine.PermissionID  AND P.PermissionTypeID= " + PermissionTypeID + @"    
			INNER join StuffPermissionReaded on StuffPermissionReaded.PermissionLineID = PermissionLine.PermissionLineID    
	WHERE p.DraftedPermission = 0 AND StuffPermissionReaded.HasStuffWarehouseDoc = 0 and PermissionLine.GoodCodeID IN (SELECT GoodCodeID 
	                                                                                                                     FROM #tmp_StuffBatch)		  
  	GROUP BY PermissionLine.GoodCodeID      
   )  
  
     ,CTE_Reservation     
  AS     
  (     
  SELECT     PL.GoodCodeID, ISNULL(SUM(PL.Qty) Over (partition By PL.PermissionLineID) /count(PL.PermissionLineID) Over (partition By PL.PermissionLineID),0) as SumQty,  
             ISNULL(sum(case when P.IsCheckPermissionsBySecondUnit = 0 then StuffPermissionReaded.ReadedQty else 0 end) Over (partition By PL.PermissionLineID),0) as SumReadedQty,  
			   ISNULL(SUM(PL.Qty2) Over (partition By PL.PermissionLineID) /count(PL.PermissionLineID) Over (partition By PL.PermissionLineID),0) as SumQty2,  
             ISNULL(sum(case when P.IsCheckPermissionsBySecondUnit = 1 then StuffPermissionReaded.ReadedQty2 else 0 end) Over (partition By PL.PermissionLineID),0) as SumReadedQty2  
  
	FROM         PermissionLine PL      
			    INNER JOIN Permission AS p ON p.PermissionID = PL.PermissionID  AND P.PermissionTypeID= " + PermissionTypeID + @"    
				LEFT join StuffPermissionReaded on StuffPermissionReaded.PermissionLineID = PL.PermissionLineID    
	WHERE p.DraftedPermission = 0 AND PL.GoodCodeID IN (SELECT GoodCodeID FROM #tmp_StuffBatch)					    
  )   
  
  ,CTE_FinalResever(GoodCodeID,QtyReservation1,QtyReservation2)  
  as  
  (  
		Select GoodCodeID, Sum(SumQty) - sum(SumReadedQty) as r1,Sum(SumQty2) - sum(SumReadedQty2) as r2  
		from CTE_Reservation  
		GROUP BY GoodCodeID   
		  
  )  
     ,CTE_Stored    
  AS      
  (     
	SELECT tmpBatch.GoodCodeID,ISNULL(SUM(IsNull(StuffWarehouseInOutLine.Qty,0) * DocType.DocAction),0) AS Qty1 ,ISNULL(SUM(IsNull(StuffWarehouseInOutLine.Qty2,0) * DocType.DocAction),0) AS Qty2       
	FROM   (SELECT DISTINCT GoodCodeID, StuffBatchID FROM #tmp_StuffBatch) as tmpBatch      
                INNER JOIN StuffWarehouseInOutLine ON tmpBatch.StuffBatchID = StuffWarehouseInOutLine.StuffBatchID      
                INNER JOIN StuffWarehouseInOut ON StuffWarehouseInOutLine.IOHeaderID = StuffWarehouseInOut.ID       
                ----------------------------------------      
                AND StuffWarehouseInOut.PeriodID IN(SELECT ID FROM Period WHERE " + FilterStoreID + @" ( (PeriodStatusID = 3) OR (PeriodStatusID = 2)))      
                ----------------------------------------      
                INNER JOIN DocType ON StuffWarehouseInOut.DocTypeID = DocType.ID      
                -----------------------------------------------------------------------                                                 
            GROUP BY tmpBatch.GoodCodeID	                                              
  )    
-------     
select @json=( SELECT  T1.Qty1  AS TotalQty1,     
T1.Qty2  AS TotalQty2,  
ISNULL(R.QtyReservation1, 0) AS QtyReservation1,  
ISNULL(R.QtyReservation2, 0) AS QtyReservation2,  
L.cnt1Load QtyReadyToLoad1,  
L.cnt2Load as QtyReadyToLoad2, H.cnt1Hav AS Havale1, H.cnt2Hav As Havale2,  
T1.Qty1 - (ISNULL(R.QtyReservation1, 0) + ISNULL(L.cnt1Load, 0))   AS Qty1,  
T1.Qty2 - (ISNULL(R.QtyReservation2, 0) + ISNULL(L.cnt2Load, 0))   AS Qty2,  
PermissionLine.Comment, PermissionLine.NotAllowedLoading, PermissionLine.TypesID, ISNULL(PermissionLine.Qty,     
                         PermissionLine.Qty2) AS Count,GoodCodeUnit.UnitName,  PermissionLine.PermissionLineID, PermissionLine.StuffBatchID ,GoodCode.GoodCode, GoodCode.GS1, GoodCode.GoodCodeName, GoodCode.ID AS GoodCodeID   
FROM     PermissionLine LEFT JOIN   
						 CTE_Hav as H on H.GoodCodeID = PermissionLine.GoodCodeID  LEFT JOIN   
						 CTE_Load as L on L.GoodCodeID = PermissionLine.GoodCodeID   LEFT JOIN  
						 CTE_Stored AS t1 ON  T1.GoodCodeID = PermissionLine.GoodCodeID LEFT JOIN  
						 CTE_FinalResever as R ON R.GoodCodeID = PermissionLine.GoodCodeID LEFT JOIN    
                         GoodCode ON PermissionLine.GoodCodeID = GoodCode.ID INNER JOIN   
                         GoodCodeUnit  ON GoodCodeUnit.GoodCodeUnitID = GoodCode.GoodCodeUnitID    
WHERE        (PermissionLine.PermissionID = " + PermissionID + @") for json path,INCLUDE_NULL_VALUES,root('root')) select @json 
    ";
                }
                // The returned text is a full batch that selects a single JSON value, so it must
                // be run as one command.
                return qry.ToString();

            }
            catch (Exception ex)
            {
                // Any failure while reading options, properties or the product setting reaches the
                // caller. No partial SQL text is returned.
                throw ex;
            }
        }
        /// <summary>
        /// Removes every scan row of the permission named by ID in a single service call.
        /// </summary>
        public void DeleteAllStuffPermissionReadedByPermissionID(string ID)
        {
            try
            {
                // The key is named ID, as in the single-row delete, but here it carries a
                // permission ID, so every scan row of that permission goes in one call.
                parameters = new Dictionary<string, object>() { {"ID", ID } };
                Api.POST("StuffPermission/DeleteAllStuffPermissionReadedByPermissionID", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public DataTable GetAllStuffPermissionReadedByPermissionID(string PermissionID)
        {
            try
            {
                parameters = new Dictionary<string, object>() { { "PermissionID", PermissionID } };
                // Returns the service's table of every scan row under the permission, unfiltered
                // by line or batch.
                return Api.POST("StuffPermission/GetAllStuffPermissionReadedByPermissionID", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// WhichQty goes through as given, and WithoutStuffBatch is sent as "True" or "False".
        /// InsertStuffPermissionFull sends the same flag as "1" or "0", so the two endpoints expect
        /// different forms.
        /// </summary>
        public DataTable GetStuffPermissionByPermissionIDFull(string PermissionID,string WhichQty,bool WithoutStuffBatch)
        {
            try
            {
                // OnlyShowRemained is always "0" here, so every line is returned and not just
                // those with quantity left.
                parameters = new Dictionary<string, object>() { { "PermissionID", PermissionID }, { "OnlyShowRemained", "0" }, { "WhichQty", WhichQty }, { "WithoutStuffBatch", WithoutStuffBatch.ToString() } };
                return Api.POST("StuffPermission/GetStuffPermissionByPermissionIDFull", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// The reply table is handed back as it is. Callers read it to decide whether the scan may
        /// be deleted.
        /// </summary>
        public DataTable CanDeleteStuffPermissionReadedByCheckWareHouseLines(string PermissionLineID,string GoodCodeID)
        {
            try
            {
                parameters = new Dictionary<string, object>() { { "PermissionLineID", PermissionLineID },{ "GoodCodeID", GoodCodeID } };
                // Both IDs go out as strings, and the method itself reads nothing from the reply.
                return Api.POST("StuffPermission/CanDeleteStuffPermissionReadedByCheckWareHouseLines", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// WithoutStuffBatch arrives as text and is turned into "1" or "0" by
        /// SharedLibrary.Extension.ToBoolean. PermissionID and PeriodID are ints sent as their
        /// decimal text, and GoodCodeID_BatchID goes through as given.
        /// </summary>
        public void InsertStuffPermissionFull(int PermissionID, int PeriodID, string GoodCodeID_BatchID, string WhichQty, string Qty, string Qty2, string PermissionLineID,
                                              string HasStuffWarehouseDoc, string StuffWarehouseInOutID, string StuffBatchID, string GoodCodeID, string WithoutStuffBatch, string PackingNumber)
        {
            try
            {
                // Apart from the arguments, these values are fixed for this call. DocAction is
                // "-1", the stuff exit check, FEFO, tracking, barcode, new batch and location are
                // all off or empty, and the user is always the current user.
                parameters = new Dictionary<string, object>()                      {
                                                                                          { "PermissionID", PermissionID.ToString() } ,
                                                                                          { "PeriodID", PeriodID.ToString() },
                                                                                          { "GoodCodeID_BatchID", GoodCodeID_BatchID },
                                                                                          { "WhichQty",WhichQty},
                                                                                          { "StuffExitPermissionCheckQty","0"},
                                                                                          { "WithoutStuffBatch",SharedLibrary.Extension.ToBoolean(WithoutStuffBatch)?"1":"0"},
                                                                                          { "Qty", Qty },
                                                                                          { "Qty2", Qty2 },
                                                                                          { "PermissionLineID", PermissionLineID },
                                                                                          { "UserID", General.CurrentUserID.ToString() },
                                                                                          { "HasStuffWarehouseDoc", HasStuffWarehouseDoc },
                                                                                          { "StuffWarehouseInOutID", StuffWarehouseInOutID },
                                                                                          { "StuffBatchID", StuffBatchID },
                                                                                          { "lstStuffTracking", "" },
                                                                                          { "DocAction", "-1" },
                                                                                          { "StuffLineBarcode", "" },
                                                                                          { "objNewStuffBatch", "" },
                                                                                          { "IsActiveFEFO", "false" },
                                                                                          { "GoodCodeID",GoodCodeID },
                                                                                          { "StuffWarehouseInOutIDRec", "" },
                                                                                          { "LocationID", "" },
                                                                                          { "PackingNumber",PackingNumber  }
                                                                                        };

                // The reply is dropped, so a caller learns of a failed insert only through an
                // exception from Api.POST.
                Api.POST("StuffPermission/InsertStuffPermissionFull", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// MustFillStuffBatchID and PeriodID are ints sent as their decimal text. ReadedQty and
        /// ReadedQty2 are sent as given and are not compared here with what was scanned.
        /// </summary>
        public void DeleteStuffPermissionReadedFull( string WhichQty, string StuffWarehouseInOutID, string PermissionLineID,
                                                     string ReadedQty, string ReadedQty2, int MustFillStuffBatchID, int PeriodID,string GoodCodeID,string StuffBatchID, string PackingNumber)
        {
            try
            {
                // DocAction "-1" and QtyFromUser "1" are fixed, and Serial and the receiving
                // document ID are sent empty. Only the quantities, line, batch, good, period and
                // packing number change between calls.
                parameters = new Dictionary<string, object>()                      {
                                                                                                { "WhichQty",WhichQty},
                                                                                                { "DocAction", "-1"},
                                                                                                { "QtyFromUser", "1" },
                                                                                                { "StuffWarehouseInOutID", StuffWarehouseInOutID },
                                                                                                { "PermissionLineID", PermissionLineID },
                                                                                                { "MustFillStuffBatchID", MustFillStuffBatchID.ToString() },
                                                                                                { "ReadedQty", ReadedQty },
                                                                                                { "ReadedQty2", ReadedQty2 },
                                                                                                { "Serial", "" },
                                                                                                { "PeriodID", PeriodID.ToString() },
                                                                                                { "GoodCodeID",GoodCodeID },
                                                                                                { "StuffBatchID", StuffBatchID},
                                                                                                { "StuffWarehouseInOutIDRec", "" },
                                                                                                { "PackingNumber", PackingNumber}
                                                                                           };

                // As with the insert, the reply is dropped and only an exception reports failure.
                Api.POST("StuffPermission/DeleteStuffPermissionReadedFull", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public DataTable GetBarcodeDataValidate(string Barcode, bool IsActiveAutoBatch, bool IsActiveMultiGTIN)
        {
            try
            {
                // The auto-batch and multi-GTIN flags go to the service as "True"/"False" strings
                // from bool.ToString.
                parameters = new Dictionary<string, object>()
                                        {
                                            { "Barcode", Barcode },
                                            { "IsActiveAutoBatch", IsActiveAutoBatch.ToString() } ,
                                            { "IsActiveMultiGTIN", IsActiveMultiGTIN.ToString()},
                };

                // The whole barcode text goes out under one key, and no batch or GTIN parts are
                // split out here. The caller reads the returned table to judge the barcode.
                return Api.POST("StuffPermission/GetBarcodeDataValidate", parameters);

            }
            catch (Exception ex)
            {
                // Service failures reach the caller. No empty table is returned in their place.
                throw ex;
            }
        }

    }
}

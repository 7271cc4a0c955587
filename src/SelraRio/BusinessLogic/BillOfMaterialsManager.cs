/*
 * Client-side bill-of-materials (BOM) operations. Most reads and writes go to
 * "BillOfMaterials/..." endpoints through Api.POST or Api.GET. A few queries are built here as
 * T-SQL text and run through TransactionManager: valid good codes, diagram data, child lines and
 * parent-ID updates. Each BOM row keeps its parents in ParentIDs as a JSON array of {"ID":...}
 * objects, which the queries read either with OPENJSON or with a LIKE match. After a revision line
 * is saved or deleted, or a revision is deleted, UpdateParentIDsOfBOM_ByGoodCodeID rebuilds
 * ParentIDs for the affected good codes. Numeric IDs spliced into SQL pass through ToSqlInteger
 * first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using API;
using Common;
using Model.Table.GoodCode;
using SharedLibrary;
using SharedLibrary.BOM;

namespace SelraRio.BusinessLogic
{
    public class BillOfMaterialsManager
    {
        /// <summary>
        /// Arguments for the next API call. Each method that uses it assigns a new dictionary
        /// first, so no keys carry over from an earlier call.
        /// </summary>
        private Dictionary<string, object> parameters;


        /// <summary>
        /// IsStuff is sent in its string form ("True" or "False"), and the table under the "root"
        /// element of the response is returned.
        /// </summary>
        public System.Data.DataTable GetAllBillOfMaterialsByIsStuff(bool IsStuff)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("IsStuff", IsStuff.ToString());
                return Api.POST("BillOfMaterials/GetAllBillOfMaterialsByIsStuff", parameters, "root");
            }
            catch (Exception exc)
            {
                throw exc;
            }

        }

        public System.Data.DataTable GetBillOfMaterialsByGoodCodeID(string GoodCodeID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("GoodCodeID", GoodCodeID);
                return Api.POST("BillOfMaterials/GetBillOfMaterialsByGoodCodeID", parameters, "root");
            }
            catch (Exception exc)
            {
                throw exc;
            }

        }

        /// <summary>
        /// Lists the good codes that may be added as lines to a BOM revision. These are the good
        /// codes with the requested IsStuff flag, minus the BOM's own good code, the good codes
        /// already on the revision, the good codes of every ancestor BOM, and goodCodeID. Leaving
        /// out ancestors keeps a BOM from containing one of its own parents.
        /// </summary>
        public System.Data.DataTable GetValidGoodCodesByIsStuffAndID(bool isStuff, string billOfMaterialID, string goodCodeID, string revisionID)
        {

            try
            {
                // An empty ID becomes -1, so ToSqlInteger emits the literal -1 rather than NULL in
                // the Self branch.
                billOfMaterialID = (billOfMaterialID == "" ? "-1" : billOfMaterialID);
                string tableName = "GoodCode";

                StringBuilder str = new StringBuilder();

                str.Append("declare @json nvarchar(max) \n");
                // BOM flattens each BOM row to one row per parent in ParentIDs; OUTER APPLY keeps
                // BOMs without parents, with ParentID NULL. AllNotValidGC starts from the selected
                // BOM and the lines of the selected revision, then keeps adding BOM rows whose ID
                // equals a ParentID already collected. Example: if BOM 5 has ParentIDs [{"ID":2}]
                // and BOM 2 has [{"ID":1}], selecting 5 collects the good codes of BOMs 5, 2 and
                // 1.
                str.Append(@";WITH BOM 
AS 
( 
	SELECT P.BillOfMaterialID, ParentID, P.BillOfMaterialName, P.GoodCodeID,P.IsActiveAdminMode 
    FROM dbo.BillOfMaterials AS P 
		OUTER APPLY OPENJSON(P.ParentIDs) WITH (ParentID VARCHAR(128) '$.ID') AS parent 
) 
,AllNotValidGC  
AS  
(  
		SELECT P.ParentID, P.GoodCodeID 
		FROM BOM AS P 
		WHERE P.BillOfMaterialID = " + ToSqlInteger(billOfMaterialID) + @"--Self 
    UNION ALL  
		SELECT  NULL AS ParentID, Line.GoodCodeID FROM dbo.BillOfMaterialRevisionLine AS Line  
		WHERE Line.RevisionID = " + ToSqlInteger(revisionID) + @" --child in selected Ver 
    UNION ALL 
		SELECT P.ParentID, P.GoodCodeID 
		FROM BOM AS P 
			INNER JOIN AllNotValidGC AS APOC ON P.BillOfMaterialID = APOC.ParentID--AllParent 
)  
");
                str.Append("SELECT @json= (SELECT " + tableName + ".ID AS GoodCodeID, " + tableName + ".GoodCodeName, " + tableName + ".GoodCode, \n");
                str.Append("StuffGroup.StuffGroupName, StuffGroup.StuffGroupCode \n");
                str.Append(" FROM    " + tableName + " \n");
                str.Append("\tLEFT JOIN dbo.StuffGroup ON " + tableName + ".StuffGroupID = StuffGroup.StuffGroupID \n");
                // isStuff is written as the literal 1 or 0, and every good code gathered by the
                // CTE is excluded.
                str.Append(" Where " + tableName + ".IsStuff = " + (isStuff == true ? "1" : "0") + " AND " + tableName + ".ID NOT IN (SELECT GoodCodeID FROM AllNotValidGC)\n");
                // ToSqlInteger turns a non-numeric goodCodeID into NULL. Under the default
                // ANSI_NULLS setting, "ID <> NULL" is never true, so such input returns no rows.
                str.Append("AND " + tableName + ".ID <> " + ToSqlInteger(goodCodeID) + " \n");
                // FOR JSON packs the whole result into one string under a 'root' element, and that
                // single value is selected from @json.
                str.Append("for json path,INCLUDE_NULL_VALUES,root('root')) \n Select @json ");
                return TransactionManager.ExecuteQuery(str.ToString(), false);
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        private System.Data.DataTable GetRevisionByBillOfMaterialID(string billOfMaterialID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("BillOfMaterialID", billOfMaterialID);
                return Api.POST("BillOfMaterials/GetRevisionByBillOfMaterialID", parameters, "root");
            }
            catch (Exception exc)
            {
                throw exc;
            }

        }



        /// <summary>
        /// Maps each revision row to a BillOfMaterialRevisionRow marked READ. int.Parse and
        /// bool.Parse throw on an empty or badly formed column, so one bad row aborts the whole
        /// list. A BindingList is returned so bound controls get ListChanged notifications.
        /// </summary>
        public IList<BillOfMaterialRevisionRow> FillRevisionOfBOM(string billOfMaterialID)
        {
            try
            {
                System.Data.DataTable dt = GetRevisionByBillOfMaterialID(billOfMaterialID);

                IList<BillOfMaterialRevisionRow> lstBillOfMaterialRevisionRow = new BindingList<BillOfMaterialRevisionRow>();

                foreach (System.Data.DataRow dr in dt.Rows)
                {
                    lstBillOfMaterialRevisionRow.Add(new BillOfMaterialRevisionRow()
                    {
                        RevisionID = int.Parse(dr["RevisionID"].ToString()),
                        RevisionName = dr["RevisionName"].ToString(),
                        CreateDateTime = dr["CreateDateTime"].ToString(),
                        BillOfMaterialID = int.Parse(dr["BillOfMaterialID"].ToString()),
                        IsDefault = bool.Parse(dr["IsDefault"].ToString()),
                        ActionOfItem = SharedLibrary.RowStatus.READ
                    });

                }
                return lstBillOfMaterialRevisionRow;
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        private List<SharedLibrary.BOM.RevisionLineModel> GetRevisionLineByRevisionID(int RevisionID)
        {
            try
            {
                var parameters = new Dictionary<string, object>();
                parameters.Add("RevisionID", RevisionID);
                var result = Api.GET<List<SharedLibrary.BOM.RevisionLineModel>>("BillOfMaterials/GetRevisionLineByRevisionID", parameters);
                // When the call reports failure, an empty list is returned instead of null, so
                // FillGCxBOM simply produces no lines.
                return result.IsSuccess ? result.Data : new List<SharedLibrary.BOM.RevisionLineModel>();
            }
            catch (Exception exc)
            {
                throw exc;

            }

        }


        /// <summary>
        /// Builds editable GoodCodeBOM lines for a revision. With IsDuplicated, the lines are
        /// prepared as copies: LineID is -1 and State is ADD, so they save as new rows. Otherwise
        /// they keep their LineIDs and are marked READ.
        /// </summary>
        public List<GoodCodeBOM> FillGCxBOM(int RevisionID, bool IsDuplicated = false)
        {
            try
            {
                // True only when the product's AutoDocForBOM setting is 0. The value is passed to
                // every GoodCodeBOM constructor.
                bool autoDocForBom = ProductManager.Product.AutoDocForBOM == 0;
                var lstGCBOM = GetRevisionLineByRevisionID(RevisionID);
                List<GoodCodeBOM> lstGoodCodesBOM = new List<GoodCodeBOM>();
                foreach (var dr in lstGCBOM)
                {
                    lstGoodCodesBOM.Add(new GoodCodeBOM(autoDocForBom)
                    {
                        LineID = IsDuplicated ? -1 : dr.LineID,
                        GoodCodeID = dr.GoodCodeID,
                        Qty = dr.Qty,
                        Telorance = dr.Telorance.GetValueOrDefault(),
                        LowTelorance = dr.LowTelorance.GetValueOrDefault(),
                        GoodCode = dr.GoodCode,
                        GoodCodeName = dr.GoodCodeName,
                        IsStuff = dr.IsStuff,
                        CheckQC = dr.CheckQC,
                        IsRequired = dr.IsRequired
                    });
                }

                lstGoodCodesBOM.ForEach(u => u.State = IsDuplicated == true ? RowStatus.ADD : RowStatus.READ);
                return lstGoodCodesBOM;
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }



        /// <summary>
        /// Returns only the JSON array in the response text, from the first '[' through the last
        /// ']'. A response of 9 characters or fewer yields "".
        /// </summary>
        public string GetAllParentOfBOMGoodCodeByGoodCodeID(string GoodCodeID, bool CheckInBOM = false)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("GoodCodeID", GoodCodeID);
                parameters.Add("CheckInBOM", CheckInBOM.ToString());
                string result = Api.GET_JSON("BillOfMaterials/GetAllParentOfBOMGoodCodeByGoodCodeID", parameters);
                // Example: a response of {"root":[{"ID":3}]} is cut down to [{"ID":3}], which is
                // the form stored in ParentIDs.
                result = result.Length > 9 ? result.Remove(result.LastIndexOf(']') + 1).Substring(result.IndexOf('[')) : "";
                return result;
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }



        public System.Data.DataTable GetAllChildOfBOMByParentID(string ParentID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ParentID", ParentID);
                return Api.POST("BillOfMaterials/GetAllChildOfBOMByParentID", parameters, "root");
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }


        /// <summary>
        /// A null, DBNull or empty ID is sent as -1. The integer in the ID column of the first
        /// returned row is the result, so an empty response throws when Rows[0] is read.
        /// </summary>
        public int InsertUpdateBillOfMaterials(string BillOfMaterialID, string BillOfMaterialName, string ParentIDs, string GoodCodeID, bool IsActiveAdminMode)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("BillOfMaterialID", (SharedLibrary.Extension.IsNullOrDBNullOrEmpty(BillOfMaterialID) ? "-1" : BillOfMaterialID));
                parameters.Add("BillOfMaterialName", BillOfMaterialName);
                parameters.Add("ParentIDs", ParentIDs);
                parameters.Add("GoodCodeID", GoodCodeID);
                parameters.Add("IsActiveAdminMode", IsActiveAdminMode.ToString());
                return Api.POST("BillOfMaterials/InsertUpdateBillOfMaterials", parameters, "root").Rows[0]["ID"].ToInt32();
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        /// <summary>
        /// Unlike the BOM insert, RevisionID is passed through as given, with no -1 substitution.
        /// The ID column of the first returned row is the result.
        /// </summary>
        public int InsertUpdateBillOfMaterialRevision(string RevisionID, string RevisionName, string BillOfMaterialID, string IsDefault)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("RevisionID", RevisionID);
                parameters.Add("RevisionName", RevisionName);
                parameters.Add("BillOfMaterialID", BillOfMaterialID);
                parameters.Add("IsDefault", IsDefault);
                return Api.POST("BillOfMaterials/InsertUpdateBillOfMaterialRevision", parameters, "root").Rows[0]["ID"].ToInt32();
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        /// <summary>
        /// The line is saved first, then ParentIDs for its good code is rebuilt so the lookup sees
        /// the new line. CanSetToNull is left false, so an empty parent list keeps the stored
        /// value.
        /// </summary>
        public void InsertUpdateBillOfMaterialRevisionLine(InsertUpdateBillOfMaterialRevisionLineSaveModel saveModel)
        {
            try
            {
                Api.POST<string>("BillOfMaterials/InsertUpdateBillOfMaterialRevisionLine", saveModel);
                UpdateParentIDsOfBOM_ByGoodCodeID(saveModel.GoodCodeID.ToString());
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        /// <summary>
        /// Rebuilds ParentIDs on the BOM rows of one good code from the JSON parent list, fetched
        /// with CheckInBOM true. The JSON is written inside an N'...' literal with single quotes
        /// doubled. An empty list writes NULL only when CanSetToNull is true, which the delete
        /// paths pass because removing lines can leave a good code with no parents.
        /// </summary>
        private void UpdateParentIDsOfBOM_ByGoodCodeID(string GoodCodeID, bool CanSetToNull = false)
        {
            try
            {
                string jsn = GetAllParentOfBOMGoodCodeByGoodCodeID(GoodCodeID, true);
                if (!SharedLibrary.Extension.IsNullOrEmpty(jsn))
                {
                    TransactionManager.ExecuteQuery(@"UPDATE [dbo].[BillOfMaterials] SET [ParentIDs] = N'" + jsn.Replace("'", "''") + "' WHERE GoodCodeID = " + ToSqlInteger(GoodCodeID), false);
                }
                else
                {
                    if (CanSetToNull == true)
                    {
                        TransactionManager.ExecuteQuery(@"UPDATE [dbo].[BillOfMaterials] SET [ParentIDs] = NULL WHERE GoodCodeID = " + ToSqlInteger(GoodCodeID), false);
                    }
                }
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        /// <summary>
        /// Deletes first, then refreshes parents with CanSetToNull true, so a good code that lost
        /// its last parent gets NULL.
        /// </summary>
        public void DeleteBillOfMaterialRevisionLineByID(string LineID, string GoodCodeID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("LineID", LineID);
                Api.POST("BillOfMaterials/DeleteBillOfMaterialRevisionLineByID", parameters, "root");
                UpdateParentIDsOfBOM_ByGoodCodeID(GoodCodeID, true);
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }


        /// <summary>
        /// Each listed good code is refreshed after the revision is deleted, so the parent lookup
        /// no longer sees it. A null array skips the refresh.
        /// </summary>
        public void DeleteBillOfMaterialRevisionByID(string RevisionID, int[] GoodCodeIDs)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("RevisionID", RevisionID);
                Api.POST("BillOfMaterials/DeleteBillOfMaterialRevisionByID", parameters, "root");
                if (GoodCodeIDs != null)
                {
                    foreach (int GoodCodeID in GoodCodeIDs)
                    {
                        UpdateParentIDsOfBOM_ByGoodCodeID(GoodCodeID.ToString(), true);
                    }
                }
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }


        /// <summary>
        /// Unlike the line and revision deletes, this does not refresh ParentIDs.
        /// </summary>
        public void DeleteBillOfMaterialsByID(string BillOfMaterialID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("BillOfMaterialID", BillOfMaterialID);
                Api.POST("BillOfMaterials/DeleteBillOfMaterialsByID", parameters, "root");
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }


        /// <summary>
        /// Builds the BOM tree for a diagram. The anchor is the BOM with revisionID, or its default
        /// revision when revisionID is null. Each recursive step adds BOMs whose ParentIDs contains
        /// the parent's ID and whose good code is a line of the parent's revision, using each
        /// child's default revision. Level counts from 0. The output has every line of every BOM in
        /// the tree, numbered by ROW_NUMBER over the line's good code ID, plus one root row (ID 0,
        /// ParentGoodCodeID -1, Level -1) for parentGoodCodeID.
        /// </summary>
        public System.Data.DataTable GetDiagramData(string billOfMaterialID, string parentGoodCodeID
            , int? revisionID)
        {
            try
            {
                // A null, DBNull or empty ID becomes -1 before it is spliced in.
                billOfMaterialID = billOfMaterialID.IsNullOrDBNullOrEmpty() ? "-1" : billOfMaterialID;
                // The child match is a text search. For parent 7 the pattern is %{"ID":7}%, which
                // matches [{"ID":7}] but not [{"ID":17}], because the colon must come right before
                // the digits.
                string sql = @"declare @json nvarchar(max) 
 ;WITH AllData (BillOfMaterialID,ParentIDs,BillOfMaterialName, GoodCodeID , [Level],RevisionID )   
AS   
(   
    SELECT P.BillOfMaterialID, CAST(NULL AS VARCHAR(4096)) AS ParentIDs, P.BillOfMaterialName, P.GoodCodeID, 0 AS [Level] ,R.RevisionID  
    FROM dbo.BillOfMaterials AS P  
      INNER JOIN dbo.BillOfMaterialRevision AS R ON R.BillOfMaterialID = P.BillOfMaterialID  
    WHERE P.BillOfMaterialID = " + ToSqlInteger(billOfMaterialID) + (revisionID.HasValue ? $" AND R.RevisionID={revisionID.Value}" : $" AND R.IsDefault=1") + @"  
    UNION ALL   
    SELECT P.BillOfMaterialID, P.ParentIDs, P.BillOfMaterialName, P.GoodCodeID, [Level] + 1,R_Child.RevisionID  
    FROM dbo.BillOfMaterials AS P  
      INNER JOIN AllData AS ACOP ON P.ParentIDs LIKE '%{""ID"":' +CAST (ACOP.BillOfMaterialID AS VARCHAR(32))+  '}%' 
      INNER JOIN dbo.BillOfMaterialRevision AS R_Child ON R_Child.BillOfMaterialID = P.BillOfMaterialID AND R_Child.IsDefault=1 
      INNER JOIN dbo.BillOfMaterialRevisionLine AS L ON (L.RevisionID = ACOP.RevisionID AND P.GoodCodeID = L.GoodCodeID) 
)  
SELECT @json= ( 
	SELECT * from( SELECT ROW_NUMBER() OVER (ORDER BY GC_Line.ID) AS ID, B.GoodCodeID AS ParentGoodCodeID, B.BillOfMaterialName, B.[Level],  
		 L.GoodCodeID, GC_Line.GoodCodeName, GC_Line.GoodCode, GC_Line.GoodCodePic, L.Qty  
  FROM AllData B   
	INNER JOIN dbo.BillOfMaterialRevisionLine AS L ON L.RevisionID = B.RevisionID  
	INNER JOIN dbo.GoodCode AS GC_Line ON GC_Line.ID = L.GoodCodeID  
UNION    
SELECT 0 AS ID, -1 AS ParentGoodCodeID, NULL AS BillOfMaterialName, -1 AS [Level],  
		 ID AS GoodCodeID, GoodCodeName, GoodCode, GoodCodePic, 0 AS Qty  
FROM dbo.GoodCode WHERE ID = " + ToSqlInteger(parentGoodCodeID) + @" 
)as tbl   
for json path,INCLUDE_NULL_VALUES,root('root'))  
Select @json";

                return TransactionManager.ExecuteQuery(sql);
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }


        /// <summary>
        /// Walks down from a good code, following default revisions only. TOP(1) takes a single BOM
        /// row for parentGoodCodeID as the anchor. Recursion follows ParentID links from the
        /// OPENJSON flattening, and keeps a child only when cteLink shows its good code is a line
        /// of the parent's default revision. The output lists the default-revision lines of each
        /// BOM reached, including IsStuff, with no synthetic root row.
        /// </summary>
        public System.Data.DataTable GetAllChildBOMLineByParentBOM(string parentGoodCodeID)
        {
            try
            {
                string sql = @"declare @json nvarchar(max) 
 ;WITH BOM 
AS 
( 
	SELECT P.BillOfMaterialID, ParentID, P.BillOfMaterialName, P.GoodCodeID 
    FROM dbo.BillOfMaterials AS P 
		OUTER APPLY OPENJSON(P.ParentIDs) WITH (ParentID INT '$.ID') AS parent 
) 
,cteLink 
AS 
( 
	SELECT P.BillOfMaterialID, L.GoodCodeID AS LGoodCode 
    FROM BOM AS P 
		INNER JOIN dbo.BillOfMaterialRevision AS R ON R.BillOfMaterialID = P.BillOfMaterialID 
		INNER JOIN dbo.BillOfMaterialRevisionLine AS L ON L.RevisionID = R.RevisionID 
	WHERE r.IsDefault=1 
)
,AllData (BillOfMaterialID, ParentID, BillOfMaterialName, GoodCodeID, [Level])  
AS  
(  
    SELECT TOP(1) P.BillOfMaterialID, P.ParentID, P.BillOfMaterialName, P.GoodCodeID, 0 AS [Level]  
    FROM BOM AS P  
    WHERE P.GoodCodeID = " + ToSqlInteger(parentGoodCodeID) + @"  
    UNION ALL  
    SELECT P.BillOfMaterialID, P.ParentID, P.BillOfMaterialName, P.GoodCodeID, [Level] + 1  
    FROM BOM AS P  
    INNER JOIN AllData AS ACOP ON P.ParentID = ACOP.BillOfMaterialID  
    WHERE P.GoodCodeID IN(SELECT L.LGoodCode FROM cteLink L WHERE L.BillOfMaterialID = ACOP.BillOfMaterialID)  
)  
SELECT @json= ( 
	SELECT * from( SELECT ROW_NUMBER() OVER (ORDER BY GC_Line.ID) AS ID, B.GoodCodeID AS ParentGoodCodeID, B.BillOfMaterialName, B.[Level], 
		 L.GoodCodeID, GC_Line.GoodCodeName, GC_Line.GoodCode, GC_Line.GoodCodePic, GC_Line.IsStuff, L.Qty 
  FROM AllData B  
	INNER JOIN dbo.BillOfMaterialRevision AS R ON R.BillOfMaterialID = B.BillOfMaterialID 
	INNER JOIN dbo.BillOfMaterialRevisionLine AS L ON L.RevisionID = R.RevisionID 
	INNER JOIN dbo.GoodCode AS GC_Line ON GC_Line.ID = L.GoodCodeID 
WHERE R.IsDefault=1 
)as tbl  
for json path,INCLUDE_NULL_VALUES,root('root'))  
Select @json";

                return TransactionManager.ExecuteQuery(sql);
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }


        /// <summary>
        /// Maps the endpoint's rows into PermissionBomView items in a BindingList. A failed call
        /// returns the empty list, and a null ChildRemain becomes 0 in ProduceReserve.
        /// </summary>
        public IList<Model.View.PermissionBomView> GetDefaultBillOfMaterialRevisionLineByParentGoodCodeID(int ParentGoodCodeID, int? RevisionID = null)
        {
            try
            {
                IList<Model.View.PermissionBomView> lstPermissionBomView = new BindingList<Model.View.PermissionBomView>();
                var queryModel = new DefaultBillOfMaterialRevisionLineByParentGoodCodeIDQueryModel
                {
                    ParentGoodCodeID = ParentGoodCodeID,
                    RevisionID = RevisionID,
                };
                var result = Api.GET<List<DefaultBillOfMaterialRevisionLineByParentGoodCodeIDViewModel>>("BillOfMaterials/GetDefaultBillOfMaterialRevisionLineByParentGoodCodeID", queryModel.ToDictionary());
                if (!result.IsSuccess) { return lstPermissionBomView; }
                foreach (DefaultBillOfMaterialRevisionLineByParentGoodCodeIDViewModel dr in result.Data)
                {
                    Model.View.PermissionBomView permissionBomView = new Model.View.PermissionBomView
                    {
                        GoodCodeID = dr.ChildGoodCodeID,
                        GoodCodeName = dr.ChildGoodCodeName,
                        GoodCode = dr.ChildGoodCode,
                        Qty = dr.Qty,
                        IsStuff = dr.IsStuff,


                        ParentGoodCodeID = dr.ParentGoodCodeID,
                        ParentGoodName = dr.ParentGoodCodeName,
                        ParentGoodCode = dr.ParentGoodCode,
                        ParentGoodCodeXName = dr.ParentGoodCodeXName,
                        ProduceReserve = dr.ChildRemain.GetValueOrDefault(),
                    };
                    lstPermissionBomView.Add(permissionBomView);
                }
                return lstPermissionBomView;
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        /// <summary>
        /// GoodCodeIDs is sent as a single string. A failed call yields an empty list instead of
        /// null.
        /// </summary>
        public List<BOMRevisionModel> GetBillOfMaterialsRevisionsByGoodCodeIDs(string GoodCodeIDs)
        {
            try
            {
                var queryModel = new Dictionary<string, object>
                {
                    { "GoodCodeIDs", GoodCodeIDs },
                };
                var result = Api.GET<List<BOMRevisionModel>>("BillOfMaterials/GetBillOfMaterialsRevisionsByGoodCodeIDs", queryModel);
                if (result.IsSuccess) { return result.Data; }
                return new List<BOMRevisionModel>();
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }


        /// <summary>
        /// Writes one column of one BOM row. A null Value becomes SQL NULL; otherwise single quotes
        /// are doubled inside N'...'. The column name is bracketed with ']' doubled, so a]b becomes
        /// [a]]b].
        /// </summary>
        public void UpdateBillOfMaterialsByColumnName(int BOMID, string Value, string ColumnName)
        {
            try
            {
                string sqlValue = Value == null ? "NULL" : "N'" + Value.Replace("'", "''") + "'";
                string sql = $@"UPDATE dbo.BillOfMaterials SET [{(ColumnName ?? string.Empty).Replace("]", "]]")}] = {sqlValue}  WHERE BillOfMaterialID = {BOMID}";
                TransactionManager.ExecuteQueryVoid(sql);
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }


        public DataTable GetExportDataOfBillOfMaterial()
        {
            try
            {
                return Api.GET("BillOfMaterials/GetExportDataOfBillOfMaterial", "root");
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }


        /// <summary>
        /// A failed call returns false, so callers cannot tell a failure from "no BOM".
        /// </summary>
        public bool CheckDefaultBillOfMaterialRevisionLineByParentGoodCodeID(int ParentGoodCodeID, int? RevisionID = null)
        {
            try
            {
                var queryModel = new DefaultBillOfMaterialRevisionLineByParentGoodCodeIDQueryModel
                {
                    ParentGoodCodeID = ParentGoodCodeID,
                    RevisionID = RevisionID,
                };
                var result = Api.GET<CheckHasBomModel>("BillOfMaterials/CheckDefaultBillOfMaterialRevisionLineByParentGoodCodeID", queryModel.ToDictionary());
                if (result.IsSuccess) { return result.Data.HasBom; }
                return false;
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        /// <summary>
        /// Parses as a long and writes invariant digits back, so only a plain integer reaches the
        /// SQL text. Leading and trailing spaces are accepted (" 42 " gives "42"), while null, ""
        /// or "12a" give NULL.
        /// </summary>
        private static string ToSqlInteger(string value)
        {
            long number;
            return long.TryParse(value, out number) ? number.ToString(System.Globalization.CultureInfo.InvariantCulture) : "NULL";
        }
    }
}

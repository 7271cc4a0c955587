/*
 * Handles goods by serial and barcode: reading warehouse state, API calls for attachments,
 * locations and references, regenerating missing barcodes in SQL, and splitting an amount from one
 * good into another. Most methods put a fresh dictionary in the shared parameters field and POST
 * it to a Good API endpoint. Others build SQL text and run it through TransactionManager. For a
 * divide, SaveDivideMoveAmountSerialToSerial calls ReturnTypesID4Divided for each Types-backed
 * property, then updates both goods, moves sub serials and writes a log inside one transaction.
 * ReturnTypesID4Divided uses lstTypesCodesInserted to track type codes it has handed out.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
using DevExpress.XtraBars;
using Model.View;
using SharedLibrary;
using SharedLibrary.Enum;
using SharedLibrary.Location;
using SharedLibrary.Prop;
using Utility;

namespace SelraRio.BusinessLogic
{
    public partial class GoodManager : General
    {
        #region Methods
        #region PrivateMethods

        /// <summary>
        /// Returns the ID of the Types row for propXVal's property whose NameEng equals Newval,
        /// creating that row when none exists. The new row gets the smallest free numeric code, and
        /// when the property has a parent it is linked to propXVal.typesParentID.
        /// </summary>
        private string ReturnTypesID4Divided(PropXValue_Merge propXVal, decimal Newval)
        {
            string id = "";
            try
            {
                // Dividing by 1 written with 28 decimal places drops trailing zeros from the
                // decimal, so 2.500 becomes "2.5" and 0 becomes "0"; equal amounts therefore
                // always match the same NameEng.
                string strNewval = (Newval/1.0000000000000000000000000000m).ToString();
                var TypesManager = new TypesManager();
                var prop = GoodPropertyManager.GetPropertiesByID(propXVal.propID);
                // The parent has to match as well: null when the property has no parent, otherwise
                // the parent type taken from propXVal.
                var type = TypesManager.TypesAllList.FirstOrDefault(fd => fd.PropID == propXVal.propID && fd.NameEng == strNewval && fd.ParentID == (prop.ParentID.IsNull() ? (int?)null: propXVal.typesParentID));
                if (type == null)
                {
                    // Existing types of this property as (numeric code, parent) pairs; Code is
                    // converted with ToInt32, so the code text has to be numeric.
                    var allTypeExists = TypesManager.TypesAllList.Where(w => w.PropID == propXVal.propID).Select(s => new Tuple<int, int?>(s.Code.ToInt32(), s.ParentID)).OrderBy(o => o).ToList();
                    // Candidate codes are every number that fits the FormatCode width: FormatCode
                    // "000" gives "1000", so the range is 1 to 999.
                    var listAllIDs = Enumerable.Range(1, (("1" + prop.FormatCode).ToInt32() - 1)).ToList();
                    
                    List<int> lstAllTypeCodes = new List<int>();
                    // With a parent and RelationType 1, codes only have to be unique under the
                    // same parent type; otherwise a code used under any parent is taken.
                    if (prop.ParentID != null && prop.RelationType == 1)
                    {
                        var lstAllTypeCodeExists = allTypeExists.Where(w => w.Item2 == (prop.ParentID.IsNull() ? (int?)null : propXVal.typesParentID)).Select(s => s.Item1).ToList();
                        lstAllTypeCodes = listAllIDs.Except(lstAllTypeCodeExists).ToList();
                    }
                    else
                    {
                        var listIDsExits = allTypeExists.Select(s => s.Item1).Distinct().ToList();
                        lstAllTypeCodes = listAllIDs.Except(listIDsExits).ToList();
                    }
                    
                    // Leaves out codes this instance has already handed out for the same property
                    // (and the same parent under RelationType 1), so two calls in one batch never
                    // pick the same code even though both start from TypesAllList.
                    var lstUsedInCurrentBatchAdd = lstTypesCodesInserted.Where(w => w.Item3 == prop.ID && (prop.RelationType == 1 ? w.Item2 == propXVal.typesParentID : true)).Select(s => s.Item1).ToList();
                    lstAllTypeCodes = lstAllTypeCodes.Except(lstUsedInCurrentBatchAdd).ToList();
                    // Takes the lowest free code padded with FormatCode, for example 7 with "000"
                    // gives "007". When no code is free, code 1 is used.
                    var typesCode = (lstAllTypeCodes.Count() == 0 ? 1.ToString(prop.FormatCode) : lstAllTypeCodes.Min().ToString(prop.FormatCode));
                    // The same text is saved as both names, and the first element of the result is
                    // used as the new type's ID.
                    id = TypesManager.SaveTypes("-1", typesCode, strNewval, strNewval, propXVal.propID.ToString(), false, false)[0];
                    // Recorded as (code, parent or null, property ID), the tuple layout that the
                    // exclusion above reads.
                    lstTypesCodesInserted.Add(new Tuple<int, int?, int>(typesCode.ToInt32(), prop.RelationType == 1 ? propXVal.typesParentID : null, propXVal.propID));
                    // Types of a property with a parent are linked under the parent type taken
                    // from propXVal.
                    if (prop.ParentID != null)
                    {
                        TypesManager.SaveLink(propXVal.typesParentID.ToString(),id, "0", false);
                    }
                }
                else
                {
                    id = type.ID.ToString();
                }
                return id;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion
        /// <summary>
        /// Returns, as one JSON value under a 'root' element, each good with this barcode and its
        /// Serial, the number of warehouse lines (TransNo) and their summed Qty (IsExist), counting
        /// only documents in periods whose status is 2 or 3. Goods with no such lines get 0 for
        /// both through the left join and ISNULL.
        /// </summary>
        public DataTable CanDividedOrMergeThisBarcode(string barcode)
        {
            try
            {
                // Single quotes in the barcode are doubled before it is placed in the literal. A
                // null barcode concatenates as an empty string, so the filter becomes Barcode =
                // ''.
                string strQ = @"declare @json nvarchar(max)=( SELECT G.Serial, ISNULL(k.TransNo,0) AS TransNo, ISNULL(k.IsExist,0) AS IsExist FROM Good AS G  
    LEFT JOIN ( 
                SELECT Good.ID,ISNULL(COUNT(Good.ID), 0) AS TransNo,ISNULL(SUM(WarehouseInOutLine.Qty), 0) AS IsExist     
                FROM DocType  
					INNER JOIN WarehouseInOut ON DocType.ID = WarehouseInOut.DocTypeID  
					INNER JOIN WarehouseInOutLine ON WarehouseInOut.ID = WarehouseInOutLine.WarehouseInOutID  
					INNER JOIN Good ON WarehouseInOutLine.GoodID = Good.ID     
				WHERE   (WarehouseInOut.PeriodID IN (SELECT ID FROM Period WHERE PeriodStatusID =3 OR PeriodStatusID=2)  
						 AND Good.Barcode='" + barcode?.Replace("'", "''") + @"')    
				GROUP BY Good.ID 
			) AS K ON  K.ID = G.ID 
WHERE G.Barcode = '" + barcode?.Replace("'", "''") + @"' for json path,INCLUDE_NULL_VALUES,root('root')) select @json";
                return TransactionManager.ExecuteQuery(strQ);
            }
            catch (Exception ex)
            {
                // Rethrows with the same message and inner exception but as a new Exception
                // object.
                throw new Exception(ex.Message, ex.InnerException);
            }
        }

        public void UpdateElvaRioTheoryWeightByGoodIdD(int GoodID, string TheoryWeight)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("GoodID", GoodID.ToString());
                parameters.Add("TheoryWeight", TheoryWeight);
                // The API result is assigned but not read, so callers learn of failure only
                // through an exception.
                var Saze = API.Api.POST("Good/UpdateElvaRioTheoryWeightByGoodIdD", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public DataTable GetGoodBylistGoodCode(string listGoodCode)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("listGoodCode", listGoodCode);
                return API.Api.POST("Good/GetGoodByListGoodCode", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public DataTable GetSerialInfo(string AllSerial)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("AllSerial", AllSerial);
                return API.Api.POST("Good/GetSerialInfo", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void InsertPathAttachmentFiles(int AttachmentFilesID, string Path, int GoodID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("AttachmentFilesID", AttachmentFilesID.ToString());
                parameters.Add("Path", Path);
                parameters.Add("GoodID", GoodID.ToString());
                var Saze = API.Api.POST("Good/InsertPathAttachmentFiles", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns a table with a fixed schema, AttachmentFilesID as int and Path as string, by
        /// copying only those two columns from each row the API returns.
        /// </summary>
        public DataTable GetPathAttachmentFilesByGoodID(int GoodID)
        {
            try
            {
                DataTable dt = new DataTable();
                dt.Columns.AddRange(new DataColumn[] { new DataColumn("AttachmentFilesID", typeof(int)), new DataColumn("Path", typeof(string)) });
                parameters = new Dictionary<string, object>();
                parameters.Add("GoodID", GoodID.ToString());
                var DTtbl = API.Api.POST("Good/GetPathAttachmentFilesByGoodID", parameters);
                foreach (DataRow item in DTtbl?.Rows)
                {
                    DataRow dr = dt.NewRow();
                    dr["Path"] = item["Path"];
                    dr["AttachmentFilesID"] = item["AttachmentFilesID"];
                    dt.Rows.Add(dr);
                }
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void DelPathAttachmentFilesByAttachmentFilesID(int AttachmentFilesID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("AttachmentFilesID", AttachmentFilesID.ToString());
                var Saze = API.Api.POST("Good/DelPathAttachmentFilesByAttachmentFilesID", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public void UpdateLocationIDbyGoodID(string GoodIDs, string LocationID,string PeriodID)
        {
            try
            {
                // An empty or null PeriodID is sent as null; any other value is converted with
                // ToInt32.
                var Model = new UpdateLocationIDbyGoodIDsSaveModel()
                {
                    GoodIDs= GoodIDs,
                    LocationID=LocationID,
                    PeriodID = !PeriodID.IsNullOrEmpty()?PeriodID.ToInt32():(int?)null
                };
                var result = API.Api.POST<string>("Good/UpdateLocationIDbyGoodID", Model);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void UpdateLocationIDbyGoodIDs(string GoodIDs, string LocationID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("GoodIDs", GoodIDs);
                parameters.Add("LocationID", LocationID);
                var s4 = API.Api.POST("Good/UpdateLocationIDbyGoodIDs", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void UpdateLocationIDbyWarehouseInOutID(string WarehouseInOutID, string LocationID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("WarehouseInOutID", WarehouseInOutID);
                parameters.Add("LocationID", LocationID);
                var s4 = API.Api.POST("Good/UpdateLocationIDbyWarehouseInOutID", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public void SetLocationIDNULLbyWarehouseInOutID(string WarehouseInOutID, string PeriodID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("WarehouseInOutID", WarehouseInOutID);
                parameters.Add("PeriodID", PeriodID);
                var s4 = API.Api.POST("Good/SetLocationIDNULLbyWarehouseInOutID",parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void UpdatePaletIDbyWarehouseInOutID(string WarehouseInOutID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("WarehouseInOutID", WarehouseInOutID);
                var s4 = API.Api.POST("Good/UpdatePaletIDbyWarehouseInOutID", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public DataTable GetGoodColumnByGoodID(string GoodColName, string GoodID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("GoodColName", GoodColName);
                parameters.Add("GoodID", GoodID);

                return API.Api.POST("Good/GetGoodColumnByGoodID", parameters);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }
        public void DeleteGoodByIDs(string GoodIDs)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("GoodIDs", GoodIDs);
                var s4 = API.Api.POST("Good/DeleteGoodByIDs", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Fills in barcodes for every good whose Barcode is NULL or empty, in one UPDATE joined to
        /// a derived table that builds each barcode from the Packing serial-format items of the
        /// given types ID, in OrderNo order. Goods that already have a barcode are never changed.
        /// Errors are shown in a message box and not passed to the caller.
        /// </summary>
        public void AutoGenerateBarcode(bool IsSeparateBarcodeItem, int? BarcodeSerialTypesID)
        {
            try
            {
                // With no Packing format for this types ID there is nothing to build, so the
                // method returns before any SQL is run.
                var lstSerialFormats = SerialFormatManager.SerialFormatList.Where(w => w.LabelGroup == "Packing" && w.TypesID == BarcodeSerialTypesID).OrderBy(o => o.OrderNo).ToList();
                if (lstSerialFormats.Count == 0)
                {
                    return;
                }
                StringBuilder strSQL = new StringBuilder();
                strSQL.AppendLine(@"UPDATE TblUpdating 
	SET TblUpdating.Barcode = TblData.Barcode 
FROM [dbo].[Good] AS TblUpdating 
INNER JOIN ( 
	  SELECT Good.ID, ");
                // In separate-item mode the barcode is only the padded Serial, and no Types joins
                // are added further down.
                if (IsSeparateBarcodeItem)
                {
                    var SerialFormat = lstSerialFormats.FirstOrDefault(fd => fd.ItemNameEng == "Serial");
                    if (SerialFormat != null)
                    {
                        // The width passed for each part is the item's scale length plus its
                        // length.
                        string itemLength = (SerialFormat.ItemScaleLenght + SerialFormat.ItemLenght).ToString();
                        strSQL.Append(ReturnColInCastFormat("Good.Serial", "NVARCHAR", itemLength, "0", '+', false));
                    }
                }
                else
                {
                    foreach (var row in lstSerialFormats)
                    {
                        string itemLength = (row.ItemScaleLenght + row.ItemLenght).ToString();

                        switch (row.ItemNameEng)
                        {
                            case "Serial": strSQL.Append(ReturnColInCastFormat("Good.Serial", "NVARCHAR", itemLength, "0", '+', false)); break;
                            case "Palet": strSQL.Append(ReturnColInCastFormat("Good.Palet", "NVARCHAR", itemLength, "0", '+', false)); break;
                            case "GoodCode": strSQL.Append(ReturnColInCastFormat("GoodCode.GoodCode", "NVARCHAR", itemLength, "0", '+', false)); break;
                            case "SecGoodCode": strSQL.Append(ReturnColInCastFormat("GoodCode.SecGoodCode", "NVARCHAR", itemLength, "0", '+', true)); break;
                            case "GS1": strSQL.Append(ReturnColInCastFormat("GoodCode.GS1", "NVARCHAR", itemLength, "0", '+', true)); break;
                            case "IranCode": strSQL.Append(ReturnColInCastFormat("GoodCode.IranCode", "NVARCHAR", itemLength, "0", '+', true)); break;
                            // Any other item name is looked up first among functionality fields,
                            // which become a scalar function call on Good.ID with width plus one
                            // and the item's scale, then among good properties.
                            default:

                                if (FunctionalityFieldManager.FunctionalityFieldList.Where(p=>p.FieldNameEng== row.ItemNameEng).Any()) 
                                {
                                    string FunctionName = FunctionalityFieldManager.FunctionalityFieldList.Where(f => f.FieldNameEng == row.ItemNameEng).First().FunctionName;
                                    strSQL.AppendLine(ReturnColInCastFormat("dbo." + FunctionName + "(Good.ID)", "FUNCTION", (itemLength.ToInt32() + 1).ToString(), row.ItemScaleLenght.ToString(), '+', true));
                                    break;
                                }

                                if (GoodPropertyManager.PropertyList.FirstOrDefault(f => f.NameEng == row.ItemNameEng) != null)
                                {
                                    var prop = GoodPropertyManager.PropertyList.FirstOrDefault(f => f.NameEng == row.ItemNameEng);
                                    // Types-backed properties (mode 1 or 2) use the type's Code
                                    // through the Types_NameEng alias that the join loop below
                                    // adds. Modes 0 and 4 read the Good column directly, and a
                                    // mode 3 property adds nothing.
                                    if (prop.SelectionMode == 2 || prop.SelectionMode == 1)
                                    {
                                        strSQL.Append(ReturnColInCastFormat("Types_" + prop.NameEng + ".Code", "NVARCHAR", itemLength, "0", '+', true));
                                    }
                                    else if (prop.SelectionMode == 0 || prop.SelectionMode == 4)
                                    {
                                        strSQL.AppendLine(ReturnColInCastFormat("Good." + prop.NameEng, "FUNCTION", (itemLength.ToInt32() + 1).ToString(), row.ItemScaleLenght.ToString(), '+', true));
                                    }
                                }
                                else
                                {
                                    // Reached when the item name matches neither a functionality
                                    // field nor a property. The throw is caught below and shown as
                                    // a message, so no UPDATE runs.
                                    throw new Exception("در تابع AutoGenerateBarcode نوع آیتم انتخابی برای فرمت بارکد وجود ندارد");
                                }
                                break;
                        }
                    }
                }

                // Removes the characters left after the last part before " AS Barcode" is
                // appended: two characters, or four when the last part was written with
                // AppendLine, whose Environment.NewLine adds two more on Windows.
                if (strSQL.ToString().EndsWith(Environment.NewLine))
                {
                    strSQL.Length -= 4;
                }
                else
                {
                    strSQL.Length -= 2;
                }
                strSQL.AppendLine(@" AS Barcode 
 FROM  Good with(nolock) 
 INNER JOIN GoodCode with(nolock) ON Good.GoodCodeID = GoodCode.ID ");

                // Adds one Types join per property in the format, mode 1 through the GoodCode row
                // and mode 2 through the Good row. The aliases must match the Types_NameEng names
                // used in the select part. Because these are inner joins, goods with no matching
                // type keep their empty barcode.
                if (!IsSeparateBarcodeItem)
                {
                    foreach (var row in lstSerialFormats)
                    {
                        if (GoodPropertyManager.PropertyList.FirstOrDefault(f => f.NameEng == row.ItemNameEng) != null)
                        {
                            var prop = GoodPropertyManager.PropertyList.FirstOrDefault(f => f.NameEng == row.ItemNameEng);
                            if (prop.SelectionMode == 1)
                            {
                                strSQL.AppendLine(@" INNER JOIN Types AS Types_" + prop.NameEng + " with(nolock) ON GoodCode." + prop.NameEng + "ID = Types_" + prop.NameEng + ".ID ");
                            }
                            else if (prop.SelectionMode == 2)
                            {
                                strSQL.AppendLine(@" INNER JOIN Types AS Types_" + prop.NameEng + " with(nolock) ON Good." + prop.NameEng + "ID = Types_" + prop.NameEng + ".ID ");
                            }
                        }
                    }
                }

                strSQL.AppendLine(@" WHERE Good.Barcode IS NULL OR Good.Barcode = '' ");
                strSQL.AppendLine(@" ) AS TblData ON TblData.ID = TblUpdating.ID ");
                TransactionManager.ExecuteQuery(strSQL.ToString());
            }
            catch (Exception ex)
            {
                global::rdsMessageBox.Show("Error in Re-Auto Generate Barcode!\n" + ex.Message);
            }
        }

        /// <summary>
        /// Returns column name to type pairs for ToFormatedDataTable: fixed Good and GoodCode key
        /// columns, plus an int NameID column for every selection mode 1 or 2 property of the
        /// current product. Dictionary.Add throws if such a NameID name equals one of the fixed
        /// keys.
        /// </summary>
        public Dictionary<string, Type> GetColumeFromGoodAndGoodCodeForFormatting()
        {
            Dictionary<string, Type> dctFields;
            try
            {
                dctFields = new Dictionary<string, Type>()
                {
                    {"ID", typeof(int)},{"GoodCodeID", typeof(int)},{"ShiftID", typeof(int)},{"UserID", typeof(int)},
                    {"ShiftSupervisorID", typeof(int)}, {"ShiftPersonnelID", typeof(int)}, {"GoodIDRefer", typeof(int)},
                    {"PaletID", typeof(int)},{"LocationID", typeof(Guid)}, {"FromToID", typeof(int)},
                    {"GoodCodeUnitID", typeof(int)},
                };
                var lstGoodProperty = objProperty.GetBothPropListByProductID(General.ProductID, false);
                foreach (var item in lstGoodProperty)
                {
                    if (item.SelectionMode == 1 || item.SelectionMode == 2)
                    {
                        dctFields.Add(item.NameEng + "ID", typeof(int));
                    }
                }
                return dctFields;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Sends the column name and the where text to the GetGoodCustomColumnByCustomWhere
        /// endpoint unchanged.
        /// </summary>
        public DataTable GetGoodSerialByPreSerial(string GetThisColumn, string Where)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("GetThisColumn", GetThisColumn);
                parameters.Add("Where", Where);
                return API.Api.POST("Good/GetGoodCustomColumnByCustomWhere", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Finds the goods matching the where text and every ancestor and descendant linked through
        /// GoodIDRefer, then returns the info query for them as JSON, with ID and ParentID typed as
        /// int.
        /// </summary>
        public DataTable GetGoodInfoForTreeOfDivide(string where)
        {
            try
            {
                // The where text follows "P." inside a string run by EXEC, so it must start with a
                // Good column name and its single quotes must be doubled, for example "ID = 5"
                // gives "P.ID = 5". The descendant CTE keeps the level 0 rows, while the ancestor
                // CTE drops them so the starting goods are not listed twice. A chain deeper than
                // SQL Server's default recursion limit of 100 makes the statement fail.
                string strQ = @"DECLARE @data TABLE (ID INT NOT NULL,ParentID INT) 
INSERT INTO @data  
EXEC(' 
;WITH AllChildOfParent (ID, ParentID, Serial, [Level]) 
AS 
( 
    SELECT P.ID, P.GoodIDRefer, P.Serial , 0 AS [Level] 
    FROM dbo.Good AS P 
    WHERE P." + where + @" 
    UNION ALL 
    SELECT P.ID, P.GoodIDRefer, P.Serial, [Level] + 1 
    FROM dbo.Good AS P 
    INNER JOIN AllChildOfParent AS ACOP ON P.GoodIDRefer = ACOP.ID 
) 
,AllParentOfChild (ID, ParentID, Serial, [Level]) 
AS 
( 
    SELECT P.ID, P.GoodIDRefer, P.Serial , 0 AS [Level] 
    FROM dbo.Good AS P 
    WHERE P." + where + @" 
    UNION ALL 
    SELECT P.ID, P.GoodIDRefer, P.Serial, [Level] + 1 
    FROM dbo.Good AS P 
    INNER JOIN AllParentOfChild AS APOC ON P.ID = APOC.ParentID 
) 
SELECT ID, ParentID FROM AllParentOfChild 
WHERE [Level]<>0 
UNION ALL 
SELECT ID, ParentID FROM AllChildOfParent 
') 
DECLARE @json NVARCHAR(MAX)= 
(" + MakeGoodInfoSQLQueryWithTransNo(false, true) + @" 
 for json path,INCLUDE_NULL_VALUES,root('root') 
) 
SELECT @json";
                // The @data table variable is declared in the same batch, so the query text
                // returned by MakeGoodInfoSQLQueryWithTransNo can reference it.
                DataTable dtResult = TransactionManager.ExecuteQuery(strQ);
                Dictionary<string, Type> dctFields = new Dictionary<string, Type>() { { "ID", typeof(int) }, { "ParentID", typeof(int) } };
                return dtResult.ToFormatedDataTable(dctFields);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        

        public void UpdateGoodReferIDbyID(string ID, int ReferID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID);
                parameters.Add("ReferID", ReferID.ToString());
                var s4 = API.Api.POST("Good/UpdateGoodReferIDbyID", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public DataTable GetGoodByGoodIDRefer(string ReferID)
        {
            try
            {

                parameters = new Dictionary<string, object>();
                parameters.Add("ReferID", ReferID);
                return API.Api.POST("Good/GetGoodByGoodIDRefere", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
        /// Moves amounts from the FromID good to the ToID good. FromID's properties are set to
        /// zero, ToID's to its own value plus the divided value, sub serials are moved to ToID, and
        /// a log entry is written. All of this runs in one transaction that is rolled back if any
        /// step fails.
        /// </summary>
        public void SaveDivideMoveAmountSerialToSerial(string FromID, string ToID, List<PropXValue> lstPropXValue, string SubSerialsID, string logData)
        {
            try
            {
                WarehouseInOutManager objWHIO = new WarehouseInOutManager();
                AssemblyGoodManager objAssembly = new AssemblyGoodManager();

                string FromQuery = " Update  Good Set \n";
                string ToQuery = " Update  Good Set \n";

                // The source good is zeroed: Types-backed properties (mode 1 or 2) point to the
                // type named "0", created if missing, and other properties are set to 0.
                foreach (var item in lstPropXValue)
                {
                    switch (item.propSelectionMode)
                    {
                        case 1:
                        // ReturnTypesID4Divided can save new Types rows while this text is built,
                        // which happens before BeginTransaction, so a rollback does not remove
                        // those rows.
                        case 2: FromQuery += " " + item.propName + "ID = " + ReturnTypesID4Divided(item, 0) + ","; break;
                        default: FromQuery += " " + item.propName + " = 0 ,"; break;
                    }
                }
                // Removes the comma after the last assignment and then quotes the ID, with single
                // quotes doubled.
                FromQuery = FromQuery.Remove(FromQuery.Length - 1, 1);
                FromQuery = FromQuery + " Where ID= '" + FromID?.Replace("'", "''") + "'";

                foreach (var item in lstPropXValue)
                {
                    // A value that does not parse counts as zero. For example, DevideValue "2.5"
                    // and Value "10" give 12.5, which is written as the literal 12.5 or used as
                    // the type name "12.5".
                    decimal Newval = ((decimal.TryParse(item.DevideValue, out decimal devideValue) ? devideValue : 0)
                                              + (decimal.TryParse(item.Value, out decimal value) ? value : 0));
                    switch (item.propSelectionMode)
                    {
                        case 1:
                        case 2: ToQuery += " " + item.propName + "ID = " + ReturnTypesID4Divided(item, Newval) + ","; break;
                        // Invariant culture makes sure the decimal separator in the SQL is always
                        // a period, whatever the machine's culture.
                        default: ToQuery += " " + item.propName + " = " + Newval.ToString(System.Globalization.CultureInfo.InvariantCulture) + ","; break;
                    }
                }

                ToQuery = ToQuery.Remove(ToQuery.Length - 1, 1);
                ToQuery = ToQuery + " Where ID = '" + ToID?.Replace("'", "''") + "'";

                // Both updates, the sub-serial move and the log run inside the transaction, so
                // they are kept or undone together.
                TransactionManager.BeginTransaction();
                TransactionManager.ExecuteQuery(FromQuery.ToString());
                TransactionManager.ExecuteQuery(ToQuery.ToString());
                // An empty SubSerialsID skips the sub-serial move; otherwise those sub serials are
                // moved to ToID and the after-save step runs for it.
                if (SubSerialsID != "")
                {

                    SubSerialManager objSubSerial = new SubSerialManager();
                    objSubSerial.UpdateSubSerialGoodIDByIDs(ToID, SubSerialsID);
                    objSubSerial.AfterSaveSubSerialGood(ToID);
                }
                InsertLogForms(FormType.WarehouseInOut, DocState.Edit, logData);
                TransactionManager.EndTransaction();
            }
            catch (Exception ex)
            {
                // Undoes every write since BeginTransaction and then passes the exception on to
                // the caller.
                TransactionManager.RollBackTransaction();
                throw ex;
            }
        }

        #endregion

    }
}

/*
 * Builds SQL Server SELECT text for goods, returned as strings for callers to extend and run. The
 * SELECT lists and joins grow from the product's property definitions: list-type properties become
 * joins to aliased Types rows, scalar properties become Good columns, and multi-value properties
 * are skipped. Each registered functionality field becomes a call to a scalar database function.
 * The larger builders append all columns first and the matching joins afterwards, so any Types_X
 * alias named in a column needs its join emitted later in the same method. Optional flags add a
 * column together with the join it depends on. The property-chain builder shares the instance
 * counter k with its recursive helper, and one method instead posts a request ID to the web API
 * and returns the resulting table.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using System.Linq;
using SharedLibrary;
using SharedLibrary.Prop;
using API;
using Utility;

namespace SelraRio.BusinessLogic
{
    public partial class GoodManager
    {
        #region "Build General SQL Query"

        /// <summary>
        /// Returns SELECT, FROM and JOIN text with no WHERE clause. The columns come first under
        /// localized display aliases, then the same data again under fixed Eng_ aliases, and the
        /// joins come last. SumThisColumnByGoodIDRefer.Item1 names a column to total over merged
        /// child goods and may be empty for none. Item2 is compared with General.SumType values to
        /// decide how that column is reached.
        /// </summary>
        public string MakeGoodInfoSQLQuery_Bilingual((string, int) SumThisColumnByGoodIDRefer, bool IncludeLocationCol = false, bool IncludeQC = false)
        {
            try
            {
                StringBuilder SQLCommand = new StringBuilder();


                // Good.ID keeps the plain name ID, while the bracketed aliases give localized
                // headings for display.
                SQLCommand.Append("SELECT  Good.ID,Good.Serial AS [سريال],Good.Barcode AS [بارکد], ");
                SQLCommand.Append("Good.ProductDate AS [تاريخ لیبلینگ],GoodCode.GoodCode AS [كد كالا],GoodCode.SecGoodCode AS [کد فرعی], GoodCode.GoodCodeName AS [شرح کالا],");
                // Under IsActiveMultiGTIN the GTIN column is left out entirely, and Eng_GS1 below
                // follows the same flag. Callers must not read either column by name in that mode.
                SQLCommand.Append("GoodCode.IranCode AS [ایران کد] ," + (General.IsActiveMultiGTIN ? "" : "GoodCode.GS1 AS [GTIN] ,") + "Good.Palet AS [شماره پالت] ,Good.GoodIDReferMerge AS [شماره مرجع] ,");
                // CONVERT with style 108 keeps only the time of CreateDateTime as hh:mi:ss text,
                // e.g. 14:05:09. PackingUser is the Users alias joined further down.
                SQLCommand.Append(" Shift.ShiftName AS [شیفت] ,ShiftPersonnel.ShiftPersonnelName [شیفت پرسنل],ShiftSupervisor.ShiftSupervisorName [سرپرست شیفت], CONVERT(VARCHAR(10),Good.CreateDateTime, 108) AS [زمان], PackingUser.FirstName + ' ' + PackingUser.LastName AS [کاربر بسته بند] ");



                // Uses the property definitions of General.ProductID, not a parameter. The same
                // list drives the display columns, the Eng_ columns and the joins, which keeps all
                // three in step.
                List<GoodPropertyModel> ListProps = objProperty.GetBothPropListByProductID(General.ProductID, false);
                foreach (var item in ListProps)
                {
                    if (!item.IsMultiValue)
                    {
                        // list1 and list2 properties read the Name of their Types row. The join
                        // below reaches that row through GoodCode for list1 and through Good for
                        // list2. Selection modes not named in either branch add no column.
                        if (item.SelectionMode == General.SelectionMode.list1 || item.SelectionMode == General.SelectionMode.list2)
                        {
                            SQLCommand.Append(",Types_" + item.NameEng + ".Name AS [" + item.Name + "]");
                        }
                        else if (item.SelectionMode == General.SelectionMode.txt || item.SelectionMode == General.SelectionMode.Date || item.SelectionMode == General.SelectionMode.dec || item.SelectionMode == General.SelectionMode.num)
                        {
                            // Scalar modes read a Good column named by NameEng, so NameEng must
                            // match a real Good column or the query fails when run.
                            SQLCommand.Append(",Good." + item.NameEng + " AS [" + item.Name + "]");
                        }
                    }
                }


                // Each functionality field becomes dbo.<FunctionName>(Good.ID), which is evaluated
                // once per returned row.
                foreach (FunctionalityField item in FunctionalityFieldManager.FunctionalityFieldList)
                {
                    SQLCommand.Append(" , dbo." + item.FunctionName + "(Good.ID) AS [" + item.FieldName + "]");
                }


                SQLCommand.Append(" , Good.PreSerial AS [بارکد ردیابی],  GoodCodeUnit.UnitName AS [واحد]");

                // WeightStatus is added only when the text form of PropIDForValidWeight is
                // non-empty. The product ID is written into the text as a literal.
                if (!string.IsNullOrEmpty(ProductManager.Product.PropIDForValidWeight.ToString()))
                {
                    SQLCommand.Append(" , dbo.GetWeightStatus(Good.ID , " + General.ProductID.ToString() + ") AS WeightStatus ");
                }
                // Begining of English Fields

                SQLCommand.Append("\n,Good.Serial AS Eng_Serial,Good.Barcode AS Eng_Barcode,Good.PaletID AS Eng_PaletID,GoodCode.GoodCodeName  AS Eng_GoodCodeName,GoodCode.ID AS Eng_GoodCodeID,Good.GoodIDReferMerge AS Eng_GoodIDReferMerge,GoodCode.GoodCodeUnitID  AS Eng_GoodCodeUnitID,GoodCode.SecGoodCode  AS Eng_SecGoodCode, GoodCode.IsWeste  AS Eng_IsWeste, Good.Palet  AS Eng_Palet," + (General.IsActiveMultiGTIN ? "" : "GoodCode.GS1  AS Eng_GS1, ") + "GoodCode.IranCode  AS Eng_IranCode, ");
                // The Eng_ block adds IDs the display block lacks, such as Eng_ShiftID, Eng_UserID
                // and Eng_GoodCodeID. Code can then read values under stable names whatever the
                // display headings are.
                SQLCommand.Append("Shift.ID AS Eng_ShiftID, Shift.ShiftName AS Eng_Shift,ShiftPersonnel.ShiftPersonnelID AS Eng_ShiftPersonnelID, ShiftPersonnel.ShiftPersonnelName AS Eng_ShiftPersonnel,ShiftSupervisor.ShiftSupervisorID AS Eng_ShiftSupervisorID,ShiftSupervisor.ShiftSupervisorName AS Eng_ShiftSupervisor,Good.ProductDate AS Eng_ProductDate,GoodCode.GoodCode AS Eng_GoodCode,Good.UserID AS Eng_UserID,");
                // FromTo is left joined below, so a good without a FromTo match still appears,
                // with these columns NULL.
                SQLCommand.Append("Good.FromToID AS Eng_FromToID, FromTo.Name AS Eng_FromToName, FromTo.Code AS Eng_FromToCode, ");
                SQLCommand.Append("Good.CreateDateTime AS Eng_CreateDateTime, PackingUser.FirstName + ' ' + PackingUser.LastName AS Eng_PackingUser ,");
                SQLCommand.Append("Good.PrintNo AS Eng_PrintNo,");
                SQLCommand.Append(" GoodCodeUnit.UnitName AS Eng_UnitName, GoodCodeUnit.UnitEng AS Eng_UnitEng");

                if (IncludeLocationCol)
                {
                    // The location name joins its parts with dots, e.g. X A, Y 2 and Z 3 give
                    // A.2.3. IsActivelevel4InLoaction appends T as a fourth segment. These columns
                    // need the Loc join that the same flag adds below.
                    SQLCommand.Append(" ,Loc.X AS Eng_LocX ,Loc.Y AS Eng_LocY ,Loc.Z AS Eng_LocZ, Loc.X + '.' + Loc.Y + '.' + Loc.Z " + (General.IsActivelevel4InLoaction ? "+ '.' + Loc.T " : "") + " AS Eng_LocationName  ");
                }
                foreach (GoodPropertyModel item in ListProps)
                {
                    if (item.IsMultiValue == false)
                    {
                        if (item.SelectionMode == General.SelectionMode.list1 || item.SelectionMode == General.SelectionMode.list2)
                        {
                            // Each list property adds four Eng_ columns from its Types row. For
                            // NameEng Color these are Eng_Color, Eng_ColorEng, Eng_ColorCode and
                            // Eng_ColorID.
                            SQLCommand.Append(",Types_" + item.NameEng + ".Name AS [Eng_" + item.NameEng + "]");
                            SQLCommand.Append(",Types_" + item.NameEng + ".NameEng AS [Eng_" + item.NameEng + "Eng]");
                            SQLCommand.Append(",Types_" + item.NameEng + ".Code AS [Eng_" + item.NameEng + "Code]");
                            SQLCommand.Append(",Types_" + item.NameEng + ".ID AS [Eng_" + item.NameEng + "ID]");
                        }
                        else if (item.SelectionMode == General.SelectionMode.txt || item.SelectionMode == General.SelectionMode.Date || item.SelectionMode == General.SelectionMode.dec || item.SelectionMode == General.SelectionMode.num)
                        {
                            SQLCommand.Append(",Good." + item.NameEng + " AS [Eng_" + item.NameEng + "]");
                        }
                    }
                }

                foreach (FunctionalityField item in FunctionalityFieldManager.FunctionalityFieldList)
                {
                    // The functionality functions are called again here under Eng_ aliases, so
                    // each one runs twice per row.
                    SQLCommand.Append(" , dbo." + item.FunctionName + "(Good.ID) AS [Eng_" + item.FieldNameEng + "]");
                }
                SQLCommand.Append(" , Good.PreSerial AS Eng_PreSerial");
                if (IncludeQC)
                {
                    // Goods with no VerifiedGoods rows get -1 through the LEFT OUTER JOIN added
                    // below. Other goods get their latest IsVerified value as an int.
                    SQLCommand.Append(" ,IsNull( QC.VerifiedStatus,-1) AS Eng_VerifiedStatus ");
                }

                // For Sum Same Values
                if (!SumThisColumnByGoodIDRefer.Item1.IsNullOrEmpty())
                {
                    // Reads the total produced by the ChildGood subquery joined below. For
                    // example, Item1 Weight yields Eng_sumWeight from ChildGood.[sumWeight].
                    SQLCommand.Append(" ,ChildGood.[sum" + SumThisColumnByGoodIDRefer.Item1 + "] AS [Eng_sum" + SumThisColumnByGoodIDRefer.Item1 + "]");
                }



                // This is an INNER JOIN, so a good whose GoodCodeID has no GoodCode row is not
                // returned.
                SQLCommand.Append(" FROM            Good INNER JOIN GoodCode ON Good.GoodCodeID = GoodCode.ID ");



                // list1 joins go through GoodCode.<NameEng>ID and list2 joins through
                // Good.<NameEng>ID. Both use the alias Types_<NameEng> that the column blocks
                // read. As INNER joins, they drop any good without a matching type row.
                foreach (var item in ListProps)
                {
                    if (!item.IsMultiValue)
                    {
                        if (item.SelectionMode == General.SelectionMode.list1)
                        {
                            SQLCommand.Append(" INNER JOIN ");
                            SQLCommand.Append("Types AS Types_" + item.NameEng + " ON GoodCode." + item.NameEng + "ID = Types_" + item.NameEng + ".ID ");
                        }
                        else
                        {
                            if (item.SelectionMode == General.SelectionMode.list2)
                            {
                                SQLCommand.Append(" INNER JOIN ");
                                SQLCommand.Append("Types AS Types_" + item.NameEng + " ON Good." + item.NameEng + "ID = Types_" + item.NameEng + ".ID ");
                            }
                        }
                    }
                }

                // The INNER joins to Users, Shift, ShiftPersonnel, ShiftSupervisor and
                // GoodCodeUnit also filter rows. A good missing any of those related rows is left
                // out.
                SQLCommand.Append(" INNER JOIN Users AS PackingUser ON Good.UserID = PackingUser.ID     ");

                SQLCommand.Append(" INNER JOIN  Shift ON Good.ShiftID = Shift.ID ");

                SQLCommand.Append(" INNER JOIN  ShiftPersonnel ON Good.ShiftPersonnelID = ShiftPersonnel.ShiftPersonnelID ");
                SQLCommand.Append(" INNER JOIN  ShiftSupervisor ON Good.ShiftSupervisorID = ShiftSupervisor.ShiftSupervisorID ");
                // with(nolock) reads without shared locks, so values from uncommitted changes can
                // appear in the result.
                SQLCommand.Append(" LEFT JOIN  FromTo with(nolock) ON  Good.FromToID = FromTo.ID     ");
                SQLCommand.Append(" INNER JOIN  GoodCodeUnit with(nolock) ON GoodCode.GoodCodeUnitID = GoodCodeUnit.GoodCodeUnitID ");

                if (IncludeLocationCol)
                {
                    SQLCommand.Append(" Left JOIN Location Loc ON Loc.LocationID = Good.LocationID ");
                }

                if (IncludeQC)
                {
                    // The QC derived table has one row per GoodsID. GROUP BY collapses the
                    // VerifiedGoods rows, and the correlated TOP(1) takes IsVerified from the
                    // newest row by CreateDateTime. For example, an older false row and a newer
                    // true row give 1.
                    SQLCommand.Append("  LEFT OUTER JOIN  (SELECT     GoodsID ");
                    SQLCommand.Append("  ,Cast((Select Top(1) IsVerified From VerifiedGoods AS V2 with(nolock)  WHERE V2.GoodsID = V1.GoodsID ORDER BY V2.CreateDateTime DESC) as int)As VerifiedStatus ");
                    SQLCommand.Append("   FROM         VerifiedGoods AS V1 with(nolock) ");
                    SQLCommand.Append("   GROUP BY GoodsID) As QC ON  ");
                    SQLCommand.Append("    QC.GoodsID=Good.ID  ");
                }

                if (!SumThisColumnByGoodIDRefer.Item1.IsNullOrEmpty())
                {
                    // Type1 and Type2 sum the NameEng text of a Types row, so those names must
                    // convert to numbers for SUM. Type1 reaches the type through the child's
                    // GoodCode, and Type2 through a column on the child good itself.
                    if (SumThisColumnByGoodIDRefer.Item2 == (int)General.SumType.Type1 || SumThisColumnByGoodIDRefer.Item2 == (int)General.SumType.Type2)
                    {
                        // ChildGood groups goods by GoodIDReferMerge and joins back on Good.ID, so
                        // each good receives the total over goods that point to it. For example,
                        // goods 11 and 12 with GoodIDReferMerge 10 and values 3 and 4 give good 10
                        // a total of 7. Goods with no children get NULL.
                        SQLCommand.Append("  LEFT JOIN (SELECT GoodIDReferMerge,SUM(TypesFix.NameEng) AS sum" + SumThisColumnByGoodIDRefer.Item1 + "  FROM dbo.Good AS C " + (SumThisColumnByGoodIDRefer.Item2 == (int)General.SumType.Type1 ? "\n INNER JOIN GoodCode ON C.GoodCodeID = GoodCode.ID \n\n INNER JOIN Types AS TypesFix ON GoodCode." + SumThisColumnByGoodIDRefer.Item1 + "ID = TypesFix.ID \n" : "\n INNER JOIN Types AS TypesFix ON C." + SumThisColumnByGoodIDRefer.Item1 + "ID = TypesFix.ID \n") + " GROUP BY C.GoodIDReferMerge) AS ChildGood ON  ChildGood.GoodIDReferMerge = Good.ID ");
                    }
                    else
                    {
                        // Any other sum type totals the Good column named by Item1 directly across
                        // the child goods.
                        SQLCommand.Append("  LEFT JOIN (SELECT GoodIDReferMerge,SUM(C." + SumThisColumnByGoodIDRefer.Item1 + ") AS sum" + SumThisColumnByGoodIDRefer.Item1 + "  FROM dbo.Good AS C GROUP BY C.GoodIDReferMerge) AS ChildGood ON  ChildGood.GoodIDReferMerge = Good.ID ");
                    }
                }
                    return SQLCommand.ToString();
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }



        /// <summary>
        /// Returns the stored-goods side of a request listing. It holds good columns, list property
        /// values in the chosen language and functionality values, with IsRequest and RequestQty
        /// fixed at 0. Properties come as a DataTable from GetPropByProductID for the ProductID
        /// argument.
        /// </summary>
        public string MakeRequestXStoredInfoSQLQuery_EngFields(int ProductID, string Language)
        {
            DataTable GoodPropertyTable = new DataTable();
            DataTable dt = new DataTable();
            try
            {

                var strMainSQLQuery = new StringBuilder();

                // English picks the NameEng column of each Types row. Any other value, including
                // null, picks Name.
                string strlanguage = Language == "English" ? Language = "NameEng" : Language = "Name";


                strMainSQLQuery.Append("SELECT  Good.ID,Good.Serial ,Good.Barcode ,");
                strMainSQLQuery.Append("GoodCode.GoodCode ,GoodCode.SecGoodCode ,");
                strMainSQLQuery.Append("PackingUser.FirstName + ' ' + PackingUser.LastName AS PackingUser ");

                //Get Properties By ProductID
                GoodPropertyTable = objProperty.GetPropByProductID(ProductID, false);

                //Make Q8EL Command To Get ListValue Of DealingDmDateProperty For Each Named ListField With Props of the Product
                for (int i = 0, loopTo = GoodPropertyTable.Rows.Count - 1; i <= loopTo; i++)
                {
                    // Rows are read in table order, with list1 and list2 columns interleaved.
                    // MakeNextRequestXStoredInfoSQLQuery_EngFields walks the rows the same way,
                    // which keeps the two SELECT lists aligned by position.
                    if (!GoodPropertyTable.Rows[i]["IsMultiValue"].ToBoolean())
                    {
                        if (Convert.ToInt16(GoodPropertyTable.Rows[i]["SelectionMode"].ToString()) == General.SelectionMode.list1)
                        {
                            strMainSQLQuery.Append(",Types_" + GoodPropertyTable.Rows[i]["NameEng"] + "." + strlanguage + " AS [" + GoodPropertyTable.Rows[i]["NameEng"] + "]");
                        }

                        if (Convert.ToInt16(GoodPropertyTable.Rows[i]["SelectionMode"].ToString()) == General.SelectionMode.list2)
                        {
                            strMainSQLQuery.Append(",Types_" + GoodPropertyTable.Rows[i]["NameEng"] + "." + strlanguage + " AS [" + GoodPropertyTable.Rows[i]["NameEng"] + "]");
                        }
                    }
                }

                foreach (FunctionalityField item in FunctionalityFieldManager.FunctionalityFieldList)
                {
                    strMainSQLQuery.Append(" , dbo." + item.FunctionName + "(Good.ID) AS [" + item.FieldNameEng + "]");
                }
                strMainSQLQuery.Append(" , Good.PreSerial ");
                // IsRequest 0 marks real stored goods. GoodCode is repeated to fill the position
                // the other query calls Expr1.
                strMainSQLQuery.Append(" ,0 AS IsRequest,GoodCode.GoodCode  ,0 AS RequestQty");
                strMainSQLQuery.Append(" , GoodCodeUnit.UnitName");

                strMainSQLQuery.Append(" FROM            Good INNER JOIN GoodCode ON Good.GoodCodeID = GoodCode.ID ");

                //'Make Q8EL Command To Inner Join Types To Get ListValue Of DealingDmDateProperty For Each Named ListField
                for (int i = 0, loopTo1 = GoodPropertyTable.Rows.Count - 1; i <= loopTo1; i++)
                {
                    // Joins are emitted in two passes, list1 through GoodCode and then list2
                    // through Good. This does not affect the column order above.
                    if (!GoodPropertyTable.Rows[i]["IsMultiValue"].ToBoolean() && Convert.ToInt16(GoodPropertyTable.Rows[i]["SelectionMode"].ToString()) == General.SelectionMode.list1)
                    {
                        strMainSQLQuery.Append(" INNER JOIN ");
                        strMainSQLQuery.Append("Types AS Types_" + GoodPropertyTable.Rows[i]["NameEng"] + " ON GoodCode." + GoodPropertyTable.Rows[i]["NameEng"] + "ID = Types_" + GoodPropertyTable.Rows[i]["NameEng"] + ".ID ");
                    }
                }

                //'Make Q8EL Command To Inner Join Types To Get ListValue Of DealingDmDateProperty For Each Named ListField
                for (int i = 0, loopTo2 = GoodPropertyTable.Rows.Count - 1; i <= loopTo2; i++)
                {
                    if (!GoodPropertyTable.Rows[i]["IsMultiValue"].ToBoolean() && Convert.ToInt16(GoodPropertyTable.Rows[i]["SelectionMode"].ToString()) == General.SelectionMode.list2)
                    {
                        strMainSQLQuery.Append(" INNER JOIN ");
                        strMainSQLQuery.Append("Types AS Types_" + GoodPropertyTable.Rows[i]["NameEng"] + " ON Good." + GoodPropertyTable.Rows[i]["NameEng"] + "ID = Types_" + GoodPropertyTable.Rows[i]["NameEng"] + ".ID ");
                    }
                }

                strMainSQLQuery.Append(" INNER JOIN Users AS PackingUser ON Good.UserID = PackingUser.ID     ");

                return strMainSQLQuery.ToString();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dt.Dispose(); 
                dt = null;
            }
        }
        /// <summary>
        /// Builds no text locally. It posts RequestID to the
        /// Good/MakeDraftedRequestInfoSQLQueryEngFields endpoint through Api.POST and returns the
        /// table that comes back.
        /// </summary>
        public DataTable MakeDraftedRequestInfoSQLQuery_EngFields(string RequestID)
        {
            try
            {
                // parameters is instance state rather than a local variable, and it is replaced
                // here by a one-entry dictionary before the post.
                parameters = new Dictionary<string, object>
                {
                    { "RequestID", RequestID }
                };
                return Api.POST("Good/MakeDraftedRequestInfoSQLQueryEngFields", parameters , "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


         /// <summary>
         /// The inner part selects request placeholder rows: ID and Serial are 0, PackingUser is
         /// the text 'NULL', list2 and functionality values are '0', and IsRequest is 1. The outer
         /// list reads w1.PreSerial and the rest from w2, the request lines the caller joins on
         /// (WarehouseInOutManager.GetStoredXRequestInfoSQLQuery), column for column as
         /// MakeRequestXStoredInfoSQLQuery_EngFields, which the caller UNIONs with it (Barcode NULL).
         /// </summary>
         public string MakeNextRequestXStoredInfoSQLQuery_EngFields(int ProductID, string Language)
        {
            DataTable dt = new DataTable() , GoodPropertyTable = new DataTable();
            try
            {

                var strMainSQLQuery = new StringBuilder();

                string strlanguage = Language == "English" ? Language = "NameEng" : Language = "Name";

                //Get Properties By ProductID
                GoodPropertyTable = objProperty.GetPropByProductID(ProductID, false);

                // DISTINCT removes identical rows that the join between the placeholder subquery
                // and the caller's request lines may produce.
                strMainSQLQuery.Append("SELECT DISTINCT w2.ID, w2.Serial, NULL AS Barcode, w2.GoodCode,w2.SecGoodCode,w2.PackingUser");
                for (int i = 0, loopTo = GoodPropertyTable.Rows.Count - 1; i <= loopTo; i++)
                {
                    // Only non-multi-value list1 and list2 properties are listed, in the same row
                    // order as the inner SELECT and the stored-goods query. The UNION therefore
                    // lines up position by position.
                    if (!GoodPropertyTable.Rows[i]["IsMultiValue"].ToBoolean() && Convert.ToInt16(GoodPropertyTable.Rows[i]["SelectionMode"].ToString()) == General.SelectionMode.list1)
                    {
                        strMainSQLQuery.Append(" ,w2.[" + GoodPropertyTable.Rows[i]["NameEng"] + "]");
                    }

                    if (!GoodPropertyTable.Rows[i]["IsMultiValue"].ToBoolean() && Convert.ToInt16(GoodPropertyTable.Rows[i]["SelectionMode"].ToString()) == General.SelectionMode.list2)
                    {
                        strMainSQLQuery.Append(" ,w2.[" + GoodPropertyTable.Rows[i]["NameEng"] + "]");
                    }

                }

                foreach (FunctionalityField item in FunctionalityFieldManager.FunctionalityFieldList)
                {
                    strMainSQLQuery.Append(",w2.[" + item.FieldNameEng + "]");
                }
                strMainSQLQuery.Append(" ,w1.PreSerial, w2.IsRequest, w2.GoodCode AS Expr1, w2.RequestQty");
                strMainSQLQuery.Append(", w2.UnitName ");

                // The inner SELECT opened here is completed by the FROM and joins below. The
                // returned text ends without closing its parenthesis, so the caller appends the
                // rest.
                strMainSQLQuery.Append(" FROM      (SELECT 0 AS ID, 0 AS Serial ,");
                strMainSQLQuery.Append("GoodCode.GoodCode ,");
                strMainSQLQuery.Append(" 'NULL' AS PackingUser ");

                //Make Q8EL Command To Get ListValue Of DealingDmDateProperty For Each Named ListField With Props of the Product
                for (int i = 0, loopTo1 = GoodPropertyTable.Rows.Count - 1; i <= loopTo1; i++)
                {
                    if (!GoodPropertyTable.Rows[i]["IsMultiValue"].ToBoolean())
                    {
                        if (Convert.ToInt16(GoodPropertyTable.Rows[i]["SelectionMode"].ToString()) == General.SelectionMode.list1)
                        {
                            // list1 values come from the type linked to the good's code, in the
                            // chosen language. list2 columns are the constant text '0'.
                            strMainSQLQuery.Append(",Types_" + GoodPropertyTable.Rows[i]["NameEng"] + "." + strlanguage + " AS [" + GoodPropertyTable.Rows[i]["NameEng"] + "]");
                        }

                        if (Convert.ToInt16(GoodPropertyTable.Rows[i]["SelectionMode"].ToString()) == General.SelectionMode.list2)
                        {
                            strMainSQLQuery.Append(" ,'0'  AS [" + GoodPropertyTable.Rows[i]["NameEng"] + "]");
                        }

                    }

                }
                foreach (FunctionalityField item in FunctionalityFieldManager.FunctionalityFieldList)
                {
                    strMainSQLQuery.Append(",'0' AS [" + item.FieldNameEng + "]");
                }

                // PreSerial comes from the good row itself and is read by the outer query through
                // w1.
                strMainSQLQuery.Append(" , Good.PreSerial ");
                strMainSQLQuery.Append(" ,1 AS IsRequest");

                strMainSQLQuery.Append(" FROM            Good INNER JOIN GoodCode ON Good.GoodCodeID = GoodCode.ID ");

                //Make Q8EL Command To Inner Join Types To Get ListValue Of DealingDmDateProperty For Each Named 
                for (int i = 0, loopTo2 = GoodPropertyTable.Rows.Count - 1; i <= loopTo2; i++)
                {
                    if (!GoodPropertyTable.Rows[i]["IsMultiValue"].ToBoolean() && Convert.ToInt16(GoodPropertyTable.Rows[i]["SelectionMode"].ToString()) == General.SelectionMode.list1)
                    {
                        strMainSQLQuery.Append(" INNER JOIN ");
                        strMainSQLQuery.Append("Types AS Types_" + GoodPropertyTable.Rows[i]["NameEng"] + " ON GoodCode." + GoodPropertyTable.Rows[i]["NameEng"] + "ID = Types_" + GoodPropertyTable.Rows[i]["NameEng"] + ".ID ");
                    }
                }

                 //Make Q8EL Command To Inner Join Types To Get ListValue Of DealingDmDateProperty For Each Named 
                for (int i = 0, loopTo3 = GoodPropertyTable.Rows.Count - 1; i <= loopTo3; i++)
                {
                    // The list2 joins still filter rows even though their values are not selected.
                    // A good lacking a list2 type row gives no placeholder.
                    if (!GoodPropertyTable.Rows[i]["IsMultiValue"].ToBoolean() && Convert.ToInt16(GoodPropertyTable.Rows[i]["SelectionMode"].ToString()) == General.SelectionMode.list2)
                    {
                        strMainSQLQuery.Append(" INNER JOIN ");
                        strMainSQLQuery.Append("Types AS Types_" + GoodPropertyTable.Rows[i]["NameEng"] + " ON Good." + GoodPropertyTable.Rows[i]["NameEng"] + "ID = Types_" + GoodPropertyTable.Rows[i]["NameEng"] + ".ID ");
                    }
                }
                strMainSQLQuery.Append(" INNER JOIN Users AS PackingUser ON Good.UserID = PackingUser.ID     ");

                return strMainSQLQuery.ToString();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dt.Dispose();
                dt = null;
            }
        }

        /// <summary>
        /// Returns the type TypesID together with the types linked above it, one column group per
        /// property on the chain from PropID to its top ancestor.
        /// </summary>
        public string MakePrintserialTypesInfoSQLQuery(int ProductID , int PropID , string Language , int TypesID)
        {
            try
            {
                DataTable GoodPropertyTable = new DataTable();

                // Language is compared with a fixed literal, not the "English" used by the other
                // builders. A match picks NameEng, anything else picks Name.
                string strlanguage = Language == "انگلیسی" ? "NameEng" : "Name";

                StringBuilder strMainSQLQuery = new StringBuilder();
                strMainSQLQuery.Append("SELECT ");

                // k is reset here because FindParentProperty increments it once per chain level.
                // Afterwards it equals the chain length and bounds both loops below.
                k = 0;
                List<GoodPropertyModel> PropertyListCollection = new List<GoodPropertyModel>();
                DataTable dt2 = new DataTable();
                // The starting property is added first, so index 0 is PropID itself and its Types
                // alias becomes the FROM table.
                PropertyListCollection.Add(GoodPropertyManager.GetPropertiesByID(PropID));
                dt2 = FindParentProperty(PropID, PropertyListCollection , 0);

                for (int i = 0; i < k; i++)
                {
                        // The first column needs no comma because it follows SELECT. k is at least
                        // 1 after FindParentProperty, so the list is never empty.
                        strMainSQLQuery.Append((i == 0 ? "" : ",") + "Types_" + PropertyListCollection[i].NameEng + "." + strlanguage + " AS [" + PropertyListCollection[i].NameEng + "]");
                        strMainSQLQuery.Append(",Types_" + PropertyListCollection[i].NameEng + ".ID AS [" + PropertyListCollection[i].NameEng + "ID ]");
                        strMainSQLQuery.Append(",Types_" + PropertyListCollection[i].NameEng + ".Code AS [" + PropertyListCollection[i].NameEng + "Code ]");
                        strMainSQLQuery.Append(",Types_" + PropertyListCollection[i].NameEng + ".TypesImage AS [" + PropertyListCollection[i].NameEng + "Image]");
                }

                strMainSQLQuery.Append(" FROM ");
                
                strMainSQLQuery.Append(" Types AS Types_" + PropertyListCollection[0].NameEng);

                // Each step joins the previous type to a Link row as ChildID, then the next type
                // as that link's ParentID. For example, the chain Size, Group, Family gives
                // Types_Size, Link_Size, Types_Group, Link_Group and Types_Family.
                for (int i = 1; i < k; i++)
                {
                    strMainSQLQuery.Append(" INNER JOIN Link AS Link_" + PropertyListCollection[i - 1].NameEng + "   ON Types_" + PropertyListCollection[i - 1].NameEng + ".ID = Link_" + PropertyListCollection[i - 1].NameEng + ".ChildID  ");
                    strMainSQLQuery.Append(" INNER JOIN Types AS Types_" + PropertyListCollection[i].NameEng + "   ON Types_" + PropertyListCollection[i].NameEng + ".ID = Link_" + PropertyListCollection[i - 1].NameEng + ".ParentID ");
                }

                // TypesID is written in as an integer literal and picks the starting type row. The
                // joins then return the parent types reached along Link.
                strMainSQLQuery.Append(" Where Types_" + PropertyListCollection[0].NameEng + ".ID = " + TypesID.ToString());

                return strMainSQLQuery.ToString();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Walks ParentID upward from PropID, adding to DataSourceCollection and incrementing k
        /// once per level. j is 0 only on the first call, whose property the caller already added.
        /// For A under B under C with the list starting as [A], the list becomes [A, B, C, B, A]
        /// and k becomes 3. The first k entries are therefore A, B, C in child-to-root order.
        /// </summary>
        private DataTable FindParentProperty(int PropID, List<GoodPropertyModel> DataSourceCollection, int j)
        {
            var PropProvider = new GoodPropertyModel();
            DataTable dt = new DataTable();
            try
            {
                PropProvider = GoodPropertyManager.GetPropertiesByID(PropID);

                // Recursion stops at a property whose ParentID is null or DBNull. That level is
                // still added and counted below.
                if (!PropProvider.ParentID.IsNullOrDBNull())
                {
                    if (j == 0)
                    {
                        j = j + 1;
                        dt = FindParentProperty(PropProvider.ParentID.Value, DataSourceCollection, 1);
                    }
                    else
                    {
                        DataSourceCollection.Add(PropProvider);
                        dt = FindParentProperty(PropProvider.ParentID.Value, DataSourceCollection, 1);
                    }
                }
                // Every call reaches this point once, so k counts levels. Entries added here by
                // intermediate levels sit beyond index k-1 and are not read by
                // MakePrintserialTypesInfoSQLQuery.
                DataSourceCollection.Add(PropProvider);
                k++;
                return dt;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// Returns a fragment that starts with OR and opens two parentheses around a subquery over
        /// Good and SubSerial. Text appended after it must add the conditions and close both
        /// parentheses.
        /// </summary>
        public string MakeWhereClauseSubSerial_SQLQuery()
        {
            try
            {
                var SQLComannd = new StringBuilder();
                SQLComannd.Append(" OR  (Good.Serial in(  SELECT Good.Serial  FROM ");
                SQLComannd.Append("Good LEFT OUTER JOIN SubSerial ON Good.ID = SubSerial.GoodID ");
                return SQLComannd.ToString();
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Builds the main goods SELECT with plain English column names. The Types text column is
        /// chosen by Language, and each flag adds optional columns together with their joins.
        /// Columns and joins both follow the property list of General.ProductID.
        /// </summary>
        public string MakeGoodInfoSQLQuery_EngFields(string Language , bool HasImage = false, bool HasSubSerial = false, bool GetStoreName = false, bool IncludeLocationCol = false, bool IncludeTransNoCol = true, bool IsStuffBatchFromlabeling = false)
        {
            try
            {
                StringBuilder SQLCommand = new StringBuilder();

                string Lng = Language == "English" ? "NameEng" : "Name";

                // CheckQC is turned to text and parsed. Any value other than true or false, in any
                // letter case, throws FormatException, which the catch rethrows.
                var CheckQC = bool.Parse(ProductManager.Product.CheckQC.ToString());

                // Reads Good.GoodIDRefer, whereas the bilingual builder reads GoodIDReferMerge.
                // GS1 is omitted under IsActiveMultiGTIN.
                SQLCommand.Append("SELECT  Good.ID,Good.Serial ,Good.Barcode ,Good.PaletID ,GoodCode.GoodCodeName ,GoodCode.ID AS  GoodCodeID,Good.GoodIDRefer ,GoodCode.GoodCodeUnitID ,GoodCode.SecGoodCode , GoodCode.IsWeste, Good.Palet ," + (General.IsActiveMultiGTIN ? "" : "GoodCode.GS1 , ") + "GoodCode.IranCode , ");
                SQLCommand.Append("Shift.ID AS ShiftID, Shift.ShiftName AS Shift,ShiftPersonnel.ShiftPersonnelID, ShiftPersonnel.ShiftPersonnelName AS ShiftPersonnel,ShiftSupervisor.ShiftSupervisorID,ShiftSupervisor.ShiftSupervisorName AS ShiftSupervisor,Good.ProductDate ,GoodCode.GoodCode ,Good.UserID ,");
                SQLCommand.Append("Good.FromToID, FromTo.Name AS FromToName, FromTo.Code AS FromToCode, ");
                SQLCommand.Append("Good.CreateDateTime, PackingUser.FirstName + ' ' + PackingUser.LastName AS PackingUser ,");
                SQLCommand.Append("Good.PrintNo ,");
                // Palet and SecGoodCodeUnit are left joined below, so these columns are NULL for
                // goods with no pallet or no secondary unit.
                SQLCommand.Append(" Palet.PaletWeight , Palet.PaletSerial , ");
                SQLCommand.Append(" GoodCodeUnit.UnitName, GoodCodeUnit.UnitEng , ");
                SQLCommand.Append(" SecGoodCodeUnit.UnitName As SecUnitName, SecGoodCodeUnit.UnitEng As SecUnitEng ");

                if (IncludeLocationCol)
                {
                    SQLCommand.Append(" ,Loc.X AS LocX ,Loc.Y AS LocY ,Loc.Z AS LocZ, Loc.X + '.' + Loc.Y + '.' + Loc.Z " + (General.IsActivelevel4InLoaction ? "+ '.' + Loc.T " : "") + " AS LocationName  ");
                }
                List<GoodPropertyModel> ListProps = objProperty.GetBothPropListByProductID(General.ProductID, false);
                //Make Q8EL Command To Get ListValue Of DealingDmDateProperty For Each Named ListField
                foreach (GoodPropertyModel item in ListProps)
                {
                    if (!item.IsMultiValue)
                    {
                        if (item.SelectionMode == General.SelectionMode.list1 || item.SelectionMode == General.SelectionMode.list2)
                        {
                            // Each list property gives name, code and ID columns. NameEng Size,
                            // for example, gives Size, SizeCode and SizeID, plus SizeImage when
                            // HasImage is set.
                            SQLCommand.Append(",Types_" + item.NameEng + "." + Lng + " AS [" + item.NameEng + "]");
                            SQLCommand.Append(",Types_" + item.NameEng + ".Code AS [" + item.NameEng + "Code]");
                            SQLCommand.Append(",Types_" + item.NameEng + ".ID AS [" + item.NameEng + "ID]");
                            if (HasImage)
                            {
                                SQLCommand.Append(",Types_" + item.NameEng + ".TypesImage AS [" + item.NameEng + "Image]");
                            }
                        }
                    }
                }

                //Make QMIN Command To Get ListValue Of DealingDmDateProperty For Each Named TextField With Props of the Product
                foreach (GoodPropertyModel item in ListProps)
                {
                    if (!item.IsMultiValue)
                    {
                        if (item.SelectionMode == General.SelectionMode.txt || item.SelectionMode == General.SelectionMode.Date || item.SelectionMode == General.SelectionMode.dec || item.SelectionMode == General.SelectionMode.num)
                        {
                            SQLCommand.Append(",Good." + item.NameEng + " AS [" + item.NameEng + "]");
                        }
                        // Date properties appear twice, under the plain name and with the Shamsi
                        // prefix. Both hold the raw Good column, and this SQL does no conversion
                        // between them.
                        if (item.SelectionMode == General.SelectionMode.Date)
                        {
                            SQLCommand.Append(",Good." + item.NameEng + " AS [Shamsi" + item.NameEng + "]");
                        }
                    }
                }

                foreach (FunctionalityField item in FunctionalityFieldManager.FunctionalityFieldList)
                {
                    SQLCommand.Append(" , dbo." + item.FunctionName + "(Good.ID) AS [" + item.FieldNameEng + "]");
                }

                if (GetStoreName)
                {
                    // GetStoreName receives the good ID and the current product ID as a literal.
                    SQLCommand.Append(" , dbo.GetStoreName(Good.ID  , " + General.ProductID.ToString() + ") AS StoreName ");
                }
                SQLCommand.Append(" , Good.PreSerial");
                if (HasSubSerial)
                {
                    // Needs the SubSerial join added below under the same flag. A good with
                    // several SubSerial rows then appears once per row.
                    SQLCommand.Append("    , SubSerial.SubSerial");
                }
                if (IncludeTransNoCol)
                {
                    // TransNo counts the good's WarehouseInOutLine rows through the WL subquery
                    // below, and is 0 when there are none.
                    SQLCommand.Append(" ,ISNULL(WL.TransNo,0) AS TransNo ");
                }
                if (CheckQC)
                {
                    SQLCommand.Append(" ,IsNull( QC.VerifiedStatus,-1) AS VerifiedStatus ");   //وضعیت کنترل کیفی
                }

                if (!string.IsNullOrEmpty(ProductManager.Product.PropIDForValidWeight.ToString()))
                {
                    SQLCommand.Append(" , dbo.GetWeightStatus(Good.ID , " + General.ProductID.ToString() + ") AS WeightStatus ");
                }

                // with(nolock) is applied to most tables here, but Palet and Location are joined
                // without it.
                SQLCommand.Append(" FROM            Good with(nolock) INNER JOIN GoodCode with(nolock) ON Good.GoodCodeID = GoodCode.ID ");

                //Make QMIN Command To Inner Join Types To Get ListValue Of DealingDmDateProperty For Each Named ListField
                foreach (GoodPropertyModel item in ListProps)
                {
                    if (item.IsMultiValue == false)
                    {
                        if (item.SelectionMode == General.SelectionMode.list1)
                        {
                            // IsStuffBatchFromlabeling makes list1 joins LEFT, so goods whose code
                            // lacks that type still return with NULL type columns. list2 joins
                            // stay INNER.
                            SQLCommand.Append(IsStuffBatchFromlabeling ? " LEFT JOIN " : " INNER JOIN ");
                            SQLCommand.Append("Types AS Types_" + item.NameEng + " with(nolock) ON GoodCode." + item.NameEng + "ID = Types_" + item.NameEng + ".ID ");
                        }
                        if (item.SelectionMode == General.SelectionMode.list2)
                        {
                            SQLCommand.Append(" INNER JOIN ");
                            SQLCommand.Append("Types AS Types_" + item.NameEng + " with(nolock) ON Good." + item.NameEng + "ID = Types_" + item.NameEng + ".ID ");
                        }
                    }
                }
                // The INNER joins to Users, Shift, ShiftPersonnel, ShiftSupervisor and
                // GoodCodeUnit drop any good missing one of those rows.
                SQLCommand.Append(" INNER JOIN Users AS PackingUser  with(nolock) ON Good.UserID = PackingUser.ID     ");

                //'Make QMIN Command To Left Join Palet
                SQLCommand.Append(" LEFT OUTER JOIN  Palet ON Palet.PaletID = Good.PaletID");

                //'Make QMIN Command To Inner Join Shift
                SQLCommand.Append(" INNER JOIN  Shift  with(nolock) ON  Good.ShiftID = Shift.ID     ");

                //'Make QMIN Command To Inner Join ShiftPersonnel
                SQLCommand.Append(" INNER JOIN  ShiftPersonnel  with(nolock) ON  Good.ShiftPersonnelID = ShiftPersonnel.ShiftPersonnelID     ");

                //'Make QMIN Command To Inner Join ShiftSupervisor
                SQLCommand.Append(" INNER JOIN  ShiftSupervisor with(nolock) ON  Good.ShiftSupervisorID = ShiftSupervisor.ShiftSupervisorID     ");

                //'Make QMIN Command To Left Join FromTo
                SQLCommand.Append(" LEFT JOIN  FromTo with(nolock) ON  Good.FromToID = FromTo.ID     ");

                //Make QMIN Command To Inner Join GoodCodeUnit
                SQLCommand.Append(" INNER JOIN  GoodCodeUnit with(nolock) ON GoodCode.GoodCodeUnitID = GoodCodeUnit.GoodCodeUnitID ");
                SQLCommand.Append(" LEFT JOIN  GoodCodeUnit AS SecGoodCodeUnit with(nolock) ON GoodCode.SecGoodCodeUnitID = SecGoodCodeUnit.GoodCodeUnitID ");
                if (HasSubSerial)
                {
                    //Make QMIN Command To Left Join SubSerial
                    SQLCommand.Append(" LEFT OUTER JOIN SubSerial with(nolock) ON Good.ID = SubSerial.GoodID ");
                }

                if (IncludeLocationCol)
                {
                    SQLCommand.Append(" Left JOIN Location Loc ON Loc.LocationID = Good.LocationID ");
                }

                if (IncludeTransNoCol)
                {
                    // WL has one row per GoodID, so joining it adds no duplicate goods.
                    SQLCommand.Append(" LEFT OUTER JOIN (SELECT     GoodID, COUNT(GoodID) AS TransNo FROM WarehouseInOutLine with(nolock) GROUP BY GoodID) AS WL ON WL.GoodID = Good.ID");  // فاکتور های استفاده شده را تعیین می کند.
                }

                if (CheckQC)
                {
                    // Same QC subquery as in the bilingual builder: the latest IsVerified per
                    // good, and -1 in the column when there is none.
                    SQLCommand.Append("  LEFT OUTER JOIN  (SELECT     GoodsID ");
                    SQLCommand.Append("  ,Cast((Select Top(1) IsVerified From VerifiedGoods AS V2 with(nolock)  WHERE V2.GoodsID = V1.GoodsID ORDER BY V2.CreateDateTime DESC) as int)As VerifiedStatus ");
                    SQLCommand.Append("   FROM         VerifiedGoods AS V1 with(nolock) ");
                    SQLCommand.Append("   GROUP BY GoodsID) As QC ON  ");
                    SQLCommand.Append("    QC.GoodsID=Good.ID  ");
                }
                return SQLCommand.ToString();
            }
            catch (Exception ex)
            {
                throw ex;
            }


        }

        /// <summary>
        /// Returns a bare column list, with no SELECT or FROM, of core Good columns plus scalar
        /// properties, each alias prefixed. Prefix Src, for example, gives SrcID and SrcSerial.
        /// Date properties get only the Shamsi alias, such as SrcShamsi&lt;name&gt;. It reads
        /// GoodPropertyManager.PropertyList without checking IsMultiValue, and the caller must
        /// supply Good in its FROM.
        /// </summary>
        public string GetCommonGoodColumnWithAlias(string Prefix)
        {
            StringBuilder SQLCommand = new StringBuilder();
            SQLCommand.Append("Good.ID AS " + Prefix + "ID, Good.Serial AS " + Prefix + "Serial ,Good.Barcode AS " + Prefix + "Barcode,Good.Palet AS " + Prefix + "Palet,Good.ProductDate AS " + Prefix + "ProductDate,Good.UserID AS " + Prefix + "UserID, ");
            SQLCommand.Append("Good.CreateDateTime AS " + Prefix + "CreateDateTime, Good.PreSerial AS " + Prefix + "PreSerial, Good.GoodIDRefer AS " + Prefix + "GoodIDRefer ");

            //Get Properties By ProductID
            List<GoodPropertyModel> ListProps = GoodPropertyManager.PropertyList;

            //Make QMIN Command To Get ListValue Of DealingDmDateProperty For Each Named TextField With Props of the Product
            foreach (GoodPropertyModel item in ListProps)
            {
                if (item.SelectionMode == General.SelectionMode.txt || item.SelectionMode == General.SelectionMode.num || item.SelectionMode == General.SelectionMode.dec)
                {
                    SQLCommand.Append(",Good." + item.NameEng + " AS [" + Prefix + item.NameEng + "]");
                }
                if (item.SelectionMode == General.SelectionMode.Date)
                {
                    SQLCommand.Append(",Good." + item.NameEng + " AS [" + Prefix + "Shamsi" + item.NameEng + "]");
                }
            }
            return SQLCommand.ToString();
        }

        #endregion

    }



}

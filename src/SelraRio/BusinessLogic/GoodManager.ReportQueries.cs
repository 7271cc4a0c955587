/*
 * Builds SQL SELECT text for goods reports and returns it without running it. The column list is
 * assembled at run time from the product's property definitions. Properties that are not
 * multi-value add columns by SelectionMode: modes 1 and 2 read from a Types alias named
 * Types_<NameEng>, and modes 0, 3, 4 and 5 read from Good. The joins for those aliases are added
 * later in the same pass order. Each query also adds one column per FunctionalityField, calling
 * that scalar function on Good.ID. The pallet query sums pallet weights over one to three pallet
 * levels. The production-line query unions a product-date half with a weighing-date half.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using SharedLibrary;
using Model;
using Utility;


namespace SelraRio.BusinessLogic
{
    public partial class GoodManager
    {
        #region "GetDataForReports"
        /// <summary>
        /// Wraps a name in square brackets and doubles any closing bracket inside it, so "a]b"
        /// becomes "[a]]b]". A null name yields "[]".
        /// </summary>
        private static string QuoteColumnName(string columnName)
        {
            return "[" + columnName?.Replace("]", "]]") + "]";
        }

        /// <summary>
        /// Returns the SQL for all goods on one pallet of a product. PaletLevel 1, 2 or 3 selects
        /// how deep the goods sit below the pallet and how AllPaletWeight is summed. Any other
        /// level adds neither the weight column nor a FROM clause. WeightPropField and
        /// PackWeightPropField are Good column names; Language "English" picks the types' NameEng
        /// column instead of Name.
        /// </summary>
        public string MakeGoodSQLQueryForPalletting(int PaletID, int PaletLevel, string WeightPropField, string PackWeightPropField, int ProductID, string Language)
        {
            DataTable dt = new DataTable();
            DataTable dtShipmentProperty = new DataTable();

            try
            {
                StringBuilder sbSqlQuery = new StringBuilder();

                string NameEngefield = "";


                if (Language == "English")
                {
                    NameEngefield = "NameEng";
                }
                else
                {
                    NameEngefield = "Name";
                }


                // The pack weight column's SQL data type chooses between the two query forms.
                // Rows[0] requires the column to exist in Good.
                dtShipmentProperty = TransactionManager.ExecuteQuery("Select DATA_TYPE FROM INFORMATION_SCHEMA.COLUMNS WHERE   TABLE_NAME = 'Good' AND  COLUMN_NAME = '" + PackWeightPropField?.Replace("'", "''") + "'", false);
                // A varchar pack weight is read straight from Good. Any other type is treated as
                // an ID joined to Types, and Types.Name becomes PackWeight.
                if (dtShipmentProperty.Rows[0]["DATA_TYPE"].ToString() == "varchar")
                {
                    sbSqlQuery.Append(" SELECT  Good.ID,Good.Serial ,Good.CreateDateTime AS CreateDateTimeGood, GoodCode.GoodCodeName ,GoodCode.ID AS  GoodCodeID,GoodCode.GoodCodeUnitID ,GoodCode.SecGoodCode , GoodCode.IsWeste, " + (General.IsActiveMultiGTIN ? "" : "GoodCode.GS1 , ") + "GoodCode.IranCode , ");
                    sbSqlQuery.Append("Good.ProductDate ,GoodCode.GoodCode ,Good.UserID , Good.PreSerial,");
                    // A missing net weight or pack weight is reported as 0.
                    sbSqlQuery.Append(" Palet.PaletSerial AS Palet,Palet.CreateDateTime AS CreateDateTimePalet,FORMAT(Palet.CreateDateTime, 'yyyy/MM/dd', 'fa') AS PaletDate ,  ISNULL(Good." + QuoteColumnName(WeightPropField) + " ,0) AS AllNetWeight , ISNULL(Good." + QuoteColumnName(PackWeightPropField) + ",0) AS AllPackWeight ,");
                    if (PaletLevel == 1)
                    {
                        sbSqlQuery.Append("  ISNULL( Palet.PaletWeight,0) AS AllPaletWeight");
                    }
                    else if (PaletLevel == 2)
                    {
                        // Level 2 adds the weights of the pallet's direct children to its own. For
                        // example, a pallet of 100 with children of 20 and 30 gives 150; a pallet
                        // with no children keeps its own weight because of the ISNULL.
                        sbSqlQuery.Append("  ( Select h.PWeight from(  Select p3.PaletID,p3.PaletWeight, p3.PaletWeight + SUM(ISNULL(p4.PaletWeight,0)) AS PWeight FROM   Palet p3");
                        sbSqlQuery.Append("  LEFT OUTER JOIN palet p4  ON  p4.ParentID = p3.PaletID Where p3.PaletID = " + PaletID.ToString() + " And p3.ProductID=" + ProductID.ToString() + "  GROUP BY p3.PaletID,p3.PaletWeight ) h ) AS AllPaletWeight");
                    }
                    else if (PaletLevel == 3)
                    {

                        // Level 3 adds the children's weights through the p6 subquery and the
                        // grandchildren's weights through the p4/p5 join. Extending the level-2
                        // example with grandchildren of 5 and 5 gives 100 + 50 + 10 = 160. The
                        // children are summed in a subquery because the join repeats them once per
                        // grandchild.
                        sbSqlQuery.Append("  ( Select h.PWeight from(  Select p3.PaletID,p3.PaletWeight, p3.PaletWeight + ISNULL((Select SUM(p6.PaletWeight) From Palet p6 Where p6.ParentID = p3.PaletID),0) + SUM(ISNULL(p5.PaletWeight,0)) AS PWeight FROM   Palet p3");
                        sbSqlQuery.Append("  LEFT OUTER JOIN palet p4  ON  p4.ParentID = p3.PaletID LEFT OUTER JOIN palet p5  ON  p5.ParentID = p4.PaletID Where p3.PaletID = " + PaletID.ToString() + " And p3.ProductID=" + ProductID.ToString() + "  GROUP BY p3.PaletID,p3.PaletWeight ) h ) AS AllPaletWeight");

                    }

                    // Reuses the variable to hold the product's property definitions, which drive
                    // the dynamic columns and joins below.
                    dtShipmentProperty = objProperty.GetPropByProductID(ProductID, false);

                    for (int i = 0; i < dtShipmentProperty.Rows.Count; i++)
                    {
                        if (SharedLibrary.Extension.ToBoolean(dtShipmentProperty.Rows[i]["IsMultiValue"]) == false)
                        {


                            if (Convert.ToInt16(dtShipmentProperty.Rows[i]["SelectionMode"].ToString()) == 1 || Convert.ToInt16(dtShipmentProperty.Rows[i]["SelectionMode"].ToString()) == 2)
                            {

                                // Each Types alias contributes three columns: the display name
                                // under the property's own name, plus its Code and ID with those
                                // suffixes.
                                sbSqlQuery.Append(",Types_" + dtShipmentProperty.Rows[i]["NameEng"]?.ToString() + "." + NameEngefield + " AS [" + dtShipmentProperty.Rows[i]["NameEng"]?.ToString() + "]");
                                sbSqlQuery.Append(",Types_" + dtShipmentProperty.Rows[i]["NameEng"]?.ToString() + ".Code AS [" + dtShipmentProperty.Rows[i]["NameEng"]?.ToString() + "Code]");
                                sbSqlQuery.Append(",Types_" + dtShipmentProperty.Rows[i]["NameEng"]?.ToString() + ".ID AS [" + dtShipmentProperty.Rows[i]["NameEng"]?.ToString() + "ID]");
                            }
                        }
                    }

                    for (int i = 0; i < dtShipmentProperty.Rows.Count; i++)
                    {
                        if (SharedLibrary.Extension.ToBoolean(dtShipmentProperty.Rows[i]["IsMultiValue"]) == false)
                        {

                            if (Convert.ToInt16(dtShipmentProperty.Rows[i]["SelectionMode"].ToString()) == 0 || Convert.ToInt16(dtShipmentProperty.Rows[i]["SelectionMode"].ToString()) == 3 || Convert.ToInt16(dtShipmentProperty.Rows[i]["SelectionMode"].ToString()) == 4 || Convert.ToInt16(dtShipmentProperty.Rows[i]["SelectionMode"].ToString()) == 5)
                            {
                                sbSqlQuery.Append(",Good." + dtShipmentProperty.Rows[i]["NameEng"]?.ToString() + " AS [" + dtShipmentProperty.Rows[i]["NameEng"]?.ToString() + "]");

                            }
                            // A mode-3 property is selected a second time under a "Shamsi" prefix.
                            // The column is the same, only the alias differs.
                            if (Convert.ToInt16(dtShipmentProperty.Rows[i]["SelectionMode"].ToString()) == 3)
                            {
                                sbSqlQuery.Append(",Good." + dtShipmentProperty.Rows[i]["NameEng"]?.ToString() + " AS [Shamsi" + dtShipmentProperty.Rows[i]["NameEng"]?.ToString() + "]");
                            }

                        }


                    }

                    // Function columns are added in FunctionalityFieldList order, each aliased by
                    // its FieldNameEng.
                    foreach (FunctionalityField objFunctionalityField in FunctionalityFieldManager.FunctionalityFieldList)
                    {
                        sbSqlQuery.Append(" , dbo." + objFunctionalityField.FunctionName + "(Good.ID) AS [" + objFunctionalityField.FieldNameEng + "]");
                    }



                    // Level 1 takes goods placed directly on the pallet, level 2 goods on its
                    // child pallets, and level 3 goods on its grandchild pallets. The WHERE clause
                    // always filters on the top pallet.
                    if (PaletLevel == 1)
                    {

                        sbSqlQuery.Append(" FROM Palet LEFT OUTER JOIN Good ON Good.PaletID =Palet.PaletID ");
                        // The inner join to GoodCode drops pallet rows that have no goods, even
                        // though the join to Good is an outer one.
                        sbSqlQuery.Append(" INNER JOIN GoodCode ON Good.GoodCodeID = GoodCode.ID ");

                    }
                    else if (PaletLevel == 2)
                    {
                        sbSqlQuery.Append(" FROM Palet LEFT OUTER JOIN Palet P1 ON  p1.ParentID = Palet.PaletID ");
                        sbSqlQuery.Append("  LEFT OUTER JOIN Good ON Good.PaletID =P1.PaletID ");
                        sbSqlQuery.Append(" INNER JOIN GoodCode ON Good.GoodCodeID = GoodCode.ID ");

                    }
                    else if (PaletLevel == 3)
                    {

                        sbSqlQuery.Append(" FROM Palet LEFT OUTER JOIN Palet P1 ON  p1.ParentID = Palet.PaletID LEFT OUTER JOIN Palet P2 ON  p2.ParentID = P1.PaletID  ");
                        sbSqlQuery.Append("  LEFT OUTER JOIN Good ON Good.PaletID =P2.PaletID ");
                        sbSqlQuery.Append(" INNER JOIN GoodCode ON Good.GoodCodeID = GoodCode.ID ");

                    }

                    // Mode-1 types hang off GoodCode, so these joins must come after the GoodCode
                    // join. Every alias selected above must also be joined here, or the query will
                    // reference an unknown alias.
                    for (int i = 0; i < dtShipmentProperty.Rows.Count; i++)
                    {
                        if (SharedLibrary.Extension.ToBoolean(dtShipmentProperty.Rows[i]["IsMultiValue"]) == false)
                        {

                            if (Convert.ToInt16(dtShipmentProperty.Rows[i]["SelectionMode"].ToString()) == 1)
                            {
                                sbSqlQuery.Append(" INNER JOIN ");
                                sbSqlQuery.Append("Types AS Types_" + dtShipmentProperty.Rows[i]["NameEng"]?.ToString() + " ON GoodCode." + dtShipmentProperty.Rows[i]["NameEng"]?.ToString() + "ID = Types_" + dtShipmentProperty.Rows[i]["NameEng"]?.ToString() + ".ID ");

                            }
                        }
                    }

                    // Mode-2 types hang off the good itself through its <NameEng>ID column.
                    for (int i = 0; i < dtShipmentProperty.Rows.Count; i++)
                    {

                        if (SharedLibrary.Extension.ToBoolean(dtShipmentProperty.Rows[i]["IsMultiValue"]) == false)
                        {

                            if (Convert.ToInt16(dtShipmentProperty.Rows[i]["SelectionMode"].ToString()) == 2)
                            {
                                sbSqlQuery.Append(" INNER JOIN ");
                                sbSqlQuery.Append("Types AS Types_" + dtShipmentProperty.Rows[i]["NameEng"]?.ToString() + " ON Good." + dtShipmentProperty.Rows[i]["NameEng"]?.ToString() + "ID = Types_" + dtShipmentProperty.Rows[i]["NameEng"]?.ToString() + ".ID ");

                            }
                        }
                    }

                    sbSqlQuery.Append("WHERE Palet.PaletID=" + PaletID.ToString() + " And Palet.ProductID=" + ProductID.ToString());
                }
                else
                {
                    // In this form the leading Good.Palet column is always selected, and
                    // PackWeight comes from the joined Types row.
                    sbSqlQuery.Append(" SELECT  Good.ID,Good.Serial ,GoodCode.GoodCodeName ,GoodCode.ID AS  GoodCodeID,GoodCode.GoodCodeUnitID ,GoodCode.SecGoodCode , GoodCode.IsWeste, Good.Palet ," + (General.IsActiveMultiGTIN ? "" : "GoodCode.GS1 , ") + "GoodCode.IranCode , ");
                    sbSqlQuery.Append("Good.ProductDate ,GoodCode.GoodCode ,Good.UserID , Good.PreSerial,");
                    sbSqlQuery.Append("  ISNULL(Good." + QuoteColumnName(WeightPropField) + " ,0) AS AllNetWeight , ISNULL(Types.Name,0) AS PackWeight ,");
                    if (PaletLevel == 1)
                    {
                        // Only level 1 adds the pallet serial here; levels 2 and 3 compute the
                        // summed weight exactly as in the varchar form.
                        sbSqlQuery.Append("  Palet.PaletSerial AS Palet ,ISNULL( Palet.PaletWeight,0) AS AllPaletWeight");
                    }
                    else if (PaletLevel == 2)
                    {

                        sbSqlQuery.Append("  ( Select h.PWeight from(  Select p3.PaletID,p3.PaletWeight, p3.PaletWeight + SUM(ISNULL(p4.PaletWeight,0)) AS PWeight FROM   Palet p3");
                        sbSqlQuery.Append("  LEFT OUTER JOIN palet p4  ON  p4.ParentID = p3.PaletID Where p3.PaletID = " + PaletID.ToString() + " And p3.ProductID=" + ProductID.ToString() + "  GROUP BY p3.PaletID,p3.PaletWeight ) h ) AS AllPaletWeight");
                    }
                    else if (PaletLevel == 3)
                    {
                        sbSqlQuery.Append("  ( Select h.PWeight from(  Select p3.PaletID,p3.PaletWeight, p3.PaletWeight + ISNULL((Select SUM(p6.PaletWeight) From Palet p6 Where p6.ParentID = p3.PaletID),0) + SUM(ISNULL(p5.PaletWeight,0)) AS PWeight FROM   Palet p3");
                        sbSqlQuery.Append("  LEFT OUTER JOIN palet p4  ON  p4.ParentID = p3.PaletID LEFT OUTER JOIN palet p5  ON  p5.ParentID = p4.PaletID Where p3.PaletID = " + PaletID.ToString() + " And p3.ProductID=" + ProductID.ToString() + "  GROUP BY p3.PaletID,p3.PaletWeight ) h ) AS AllPaletWeight");
                    }
                    dtShipmentProperty = objProperty.GetPropByProductID(ProductID, false);
                    for (int i = 0; i < dtShipmentProperty.Rows.Count; i++)
                    {
                        if (SharedLibrary.Extension.ToBoolean(dtShipmentProperty.Rows[i]["IsMultiValue"]) == false)
                        {


                            if (Convert.ToInt16(dtShipmentProperty.Rows[i]["SelectionMode"].ToString()) == 1 || Convert.ToInt16(dtShipmentProperty.Rows[i]["SelectionMode"].ToString()) == 2)
                            {

                                sbSqlQuery.Append(",Types_" + dtShipmentProperty.Rows[i]["NameEng"]?.ToString() + "." + NameEngefield + " AS [" + dtShipmentProperty.Rows[i]["NameEng"]?.ToString() + "]");
                                sbSqlQuery.Append(",Types_" + dtShipmentProperty.Rows[i]["NameEng"]?.ToString() + ".Code AS [" + dtShipmentProperty.Rows[i]["NameEng"]?.ToString() + "Code]");
                                sbSqlQuery.Append(",Types_" + dtShipmentProperty.Rows[i]["NameEng"]?.ToString() + ".ID AS [" + dtShipmentProperty.Rows[i]["NameEng"]?.ToString() + "ID]");
                            }
                        }
                    }


                    for (int i = 0; i < dtShipmentProperty.Rows.Count; i++)
                    {
                        if (SharedLibrary.Extension.ToBoolean(dtShipmentProperty.Rows[i]["IsMultiValue"]) == false)
                        {

                            if (Convert.ToInt16(dtShipmentProperty.Rows[i]["SelectionMode"].ToString()) == 0 || Convert.ToInt16(dtShipmentProperty.Rows[i]["SelectionMode"].ToString()) == 3 || Convert.ToInt16(dtShipmentProperty.Rows[i]["SelectionMode"].ToString()) == 4 || Convert.ToInt16(dtShipmentProperty.Rows[i]["SelectionMode"].ToString()) == 5)
                            {
                                sbSqlQuery.Append(",Good." + dtShipmentProperty.Rows[i]["NameEng"]?.ToString() + " AS [" + dtShipmentProperty.Rows[i]["NameEng"]?.ToString() + "]");

                            }
                            if (Convert.ToInt16(dtShipmentProperty.Rows[i]["SelectionMode"].ToString()) == 3)
                            {
                                sbSqlQuery.Append(",Good." + dtShipmentProperty.Rows[i]["NameEng"]?.ToString() + " AS [Shamsi" + dtShipmentProperty.Rows[i]["NameEng"]?.ToString() + "]");
                            }

                        }


                    }

                    foreach (FunctionalityField objFunctionalityField in FunctionalityFieldManager.FunctionalityFieldList)
                    {
                        sbSqlQuery.Append(" , dbo." + objFunctionalityField.FunctionName + "(Good.ID) AS [" + objFunctionalityField.FieldNameEng + "]");
                    }



                    if (PaletLevel == 1)
                    {
                        sbSqlQuery.Append(" FROM Palet LEFT OUTER JOIN Good ON Good.PaletID =Palet.PaletID ");
                        // The unaliased Types join resolves the pack weight ID. It is separate
                        // from the Types_<NameEng> aliases added for properties.
                        sbSqlQuery.Append("  LEFT OUTER JOIN Types  ON Good." + QuoteColumnName(PackWeightPropField) + " = Types.ID");
                        sbSqlQuery.Append(" INNER JOIN GoodCode ON Good.GoodCodeID = GoodCode.ID ");
                    }
                    else if (PaletLevel == 2)
                    {

                        sbSqlQuery.Append(" FROM Palet LEFT OUTER JOIN Palet P1 ON  p1.ParentID = Palet.PaletID ");
                        sbSqlQuery.Append("  LEFT OUTER JOIN Good ON Good.PaletID =P1.PaletID ");
                        sbSqlQuery.Append("  LEFT OUTER JOIN Types  ON Good." + QuoteColumnName(PackWeightPropField) + " = Types.ID");
                        sbSqlQuery.Append(" INNER JOIN GoodCode ON Good.GoodCodeID = GoodCode.ID ");
                    }
                    else if (PaletLevel == 3)
                    {
                        sbSqlQuery.Append(" FROM Palet LEFT OUTER JOIN Palet P1 ON  p1.ParentID = Palet.PaletID LEFT OUTER JOIN Palet P2 ON  p2.ParentID = P1.PaletID  ");
                        sbSqlQuery.Append("  LEFT OUTER JOIN Good ON Good.PaletID =P2.PaletID ");
                        sbSqlQuery.Append("  LEFT OUTER JOIN Types  ON Good." + QuoteColumnName(PackWeightPropField) + " = Types.ID");
                        sbSqlQuery.Append(" INNER JOIN GoodCode ON Good.GoodCodeID = GoodCode.ID ");
                    }

                    for (int i = 0; i < dtShipmentProperty.Rows.Count; i++)
                    {
                        if (SharedLibrary.Extension.ToBoolean(dtShipmentProperty.Rows[i]["IsMultiValue"]) == false)
                        {

                            if (Convert.ToInt16(dtShipmentProperty.Rows[i]["SelectionMode"].ToString()) == 1)
                            {
                                sbSqlQuery.Append(" INNER JOIN ");
                                sbSqlQuery.Append("Types AS Types_" + dtShipmentProperty.Rows[i]["NameEng"]?.ToString() + " ON GoodCode." + dtShipmentProperty.Rows[i]["NameEng"]?.ToString() + "ID = Types_" + dtShipmentProperty.Rows[i]["NameEng"]?.ToString() + ".ID ");

                            }
                        }
                    }

                    for (int i = 0; i < dtShipmentProperty.Rows.Count; i++)
                    {

                        if (SharedLibrary.Extension.ToBoolean(dtShipmentProperty.Rows[i]["IsMultiValue"]) == false)
                        {

                            if (Convert.ToInt16(dtShipmentProperty.Rows[i]["SelectionMode"].ToString()) == 2)
                            {
                                sbSqlQuery.Append(" INNER JOIN ");
                                sbSqlQuery.Append("Types AS Types_" + dtShipmentProperty.Rows[i]["NameEng"]?.ToString() + " ON Good." + dtShipmentProperty.Rows[i]["NameEng"]?.ToString() + "ID = Types_" + dtShipmentProperty.Rows[i]["NameEng"]?.ToString() + ".ID ");

                            }
                        }
                    }

                    sbSqlQuery.Append("WHERE Palet.PaletID=" + PaletID.ToString() + " And Palet.ProductID=" + ProductID.ToString());

                }

                return sbSqlQuery.ToString();

            }
            catch (Exception ex)
            {

                throw ex;
            }

        }
        /// <summary>
        /// Returns a UNION of two SELECTs over a product's goods. The first half is filtered by
        /// ProductDateWhere, marks every row IsProduct = 1 and computes IsWeightening from the QC
        /// verification date. The second half is filtered by WeighteningDateWhere, marks every row
        /// IsWeightening = 1 and computes IsProduct from the creation date. Both filter strings are
        /// appended as-is after the joins. FromDate and ToDate are parsed by SQL Server style 110
        /// (mm-dd-yyyy).
        /// </summary>
        public string MakeGoodInfoSQLQueryForProductionLine_EngFields(int ProductID, string Language, bool HasImage, bool HasSubSerial, string ProductDateWhere, string WeighteningDateWhere, string FromDate, string ToDate)
        {

            DataTable dt = new DataTable();
            DataTable dtShipmentProperty = new DataTable();
            try
            {
                StringBuilder sbSqlQuery = new StringBuilder();

                string NameEngefield = "";


                if (Language == "English")
                {
                    NameEngefield = "NameEng";
                }
                else
                {
                    NameEngefield = "Name";
                }
                // Reads the current product's QC setting as text and parses it, so it must render
                // as "True" or "False". It decides whether VerifiedStatus is selected in both
                // halves.
                bool QCCheck = bool.Parse(ProductManager.Product.CheckQC.ToString());
                // Omitting GS1 when multi-GTIN is active keeps the column lists of the two halves
                // equal, as UNION requires.
                sbSqlQuery.Append("SELECT  Good.ID,Good.Serial ,GoodCode.GoodCodeName ,GoodCode.SecGoodCode , GoodCode.IsWeste, Good.Palet ," + (General.IsActiveMultiGTIN ? "" : "GoodCode.GS1 , ") + "GoodCode.IranCode , ");
                sbSqlQuery.Append("Shift.ShiftName As Shift,ShiftPersonnel.ShiftPersonnelName AS ShiftPersonnel,ShiftSupervisor.ShiftSupervisorName AS ShiftSupervisor,Good.ProductDate ,GoodCode.GoodCode ,Good.CreateDateTime,");
                sbSqlQuery.Append(" PackingUser.FirstName + ' ' + PackingUser.LastName AS PackingUser ,");
                sbSqlQuery.Append("Good.PrintNo ,");
                sbSqlQuery.Append(" GoodCodeUnit.UnitName, GoodCodeUnit.UnitEng ");

                dtShipmentProperty = objProperty.GetPropByProductID(ProductID, false);

                for (int i = 0; i < dtShipmentProperty.Rows.Count; i++)
                {
                    if (SharedLibrary.Extension.ToBoolean(dtShipmentProperty.Rows[i]["IsMultiValue"]) == false)
                    {


                        if (Convert.ToInt16(dtShipmentProperty.Rows[i]["SelectionMode"].ToString()) == 1 || Convert.ToInt16(dtShipmentProperty.Rows[i]["SelectionMode"].ToString()) == 2)
                        {

                            sbSqlQuery.Append(",Types_" + dtShipmentProperty.Rows[i]["NameEng"]?.ToString() + "." + NameEngefield + " AS [" + dtShipmentProperty.Rows[i]["NameEng"]?.ToString() + "]");
                            sbSqlQuery.Append(",Types_" + dtShipmentProperty.Rows[i]["NameEng"]?.ToString() + ".Code AS [" + dtShipmentProperty.Rows[i]["NameEng"]?.ToString() + "Code]");

                            // With HasImage each type also contributes its TypesImage column.
                            if (HasImage)
                            {
                                sbSqlQuery.Append(",Types_" + dtShipmentProperty.Rows[i]["NameEng"]?.ToString() + ".TypesImage AS [" + dtShipmentProperty.Rows[i]["NameEng"]?.ToString() + "Image]");
                            }
                        }
                    }
                }
                // A constant IsProduct in this half. The second half puts a computed IsProduct at
                // the same position, so the UNION columns line up.
                sbSqlQuery.Append(", 1 AS IsProduct ");

                for (int i = 0; i < dtShipmentProperty.Rows.Count; i++)
                {
                    if (SharedLibrary.Extension.ToBoolean(dtShipmentProperty.Rows[i]["IsMultiValue"]) == false)
                    {

                        if (Convert.ToInt16(dtShipmentProperty.Rows[i]["SelectionMode"].ToString()) == 0 || Convert.ToInt16(dtShipmentProperty.Rows[i]["SelectionMode"].ToString()) == 3 || Convert.ToInt16(dtShipmentProperty.Rows[i]["SelectionMode"].ToString()) == 4 || Convert.ToInt16(dtShipmentProperty.Rows[i]["SelectionMode"].ToString()) == 5)
                        {
                            sbSqlQuery.Append(",Good." + dtShipmentProperty.Rows[i]["NameEng"]?.ToString() + " AS [" + dtShipmentProperty.Rows[i]["NameEng"]?.ToString() + "]");

                        }
                        if (Convert.ToInt16(dtShipmentProperty.Rows[i]["SelectionMode"].ToString()) == 3)
                        {
                            sbSqlQuery.Append(",Good." + dtShipmentProperty.Rows[i]["NameEng"]?.ToString() + " AS [Shamsi" + dtShipmentProperty.Rows[i]["NameEng"]?.ToString() + "]");
                            // IsWeightening is 1 when the verification date falls between FromDate
                            // and ToDate inclusive, else 0. It is emitted once per mode-3
                            // property, as the constant version is in the second half.
                            sbSqlQuery.Append(",( Case When CAST(QC.VerifiedDateTime AS DATE)  >= CONVERT(DATE,'" + FromDate?.Replace("'", "''") + "',110)  And  CAST(QC.VerifiedDateTime AS DATE) <= CONVERT(DATE,'" + ToDate?.Replace("'", "''") + "',110) THEN  1  ELSE 0 END  ) AS IsWeightening");
                        }

                    }


                }
                foreach (FunctionalityField objFunctionalityField in FunctionalityFieldManager.FunctionalityFieldList)
                {
                    sbSqlQuery.Append(" , dbo." + objFunctionalityField.FunctionName + "(Good.ID) AS [" + objFunctionalityField.FieldNameEng + "]");
                }

                sbSqlQuery.Append(" , Good.PreSerial");

                if (HasSubSerial)
                {
                    sbSqlQuery.Append("    , SubSerial.SubSerial");
                }

                // TransNo is the number of warehouse lines for the good, 0 when it has none.
                sbSqlQuery.Append(" ,ISNULL(WL.TransNo,0) AS TransNo ");

                if (QCCheck)
                {
                    // A good with no QC row reports VerifiedStatus -1.
                    sbSqlQuery.Append(" ,IsNull( QC.VerifiedStatus,-1) as VerifiedStatus ");
                }
                // WeightStatus is added when PropIDForValidWeight renders as non-empty text; it
                // calls dbo.GetWeightStatus with the good and the product.
                if (!string.IsNullOrEmpty(ProductManager.Product.PropIDForValidWeight.ToString()))
                {
                    sbSqlQuery.Append(" , dbo.GetWeightStatus(Good.ID , " + ProductID.ToString() + ") AS WeightStatus ");
                }


                sbSqlQuery.Append(" FROM            Good INNER JOIN GoodCode ON Good.GoodCodeID = GoodCode.ID ");

                for (int i = 0; i < dtShipmentProperty.Rows.Count; i++)
                {
                    if (SharedLibrary.Extension.ToBoolean(dtShipmentProperty.Rows[i]["IsMultiValue"]) == false)
                    {

                        if (Convert.ToInt16(dtShipmentProperty.Rows[i]["SelectionMode"].ToString()) == 1)
                        {
                            sbSqlQuery.Append(" INNER JOIN ");
                            sbSqlQuery.Append("Types AS Types_" + dtShipmentProperty.Rows[i]["NameEng"]?.ToString() + " ON GoodCode." + dtShipmentProperty.Rows[i]["NameEng"]?.ToString() + "ID = Types_" + dtShipmentProperty.Rows[i]["NameEng"]?.ToString() + ".ID ");

                        }
                    }
                }

                for (int i = 0; i < dtShipmentProperty.Rows.Count; i++)
                {

                    if (SharedLibrary.Extension.ToBoolean(dtShipmentProperty.Rows[i]["IsMultiValue"]) == false)
                    {

                        if (Convert.ToInt16(dtShipmentProperty.Rows[i]["SelectionMode"].ToString()) == 2)
                        {
                            sbSqlQuery.Append(" INNER JOIN ");
                            sbSqlQuery.Append("Types AS Types_" + dtShipmentProperty.Rows[i]["NameEng"]?.ToString() + " ON Good." + dtShipmentProperty.Rows[i]["NameEng"]?.ToString() + "ID = Types_" + dtShipmentProperty.Rows[i]["NameEng"]?.ToString() + ".ID ");

                        }
                    }
                }
                // These inner joins keep only goods that have a packing user, a shift, shift
                // personnel, a shift supervisor and a unit.
                sbSqlQuery.Append(" INNER JOIN Users AS PackingUser ON Good.UserID = PackingUser.ID     ");
                sbSqlQuery.Append(" INNER JOIN  Shift ON  Good.ShiftID = Shift.ID     ");
                sbSqlQuery.Append(" INNER JOIN  ShiftPersonnel ON  Good.ShiftPersonnelID = ShiftPersonnel.ShiftPersonnelID     ");
                sbSqlQuery.Append(" INNER JOIN  ShiftSupervisor ON  Good.ShiftSupervisorID = ShiftSupervisor.ShiftSupervisorID     ");

                sbSqlQuery.Append(" INNER JOIN  GoodCodeUnit ON GoodCode.GoodCodeUnitID = GoodCodeUnit.GoodCodeUnitID ");

                // The SubSerial join is outer, so goods without sub-serials stay. A good with
                // several sub-serials appears once per sub-serial.
                if (HasSubSerial)
                {
                    sbSqlQuery.Append(" LEFT OUTER JOIN SubSerial ON Good.ID = SubSerial.GoodID ");
                }
                sbSqlQuery.Append(" LEFT OUTER JOIN (SELECT     GoodID, COUNT(GoodID) AS TransNo FROM WarehouseInOutLine GROUP BY GoodID) AS WL ON WL.GoodID = Good.ID");

                // The QC subquery groups by good and verification time, so a good verified at
                // several times joins once per time.
                sbSqlQuery.Append("  LEFT OUTER JOIN  (SELECT     GoodsID ");
                sbSqlQuery.Append("  ,Cast((Select Top(1) IsVerified From VerifiedGoods AS V2  WHERE V2.GoodsID = V1.GoodsID  ) as int)As VerifiedStatus ,   CreateDateTime AS VerifiedDateTime ");
                sbSqlQuery.Append("   FROM         VerifiedGoods AS V1 ");
                sbSqlQuery.Append("   GROUP BY GoodsID ,CreateDateTime ) As QC ON  ");
                sbSqlQuery.Append("    QC.GoodsID=Good.ID  ");


                // The first filter ends the first half, just before UNION; UNION also removes rows
                // that are identical in both halves.
                sbSqlQuery.Append(ProductDateWhere);


                sbSqlQuery.Append("     Union    ");

                sbSqlQuery.Append("    SELECT  Good.ID,Good.Serial ,GoodCode.GoodCodeName ,GoodCode.SecGoodCode , GoodCode.IsWeste, Good.Palet ," + (General.IsActiveMultiGTIN ? "" : "GoodCode.GS1 , ") + "GoodCode.IranCode , ");
                sbSqlQuery.Append("Shift.ShiftName As Shift,ShiftPersonnel.ShiftPersonnelName AS ShiftPersonnel,ShiftSupervisor.ShiftSupervisorName AS ShiftSupervisor,Good.ProductDate ,GoodCode.GoodCode ,Good.CreateDateTime,");
                sbSqlQuery.Append(" PackingUser.FirstName + ' ' + PackingUser.LastName AS PackingUser ,");
                sbSqlQuery.Append("Good.PrintNo ,");
                sbSqlQuery.Append(" GoodCodeUnit.UnitName, GoodCodeUnit.UnitEng ");

                // The properties are loaded again for the second half, with the same product, so
                // both halves emit the same property columns in the same order.
                dtShipmentProperty = objProperty.GetPropByProductID(ProductID, false);

                for (int i = 0; i < dtShipmentProperty.Rows.Count; i++)
                {
                    if (SharedLibrary.Extension.ToBoolean(dtShipmentProperty.Rows[i]["IsMultiValue"]) == false)
                    {


                        if (Convert.ToInt16(dtShipmentProperty.Rows[i]["SelectionMode"].ToString()) == 1 || Convert.ToInt16(dtShipmentProperty.Rows[i]["SelectionMode"].ToString()) == 2)
                        {

                            sbSqlQuery.Append(",Types_" + dtShipmentProperty.Rows[i]["NameEng"]?.ToString() + "." + NameEngefield + " AS [" + dtShipmentProperty.Rows[i]["NameEng"]?.ToString() + "]");
                            sbSqlQuery.Append(",Types_" + dtShipmentProperty.Rows[i]["NameEng"]?.ToString() + ".Code AS [" + dtShipmentProperty.Rows[i]["NameEng"]?.ToString() + "Code]");

                            if (HasImage)
                            {
                                sbSqlQuery.Append(",Types_" + dtShipmentProperty.Rows[i]["NameEng"]?.ToString() + ".TypesImage AS [" + dtShipmentProperty.Rows[i]["NameEng"]?.ToString() + "Image]");
                            }
                        }
                    }
                }

                // IsProduct is 1 when the good was created between FromDate and ToDate inclusive,
                // else 0.
                sbSqlQuery.Append(",( Case When CAST(Good.CreateDateTime AS DATE) >= CONVERT(DATE,'" + FromDate?.Replace("'", "''") + "',110) And  CAST(Good.CreateDateTime AS DATE)  <= CONVERT(DATE,'" + ToDate?.Replace("'", "''") + "',110) THEN 1 ELSE 0 END ) AS IsProduct ");

                for (int i = 0; i < dtShipmentProperty.Rows.Count; i++)
                {
                    if (SharedLibrary.Extension.ToBoolean(dtShipmentProperty.Rows[i]["IsMultiValue"]) == false)
                    {

                        if (Convert.ToInt16(dtShipmentProperty.Rows[i]["SelectionMode"].ToString()) == 0 || Convert.ToInt16(dtShipmentProperty.Rows[i]["SelectionMode"].ToString()) == 3 || Convert.ToInt16(dtShipmentProperty.Rows[i]["SelectionMode"].ToString()) == 4 || Convert.ToInt16(dtShipmentProperty.Rows[i]["SelectionMode"].ToString()) == 5)
                        {
                            sbSqlQuery.Append(",Good." + dtShipmentProperty.Rows[i]["NameEng"]?.ToString() + " AS [" + dtShipmentProperty.Rows[i]["NameEng"]?.ToString() + "]");

                        }
                        if (Convert.ToInt16(dtShipmentProperty.Rows[i]["SelectionMode"].ToString()) == 3)
                        {
                            sbSqlQuery.Append(",Good." + dtShipmentProperty.Rows[i]["NameEng"]?.ToString() + " AS [Shamsi" + dtShipmentProperty.Rows[i]["NameEng"]?.ToString() + "]");
                            sbSqlQuery.Append(", 1 AS IsWeightening");
                        }

                    }


                }

                foreach (FunctionalityField objFunctionalityField in FunctionalityFieldManager.FunctionalityFieldList)
                {
                    sbSqlQuery.Append(" , dbo." + objFunctionalityField.FunctionName + "(Good.ID) AS [" + objFunctionalityField.FieldNameEng + "]");
                }

                sbSqlQuery.Append(" , Good.PreSerial");

                if (HasSubSerial)
                {
                    sbSqlQuery.Append("    , SubSerial.SubSerial");
                }

                sbSqlQuery.Append(" ,ISNULL(WL.TransNo,0) AS TransNo ");

                if (QCCheck)
                {
                    sbSqlQuery.Append(" ,IsNull( QC.VerifiedStatus,-1) as VerifiedStatus ");
                }
                if (!string.IsNullOrEmpty(ProductManager.Product.PropIDForValidWeight.ToString()))
                {
                    sbSqlQuery.Append(" , dbo.GetWeightStatus(Good.ID , " + ProductID.ToString() + ") AS WeightStatus ");
                }

                sbSqlQuery.Append(" FROM            Good INNER JOIN GoodCode ON Good.GoodCodeID = GoodCode.ID ");

                for (int i = 0; i < dtShipmentProperty.Rows.Count; i++)
                {
                    if (SharedLibrary.Extension.ToBoolean(dtShipmentProperty.Rows[i]["IsMultiValue"]) == false)
                    {

                        if (Convert.ToInt16(dtShipmentProperty.Rows[i]["SelectionMode"].ToString()) == 1)
                        {
                            sbSqlQuery.Append(" INNER JOIN ");
                            sbSqlQuery.Append("Types AS Types_" + dtShipmentProperty.Rows[i]["NameEng"]?.ToString() + " ON GoodCode." + dtShipmentProperty.Rows[i]["NameEng"]?.ToString() + "ID = Types_" + dtShipmentProperty.Rows[i]["NameEng"]?.ToString() + ".ID ");

                        }
                    }
                }

                for (int i = 0; i < dtShipmentProperty.Rows.Count; i++)
                {

                    if (SharedLibrary.Extension.ToBoolean(dtShipmentProperty.Rows[i]["IsMultiValue"]) == false)
                    {

                        if (Convert.ToInt16(dtShipmentProperty.Rows[i]["SelectionMode"].ToString()) == 2)
                        {
                            sbSqlQuery.Append(" INNER JOIN ");
                            sbSqlQuery.Append("Types AS Types_" + dtShipmentProperty.Rows[i]["NameEng"]?.ToString() + " ON Good." + dtShipmentProperty.Rows[i]["NameEng"]?.ToString() + "ID = Types_" + dtShipmentProperty.Rows[i]["NameEng"]?.ToString() + ".ID ");

                        }
                    }
                }
                sbSqlQuery.Append(" INNER JOIN Users AS PackingUser ON Good.UserID = PackingUser.ID     ");
                sbSqlQuery.Append(" INNER JOIN  Shift ON  Good.ShiftID = Shift.ID     ");
                sbSqlQuery.Append(" INNER JOIN  ShiftPersonnel ON  Good.ShiftPersonnelID = ShiftPersonnel.ShiftPersonnelID     ");
                sbSqlQuery.Append(" INNER JOIN  ShiftSupervisor ON  Good.ShiftSupervisorID = ShiftSupervisor.ShiftSupervisorID     ");

                sbSqlQuery.Append(" INNER JOIN  GoodCodeUnit ON GoodCode.GoodCodeUnitID = GoodCodeUnit.GoodCodeUnitID ");

                if (HasSubSerial)
                {
                    sbSqlQuery.Append(" LEFT OUTER JOIN SubSerial ON Good.ID = SubSerial.GoodID ");
                }
                sbSqlQuery.Append(" LEFT OUTER JOIN (SELECT     GoodID, COUNT(GoodID) AS TransNo FROM WarehouseInOutLine GROUP BY GoodID) AS WL ON WL.GoodID = Good.ID");

                sbSqlQuery.Append("  LEFT OUTER JOIN  (SELECT     GoodsID ");
                sbSqlQuery.Append("  ,Cast((Select Top(1) IsVerified From VerifiedGoods AS V2  WHERE V2.GoodsID = V1.GoodsID ) as int)As VerifiedStatus ,   CreateDateTime AS VerifiedDateTime");
                sbSqlQuery.Append("   FROM         VerifiedGoods AS V1 ");
                sbSqlQuery.Append("   GROUP BY GoodsID , CreateDateTime) As QC ON  ");
                sbSqlQuery.Append("    QC.GoodsID=Good.ID  ");


                // The weighing filter ends the second half and the whole statement.
                sbSqlQuery.Append(WeighteningDateWhere);

                return sbSqlQuery.ToString();
            }
            catch (Exception ex)
            {

                throw ex;
            }
            finally
            {
                // Only the unused local table is disposed here. The returned string does not
                // depend on it.
                dt.Dispose();
                dt = null;

            }

        }

        #endregion
    }
}

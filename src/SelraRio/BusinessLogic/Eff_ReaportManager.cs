/*
 * Builds and runs SQL text for production-performance reports of one product, as one row per good
 * joined to shift, shift-time and machine-stop data. Two builders produce nearly the same
 * statement, per machine or per operator. Both read the product's property definitions into the
 * shared dtGoodFields and its functionality-field definitions, and turn each definition into
 * select columns and Types joins. GetEff_ProductionPerformance picks the builder, appends the
 * caller's filter text and executes the result. dtGoodFields is filled at the start of each
 * builder and released in its finally block, so the builders must not run at the same time on one
 * instance.
 */
using SharedLibrary;
using System.Text;
using System;
using System.Data;
using API;
using System.Linq;

namespace SelraRio.BusinessLogic
{
    public class Eff_ReaportManager
    {
        /// <summary>
        /// Created in the constructor for the product passed there; the report methods take their
        /// own ProductID argument rather than reading this instance.
        /// </summary>
        GoodManager objGood;
        /// <summary>
        /// Holds the product's property definitions only while one builder runs: each builder fills
        /// it first and disposes and nulls it in finally, so it holds no data between calls.
        /// </summary>
        DataTable dtGoodFields = new DataTable();
        GoodPropertyManager objProperty = new GoodPropertyManager();
        FunctionalityFieldManager objFanctionalityField = new FunctionalityFieldManager();

        public Eff_ReaportManager(int ProductID)
        {
            objGood = new GoodManager(ProductID);
        }


        /// <summary>
        /// Returns, without executing it, a SELECT whose inner query K holds one row per good,
        /// machine and performance match, and whose outer query adds shift, shift-time and
        /// stop-time data. The text ends with no WHERE clause, so the caller appends its own.
        /// </summary>
        public string Eff_ProductionPerformance_Machine(int ProductID)
        {
            DataTable dtClassifyFuelGood = new DataTable();
            try
            {
                StringBuilder sb = new StringBuilder();
                string GoodTableName = "Good";
                string GoodCodeTableName = "GoodCode";
                // Each functionality-field row supplies a FunctionName and a FieldNameEng; they
                // are used below as a scalar function call per good.
                dtClassifyFuelGood = objFanctionalityField.GetFunctionalityFieldByProductID(ProductID, true);
                dtGoodFields = objProperty.GetPropByProductID(ProductID, false);

                sb.Append("SELECT     K.ShiftID, K.GoodCodeID, K.GoodCode,k.IsWeste,k.ID As GoodID, K.UserID, K.ProductDate, K.CreateDateTime,K.MachineID, K.MachineCode, K.MachineName, K.ProductionCapacity, K.WasteValue , ");
                sb.Append(" Shift.ShiftName  As Shift, ShiftTime.EndTime, ShiftTime.StartTime, ShiftTime.DayOfWeek");
                sb.Append(" ,  DATEDIFF(MINUTE,   ShiftTime.StartTime,ShiftTime.EndTime )AS MinuteDiff");

                // Outer column list: multi-value properties of selection mode 1 or 2 are skipped
                // because the inner query never exposes them. Every other property is read from K
                // under its NameEng, which is the alias the inner query gives it.
                for (int loop = 0; loop < dtGoodFields.Rows.Count; loop++)
                {
                    if (dtGoodFields.Rows[loop]["IsMultiValue"].ToBoolean() && (Convert.ToInt16(dtGoodFields.Rows[loop]["SelectionMode"].ToString()) == 1 || Convert.ToInt16(dtGoodFields.Rows[loop]["SelectionMode"].ToString()) == 2))
                        continue;
                    sb.Append(", K." + dtGoodFields.Rows[loop]["NameEng"]?.ToString());
                }


                // Each functionality field becomes dbo.FunctionName(K.ID) aliased as FieldNameEng,
                // so the function is evaluated once per result row with the good's ID.
                foreach (DataRow rw in dtClassifyFuelGood.Rows)
                {
                    sb.Append(" , dbo." + rw["FunctionName"].ToString() + "(K.ID) " + " AS " + rw["FieldNameEng"].ToString());
                }

                sb.Append(" From (");

                // The inner query K starts here. Good.ID is exposed as ID, and the outer query
                // both renames it GoodID and passes it to the functionality functions.
                sb.Append("SELECT " + GoodTableName + ".ShiftID , " + GoodTableName + ".GoodCodeID , " + GoodCodeTableName + ".GoodCode , " + GoodCodeTableName + ".IsWeste, " + GoodTableName + ".ID , " + GoodTableName + ".UserID");
                sb.Append(", Eff_Machine.MachineID , Eff_Machine.MachineCode , Eff_Machine.MachineName , Eff_MachinePerformance.ProductionCapacity , Eff_MachinePerformance.WasteValue ");
                sb.Append(", " + GoodTableName + ".CreateDateTime, " + GoodTableName + ".ProductDate");
                // Turns the SQL Server weekday number into the numbering that ShiftTime.DayOfWeek
                // is joined on by adding one and wrapping past seven: weekday 3 gives 4, weekday 7
                // gives 8, which is over 7, so 8 - 7 = 1.
                sb.Append(",(CASE WHEN DATEPART(dw," + GoodTableName + ".CreateDateTime) + 1 > 7 THEN DATEPART(dw," + GoodTableName + ".CreateDateTime) + 1 - 7 ELSE DATEPART(dw, " + GoodTableName + ".CreateDateTime) + 1 END) AS DaysWeek");

                // Single-value properties of selection mode 1 or 2 store a Types reference. Each
                // one exposes the type's ID as [NameID] and its Name as [Name], read through the
                // Types_NameEng alias that the joins below create.
                for (int loop = 0; loop < dtGoodFields.Rows.Count; loop++)
                {
                    if (!dtGoodFields.Rows[loop]["IsMultiValue"].ToBoolean())
                    {
                        if (Convert.ToInt16(dtGoodFields.Rows[loop]["SelectionMode"].ToString()) == 1 || Convert.ToInt16(dtGoodFields.Rows[loop]["SelectionMode"].ToString()) == 2)
                        {
                            sb.Append(",Types_" + dtGoodFields.Rows[loop]["NameEng"]?.ToString() + ".ID AS " + "[" + dtGoodFields.Rows[loop]["NameEng"]?.ToString() + "ID]");
                            sb.Append(",Types_" + dtGoodFields.Rows[loop]["NameEng"]?.ToString() + ".Name AS " + "[" + dtGoodFields.Rows[loop]["NameEng"]?.ToString() + "]");
                        }
                    }
                }

                // Properties of selection mode 0, 3 or 4 are plain Good columns and are copied
                // straight through under their own name, whether or not they are multi-value.
                for (int loop = 0; loop < dtGoodFields.Rows.Count; loop++)
                {
                    if (Convert.ToInt16(dtGoodFields.Rows[loop]["SelectionMode"].ToString()) == 0 || Convert.ToInt16(dtGoodFields.Rows[loop]["SelectionMode"].ToString()) == 3 || Convert.ToInt16(dtGoodFields.Rows[loop]["SelectionMode"].ToString()) == 4)
                    {
                        sb.Append("," + GoodTableName + "." + dtGoodFields.Rows[loop]["NameEng"]?.ToString() + " AS " + "[" + dtGoodFields.Rows[loop]["NameEng"]?.ToString() + "]");
                    }
                }

                // Nested ON clauses: Good, GoodCode, Eff_GoodMachine and Eff_Machine are inner
                // joined, so a good with no machine link drops out and a good linked to several
                // machines yields one row per machine. The right outer join to
                // Eff_MachinePerformance keeps those rows even without a matching machine and
                // good-code performance entry, in which case ProductionCapacity and WasteValue are
                // NULL.
                sb.Append(" FROM  Eff_MachinePerformance RIGHT OUTER JOIN ");
                sb.Append("       Eff_Machine INNER JOIN ");
                sb.Append(GoodTableName + " INNER JOIN  ");
                sb.Append(GoodCodeTableName + " ON " + GoodTableName + ".GoodCodeID = " + GoodCodeTableName + ".ID INNER JOIN ");
                sb.Append("       Eff_GoodMachine ON " + GoodTableName + ".ID = Eff_GoodMachine.GoodID ON Eff_Machine.MachineID = Eff_GoodMachine.MachineID ON  ");
                sb.Append("Eff_MachinePerformance.MachineID = Eff_Machine.MachineID AND Eff_MachinePerformance.GoodCodeID = " + GoodCodeTableName + ".ID ");

                // Selection mode 1 properties take their Types ID from the GoodCode row. The join
                // is inner, so a good whose code has no matching type is left out of the report.
                for (int loop = 0; loop < dtGoodFields.Rows.Count; loop++)
                {
                    if (!dtGoodFields.Rows[loop]["IsMultiValue"].ToBoolean() && Convert.ToInt16(dtGoodFields.Rows[loop]["SelectionMode"].ToString()) == 1)
                    {
                        sb.Append(" INNER JOIN ");
                        sb.Append("Types AS Types_" + dtGoodFields.Rows[loop]["NameEng"]?.ToString() + " ON " +
                            GoodTableName + "Code" + "." + dtGoodFields.Rows[loop]["NameEng"]?.ToString() + "ID" +
                           " = " + "Types_" + dtGoodFields.Rows[loop]["NameEng"]?.ToString() + ".ID ");
                    }
                }


                // Selection mode 2 properties take their Types ID from the Good row itself, again
                // through an inner join, under the same Types_NameEng alias pattern the select
                // list uses.
                for (int loop = 0; loop < dtGoodFields.Rows.Count; loop++)
                {
                    if (!dtGoodFields.Rows[loop]["IsMultiValue"].ToBoolean() && Convert.ToInt16(dtGoodFields.Rows[loop]["SelectionMode"].ToString()) == 2)
                    {
                        sb.Append(" INNER JOIN ");
                        sb.Append("Types AS Types_" + dtGoodFields.Rows[loop]["NameEng"]?.ToString() + " ON " +
                            GoodTableName + "." + dtGoodFields.Rows[loop]["NameEng"]?.ToString() + "ID" +
                           " = " + "Types_" + dtGoodFields.Rows[loop]["NameEng"]?.ToString() + ".ID ");
                    }
                }

                // The inner joins to Shift and ShiftTime need a ShiftTime row for the good's shift
                // and computed weekday; goods without one are not returned.
                sb.Append(" ) AS K INNER JOIN");
                sb.Append(" Shift ON K.ShiftID = Shift.ID INNER JOIN ");
                sb.Append("ShiftTime ON K.DaysWeek = ShiftTime.DayOfWeek AND K.ShiftID = ShiftTime.ShiftID ");

                // Stop periods are summed in minutes per machine and per StartTime day, formatted
                // with the 'fa' culture so they can be compared with the ProductDate string.
                // Grouping keeps at most one st row per machine and day, so the left join does not
                // multiply rows, and days without stops still appear.
                sb.Append("     LEFT OUTER JOIN");
                sb.Append("               (SELECT     SUM(DATEDIFF(minute, StartTime, EndTime)) AS MinuteDiffStopeMachion, MachineID,FORMAT(StartTime, 'yyyy/MM/dd', 'fa')  AS ProductDate ");
                sb.Append("                FROM          Eff_StopMachinePeriod ");
                sb.Append("                 GROUP BY MachineID, FORMAT(StartTime, 'yyyy/MM/dd', 'fa')) AS st ");
                sb.Append("                                                                        ON K.ProductDate = st.ProductDate AND K.MachineID = st.MachineID");


                // The returned text ends right after the stop join with no trailing space, so an
                // appended filter has to begin with its own leading space.
                return sb.ToString();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Runs on success and on failure, so the shared table never keeps the last
                // product's definitions.
                dtGoodFields.Dispose();
                dtGoodFields = null;
            }
        }

        /// <summary>
        /// Same statement as the machine builder, with operator data added. Goods are inner joined
        /// to Eff_GoodOperator and Eff_Operator, so goods with no operator are excluded and each
        /// extra operator adds another row for the same good and machine.
        /// </summary>
        public string Eff_ProductionPerformance_Operator(int ProductID)
        {
            DataTable dtClassifyFuelGood = new DataTable();
            try
            {
                StringBuilder sb = new StringBuilder();
                string GoodTableName = "Good";
                string GoodCodeTableName = "GoodCode";
                dtClassifyFuelGood = objFanctionalityField.GetFunctionalityFieldByProductID(ProductID, true);
                dtGoodFields = objProperty.GetPropByProductID(ProductID, false);

                sb.Append("SELECT     K.ShiftID, K.GoodCodeID, K.GoodCode,k.IsWeste,k.ID As GoodID, K.UserID, K.ProductDate, K.CreateDateTime,K.MachineID, K.MachineCode, K.MachineName, K.ProductionCapacity, K.WasteValue , ");
                sb.Append(" Shift.ShiftName  As Shift, ShiftTime.EndTime, ShiftTime.StartTime, ShiftTime.DayOfWeek");
                // OperatorName is carried from the inner query K, where it comes from
                // Eff_Operator.
                sb.Append(" ,  DATEDIFF(MINUTE,   ShiftTime.StartTime,ShiftTime.EndTime )AS MinuteDiff ,  K.OperatorName");

                for (int loop = 0; loop < dtGoodFields.Rows.Count; loop++)
                {
                    if (dtGoodFields.Rows[loop]["IsMultiValue"].ToBoolean() && (Convert.ToInt16(dtGoodFields.Rows[loop]["SelectionMode"].ToString()) == 1 || Convert.ToInt16(dtGoodFields.Rows[loop]["SelectionMode"].ToString()) == 2))
                        continue;
                    sb.Append(", K." + dtGoodFields.Rows[loop]["NameEng"]?.ToString());
                }


                foreach (DataRow rw in dtClassifyFuelGood.Rows)
                {
                    sb.Append(" , dbo." + rw["FunctionName"].ToString() + "(K.ID) " + " AS " + rw["FieldNameEng"].ToString());
                }

                sb.Append(" From (");

                sb.Append("SELECT " + GoodTableName + ".ShiftID , " + GoodTableName + ".GoodCodeID , " + GoodCodeTableName + ".GoodCode , " + GoodCodeTableName + ".IsWeste, " + GoodTableName + ".ID , " + GoodTableName + ".UserID");
                sb.Append(", Eff_Machine.MachineID , Eff_Machine.MachineCode , Eff_Machine.MachineName , Eff_MachinePerformance.ProductionCapacity , Eff_MachinePerformance.WasteValue , Eff_Operator.OperatorName");
                sb.Append(", " + GoodTableName + ".CreateDateTime, " + GoodTableName + ".ProductDate");
                sb.Append(",(CASE WHEN DATEPART(dw," + GoodTableName + ".CreateDateTime) + 1 > 7 THEN DATEPART(dw," + GoodTableName + ".CreateDateTime) + 1 - 7 ELSE DATEPART(dw, " + GoodTableName + ".CreateDateTime) + 1 END) AS DaysWeek");

                for (int loop = 0; loop < dtGoodFields.Rows.Count; loop++)
                {
                    if (!dtGoodFields.Rows[loop]["IsMultiValue"].ToBoolean())
                    {
                        if (Convert.ToInt16(dtGoodFields.Rows[loop]["SelectionMode"].ToString()) == 1 || Convert.ToInt16(dtGoodFields.Rows[loop]["SelectionMode"].ToString()) == 2)
                        {
                            sb.Append(",Types_" + dtGoodFields.Rows[loop]["NameEng"]?.ToString() + ".ID AS " + "[" + dtGoodFields.Rows[loop]["NameEng"]?.ToString() + "ID]");
                            sb.Append(",Types_" + dtGoodFields.Rows[loop]["NameEng"]?.ToString() + ".Name AS " + "[" + dtGoodFields.Rows[loop]["NameEng"]?.ToString() + "]");
                        }
                    }
                }

                for (int loop = 0; loop < dtGoodFields.Rows.Count; loop++)
                {
                    if (Convert.ToInt16(dtGoodFields.Rows[loop]["SelectionMode"].ToString()) == 0 || Convert.ToInt16(dtGoodFields.Rows[loop]["SelectionMode"].ToString()) == 3 || Convert.ToInt16(dtGoodFields.Rows[loop]["SelectionMode"].ToString()) == 4)
                    {
                        sb.Append("," + GoodTableName + "." + dtGoodFields.Rows[loop]["NameEng"]?.ToString() + " AS " + "[" + dtGoodFields.Rows[loop]["NameEng"]?.ToString() + "]");
                    }
                }

                sb.Append(" FROM  Eff_MachinePerformance RIGHT OUTER JOIN ");
                sb.Append("       Eff_Machine INNER JOIN ");
                sb.Append(GoodTableName + " INNER JOIN  ");
                sb.Append(GoodCodeTableName + " ON " + GoodTableName + ".GoodCodeID = " + GoodCodeTableName + ".ID INNER JOIN ");
                sb.Append("       Eff_GoodMachine ON " + GoodTableName + ".ID = Eff_GoodMachine.GoodID ON Eff_Machine.MachineID = Eff_GoodMachine.MachineID ON  ");
                // The operator joins follow the machine-performance ON clause directly, so they
                // apply to the result of the outer join built above.
                sb.Append("Eff_MachinePerformance.MachineID = Eff_Machine.MachineID AND Eff_MachinePerformance.GoodCodeID = " + GoodCodeTableName + ".ID INNER JOIN ");
                sb.Append("Eff_GoodOperator ON " + GoodTableName + ".ID = Eff_GoodOperator.GoodID INNER JOIN ");
                sb.Append("Eff_Operator ON Eff_GoodOperator.OperatorID = Eff_Operator.OperatorID ");

                for (int loop = 0; loop < dtGoodFields.Rows.Count; loop++)
                {
                    if (!dtGoodFields.Rows[loop]["IsMultiValue"].ToBoolean() && Convert.ToInt16(dtGoodFields.Rows[loop]["SelectionMode"].ToString()) == 1)
                    {
                        sb.Append(" INNER JOIN ");
                        sb.Append("Types AS Types_" + dtGoodFields.Rows[loop]["NameEng"]?.ToString() + " ON " +
                            GoodTableName + "Code" + "." + dtGoodFields.Rows[loop]["NameEng"]?.ToString() + "ID" +
                           " = " + "Types_" + dtGoodFields.Rows[loop]["NameEng"]?.ToString() + ".ID ");
                    }
                }


                for (int loop = 0; loop < dtGoodFields.Rows.Count; loop++)
                {
                    if (!dtGoodFields.Rows[loop]["IsMultiValue"].ToBoolean() && Convert.ToInt16(dtGoodFields.Rows[loop]["SelectionMode"].ToString()) == 2)
                    {
                        sb.Append(" INNER JOIN ");
                        sb.Append("Types AS Types_" + dtGoodFields.Rows[loop]["NameEng"]?.ToString() + " ON " +
                            GoodTableName + "." + dtGoodFields.Rows[loop]["NameEng"]?.ToString() + "ID" +
                           " = " + "Types_" + dtGoodFields.Rows[loop]["NameEng"]?.ToString() + ".ID ");
                    }
                }

                sb.Append(" ) AS K INNER JOIN");
                sb.Append(" Shift ON K.ShiftID = Shift.ID INNER JOIN ");
                sb.Append("ShiftTime ON K.DaysWeek = ShiftTime.DayOfWeek AND K.ShiftID = ShiftTime.ShiftID ");

                sb.Append("     LEFT OUTER JOIN");
                sb.Append("               (SELECT     SUM(DATEDIFF(minute, StartTime, EndTime)) AS MinuteDiffStopeMachion, MachineID,FORMAT(StartTime, 'yyyy/MM/dd', 'fa')  AS ProductDate ");
                sb.Append("                FROM          Eff_StopMachinePeriod ");
                sb.Append("                 GROUP BY MachineID,FORMAT(StartTime, 'yyyy/MM/dd', 'fa')) AS st ");
                sb.Append("                                                                        ON K.ProductDate = st.ProductDate AND K.MachineID = st.MachineID");

                return sb.ToString();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dtGoodFields.Dispose();
                dtGoodFields = null;
            }
        }


        /// <summary>
        /// ISMachine chooses between the machine and operator statements. WhereCluase is
        /// concatenated unchanged onto the end, so it must be complete SQL starting with its own
        /// space and keyword, and an empty string returns every row.
        /// </summary>
        public DataTable GetEff_ProductionPerformance(int ProductID, bool ISMachine, string WhereCluase)
        {
            try
            {
                DataTable dtMain = new DataTable();
                string sqlCommand;
                if (ISMachine)
                {
                    sqlCommand = Eff_ProductionPerformance_Machine(ProductID) + WhereCluase;
                }
                else
                {
                    sqlCommand = Eff_ProductionPerformance_Operator(ProductID) + WhereCluase;
                }


                // The false argument is passed on unchanged to TransactionManager.ExecuteQuery;
                // the returned table's columns are whatever the built SELECT produced for this
                // product.
                dtMain = TransactionManager.ExecuteQuery(sqlCommand, false);

                return dtMain;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }

}

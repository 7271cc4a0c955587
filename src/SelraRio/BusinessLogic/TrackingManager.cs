/*
 * Records and reports production tracking data, mostly by posting string-valued parameters to
 * "Tracking/..." endpoints through API.Api and returning the DataTable that comes back. Where
 * several writes must succeed or fail together, the calls are wrapped in
 * TransactionManager.BeginTransaction and EndTransaction, with RollBackTransaction before the
 * exception is rethrown. The report methods build SQL Server PIVOT queries as text, with one
 * column per property name that GetPropertiesNameEngBySequenceID returns for a sequence. They run
 * that text through TransactionManager.ExecuteQuery. The newer report builds one aliased subquery
 * per sequence level and prefixes every column with the level alias, so the joined levels never
 * share a column name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using SharedLibrary;
using System.Text;
using TransactionManager = SelraRio.BusinessLogic.TransactionManager;
using SharedLibrary.Prop;

namespace SelraRio.BusinessLogic
{
    public class TrackingManager
    {
        /// <summary>
        /// Every method replaces this dictionary with a new one before filling it, so nothing
        /// carries over from an earlier call. Calls on one instance must not overlap, because each
        /// call swaps the field before its POST reads it.
        /// </summary>
        Dictionary<string, object> parameters;

        #region Tracking

        /// <summary>
        /// Adds one tracking row under an existing TrackingMaster. Every argument goes out as a
        /// string and the POST result is discarded. SaveAssemblyTracking calls this once per
        /// assembly row, with an empty Value and CheckRepeatPropID set to false.
        /// </summary>
        public void InsertTracking(int TrackingMasterID, int PropID, string Value, int? TypesID,
            string RecNo, string BatchNo, string SerialNo, bool IsWaste, int UserID, bool CheckRepeatPropID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("TrackingMasterID", TrackingMasterID.ToString());
                parameters.Add("PropID", PropID.ToString());
                parameters.Add("Value", Value);
                // A null TypesID has no value, and Nullable<int>.ToString returns an empty string
                // for it, so the endpoint receives "" rather than a number.
                parameters.Add("TypesID", TypesID.ToString());
                parameters.Add("RecNo", RecNo);
                parameters.Add("BatchNo", BatchNo);
                parameters.Add("SerialNo", SerialNo);
                // bool.ToString gives "True" or "False", and that text is what the endpoint
                // receives for both flags.
                parameters.Add("IsWaste", IsWaste.ToString());
                parameters.Add("UserID", UserID.ToString());
                parameters.Add("CheckRepeatPropID", CheckRepeatPropID.ToString());
                API.Api.POST("Tracking/InsertTracking", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Creates a tracking master row and returns its new ID. The endpoint must answer with at
        /// least one row whose first cell is an integer. SaveAssemblyTracking relies on that ID to
        /// attach the tracking rows it inserts next.
        /// </summary>
        public int InsertTrackingMaster(int SequenceID, int UserID, string PreSerial, string ProductDate, string Shift,
            string CommerSerial, string TrackingProcessID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("SequenceID", SequenceID.ToString());
                parameters.Add("UserID", UserID.ToString());
                parameters.Add("PreSerial", PreSerial);
                parameters.Add("ProductDate", ProductDate);
                parameters.Add("Shift", Shift);
                parameters.Add("CommerSerial", CommerSerial);
                parameters.Add("TrackingProcessID", TrackingProcessID);
                // An empty result makes Rows[0] throw, and a non-numeric first cell makes
                // int.Parse throw. Either exception reaches the caller through the catch below.
                return int.Parse(API.Api.POST("Tracking/InsertTrackingMaster", parameters).Rows[0][0].ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns the tracking rows for a PreSerial after retyping the TrackingProcessID column to
        /// int through ToFormatedDataTable.
        /// </summary>
        public DataTable GetTrackingByPreSerial(string PreSerial)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("PreSerial", PreSerial);
                DataTable dtResult = API.Api.POST("Tracking/GetTrackingByPreSerial", parameters);

                
                // Only TrackingProcessID is listed, so every other column keeps the type the API
                // returned.
                Dictionary<string, Type> defs = new Dictionary<string, Type>
                {
                    { "TrackingProcessID", typeof(int) }
                };

                dtResult = dtResult.ToFormatedDataTable(defs);

                return dtResult;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        /// <summary>
        /// Deletes tracking rows for one PreSerial and sequence in a single POST, with no
        /// transaction around it.
        /// </summary>
        public void DeleteTrackingByPreSerial_SeqID(string PreSerial, int SequenceID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("PreSerial", PreSerial);
                parameters.Add("SequenceID", SequenceID.ToString());
                API.Api.POST("Tracking/DeleteTrackingByPreSerialSeqID", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Deletes the master row and its tracking rows through one endpoint, inside a
        /// TransactionManager transaction. Any exception, including one thrown by EndTransaction,
        /// leads to RollBackTransaction before it is rethrown.
        /// </summary>
        public void DeleteTrackingMasterAndTrackingByPreSerial_SeqID(string PreSerial, int SequenceID)
        {
            try
            {
                TransactionManager.BeginTransaction();
                parameters = new Dictionary<string, object>();
                parameters.Add("PreSerial", PreSerial);
                parameters.Add("SequenceID", SequenceID.ToString());
                API.Api.POST("Tracking/DeleteTrackingMasterAndTrackingByPreSerialSeqID", parameters);
                TransactionManager.EndTransaction();
            }

            catch (Exception ex)
            {
                TransactionManager.RollBackTransaction();
                throw ex;
            }
        }

        /// <summary>
        /// Reads tracking rows filtered by both PreSerial and SequenceID, returning the API table
        /// as is.
        /// </summary>
        public DataTable GetTrackingByPreSerial_SeqID(string PreSerial, int SequenceID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("PreSerial", PreSerial);
                parameters.Add("SequenceID", SequenceID.ToString());
                return API.Api.POST("Tracking/GetTrackingByPreSerialSeqID", parameters);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        /// <summary>
        /// Reads the master rows for the same PreSerial and SequenceID pair, returning the API
        /// table unchanged.
        /// </summary>
        public DataTable GetTrackingMasterByPreSerial_SeqID(string PreSerial, int SequenceID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("PreSerial", PreSerial);
                parameters.Add("SequenceID", SequenceID.ToString());
                return API.Api.POST("Tracking/GetTrackingMasterByPreSerialSeqID", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Records who confirmed a tracking master. ConfirmationID is passed through as text, while
        /// the two integer IDs are stringified.
        /// </summary>
        public void UpdateTrackingMasterConfirmation(int TrackingMasterID, int ConfirmerID, string ConfirmationID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("TrackingMasterID", TrackingMasterID.ToString());
                parameters.Add("ConfirmerID", ConfirmerID.ToString());
                parameters.Add("ConfirmationID", ConfirmationID);
                API.Api.POST("Tracking/UpdateTrackingMasterConfirmation", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Returns the report rows for a PreSerial. An empty result is given a fixed set of
        /// columns, so callers that read columns by name still find them.
        /// </summary>
        public DataTable GetTrackingReportByPreSerial(string PreSerial)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("PreSerial", PreSerial);
                DataTable dtResult = API.Api.POST("Tracking/GetTrackingReportByPreSerial", parameters);
                // The columns are added only when there are no rows. Columns.Add throws
                // DuplicateNameException for a name the table already has, so this relies on an
                // empty result arriving without them.
                if (dtResult.Rows.Count == 0)
                {
                    dtResult.Columns.Add("TrackingID", typeof(int));
                    dtResult.Columns.Add("SequenceName", typeof(string));
                    dtResult.Columns.Add("PreSerial", typeof(string));
                    dtResult.Columns.Add("PropID", typeof(int));
                    dtResult.Columns.Add("TypesID", typeof(int));
                    dtResult.Columns.Add("PropName", typeof(string));
                    dtResult.Columns.Add("Value", typeof(string));
                    dtResult.Columns.Add("OrderNo", typeof(int));
                    dtResult.Columns.Add("SeqXPropID", typeof(int));
                    dtResult.Columns.Add("ConfirmerName", typeof(string));
                    dtResult.Columns.Add("ConfirmationDesc", typeof(string));
                    dtResult.Columns.Add("R", typeof(int));
                    dtResult.Columns.Add("G", typeof(int));
                    dtResult.Columns.Add("B", typeof(int));
                    dtResult.Columns.Add("TrackingUserName", typeof(string));
                }
                return dtResult;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Builds three pivoted subqueries. N1 pivots the property names of sequence 1, keeping
        /// OrderNo '1'. N2 pivots the names of SequenceID, filtered by WhereClause2. N1 is right
        /// outer joined to N2 on PreSerial, so every N2 row survives even without a match. For
        /// SequenceID 4 only, N3 is left joined using the names of sequence 3 and OrderNo '3'.
        /// </summary>
        public DataTable GetPropertiesNameEngInfoBySQLQuery_Old_Nili(int ProductID, int SequenceID, string WhereClause2)
        {

            DataTable result = new DataTable();
            List<PropertiesNameEng> nameEngList = new List<PropertiesNameEng>();
            List<PropertiesNameEng> BarcodeNameEngList = new List<PropertiesNameEng>();
            List<PropertiesNameEng> FixPropertyNameEngList = new List<PropertiesNameEng>();
            // These three lookups sit outside the try, so an API failure here propagates directly
            // rather than through the catch.
            nameEngList = GetPropertiesNameEngBySequenceID(SequenceID);
            BarcodeNameEngList = GetPropertiesNameEngBySequenceID(3);
            FixPropertyNameEngList = GetPropertiesNameEngBySequenceID(1);
            try
            {


                System.Text.StringBuilder stbquery = new System.Text.StringBuilder();
                stbquery.Append("  Select * From(");
                stbquery.Append(" SELECT *    From(   SELECT  CASE ");
                stbquery.Append("  WHEN Tracking.Value IS NULL AND Types.Name IS NOT NULL THEN Types.Name ");
                // Picks the display value for each tracking row. With no Value, it uses the Types
                // name. For SelectionMode 3 it formats the date with the 'fa' culture as
                // yyyy/MM/dd and appends up to 19 characters of the raw text, starting at position
                // 10. Otherwise it uses the raw Value, or '' when both are null.
                stbquery.Append(" WHEN Tracking.Value IS NOT NULL AND Types.Name IS NULL AND Properties.SelectionMode = 3 THEN FORMAT(Convert(DateTime, Tracking.Value), 'yyyy/MM/dd', 'fa') + ' ' + SUBSTRING(Tracking.Value,10,19)  ");
                stbquery.Append(" WHEN Tracking.Value IS NOT NULL AND Types.Name IS NULL THEN Tracking.Value");
                stbquery.Append(" WHEN Tracking.Value IS NULL AND Types.Name IS NULL THEN ''  END AS Value , TrackingMaster.PreSerial,   Properties.NameEng,Sequence.OrderNo");
                stbquery.Append(" FROM         Tracking FULL OUTER JOIN   TrackingMaster ON TrackingMaster.TrackingMasterID = Tracking.TrackingMasterID");
                stbquery.Append(" FULL OUTER JOIN Types ON Types.ID = Tracking.TypesID FULL OUTER JOIN  Properties ON Properties.ID = Tracking.PropID ");
                stbquery.Append(" FULL OUTER JOIN  Sequence ON Sequence.SequenceID = TrackingMaster.SequenceID  ");
                stbquery.Append("WHERE    (Tracking.PropID IS NOT NULL)");
                // PIVOT with MAX(Value) turns one row per property into one column per NameEng.
                // Rows are grouped by the remaining columns, here PreSerial and OrderNo.
                stbquery.Append(" ) AS N \tPIVOT ( MAX([Value]) FOR  NameEng IN ( ");

                // The loop writes every name but the last with a trailing comma, and the line
                // after it writes the last one without. Names A, B and C give "[A],[B],[C]".
                for (int i = 0; i < FixPropertyNameEngList.Count - 1; i++)
                {
                    stbquery.Append("[" + FixPropertyNameEngList[i].NameEng + "],");
                }
                // An empty list makes the index -1, and the List indexer then throws
                // ArgumentOutOfRangeException.
                stbquery.Append("[" + FixPropertyNameEngList[FixPropertyNameEngList.Count - 1].NameEng + "]");
                stbquery.Append("   )) AS Piv  where  (OrderNo ='1' )) AS N1   RIGHT outer join (");


                stbquery.Append(" SELECT *    From(   SELECT  CASE ");
                stbquery.Append("  WHEN Tracking.Value IS NULL AND Types.Name IS NOT NULL THEN Types.Name ");
                stbquery.Append(" WHEN Tracking.Value IS NOT NULL AND Types.Name IS NULL AND Properties.SelectionMode = 3 THEN FORMAT(Convert(DateTime, Tracking.Value), 'yyyy/MM/dd', 'fa') + ' ' + SUBSTRING(Tracking.Value,10,19)  ");
                stbquery.Append(" WHEN Tracking.Value IS NOT NULL AND Types.Name IS NULL THEN Tracking.Value");
                stbquery.Append(" WHEN Tracking.Value IS NULL AND Types.Name IS NULL THEN ''  END AS Value , TrackingMaster.PreSerial, TrackingMaster.ProductDate,   Properties.NameEng,TrackingMaster.TransDate,Sequence.OrderNo");
                stbquery.Append(" FROM         Tracking FULL OUTER JOIN   TrackingMaster ON TrackingMaster.TrackingMasterID = Tracking.TrackingMasterID");
                stbquery.Append(" FULL OUTER JOIN Types ON Types.ID = Tracking.TypesID FULL OUTER JOIN  Properties ON Properties.ID = Tracking.PropID ");
                stbquery.Append(" FULL OUTER JOIN  Sequence ON Sequence.SequenceID = TrackingMaster.SequenceID  ");
                stbquery.Append("WHERE    (Tracking.PropID IS NOT NULL)");
                stbquery.Append(" ) AS N \tPIVOT ( MAX([Value]) FOR  NameEng IN ( ");
                for (int i = 0; i < nameEngList.Count - 1; i++)
                {
                    stbquery.Append("[" + nameEngList[i].NameEng + "],");
                }
                stbquery.Append("[" + nameEngList[nameEngList.Count - 1].NameEng + "]");
                stbquery.Append("   )) AS Piv");


                // WhereClause2 is appended directly after "AS Piv". It must therefore be empty or
                // a complete clause that begins with whitespace.
                stbquery.Append(WhereClause2);



                stbquery.Append(") AS N2  ON  N1.Preserial = N2.Preserial ");

                #region لول کالا
                // Only sequence 4 adds the N3 join. For every other sequence the query ends with
                // the N1 to N2 join.
                if (SequenceID == 4)
                {
                    stbquery.Append("  left outer join  (");
                    stbquery.Append(" SELECT *    From(   SELECT  CASE ");
                    stbquery.Append("  WHEN Tracking.Value IS NULL AND Types.Name IS NOT NULL THEN Types.Name ");
                    stbquery.Append(" WHEN Tracking.Value IS NOT NULL AND Types.Name IS NULL AND Properties.SelectionMode = 3 THEN FORMAT(Convert(DateTime, Tracking.Value), 'yyyy/MM/dd', 'fa') + ' ' + SUBSTRING(Tracking.Value,10,19)  ");
                    stbquery.Append(" WHEN Tracking.Value IS NOT NULL AND Types.Name IS NULL THEN Tracking.Value");
                    stbquery.Append(" WHEN Tracking.Value IS NULL AND Types.Name IS NULL THEN ''  END AS Value , TrackingMaster.PreSerial, TrackingMaster.ProductDate,   Properties.NameEng,TrackingMaster.TransDate,Sequence.OrderNo");
                    stbquery.Append(" FROM         Tracking FULL OUTER JOIN   TrackingMaster ON TrackingMaster.TrackingMasterID = Tracking.TrackingMasterID");
                    stbquery.Append(" FULL OUTER JOIN Types ON Types.ID = Tracking.TypesID FULL OUTER JOIN  Properties ON Properties.ID = Tracking.PropID ");
                    stbquery.Append(" FULL OUTER JOIN  Sequence ON Sequence.SequenceID = TrackingMaster.SequenceID  ");
                    stbquery.Append("WHERE    (Tracking.PropID IS NOT NULL)");
                    stbquery.Append(" ) AS N \tPIVOT ( MAX([Value]) FOR  NameEng IN ( ");
                    for (int i = 0; i < BarcodeNameEngList.Count - 1; i++)
                    {
                        stbquery.Append("[" + BarcodeNameEngList[i].NameEng + "],");
                    }
                    stbquery.Append("[" + BarcodeNameEngList[BarcodeNameEngList.Count - 1].NameEng + "]");
                    stbquery.Append("   )) AS Piv ");
                    stbquery.Append("Where(OrderNo = '3')");
                    stbquery.Append(") AS N3  ON  N3.Preserial = N2.Preserial ");
                }
                #endregion
                result = TransactionManager.ExecuteQuery(stbquery.ToString());
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Builds one joined query across sequence levels. Row 0 of dtSeqRow becomes FixLevel. Each
        /// following row becomes Level{i}, FULL OUTER JOINed on PreSerial, until the row for
        /// SequenceID is reached. SequenceID itself becomes CurrentLevel, RIGHT OUTER JOINed so all
        /// of its rows are kept. WhereClause2[i] belongs to row i.
        /// </summary>
        public DataTable GetPropertiesNameEngInfoBySQLQuery(int SequenceID,
            List<string> WhereClause2, DataTable dtSeqRow, int countFor, string qurey,
            string WhereClauseFilter, string whereClauseSerialFilter)
        {
            try
            {
                StringBuilder strQuery = new StringBuilder();
                // Each fragment from the builder ends with an unmatched ")" followed by its alias.
                // Every caller therefore writes the opening "(" first, as here and before each
                // join below.
                strQuery.Append(" SELECT * FROM (\n" +
                    QueryBuilderForGetPropertiesNameEngInfoBySQLQuery(
                        Extension.ToInt32(dtSeqRow.Rows[0]["SequenceID"]),
                        WhereClause2[0], "FixLevel"));

                // first level = first row
                for (int i = 1; i < dtSeqRow.Rows.Count; i++)
                {
                    // Example: rows with SequenceIDs 1, 5, 7 and 9, and SequenceID 7. At i=1,
                    // sequence 5 is joined as Level1. At i=2 the match stops the loop. If
                    // SequenceID equals row 0's ID, no middle level is joined at all.
                    if (SequenceID == dtSeqRow.Rows[i]["SequenceID"].ToInt32() ||
                        SequenceID == dtSeqRow.Rows[0]["SequenceID"].ToInt32()) break;

                    strQuery.Append("FULL outer join (\n");
                    strQuery.Append(QueryBuilderForGetPropertiesNameEngInfoBySQLQuery(
                        dtSeqRow.Rows[i]["SequenceID"].ToInt32(),
                        WhereClause2[i], $"Level{i}"));

                    // The builder renames every column to its alias plus the column name, which is
                    // why the join reads FixLevel.FixLevelPreserial and Level1.Level1Preserial.
                    strQuery.Append(" ON  FixLevel.FixLevelPreserial = Level" + i + ".Level" + i + "Preserial ");
                }

                strQuery.Append("Right outer join (\n");
                // countFor must lie between 1 and WhereClause2.Count, because its last used entry
                // is the current level's where clause.
                strQuery.Append(QueryBuilderForGetPropertiesNameEngInfoBySQLQuery(SequenceID,
                    WhereClause2[countFor - 1], "CurrentLevel", WhereClauseFilter));
                strQuery.Append(" ON  FixLevel.FixLevelPreserial = CurrentLevel.CurrentLevelPreserial ");

                bool checkTrackingMasterPreSerial = ProductManager.Product.CheckTrackingMasterPreSerial;
                // The single "|" evaluates both operands. A null filter also passes the check, and
                // concatenating it adds an empty string.
                if (whereClauseSerialFilter != "" | checkTrackingMasterPreSerial)
                {
                    // The goods query gets a GoodInfo prefix on every column, so Good.Serial
                    // becomes GoodInfoSerial. The join key depends on the product setting:
                    // GoodInfoSerial when CheckTrackingMasterPreSerial is true, GoodInfoPreSerial
                    // otherwise.
                    strQuery.Append("\nLeft Outer JOIN ( " +
                        RenameColumnByQuery(qurey, @"from\s*Good", "GoodInfo")
                        + ") AS GoodTbl ON GoodTbl."
                        + (checkTrackingMasterPreSerial ? "GoodInfoSerial" : "GoodInfoPreSerial") + " = CurrentLevel.CurrentLevelPreserial \n");
                    // The serial filter is appended only in this branch, after the last join. It
                    // must form a valid trailing clause for the whole query.
                    strQuery.Append(" " + whereClauseSerialFilter + " ");

                }

                return TransactionManager.ExecuteQuery(strQuery.ToString());

            }

            catch (Exception ex)
            {
                // Callers receive a plain Exception that carries only the original message,
                // whatever type was thrown inside.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Rewrites the select list that sits between the first 7 characters (the length of "SELECT
        /// ") and the first case-insensitive match of pattern, giving each column an alias that
        /// starts with prefix. If nothing matches, the query comes back unchanged.
        /// </summary>
        private string RenameColumnByQuery(string query, string pattern, string prefix)
        {
            var match = System.Text.RegularExpressions.Regex.Match(query, pattern, System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            if (match.Success)
            {
                string columns = query.Substring(7, match.Index - 7);
                string[] cols = columns.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                string newcolumns = "";

                foreach (var col in cols)
                {
                    // Brackets are removed before aliasing. " AS " is matched case-sensitively and
                    // with its surrounding spaces, so a lowercase " as " falls to the else branch.
                    string newc = col.Replace("[", "").Replace("]", "");
                    if (newc.Contains(" AS "))
                    {
                        var newcols = newc.Split(new[] { " AS " }, StringSplitOptions.None);
                        // An existing alias keeps its expression and gains the prefix.
                        // "GoodCode.GoodCodeName AS [Name]" becomes "GoodCode.GoodCodeName AS
                        // GoodInfoName".
                        newcolumns += newcols[0] + " AS " + prefix + newcols[1].Trim();
                    }
                    else
                    {
                        // A column without an alias is aliased from the text after its first dot,
                        // or from the whole text. "Good.ID" becomes "Good.ID AS GoodInfoID".
                        newcolumns += newc + " AS " + (newc.Contains(".") ? prefix + newc.Split('.')[1] : prefix + newc);
                    }
                    // The separator is added unless this entry equals the last entry's text.
                    if (col != cols.Last())
                    {
                        newcolumns += ", ";
                    }
                }

                // String.Replace swaps every occurrence of the original column text in the query
                // for the aliased list.
                query = query.Replace(columns, newcolumns);
            }

            return query;
        }

        /// <summary>
        /// Returns one level as "Select &lt;aliased columns&gt; From (...) alias". The inner pivot
        /// N0 gives a display column per property for each tracking master. Tracking is then joined
        /// again, and a second pivot (Piv2) adds a matching NameEng + "ID" column per property. The
        /// column names are then read back from the database, and the leading "Select *" is
        /// replaced with an explicit alias-prefixed list.
        /// </summary>
        private string QueryBuilderForGetPropertiesNameEngInfoBySQLQuery(int sequenceID, string whereClause, string aliases, string currentLevelFilter = "")
        {
            try
            {
                StringBuilder strQuery = new StringBuilder();

                strQuery.Append("Select * From (\n");

                // The ID value differs from the display value. Without a Value, it is the Types ID
                // cast to VARCHAR(10) rather than the name. For SelectionMode 3 it keeps only the
                // formatted date, without the appended time text.
                strQuery.Append(" SELECT N0.*, CASE " +
                    " WHEN (Tracking.Value IS NULL OR Tracking.Value = '') AND Types.Name IS NOT NULL THEN CAST(Types.ID AS VARCHAR(10)) " +
                    " WHEN Tracking.Value IS NULL AND Types.Name IS NULL THEN ''  " +
                    " WHEN  Tracking.Value IS NOT NULL AND Types.Name IS NULL AND Properties.SelectionMode = 3 " +
                        "THEN FORMAT(Convert(DateTime, Tracking.Value), 'yyyy/MM/dd', 'fa') " +
                    " WHEN Tracking.Value IS NOT NULL AND Types.Name IS NULL THEN Tracking.Value " +
                    "END AS ID, \n" +
                    "           Properties.NameEng + 'ID' AS NameEngID  \n");

                strQuery.Append("From (SELECT * From ( SELECT  CASE \n" +
                    " WHEN (Tracking.Value IS NULL OR Tracking.Value = '') AND Types.Name IS NOT NULL THEN Types.Name \n" +
                    " WHEN Tracking.Value IS NOT NULL AND Types.Name IS NULL AND Properties.SelectionMode = 3 " +
                        "THEN FORMAT(Convert(DateTime, Tracking.Value), 'yyyy/MM/dd', 'fa') + ' ' + SUBSTRING(Tracking.Value,10,19) \n" +
                    " WHEN Tracking.Value IS NOT NULL AND Types.Name IS NULL THEN Tracking.Value \n" +
                    " WHEN (Tracking.Value IS NULL OR Tracking.Value = '') AND Types.Name IS NULL THEN ''  END AS Value,\n" +
                    " TrackingMaster.PreSerial, Properties.NameEng, Sequence.OrderNo, TrackingMaster.ProductDate, TrackingMaster.TransDate, TrackingMaster.TrackingMasterID \n" +
                    " FROM         Tracking FULL OUTER JOIN   TrackingMaster ON TrackingMaster.TrackingMasterID = Tracking.TrackingMasterID" +
                    " FULL OUTER JOIN Types ON Types.ID = Tracking.TypesID FULL OUTER JOIN  Properties ON Properties.ID = Tracking.PropID " +
                    " FULL OUTER JOIN  Sequence ON Sequence.SequenceID = TrackingMaster.SequenceID  \n" +
                    " WHERE    (Tracking.PropID IS NOT NULL) \n" +
                    " ) AS N \tPIVOT ( MAX([Value]) FOR  NameEng IN ( ");

                // The same property list feeds both pivots. Every [Name] column therefore has a
                // matching [NameID] column, in the order the API returned the names.
                var propList = GetPropertiesNameEngBySequenceID(sequenceID);

                strQuery.Append(string.Join(",", propList.Select(s => "[" + s.NameEng + "]")));
                // Only the FixLevel fragment is limited to OrderNo '1'. The other levels keep
                // every OrderNo.
                strQuery.Append("\n   )) AS Piv " + (aliases == "FixLevel" ? "where  (OrderNo ='1' )" : "") + ") AS N0 \n");

                strQuery.Append("           JOIN TrackingMaster ON TrackingMaster.TrackingMasterID = N0.TrackingMasterID \n" +
                    "           INNER JOIN Tracking ON TrackingMaster.TrackingMasterID = tracking.TrackingMasterID \n" +
                    "           FULL OUTER JOIN Properties ON Properties.ID = tracking.PropID \n" +
                    "           FULL OUTER JOIN Types ON Types.ID = Tracking.TypesID  \n" +
                    "   WHERE Tracking.PropID IS NOT NULL \n" +
                    "       ) N2  PIVOT (MAX([ID]) FOR NameEngID IN ( ");

                strQuery.Append(string.Join(",", propList.Select(s => "[" + s.NameEng + "ID]")));
                strQuery.Append("\n   )) AS Piv2");

                // The where clause follows "AS Piv2" with no separator, so it must supply its own
                // leading whitespace.
                strQuery.Append(whereClause);

                // The current level alone gets the extra filter, after its date-time property
                // names are redirected to their ID columns.
                if (aliases == "CurrentLevel")
                {
                    string[] arrCurrentLevelPropNameEng = propList.Select(s => s.NameEng).ToArray(); // current level properies name

                    // if properties tracking is date-time, select and append with "ID" postfix
                    foreach (var prop in GoodPropertyManager.PropertyList
                        .Where(w => w.IsTracking == true &&
                            w.SelectionMode == (int)IsolatedTablesTypes.DateTime &&
                            arrCurrentLevelPropNameEng.Contains(w.NameEng)
                        )
                    )
                    {
                        // This is a plain substring replace on the filter text. A tracked
                        // date-time property named PackDate turns "PackDate = x" into "PackDateID
                        // = x", which compares against the ID column holding only the formatted
                        // date.
                        currentLevelFilter = currentLevelFilter.Replace(prop.NameEng, prop.NameEng + "ID");
                    }
                    strQuery.Append("\n" + currentLevelFilter);
                }

                // This ")" closes the "(" that every caller writes before the fragment, and the
                // alias names the derived table.
                strQuery.Append("\n) " + aliases + "\n");

                // get result column names of query
                DataTable query = TransactionManager.GetColumnNamesOfQuery("Select * From (" + strQuery.ToString());

                // check bad-formated query exceptions
                if (query.Rows.Count == 0 ||
                    query.Rows.Cast<DataRow>().Any(a => !a["error_number"].IsNullOrDBNull()))
                    throw new Exception(
                        "خطا در دریافت ستون های کوئری" + aliases +
                        "\n" +
                        query.Rows.Cast<DataRow>().First(
                            f => !f["error_number"].IsNullOrDBNull()
                        )["error_message"].ToString()
                    );

                // make new query for direct select from table 
                string strSelectQuery = string.Join(", ", query.Rows.Cast<DataRow>()
                    .Select(s => $" {s["ColumnName"]} AS {aliases}{s["ColumnName"]}"));

                // The first 8 characters are exactly "Select *" from the opening line. Removing
                // them leaves " From (" for the new column list to precede.
                strQuery.Remove(0, 8);
                strQuery.Insert(0, " Select " + strSelectQuery);

                return strQuery.ToString();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Fetches the property names for one sequence. Each row is mapped to NameEng and
        /// SequenceID, both kept as strings. An empty result gives an empty list, which the pivot
        /// builders cannot turn into a column list.
        /// </summary>
        public List<PropertiesNameEng> GetPropertiesNameEngBySequenceID(int SequenceID)
        {
            try
            {
                DataTable dtResult = new DataTable();
                List<PropertiesNameEng> NameEngList = new List<PropertiesNameEng>();
                parameters = new Dictionary<string, object>();
                parameters.Add("SequenceID", SequenceID.ToString());
                dtResult = API.Api.POST("Tracking/GetPropertiesNameEngBySequenceID", parameters);
                foreach (DataRow dr in dtResult.Rows)
                {
                    NameEngList.Add(new PropertiesNameEng
                    {
                        NameEng = dr["NameEng"].ToString(),
                        SequenceID = dr["SequenceID"].ToString()
                    });
                }
                return NameEngList;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Looks up assembly data for a serial and property. It returns the API table unchanged.
        /// </summary>
        public DataTable GetSeqAssemblyByPreSerial(string Serial, int PropID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("Serial", Serial);
                parameters.Add("PropID", PropID.ToString());
                return API.Api.POST("Tracking/GetSeqAssemblyByPreSerial", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Runs the same lookup against the IsAssemble variant of the endpoint, and returns that
        /// table unchanged.
        /// </summary>
        public DataTable GetSeqAssemblyByPreSerialForIsAssemble(string Serial, int PropID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("Serial", Serial);
                parameters.Add("PropID", PropID.ToString());
                return API.Api.POST("Tracking/GetSeqAssemblyByPreSerialForIsAssemble", parameters);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// Saves an assembly in one transaction. It creates a tracking master stamped with the
        /// server's date, then inserts one tracking row per dtAssembly row under its ID. Any
        /// exception rolls back everything, including the master.
        /// </summary>
        public void SaveAssemblyTracking(string PreSerial, int ShiftID, int LineID, int UserID, DataTable dtAssembly, int PropID, string CommerSerial)
        {
            try
            {
                TransactionManager.BeginTransaction();

                #region Insert Into TrackingMaster

                string SeqKind = PreSerial;
                string ProductDate = GetShamsiDate();

                // LineID is passed in the SequenceID position. The shift goes out as text, and
                // TrackingProcessID is empty.
                int TrackingMasterID = InsertTrackingMaster(LineID, UserID, SeqKind, ProductDate, ShiftID.ToString(), CommerSerial, "");

                #endregion

                #region Insert Into Tracking (Assembly)

                foreach (DataRow dr in dtAssembly.Rows)
                {
                    // dtAssembly must have TypesID, RecNo, BatchNo, SerialNo and IsWaste columns.
                    // A DBNull TypesID makes Convert.ToInt32 throw and rolls the whole save back.
                    // A DBNull IsWaste counts as false, and DBNull text fields become "".
                    InsertTracking(TrackingMasterID, PropID, "", Convert.ToInt32(dr["TypesID"]), dr["RecNo"].ToString(),
                        dr["BatchNo"].ToString(), dr["SerialNo"].ToString(), dr["IsWaste"] != DBNull.Value && Convert.ToBoolean(dr["IsWaste"]), UserID, false);
                }

                #endregion
                TransactionManager.EndTransaction();

            }
            catch (Exception ex)
            {
                TransactionManager.RollBackTransaction();
                throw ex;
            }
        }

        /// <summary>
        /// Returns the first cell of the GET result as text, and throws if the endpoint returns no
        /// rows.
        /// </summary>
        private string GetShamsiDate()
        {
            try
            {
                return API.Api.GET("Tracking/GetShamsiDate").Rows[0][0].ToString();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Builds a flat query over goods, their codes and their tracking rows, adding columns for
        /// each single-valued property of the product. Modes 1 and 2 read the name, Code and ID
        /// from a Types alias per property. Modes 0, 3, 4 and 5 read the Good column directly.
        /// Language "English" selects the Types.NameEng column, and any other value selects
        /// Types.Name.
        /// </summary>
        public DataTable GetAssemblyTrackingNameEngInfoBySQLQuery(int ProductID, int SequenceID, StringBuilder WhereClause2, string Language)
        {
            DataTable result = new DataTable();
            DataTable dtPropNameEng = new DataTable();
            try
            {
                DataTable dt = new DataTable();
                StringBuilder stbquery = new StringBuilder();
                var table = (Language == "English" ? "NameEng" : "Name");
                dtPropNameEng = new GoodPropertyManager().GetPropByProductID(ProductID, false);
                #region Phrase1
                stbquery.Append("SELECT  Good.ID,Good.Serial ,Good.PaletID ,GoodCode.GoodCodeName ,GoodCode.ID AS  GoodCodeID,GoodCode.GoodCodeUnitID ,GoodCode.SecGoodCode , GoodCode.IsWeste, Good.Palet ,GoodCode.GS1 , GoodCode.IranCode , ");
                stbquery.Append("Good.ProductDate ,GoodCode.GoodCode ,Good.UserID ,");
                // PackingUser and UserTracking both read the single Users join, which is on
                // TrackingMaster.UserID, so they carry the same name.
                stbquery.Append("Good.CreateDateTime, Users.FirstName + ' ' + Users.LastName AS PackingUser ,");
                stbquery.Append("TrackingMaster.TrackingMasterID, TrackingMaster.ProductDate TrackingDate, TrackingMaster.TransDate TrackingMasterTransDate,TrackingMaster.PreSerial TrackingPreSerial," +
                                "TrackingMaster.CommercialSerial,Tracking.TypesID TrackingTypesID,TrackingTypes.Name TrackingTypesName,tracking.RecNo RecNoTracking," +
                                "tracking.BatchNo BatchNoTracking,tracking.IsWaste IsWasteTracking ,tracking.SerialNo SerialNoTracking," +
                                "users.FirstName+' '+users.LastName AS UserTracking,shift.ShiftName AS ShiftTracking");

                foreach (DataRow DataRow in dtPropNameEng.Rows)
                {
                    if (!DataRow["IsMultiValue"].ToBoolean())
                    {
                        // SelectionMode must be numeric text. A DBNull value turns into "" and
                        // makes Convert.ToInt16 throw FormatException.
                        short selectionMode = Convert.ToInt16(DataRow["SelectionMode"].ToString());
                        if (selectionMode == 1 || selectionMode == 2)
                        {
                            // For a property named Color this adds Types_Color.NameEng or
                            // Types_Color.Name as [Color], plus [ColorCode] and [ColorID]. The
                            // Types_Color alias is declared by the joins further down.
                            stbquery.Append(",Types_" + DataRow["NameEng"]?.ToString() + "." + table + " AS [" + DataRow["NameEng"]?.ToString() + "]");
                            stbquery.Append(",Types_" + DataRow["NameEng"]?.ToString() + ".Code AS [" + DataRow["NameEng"]?.ToString() + "Code]");
                            stbquery.Append(",Types_" + DataRow["NameEng"]?.ToString() + ".ID AS [" + DataRow["NameEng"]?.ToString() + "ID]");
                        }
                    }
                }

                foreach (DataRow DataRow in dtPropNameEng.Rows)
                {
                    if (!DataRow["IsMultiValue"].ToBoolean())
                    {
                        short selectionMode = Convert.ToInt16(DataRow["SelectionMode"].ToString());
                        if (selectionMode == 0 || selectionMode == 3 || selectionMode == 4 || selectionMode == 5)
                        {
                            stbquery.Append(",Good." + DataRow["NameEng"]?.ToString() + " AS [" + DataRow["NameEng"]?.ToString() + "]");
                        }

                        if (selectionMode == 3)
                        {
                            // A mode 3 property appears twice: once under its own name and once
                            // with a Shamsi prefix, both read from the same Good column.
                            stbquery.Append(",Good." + DataRow["NameEng"]?.ToString() + " AS [Shamsi" + DataRow["NameEng"]?.ToString() + "]");
                        }
                    }
                }

                #endregion

                stbquery.Append(" From TrackingMaster JOIN Tracking On TrackingMaster.TrackingMasterID=Tracking.TrackingMasterID  Join Sequence On TrackingMaster.SequenceID =Sequence.SequenceID  ");
                stbquery.Append(" Join Shift On TrackingMaster.ShiftID=Shift.ID ");
                stbquery.Append(" Join Users On TrackingMaster.UserID=Users.ID ");
                stbquery.Append(" Join Types TrackingTypes On Tracking.TypesID=TrackingTypes.ID ");
                stbquery.Append(" Join    Good  On  TrackingMaster.PreSerial=  Good.PreSerial    INNER JOIN GoodCode ON Good.GoodCodeID = GoodCode.ID ");

                // Mode 1 types are joined through GoodCode.{Name}ID and mode 2 through
                // Good.{Name}ID. Both are INNER JOINs, so a good without a matching type row drops
                // out of the result.
                foreach (DataRow DataRow in dtPropNameEng.Rows)
                {
                    if (!DataRow["IsMultiValue"].ToBoolean() &&
                        Convert.ToInt16(DataRow["SelectionMode"].ToString()) == 1)
                    {
                        stbquery.Append(" INNER JOIN ");
                        stbquery.Append("Types AS Types_" + DataRow["NameEng"]?.ToString() + " ON GoodCode." +
                                        DataRow["NameEng"]?.ToString() + "ID = Types_" +
                                        DataRow["NameEng"]?.ToString() + ".ID ");
                    }
                }

                foreach (DataRow DataRow in dtPropNameEng.Rows)
                {
                    if (!DataRow["IsMultiValue"].ToBoolean() &&
                        Convert.ToInt16(DataRow["SelectionMode"].ToString()) == 2)
                    {
                        stbquery.Append(" INNER JOIN ");
                        stbquery.Append("Types AS Types_" + DataRow["NameEng"]?.ToString() + " ON Good." +
                                        DataRow["NameEng"]?.ToString() + "ID = Types_" +
                                        DataRow["NameEng"]?.ToString() + ".ID ");
                    }
                }

                // WhereClause2 is appended right after the last join, so it must start with
                // whitespace and hold any WHERE or ORDER BY text the caller needs.
                dt = TransactionManager.ExecuteQuery(stbquery.ToString() + WhereClause2.ToString());
                return dt;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        #endregion

    }
}

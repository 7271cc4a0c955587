/*
 * Supports importing spreadsheet data into database tables that are picked by name at run time.
 * Column metadata is read with an empty-result `SELECT *`, and descriptions are added from a
 * separate lookup that skips the fixed audit columns. Rows are saved by bulk insert inside a
 * transaction. Imported data is read back with SQL assembled from the table name and a
 * caller-supplied filter, optionally joined with print counts. Deleting, logging prints and
 * copying to goods go through API endpoints.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Model.View;
using System.Data;
using System.Security.Policy;
using Model.Table.ImportDataFromExcel;
using SharedLibrary;
using API;
using Common;
using Utility;

namespace SelraRio.BusinessLogic
{
    public class ImportFileFromExcelManager
    {
        /// <summary>
        /// Rebuilt on every API call, so it only holds the most recent request's values.
        /// </summary>
        private Dictionary<string, object> parameters;

        /// <summary>
        /// A new array is built on each read. These columns exist in every import table and never
        /// get a description.
        /// </summary>
        public static string[] FixColumnName
        {
            get { return new[] { "ID", "CreateDateTime", "UserID" }; }
        }

        public List<ColumnInfo> GetColumnNames(string TableName)
        {
            try
            {
                List<ColumnInfo> temp = new List<ColumnInfo>();
                // The query is used only to read the shape of the table. The returned table must
                // have the columns `ColumnName`, `ColumnType` and `IsNullable`.
                DataTable dt = TransactionManager.GetColumnNamesOfQuery("SELECT * FROM dbo." + TableName);
                List<ColumnDescriptionByTableName> ColumnDesc = GetColumnDescription(TableName);
                foreach (DataRow dr in dt.Rows)
                {
                    var colName = dr["ColumnName"].ToString();
                    var description = "";
                    if(!FixColumnName.Contains(colName))
                    {
                        // Matching is by exact column name; a column with no description entry
                        // gets "".
                        description = ColumnDesc.FirstOrDefault(f => f.ColumnName == colName)?.Description ?? "";
                    }
                   
                    var Info = new ColumnInfo
                    {
                        ColumnName = dr["ColumnName"].ToString(),
                        ColumnType = dr["ColumnType"].ToString(),
                        IsNullable = dr["IsNullable"].ToBoolean(),
                        Description = description
                    };
                    temp.Add(Info);
                }
                return temp;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private List<ColumnDescriptionByTableName> GetColumnDescription(string TableName)
        {
            try
            {
                // The `dbo.` schema is added here, so callers pass the bare table name.
                return TransactionManager.GetColumnDescriptionByTableName("dbo."+ TableName);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
       
        public void SaveByDataTable(DataTable dt4Save, string TableName)
        {
            try
            {
                // Bulk insert and commit are bracketed so that a failure part-way rolls back every
                // row inserted so far.
                TransactionManager.BeginTransaction();
                TransactionManager.BulkInsert(TableName, dt4Save, null); // جدولی که داده ها در آن ذخیره می شوند
                TransactionManager.EndTransaction();
            }
            catch (Exception EX)
            {
                TransactionManager.RollBackTransaction();
                throw EX;
            }
        }

        /// <summary>
        /// `filter` is placed verbatim after WHERE, so it must be a complete SQL condition such as
        /// "1=1". Unless `showAllUserImportData` is set, rows are limited to the current user; for
        /// table T and user 5 this appends " AND T.UserID=5".
        /// </summary>
        public DataTable LoadData(string filter, bool showAllUserImportData, string TableName, bool addPrintCount = false)
        {
            try
            {
                var Query = "";
                var userFilter = "";
                if (!showAllUserImportData)
                {
                    userFilter = " AND " + TableName + ".UserID=" + General.CurrentUserID;
                }
                DataTable dt;
                // The print-count variant aggregates with `SUM`, so every non-aggregated column it
                // selects (T.* and the user names) must also appear in GROUP BY.
                if (addPrintCount)
                {
                    var SelectColumns = "";
                    var Cols = GetColumnNames(TableName);
                    foreach(var Col in Cols)
                    {
                        // Builds "T.Col," for each column, and the user-name columns below close
                        // the list without a trailing comma. Columns ID and Name give
                        // "T.ID,T.Name,Users.FirstName,Users.LastName".
                        SelectColumns = SelectColumns + TableName + "." + Col.ColumnName + ",";
                    }
                    SelectColumns += "Users.FirstName,Users.LastName";
                    // `ISNULL` inside `SUM` makes rows with no print log contribute 0, and the
                    // LEFT JOIN keeps those rows in the result. The date is formatted with the
                    // fa-IR culture.
                    Query = @"SELECT FORMAT(" + TableName +@".CreateDateTime, 'yyyy/MM/dd HH:mm:ss', 'fa-IR') AS PersianCreateDateTime," + TableName + @".* ,Users.FirstName + ' ' + Users.LastName AS FullUserName ,SUM(ISNULL(PrintLog.PrintCount,0)) AS PrintCount 
FROM dbo." + TableName + @"  
	INNER JOIN dbo.Users ON Users.ID = "+ TableName + @".UserID
	LEFT JOIN dbo.ImportDataFromExcelPrintLog PrintLog ON PrintLog.ImportDataFromExcelID = " + TableName + @".ID 
WHERE " + filter + userFilter + @"  
GROUP BY " + SelectColumns;
                   
                }
                else
                {
                    // `CreateDateTime` is not table-qualified here; it resolves because the Users
                    // join is the only other table.
                    Query = @"SELECT FORMAT(CreateDateTime, 'yyyy/MM/dd HH:mm:ss', 'fa-IR') AS PersianCreateDateTime," + TableName + @".*,
Users.FirstName + ' ' + Users.LastName AS FullUserName FROM dbo." + TableName + @" 
	INNER JOIN dbo.Users ON Users.ID = " + TableName + @".UserID
WHERE " + filter + userFilter;
                }
                
                dt = TransactionManager.ExecuteQuery(Query, true);
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void DeleteImportDataFromExcelByCreateDateTime(DateTime CreateDateTime, string TableName)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                // The timestamp is sent as "yyyy/MM/dd HH:mm:ss" text, so the match is to whole
                // seconds.
                parameters.Add("CreateDateTime", CreateDateTime.ToEnglishDate("yyyy/MM/dd HH:mm:ss"));
                parameters.Add("TableName", TableName);
                Api.POST("ImportExcelConfig/DeleteImportDataFromExcelByCreateDateTime", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void SaveImportDataFromExcelPrintLog(string WhereClause, string TableName)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("UserID", General.CurrentUserID.ToString());
                // The where clause travels as plain text for the endpoint to apply.
                parameters.Add("WhereClause", WhereClause);
                parameters.Add("TableName", TableName);
                Api.POST("ImportExcelConfig/SaveImportDataFromExcelPrintLog", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public string SaveImportDataFromExcelToGoodByCreateDateTime(DateTime? CreateDateTime, string TableName)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                // A null timestamp is sent as an empty string.
                parameters.Add("CreateDateTime", CreateDateTime.HasValue? CreateDateTime.Value.ToEnglishDate("yyyy/MM/dd HH:mm:ss"):"");
                parameters.Add("TableName", TableName);
                DataTable dt = Api.POST("ImportExcelConfig/SaveImportDataFromExcelToGoodByCreateDateTime", parameters, "root");
                // Returns the first cell of the first row; an empty result table makes `Rows[0]`
                // throw.
                return dt.Rows[0][0].ToString();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<TableList> GetTables()
        {
            try
            {
                // `Tolist<TableList>` converts every row of the list table into a `TableList`
                // object.
                return TransactionManager.ExecuteQuery("SELECT * FROM dbo.ImportDataFromExcelTableList", true).Tolist<TableList>();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}

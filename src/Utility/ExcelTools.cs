/*
 * Reads spreadsheet data through OLE DB and writes DataTables to workbook files with
 * SpreadsheetLight. ReadFirstSheet builds a provider connection string from the static
 * ExcelVersion, lists the workbook's tables, and fills one DataTable from the first table that
 * yields rows. SaveToExcelNew imports a table under a header row and formats text columns as text,
 * so values keep their exact characters.
 */
using System;
using System.Data;
using System.Data.OleDb;
using SpreadsheetLight;

namespace Utility
{
    public static class ExcelTools
    {
        /// <summary>
        /// Chooses the provider in ReadFirstSheet. Any value other than 2000, 2003, 2007 or 2013
        /// makes it throw.
        /// </summary>
        public static string ExcelVersion = "2007";
        /// <summary>
        /// Overwritten on every ReadFirstSheet call, so it holds the string for the last file read.
        /// </summary>
        public static string ExcelConnectionString;
        public static DataTable ReadFirstSheet(string ExcelFilePath)
        {
            OleDbConnection conn;

            DataTable dt = null;
            var i = 0;
            var j = 0;
            if (ExcelVersion == "2003" || ExcelVersion == "2000")
            {
                ExcelConnectionString =  @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + ExcelFilePath + @";Extended Properties=Excel 8.0;";

            }
            else if (ExcelVersion == "2007")
            {
                ExcelConnectionString = @"Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + ExcelFilePath + @";Extended Properties=""Excel 12.0;HDR=YES;""";
            }
            else if (ExcelVersion == "2013")
            {
                // This branch uses the Jet provider with IMEX=1, which reads mixed-type columns as
                // text.
                ExcelConnectionString = @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + ExcelFilePath + @";Extended Properties=""Excel 8.0;HDR=Yes;IMEX=1;""";
            }
            
            else
            {
                throw new Exception("نگارش اکسل قابل تشخیص نیست");
            }
            conn = new OleDbConnection(ExcelConnectionString);
            conn.Open();
            // Each row's TABLE_NAME is a worksheet or named range, listed in the order the
            // provider returns them.
            dt = conn.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, null);
            if (dt == null)
            {
                throw new Exception("فایل انتخاب شده فاقد اطلاعات است");
            }

            String[] excelSheets = new String[dt.Rows.Count];
            foreach (DataRow row in dt.Rows)
            {
                excelSheets[i] = row["TABLE_NAME"].ToString();
                i++;
            }

            DataTable dataSheet = new DataTable();
            
            // Tries the tables in listed order until one fills rows or all have been tried. If the
            // first is empty and the second has rows, the loop stops with j at 2.
            do
            {
                OleDbDataAdapter adapter = new OleDbDataAdapter("SELECT * FROM [" + excelSheets[j++] + "]", conn);
                adapter.Fill(dataSheet);
            } while (dataSheet.Rows.Count <= 0 && j < i);
            
            conn.Close();
            return dataSheet;
        }
        public static void SaveToExcel(DataTable DT, string ExcelFilePath)
        {
            try
            {
                throw new Exception("old function-Not use!");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
            public static void SaveToExcelNew(DataTable DT, string ExcelFilePath)
            {
                try
                {
                    var sl = new SpreadsheetLight.SLDocument();
                    // Column names go in row 1 and data starts at row 2.
                    sl.ImportDataTable(1, 1, DT, true);
                    var ts = sl.CreateStyle();
                    ts.FormatCode = "@";
                    // Column 4 is made text whatever its type. The loop then does the same for
                    // each string column, adding one to turn the zero-based DataTable index into
                    // SpreadsheetLight's one-based column.
                    sl.SetColumnStyle(4, ts);
                    for (int i = 0; i <= DT.Columns.Count - 1; i++)
                    {
                        if (DT.Columns[i].DataType == typeof(string))
                        {
                            sl.SetColumnStyle(i + 1, ts);
                        }
                    }
                    sl.SaveAs(ExcelFilePath);
                }
                catch (Exception ex)
                {

                    throw ex;
                }
            }
        /// <summary>
        /// Releases one COM reference and forces a garbage collection whether or not the release
        /// succeeded; setting obj to null affects only the local parameter.
        /// </summary>
        private static void releaseObject(object obj)
        {
            try
            {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(obj);
                obj = null;
            }
            catch
            {
                obj = null;
            }
            finally
            {
                GC.Collect();
            }
        }

    }
}

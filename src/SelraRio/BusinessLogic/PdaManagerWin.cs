/*
 * Maintains Pda table view definitions, their column lines, archive records and device info. Most
 * calls go through the Api helper: reads return DataTables or typed lists, and saves post a
 * dictionary built afresh in the shared parameters field. The view methods fit together.
 * InsertUpdatePdaTableView returns the view ID from the first cell of its response.
 * DeletePdaTableViewLineByTableViewID removes a view's lines, and SavePdaTableViewLine writes new
 * lines for a given view ID. Lines are written straight through TransactionManager, with IDs
 * numbered on the client. Exceptions are caught and rethrown.
 */
using API;
using Common;
using Configuration;
using Model.Table.PdaTableViewLine;
using SharedLibrary;
using SharedLibrary.PdaArchive;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
namespace SelraRio.BusinessLogic
{
    /// <summary>
    /// Business Logic Layer for PdaTableView
    /// </summary>
    public class PdaManagerWin
    {
        private Dictionary<string, object> parameters;

        #region Select
        public DataTable GetPdaTableView()
        {
            try
            {
                return Api.GET("pda/GetPdaTableView", "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Each API view model is converted to a PdaTableViewLineRow by explicit cast. An
        /// unsuccessful result yields an empty list rather than an error.
        /// </summary>
        public List<PdaTableViewLineRow> GetPdaTableViewLineByTableViewID(int TableViewID)
        {
            try
            {
                var result = new List<PdaTableViewLineRow>();
                var apiResult = Api.GET<List<SharedLibrary.TableViewLine.ViewModel>>("pda/GetPdaTableViewLineByTableViewID", new Dictionary<string, object>() { { "ID", TableViewID } });
                // The if has no braces; the foreach is its whole body.
                if (apiResult.IsSuccess)
                    foreach (var item in apiResult.Data)
                        result.Add((PdaTableViewLineRow)item);
                // Sorting happens on the client: lines with Order 3, 1, 2 come back as 1, 2, 3.
                return result.OrderBy(o => o.Order).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region Save
        public void DeletePdaTableViewByID(int ID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                // The ID is sent as text, like the string parameters of the other saves.
                parameters.Add("ID", ID.ToString());
                Api.POST("pda/DeletePdaTableViewByID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public int InsertUpdatePdaTableView(string ID, string ViewName, string NoOfDesimalSumCol, string OrderBy, string OrderByDescending)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID); parameters.Add("ViewName", ViewName);
                parameters.Add("NoOfDesimalSumCol", NoOfDesimalSumCol);
                parameters.Add("OrderBy", OrderBy); parameters.Add("OrderByDescending", OrderByDescending);

                var dt = Api.POST("pda/InsertUpdatePdaTableView", parameters, "root");
                // The view ID is read from row 0, column 0 of the returned table. An empty result
                // makes this line throw.
                return dt.Rows[0][0].ToInt32();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public void DeletePdaTableViewLineByTableViewID(int TableViewID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("TableViewID", TableViewID.ToString());
                Api.POST("pda/DeletePdaTableViewLineByTableViewID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public void SavePdaTableViewLine(List<PdaTableViewLineRow> lstRows, int tableViewID)
        {
            try
            {
                // The next free ID is one past the highest existing ID. ISNULL turns a null MAX on
                // an empty table into 0, so numbering then starts at 1.
                var table = TransactionManager.ExecuteQuery("SELECT ISNULL(MAX(ID),0) +1 AS ID FROM dbo.PdaTableViewLine for json path,INCLUDE_NULL_VALUES,root('root')", false);
                int id = table.Rows[0][0].ToInt32();
                // IDs follow on in list order: with MAX(ID) 40 and three rows, the rows get 41, 42
                // and 43. The rows are changed in place, so the caller's list also sees the new ID
                // and PdaTableViewID.
                foreach (var row in lstRows)
                {
                    row.ID = id++;
                    row.PdaTableViewID = tableViewID;
                }
                // The rows are converted to a DataTable and written in one bulk insert into
                // PdaTableViewLine.
                TransactionManager.BulkInsert("PdaTableViewLine", lstRows.ToDataTable(), null);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region PdaArchive
        public List<PdaArchiveViewLine> GetPdaArchiveLineByPdaArchiveID(string ArchiveID)
        {
            try
            {
                // ArchiveID is appended to the query string as given, not through a parameter
                // dictionary. A failed call yields an empty list.
                var apiResult = Api.GET<List<PdaArchiveViewLine>>("pda/GetPdaArchiveLineByPdaArchiveID?ArchiveID=" + ArchiveID);
                return apiResult.IsSuccess ? apiResult.Data : new List<PdaArchiveViewLine>();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Dates and the sync flag are passed as strings, so their format is left to the caller.
        /// </summary>
        public void SavePdaArchive(string PdaArchiveId, string PdaInfoID, string SendDate, string UserId, string ReceiveDate, string IsSynced)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("PdaArchiveId", PdaArchiveId);
                parameters.Add("PdaInfoID", PdaInfoID);
                parameters.Add("SendDate", SendDate);
                parameters.Add("UserId", UserId);
                parameters.Add("ReceiveDate", ReceiveDate);
                parameters.Add("IsSynced", IsSynced);
                Api.POST("pda/SavePdaArchive", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        public DataTable GetAllPdaArchive()
        {
            try
            {
                // All archive records come back as one DataTable, unfiltered by the caller.
                return Api.GET("pda/GetAllPdaArchive", "root");

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion


        #region Pda info
        /// <summary>
        /// A device is recorded by its ID, Mac and Name in a single post.
        /// </summary>
        public void SavePdaInfo(string PdaInfoId, string Mac, string Name)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("PdaInfoId", PdaInfoId);
                parameters.Add("Mac", Mac);
                parameters.Add("Name", Name);
                Api.POST("pda/SavePdaInfo", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        #endregion
    }
}

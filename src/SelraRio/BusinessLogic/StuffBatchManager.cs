/*
 * Wraps the StuffBatch web API routes for stuff batches, stuff companies and batch locations, and
 * returns the results as a DataTable, a DataRow, an integer or a typed view model. Each POST
 * method fills the shared parameters dictionary with named keys and sends it with its route, while
 * GET methods send the route alone. GetLocationXStuffBatch picks one of four location queries from
 * its flags. GetBatchType is the only method that reads the database directly, through
 * TransactionManager. Every method catches exceptions and rethrows them to its caller.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Model;
using API;
using SharedLibrary;
using Utility;
using Common;

namespace SelraRio.BusinessLogic
{
    public class StuffBatchManager
    {
        /// <summary>
        /// Every POST method replaces this with a new dictionary before adding keys, so no keys
        /// carry over from an earlier call.
        /// </summary>
        Dictionary<string, object> parameters;

        public DataTable GetStuffBatch()
        {
            try
            {
                return Api.GET("StuffBatch/GetStuffBatch", "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public DataTable GetStuffBatchByIDs(string IDs)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                // All the IDs travel together as the one string the caller passes in; this method
                // does not split or check them.
                parameters.Add("IDs", IDs);

                return Api.POST("StuffBatch/GetStuffBatchByIDs", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public DataTable GetStuffBatchByParentID(string GoodCodeID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("GoodCodeID", GoodCodeID);

                return Api.POST("StuffBatch/GetStuffBatchByParentID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public DataTable GetVisibleStuffBatch()
        {
            try
            {
                return Api.GET("StuffBatch/GetVisibleStuffBatch", "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Inserts or updates one batch in a single request and returns the integer that the server
        /// puts in the first cell of its result.
        /// </summary>
        public int InsertUpdateStuffBatch(string StuffBatchID, string GoodCodeID, string StuffBatchName, string ProductionDate, DateTime? ExpireDate, string CompanyID, string Comment, string Visible)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("StuffBatchID", StuffBatchID);
                parameters.Add("GoodCodeID", GoodCodeID);
                parameters.Add("StuffBatchName", StuffBatchName);
                parameters.Add("ProductionDate", ProductionDate);
                // A null ExpireDate is sent as an empty string, and any other value is sent as
                // text in yyyy/MM/dd form.
                parameters.Add("ExpireDate", ExpireDate == null ? "" : ExpireDate.Value.ToEnglishDate("yyyy/MM/dd"));
                parameters.Add("CompanyID", CompanyID);
                parameters.Add("Comment", Comment);
                parameters.Add("Visible", Visible);

                DataTable dt = Api.POST("StuffBatch/InsertUpdateStuffBatch", parameters, "root");

                // If the result has no rows, Rows[0] throws. If the first cell is not an integer,
                // int.Parse throws. Either exception reaches the caller through the catch.
                return int.Parse(dt.Rows[0][0].ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public DataRow GetMaxBatchByGoodCodeID(string GoodCodeID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("GoodCodeID", GoodCodeID);

                DataRowCollection drc = Api.POST("StuffBatch/GetMaxBatchByGoodCodeID", parameters, "root").Rows;
                // Returns only the first row the server sends back, or null when there are no
                // rows, so callers must check for null.
                return drc.Count > 0 ? drc[0] : null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        public void DeleteStuffBatchByID(string ID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID);

                Api.POST("StuffBatch/DeleteStuffBatchByID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public DataTable GetStuffCompany()
        {
            try
            {
                DataTable dt = Api.GET("StuffBatch/GetStuffCompany", "root");
                // Names the ID column with type int for ToFormatedDataTable; columns left out of
                // this map are not given a type here.
                Dictionary<string, Type> dicType = new Dictionary<string, Type>();
                dicType.Add("ID", typeof(int));
                return dt.ToFormatedDataTable(dicType);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void InsertUpdateStuffCompany(string ID, string Name, string NameEng)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID);
                parameters.Add("Name", Name);
                parameters.Add("NameEng", NameEng);

                Api.POST("StuffBatch/InsertUpdateStuffCompany", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void DeleteStuffCompanyByID(string ID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID);

                Api.POST("StuffBatch/DeleteStuffCompanyByID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// The flags are checked in a fixed order and the first true one wins. For example,
        /// GetFullLocation=true returns full locations whatever the other flags are.
        /// IncludeLocationEmpty=true with GetFullLocation=false calls GetNullLocations, which
        /// ignores StoreID. Only when all three flags are false does it return not-located stuffs.
        /// </summary>
        public DataTable GetLocationXStuffBatch(bool WithLocationCol, int StoreID, string Where, bool IncludeLocationEmpty, bool GetFullLocation)
        {
            try
            {
                if (GetFullLocation)
                {
                    return GetFullLocations(StoreID.ToString(), Where);
                }
                else if (IncludeLocationEmpty)
                {
                    return GetNullLocations(Where);
                }
                else if (WithLocationCol)
                {
                    return GetLocationXGoodForLocatedStuffs(StoreID.ToString(), Where);
                }
                else
                    return GetNotLocatedStuffs(StoreID.ToString(), Where);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        public void MergeBatch(int TargetStuffBatchID, string StuffBatchIDs)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                // The target ID is turned into a string, while the IDs of the batches to merge go
                // through as the single string the caller gives.
                parameters.Add("TargetStuffBatchID", TargetStuffBatchID.ToString());
                parameters.Add("StuffBatchIDs", StuffBatchIDs);

                Api.POST("StuffBatch/MergeBatch", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public DataTable GetLocationXGoodForLocatedStuffs(string StoreID, string WhereClause)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("StoreID", StoreID);
                parameters.Add("WhereClause", WhereClause);

                // StoreID and WhereClause travel as strings; GetLocationXStuffBatch turns its int
                // StoreID into this string form before calling.
                return Api.POST("StuffBatch/GetLocationXGoodForLocatedStuffs", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        public DataTable GetNullLocations(string WhereClause)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("WhereClause", WhereClause);

                // Unlike the other location queries, this one sends only the filter and no
                // StoreID.
                return Api.POST("StuffBatch/GetNullLocations", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public DataTable GetNotLocatedStuffs(string StoreID, string WhereClause)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("StoreID", StoreID);
                parameters.Add("WhereClause", WhereClause);

                return Api.POST("StuffBatch/GetNotLocatedStuffs", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public DataTable GetFullLocations(string StoreID, string WhereClause)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("StoreID", StoreID);
                parameters.Add("WhereClause", WhereClause);

                return Api.POST("StuffBatch/GetFullLocations", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        public DataTable GetBatchType()
        {
            try
            {
                // Reads every row and column of StuffBatchType straight from the database instead
                // of through the web API. As in GetStuffCompany, only the ID column is mapped to
                // int.
                string sqlQuery = @"SELECT * FROM dbo.StuffBatchType";
                DataTable dt = TransactionManager.ExecuteQuery(sqlQuery, true);
                Dictionary<string, Type> dicType = new Dictionary<string, Type>();
                dicType.Add("ID", typeof(int));
                return dt.ToFormatedDataTable(dicType);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public SharedLibrary.Stuff.GetStuffbatchByStuffBatchNameAndGoodCodeIDWinViewModel GetStuffbatchByStuffBatchNameAndGoodCodeID(SharedLibrary.Stuff.GetStuffbatchByStuffBatchNameAndGoodCodeIDQueryModel model)
        {
            try
            {
                var result = Api.POST<SharedLibrary.Stuff.GetStuffbatchByStuffBatchNameAndGoodCodeIDWinViewModel>("StuffBatch/GetStuffbatchByStuffBatchNameAndGoodCodeID", model);
                // The typed POST sends the query model itself rather than the parameters
                // dictionary. An unsuccessful result comes back as null, not as an exception.
                return result.IsSuccess ? result.Data : null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}

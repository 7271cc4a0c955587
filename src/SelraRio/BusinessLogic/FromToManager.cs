/*
 * Client-side access to FromTo records, going through the Api helper to server routes under FromTo
 * and FromTo2, plus one direct SQL query through TransactionManager. Each request method fills the
 * shared parameters dictionary or a SharedLibrary model, calls a GET or POST overload, and then
 * returns one of three things: the DataTable unchanged, a (DataTable, count) pair read from raw
 * JSON by CommonManager, or typed rows built by the private and public Fill helpers. Those helpers
 * replace DBNull with "", 0, null or true, depending on the field. Most methods rethrow whatever
 * they catch. The Fill helpers that have a catch return an empty list instead, so one bad row
 * empties the whole result.
 */
using Utility;
namespace SelraRio.BusinessLogic
{
    using API;
    using Common;
    using Model.Table.FromTo;
    using SharedLibrary;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;
    using static SharedLibrary.Extension;
    using FromToModel = SharedLibrary.FromTo;
    public class FromToManager
    {
        #region Properties
        /// <summary>
        /// Request parameters shared by every method of one instance. Each method that uses it
        /// assigns a new dictionary before adding keys, so no key from an earlier call is sent
        /// again, and a repeated Add on a fresh dictionary never meets a duplicate key.
        /// </summary>
        private Dictionary<string, object> parameters;

        #endregion
        #region Methods
        /// <summary>
        /// Builds a QueryModel from ProductID, StoreIDs and CompanyID and POSTs it as the body to
        /// the FromTo2 route. Returns Response.Data directly, without checking IsSuccess, so a
        /// failed call gives whatever Data the response holds.
        /// </summary>
        public List<FromToModel.ViewModel> GetFromTo(int ProductID, string[] Columns, string StoreIDs = "", int? CompanyID = null)
        {
            try
            {
                var queryModel = new FromToModel.QueryModel 
                {   
                    ProductID = ProductID,
                    StoreIDs = StoreIDs,
                    CompanyID = CompanyID,
                };

                // The generic argument tells the Api helper what type to deserialise the response
                // body into; the result wraps it in Data together with the success state.
                var Response = Api.POST<List<FromToModel.ViewModel>>("FromTo2/GetFromTo", queryModel);

                return Response.Data;
            }
            catch (Exception)
            {
                // A bare throw rethrows the same exception with its stack trace intact; this
                // try/catch adds no handling of its own.
                throw;
            }
        }
        /// <summary>
        /// Paged lookup that returns the rows of one page and, optionally, the total row count.
        /// Every value is sent as a string, so numbers use int.ToString and the flag is sent as
        /// "True" or "False". An empty response gives (null, 0). When WithTotalRows is false the
        /// count is -1, so callers can tell "not requested" (-1) apart from "nothing came back"
        /// (0).
        /// </summary>
        public (DataTable, int) GetFromToWithPaging(string ProductID, string StoreIDs = "", string CompanyID = "", string Filter = "", string RolesIDs = "", string RolesName = "", int PageNumber = 1, int RowsInPage = 50, bool WithTotalRows = true)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ProductID", ProductID);
                parameters.Add("StoreIDs", StoreIDs);
                parameters.Add("CompanyID", CompanyID);
                parameters.Add("Filter", Filter);
                parameters.Add("RolesIDs", RolesIDs);
                parameters.Add("RolesName", RolesName);
                parameters.Add("PageNumber", PageNumber.ToString());
                parameters.Add("RowsInPage", RowsInPage.ToString());
                parameters.Add("WithTotalRows", WithTotalRows.ToString());

                // GET_JSON returns the raw JSON text rather than a table, so two separate elements
                // can be read from the same response: "root" for the rows and "TotalRows" for the
                // count.
                string Json = Api.GET_JSON("FromTo/GetFromToWithPaging", parameters);
                
                if (!Json.IsNullOrEmpty())
                {
                    var dtFromToList = CommonManager.ConvertJsonTo<DataTable>(Json, "root");
                    // Example: with WithTotalRows true the server's TotalRows value (say 230) is
                    // read from the same JSON. With false the JSON is not read for a count and the
                    // value is -1.
                    var totalRow = (WithTotalRows) ? CommonManager.ConvertJsonTo<int>(Json, "TotalRows") : -1;
                    return (dtFromToList, totalRow);
                }
                else
                {
                    return (null, 0);
                }

            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Looks up one record by its ID within the product held in General.ProductID. The
        /// three-argument POST returns the "root" element as a DataTable, and FillFromTo maps it.
        /// FillFromTo has no catch, so a missing column or a non-numeric ID leaves this method as
        /// an exception rather than a null.
        /// </summary>
        public FromToRow GetFromToByID(int FromToID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ProductID", General.ProductID.ToString());
                parameters.Add("FromToID", FromToID.ToString());

                var dtFromTo = Api.POST("FromTo/GetFromToByID", parameters, "root");

                var lst = FillFromTo(dtFromTo);
                // Only the first mapped row is returned; an empty table gives null, and any extra
                // rows are dropped.
                return lst.Count > 0 ? lst[0] : null;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Matches by code, so several records may come back. The typed response is mapped through
        /// the ViewModel overload of FillAnyFromToList. When IsSuccess is false the result is an
        /// empty list, the same as when nothing matches, so callers cannot tell the two cases
        /// apart.
        /// </summary>
        public List<FromToRow> GetFromToByCode(string FromToCode)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ProductID", General.ProductID.ToString());
                parameters.Add("FromToCode", FromToCode);

                var Response = Api.POST<List<FromToModel.ViewModel>>("FromTo/GetFromToByCode", parameters);

                // Only a successful response is mapped. Response.Data is not read on failure.
                if (Response.IsSuccess)
                {
                    return FillAnyFromToList(Response.Data);
                }
                else
                {
                    return new List<FromToRow>();
                }

            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Parameterless GET that returns the "root" element as a DataTable, unchanged.
        /// </summary>
        public DataTable GetFromToColRolesName()
        {
            try
            {
                return Api.GET("FromTo/GetFromToColRolesName", "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Same paging pattern as GetFromToWithPaging, with three differences: the product comes
        /// from General.ProductID, the count is unsigned, and a count that was not requested is 0
        /// rather than -1. A count of 0 can therefore mean "not requested" or "no rows".
        /// </summary>
        public (DataTable, uint) GetAllFromTo(string Filter, int PageNumber, bool WithTotalRows, uint RowsInPage)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ProductID", General.ProductID.ToString());
                parameters.Add("Filter", Filter);
                parameters.Add("PageNumber", PageNumber.ToString());
                parameters.Add("RowsInPage", RowsInPage.ToString());
                parameters.Add("WithTotalRows", WithTotalRows.ToString());

                var Json = Api.GET_JSON("FromTo/GetAllFromTo", parameters);
                
                if (!Json.IsNullOrEmpty())
                {
                    var dt = CommonManager.ConvertJsonTo<DataTable>(Json, "root");
                    // Passes a column-to-type map that names PostalCode as string, so the returned
                    // table is shaped through ToFormatedDataTable with that column typed as text.
                    var dtFromToList = dt.ToFormatedDataTable(new Dictionary<string, Type>() { { "PostalCode", typeof(string) } });
                    // Here 0 stands in for both a count that was not requested and a genuinely
                    // empty total.
                    var totalRow = (WithTotalRows) ? CommonManager.ConvertJsonTo<uint>(Json, "TotalRows") : 0;
                    return (dtFromToList, totalRow);
                }
                else
                {
                    return (null, 0);
                }

            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Builds a SQL condition fragment that matches Filter as a substring against many columns
        /// of Fromto and of the joined FromToArea, City, State and CompanyFromTo tables. It returns
        /// an empty string for a null or empty filter, so a caller can append the result without
        /// checking. Because the fragment begins with " And (", it must follow an existing WHERE
        /// condition, and the query it joins must use those table aliases.
        /// </summary>
        public string GetStringFilterFromTo(string Filter)
        {
            try
            {
                if (Filter.IsNullOrEmpty()) return string.Empty;
                // Doubles each single quote so the value stays inside the quoted literal. For
                // example, O'Hara becomes O''Hara, which SQL reads back as O'Hara.
                Filter = Filter.Replace("'", "''");
                // Example: Filter "ab" produces " And ( ( Fromto.Code LIKE N'%ab%' ) OR (
                // Fromto.NAME LIKE N'%ab%' ) OR ... ) ". The N prefix makes each literal Unicode,
                // and the % on both sides makes it a contains match.
                var sqlFilterString = " And (";
                sqlFilterString += " ( Fromto.Code LIKE N'%" + Filter + "%' ) ";
                sqlFilterString += " OR ";
                sqlFilterString += " ( Fromto.NAME LIKE N'%" + Filter + "%' ) ";
                sqlFilterString += " OR ";
                sqlFilterString += " ( Fromto.NameEng LIKE N'%" + Filter + "%' ) ";
                sqlFilterString += " OR ";
                sqlFilterString += " ( Fromto.Address LIKE N'%" + Filter + "%' ) ";
                sqlFilterString += " OR ";
                sqlFilterString += " ( FromToArea.AreaName LIKE N'%" + Filter + "%' ) ";
                sqlFilterString += " OR ";
                sqlFilterString += " ( Fromto.Email LIKE N'%" + Filter + "%' ) ";
                sqlFilterString += " OR ";
                sqlFilterString += " ( City.City LIKE N'%" + Filter + "%' ) ";
                sqlFilterString += " OR ";
                sqlFilterString += " ( State.State LIKE N'%" + Filter + "%' ) ";
                sqlFilterString += " OR ";
                sqlFilterString += " ( Fromto.PhoneNumber LIKE N'%" + Filter + "%' ) ";
                sqlFilterString += " OR ";
                sqlFilterString += " ( Fromto.DetailCode LIKE N'%" + Filter + "%' ) ";
                sqlFilterString += " OR ";
                sqlFilterString += " ( Fromto.Mobile LIKE N'%" + Filter + "%' ) ";
                sqlFilterString += " OR ";
                sqlFilterString += " ( Fromto.NationalID LIKE N'%" + Filter + "%' ) ";
                sqlFilterString += " OR ";
                sqlFilterString += " ( Fromto.RegistrationNumber LIKE N'%" + Filter + "%' ) ";
                sqlFilterString += " OR ";
                sqlFilterString += " ( Fromto.EconomicCode LIKE N'%" + Filter + "%' ) ";
                sqlFilterString += " OR ";
                sqlFilterString += " ( CompanyFromTo.FirstCompanyName LIKE N'%" + Filter + "%' ) ";
                sqlFilterString += " OR ";
                sqlFilterString += " ( Fromto.FirstCompanyName LIKE N'%" + Filter + "%' ) ";
                sqlFilterString += " OR ";
                sqlFilterString += " ( Fromto.Comment LIKE N'%" + Filter + "%' ) ";
                // Closes the parenthesis opened after And, so the OR chain is evaluated as one
                // term next to the caller's other conditions.
                sqlFilterString += " ) ";

                return sqlFilterString;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Fetches every record as a DataTable and maps it into clsFromTo through the DataTable
        /// overload of FillAnyFromToList. A mapping failure therefore yields an empty list, not an
        /// exception.
        /// </summary>
        public List<clsFromTo> GetAnyFromTo()
        {
            try
            {
                var Json = Api.GET("FromTo/GetAnyFromTo", "root");
                return FillAnyFromToList(Json);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public List<clsFromTo> GetAnyFromToByRoleID(int pRoleID, bool filterFromToWithoutRole)
        {
            try
            {
                // RoleID and the flag go straight into the query string instead of the parameters
                // dictionary. The bool is formatted as "True" or "False".
                var dt = Api.GET($"FromTo/GetAnyFromToByRoleID?RoleID={pRoleID}&FilterFromToWithoutRole={filterFromToWithoutRole}", "root");
                return FillAnyFromToList(dt);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Defaults to FixRole.None when no role is given; the enum travels as the text of its
        /// integer value.
        /// </summary>
        public List<clsFromTo> GetFromToByRoleID(SharedLibrary.Enum.FixRole RoleID = SharedLibrary.Enum.FixRole.None)
        {
            try
            {
                parameters = new Dictionary<string, object>();

                // The cast to int before ToString sends the numeric value of the enum, not its
                // member name.
                parameters.Add("RoleID", ((int)RoleID).ToString());
                var Json = Api.POST("FromTo/GetFromToByRoleID", parameters, "root");

                return FillAnyFromToList(Json);
            }
            catch (Exception)
            {
                throw;
            }

        }
        /// <summary>
        /// Maps with FillAnyFromToListAllColumn, which also fills area, state, city and role-name
        /// fields. Rows therefore must include those columns, or the list comes back empty.
        /// </summary>
        public List<FromToRow> GetFromToAllColumnByRoleID(int RoleID)
        {
            try
            {
                parameters = new Dictionary<string, object>();

                parameters.Add("RoleID", RoleID.ToString());
                var Json = Api.POST("FromTo/GetFromToAllColumnByRoleID", parameters, "root");

                return FillAnyFromToListAllColumn(Json);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
        /// Paged variant of the role lookup with the same contract as GetFromToWithPaging: the rows
        /// plus a count, -1 when the count is not requested, and (null, 0) when the response text
        /// is empty.
        /// </summary>
        public (DataTable dtFromTo, int TotalRows) GetFromToAllColumnByRoleIDWithPaging(int RoleID, string Filter, int PageNumber, bool WithTotalRows, int RowsInPage)
        {
            try
            {
                parameters = new Dictionary<string, object>();

                parameters.Add("RoleID", RoleID.ToString());
                parameters.Add("Filter", Filter);
                parameters.Add("PageNumber", PageNumber.ToString());
                parameters.Add("RowsInPage", RowsInPage.ToString());
                parameters.Add("WithTotalRows", WithTotalRows.ToString());

                string Json = Api.GET_JSON("FromTo/GetFromToAllColumnByRoleIDWithPaging", parameters);

                if (!Json.IsNullOrEmpty())
                {
                    var dtFromToList = CommonManager.ConvertJsonTo<DataTable>(Json, "root");
                    // With WithTotalRows false the count is -1 and the TotalRows element is never
                    // read.
                    var totalRow = (WithTotalRows) ? CommonManager.ConvertJsonTo<int>(Json, "TotalRows") : -1;
                    return (dtFromToList, totalRow);
                }
                else
                {
                    return (null, 0);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Sends the product from General.ProductID, together with store, role and name filter, and
        /// returns the "root" table as it arrives, without mapping.
        /// </summary>
        public DataTable GetFromToByFilterName(int StoreID, int RoleID, string FilterName)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ProductID", General.ProductID.ToString());
                parameters.Add("StoreID", StoreID.ToString());
                parameters.Add("RoleID", RoleID.ToString());
                parameters.Add("FilterName", FilterName);

                return Api.POST("FromTo/GetFromToByFilterName", parameters, "root");
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Flat record produced by the DataTable overload of FillAnyFromToList. AreaID is nullable
        /// here, but that mapper writes 0 for a DBNull area, so null is never produced there.
        /// AreaName, AreaNameEng, AreaCode and IDName are not set by that mapper and stay null.
        /// </summary>
        public class clsFromTo
        {
            public int ID { get; set; }
            public string Code { get; set; }
            public string FirstCompanyName { get; set; }
            public string LastName { get; set; }
            public string FirstCompanyNameEng { get; set; }
            public string LastNameEng { get; set; }
            public string Name { get; set; }
            public string NameEng { get; set; }
            public int? AreaID { get; set; }
            public string AreaName { get; set; }
            public string AreaNameEng { get; set; }
            public string AreaCode { get; set; }
            public string Address { get; set; }
            public string Email { get; set; }
            public string PhoneNumber { get; set; }
            public string Mobile { get; set; }
            public string IDName { get; set; }
            public int ProductID { get; set; }
            public bool Active { get; set; }

            /// <summary>
            /// Non-nullable, so a row without a city is represented as 0.
            /// </summary>
            public int CityID { get; set; }

            public string DetailCode { get; set; }
            public bool Gender { get; set; }
            public bool IsCompany { get; set; }
            public string EconomicCode { get; set; }
            public string Position { get; set; }
            public string NationalID { get; set; }
            public string RegistrationNumber { get; set; }
            public int FromToID { get; set; }
        }
        /// <summary>
        /// Maps a DataTable into clsFromTo. Text columns become "" when DBNull. ID must hold a
        /// parsable integer. AreaID, ProductID, CityID and FromToID become 0 when DBNull. Active,
        /// Gender and IsCompany become true when DBNull. Any exception, such as a missing column or
        /// a bad number in one row, is caught, and the whole list is replaced by an empty one.
        /// </summary>
        private List<clsFromTo> FillAnyFromToList(System.Data.DataTable dt)
        {
            try
            {
                List<clsFromTo> ListFromTo = new List<clsFromTo>();
                foreach (DataRow r in dt.Rows)
                {
                    // Example row: Active DBNull, Gender "False", AreaID DBNull, Code DBNull. This
                    // maps to Active true, Gender false, AreaID 0 and Code "".
                    ListFromTo.Add(new clsFromTo
                    {
                        ID = int.Parse(r["ID"].ToString()),
                        Code = r["Code"] == DBNull.Value ? "" : r["Code"].ToString(),
                        FirstCompanyName = r["FirstCompanyName"] == DBNull.Value ? "" : r["FirstCompanyName"].ToString(),
                        LastName = r["LastName"] == DBNull.Value ? "" : r["LastName"].ToString(),
                        FirstCompanyNameEng = r["FirstCompanyNameEng"] == DBNull.Value ? "" : r["FirstCompanyNameEng"].ToString(),
                        LastNameEng = r["LastNameEng"] == DBNull.Value ? "" : r["LastNameEng"].ToString(),
                        Name = r["Name"] == DBNull.Value ? "" : r["Name"].ToString(),
                        NameEng = r["NameEng"] == DBNull.Value ? "" : r["NameEng"].ToString(),
                        Address = r["Address"] == DBNull.Value ? "" : r["Address"].ToString(),
                        Email = r["Email"] == DBNull.Value ? "" : r["Email"].ToString(),
                        PhoneNumber = r["PhoneNumber"] == DBNull.Value ? "" : r["PhoneNumber"].ToString(),
                        Mobile = r["Mobile"] == DBNull.Value ? "" : r["Mobile"].ToString(),
                        Active = (r["Active"] == DBNull.Value || bool.Parse(r["Active"].ToString()) == true),
                        AreaID = r["AreaID"] == DBNull.Value ? 0 : int.Parse(r["AreaID"].ToString()),
                        ProductID = r["ProductID"] == DBNull.Value ? 0 : int.Parse(r["ProductID"].ToString()),
                        CityID = r["CityID"] == DBNull.Value ? 0 : int.Parse(r["CityID"].ToString()),
                        DetailCode = r["DetailCode"] == DBNull.Value ? "" : r["DetailCode"].ToString(),
                        Gender = (r["Gender"] == DBNull.Value || bool.Parse(r["Gender"].ToString()) == true),
                        IsCompany = (r["IsCompany"] == DBNull.Value || bool.Parse(r["IsCompany"].ToString()) == true),
                        EconomicCode = r["EconomicCode"] == DBNull.Value ? "" : r["EconomicCode"].ToString(),
                        Position = r["Position"] == DBNull.Value ? "" : r["Position"].ToString(),
                        NationalID = r["NationalID"] == DBNull.Value ? "" : r["NationalID"].ToString(),
                        RegistrationNumber = r["RegistrationNumber"] == DBNull.Value ? "" : r["RegistrationNumber"].ToString(),
                        FromToID = r["FromToID"] == DBNull.Value ? 0 : int.Parse(r["FromToID"].ToString())
                    });
                }
                return ListFromTo;
            }
            catch
            {
                // Partial results are not returned. A failure on the tenth row discards the nine
                // rows already mapped.
                return new List<clsFromTo>();
            }
        }
        /// <summary>
        /// Copies typed ViewModel items into FromToRow. CityID and FromToID arrive nullable and
        /// become 0 when null, and Gender is converted with ToBoolean. A null list makes foreach
        /// throw, which the catch turns into an empty list.
        /// </summary>
        private List<FromToRow> FillAnyFromToList(List<FromToModel.ViewModel> lst)
        {
            try
            {
                var ListFromTo = new List<FromToRow>();
                foreach (var r in lst)
                {
                    ListFromTo.Add(new FromToRow
                    {
                        ID = r.ID,
                        Code = r.Code,
                        FirstCompanyName = r.FirstCompanyName,
                        LastName = r.LastName,
                        FirstCompanyNameEng = r.FirstCompanyNameEng,
                        LastNameEng = r.LastNameEng,
                        Name = r.Name,
                        NameEng = r.NameEng,
                        Address = r.Address,
                        Email = r.Email,
                        PhoneNumber = r.PhoneNumber,
                        Mobile = r.Mobile,
                        Active = r.Active,
                        AreaID = r.AreaID,
                        CityID = r.CityID.GetValueOrDefault(),
                        DetailCode = r.DetailCode,
                        Gender = r.Gender.ToBoolean(),
                        IsCompany = r.IsCompany,
                        EconomicCode = r.EconomicCode,
                        Position = r.Position,
                        NationalID = r.NationalID,
                        RegistrationNumber = r.RegistrationNumber,
                        FromToID = r.FromToID.GetValueOrDefault(),
                        CompanyName = r.CompanyName,
                        FromToNameAndCompany = r.FromToNameAndCompany,
                    });
                }
                return ListFromTo;
            }
            catch
            {
                return new List<FromToRow>();
            }
        }
        /// <summary>
        /// Maps a DataTable into the full FromToRow, including area, state and city fields. Unlike
        /// the clsFromTo mapper, AreaID, StateID and CityID stay null when DBNull instead of
        /// becoming 0. AreaID is parsed as a 16-bit value, so only text from -32768 to 32767
        /// converts; anything else throws and, through the catch, empties the list. RolesName is
        /// read only when that column exists, which lets tables without it still map.
        /// </summary>
        public List<FromToRow> FillAnyFromToListAllColumn(System.Data.DataTable dt)
        {
            try
            {
                var list = new List<FromToRow>();
                foreach (DataRow r in dt.Rows)
                {
                    // RolesName example: no RolesName column gives ""; the column present with
                    // DBNull gives the fixed label text; the column present with a value gives
                    // that value.
                    list.Add(new FromToRow
                    {
                        ID = int.Parse(r["ID"].ToString()),
                        Code = r["Code"] == DBNull.Value ? "" : r["Code"].ToString(),
                        FirstCompanyName = r["FirstCompanyName"] == DBNull.Value ? "" : r["FirstCompanyName"].ToString(),
                        LastName = r["LastName"] == DBNull.Value ? "" : r["LastName"].ToString(),
                        FirstCompanyNameEng = r["FirstCompanyNameEng"] == DBNull.Value ? "" : r["FirstCompanyNameEng"].ToString(),
                        LastNameEng = r["LastNameEng"] == DBNull.Value ? "" : r["LastNameEng"].ToString(),
                        Name = r["Name"] == DBNull.Value ? "" : r["Name"].ToString(),
                        NameEng = r["NameEng"] == DBNull.Value ? "" : r["NameEng"].ToString(),
                        AreaID = r["AreaID"] != DBNull.Value ? Convert.ToInt16(r["AreaID"].ToString()) : (int?)null,
                        AreaName = r["AreaName"] == DBNull.Value ? "" : r["AreaName"].ToString(),
                        AreaNameEng = r["AreaNameEng"] == DBNull.Value ? "" : r["AreaNameEng"].ToString(),
                        AreaCode = r["AreaCode"] == DBNull.Value ? "" : r["AreaCode"].ToString(),
                        Address = r["Address"] == DBNull.Value ? "" : r["Address"].ToString(),
                        Email = r["Email"] == DBNull.Value ? "" : r["Email"].ToString(),
                        PhoneNumber = r["PhoneNumber"] == DBNull.Value ? "" : r["PhoneNumber"].ToString(),
                        Mobile = r["Mobile"] == DBNull.Value ? "" : r["Mobile"].ToString(),
                        Active = (r["Active"] == DBNull.Value || bool.Parse(r["Active"].ToString()) == true),
                        StateID = r["StateID"] != DBNull.Value ? int.Parse(r["StateID"].ToString()) : (int?)null,
                        State = r["State"] == DBNull.Value ? "" : r["State"].ToString(),
                        StateEng = r["StateEng"] == DBNull.Value ? "" : r["StateEng"].ToString(),
                        CityID = r["CityID"] != DBNull.Value ? int.Parse(r["CityID"].ToString()) : (int?)null,
                        City = r["City"] == DBNull.Value ? "" : r["City"].ToString(),
                        CityEng = r["CityEng"] == DBNull.Value ? "" : r["CityEng"].ToString(),
                        RolesName = (dt.Columns.Contains("RolesName") == true) ? ((r["RolesName"] == DBNull.Value) ? "بدون نقش" : r["RolesName"].ToString()) : "",
                        DetailCode = r["DetailCode"] == DBNull.Value ? "" : r["DetailCode"].ToString(),
                        Gender = (r["Gender"] == DBNull.Value || bool.Parse(r["Gender"].ToString()) == true),
                        IsCompany = (r["IsCompany"] == DBNull.Value || bool.Parse(r["IsCompany"].ToString()) == true),
                        EconomicCode = r["EconomicCode"] == DBNull.Value ? "" : r["EconomicCode"].ToString(),
                        Position = r["Position"] == DBNull.Value ? "" : r["Position"].ToString(),
                        NationalID = r["NationalID"] == DBNull.Value ? "" : r["NationalID"].ToString(),
                        RegistrationNumber = r["RegistrationNumber"] == DBNull.Value ? "" : r["RegistrationNumber"].ToString(),
                        FromToID = r["FromToID"] == DBNull.Value ? 0 : int.Parse(r["FromToID"].ToString()),
                        CompanyName = r["CompanyName"] == DBNull.Value ? "" : r["CompanyName"].ToString(),
                        FromToNameAndCompany = r["FromToNameAndCompany"] == DBNull.Value ? "" : r["FromToNameAndCompany"].ToString(),
                    });
                }
                return list;

            }
            catch (Exception ex)
            {
                // Any mapping failure returns an empty list, so callers see the same result as a
                // query with no rows.
                return new List<FromToRow>();
            }
        }
        /// <summary>
        /// Returns the first cell of the first row as text. An empty table makes Rows[0] throw
        /// IndexOutOfRangeException, which reaches the caller.
        /// </summary>
        public string GetMAxFromToID()
        {
            try
            {
                DataTable dt = Api.GET("FromTo/GetMAxFromToID", "root");

                return dt.Rows[0][0].ToString();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Saves a record from string inputs. The values are converted into a SaveModel, which is
        /// POSTed, and the saved entity's ID is returned. An unsuccessful response becomes an
        /// Exception whose message is the error message and the response message joined by a line
        /// break.
        /// </summary>
        public int SaveFromTo(string ID, string Code, string FirstCompanyName, string LastName, string FirstCompanyNameEng, string LastNameEng, string Area, string ProductID, string Address, string Email,
            string PhoneNumber, string Mobile, bool? Active, string CityID, string DetailCode, bool Gender, bool IsCompany,
            string EconomicCode, string Position, string NationalID, string RegistrationNumber, string FromToID, string PostalCode , string Comment)
        {
            try
            {
                // Area and CityID become null when empty or when they hold the literal text
                // "null"; for example, "12" becomes 12 and "null" becomes null. FromToID becomes
                // null only when empty. Active is nullable on input and is converted with
                // ToBoolean.
                var saveModel = new FromToModel.SaveModel
                {
                    ID = ID.ToInt32(),
                    Code = Code,
                    FirstCompanyName = FirstCompanyName,
                    LastName = LastName,
                    FirstCompanyNameEng = FirstCompanyNameEng,
                    LastNameEng = LastNameEng,
                    Area = ((!Area.IsNullOrEmpty() && Area != "null") ? Area.ToInt32() : (int?)null),
                    ProductID = ProductID.ToInt32(),
                    Address = Address,
                    Email = Email,
                    PhoneNumber = PhoneNumber,
                    Mobile = Mobile,
                    Active = Active.ToBoolean(),
                    CityID = ((!CityID.IsNullOrEmpty() && CityID != "null") ? CityID.ToInt32() : (int?)null),
                    DetailCode = DetailCode,
                    Gender = Gender,
                    IsCompany = IsCompany,
                    EconomicCode = EconomicCode,
                    NationalID = NationalID,
                    Position = Position,
                    RegistrationNumber = RegistrationNumber,
                    FromToID = ((!FromToID.IsNullOrEmpty()) ? FromToID.ToInt32() : (int?)null),
                    PostalCode = PostalCode,
                    Comment = Comment
                };


                var Response = Api.POST<SharedLibrary.Common.SaveEntityResultModel>("FromTo/SaveFromTo", saveModel);

                // This check must come before Response.Data is read, because a failed save is
                // turned into an exception here instead of returning an ID.
                if (!Response.IsSuccess)
                {
                    throw new Exception($"{Response.Error.Message}\r\n{Response.Message}");
                }

                return Response.Data.ID;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// POSTs the ID to the delete route. The returned table is discarded, so success is
        /// signalled only by the absence of an exception.
        /// </summary>
        public void DeleteFromTo(string ID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID);
                Api.POST("FromTo/DeleteFromTo", parameters, "root");

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Passes a map naming ID as int, so the returned table's ID column is shaped as an integer
        /// through ToFormatedDataTable.
        /// </summary>
        public DataTable GetCompanyFromTo()
        {
            try
            {
                var dt = Api.GET("FromTo/GetCompanyFromTo", "root");

                return dt.ToFormatedDataTable(new Dictionary<string, Type>() { { "ID", typeof(int) } });
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Public full mapper with no catch: a missing column or unparsable number throws straight
        /// to the caller instead of giving an empty list. It also requires PostalCode, Comment,
        /// CountyCityID, CompanyName and FromToNameAndCompany columns. CompanyOrPerson is derived
        /// from the raw IsCompany value through ToBoolean and chooses between two fixed labels.
        /// IsCompany itself uses the DBNull-means-true rule.
        /// </summary>
        public List<FromToRow> FillFromToList(DataTable dt)
        {
            var ListFromTo = new List<FromToRow>();
            foreach (DataRow r in dt.Rows)
            {
                ListFromTo.Add(new FromToRow
                {
                    ID = int.Parse(r["ID"].ToString()),
                    Code = r["Code"] == DBNull.Value ? "" : r["Code"].ToString(),
                    FirstCompanyName = r["FirstCompanyName"] == DBNull.Value ? "" : r["FirstCompanyName"].ToString(),
                    LastName = r["LastName"] == DBNull.Value ? "" : r["LastName"].ToString(),
                    FirstCompanyNameEng = r["FirstCompanyNameEng"] == DBNull.Value ? "" : r["FirstCompanyNameEng"].ToString(),
                    LastNameEng = r["LastNameEng"] == DBNull.Value ? "" : r["LastNameEng"].ToString(),
                    Name = r["Name"] == DBNull.Value ? "" : r["Name"].ToString(),
                    NameEng = r["NameEng"] == DBNull.Value ? "" : r["NameEng"].ToString(),
                    AreaID = r["AreaID"] != DBNull.Value ? Convert.ToInt16(r["AreaID"].ToString()) : (int?)null,
                    AreaName = r["AreaName"] == DBNull.Value ? "" : r["AreaName"].ToString(),
                    AreaNameEng = r["AreaNameEng"] == DBNull.Value ? "" : r["AreaNameEng"].ToString(),
                    AreaCode = r["AreaCode"] == DBNull.Value ? "" : r["AreaCode"].ToString(),
                    Address = r["Address"] == DBNull.Value ? "" : r["Address"].ToString(),
                    Email = r["Email"] == DBNull.Value ? "" : r["Email"].ToString(),
                    PhoneNumber = r["PhoneNumber"] == DBNull.Value ? "" : r["PhoneNumber"].ToString(),
                    Mobile = r["Mobile"] == DBNull.Value ? "" : r["Mobile"].ToString(),
                    Active = (r["Active"] == DBNull.Value || bool.Parse(r["Active"].ToString()) == true),
                    StateID = r["StateID"] != DBNull.Value ? int.Parse(r["StateID"].ToString()) : (int?)null,
                    State = r["State"] == DBNull.Value ? "" : r["State"].ToString(),
                    StateEng = r["StateEng"] == DBNull.Value ? "" : r["StateEng"].ToString(),
                    CityID = r["CityID"] != DBNull.Value ? int.Parse(r["CityID"].ToString()) : (int?)null,
                    City = r["City"] == DBNull.Value ? "" : r["City"].ToString(),
                    CityEng = r["CityEng"] == DBNull.Value ? "" : r["CityEng"].ToString(),
                    RolesName = (dt.Columns.Contains("RolesName") == true) ? ((r["RolesName"] == DBNull.Value) ? "بدون نقش" : r["RolesName"].ToString()) : "",
                    DetailCode = r["DetailCode"] == DBNull.Value ? "" : r["DetailCode"].ToString(),
                    Gender = (r["Gender"] == DBNull.Value || bool.Parse(r["Gender"].ToString()) == true),
                    IsCompany = (r["IsCompany"] == DBNull.Value || bool.Parse(r["IsCompany"].ToString()) == true),
                    EconomicCode = r["EconomicCode"] == DBNull.Value ? "" : r["EconomicCode"].ToString(),
                    Position = r["Position"] == DBNull.Value ? "" : r["Position"].ToString(),
                    NationalID = r["NationalID"] == DBNull.Value ? "" : r["NationalID"].ToString(),
                    RegistrationNumber = r["RegistrationNumber"] == DBNull.Value ? "" : r["RegistrationNumber"].ToString(),
                    FromToID = r["FromToID"] == DBNull.Value ? 0 : int.Parse(r["FromToID"].ToString()),
                    CompanyOrPerson = r["IsCompany"].ToBoolean() == true ? "شرکت" : "شخص",
                    PostalCode = r["PostalCode"] == DBNull.Value ? "" : r["PostalCode"].ToString(),
                    CompanyName = r["CompanyName"] == DBNull.Value ? "" : r["CompanyName"].ToString(),
                    FromToNameAndCompany = r["FromToNameAndCompany"] == DBNull.Value ? "" : r["FromToNameAndCompany"].ToString(),
                    Comment = r["Comment"] == DBNull.Value ? "" : r["Comment"].ToString(),
                    CountyCityID = r["CountyCityID"] == DBNull.Value ? (int?)null :r["CountyCityID"].ToInt32()
                 
                });
            }
            return ListFromTo;
        }
        /// <summary>
        /// Narrow mapper used by GetFromToByID. It reads no area, state, city, role or postal
        /// columns, so the table only needs the columns named here. There is no catch, so a bad row
        /// throws.
        /// </summary>
        private List<FromToRow> FillFromTo(DataTable dt)
        {
            var ListFromTo = new List<FromToRow>();
            foreach (DataRow r in dt.Rows)
            {
                ListFromTo.Add(new FromToRow
                {
                    ID = int.Parse(r["ID"].ToString()),
                    Code = r["Code"] == DBNull.Value ? "" : r["Code"].ToString(),
                    FirstCompanyName = r["FirstCompanyName"] == DBNull.Value ? "" : r["FirstCompanyName"].ToString(),
                    LastName = r["LastName"] == DBNull.Value ? "" : r["LastName"].ToString(),
                    FirstCompanyNameEng = r["FirstCompanyNameEng"] == DBNull.Value ? "" : r["FirstCompanyNameEng"].ToString(),
                    LastNameEng = r["LastNameEng"] == DBNull.Value ? "" : r["LastNameEng"].ToString(),
                    Name = r["Name"] == DBNull.Value ? "" : r["Name"].ToString(),
                    NameEng = r["NameEng"] == DBNull.Value ? "" : r["NameEng"].ToString(),
                    Address = r["Address"] == DBNull.Value ? "" : r["Address"].ToString(),
                    Email = r["Email"] == DBNull.Value ? "" : r["Email"].ToString(),
                    PhoneNumber = r["PhoneNumber"] == DBNull.Value ? "" : r["PhoneNumber"].ToString(),
                    Mobile = r["Mobile"] == DBNull.Value ? "" : r["Mobile"].ToString(),
                    Active = (r["Active"] == DBNull.Value || bool.Parse(r["Active"].ToString()) == true),
                    DetailCode = r["DetailCode"] == DBNull.Value ? "" : r["DetailCode"].ToString(),
                    Gender = (r["Gender"] == DBNull.Value || bool.Parse(r["Gender"].ToString()) == true),
                    IsCompany = (r["IsCompany"] == DBNull.Value || bool.Parse(r["IsCompany"].ToString()) == true),
                    EconomicCode = r["EconomicCode"] == DBNull.Value ? "" : r["EconomicCode"].ToString(),
                    Position = r["Position"] == DBNull.Value ? "" : r["Position"].ToString(),
                    NationalID = r["NationalID"] == DBNull.Value ? "" : r["NationalID"].ToString(),
                    RegistrationNumber = r["RegistrationNumber"] == DBNull.Value ? "" : r["RegistrationNumber"].ToString(),
                    FromToID = r["FromToID"] == DBNull.Value ? 0 : int.Parse(r["FromToID"].ToString()),
                    CompanyName = r["CompanyName"] == DBNull.Value ? "" : r["CompanyName"].ToString(),
                    FromToNameAndCompany = r["FromToNameAndCompany"] == DBNull.Value ? "" : r["FromToNameAndCompany"].ToString(),
                });
            }
            return ListFromTo;
        }
        /// <summary>
        /// POSTs the ID to the active-state route. The result is ignored, and only an exception
        /// signals failure.
        /// </summary>
        public void ChangeActiveFromToByID(string ID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID);
                Api.POST("FromTo/ChangeActiveFromToByID", parameters, "root");

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Returns true when the document lookup for this FromToID returns at least one row, and
        /// false for an empty table.
        /// </summary>
        public bool CheckFromToDoc(string FromToID)
        {
            try
            {
                parameters = new Dictionary<string, object>();

                parameters.Add("FromToID", FromToID);
                DataTable dt = Api.POST("FromTo/GetWarehouseDocByFromToID", parameters, "root");

                if (dt.Rows.Count > 0)
                {
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Returns true when the FromTo record holds at least one role that is linked to the given
        /// document type. The query walks FromTo to FromToXRole to Role to DocTypeXRole to DocType.
        /// This is the only method that runs SQL locally through TransactionManager instead of
        /// calling the server API.
        /// </summary>
        public bool CheckFromToAndDocType(int FTID, int DTID)
        {
            try
            {
                // Both IDs are ints, so only digits and a sign can enter the text. For example,
                // FTID 5 and DTID 3 give WHERE (DT.ID = 3) AND (FT.ID = 5).
                string sql = @"SELECT        DT.ID AS DocID, FT.ID AS FromToID 
FROM            FromTo AS FT INNER JOIN 
                         FromToXRole AS FXR ON FT.ID = FXR.FromToID INNER JOIN 
                         Role ON FXR.RoleID = Role.ID INNER JOIN 
                         DocTypeXRole AS DXR ON Role.ID = DXR.RoleID INNER JOIN 
                         DocType AS DT ON DXR.DocTypeID = DT.ID 
WHERE        (DT.ID = " + DTID + ") AND (FT.ID = " + FTID + ")";

                DataTable dt = TransactionManager.ExecuteQuery(sql, true);
                // Several matching roles give several rows, but any count above zero means the
                // same true.
                if (dt.Rows.Count > 0)
                {
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Sends product, store and company filters as strings. Empty strings are the defaults for
        /// stores and companies. The "root" table is mapped into report rows.
        /// </summary>
        public List<FromToRowForReport> GetFromToForReport(string ProductID, string StoreIDs ="", string CompanyIDs = "")
        {
            try
            {

                parameters = new Dictionary<string, object>();
                parameters.Add("ProductID", ProductID);
                parameters.Add("StoreIDs", StoreIDs);
                parameters.Add("CompanyIDs", CompanyIDs);
                var Json = Api.POST("FromTo/GetFromToForReport", parameters, "root");

                return FillFromToForRepoertList(Json);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Maps report rows with no catch, so bad data throws. IsSelected always starts false.
        /// RolesName is required as a column here, unlike in the other mappers, and a DBNull value
        /// becomes "". CompanyOrPerson picks between the same two fixed labels as FillFromToList.
        /// </summary>
        private List<FromToRowForReport> FillFromToForRepoertList(DataTable dt)
        {
            var ListFromTo = new List<FromToRowForReport>();
            foreach (DataRow r in dt.Rows)
            {
                ListFromTo.Add(new FromToRowForReport
                {
                    ID = int.Parse(r["ID"].ToString()),
                    Code = r["Code"] == DBNull.Value ? "" : r["Code"].ToString(),
                    FirstCompanyName = r["FirstCompanyName"] == DBNull.Value ? "" : r["FirstCompanyName"].ToString(),
                    LastName = r["LastName"] == DBNull.Value ? "" : r["LastName"].ToString(),
                    FirstCompanyNameEng = r["FirstCompanyNameEng"] == DBNull.Value ? "" : r["FirstCompanyNameEng"].ToString(),
                    LastNameEng = r["LastNameEng"] == DBNull.Value ? "" : r["LastNameEng"].ToString(),
                    Name = r["Name"] == DBNull.Value ? "" : r["Name"].ToString(),
                    NameEng = r["NameEng"] == DBNull.Value ? "" : r["NameEng"].ToString(),
                    IsCompany = (r["IsCompany"] == DBNull.Value || bool.Parse(r["IsCompany"].ToString()) == true),
                    CompanyOrPerson = r["IsCompany"].ToBoolean() == true ? "شرکت" : "شخص",
                    CompanyName = r["CompanyName"] == DBNull.Value ? "" : r["CompanyName"].ToString(),
                    FromToNameAndCompany = r["FromToNameAndCompany"] == DBNull.Value ? "" : r["FromToNameAndCompany"].ToString(),
                    IsSelected = false,
                    RolesName = r["RolesName"] == DBNull.Value ? "" : r["RolesName"].ToString(),
                });
            }
            return ListFromTo;
        }
        #endregion
    }
}

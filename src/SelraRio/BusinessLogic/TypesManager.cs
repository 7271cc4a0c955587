/*
 * Wraps a remote HTTP API for "types": coded lookup values grouped by PropID, optionally tied to a
 * parent type through ParentID. Writes (saving and deleting types and links, images, extra field
 * captions, product serial settings) go straight to API.Api. Many reads instead filter one of two
 * static lists that load lazily, TypesList for the current product and TypesAllList for every
 * type, and turn the matches into DataTables with ToDataTable. None of the methods shown here
 * assign either list, so a save or delete made through this class does not reach the cached lists
 * by itself. Each API call rebuilds the shared parameters field just before posting it.
 */
using DevExpress.XtraEditors;
using Model.Table.Types;
using SharedLibrary;
using SharedLibrary.Prop;
using SharedLibrary.Types;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Utility;

namespace SelraRio.BusinessLogic
{
    /// <summary>
    /// Instances hold only the request dictionary; the cached lists and the filter helpers over
    /// them are static, so every instance sees the same cached data.
    /// </summary>
    public class TypesManager
    {
        #region Init
        /// <summary>
        /// Request arguments for the call in progress; each API-calling method replaces it with a
        /// new dictionary before filling it, so it holds only the latest request.
        /// </summary>
        Dictionary<string, object> parameters;
        #endregion Init

        #region Method

        /// <summary>
        /// Returns two strings: element 0 is the type ID and element 1 is empty on success. When an
        /// ordinary edit is blocked, element 0 is the ID that was passed in and element 1 is
        /// "DontEditHaveTransaction.&lt;CountGoodCode&gt;.&lt;CountGood&gt;". For example,
        /// CountGood 3 and CountGoodCode 0 give "DontEditHaveTransaction.0.3", which callers can
        /// split on '.'.
        /// </summary>
        public string[] SaveTypes(string ID, string Code, string Name, string NameEng, string PropID, bool Visible, bool? IsExist1, bool EditBool = false, Byte[] TypesImage = null, string StrSubject = "", bool ChkTransaction = false, bool SuperEditBool = false)
        {
            try
            {
                // For a new record any incoming ID is discarded, and the server receives "-1" in
                // the ID field.
                if (EditBool == false)
                {
                    ID = "-1";
                }

                // The transaction check runs only for an ordinary edit with ChkTransaction set;
                // SuperEditBool bypasses it, and new records never reach it.
                if (!SuperEditBool && EditBool && ChkTransaction)
                {
                    parameters = new Dictionary<string, object>();
                    parameters.Add("ID", ID);
                    // Reads Rows[0] without a count check, so an empty result throws here and the
                    // exception propagates to the caller.
                    DataRow row = API.Api.POST("Types/GetTransactionCountOfTypesByID", parameters).Rows[0];

                    // Either count being positive blocks the edit; both counts must be zero (or
                    // non-positive) for the save to continue.
                    if ((row["CountGood"]).ToInt32() > 0 || (row["CountGoodCode"]).ToInt32() > 0)
                    {
                        // Even when the edit is refused, the image still goes to the server
                        // through a separate call, while code, names and the other fields stay
                        // unsaved.
                        UpdateTypesImageByID(ID, TypesImage);
                        return new string[] { ID, "DontEditHaveTransaction." + row["CountGoodCode"].ToString() + "." + row["CountGood"].ToString() };
                    }
                }

                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID);
                parameters.Add("Code", Code);
                parameters.Add("Name", Name);
                parameters.Add("NameEng", NameEng);
                parameters.Add("PropID", PropID);
                // Booleans travel as text ("True"/"False").
                parameters.Add("Visible", Visible.ToString());
                // A null IsExist1 becomes an empty string, because Nullable<bool>.ToString returns
                // "" when there is no value.
                parameters.Add("IsExist1", IsExist1.ToString());
                parameters.Add("TypesImage", TypesImage.ToBase64String());
                parameters.Add("StrSubject", StrSubject);
                // The saved record's ID is taken from the first cell of the first row the server
                // returns.
                return new string[] { API.Api.POST("Types/SaveTypes", parameters).Rows[0][0].ToString(), "" };
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void DeleteTypes(string ID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID);
                API.Api.POST("Types/DeleteTypes", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Filters the all-types cache by PropID and Visible and projects nine fields. Distinct
        /// compares the anonymous rows field by field, but TypesImage is a byte array compared by
        /// reference, so two rows with equal data and separate arrays both survive. GetAllTypes
        /// does not fill IsExist1 or StrSubject, so those columns carry whatever TypesClass starts
        /// them with.
        /// </summary>
        public static DataTable GetVisibleTypesByPropID(int PropID, bool Visible)
        {
            try
            {
                var rows = TypesAllList.Where(p => p.PropID == PropID && p.Visible == Visible).Select(s => new
                {
                    s.ID,
                    s.Code,
                    s.Name,
                    s.NameEng,
                    s.PropID,
                    s.Visible,
                    s.IsExist1,
                    s.StrSubject,
                    s.TypesImage
                }).Distinct().ToList();

                return rows.ToDataTable();


            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Same projection as GetVisibleTypesByPropID, with an extra ParentID match. A null
        /// ParentID matches types that have no parent, because lifted int? equality treats null ==
        /// null as true.
        /// </summary>
        public static DataTable GetVisibleTypesByPropParentID(int PropID, int? ParentID, bool Visible)
        {
            try
            {
                var rows = TypesAllList.Where(p => p.ParentID == ParentID && p.PropID == PropID && p.Visible == Visible).Select(s => new
                {
                    s.ID,
                    s.Code,
                    s.Name,
                    s.NameEng,
                    s.PropID,
                    s.Visible,
                    s.IsExist1,
                    s.StrSubject,
                    s.TypesImage
                }).Distinct().ToList();

                return rows.ToDataTable();


            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Convert.ToInt32(PropID) runs inside the lambda for each element, so a non-numeric PropID
        /// throws FormatException on the first cached row; with an empty cache it returns an empty
        /// table instead. Visible is not filtered here.
        /// </summary>
        public DataTable GetTypesByPropID(string PropID)
        {
            try
            {
                var rows = TypesAllList.Where(p => p.PropID == Convert.ToInt32(PropID)).Select(s => new
                {
                    s.ID,
                    s.Code,
                    s.Name,
                    s.NameEng,
                    s.PropID,
                    s.Visible,
                    s.IsExist1,
                    s.StrSubject,
                    s.TypesImage
                }).Distinct().ToList();

                return rows.ToDataTable();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Inner-joins each type of the given PropID to its parent found anywhere in the all-types
        /// cache and adds the parent's Name as ParentName. A child with a null ParentID, or whose
        /// parent ID is not in the cache, has no match and is left out.
        /// </summary>
        public DataTable GetTypesWithParentByPropID(string PropID)
        {
            try
            {
                return TypesAllList
                    .Where(p => p.PropID == Convert.ToInt32(PropID))
                    .Join(TypesAllList,
                          child => child.ParentID,
                          parent => (int?)parent.ID,
                          (child, parent) => new
                          {
                              child.ID,
                              child.Name,
                              child.NameEng,
                              child.Code,
                              child.PropID,
                              child.Visible,
                              child.TypesImage,
                              child.ParentID,
                              ParentName = parent.Name
                          })
                    .ToList()
                    .ToDataTable();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Searches the product-specific TypesList, not TypesAllList, and matches Name, NameEng or
        /// Code case-insensitively through ToUpper. An empty strFilter matches every row because
        /// Contains("") is true, while a null filter throws. Results are ordered by Name and keep
        /// every TypesClass property.
        /// </summary>
        public DataTable GetTypesByPropID_Filter(string PropID, string strFilter)
        {
            try
            {
                return TypesList.Where(p => p.PropID == Convert.ToInt32(PropID) && (p.Name.ToUpper().Contains(strFilter.ToUpper())
                    || p.NameEng.ToUpper().Contains(strFilter.ToUpper()) || p.Code.ToUpper().Contains(strFilter.ToUpper()))).OrderBy(p => p.Name).ToList().ToDataTable();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Case-insensitive code lookup within one PropID in the product cache; returns the first
        /// match, or null when none exists.
        /// </summary>
        public static TypesClass GetTypesByPropID_TypesCode(int PropID, string TypesCode)
        {
            try
            {
                return TypesList.FirstOrDefault(w => w.PropID == PropID && w.Code.ToUpper() == TypesCode.ToUpper());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Unlike the cache-based readers, this asks the server each time, so it reflects changes
        /// that the static lists have not picked up.
        /// </summary>
        public DataTable GetAllTypesByParentID_PropID(string ParentID, string PropID, string txtFilter)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ParentID", ParentID);
                parameters.Add("PropID", PropID);
                parameters.Add("txtFilter", txtFilter);
                return API.Api.POST("Types/GetAllTypesByParentIDPropID", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Reuses GetTypesByPropID_Filter and converts each row back to TypesFieldRow with
        /// IsSelected cleared. Visible is parsed from its text form, so the column must hold "True"
        /// or "False" (in any letter case).
        /// </summary>
        public List<TypesFieldRow> GetTypesListByPropID(string PropID, string txtFilter)
        {
            try
            {
                DataTable dt = new DataTable();

                // The empty table created just above is replaced immediately by the filtered
                // result.
                dt = GetTypesByPropID_Filter(PropID, txtFilter);

                var lst = new List<TypesFieldRow>();

                foreach (DataRow variable in dt.Rows)
                {
                    lst.Add(new TypesFieldRow
                    {
                        ID = Convert.ToInt32(variable["ID"].ToString()),
                        Code = variable["Code"].ToString(),
                        Name = variable["Name"].ToString(),
                        NameEng = variable["NameEng"].ToString(),
                        PropID = Convert.ToInt32(variable["PropID"].ToString()),
                        Visible = Convert.ToBoolean(variable["Visible"].ToString()),
                        IsSelected = false
                    });
                }

                return lst.Distinct().ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        #region Cache

        /// <summary>
        /// Backing store for TypesList; null means "not loaded yet".
        /// </summary>
        static List<TypesClass> _lstTypes = null;
        /// <summary>
        /// Product-scoped types, loaded on first read through GetTypes(true) and reused afterwards.
        /// Assigning null through the setter makes the next read load the list again from the
        /// server.
        /// </summary>
        public static List<TypesClass> TypesList
        {
            get
            {
                if (_lstTypes != null) return _lstTypes;
                _lstTypes = new TypesManager().GetTypes(true);
                return _lstTypes;
            }
            set
            {
                _lstTypes = value;
            }
        }

        static List<TypesClass> _lstAllTypes = null;
        /// <summary>
        /// Every type, including ParentID, loaded on first read through GetAllTypes(true). It is
        /// the source for the parent/child filters; the setter replaces it, or clears it with null
        /// so the next read reloads.
        /// </summary>
        public static List<TypesClass> TypesAllList
        {
            get
            {
                if (_lstAllTypes != null) return _lstAllTypes;
                _lstAllTypes = new TypesManager().GetAllTypes(true);
                return _lstAllTypes;
            }
            set
            {
                _lstAllTypes = value;
            }
        }

        #endregion


        /// <summary>
        /// Fetches the types of the running product (General.ProductID) and maps each row to
        /// TypesClass. Visible is cast directly, so a DBNull there throws InvalidCastException. A
        /// null or DBNull IsExist1 becomes false, and an empty StrSubject becomes "". ParentID is
        /// not filled.
        /// </summary>
        private List<TypesClass> GetTypes(bool IsRefresh)
        {
            try
            {
                DataTable dt = new DataTable();
                List<TypesClass> lst = new List<TypesClass>();

                parameters = new Dictionary<string, object>();
                parameters.Add("ProductID", General.ProductID.ToString());
                parameters.Add("IsRefresh", IsRefresh);

                dt = API.Api.POST("Public/Stable/GetTypesByProductID", parameters);

                foreach (DataRow variable in dt.Rows)
                {
                    lst.Add(new TypesClass
                    {
                        ID = Convert.ToInt32(variable["ID"]),
                        Name = variable["Name"].ToString(),
                        NameEng = variable["NameEng"].ToString(),
                        Code = variable["Code"].ToString(),
                        PropID = Convert.ToInt32(variable["PropID"]),
                        Visible = (bool)variable["Visible"],
                        TypesImage = variable["TypesImage"].FromBase64String(),
                        IsExist1 = (variable["IsExist1"].IsNullOrDBNull()) ? false : variable["IsExist1"].ToBoolean(),
                        StrSubject = (variable["StrSubject"].IsNullOrEmpty()) ? "" : variable["StrSubject"].ToString()
                    });
                }

                return lst;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Loads every type through a GET request; IsRefresh is written into the query string as
        /// "True" or "False". ParentID maps DBNull to null so that parent filters can compare with
        /// int?. IsExist1 and StrSubject are not read from the result.
        /// </summary>
        private List<TypesClass> GetAllTypes(bool IsRefresh)
        {
            try
            {
                DataTable dt = new DataTable();
                List<TypesClass> lst = new List<TypesClass>();

                dt = API.Api.GET($"Public/Stable/GetAllTypes?IsRefresh={IsRefresh}");

                foreach (DataRow variable in dt.Rows)
                {
                    lst.Add(new TypesClass
                    {
                        ID = Convert.ToInt32(variable["ID"]),
                        Name = variable["Name"].ToString(),
                        NameEng = variable["NameEng"].ToString(),
                        Code = variable["Code"].ToString(),
                        PropID = Convert.ToInt32(variable["PropID"]),
                        ParentID = (variable["ParentID"].GetType() == typeof(DBNull)) ? null : (Convert.ToInt32(variable["ParentID"])),
                        Visible = (bool)variable["Visible"],
                        TypesImage = variable["TypesImage"].FromBase64String()
                    });
                }

                return lst;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Asks the server which type IDs belong to the given product, then returns the matching
        /// entries from the all-types cache with five columns. The HashSet removes repeated IDs and
        /// gives constant-time lookups; for example, server IDs 4, 7, 7 become {4, 7}. An ID that
        /// is missing from the cache is left out of the result.
        /// </summary>
        public DataTable GetTypesByProductID(string ProductID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ProductID", ProductID);
                parameters.Add("IsRefresh", true);
                var productTypeIDs = new HashSet<int>(API.Api.POST("Public/Stable/GetTypesByProductID", parameters).Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["ID"])));

                var rows = TypesAllList.Where(p => productTypeIDs.Contains(p.ID)).Select(s => new
                {
                    s.ID,
                    s.Code,
                    s.Name,
                    s.NameEng,
                    s.PropID
                }).Distinct().ToList();


                return rows.ToDataTable();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Returns full TypesClass rows for children of one parent within ChildPropID; a null
        /// ParentID returns top-level types of that PropID.
        /// </summary>
        public static DataTable GetTypesByParentChildID(int? ParentID, int ChildPropID)
        {
            try
            {
                return TypesAllList.Where(p => p.ParentID == ParentID && p.PropID == ChildPropID).ToList().ToDataTable();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Unlike GetTypesByPropID_Filter, string.Contains here is ordinal and case-sensitive, so
        /// "abc" does not match "ABC". A null Name, NameEng or Code on a candidate row throws.
        /// </summary>
        public static DataTable GetTypesByParentChildID_Filter(int? ParentID, int ChildPropID, string strFilter)
        {
            try
            {
                return TypesAllList.Where(p => p.ParentID == ParentID && p.PropID == ChildPropID
                    && (p.Name.Contains(strFilter) || p.NameEng.Contains(strFilter) || p.Code.Contains(strFilter))).OrderBy(p => p.Name).ToList().ToDataTable();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns 0 when the server sends no rows, otherwise the first cell as a long.
        /// </summary>
        public long GetMaxTypesByPropIDParentID(string ChildPropID, string ParentID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ChildPropID", ChildPropID);
                parameters.Add("ParentID", ParentID);
                DataTable dt = new DataTable();

                dt = API.Api.POST("Types/GetMaxTypesByPropIDParentID", parameters);
                return (dt.Rows.Count > 0) ? Convert.ToInt64(dt.Rows[0][0]) : 0;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// No row-count check: an empty result throws when Rows[0] is read, and a DBNull cell
        /// throws in Convert.ToInt32.
        /// </summary>
        public int GetMaxTypesByPropID(string PropID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("PropID", PropID);
                DataTable dt = new DataTable();

                dt = API.Api.POST("Types/GetMaxTypesByPropID", parameters);
                return Convert.ToInt32(dt.Rows[0][0]);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Server-side variant taking string IDs; the overload below answers the same kind of query
        /// from TypesAllList.
        /// </summary>
        public DataTable GetAllTypesByParentChildID(string ParentID, string ChildPropID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ParentID", ParentID);
                parameters.Add("ChildPropID", ChildPropID);

                return API.Api.POST("Types/GetAllTypesByParentChildID", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Cache-based overload; only children of a concrete parent can match, because an int
        /// ParentID never equals a null ParentID.
        /// </summary>
        public List<TypesClass> GetAllTypesByParentChildID(int ParentID, int ChildPropID)
        {
            try
            {
                return TypesAllList.Where(w => w.ParentID == ParentID.ToInt32() && w.PropID == ChildPropID.ToInt32()).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Server-side filter by parent alone, with no PropID restriction.
        /// </summary>
        public DataTable GetAllTypesByParentID_Filter(string ParentID, string txtFilter)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ParentID", ParentID);
                parameters.Add("txtFilter", txtFilter);

                return API.Api.POST("Types/GetAllTypesByParentIDFilter", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Asks the server for the pivoted parent/child table with paging turned off, and returns
        /// the rows together with the reported total count. A response without Data becomes an
        /// empty table and 0, so callers can bind the result without a null check.
        /// </summary>
        public (DataTable, int) GetParentChildProp(List<GoodPropertyModel> ChildDT, string txtFilter = "")
        {
            try
            {
                var data = new GetParentChildPropQueryModel();
                data.ChildDT = ChildDT;
                data.IsActivePaging = false;
                data.IsEnglishField = false;
                data.IsWithImage = true;
                data.txtSearch = txtFilter;

                // The request body is a GetParentChildPropQueryModel object, not the parameters
                // dictionary the other calls use.
                var items = API.Api.POST<PagedResultDto>("Types/GetParentChildProp", data);

                if (items.Data.IsNull())
                {
                    return (new DataTable(), 0);
                }

                return (items.Data.Items, items.Data.TotalCount);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Same request body as GetParentChildProp, except IsActivePaging is left at its default,
        /// but it returns the SQL text the server would run instead of the rows.
        /// </summary>
        public string GetParentChildPropQuery(List<GoodPropertyModel> ChildDT, string txtFilter = "")
        {
            try
            {
                var data = new GetParentChildPropQueryModel();
                data.ChildDT = ChildDT;
                data.IsEnglishField = false;
                data.IsWithImage = true;
                data.txtSearch = txtFilter;

                var items = API.Api.POST<string>("Types/GetParentChildPropQuery", data);

                return items.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Builds locally the SQL that flattens each parent type and its linked child types into
        /// one row. The inner query pivots Link rows by the child's PropID, giving one column per
        /// requested property that holds the child type ID; Types is then joined back once per
        /// property as Types_1, Types_2 and so on to fetch each child's Name. For example,
        /// properties with IDs 5 and 9 produce PIVOT ... IN ([5], [9]) and joins to Types_1 and
        /// Types_2. An empty ChildDT returns "".
        /// </summary>
        public string GetParent_ChildPropQuery(List<GoodPropertyModel> ChildDT, string txtSearch = "")
        {
            try
            {
                string Query = "";
                if (ChildDT.Count > 0)
                {
                    int z = 0;
                    Query = "SELECT  Types.ID " +
                            ",   Types.Code " +
                            ",   Types.Name  "+
                            ",   Types.NameEng " +
                            ",   Types.TypesImage , Types.Visible , Types.IsExist1 " ;

                    foreach (GoodPropertyModel prop in ChildDT)
                    {

                        // Child names are aliased by the property's Name and the raw pivot IDs by
                        // its NameEng, so these column names come from the property list.
                        Query += " , Types_" + (++z).ToString() + ".Name AS " + QuoteIdentifier(prop.Name) + " ";
                    }

                    // Column order matters to readers of the result: the base type fields, then
                    // one Name column per property, then ParentID, then one child ID column per
                    // property.
                    Query += " , ParentID ";
                    foreach (GoodPropertyModel prop in ChildDT)
                    {
                        Query += " , " + QuoteIdentifier(prop.ID.ToString()) + " AS " + QuoteIdentifier(prop.NameEng) + " ";
                    }

                    Query += " FROM     Types   INNER JOIN " +
                            "(SELECT      ParentID";
                    foreach (GoodPropertyModel prop in ChildDT)
                    {
                        Query += " , " + QuoteIdentifier(prop.ID.ToString()) + " ";
                    }
                    // The FULL OUTER JOIN keeps types with no link row (their ParentID is NULL) as
                    // well as link rows without a matching type; PIVOT then groups by ParentID.
                    Query += " FROM (SELECT" +
                           "    ParentID ," +
                           "    Types.PropID, " +
                           "  ChildID" +
                           "    FROM          dbo.Link FULL OUTER JOIN" +
                           " Types ON Types.ID = Link.ChildID)" +
                           " K PIVOT" +
                           " ( SUM (ChildID) " +
                           "  FOR  " +
                           " PropID IN (";
                    foreach (GoodPropertyModel prop in ChildDT)
                    {
                        Query += "  " + QuoteIdentifier(prop.ID.ToString()) + " ,";
                    }

                    // Drops the trailing comma that the loop above leaves after the last pivot
                    // column; ChildDT is non-empty here, so a comma is always present.
                    Query = Query.Remove(Query.Length - 1, 1);

                    Query += ")  " +
                         " )" +
                         " " +
                         " H" +
                         " )  " +
                         " L  " +
                         "  ON    " +
                         "  ParentID = Types.ID    ";

                    // The counter restarts so that Types_1..Types_n here line up with the aliases
                    // used in the SELECT list.
                    z = 0;
                    // These are INNER JOINs, so a parent that lacks a linked child for any one of
                    // the requested properties does not appear in the result.
                    foreach (GoodPropertyModel prop in ChildDT)
                    {
                        Query += " INNER JOIN " +
                                "  Types as Types_" + (++z).ToString() +
                                " ON " + QuoteIdentifier(prop.ID.ToString()) + " =" +
                                " Types_" + z.ToString() + ".ID ";
                    }

                    // A null txtSearch also enters this branch, because null != "" holds; the ??
                    // below turns it into an empty pattern '%%' that matches every row.
                    if (txtSearch != "")
                    {
                        // Doubling single quotes keeps the search text inside the SQL string
                        // literal; names use N'' literals so non-ASCII text compares as Unicode.
                        string safeSearch = (txtSearch ?? "").Replace("'", "''");
                        Query += "WHERE Types.Code Like '%" + safeSearch + "%' OR Types.Name Like N'%" + safeSearch + "%' OR Types.NameEng Like '%" + safeSearch + "%' ";
                        // The OR chain also tests each joined child name, so a row matches when
                        // the parent's code or names, or any of its child names, contain the text.
                        z = 0;
                        foreach (GoodPropertyModel prop in ChildDT)
                        {
                            Query += " OR Types_" + (++z).ToString() + ".Name Like N'%" +
                                         safeSearch + "%' ";
                        }
                    }

                }
                return Query;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Wraps a name in square brackets and doubles any closing bracket inside it; for example
        /// "a]b" becomes "[a]]b]" and null becomes "[]".
        /// </summary>
        private static string QuoteIdentifier(string name)
        {
            return "[" + (name ?? "").Replace("]", "]]") + "]";
        }

        /// <summary>
        /// The edit flag travels as "0" for a new link and "1" for an edit.
        /// </summary>
        public void SaveLink(string ParentID, string ChildID, string PropID, bool EditBool = false)
        {
            try
            {
                int flag = (EditBool == false) ? 0 : 1;

                parameters = new Dictionary<string, object>();
                parameters.Add("ParentID", ParentID);
                parameters.Add("ChildID", ChildID);
                parameters.Add("PropID", PropID);
                parameters.Add("flag", flag.ToString());
                API.Api.POST("Types/SaveLink", parameters);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Removes a single parent/child link; both IDs are passed as text.
        /// </summary>
        public void DeleteLink(string ParentID, string ChildID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ParentID", ParentID);
                parameters.Add("ChildID", ChildID);
                API.Api.POST("Types/DeleteLink", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Reads one type straight from the server, unlike GetTypesByID, which answers from the
        /// cache and may be stale.
        /// </summary>
        public DataTable GetTypesByIDFromDB(int ID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID.ToString());
                return API.Api.POST("Types/GetTypesByIDFromDB", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Cache lookup by ID with the same nine-column projection as the other readers; an ID that
        /// is missing from TypesAllList gives an empty table.
        /// </summary>
        public DataTable GetTypesByID(int ID)
        {
            try
            {
                var rows = TypesAllList.Where(p => p.ID == Convert.ToInt32(ID)).Select(s => new
                {
                    s.ID,
                    s.Code,
                    s.Name,
                    s.NameEng,
                    s.PropID,
                    s.Visible,
                    s.IsExist1,
                    s.StrSubject,
                    s.TypesImage
                }).Distinct().ToList();

                return rows.ToDataTable();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Reads the custom caption stored for one extra field of a PropID.
        /// </summary>
        public DataTable GetTypesExtraFieldCaptionByFieldAndPropID(string Field, int PropID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("Field", Field);
                parameters.Add("PropID", PropID.ToString());
                return API.Api.POST("Types/GetTypesExtraFieldCaptionByFieldAndPropID", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// A null PropID is sent as an empty string, because Nullable&lt;int&gt;.ToString returns
        /// "" when there is no value.
        /// </summary>
        public void InsertTypesExtraFieldCaption(int ID, string Field, int? PropID, string Caption)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID.ToString());
                parameters.Add("Field", Field);
                parameters.Add("PropID", PropID.ToString());
                parameters.Add("Caption", Caption);

                API.Api.POST("Types/InsertTypesExtraFieldCaption", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Returns every stored extra-field caption for one PropID.
        /// </summary>
        public DataTable GetTypesExtraFieldCaptionByPropID(int PropID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("PropID", PropID.ToString());
                return API.Api.POST("Types/GetTypesExtraFieldCaptionByPropID", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Removes the extra-field captions for the given PropID on the server.
        /// </summary>
        public void DeleteTypesExtraFieldCaption(string PropID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("PropID", PropID);
                API.Api.POST("Types/DeleteTypesExtraFieldCaption", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #region ModelSerial

        /// <summary>
        /// Sends one serial-number configuration row with every value as text and returns the first
        /// cell of the server's reply. Reading Rows[0] assumes the server always returns at least
        /// one row.
        /// </summary>
        public string InsertUpdateProductSerialConfig(int ID, int TypesIDForParent, int PropIDForSerialPart, int OrderNo, int RelatedPropID, bool ConfigAllPorduct)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID.ToString());
                parameters.Add("TypesIDForParent", TypesIDForParent.ToString());
                parameters.Add("PropIDForSerialPart", PropIDForSerialPart.ToString());
                parameters.Add("OrderNo", OrderNo.ToString());
                parameters.Add("RelatedPropID", RelatedPropID.ToString());
                parameters.Add("ConfigAllPorduct", ConfigAllPorduct.ToString());
                DataTable dt = new DataTable();

                dt = API.Api.POST("Types/InsertUpdateProductSerialConfig", parameters); ;

                return dt.Rows[0][0].ToString();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Fetches the serial configuration rows attached to one parent type; the server table is
        /// returned unchanged.
        /// </summary>
        public DataTable GetProductSerialConfigByTypesIDForParent(int TypesIDForParent)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("TypesIDForParent", TypesIDForParent.ToString());
                DataTable dt = new DataTable();
                dt = API.Api.POST("Types/GetProductSerialConfigByTypesIDForParent", parameters); ;
                return dt;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Plain GET with no arguments; parameters is left untouched.
        /// </summary>
        public DataTable GetAllProductSerialConfig()
        {
            try
            {
                DataTable dt = new DataTable();
                dt = API.Api.GET("Types/GetAllProductSerialConfig");
                return dt;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns the server's table as-is; an empty table means nothing is configured.
        /// </summary>
        public DataTable GetFirstRowOfProductSerialConfig()
        {
            try
            {
                DataTable dt = new DataTable();
                dt = API.Api.GET("Types/GetFirstRowOfProductSerialConfig");
                return dt;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The deletion is requested with a GET call rather than a POST.
        /// </summary>
        public void DeleteAllProductSerialConfig()
        {
            try
            {
                API.Api.GET("Types/DeleteAllProductSerialConfig");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Deletes one serial configuration row by its ID, passed as text.
        /// </summary>
        public void DeleteProductSerialConfigByID(string ID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID);
                API.Api.POST("Types/DeleteProductSerialConfigByID", parameters);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion ModelSerial

        #region TypesHaveNotFeature

        /// <summary>
        /// Product-cache search like GetTypesByPropID_Filter, minus any type whose ID already
        /// appears in lstTypesHaveNotPermission. The Any check scans that list once per candidate,
        /// so cost grows with both list sizes. Matching ignores case, and results are ordered by
        /// Name.
        /// </summary>
        public static DataTable GetTypesHaveNotFeatureByPropID_Filter(string PropID, string strFilter, List<TypesHaveNotFeatureManager.clsTypesHaveNotFeatureGrid> lstTypesHaveNotPermission)
        {
            try
            {
                return TypesList.Where(p => p.PropID == Convert.ToInt32(PropID) &&
                                !lstTypesHaveNotPermission.Any(s => s.TypesID == p.ID) && (p.Name.ToUpper().Contains(strFilter.ToUpper())
                                || p.NameEng.ToUpper().Contains(strFilter.ToUpper()) || p.Code.ToUpper().Contains(strFilter.ToUpper()))).OrderBy(p => p.Name).ToList().ToDataTable();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Parent/child variant working on TypesAllList with the same exclusion list; as in
        /// GetTypesByParentChildID_Filter, the text match is ordinal and case-sensitive.
        /// </summary>
        public static DataTable GetTypesHaveNotFeatureByParentChildID_Filter(int? ParentID, int ChildPropID, string strFilter, List<TypesHaveNotFeatureManager.clsTypesHaveNotFeatureGrid> lstTypesHaveNotPermission)
        {
            try
            {
                return TypesAllList.Where(p => p.ParentID == ParentID && p.PropID == ChildPropID &&
                                !lstTypesHaveNotPermission.Any(s => s.TypesID == p.ID)
                    && (p.Name.Contains(strFilter) || p.NameEng.Contains(strFilter) || p.Code.Contains(strFilter))).OrderBy(p => p.Name).ToList().ToDataTable();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        /// <summary>
        /// Updates only the image, sent as Base64 text; SaveTypes also calls it when an edit is
        /// refused because transactions exist.
        /// </summary>
        public void UpdateTypesImageByID(string ID, Byte[] TypesImage)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID);
                parameters.Add("TypesImage", TypesImage.ToBase64String());
                API.Api.POST("Types/UpdateTypesImageByID", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion Method
    }
}

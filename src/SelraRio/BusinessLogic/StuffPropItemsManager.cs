/*
 * Keeps a process-wide cached list of stuff property items loaded from the server and answers most
 * lookups from it with LINQ, while saves, deletes and link changes go straight to the
 * StuffPropItems endpoints. The cache is filled on the first read of StuffPropItemsAllList, which
 * calls GetAllStuffPropItems on a new instance. The write methods here do not touch the cache, so
 * lookups keep showing the loaded list until StuffPropItemsAllList is set again.
 * GetParent_ChildProp builds a SQL pivot through GetParent_ChildPropQuery and runs it through
 * TransactionManager.
 */
using System;
using System.Data;
using System.Linq;
using Model.Table.StuffAndStuffBatch;
using System.Collections.Generic;
using Model;
using SharedLibrary;
using Model.Table.Types;
using SelraRio.BusinessLogic;

namespace SelraRio.BusinessLogic
{
    public class StuffPropItemsManager
    {
        /// <summary>
        /// Replaced by a new dictionary in each server-calling method before its keys are added.
        /// </summary>
        Dictionary<string, object> parameters;
        /// <summary>
        /// Static, so one cached copy is shared by all instances and by the static lookup methods.
        /// </summary>
        private static List<StuffPropItemsClass> _lstAllStuffPropItems;
        /// <summary>
        /// Lazy getter: the first read, or any read after the setter stores null, loads every item
        /// from the server with IsRefresh true and keeps the result. The setter lets callers
        /// replace or clear the cache.
        /// </summary>
        public static List<StuffPropItemsClass> StuffPropItemsAllList { get => _lstAllStuffPropItems != null?_lstAllStuffPropItems: _lstAllStuffPropItems = new StuffPropItemsManager().GetAllStuffPropItems(true); set => _lstAllStuffPropItems = value; }
        /// <summary>
        /// Maps each returned row into a StuffPropItemsClass. ID and PropID use int.Parse and
        /// Visible uses bool.Parse, so a DBNull in any of them throws. Name and NameEng turn DBNull
        /// into "" through ToString, and a DBNull ParentID or GoodCodeID becomes null.
        /// </summary>
        List<StuffPropItemsClass> GetAllStuffPropItems(bool IsRefresh)
        {
            try
            {
                DataTable Dt = new DataTable();
                List<StuffPropItemsClass> l_StuffPropItems = new List<StuffPropItemsClass>();
                this.parameters = new Dictionary<string, object>();
                this.parameters.Add("IsRefresh", IsRefresh);
                Dt = API.Api.POST("Public/Stable/GetAllStuffPropItems", parameters, "root");
                foreach (DataRow dr in Dt.Rows)
                {
                    l_StuffPropItems.Add(new StuffPropItemsClass
                    {

                        ID = int.Parse(dr["ID"].ToString()),
                        Name = dr["Name"].ToString(),
                        NameEng = dr["NameEng"].ToString(),
                        PropID = int.Parse(dr["PropID"].ToString()),
                        ParentID = dr["ParentID"].GetType() == typeof(DBNull) ? null : (int?)int.Parse(dr["ParentID"].ToString()),
                        Visible = bool.Parse(dr["Visible"].ToString()),
                        GoodCodeID = dr["GoodCodeID"].GetType() == typeof(DBNull) ? null : (int?)int.Parse(dr["GoodCodeID"].ToString()),
                    });
                }
                return l_StuffPropItems;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Returns a pair: either the saved ID with an empty message, or the given ID with a
        /// refusal message. When EditBool is false the ID is forced to "-1" before anything is
        /// sent, and the transaction check is skipped.
        /// </summary>
        public string[] SaveStuffPropItems(string ID, string Name, string NameEng, string PropID, bool Visible, string GoodCodeID, bool EditBool, bool ChkTransaction)
        {
            try
            {
                if (!EditBool)
                    ID = "-1";
                // Only when editing with ChkTransaction set does the server count transactions for
                // the item, and a count above zero stops the save. Example: a count of 3 returns {
                // ID, "DontEditHaveTransaction.3" } and nothing is saved.
                if (EditBool && ChkTransaction)
                {
                    this.parameters = new Dictionary<string, object>();
                    this.parameters.Add("ItemID", ID);
                    this.parameters.Add("PropID", PropID);
                    DataRow rw = API.Api.POST("StuffPropItems/GetTransactionCountOfStuffPropItemByItemID", parameters, "root").Rows[0];
                    if (rw["CountGoodCode"].ToInt32() > 0)
                        return new string[] { ID, "DontEditHaveTransaction." + rw["CountGoodCode"].ToString() };
                }
                this.parameters = new Dictionary<string, object>();
                this.parameters.Add("ID", ID);
                this.parameters.Add("Name", Name);
                this.parameters.Add("NameEng", NameEng);
                this.parameters.Add("PropID", PropID);
                this.parameters.Add("Visible", Visible.ToString());
                this.parameters.Add("GoodCodeID", GoodCodeID);
                // Visible is sent as its ToString text, "True" or "False". The first cell of the
                // first response row becomes the first array element.
                return new string[] { API.Api.POST("StuffPropItems/InsertUpdateStuffPropItems", this.parameters, "root").Rows[0][0].ToString(), "" };

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// IDs is passed through as a single string, and GoodCodeID is sent alongside it in the
        /// same request.
        /// </summary>
        public void UpdateStuffPropItemsGoodCodeIDByIDs(string IDs, string GoodCodeID)
        {
            try
            {
                this.parameters = new Dictionary<string, object>();
                this.parameters.Add("IDs", IDs);
                this.parameters.Add("GoodCodeID", GoodCodeID);
                API.Api.POST("StuffPropItems/UpdateStuffPropItemsGoodCodeIDByIDs", this.parameters, "root");

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public void DeleteStuffPropItemByID(string ID)
        {
            try
            {
                this.parameters = new Dictionary<string, object>();
                this.parameters.Add("ID", ID);
                API.Api.POST("StuffPropItems/DeleteStuffPropItemByID", this.parameters, "root");

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Matches the filter against Name or NameEng without regard to case by upper-casing both
        /// sides, and a null strFilter throws NullReferenceException. Distinct compares the
        /// anonymous rows by all five values, and the result is ordered by Name.
        /// </summary>
        public DataTable GetStuffPropItemsByPropID_Filter(int PropID, string strFilter)
        {
            try
            {
                return
                    StuffPropItemsAllList.Where(p => p.PropID == PropID && (p.Name.ToUpper().Contains(strFilter.ToUpper()) || p.NameEng.ToUpper().Contains(strFilter.ToUpper()))).Select(s => new
                    {
                        s.ID,
                        s.Name,
                        s.NameEng,
                        s.PropID,
                        s.Visible
                    }).Distinct().OrderBy(p => p.Name).ToList().ToDataTable();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// ParentID is nullable, so passing null selects the cached items whose ParentID is null.
        /// </summary>
        public static DataTable GetStuffPropItemsByParentChildID(int? ParentID, int ChildPropID)
        {
            try
            {
                return
                    StuffPropItemsAllList.Where(p => p.ParentID == ParentID && p.PropID == ChildPropID).ToList().ToDataTable();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Unlike GetStuffPropItemsByPropID_Filter, Contains here is case-sensitive, and a null
        /// filter throws ArgumentNullException.
        /// </summary>
        public static DataTable GetStuffPropItemsByParentChildID_Filter(int? ParentID, int ChildPropID, string strFilter)
        {
            try
            {
                return
                    StuffPropItemsAllList.Where(p => p.ParentID == ParentID && p.PropID == ChildPropID && (p.Name.Contains(strFilter) || p.NameEng.Contains(strFilter)))
                    .OrderBy(p => p.Name).ToList().ToDataTable();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// EditBool is sent as "1" or "0". On failure this throws a new Exception carrying the
        /// caught message and the caught exception's InnerException, so the caught exception itself
        /// is not rethrown.
        /// </summary>
        public void SaveStuffLink(string ParentID, string ChildID, string PropID, bool EditBool)
        {
            try
            {
                string ActiveEnactive = EditBool ? "1" : "0";

                this.parameters = new Dictionary<string, object>();
                this.parameters.Add("ParentID", ParentID);
                this.parameters.Add("ChildID", ChildID);
                this.parameters.Add("PropID", PropID);
                this.parameters.Add("EditBool", ActiveEnactive);

                API.Api.POST("StuffPropItems/SaveStuffLink", this.parameters, "root");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }
        /// <summary>
        /// Has no try/catch, so any failure from the POST reaches the caller as thrown.
        /// </summary>
        public void DeleteStuffLink(string ParentID, string ChildID)
        {
            this.parameters = new Dictionary<string, object>();
            this.parameters.Add("ParentID", ParentID);
            this.parameters.Add("ChildID", ChildID);

            API.Api.POST("StuffPropItems/DeleteStuffLink", this.parameters, "root");
        }
        /// <summary>
        /// Projects every cached item to ID, Name, NameEng and PropID, then removes rows that
        /// repeat all four values.
        /// </summary>
        public DataTable GetStuffPropItemsByProductID(string ProductID)
        {
            try
            {
                var lst = StuffPropItemsAllList.Select(s =>
                         new
                         {
                             s.ID,
                             s.Name,
                             s.NameEng,
                             s.PropID
                         }).Distinct().ToList();
                return lst.ToDataTable();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Reads the item from the server rather than the cache, so it reflects saves made after
        /// the cache was loaded.
        /// </summary>
        public DataTable GetStuffPropItemsByIDFromDB(int ID)
        {

            this.parameters = new Dictionary<string, object>();
            this.parameters.Add("ID", ID.ToString());

            return API.Api.POST("StuffPropItems/GetStuffPropItemsByID", this.parameters, "root");

        }
        /// <summary>
        /// Cache-based counterpart of GetStuffPropItemsByIDFromDB, returning an empty table when no
        /// cached item has the ID.
        /// </summary>
        public DataTable GetStuffPropItemsByID(int ID)
        {
            try
            {
                var lst = StuffPropItemsAllList.Where(p => p.ID == ID).Select(s =>
                      new
                      {
                          s.ID,
                          s.Name,
                          s.NameEng,
                          s.PropID,
                          s.Visible,
                          s.GoodCodeID
                      }).Distinct().ToList();
                return lst.ToDataTable();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Returns "" when no cached item has the ID. Otherwise it returns Name, or NameEng when
        /// IsNameEng is true.
        /// </summary>
        public static string GetStuffPropItemsNameByID(int ID, bool IsNameEng = false)
        {
            try
            {
                StuffPropItemsClass stuffPropItem = StuffPropItemsAllList.FirstOrDefault(sd => sd.ID == ID);
                return stuffPropItem == null ? "" : IsNameEng ? stuffPropItem.NameEng : stuffPropItem.Name;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Matches Name or NameEng with case-sensitive Contains, and every returned row starts with
        /// IsSelected false.
        /// </summary>
        public List<TypesFieldRow> GetStuffPropItemsListByPropID(int PropID, string strFilter)
        {
            try
            {
                List<TypesFieldRow> L_dt = StuffPropItemsAllList.Where(w => w.PropID == PropID && (w.Name.Contains(strFilter) || w.NameEng.Contains(strFilter)))
                    .Select(s => new TypesFieldRow
                    {
                        ID = s.ID,
                        Name = s.Name,
                        NameEng = s.NameEng,
                        PropID = s.PropID,
                        Visible = s.Visible,
                        IsSelected = false
                    }).Distinct().ToList();
                return L_dt.Distinct().ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Visible must equal the given flag exactly, so passing false returns only hidden items.
        /// </summary>
        public static DataTable GetVisibleStuffPropItemsByPropID(int PropID, bool Visible)
        {
            try
            {
                var lst = StuffPropItemsAllList.Where(p => p.PropID == PropID && p.Visible == Visible).Select(s =>
                  new
                  {
                      s.ID,
                      s.Name,
                      s.NameEng,
                      s.PropID,
                      s.Visible,
                      s.GoodCodeID
                  }).Distinct().ToList();
                return lst.ToDataTable();

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Works like GetVisibleStuffPropItemsByPropID but also requires ParentID to equal the
        /// given nullable value, where null matches items with no parent.
        /// </summary>
        public static DataTable GetVisibleStuffPropItemsByPropParentID(int PropID, int? ParentID, bool Visible)
        {
            try
            {
                var lst = StuffPropItemsAllList.Where(p => p.ParentID == ParentID && p.PropID == PropID && p.Visible == Visible).Select(s =>
                  new
                  {
                      s.ID,
                      s.Name,
                      s.NameEng,
                      s.PropID,
                      s.Visible,
                      s.GoodCodeID
                  }).Distinct().ToList();
                return lst.ToDataTable();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public DataTable GetStuffPropItemsByPropID(int PropID)
        {
            try
            {
                var lst = StuffPropItemsAllList.Where(p => p.PropID == PropID).Select(s =>
                  new
                  {
                      s.ID,
                      s.Name,
                      s.NameEng,
                      s.PropID,
                      s.Visible,
                      s.GoodCodeID
                  }).Distinct().ToList();
                return lst.ToDataTable();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Inner-joins the cache to itself, pairing each item of the PropID with the cached item
        /// whose ID equals its ParentID to supply ParentName. Items with a null ParentID, or whose
        /// parent is not cached, are left out, since Enumerable.Join never matches null keys.
        /// </summary>
        public DataTable GetStuffPropItemsWithParentByPropID(int PropID)
        {
            try
            {
                var lst =
                StuffPropItemsAllList.Where(p => p.PropID == PropID)
                    .Join(StuffPropItemsAllList,
                               child => child.ParentID,
                               parent => (int?)parent.ID,
                               (child, parent) => new
                               {
                                   child.ID,
                                   child.Name,
                                   child.NameEng,
                                   child.PropID,
                                   child.Visible,
                                   child.ParentID,
                                   ParentName = parent.Name
                               }).ToList();

                return lst.ToDataTable();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Builds the query with GetParent_ChildPropQuery and runs it. With an empty ChildDT the
        /// query text passed on is empty.
        /// </summary>
        public DataTable GetParent_ChildProp(List<StuffPropertyRow> ChildDT, string txtSearch = "")
        {
            try
            {
                DataTable dt = new DataTable();
                string q = GetParent_ChildPropQuery(ChildDT, txtSearch);
                dt = TransactionManager.ExecuteQuery(q, false);
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Builds a pivot query that lists each parent item with columns for every child property
        /// in ChildDT. Each property gets the linked child item's name, aliased by the property
        /// Name, and later the child item's ID, aliased by NameEng. Returns "" when ChildDT is
        /// empty.
        /// </summary>
        public string GetParent_ChildPropQuery(List<StuffPropertyRow> ChildDT, string txtSearch = "")
        {
            try
            {
                string q = "";
                if (ChildDT.Count > 0)
                {
                    int i = 0;
                    q = @"SELECT  StuffPropItems.ID,   StuffPropItems.Name,   StuffPropItems.NameEng, StuffPropItems.Visible ";

                    foreach (StuffPropertyRow item in ChildDT)
                    {
                        // The pre-incremented counter gives each child property its own table
                        // alias, StuffPropItems_1, StuffPropItems_2 and so on, in ChildDT order.
                        q += " , StuffPropItems_" + ++i + ".Name AS [" + EscapeIdentifier(item.Name) + "] ";
                    }
                    q += @" , ParentID ";

                    foreach (StuffPropertyRow item in ChildDT)
                    {
                        // These pivot columns, named by the property ID, hold the linked child
                        // item's ID for that property.
                        q += " , [" + item.ID.ToString() + "] AS [" + EscapeIdentifier(item.NameEng) + "] ";
                    }

                    q += @" FROM     [raw].[StuffPropItems]   INNER JOIN ";
                    q += @"(SELECT      ParentID";
                    foreach (StuffPropertyRow item in ChildDT)
                    {
                        q += " , [" + item.ID.ToString() + "] ";
                    }
                    // Links are joined to items on ChildID and pivoted on the child's PropID with
                    // SUM(ChildID), giving one row per ParentID and one column per listed PropID.
                    // With a single link per property, the sum is that child's ID. Example:
                    // properties 5 and 7 give columns [5] and [7].
                    q += @" FROM (SELECT    ParentID ,    StuffPropItems.PropID,   ChildID    FROM          [raw].[StuffLink] FULL OUTER JOIN [raw].[StuffPropItems] ON StuffPropItems.ID = [raw].[StuffLink].ChildID) K PIVOT ( SUM (ChildID)   FOR   PropID IN (";
                    foreach (StuffPropertyRow item in ChildDT)
                    {
                        q += "  [" + item.ID.ToString() + "] ,";
                    }
                    // Drops the trailing comma left by the loop above, so "  [5] ,  [7] ," becomes
                    // "  [5] ,  [7] ".
                    q = q.Remove(q.Length - 1, 1);
                    q += ")   )  H )   L    ON      ParentID = StuffPropItems.ID    ";

                    // Reset so these aliases line up with the ones used in the select list.
                    // Because these are inner joins, a parent missing a link for any listed
                    // property produces no row.
                    i = 0;
                    foreach (StuffPropertyRow item in ChildDT)
                    {
                        q += " INNER JOIN   [raw].[StuffPropItems] as StuffPropItems_" + ++i + " ON [" + item.ID.ToString() + "] = StuffPropItems_" + i + ".ID ";
                    }

                    // A null txtSearch passes this check and becomes "", so every LIKE '%%'
                    // condition matches. Single quotes are doubled so they stay inside the string
                    // literal. The text is matched against the parent's Name and NameEng and
                    // against every child name, joined by OR.
                    if (txtSearch != "")
                    {
                        string search = (txtSearch ?? "").Replace("'", "''");
                        q += "WHERE StuffPropItems.Name Like N'%" + search + "%' OR StuffPropItems.NameEng Like '%" + search + "%' ";
                        i = 0;
                        foreach (StuffPropertyRow item in ChildDT)
                        {
                            q += " OR StuffPropItems_" + ++i + ".Name Like N'%" + search + "%' ";
                        }
                    }
                }
                return q;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Doubles every ] so a name stays inside its bracketed alias, e.g. "A]B" becomes "A]]B". A
        /// null name becomes "".
        /// </summary>
        private static string EscapeIdentifier(string value)
        {
            return (value ?? "").Replace("]", "]]");
        }
    }
}

/*
 * Loads the stuff property definitions from the API into a static list on first access. A left
 * self-join then adds each row's parent name. The relation, child and parent lookups in this class
 * all query that cached list. Insert, update, delete and reorder calls go only to the API and
 * leave the list as it is, so callers must set StuffPropertyList to null, or assign a new list,
 * before changes show up. Relation checks compare RelationType with the integer values of
 * StuffProperties members.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Utility;
using Model;
using SelraRio.BusinessLogic;
using Model.Table.StuffAndStuffBatch;

namespace SelraRio.BusinessLogic
{
    public partial class StuffPropertiesManager
    {
        /// <summary>
        /// Rebuilt by each request method before it posts.
        /// </summary>
        private Dictionary<string, object> parameters;
        /// <summary>
        /// Shared by all instances. Null means the list has not been loaded yet.
        /// </summary>
        private static List<StuffPropertyRow> _StuffPropertyList;

        /// <summary>
        /// IsRefresh is sent to the server unchanged. This class only ever passes true.
        /// </summary>
        private DataTable GetAllStuffProperties(bool IsRefresh)
        {
            try
            {
                parameters = new Dictionary<string, object>();

                parameters.Add("IsRefresh", IsRefresh);
                return API.Api.POST("Public/Stable/GetAllStuffProperties", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Works in two passes: it parses each row into a StuffPropertyRow, then joins the list to
        /// itself to fill ParentName and ParentNameEng.
        /// </summary>
        private List<StuffPropertyRow> GetListAllStuffProperties(bool IsRefresh)
        {
            try
            {
                var dt = GetAllStuffProperties(IsRefresh);

                List<StuffPropertyRow> StuffPropertyList = new List<StuffPropertyRow>();

                // Only ParentID, RelationType and OrderNo accept DBNull (they become null). A
                // DBNull in any other parsed column throws.
                foreach (DataRow dr in dt.Rows)
                {
                    // DelimitersGoodCodeName keeps only the first character of the text, or '\0'
                    // when the text is empty.
                    StuffPropertyList.Add(new StuffPropertyRow
                    {
                        ID = int.Parse(dr["ID"].ToString()),
                        ProductID = int.Parse(dr["ProductID"].ToString()),
                        StuffGroupID = int.Parse(dr["StuffGroupID"].ToString()),
                        WhichColInGC = Convert.ToInt32(dr["WhichColInGC"]),
                        Name = dr["Name"].ToString(),
                        NameEng = dr["NameEng"].ToString(),
                        PropsType = int.Parse(dr["PropsType"].ToString()),
                        ParentID = dr["ParentID"] == DBNull.Value ? (int?)null : int.Parse(dr["ParentID"].ToString()),
                        RelationType = dr["RelationType"] == DBNull.Value ? (int?)null : Convert.ToInt32(dr["RelationType"]),
                        InputType = int.Parse(dr["InputType"].ToString()),
                        CheckValue = bool.Parse(dr["CheckValue"].ToString()),
                        OrderNo = dr["OrderNo"] == DBNull.Value ? (int?)null : int.Parse(dr["OrderNo"].ToString()),
                        UseInGoodCodeName = bool.Parse(dr["UseInGoodCodeName"].ToString()),
                        DelimitersGoodCodeName = dr["DelimitersGoodCodeName"].ToString().FirstOrDefault(),
                        UseInUnitFormula = bool.Parse(dr["UseInUnitFormula"].ToString())
                    });
                }


                // The group join with DefaultIfEmpty keeps rows that have no matching parent. For
                // example, row 5 with ParentID 2 pairs with row 2, while row 2 with a null
                // ParentID pairs with null. If two rows share a parent ID, the child appears once
                // per match.
                var QueryLeftJoin = from Base in StuffPropertyList
                                    join ParentField in StuffPropertyList
                                    on Base.ParentID equals ParentField.ID into FullData
                                    from AllParentField in FullData.DefaultIfEmpty()
                                    select new { Base, AllParentField };
                // Copies every field of the base row. The parent's Name and NameEng become empty
                // strings when there is no parent, so ParentName is never null.
                StuffPropertyList = QueryLeftJoin.Select(s => new StuffPropertyRow
                {
                    ID = s.Base.ID,
                    ProductID = s.Base.ProductID,
                    StuffGroupID = s.Base.StuffGroupID,
                    WhichColInGC = s.Base.WhichColInGC,
                    Name = s.Base.Name,
                    NameEng = s.Base.NameEng,
                    PropsType = s.Base.PropsType,
                    ParentID = s.Base.ParentID,
                    RelationType = s.Base.RelationType,
                    InputType = s.Base.InputType,
                    CheckValue = s.Base.CheckValue,
                    OrderNo = s.Base.OrderNo,
                    UseInGoodCodeName = s.Base.UseInGoodCodeName,
                    DelimitersGoodCodeName = s.Base.DelimitersGoodCodeName,
                    UseInUnitFormula = s.Base.UseInUnitFormula,
                    ParentName = s.AllParentField?.Name ?? string.Empty,
                    ParentNameEng = s.AllParentField?.NameEng ?? string.Empty
                }).ToList();

                return StuffPropertyList;
            }
            catch (Exception ex)
            {
                // The new exception keeps the message and the caught exception's InnerException,
                // not the caught exception itself.
                throw new Exception(ex.Message, ex.InnerException);
            }
        }

        /// <summary>
        /// Lazy load: the first get calls the API, and later gets return the same list. Setting
        /// null makes the next get reload it.
        /// </summary>
        public static List<StuffPropertyRow> StuffPropertyList
        {
            get
            {
                if (_StuffPropertyList != null)
                    return _StuffPropertyList;

                _StuffPropertyList = new StuffPropertiesManager().GetListAllStuffProperties(true);
                return _StuffPropertyList;
            }

            set
            {
                _StuffPropertyList = value;
            }
        }
        /// <summary>
        /// Returns null when no property has propID. SingleOrDefault throws if more than one does.
        /// </summary>
        public static int? GetWhichColInGoodCodeByPropID(int propID)
        {
            var Prop = StuffPropertyList.SingleOrDefault(s => s.ID == propID);
            return Prop?.WhichColInGC;
        }
        /// <summary>
        /// Every value is sent as a string. ProductID comes from General.ProductID, not from the
        /// caller. The cached StuffPropertyList is not updated.
        /// </summary>
        public void InsertUpdateStuffProperties(string ID, string StuffGroupID, string WhichColInGC, string Name, string NameEng, string PropsType, string ParentID, string RelationType, string InputType, string CheckValue, string OrderNo, string UseInGoodCodeName, string DelimitersGoodCodeName, string UseInUnitFormula)
        {
            try
            {
                parameters = new Dictionary<string, object>();

                parameters.Add("ID", ID);
                // ProductID is taken from General.ProductID, so every write is tied to the current
                // product.
                parameters.Add("ProductID", General.ProductID.ToString());
                parameters.Add("StuffGroupID", StuffGroupID);
                parameters.Add("WhichColInGC", WhichColInGC);
                parameters.Add("Name", Name);
                parameters.Add("NameEng", NameEng);
                parameters.Add("PropsType", PropsType);
                parameters.Add("ParentID", ParentID);
                parameters.Add("RelationType", RelationType);
                parameters.Add("InputType", InputType);
                parameters.Add("CheckValue", CheckValue);
                parameters.Add("OrderNo", OrderNo);
                parameters.Add("UseInGoodCodeName", UseInGoodCodeName);
                parameters.Add("DelimitersGoodCodeName", DelimitersGoodCodeName);
                parameters.Add("UseInUnitFormula", UseInUnitFormula);
                API.Api.POST("StuffProperties/InsertUpdateStuffProperties", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void DeleteStuffPropertiesByID(string ID)
        {
            try
            {
                parameters = new Dictionary<string, object>();

                parameters.Add("ID", ID);
                API.Api.POST("StuffProperties/DeleteStuffPropertiesByID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Reads the first cell of the first result row as a bool. It throws if the table has no
        /// rows or the text is not "True" or "False".
        /// </summary>
        public bool UpdateStuffPropertiesOrderNoByID(int ID, int OrderNo)
        {
            parameters = new Dictionary<string, object>();

            parameters.Add("ID", ID.ToString());
            parameters.Add("OrderNo", OrderNo.ToString());
            // bool.Parse ignores case and surrounding spaces, so a cell of "true" or " False "
            // also parses.
            return bool.Parse(API.Api.POST("StuffProperties/UpdateStuffPropertiesOrderNoByID", parameters, "root").Rows[0][0].ToString());
        }
        /// <summary>
        /// True when at least one child of ParentID has a 1-to-n relation. The n-n and n-1 checks
        /// below work the same way.
        /// </summary>
        public bool IsRelation_1_n(int ParentID)
        {
            return (from p in StuffPropertyList
                                  where p.ParentID == ParentID && p.RelationType == (int)StuffProperties.Rel_1_n
                                  select p).Any();
        }
        /// <summary>
        /// Unlike the other checks, this takes the property's own ID and also requires it to have a
        /// parent.
        /// </summary>
        public bool IsRelation_1_1(int ID)
        {
            return (from p in StuffPropertyList
                                  where p.ID == ID && p.RelationType == (int)StuffProperties.Rel_1_1
                                  && p.ParentID != null
                                  select p).Any();
        }
        public bool IsRelation_n_n(int ParentID)
        {
            return (from p in StuffPropertyList
                                  where p.ParentID == ParentID && p.RelationType == (int)StuffProperties.Rel_n_n
                                  select p).Any();
        }
        public bool IsRelation_n_1(int ParentID)
        {
            return (from p in StuffPropertyList
                                  where p.ParentID == ParentID && p.RelationType == (int)StuffProperties.Rel_n_1
                                  select p).Any();
        }

        /// <summary>
        /// False both for an unknown ID and for a property whose CheckValue is false.
        /// </summary>
        public static bool IsCheckValueStuffProperty(int ID)
        {
            return (from p in StuffPropertyList
                                  where p.ID == ID && p.CheckValue
                                  select p).Any();
        }
        /// <summary>
        /// Null when ID is absent. The rethrown exception carries only the message, without the
        /// original exception attached.
        /// </summary>
        public static StuffPropertyRow GetStuffPropertiesByID(int ID)
        {
            try
            {
                return StuffPropertyList.SingleOrDefault(p => p.ID == ID);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Children with a null RelationType are left out, even when their ParentID matches.
        /// </summary>
        public static List<StuffPropertyRow> GetChild_All_ByParentID(int ParentID)
        {
            return (from p in StuffPropertyList
                          where p.ParentID == ParentID && p.RelationType != null
                          select p).ToList();
        }
        public static List<StuffPropertyRow> GetChild_n_1_ByParentID(int ParentID)
        {
            return (from p in StuffPropertyList
                          where p.ParentID == ParentID && p.RelationType == (int)StuffProperties.Rel_n_1
                          select p).ToList();
        }
        public static List<StuffPropertyRow> GetChild_1_n_ByParentID(int ParentID)
        {
            return (from p in StuffPropertyList
                          where p.ParentID == ParentID && p.RelationType == (int)StuffProperties.Rel_1_n
                          select p).ToList();
        }
        public static List<StuffPropertyRow> GetChild_n_n_ByParentID(int ParentID)
        {
            return (from p in StuffPropertyList
                          where p.ParentID == ParentID && p.RelationType == (int)StuffProperties.Rel_n_n
                          select p).ToList();
        }


        /// <summary>
        /// Single throws if ID is not in the list. A property with a null ParentID matches no row,
        /// so the result is null.
        /// </summary>
        public static StuffPropertyRow GetParentProp(int ID)
        {
            try
            {
                return (from q in StuffPropertyList
                                 where q.ID == StuffPropertyList.Single(p => p.ID == ID).ParentID
                                 select q).SingleOrDefault();
            }
            catch (Exception ex)
            {
                throw (ex);
            }
        }

        /// <summary>
        /// False both for an unknown propID and for a property with a null ParentID. When IDs
        /// repeat, only the first match is checked.
        /// </summary>
        public static bool ThisStuffPropertyHasParent(int propID)
        {
            var haveAnyPro = StuffPropertyList.Any(fd => fd.ID == propID);
            if (haveAnyPro)
            {
                var firstPro = StuffPropertyList.First(fd => fd.ID == propID);
                if (firstPro.ParentID != null)
                    return true;
            }
            return false;
        }
    }

}

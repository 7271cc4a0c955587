/*
 * Wraps stuff-group and stuff operations as calls to a remote API. Most methods fill the shared
 * parameters dictionary, post it (or send a GET) to a route, and return the resulting DataTable, a
 * value read from its first cell, or nothing. A static, lazily filled list of stuff-and-batch rows
 * is shared by the whole process: its getter builds the list once through
 * GetListAllStuffAndStuffBatch, which turns the rows from GetAllStuffAndStuffBatch into typed
 * objects. GetStuffPropsInfoByStuffIDAndGroupID works differently: it builds a SQL SELECT from the
 * cached StuffPropertiesManager property list, runs it through TransactionManager, and maps the
 * single result row onto ten numbered property slots.
 */
using System;
using API;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Logic;
using Model.Table.StuffAndStuffBatch;
using Model.Table.StuffWarehouse;
using Model.Table;
using SharedLibrary;
using SharedLibrary.Common;
using SharedLibrary.Stuff;
using Utility;

namespace SelraRio.BusinessLogic
{
    public class StuffManager
    {
        /// <summary>
        /// Request payload that each API-calling method overwrites before it posts, so nothing in
        /// it carries over from one call to the next.
        /// </summary>
        private Dictionary<string, object> parameters;

        /// <summary>
        /// Backing store for the shared list. Null means it has not been loaded yet, or that a
        /// caller assigned null to force a reload.
        /// </summary>
        private static List<StuffAndStuffBatchRow> _lstAllStuffAndStuffBatch;
        /// <summary>
        /// Lazy accessor. The first read while the backing field is null loads the full list from
        /// the server on a new StuffManager instance, and later reads return the same list object.
        /// Assigning a list replaces the cache, and assigning null makes the next read fetch again.
        /// </summary>
        public static List<StuffAndStuffBatchRow> lstAllStuffAndStuffBatch
        {
            get
            {
                if (_lstAllStuffAndStuffBatch != null) return _lstAllStuffAndStuffBatch;

                // No extra items are appended, and IsRefresh is true for this initial load.
                _lstAllStuffAndStuffBatch = new StuffManager().GetListAllStuffAndStuffBatch(null , true);

                return _lstAllStuffAndStuffBatch;
            }
            set => _lstAllStuffAndStuffBatch = value;
        }


        public static List<clsStuffGroup> GetStuffGroupsNameUseInGoodCode()
        {
            try
            {
                // Reading the property may trigger the server load. Grouping is on the (ID, name)
                // pair, so a group ID that appears with two different names yields two entries. An
                // empty cache yields an empty list.
                return lstAllStuffAndStuffBatch.GroupBy(g => new { g.StuffGroupID, g.StuffGroupName })
                   .Select(s => new clsStuffGroup() { StuffGroupID = s.Key.StuffGroupID, StuffGroupName = s.Key.StuffGroupName })
                   .ToList();
            }
            catch (Exception ex)
            {
                // The new exception keeps the caught message and that exception's InnerException,
                // not the caught exception itself.
                throw new Exception(ex.Message, ex.InnerException);
            }
        }

        /// <summary>
        /// گرفتن کالا گروه از بانک
        /// دارای نام کالا گروه والد
        /// </summary>
        /// <returns></returns>
        public DataTable GetStuffGroups()
        {
            try
            {
                // Parameterless GET. The raw table is then re-typed so the three ID columns come
                // back as int.
                DataTable dataTable = Api.GET("Stuff/GetStuffGroups");

                DataTable dt = dataTable.ToFormatedDataTable(new Dictionary<string, Type>
                {
                    {"StuffGroupID", typeof(int)},
                    {"ParentID", typeof(int)},
                    {"GoodCodeTypesID", typeof(int)}
                });

                //اگر خالی بود
                if (dt.Rows.Count == 0)
                    //فرمت و ستون هام بده
                    dt.Columns.AddRange(new DataColumn[] {
                        new DataColumn("StuffGroupID",typeof(int)),
                        new DataColumn("StuffGroupName"),
                        new DataColumn("StuffGroupCode"),
                        new DataColumn("ParentID",typeof(int)),
                        new DataColumn("GoodCodeTypesID",typeof(int)),
                        new DataColumn("TypeName"),
                        new DataColumn("TypeNameEng"),
                        new DataColumn("DisplayMember"),
                    });


                // When the server returns no rows, the eight named columns are added above, so
                // callers that bind by column name still find them.
                return dt;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        public DataTable GetStuffGroupByID(int StuffGroupID)
        {
            try
            {
                parameters = new Dictionary<string, object>
                {
                    { "StuffGroupID", StuffGroupID }
                };

                // Unlike GetStuffGroups, the table is returned exactly as the API gives it, with
                // no column re-typing.
                return Api.POST("Stuff/GetStuffGroupByID", parameters);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// درج و بروزرسانی کالا گروه جدید
        /// </summary>
        /// <param name="StuffGroupID"> ایدی    کالا گروه</param>
        /// <param name="StuffGroupName">نام کالا گروه</param>
        /// <param name="StuffGroupCode"> کد کالا گروه </param>
        /// <param name="GoodCodeTypeID">   ایدی نوع کد کالایی</param>
        /// <param name="ParentID"> ایدی کالا گروه والد</param>
        /// <returns></returns>
        public string InsertUpdateStuffGroup(string StuffGroupID, string StuffGroupName, string StuffGroupCode, string GoodCodeTypeID, string ParentID)
        {
            try
            {
                parameters = new Dictionary<string, object>
                {
                    { "StuffGroupID", StuffGroupID },
                    { "StuffGroupName", StuffGroupName },
                    { "StuffGroupCode", StuffGroupCode },
                    { "GoodCodeTypeID", GoodCodeTypeID },
                    { "ParentID", ParentID }
                };

                // The result is the first cell of the first row, as text. A response with no rows
                // makes the Rows[0] access throw, and that exception is rethrown.
                return Api.POST("Stuff/InsertUpdateStuffGroup", parameters).Rows[0][0].ToString();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void DeleteStuffGroupByID(int ID)
        {

            try
            {
                parameters = new Dictionary<string, object>
                {
                    { "ID", ID.ToString() }
                };
                // The ID is sent as a string, matching the other delete routes.
                Api.POST("Stuff/DeleteStuffGroupByID", parameters);


            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void DeleteStuffGroupHasChildrenByID(int ID)
        {

            try
            {
                parameters = new Dictionary<string, object>
                {
                    { "ID", ID.ToString() }
                };
                // Uses a separate route from DeleteStuffGroupByID, for groups that have child
                // groups.
                Api.POST("Stuff/DeleteStuffGroupHasChildrenByID", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public DataTable GetStuffByStuffGroupID(string StuffGroupID)
        {
            try
            {

                parameters = new Dictionary<string, object>
                {
                    { "StuffGroupID", StuffGroupID }
                };

                // Only the ID column is re-typed to int. All other columns keep whatever types the
                // API returned.
                return Api.POST("Stuff/GetStuffByStuffGroupID", parameters).ToFormatedDataTable(new Dictionary<string, Type>
                {
                    {"ID", typeof(int)}
                });

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        public void ChangeStuffGroupByStuffGroupID(string StuffGroupID, string NewStuffGroupID)
        {
            try
            {

                parameters = new Dictionary<string, object>
                {
                    { "StuffGroupID", StuffGroupID },
                    { "NewStuffGroupID", NewStuffGroupID }
                };
                // Posts the current group ID and the target group ID together in one request.
                Api.POST("Stuff/ChangeStuffGroupByStuffGroupID", parameters);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int InsertUpdateStuff(SaveModel model)
        {
            try
            {
                // Typed POST that sends the whole model and reads the response as a
                // SaveEntityResultModel.
                var res= Api.POST<SaveEntityResultModel>("Stuff/InsertUpdateStuff", model);

                // A response the server reports as unsuccessful becomes an exception carrying the
                // server's error message. It passes through the catch below and is rethrown.
                if (!res.IsSuccess) {

                    throw new Exception(res.Error.Message);
                }

                // Returns the ID of the saved record, taken from the result data.
                return res.Data.ID;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        public void UpdateStuffBoolsByID(string StuffID, string Visible, string HasAutoBatch, string IsTrackingNo)
        {
            try
            {
                parameters = new Dictionary<string, object>
                {
                    { "StuffID", StuffID },
                    { "Visible", Visible },
                    { "HasAutoBatch", HasAutoBatch },
                    { "IsTrackingNo", IsTrackingNo }
                };

                // All three flags are sent as the strings the caller passed in. They are not
                // converted here.
                Api.POST("Stuff/UpdateStuffBoolsByID", parameters);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        public void DeleteStuffByID(string ID)
        {
            try
            {
                parameters = new Dictionary<string, object>
                {
                    { "ID", ID.ToString() }
                };

                // ID is already a string, so the ToString call leaves the value unchanged.
                Api.POST("Stuff/DeleteStuffByID", parameters);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public DataTable GetAllStuffAndStuffBatch(bool IsRefresh)
        {
            try
            {
                parameters = new Dictionary<string, object>
                {
                    { "IsRefresh", IsRefresh }
                };

                // This route sits under Public/Stable, unlike the Stuff/ routes. IsRefresh is
                // posted as a bool rather than as text.
                return Api.POST("Public/Stable/GetAllStuffAndStuffBatch", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public DataTable GetAllStuffByVisible(string Visible)
        {
            try
            {
                parameters = new Dictionary<string, object>
                {
                    { "Visible", Visible }
                };
                // Visible is passed through as text, and only the ID column of the result is
                // re-typed to int.
                return Api.POST("Stuff/GetAllStuffByVisible", parameters).ToFormatedDataTable(new Dictionary<string, Type>
                {
                    { "ID", typeof(int) },
                });
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Turns each server row into a StuffAndStuffBatchRow, then appends any caller-supplied
        /// extra rows. The shared list property calls it with null extras.
        /// </summary>
        private List<StuffAndStuffBatchRow> GetListAllStuffAndStuffBatch(List<StuffAndStuffBatchRow> lstExtraItems, bool IsRefresh)
        {
            try
            {
               
                DataTable dt = GetAllStuffAndStuffBatch(IsRefresh);

                List<StuffAndStuffBatchRow> lstAllStuff = new List<StuffAndStuffBatchRow>();
                foreach (DataRow row in dt.Rows)
                {
                    // The fields parsed with int.Parse or bool.Parse (ID, StuffGroupID,
                    // GoodCodeUnitID, HasAutoBatch, Visible) must not be DBNull. DBNull converts
                    // to an empty string, which makes Parse throw. The nullable fields map DBNull
                    // to null: SecGoodCodeUnitID, StuffBatchID and VisibleBatch. The text fields
                    // map it to "", and IsTrackingNo maps it to false. For example, a row with no
                    // batch gives StuffBatchID null and StuffBatchName "".
                    lstAllStuff.Add(new StuffAndStuffBatchRow()
                    {
                        GoodCodeID = int.Parse(row["ID"].ToString()),
                        GoodCodeName = row["GoodCodeName"].ToString(),
                        GoodCode = row["GoodCode"].ToString(),
                        StuffGroupID = int.Parse(row["StuffGroupID"].ToString()),
                        StuffGroupName = row["StuffGroupName"].ToString(),
                        GoodCodeUnitID = int.Parse(row["GoodCodeUnitID"].ToString()),
                        GoodUnitName = row["GoodUnitName"].ToString(),
                        SecGoodCodeUnitID = row["SecGoodCodeUnitID"] == DBNull.Value ? (int?)null : int.Parse(row["SecGoodCodeUnitID"].ToString()),
                        SecGoodUnitName = row["SecGoodUnitName"] != DBNull.Value ? row["SecGoodUnitName"].ToString() : "",
                        SecGoodUnitFormula = row["SecGoodUnitFormula"] != DBNull.Value ? row["SecGoodUnitFormula"].ToString() : "",
                        Visible = bool.Parse(row["Visible"].ToString()),
                        HasAutoBatch = int.Parse(row["HasAutoBatch"].ToString()),
                        StuffBatchID = row["StuffBatchID"] == DBNull.Value ? (int?)null : row["StuffBatchID"].ToInt32(),
                        StuffBatchName=row["StuffBatchName"] !=DBNull.Value ? row["StuffBatchName"].ToString() : "",
                        CompanyNameBatch = row["CompanyNameBatch"] !=DBNull.Value ? row["CompanyNameBatch"].ToString() :"",
                        ProductionDateBatch=row["ProductionDateBatch"] != DBNull.Value ? row["ProductionDateBatch"].ToString() :"",
                        ExpireDateBatch = row["ExpireDateBatch"] != DBNull.Value ? row["ExpireDateBatch"].ToString() :"",
                        CommentBatch = row["CommentBatch"] != DBNull.Value ? row["CommentBatch"].ToString() :"",
                        VisibleBatch = row["VisibleBatch"] == DBNull.Value ? ((bool?)null) :bool.Parse(row["VisibleBatch"].ToString()),
                        IsTrackingNo = (row["IsTrackingNo"] != DBNull.Value ? row["IsTrackingNo"].ToBoolean() : false),
                    });
                }

                // Extra rows are appended after the server rows unchanged, with no duplicate
                // check.
                if (lstExtraItems != null)
                     lstAllStuff.AddRange(lstExtraItems);

                return lstAllStuff;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns null when the group has no properties or the query finds no row. Otherwise it
        /// returns a row carrying only GoodCodeID and the numbered property values, plus their IDs
        /// when IncludeColID is true. IsPersianTitle only affects the column aliases, while
        /// IsPersianValue picks Name or NameEng from the item table.
        /// </summary>
        public StuffAndStuffBatchRow GetStuffPropsInfoByStuffIDAndGroupID(int StuffID, int StuffGroupID, bool IsPersianTitle , bool IsPersianValue =true , bool IncludeColID=false)
        {
            try
            {
                #region گرفتن لیست نام کالاهای مختصاتی انتخاب شده بر اساس کالا گروه

                // Reads the cached property definitions for this group, in OrderNo order. That
                // order fixes the column order of the query.
                var lstStuffProp = StuffPropertiesManager.StuffPropertyList.Where(w => w.StuffGroupID == StuffGroupID)
                                         .OrderBy(o => o.OrderNo)
                                         .ToList();

                #region ------- اگه هیچ مختصاتی توی کالاگروه انتخاب شده وجود نداشت
                if (lstStuffProp.Count == 0)
                {
                    //null بده
                    return null;
                }
                #endregion

                #endregion

                #region برگردوندن مدل بر اساس اطلاعات کالا هایی که تا قبل از این متد پیدا شده اند

                /*
                 کوئری قسمت دریافت نام فعالیت ها
                 */
                string Qry_ActivityNames = "";

                //کوئری قسمت جدول اصلی
                string Qry_BaseTable = "";

                //کوئری قسمت شماره ایدی مختصاتی کالا
                string Qry_ID = "";


                // Each property adds one join, one name column and, optionally, one ID column.
                foreach (var itemProp in lstStuffProp)
                {
                    // The alias is built from the English name. For example, NameEng "Color"
                    // becomes [PropItems_Color].
                    string propItemsAlias = QuoteIdentifier("PropItems_" + itemProp.NameEng);

                    // A property with CheckValue set uses INNER JOIN, so a stuff without a value
                    // for it returns no row at all. Other properties use LEFT JOIN and simply come
                    // back empty. WhichColInGC picks the GoodCode column: 3 joins on
                    // GoodCode.StuffPropID3.
                    Qry_BaseTable += "\n\t\t\t" +
                                      (itemProp.CheckValue ? "INNER" : "LEFT")
                                      + " JOIN [raw].[StuffPropItems] AS " + propItemsAlias
                                  + " ON  "
                                      + propItemsAlias + ".ID = " + "GoodCode.StuffPropID" +
                                      itemProp.WhichColInGC;


                    // The alias ends in "_" plus the column number, for example [Color_3]. The
                    // mapping loop below reads that suffix back to choose which property slot to
                    // fill.
                    Qry_ActivityNames += " "
                                         + propItemsAlias +
                                         ".Name" + (IsPersianValue ? "" : "Eng") + " AS " + QuoteIdentifier((IsPersianTitle ? itemProp.Name : itemProp.NameEng) + "_" +
                                         itemProp.WhichColInGC) + ", ";



                    //اگر مختصاتی ایدی ها هم اضافه شود
                    if (IncludeColID)
                    {
                        // The ID alias is the same title plus "ID", with no numeric suffix. For
                        // example, "Color" gives [ColorID], which is the name the mapping loop
                        // later rebuilds from "Color_3".
                        Qry_ID += " " + propItemsAlias + ".ID" + " AS " + QuoteIdentifier((!IsPersianTitle ? itemProp.NameEng : itemProp.Name) + "ID") + ", ";
                    }
                }


                #region آخرین ویرگول و فاصله را برطرف میکند وقتی موجودیتی در استرینگ نباشد

                // When ID columns follow, the trailing ", " of the name list is kept on purpose,
                // because it separates the name list from the ID list. Only when there are no ID
                // columns is that comma trimmed here.
                if (Qry_ID == "" && Qry_ActivityNames.EndsWith(", "))
                {
                    Qry_ActivityNames = Qry_ActivityNames.Substring(0, Qry_ActivityNames.Length - 2);
                }
                if (Qry_ID.EndsWith(", "))
                {
                    // The last ID column's trailing separator is always removed, so the select
                    // list ends cleanly.
                    Qry_ID = Qry_ID.Substring(0, Qry_ID.Length - 2);
                }

                // For one LEFT-joined property at column 3 without IDs, this gives: SELECT
                // [PropItems_Color].Name AS [Color_3] FROM GoodCode LEFT JOIN
                // [raw].[StuffPropItems] AS [PropItems_Color] ON [PropItems_Color].ID =
                // GoodCode.StuffPropID3 Where GoodCode.ID = <StuffID>.
                var query = "SELECT  "
                            + Qry_ActivityNames + "\n"
                            + Qry_ID + "\n"
                            + " FROM GoodCode "
                            + Qry_BaseTable + "\n"
                            + " Where  GoodCode.ID = " + StuffID;
                #endregion

                // Runs the built SQL directly, rather than through the Api routes used by the rest
                // of the class.
                DataTable dt = TransactionManager.ExecuteQuery(query, true);

                // No row means either no GoodCode has this ID, or an INNER-joined property has no
                // match.
                if (dt.Rows.Count < 1)
                    return null;

                //کالا اینفو برمیگردونه
                 var stuffInfo = new StuffAndStuffBatchRow { GoodCodeID = StuffID };


                //بر اساس تعداد مختصاتی کنترل کن
                for (int i = 0; i < (IncludeColID ? dt.Columns.Count/2 : dt.Columns.Count); i++)
                {
                    //پیدا کردن شماره ستون بر اساس آخرین کاراکتر از ظرف ستون
                    int stuffPropID = dt.Columns[i].ColumnName.SplitAndGetLastOne('_').ToInt32();

                    //اگر گزینه ایدی بود رشته ایدی را میساخت
                   string propIdCol = (IncludeColID ?  dt.Columns[i].ColumnName.Remove(dt.Columns[i].ColumnName.Length-stuffPropID.ToString().Length-1) +"ID":"");
                    // With IncludeColID, the first half of the columns are name columns and the
                    // second half are their ID columns, so the loop covers only the first half.
                    // The slot number comes from the alias suffix after the last '_'. propIdCol
                    // drops "_N" and appends "ID", so "Color_3" becomes "ColorID". A column number
                    // outside 1 to 10 matches no case and is skipped. A LEFT-join miss gives
                    // DBNull, which becomes an empty value string.
                    switch (stuffPropID)
                    {
                        case 1:
                            stuffInfo.StuffPropID1 = IncludeColID ? dt.Rows[0][propIdCol].ToIntNull() : null;
                            stuffInfo.StuffPropValue1 = dt.Rows[0][dt.Columns[i]].ToString();
                            break;
                        case 2:
                            stuffInfo.StuffPropID2 = IncludeColID ? dt.Rows[0][propIdCol].ToIntNull() : null;
                            stuffInfo.StuffPropValue2 = dt.Rows[0][dt.Columns[i]].ToString();
                            break;
                        case 3:
                            stuffInfo.StuffPropID3 = IncludeColID ? dt.Rows[0][propIdCol].ToIntNull() : null;
                            stuffInfo.StuffPropValue3 = dt.Rows[0][dt.Columns[i]].ToString();
                            break;
                        case 4:
                            stuffInfo.StuffPropID4 = IncludeColID ? dt.Rows[0][propIdCol].ToIntNull() : null;
                            stuffInfo.StuffPropValue4 = dt.Rows[0][dt.Columns[i]].ToString();
                            break;
                        case 5:
                            stuffInfo.StuffPropID5 = IncludeColID ? dt.Rows[0][propIdCol].ToIntNull() : null;
                            stuffInfo.StuffPropValue5 = dt.Rows[0][dt.Columns[i]].ToString();
                            break;
                        case 6:
                            stuffInfo.StuffPropID6 = IncludeColID ? dt.Rows[0][propIdCol].ToIntNull() : null;
                            stuffInfo.StuffPropValue6 = dt.Rows[0][dt.Columns[i]].ToString();
                            break;
                        case 7:
                            stuffInfo.StuffPropID7 = IncludeColID ? dt.Rows[0][propIdCol].ToIntNull() : null;
                            stuffInfo.StuffPropValue7 = dt.Rows[0][dt.Columns[i]].ToString();
                            break;
                        case 8:
                            stuffInfo.StuffPropID8 = IncludeColID ? dt.Rows[0][propIdCol].ToIntNull() : null;
                            stuffInfo.StuffPropValue8 = dt.Rows[0][dt.Columns[i]].ToString();
                            break;
                        case 9:
                            stuffInfo.StuffPropID9 = IncludeColID ? dt.Rows[0][propIdCol].ToIntNull() : null;
                            stuffInfo.StuffPropValue9 = dt.Rows[0][dt.Columns[i]].ToString();
                            break;
                        case 10:
                            stuffInfo.StuffPropID10 = IncludeColID ? dt.Rows[0][propIdCol].ToIntNull() : null;
                            stuffInfo.StuffPropValue10 = dt.Rows[0][dt.Columns[i]].ToString();
                            break;
                    }
                }

                // Property slots the query did not return keep their default values.
                return stuffInfo;

                #endregion

           }
            catch (Exception ex)
            {
                // Rewrapped the same way as in GetStuffGroupsNameUseInGoodCode.
                throw new Exception(ex.Message, ex.InnerException);
            }
        }

        /// <summary>
        /// Wraps a name in square brackets and doubles any closing bracket. For example, a]b
        /// becomes [a]]b], and null becomes [].
        /// </summary>
        private static string QuoteIdentifier(string name)
        {
            return "[" + (name ?? "").Replace("]", "]]") + "]";
        }

        /// <summary>
        /// گرفتن  نام لوکیشن ها
        /// </summary>
        /// <param name="StoreID">شماره انبار</param>
        /// <returns></returns>
        public List<StuffWarehouseLocation> GetAllLocationNameByStoreID(int StoreID)
        {
            try
            {
                // Passes the current General.ProductID and the store ID as strings to
                // LocationManager.
                var dt = new LocationManager().GetLocationByStoreID(General.ProductID.ToString(), StoreID.ToString());
                List<StuffWarehouseLocation> lstLocInfo = new List<StuffWarehouseLocation>();

                foreach (DataRow row in dt.Rows)
                {
                    // The name joins the X, Y and Z columns with dots, so 1, 2, 3 becomes "1.2.3".
                    // Capacity is null when the column is null, DBNull or empty.
                    lstLocInfo.Add(new StuffWarehouseLocation()
                    {
                        LocationID = row["LocationID"].ToGuid(),
                        LocationName = row["X"].ToString() + "." + row["Y"].ToString() + "." + row["Z"].ToString(),
                        CapacityLoc = !row["CapacityLoc"].IsNullOrDBNullOrEmpty() ? row["CapacityLoc"].ToInt32() : (int?)null
                    });
                }

                return lstLocInfo;
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        public void UpdateAllGoodCodeTypesChildsStuffGroupByIDs(string StuffGroupIDs, string GoodCodeTypesID)
        {
            try
            {
                parameters = new Dictionary<string, object>
                {
                    { "StuffGroupIDs", StuffGroupIDs },
                    { "GoodCodeTypesID", GoodCodeTypesID }
                };

                // Both values are passed through as the strings the caller supplied.
                Api.POST("Stuff/UpdateAllGoodCodeTypesChildsStuffGroupByIDs", parameters);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }

        public object GetStuffPicByStuffID(string StuffID)
        {
            try
            {
                parameters = new Dictionary<string, object>
                {
                    { "StuffID", StuffID }
                };

                // The picture is read from the first cell of the first row and returned as an
                // untyped object.
                DataTable dataTable = Api.POST("Stuff/GetStuffPicByStuffID", parameters);

                // An empty result gives null. A row whose cell is DBNull returns DBNull.Value, not
                // null.
                if (dataTable.Rows.Count == 0)
                    return null;

                return dataTable.Rows[0][0];

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }

        public void UpdateStuffGroupParnetID(string StuffGroupID, string NewParentID)
        {
            try
            {
                parameters = new Dictionary<string, object>
                {
                    { "StuffGroupID", StuffGroupID },
                    { "NewParentID", NewParentID }
                };

                // Posts the group ID together with its new parent ID.
                Api.POST("Stuff/UpdateStuffGroupParnetID", parameters);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }

        public int? GetGoodCodeByGS1OrGoodCode(string GTIN_GoodCode, bool IsActiveMultiGTIN)
        {
            try
            {
                // The flag is sent as text ("True" or "False") rather than as a bool.
                parameters = new Dictionary<string, object>
                {
                    { "GTIN_GoodCode", GTIN_GoodCode },
                    { "IsActiveMultiGTIN",IsActiveMultiGTIN.ToString()},
                };

                var dt = Api.POST("Stuff/GetGoodCodeByGS1OrGoodCode", parameters);

                // Returns the first cell of the first row converted to int, or null when the
                // server returns no rows.
                return dt.Rows.Count > 0 ? dt.Rows[0][0].ToInt32() : (int?)null;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }
    }
}

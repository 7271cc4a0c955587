/*
 * Client-side access to the FromToPropertis endpoints, which hold items keyed by a form ID and a
 * FromToPropType, each with a value, location IDs and default and visible flags. The older methods
 * fill the shared parameters dictionary with string values and call the untyped Api.POST, which
 * returns a DataTable. The Fill methods and GetFromToItemByID then map those rows into
 * FromToItemViewModel objects marked RowStatus.NotChanged. The newer methods post typed models or
 * bare IDs and read IsSuccess and Data from the result. The dictionary field only ever holds the
 * parameters of the last untyped call.
 */
using API;
using Common;
using DevExpress.Utils.Extensions;
using Model;
using SharedLibrary;
using SharedLibrary.Common;
using SharedLibrary.FromToItem;
using SharedLibrary.FromToProperties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

namespace Logic.BusinessLogic
{
    public class FromToPropertisManager
    {
        #region Defination
        /// <summary>
        /// Each untyped call assigns a fresh dictionary here before adding keys, so no keys carry
        /// over from an earlier call and Dictionary.Add never meets a duplicate.
        /// </summary>
        Dictionary<string, object> parameters;
        #endregion

        #region GetFromToPropertis

        /// <summary>
        /// Returns the property list the server sends, or an empty list when the call is not
        /// successful.
        /// </summary>
        public List<FromToPropertisModel> GetFromToPropertisList()
        {
            try
            {
                var entity = Api.GET<List<FromToPropertisModel>>("FromToPropertis/GetFromToPropertis");
                return entity.IsSuccess ? entity.Data : new List<FromToPropertisModel>();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        } 
        #endregion

        #region GetFromToItemsByFromToIDAndFromToPropsID
        /// <summary>
        /// دریافت آیتم های به ازای فرم خاص برای یک مشخصه خاص
        /// </summary>
        /// <param name="FromToID"></param>
        /// <param name="FromToPropsID"></param>
        /// <returns></returns>
        /// 
        DataTable GetFromToItemsByFromToIDAndFromToPropsID(string FromToID, int FromToPropsID)
        {
            // Both IDs are sent as strings, with "root" as the third argument, as in every untyped
            // call in this class. The resulting table is mapped by
            // FillFromToItemsByFromToIDAndFromToProps.
            try
            {
                this.parameters = new Dictionary<string, object>();
                parameters.Add("FromToID", FromToID);
                parameters.Add("FromToPropsID", FromToPropsID.ToString());

                return Api.POST("FromToPropertis/GetFromToItemsByFromToIDAndFromToPropsID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        } 
        #endregion

        #region GetFromToItemsByFromToID
        /// <summary>
        /// دریافت آیتم های یک فرم
        /// </summary>
        /// <param name="FromToID"></param>
        /// <returns></returns>
        /// 
        DataTable GetFromToItemsByFromToID(string FromToID)
        {
            // Sends only the form ID and no property type; FillFromToItemsByFromToID maps the
            // table this returns.
            try
            {
                this.parameters = new Dictionary<string, object>();
                parameters.Add("FromToID", FromToID);

                return Api.POST("FromToPropertis/GetFromToItemsByFromToID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region FillFromToItemsByFromToID
        /// <summary>
        /// پر کردن متغیر تمامی آیتم های یک فرم خاص
        /// </summary>
        /// <param name="FromToID"></param>
        public IList<FromToItemViewModel> FillFromToItemsByFromToID(string FromToID)
        {
            try
            {
                // ID, FromToID, FromToPropsID, IsDefault and IsVisible must hold parseable values
                // in every row. Int32.Parse and Boolean.Parse throw on a DBNull, whose ToString is
                // empty, while the three location columns go through ToIntNull.
                var dataTable = GetFromToItemsByFromToID(FromToID);
                // A BindingList raises ListChanged when items are added or removed, so a grid
                // bound to the returned IList sees those changes.
                var toFromToItems = new BindingList<FromToItemViewModel>();
                foreach (DataRow dataTableRow in dataTable.Rows)
                {
                    // The integer is cast to FromToPropType without a range check, so a number the
                    // enum does not name becomes an unnamed enum value instead of an error.
                    toFromToItems.Add(new FromToItemViewModel
                    {
                        ID = Int32.Parse(dataTableRow["ID"].ToString()),
                        FromToID = Int32.Parse(dataTableRow["FromToID"].ToString()),
                        FromToPropsID = ((SharedLibrary.Enum.FromToPropType)Int32.Parse(dataTableRow["FromToPropsID"].ToString())),
                        Value = dataTableRow["Value"].ToString(),
                        CityID = dataTableRow["CityID"].ToIntNull(),
                        IsDefault = Boolean.Parse(dataTableRow["IsDefault"].ToString()),
                        IsVisible = Boolean.Parse(dataTableRow["IsVisible"].ToString()),
                        StateID = dataTableRow["StateID"].ToIntNull(),
                        CountyCityID = dataTableRow["CountyCityID"].ToIntNull(),
                        RowStatus = RowStatus.NotChanged,//Note: بعد از بازیابی ایتم ها، بدیهی استک باید در وضعیت دست نخورده باشند
                    });
                }
                return toFromToItems;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region FillFromToItemsByFromToIDAndFromToProps
        /// <summary>
        /// بازیایی آیتم های یک فرم خاص
        /// </summary>
        /// <param name="FromToID"></param>
        /// <param name="FromToProps"></param>
        public IList<FromToItemViewModel> FillFromToItemsByFromToIDAndFromToProps(int FromToID, SharedLibrary.Enum.FromToPropType FromToProps)
        {
            try
            {
                // FromToID is turned into a string here because the private loader takes it as a
                // string, and the enum is sent as its integer value.
                var dataTable = GetFromToItemsByFromToIDAndFromToPropsID(FromToID.ToString(), FromToProps.ToInt32());
                var toFromToItems = new BindingList<FromToItemViewModel>();
                foreach (DataRow dataTableRow in dataTable.Rows)
                {
                    toFromToItems.Add(new FromToItemViewModel
                    {
                        ID = Int32.Parse(dataTableRow["ID"].ToString()),
                        FromToID = Int32.Parse(dataTableRow["FromToID"].ToString()),
                        FromToPropsID = ((SharedLibrary.Enum.FromToPropType)Int32.Parse(dataTableRow["FromToPropsID"].ToString())),
                        Value = dataTableRow["Value"].ToString(),
                        CityID = dataTableRow["CityID"].ToIntNull(),
                        IsDefault = Boolean.Parse(dataTableRow["IsDefault"].ToString()),
                        IsVisible = Boolean.Parse(dataTableRow["IsVisible"].ToString()),
                        StateID = dataTableRow["StateID"].ToIntNull(),
                        CountyCityID = dataTableRow["CountyCityID"].ToIntNull(),
                        RowStatus = RowStatus.NotChanged,//Note: بعد از بازیابی ایتم ها، بدیهی استک باید در وضعیت دست نخورده باشند
                    });
                }
                // Only Person items are changed. ZipCode is first copied from ZipCodeView, and
                // then Value is overwritten with AddressView. Every other property type keeps the
                // Value column exactly as the server sent it.
                if (FromToProps == SharedLibrary.Enum.FromToPropType.Person)
                {
                    toFromToItems.ForEach(t => t.ZipCode = t.ZipCodeView);
                    toFromToItems.ForEach(t => t.Value = t.AddressView);
                }
                return toFromToItems;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        } 
        #endregion

        #region InsertUpdateFromToItem
        /// <summary>
        /// درج و ویرایش یک آیتم
        /// </summary>
        /// <param name="ID"></param>
        /// <param name="FromToPropsID"></param>
        /// <param name="FromToID"></param>
        /// <param name="Value"></param>
        /// <param name="IsDefault"></param>
        /// <param name="IsVisible"></param>
        /// <returns></returns>
        public string InsertUpdateFromToItem(string ID, SharedLibrary.Enum.FromToPropType FromToPropsID, int FromToID,
                                             string Value, string CityID, string IsDefault, string IsVisible)
        {
            try
            {
                // The string arguments are converted with ToInt32 and ToBoolean. An empty or null
                // CityID becomes a null int instead of being converted.
                var model = new FromToItemSaveModel()
                {
                    ID = ID.ToInt32(),
                    FromToPropsID = FromToPropsID.ToInt32(),
                    FromToID = FromToID,
                    Value = Value,
                    CityID = CityID.IsNullOrEmpty() ? default(int?) : CityID.ToInt32(),
                    IsDefault = IsDefault.ToBoolean(),
                    IsVisible = IsVisible.ToBoolean(),
                };
                // The saved item's ID comes back in Data.ID and is returned as a string, matching
                // the string ID this method takes.
                var results = Api.POST<SaveEntityResultModel>("FromToPropertis/InsertUpdateFromToItem",model);
                return results.Data.ID.ToString();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region DeleteFromToItem
        /// <summary>
        /// حذف آیتم
        /// </summary>
        /// <param name="ID"></param>
        public void DeleteFromToItem(int ID)
        {
            try
            {
                // Only the item ID is sent, under the key "FromToID", and the response is not
                // read.
                this.parameters = new Dictionary<string, object>();
                parameters.Add("FromToID", ID.ToString());

                Api.POST("FromToPropertis/DeleteFromToItem", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region UpdateFromToItemsBoolsByID
        /// <summary>
        /// ویرایش وضعیت پیش فرض و نمایش یک آیتم
        /// </summary>
        /// <param name="FromToItemID"></param>
        public void UpdateFromToItemsBoolsByID(string FromToItemID, int FromToID, 
            SharedLibrary.Enum.FromToPropType FromToPropsID, string IsDefault, string IsVisible)
        {
            try
            {
                // Every value is sent as a string. FromToPropsID goes as the enum's integer text;
                // for example, a type whose ToInt32 is 3 is sent as "3". IsDefault and IsVisible
                // are passed through as given, so callers must supply text the server can parse.
                this.parameters = new Dictionary<string, object>();
                parameters.Add("FromToItemID", FromToItemID);
                parameters.Add("FromToID", FromToID.ToString());
                parameters.Add("FromToPropsID", FromToPropsID.ToInt32().ToString());
                parameters.Add("IsDefault", IsDefault);
                parameters.Add("IsVisible", IsVisible);

                Api.POST("FromToPropertis/UpdateFromToItemsBoolsByID", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region GetFromToItemByID
        /// <summary>
        /// دریافت مقدار یک آیتم با استفاده از پارامتر آن ID
        /// </summary>
        /// <param name="fromToItemID"></param>
        /// <returns></returns>
        public FromToItemViewModel GetFromToItemByID(int fromToItemID)
        {
            try
            {
                this.parameters = new Dictionary<string, object>();
                parameters.Add("FromToItemID", fromToItemID.ToString());

                // Only the first row of the table is mapped, and any further rows are ignored.
                var dataTable = Api.POST("FromToPropertis/GetFromToItemByID", parameters, "root");
                // An empty table makes this method return null, so callers must check the result
                // before using it.
                if (dataTable.Rows.Count > 0)
                {
                    // Unlike the list loaders, this mapping leaves StateID and CountyCityID at
                    // their default values.
                    return new FromToItemViewModel
                    {
                        ID = Int32.Parse(dataTable.Rows[0]["ID"].ToString()),
                        FromToID = Int32.Parse(dataTable.Rows[0]["FromToID"].ToString()),
                        FromToPropsID = ((SharedLibrary.Enum.FromToPropType)Int32.Parse(dataTable.Rows[0]["FromToPropsID"].ToString())),
                        Value = dataTable.Rows[0]["Value"].ToString(),
                        CityID = dataTable.Rows[0]["CityID"].ToIntNull(),
                        IsDefault = Boolean.Parse(dataTable.Rows[0]["IsDefault"].ToString()),
                        IsVisible = Boolean.Parse(dataTable.Rows[0]["IsVisible"].ToString()),
                        RowStatus = RowStatus.NotChanged,//Note: بعد از بازیابی ایتم ها، بدیهی استک باید در وضعیت دست نخورده باشند
                    };

                }
                //Warning: در صورت عدم موفقیت، همچون وجود نداشتن مشخصه عدم مقدار 
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        /// <summary>
        /// Posts the bare form ID as the request body and returns the default items the server
        /// reports, or an empty list when the call is not successful.
        /// </summary>
        public List<FromToItemViewModel> GetDefaultFromToItemsOfFromToByFromToID(int fromToID)
        {
            try
            {
                var result = Api.POST<List<FromToItemViewModel>>("FromToPropertis/GetDefaultFromToItemsOfFromToByFromToID", fromToID);
                return result.IsSuccess ? result.Data : new List<FromToItemViewModel>();
            }
            catch (Exception ex)
            {
                // Rethrows as a new Exception with the original message and inner exception, not
                // the caught exception object itself.
                throw new Exception(ex.Message, ex.InnerException);
            }
        }

        /// <summary>
        /// Posts the bare form ID to the UpdateFromToColumnsByDefaultFromToItem endpoint and
        /// returns nothing. Errors reach the caller only as exceptions, rewrapped as in the method
        /// above.
        /// </summary>
        public void UpdateFromToForFromToItem(int fromToID)
        {
            try
            {
                var result = Api.POST<string>("FromToPropertis/UpdateFromToColumnsByDefaultFromToItem", fromToID);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }
    }
}

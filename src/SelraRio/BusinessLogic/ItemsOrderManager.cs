using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using API;
using Model.Table.ItemsOrder;
using SharedLibrary;

namespace SelraRio.BusinessLogic
{
    /// <summary>
    /// The display order (Row) of the items of a good's information list.
    /// </summary>
    public class ItemsOrderManager
    {
        private static List<ItemsOrderRow> _lstItemsOrder;
        /// <summary>
        /// Loads on first read; assigning null makes the next read load it again.
        /// </summary>
        public static List<ItemsOrderRow> ItemsOrderList { get => _lstItemsOrder != null ? _lstItemsOrder : _lstItemsOrder = new ItemsOrderManager().GetItemsOrder(); set => _lstItemsOrder = value; }

        public List<ItemsOrderRow> GetItemsOrder()
        {
            try
            {
                Dictionary<string, object> parameters = new Dictionary<string, object>();
                parameters.Add("ProductID", Utility.General.ProductID.ToString());
                DataTable dt = Api.POST("ItemsOrder/GetItemsOrder", parameters, "root");
                if (dt == null)
                    return new List<ItemsOrderRow>();
                return dt.AsEnumerable().Select(dr => new ItemsOrderRow
                {
                    ID = dr["ID"].ToInt32(),
                    Name = dr["Name"].ToString(),
                    Row = dr["Row"].ToIntNull()
                }).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}

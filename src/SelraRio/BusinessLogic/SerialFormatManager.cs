/*
 * Reads, adds and deletes a product's serial format items through the Api helper, and caches one
 * product's list in a static property. SerialFormatList fetches the list for General.ProductID on
 * its first read, with IsRefresh true, and reuses it until the setter assigns something else.
 * Assigning null makes the next read fetch again. GetFormatSerialByProductID turns each returned
 * row into a SerialFormatClass. The static GetSubSerialConfigLen overloads read an item's
 * ItemLenght from such a list and return 0 when no item matches.
 */
using API;
using SharedLibrary;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Utility;

namespace SelraRio.BusinessLogic
{
    public class SerialFormatManager
    {
        Dictionary<string, object> parameters;
        /// <summary>
        /// Shared by every instance; the getter checks only for null, so a later change of
        /// General.ProductID does not reload it.
        /// </summary>
        static List<SerialFormatClass> _SerialFormatList;
        public static List<SerialFormatClass> SerialFormatList
        {
            get
            {
                if (_SerialFormatList != null) return _SerialFormatList;
                // General.ProductID is read at the moment of the first access, not when the class
                // loads.
                _SerialFormatList = new SerialFormatManager().GetFormatSerialByProductID(General.ProductID, true);
                return _SerialFormatList;
            }
            set { _SerialFormatList = value; }
        }
        public List<SerialFormatClass> GetFormatSerialByProductID(int ProductID,bool IsRefresh)
        {
            try
            {
                DataTable dt = new DataTable();
                var Lst = new List<SerialFormatClass>();
                parameters = new Dictionary<string, object>();
                parameters.Add("ProductID", ProductID.ToString());
                parameters.Add("IsRefresh", IsRefresh);
                dt = Api.POST("Public/Stable/GetFormatSerialByProductID", parameters, "root");
                // Items keep the row order of the response; nothing here sorts them by OrderNo.
                foreach (DataRow dr in dt.Rows)
                {
                    // Convert.ToInt32 and the (string) casts throw InvalidCastException on DBNull,
                    // so those columns must hold values. TypesID and DecimalSeparator are the only
                    // fields read with a null-aware path; a DecimalSeparator that is null, DBNull
                    // or empty becomes a null char.
                    Lst.Add(new SerialFormatClass()
                    {
                        ProductID = Convert.ToInt32(dr["ProductID"]),
                        LabelGroup = dr["LabelGroup"].ToString(),
                        ItemName = (string)dr["ItemName"],
                        ItemNameEng = (string)dr["ItemNameEng"],
                        ItemLenght = Convert.ToInt32(dr["ItemLenght"]),
                        ItemScaleLenght= Convert.ToInt32(dr["ItemScaleLenght"]),
                        TypesID = dr["TypesID"].ToIntNull(),
                        SymbologyID= Convert.ToInt32(dr["SymbologyID"]),
                        SymbologyName = dr["SymbologyName"].ToString(),
                        OrderNo = Convert.ToInt32(dr["OrderNo"]),
                        DecimalSeparator = dr["DecimalSeparator"].IsNullOrDBNullOrEmpty() ? (char?)null : dr["DecimalSeparator"].ToChar()
                    });
                }
                return Lst;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public void DeleteSerialFormatByProductID_LabelGroup(int ProductID,string LabelGroup,int? TypesID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ProductID", ProductID.ToString());
                parameters.Add("LabelGroup", LabelGroup);
                // A null TypesID turns into an empty string here, because Nullable<int>.ToString
                // returns "" when it has no value.
                parameters.Add("TypesID", TypesID.ToString());
                Api.POST("SerialFormat/DeleteSerialFormatByProductIDLabelGroup", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// The lengths, SymbologyID and DecimalSeparator arrive already as strings, so the caller
        /// decides their text form; only ProductID, TypesID and OrderNo are converted here.
        /// </summary>
        public void AddSerialFormat(int ProductID, string LabelGroup, string ItemName, string ItemNameEng, string ItemLenght, string ItemScaleLenght, int? TypesID, int OrderNo, string SymbologyID,string DecimalSeparator)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ProductID", ProductID.ToString());
                parameters.Add("LabelGroup", LabelGroup);
                parameters.Add("ItemName", ItemName);
                parameters.Add("ItemNameEng", ItemNameEng);
                parameters.Add("ItemLenght", ItemLenght);
                parameters.Add("ItemScaleLenght", ItemScaleLenght);
                parameters.Add("TypesID", TypesID.ToString());
                parameters.Add("OrderNo", OrderNo.ToString());
                parameters.Add("SymbologyID",SymbologyID);
                parameters.Add("DecimalSeparator", DecimalSeparator);
                Api.POST("SerialFormat/AddSerialFormat", parameters, "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public DataTable GetSymbology()
        {
            try
            {
                // Takes no parameters and returns the table from the GET call unchanged.
                return Api.GET("SerialFormat/GetSymbology", "root");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public static int GetSubSerialConfigLen(List<SerialFormatClass> lst,string itmNameEng)
        {
            try
            {
                // The match is exact and case sensitive, and the first matching item wins.
                // Example: if the list holds "Year" with length 2, "Year" gives 2 and "year" gives
                // 0.
                var itm = lst.FirstOrDefault(fd => fd.ItemNameEng == itmNameEng);
                return itm == null ? 0 : itm.ItemLenght;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public static int GetSubSerialConfigLen(List<SerialFormatClass> lst, string[] itmNameEngs)
        {
            try
            {
                // This overload inverts the test and picks the first item whose name is not in the
                // array. Example: items A(3), B(5), C(4) with names {"A","B"} give 4, and if every
                // item is listed the result is 0.
                var itm = lst.FirstOrDefault(fd => !itmNameEngs.Contains(fd.ItemNameEng));
                return itm == null? 0 : itm.ItemLenght;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}

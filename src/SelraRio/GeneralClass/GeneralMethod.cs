/*
 * Static helpers for serial handling and start-up configuration. The barcode helper and the length
 * members read the label layouts from SerialFormatManager.SerialFormatList, where each item has a
 * name, label group, type, order, length and scale length; adding up those lengths shows where the
 * serial sits. ServerDateTime asks the database for its current time. GetConfiguration loads local
 * settings first and then the server-side configuration into AppConfiguration.
 */
using SelraRio.BusinessLogic;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlTypes;
using System.Data;

using Utility;
using SharedLibrary;
using Model;
using API;

namespace SelraRio.GeneralClass
{
    public class GeneralMethod
    {
        /// <summary>
        /// Each successful GetSerialFromBarcode call appends its computed lengths here; nothing in
        /// this class clears the list.
        /// </summary>
        public static List<clsSerialLenInfo> lstSerialLen = new List<clsSerialLenInfo>();

        /// <summary>
        /// Cuts the serial out of a scanned barcode by walking the packing layout for the barcode's
        /// type. Example layout in order: item of length 6, Serial of length 8, item of length 1.
        /// That gives BarcodeLen 15, SerialStartIndex 6 and SerialLen 8, so a 15-character barcode
        /// yields characters 6 to 13.
        /// </summary>
        public static string GetSerialFromBarcode(string barcode, int? PropIDForBarcodeSerial)
        {
            try
            {
                int? BarcodeSerialTypesID = null;
                // With a property ID, the layout type comes from the good's info row, read from
                // the column named by the property's NameEng plus "ID". Without one, the type
                // stays null and only layout items with a null TypesID match.
                if (PropIDForBarcodeSerial != null)
                {
                    DataRow rowGoodFullInfoByBarcode = null;
                    if (barcode != "")
                    {
                        DataTable dt = new GoodManager().GetGoodFullInfoByBarcode(barcode, true);
                        // An unknown barcode that returns no good row stops here with an
                        // exception.
                        if (dt.Rows.Count == 0)
                        {
                            throw new Exception("Serial Not found!");
                        }
                        rowGoodFullInfoByBarcode = dt.Rows[0];
                    }
                    string PropIDForBarcodeSerialNameEng = GoodPropertyManager.GetPropertiesByID(PropIDForBarcodeSerial.Value).NameEng;
                    BarcodeSerialTypesID = rowGoodFullInfoByBarcode[PropIDForBarcodeSerialNameEng + "ID"].ToIntNull();
                }

                List<SerialFormatClass> SerialList = SerialFormatManager.SerialFormatList;
                int BarcodeLen = 0;
                int SerialStartIndex = 0;
                int SerialLen = 0;
                bool beforeOfSerial = true;
                // Only Packing items of the chosen type are used, taken in OrderNo order, so both
                // length and scale length count for each item.
                foreach (SerialFormatClass si in SerialList.Where((p) => p.LabelGroup == "Packing" && p.TypesID == BarcodeSerialTypesID).OrderBy((o) => o.OrderNo))
                {
                    // Both lengths count toward the full barcode length, and both lengths of
                    // the items before the serial move the start index.
                    BarcodeLen += si.ItemLenght + si.ItemScaleLenght;
                    if (si.ItemNameEng == "Serial")
                    {
                        SerialLen = si.ItemLenght + si.ItemScaleLenght;
                        beforeOfSerial = false;
                    }
                    else
                    {
                        // Items after the serial still add to BarcodeLen but no longer move the
                        // start index.
                        if (beforeOfSerial)
                        {
                            SerialStartIndex += si.ItemLenght + si.ItemScaleLenght;
                        }
                    }
                }

                // A barcode is accepted if its length equals either the full layout length or the
                // serial length alone; any other length throws.
                if (barcode.Length != BarcodeLen && SerialLen != barcode.Length)
                {
                    throw new Exception("طول بارکد نامعتبر است");
                }

                lstSerialLen.Add(new clsSerialLenInfo()
                {
                    BarcodeLen = BarcodeLen,
                    SerialLen = SerialLen,
                    SerialStartIndex = SerialStartIndex
                });

                // A barcode that is exactly serial length is returned whole from index 0;
                // otherwise the serial is cut from SerialStartIndex. In the example, an
                // 8-character barcode comes back unchanged.
                return barcode.Substring(SerialLen == barcode.Length ? 0 : SerialStartIndex, SerialLen);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns null when the layout has no Serial item in any group. Otherwise it returns the
        /// Packing Serial items that have a type (multi-format) or have none, which can be an empty
        /// list.
        /// </summary>
        public static List<SerialFormatClass> GetSerialLen(bool IsMultiSerialFormat)
        {
            try
            {
                List<SerialFormatClass> SerialList = new List<SerialFormatClass>();
                SerialList = SerialFormatManager.SerialFormatList;
                if (!SerialList.Where((p) => p.ItemNameEng == "Serial").Any())
                {
                    return null;
                }

                if (IsMultiSerialFormat)
                {
                    return SerialList.Where((p) => p.ItemNameEng == "Serial" && p.LabelGroup == "Packing" && p.TypesID != null).ToList();
                }
                else
                {
                    return SerialList.Where((p) => p.ItemNameEng == "Serial" && p.LabelGroup == "Packing" && p.TypesID == null).ToList();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns 0 when there is no Palet item in any group; otherwise the ItemLenght, without
        /// scale length, of the one Palet item in the Palet group. SingleOrDefault throws if that
        /// group holds more than one.
        /// </summary>
        public static int SerialPaletLen
        {
            get
            {
                List<SerialFormatClass> SerialList = new List<SerialFormatClass>();
                SerialList = SerialFormatManager.SerialFormatList;
                if (!SerialList.Where((p) => p.ItemNameEng == "Palet").Any())
                {
                    return 0;
                }
                return SerialList.Where((p) => p.ItemNameEng == "Palet" && p.LabelGroup == "Palet").SingleOrDefault().ItemLenght;
            }
        }

        /// <summary>
        /// Runs the same lookup as SerialPaletLen and gives the same value.
        /// </summary>
        public static int SerialPaletingLen
        {
            get
            {
                List<SerialFormatClass> SerialList = new List<SerialFormatClass>();
                SerialList = SerialFormatManager.SerialFormatList;
                if (!SerialList.Where((p) => p.ItemNameEng == "Palet").Any())
                {
                    return 0;
                }
                return SerialList.Where((p) => p.ItemNameEng == "Palet" && p.LabelGroup == "Palet").SingleOrDefault().ItemLenght;
            }
        }

        public static DateTime ServerDateTime
        {
            get
            {
                // The server's GETDATE is formatted as yyyy/MM/dd HH:mm:ss with en-US culture and
                // wrapped in a JSON string under a root named root.
                DataTable dt = TransactionManager.ExecuteQuery("declare @json nvarchar(max) =(  Select FORMAT(GETDATE(), 'yyyy/MM/dd HH:mm:ss', 'en-US') as datetime for json path,INCLUDE_NULL_VALUES,root('root')) select @json ", false);
                // The first cell is parsed with the same en-US culture that was used to format it.
                return dt.Rows[0][0].ToDateTime("en-US");
            }
        }

        public static void GetConfiguration()
        {
            try
            {
                AppConfiguration.BaseUrl = Config.GetConfigs("BaseUrl");
                AppConfiguration.Token = Config.GetConfigs("Token");
                // An empty AutoChangeLanguage setting counts as true; UseLocalServer also defaults
                // to true when null or empty.
                AppConfiguration.IsAutoChangeLanguage = Config.GetConfigs("AutoChangeLanguage") == "" || Config.GetConfigs("AutoChangeLanguage").ToBoolean();
                var UseLocalServer = Config.GetConfigs("UseLocalServer").IsNullOrEmpty() || Config.GetConfigs("UseLocalServer").ToBoolean();
                // BaseUrl and Token are assigned before this POST; the first row of the returned
                // configuration and the LockServerIP setting go to AppConfiguration.Inti, and the
                // config constants are set only after that.
                AppConfiguration.Inti(Api.POST("Public/Stable/GetConfiguration", new Dictionary<string, object>() { { "IsLocalConn", UseLocalServer } }, "root").Rows[0], Config.GetConfigs("LockServerIP"));
                Config.SetConfigConsts();
            }
            catch (Exception ex)
            {
                // Any failure is rethrown as a new exception whose message puts a prefix before
                // the original message and which carries the original's inner exception.
                throw new Exception("آدرس API بررسی شود\n" + ex.Message, ex.InnerException);
            }
        }
    }
    /// <summary>
    /// Holds the lengths worked out by one GetSerialFromBarcode call; instances are collected in
    /// GeneralMethod.lstSerialLen.
    /// </summary>
    public class clsSerialLenInfo
    {
        public int BarcodeLen { get; set; }
        public int SerialLen { get; set; }
        public int SerialStartIndex { get; set; }
    }
}

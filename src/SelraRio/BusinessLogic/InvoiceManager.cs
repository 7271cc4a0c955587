/*
 * Wraps the invoice side of this Windows Forms client. Most methods fill the shared parameters
 * dictionary with string values, send it to an Invoice/... endpoint through API.Api and return the
 * DataTable that comes back. The stock queries, link lookups, the direct status update and the
 * temporary-serial methods instead build SQL text and run it through
 * TransactionManager.ExecuteQuery. A process-wide InvoiceConfig, loaded lazily from the API,
 * decides which permissions and stock documents SaveAutoDocForInvoice creates after an invoice and
 * its lines are saved. That method calls the permission, batch and stuff warehouse managers,
 * records links through InsertUpdateInvoiceXPermissionXWarehouseXStuffWareHouse, and clears
 * temporary serials when lines carried some. It expects saved line IDs and a transaction already
 * begun in TransactionManager.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Windows.Forms;

using SharedLibrary;
using Model.Table.Invoice;
using SharedLibrary.Enum;
using Model.Table.Store;
using System.ComponentModel.DataAnnotations;
using SharedLibrary.Invoice;
using Model.Table.StuffWarehouse;
using Model;
using Model.Table;
using Utility;

namespace SelraRio.BusinessLogic
{
    /// <summary>
    /// Holds no data of its own beyond the per-call parameters dictionary, so callers and the
    /// InvoiceConfig getter simply create an instance when they need one. The config cache is
    /// static and shared across all instances.
    /// </summary>
    public class InvoiceManager
    {

        /// <summary>
        /// This field is shared by every call on the instance, and each call replaces it. One
        /// instance must not run two calls at the same time.
        /// </summary>
        Dictionary<string, object> parameters;
        /// <summary>
        /// Backing field for the InvoiceConfig property. It stays null until the first read loads
        /// it, and it is shared by every instance in the process.
        /// </summary>
        private static InvoiceConfig _InvoiceConfig;




        #region Invoice Header
        /// <summary>
        /// The API returns untyped columns. InvoiceTypeID is converted to Int32 so bindings and
        /// comparisons see a number.
        /// </summary>
        public DataTable GetInvoiceType()
        {
            // Every method here has this shape: the work sits in a try block and the catch
            // rethrows the caught exception. API and query failures reach the caller with no
            // handling or translation added in this class.
            try
            {
                // A plain GET with no parameters, so the set of columns is whatever the API
                // returns.
                DataTable dt = API.Api.GET("Invoice/GetInvoiceType");
                // The map pairs a column name with the CLR type it should have.
                // ToFormatedDataTable receives the raw table and this map, and its result is what
                // callers see.
                Dictionary<string, Type> coltype = new Dictionary<string, Type>() {
                    { "InvoiceTypeID", typeof(Int32) }
                };
                return dt.ToFormatedDataTable(coltype);

            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }

        /// <summary>
        /// Returns the statuses the API lists for one invoice type. InvoiceStatusID gets the Int32
        /// type in the same way GetInvoiceType types its ID column.
        /// </summary>
        public DataTable GetInvoiceStatus(int InvoiceTypeID)
        {
            try
            {
                // A new dictionary is made on each call because Dictionary.Add throws on a key
                // that is already present. Reusing the previous call's dictionary would fail on
                // the first repeated key, or would send stale keys from the earlier request.
                parameters = new Dictionary<string, object>();
                // Numeric arguments go in as strings, as they do in every dictionary this class
                // builds.
                parameters.Add("InvoiceTypeID", InvoiceTypeID.ToString());

                DataTable dt = API.Api.POST("Invoice/GetInvoiceStatus", parameters);
                Dictionary<string, Type> coltype = new Dictionary<string, Type>() {
                    { "InvoiceStatusID", typeof(Int32) }
                };
                return dt.ToFormatedDataTable(coltype);
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }
        /// <summary>
        /// Pages through the invoices of one FromToID and invoice type. Page and RowsOfPage reach
        /// the API unchanged, so their base and limits are set there. FilterString is added without
        /// ToString, so a null filter is sent as null rather than throwing here.
        /// </summary>
        public DataTable GetInvoiceByFromToID(int FromToID, int InvoiceTypeID, int Page,
            int RowsOfPage, string FilterString)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("FromToID", FromToID.ToString());
                parameters.Add("InvoiceTypeID", InvoiceTypeID.ToString());
                parameters.Add("Page", Page.ToString());
                parameters.Add("RowsOfPage", RowsOfPage.ToString());
                parameters.Add("FilterString", FilterString);

                return API.Api.POST("Invoice/GetInvoiceByFromToID", parameters);
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }


        /// <summary>
        /// Takes the same InvoiceTypeID and FilterString as GetInvoice but no paging values, so the
        /// request carries only the filter.
        /// </summary>
        public DataTable GetCountOfInvoice(int InvoiceTypeID, string FilterString)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("InvoiceTypeID", InvoiceTypeID.ToString());
                parameters.Add("FilterString", FilterString);

                return API.Api.POST("Invoice/GetCountOfInvoice", parameters);
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }

        /// <summary>
        /// Reads one invoice by header ID. GetInvoiceHeaderByInvoiceHeaderID and
        /// GetInvoiceLineByInvoiceHeaderID take the same key but call their own endpoints for the
        /// header and the lines.
        /// </summary>
        public DataTable GetInvoiceByInvoiceID(int InvoiceHeaderID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("InvoiceHeaderID", InvoiceHeaderID.ToString());


                return API.Api.POST("Invoice/GetInvoiceByInvoiceID", parameters);
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }

        public DataTable GetInvoiceHeaderByInvoiceHeaderID(int InvoiceHeaderID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("InvoiceHeaderID", InvoiceHeaderID.ToString());


                return API.Api.POST("Invoice/GetInvoiceHeaderByInvoiceHeaderID", parameters);
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }

        /// <summary>
        /// Lines of one invoice. The permission-form variant below sends this same key plus
        /// StoreID.
        /// </summary>
        public DataTable GetInvoiceLineByInvoiceHeaderID(int InvoiceHeaderID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("InvoiceHeaderID", InvoiceHeaderID.ToString());


                return API.Api.POST("Invoice/GetInvoiceLineByInvoiceHeaderID", parameters);
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }

        /// <summary>
        /// Same key as GetInvoiceLineByInvoiceHeaderID plus StoreID, posted to a separate endpoint
        /// for the permission form.
        /// </summary>
        public DataTable GetInvoiceLineByInvoiceHeaderIDForPermissionForm(int InvoiceHeaderID, int StoreID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("InvoiceHeaderID", InvoiceHeaderID.ToString());
                parameters.Add("StoreID", StoreID.ToString());

                return API.Api.POST("Invoice/GetInvoiceLineByInvoiceHeaderIDForPermissionForm", parameters);
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }
        /// <summary>
        /// Changes the status through the API, taking the status first and the header ID second.
        /// UpdateInvoiceStatusByInvoiceHeaderID sets the same column with direct SQL but takes the
        /// header ID first, so check the argument order when switching between the two.
        /// </summary>
        public DataTable UpdateInvoiceHeaderStatusByInvoiceHeaderID(int InvoiceStatusID, int InvoiceHeaderID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("InvoiceStatusID", InvoiceStatusID.ToString());
                parameters.Add("InvoiceHeaderID", InvoiceHeaderID.ToString());

                return API.Api.POST("Invoice/UpdateInvoiceHeaderStatusByInvoiceHeaderID", parameters);
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }

        /// <summary>
        /// One request covers the header and its lines. Link rows and temporary serials have their
        /// own delete methods in this class.
        /// </summary>
        public DataTable DeleteInvoiceHeader_Line_ByInvoiceHeaderID(int InvoiceHeaderID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("InvoiceHeaderID", InvoiceHeaderID.ToString());

                return API.Api.POST("Invoice/DeleteInvoiceHeader_Line_ByInvoiceHeaderID", parameters);
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }


        /// <summary>
        /// Deletes a single line by its ID.
        /// DeleteInvoiceXPermissionXWarehouseXStuffWareHouseByInvoiceLineID and
        /// DeleteInvoiceTrackingNoTmpByInvoiceLineID take the same ID for that line's link rows and
        /// temporary serials.
        /// </summary>
        public DataTable DeleteInvoiceLineByID(int InvoiceLineID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("InvoiceLineID", InvoiceLineID.ToString());

                return API.Api.POST("Invoice/DeleteInvoiceLineByID", parameters);
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }

        /// <summary>
        /// ParentID and Comment have ToString called on them, so they must not be null. Nullable
        /// values such as PrePay and Version become "" when they have no value. A null Transporter
        /// is sent as "".
        /// </summary>
        public DataTable InserUpdateInvoiceHeader(int InvoiceHeaderID, string ParentID, int InvoiceNo, string ExpireDate, int FromToID,
          int UserID, int InvoiceStatusID, int InvoiceTypeID, string Comment
          , decimal? PrePay, decimal? transport, string FromToAddress, string TransportAddress, int? Version, bool SameNo, string InvoiceDate,
            string OfficialinvoiceNo, bool IsOfficial, string Transporter, int? TransportCostDistribution)
        {
            try
            {
                // ExpireDate, FromToAddress, TransportAddress and OfficialinvoiceNo go in without
                // conversion, so a null among them reaches the API as null. Bool values become
                // True or False through bool.ToString. Decimals use the current culture's format,
                // so a PrePay of 12.5 is sent as 12.5 or as 12,5 depending on that culture.
                parameters = new Dictionary<string, object>
            {
                { "InvoiceHeaderID", InvoiceHeaderID.ToString()}
                ,{ "ParentID", ParentID.ToString()}
                ,{ "InvoiceNo", InvoiceNo.ToString()}
                ,{ "ExpireDate", ExpireDate}
                ,{ "FromToID", FromToID.ToString()}

                ,{ "UserID", UserID.ToString()}
                ,{ "InvoiceStatusID", InvoiceStatusID.ToString()}
                ,{ "InvoiceTypeID", InvoiceTypeID.ToString()}
                ,{ "Comment", Comment.ToString()}
                ,{ "PrePay", PrePay.ToString()}
                ,{ "transport", transport.ToString()}
                ,{ "FromToAddress", FromToAddress}
                ,{ "TransportAddress", TransportAddress}
                ,{ "Version", Version.ToString()}
                ,{"SameNo",SameNo.ToString()}
                ,{"InvoiceDate",InvoiceDate.ToString()}
                ,{ "OfficialinvoiceNo", OfficialinvoiceNo}
                ,{ "IsOfficial", IsOfficial.ToString()}
                ,{ "Transporter", SharedLibrary.Extension.IsNull(Transporter)?"":Transporter.ToString()}
                ,{ "TransportCostDistribution", TransportCostDistribution.ToString()}


            };

                // Insert and update share one endpoint and one argument list. The table the API
                // returns is passed back unchanged.
                return API.Api.POST("Invoice/InserUpdateInvoiceHeader", parameters);
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }

        /// <summary>
        /// A missing discount is sent as "0", but a missing Tax or Complications is sent as "".
        /// These two cases are not treated alike.
        /// </summary>
        public DataTable InserUpdateInvoiceLine(int InvoiceHeaderID, int InvoiceLineID, int GoodCodeID, decimal Qty, decimal Price, decimal? Discount,
         decimal TotalPriceTax, decimal TotalPriceComplications, string Comment, string StoreID, string OrderNo,
          decimal Additions, decimal ShippingPrice, string TypeID
           , decimal? Tax, decimal? Complications)
        {
            try
            {
                // StoreID, OrderNo, TypeID and Comment are already strings and go in as given,
                // null included. Qty and Price go through decimal.ToString, so a Qty of 2.5 is
                // sent as 2.5 under a culture with a dot separator and as 2,5 under one with a
                // comma.
                parameters = new Dictionary<string, object>
            {
                { "InvoiceHeaderID", InvoiceHeaderID.ToString()}
                ,{ "InvoiceLineID", InvoiceLineID.ToString()}
                ,{ "GoodCodeID", GoodCodeID.ToString()}
                ,{ "Qty", Qty.ToString()}
                ,{ "Price", Price.ToString()}
                ,{ "Discount", Discount.IsNullOrDBNullOrEmpty()?"0":Discount.ToString()}
                ,{ "TotalPriceTax", TotalPriceTax.ToString()}
                ,{ "TotalPriceComplications", TotalPriceComplications.ToString()}
                ,{ "Comment", Comment}
                ,{ "StoreID", StoreID}
                ,{ "OrderNo", OrderNo}
                ,{ "Additions", Additions.ToString()}
                ,{ "ShippingPrice", ShippingPrice.ToString()}

                ,{ "TypeID", TypeID}
                ,{ "Tax", Tax.HasValue?Tax.GetValueOrDefault().ToString(): ""}
                ,{ "Complications", Complications.HasValue?Complications.GetValueOrDefault().ToString(): "" }
            };

                // The returned table is passed back unchanged. SaveAutoDocForInvoice later needs
                // each saved line's InvoiceLineID on its InvoiceLine objects, and on the final
                // paths a kept line with 0 there makes it roll back and throw.
                return API.Api.POST("Invoice/InserUpdateInvoiceLine", parameters);
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }



        /// <summary>
        /// Pages through the invoices of one type using a filter. GetInvoiceForPermissionForm sends
        /// the same four values plus StoreID to a separate endpoint.
        /// </summary>
        public DataTable GetInvoice(int InvoiceTypeID, int Page, int RowsOfPage, string FilterString)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("InvoiceTypeID", InvoiceTypeID.ToString());
                parameters.Add("Page", Page.ToString());
                parameters.Add("RowsOfPage", RowsOfPage.ToString());
                parameters.Add("FilterString", FilterString);


                return API.Api.POST("Invoice/GetInvoice", parameters);
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }
        /// <summary>
        /// storeID is the only value added to GetInvoice's set, and it is sent under the key
        /// StoreID.
        /// </summary>
        public DataTable GetInvoiceForPermissionForm(int InvoiceTypeID, int Page, int RowsOfPage, string FilterString, int storeID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("InvoiceTypeID", InvoiceTypeID.ToString());
                parameters.Add("Page", Page.ToString());
                parameters.Add("RowsOfPage", RowsOfPage.ToString());
                parameters.Add("FilterString", FilterString);
                parameters.Add("StoreID", storeID.ToString());


                return API.Api.POST("Invoice/GetInvoiceForPermissionForm", parameters);
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }
        #endregion

        #region Invoice Description
        /// <summary>
        /// DescriptionTitle and Description go through ToString, so a null for either throws
        /// NullReferenceException before any request is made. The catch then rethrows it.
        /// </summary>
        public DataTable InserUpdateInvoiceDescription(int ID, string DescriptionTitle, string Description, bool IsActive)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID.ToString());
                parameters.Add("DescriptionTitle", DescriptionTitle.ToString());
                parameters.Add("Description", Description.ToString());
                parameters.Add("IsActive", IsActive.ToString());

                return API.Api.POST("Invoice/InserUpdateInvoiceDescription", parameters);
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }
        /// <summary>
        /// Lists the descriptions with a plain GET. Saving goes through
        /// InserUpdateInvoiceDescription and removal through DeleteInvoiceDescriptionByID.
        /// </summary>
        public DataTable GetInvoiceDescription()
        {
            try
            {

                return API.Api.GET("Invoice/GetInvoiceDescription");
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }

        #endregion

        #region Invoice Documents 


        /// <summary>
        /// The argument is named InvoiceType but is sent under the key InvoiceTypeID.
        /// </summary>
        public DataTable GetLastOfficialInvoiceNo(int InvoiceType)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("InvoiceTypeID", InvoiceType.ToString());

                return API.Api.POST("Invoice/GetLastOfficialInvoiceNo", parameters);
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }

        /// <summary>
        /// A null ID becomes "" through Nullable ToString. Callers pass -1 as ID for a new link
        /// row.
        /// </summary>
        public DataTable InsertUpdateInvoiceXPermissionXWarehouseXStuffWareHouse(int ID, int? InvoiceLineID, int? PermissionLineID,
            int? WarehouseInOutLineID, int? StuffWarehouseInOutLineID)
        {
            try
            {
                // Each link row ties one invoice line to a permission line, a warehouse line and a
                // stuff warehouse line. Every call in SaveAutoDocForInvoice passes null for
                // WarehouseInOutLineID and fills only the other two.
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID.ToString());
                parameters.Add("InvoiceLineID", InvoiceLineID.ToString());
                parameters.Add("PermissionLineID", PermissionLineID.ToString());
                parameters.Add("WarehouseInOutLineID", WarehouseInOutLineID.ToString());
                parameters.Add("StuffWarehouseInOutLineID", StuffWarehouseInOutLineID.ToString());

                return API.Api.POST("Invoice/InserUpdateInvoiceXPermissionXWarehouseXStuffWareHouse", parameters);
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }



        /// <summary>
        /// Returns, per store, the stock still free to sell for one good code. It is the stored
        /// quantity minus the quantity on type-2 invoice lines that no stock document covers yet.
        /// For example, 10 stored and 3 on open invoice lines in the same store gives InvoiceQty 7
        /// next to Qty 10. The query returns a single JSON value rooted at "root", not ordinary
        /// rows.
        /// </summary>
        public DataTable GetStoreQtyForInvoice(string GoodCodeID, string StoresID, bool IsStuff, int? StuffBatchID = null, string StoreIDs = "", int? InvoiceHeaderID = null)
        {
            try
            {
                // The SQL is built as text. Every value spliced into it is an int, a nullable int,
                // or a string passed through ToSqlNumberList.
                var queryBuilder = new StringBuilder();
                // Only the serial branch below reads this text. The non-serial branch writes its
                // own CTE_InvoiceQty inline and never uses this string.
                string InvoiceQty = "";
                // Which invoice lines count as "not yet covered" follows the config. With auto
                // permission on and auto stuff documents off, a line counts while its permission
                // line has no stuff warehouse line. Otherwise it counts while its link row has no
                // StuffWarehouseInOutLineID. This property loads the config on first use.
                if (InvoiceConfig.AutoDocument && InvoiceConfig.AutoPermission && !InvoiceConfig.AutoStuffWareHouoseInoutDoc)
                {
                    // The RIGHT OUTER JOINs keep invoice lines as the preserved side, so a type-2
                    // line with no link row also has a null StuffWarehouseInOutLine.ID and is
                    // counted. The result columns GoodCodeID, Qty and StoreID must keep these
                    // names, because the outer query joins on them and subtracts them.
                    InvoiceQty = @"SELECT        inv.InvoiceLine.GoodCodeID, SUM(inv.InvoiceLine.Qty) AS Qty, inv.InvoiceLine.StoreID 
FROM            PermissionLine LEFT OUTER JOIN 
                         StuffWarehouseInOutLine ON PermissionLine.PermissionLineID = StuffWarehouseInOutLine.PermissionLineID RIGHT OUTER JOIN 
                         inv.InvoiceXPermissionXWarehouseXStuffWareHouse ON PermissionLine.PermissionLineID = inv.InvoiceXPermissionXWarehouseXStuffWareHouse.PermissionLineID RIGHT OUTER JOIN 
                         inv.InvoiceHeader INNER JOIN 
                         inv.InvoiceLine ON inv.InvoiceHeader.InvoiceHeaderID = inv.InvoiceLine.InvoiceHeaderID INNER JOIN 
                         inv.InvoiceType ON inv.InvoiceHeader.InvoiceTypeID = inv.InvoiceType.InvoiceTypeID ON inv.InvoiceXPermissionXWarehouseXStuffWareHouse.InvoiceLineID = inv.InvoiceLine.InvoiceLineID 
WHERE        (inv.InvoiceType.InvoiceTypeID = 2) AND (StuffWarehouseInOutLine.ID IS NULL) 
GROUP BY inv.InvoiceLine.GoodCodeID, inv.InvoiceLine.StoreID";
                }
                else
                {
                    // The LEFT JOIN keeps lines that have no link row at all, so they count as
                    // uncovered too. When InvoiceHeaderID is greater than 0, that invoice's own
                    // lines are left out, so editing an invoice does not subtract its own
                    // quantities twice. A null InvoiceHeaderID fails the "> 0" test and excludes
                    // nothing. Only this branch of the config honours the exclusion.
                    InvoiceQty = @"	    SELECT        inv.InvoiceLine.GoodCodeID, SUM(inv.InvoiceLine.Qty) AS Qty, inv.InvoiceLine.StoreID  
		FROM           inv.InvoiceHeader INNER JOIN  
								 inv.InvoiceLine ON inv.InvoiceHeader.InvoiceHeaderID = inv.InvoiceLine.InvoiceHeaderID INNER JOIN  
								 inv.InvoiceType ON inv.InvoiceHeader.InvoiceTypeID = inv.InvoiceType.InvoiceTypeID  LEFT JOIN inv.InvoiceXPermissionXWarehouseXStuffWareHouse ON inv.InvoiceLine.InvoiceLineID = inv.InvoiceXPermissionXWarehouseXStuffWareHouse.InvoiceLineID 
		WHERE        (inv.InvoiceType.InvoiceTypeID = 2) AND (inv.InvoiceXPermissionXWarehouseXStuffWareHouse.StuffWarehouseInOutLineID IS NULL) " + (InvoiceHeaderID > 0 ? (" and (inv.InvoiceHeader.InvoiceHeaderID <> " + InvoiceHeaderID + ")") : "") + " \n\t\tGROUP BY inv.InvoiceLine.GoodCodeID, inv.InvoiceLine.StoreID  \n";
                }
                // Serial-tracked goods read stock per batch from stuff warehouse lines and use the
                // invoice CTE text chosen above. Other goods read warehouse lines per good and
                // build their own invoice CTE. Both branches end in a single FOR JSON value that
                // is assigned to @json and then selected.
                if (IsStuff)
                {
                    // StoreIDs takes precedence over StoresID. StoreIDs is matched with IN, so it
                    // may hold a comma list. StoresID is matched with "=", so it must hold a
                    // single number. When both are empty, no store filter is added.
                    var querywhere = SharedLibrary.Extension.IsNullOrEmpty(StoresID) && SharedLibrary.Extension.IsNullOrEmpty(StoreIDs) ? "" :
                                        !Extension.IsNullOrEmpty(StoreIDs) ?
                    "AND (CTE_Stored.StoreID in( " + ToSqlNumberList(StoreIDs) + "))"
                    : " AND (CTE_Stored.StoreID = " + ToSqlNumberList(StoresID) + ")";
                    // The CTE sums each serial batch per store over periods with status 3 or 4.
                    // Each quantity is multiplied by its DocType.DocAction, so the action's sign
                    // sets whether a document adds to the stock or takes from it.
                    queryBuilder.Append("DECLARE @json NVARCHAR(MAX)  ;");
                    // Each CTE row is one batch in one store. The outer query sums those rows per
                    // good code and store and subtracts the invoice quantity once: batches of 4
                    // and 6 with 3 on open lines give Qty 10 and InvoiceQty 7. The single
                    // subtraction holds because ISNULL(CTE_InvoiceQty.Qty, 0) is in the GROUP BY
                    // and the invoice CTE has one row per good code and store. A StuffBatchID
                    // filters in WHERE before grouping. querywhere joins HAVING and filters the
                    // grouped StoreID.
                    queryBuilder.Append("WITH   \r\n CTE_Stored   \r\n               " +
                        "AS   \r\n               (   \r\n                          " +
                        "SELECT        StuffLine.StuffBatchID, SUM(ISNULL(StuffLine.Qty, 0) * DocType.DocAction) AS StoredMainUnit, " +
                        "\r\n               \t\t\t SUM(ISNULL(StuffLine.Qty2, 0) * DocType.DocAction) AS StoredSecondaryUnit, " +
                        "\r\n               \t\t\t Store.Name AS StoreName, Store.ID AS StoreID  \r\n\t\t\t\t\t\tFROM      StuffWarehouseInOutLine" +
                        " AS StuffLine INNER JOIN  \r\n                         StuffWarehouseInOut AS StuffW ON StuffW.ID = StuffLine.IOHeaderID" +
                        " INNER JOIN  \r\n                         DocType ON DocType.ID = StuffW.DocTypeID INNER JOIN  \r\n                         Store ON StuffW.StoreID = Store.ID  \r\n" +
                        "               WHERE StuffW.PeriodID IN (SELECT ID FROM dbo.[Period] WHERE PeriodStatusID = 3 OR PeriodStatusID = 4)   " +
                        "               \t " +
                        "GROUP BY StuffLine.StuffBatchID, Store.Name, Store.ID  \r\n" +
                        "               )  \r\n");

                    // The invoice CTE is joined on good code and store. ISNULL makes a store with
                    // no open invoice lines subtract 0. The good code filter sits in HAVING and
                    // runs after grouping, so every batch is summed before the filter applies.
                    queryBuilder.Append("," +
                        " CTE_InvoiceQty" +
                        " AS (  " +
                        "\r\n\t  " +
                        InvoiceQty +
                        "    ) " +
                        " SELECT @json = ( SELECT        CTE_Stored.StoreName, SUM(CTE_Stored.StoredMainUnit) - ISNULL(CTE_InvoiceQty.Qty, 0) AS InvoiceQty, SUM(CTE_Stored.StoredMainUnit) AS Qty, SUM(CTE_Stored.StoredSecondaryUnit) AS Qty2 \n" +
                        "FROM            CTE_Stored INNER JOIN \n" +
                        "                         StuffBatch  ON StuffBatch.StuffBatchID = CTE_Stored.StuffBatchID INNER JOIN \n" +
                        "                         GoodCode  ON GoodCode.ID = StuffBatch.GoodCodeID LEFT JOIN \n" +
                        "                         CTE_InvoiceQty ON CTE_invoiceQty.GoodCodeID = GoodCode.ID AND CTE_invoiceQTy.StoreID = CTE_stored.StoreID \n" +
                    (StuffBatchID.IsNullOrEmpty() ? "" : " Where StuffBatch.StuffBatchID = " + StuffBatchID) +
                    " \r\nGROUP BY StuffBatch.GoodCodeID, CTE_Stored.StoreName, CTE_Stored.StoreID , ISNULL(CTE_InvoiceQty.Qty, 0) " +
                    " \r\nHAVING        (StuffBatch.GoodCodeID = " + ToSqlNumberList(GoodCodeID) + ")  " + querywhere + "  for json path,INCLUDE_NULL_VALUES,root('root')) SELECT @json");
                }
                else
                {
                    // For goods without serial tracking, stock comes from WarehouseInOutLine
                    // quantities in periods with status 3 only. Stores whose net quantity is not
                    // positive are dropped. Invoice lines count as uncovered while their link has
                    // no WarehouseInOutLineID. This branch ignores StoreIDs and InvoiceHeaderID.
                    queryBuilder.Append("declare @json nvarchar(max)  \n" +
                        ";WITH M  " +
                        "\r\n  AS   " +
                        "\r\n  (  " +
                        "\r\nSELECT        WL.GoodID AS ID, SUM(WL.Qty) AS Qty, Store.ID AS StoreID, Store.Name AS StoreName " +
                        "\r\nFROM            WarehouseInOutLine AS WL INNER JOIN " +
                        "\r\n                         WarehouseInOut AS W ON WL.WarehouseInOutID = W.ID  " +
                        "\r\n                         INNER JOIN " +
                        "\r\n                         Store ON W.StoreID = Store.ID  INNER JOIN dbo.Period ON dbo.Period.ID = W.PeriodID AND period.PeriodStatusID = 3 " +
                        "\r\nGROUP BY WL.GoodID, Store.ID, Store.Name " +
                        "\r\nHAVING        (SUM(WL.Qty) > 0) " +
                        "\r\n  )  " +
                        "\r\n-------   " +
                        "\r\n  ,CTE_Qty(ID,Qty, StoreName,StoreID)  " +
                        "\r\n  AS  " +
                        "\r\n  (  " +
                        "\r\nSELECT        GC.ID, ISNULL(SUM(M.Qty), 0) AS Qty, M.StoreName, M.StoreID " +
                        "\r\nFROM            Good AS G INNER JOIN " +
                        "\r\n                         M ON G.ID = M.ID RIGHT OUTER JOIN " +
                        "\r\n                         GoodCode AS GC ON G.GoodCodeID = GC.ID " +
                        "\r\nGROUP BY GC.ID, M.StoreName, M.StoreID " +
                        "\r\n  )  " +
                        "\r\n-------  " +
                        "\r\n,CTE_InvoiceQty " +
                        "\r\nAS ( SELECT        inv.InvoiceLine.GoodCodeID, SUM(inv.InvoiceLine.Qty) AS Qty, inv.InvoiceLine.StoreID   " +
                        "\r\n          \t\tFROM           inv.InvoiceHeader INNER JOIN   " +
                        "\r\n           \t\t\t\t\t\t\t inv.InvoiceLine ON inv.InvoiceHeader.InvoiceHeaderID = inv.InvoiceLine.InvoiceHeaderID INNER JOIN  " +
                        "\r\n           \t\t\t\t\t\t\t\t inv.InvoiceType ON inv.InvoiceHeader.InvoiceTypeID = inv.InvoiceType.InvoiceTypeID LEFT JOIN inv.InvoiceXPermissionXWarehouseXStuffWareHouse ON inv.InvoiceLine.InvoiceLineID = inv.InvoiceXPermissionXWarehouseXStuffWareHouse.InvoiceLineID \r\n" +
                        "               WHERE        (inv.InvoiceType.InvoiceTypeID = 2) AND (inv.InvoiceXPermissionXWarehouseXStuffWareHouse.WarehouseInOutLineID  IS NULL)  " +
                        "\r\n          \t\tGROUP BY inv.InvoiceLine.GoodCodeID, inv.InvoiceLine.StoreID \r\n)" +
                        "\r\n " +

                        "SELECT @json = (SELECT        T1.ID, T1.StoreID, T1.StoreName, T1.Qty, ISNULL(T1.Qty, 0) - ISNULL(CTE_InvoiceQty.Qty, 0) AS InvoiceQty " +
                        "\nFROM            CTE_Qty AS T1 INNER JOIN " +
                        "\n                         GoodCode AS GC ON T1.ID = GC.ID INNER JOIN " +
                        "\n                         GoodCodeUnit ON GC.GoodCodeUnitID = GoodCodeUnit.GoodCodeUnitID LEFT OUTER JOIN " +
                        "\n                         CTE_InvoiceQty ON CTE_invoiceQty.GoodCodeID = GC.ID AND CTE_invoiceQTy.StoreID = T1.StoreID " +
                        "\nWHERE        (GC.Visible = 1) AND (GC.IsStuff = 0) AND (T1.Qty > 0) AND (T1.ID = " + ToSqlNumberList(GoodCodeID) + ") " +
                    (Extension.IsNullOrEmpty(StoresID) ? "" : "AND (T1.StoreID = " + ToSqlNumberList(StoresID) + ")") + " for json path,INCLUDE_NULL_VALUES,root('root')) SELECT @json \n \n");
                }

                // Both branches end with SELECT @json, so the returned table carries the JSON text
                // built by FOR JSON with root 'root', not the stock rows. Callers must parse it.
                return TransactionManager.ExecuteQuery(queryBuilder.ToString(), false);

            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }
        /// <summary>
        /// Lists the stores that hold a positive stock of one good code, as a JSON value with Name
        /// and StoreID per store.
        /// </summary>
        public DataTable GetStoreForInvoice(string GoodCodeID, bool IsStuff)
        {
            try
            {
                // The serial branch filters each batch before grouping by store, so one positive
                // batch is enough to list a store. With batch A at 5 and batch B at -2 in the same
                // store, B is dropped, A remains, and the store appears.
                var queryBuilder = new StringBuilder();

                // Both branches return a Name column and a StoreID column, so callers read the
                // same field names for either kind of good.
                if (IsStuff)
                {
                    // The serial branch keeps only batch and store pairs whose signed quantity is
                    // above zero, using the same period statuses (3 or 4) as
                    // GetStoreQtyForInvoice.
                    queryBuilder.Append("DECLARE @json NVARCHAR(MAX) ;WITH CTE_Stored  \n               AS  \n               (  \n               \t\tSELECT        StuffLine.StuffBatchID, SUM(ISNULL(StuffLine.Qty, 0) * DocType.DocAction) AS StoredMainUnit, SUM(ISNULL(StuffLine.Qty2, 0) * DocType.DocAction) AS StoredSecondaryUnit, Store.Name AS StoreName, Store.ID AS StoreID \n                         FROM          StuffWarehouseInOutLine AS StuffLine INNER JOIN \n                         StuffWarehouseInOut AS StuffW ON StuffW.ID = StuffLine.IOHeaderID INNER JOIN \n                         DocType ON DocType.ID = StuffW.DocTypeID INNER JOIN \n                         Store ON StuffW.StoreID = Store.ID \n               WHERE StuffW.PeriodID IN (SELECT ID FROM dbo.[Period] WHERE PeriodStatusID = 3 OR PeriodStatusID = 4)  \n               \tGROUP BY StuffLine.StuffBatchID, Store.Name, Store.ID    HAVING        (SUM(ISNULL(StuffLine.Qty, 0) * DocType.DocAction) > 0) \n               )  \n       SELECT @json = (       SELECT         CTE_Stored.StoreName AS Name , CTE_Stored.StoreID \n                               FROM           CTE_Stored INNER JOIN  \n                                        StuffBatch WITH (nolock) ON StuffBatch.StuffBatchID = CTE_Stored.StuffBatchID INNER JOIN  \n                                        GoodCode WITH (nolock) ON GoodCode.ID = StuffBatch.GoodCodeID LEFT OUTER JOIN  \n                                        raw.StuffPropItems AS StuffProp1 WITH (nolock) ON GoodCode.StuffPropID1 = StuffProp1.ID  \n               GROUP BY  StuffBatch.GoodCodeID, CTE_Stored.StoreName , CTE_Stored.StoreID \n               HAVING        (StuffBatch.GoodCodeID =  " + ToSqlNumberList(GoodCodeID) + ")  for json path, INCLUDE_NULL_VALUES, root('root')) SELECT @json");
                }
                else
                {
                    // This branch sums DocType.DocAction, not line quantities, and applies no
                    // period filter. So a store is listed when its documents for the good are net
                    // positive by action, whatever the quantities.
                    queryBuilder.Append(" declare @json nvarchar(max)  \n" +
                    ";WITH M  " +
                    "\r\n  AS   " +
                    "\r\n  (  " +
                    "\r\nSELECT        WarehouseInOutLine.GoodID AS ID, SUM(DocType.DocAction) AS Qty, Store.ID AS StoreID, Store.Name AS StoreName  " +
                    "\nFROM            WarehouseInOutLine INNER JOIN " +
                    "\n                         WarehouseInOut ON WarehouseInOutLine.WarehouseInOutID = WarehouseInOut.ID INNER JOIN " +
                    "\n                         DocType ON WarehouseInOut.DocTypeID = DocType.ID INNER JOIN " +
                    "\n                         Store ON WarehouseInOut.StoreID = Store.ID " +
                    "\r\nGROUP BY WarehouseInOutLine.GoodID, Store.ID, Store.Name " +
                    "\r\nHAVING        (SUM(DocType.DocAction) > 0) " +
                    "\r\n  )  " +
                    "\r\n-------   " +
                    "\r\n  ,CTE_Qty(ID,Qty, StoreName,StoreID)  " +
                    "\r\n  AS  " +
                    "\r\n  (  " +
                    "      SELECT    GoodCode.ID " +
                    "          ,ISNULL(SUM(M.Qty), 0) AS Qty " +
                    "          ,M.StoreName " +
                    "          ,M.StoreID " +
                    "      FROM      Good  " +
                    "          INNER JOIN  M ON Good.ID = M.ID  " +
                    "          RIGHT JOIN GoodCode ON Good.GoodCodeID = GoodCode.ID  " +
                    "      GROUP BY  GoodCode.ID " +
                    "          , M.StoreName " +
                    "          ,M.StoreID " +
                    "  )  " +
                    "\r\n-------  \n" +
                    "SELECT @json = ( SELECT        T1.StoreID, T1.StoreName As Name \n" +
                    "FROM            CTE_Qty AS T1 INNER JOIN \n" +
                    "                         GoodCode ON T1.ID = GoodCode.ID INNER JOIN \n" +
                    "                         GoodCodeUnit ON GoodCode.GoodCodeUnitID = GoodCodeUnit.GoodCodeUnitID \n" +
                    "WHERE        (1 = 1) AND (GoodCode.Visible = 1) AND (GoodCode.IsStuff = 0) AND (T1.Qty > 0) AND (GoodCode.ID = " + ToSqlNumberList(GoodCodeID) + ")  for json path, INCLUDE_NULL_VALUES, root('root')) SELECT @json \n \n");
                }

                // As in GetStoreQtyForInvoice, the table holds the JSON value from SELECT @json.
                return TransactionManager.ExecuteQuery(queryBuilder.ToString(), false);

            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }

        /// <summary>
        /// Allows only digits, commas, minus signs and spaces before a value is pasted into SQL.
        /// "3, 5" passes, while "3;" or "3 OR 1=1" throws ArgumentException. Null or empty input
        /// comes back unchanged, so callers choose whether to add a filter at all.
        /// </summary>
        private static string ToSqlNumberList(string value)
        {
            // Null or empty input comes back untouched, so the caller decides what to do with it.
            // GetStoreQtyForInvoice checks StoresID and StoreIDs for emptiness before it adds a
            // store filter.
            if (string.IsNullOrEmpty(value))
                return value;
            // Each character is checked on its own. So only the character set is enforced, not the
            // shape of the list, and "1,,2" passes like "1,2". char.IsDigit is true for any
            // Unicode decimal digit, so digits from other scripts pass as well.
            foreach (char ch in value)
            {
                if (!char.IsDigit(ch) && ch != ',' && ch != '-' && ch != ' ')
                    throw new ArgumentException("Invalid numeric value.");
            }
            // The value comes back exactly as given, spaces included. Nothing is trimmed or
            // rewritten.
            return value;
        }

        /// <summary>
        /// Gets the link rows of an invoice from the API. The ByHeader variant below reads them
        /// with direct SQL and groups them.
        /// </summary>
        public DataTable GetInvoiceXPermissionXWarehouseXStuffWareHouseByInvoiceID(int InvoiceID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("InvoiceID", InvoiceID.ToString());

                return API.Api.POST("Invoice/GetInvoiceXPermissionXWarehouseXStuffWareHouseByInvoiceID", parameters);
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }
        /// <summary>
        /// Grouping gives one row per distinct combination of stuff header, warehouse header and
        /// permission, instead of one per line.
        /// </summary>
        public DataTable GetInvoiceXPermissionXWarehouseXStuffWareHouseByInvoiceIDByHeader(int InvoiceID)
        {
            try
            {

                // Every join is LEFT OUTER, so a link row without a stuff line, warehouse line or
                // permission line gives null in that column instead of being dropped. The WHERE on
                // inv.InvoiceLine still removes link rows with no invoice line, because their
                // InvoiceHeaderID is null.
                StringBuilder queryBuilder = new StringBuilder();
                queryBuilder.Append("SELECT        StuffWarehouseInOutLine.IOHeaderID, WLine.WarehouseInOutID, PermissionLine.PermissionID " +
                "\nFROM            inv.InvoiceXPermissionXWarehouseXStuffWareHouse LEFT OUTER JOIN " +
                "\n                         WarehouseInOutLine AS WLine ON inv.InvoiceXPermissionXWarehouseXStuffWareHouse.WarehouseInOutLineID = WLine.ID LEFT OUTER JOIN " +
                "\n                         PermissionLine ON inv.InvoiceXPermissionXWarehouseXStuffWareHouse.PermissionLineID = PermissionLine.PermissionLineID LEFT OUTER JOIN " +
                "\n                         inv.InvoiceLine ON inv.InvoiceXPermissionXWarehouseXStuffWareHouse.InvoiceLineID = inv.InvoiceLine.InvoiceLineID LEFT OUTER JOIN " +
                "\n                         StuffWarehouseInOutLine ON inv.InvoiceXPermissionXWarehouseXStuffWareHouse.StuffWarehouseInOutLineID = StuffWarehouseInOutLine.ID " +
                "\nWHERE        (inv.InvoiceLine.InvoiceHeaderID = " + InvoiceID + ") " +
                "\nGROUP BY StuffWarehouseInOutLine.IOHeaderID, WLine.WarehouseInOutID, PermissionLine.PermissionID");

                // Read queries in this class pass true as the second argument. The JSON builders
                // and the UPDATE and DELETE statements pass false.
                return TransactionManager.ExecuteQuery(queryBuilder.ToString(), true);
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }
        /// <summary>
        /// Posts both the permission line and the good code. The endpoint decides how they narrow
        /// the result.
        /// </summary>
        public DataTable GetInvoiceXPermissionXWarehouseXStuffWareHouseByPermissionLineID(int PermissionLineID, int GoodCodeID)
        {
            try
            {

                parameters = new Dictionary<string, object>();
                parameters.Add("PermissionLineID", PermissionLineID.ToString());
                parameters.Add("GoodCodeID", GoodCodeID.ToString());
                return API.Api.POST("Invoice/GetInvoiceXPermissionXWarehouseXStuffWareHouseByPermissionLineID", parameters);
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }




        /// <summary>
        /// Lists invoices of type 3 whose ParentID is the given invoice, with both invoice numbers.
        /// </summary>
        public DataTable GetReturnInvoiceByParentInvoiceID(int InvoiceID)
        {
            try
            {
                // The header table is joined to itself: the unaliased side is the type-3 invoice,
                // and Parent is the header its ParentID points to. A parent with several such
                // invoices gives one row per invoice, each repeating the parent's number.
                StringBuilder queryBuilder = new StringBuilder();
                queryBuilder.Append("SELECT        Parent.InvoiceHeaderID AS ParentID, inv.InvoiceHeader.InvoiceNo AS ReturnInvoiceNo, Parent.InvoiceNo AS InvoiceNO " +
                "\nFROM            inv.InvoiceHeader INNER JOIN " +
                "\n                         inv.InvoiceHeader AS Parent ON inv.InvoiceHeader.ParentID = Parent.InvoiceHeaderID " +
                "\nWHERE        (inv.InvoiceHeader.InvoiceTypeID = 3) AND (Parent.InvoiceHeaderID = " + InvoiceID + ")");

                return TransactionManager.ExecuteQuery(queryBuilder.ToString(), true);
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }

        /// <summary>
        /// Only the official number is sent. No invoice type is part of this request.
        /// </summary>
        public DataTable GetOfficialInvoiceNo(int OfficialNo)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("OfficialNo", OfficialNo.ToString());

                return API.Api.POST("Invoice/GetOfficialInvoiceNo", parameters);
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }

        /// <summary>
        /// Removes one link row by its own ID. The two direct-SQL methods further down instead
        /// remove every link row of a line, or of a whole invoice.
        /// </summary>
        public DataTable DeleteInvoiceXPermissionXWarehouseXStuffWareHouseByID(int ID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID.ToString());

                return API.Api.POST("Invoice/DeleteInvoiceXPermissionXWarehouseXStuffWareHouseByID", parameters);
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }

        /// <summary>
        /// The type goes under the key InvoiceType here, not InvoiceTypeID as in the other
        /// requests.
        /// </summary>
        public DataTable GetInvoiceHeaderByInvoiceNoAndInvoiceTypeID(int InvoiceNo, int InvoiceType)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("InvoiceNo", InvoiceNo.ToString());
                parameters.Add("InvoiceType", InvoiceType.ToString());

                return API.Api.POST("Invoice/GetInvoiceHeaderByInvoiceNoAndInvoiceTypeID", parameters);
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }

        /// <summary>
        /// Returns the raw config rows with the ID and Value columns that CreateInvoiceConfigObject
        /// reads. It leaves the cached InvoiceConfig alone and queries the API on every call.
        /// </summary>
        public DataTable GetInvoiceConfig()
        {
            try
            {
                return API.Api.GET("Invoice/GetInvoiceConfig");
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }

        /// <summary>
        /// Maps config rows by numeric ID onto InvoiceConfig properties. Unknown IDs are ignored. A
        /// property with no row keeps its default, so a missing AutoPermission row reads as false.
        /// </summary>
        private InvoiceConfig CreateInvoiceConfigObject()
        {
            try
            {
                // Each call fetches the rows again. Only the InvoiceConfig getter calls this
                // method, and that getter caches the result.
                DataTable dt = GetInvoiceConfig();
                SharedLibrary.Invoice.InvoiceConfig config = new InvoiceConfig();
                // Rows are applied in table order, so when two rows share an ID the later row's
                // value is the one kept.
                foreach (DataRow obj in dt.Rows)
                {
                    // The ID column goes through Extension.ToInt32 before matching. A row with ID
                    // 6 sets AutoPermission, and a row with ID 15 fills PurchesRefDocIDs.
                    switch (Extension.ToInt32(obj["ID"]))
                    {
                        case 1:
                            config.InvoiceComplications = Extension.ToDecimalNull(obj["Value"]);
                            break;
                        case 2:
                            config.InvoiceTax = Extension.ToDecimalNull(obj["Value"]);
                            break;
                        case 3:
                            config.AutoDocument = Extension.ToBoolean(obj["Value"]);
                            break;
                        case 4:
                            config.AutoStuffWareHouoseInoutDoc = Extension.ToBoolean(obj["Value"]);
                            break;
                        case 5:
                            config.AutoWareHouseInOutDoc = Extension.ToBoolean(obj["Value"]);
                            break;
                        case 6:
                            config.AutoPermission = Extension.ToBoolean(obj["Value"]);
                            break;
                        case 7:
                            config.CheckRemainQtyForPermission = Extension.ToBoolean(obj["Value"]);
                            break;
                        case 8:
                            // Cases 8 and 9 supply document type IDs. SaveAutoDocForInvoice passes
                            // StuffDocTypeIDForHav for the final invoice's stuff document, and
                            // StuffDocTypeIDForRecipt for the return and BackOffice ones.
                            config.StuffDocTypeIDForHav = Extension.ToInt32(obj["Value"]);
                            break;
                        case 9:
                            config.StuffDocTypeIDForRecipt = Extension.ToInt32(obj["Value"]);
                            break;
                        case 10:
                            config.SetZeroForQtyAndPrice = Extension.ToBoolean(obj["Value"]);
                            break;
                        case 11:
                            // Cases 11 to 14 pair with cases 3 to 6. The return path of
                            // SaveAutoDocForInvoice reads ReturnAutoDocument, ReturnAutoPermission
                            // and ReturnAutoStuffWareHouoseInoutDoc in place of the final-invoice
                            // flags.
                            config.ReturnAutoDocument = Extension.ToBoolean(obj["Value"]);
                            break;
                        case 12:
                            config.ReturnAutoStuffWareHouoseInoutDoc = Extension.ToBoolean(obj["Value"]);
                            break;
                        case 13:
                            config.ReturnAutoWareHouseInOutDoc = Extension.ToBoolean(obj["Value"]);
                            break;
                        case 14:
                            config.ReturnAutoPermission = Extension.ToBoolean(obj["Value"]);
                            break;
                        case 15:
                            // This one is kept as raw text, not parsed into a number or flag.
                            config.PurchesRefDocIDs = obj["Value"].ToString();
                            break;
                        case 16:
                            config.ReadOnlyOfficialInvoiceNumber = Extension.ToBoolean(obj["Value"]);
                            break;
                        default:
                            break;
                    }
                }
                // The new object goes back to the getter, which stores it in the static field.
                return config;
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }

        /// <summary>
        /// Static shortcut to the cached config. The first call in the process triggers the API
        /// load through the property getter, and a load failure comes out of this method.
        /// </summary>
        public static InvoiceConfig GetInvoiceConfigObject()
        {
            try
            {
                return InvoiceConfig;
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }
        /// <summary>
        /// The config is cached in a static field for the whole process after the first read. Later
        /// changes to the stored config stay unseen until this setter replaces the value. Setting
        /// null forces a reload on the next read.
        /// </summary>
        public static InvoiceConfig InvoiceConfig
        {
            get
            {
                // A non-null field skips the load, so after the first success no further config
                // request is made.
                if (InvoiceManager._InvoiceConfig != null)
                    return InvoiceManager._InvoiceConfig;
                // CreateInvoiceConfigObject is an instance method, hence the throwaway
                // InvoiceManager. If it throws, the field stays null and the next read tries
                // again. No lock guards this check, so two threads reading at once may both load
                // the config, and the later assignment is the one kept.
                InvoiceManager._InvoiceConfig = new InvoiceManager().CreateInvoiceConfigObject();
                return InvoiceManager._InvoiceConfig;
            }
            set
            {
                // Assigning an object replaces the cache as a whole. A SaveAutoDocForInvoice call
                // already running keeps the object it fetched at its start.
                InvoiceManager._InvoiceConfig = value;
            }
        }

        /// <summary>
        /// Saves one config entry through the API. The static cache keeps its old values
        /// afterwards.
        /// </summary>
        public DataTable InsertUpdateInvoiceConfig(int ID, string PropertyName, string PropertyValue)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID.ToString());
                parameters.Add("PropertyName", PropertyName);
                parameters.Add("PropertyValue", PropertyValue);

                return API.Api.POST("Invoice/InsertUpdateInvoiceConfig", parameters);
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }

        /// <summary>
        /// Deletes by description ID. The key here is InvoiceDescriptionID, while the save method
        /// uses ID.
        /// </summary>
        public DataTable DeleteInvoiceDescriptionByID(int InvoiceDescriptionID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("InvoiceDescriptionID", InvoiceDescriptionID.ToString());

                return API.Api.POST("Invoice/DeleteInvoiceDescriptionByID", parameters);
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }

        /// <summary>
        /// Sends the header ID under the key InvoiceID. The next method posts the same request
        /// shape to the permission-number endpoint.
        /// </summary>
        public DataTable GetDocNoForInvoiceByInvoiceHeaderID(int InvoiceID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("InvoiceID", InvoiceID.ToString());

                return API.Api.POST("Invoice/GetDocNoForInvoiceByInvoiceHeaderID", parameters);
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }

        /// <summary>
        /// Same request as GetDocNoForInvoiceByInvoiceHeaderID, sent to the endpoint named
        /// GetPermissionNoForInvoiceByInvoiceHeaderID.
        /// </summary>
        public DataTable GetPermissinoNoForInvoiceByInvoiceHeaderID(int InvoiceID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("InvoiceID", InvoiceID.ToString());

                return API.Api.POST("Invoice/GetPermissionNoForInvoiceByInvoiceHeaderID", parameters);
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }
        /// <summary>
        /// Returns the link rows that match both the permission line and the warehouse line,
        /// highest ID first. If IDs grow on insert, Rows[0] is the most recent match.
        /// </summary>
        public DataTable GetInvoiceXPermissionByWlineID(int PlineID, int WlineID)
        {
            try
            {
                StringBuilder queryBuilder = new StringBuilder();
                queryBuilder.Append("select * from inv.InvoiceXPermissionXWarehouseXStuffWareHouse where PermissionLineID = " + PlineID + " And WarehouseInOutLineID = " + WlineID + " Order By ID DESC");

                return TransactionManager.ExecuteQuery(queryBuilder.ToString(), true);
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }
        /// <summary>
        /// Like GetInvoiceXPermissionByWlineID, but matches the stuff warehouse line instead of the
        /// warehouse line. Rows still come highest ID first.
        /// </summary>
        public DataTable GetInvoiceXPermissionBySlineIDAndPLineID(int PlineID, int SLineID)
        {
            try
            {
                StringBuilder queryBuilder = new StringBuilder();
                queryBuilder.Append("select * from inv.InvoiceXPermissionXWarehouseXStuffWareHouse where PermissionLineID = " + PlineID + " And StuffWareHouseInOutLineID = " + SLineID + " Order By ID DESC");

                return TransactionManager.ExecuteQuery(queryBuilder.ToString(), true);
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }

        /// <summary>
        /// Matches on the stuff warehouse line alone, so every link row of that line comes back,
        /// highest ID first.
        /// </summary>
        public DataTable GetInvoiceXPermissionBySlineID(int SLineID)
        {
            try
            {
                StringBuilder queryBuilder = new StringBuilder();
                queryBuilder.Append("select * from inv.InvoiceXPermissionXWarehouseXStuffWareHouse where StuffWareHouseInOutLineID = " + SLineID + " Order By ID DESC");

                return TransactionManager.ExecuteQuery(queryBuilder.ToString(), true);
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }

        /// <summary>
        /// Returns only link row IDs, one for each link row whose stuff line belongs to the given
        /// stuff document header. The inner join drops links that have no stuff line.
        /// </summary>
        public DataTable GetInvoiceXPermissionByStuffHeaderID(int StuffHeaderID)
        {
            try
            {
                StringBuilder queryBuilder = new StringBuilder();
                queryBuilder.Append("SELECT inv.InvoiceXPermissionXWarehouseXStuffWareHouse.ID " +
                "\nFROM   inv.InvoiceXPermissionXWarehouseXStuffWareHouse " +
                "\n       INNER JOIN StuffWarehouseInOutLine " +
                "\n            ON  inv.InvoiceXPermissionXWarehouseXStuffWareHouse.StuffWarehouseInOutLineID = StuffWarehouseInOutLine.ID " +
                "\nWHERE  (StuffWarehouseInOutLine.IOHeaderID = " + StuffHeaderID + ")");

                return TransactionManager.ExecuteQuery(queryBuilder.ToString(), true);
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }

        /// <summary>
        /// Uses the typed POST with a query model instead of the dictionary, and takes the table
        /// from the paged result's Data.Items.
        /// </summary>
        public DataTable GetInvoiceXPermissionByPermissionID(int PermissionID)
        {
            try
            {
                var req = new GetInvoiceXPermissionQueryModel() { PermissionID = PermissionID };
                var respons = API.Api.POST<PagedResultDto>("Invoice/GetInvoiceXPermissionByPermissionID", req);
                // A response without data gives an empty table, so callers can read Rows without a
                // null check.
                return respons.Data.IsNull() ? new DataTable() : respons.Data.Items;
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }

        /// <summary>
        /// WhereCluse is posted exactly as the caller built it, and the endpoint interprets it.
        /// InvoiceStatusID is then typed as Int32, as in GetInvoiceStatus.
        /// </summary>
        public DataTable GetInvoiceByWhereCluse(string WhereCluse)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("WhereCluse", WhereCluse);
                DataTable dt = API.Api.POST("Invoice/GetInvoiceByWhereCluse", parameters);
                Dictionary<string, Type> coltype = new Dictionary<string, Type>() {
                    { "InvoiceStatusID", typeof(Int32) }
                };
                return dt.ToFormatedDataTable(coltype);

            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }

        /// <summary>
        /// Runs straight through TransactionManager, so it joins whatever transaction is open
        /// there, unlike the API calls.
        /// </summary>
        public void UpdateInvoiceStatusByInvoiceHeaderID(int ID, int StatusID)
        {
            try
            {
                StringBuilder queryBuilder = new StringBuilder();

                // StatusID and ID are ints, so the statement holds only numbers. With ID 42 and
                // StatusID 5 it reads UPDATE inv.InvoiceHeader SET InvoiceStatusID = 5 WHERE
                // (InvoiceHeaderID = 42).
                queryBuilder.Append("UPDATE inv.InvoiceHeader SET InvoiceStatusID = " + StatusID + " WHERE (InvoiceHeaderID = " + ID + ")");

                // The statement's result is ignored. An ID that matches no row updates nothing and
                // raises no database error.
                TransactionManager.ExecuteQuery(queryBuilder.ToString(), false);
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }

        /// <summary>
        /// Removes every link row for all lines of the invoice, leaving the permissions and stock
        /// documents themselves in place.
        /// </summary>
        public void DeleteAllInvoiceXPermissionXWarehouseXStuffWareHouseByInvoiceHeaderID(int InvoiceHeaderID)
        {
            try
            {
                StringBuilder queryBuilder = new StringBuilder();
                // The DELETE ... FROM ... JOIN form is SQL Server syntax. Link rows are chosen
                // through the join on their invoice line's InvoiceHeaderID.
                queryBuilder.Append("DELETE FROM inv.InvoiceXPermissionXWarehouseXStuffWareHouse " +
                "\nFROM            inv.InvoiceXPermissionXWarehouseXStuffWareHouse INNER JOIN " +
                "\n                         inv.InvoiceLine ON inv.InvoiceXPermissionXWarehouseXStuffWareHouse.InvoiceLineID = inv.InvoiceLine.InvoiceLineID " +
                "\nWHERE        (inv.InvoiceLine.InvoiceHeaderID = " + InvoiceHeaderID + ")");
                // An invoice with no link rows deletes nothing and raises no database error.
                TransactionManager.ExecuteQuery(queryBuilder.ToString(), false);
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }

        /// <summary>
        /// Removes only the link rows. The documents they point to remain.
        /// </summary>
        public void DeleteInvoiceXPermissionXWarehouseXStuffWareHouseByInvoiceLineID(int InvoiceLineID)
        {
            try
            {
                StringBuilder queryBuilder = new StringBuilder();
                // Matches InvoiceLineID on the link table directly, so no join is needed. It pairs
                // with DeleteInvoiceLineByID, which removes the line itself through the API.
                queryBuilder.Append("DELETE FROM inv.InvoiceXPermissionXWarehouseXStuffWareHouse " +
                "\nWHERE        (inv.InvoiceXPermissionXWarehouseXStuffWareHouse.InvoiceLineID = " + InvoiceLineID + ")");
                TransactionManager.ExecuteQuery(queryBuilder.ToString(), false);
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }

        /// <summary>
        /// Creates the permissions and stock documents for a saved invoice and links each invoice
        /// line to them. There are three paths: Final with no InvoiceType, Return (only when
        /// ReturnAutoDocument is on), and Final with InvoiceType BackOffice. Any other combination
        /// does nothing. On failure the method rolls back the transaction it finds open through
        /// TransactionManager. The caller must therefore have begun one.
        /// </summary>
        public void SaveAutoDocForInvoice(int InvoiceHeaderID, List<InvoiceLine> lstStuffs, InvoiceStatusItems Status, string DocDate, string FromToID, InvoiceTypeItems? InvoiceType = null, bool IsActiveAutoSystemBatch = false)
        {
            // The three paths share one shape per store. Each may create or reuse a permission
            // header and may create a stuff warehouse document. It then walks the store's lines,
            // writing permission lines, stuff lines, serials and a link row for each.
            try
            {
                // iOHeaderID holds the current store's permission header and is not reset between
                // stores. With the permission flag off it stays null and is sent as an empty
                // string.
                int? iOHeaderID = null;
                // iOHeaderIDForStuff is the current store's stuff warehouse document. It is set
                // only where the relevant flag lets a document be created, or reused on the return
                // path.
                int? iOHeaderIDForStuff = null;
                // These two carry one line's new IDs from the save calls to the link insert.
                int? PermissionLineID = null;
                int? StuffWarehouseInOutLineID = null;
                // The config reference is taken once, so every branch in this call reads the same
                // object even if the cache is replaced meanwhile.
                InvoiceConfig config = InvoiceManager.GetInvoiceConfigObject();
                // The constructor gets HavaleDakheli on every path. Each GetLastPermissionNo and
                // SavePermission call below also passes its own form type, and that form type is
                // what differs between the paths.
                PermissionManager perManager = new PermissionManager(PermissionFormType.HavaleDakheli);

                // The batch manager finds a good code's stuff batch. The stuff manager saves stuff
                // documents, their lines and their tracking numbers.
                StuffBatchManager stuffBatchManager = new StuffBatchManager();
                StuffWarehouseInOutManager stuffWarehouseInOutManager = new StuffWarehouseInOutManager();

                StoreManager storeManager = new StoreManager();
                // The store list is read once here. It is then searched by StoreID for
                // IsStuffStore whenever a form type has to be chosen.
                var stores = storeManager.GetStoreList();

                // The first pass groups serial-tracked lines by store, so each store gets one
                // permission header and at most one stuff document. Lines whose good type is
                // PermissionLine are left out of both passes.
                if (Status == InvoiceStatusItems.Final && InvoiceType == null)
                {
                    // Lines from stores 5, 5 and 7 give two iterations, for stores 5 and 7, each a
                    // placeholder InvoiceLine that carries only StoreID. The permission header
                    // below takes its number from GetLastPermissionNo for that store's active
                    // period and form type. Its period argument is the matching
                    // General.ActivePeriod key, or -1 when the store has none.
                    foreach (var storeitem in lstStuffs.Where(u => u.IsStuff == true
                            && u.GoodCodeTypesID != (int)SystemGoodTypeClass.PermissionLine).GroupBy(x => new { x.StoreID }).Select(p => new InvoiceLine() { StoreID = p.FirstOrDefault().StoreID }))
                    {
                        // The permission form type depends on the store: stuff stores get
                        // PermanentHavaleDakheli, the others HavaleDakheli. The same type is used
                        // for the next number and for the record.
                        if (config.AutoPermission)
                        {
                            //ایجاد مجوز

                            iOHeaderID =
                                perManager.SavePermission("-1"
                                , "" + Convert.ToInt32(perManager.GetLastPermissionNo("" + General.GetActivePeriodIDByStore(storeitem.StoreID.ToInt32()) + "",
                                (stores.FirstOrDefault(x => x.StoreID == storeitem.StoreID).IsStuffStore ? PermissionFormType.PermanentHavaleDakheli : PermissionFormType.HavaleDakheli).ToUInt16().ToString())) + ""
                                , FromToID, "" + General.CurrentUserID + "", SharedLibrary.Extension.ToPersianDate(DateTime.Now), "", "" + (General.ActivePeriod.Values.FirstOrDefault(fd => fd.StoreID == storeitem.StoreID.ToInt32()) == null ? Convert.ToString(-1) : Convert.ToString(General.ActivePeriod.FirstOrDefault(fd => fd.Value.StoreID == storeitem.StoreID.ToInt32()).Key)) + ""
                                , "0", "" + General.ProductID + "",
                                null
                                , (stores.FirstOrDefault(x => x.StoreID == storeitem.StoreID).IsStuffStore ? PermissionFormType.PermanentHavaleDakheli : PermissionFormType.HavaleDakheli).ToUInt16().ToString(), "false", null
                                );
                        }
                        // On this path the stuff document is made only when
                        // IsActiveAutoSystemBatch is also true. The BackOffice path does not need
                        // that flag.
                        if (config.AutoStuffWareHouoseInoutDoc && IsActiveAutoSystemBatch)
                        {
                            // FirstOrDefault over the period collection returns a default pair
                            // when no period matches. That pair's Value is null, which is what the
                            // next check looks for.
                            var ps = General.ActivePeriod.FirstOrDefault(fd => fd.Value.StoreID == storeitem.StoreID.ToInt32());
                            // Without an active period for the store, a stuff document cannot get
                            // a period, so the method stops here instead of saving one with period
                            // -1.
                            if (ps.Value == null)
                                throw new Exception("دوره فعالی برای این انبار سریالی و کاربر جاری،وجود ندارد");
                            // Passing iOHeaderID ties the stuff document to the permission header
                            // just created. When auto permission is off it is sent empty.
                            DataTable dt = stuffWarehouseInOutManager.SaveStuffWarehouseInOut(-1, "" + General.CurrentUserID + ""
                                , "-1"
                                , DocDate
                                , "" + config.StuffDocTypeIDForHav + ""
                                , "" + FromToID + ""
                                , "" + (iOHeaderID.IsNullOrEmpty() ? "" : iOHeaderID.ToString()) + ""
                                , "" + storeitem.StoreID + ""
                                , ""
                                , "سند خودکار از واحد فروش"
                                , ""
                                , ""
                                , ""
                                , ""
                                , ""
                                , ""
                                , ""
                                , ""
                                , ""
                                , ""
                                , (General.ActivePeriod.Values.FirstOrDefault(fd => fd.StoreID == storeitem.StoreID.ToInt32()) == null ? -1 : Extension.ToInt32(General.ActivePeriod.FirstOrDefault(fd => fd.Value.StoreID == storeitem.StoreID.ToInt32()).Key))
                                , "1"
                                , ""
                                , ""
                                , ""
                                , ""
                                );
                            // The new document ID is read from the first returned row. An empty
                            // result throws here.
                            iOHeaderIDForStuff = Convert.ToInt32(dt.Rows[0]["ID"].ToString());
                        }

                        // The inner loop takes the store's lines again from the full list. Deleted
                        // ones are passed over by the test that follows.
                        foreach (InvoiceLine dt in lstStuffs.Where(x => x.StoreID == storeitem.StoreID && x.GoodCodeTypesID != (int)SystemGoodTypeClass.PermissionLine))
                        {
                            // Both IDs are reset for every line. Without this, a line whose save
                            // fails could be linked to the previous line's permission or stuff
                            // line.
                            PermissionLineID = null;
                            StuffWarehouseInOutLineID = null;
                            // A deleted line creates nothing and gets no link row. Documents
                            // already saved for it are not touched here.
                            if (dt.ActionOfItem != ActionItems.Delete)
                            {
                                // With -1 as its ID, the call saves a new permission line under
                                // iOHeaderID. The returned ID is kept for the stuff line and the
                                // link row.
                                if (config.AutoPermission)
                                {
                                    // ایجاد خطوط مجوز
                                    PermissionLineID =
                                    perManager.SavePermissionLine("-1"
                                , "" + (iOHeaderID) + ""
                                , "" + dt.GoodCodeID + ""
                                , "" + dt.Qty + ""
                                , "" + General.CurrentUserID + ""
                                , "" + dt.Comment + ""
                                  , "0"
                                , dt.PermissionTypeID.IsNull() ? "" : dt.PermissionTypeID.ToString()
                                , null
                                , null
                                , null
                                                        );
                                }
                                // This is the same test that created iOHeaderIDForStuff for this
                                // store, so whenever it passes, the stuff document exists.
                                if (config.AutoStuffWareHouoseInoutDoc && IsActiveAutoSystemBatch)
                                {
                                    //ایجاد خطوط مجوز برای کالای شماره سریالی دار
                                    DataTable dtStuff = stuffBatchManager.GetStuffBatchByParentID(
                                       "" + dt.GoodCodeID + "");
                                    // A good code without a stuff batch gets no stuff line.
                                    // "continue" also skips the link insert below, so its
                                    // permission line stays unlinked to the invoice line.
                                    if (dtStuff.Rows.Count <= 0)
                                        continue;

                                    // When the good code has several stuff batches, only the first
                                    // batch row is used. PermissionLineID + "" is empty when no
                                    // permission line was made, so the stuff line then carries no
                                    // permission line.
                                    StuffWarehouseInOutLineID = stuffWarehouseInOutManager.InsertUpdateStuffWarehouseInOutLine(
                                        -1, iOHeaderIDForStuff.ToInt32(), dtStuff.Rows[0]["StuffBatchID"].ToIntNull(),
                                        dt.Qty + "", "", "", PermissionLineID + "", " سند خودکار از واحد فروش", ""
                                        ).Rows[0]["ID"].ToIntNull();

                                    // Serials are copied only when the line carries a non-empty
                                    // tracking list with at least one entry not marked Delete.
                                    if (!dt.lstTracking.IsNullOrEmpty())
                                    {
                                        if (dt.lstTracking.Any(x => x.ActionOfItem != RowStatus.Delete))
                                        {
                                            foreach (StuffTracking item in dt.lstTracking.Where(x => x.ActionOfItem != RowStatus.Delete))
                                            {
                                                // The final invoice passes -1 as the last argument,
                                                // while the return path passes 1 for the same call.
                                                stuffWarehouseInOutManager.SaveUpdateStuffTrackingNo("", General.CurrentUserID, "", dt.GoodCodeID + "", StuffWarehouseInOutLineID + "", item.Serial, item.Barcode, -1);
                                            }
                                        }
                                    }
                                }


                                // A link row is written only for lines that already have an ID. A
                                // line without one means the invoice save did not finish, and the
                                // transaction is rolled back.
                                if (dt.InvoiceLineID != 0)
                                {
                                    //مقادیر فاکتور را بروزرسانی نماید
                                    InsertUpdateInvoiceXPermissionXWarehouseXStuffWareHouse(
                                        -1,
                                        dt.InvoiceLineID,
                                        (PermissionLineID == null ? (int?)null : (int?)Extension.ToInt32(PermissionLineID))
                                        , null
                                        , (StuffWarehouseInOutLineID == null ? (int?)null : (int?)Extension.ToInt32(StuffWarehouseInOutLineID)));
                                }
                                else
                                {
                                    // This branch is reached only with InvoiceLineID 0, so
                                    // whenever PermissionLineID has a value the else-if runs. Both
                                    // branches roll back the caller's transaction and throw; they
                                    // differ only in the message.
                                    if (PermissionLineID == null)
                                    {
                                        // The transaction is rolled back and the wait cursor reset
                                        // before throwing, so the interface is not left busy.
                                        TransactionManager.RollBackTransaction();
                                        Cursor.Current = Cursors.Default;
                                        throw new Exception("ثبت مجوز با خطا مواجه شده است.");
                                    }
                                    else if (dt.InvoiceLineID == 0)
                                    {
                                        TransactionManager.RollBackTransaction();
                                        Cursor.Current = Cursors.Default;
                                        throw new Exception("ثبت فاکتور با خطا مواجه شده است.");
                                    }
                                }
                            }
                        }
                    }
                    // The second pass covers lines without serial tracking. It always uses
                    // HavaleDakheli and creates one permission per store. No stuff document is
                    // made for these lines.
                    if (config.AutoPermission)
                    {
                        // Stores are grouped here from lines with IsStuff false, the same way the
                        // first pass groups them.
                        foreach (var storeitem in lstStuffs.Where(u => u.IsStuff == false && u.GoodCodeTypesID != (int)SystemGoodTypeClass.PermissionLine).GroupBy(x => new { x.StoreID }).Select(p => new InvoiceLine() { StoreID = p.FirstOrDefault().StoreID }))
                        {
                            // The number comes from GetLastPermissionNo for the store's active
                            // period and HavaleDakheli. Unlike the first pass, SavePermission
                            // below receives -1 instead of FromToID.
                            Int32 permissionID = Convert.ToInt32(perManager.GetLastPermissionNo("" + General.GetActivePeriodIDByStore(storeitem.StoreID.ToInt32()) + "", (SharedLibrary.Extension.ToUInt16(PermissionFormType.HavaleDakheli).ToString())));
                            //ایجاد مجوز

                            iOHeaderID =
                                perManager.SavePermission("-1"
                                , "" + permissionID + ""
                                , "-1" //زمانی که سند خودکار باشد نیاز به این مقدار هست
                                , "" + General.CurrentUserID + ""
                                , SharedLibrary.Extension.ToPersianDate(DateTime.Now), "", "" + (General.ActivePeriod.Values.FirstOrDefault(fd => fd.StoreID == storeitem.StoreID.ToInt32()) == null ? Convert.ToString(-1) : Convert.ToString(General.ActivePeriod.FirstOrDefault(fd => fd.Value.StoreID == storeitem.StoreID.ToInt32()).Key)) + ""
                                , "0", "" + General.ProductID + "",
                                null,
                                SharedLibrary.Extension.ToUInt16(PermissionFormType.HavaleDakheli).ToString(), "false", null
                                );

                            foreach (InvoiceLine dt in lstStuffs.Where(x => x.StoreID == storeitem.StoreID && x.GoodCodeTypesID != (int)SystemGoodTypeClass.PermissionLine))
                            {
                                // Reset to 0, not null, for each line. A deleted line therefore
                                // skips the "permission failed" branch below.
                                PermissionLineID = 0;

                                // Deleted lines skip the save and keep the 0 set above.
                                if (dt.ActionOfItem != ActionItems.Delete)
                                {
                                    PermissionLineID =
                                    perManager.SavePermissionLine("-1"
                                    , "" + (iOHeaderID) + ""
                                    , "" + dt.GoodCodeID + ""
                                    , "" + dt.Qty + ""
                                    , "" + General.CurrentUserID + ""
                                    , "" + dt.Comment + ""
                                    , "0"
                                    , ""
                                    , null
                                    , null
                                    , null
                                                            );
                                }

                                // A deleted line with InvoiceLineID 12 fails this test and then
                                // passes both checks below, since 0 is not null and 12 is not 0,
                                // so it is simply skipped. A deleted line with InvoiceLineID 0
                                // reaches the second check and aborts the save.
                                if (PermissionLineID.HasValue && dt.InvoiceLineID != 0 && dt.ActionOfItem != ActionItems.Delete)
                                {
                                    //مقادیر فاکتور را بروزرسانی نماید
                                    InsertUpdateInvoiceXPermissionXWarehouseXStuffWareHouse(-1,
                                        dt.InvoiceLineID,
                                        Extension.ToInt32(PermissionLineID)
                                        , null
                                        , null);
                                }
                                else
                                {
                                    // null here means SavePermissionLine returned no ID for a line
                                    // that was not deleted.
                                    if (PermissionLineID == null)
                                    {
                                        TransactionManager.RollBackTransaction();
                                        Cursor.Current = Cursors.Default;
                                        throw new Exception("ثبت مجوز با خطا مواجه شده است.");
                                    }
                                    else if (dt.InvoiceLineID == 0)
                                    {
                                        TransactionManager.RollBackTransaction();
                                        Cursor.Current = Cursors.Default;
                                        throw new Exception("ثبت فاکتور با خطا مواجه شده است.");
                                    }
                                }
                            }
                        }
                    }
                    // Once any line carried serials, the temporary serial rows for the invoice are
                    // cleared, since the serials now live on the stuff lines.
                    if (lstStuffs.Any(x => !x.lstTracking.IsNullOrEmpty() && x.lstTracking.Any()))
                        DeleteInvoiceTrackingNoTmpByInvoiceHeaderID(InvoiceHeaderID);
                }
                else if (Status == InvoiceStatusItems.Return && config.ReturnAutoDocument)
                {
                    // A return reuses a permission or stuff header already recorded on a line of
                    // the same store. It creates a new header only when none is recorded, and then
                    // uses the Kharji form types.
                    foreach (var storeitem in lstStuffs.Where(u => u.IsStuff == true
                        && u.GoodCodeTypesID != (int)SystemGoodTypeClass.PermissionLine).GroupBy(x => new { x.StoreID }).Select(p => new InvoiceLine() { StoreID = p.FirstOrDefault().StoreID }))
                    {
                        // With ReturnAutoPermission off, iOHeaderID stays null for the whole
                        // return path.
                        if (config.ReturnAutoPermission)
                        {
                            // If lines of store 5 carry PermissionID 40, the store reuses header
                            // 40 and no new permission is saved for it.
                            if (lstStuffs.Any(x => x.StoreID == storeitem.StoreID && !x.PermissionID.IsNullOrEmpty()))
                                iOHeaderID = lstStuffs.FirstOrDefault(x => x.StoreID == storeitem.StoreID && !x.PermissionID.IsNullOrEmpty()).PermissionID;
                            else
                            {
                                // The new header's period argument is the store's active period
                                // key, or -1, as on the final path. Its FromToID argument is -1.
                                iOHeaderID =
                                perManager.SavePermission("-1"
                                , "" + Convert.ToInt32(perManager.GetLastPermissionNo("" + General.GetActivePeriodIDByStore(storeitem.StoreID.ToInt32()) + "",
                          (stores.FirstOrDefault(x => x.StoreID == storeitem.StoreID).IsStuffStore ? PermissionFormType.PermanentHavaleKharji : PermissionFormType.HavaleKharji).ToUInt16().ToString())) + ""
                                , "-1", "" + General.CurrentUserID + ""
                                , SharedLibrary.Extension.ToPersianDate(DateTime.Now), "", "" + (General.ActivePeriod.Values.FirstOrDefault(fd => fd.StoreID == storeitem.StoreID.ToInt32()) == null ? Convert.ToString(-1) : Convert.ToString(General.ActivePeriod.FirstOrDefault(fd => fd.Value.StoreID == storeitem.StoreID.ToInt32()).Key)) + ""
                                , "0", "" + General.ProductID + "",
                                null,
                                (stores.FirstOrDefault(x => x.StoreID == storeitem.StoreID).IsStuffStore ? PermissionFormType.PermanentHavaleKharji : PermissionFormType.HavaleKharji).ToUInt16().ToString(), "false", null
                                );
                            }
                        }
                        // With ReturnAutoStuffWareHouoseInoutDoc off, iOHeaderIDForStuff stays
                        // null for the whole return path.
                        if (config.ReturnAutoStuffWareHouoseInoutDoc)
                        {
                            // As with permissions, the first line of the store that carries an
                            // IOHeaderID decides which stuff document is reused.
                            if (lstStuffs.Any(x => x.StoreID == storeitem.StoreID && !x.IOHeaderID.IsNullOrEmpty()))

                                iOHeaderIDForStuff = lstStuffs.FirstOrDefault(x => x.StoreID == storeitem.StoreID && !x.IOHeaderID.IsNullOrEmpty()).IOHeaderID;
                            else
                            {
                                // The return document uses StuffDocTypeIDForRecipt and is not tied
                                // to a permission header.
                                DataTable dt = stuffWarehouseInOutManager.SaveStuffWarehouseInOut(-1, "" + General.CurrentUserID + ""
                                    , "-1"
                                    , DocDate
                                    , "" + config.StuffDocTypeIDForRecipt + ""
                                    , "" + FromToID + ""
                                    , null
                                    , "" + storeitem.StoreID + ""
                                    , ""
                                    , "سند خودکار از واحد فروش"
                                    , ""
                                    , ""
                                    , ""
                                    , ""
                                    , ""
                                    , ""
                                    , ""
                                    , ""
                                    , ""
                                    , ""
                                   , (General.ActivePeriod.Values.FirstOrDefault(fd => fd.StoreID == storeitem.StoreID.ToInt32()) == null ? -1 : Extension.ToInt32(General.ActivePeriod.FirstOrDefault(fd => fd.Value.StoreID == storeitem.StoreID.ToInt32()).Key))
                                    , "1"
                                    , ""
                                    , ""
                                    , ""
                                    , ""
                                    );
                                // Later lines of this store write their stuff lines under this ID.
                                iOHeaderIDForStuff = Convert.ToInt32(dt.Rows[0]["ID"].ToString());
                            }
                        }

                        foreach (InvoiceLine dt in lstStuffs.Where(x => x.StoreID == storeitem.StoreID && x.GoodCodeTypesID != (int)SystemGoodTypeClass.PermissionLine))
                        {
                            PermissionLineID = null;
                            StuffWarehouseInOutLineID = null;
                            // Deleted lines skip all saving but still reach the link and check
                            // step below. On the final paths, that step sits inside this test
                            // instead.
                            if (dt.ActionOfItem != ActionItems.Delete)
                            {
                                // With the flag off, PermissionLineID stays null for this line.
                                if (config.ReturnAutoPermission)
                                {
                                    // For edited lines the existing permission line ID is reused
                                    // so the save updates it. Added lines, or lines without a
                                    // stored ID, get -1.
                                    PermissionLineID =
                                    perManager.SavePermissionLine((dt.ActionOfItem != ActionItems.Edit ? "-1" : (Extension.IsNullOrEmpty(dt.PermissionLineID + "") ? "-1" : dt.PermissionLineID + "")), "" + (iOHeaderID) + ""
                                , "" + dt.GoodCodeID + ""
                                , "" + dt.Qty + ""
                                , "" + General.CurrentUserID + ""
                                , "" + dt.Comment + ""
                                 , "0", "" + (dt.PermissionTypeID.IsNull() ? "" : dt.PermissionTypeID.ToString()) + "", null, null, null);

                                }
                                // Unlike the final paths, the stuff line gets null as its
                                // permission line argument instead of the new PermissionLineID.
                                if (config.ReturnAutoStuffWareHouoseInoutDoc)
                                {
                                    //ایجاد خطوط مجوز برای کالای شماره سریالی دار
                                    DataTable dtStuff = stuffBatchManager.GetStuffBatchByParentID(
                                     "" + dt.GoodCodeID + "");
                                    // Edited lines update their existing stuff line when it has
                                    // one. A good code without a batch gets no stuff line here,
                                    // but unlike the final path the loop carries on.
                                    if (dtStuff.Rows.Count > 0)
                                        StuffWarehouseInOutLineID = stuffWarehouseInOutManager.InsertUpdateStuffWarehouseInOutLine(
                                        dt.ActionOfItem == ActionItems.Edit ? (dt.StuffWarehouseLineID.IsNull() ? -1 : dt.StuffWarehouseLineID.ToInt32()) : -1, iOHeaderIDForStuff.ToInt32(),
                                        dtStuff.Rows[0]["StuffBatchID"].ToIntNull(),
                                        dt.Qty + "", "", "", null, " سند خودکار از واحد فروش", ""
                                        ).Rows[0]["ID"].ToIntNull();
                                    // The serials go onto the stuff line ID saved just above.
                                    if (!dt.lstTracking.IsNullOrEmpty())
                                    {
                                        if (dt.lstTracking.Any(x => x.ActionOfItem != RowStatus.Delete))
                                        {
                                            // The line's old serials are removed before the
                                            // current Add and Edit ones are written again, so
                                            // removed serials do not linger.
                                            stuffWarehouseInOutManager.DeleteStuffTrackingNoByStuffWarehouseLineID(StuffWarehouseInOutLineID.ToInt32());
                                            // After the delete, only serials marked Add or Edit
                                            // are written back.
                                            foreach (StuffTracking item in dt.lstTracking.Where(x => x.ActionOfItem == RowStatus.Add || x.ActionOfItem == RowStatus.Edit))
                                            {
                                                stuffWarehouseInOutManager.SaveUpdateStuffTrackingNo("", General.CurrentUserID, "", dt.GoodCodeID + "", StuffWarehouseInOutLineID + "", item.Serial, item.Barcode, 1);
                                            }
                                        }
                                    }
                                }
                            }
                            // Only added lines get a new link row, because edited lines keep their
                            // earlier link. Every other line, edits included, passes through the
                            // checks below.
                            if (dt.InvoiceLineID != 0
                            && dt.ActionOfItem == ActionItems.Add)
                            {
                                //مقادیر فاکتور را بروزرسانی نماید
                                InsertUpdateInvoiceXPermissionXWarehouseXStuffWareHouse(-1,
                                    dt.InvoiceLineID,
                                    (PermissionLineID == null ? (int?)null : (int?)Extension.ToInt32(PermissionLineID)),
                                    null
                                    , (StuffWarehouseInOutLineID == null ? (int?)null : (int?)Extension.ToInt32(StuffWarehouseInOutLineID)));
                            }
                            else
                            {
                                // These checks run for every line that is not a newly added line
                                // with an ID, edits and deletions included. They test the store's
                                // stuff document and the InvoiceHeaderID argument, not the line's
                                // own IDs.
                                if (iOHeaderIDForStuff == null)
                                {
                                    TransactionManager.RollBackTransaction();
                                    Cursor.Current = Cursors.Default;
                                    throw new Exception("ثبت سند با خطا مواجه شده است.");
                                }
                                else if (InvoiceHeaderID == 0)
                                {
                                    TransactionManager.RollBackTransaction();
                                    Cursor.Current = Cursors.Default;
                                    throw new Exception("ثبت فاکتور با خطا مواجه شده است.");
                                }
                            }
                        }
                    }
                    // Temporary serials are cleared here the same way as on the final path, once
                    // any line carried some.
                    if (lstStuffs.Any(x => !x.lstTracking.IsNullOrEmpty() && x.lstTracking.Any()))
                        DeleteInvoiceTrackingNoTmpByInvoiceHeaderID(InvoiceHeaderID);
                }
                else if (Status == InvoiceStatusItems.Final && InvoiceType == InvoiceTypeItems.BackOffice)
                {
                    // The BackOffice final path uses the Kharji form types and
                    // StuffDocTypeIDForRecipt. Its stuff document is made whenever
                    // AutoStuffWareHouoseInoutDoc is on.
                    foreach (var storeitem in lstStuffs.Where(u => u.IsStuff == true
                            && u.GoodCodeTypesID != (int)SystemGoodTypeClass.PermissionLine).GroupBy(x => new { x.StoreID }).Select(p => new InvoiceLine() { StoreID = p.FirstOrDefault().StoreID }))
                    {
                        // This permission header is created for each store with the Kharji form
                        // type that matches IsStuffStore. Its FromToID argument is -1.
                        if (config.AutoPermission)
                        {
                            //ایجاد مجوز

                            iOHeaderID =
                                perManager.SavePermission("-1"
                                , "" + Convert.ToInt32(perManager.GetLastPermissionNo("" + General.GetActivePeriodIDByStore(storeitem.StoreID.ToInt32()) + "",
                          (stores.FirstOrDefault(x => x.StoreID == storeitem.StoreID).IsStuffStore ? PermissionFormType.PermanentHavaleKharji : PermissionFormType.HavaleKharji).ToUInt16().ToString())) + ""
                                , "-1", "" + General.CurrentUserID + ""
                                , SharedLibrary.Extension.ToPersianDate(DateTime.Now), "", "" + (General.ActivePeriod.Values.FirstOrDefault(fd => fd.StoreID == storeitem.StoreID.ToInt32()) == null ? Convert.ToString(-1) : Convert.ToString(General.ActivePeriod.FirstOrDefault(fd => fd.Value.StoreID == storeitem.StoreID.ToInt32()).Key)) + ""
                                , "0", "" + General.ProductID + "",
                                null,
                        (stores.FirstOrDefault(x => x.StoreID == storeitem.StoreID).IsStuffStore ? PermissionFormType.PermanentHavaleKharji : PermissionFormType.HavaleKharji).ToUInt16().ToString(), "false", null
                                );
                        }
                        // The active-period test runs inline here instead of through a local as on
                        // the first path, with the same outcome.
                        if (config.AutoStuffWareHouoseInoutDoc)
                        {
                            if (General.ActivePeriod.FirstOrDefault(fd => fd.Value.StoreID == storeitem.StoreID.ToInt32()).Value == null)
                                throw new Exception("دوره فعالی برای این انبار سریالی و کاربر جاری،وجود ندارد");
                            // As on the first path, the stuff document is tied to the permission
                            // header when one was made, and gets an empty value otherwise.
                            DataTable dt = stuffWarehouseInOutManager.SaveStuffWarehouseInOut(-1, "" + General.CurrentUserID + ""
                                , "-1"
                                , DocDate
                                , "" + config.StuffDocTypeIDForRecipt + ""
                                , "" + FromToID + ""
                                ,  (iOHeaderID.IsNullOrEmpty()?"":iOHeaderID.ToString()) + ""
                                , "" + storeitem.StoreID + ""
                                , ""
                                , "سند خودکار از واحد فروش"
                                , ""
                                , ""
                                , ""
                                , ""
                                , ""
                                , ""
                                , ""
                                , ""
                                , ""
                                , ""
                                , (General.ActivePeriod.Values.FirstOrDefault(fd => fd.StoreID == storeitem.StoreID.ToInt32()) == null ? -1 : Extension.ToInt32(General.ActivePeriod.FirstOrDefault(fd => fd.Value.StoreID == storeitem.StoreID.ToInt32()).Key))
                                , "1"
                                , ""
                                , ""
                                , ""
                                , ""
                                );
                            iOHeaderIDForStuff = Convert.ToInt32(dt.Rows[0]["ID"].ToString());
                        }

                        foreach (InvoiceLine dt in lstStuffs.Where(x => x.StoreID == storeitem.StoreID && x.GoodCodeTypesID != (int)SystemGoodTypeClass.PermissionLine))
                        {
                            PermissionLineID = null;
                            StuffWarehouseInOutLineID = null;
                            if (dt.ActionOfItem != ActionItems.Delete)
                            {
                                if (config.AutoPermission)
                                {
                                    // ایجاد خطوط مجوز
                                    PermissionLineID =
                                    perManager.SavePermissionLine("-1"
                                , "" + (iOHeaderID) + ""
                                , "" + dt.GoodCodeID + ""
                                , "" + dt.Qty + ""
                                , "" + General.CurrentUserID + ""
                                , "" + dt.Comment + ""
                                  , "0"
                                , dt.PermissionTypeID.IsNull() ? "" : dt.PermissionTypeID.ToString()
                                , null
                                , null
                                , null
                                                        );
                                }
                                // This test matches the one that created the store's stuff
                                // document, so the document exists whenever this branch runs.
                                if (config.AutoStuffWareHouoseInoutDoc)
                                {
                                    //ایجاد خطوط مجوز برای کالای شماره سریالی دار
                                    DataTable dtStuff = stuffBatchManager.GetStuffBatchByParentID(
                                       "" + dt.GoodCodeID + "");
                                    // A good code without a stuff batch leaves the iteration early
                                    // and skips its link row, as on the first path.
                                    if (dtStuff.Rows.Count <= 0)
                                        continue;

                                    StuffWarehouseInOutLineID = stuffWarehouseInOutManager.InsertUpdateStuffWarehouseInOutLine(
                                        -1, iOHeaderIDForStuff.ToInt32(), dtStuff.Rows[0]["StuffBatchID"].ToIntNull(),
                                        dt.Qty + "", "", "", PermissionLineID + "", " سند خودکار از واحد فروش", ""
                                        ).Rows[0]["ID"].ToIntNull();

                                    if (!dt.lstTracking.IsNullOrEmpty())
                                    {
                                        if (dt.lstTracking.Any(x => x.ActionOfItem != RowStatus.Delete))
                                        {
                                            foreach (StuffTracking item in dt.lstTracking.Where(x => x.ActionOfItem != RowStatus.Delete))
                                            {
                                                // The last argument is -1 here, as on the first
                                                // path, while the return path passes 1.
                                                stuffWarehouseInOutManager.SaveUpdateStuffTrackingNo("", General.CurrentUserID, "", dt.GoodCodeID + "", StuffWarehouseInOutLineID + "", item.Serial, item.Barcode, -1);
                                            }
                                        }
                                    }
                                }


                                if (dt.InvoiceLineID != 0)
                                {
                                    //مقادیر فاکتور را بروزرسانی نماید
                                    InsertUpdateInvoiceXPermissionXWarehouseXStuffWareHouse(
                                        -1,
                                        dt.InvoiceLineID,
                                        (PermissionLineID == null ? (int?)null : (int?)Extension.ToInt32(PermissionLineID))
                                        , null
                                        , (StuffWarehouseInOutLineID == null ? (int?)null : (int?)Extension.ToInt32(StuffWarehouseInOutLineID)));
                                }
                                else
                                {
                                    if (PermissionLineID == null)
                                    {
                                        TransactionManager.RollBackTransaction();
                                        Cursor.Current = Cursors.Default;
                                        throw new Exception("ثبت مجوز با خطا مواجه شده است.");
                                    }
                                    else if (dt.InvoiceLineID == 0)
                                    {
                                        TransactionManager.RollBackTransaction();
                                        Cursor.Current = Cursors.Default;
                                        throw new Exception("ثبت فاکتور با خطا مواجه شده است.");
                                    }
                                }
                            }
                        }
                    }
                    // This second pass for lines without serial tracking follows the first path's
                    // second pass, but uses HavaleKharji.
                    if (config.AutoPermission)
                    {
                        // Lines without serial tracking get one HavaleKharji permission per store
                        // on this path.
                        foreach (var storeitem in lstStuffs.Where(u => u.IsStuff == false && u.GoodCodeTypesID != (int)SystemGoodTypeClass.PermissionLine).GroupBy(x => new { x.StoreID }).Select(p => new InvoiceLine() { StoreID = p.FirstOrDefault().StoreID }))
                        {
                            // The number is fetched for the store's active period and
                            // HavaleKharji. SavePermission below gets -1 for FromToID.
                            Int32 permissionID = Convert.ToInt32(perManager.GetLastPermissionNo("" + General.GetActivePeriodIDByStore(storeitem.StoreID.ToInt32()) + "", (SharedLibrary.Extension.ToUInt16(PermissionFormType.HavaleKharji).ToString())));
                            //ایجاد مجوز

                            iOHeaderID =
                                perManager.SavePermission("-1"
                                , "" + permissionID + ""
                                , "-1" //زمانی که سند خودکار باشد نیاز به این مقدار هست
                                , "" + General.CurrentUserID + ""
                                , SharedLibrary.Extension.ToPersianDate(DateTime.Now), "", "" + (General.ActivePeriod.Values.FirstOrDefault(fd => fd.StoreID == storeitem.StoreID.ToInt32()) == null ? Convert.ToString(-1) : Convert.ToString(General.ActivePeriod.FirstOrDefault(fd => fd.Value.StoreID == storeitem.StoreID.ToInt32()).Key)) + ""
                                , "0", "" + General.ProductID + "",
                                null,
                                SharedLibrary.Extension.ToUInt16(PermissionFormType.HavaleKharji).ToString(), "false", null
                                );

                            foreach (InvoiceLine dt in lstStuffs.Where(x => x.StoreID == storeitem.StoreID && x.GoodCodeTypesID != (int)SystemGoodTypeClass.PermissionLine))
                            {
                                // 0 marks a line that saved nothing, so the null check below fires
                                // only when SavePermissionLine returns null.
                                PermissionLineID = 0;

                                if (dt.ActionOfItem != ActionItems.Delete)
                                {
                                    PermissionLineID =
                                    perManager.SavePermissionLine("-1"
                                    , "" + (iOHeaderID) + ""
                                    , "" + dt.GoodCodeID + ""
                                    , "" + dt.Qty + ""
                                    , "" + General.CurrentUserID + ""
                                    , "" + dt.Comment + ""
                                    , "0"
                                    , dt.PermissionTypeID.IsNull() ? "" : dt.PermissionTypeID.ToString()
                                    , null
                                    , null
                                    , null
                                                            );
                                }

                                if (PermissionLineID.HasValue && dt.InvoiceLineID != 0)
                                {
                                    //مقادیر فاکتور را بروزرسانی نماید
                                    InsertUpdateInvoiceXPermissionXWarehouseXStuffWareHouse(-1,
                                        dt.InvoiceLineID,
                                        Extension.ToInt32(PermissionLineID)
                                        , null
                                        , null);
                                }
                                else
                                {
                                    if (PermissionLineID == null)
                                    {
                                        TransactionManager.RollBackTransaction();
                                        Cursor.Current = Cursors.Default;
                                        throw new Exception("ثبت مجوز با خطا مواجه شده است.");
                                    }
                                    else if (dt.InvoiceLineID == 0)
                                    {
                                        TransactionManager.RollBackTransaction();
                                        Cursor.Current = Cursors.Default;
                                        throw new Exception("ثبت فاکتور با خطا مواجه شده است.");
                                    }
                                }
                            }
                        }
                    }
                    // Temporary serials are cleared here too, once any line carried some.
                    if (lstStuffs.Any(x => !x.lstTracking.IsNullOrEmpty() && x.lstTracking.Any()))
                        DeleteInvoiceTrackingNoTmpByInvoiceHeaderID(InvoiceHeaderID);
                }
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }
        #region Tracking No 
        /// <summary>
        /// ID is passed as the caller's string. UserID comes from General.CurrentUserID, not from
        /// the caller.
        /// </summary>
        public DataTable InserUpdateInvoiceTrackingNoTmp(string ID, int GoodCodeID, int InvoiceLineID, string Serial, string Barcode)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("ID", ID);
                parameters.Add("UserID", General.CurrentUserID.ToString());
                parameters.Add("GoodCodeID", GoodCodeID.ToString());
                parameters.Add("InvoiceLineID", InvoiceLineID.ToString());
                parameters.Add("Serial", Serial);
                parameters.Add("Barcode", Barcode);

                return API.Api.POST("Invoice/InserUpdateInvoiceTrackingNoTmp", parameters);
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }
        /// <summary>
        /// Called after the documents are saved, so the temporary serials are gone once they have
        /// been copied onto stuff lines.
        /// </summary>
        public void DeleteInvoiceTrackingNoTmpByInvoiceHeaderID(int InvoiceHeaderID)
        {
            try
            {
                parameters = new Dictionary<string, object>();
                parameters.Add("InvoiceHeaderID", InvoiceHeaderID.ToString());

                // The API's response table is discarded. Only a thrown failure reaches the caller.
                API.Api.POST("Invoice/DeleteInvoiceTrackingNoTmpByInvoiceHeaderID", parameters);
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }

        public void DeleteInvoiceTrackingNoTmpByInvoiceLineID(int InvoiceLineID)
        {
            try
            {
                // InvoiceLineID is an int, so the statement holds only a number. A line with no
                // temporary serials deletes nothing.
                string queryBuilder = "Delete From inv.InvoiceTrackingNoTmp where InvoiceLineID = " + InvoiceLineID;

                TransactionManager.ExecuteQuery(queryBuilder.ToString(), false);
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }

        public void DeleteInvoiceTrackingNoTmpByID(int ID)
        {
            try
            {
                // Deletes one temporary serial row by its own ID.
                string queryBuilder = "Delete From inv.InvoiceTrackingNoTmp where ID = " + ID;
                TransactionManager.ExecuteQuery(queryBuilder.ToString(), false);
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }


        public DataTable GetInvoiceTrackingNoTmpByInvoiceLineID(int InvoiceLineID)
        {
            try
            {
                // Returns every column of the line's temporary serial rows. ExistInTrackingTmp and
                // CheckForCompleteInvoiceTrackingSerial read the same table.
                string queryBuilder = "Select * From inv.InvoiceTrackingNoTmp where InvoiceLineID = " + InvoiceLineID;
                return TransactionManager.ExecuteQuery(queryBuilder.ToString(), true);

            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }
        /// <summary>
        /// Three modes. With InvoiceHeaderID, it returns the serials on the parent invoice of that
        /// header. Without it, it returns the serials linked to this line. With ReturnLineID, it
        /// returns the serials from the parent invoice's lines with the same good code as this
        /// return line.
        /// </summary>
        public DataTable GetStuffTrackingNoByInvoiceLineID(int InvoiceLineID, bool ReturnLineID = false, int? InvoiceHeaderID = null)
        {
            // dt is assigned in both branches before the return.
            DataTable dt;
            string queryBuilder = "";
            try
            {
                if (!ReturnLineID)
                {

                    // InvoiceLineID plays no part in this mode. A header whose ParentID matches no
                    // header fails the inner join, so the result is empty.
                    if (!InvoiceHeaderID.IsNull())
                    {
                        queryBuilder = @"SELECT        StuffTrackingNo.Serial, StuffTrackingNo.Barcode 
FROM            inv.InvoiceHeader INNER JOIN 
                         inv.InvoiceHeader AS Parnet ON inv.InvoiceHeader.ParentID = Parnet.InvoiceHeaderID INNER JOIN 
                         inv.InvoiceLine AS ParentLine ON Parnet.InvoiceHeaderID = ParentLine.InvoiceHeaderID INNER JOIN 
                         inv.InvoiceXPermissionXWarehouseXStuffWareHouse ON ParentLine.InvoiceLineID = inv.InvoiceXPermissionXWarehouseXStuffWareHouse.InvoiceLineID INNER JOIN 
                         StuffWarehouseInOutLine ON inv.InvoiceXPermissionXWarehouseXStuffWareHouse.StuffWarehouseInOutLineID = StuffWarehouseInOutLine.ID INNER JOIN 
                         StuffTrackingNo ON StuffWarehouseInOutLine.ID = StuffTrackingNo.StuffWarehouseInOutLineID AND StuffWarehouseInOutLine.ID = StuffTrackingNo.StuffWarehouseInOutLineID AND  
                         StuffWarehouseInOutLine.ID = StuffTrackingNo.StuffWarehouseInOutLineID AND StuffWarehouseInOutLine.ID = StuffTrackingNo.StuffWarehouseInOutLineID 
WHERE        (inv.InvoiceHeader.InvoiceHeaderID = " + InvoiceHeaderID + ")";

                    }
                    else
                    {
                        // Follows line, link row, stuff line and tracking number through inner
                        // joins, so a line whose link has no stuff line returns no serials.
                        queryBuilder = " \r\n \r\nSELECT StuffTrackingNo.Barcode,StuffTrackingNo.Serial " +
                    "\r\nFROM   inv.InvoiceLine " +
                    "\r\n       INNER JOIN inv.InvoiceXPermissionXWarehouseXStuffWareHouse " +
                    "\r\n            ON  inv.InvoiceLine.InvoiceLineID = inv.InvoiceXPermissionXWarehouseXStuffWareHouse.InvoiceLineID " +
                    "\r\n       INNER JOIN StuffWarehouseInOutLine " +
                    "\r\n            ON  inv.InvoiceXPermissionXWarehouseXStuffWareHouse.StuffWarehouseInOutLineID = StuffWarehouseInOutLine.ID " +
                    "\r\n       INNER JOIN StuffTrackingNo " +
                    "\r\n            ON  StuffWarehouseInOutLine.ID = StuffTrackingNo.StuffWarehouseInOutLineID " +
                    "\r\nWHERE  (inv.InvoiceLine.InvoiceLineID = " + InvoiceLineID + ")";

                    }
                    dt = TransactionManager.ExecuteQuery(queryBuilder.ToString(), true);
                }
                else
                {
                    // Matching on GoodCodeID means two parent lines with the same good code both
                    // contribute their serials. The join goes from the link row straight to the
                    // tracking numbers, without the stuff line table.
                    queryBuilder = "SELECT        StuffTrackingNo.Barcode, StuffTrackingNo.Serial " +
                    "\nFROM            inv.InvoiceLine AS ReturnInvoice INNER JOIN " +
                    "\n                         inv.InvoiceHeader ON ReturnInvoice.InvoiceHeaderID = inv.InvoiceHeader.InvoiceHeaderID INNER JOIN " +
                    "\n                         inv.InvoiceLine AS FinalInvoie ON inv.InvoiceHeader.ParentID = FinalInvoie.InvoiceHeaderID AND ReturnInvoice.GoodCodeID = FinalInvoie.GoodCodeID INNER JOIN " +
                    "\n                         inv.InvoiceXPermissionXWarehouseXStuffWareHouse ON FinalInvoie.InvoiceLineID = inv.InvoiceXPermissionXWarehouseXStuffWareHouse.InvoiceLineID INNER JOIN " +
                    "\n                         StuffTrackingNo ON inv.InvoiceXPermissionXWarehouseXStuffWareHouse.StuffWarehouseInOutLineID = StuffTrackingNo.StuffWarehouseInOutLineID " +
                    "\nWHERE        (ReturnInvoice.InvoiceLineID = " + InvoiceLineID + ")";
                    dt = TransactionManager.ExecuteQuery(queryBuilder.ToString(), true);
                }
                return dt;
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }
        /// <summary>
        /// Single quotes in the barcode are doubled before it is placed in the SQL literal. With
        /// InvoiceLineID given, that line's own rows are excluded, so re-entering a serial on the
        /// same line is not reported as a duplicate.
        /// </summary>
        public bool ExistInTrackingTmp(string Barcode, int GoodCodeID, int? InvoiceLineID = null)
        {
            try
            {

                string queryBuilder = "";
                // A barcode of ab'c becomes ab''c inside the literal. A null barcode is searched
                // as an empty one.
                string safeBarcode = (Barcode ?? "").Replace("'", "''");
                if (InvoiceLineID.IsNull())
                    queryBuilder = "Select * From inv.InvoiceTrackingNoTmp where GoodCodeID  = "
                + GoodCodeID + " And Barcode = '" + safeBarcode + "'";
                else
                    queryBuilder = "Select * From inv.InvoiceTrackingNoTmp where GoodCodeID  = "
                + GoodCodeID + " And Barcode = '" + safeBarcode + "'"
                + " AND InvoiceLineID <> " + InvoiceLineID;

                DataTable dt = TransactionManager.ExecuteQuery(queryBuilder.ToString(), true);
                // Any matching row counts as existing; the rows themselves are not inspected.
                return dt.Rows.Count > 0;
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }
        /// <summary>
        /// Returns true when at least one line's count of temporary serials differs from its Qty,
        /// meaning the serials are not complete. For example, Qty 3 with 2 serials is reported. The
        /// inner join means lines with no temporary serials are never reported. A fractional Qty
        /// such as 2.5 never matches a count.
        /// </summary>
        public bool CheckForCompleteInvoiceTrackingSerial(int InvoiceHeaderID)
        {
            try
            {
                // Grouping by Qty as well as by the line ID lets HAVING compare each line's Qty
                // with its serial count.
                string queryBuilder = "SELECT        inv.InvoiceLine.InvoiceLineID " +
                "\nFROM            inv.InvoiceTrackingNoTmp INNER JOIN " +
                "\n                         inv.InvoiceLine ON inv.InvoiceTrackingNoTmp.InvoiceLineID = inv.InvoiceLine.InvoiceLineID " +
                "\nWHERE        (inv.InvoiceLine.InvoiceHeaderID = " + InvoiceHeaderID + ") " +
                "\nGROUP BY inv.InvoiceLine.InvoiceLineID, inv.InvoiceLine.Qty " +
                "\nHAVING        (inv.InvoiceLine.Qty <> COUNT(*))";
                DataTable dt = TransactionManager.ExecuteQuery(queryBuilder.ToString(), true);
                return dt.Rows.Count > 0;
            }
            catch
            {
                throw;
            }
        }
        #endregion

        /// <summary>
        /// Matches both the invoice line and the warehouse line, highest ID first, like the
        /// permission-side lookups above.
        /// </summary>
        public DataTable GetInvoiceXWarehouseLineByLineID(int InvoiceLineID, int WlineID)
        {
            try
            {
                StringBuilder queryBuilder = new StringBuilder();
                queryBuilder.Append("select * from inv.InvoiceXPermissionXWarehouseXStuffWareHouse where InvoiceLineID = " + InvoiceLineID + " And WarehouseInOutLineID = " + WlineID + " Order By ID DESC");

                return TransactionManager.ExecuteQuery(queryBuilder.ToString(), true);
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }

        /// <summary>
        /// Returns false once an invoice of type 1 names this invoice as its parent. In other
        /// words, a newer version exists.
        /// </summary>
        public bool CheckLastPreInvoiceLastVersion(int InvoiceID)
        {
            try
            {
                StringBuilder queryBuilder = new StringBuilder();
                // ParentID is compared with the given ID for type-1 invoices only. Invoices of
                // other types that name it as parent do not count.
                queryBuilder.Append("select InvoiceHeaderID From inv.InvoiceHeader where InvoiceTypeID = 1 and ParentID = " + InvoiceID + " ");

                DataTable dt = TransactionManager.ExecuteQuery(queryBuilder.ToString(), true);
                if (dt.Rows.Count > 0)
                    return false;
                else
                    return true;
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }


        /// <summary>
        /// Returns the FromToID of the first warehouse document linked to the invoice's lines, or
        /// -55 when there is none. If the documents differ, only the first grouped row is used.
        /// </summary>
        public int GetFromToFromDocByInvoiceHeaderID(int InvoiceID)
        {
            try
            {


                // The joins are inner, so only link rows with both a warehouse line and an invoice
                // line of this header take part. Links that carry only a stuff line are ignored.
                string slctQry = "SELECT W.FromToID " +
                "\nFROM   inv.InvoiceXPermissionXWarehouseXStuffWareHouse AS IXW " +
                "\n       INNER JOIN WarehouseInOutLine AS WLine " +
                "\n            ON  IXW.WarehouseInOutLineID = WLine.ID " +
                "\n       INNER JOIN WarehouseInOut  AS W " +
                "\n            ON  WLine.WarehouseInOutID = W.ID " +
                "\n       INNER JOIN inv.InvoiceLine        AS InLine " +
                "\n            ON  IXW.InvoiceLineID = InLine.InvoiceLineID " +
                "\nWHERE  (InLine.InvoiceHeaderID = " + InvoiceID + ") " +
                "\nGROUP BY W.FromToID";

                DataTable dt = TransactionManager.ExecuteQuery(slctQry.ToString(), true);
                // GROUP BY leaves one row per distinct FromToID and there is no ORDER BY. When
                // there are several rows, the one taken is whichever SQL Server returns first.
                if (dt.Rows.Count > 0)
                    return Extension.ToInt32(dt.Rows[0][0]);
                else
                    return -55;
            }
            catch (Exception Ex)
            {

                throw Ex;
            }


        }



        public List<InvoiceHeaderViewModel> GetInvoiceByInvoiceNo(GetInvoiceByInvoiceNoQueryModel model)
        {
            try
            {
                // Typed POST that sends the model as the body. The result carries IsSuccess and
                // Data.
                var result = API.Api.POST<List<InvoiceHeaderViewModel>>("Invoice/GetInvoiceByInvoiceNo", model);

                // A failed response gives an empty list instead of throwing.
                return result.IsSuccess ? result.Data : new List<InvoiceHeaderViewModel>();
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }
        #endregion

    }
}

/*
 * Holds one line of a warehouse in or out document: its item and its codes, prices, status,
 * quantities and units. It also carries a row status that starts at NONE.
 */
using System;

public class WarehouseInOutLine
{
    public int ID { get; set; }
    public string Serial { get; set; }
    public string Barcode { get; set; }
    public string GoodCodeName { get; set; }
    public decimal? UnitPrice { get; set; }
    public decimal? TotalPrice { get; set; }
    public string StatusName { get; set; }
    public int StatusCode { get; set; }
    public int GoodID { get; set; }
    public int Action { get; set; }
    public string DocNo { get; set; }
    public int TransNo { get; set; }
    public string LastFromTo { get; set; }
    public string CustomerCode { get; set; }



    public int? PermissionLineID { get; set; }
    public int? GoodTypesID { get; set; }
    public bool HasPermission { get; set; }
    public int GoodCodeID { get; set; }
    public decimal SavedQty { get; set; }
    public decimal? SavedQty2 { get; set; }
    public decimal Qty { get; set; }
    public decimal? Qty2 { get; set; }
    public decimal? IsExistQty { get; set; }
    public decimal? IsExistQty2 { get; set; }
    public decimal? IsExistReturnQty { get; set; }
    public string UnitName { get; set; }
    public string SecUnitName { get; set; }
    public decimal? Price { get; set; }

    /// <summary>
    /// Holds the row's change state and backs ActionOfItem.
    /// </summary>
    private SharedLibrary.RowStatus actionOfItem;

    public SharedLibrary.RowStatus ActionOfItem
    {
        get { return actionOfItem; }
        set { actionOfItem = value; }
    }
    /// <summary>
    /// New lines start as NONE, so a row counts as unchanged until a caller sets ActionOfItem.
    /// </summary>
    public WarehouseInOutLine()
    {
        actionOfItem = SharedLibrary.RowStatus.NONE;
    }
}

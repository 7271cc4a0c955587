/*
 * Simple data holders for selection lists: rows with an ID and a selected flag, one form with an
 * extra IsStuff flag, and a good code with Qty, ReadedQty and an optional line type.
 */
namespace SelraRio.BusinessLogic
{
    public class lstSelectedRow
    {
        public int ID { get; set; }
        public bool IsSelected { get; set; }
    }

    public class lstSelectedRowWithIsStuff
    {
        public int ID { get; set; }
        public bool IsSelected { get; set; }
        public bool IsStuff { get; set; }
    }

    public class lstPermissionLine_Qty
    {
        public int GoodCodeID { get; set; }
        public string GoodCode { get; set; }
        public decimal Qty { get; set; }
        public decimal ReadedQty { get; set; }
        /// <summary>
        /// Null when no permission line type is set.
        /// </summary>
        public int? PermissionLineTypesID { get; set; }
    }
}

/*
 * Plain data holders: one pairs an invoice ID with its old and new status IDs, the other an ID
 * with a name.
 */
namespace SelraRio.WarehouseUI.Invoice
{
    public class SaveList
    {
        public int InvoiceID { set; get; }
        public int OldStatusID { set; get; }
        public int NewStatusID { set; get; }
    }

    public class InvoiceType
    {
        public int ID { set; get; }
        public string Name { set; get; }
    }
}

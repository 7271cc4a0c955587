/*
 * Looks up an invoice by number, narrowed by invoice type and status enums. If either enum is not
 * set, it defaults to its zero value.
 */
using SharedLibrary.Enum;

namespace SharedLibrary.Invoice
{
    public class GetInvoiceByInvoiceNoQueryModel
    {
        public int InvoiceNo { get; set; }
        public InvoiceTypeItems InvoiceTypeID { get; set; }
        public InvoiceStatusItems InvoiceStatusID { get; set; }
    }
}

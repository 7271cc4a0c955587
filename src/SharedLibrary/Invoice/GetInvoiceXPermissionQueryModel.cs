/*
 * Query input carrying a single PermissionID for the invoice–permission lookup.
 */
namespace SharedLibrary.Invoice
{
    public class GetInvoiceXPermissionQueryModel
    {
        public int PermissionID { get; set; }
    }
}

/*
 * Reuses every receipt-request field and adds only an IsReturnDoc flag.
 */
namespace SharedLibrary.OtherCompaniesAPI.NornevelMirenix
{
    public class InsertInventoryDeliveryModel : InsertInventoryReceiptModel
    {
        #region properties

        public bool IsReturnDoc { get; set; }

        #endregion
    }
}

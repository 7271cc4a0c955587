/*
 * Save input with paired _Hav and _Rec fields: ID_Hav and ID_Rec, and PeriodID_Hav and
 * PeriodID_Rec. It also names a StoreID and a StoreDestinationID. All dates are strings, and
 * optional numeric references such as UserID, CurrencyID, RequestID and CostCenterID are nullable
 * ints. IsActiveRefDocMobility is a plain bool that defaults to false.
 */
using System.Web;

namespace SharedLibrary.WarehouseInOut
{
    public class WarehouseMobilityInOutSaveModel
    {
        public int ID_Hav { get; set; }
        public int ID_Rec { get; set; }
        public int? UserID { get; set; }
        public string DocDate { get; set; }
        public string PermissionNo { get; set; }
        public string PermissionDate { get; set; }
        public string Driver { get; set; }
        public int StoreID { get; set; }
        public string Barname { get; set; }
        public string CarryMachine { get; set; }
        public string DriverMobile { get; set; }
        public string MachineNo { get; set; }
        public string CertificationNo { get; set; }
        public string RequestNo { get; set; }
        public int? CurrencyID { get; set; }
        public string Description { get; set; }
        public string CustomerAddress { get; set; }
        public int? RequestID { get; set; }
        public string RequestDate { get; set; }
        public int? CostCenterID { get; set; }
        public int StoreDestinationID { get; set; }
        public string BeamNo { get; set; }
        public string IncomingNo { get; set; }
        public string Subject1 { get; set; }
        public string Subject2 { get; set; }
        public string Subject3 { get; set; }
        public string Subject4 { get; set; }
        /// <summary>
        /// Subject1 to Subject4 are free text, while Subject5 and Subject6 are nullable ints that
        /// match the integer IDs of the Subject5 and Subject6 view models.
        /// </summary>
        public int? Subject5 { get; set; }
        public int? Subject6 { get; set; }
        public string AttachmentPath { get; set; }
        public string LoadingTypeID { get; set; }


        public int PeriodID_Hav { get; set; }
        public int PeriodID_Rec { get; set; }
        public bool IsActiveRefDocMobility { get; set; }
    }
}

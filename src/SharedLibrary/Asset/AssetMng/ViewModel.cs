/*
 * Flat row for an asset-management listing: each related entity appears as an id beside its
 * display name, next to asset details and user fields. The creation time comes both as a DateTime
 * and as the preformatted string AssetMngCreateDateTimeFa, and IsChecked has a text form in
 * IsCheckedName.
 */
using System;


namespace SharedLibrary.Asset.AssetMng
{
    public class ViewModel
    {
        public DateTime AssetMngCreateDateTime { get; set; }
        public string AssetMngCreateDateTimeFa { get; set; }
        /// <summary>
        /// AssetMngIsChecked and IsChecked are two separate nullable flags; this class does not
        /// derive either one from the other.
        /// </summary>
        public bool? AssetMngIsChecked { get; set; }
        public string Pelak { get; set; }
        public string AssetDesc { get; set; }
        public int AssetID { get; set; }
        public string OperationDate { get; set; }
        public string AssetStatusName { get; set; }
        public int AssetStatusID { get; set; }
        public string CostCenterName { get; set; }
        public int CostCenterID { get; set; }
        public string LocationName { get; set; }
        public int LocationID { get; set; }
        public string PersonFullName { get; set; }
        public int PersonID { get; set; }
        public string AssetTypeName { get; set; }
        public int AssetTypeID { get; set; }
        public string AssetTypeGroupName { get; set; }
        public int AssetTypeGroupID { get; set; }
        public string PeriodName { get; set; }
        public string CompanyName { get; set; }
        public int CompanyID { get; set; }
        public string Username { get; set; }
        public  Guid ID { get; set; }
        public bool? IsChecked { get; set; }

        public string IsCheckedName { get; set; }

        public string Serial { get; set; }
        /// <summary>
        /// PeriodID is nullable, while PeriodStatusID is a plain int that reads zero when unset.
        /// </summary>
        public int? PeriodID { get; set; }
        public int PeriodStatusID { get; set; }
        public int UserID { get; set; }
        public string OldPelak { get; set; }
        public decimal? Price { get; set; }
    }
}

/*
 * Adds asset-management search fields to QueryBaseModel. Almost every criterion is a nullable int
 * that a caller can leave unset; AssetPelak, AssetOldPelak and Filter are strings.
 */
namespace SharedLibrary.Asset.AssetMng
{
    public class QueryModel : QueryBaseModel
    {
        public int? AssetMainGroupID { get; set; }
        public int? AssetSecondaryGroupID { get; set; }
        public int? AssetID { get; set; }
        public int? CompanyID { get; set; }
        public int? AssetLocationID { get; set; }


        public string AssetPelak { get; set; }
        public string AssetOldPelak { get; set; }

        public int? PersonnelID { get; set; }
        public int? CostCenterID { get; set; }

        public int? AssetStatusID { get; set; }

        public int? AssetSeenOrMovedStatusID { get; set; }

        public int? AssetTypeGroupID { get; set; }

        public int? AssetTypeID { get; set; }
        /// <summary>
        /// LocationID and AssetLocationID are separate properties and are set independently of each
        /// other.
        /// </summary>
        public int? LocationID { get; set; }

        public int? GroupLocationID { get; set; }
        /// <summary>
        /// IsChecked is an int? here, while the save and view models in this namespace use bool?,
        /// so values must be mapped between the two.
        /// </summary>
        public int? IsChecked { get; set; }

        public int? PeriodID { get; set; }
        public int? UserID { get; set; }

        public string Filter { get; set; }
    }
}

/*
 * Updates one asset-management record, found by Guid, with person, location, cost center, status
 * and an optional checked flag.
 */
using System;


namespace SharedLibrary.Asset.AssetMng
{
    public class SaveModel
    {
        public Guid ID { get; set; }
        public int PersonID { get; set; }
        public int LocationID { get; set; }
        public int CostCenterID { get; set; }
        public int AssetStatusID { get; set; }
        public bool? IsChecked { get; set; }
    }
}

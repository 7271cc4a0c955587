/*
 * Carries cost-center data: QueryModel adds nothing to QueryBaseModel, while SaveModel and
 * ViewModel share a code and two names.
 */
namespace SharedLibrary.CostCenter
{
    public class QueryModel : QueryBaseModel
    {
    }
    public class SaveModel
    {
        /// <summary>
        /// A string here, whereas ViewModel holds the key as the int CostCenterID.
        /// </summary>
        public string ID { get; set; }
        public string CostCenterCode { get; set; }
        public string CostCenterName { get; set; }
        public string CostCenterNameEng { get; set; }
    }
    public class ViewModel
    {
        public int CostCenterID { get; set; }
        public string CostCenterCode { get; set; }
        public string CostCenterName { get; set; }
        public string CostCenterNameEng { get; set; }
    }
}

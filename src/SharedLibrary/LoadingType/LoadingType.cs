/*
 * Loading-type shapes with a code and two names; QueryModel adds nothing to QueryBaseModel.
 */
namespace SharedLibrary.LoadingType
{
    public class QueryModel : QueryBaseModel
    {
    }
    public class SaveModel
    {
        /// <summary>
        /// A string key, and the Loading* names here appear as Load* in ViewModel.
        /// </summary>
        public string ID { get; set; }
        public string LoadingCode { get; set; }
        public string LoadingName { get; set; }
        public string LoadingNameEng { get; set; }
    }
    public class ViewModel
    {
        public int ID { get; set; }
        public string LoadCode { get; set; }
        public string LoadName { get; set; }
        public string LoadNameEng { get; set; }
    }
}

/*
 * Carries county or city records, each tied to a state, with QueryModel offering two optional
 * filters.
 */
namespace SharedLibrary.CountyCity
{
    public class QueryModel
    {
        public int? ID { get; set; }
        public int? StateID { get; set; }
    }
    public class ViewModel
    {
        public int ID { get; set; }
        /// <summary>
        /// Nullable here, yet a plain int in SaveModel, where an unset value goes out as 0.
        /// </summary>
        public int? StateID { get; set; }
        public string CountCity { get; set; }
        public string CountyCityEng { get; set; }
    }
    public class SaveModel
    {
        public int? ID { get; set; }
        public int StateID { get; set; }
        public string CountCity { get; set; }
        public string CountyCityEng { get; set; }
    }
}

/*
 * Two goods-error shapes. ViewModel holds the identifier, code and names without the type flag.
 * SaveModel adds TypeIsError.
 */
namespace SharedLibrary.GoodsError
{

    public class ViewModel
    {
        public int IDGoodsError { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string NameEng { get; set; }
    }

    public class SaveModel
    {
        /// <summary>
        /// This field is named GoodsErrorID here but IDGoodsError in ViewModel, so name-based
        /// mapping between the two will not pair them.
        /// </summary>
        public int GoodsErrorID { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string NameEng { get; set; }
        public bool TypeIsError { get; set; }
    }

}

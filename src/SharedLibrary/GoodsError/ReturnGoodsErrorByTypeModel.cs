/*
 * Result row for a goods-error lookup by type: the identifier, code, names, the TypeIsError flag
 * and an ErrorType text.
 */
namespace SharedLibrary.GoodsError
{
    public class ReturnGoodsErrorByTypeModel
    {
        public int IDGoodsError { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string NameEng { get; set; }
        public bool TypeIsError { get; set; }
        public string ErrorType { get; set; }
    }
}

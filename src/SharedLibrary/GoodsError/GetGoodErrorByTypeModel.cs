/*
 * Query input that filters goods errors by an optional TypeIsError flag.
 */
namespace SharedLibrary.GoodsError
{
    public class GetGoodErrorByTypeModel
    {
        public bool? TypeIsError { get; set; }
    }
}

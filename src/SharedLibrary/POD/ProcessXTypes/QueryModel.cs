/*
 * Extends QueryBaseModel with one optional ProcessID filter.
 */
namespace SharedLibrary.POD.ProcessXTypes
{
    public class QueryModel : QueryBaseModel
    {
        public int? ProcessID { get; set; }
    }
}

/*
 * Pairs an English sub product property name with an array of type IDs.
 */
namespace SharedLibrary.SubProduct.Query
{
    public class SubProductModel
    {
        public string SubProductPropNameEng { get; set; }
        public int[] TypesID { get; set; }
    }
}

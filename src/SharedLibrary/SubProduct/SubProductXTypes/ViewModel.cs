/*
 * Type row for a sub product, with a nullable link ID, text info and an IsCheck flag.
 */
namespace SharedLibrary.SubProduct.SubProductXTypes
{
    public class ViewModel
    {
        public int? ID { get; set; }
        public int TypesID { get; set; }
        public string TypesInfo { get; set; }
        public bool IsCheck { get; set; }
    }
}

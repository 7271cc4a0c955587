/*
 * Sub product together with the ID arrays of its linked properties, types and stuff groups.
 */
namespace SharedLibrary.SubProduct
{
    public class SubProductData
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public string NameEng { get; set; }
        public string Code { get; set; }

        public int[] PropertiesID { get; set; }
        public int[] TypesID { get; set; }
        public int[] StuffGroupID { get; set; }
    }
}

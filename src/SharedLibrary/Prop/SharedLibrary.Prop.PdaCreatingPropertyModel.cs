/*
 * Holds a good code and product ID, an optional SubProductID, a permission flag and an int array
 * of property IDs that is null unless set.
 */
namespace SharedLibrary.Prop
{
    public class PdaCreatingPropertyModel
    {
        public string GoodCode { get; set; }
        public int ProductID { get; set; }
        public bool IsCheckPermissionsBySecondUnit { get; set; }
        public int[] IncludePropertiesID { get; set; }
        public int? SubProductID { get; set; }
    }
}

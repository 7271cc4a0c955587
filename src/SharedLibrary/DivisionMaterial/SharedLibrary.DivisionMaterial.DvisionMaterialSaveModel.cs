/*
 * Data holder for a named record tied to a GoodCodeID, with IsDefault and IsActive flags and a
 * nullable IsCheckQty that keeps null apart from false.
 */
namespace SharedLibrary.DivisionMaterial
{
    public class DvisionMaterialSaveModel
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public int GoodCodeID { get; set; }
        public bool IsDefault { get; set; }
        public bool? IsCheckQty { get; set; }
        public bool IsActive { get; set; }
    }
}

/*
 * View row naming one revision of a good code, with a flag for the default revision.
 */
namespace Model.View.BOM
{
    public class BOMRevisionView
    {
        public int RevisionID { get; set; }
        public string RevisionName { get; set; }
        public bool IsDefault { get; set; }
        public int GoodCodeID { get; set; }
    }
}

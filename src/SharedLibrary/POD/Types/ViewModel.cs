/*
 * Has SaveModel's fields with a non-nullable ID, plus a PropName string to go with PropID.
 */
namespace SharedLibrary.POD.Types
{
    public class ViewModel
    {
        public int ID { get; set; }
        public int PropID { get; set; }
        public string PropName { get; set; }
        public string Name { get; set; }
        public string Code { get; set; }
        public bool Visible { get; set; }
    }
}

/*
 * ID, TypesID, PropID and IsActive are nullable, each null when unset. They sit beside the Name,
 * NameEng, TypesName and Value strings and two non-nullable ints, InputType and SelectionMode.
 */
namespace SharedLibrary.PropertiesDefValue
{
    public class ViewModel
    {
        public int? ID { get; set; }
        public string Name { get; set; }
        public string TypesName { get; set; }
        public string Value { get; set; }
        public bool? IsActive { get; set; }
        public int? TypesID { get; set; }
        public int? PropID { get; set; }
        public string NameEng { get; set; }

        public int InputType { get; set; }
        public int SelectionMode { get; set; }


    }
}

/*
 * Describes one parameter row tied to a parent record through CustomReportsMenuID, with an
 * ordering number, a name and alias, a field type ID, an InputType value from SharedLibrary.Enum
 * and an optional LinkToPropID.
 */
using System;
using SharedLibrary.Enum;

namespace SharedLibrary.CustomReportsMenu.CustomReportsMenuParameter
{
    public class ViewModel
    {
        public int ID { get; set; }
        public int OrderNo { get; set; }
        public int CustomReportsMenuID { get; set; }
        public string ParameterName { get; set; }
        public string ParameterAlias { get; set; }
        public int FieldTypeID { get; set; }
        public InputType InputType { get; set; }
        public int? LinkToPropID { get; set; }
    }
}

/*
 * Describes one parameter row linked to a parent through DashboardMenuID; its fields mirror the
 * custom reports parameter view model apart from that parent key, with InputType taken from
 * SharedLibrary.Enum.
 */
using System;
using SharedLibrary.Enum;

namespace SharedLibrary.DashboardMenu.DashboardMenuParameter
{
    public class ViewModel
    {
        public int ID { get; set; }
        public int OrderNo { get; set; }
        public int DashboardMenuID { get; set; }
        public string ParameterName { get; set; }
        public string ParameterAlias { get; set; }
        public int FieldTypeID { get; set; }
        public InputType InputType { get; set; }
        public int? LinkToPropID { get; set; }
    }
}

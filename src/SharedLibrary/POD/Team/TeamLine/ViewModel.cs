/*
 * Team line row for display: the parent team header, a parent type and a child type with their
 * names, and audit fields for creation and last change.
 */
using System;

namespace SharedLibrary.POD.Team.TeamLine
{
    public class ViewModel
    {
        public int ID { get; set; }
        public int TeamHeaderID { get; set; }
        public string TeamHeaderName { get; set; }
        public string TypesParentName { get; set; }
        /// <summary>
        /// Only the parent type ID is nullable; TypesChildID is a plain int.
        /// </summary>
        public int? TypesParentID { get; set; }
        public string TypesChildName { get; set; }
        public int TypesChildID { get; set; }
        public DateTime CreateDateTime { get; set; }
        public int CreateUserID { get; set; }
        public DateTime LastModificationDateTime { get; set; }
        public int LastModifier { get; set; }
    }
}

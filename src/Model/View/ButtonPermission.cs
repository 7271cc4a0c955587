/*
 * Row of a UI object permission: object names, optional parent, active flags for the object and
 * user groups, and application ID.
 */
namespace Model.View
{
    public class ButtonPermission
    {
        public int ID { get; set; }
        public string ObjectNameEng { get; set; }
        public string ObjectName { get; set; }
        public int? ParentID { get; set; }
        public bool? IsActive { get; set; }
        public string ParentObjectNameEng { get; set; }
        public bool? IsActiveUserGroups { get; set; }
        public int ApplicationID { get; set; }
    }
}

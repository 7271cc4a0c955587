namespace SelraRio
{
    /// <summary>
    /// A parent-child link being edited on a link screen; Action is a General.EnumAction value.
    /// </summary>
    public class LinkClass
    {
        public int? ID { get; set; }
        public int ParentID { get; set; }
        public int ChildID { get; set; }
        public int Action { get; set; }
    }
}

/*
 * Row for one Palet entry: serial, optional weight, optional parent link, nullable level, status,
 * material and type IDs, plus creating user and creation time.
 */
using System;

namespace Model.Table.Palet
{
    public class PaletRow
    {
        public int PaletID { get; set; }
        public int ProductID { get; set; }
        public string PaletSerial { get; set; }
        public float? PaletWeight { get; set; }
        /// <summary>
        /// ParentID is nullable, so an entry can exist without a parent.
        /// </summary>
        public int? ParentID { get; set; }
        public int? PaletLevelID { get; set; }
        public int UserID { get; set; }
        public DateTime CreateDateTime { get; set; }
        public int? PaletStatusId { get; set; }
        public int? PaletMaterialId { get; set; }
        public int? PaletTypeId { get; set; }
    }
}

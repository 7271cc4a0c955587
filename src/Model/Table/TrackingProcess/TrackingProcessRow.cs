/*
 * Models a tracking process and its ordered steps. TrackingProcessRow carries the process name,
 * description, type and active flag. TPxSEQRow links a process ID to a sequence ID, with an order
 * number, a must-pass flag and a printing flag. DisplayName attributes label the grid columns.
 */
using System.ComponentModel;

namespace Model.Table.TrackingProcess
{
    public class TrackingProcessRow
    {
        public int ID { get; set; }
        public int TypesID { get; set; }
        [DisplayName("نام فرایند")]
        public string TrackingProcessName { get; set; }
        [DisplayName("توضیحات")]
        public string TrackingProcessDesc { get; set; }
        [DisplayName("مشخصه")]
        public string TypesName { get; set; }
        [DisplayName("فعال")]
        public bool IsActive { get; set; }
    }

    public class TPxSEQRow
    {
        public int ID { get; set; }
        public int TrackingProcessID { get; set; }
        public int SequenceID { get; set; }
        [DisplayName("مرحله ردیابی")]
        public string SequenceName { get; set; }
        [DisplayName("حتما گذرانده شود")]
        public bool ChkPass { get; set; }
        public int OrderNo { get; set; }
        public sbyte action { get; set; }
        [DisplayName("چاپ دارد")]
        public bool HasPrinting { get; set; }
    }
}

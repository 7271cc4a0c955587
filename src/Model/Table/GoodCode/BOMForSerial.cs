/*
 * Holds one bill-of-material component for a batch or serial, shown in a grid where
 * Browsable(false) hides most fields and ReadOnly fixes every visible column except ReadedQty. The
 * allowed quantity _Qty widens into a MinQty to MaxQty band by two separate tolerances, and two
 * booleans fold into a small state code.
 */
using System;
using System.ComponentModel;
using SharedLibrary;

namespace Model.Table.GoodCode
{
    public class BOMForSerial
    {
        [Browsable(false)]
        public decimal MainQty { get; set; }
        [Browsable(false)]
        public int GoodCodeID { get; set; }
        [Browsable(false)]
        public RowStatus? State { get; set; }
        public bool IsMain { get; set; }
        [Browsable(false)]
        public string GoodCode { get; set; }
        [Browsable(false)]
        public string GoodCodeName { get; set; }
        [DisplayName("مقدار مجاز")]
        [ReadOnly(true)]
        public decimal _Qty { get; set; }
        [DisplayName("مقدار باقیمانده")]
        [ReadOnly(true)]
        public decimal RemainQty { get; set; }
        [DisplayName("حداکثر")]
        [ReadOnly(true)]
        public decimal MaxQty { get { return _Qty + Telorance; } }
        [DisplayName("حداقل")]
        [ReadOnly(true)]
        public decimal MinQty { get { return _Qty - LowTelorance; } }
        [DisplayName("خوانده شده")]
        [ReadOnly(false)]
        public decimal ReadedQty { get; set; }
        [DisplayName("بچ/سریال")]
        [ReadOnly(true)]
        public string Batch_Serial { get; set; }
        [Browsable(false)]
        public int? ChildID { get; set; }
        /// <summary>
        /// LineID and OldChildID start at -1 rather than 0 or null.
        /// </summary>
        [Browsable(false)]
        public int? LineID { get; set; } = -1;
        [Browsable(false)]
        public decimal Telorance { get; set; }
        [Browsable(false)]
        public decimal LowTelorance { get; set; }
        [Browsable(false)]
        public bool IsStuff { get; set; }
        [Browsable(false)]
        public int? AssemblyGoodID { get; set; }
        [Browsable(false)]
        public decimal? DeletetReadedQty { get; set; }
        [Browsable(false)]
        public decimal? SavedQty { get; set; }
        [Browsable(false)]
        public int? DocLineID { get; set; }
        [Browsable(false)]
        public int? DocNo { get; set; }
        [Browsable(false)]
        public int OldChildID { get; set; } = -1;
        [Browsable(false)]
        public int? ParentGoodID { get; set; }
        [Browsable(false)]
        public bool CheckQC { get; set; }
        [Browsable(false)]
        public bool IsRequired { get; set; }
        [Browsable(false)]
        public Int16 ImgStateIsRequiredCheckQC
        {
            get
            {
                return Extension.ToInt16(CheckQC && IsRequired ? 2 : CheckQC && !IsRequired ? 0 : !CheckQC && IsRequired ? 1 : -1);
            }
        }
    }

}

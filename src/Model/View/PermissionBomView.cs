/*
 * Grid row for a BOM line in a permission. Key fields are hidden, display columns are read-only,
 * and the store, type and cost-center IDs stay editable. Setting Qty checks the value and marks
 * the row Edited, so State follows quantity changes. The two small classes at the end pair a
 * permission line with a good or with a good code.
 */
using SharedLibrary;
using System.ComponentModel;

namespace Model.View
{
    public class PermissionBomView
    {
        [Browsable(false)]
        public bool IsStuff { get; set; }

        [Browsable(false)]
        public int GoodCodeID { get; set; }
        [Browsable(false)]
        public RowStatus State { get; set; }

        [DisplayName("کد والد")]
        [ReadOnly(true)]
        public string ParentGoodCodeXName { get; set; }
        [Browsable(false)]
        public int ParentGoodCodeID { get; set; }
        /// <summary>
        /// Level and Layer carry no attributes, so grids show them under their property names and
        /// allow them to be edited.
        /// </summary>
        public float Level { get; set; }
        public float Layer { get; set; }
        [Browsable(false)]
        public string ParentGoodCode { get; set; }
        [Browsable(false)]
        public string ParentGoodName { get; set; }
        [DisplayName("کد")]
        [ReadOnly(true)]
        public string GoodCode { get; set; }
        [DisplayName("نام")]
        [ReadOnly(true)]
        public string GoodCodeName { get; set; }

        private decimal _Qty;
        [DisplayName("مقدار")]
        [ReadOnly(true)]
        public decimal Qty
        {
            get
            {
                return _Qty;
            }
            set
            {
                if (value <= 0)
                {
                    throw new System.Exception("مقدار وارده باید بزرگتر از صفر باشد");
                }
                State = RowStatus.Edited;
                _Qty = value;
            }
        }

        [DisplayName("انبار")]
        [ReadOnly(false)]
        public int StoreID { get; set; }

        [DisplayName("انبارها")]
        [ReadOnly(false)]
        public string StoreIDs { get; set; }

        [DisplayName("name of prop")]
        [ReadOnly(false)]
        public int TypeID { get; set; }

        [DisplayName("مرکز هزینه")]
        [ReadOnly(false)]
        public int CostCenterID { get; set; }

        [DisplayName("موجودی انبار")]
        [ReadOnly(true)]
        public decimal RemainQty { get; set; }

        [DisplayName("موجودی در راه")]
        [ReadOnly(true)]
        public decimal QtyInTransit { get; set; }
        /// <summary>
        /// Defaults to -1 rather than 0 until a line ID is assigned.
        /// </summary>
        [Browsable(false)]
        public int LineID { get; set; } = -1;

        [DisplayName("رزرو خروج")]
        [ReadOnly(true)]
        public decimal ReserveQty { get; set; }

        [DisplayName("رزرو تولید")]
        [ReadOnly(true)]
        public decimal ProduceReserve { get; set; }

        [DisplayName("تفاضل")]
        [ReadOnly(true)]
        public decimal Difference { get; set; }
    }

    public class PermissionLineXGoodID
    {
        public int GoodID { get; set; }
        public int PermissionLineID { get; set; }
    }

    public class PermissionLineXGoodCodeID
    {
        public int GoodCodeID { get; set; }
        public int PermissionLineID { get; set; }
    }
}

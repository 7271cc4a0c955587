/*
 * Represents one editable component line of a bill of materials for a property-grid style editor,
 * where Browsable, DisplayName and ReadOnly decide which properties show and which can be edited.
 * Each editable setter checks the new value and throws an exception with a user-facing message
 * when it is rejected; otherwise it sets State to RowStatus.MODIFIED and stores the value. Some
 * checks read other state: Qty uses the flag fixed at construction, LowTelorance compares against
 * the current Qty, and CheckQC reads IsStuff, so those must be set first.
 */
using SharedLibrary;
using System;

namespace Model.Table.GoodCode
{
    public class GoodCodeBOM
    {
        [System.ComponentModel.Browsable(false)]
        public int LineID { get; set; } = -1;
        /// <summary>
        /// Code outside the class must use the public constructor, so the flag that governs Qty
        /// validation is always chosen explicitly.
        /// </summary>
        private GoodCodeBOM() { }

        /// <summary>
        /// When IsWithoutDoc is true, Qty accepts zero or negative values; when false, it requires
        /// a value greater than zero.
        /// </summary>
        public GoodCodeBOM(bool IsWithoutDoc)
        {
            _IsWithoutDoc = IsWithoutDoc;
        }

        [System.ComponentModel.Browsable(false)]
        public int GoodCodeID { get; set; }

        [System.ComponentModel.Browsable(false)]
        public bool IsStuff { get; set; }
        [System.ComponentModel.Browsable(false)]
        public RowStatus State { get; set; }

        [System.ComponentModel.DisplayName("کد")]
        [System.ComponentModel.ReadOnly(true)]
        public string GoodCode { get; set; }

        [System.ComponentModel.DisplayName("کد فرعی")]
        [System.ComponentModel.ReadOnly(true)]
        [System.ComponentModel.Browsable(false)]
        public string SecGoodCode { get; set; }

        [System.ComponentModel.DisplayName("نام کالا")]
        [System.ComponentModel.ReadOnly(true)]
        public string GoodCodeName { get; set; }

        private decimal _Qty;
        [System.ComponentModel.DisplayName("مقدار")]
        [System.ComponentModel.ReadOnly(false)]
        public decimal Qty
        {
            get { return _Qty; }
            // A rejected value throws before State is touched, so the row keeps its old value and
            // status. An accepted value marks the row MODIFIED even when it equals the current
            // one.
            set
            {
                if (!_IsWithoutDoc && value <= 0)
                    throw new System.Exception("مقدار وارده باید بزرگتر از صفر باشد");

                State = RowStatus.MODIFIED;
                _Qty = value;
            }
        }

        decimal _Telorance;
        [System.ComponentModel.DisplayName("تلورانس بالا")]
        [System.ComponentModel.ReadOnly(false)]
        public decimal Telorance
        {
            get { return _Telorance; }
            set
            {
                if (value < 0)
                    throw new System.Exception("مقدار وارده نباید منفی باشد");

                State = RowStatus.MODIFIED;
                _Telorance = value;
            }
        }

        decimal _LowTelorance;
        [System.ComponentModel.DisplayName("تلورانس پایین")]
        [System.ComponentModel.ReadOnly(false)]
        public decimal LowTelorance
        {
            get { return _LowTelorance; }
            set
            {
                if (value < 0)
                    throw new System.Exception("مقدار وارده نباید منفی باشد");

                // Compared with the current Qty, not a later one: with Qty still 0, setting
                // LowTelorance to 1 throws. Lowering Qty afterwards does not re-check
                // LowTelorance.
                if (value > _Qty)
                    throw new System.Exception("تلورانس نمیتواند بزرگتر از مقدار باشد");

                State = RowStatus.MODIFIED;
                _LowTelorance = value;
            }
        }

        /// <summary>
        /// Backs IsRequired, not CheckQC; CheckQC uses _CheckQC, declared at the end of the class.
        /// </summary>
        bool _IsRequired;
        [System.ComponentModel.DisplayName("کنترل کیفیت")]
        [System.ComponentModel.ReadOnly(false)]
        public bool CheckQC
        {
            get { return _CheckQC; }
            set
            {
                // The non-short-circuit & evaluates both sides, but it throws only when IsStuff
                // and value are both true; clearing the flag is always allowed.
                if (IsStuff & value == true)
                    throw new System.Exception("برای کالاهای تعدادی قابل انتخاب نمی باشد");

                State = RowStatus.MODIFIED;
                _CheckQC = value;
            }
        }


        [System.ComponentModel.DisplayName("اجباری")]
        [System.ComponentModel.ReadOnly(false)]
        public bool IsRequired
        {
            get { return _IsRequired; }
            set
            {
                State = RowStatus.MODIFIED;
                _IsRequired = value;
            }
        }

        bool _IsWithoutDoc;
        bool _CheckQC;
    }
}

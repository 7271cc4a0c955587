/*
 * Holds one record of values as plain auto-properties with no logic or validation, so nothing here
 * computes or checks one value against another.
 */
namespace SelraRio.WarehouseUI
{
    internal class ControlHaveClass
    {
        #region Constructors (1)

        /// <summary>
        /// An instance made here starts with every string property null and Qty at zero until
        /// callers assign them.
        /// </summary>
        public ControlHaveClass()
        { }

        #endregion Constructors

        #region Properties (10)

        public string Serial
        {
            get;
            set;
        }

        public string GoodCode
        {
            get;
            set;
        }

        public string DocNo
        {
            get;
            set;
        }

        public int Qty
        {
            get;
            set;
        }

        public string BackColor
        {
            get;
            set;
        }

        public string Map
        {
            get;
            set;
        }

        public string Size
        {
            get;
            set;
        }

        /// <summary>
        /// Unlike Qty, this and the next two hold text, so any arithmetic on them needs parsing
        /// first.
        /// </summary>
        public string AllQty
        {
            get;
            set;
        }

        public string Count
        {
            get;
            set;
        }

        public string Difference
        {
            get;
            set;
        }

        #endregion Properties
    }
}

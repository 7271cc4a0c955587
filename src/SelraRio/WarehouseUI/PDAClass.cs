/*
 * Carries three text values as plain auto-properties with no logic or checks, and each stays null
 * until a caller sets it.
 */
namespace SelraRio.WarehouseUI
{
    internal class PDAClass
    {
        #region Properties (3)

        public string Serial
        {
            get;
            set;
        }

        public string DocNo
        {
            get;
            set;
        }

        public string GoodCode
        {
            get;
            set;
        }

        #endregion Properties
    }
}

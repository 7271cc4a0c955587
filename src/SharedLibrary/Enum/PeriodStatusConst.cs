/*
 * Period status codes; the fix-warehouse stages are doubles between 4 and 5.
 */
namespace SharedLibrary.Enum
{
    public class PeriodStatusConst
    {
        public const int Created = 1;
        public const int Begun = 2;
        public const int Current = 3;
        /// <summary>
        /// مرحله اول شروع انبارگردانی
        /// </summary>
        public const int FixWarehouse = 4;
        /// <summary>
        /// Being double, these stages need a double variable; the int constants convert implicitly,
        /// giving one ordering 4 &lt; 4.2 &lt; 4.3 &lt; 4.39 &lt; 4.4 &lt; 5.
        /// </summary>
        public const double FixWarehouseStage2 = 4.2;
        public const double FixWarehouseStage3 = 4.3;
        public const double FixWarehouseReadyToEnd = 4.39;
        public const double EndOfFixWarehouse = 4.4;
        public const int Transfered = 5;
    }
}

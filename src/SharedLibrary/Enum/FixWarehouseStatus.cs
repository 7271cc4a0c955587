/*
 * Status codes kept as int constants: Ok is 0, Unknown is -1, and the rest are positive.
 */
namespace SharedLibrary.Enum
{
    public class FixWarehouseStatus
    {
        public const int Kasri = 1;
        public const int EzafiOtherStore = 2;
        public const int Ezafi = 3;
        public const int Ok = 0;
        public const int Unknown = -1;
    }
}

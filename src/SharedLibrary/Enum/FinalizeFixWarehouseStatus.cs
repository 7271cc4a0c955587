/*
 * Three finalize statuses numbered 1 to 3, so 0 matches no member.
 */
using System;


namespace SharedLibrary.Enum
{
    public enum FinalizeFixWarehouseStatus
    {
        NormalEnd = 1,
        ContinueEnd = 2,
        Auto = 3
    }
}

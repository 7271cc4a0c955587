namespace rdsControls
{
    /// <summary>The library's enumerations (imported with using static).</summary>
    public static class Enum
    {
    }
}

namespace rdsControls.rdsCommon.Base
{
}

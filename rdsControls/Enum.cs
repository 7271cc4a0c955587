namespace rdsControls
{
    /// <summary>The library's enumerations (imported with using static).</summary>
    public static class Enum
    {
    }
}

// Namespaces of the library that screens import.
namespace rdsControls.rdsCommon.Base { }
namespace Rds.UI.Prop { }
namespace Rds.UI.ListViewHelpOleDb { }
namespace Rds.PersianDate { }

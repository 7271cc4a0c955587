// Stand-in for Stimulsoft Reports.Net: namespaces the code imports without using a type of them.
namespace Stimulsoft.Base.Drawing { internal static class NamespaceMarker { } }
namespace Stimulsoft.Controls.DevExpress { internal static class NamespaceMarker { } }
namespace Stimulsoft.Report.Chart { internal static class NamespaceMarker { } }
namespace Stimulsoft.Report.Dialogs { internal static class NamespaceMarker { } }
namespace Stimulsoft.Report.Export { internal static class NamespaceMarker { } }

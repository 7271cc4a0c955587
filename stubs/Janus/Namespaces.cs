// Stand-in for Janus.Windows.GridEX: namespaces the code imports without using a type of them.
namespace Janus.Data { internal static class NamespaceMarker { } }
namespace Janus.Windows.Common.Layouts { internal static class NamespaceMarker { } }
namespace Janus.Windows.GridEX.Export { internal static class NamespaceMarker { } }

namespace SolriVel.WMI
{
    /// <summary>
    /// SolriVel.cs imports this namespace (with System.Management) but calls none of its types; it holds nothing else.
    /// </summary>
    internal static class NamespaceMarker
    {
    }
}

namespace SelraRio
{
    /// <summary>
    /// SelectionMode codes of a property (SharedLibrary.Enum.SelectionMode) under the names the barcode trigger uses.
    /// </summary>
    public static class EnumPropertySelectionMode
    {
        public const int Type = SharedLibrary.Enum.SelectionMode.GoodCode;
        public const int MultiType = SharedLibrary.Enum.SelectionMode.Good;
        public const int Number = SharedLibrary.Enum.SelectionMode.Weight;
        public const int Decimal = SharedLibrary.Enum.SelectionMode.Formula;
    }
}

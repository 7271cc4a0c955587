namespace SelraRio
{
    /// <summary>
    /// SelectionMode codes of a property (SharedLibrary.Enum.SelectionMode) under the names the barcode trigger uses (the codes GoodManager's barcode builder tests: 1 and 2 lists, 0 and 4 numbers).
    /// </summary>
    public static class EnumPropertySelectionMode
    {
        public const int Type = SharedLibrary.Enum.SelectionMode.GoodCode;
        public const int MultiType = SharedLibrary.Enum.SelectionMode.Good;
        public const int Number = SharedLibrary.Enum.SelectionMode.Text;
        public const int Decimal = SharedLibrary.Enum.SelectionMode.Weight;
    }
}

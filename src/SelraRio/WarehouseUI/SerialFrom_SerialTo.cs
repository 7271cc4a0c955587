namespace SelraRio.WarehouseUI
{
    /// <summary>
    /// A serial range waiting to be added to a warehouse document: when set, adding serials takes
    /// the range instead of the typed serial.
    /// </summary>
    public static class SerialFrom_SerialTo
    {
        public static bool IsSerialFrom_SerialTo { get; set; }
        public static string SerialFrom { get; set; }
        public static string SerialTo { get; set; }
    }
}

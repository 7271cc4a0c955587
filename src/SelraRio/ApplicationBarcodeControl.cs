using System.Collections.Generic;

namespace SelraRio
{
    /// <summary>
    /// The controls a "#ID-value" code typed in Main's barcode box can fill: the control ContolName of
    /// the open screen whose name starts with MenuName.
    /// </summary>
    public static class ApplicationBarcodeControl
    {
        public class BarcodeControl
        {
            public int ID { get; set; }
            public string MenuName { get; set; }
            public string ContolName { get; set; }
        }

        public static List<BarcodeControl> TypesAllBarcodeControl { get; } = new List<BarcodeControl>();
    }
}

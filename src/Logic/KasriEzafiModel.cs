/*
 * Carries one row of good code, name, serial, type, decimal quantity and location as settable
 * properties.
 */
using System;
namespace Logic
{
    public class KasriEzafiModel
    {
        public string GoodCode { get; set; }
        public string GoodCodeName { get; set; }
        public string Serial { get; set; }
        public string Type { get; set; }
        public decimal Qty { get; set; }
        public string Location { get; set; }
    }
}

/*
 * Holds five nullable flags, where null stays distinct from false, and two plain integer counts
 * that read zero when never assigned.
 */
namespace SharedLibrary.ClientChangeData
{
    public class ClientChangeDataViewModel
    {
        public int? ID { get; set; }
        public bool? TypesChange { get; set; }
        public bool? PropertyChange { get; set; }
        public bool? ProductChange { get; set; }
        public int OrderPointCount { get; set; }
        public bool? InvoiceConfigChange { get; set; }
        public bool? GoodCodeListChange { get; set; }
        public int OrderPointCountStuff { get; set; }
    }
}

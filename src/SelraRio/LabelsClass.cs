namespace SelraRio
{
    /// <summary>
    /// A label file of a label group and the printer it prints on.
    /// </summary>
    public class LabelsClass
    {
        public int ID { get; set; }
        public string LabelGroup { get; set; }
        public int LabelGroupID { get; set; }
        public string LabelName { get; set; }
        public string LabelPath { get; set; }
        public string PrinterName { get; set; }
    }
}

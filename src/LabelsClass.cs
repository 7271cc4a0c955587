/// <summary>
/// One label or report template in the pick lists: the label files of a group (ParentTypes) and the
/// report files a report screen offers.
/// </summary>
public class LabelsClass
{
    public int ID { get; set; }
    public string LabelName { get; set; }
    public string LabelGroup { get; set; }
    public int LabelGroupID { get; set; }
    public string LabelPath { get; set; }
    public string PrinterName { get; set; }
}

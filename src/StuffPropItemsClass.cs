/*
 * Holds one plain data row: an ID, two names, a property ID, a visibility flag and two nullable
 * IDs.
 */
using System;

public class StuffPropItemsClass
{
    public int ID { get; set; }
    public string Name { get; set; }
    public string NameEng { get; set; }
    public int PropID { get; set; }
    public Nullable<int> ParentID { get; set; }
    public bool Visible { get; set; }
    public Nullable<int> GoodCodeID { get; set; }
}

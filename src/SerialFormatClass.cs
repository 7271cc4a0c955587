/*
 * Describes one item of a serial format: its product, label group, names, lengths, symbology,
 * position and separator.
 */
using System;

public class SerialFormatClass
{
    public int ProductID { get; set; }
    public string LabelGroup { get; set; }
    public string ItemName { get; set; }
    public string ItemNameEng { get; set; }
    public int ItemLenght { get; set; }
    public int ItemScaleLenght { get; set; }
    /// <summary>
    /// Nullable, so an item may carry no TypesID.
    /// </summary>
    public Nullable<int> TypesID { get; set; }
    public int SymbologyID { get; set; }
    public string SymbologyName { get; set; }
    public int OrderNo { get; set; }
    /// <summary>
    /// Nullable, so null means no separator character is set.
    /// </summary>
    public Nullable<char> DecimalSeparator { get; set; }
}

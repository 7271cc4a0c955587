/// <summary>
/// One barcode of a label: the report parameter it fills, the text it encodes and its symbology.
/// </summary>
public class Barcode_SymbologyClass
{
    public string strBarcodeName { get; set; }
    public string strBarcodeValue { get; set; }
    public int strSymbologyID { get; set; }
}

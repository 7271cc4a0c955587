/// <summary>
/// A barcode that a label prints: the report's image name, its value and the symbology.
/// </summary>
public class Barcode_SymbologyClass
{
    public string strBarcodeName { get; set; }
    public string strBarcodeValue { get; set; }
    public int strSymbologyID { get; set; }
}

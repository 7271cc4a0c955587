/// <summary>
/// Plain data holder for a field's two names, length, scale length, product ID and function name.
/// </summary>
public class FunctionalityField
{
    public string ID { get; set; }
    public string ProductID { get; set; }
    public string FieldNameEng { get; set; }
    public string FieldName { get; set; }
    public int FieldLenght { get; set; }
    public int FieldScaleLenght { get; set; }
    public string FunctionName { get; set; }
}

/// <summary>
/// Holds a NameEng and a SequenceID, the latter kept as a string, not a number.
/// </summary>
public class PropertiesNameEng
{
    public string NameEng { get; set; }
    public string SequenceID { get; set; }
}

/// <summary>
/// Pairs a PropID with a ValueID; both are non-nullable ints, so they default to 0.
/// </summary>
public class ParentsID_ValueID
{
    public int PropID { get; set; }
    public int ValueID { get; set; }
}

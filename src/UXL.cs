/// <summary>
/// One user x location access row.
/// </summary>
public class UXL
{
    public int UserID { get; set; }
    public int LocationID { get; set; }
}

/// <summary>
/// Holds a period's name, lock flag and status together with its store's ID, name and a store-type
/// flag.
/// </summary>
public class ActivePeriodClass
{
    public string Name { get; set; }
    public bool IsLock { get; set; }
    public double PeriodStatusID { get; set; }
    public int StoreID { get; set; }
    public string PeriodStatusName { get; set; }
    public string StoreName { get; set; }
    public bool IsStuffStore { get; set; }
}

/*
 * Links a machine to a good code, carrying both IDs and names, with production capacity and waste
 * value as doubles.
 */
using SharedLibrary;
using API;
using rdsControls;
using Model;

public class clsMachinePerformance
{
    #region Public Properties

    public int MachinePerformanceID { get; set; }
    public int MachineID { get; set; }
    public string MachineName { get; set; }
    public int GoodCodeID { get; set; }
    public string GoodCode { get; set; }
    public string GoodCodeName { get; set; }
    public double ProductionCapacity { get; set; }
    public double WasteValue { get; set; }


    #endregion
}

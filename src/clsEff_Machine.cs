/*
 * Pairs a machine ID with its name; just two settable properties.
 */
using SharedLibrary;
using API;
using rdsControls;
using Model;

public      class clsEff_Machine
{
    #region Public Properties

    public int MachineID { get; set; }
    public string MachineName { get; set; }

    #endregion
}

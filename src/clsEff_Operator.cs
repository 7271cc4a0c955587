/*
 * Pairs an operator ID with its name; two settable properties and nothing else.
 */
using SharedLibrary;
using API;
using rdsControls;
using Model;

public   class clsEff_Operator
{
    #region Public Properties

    public int OperatorID { get; set; }
    public string OperatorName { get; set; }
    #endregion
}

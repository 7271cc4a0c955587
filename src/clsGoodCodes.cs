/*
 * Record with an ID, two code strings, GoodCode and SecGoodCode, and a name for the code.
 */
using SharedLibrary;
using API;
using rdsControls;
using Model;

public class clsGoodCodes
{
    #region Public Properties

    public int ID { get; set; }
    public string GoodCode { get; set; }
    public string SecGoodCode { get; set; }
    public string GoodCodeName { get; set; }

    #endregion
}

/*
 * Record keyed by GoodCodeID with the last serial, user ID, a string date, a label path and a
 * comment.
 */
using SharedLibrary;
using API;
using rdsControls;
using Model;

public class clsPrintSerialGoodCode
{
    #region Public Properties

    public int ID { get; set; }
    public int GoodCodeID { get; set; }
    public int Lastserial { get; set; }
    public int UserID { get; set; }
    public string Date { get; set; }
    public string LabelPath { get; set; }
    public string Comment { get; set; }


    #endregion
}

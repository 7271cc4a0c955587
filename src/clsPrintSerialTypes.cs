/*
 * Record keyed by TypesID holding the last serial, user ID, a date stored as text, and a comment.
 */
using SharedLibrary;
using API;
using rdsControls;
using Model;

public class clsPrintSerialTypes
{
    #region Public Properties

    public int ID { get; set; }
    public int TypesID { get; set; }
    public int Lastserial { get; set; }
    public int UserID { get; set; }
    public string Date { get; set; }
    public string Comment { get; set; }


    #endregion
}

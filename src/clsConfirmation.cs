/*
 * Confirmation record with ID, PropID, Lastserial, user ID, a date stored as a string, and a
 * comment.
 */
using SharedLibrary;
using API;
using rdsControls;
using Model;

public class clsConfirmation
{
    #region Public Properties

    public int ID { get; set; }
    public int PropID { get; set; }
    public int Lastserial { get; set; }
    public int UserID { get; set; }
    public string Date { get; set; }
    public string Comment { get; set; }

    #endregion
}

/*
 * Record with ID, product ID, last serial, user ID, a date stored as a string and a comment;
 * properties only.
 */
using SharedLibrary;
using API;
using rdsControls;
using Model;

public class clsPrintPreSerial
{
    #region Public Properties
    public int ID { get; set; }
    public int ProductID { get; set; }
    public int Lastserial { get; set; }
    public int UserID { get; set; }
    public string Date { get; set; }
    public string Comment { get; set; }
    #endregion
}

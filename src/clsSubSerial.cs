/*
 * Links a good ID to one sub-serial string, with its own row ID; properties only.
 */
using SharedLibrary;

using API;

using Model;
using rdsControls;
using System.Data.OleDb;

public class clsSubSerial
{
    #region Public Properties

    public int ID { get; set; }
    public int GoodID { get; set; }
    public string SubSerial { get; set; }

    #endregion
}

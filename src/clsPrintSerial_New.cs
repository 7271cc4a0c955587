/*
 * Holds a prefix, a long counter and a serial string; the class does not build Serial from the
 * other two.
 */
using SharedLibrary;

using API;

public class clsPrintSerial_New
{
    #region Public Properties

    public string PreFix { get; set; }
    public long SerialCounter { get; set; }
    public string Serial { get; set; }

    #endregion
}

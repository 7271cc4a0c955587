/*
 * Plain data record holding a document's number, date, integer state, form type and user ID.
 */
using System;

public class clsLogForms
{
    public int ID { get; set; }
    public int FormType { get; set; }
    public int DocState { get; set; }
    public string DocNo { get; set; }
    public DateTime DocDate { get; set; }
    public int UserID { get; set; }
}

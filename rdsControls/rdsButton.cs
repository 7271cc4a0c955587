using DevExpress.XtraEditors;

namespace System.Windows.Forms
{
    /// <summary>The program's button.</summary>
    public class rdsButton : SimpleButton
    {
    }
}

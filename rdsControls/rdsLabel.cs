using DevExpress.XtraEditors;

namespace System.Windows.Forms
{
    /// <summary>The program's label.</summary>
    public class rdsLabel : LabelControl
    {
    }
}

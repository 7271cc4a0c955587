using DevExpress.XtraEditors;

namespace System.Windows.Forms
{
    /// <summary>The program's group box.</summary>
    public class rdsGroupControl : GroupControl
    {
        public AutoSizeMode AutoSizeMode { get; set; }
    }
}

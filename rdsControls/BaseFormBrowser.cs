using DevExpress.XtraEditors;

/// <summary>The base of the pick-from-a-list windows (browsers).</summary>
public class BaseFormBrowser : XtraForm
{
}

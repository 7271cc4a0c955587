using System.Windows.Forms;

/// <summary>
/// The program's message box: right-to-left, as every text it shows is Persian. It returns the
/// button the user pressed.
/// </summary>
public static class rdsMessageBox
{
    public static DialogResult Show(string text)
    {
        return Show(text, "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
    }

    public static DialogResult Show(string text, string caption)
    {
        return Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
    }

    public static DialogResult Show(string text, string caption, MessageBoxButtons buttons)
    {
        return Show(text, caption, buttons, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
    }

    public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
    {
        return Show(text, caption, buttons, icon, MessageBoxDefaultButton.Button1);
    }

    public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
    {
        // Mono's box throws on a typed "i" (its "Ignore" key) where it has no third button; Windows' box ignores it.
        var noIgnoreKey = new NoIgnoreKey { ThreeButtons = buttons == MessageBoxButtons.AbortRetryIgnore || buttons == MessageBoxButtons.YesNoCancel };
        Application.AddMessageFilter(noIgnoreKey);
        try { return MessageBox.Show(text, caption, buttons, icon, defaultButton, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading); }
        finally { Application.RemoveMessageFilter(noIgnoreKey); }
    }

    private class NoIgnoreKey : IMessageFilter
    {
        public bool ThreeButtons;
        public bool PreFilterMessage(ref Message m) => !ThreeButtons && m.Msg == 0x102 && char.ToLower((char)m.WParam.ToInt32()) == 'i';
    }
}

/*
 * Displays a DevExpress XtraMessageBox through a signature shaped like the WinForms MessageBox,
 * translating MessageBoxButtons and MessageBoxIcon into XtraMessageBoxArgs and switching the
 * dialog to right-to-left layout. Each Show builds fresh args and attaches three handlers to them.
 * The instance carries the check box flag between calls: Closed saves it into
 * DoNotShowAgainCheckBoxVisible, and Load on the next dialog reads it back. After Dispose, Show
 * throws.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System;
using System.Drawing;
using System.Windows.Forms;

public class MessageBoxWithCheckBox : IDisposable
{
    /// <summary>
    /// Starts true, is overwritten after every dialog closes, and is read when the next dialog
    /// loads, so state persists only per instance.
    /// </summary>
    public bool DoNotShowAgainCheckBoxVisible { get; private set; } = true;
    private bool disposed = false;

    public DialogResult Show(string msg, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton = MessageBoxDefaultButton.Button1, string checkBoxText = "این پیام را، تا باز بودن فرم نمایش نده")
    {
        CheckDisposed();

        // The array order fixes the on-screen button order and is what DefaultButtonIndex indexes
        // into.
        DialogResult[] dialogResults;
        switch (buttons)
        {
            case MessageBoxButtons.OK:
                dialogResults = new[] { DialogResult.OK };
                break;
            case MessageBoxButtons.OKCancel:
                dialogResults = new[] { DialogResult.OK, DialogResult.Cancel };
                break;
            case MessageBoxButtons.AbortRetryIgnore:
                dialogResults = new[] { DialogResult.Abort, DialogResult.Retry, DialogResult.Ignore };
                break;
            case MessageBoxButtons.YesNoCancel:
                dialogResults = new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel };
                break;
            case MessageBoxButtons.YesNo:
                dialogResults = new[] { DialogResult.Yes, DialogResult.No };
                break;
            case MessageBoxButtons.RetryCancel:
                dialogResults = new[] { DialogResult.Retry, DialogResult.Cancel };
                break;
            // Any value not listed above falls back to a single OK button.
            default:
                dialogResults = new[] { DialogResult.OK };
                break;
        }

        Icon messageIcon;
        // Enum aliases share values, so Hand and Stop land on Error, Exclamation on Warning and
        // Asterisk on Information.
        switch (icon)
        {
            case MessageBoxIcon.Error:
                messageIcon = SystemIcons.Error;
                break;
            case MessageBoxIcon.Question:
                messageIcon = SystemIcons.Question;
                break;
            case MessageBoxIcon.Warning:
                messageIcon = SystemIcons.Warning;
                break;
            case MessageBoxIcon.Information:
                messageIcon = SystemIcons.Information;
                break;
            // None and any other value give a null icon.
            default:
                messageIcon = null;
                break;
        }

        // DefaultButtonIndex is zero-based, so Button1, Button2 and Button3 (0, 256 and 512) are
        // mapped to 0, 1 and 2 for the index to land on the intended button.
        var args = new XtraMessageBoxArgs
        {
            Caption = caption,
            Text = msg,
            Buttons = dialogResults,
            Icon = messageIcon,
            DefaultButtonIndex = (int)defaultButton / 256,
            DoNotShowAgainCheckBoxVisible = true,
            DoNotShowAgainCheckBoxText = checkBoxText,
            DoNotShowAgainCheckBoxPadding = new Padding(400, 0, -90, 0),
            ButtonAlignment = HorzAlignment.Center
        };

        // The handlers belong to this args object only, which is built anew on each call.
        args.Load += Args_Load;
        args.Closed += Args_Closed;
        args.Showing += XtraMessageBoxArgs_Showing;

        // Returns the DialogResult of the button the user pressed.
        return XtraMessageBox.Show(args);
    }
    /// <summary>
    /// Shortcut for an OK-only information box with the first button as default.
    /// </summary>
    public DialogResult Show(string msg, string caption = "راهنما", string checkBoxText = "این پیام را، تا باز بودن فرم نمایش نده")
    {
        return this.Show(msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Information,
                                    MessageBoxDefaultButton.Button1, checkBoxText);
    }

    private void XtraMessageBoxArgs_Showing(object sender, XtraMessageShowingArgs e)
    {
        // Guards against a missing form before touching its layout.
        if (e != null && e.Form != null)
        {
            e.Form.RightToLeft = RightToLeft.Yes;
        }
    }

    private void Args_Closed(object sender, XtraMessageBoxClosedArgs e)
    {
        // Copies the dialog's Visible value at close so the next Show can restore it.
        this.DoNotShowAgainCheckBoxVisible = e.Visible;
    }

    private void Args_Load(object sender, XtraMessageBoxLoadArgs e)
    {
        // Runs before display, seeding the dialog from the value saved by the last Closed.
        e.Visible = this.DoNotShowAgainCheckBoxVisible;
    }


    /// <summary>
    /// Only sets the flag; repeated calls have no further effect.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
        if (!disposed)
        {
            disposed = true;
        }
    }

    // Dispose method for IDisposable interface
    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    ~MessageBoxWithCheckBox()
    {
        Dispose(false);
    }
    private void CheckDisposed()
    {
        // Thrown with the runtime type name, so subclasses report their own name.
        if (disposed)
        {
            throw new ObjectDisposedException(GetType().FullName);
        }
    }
}

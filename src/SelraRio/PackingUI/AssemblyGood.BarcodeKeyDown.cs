/*
 * Runs KeyDownEvent when Enter is pressed in the barcode box, reports any exception through
 * HandleException, and always returns focus with the text selected.
 */
using System;
using System.Windows.Forms;
using SelraRio.BusinessLogic;
using DevExpress.XtraEditors;

namespace SelraRio.PackingUI
{
    public partial class AssemblyGood : XtraForm
    {
        private void txtBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData includes modifier keys, so Shift+Enter or Ctrl+Enter does not match.
            if (e.KeyData == Keys.Enter)
            {
                try
                {
                    KeyDownEvent(false, 0);
                }
                catch (Exception exp)
                {
                    HandleException.GetError(exp, "", "", false);
                    txtBarcode.Focus();
                    txtBarcode.SelectAll();
                }
                finally
                {
                    // Runs after success or failure, so the next input replaces all of the
                    // selected text.
                    txtBarcode.Focus();
                    txtBarcode.SelectAll();
                }
            }
        }
    }
}

/*
 * Loads the submitted error reports into the grid and shows the focused report's message, stack
 * trace, description and screenshot below it. The grid is filled by the send-state check box, the
 * date range, IP and user name. Marking a report sends its ID to the manager and then reloads the
 * grid. FillGrid always ends with FillTexts, and so does every focus change, so the detail pane
 * follows whichever row is focused.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using SelraRio.BusinessLogic;

namespace SelraRio
{
    /// <summary>
    /// The error reports the program posted (HandleException) and users sent with a description and
    /// screenshot (ReportError), found by send state, date range, IP and user; a report that has been
    /// dealt with is marked so (UpdateErrorExceptionIsSendReportByID).
    /// </summary>
    public partial class ManageSubmittedErrorEx : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// One manager instance serves both the filtered query and the update.
        /// </summary>
        private readonly ErrorExceptionManager objErrorException = new ErrorExceptionManager();

        public ManageSubmittedErrorEx()
        {
            InitializeComponent();
        }

        private void ManageSubmittedErrorEx_Load(object sender, EventArgs e)
        {
            FillGrid();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            FillGrid();
        }

        private void btnSetIsSendReport_Click(object sender, EventArgs e)
        {
            try
            {
                // GetFocusedDataRow returns null when the grid is empty or no row is focused, and
                // reading ["ID"] from it would throw.
                if (grdViewErrorEx.GetFocusedDataRow() == null)
                {
                    rdsMessageBox.Show("ابتدا یک سطر را انتخاب کنید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                objErrorException.UpdateErrorExceptionIsSendReportByID(grdViewErrorEx.GetFocusedDataRow()["ID"].ToString());
                // Reloading applies the current send-state filter again, so the marked row may
                // drop out of the list, and the detail pane moves to whatever row gets focus, or
                // is blanked.
                FillGrid();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void FillGrid()
        {
            try
            {
                // The invariant culture makes the text come out as Gregorian yyyy/MM/dd whatever
                // the thread culture is. An unset selector (null Value) is passed as an empty
                // string.
                string From = dtFrom.Value?.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture) ?? "";
                string To = dtTo.Value?.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture) ?? "";
                // The check box state goes as the text "True" or "False".
                grdErrorEx.DataSource = objErrorException.GetErrorExceptionByIsSendReportAndFilter(chkIsSendReport.Checked.ToString(), From, To, txtIPAddress.Text, txtUserName.Text);
                // Only these six fields are shown, with these captions. Every other column, such
                // as ID, StackTrace or ScreenShot, is hidden but stays in the data row for
                // FillTexts and the update.
                var captions = new Dictionary<string, string> { { "CDateTime", "زمان" }, { "UserName", "کاربر" }, { "IPAddress", "آدرس IP" }, { "OS", "سیستم عامل" }, { "Message", "پیغام خطا" }, { "Description", "توضیحات کاربر" } };
                foreach (GridColumn column in grdViewErrorEx.Columns)
                {
                    column.Visible = captions.ContainsKey(column.FieldName);
                    if (column.Visible) column.Caption = captions[column.FieldName];
                }
                // Refreshes the detail pane after rebinding, and blanks it when the result is
                // empty.
                FillTexts();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void FillTexts()
        {
            // With no focused row, every detail field and the picture are cleared.
            DataRow row = grdViewErrorEx.GetFocusedDataRow();
            txtMessage.Text = row == null ? "" : row["Message"].ToString();
            txtStackTrace.Text = row == null ? "" : row["StackTrace"].ToString();
            txtDescription.Text = row == null ? "" : row["Description"].ToString();
            // The screenshot travels as Base64 text (ErrorExceptionManager); an error the user did not report has none.
            string shot = row == null || !row.Table.Columns.Contains("ScreenShot") ? "" : row["ScreenShot"].ToString();
            // The Base64 text is decoded to bytes and read as an image, and an empty value clears
            // the picture. Text that is not valid Base64 throws, and the callers' catch blocks
            // report it.
            picScreenShot.Image = shot.Length == 0 ? null : Image.FromStream(new MemoryStream(Convert.FromBase64String(shot)));
        }

        private void grdViewErrorEx_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            try
            {
                // FillTexts has no handler of its own, so errors from a focus change are reported
                // here.
                FillTexts();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }
    }
}

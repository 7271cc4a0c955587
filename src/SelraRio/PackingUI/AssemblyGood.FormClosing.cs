/*
 * Runs the assembly form's closing checks and its quick-note barcode entry, and releases the
 * form's components on dispose. On closing, the read quantities in lstBomEx are compared with each
 * item's minimum and with required flags. The user confirms each outcome in Yes/No dialogs; a No
 * sets e.Cancel and keeps the form open. Confirmed deletions are done by putting each item's
 * barcode into txtBarcode and calling KeyDownEvent. Quick notes go in through the same txtBarcode
 * box, by simulating an Enter key press for each chosen barcode.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using FastColoredTextBoxNS;
using SelraRio.BusinessLogic;
using Microsoft.Reporting.WinForms;
using Model;
using Model.Table;
using Model.Table.GoodCode;
using Model.View;
using OpenNETCF.IO.Serial;
using SharedLibrary;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using Advantech.Adam;
using Timer = System.Windows.Forms.Timer;
using Stimulsoft.Report;
using General = Utility.General;
namespace SelraRio.PackingUI
{
    public partial class AssemblyGood : XtraForm
    {
        #region Events

        private void AssemblyGood_FormClosing(object sender, FormClosingEventArgs e)

        {
            try
            {
                // A forced close skips every check below, including the required-item check, and
                // lets the form close at once.
                if (ForceCloseForm == true)
                    return;
                // The minimum and unread checks run only when AutoDocForBOM is non-zero and the
                // global closing-messages setting is on. Otherwise only the required-item check
                // further down can stop the close.
                if (AutoDocForBOM != 0
                    && General.IsActiveShowGoodAssemblyFormClosingMessages == true)
                {
                    // In admin close mode the per-item minimum check is skipped, and only the
                    // unread warning in the else branch applies.
                    if (AdminModeClose == false)
                    {
                        // Several lstBomEx rows can share a GoodCodeID, so the check works on the
                        // distinct IDs and adds up their rows.
                        var GoodCodeIDs = lstBomEx.GroupBy(x => x.GoodCodeID)
                                                        .Select(x => x.Key);

                        List<int> NotValidGoodCodeIDs = new List<int>();

                        foreach (int GoodCodeID in GoodCodeIDs)
                        {
                            // An ID is checked only if at least one of its rows has been read.
                            // Items with nothing read fall through to the unread warning instead.
                            if (lstBomEx.Any(x => x.GoodCodeID == GoodCodeID && x.ReadedQty > 0))
                            {
                                // Example: rows with ReadedQty 2 and 1 and MinQty 5 give a total
                                // of 3, which is below 5, so the ID is marked as not valid.
                                decimal actReadedQty = lstBomEx.Where(x => x.GoodCodeID == GoodCodeID)
                                                            .Sum(x => x.ReadedQty);

                                // MinQty is taken from the ID's first row, so every row of one ID
                                // is expected to carry the same minimum.
                                decimal iMinQty = lstBomEx.Where(x => x.GoodCodeID == GoodCodeID)
                                                            .FirstOrDefault().MinQty;

                                if (actReadedQty < iMinQty)
                                    NotValidGoodCodeIDs.Add(GoodCodeID.ToInt32());

                            }
                        }

                        // The user must say Yes twice before the short items are deleted. A No at
                        // either prompt cancels the close.
                        if (NotValidGoodCodeIDs.Count > 0)
                        {
                            DialogResult message = rdsMessageBox.Show("مقدار برخی از آیتم ها کمتر از حداقل (حد پایین تلورانس) آن میباشد \nو با بستن فرم تمامی اسناد این آیتم ها حذف میگردد \nآیا از بستن فرم اطمینان دارید؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation,
                                                MessageBoxDefaultButton.Button1);
                            if (message == System.Windows.Forms.DialogResult.No)
                                e.Cancel = true;
                            else
                            {
                                DialogResult message2 = rdsMessageBox.Show("آیا از حذف آیتم ها اطمینان دارید ؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation,
                                MessageBoxDefaultButton.Button1);

                                if (message2 == System.Windows.Forms.DialogResult.No)
                                    e.Cancel = true;

                                else
                                {
                                    // Every row of each short ID is deleted, including rows whose
                                    // quantity was read.
                                    var lstFullDeleteItem = lstBomEx.Where(m => NotValidGoodCodeIDs.Contains(m.GoodCodeID));

                                    DeleleOnFormClosing(lstFullDeleteItem.ToList());
                                }
                            }
                        }

                        else if (lstBomEx.Any(x => x.ReadedQty <= 0))
                        {
                            // When no item is short but some rows are still unread, the user is
                            // only asked to confirm. Nothing is deleted.
                            DialogResult message = rdsMessageBox.Show("مقدار برخی از آیتم های BOM  وارد نشده است\n آیا از بستن فرم اطمینان دارید؟",
                                       "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                            if (message == System.Windows.Forms.DialogResult.No)
                                e.Cancel = true;
                        }
                    }

                    else if (lstBomEx.Any(x => x.ReadedQty <= 0))
                    {
                        DialogResult message = rdsMessageBox.Show("مقدار برخی از آیتم های BOM  وارد نشده است\n آیا از بستن فرم اطمینان دارید؟",
                                   "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        if (message == System.Windows.Forms.DialogResult.No)
                            e.Cancel = true;
                    }
                }

                // This is skipped once an earlier answer has already set Cancel, so a confirmed
                // delete never runs while the form stays open.
                if (e.Cancel == false && lstBomEx.Any(a => a.IsRequired == true && a.ReadedQty <= 0))
                {
                    // When any required row is unread, closing removes everything read so far,
                    // again after two confirmations.
                    DialogResult message3 = rdsMessageBox.Show("برخی از آیتم های اجباری وارد نشده اند \nو با بستن فرم تمامی آیتم ها حذف میگردد \nآیا از بستن فرم اطمینان دارید؟", "توجه", MessageBoxButtons.YesNo,
                        MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    if (message3 == System.Windows.Forms.DialogResult.No)
                    {
                        e.Cancel = true;
                        // Returning here only skips the rest of the method, because Cancel is
                        // already set.
                        return;
                    }
                    else
                    {
                        DialogResult message4 = rdsMessageBox.Show("آیا از حذف آیتم ها اطمینان دارید؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation,
                                                MessageBoxDefaultButton.Button1);

                        if (message4 == System.Windows.Forms.DialogResult.No)
                            e.Cancel = true;

                        else
                        {
                            // Only rows with a read quantity are replayed for deletion. Unread
                            // rows have nothing to undo.
                            var lstFullDeleteItem = lstBomEx.Where(w => w.ReadedQty > 0).ToList();

                            DeleleOnFormClosing(lstFullDeleteItem);
                        }
                    }

                }
            }
            catch (Exception o)
            {
                // An exception is reported and swallowed. Whatever Cancel value was set before it
                // stays, so the form closes unless a prompt had already cancelled.
                HandleException.GetError(o);
            }
        }

        /// <summary>
        /// Deletes items by feeding them back through KeyDownEvent, one row at a time, in list
        /// order.
        /// </summary>
        void DeleleOnFormClosing(List<BOMForSerial> lstFullDeleteItem)
        {
            // Action and chkGetQty are switched off before the loop, so that each KeyDownEvent
            // call sees this state.
            Action = false;
            chkGetQty.IsOn = false;
            foreach (BOMForSerial item in lstFullDeleteItem)
            {
                // A stuff item is identified by GoodCode joined directly to ChildID. Any other
                // item is identified by its Batch_Serial.
                txtBarcode.Text = item.IsStuff == true ? (item.GoodCode + item.ChildID) : item.Batch_Serial;
                // Stuff items pass their whole read quantity as DeleteQty. All other items pass 0.
                KeyDownEvent(FormClosing: true, DeleteQty: item.IsStuff == true? item.ReadedQty: 0);
            }
        }

        private void btnQuickNote_Click(object sender, EventArgs e)
        {

            try
            {

                // A missing permission shows a warning and stops here. The finally block still
                // runs on this return.
                if (General.Instance.GetButtonPermission(lstButtonPermission, "btnQuickNote") == false)
                {
                    rdsMessageBox.Show("عدم دسترسی", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                               MessageBoxDefaultButton.Button1);
                    return;
                }
                using (QuickNoteList frm = new QuickNoteList())
                {
                    frm.ShowDialog();
                    // Barcodes are applied only when the note list closes with Yes. Any other
                    // result just disposes the dialog.
                    if (frm.DialogResult == DialogResult.Yes)
                    {
                        // The form stays disabled while the barcodes are replayed, so user input
                        // cannot interleave with them.
                        this.Enabled = false;
                        foreach (var note in frm.Barcodes)
                        {
                            txtBarcode.Text = note.Barcode;
                            // Each stored barcode goes through the same KeyDown handler as a
                            // scanned one, by faking an Enter press.
                            txtBarcode_KeyDown(txtBarcode, new KeyEventArgs(Keys.Enter));
                            txtBarcode.Text = "";
                            // Each note is either removed or marked as used, depending on its own
                            // flag, after its barcode has been processed.
                            if (note.IsDeleteBarcodeAfterUse)
                            {
                                objQuickNote.RemoveStateQuickNote(note.ID);
                            }
                            else
                            { 
                                objQuickNote.UseStateQuickNote(note.ID);
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {

                HandleException.GetError(ex);
            }
            finally
            {
                // Re-enables the form on every exit path, including after an exception part-way
                // through the barcode loop.
                this.Enabled = true;
            }
        }

        #endregion

        /// <summary>
        /// Disposes the designer's component container only when called from Dispose(), not from a
        /// finalizer, and then lets XtraForm release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

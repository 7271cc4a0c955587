/*
 * Document-level steps of the stock transfer screen. NewDoc clears the header and both serial
 * lists. SelectStore fixes the source and destination store pair. SetgrdSerialDataSource projects
 * lstSerials into the serial grid for the current document number and filter text, and the serial
 * box, document combo and focus handler all call back into it. CheckSerials, InsertRefSerialToList
 * and ConcatTextBoxTextTag prepare the lists and the permission text for saving, while the label
 * and print-menu helpers shape the screen from subject settings and report files.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Base;
using SelraRio.BusinessLogic;
using SelraRio.Properties;
using SharedLibrary;
using SharedLibrary.Good;
using Utility;
using WarehouseInOutLineViewModel = SharedLibrary.WarehouseInOutLine.WarehouseInOutLineViewModel;

namespace SelraRio.WarehouseUI
{
    /// <summary>
    /// The document steps this screen calls and no piece of it holds, written after the same steps
    /// of WarehouseInOut with this screen's controls.
    /// </summary>
    public partial class WarehouseMobility : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private void NewDoc()
        {
            this.txtBarname.Text = "";
            this.txtCarryMachine.Text = "";
            this.txtDescription.Text = "";
            // The document box's tag is emptied along with its value, so nothing from the previous
            // document stays attached to it.
            this.txtDocNo.Tag = "";
            this.txtDocNo.EditValue = null;
            this.txtPermissionNo.Text = "";
            this.txtPermissionNo.Tag = "";
            this.txtPermissionNo.Properties.ReadOnly = false;
            txtSerialFrom.Text = "";
            this.txtDriver.Text = "";
            this.txtDriverMobile.Text = "";
            this.txtMachineNo.Text = "";
            this.txtCertificationNo.Text = "";
            this.txtAttachmentPath.Text = "";
            cmbDocNo.Items.Clear();
            cmbDocDate.Value = DateTime.Now;
            // Only an admin may change the date; everyone else keeps the current time set just
            // above.
            this.cmbDocDate.Enabled = General.CurrentUserIsAdmin;
            txtCustomerAddress.Text = string.Empty;
            this.txtSubject1.Text = string.Empty;
            this.txtSubject2.Text = string.Empty;
            this.txtSubject3.Text = string.Empty;
            this.txtSubject4.Text = string.Empty;
            this.cmbSubject5.EditValue = null;
            this.cmbSubject6.EditValue = null;

            this.lstSerials.Clear();
            this.lstRefSerials.Clear();
            // Rebinding after both lists are cleared shows an empty serial grid and refreshes the
            // focused-row details.
            this.SetgrdSerialDataSource();
            this.EditBool = false;
            this.grdSerialInfo.DataSource = null;
            this.cmbUser.SelectedValue = General.CurrentUserID;
            this.lblMessage1.Text = "";
            this.tabPaneW.SelectedPage = this.tabHeaderPageMain;
            // Both related document IDs go back to 0 together, and FillRefRec is reset so the new
            // document starts with no reference.
            HavWarehouseInOutID = RecieptWarehouseInOutID = 0;
            FillRefRec = false;
            cmbStatusOfDoc.SelectedIndex = 0;
            grdPermissionLine.DataSource = null;
        }

        /// <summary>
        /// Fills the source and destination stores the user may use and asks for the pair, as the
        /// consumables transfer screen does on a new document.
        /// </summary>
        private void SelectStore()
        {
            // The two fills differ only in which of the last two arguments is true, one for the
            // source combo and one for the destination combo.
            objWarehouseInOutClass.FillcmbStoreByUserAccess(cmbStore, General.CurrentUserID, false, null, null, true, null);
            objWarehouseInOutClass.FillcmbStoreByUserAccess(cmbDestinationStore, General.CurrentUserID, false, null, null, null, true);
            // The dialog opens on whatever stores the fills selected, so it can show them as the
            // starting choice.
            var frmSelectStore = new SelraRio.SelectStore(true) { StoreId = cmbStore.EditValue.ToIntNull(), DestinationStoreId = cmbDestinationStore.EditValue.ToIntNull() };
            frmSelectStore.ShowDialog();
            if (frmSelectStore.DialogResult == DialogResult.Cancel)
                Close();
            cmbStore.EditValue = frmSelectStore.StoreId;
            cmbDestinationStore.EditValue = frmSelectStore.DestinationStoreId;
            frmSelectStore.Dispose();
            // Both combos are locked once the pair is taken from the dialog, so the stores cannot
            // change under lines already listed.
            cmbDestinationStore.Enabled = cmbStore.Enabled = false;
        }

        public void SetgrdSerialDataSource()
        {
            // Columns are set up only on the first binding, when the grid has no source yet.
            bool setColumn = grdSerial.DataSource == null;
            // A line is shown only when its Action is not negative and its DocNo matches the
            // combo, with an empty combo meaning "-1". A non-empty filter keeps lines whose Serial
            // or Barcode contains it. For example, with no document number and filter "12", a line
            // with Action 1, DocNo "-1" and serial "A123" is shown, and any line with Action -1 is
            // hidden.
            grdSerial.DataSource = lstSerials.Where(p =>
               (p.Action >= 0 ? p.DocNo == (string.IsNullOrEmpty(cmbDocNo.Text) ? "-1" : cmbDocNo.Text) : false) && (txtFilterSerial.Text.IsNullOrEmpty() ? true : p.Serial.Contains(txtFilterSerial.Text) || p.Barcode.Contains(txtFilterSerial.Text))).ToList();
            if (setColumn)
            {
                SetGridSerialProperty();
            }
            int? rHandle1 = grdViewSerial.FocusedRowHandle;
            // When the focused handle is 0 or below, the focus handler is run directly for row 0,
            // because setting the handle would not raise it. Otherwise focus moves one row back,
            // from 3 to 2.
            if (rHandle1 <= 0)
            {
                grdViewSerial_FocusedRowChanged(grdViewSerial, new FocusedRowChangedEventArgs(0, 0));
            }
            else
            {
                grdViewSerial.FocusedRowHandle = rHandle1.Value - 1;
            }
        }

        private void cmbDocNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                this.SetgrdSerialDataSource();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// A serial typed in the serial box and Enter is listed with its status, as WarehouseInOut's
        /// box hands its serial on; InsertSerialToGrid looks it up in the source store.
        /// </summary>
        private void txtSerial_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter || string.IsNullOrEmpty(txtSerialFrom.Text)) return;
            try
            {
                // The "-1" fallback for an empty document number is the same one the grid filter
                // uses, so the new line shows up in the current view.
                InsertSerialToGrid(null, txtSerialFrom.Text, string.IsNullOrEmpty(cmbDocNo.Text) ? "-1" : cmbDocNo.Text, cmbStore.EditValue.ToInt32(), null, false);
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
            // The box is cleared and the grid rebound even when the insert threw, so a failed
            // serial is not left in the box.
            txtSerialFrom.Text = "";
            SetgrdSerialDataSource();
        }

        private void grdViewSerial_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            try
            {
                // Details load only for a single selected data row; group and filter rows have no
                // Serial cell to read.
                if (grdViewSerial.SelectedRowsCount == 1 && !grdViewSerial.IsGroupRow(grdViewSerial.FocusedRowHandle) && !grdViewSerial.IsFilterRow(grdViewSerial.FocusedRowHandle))
                {
                    List<GoodInfo> GoodInfoObj = objGood.GetSerialInfoByOrder(grdViewSerial.GetFocusedRowCellValue("Serial").ToString(), false);
                    grdSerialInfo.DataSource = GoodInfoObj;
                    SetGridSerialInfoProperty();
                }
                // Runs whether or not details were loaded.
                ShowSelectedRowIndex();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void FillgrdPermissionLine(int permissionID)
        {
            try
            {
                this.grdPermissionLine.DataSource = objPermission.GetSimplePermissionLineByPermissionID(permissionID.ToString(), false);
                // Captions are set only when the binding produced columns; an empty result leaves
                // nothing to name.
                if (this.grdViewPermissionLine.Columns.Count > 0)
                {
                    this.grdViewPermissionLine.Columns["PermissionLineID"].Visible = false;
                    this.grdViewPermissionLine.Columns["ID"].Visible = false;
                    this.grdViewPermissionLine.Columns["TypesID"].Visible = false;
                    this.grdViewPermissionLine.Columns["GoodCode"].Caption = "کد کالا";
                    this.grdViewPermissionLine.Columns["GoodCodeName"].Caption = "شرح کالا";
                    this.grdViewPermissionLine.Columns["Comment"].Caption = "توضیحات";
                    this.grdViewPermissionLine.Columns["NotAllowedLoading"].Caption = "عدم بارگیری";
                    this.grdViewPermissionLine.Columns["Qty"].Caption = "مقدار";
                    // The types column gets its caption from the permission property only when
                    // that property is loaded and the column exists.
                    if (objPermission.PropForPermissionLine != null && this.grdViewPermissionLine.Columns.Any(a => a.FieldName == "PermissionLineTypesName"))
                    {
                        this.grdViewPermissionLine.Columns["PermissionLineTypesName"].Caption = objPermission.PropForPermissionLine.Name;
                    }
                }
            }
            catch (Exception ex)
            {
                // Load errors are shown in a message box titled LoadPermissionLine, not passed to
                // HandleException.
                rdsMessageBox.Show(ex.Message, "LoadPermissionLine", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Adds one line of the issue document to lstRefSerials, built as InsertSerialToList builds
        /// a line of lstSerials.
        /// </summary>
        private void InsertRefSerialToList(string Serial, string Barcode, string GoodCodeName, int GoodID, string StatusName, bool StatusValid,
                                           int action, string DocNo, int GoodCodeID, int? PermissionLineID, int? GoodTypesID)
        {
            // New lines get IDs one below the smallest negative ID already present, or -1 if there
            // is none, so unsaved lines never collide. With IDs -1 and -3 present, the next ID is
            // -4. HasPermission simply mirrors whether a permission line was given.
            lstRefSerials.Add(new WarehouseInOutLineViewModel
            {
                ID = (lstRefSerials.Where(x => x.ID < 0).Select(x => x.ID).DefaultIfEmpty(0).Min()) - 1,
                Action = action,
                Serial = Serial,
                Barcode = Barcode,
                GoodCodeName = GoodCodeName,
                GoodID = GoodID,
                StatusValid = StatusValid,
                StatusName = StatusName,
                DocNo = DocNo,
                PermissionLineID = PermissionLineID,
                GoodTypesID = GoodTypesID,
                HasPermission = PermissionLineID != null,
                GoodCodeID = GoodCodeID
            });
        }

        /// <summary>
        /// The last check before saving, after WarehouseInOut's FinalCheckSerialsBeforeSave: a
        /// serial that has left the source store meanwhile is marked invalid.
        /// </summary>
        private void CheckSerials(string Serials)
        {
            // The availability query runs for the active, status-valid period of the source store.
            DataTable dt = objWarehouseInOut.SerialsHav_StatusInWarehouse(Serials, General.GetActiveAndStatusValidPeriodIDByStore(cmbStore.EditValue.ToInt32()));
            foreach (DataRow row in dt.Rows)
            {
                // A positive SumDocAction means the serial is still in the store; only rows with
                // zero or less are marked.
                if (row["SumDocAction"].ToDecimal() > 0) continue;
                // SingleOrDefault throws if lstSerials holds the same serial twice.
                var serialCurrent = lstSerials.SingleOrDefault(SD => SD.Serial == row["Serial"].ToString());
                if (serialCurrent != null)
                {
                    // Action 0 keeps the line visible in the grid, which shows all non-negative
                    // actions, but flags it with StatusValid false and a not-in-store status.
                    serialCurrent.Action = 0;
                    serialCurrent.StatusValid = false;
                    serialCurrent.StatusName = "در انبار موجود نیست";
                }
            }
        }

        /// <summary>
        /// The permission number is saved as "number,id": the text and the tag of the box, as
        /// ShowDocInformation splits it again.
        /// </summary>
        private static string ConcatTextBoxTextTag(DevExpress.XtraEditors.ButtonEdit txt)
        {
            // An empty tag yields an empty string whatever the text is. For example, text "125"
            // with tag 37 gives "125,37".
            return txt.Tag.IsNullOrEmpty() ? "" : txt.Text + "," + txt.Tag;
        }

        private void FillLableName()
        {
            var frms = SubjectManager.AllListFormSubjectsFieldName.Where(w => w.FormTypeID == 1).ToList();
            // Subjects 1 to 4 are text boxes and 5 and 6 are combos, matching the control names
            // NewDoc clears.
            for (int i = 1; i < 7; i++)
            {
                var itmSubject = frms.FirstOrDefault(r => r.SubjectName == "Subject" + i);
                Control lbl = this.Controls.Find("lblSubject" + i, true).FirstOrDefault();
                Control txt = this.Controls.Find((i < 5 ? "txtSubject" : "cmbSubject") + i, true).FirstOrDefault();
                if (lbl == null || txt == null) continue;
                // A label and its editor show only when the subject is configured for form type 1
                // and marked visible; a null flag counts as hidden.
                lbl.Visible = txt.Visible = itmSubject != null && itmSubject.FieldNameVisible.GetValueOrDefault();
                if (lbl.Visible) lbl.Text = itmSubject.FieldNameName;
            }
        }

        private void FillPopupMenu4btnPrint()
        {
            try
            {
                // The folder is relative to the working directory. Any failure, such as a missing
                // company folder, ends in the not-found message.
                var files = Directory.GetFiles(".\\ReportItems\\" + General.CompanyName).Where(w => w.EndsWith(".mrt")).ToArray();
                foreach (var file in files)
                {
                    string fName = file.SplitAndGetLastOne('\\');
                    if (!fName.StartsWith("_") && fName.StartsWith("Mov"))
                    {
                        // The caption is the file name up to its first dot.
                        BarButtonItem btnMenuItem = new BarButtonItem(barManager1, fName.Split('.')[0]);
                        btnMenuItem.ImageOptions.Image = Resources.textbox_16x16;
                        popupMenu4btnPrint.AddItem(btnMenuItem);
                        btnMenuItem.ItemClick += new ItemClickEventHandler(ReportItem_ItemClick);
                        // Each item goes into both the popup and the bar manager.
                        barManager1.Items.Add(btnMenuItem);
                    }
                }
            }
            catch (Exception)
            {
                rdsMessageBox.Show("فایلی برای گزارش پیدا نشد", "Error!");
            }
        }

        private void ReportItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The report caption reaches btn_Click through the Tag of btnPrint, which is passed as
            // the sender.
            btnPrint.Tag = e.Item.Caption;
            btn_Click(btnPrint, e);
        }
    }
}

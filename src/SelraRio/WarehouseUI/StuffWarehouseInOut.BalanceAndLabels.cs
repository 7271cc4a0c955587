/*
 * Handles the stock-line grid of the warehouse in/out form: scale input, row edits and label
 * printing. Scale weights flow through a lazily created BalanceInitialize control that
 * InitializeBalance builds, setValQtyFromBalance reads into the Qty editor, and StopBalance stops
 * or disposes. Qty edits recompute each line's NewQty against its SavedQty, and CheckQtyInLocation
 * sums those NewQty values per location. The rest handles the picture panel size states, the
 * from/to lookup list, driver details and batch-label printing from lstStuffs or the focused row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using SelraRio.Classes;
using Model.Table.StuffWarehouse;
using SelraRio.Properties;
using SelraRio.BusinessLogic;
using Utility.Classes;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using Model.Table.StuffAndStuffBatch;
using SharedLibrary.GoodCodeUnit;
using SharedLibrary.Driver;
using SharedLibrary;
using Model.Table;
using Reports.Class;
using Model.Table.Location;
using Utility;
namespace SelraRio.WarehouseUI
{
    public partial class StuffWarehouseInOut : XtraForm
    {

        #region Check Methods

        /// <summary>
        /// Returns true when the lines in lstStuffs for this location together need more than the
        /// location holds. Example: StoredQty 5 and two lines with NewQty 3 and 4 give 7, so the
        /// result is true. An unknown location gives false.
        /// </summary>
        private bool CheckQtyInLocation(List<LocationAddressRow> locationAddressRows,Guid locationID)
        {
            LocationAddressRow LocationAddress = locationAddressRows.Where(x => x.LocationID == locationID).FirstOrDefault();
            if (LocationAddress != null)
            {
                // Lines with a null NewQty add nothing, and with no matching lines the nullable
                // Sum gives 0, not null.
                decimal? NewQty = lstStuffs.Where(w => w.LocationID == locationID).Sum(s => s.NewQty);
                return LocationAddress.StoredQty < NewQty;
            }
            return false;
        }

        #endregion

        #region Events

        private void gridViewStuffLine_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            // NoAction keeps the row in its invalid state without the grid's own message box.
            e.ExceptionMode = ExceptionMode.NoAction;
            e.WindowCaption = "خطا"; 
        }

        private void gridViewStuffLine_InvalidValueException(object sender, InvalidValueExceptionEventArgs e)
        {
            e.ExceptionMode = ExceptionMode.DisplayError;        }

        void btnHelp_Click(object sender, EventArgs e)
        {
            General.ShowHelp(this);
        }

        void repositoryItemGridLookUpEditBatchHav_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            try
            {
                // The type check is exact, so a subclass of GridLookUpEdit is skipped. Without a
                // popup data source there is nothing to look up.
                if (sender.GetType() != typeof(GridLookUpEdit) || ((GridLookUpEdit)sender).Properties.PopupView.DataSource == null) return;
                // SingleOrDefault throws if two rows share a StuffBatchID; the catch below shows
                // that as an E21 message.
                StuffAndStuffBatchRow fastData = ((List<StuffAndStuffBatchRow>)((GridLookUpEdit)sender).Properties.PopupView.DataSource)
                    .SingleOrDefault(fd => fd.StuffBatchID == e.Value.ToInt32());
                if(fastData!=null)
                {
                    // Shows the HStoredMainUnit value in parentheses, then the batch name.
                    // Example: "(12.5) B-01". When no row matches, the grid's default text stays.
                    e.DisplayText = string.Format("({0}) {1}", fastData.HStoredMainUnit, fastData.StuffBatchName);
                }
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message, "Error-E21", MessageBoxButtons.OK, MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1);
            }
        }

        #endregion


        #region Methods

        /// <summary>
        /// Builds the scale control on first need and starts its port on later calls. The creating
        /// call only sets the control up and does not start the port. With no focused good code, no
        /// matching stuff row, or a unit without IsAutoFillFromBalance, the control stays null and
        /// callers do nothing with the scale.
        /// </summary>
        private void InitializeBalance()
        {
            try
            {
                object focusedRowGoodCodeID = gridViewStuffLine.GetFocusedRowCellValue("GoodCodeID");
                if (focusedRowGoodCodeID == null) return;

                StuffAndStuffBatchRow focusedRowGoodCodeData = lstAllStuffAndStuffBatch.FirstOrDefault(f => f.GoodCodeID == (int)focusedRowGoodCodeID);
                if (focusedRowGoodCodeData == null) return;

                // Only units flagged IsAutoFillFromBalance get a scale control. Only the first
                // balance setting is used.
                if (balanceInitializeControl == null && lstGoodCodeUnits.Any(s => s.GoodCodeUnitID == focusedRowGoodCodeData.GoodCodeUnitID && s.IsAutoFillFromBalance))
                {
                    BalanceSettingProRow balancesetting = lstBalanceSettings.FirstOrDefault();
                    if (balancesetting == null) throw new Exception("ابتدا یک ترازو تعریف کنید");
                    balanceInitializeControl = new BalanceInitialize(balancesetting);
                    // The control is kept hidden. Its weight is read from WeightText rather than
                    // shown on the form.
                    balanceInitializeControl.Visible = false;
                    balanceInitializeControl.Location = new Point(381, 2);
                    balanceInitializeControl.Name = "rdsWeightTextBox1";
                    balanceInitializeControl.Size = new Size(144, 21);
                    balanceInitializeControl.WeightText = "0";
                    grpLines.Controls.Add(balanceInitializeControl);
                }
                else if (balanceInitializeControl != null) balanceInitializeControl.StartPort(lstBalanceSettings.First().ScaleType);
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show("Initialize Balance\n" + ex.Message, "Error-E22", MessageBoxButtons.OK, MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1);
            }


        }

        /// <summary>
        /// With isDispose false the control is kept for reuse and only its port is stopped. With
        /// true it is disposed and nulled, so the next InitializeBalance builds a new one.
        /// </summary>
        private void StopBalance(bool isDispose)
        {
            try
            {
                if (balanceInitializeControl != null)
                {
                    balanceInitializeControl.StopPort();
                    if (isDispose)
                    {
                        balanceInitializeControl.Dispose();
                        balanceInitializeControl = null;
                    }
                }
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show("Initialize Balance\n" + ex.Message, "Error-E23", MessageBoxButtons.OK, MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1);
            }


        }

        /// <summary>
        /// On Escape, a line already saved gets its StuffBatchID and Qty back from the database,
        /// undoing edits that were not saved. Lines in any other state are left alone.
        /// </summary>
        private void EscapeSavedRow()
        {
            try
            {
                var FocusedRowHandle = gridViewStuffLine.FocusedRowHandle;
                object data = gridViewStuffLine.GetRow(FocusedRowHandle);
                if (!data.IsNull() && ((StuffWarehouseInOutLine)data).ActionOfItem == RowStatus.Saved)
                {
                    int stuffWarehouseInOutLineID = ((StuffWarehouseInOutLine)data).ID;
                    DataTable dataTable = objStuffWarehouseInOut.GetStuffWarehouseInOutByStuffWarehouseInOutLineID(stuffWarehouseInOutLineID);
                    // If the query returns no rows, Rows[0] throws and the catch shows the
                    // message.
                    gridViewStuffLine.SetRowCellValue(FocusedRowHandle, "StuffBatchID", dataTable.Rows[0]["StuffBatchID"]);
                    gridViewStuffLine.SetRowCellValue(FocusedRowHandle, "Qty", dataTable.Rows[0]["Qty"]);
                }
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show("Escape Saved Row\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Puts the current scale weight into the focused line's Qty through the grid editor, as if
        /// typed. The filter row and group rows are skipped because they hold no line.
        /// </summary>
        private void setValQtyFromBalance()
        {
            try
            {
                InitializeBalance();
                if (balanceInitializeControl != null
                    && !gridViewStuffLine.IsFilterRow(gridViewStuffLine.FocusedRowHandle)
                    && !gridViewStuffLine.IsGroupRow(gridViewStuffLine.FocusedRowHandle))
                {
                    gridViewStuffLine.FocusedColumn = gridViewStuffLine.Columns["Qty"];
                    gridViewStuffLine.ShowEditor();
                    gridViewStuffLine.ActiveEditor.EditValue = balanceInitializeControl.WeightText;
                }

            }
            catch (Exception ex)
            {
                // Rethrows so each caller can stop the port and show its own error code.
                throw new Exception(ex.Message, ex.InnerException);
            }
        }

        #endregion


        private void repositoryItemBtnGetWeightFromBalance_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                setValQtyFromBalance();
            }
            catch (Exception ex)
            {
                // Stops the port but keeps the control, so the next weigh can restart it.
                StopBalance(false);
                rdsMessageBox.Show(ex.Message, "Error-E24", MessageBoxButtons.OK, MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Keyboard shortcuts for the line grid: Delete removes the selected lines, Escape undoes a
        /// saved line's edits and stops the scale, Insert adds a row, and F4 reads the scale.
        /// </summary>
        private void gridStuffLine_ProcessGridKey(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData == Keys.Delete && gridViewStuffLine.SelectedRowsCount > 0)
                {
                    toolStripBtnDelLine_Click(sender, e);
                }

                else if (e.KeyData == Keys.Escape)
                {
                    EscapeSavedRow();
                    StopBalance(false);
                }
                else if (e.KeyData == Keys.Insert)
                {
                    gridViewStuffLine.AddNewRow();
                }
                else if (e.KeyData == Keys.F4)
                {
                    // F4 does nothing when no scale is defined, so InitializeBalance never throws
                    // for a missing setting here.
                    if (lstBalanceSettings.Count > 0) setValQtyFromBalance();
                }
            }
            catch (Exception ex)
            {
                // The port is stopped only when the failure came from an F4 weigh with a scale
                // defined. Other keys have no port to stop.
                if (e.KeyData == Keys.F4 && lstBalanceSettings.Count > 0) StopBalance(false);
                rdsMessageBox.Show(ex.Message, "Error-E25", MessageBoxButtons.OK, MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1);
            }
        }

        private void StuffWarehouseInOut_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Disposing here releases the scale port when the form closes.
            StopBalance(true);
        }



        /// <summary>
        /// Toggles the picture panel between Minimize and Normal. Maximize also goes to Minimize
        /// after undocking. Each time, the panel's bottom edge lines up with grdSerialInfo's
        /// bottom. Example: grid at Y 100 with height 300 puts a 24-high panel at Y 376.
        /// </summary>
        private void btnMinPicBoxGoodInfo_Click(object sender, EventArgs e)
        {
            if (picOfGoodInfoState == StuffWarehouseInOut.PicOfGoodInfoState.Normal)//کوچک
            {
                pnlPicOfGoodInfo.Height = 24;
                pnlPicOfGoodInfo.Location = new Point(grdSerialInfo.Location.X, grdSerialInfo.Location.Y + grdSerialInfo.Height - pnlPicOfGoodInfo.Height);
                picOfGoodInfoState = StuffWarehouseInOut.PicOfGoodInfoState.Minimize;
                this.btnMinPicBoxGoodInfo.ImageOptions.Image = Properties.Resources.windowsNormal_icon24;
            }
            else if (picOfGoodInfoState == StuffWarehouseInOut.PicOfGoodInfoState.Maximize)//کوچک
            {
                pnlPicOfGoodInfo.Dock = DockStyle.None;
                pnlPicOfGoodInfo.Height = 24;
                pnlPicOfGoodInfo.Location = new Point(grdSerialInfo.Location.X, grdSerialInfo.Location.Y + grdSerialInfo.Height - pnlPicOfGoodInfo.Height);
                picOfGoodInfoState = StuffWarehouseInOut.PicOfGoodInfoState.Minimize;
                this.btnMinPicBoxGoodInfo.ImageOptions.Image = Properties.Resources.windowsNormal_icon24;
            }
            else
            {
                pnlPicOfGoodInfo.Height = 150;
                pnlPicOfGoodInfo.Location = new Point(grdSerialInfo.Location.X, grdSerialInfo.Location.Y + grdSerialInfo.Height - pnlPicOfGoodInfo.Height);
                picOfGoodInfoState = StuffWarehouseInOut.PicOfGoodInfoState.Normal;
                this.btnMinPicBoxGoodInfo.ImageOptions.Image = Properties.Resources.minimize_icon24;
            }
            // The maximize button always goes back to its plain icon, because after this click the
            // panel is never maximized.
            this.btnMaxPicBoxGoodInfo.ImageOptions.Image = Properties.Resources.maximize_icon24;


        }

        /// <summary>
        /// Switches between filling the parent (Maximize) and the docked-off Normal size of 150,
        /// bottom-aligned to grdSerialInfo.
        /// </summary>
        private void btnMaxPicBoxGoodInfo_Click(object sender, EventArgs e)
        {
            if (picOfGoodInfoState == StuffWarehouseInOut.PicOfGoodInfoState.Normal || picOfGoodInfoState == StuffWarehouseInOut.PicOfGoodInfoState.Minimize)
            {
                pnlPicOfGoodInfo.Dock = DockStyle.Fill;
                picOfGoodInfoState = StuffWarehouseInOut.PicOfGoodInfoState.Maximize;
                this.btnMaxPicBoxGoodInfo.ImageOptions.Image = Properties.Resources.windowsNormal_icon24;

            }
            else
            {
                pnlPicOfGoodInfo.Dock = DockStyle.None;
                pnlPicOfGoodInfo.Height = 150;

                pnlPicOfGoodInfo.Location = new Point(grdSerialInfo.Location.X, grdSerialInfo.Location.Y + grdSerialInfo.Height - pnlPicOfGoodInfo.Height);
                picOfGoodInfoState = StuffWarehouseInOut.PicOfGoodInfoState.Normal;
                this.btnMaxPicBoxGoodInfo.ImageOptions.Image = Properties.Resources.maximize_icon24;
            }
            // After either branch the panel is not minimized, so the minimize button shows its
            // minimize icon.
            this.btnMinPicBoxGoodInfo.ImageOptions.Image = Properties.Resources.minimize_icon24;
        }

        /// <summary>
        /// Copies the double-clicked row's ID into the name box's Tag, along with its Name and
        /// Code, then hides the list. RowIndex -1 is the header row and is ignored.
        /// </summary>
        private void lookupFromDGV_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex > -1)
                {
                    lookupFromList.Visible = false;
                    txtFromToName.Tag = lookupFromDGV.Rows[e.RowIndex].Cells["ID"].Value.ToString();
                    txtFromToName.Text = lookupFromDGV.Rows[e.RowIndex].Cells["Name"].Value.ToString();
                    txtFromToCode.Text = lookupFromDGV.Rows[e.RowIndex].Cells["Code"].Value.ToString();
                }

            }
            catch
            {
                txtFromToName.Tag = null;
                txtFromToName.Text = "خطا!";
                txtFromToCode.Text = null;
                lookupFromList.Visible = false;
            }
        }

        /// <summary>
        /// Hides the lookup list when the name box loses focus, unless the mouse is over the list.
        /// That lets a click on a list row still reach the grid.
        /// </summary>
        private void txtFromToName_Leave(object sender, EventArgs e)
        {
            if (lookupFromList.Visible == true)
            {
                Point pnt = lookupFromList.PointToScreen(Point.Empty);
                // Bounds are in screen coordinates and inclusive. Example: a list at (500,300)
                // sized 200×100 stays open for a mouse X from 500 to 700 and Y from 300 to 400.
                if (Control.MousePosition.X >= pnt.X)
                    if (Control.MousePosition.X <= pnt.X + lookupFromList.Width)
                        if (Control.MousePosition.Y >= pnt.Y)
                            if (Control.MousePosition.Y <= pnt.Y + lookupFromList.Height)
                                return;

                lookupFromList.Visible = false;
            }
        }
        private void gridViewStuffLine_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Only the auto-filter row gets the skin's hot-tracked colour; data rows keep their
            // default style.
            if (e.RowHandle == GridControl.AutoFilterRowHandle)
            {
                e.Appearance.BackColor = General.GetColorOfSkin("HotTrackedColor");
            }
        }

        private void lookupFromDGV_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Focus goes back to the name box, whose Leave handler decides when the list closes.
            this.txtFromToName.Focus();
        }
        /// <summary>
        /// Opens the driver picker as a modal dialog. A DriverID above 0 means one was chosen; it
        /// is stored on the form and its details are shown.
        /// </summary>
        private void BtnDrive_Click(object sender, EventArgs e)
        {
            try
            {
                DriverList dr = new DriverList();
                dr.Top = Top + 150;
                dr.Left = Left;
                dr.ShowDialog();
                if (dr.DriverID > 0)
                {
                    DriverID= dr.DriverID;
                    ShowDocInformations(DriverID);

                }
                dr.Dispose();
                dr = null;

            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }

        }
        /// <summary>
        /// Fills the five driver and vehicle text boxes from the stored driver record. A missing
        /// record leaves them unchanged. The finally block restores the cursor even on the error
        /// path's return.
        /// </summary>
        public void ShowDocInformations(int DriverID)
        {
            try
            {
                Cursor.Current = AdvancedCursors.WaitCursor01;
                SharedLibrary.Driver.ViewModel dri = new SharedLibrary.Driver.ViewModel();
                dri = objDriverManager.GetDriverByID(DriverID);
                if (dri != null)
                {
                    txtDriver.Text = dri.Driver;
                    txtCarryMachine.Text= dri.CarryMachine;
                    txtDriverMobile.Text= dri.DriverMobile;
                    txtMachineNo.Text= dri.MachineNo;
                    txtCertificationNo.Text= dri.CertificationNo;

                }
            }
            catch (Exception ex)
            {
                Cursor.Current = System.Windows.Forms.Cursors.Default;
                rdsMessageBox.Show(ex.Message, "E28");
                return;
            }
            finally
            {
                Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }
        private void gridViewStuffLine_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            try
            {
                var view = (GridView)sender;
                // The focused row is used rather than e.RowHandle, so the edit is taken to be on
                // the focused line.
                var model = ((StuffWarehouseInOutLine)view.GetFocusedRow());
                // A saved line changed in the grid is saved again, as the tracking dialog marks it.
                if (model != null && model.ActionOfItem == RowStatus.None) { model.ActionOfItem = RowStatus.Edited; model.StatusCode = 1; }
                if (e.Column.FieldName == "Qty" && !model.IsNullOrDBNull())
                {
                    // NewQty is the change from the saved amount. Example: Qty 12 with SavedQty 10
                    // gives 2, and an emptied cell gives 0 − 10 = −10. CheckQtyInLocation sums
                    // these values.
                    model.NewQty = (e.Value.IsNullOrEmpty() ? 0 : e.Value.ToDecimal()) - model.SavedQty;
                }
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message, "Error-E29", MessageBoxButtons.OK, MessageBoxIcon.Error,
                MessageBoxDefaultButton.Button1);
            }
        }



        /// <summary>
        /// Prints batch labels for every line that has a StuffBatchID, passing the IDs as one
        /// comma-separated string, for example "12,15,15". Duplicate IDs stay in the string. When
        /// no line has a batch, nothing is printed.
        /// </summary>
        private void tlsPritnAllLable_Click(object sender, EventArgs e)
        {
            try
            {
                var tableName = "BatchLabel";
                System.Data.DataTable dt = new System.Data.DataTable();
                string strStuffBatchIDs = string.Join(",", lstStuffs.Where(w => w.StuffBatchID.HasValue).Select(s => s.StuffBatchID.ToString()));
                if (strStuffBatchIDs.Length > 0)
                {
                    PrintReportStuff printFrm = new PrintReportStuff();
                    printFrm.MRTReport_Load(strStuffBatchIDs, tableName);
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }


        /// <summary>
        /// Prints the label for the focused line's batch only. It returns early when no row is
        /// focused or the row has no StuffBatchID.
        /// </summary>
        private void repositoryItemButtonPrintLable_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                if (gridViewStuffLine.GetFocusedRow() == null || gridViewStuffLine.GetFocusedRowCellValue("StuffBatchID").IsNullOrEmpty()) return;
                var tableName = "BatchLabel";

                string strStuffBatchIDs = gridViewStuffLine.GetFocusedRowCellValue("StuffBatchID").ToString();
                if (strStuffBatchIDs.IsNullOrDBNullOrEmpty()) return;
                PrintReportStuff printFrm = new PrintReportStuff();
                printFrm.MRTReport_Load(strStuffBatchIDs, tableName);
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }
    }
}

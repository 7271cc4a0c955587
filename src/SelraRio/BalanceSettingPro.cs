/*
 * Edits the scale settings of each workstation in a grid, with a detail panel below it, saving and
 * deleting through BalanceSettingProManager. The form moves between a default mode, where the grid
 * is enabled and the panel locked, and new or edit modes, where the reverse holds and EditBool
 * records whether a save inserts or updates. Every action arrives through btn_Click, which checks
 * button permissions first and reports a refused click through btnActions.Cancel. FillGrid reloads
 * the rows, and FillTexts copies the focused row into the fields whenever focus moves.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using Model.Table;
using Model.View;
using SelraRio.BusinessLogic;
using SharedLibrary;
using Utility;

namespace SelraRio
{
    /// <summary>
    /// The scales of each workstation (client IP): name, scale type, serial port settings, tolerance, limits,
    /// decimals, rounding and unit, through BalanceSettingProManager. The stuff warehouse document weighs with
    /// the first scale of its own client (GetLstBalanceSettingProByClientIP).
    /// </summary>
    public partial class BalanceSettingPro : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private readonly BalanceSettingProManager objBalanceSettingPro = new BalanceSettingProManager();
        List<ButtonPermission> lstButtonPermission;
        /// <summary>
        /// Set only by NewMode and EditMode; the save case reads it to choose between the focused
        /// row's ID and an insert.
        /// </summary>
        private bool EditBool;

        public BalanceSettingPro()
        {
            InitializeComponent();
            btnActions.btnPrint.Visible = false;
            // The names BalanceSettingProRow maps to a scale type ("A&D_EK" for AandD_EK).
            cmbScaleType.Items.AddRange(Enum.GetValues(typeof(BalanceScaleType)).Cast<BalanceScaleType>()
                .Where(t => t > BalanceScaleType.NoName && t <= BalanceScaleType.AandD_EK).Select(t => (object)t.ToString().Replace("AandD", "A&D")).ToArray());
            // Port names are read once, when the form is built; the port combo is not a drop-down
            // list, so an unlisted port can still be typed.
            cmbPortName.Items.AddRange(SerialPort.GetPortNames());
            cmbBaudRate.Items.AddRange(new object[] { "1200", "2400", "4800", "9600", "19200" });
            cmbParity.Items.AddRange(Enum.GetNames(typeof(Parity)));
            cmbStopBits.Items.AddRange(Enum.GetNames(typeof(StopBits)));
            // Index order matters: ClearTexts, FillTexts and the save case map 0 to no rounding, 1
            // to True and 2 to False.
            cmbRoundUp.Items.AddRange(new object[] { "غیرفعال", "به بالا", "به پایین" });
        }

        private void BalanceSettingPro_Load(object sender, EventArgs e)
        {
            DefaultMode();
            FillGrid();
            lstButtonPermission = new ObjectUserManager().GetrdsButtonsPermission(General.CurrentUserID, General.ProductID, this.Name);
        }

        private void btn_Click(object sender, EventArgs e)
        {
            try
            {
                // Cleared on every click and set again on refusals, failed checks and exceptions
                // below.
                btnActions.Cancel = false;
                var btn = (SimpleButton)sender;
                if (!General.Instance.GetButtonPermission(lstButtonPermission, btn.Name))
                {
                    rdsMessageBox.Show("عدم دسترسی", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    btnActions.Cancel = true;
                    return;
                }
                switch (btn.Name)
                {
                    case "btnNew":
                        ClearTexts();
                        NewMode();
                        break;
                    case "btnEdit":
                        // A negative handle means no data row is focused, so there is nothing to
                        // edit.
                        if (grdViewBalanceSetting.FocusedRowHandle < 0)
                        {
                            btnActions.Cancel = true;
                            return;
                        }
                        EditMode();
                        break;
                    case "btnSave":
                        // Only name and type are required here; the numeric fields start with
                        // defaults from ClearTexts, so a blank one reaches the next check only if
                        // it was cleared by hand.
                        if (txtBalanceName.Text == "" || cmbScaleType.Text == "")
                        {
                            rdsMessageBox.Show("نام و نوع ترازو را وارد نمایید");
                            btnActions.Cancel = true;
                            return;
                        }
                        // The numbers the scale's reader parses back (BalanceSettingProManager.GetLstBalanceSettingProByClientIP).
                        if (!decimal.TryParse(txtTolerances.Text, out _) || !decimal.TryParse(txtMinimumSize.Text, out _) || !(txtMaximizeSize.Text == "" || decimal.TryParse(txtMaximizeSize.Text, out _))
                            || !int.TryParse(cmbBaudRate.Text, out _) || !byte.TryParse(txtDataBits.Text, out _) || !byte.TryParse(txtNumberOfDecimal.Text, out _))
                        {
                            // Reached when tolerance or minimum is not a decimal, a non-blank
                            // maximum is not a decimal, the baud rate is not an int, or data bits
                            // or decimals fall outside 0 to 255; for example, data bits "8" pass
                            // and "256" fail.
                            rdsMessageBox.Show("مقادیر عددی ترازو را درست وارد نمایید");
                            btnActions.Cancel = true;
                            return;
                        }
                        // "-1" inserts, as the other definition screens save.
                        string ID = EditBool ? Cell("ID") : "-1";
                        // A new scale sends no image; an edit sends the focused row's BalanceImage
                        // text through FromBase64String, since the form has no field for choosing
                        // an image.
                        byte[] image = EditBool ? Cell("BalanceImage").FromBase64String() : null;
                        // SelectedIndex -1 or 0 sends null, 1 sends "True" and 2 sends "False",
                        // the strings FillTexts parses back.
                        string roundUp = cmbRoundUp.SelectedIndex <= 0 ? null : (cmbRoundUp.SelectedIndex == 1).ToString();
                        objBalanceSettingPro.InsertUpdateBalanceSettingPro(ID, txtClientIP.Text, txtBalanceName.Text, image, txtTolerances.Text, txtMinimumSize.Text, txtMaximizeSize.Text,
                            cmbPortName.Text, cmbScaleType.Text, cmbBaudRate.Text, txtDataBits.Text, cmbParity.Text, cmbStopBits.Text, txtNumberOfDecimal.Text, roundUp, txtUnitName.Text);
                        // Reloading resets the fields from the new focused row before the panel is
                        // locked again.
                        FillGrid();
                        DefaultMode();
                        break;
                    case "btnDelete":
                        if (grdViewBalanceSetting.FocusedRowHandle < 0)
                            return;
                        // The ID is read from the focused row, so delete acts on whichever row the
                        // grid has focused.
                        objBalanceSettingPro.DeleteBalanceSettingProByID(Cell("ID"));
                        FillGrid();
                        break;
                    case "btnCancel":
                        // Reloading discards unsaved edits by clearing the fields and refilling
                        // them from the focused row.
                        DefaultMode();
                        FillGrid();
                        break;
                    case "btnExcel":
                        SaveFileDialog sfd = new SaveFileDialog { Filter = "Excel files (*.xlsx)|*.xlsx", RestoreDirectory = true };
                        // The file is written only when the dialog is confirmed with a name.
                        if (sfd.ShowDialog() == DialogResult.OK && sfd.FileName != "")
                            grdViewBalanceSetting.ExportToXlsx(sfd.FileName);
                        break;
                }
            }
            catch (Exception ex)
            {
                btnActions.Cancel = true;
                HandleException.GetError(ex);
            }
        }

        private void NewMode()
        {
            grpDetail.Enabled = true;
            // The grid is disabled while editing so focus cannot move; a move would run FillTexts
            // over the typed values and change the row that Cell("ID") reads.
            grdBalanceSetting.Enabled = false;
            EditBool = false;
            txtBalanceName.Focus();
        }

        private void DefaultMode()
        {
            grdBalanceSetting.Enabled = true;
            grpDetail.Enabled = false;
        }

        private void EditMode()
        {
            grdBalanceSetting.Enabled = false;
            grpDetail.Enabled = true;
            EditBool = true;
        }

        /// <summary>
        /// Convert.ToString returns an empty string for a null cell, which the "" check on RoundUp
        /// relies on.
        /// </summary>
        private string Cell(string field) => Convert.ToString(grdViewBalanceSetting.GetFocusedRowCellValue(field));

        private void FillGrid()
        {
            try
            {
                // Clearing first leaves the defaults in place when the new data has no focused
                // row, since FillTexts then returns early.
                ClearTexts();
                grdBalanceSetting.DataSource = objBalanceSettingPro.GetAllBalanceSettingPro();
                // Captions from the row's DisplayNames; the image and the ID are not shown.
                foreach (PropertyDescriptor p in TypeDescriptor.GetProperties(typeof(BalanceSettingProRow)))
                    if (grdViewBalanceSetting.Columns[p.Name] != null)
                    {
                        grdViewBalanceSetting.Columns[p.Name].Caption = p.DisplayName;
                        grdViewBalanceSetting.Columns[p.Name].Visible = p.Name != "ID" && p.Name != "BalanceImage";
                    }
                FillTexts();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void ClearTexts()
        {
            // The workstation's own IP is the default client, so a new scale belongs to this
            // machine unless the field is changed.
            txtClientIP.Text = General.ClientIPAddress?.ToString();
            txtBalanceName.Text = cmbScaleType.Text = cmbPortName.Text = txtMaximizeSize.Text = txtUnitName.Text = "";
            txtTolerances.Text = txtMinimumSize.Text = txtNumberOfDecimal.Text = "0";
            cmbBaudRate.Text = "9600";
            txtDataBits.Text = "8";
            cmbParity.Text = "None";
            cmbStopBits.Text = "One";
            cmbRoundUp.SelectedIndex = 0;
        }

        private void FillTexts()
        {
            if (grdViewBalanceSetting.FocusedRowHandle < 0)
                return;
            txtClientIP.Text = Cell("ClientIP");
            txtBalanceName.Text = Cell("BalanceName");
            cmbScaleType.Text = Cell("ScaleType");
            cmbPortName.Text = Cell("PortName");
            cmbBaudRate.Text = Cell("BaudRate");
            txtDataBits.Text = Cell("DataBits");
            cmbParity.Text = Cell("Parity");
            cmbStopBits.Text = Cell("StopBits");
            txtTolerances.Text = Cell("Tolerances");
            txtMinimumSize.Text = Cell("MinimumSize");
            txtMaximizeSize.Text = Cell("MaximizeSize");
            txtNumberOfDecimal.Text = Cell("NumberOfDecimal");
            // Blank means rounding is off; otherwise "True" selects index 1 and "False" index 2.
            cmbRoundUp.SelectedIndex = Cell("RoundUp") == "" ? 0 : bool.Parse(Cell("RoundUp")) ? 1 : 2;
            txtUnitName.Text = Cell("UnitName");
        }

        private void grdViewBalanceSetting_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            try
            {
                FillTexts();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }
    }
}

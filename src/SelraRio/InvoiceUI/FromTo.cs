/*
 * Runs a form for keeping records tied to one product ID, with a read-only grid that lists them
 * and a detail panel that edits the selected one. Loading, and any save, delete or cancel, rebinds
 * the grid through FromToManager.GetFromTo, and each grid selection change copies the current row
 * into the text boxes. New and Edit unlock the panel and lock the grid, setting EditBool so Save
 * knows whether to send the row's ID or -1. Save and Cancel return to the locked-panel default
 * mode. Each click routed to btn_Click is first checked against a permission list loaded when the
 * form is built.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using SelraRio.BusinessLogic;
using Model;
using Model.View;
using TextBox = System.Windows.Forms.TextBox;
using System.Data.SqlClient;
using System.Data.OleDb;
using SharedLibrary;
using Utility;


namespace SelraRio.InvoiceUI
{
    public partial class FromTo : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// True only between Edit and the next New. Save reads it to choose between the current
        /// row's ID and -1, and DefaultMode does not reset it.
        /// </summary>
        bool EditBool = false;
        FromToManager objFromTo = new FromToManager();
        /// <summary>
        /// Loaded once as the form is constructed, for the current user, the global product and the
        /// "FromTo" key. btn_Click looks up each button's Name in it.
        /// </summary>
        List<ButtonPermission> lstButtonPermission = new ObjectUserManager().GetrdsButtonsPermission(General.CurrentUserID, General.ProductID, "FromTo");


        public int _ProductID;
        /// <summary>
        /// Set by the constructor. It filters GetFromTo and is passed to SaveFromTo as a string.
        /// </summary>
        public int ProductID
        {
            get { return _ProductID; }
            set { _ProductID = value; }

        }
        public FromTo(int productID)
        {
            InitializeComponent();
            // Set after InitializeComponent. Load, which reads it through FillGrid, runs later
            // when the form is first shown.
            ProductID = productID;
        }

        private void AnbarBaseData_Load(object sender, EventArgs e)
        {
            // Puts the panel in its locked state before the first bind, so the grid is usable and
            // the fields read-only.
            DefaultMode();
            FillGrid();
        }

        private void btn_Click(object sender, EventArgs e)
        {
            try
            {
                // The cast expects a SimpleButton whose Name matches one of the cases below. Any
                // other sender throws and ends in the catch.
                SimpleButton tempClick = (SimpleButton)sender;
                // A denied permission shows a warning and does nothing else.
                if (General.Instance.GetButtonPermission(lstButtonPermission, tempClick.Name) == false)
                {
                    rdsMessageBox.Show("عدم دسترسی", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }
                switch (tempClick.Name)
                {
                    case "btnNew":
                        ClearTexts();

                        ClearTexts();
                        // Unlocks the panel with EditBool false, so the next Save creates a
                        // record.
                        NewMode();
                        break;
                    case "btnEdit":
                        {
                            EditMode();
                            break;
                        }
                    case "btnSave":
                        // With no rows CurrentRow is null, so this branch saves with ID -1 without
                        // reading the grid, whatever EditBool holds.
                        if (grdFromTo.Rows.Count == 0)
                        {
                            objFromTo.SaveFromTo("-1"
                                , txtCode.Text
                                    , txtName.Text, null, txtNameEng.Text, null
                                    , "null"
                                    , this.ProductID.ToString()//خط و محل تولید دریافت می شود
                                    , txtAddress.Text
                                    , ""
                                    , txtPhoneNumber.Text
                                    , txtMobile.Text
                                    , chkActive.Checked
                                    , "null"
                                    , txtDetailCode.Text
                                    , false,
                                   false,
                                   null,
                                   null,
                                   null,
                                   null,
                                   null,
                                   txtPostalCode.Text.Trim(),
                                   "");
                            FillGrid();
                            DefaultMode();
                            break;
                        }
                        // Example: after Edit on the row with ID 7, "7" is sent, and after New,
                        // "-1" is sent. The grid is then rebound and the panel locked again.
                        objFromTo.SaveFromTo(EditBool ? grdFromTo.CurrentRow.Cells["ID"].Value.ToString() : "-1"
                        , txtCode.Text
                        , txtName.Text, null, txtNameEng.Text, null
                        , "null"
                        , this.ProductID.ToString()//خط و محل تولید دریافت می شود
                        , txtAddress.Text
                       , ""
                        , txtPhoneNumber.Text
                        , txtMobile.Text
                        , chkActive.Checked
                        , "null"
                        , txtDetailCode.Text
                        , false,
                       false,
                       null,
                       null,
                       null,
                       null,
                       null,
                       txtPostalCode.Text.Trim(),
                       "");
                        FillGrid();
                        DefaultMode();
                        break;
                    case "btnDelete":
                        if (rdsMessageBox.Show("آيا مي خواهيد حذف کنيد؟", "حذف کردن", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            // Deletes by the selected row's ID after a Yes answer. The panel's
                            // enabled state is left as it was.
                            objFromTo.DeleteFromTo(grdFromTo.CurrentRow.Cells["ID"].Value.ToString());
                            FillGrid();
                        }
                        break;
                    case "btnCancel":
                        // Cancel drops the typed values by locking the panel and reloading the
                        // grid.
                        DefaultMode();
                        FillGrid();
                        break;
                }
            }
            catch (Exception ex)
            {
                // Any exception from the steps above, including SaveFromTo or DeleteFromTo, goes
                // to HandleException. Later steps such as FillGrid or DefaultMode are then
                // skipped, so the form stays in its current mode.
                HandleException.GetError(ex, "", "", false);
            }
        }
        private void NewMode()
        {
            try
            {

                this.grpDetail.Enabled = true;
                // The grid is locked so its selection, and with it the boxes, cannot change while
                // the new record is typed.
                grdFromTo.Enabled = false;
                EditBool = false;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }
        private void DefaultMode()
        {
            try
            {

                // Grid usable and panel read-only: the state after Load, Save and Cancel.
                grdFromTo.Enabled = true;
                this.grpDetail.Enabled = false;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }
        private void EditMode()
        {
            try
            {
                // The current row stays selected, and Save later reads its ID cell.
                grdFromTo.Enabled = false;
                this.grpDetail.Enabled = true;
                EditBool = true;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }
        private void FillGrid()
        {
            try
            {

                // The columns ID, Code, Name, NameEng and Address must be in the result, because
                // the lines below and FillTexts read them by name (FillTexts also reads PhoneNumber,
                // Mobile, PostalCode, DetailCode and Active).
                grdFromTo.DataSource = objFromTo.GetFromTo(ProductID, null, "", null);
                // The ID column stays in the bound data for Save and Delete but is hidden from the
                // user.
                grdFromTo.Columns["ID"].Visible = false;
                grdFromTo.Columns["Code"].HeaderText = "كد";
                grdFromTo.Columns["Name"].HeaderText = "نام";
                grdFromTo.Columns["NameEng"].HeaderText = "نام انگليسي";
                grdFromTo.Columns["Address"].HeaderText = "آدرس";
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }
        private void ClearTexts()
        {
            try
            {
                // Only the code and both name boxes are cleared. Address, phone, mobile, postal
                // code, detail code and the check box keep the values FillTexts last set.
                txtName.Text = "";
                txtNameEng.Text = "";
                txtCode.Text = "";
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }
        private void grdBaseData_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // Keeps the detail boxes in step with the grid's current row.
                FillTexts();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }
        private void FillTexts()
        {
            try
            {

                // CurrentRow is null when the grid is empty, and the boxes then keep their
                // previous values.
                if (grdFromTo.CurrentRow != null)
                {
                    txtCode.Text = grdFromTo.CurrentRow.Cells["Code"].Value.ToString();
                    txtName.Text = grdFromTo.CurrentRow.Cells["Name"].Value.ToString();
                    txtNameEng.Text = grdFromTo.CurrentRow.Cells["NameEng"].Value.ToString();
                    txtAddress.Text = grdFromTo.CurrentRow.Cells["Address"].Value.ToString();
                    // Convert.ToString gives an empty string for a null cell, whereas the ToString
                    // calls above need a non-null Value.
                    txtPhoneNumber.Text = Convert.ToString(grdFromTo.CurrentRow.Cells["PhoneNumber"].Value);
                    txtMobile.Text = Convert.ToString(grdFromTo.CurrentRow.Cells["Mobile"].Value);
                    txtPostalCode.Text = Convert.ToString(grdFromTo.CurrentRow.Cells["PostalCode"].Value);
                    txtDetailCode.Text = Convert.ToString(grdFromTo.CurrentRow.Cells["DetailCode"].Value);
                    // Convert.ToBoolean maps a null cell to false. A value that cannot convert
                    // throws into the catch below.
                    chkActive.Checked = Convert.ToBoolean(grdFromTo.CurrentRow.Cells["Active"].Value);
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }
    }
}

/*
 * Lists, creates, edits and deletes document type records for the product ID given to the
 * constructor, always with the category value "3". On load the form enters default mode, with the
 * grid usable and the detail group disabled, and binds the grid from objDocTypeLogic. Selecting a
 * grid row copies that row into the text boxes and radio buttons. Every button of rdsButtons1 goes
 * through btn_Click, which first checks the user's permission by button name. NewMode and EditMode
 * set EditBool, which decides on save whether an existing row ID or "-1" is sent; saving, deleting
 * and cancelling all rebind the grid.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SelraRio.BusinessLogic;
using Model.View;
using DevExpress.XtraEditors;
using System.Data;
using DevExpress.XtraBars.Ribbon;
using Utility;


namespace SelraRio.InvoiceUI
{
    public partial class InvoiceType : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Starts false. NewMode sets it to false and EditMode to true; DefaultMode leaves it
        /// alone, so it keeps the last value until New or Edit is pressed again.
        /// </summary>
        bool EditBool;
        DocTypeManager objDocTypeLogic = new DocTypeManager();
        ObjectsManager objObjects = new ObjectsManager();
        ProductManager objProduct = new ProductManager();
        /// <summary>
        /// Fetched once, when the form is constructed, for the current user, product and "DocType";
        /// btn_Click matches button names against this list.
        /// </summary>
        List<ButtonPermission> lstButtonPermission = new ObjectUserManager().GetrdsButtonsPermission(General.CurrentUserID, General.ProductID, "DocType");
        int _ProductID;
        /// <summary>
        /// Inside the constructor the parameter hides the field of the same name, so the field is
        /// assigned through the ProductID property.
        /// </summary>
        public InvoiceType(int _ProductID)
        {
            InitializeComponent();
            this.ProductID = _ProductID;
        }

        private int ProductID
        {
            get
            {
                return _ProductID;
            }
            set { _ProductID = value; }
        }

        private void AnbarBaseData_Load(object sender, EventArgs e)
        {
            // The form is put in default mode before the grid is bound, so the detail fields stay
            // read-only until New or Edit is pressed.
            DefaultMode();
            FillGrid();
        }

        private void btn_Click(object sender, EventArgs e)
        {
            try
            {
                // The cast assumes every sender is a SimpleButton; any other sender throws, and
                // the catch below reports it.
                var btn = (SimpleButton)sender;

                // The permission check comes before the switch, so a denied button shows the
                // message and nothing else runs.
                if (General.Instance.GetButtonPermission(lstButtonPermission, btn.Name) == false)
                {
                    rdsMessageBox.Show("عدم دسترسی", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    return;
                }

                switch (btn.Name)
                {
                    case "btnNew":
                        ClearTexts();
                        NewMode();
                        break;

                    case "btnEdit":
                        EditMode();
                        break;

                    case "btnSave":
                        string DocTypeID;
                        // An empty grid sends "-1"; otherwise the current row's ID is used, but
                        // only edit mode keeps it. For example, with row ID 12 selected, Edit
                        // followed by Save sends "12", while New followed by Save sends "-1".
                        if (grdBaseData.Rows.Count == 0)
                        {
                            DocTypeID = "-1";
                        }
                        else
                        {
                            DocTypeID = grdBaseData.CurrentRow.Cells["ID"].Value.ToString();
                        }
                        if (!EditBool)
                        {
                            DocTypeID = "-1";
                        }
                        string ActionCode;
                        // rdoReduce maps to "1", rdoNone to "0", and anything else, which here is
                        // rdoDecrease, to "-1". FillTexts maps these same codes back to the radio
                        // buttons, so the two mappings must change together.
                        if (rdoReduce.Checked)
                        {
                            ActionCode = "1";
                        }
                        else if (rdoNone.Checked)
                        {
                            ActionCode = "0";
                        }
                        else
                        {
                            ActionCode = "-1";
                        }
                        // The "3" matches the category that FillGrid passes to GetDocType, so
                        // saved rows show up in this grid.
                        objDocTypeLogic.SaveDocType(DocTypeID, txtCode.Text, txtName.Text, txtNameEng.Text, ActionCode, ProductID.ToString(), false, false, "3", false, "0", "0", false, false, false, false);
                        FillGrid();
                        DefaultMode();

                        break;
                    case "btnDelete":
                        // The ID to delete comes from the current grid row. The mode is not
                        // changed here, only the grid is rebound.
                        if (rdsMessageBox.Show("آيا مي خواهيد حذف کنيد؟", "حذف کردن", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            objDocTypeLogic.DeleteDocType(grdBaseData.CurrentRow.Cells["ID"].Value.ToString());
                            FillGrid();
                        }
                        break;
                    case "btnCancel":
                        DefaultMode();
                        FillGrid();
                        break;
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void NewMode()
        {
            try
            {
                grpDetail.Enabled = true;
                grdBaseData.Enabled = false;
                EditBool = false;

            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// Enables the grid and disables the detail group. EditBool is not changed.
        /// </summary>
        private void DefaultMode()
        {
            try
            {
                grdBaseData.Enabled = true;
                grpDetail.Enabled = false;

            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void EditMode()
        {
            try
            {
                grdBaseData.Enabled = false;
                grpDetail.Enabled = true;
                EditBool = true;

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
                DataTable ds = new DataTable();
                General.GetGridSelectedIndex(grdBaseData);
                ds = objDocTypeLogic.GetDocType(ProductID.ToString(),"3");
                grdBaseData.DataSource = ds;
                // Every text and checkbox column is hidden first, then exactly five named columns
                // are shown with Persian headers. If the table has no column with one of these
                // names, the lookup returns null and the exception goes to the catch.
                foreach (var item in grdBaseData.Columns)
                {
                    if (item.GetType() ==
                        typeof(DataGridViewTextBoxColumn))
                    {
                        ((DataGridViewTextBoxColumn)item).Visible = false;
                    }
                    else if (item.GetType() ==
                        typeof(DataGridViewCheckBoxColumn))
                    {
                        ((DataGridViewCheckBoxColumn)item).Visible = false;
                    }
                }
                grdBaseData.Columns["DocAction"].HeaderText = "نوع عمل";
                grdBaseData.Columns["DocAction"].Visible = true;
                grdBaseData.Columns["DocType"].HeaderText = "نوع";
                grdBaseData.Columns["DocType"].Visible = true;
                grdBaseData.Columns["Code"].HeaderText = "کد";
                grdBaseData.Columns["Code"].Visible = true;
                grdBaseData.Columns["Name"].HeaderText = "نام";
                grdBaseData.Columns["Name"].Visible = true;
                grdBaseData.Columns["NameEng"].HeaderText = "نام انگليسي";
                grdBaseData.Columns["NameEng"].Visible = true;

            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }
        private void ClearTexts()
        {
            try
            {
                // Only the text boxes are cleared; the radio buttons keep whichever action was
                // last selected.
                txtCode.Text = "";
                txtName.Text = "";
                txtNameEng.Text = "";
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void grdBaseData_SelectionChanged(object sender, EventArgs e)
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

        private void FillTexts()
        {
            try
            {
                // The grid allows only one selected row and selects full rows, so SelectedRows[0]
                // is the one selected row. An ActionCode other than "1", "0" or "-1" leaves the
                // radio buttons as they were.
                if (grdBaseData.SelectedRows.Count > 0)
                {
                    string ActionCode = grdBaseData.SelectedRows[0].Cells["ActionCode"].Value.ToString();
                    if (ActionCode == "1")
                    {
                        rdoReduce.Checked = true;
                    }
                    else if (ActionCode == "0")
                    {
                        rdoNone.Checked = true;
                    }
                    else if (ActionCode == "-1")
                    {
                        rdoDecrease.Checked = true;
                    }
                    txtCode.Text = grdBaseData.SelectedRows[0].Cells["Code"].Value.ToString();
                    txtName.Text = grdBaseData.SelectedRows[0].Cells["Name"].Value.ToString();
                    txtNameEng.Text = grdBaseData.SelectedRows[0].Cells["NameEng"].Value.ToString();
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

    }
}

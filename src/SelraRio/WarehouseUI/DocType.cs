/*
 * Lists and edits the warehouse document types of one product in a right-to-left form. Load binds
 * the lookup combos and the store list, then FillGrid reads the types of the chosen group and the
 * type-to-store links. Selecting a row, or refilling the grid, runs FillTexts, which copies that
 * row into the detail controls. Every toolbar button goes through btn_Click, which checks the
 * user's permission for that button's name and then switches between default, new and edit modes.
 * The mode decides whether the grid or the detail panel is enabled.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SelraRio.BusinessLogic;
using Model.View;
using SharedLibrary.DocType;
using Utility;

namespace SelraRio.WarehouseUI
{
    /// <summary>
    /// The warehouse document types of a product (serial and counted groups): code, names, what the
    /// document does to stock, its flags, the stores it is used in, its reference-document check and
    /// its pricing type, saved whole through SaveDocType(DocTypeSaveModel), as InvoiceType does for invoices.
    /// </summary>
    public partial class DocType : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Set by NewMode (false) and EditMode (true). Save reads it to choose between the selected
        /// row's ID and null for a new type.
        /// </summary>
        bool EditBool;
        readonly DocTypeManager objDocTypeLogic = new DocTypeManager();
        /// <summary>
        /// Loaded once in DocType_Load for this form's Name. btn_Click checks each clicked button's
        /// name against it before doing anything.
        /// </summary>
        List<ButtonPermission> lstButtonPermission;
        int _ProductID;
        // The types' stores, read once with the grid (FillGrid) rather than on every row shown.
        DataTable dtDocTypeXStore;

        public DocType(int ProductID)
        {
            InitializeComponent();
            this.ProductID = ProductID;
        }

        private int ProductID
        {
            get { return _ProductID; }
            set { _ProductID = value; }
        }

        private void DocType_Load(object sender, EventArgs e)
        {
            try
            {
                lstButtonPermission = new ObjectUserManager().GetrdsButtonsPermission(General.CurrentUserID, General.ProductID, this.Name);
                cmbDocGroup.DisplayMember = "Name";
                cmbDocGroup.ValueMember = "ID";
                // The group IDs 1 and 2 are fixed here. FillGrid falls back to 1 when nothing is
                // selected.
                cmbDocGroup.DataSource = new[] { new { ID = 1, Name = "سریالی" }, new { ID = 2, Name = "تعدادی" } };
                cmbRefDoc.DisplayMember = cmbPricingType.DisplayMember = "Name";
                cmbRefDoc.ValueMember = cmbPricingType.ValueMember = "ID";
                cmbRefDoc.DataSource = objDocTypeLogic.GetRefDocTypeConfig();
                cmbPricingType.DataSource = objDocTypeLogic.GetDocPricingType();
                clbStores.DisplayMember = "Name";
                clbStores.ValueMember = "StoreID";
                clbStores.DataSource = new StoreManager().GetStoreList();
                // Subscribed only after every data source is bound, so binding this combo does not
                // refill the grid before the other lookups exist. Later group changes reload the
                // grid.
                cmbDocGroup.SelectedIndexChanged += (s, a) => FillGrid();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
            // Sits outside the try, so the form still enters default mode and fills the grid even
            // if loading a lookup threw.
            DefaultMode();
            FillGrid();
        }

        private void btn_Click(object sender, EventArgs e)
        {
            try
            {
                // Reset on every click. Each refusal, failed check or exception below sets it back
                // to true before leaving.
                rdsButtons1.Cancel = false;
                var btn = (SimpleButton)sender;
                if (General.Instance.GetButtonPermission(lstButtonPermission, btn.Name) == false)
                {
                    rdsMessageBox.Show("عدم دسترسی", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    rdsButtons1.Cancel = true;
                    return;
                }

                switch (btn.Name)
                {
                    case "btnNew":
                        ClearTexts();
                        NewMode();
                        break;

                    case "btnEdit":
                        // Editing needs a selected row, because Save later reads that row's ID
                        // cell.
                        if (grdBaseData.CurrentRow == null)
                        {
                            rdsButtons1.Cancel = true;
                            return;
                        }
                        EditMode();
                        break;

                    case "btnSave":
                        if (txtCode.Text == "")
                        {
                            rdsMessageBox.Show("کد نوع سند را وارد نمایید");
                            rdsButtons1.Cancel = true;
                            return;
                        }
                        if (txtName.Text == "")
                        {
                            rdsMessageBox.Show("نام نوع سند را وارد نمایید");
                            rdsButtons1.Cancel = true;
                            return;
                        }
                        // When EditBool is false the ID is null, and each store link built below
                        // gets DocTypeID 0 instead.
                        int? DocTypeID = EditBool ? Convert.ToInt32(grdBaseData.CurrentRow.Cells["ID"].Value) : (int?)null;
                        // DocAction maps rdoReduce to 1, rdoNone to 0 and anything else
                        // (rdoDecrease) to -1. FillTexts maps the ActionCode cell back with the
                        // same three values. A code that int.Parse rejects throws into the catch,
                        // which sets Cancel.
                        var model = new DocTypeSaveModel
                        {
                            ID = DocTypeID,
                            Code = int.Parse(txtCode.Text),
                            Name = txtName.Text,
                            NameEng = txtNameEng.Text,
                            DocAction = rdoReduce.Checked ? 1 : rdoNone.Checked ? 0 : -1,
                            ProductID = ProductID,
                            DocGroup = Convert.ToInt32(cmbDocGroup.SelectedValue),
                            IsBeginer = chkIsBeginer.Checked,
                            IsFinisher = chkIsFinisher.Checked,
                            IsReturn = chkIsReturn.Checked,
                            IsAdditionalDoc = chkIsAdditionalDoc.Checked,
                            IsDeficitDoc = chkIsDeficitDoc.Checked,
                            IsDrafted = chkIsDrafted.Checked,
                            WithPermissionOnly = chkWithPermissionOnly.Checked,
                            IsReplaceStoreWithFromTo = chkIsReplaceStoreWithFromTo.Checked,
                            IsCheckRefDoc = cmbRefDoc.SelectedValue as int?,
                            DTxS = clbStores.CheckedItems.Cast<Model.Table.Store.StoreRow>()
                                .Select(s => new DocTypeXStoreRow { DocTypeID = DocTypeID ?? 0, StoreID = s.StoreID, StoreName = s.Name, DocTypeName = txtName.Text }).ToList()
                        };
                        // The pricing type is written in a second call because it needs the ID
                        // that SaveDocType returns. For a new type that ID exists only after this
                        // line.
                        int savedID = objDocTypeLogic.SaveDocType(model);
                        objDocTypeLogic.UpdateDocTypePricingType(savedID, cmbPricingType.SelectedValue == null ? (int?)null : Convert.ToInt32(cmbPricingType.SelectedValue));
                        FillGrid();
                        DefaultMode();
                        break;

                    case "btnDelete":
                        // Returns without setting Cancel when no row is selected.
                        if (grdBaseData.CurrentRow == null)
                            return;
                        objDocTypeLogic.DeleteDocType(grdBaseData.CurrentRow.Cells["ID"].Value.ToString());
                        FillGrid();
                        break;

                    case "btnCancel":
                        DefaultMode();
                        FillGrid();
                        break;
                }
            }
            catch (Exception ex)
            {
                rdsButtons1.Cancel = true;
                HandleException.GetError(ex);
            }
        }

        private void NewMode()
        {
            // The grid is disabled so its selection cannot change and overwrite the detail
            // controls through SelectionChanged while the user types.
            grpDetail.Enabled = true;
            grdBaseData.Enabled = false;
            EditBool = false;
        }

        /// <summary>
        /// Leaves EditBool unchanged. Only New and Edit set it, and Save is reached after one of
        /// them.
        /// </summary>
        private void DefaultMode()
        {
            grdBaseData.Enabled = true;
            grpDetail.Enabled = false;
        }

        private void EditMode()
        {
            grdBaseData.Enabled = false;
            grpDetail.Enabled = true;
            EditBool = true;
        }

        private void FillGrid()
        {
            try
            {
                // Read before the grid's DataSource is set, because binding can raise
                // SelectionChanged and FillTexts reads this table.
                dtDocTypeXStore = objDocTypeLogic.GetDocTypeXStore();
                // The product ID and group are passed as text. A group combo with no selection
                // sends 1.
                grdBaseData.DataSource = objDocTypeLogic.GetDocType(ProductID.ToString(), Convert.ToString(cmbDocGroup.SelectedValue ?? 1));
                // Every column is hidden first, and only Code, Name, NameEng and DocAction are
                // shown again. The hidden ones, such as ID, ActionCode and the flag columns, stay
                // bound for FillTexts and Save.
                foreach (DataGridViewColumn item in grdBaseData.Columns)
                    item.Visible = false;
                grdBaseData.Columns["Code"].HeaderText = "کد";
                grdBaseData.Columns["Code"].Visible = true;
                grdBaseData.Columns["Name"].HeaderText = "نام";
                grdBaseData.Columns["Name"].Visible = true;
                grdBaseData.Columns["NameEng"].HeaderText = "نام انگليسي";
                grdBaseData.Columns["NameEng"].Visible = true;
                grdBaseData.Columns["DocAction"].HeaderText = "نوع عمل";
                grdBaseData.Columns["DocAction"].Visible = true;
                // Called directly so the detail controls match the selected row even if binding
                // raised no SelectionChanged.
                FillTexts();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void ClearTexts()
        {
            txtCode.Text = "";
            txtName.Text = "";
            txtNameEng.Text = "";
            rdoNone.Checked = true;
            // Resets every checkbox inside grpFlags, so a checkbox added there is cleared without
            // changing this method. The three combos keep their current selections.
            foreach (var chk in grpFlags.Controls.OfType<CheckBox>())
                chk.Checked = false;
            for (int i = 0; i < clbStores.Items.Count; i++)
                clbStores.SetItemChecked(i, false);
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
            // With no selected row, for example when the grid is empty, the detail controls keep
            // their last values.
            if (grdBaseData.SelectedRows.Count == 0)
                return;
            var row = grdBaseData.SelectedRows[0];
            string ActionCode = row.Cells["ActionCode"].Value.ToString();
            rdoReduce.Checked = ActionCode == "1";
            rdoNone.Checked = ActionCode == "0";
            rdoDecrease.Checked = ActionCode == "-1";
            txtCode.Text = row.Cells["Code"].Value.ToString();
            txtName.Text = row.Cells["Name"].Value.ToString();
            txtNameEng.Text = row.Cells["NameEng"].Value.ToString();
            foreach (var chk in grpFlags.Controls.OfType<CheckBox>())
                chk.Checked = grdBaseData.Columns.Contains(chk.Name.Substring(3)) && row.Cells[chk.Name.Substring(3)].Value is bool b && b;
            // Only a cell that parses as an int changes the combo. Otherwise it keeps its previous
            // selection.
            if (int.TryParse(Convert.ToString(row.Cells["IsCheckRefDoc"].Value), out int refDoc))
                cmbRefDoc.SelectedValue = refDoc;
            // Links are matched by comparing DocTypeID with the row's ID as strings, so 7 and "7"
            // both become "7". If the table has no DocTypeID column, no store is checked.
            var storeIDs = dtDocTypeXStore.Columns.Contains("DocTypeID") ? dtDocTypeXStore.AsEnumerable()
                .Where(r => Convert.ToString(r["DocTypeID"]) == row.Cells["ID"].Value.ToString()).Select(r => Convert.ToInt32(r["StoreID"])).ToList() : new List<int>();
            // Every store item is explicitly checked or unchecked, so stores from the previously
            // shown row do not stay ticked.
            for (int i = 0; i < clbStores.Items.Count; i++)
                clbStores.SetItemChecked(i, storeIDs.Contains(((Model.Table.Store.StoreRow)clbStores.Items[i]).StoreID));
        }
    }
}

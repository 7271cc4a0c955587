/*
 * Maintains a catalogue of goods reject/accept reasons and links them to the items of one product
 * property picked in a parent combo box. Load fills the reason grid (grdError) and, when the
 * product names such a property, builds the parent combos in pnlParent and hooks the property's
 * combo so that a new value refills grdGoodsError through FillGrid. The shared toolbar sends new,
 * edit, save, delete, cancel and Excel clicks to btn_Click, which checks button permissions first.
 * The add and delete buttons write links to the database and mirror each change in
 * _lstGoodsErrorXTypes, the in-memory list that grdGoodsError shows.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using SharedLibrary;
using System.Collections.Generic;
using SharedLibrary.GoodsError;
using Model.View;
using SelraRio.BusinessLogic;
using Model.Table.GoodsError;
using System.Data;
using DevExpress.XtraBars.Ribbon;
using rdsControls;
using DevExpress.XtraEditors;
using General = Utility.General;

namespace SelraRio.PackingUI
{
    public partial class GoodsError : RibbonForm
    {
        /// <summary>
        /// Data access for reasons and their links; one instance serves every handler on the form.
        /// </summary>
        GoodsErrorManager objGoodsError = new GoodsErrorManager();
        PackingClass objPackingClass;

        /// <summary>
        /// Filled in Load; btn_Click looks up each toolbar button's name in it before acting.
        /// </summary>
        List<ButtonPermission> lstButtonPermission;

        /// <summary>
        /// Links for the parent item currently selected: rebuilt by FillGrid, appended by
        /// btnAdd_Click and shrunk by btnDelete_Click.
        /// </summary>
        List<GoodsErrorXTypes> _lstGoodsErrorXTypes;
        string _firstParentNameEng = "";
        /// <summary>
        /// Chooses between updating the selected reason (true) and inserting a new one (false, id
        /// -1) in SaveMode.
        /// </summary>
        private bool EditBool;
        /// <summary>
        /// Stays null when the product names no property, and every parent-related step in Load and
        /// FillGrid is then skipped.
        /// </summary>
        public int? PropID;
        SharedLibrary.Prop.GoodPropertyModel PropForGoodsError;

        public GoodsError()
        {
            InitializeComponent();
            var product = ProductManager.Product;
            // Without a configured property the link panel is hidden and only the reason catalogue
            // is usable.
            if (product.PropIDForGoodsError == null)
            {
                pnlGoodErrorXTypes.Visible = false;
                return;
            }

            PropID = product.PropIDForGoodsError.Value;
        
        }

        private void GoodsError_Load(object sender, EventArgs e)
        {
            try
            {
                // Loaded before the parent combos exist, so DT4FilterSource is ready for the
                // search box.
                FillGridError();
                lstButtonPermission = new ObjectUserManager().GetrdsButtonsPermission(General.CurrentUserID, General.ProductID, this.Name.ToString());

                if (PropID != null)
                {
                    PropForGoodsError = SelraRio.BusinessLogic.GoodPropertyManager.GetPropertiesByID(PropID.Value);
                    objPackingClass = new PackingClass(this, General.ProductID);
                    // The returned name is the first parent combo, whose selection is cleared
                    // further down so the user starts from an empty choice.
                    _firstParentNameEng = objPackingClass.FindAndCreateParentProperty(PropForGoodsError.ID, pnlParent, false, false);
                    foreach (Control ctrl in pnlParent.Controls)
                    {
                        // Combos fill the left three quarters and labels sit to their right; for a
                        // group width of 386 a combo is 289 wide (integer division) and a label
                        // starts at 299.
                        if (ctrl.GetType() == typeof(rdsComboBox))
                        {
                            ctrl.Width = grpFields.Width * 3 /  4;
                            ctrl.Left = 10;
                        }
                        if (ctrl.GetType() == typeof(rdsLabel))
                        {
                            ctrl.Left = grpFields.Width * 3 / 4 + 10;
                        }
                    }
                    // One 27-pixel row per combo/label pair plus 50 for the caption: four controls
                    // give 50 + 2 * 27 = 104, and an odd count rounds down.
                    grpFields.Height = 50 + ((pnlParent.Controls.Count / 2) * 27);
                    ((rdsComboBox)this.Controls.Find("cmb" + PropForGoodsError.NameEng, true)[0]).EditValueChanged += new EventHandler(cmbParent_SelectedIndexChanged);
                    ((rdsComboBox)this.Controls.Find("cmb" + PropForGoodsError.NameEng, true)[0]).Properties.ListChanged += new System.ComponentModel.ListChangedEventHandler(cmbParent_DataSourceChanged);
                    // Starts empty; the hooks above make a new combo value refill it via FillGrid,
                    // while a change in the combo's list clears the child grid.
                    _lstGoodsErrorXTypes = new List<GoodsErrorXTypes>();


                    // A parent property with no items leaves nothing to link reasons to, so the
                    // form warns and closes.
                    if (((System.Data.DataTable)((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)((rdsComboBox)this.Controls.Find("cmb" + PropForGoodsError.NameEng, true)[0]).Properties).DataSource).Rows.Count <= 0)
                    {
                        rdsMessageBox.Show("براي فيلد پدر آيتمي تعريف نشده است");
                        Close();
                    }
                    else if (!string.IsNullOrEmpty(_firstParentNameEng))
                    {
                        (this.Controls.Find("cmb" + _firstParentNameEng, true)[0] as rdsComboBox).ItemIndex = -1;
                    }

                    // Buttons are squared to the panel width less a 4-pixel margin, with delete
                    // placed 5 pixels below add.
                    btnAdd.Height = btnDelete.Height = pnlButton.Width - 4;
                    btnDelete.Width = btnAdd.Width = btnAdd.Height;
                    btnDelete.Top = btnAdd.Top + btnAdd.Height + 5;
                }

            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }
        void cmbParent_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                FillGrid();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }
        /// <summary>
        /// The combo's item list changed, so links shown for the old selection are dropped from the
        /// grid.
        /// </summary>
        void cmbParent_DataSourceChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            try
            {
                grdGoodsError.DataSource = null;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// Serves two grids: with a selected parent item it reloads that item's links into
        /// grdGoodsError, otherwise it filters the reason catalogue in grdError.
        /// </summary>
        private void FillGrid()
        {
            try
            {
                // Cleared first so an item that has no links leaves an empty list rather than the
                // previous item's links.
                _lstGoodsErrorXTypes = new List<Model.Table.GoodsError.GoodsErrorXTypes>();
              if (PropID != null && ((rdsComboBox)this.Controls.Find("cmb" + PropForGoodsError.NameEng, true)[0]).EditValue != null)
              {
                      DataTable dtGoodsErrorXTypesTemplate = objGoodsError.GetGoodsErrorXTypeByTypesId(((rdsComboBox)this.Controls.Find("cmb" + PropForGoodsError.NameEng, true)[0]).EditValue.ToInt32());
                      foreach (DataRow row in dtGoodsErrorXTypesTemplate.Rows)
                      {
                          _lstGoodsErrorXTypes.Add(new GoodsErrorXTypes()
                          {
                              ID = row["ID"].ToInt32(),
                              GoodErrorID = row["GoodErrorID"].ToInt32(),
                              TypesID = row["TypesID"].ToInt32(),
                              Name = row["Name"].ToString(),
                          });
                      }
                      // Case-insensitive substring match on Name; an empty filter keeps every row,
                      // and ToList hands the grid a copy.
                      grdGoodsError.DataSource = _lstGoodsErrorXTypes.Where(p => p.Name.ToUpper().Contains(txtFilter.Text.ToUpper())).ToList();
                      // Ids stay bound but hidden because btnDelete_Click reads the ID cell of the
                      // selected row.
                      grdGoodsError.Columns["TypesID"].Visible = false;
                      grdGoodsError.Columns["ID"].Visible = false;
                      grdGoodsError.Columns["GoodErrorID"].HeaderText = "کد";
                      grdGoodsError.Columns["Name"].HeaderText = "عیوب";
              }
              else
              {
                      // A row matches when code, name or Latin name contains the filter text,
                      // compared after ToUpper; "ab" matches Name "xABy".
                      var obj = DT4FilterSource.Where(p => p.Code.ToUpper().Contains(txtFilter.Text.ToUpper()) || p.Name.ToUpper().Contains(txtFilter.Text.ToUpper()) || p.NameEng.ToUpper().Contains(txtFilter.Text.ToUpper())).ToList();
                      grdError.DataSource = obj.Count > 0 ? obj :  new List<ReturnGoodsErrorByTypeModel>();
              }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// Cancel is reset first so each click starts uncancelled; a denied permission, failed
        /// validation or exception sets it again.
        /// </summary>
        private void btn_Click(Object sender, EventArgs e)
        {
            try
            {
                btnAction.Cancel = false;
                DevExpress.XtraEditors.SimpleButton btn = (DevExpress.XtraEditors.SimpleButton)sender;
                if (!General.Instance.GetButtonPermission(lstButtonPermission, btn.Name))
                {
                    rdsMessageBox.Show("عدم دسترسی", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    btnAction.Cancel = true;
                    return;
                }
                switch (btn.Name)
                {
                    case "btnNew":
                        grpDetailUser.Enabled = true;
                        grpError.Enabled = false;
                        EditBool = false;
                        txtCode.Text = "";
                        txtName.Text = "";
                        txtNameEng.Text = "";
                        break;
                    case "btnSave":
                        // SaveMode sets Cancel when validation fails; the detail group then stays
                        // open so the user can correct the input.
                        SaveMode();
                        if (btnAction.Cancel)
                            break;
                        EditBool = false;
                        grpDetailUser.Enabled = false;
                        grpError.Enabled = true;
                        break;
                    case "btnEdit":
                        EditBool = true;
                        grpDetailUser.Enabled = true;
                        grpError.Enabled = false;
                        break;
                    case "btnDelete":
                        DeleteMode();
                        break;
                    case "btnCancel":
                        grpDetailUser.Enabled = false;
                        grpError.Enabled = true;
                        EditBool = true;
                        // Validation runs only for its side effect, and the error marks it sets
                        // are cleared straight after.
                        ValidateForm();
                        errRequieredValue.SetError(txtCode, "");
                        errRequieredValue.SetError(txtName, "");
                        errRequieredValue.SetError(txtNameEng, "");
                        break;
                    case "btnExcel":
                        rdsControls.General.Export2Excel(grdError, false);
                        break;
                }
            }
            catch (Exception ex)
            {
                btnAction.Cancel = true;
                HandleException.GetError(ex);
            }
        }
        /// <summary>
        /// Validation failures are reported through btnAction.Cancel; exceptions are rethrown to
        /// btn_Click, which logs them.
        /// </summary>
        private void SaveMode()
        {
            try
            {
                if (ValidateForm() == false)
                {
                    btnAction.Cancel = true;
                    return;
                }

               // An unset radio group counts as a reject reason: a null EditValue becomes
               // "rdbError", so isError is true.
               var isError = (rdbGErrorVerify.EditValue == null ? "rdbError" : rdbGErrorVerify.EditValue.ToString()) == "rdbError";

                // Edits need a selected row in grdError, whose hidden IDGoodsError cell supplies
                // the key; new reasons pass -1.
                objGoodsError.InsertUpdateGoodsError(EditBool ? Convert.ToInt32(grdError.SelectedRows[0].Cells["IDGoodsError"].Value) : -1,
                                                    txtCode.Text, txtName.Text, txtNameEng.Text, isError);
                grpDetailUser.Enabled = false;
                FillGridError();
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Deletes the reason selected in grdError and reloads the catalogue; exceptions go up to
        /// btn_Click.
        /// </summary>
        private void DeleteMode()
        {
            try
            {

                objGoodsError.DeleteGoodsErrorByID(Convert.ToInt32(grdError.SelectedRows[0].Cells["IDGoodsError"].Value));
                FillGridError();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Unfiltered copy of the last loaded catalogue, which FillGrid filters as the search text
        /// changes.
        /// </summary>
        List<ReturnGoodsErrorByTypeModel> DT4FilterSource = new List<ReturnGoodsErrorByTypeModel>();
        private void FillGridError()
        {
            try
            {
                List<SharedLibrary.GoodsError.ReturnGoodsErrorByTypeModel> lstModel = new List<SharedLibrary.GoodsError.ReturnGoodsErrorByTypeModel>();
                lstModel = objGoodsError.GetGoodsError(null);
                
                // Reset to null before rebinding so the grid rebuilds its columns from the new
                // list.
                grdError.DataSource = null;
                grdError.DataSource = DT4FilterSource = lstModel;

                // Columns exist only once a non-empty list is bound; the hidden ones are still
                // read by other handlers through Cells.
                if (grdError.Columns.Count > 0)
                {
                    grdError.Columns["Code"].HeaderText = "کد";
                    grdError.Columns["Name"].HeaderText = "نام";
                    grdError.Columns["NameEng"].HeaderText = "نام لاتین";
                    grdError.Columns["ErrorType"].HeaderText = "نوع";
                    grdError.Columns["TypeIsError"].Visible = false;
                    grdError.Columns["IDGoodsError"].Visible = false;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Both boxes are checked without stopping at the first failure so each empty box gets its
        /// own error icon; the Latin name is optional.
        /// </summary>
        private bool ValidateForm()
        {
            try
            {
                bool Valid = true;
                if (Validate_TextBox(txtCode) == false)
                {
                    Valid = false;
                }

                if (Validate_TextBox(txtName) == false)
                {
                    Valid = false;
                }

                return Valid;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Only an empty string fails; whitespace passes. Each call sets or clears this control's
        /// icon on errRequieredValue.
        /// </summary>
        private bool Validate_TextBox(rdsTextBox Control)
        {
            try
            {
                if (Control.Text == "")
                {
                    errRequieredValue.SetError(Control, "مقداری وارد نشده است");
                    errRequieredValue.SetIconAlignment(Control, ErrorIconAlignment.MiddleLeft);
                    return false;
                }
                else
                {
                    errRequieredValue.SetError(Control, "");
                    return true;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Shows or clears the error icon but never sets e.Cancel, so focus can still leave the
        /// box.
        /// </summary>
        private void TextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            rdsTextBox rds = sender as rdsTextBox;
            Validate_TextBox(rds);
        }



        private void grdError_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // No selection arises, for example, while FillGridError briefly binds null.
                if (grdError.SelectedRows.Count == 0)
                {
                    return;
                }

                txtCode.Text = grdError.SelectedRows[0].Cells["Code"].Value.ToString();
                txtName.Text = grdError.SelectedRows[0].Cells["Name"].Value.ToString();
                txtNameEng.Text = grdError.SelectedRows[0].Cells["NameEng"].Value.ToString();
                bool isError = grdError.SelectedRows[0].Cells["TypeIsError"].Value.ToBoolean();
                // Maps the hidden TypeIsError flag onto the radio item values that SaveMode reads
                // back.
                rdbGErrorVerify.EditValue = isError == true ? "rdbError" : "rdbVerify";
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // The parent combo is found by the "cmb" + property Latin name convention, the
                // same lookup used in Load and FillGrid.
                var cmbParent = ((rdsComboBox)this.Controls.Find("cmb" + PropForGoodsError.NameEng, true)[0]);
                if (cmbParent.EditValue.IsNullOrDBNullOrEmpty())
                {
                    rdsMessageBox.Show("ابتدا یک آیتم از " + PropForGoodsError.Name + " انتخاب کنید");
                    return;
                }

                // A reason already linked to this item is skipped silently, which prevents
                // duplicate links.
                if (_lstGoodsErrorXTypes.Where(p => p.GoodErrorID == (int)grdError.SelectedRows[0].Cells["IDGoodsError"].Value).Any())
                {
                    return;
                }

                // Writes the link first and uses the returned id, so the in-memory row can be
                // deleted later by btnDelete_Click.
                var ID = objGoodsError.InsertGoodErrorXTypes((int)grdError.SelectedRows[0].Cells["IDGoodsError"].Value,
                                                                    cmbParent.EditValue.ToInt32());

                _lstGoodsErrorXTypes.Add(new GoodsErrorXTypes()
                {
                    ID = ID,
                    GoodErrorID = grdError.SelectedRows[0].Cells["IDGoodsError"].Value.ToInt32(),
                    TypesID = cmbParent.EditValue.ToInt32(),
                    Name = grdError.SelectedRows[0].Cells["Name"].Value.ToString()
                });


                // Rebinding to the same list instance needs the null step first to make the grid
                // show the added row; the full list is shown, without the search filter.
                grdGoodsError.DataSource = null;
                grdGoodsError.DataSource = _lstGoodsErrorXTypes;
                grdGoodsError.Columns["ID"].Visible = false;
                grdGoodsError.Columns["TypesID"].Visible = false;
                grdGoodsError.Columns["GoodErrorID"].HeaderText = "کد";
                grdGoodsError.Columns["Name"].HeaderText = "عیوب";
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing happens with no selected link; otherwise the database row goes first,
                // then the matching list entry by id.
                if (grdGoodsError.SelectedRows.Count > 0)
                {
                    var _id = grdGoodsError.SelectedRows[0].Cells["ID"].Value.ToInt32();
                    objGoodsError.DeleteGoodErrorXTypesByID(_id);
                    var _row = _lstGoodsErrorXTypes.FirstOrDefault(r => r.ID == _id);
                    if (_row != null)
                    {
                        _lstGoodsErrorXTypes.Remove(_row);
                        // Bound to a fresh copy so the grid reflects the removal.
                        this.grdGoodsError.DataSource = _lstGoodsErrorXTypes.ToList();
                    }
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// Every keystroke reruns FillGrid, which filters whichever grid applies to the current
        /// parent selection.
        /// </summary>
        private void txtFilter_TextChanged(object sender, EventArgs e)
        {
            FillGrid();
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            General.ShowHelp(this);
        }
    }

}

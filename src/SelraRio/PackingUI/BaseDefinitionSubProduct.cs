/*
 * Lets the user maintain the sub-products of one product and which properties each of them
 * carries. The top combo picks the property that splits products, and each change is written
 * straight to the Products row. The grid drives a per-row state machine through the hidden
 * RowStatus column: CustomRowCellEdit swaps the button editors by status, ShowingEditor blocks
 * typing on Saved rows, and repositoryItemButtons_ButtonClick performs Edit, Save, Cancel and
 * Delete. grpBottom.Enabled doubles as the edit-mode flag: while it is true, FocusedRowChanged
 * stops rebinding the checklist and ItemCheck writes each tick or untick at once for the
 * sub-product id kept in the checklist's Tag.
 */
using DevExpress.XtraGrid.Columns;
using SelraRio.BusinessLogic;
using SelraRio.Classes;
using Logic;
using Logic.BusinessLogic;
using SharedLibrary;
using SharedLibrary.SubProduct;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using General = Utility.General;

namespace SelraRio.PackingUI
{
    public partial class BaseDefinitionSubProduct : DevExpress.XtraEditors.XtraForm
    {
        #region Private Members


        /// <summary>
        /// Helpers created once per form instance; productClass is replaced by
        /// ProductManager.Product in Load.
        /// </summary>
        BaseDefinitionClass objBaseDefinitionClass = new BaseDefinitionClass();
        SubProductManager objSubProductManager = new SubProductManager();
        SharedLibrary.Product.ViewModel productClass = new SharedLibrary.Product.ViewModel();
        /// <summary>
        /// Holds -1 only until the constructor stores the caller's product id.
        /// </summary>
        int ProductID = -1;  
        #endregion

        public bool ReLoadSetting{get; private set;}

        #region Constructer

        /// <summary>
        /// Both groups start disabled; Load enables the grid only when a split property is chosen,
        /// and only the Edit button enables the bottom group.
        /// </summary>
        public BaseDefinitionSubProduct(int _ProductID)
        {
            InitializeComponent();

            ProductID = _ProductID;

            grpSubProduct.Enabled = false;
            grpBottom.Enabled = false;  
        }
        #endregion

        private void BaseDefinitionSubProduct_Load(object sender, EventArgs e)
        {
            try
            {
                productClass = ProductManager.Product;

                // Fills the combo with this product's property choices before the current value is
                // assigned, so the value can be matched to an item.
                objBaseDefinitionClass.FillCmbPropIdForAllCombobox(this.ProductID, cmbSubProductProp, false, new int[] { 1 });
                cmbSubProductProp.EditValue = productClass.SubProductPropID;
                // The handler is attached after the initial EditValue assignment, so loading the
                // form does not run the database update in cmbSubProductProp_EditValueChanged.
                cmbSubProductProp.EditValueChanged += cmbSubProductProp_EditValueChanged;
                // Without a split property the grid stays read-only;
                // cmbSubProductProp_EditValueChanged keeps this rule after each change.
                grpSubProduct.Enabled = cmbSubProductProp.EditValue != null;
                grdSubProduct.DataSource = objSubProductManager.GetBindingListSubProduct(ProductID);
            }
            catch (Exception exc)
            {
                HandleException.GetError(exc);
            }
        }

        private void cmbSubProductProp_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Builds the statement from the combo value: an empty value writes SQL null,
                // otherwise the integer is inlined, e.g. EditValue 7 with ProductID 12 gives
                // "Update Products Set SubProductPropID = 7 Where ID = 12".
                TransactionManager.ExecuteQuery("Update Products Set " +
                    $"SubProductPropID = {(cmbSubProductProp.EditValue.IsNullOrEmpty() ? "null" : cmbSubProductProp.EditValue.ToInt32().ToString())}" +
                    " Where ID = " + ProductID.ToString(), false);

                // Resets the shared ProductManager.Product after the update, so the instance read
                // in Load is not reused with the old SubProductPropID.
                ProductManager.Product = null;

                grpSubProduct.Enabled = cmbSubProductProp.EditValue != null;
            }
            catch (Exception exc)
            {
                rdsMessageBox.Show(exc.Message);
            }
        }

        private void grdViewSubProduct_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            try
            {
                var value = grdViewSubProduct.GetRowCellValue(e.RowHandle, ColStateRow);
                // A null status counts as editable, so a row whose RowStatus is not set yet gets
                // the same editors as a New or Modified row.
                bool rowAddOrModify = value == null || (RowStatus)value == RowStatus.Modified || (RowStatus)value == RowStatus.New;
                if (e.Column == ColBtnEdit_Save)
                {
                    // One column serves two buttons: Save while the row is being edited, Edit once
                    // it is Saved.
                    e.RepositoryItem = rowAddOrModify ? repositoryItemBtnSave : repositoryItemBtnEdit;
                }
                else if (e.Column == ColBtnDelete)
                {
                    // A clone is disabled instead of the shared repository item, because changing
                    // the shared item would disable the button on every row that uses it.
                    var temp = (repositoryItemBtnDelete.Clone() as DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit);
                    temp.Buttons[0].Enabled = false;
                    e.RepositoryItem = rowAddOrModify ? temp : repositoryItemBtnDelete;
                }
                else if (e.Column == ColBtnCancel)
                {
                    var temp = (repositoryItemBtnCancel.Clone() as DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit);
                    temp.Buttons[0].Enabled = false;
                    // The reverse of the Delete rule: Cancel is disabled on Saved rows and enabled
                    // only while the row is editable.
                    e.RepositoryItem = !rowAddOrModify ? temp : repositoryItemBtnCancel;
                }
            }
            catch (Exception exc)
            {
                rdsMessageBox.Show(exc.Message);
            }
        }


        private void grdViewSubProduct_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                GridColumn[] columnCanEdit = { colID, colName, colNameEng, colCode , colIsActive };
                // Editing is blocked anywhere while some other row is still Modified; a focused
                // row without an ID compares as -1. Example: row 5 is Modified and the user
                // focuses row 8, so every editor on row 8 is cancelled until row 5 is saved or
                // cancelled.
                bool exitsLastRowAdd = (grdSubProduct.DataSource as IList<ViewModel>).
                    Any(a => a.RowStatus == RowStatus.Modified && a.ID != (int)(grdViewSubProduct.GetRowCellValue(grdViewSubProduct.FocusedRowHandle , colID) ?? -1));
                if (exitsLastRowAdd)
                {
                    e.Cancel = true;
                    return;
                }

                // Button columns are not in columnCanEdit, so their editors open regardless of
                // status and their clicks still reach repositoryItemButtons_ButtonClick.
                if (grdViewSubProduct.FocusedRowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle && columnCanEdit.Contains(grdViewSubProduct.FocusedColumn))
                {
                    RowStatus? rowStatus = grdViewSubProduct.GetRowCellValue(grdViewSubProduct.FocusedRowHandle, ColStateRow) as RowStatus?;
                    // Data columns open an editor only on a New, Modified or not yet initialized
                    // row; Saved rows must go through the Edit button first.
                    e.Cancel = !(rowStatus == null || rowStatus == RowStatus.Modified || rowStatus == RowStatus.New);
                }
            }
            catch (Exception exc)
            {
                rdsMessageBox.Show(exc.Message);
            }
        }
        private void repositoryItemButtons_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                var state = grdViewSubProduct.GetRowCellValue(grdViewSubProduct.FocusedRowHandle, ColStateRow);

                // The button Tag ("D", "E", "S", "C") set in the designer selects the action; Edit
                // and Save toggle through the row status shown by CustomRowCellEdit.
                switch (e.Button.Tag)
                {
                    #region Delete Row
                    case "D":
                        {
                            // Only Saved rows can be deleted, and only after the Yes answer. New
                            // or Modified rows are left to Cancel.
                            if (state != null && (RowStatus)state == RowStatus.Saved && rdsMessageBox.Show($"آیا «{grdViewSubProduct.GetRowCellValue(grdViewSubProduct.FocusedRowHandle, colName)}» حذف شود؟" + "\n" + "کالاهای اختصاص یافته بصورت خودکار حذف می شوند", "هشدار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                            {
                                int id = grdViewSubProduct.GetRowCellValue(grdViewSubProduct.FocusedRowHandle, colID).ToInt32();
                                objSubProductManager.DeleteSubProductByID(id);

                                // Rebinds the whole list from the manager instead of removing the
                                // row locally, so the grid matches what is stored.
                                grdSubProduct.DataSource = objSubProductManager.GetBindingListSubProduct(ProductID);
                            }
                        }
                        break;
                    #endregion

                    #region Edit Row
                    case "E":
                        {
                            if (state != null && (RowStatus)state == RowStatus.Saved)
                            {
                                // Switching to Modified makes CustomRowCellEdit show Save and
                                // enable Cancel, and lets ShowingEditor open the data columns.
                                grdViewSubProduct.SetFocusedRowCellValue(ColStateRow, RowStatus.Modified);
                                // Enabling the bottom group freezes the checklist on this row and
                                // makes each tick persist immediately.
                                grpBottom.Enabled = true;
                                grdViewSubProduct.FocusedColumn = colName;
                            }
                        }
                        break;
                    #endregion

                    #region Save Row
                    case "S":
                        {
                            // Only a Modified row sends its ID, so the manager updates it; New
                            // rows send null and get their ID from the return value.
                            int? iD = state != null && (RowStatus)state == RowStatus.Modified ? grdViewSubProduct.GetRowCellValue(grdViewSubProduct.FocusedRowHandle, colID).ToInt32() : (int?)null;

                            string name = grdViewSubProduct.GetRowCellValue(grdViewSubProduct.FocusedRowHandle, colName)?.ToString();
                            string nameEng = grdViewSubProduct.GetRowCellValue(grdViewSubProduct.FocusedRowHandle, colNameEng)?.ToString();
                            string code = grdViewSubProduct.GetRowCellValue(grdViewSubProduct.FocusedRowHandle, colCode)?.ToString();

                            // Save does not check the state itself; the Save button is only shown
                            // on New, Modified or not yet initialized rows.
                            iD = objSubProductManager.SaveSubProduct(new SaveModel()
                            {
                                ID = iD,
                                Name = name,
                                NameEng = nameEng,
                                Code = code,
                                IsActive = grdViewSubProduct.GetRowCellValue(grdViewSubProduct.FocusedRowHandle , colIsActive).ToBoolean(),
                                ProductID = General.ProductID,
                            });

                            // Writes the returned ID back so later Edit, Delete and checklist
                            // calls on this row use the stored record.
                            grdViewSubProduct.SetFocusedRowCellValue(colID, iD);
                            grdViewSubProduct.SetFocusedRowCellValue(ColStateRow, RowStatus.Saved);
                            grdViewSubProduct.FocusedColumn = colName;
                            grpBottom.Enabled = false;

                        }
                        break;
                    #endregion

                    #region Cancel 
                    case "C":
                        {
                            // Cancel acts only on rows being edited; a Saved row is left as it is.
                            if (state != null && ((RowStatus)state == RowStatus.Modified || (RowStatus)state == RowStatus.New))
                            {
                                if ((RowStatus)state == RowStatus.New)
                                {
                                    // A New row has nothing stored to go back to, so it is removed
                                    // from the grid.
                                    grdViewSubProduct.DeleteRow(grdViewSubProduct.FocusedRowHandle);
                                }
                                else
                                {
                                    var value = grdViewSubProduct.GetRowCellValue(grdViewSubProduct.FocusedRowHandle, colID);
                                    if (value != null)
                                    {
                                        // These names must match both the grid FieldName values
                                        // and the ViewModel property names, because the copy below
                                        // finds each property by reflection.
                                        string[] arrColumnsName = { "ID", "Name", "NameEng" ,"Code", "IsActive", "RowStatus" };

                                        // Reloads the stored record and copies each listed field
                                        // onto the focused row, which also restores its stored
                                        // RowStatus.
                                        ViewModel company = objSubProductManager.GetSubProductByID(ProductID, value.ToInt32());
                                        if (company != null)
                                        {
                                            foreach (var Column in grdViewSubProduct.Columns.Where(w => arrColumnsName.Contains(w.FieldName)))
                                            {
                                                grdViewSubProduct.SetFocusedRowCellValue(Column, company.GetType().GetProperty(Column.FieldName).GetValue(company, null));
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // A Modified row without an ID has no stored record to
                                        // reload, so it is removed like a New row.
                                        grdViewSubProduct.DeleteRow(grdViewSubProduct.FocusedRowHandle);
                                    }
                                }

                                grpBottom.Enabled = false;
                                grdViewSubProduct.FocusedColumn = ColBtnEdit_Save;
                            }
                        }
                        break;
                        #endregion
                }
                // Runs after every button action, so the checklist is shown unfiltered whatever
                // the outcome.
                searchControl1.ClearFilter();
            }
            catch (Exception exc)
            {
                rdsMessageBox.Show(exc.Message);
            }
        }

        private void grdViewSubProduct_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            // New rows start as New and active. CustomRowCellEdit then shows Save, and
            // ShowingEditor lets the data columns be edited.
            grdViewSubProduct.SetRowCellValue(e.RowHandle, ColStateRow, RowStatus.New);
            grdViewSubProduct.SetRowCellValue(e.RowHandle, colIsActive, true);
        }

        private void grdViewSubProduct_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                // While a row is in edit mode the checklist stays bound to that row, even if focus
                // moves elsewhere.
                if (grpBottom.Enabled)
                    return; 

                grpBottom.Text = "ویژگی های مربوط به محصول " + $"{grdViewSubProduct.GetRowCellValue(grdViewSubProduct.FocusedRowHandle, colName)}";
                var id = grdViewSubProduct.GetRowCellValue(grdViewSubProduct.FocusedRowHandle, colID);
                if (id != null)
                {
                    chListBoxSubProductXProp.ValueMember = "ID";
                    chListBoxSubProductXProp.DisplayMember = "PropertiesName";
                    chListBoxSubProductXProp.CheckMember = "IsCheck";
                    // The Tag keeps the sub-product id for ItemCheck, which saves the property
                    // link against it.
                    chListBoxSubProductXProp.Tag = id.ToInt32();

                    chListBoxSubProductXProp.DataSource = objSubProductManager.GetSubProductXPropertiesBySubProductID(id.ToInt32());
                }
                else
                    chListBoxSubProductXProp.DataSource = null;
            }
            catch (Exception exc)
            {
                rdsMessageBox.Show(exc.Message);
            }
        }

        private void chListBoxSubProductXProp_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
            try
            {
                // Ticks made outside edit mode are not written to storage.
                if (grpBottom.Enabled)
                {
                    if (e.State == CheckState.Checked)
                    {
                        var subProduct = chListBoxSubProductXProp.Tag;
                        if (subProduct != null)
                        {
                            var item = chListBoxSubProductXProp.GetItem(e.Index) as SharedLibrary.SubProduct.SubProductXProperties.ViewModel;
                            var propId = item.PropertiesID;

                            SharedLibrary.SubProduct.SubProductXProperties.SaveModel subProductXType = objSubProductManager.SaveSubProductXProperties(new SharedLibrary.SubProduct.SubProductXProperties.SaveModel()
                            {
                                PropertiesID = propId,
                                SubProductID = subProduct.ToInt32()
                            });

                            // Stores the new link ID on the item so unticking it later can delete
                            // the same record.
                            item.ID = subProductXType.ID;
                        }
                    }
                    else
                    {
                        var item = chListBoxSubProductXProp.GetItem(e.Index) as SharedLibrary.SubProduct.SubProductXProperties.ViewModel;

                        var Id = item.ID;
                        // An item that was never saved has a null ID, which is passed on as -1.
                        objSubProductManager.DeleteSubProductXPropertiesByID(Id ?? -1);
                    }
                }
            }
            catch (Exception exc)
            {
                rdsMessageBox.Show(exc.Message);
            }
        }

        private void btnSubProductXTypes_Click(object sender, EventArgs e)
        {
            // Opens the goods-per-product dialog modally; this form reloads nothing when it
            // closes.
            SubProductXTypes f = new SubProductXTypes();
            f.ShowDialog();
        }
    }
}

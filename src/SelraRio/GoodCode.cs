/*
 * Runs every command button on the product-code form through one Click handler that chooses its
 * action by the clicked button's Name. Each click first checks a per-button permission, then works
 * on the grid grdViewProp, the editor controls and the business-logic objects (objGoodCode,
 * objGoodCodeXStore, ObjPaletManager, objGoodCodeXQty and others). btnActions.Cancel carries the
 * outcome: it is reset on entry and set to true when an action is refused or throws. Save and
 * delete put their database writes between TransactionManager.BeginTransaction and EndTransaction,
 * and the outer catch rolls back. After a successful save or delete, FillGrid reloads the grid and
 * DefaultMode puts the form back in its idle state.
 */
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using SelraRio.BusinessLogic;
using SelraRio.OtherCompaniesAPI;
using Model.Table;
using Model.Table.ApiCompanyModel;
using SharedLibrary;
using SharedLibrary.Enum;
using SharedLibrary.GoodCode;
using SharedLibrary.GoodCodeXQty;
using SharedLibrary.OrderPointGoodCodeXStore;
using SharedLibrary.Prop;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Utility;
using Utility.Classes;
using ApiCompanyNames = SharedLibrary.Enum.CompanyOfApi;
// ReSharper disable ArrangeRedundantParentheses
// ReSharper disable ArgumentsStyleNamedExpression
// ReSharper disable LoopCanBePartlyConvertedToQuery
// ReSharper disable RedundantJumpStatement
// ReSharper disable PossibleMultipleEnumeration
// ReSharper disable HeapView.ObjectAllocation.Evident
// ReSharper disable HeapView.ObjectAllocation

#nullable disable
namespace SelraRio
{
    public partial class GoodCode : XtraForm
    {
        /// <summary>
        /// The sender must be a SimpleButton, or the cast below throws into the catch. Its Name
        /// picks the switch case, so a renamed button no longer matches any case and does nothing
        /// after the permission check.
        /// </summary>
        private void btn_Click(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor is set before any work, and the finally block restores it on
                // every path, including early returns and exceptions.
                Cursor.Current = AdvancedCursors.WaitCursor01;
                // Cancel is cleared at the start so a refusal from an earlier click does not carry
                // over. Each failing branch and the catch set it back to true.
                btnActions.Cancel = false;
                SimpleButton simpleButton = (SimpleButton)sender;
                // Permission is looked up by the button's Name in lstButtonPermission. A denied
                // click shows a message and returns before any action runs.
                if (!General.Instance.GetButtonPermission(lstButtonPermission, simpleButton.Name))
                {
                    rdsMessageBox.Show("عدم دسترسی", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
                        MessageBoxDefaultButton.Button1);
                    btnActions.Cancel = true;
                    return;
                }

                switch (simpleButton.Name)
                {
                    // The property text boxes are cleared before NewMode runs.
                    case "btnNew":
                        ClearPropTexts();
                        NewMode();
                        break;
                    // Edit is refused through Cancel when nothing is selected or the focused
                    // handle is a group row or the filter row, because those handles have no ID
                    // value to edit.
                    case "btnEditCMDGoodCode":
                        if (grdViewProp.SelectedRowsCount < 1 ||
                            grdViewProp.IsGroupRow(grdViewProp.FocusedRowHandle) ||
                            grdViewProp.IsFilterRow(grdViewProp.FocusedRowHandle))
                            btnActions.Cancel = true;
                        else
                            EditMode();
                        break;
                    // Save runs ValidateForm first. Every later check throws, and the outer catch
                    // turns that into a rollback, Cancel = true and an error message.
                    case "btnSave":
                        if (!ValidateForm())
                            btnActions.Cancel = true;
                        else
                        {
                            // The packaging-level checks run only when lstPaletLevelRows has rows.
                            // The pallet text box whose Tag is 1 holds the first level. If it is
                            // empty and enabled, the user can accept the default "1" or is sent to
                            // the extra page with focus in that box and the save cancelled. If no
                            // box has Tag 1, the save throws.
                            if (lstPaletLevelRows.Count > 0)
                            {
                                rdsTextBox rdsTextBox = pnlPallet.Controls.OfType<rdsTextBox>()
                                    .FirstOrDefault(fd => fd.Tag.ToInt32() == 1);
                                if (rdsTextBox != null)
                                {
                                    if (rdsTextBox.Text.IsNullOrEmpty() && rdsTextBox.Enabled)
                                    {
                                        if (rdsMessageBox.Show(
                                                "سطح اول بسته بندی نمی تواند بدون مقدار باشد\nآیا با مقدار پیش فرض 1 ذخیره شود؟",
                                                "?", MessageBoxButtons.YesNo, MessageBoxIcon.Hand,
                                                MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                                            rdsTextBox.Text = "1";
                                        else
                                        {
                                            navigationAllPage.SelectedPage = navigationPExtra;
                                            rdsTextBox.Focus();
                                            btnActions.Cancel = true;
                                            return;
                                        }
                                    }
                                }
                                else
                                    throw new Exception("سطح اول بسته بندی یافت نشد");

                                // Filled level boxes must form an unbroken run starting at 1.
                                // Example: tags 1, 2 and 4 are filled, so Range(1, 4) gives 1, 2,
                                // 3, 4; removing {1, 2, 4} leaves {3}, and the save throws. Tags
                                // 1, 2 and 3 leave nothing and pass.
                                IEnumerable<rdsTextBox> lstFillBoxes = pnlPallet.Controls.OfType<rdsTextBox>()
                                    .Where(w => !w.Text.IsNullOrEmpty());
                                if (lstFillBoxes.Count() > 0)
                                {
                                    IEnumerable<int> lstFillBoxesTags =
                                        lstFillBoxes.Select(s => s.Tag.ToInt32());
                                    IEnumerable<int> exceptionList = Enumerable.Range(1,
                                            lstFillBoxes.Max(m => m.Tag.ToInt32()))
                                        .Except(lstFillBoxesTags);
                                    if (exceptionList.Count() > 0)
                                        throw new Exception("ظرفیت بسته بندی سطوح باید پشت سر هم باشند");
                                }
                            }

                            // An ItemIndex of -1 or below means no product unit is selected.
                            if (cmbGoodCodeUnit.ItemIndex <= -1)
                                throw new Exception("ابتدا واحد محصول انتخاب گردد");

                            // The duplicate secondary-code check runs only when the text differs
                            // from the value kept in txtSecGoodCode.Tag. An unchanged code
                            // therefore never matches its own row in edit mode.
                            if (grdViewProp.RowCount > 0 &&
                                txtSecGoodCode.Text != txtSecGoodCode.Tag.ToString())
                            {
                                // Row handles 0 to DataRowCount-1 are compared with the
                                // SecGoodCode column. An empty code is never treated as a
                                // duplicate, and the check is skipped for one configured company
                                // name.
                                for (int i = 0; i < grdViewProp.DataRowCount; i++)
                                {
                                    if (!grdViewProp.IsGroupRow(i) && !grdViewProp.IsFilterRow(i) &&
                                        !txtSecGoodCode.Text.IsNullOrEmpty() &&
                                        txtSecGoodCode.Text ==
                                        grdViewProp
                                            .GetRowCellValue(i, grdViewProp.Columns["SecGoodCode"]).ToString() &&
                                        General.CompanyName != "BralaVik")
                                        throw new Exception("کدفرعی تکراری می باشد.");
                                }
                            }

                            // The code must be exactly lenghtGoodCode characters long and contain
                            // no '_' character.
                            if (txtGoodCode.Text.Length != lenghtGoodCode || txtGoodCode.Text.Contains("_"))
                                throw new Exception("کدکالا نامعتبر");

                            // This loop builds three comma-prefixed strings from the properties
                            // whose SelectionMode is 1. Each combo is found anywhere in the
                            // control tree by the name "cmb" + NameEng, and Find(...)[0] throws if
                            // no such control exists. Example: properties Color and Size with
                            // values 3 and 7 give ids ",ColorID,SizeID", values ",3,7" and
                            // updateqry ",ColorID = 3,SizeID = 7".
                            List<GoodPropertyModel> propList = new List<GoodPropertyModel>();
                            propList = objProperty.GetListPropFromLocal().Where(w => w.SelectionMode == 1).ToList();
                            string ids = "";
                            string values = "";
                            string updateqry = "";
                            // The thumbnail is stored only when an original image is loaded;
                            // otherwise the picture field is saved as null.
                            byte[] logo = picGCImage.OriginalImage.IsNull() ? null : picGCImage.ThumbnailImage;
                            foreach (GoodPropertyModel itm in propList)
                            {
                                ids += ",";
                                ids = ids + itm.NameEng + "ID";
                                values += ",";
                                values += ((rdsComboBox)Controls
                                    .Find("cmb" + itm.NameEng, true)[0]).EditValue?.ToString();
                                updateqry += ",";
                                updateqry = updateqry + itm.NameEng + "ID = " + ((rdsComboBox)Controls
                                    .Find("cmb" + itm.NameEng, true)[0]).EditValue;
                            }

                            // From here to EndTransaction, all writes form one unit. Any exception
                            // leaves through the outer catch, which rolls them back.
                            TransactionManager.BeginTransaction();
                            // In new mode id is -1 until the insert returns the new record's ID.
                            // In edit mode it comes from the focused row's ID column.
                            int id = !btnActions.IsEditMode
                                ? -1
                                : grdViewProp.GetFocusedRowCellValue(grdViewProp.Columns["ID"]).ToInt32();
                            // A new code must not already exist, or the save throws. The insert
                            // passes only the code, the product's default unit and the property
                            // name/value lists, and the new ID is read from the first cell of its
                            // result. UpdateGoodCode then writes all the remaining fields to that
                            // ID.
                            if (!btnActions.IsEditMode)
                            {
                                DataTable dt = new DataTable();
                                dt = objGoodCode.GetGoodCodeByGoodCode(txtGoodCode.Text);
                                if (dt.Rows.Count == 0)
                                {
                                    id = objGoodCode.InsertGoodCode(txtGoodCode.Text, dtProduct.DefaultGoodCodeUnitID,
                                            ids, values)
                                        .Rows[0][0].ToInt32();
                                    // FixWeight and Tolerances go through float.Parse, which
                                    // throws on text that is not a number. That aborts the whole
                                    // save through the catch.
                                    objGoodCode.UpdateGoodCode(new UpdateGoodCodeModel
                                    {
                                        ID = id,
                                        GoodCode = txtGoodCode.Text,
                                        GoodCodeName = txtGoodCodeName.Text,
                                        IsWeste = chkIsWeste.Checked,
                                        GoodCodeUnitID = cmbGoodCodeUnit.EditValue.ToInt32(),
                                        SecGoodCode = txtSecGoodCode.Text.Trim(),
                                        SecGoodCodeUnitID = cmbSecGoodCodeUnit.EditValue.ToIntNull(),
                                        IranCode = txtIranCode.Text.Trim(),
                                        GS1 = txtGTIN.Text.Trim(),
                                        FixWeight = !txtFixWeight.Text.IsNullOrEmpty()
                                            ? float.Parse(txtFixWeight.Text.Trim())
                                            : null,
                                        Tolerances = !txtTolerances.Text.IsNullOrEmpty()
                                            ? float.Parse(txtTolerances.Text.Trim())
                                            : null,
                                        GoodCodeTolerances = txtGoodCodeTolerances.Text.Trim().ToDecimalNull(),
                                        Visible = chkVisible.Checked,
                                        GoodCodePic = logo,
                                        DaysLeftToExpire = txtDaysLeftToExpire.Text.ToIntNull(),
                                        FieldsNameValue = updateqry,
                                        Height = txtHeight.Text.Trim().ToDecimalNull(),
                                        Weight = txtweight.Text.Trim().ToDecimalNull(),
                                        Length = txtlength.Text.Trim().ToDecimalNull(),
                                        Width = txtwidth.Text.Trim().ToDecimalNull(),
                                        Comment = txtComment.Text.Trim()
                                    });
                                    // A new code gets the invoice tax and complications values
                                    // when the config has either one. A missing value is passed as
                                    // the literal string "Null".
                                    if (InvoiceManager.InvoiceConfig != null &&
                                        (InvoiceManager.InvoiceConfig.InvoiceTax is not null ||
                                         InvoiceManager.InvoiceConfig.InvoiceComplications is not null))
                                    {
                                        objGoodCode.UpdateGoodCodeTaxComplications(new[] { id },
                                            InvoiceManager.InvoiceConfig.InvoiceTax is not null
                                                ? InvoiceManager.InvoiceConfig.InvoiceTax.Value.ToString()
                                                : "Null",
                                            InvoiceManager.InvoiceConfig.InvoiceComplications is not null
                                                ? InvoiceManager.InvoiceConfig.InvoiceComplications.Value.ToString()
                                                : "Null");
                                    }
                                }
                                else
                                    throw new Exception("کد تکراری است");
                            }
                            else
                            {
                                // Edit mode writes the same field set as insert, then replaces the
                                // store links below.
                                objGoodCode.UpdateGoodCode(new UpdateGoodCodeModel
                                {
                                    ID = id,
                                    GoodCode = txtGoodCode.Text,
                                    GoodCodeName = txtGoodCodeName.Text,
                                    IsWeste = chkIsWeste.Checked,
                                    GoodCodeUnitID = cmbGoodCodeUnit.EditValue.ToInt32(),
                                    SecGoodCode = txtSecGoodCode.Text.Trim(),
                                    SecGoodCodeUnitID = cmbSecGoodCodeUnit.EditValue.ToIntNull(),
                                    IranCode = txtIranCode.Text.Trim(),
                                    GS1 = txtGTIN.Text.Trim(),
                                    FixWeight = !txtFixWeight.Text.IsNullOrEmpty()
                                        ? float.Parse(txtFixWeight.Text.Trim())
                                        : null,
                                    Tolerances = !txtTolerances.Text.IsNullOrEmpty()
                                        ? float.Parse(txtTolerances.Text.Trim())
                                        : null,
                                    GoodCodeTolerances = txtGoodCodeTolerances.Text.Trim().ToDecimalNull(),
                                    Visible = chkVisible.Checked,
                                    GoodCodePic = logo,
                                    DaysLeftToExpire = txtDaysLeftToExpire.Text.ToIntNull(),
                                    FieldsNameValue = updateqry,
                                    Height = txtHeight.Text.Trim().ToDecimalNull(),
                                    Weight = txtweight.Text.Trim().ToDecimalNull(),
                                    Length = txtlength.Text.Trim().ToDecimalNull(),
                                    Width = txtwidth.Text.Trim().ToDecimalNull(),
                                    Comment = txtComment.Text.Trim()
                                });
                                // All existing store links for this code are deleted, then one
                                // link is inserted per value checked in cmbStore. The checked
                                // values are cast to List<object>, and any other runtime type
                                // makes the cast throw.
                                objGoodCodeXStore.DeleteGoodCodeXStoreByGoodCodeID(id.ToString());
                                object[] s = ((List<object>)cmbStore.Properties.GetItems().GetCheckedValues()).ToArray();
                                if (s != null)
                                {
                                    foreach (object itm in s)
                                    {
                                        objGoodCodeXStore.InsertGoodCodeXStore(id.ToString(), itm.ToString());
                                    }
                                }
                            }

                            // Packaging levels are rewritten in full. Edit mode first deletes the
                            // code's old levels, then one row is inserted per non-empty pallet
                            // box, with its Tag as the level number and its text parsed as a
                            // float.
                            if (lstPaletLevelRows.Count > 0)
                            {
                                if (btnActions.IsEditMode)
                                    ObjPaletManager.DeleteGoodCodeXPaletLevelByGoodCodeID(id);
                                foreach (rdsTextBox itm in pnlPallet.Controls.OfType<rdsTextBox>())
                                {
                                    if (!itm.Text.IsNullOrEmpty())
                                        ObjPaletManager.InsertGoodCodeXPaletLevel(id, itm.Tag.ToInt32(),
                                            float.Parse(itm.Text));
                                }
                            }

                            // The quantity/GTIN rows and the per-store order points are saved only
                            // when SelectedID has a value. Each list is sent whole, keyed by
                            // SelectedID.
                            if (SelectedID != null)
                            {
                                objGoodCodeXQty.CrudGoodCodeXQty(new SharedLibrary.GoodCodeXQty.CrudModel
                                {
                                    GoodCodeID = SelectedID.Value,
                                    CrudList = LstGoodCodeXQty.Select(m =>
                                        new SharedLibrary.GoodCodeXQty.SaveModel
                                        {
                                            GoodCodeID = m.GoodCodeID,
                                            GTIN = m.GTIN,
                                            Qty = m.Qty,
                                            Qty2 = m.Qty2,
                                            IsActive = m.IsActive
                                        }).ToList()
                                });
                                objOrderPointGoodCodeXStore.CrudOrderPrintGoodCodeXStore(
                                    new OrderPointGoodCodeXStoreCrudModel
                                    {
                                        GoodCodeID = SelectedID.Value,
                                        OrderPointGoodCodeXStoreList = LstOrderPointGoodCodeXStore.Select(o =>
                                            new OrderPointGoodCodeXStoreSaveModel
                                            {
                                                ID = o.ID,
                                                GoodCodeID = o.GoodCodeID,
                                                StoreID = o.StoreID,
                                                OrderPoint = o.OrderPoint,
                                            }).ToList()
                                    });
                            }

                            // In edit mode a changed code is logged as "old-->new". Example: Tag
                            // "1001" and text "1002" log "1001-->1002". An unchanged code, or a
                            // null Tag, logs just the current code.
                            SaveLog(btnActions.IsEditMode
                                    ? (txtGoodCode.Tag.IsNull() || txtGoodCode.Text == txtGoodCode.Tag.ToString()
                                        ? txtGoodCode.Text
                                        : txtGoodCode.Tag + "-->" + txtGoodCode.Text)
                                    : txtGoodCode.Text,
                                btnActions.IsEditMode ? DocState.Update : DocState.Insert);
                            // The commit happens before the external registration below. That
                            // registration has its own catch, so a failure there shows an error
                            // without undoing the saved record or setting Cancel.
                            TransactionManager.EndTransaction();
                            if (!btnActions.IsEditMode)
                            {
                                Tuple<string, string> result = new ("", "");
                                try
                                {
                                    // For each configured API company, the first method in the
                                    // GoodCode group that supports AddGoodCode is used. Companies
                                    // without such a method are skipped. The switch handles
                                    // exactly one company enum case, and any result whose Item2 is
                                    // not "OK" is thrown with Item1 as the message.
                                    if (ApiCompanyManager.ListAllApiCompany.Count > 0)
                                    {
                                        foreach (ApiCompany itmApiCompany in ApiCompanyManager.ListAllApiCompany)
                                        {
                                            ApiCompanyMethod method =
                                                ApiCompanyManager.ListAllApiCompanyMethod.Where(f =>
                                                    f.ApiCompanyID == itmApiCompany.CompanyID &&
                                                    f.MethodGroup == ApiMethodGroup.GoodCode &&
                                                    f.UseFor.ContainsKey((int)ApiUseFor.AddGoodCode)).FirstOrDefault();
                                            if (method != null)
                                            {
                                                switch (itmApiCompany.CompanyID)
                                                {
                                                    case (int)ApiCompanyNames.Hamkaran:
                                                    {
                                                        Hamkaran classHamkaran =
                                                            new Hamkaran(itmApiCompany, method);
                                                        result = classHamkaran.RegisterPart(txtGoodCode.Text,
                                                            txtGoodCodeName.Text, method.OptionalParameter);
                                                        if (result.Item2 != "OK")
                                                            throw new Exception(result.Item1);
                                                    }
                                                        break;
                                                }
                                            }
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    HandleException.GetError(ex, "خطا در انتقال اطلاعات");
                                }
                            }

                            // The grid is reloaded only after the commit and the external
                            // registration, so it shows the saved row.
                            FillGrid();
                            DefaultMode();
                        }

                        break;
                    // With no valid focused row, delete returns silently and Cancel stays false.
                    case "btnDelete":
                        if (grdViewProp.SelectedRowsCount < 1 ||
                            grdViewProp.IsGroupRow(grdViewProp.FocusedRowHandle) ||
                            grdViewProp.IsFilterRow(grdViewProp.FocusedRowHandle))
                            return;
                        int i1 = grdViewProp.GetFocusedRowCellValue(grdViewProp.Columns.ColumnByFieldName("ID"))
                            .ToInt32();
                        TransactionManager.BeginTransaction();
                        objGoodCode.DeleteGoodCodeByID(i1);
                        // The log reads GoodCode from the focused row before FillGrid reloads the
                        // grid, while the deleted row is still shown.
                        SaveLog(grdViewProp.GetFocusedRowCellValue(grdViewProp.Columns.ColumnByFieldName("GoodCode"))
                            .ToString(), DocState.Delete);
                        TransactionManager.EndTransaction();
                        FillGrid();
                        DefaultMode();
                        break;
                    case "btnCancel":
                        // The focused handle is saved before DefaultMode and restored only if it
                        // is above 0 and still in range. Otherwise the focus-change handler is
                        // called directly as if row 0 had become focused, and a saved handle of 0
                        // also takes that branch.
                        int ri = grdViewProp.FocusedRowHandle;
                        DefaultMode();
                        if (ri > 0 && grdViewProp.RowCount > ri)
                            grdViewProp.FocusedRowHandle = ri;
                        else
                            grdViewProp_FocusedRowChanged(grdViewProp,
                                new FocusedRowChangedEventArgs(0, 0));
                        break;
                    // Print builds a single-ID list such as "57,". Its error entry is keyed by the
                    // text before the first comma plus a comma, "57," in that example. The entry
                    // is empty when the label file exists under
                    // .\Labels\<CompanyName>\ProductDefinition\, and holds a message naming the
                    // missing path otherwise.
                    case "btnPrint":
                    {
                        if (grdViewProp.SelectedRowsCount < 1 ||
                            grdViewProp.IsGroupRow(grdViewProp.FocusedRowHandle) ||
                            grdViewProp.IsFilterRow(grdViewProp.FocusedRowHandle))
                            return;
                        string IDs = grdViewProp.GetFocusedRowCellValue(grdViewProp.Columns.ColumnByFieldName("ID"))
                            .ToString() + ",";
                        Dictionary<string, string> param = new Dictionary<string, string>();
                        string path = "";
                        path = ".\\Labels\\" + General.CompanyName + "\\ProductDefinition\\ProductLabel.mrt";
                        List<Printing.Object4Print> li = new List<Printing.Object4Print>
                        {
                            new Printing.Object4Print
                            {
                                IDs = IDs, PathAndPrinter =
                                    [path, AppConfiguration.PaletPrinterName],
                                Error = new Dictionary<string, string>
                                {
                                    {
                                        IDs.Substring(0, IDs.IndexOf(',')) + ",",
                                        File.Exists(path)
                                            ? ""
                                            : " فایل لیبل ایجاد نشده است " + path
                                    }
                                }
                            }
                        };
                        Printing print = new Printing();
                        print.RunStimul(li, 1, param,
                            true, 6, false);
                    }
                        break;
                    // The serial-label dialog opens modally for the focused row's ID. With no
                    // valid row, only a prompt to select a row is shown.
                    case "btnPrintSerialGoodCode":
                        if (grdViewProp.SelectedRowsCount < 1 ||
                            grdViewProp.IsGroupRow(grdViewProp.FocusedRowHandle) ||
                            grdViewProp.IsFilterRow(grdViewProp.FocusedRowHandle))
                            rdsMessageBox.Show("ردیف مورد نظر را انتخاب کنید");
                        else
                        {
                            PrintBarOneLabel c = new PrintBarOneLabel(grdViewProp
                                .GetFocusedRowCellValue(grdViewProp.Columns.ColumnByFieldName("ID"))
                                .ToInt32());
                            c.ShowDialog();
                        }

                        break;
                    // FilterIndex is 1-based and follows the order in the filter string: 1 exports
                    // .xlsx and 2 exports .xls. A cancelled dialog or an empty file name exports
                    // nothing.
                    case "btnExcel":
                        SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                        saveFileDialog1.Filter =
                            "Excel files (*.xlsx)|*.xlsx|Excel File (2003) .xls|*.xls";
                        saveFileDialog1.RestoreDirectory = true;
                        if (saveFileDialog1.ShowDialog() == DialogResult.OK && saveFileDialog1.FileName != "")
                        {
                            switch (saveFileDialog1.FilterIndex)
                            {
                                case 1:
                                    grdViewProp.ExportToXlsx(saveFileDialog1.FileName);
                                    break;
                                case 2:
                                    grdViewProp.ExportToXls(saveFileDialog1.FileName);
                                    break;
                            }
                        }

                        break;
                    // For each API company that has a GoodCode/AddGoodCode method, the switch
                    // calls that provider's own import. The Take and DaysToGetData limits come
                    // from the DefaultValue of the method's OptionalParameter entries. The grid is
                    // refilled only when at least one API company is configured.
                    case "btnGetFromAPI":
                        if (ApiCompanyManager.ListAllApiCompany.Count > 0)
                        {
                            foreach (ApiCompany itmApiCompany in
                                     ApiCompanyManager.ListAllApiCompany)
                            {
                                ApiCompanyMethod method =
                                    ApiCompanyManager.ListAllApiCompanyMethod.Where(f =>
                                        f.ApiCompanyID == itmApiCompany.CompanyID &&
                                        f.MethodGroup == ApiMethodGroup.GoodCode &&
                                        f.UseFor.ContainsKey((int)ApiUseFor.AddGoodCode)).FirstOrDefault();
                                if (method != null)
                                {
                                    switch (itmApiCompany.CompanyID)
                                    {
                                        case (int)ApiCompanyNames.Tadbir:
                                        {
                                            Tadbir classTadbir =
                                                new Tadbir(itmApiCompany, method);
                                            classTadbir.GetAllGoodCodeWithLevel(false);
                                        }
                                            break;
                                        case (int)ApiCompanyNames.Nornevel:
                                        {
                                            Nornevel classNornevel = new Nornevel(itmApiCompany, method);
                                            classNornevel.GetAllProductInfo();
                                        }
                                            break;
                                        case (int)ApiCompanyNames.Hesabfa:
                                        {
                                            Hesabfa classHesabfa = new Hesabfa(itmApiCompany, method);
                                            classHesabfa.item_getitems(method.OptionalParameter["Take"].DefaultValue.ToInt32(), false);
                                        }

                                            break;
                                        case (int)ApiCompanyNames.SevenPro:
                                        {
                                            SevenPro classSevenPro = new SevenPro(itmApiCompany, method);
                                            classSevenPro.GetAllParts(method.OptionalParameter["DaysToGetData"].DefaultValue.ToUInt32(), false);
                                        }

                                            break;
                                        case (int)ApiCompanyNames.NornevelRD:
                                        {
                                            NornevelRD classNornevelRD = new NornevelRD(itmApiCompany, method);
                                            classNornevelRD.GetAllProductInfo(false);
                                        }
                                            break;
                                    }
                                }
                            }

                            FillGrid();
                        }

                        break;
                    // Only the first sheet of the chosen workbook is read and imported.
                    // TypesManager.TypesAllList and TypesList are set to null after the import and
                    // before the grid is refilled.
                    case "btnGetFromExcel":
                        OpenFileDialog openFileDialog1 = new OpenFileDialog();
                        openFileDialog1.Title = "Open File";
                        openFileDialog1.Filter = "Excel Files|*.xls;*.xlsx";
                        if (openFileDialog1.ShowDialog() == DialogResult.OK)
                        {
                            DataTable dtExcel = ExcelTools.ReadFirstSheet(openFileDialog1.FileName);
                            objGoodCode.ImportGoodCodeDataFromExcel(dtExcel);
                            TypesManager.TypesAllList = null;
                            TypesManager.TypesList = null;
                            FillGrid();
                        }

                        break;
                }
            }
            catch (Exception ex)
            {
                // The rollback runs for any exception in any case, including checks that throw
                // before BeginTransaction is reached.
                TransactionManager.RollBackTransaction();
                // Cancel marks the action as failed for btnActions, then HandleException reports
                // the error.
                btnActions.Cancel = true;
                HandleException.GetError(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
    }
}

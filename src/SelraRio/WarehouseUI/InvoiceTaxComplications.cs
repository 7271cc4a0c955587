/*
 * Lists goods in a grouped grid with checkbox selection and lets the user set or clear the tax and
 * complications values of every checked good in one update. Load disables the detail panel, fills
 * the grid, then loads the user's button permissions. Every button on btnActions goes through
 * btn_Click, which checks the permission and then acts on the button's name. Edit locks the grid
 * and unlocks the detail panel. Save sends the typed values with the checked ids through
 * UpdateAction and then reloads. Delete sends "Null" for both values, focus changes refill the
 * detail boxes, and typing in either numeric box shows the value divided by 100 in a label.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using SelraRio.BusinessLogic;
using SelraRio.Properties;
using Model.View;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Utility.Classes;
using Utility;

namespace SelraRio.WarehouseUI
{
    public partial class InvoiceTaxComplications : DevExpress.XtraEditors.XtraForm
    {
        #region variables
        /// <summary>
        /// Filled in Load and checked by button name on every click.
        /// </summary>
        List<ButtonPermission> lstButtonPermission;
        /// <summary>
        /// Used both to read the goods shown in the grid and to write the tax and complications
        /// updates.
        /// </summary>
        GoodCodeManager objGoodCode = new GoodCodeManager();
        #endregion
        #region Constructor
        public InvoiceTaxComplications()
        {
            InitializeComponent();            
            btnActions.btnPrint.Visible = false;
            btnActions.btnPrint.Tag = btnActions.btnNew.Tag = "InVis";
            General.AdjustCulture(this);
        }
        #endregion
        #region event
        private void InvoiceTaxComplications_Load(object sender, EventArgs e)
        {
            DefaultMode();
            FillGrid('Z');
            // Permissions are fetched only after the grid has been filled.
            lstButtonPermission = new ObjectUserManager().GetrdsButtonsPermission(General.CurrentUserID, General.ProductID, Name);
        }
        private void btn_Click(object sender, EventArgs e)
        {
            try
            {
                // Reset on every click, then set to true on the refusal and error paths below.
                btnActions.Cancel = false;
                // The cast assumes each sender is a SimpleButton; any other sender throws and is
                // handled by the catch below.
                DevExpress.XtraEditors.SimpleButton btn = (DevExpress.XtraEditors.SimpleButton)sender;
                // Permission is looked up by the control's Name, such as "btnSave", the same names
                // the switch below uses.
                if (!General.Instance.GetButtonPermission(lstButtonPermission, btn.Name))
                {
                    rdsMessageBox.Show("عدم دسترسی", General.ResManager.GetString("msgErrorTitle"), MessageBoxButtons.OK, MessageBoxIcon.Warning,
                        MessageBoxDefaultButton.Button1);
                    btnActions.Cancel = true;
                    return;
                }
                switch (btn.Name)
                {
                    case "btnEdit":
                        // With no checked rows, EditMode warns and returns false, so the click is
                        // cancelled and the grid stays enabled.
                        if (!EditMode())
                        {
                            btnActions.Cancel = true;
                            return;
                        }
                        break;
                    case "btnSave":
                        // If UpdateAction throws on bad input or an empty selection, DefaultMode
                        // and FillGrid are skipped and the panel stays editable for correction.
                        UpdateAction(IsSetToNull: false);
                        DefaultMode();
                        FillGrid('E');
                        break;
                    case "btnDelete":
                        // Delete works directly on the checked rows and does not need edit mode
                        // first.
                        if (grdviewGoodCode.SelectedRowsCount == 0)
                        {
                            rdsMessageBox.Show("ابتدا یک/چند سطر را انتخاب کنید", General.ResManager.GetString("msgErrorTitle"), MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                MessageBoxDefaultButton.Button1);
                            return;
                        }
                        UpdateAction(IsSetToNull: true);
                        FillGrid('E');
                        break;
                    case "btnCancel":
                        DefaultMode();
                        FillGrid('Z');
                        break;
                    case "btnExcel":
                        SaveFileDialog excel = new SaveFileDialog();
                        excel.Title = "ذخیره فایل خروجی ...";
                        excel.Filter = "Excel files (*.xlsx)|*.xlsx|Excel File (2003) .xls|*.xls";
                        excel.RestoreDirectory = true;
                        if (excel.ShowDialog() == DialogResult.OK && excel.FileName != "")
                        {
                            // FilterIndex counts from 1: 1 matches the xlsx filter and 2 the xls
                            // filter.
                            switch (excel.FilterIndex)
                            {
                                case 1:
                                    grdviewGoodCode.ExportToXlsx(excel.FileName);
                                    break;
                                case 2:
                                    grdviewGoodCode.ExportToXls(excel.FileName);
                                    break;
                                default:
                                    break;
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                btnActions.Cancel = true;
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// Validates the input, collects the GoodCodeID of each checked row, then writes all of
        /// them in one call. When IsSetToNull is true the text boxes are not checked and the
        /// literal "Null" is sent for both values.
        /// </summary>
        private void UpdateAction(bool IsSetToNull)
        {
            var lstId = new List<int>();
            if (!IsSetToNull)
            {
                // Parsing only validates. The raw text is what gets sent, so typing "9" sends "9",
                // not a parsed decimal.
                if (!decimal.TryParse(txtTax.Text, out decimal res))
                {
                    throw new Exception("مقدار وارده شده مالیات معتبر نمی باشد");
                }
                if (!decimal.TryParse(txtComplications.Text, out res))
                {
                    throw new Exception("مقدار وارده شده عوارض معتبر نمی باشد");
                }
            }
            // If any checked row has a missing or non-integer GoodCodeID, the method throws before
            // anything is written.
            foreach (var item in grdviewGoodCode.GetSelectedRows())
            {
                var id = grdviewGoodCode.GetRowCellValue(item, "GoodCodeID")?.ToString() ?? "";
                if (!int.TryParse(id, out int intid))
                {
                    throw new Exception("کالای انتخاب شده یافت/انتخاب نشده است");
                }
                lstId.Add(intid);
            }
            // Reached when no row is checked at all.
            if (lstId.Count == 0)
            {
                throw new Exception("آیتمی برای اعمال تغییرات یافت نشد");
            }
            objGoodCode.UpdateGoodCodeTaxComplications(lstId.ToArray(), IsSetToNull ? "Null" : txtTax.Text, IsSetToNull ? "Null" : txtComplications.Text);
            rdsMessageBox.Show((IsSetToNull ? "حذف " : "ذخیره ") + "با موفقیت انجام شد", "پیام", MessageBoxButtons.OK, MessageBoxIcon.Information,
                MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// Browsing state: the grid is usable and the detail boxes are locked.
        /// </summary>
        private void DefaultMode()
        {
            try
            {
                grpDetail.Enabled = false;
                grdGoodCode.Enabled = true;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// Switches to editing only when at least one row is checked, and returns whether it did.
        /// </summary>
        private bool EditMode()
        {
            try
            {
                if (grdviewGoodCode.SelectedRowsCount >= 1)
                {
                    grdGoodCode.Enabled = false;
                    grpDetail.Enabled = true;
                }
                else
                {
                    rdsMessageBox.Show("ابتدا یک/چند سطر را انتخاب کنید", General.ResManager.GetString("msgErrorTitle"), MessageBoxButtons.OK, MessageBoxIcon.Warning,
                        MessageBoxDefaultButton.Button1);
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
                return false;
            }
        }

        /// <summary>
        /// Reloads the grid. With 'E' it restores the earlier focused row where possible, and with
        /// 'Z' it refreshes the detail boxes from the current focus. Any other character only
        /// reloads.
        /// </summary>
        private void FillGrid(char Mode)
        {
            try
            {
                
                Cursor.Current = AdvancedCursors.WaitCursor01;
                // Read before the data source is replaced, so the old focus can be put back in 'E'
                // mode.
                var FocusedRowHandle = grdviewGoodCode.FocusedRowHandle;
                List<AllVisibleGoodCodeView> GoodCodeList = objGoodCode.GetListAllVisibleGoodCode();

                // Keeps the first row per GoodCodeID. For example, three rows with ID 7 become
                // one, so each good is listed once.
                grdGoodCode.DataSource = GoodCodeList.GroupBy(g => g.GoodCodeID).Select(s => s.First()).ToList();

                // The column set added below has eight columns. After the first fill this test is
                // always true, so the columns, grouping, summaries and checkbox field are rebuilt
                // on every reload.
                if (grdviewGoodCode.Columns.Count > 5)
                {
                    grdviewGoodCode.Columns.Clear();
                }
                if (grdviewGoodCode.Columns.Count == 0)
                {
                    grdviewGoodCode.Columns.AddRange(new GridColumn[] {
                    new GridColumn(){ Caption="GoodCodeID",FieldName = "GoodCodeID",Name="colgridStuffGoodCodeID",Visible=false,VisibleIndex=-1},
                    new GridColumn(){ Caption="CheckState",FieldName = "CheckState",Name="colgridCheckState",Visible=false,VisibleIndex=-1},
                    new GridColumn(){ Caption="دسته بندی کالا",FieldName = "GroupName",Name="colgridStuffStuffGroupName",Visible=false,VisibleIndex=-1},
                    new GridColumn(){ Caption="گروه",FieldName = "Category",Name="colgridStuffStuffCategory",Visible=false,VisibleIndex=-1},
                    new GridColumn(){ Caption="نام کالا",FieldName = "GoodCodeName",Name="colgridStuffGoodCodeName",Visible=true,VisibleIndex=1},
                    new GridColumn(){ Caption="کد کالا",FieldName = "GoodCode",Name="colgridStuffGoodCode",Visible=true,VisibleIndex=2},
                    new GridColumn(){ Caption="مالیات",FieldName = "Tax",Name="colgridTax",Visible=true,VisibleIndex=3},
                    new GridColumn(){ Caption="عوارض",FieldName = "Complications",Name="colgridComplications",Visible=true,VisibleIndex=4},
                    });
                    // Category is grouped first and becomes the outer level, with GroupName nested
                    // inside it.
                    grdviewGoodCode.Columns["Category"].Group();
                    grdviewGoodCode.Columns["GroupName"].Group();
                    foreach (GridColumn col in grdviewGoodCode.Columns)
                    {
                        col.OptionsColumn.ReadOnly = true;
                    }

                    grdviewGoodCode.Columns["GoodCode"].ImageOptions.Image = Resources.barcode_16x16;
                    grdviewGoodCode.Columns["GoodCodeName"].ImageOptions.Image = Resources.namemanager_16x16;
                    grdviewGoodCode.Columns["Tax"].ImageOptions.Image = grdviewGoodCode.Columns["Complications"].ImageOptions.Image = Resources.percentage_16x16;
                    grdviewGoodCode.Columns["GoodCode"].Summary.Add(new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "GoodCode", "تعداد : {0}"));
                    // Counts over all rows, not just the visible ones.
                    grdviewGoodCode.Columns["GoodCodeName"].Summary.Add(new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, DevExpress.Data.SummaryMode.AllRows, "GoodCodeName", "انتخاب شده :{0}"));
                    // Ties the checkbox selection to each row's CheckState field.
                    grdviewGoodCode.OptionsSelection.CheckBoxSelectorField = "CheckState";
                    // Expands only the outer Category level.
                    grdviewGoodCode.ExpandGroupLevel(0);

                }
                if (Mode == 'E')
                {
                    // A handle of zero or below, or one past the data rows, is not restored. The
                    // handler runs instead, so the boxes show whatever row is focused after
                    // rebinding.
                    if (FocusedRowHandle <= 0 || grdviewGoodCode.DataRowCount <= FocusedRowHandle)
                    {
                        // The handler ignores its arguments and only calls FillTexts, so the (0,
                        // 0) handles have no effect.
                        grdviewGoodCode_FocusedRowChanged(grdviewGoodCode, new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs(0, 0));
                    }
                    else
                    {
                        grdviewGoodCode.FocusedRowHandle = FocusedRowHandle;
                    }

                }
                else if (Mode == 'Z')
                {
                    grdviewGoodCode_FocusedRowChanged(grdviewGoodCode, new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs(0, 0));
                }

            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "خطا در بازخوانی اطلاعات");
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Copies the focused row into the detail boxes, turning null cells into empty text. With
        /// no focused row, all five boxes are cleared.
        /// </summary>
        private void FillTexts()
        {
            try
            {
                if (grdviewGoodCode.GetFocusedRow() != null)
                {
                    txtGroupName.Text = grdviewGoodCode.GetFocusedRowCellValue("GroupName")?.ToString() ?? "";
                    txtGoodCodeName.Text = grdviewGoodCode.GetFocusedRowCellValue("GoodCodeName")?.ToString() ?? "";
                    txtCategory.Text = grdviewGoodCode.GetFocusedRowCellValue("Category")?.ToString() ?? "";
                    txtTax.Text = grdviewGoodCode.GetFocusedRowCellValue("Tax")?.ToString() ?? "";
                    txtComplications.Text = grdviewGoodCode.GetFocusedRowCellValue("Complications")?.ToString() ?? "";
                }
                else
                {
                    txtCategory.Text = txtGroupName.Text = txtGoodCodeName.Text = txtTax.Text = txtComplications.Text = "";
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }
        private void btnHelp_Click(object sender, EventArgs e)
        {
            General.ShowHelp(this);
        }

        private void grdviewGoodCode_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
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

        /// <summary>
        /// Shared by the tax and complications boxes, telling them apart by the sender's Name. A
        /// positive number is divided by 100, so typing 9 shows 0.09. Empty, non-numeric, zero or
        /// negative input shows 0. Exceptions are swallowed so the edit is never blocked.
        /// </summary>
        private void txtTax_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            try
            {
                var v = (decimal.TryParse(e.NewValue?.ToString() ?? "", out decimal res) && res > 0) ? (res / 100).ToString() : "0";
                if ((sender as DevExpress.XtraEditors.TextEdit).Name == txtTax.Name)
                {
                    lblPTax.Text = v;
                }
                else
                {
                    lblPComplications.Text = v;
                }

            }
            catch
            {
            }
        }
        #endregion
    }
}

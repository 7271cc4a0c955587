/*
 * Edits bills of materials for goods. The left grid lists serial or batch goods. Focusing a good
 * loads its BOM revisions, and opening a revision loads its component lines; a tree diagram on the
 * right can show the whole structure. All edits stay in memory, marked by RowStatus on lstRevision
 * rows (ActionOfItem) and lstGoodCodeBOM rows (State). Nothing reaches the database until Save,
 * which writes the header, revisions and lines in one transaction. The shared field
 * focusedRowHandleSelected marks the revision opened for line editing, and it decides which cells
 * can be edited, how rows are painted and which revision Save writes lines to. Splitter positions
 * and the diagram auto-refresh toggle are kept in the registry.
 */
using DevExpress.XtraEditors.Repository;
using SelraRio.BusinessLogic;
using CustomControls;
using SelraRio.Properties;
using Model.Table.GoodCode;
using Model.View;
using SharedLibrary;
using SharedLibrary.BOM;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Utility.Classes;
using General = Utility.General;

namespace SelraRio.PackingUI
{
    public partial class ProductBOM : DevExpress.XtraEditors.XtraForm
    {

        #region Declares
        /// <summary>
        /// Registry key read in the constructor and written by the splitter and auto-refresh
        /// handlers; each value name under it starts with "IA_GCBOM_".
        /// </summary>
        const string RegistryKeyPath = "Software\\Mirenix\\IA";
        /// <summary>
        /// Button permissions for this form's Name, loaded in ProductBOM_Load; every action and
        /// every inline edit in the goods grid is checked against them by button name.
        /// </summary>
        List<ButtonPermission> lstButtonPermission;
        /// <summary>
        /// Business object behind every BOM read and write on this form.
        /// </summary>
        BillOfMaterialsManager objBOM = new BillOfMaterialsManager();
        MessageBoxWithCheckBox messageBoxWithCheckBox = new MessageBoxWithCheckBox();
        /// <summary>
        /// Revisions of the focused good's BOM, replaced on each focus change and bound to
        /// grdRevision. Revisions deleted in the UI stay in the list marked Deleted and are only
        /// hidden by the grid filter until Save removes them.
        /// </summary>
        IList<BillOfMaterialRevisionRow> lstRevision;
        /// <summary>
        /// Lines of the revision being shown. Removed lines that were already saved stay here
        /// marked Deleted so that Save can delete them by LineID; the grid is bound to filtered
        /// copies of this list.
        /// </summary>
        IList<GoodCodeBOM> lstGoodCodeBOM = new BindingList<GoodCodeBOM>();
        /// <summary>
        /// Point inside grpSelectGoodCode where the left button went down; the MouseMove handler
        /// moves the panel relative to it.
        /// </summary>
        Point MouseDownLocation;
        /// <summary>
        /// Row handle in grdViewRevision of the revision opened with the select button; null when
        /// none is open. While it is set, only that revision's lines can be edited, Save writes
        /// lines only to it, and CustomDrawCell highlights its row.
        /// </summary>
        int? focusedRowHandleSelected;
        /// <summary>
        /// Stays true until Load finishes, so SplitterMoved events raised while the constructor
        /// restores positions are not written back to the registry.
        /// </summary>
        bool FormLoading = true;
        /// <summary>
        /// Read once per form instance. When AutoDocForBOM is 0, Save skips the quantity check and
        /// the flag is passed to every new GoodCodeBOM line.
        /// </summary>
        readonly bool IsWithoutDoc = ProductManager.Product.AutoDocForBOM == 0;
        #endregion

        #region Default
        public ProductBOM()
        {
            // The New and Print buttons are hidden; a BOM is always created or changed through
            // Edit on the focused good.
            InitializeComponent();
            btnActions.btnNewVisible = false;
            btnActions.btnPrint.Text = "";
            btnActions.btnPrint.Visible = false;

            // Lets the export dialog get this form's file filter, title and default name.
            diagramControl1.ShowingExportDialog += DiagramControl1_ShowingExportDialog;

            // panel4 is hidden in the designer, so its height is added to the top-docked revision
            // grid to fill the gap.
            grdRevision.Height += panel4.Height;

            #region Recover Register Store
            // A stored value is applied only when it is present and non-empty. Setting
            // SplitterPosition here can raise SplitterMoved, but FormLoading is still true, so
            // nothing is written back.
            if (!Utility.Classes.RegisteryManager.GetStringValue(RegistryKeyPath, "IA_GCBOM_SpliterX_" + splitContainerControl1.Name).IsNullOrEmpty())
            {
                splitContainerControl1.SplitterPosition = Utility.Classes.RegisteryManager.GetStringValue(RegistryKeyPath, "IA_GCBOM_SpliterX_" + splitContainerControl1.Name).ToInt32();
            }
            if (!Utility.Classes.RegisteryManager.GetStringValue(RegistryKeyPath, "IA_GCBOM_SpliterX_" + splitContainerControlBom.Name).IsNullOrEmpty())
            {
                splitContainerControlBom.SplitterPosition = Utility.Classes.RegisteryManager.GetStringValue(RegistryKeyPath, "IA_GCBOM_SpliterX_" + splitContainerControlBom.Name).ToInt32();
            }
            // The stored string is converted with ToBoolean; setting Checked raises
            // CheckedChanged, which writes the same value back.
            if (!Utility.Classes.RegisteryManager.GetStringValue(RegistryKeyPath, "IA_GCBOM_AutoRefreshDiagram").IsNullOrEmpty())
            {
                chkAutoRefreshDiagram.Checked = Utility.Classes.RegisteryManager.GetStringValue(RegistryKeyPath, "IA_GCBOM_AutoRefreshDiagram").ToBoolean();
            }
            #endregion
        }

        /// <summary>
        /// Permissions must be loaded before anything checks them. The form is then put in default
        /// mode and the goods grid is filled and formatted.
        /// </summary>
        private void ProductBOM_Load(object sender, EventArgs e)
        {
            // Loaded for the current user, product and this form's Name.
            lstButtonPermission = new ObjectUserManager().GetrdsButtonsPermission(General.CurrentUserID, General.ProductID, this.Name);
            BOMDefaultMode();
            FillBOMGrid(grdViewGoodCode, true);
            // From here on, splitter moves are saved.
            FormLoading = false;
        }
        #endregion

        #region Actions
        /// <summary>
        /// Shared handler for all action buttons, dispatched on the sender's Name.
        /// btnActions.Cancel is reset at the start and set to true when permission is refused, when
        /// an Edit precondition fails, or when any error reaches the outer catch.
        /// </summary>
        private void btnAction_Click(object sender, EventArgs e)
        {
            btnActions.Cancel = false;
            // A sender that is not a SimpleButton throws here, before the try, so no message is
            // shown and Cancel stays false.
            DevExpress.XtraEditors.SimpleButton btn = (DevExpress.XtraEditors.SimpleButton)sender;
            try
            {
                // Permission is looked up by the clicked button's Name, the same string the switch
                // uses.
                if (!General.Instance.GetButtonPermission(lstButtonPermission, btn.Name))
                {
                    rdsMessageBox.Show("عدم دسترسی", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    btnActions.Cancel = true;
                    return;
                }

                switch (btn.Name)
                {
                    #region btnEdit
                    case "btnEdit":
                        // Edit needs exactly one selected good and a real focused row (handle 0 or
                        // higher); otherwise Cancel is set and the form stays in default mode.
                        if (grdViewGoodCode.SelectedRowsCount == 1 && grdViewGoodCode.FocusedRowHandle >= 0)
                        {
                            BOMEditMode();
                        }
                        else
                        {
                            btnActions.Cancel = true;
                        }
                        #endregion
                        break;

                    #region btnDelete
                    case "btnDelete":
                        // Delete works only when exactly one good is selected and focused and that
                        // good already has a BOM ID; otherwise the click does nothing.
                        if (grdViewGoodCode.SelectedRowsCount == 1 && grdViewGoodCode.FocusedRowHandle >= 0 && !grdViewGoodCode.GetFocusedRowCellValue("BillOfMaterialID").IsNullOrDBNull())
                        {
                            // The BOM ID is wrapped as {"ID":n}. Any returned row means another
                            // BOM uses this one as a child, so deletion is refused and those BOM
                            // names are listed.
                            DataTable dt = objBOM.GetAllChildOfBOMByParentID("{\"ID\":" + grdViewGoodCode.GetFocusedRowCellValue("BillOfMaterialID").ToString() + "}");
                            if (dt.Rows.Count == 0)
                            {
                                // A non-empty result means the good appears in other BOMs; the
                                // user may stop here by answering No.
                                string strBomParentHasThis = objBOM.GetAllParentOfBOMGoodCodeByGoodCodeID(grdViewGoodCode.GetFocusedRowCellValue("GoodCodeID").ToString(), false);
                                if (strBomParentHasThis != "" && rdsMessageBox.Show("آیتم مورد نظر در BOMهای دیگر استفاده شده است\nآیا عملیات حذف را ادامه می دهید", "هشدار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.No)
                                {
                                    // Leaves the switch without deleting anything.
                                    break;
                                }

                                try
                                {
                                    // Each revision in lstRevision (loaded for the focused good)
                                    // is deleted first, then the BOM header, all in one
                                    // transaction. Any failure rolls back and rethrows only the
                                    // message, which reaches the outer catch.
                                    TransactionManager.BeginTransaction();
                                    foreach (var itm in lstRevision)
                                    {
                                        objBOM.DeleteBillOfMaterialRevisionByID(itm.RevisionID.ToString(), null);
                                    }
                                    objBOM.DeleteBillOfMaterialsByID(grdViewGoodCode.GetFocusedRowCellValue("BillOfMaterialID").ToString());
                                    TransactionManager.EndTransaction();
                                }
                                catch (Exception ex)
                                {
                                    TransactionManager.RollBackTransaction();
                                    throw new Exception(ex.Message);
                                }
                                // After a delete the goods list is reloaded and the form goes back
                                // to default mode.
                                FillBOMGrid(grdViewGoodCode, true);
                                BOMDefaultMode();
                            }
                            else
                            {
                                rdsMessageBox.Show("غیرقابل حذف\nوالد BOMهای زیر می باشد:\n" + string.Join(",", dt.Rows.Cast<DataRow>().Select(s => s["BillOfMaterialName"].ToString())), "خطا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
                            }
                        }
                        break;
                    #endregion

                    #region btnSave
                    case "btnSave":

                        // When documents are in use, every newly added line must have a quantity
                        // above zero. The thrown message is shown by the outer catch and the form
                        // stays in edit mode.
                        if (!IsWithoutDoc) // if is with doc then check it
                        {
                            if (lstGoodCodeBOM.Any(a => a.State == RowStatus.Added && a.Qty <= 0))
                            {
                                throw new Exception("فیلد مقدار (از رکوردهای ورژن انتخابی) را وارد کنید");
                            }
                        }

                        // The name is required only when the name box is visible; it is hidden in
                        // the designer, and Fill_grdRevision then fills it with the good's name.
                        if (txtBOMname.Visible && txtBOMname.Text.IsNullOrEmpty())
                        {
                            txtBOMname.Focus();
                            throw new Exception("نام BOM را وارد کنید");
                        }
                        // With no revisions, the user may let Save create one empty revision named
                        // V01. It gets ID -1, is marked default and is marked Added.
                        if (lstRevision == null || lstRevision.Count == 0)
                        {
                            if (rdsMessageBox.Show("هیچ ورژنی وارد نشده است، آیا یک ورژن بدون رکورد ایجاد گردد؟", "هشدار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.No)
                            {
                                throw new Exception("ابتدا یک ورژن تعریف کنید");
                            }
                            else
                            {
                                if (lstRevision == null)
                                {
                                    lstRevision = new BindingList<Model.Table.GoodCode.BillOfMaterialRevisionRow>();
                                }
                                lstRevision.Add(new BillOfMaterialRevisionRow
                                {
                                    RevisionID = -1,
                                    RevisionName = "V01",
                                    BillOfMaterialID = -1,
                                    IsDefault = true,
                                    ActionOfItem = RowStatus.Added,
                                });
                            }
                        }

                        try
                        {

                            // The list of BOMs that contain this good is read before the
                            // transaction starts and is passed to the header upsert.
                            string strBomParentHasThis = objBOM.GetAllParentOfBOMGoodCodeByGoodCodeID(grdViewGoodCode.GetFocusedRowCellValue("GoodCodeID").ToString(), false);

                            TransactionManager.BeginTransaction();

                            // Inserts or updates the BOM header for the focused good and returns
                            // its ID. Every revision written below is attached to that ID.
                            int btnID = objBOM.InsertUpdateBillOfMaterials(grdViewGoodCode.GetFocusedRowCellValue("BillOfMaterialID").ToString(), txtBOMname.Text, strBomParentHasThis, grdViewGoodCode.GetFocusedRowCellValue("GoodCodeID").ToString(), grdViewGoodCode.GetFocusedRowCellValue("IsActiveAdminMode").ToBoolean());

                            // 0 means no revision was opened for line editing.
                            int revisionID_Edited = 0;

                            if (focusedRowHandleSelected.HasValue)
                            {
                                // The opened revision's ID is read from its grid row; for a
                                // revision that was never saved this is -1.
                                revisionID_Edited = grdViewRevision.GetRowCellValue(focusedRowHandleSelected.Value, colRevisionID).ToInt32();
                                #region Set editedRow ActionOfItem To Edited
                                // Changed lines force an Unchanged opened revision to Edited, so
                                // that the loop below reaches the line writes for it.
                                if (lstGoodCodeBOM.Count(c => c.State != RowStatus.Unchanged) > 0)
                                {
                                    var selectedRow = lstRevision.FirstOrDefault(f => f.RevisionID == revisionID_Edited && f.ActionOfItem == RowStatus.Unchanged);
                                    if (selectedRow != null)
                                    {
                                        selectedRow.ActionOfItem = RowStatus.Edited;
                                    }
                                }
                                // Makes sure a default exists. If no surviving revision is
                                // default, the last one not marked Deleted becomes default; for
                                // example, deleting a default V01 while V02 is Unchanged makes V02
                                // Edited and default. This runs only when a revision was opened.
                                if (!lstRevision.Any(a => a.IsDefault && a.ActionOfItem != RowStatus.Deleted))
                                {
                                    var selectedRow = lstRevision.Where(w => w.ActionOfItem != RowStatus.Deleted).LastOrDefault();
                                    if (selectedRow != null)
                                    {
                                        if (selectedRow.ActionOfItem == RowStatus.Unchanged)
                                        {
                                            selectedRow.ActionOfItem = RowStatus.Edited;
                                        }
                                        selectedRow.IsDefault = true;
                                    }
                                }
                                #endregion
                            }

                            #region Save Revision DataRows
                            // Works on a snapshot taken with ToList; Unchanged revisions are
                            // skipped.
                            foreach (var itm in lstRevision.Where(w => w.ActionOfItem != RowStatus.Unchanged).ToList())
                            {
                                switch (itm.ActionOfItem)
                                {
                                    case RowStatus.Deleted:
                                        // Deletes the revision and passes the good IDs of the
                                        // currently loaded lines.
                                        objBOM.DeleteBillOfMaterialRevisionByID(itm.RevisionID.ToString(), lstGoodCodeBOM.Select(s => s.GoodCodeID).ToArray());
                                        break;
                                    case RowStatus.Added:
                                    case RowStatus.Edited:
                                        // Inserts or updates the revision. An Added row carries ID
                                        // -1, and the new database ID comes back in revisionID.
                                        int revisionID = objBOM.InsertUpdateBillOfMaterialRevision(itm.RevisionID.ToString(), itm.RevisionName, btnID.ToString(), itm.IsDefault.ToString());

                                        // Lines go only to the opened revision. For an Edited row,
                                        // the returned ID equals the opened ID. For an Added row,
                                        // the test uses the pre-save ID, -1, which matches when
                                        // the opened revision is the new one. The && parts bind
                                        // before the ||.
                                        if (revisionID_Edited == revisionID && itm.ActionOfItem == RowStatus.Edited || (revisionID_Edited == itm.RevisionID && itm.ActionOfItem == RowStatus.Added))
                                        {
                                            #region Save Grid DataRows In This Revision
                                            // Only Added and Deleted lines are written; lines in
                                            // any other state are left alone.
                                            foreach (var rs in lstGoodCodeBOM.Where(w => w.State != RowStatus.Unchanged).ToList())
                                            {
                                                if (rs.State == RowStatus.Deleted)
                                                {
                                                    // A removed line is deleted by its LineID together
                                                    // with its good ID.
                                                    objBOM.DeleteBillOfMaterialRevisionLineByID(rs.LineID.ToString(), rs.GoodCodeID.ToString());
                                                }
                                                else if (rs.State == RowStatus.Added)
                                                {
                                                    // New lines keep LineID -1 and are attached to the
                                                    // revision ID that was just returned, so a new
                                                    // revision gets its lines in the same transaction.
                                                    objBOM.InsertUpdateBillOfMaterialRevisionLine(new InsertUpdateBillOfMaterialRevisionLineSaveModel
                                                    {
                                                        LineID = rs.LineID,
                                                        RevisionID = revisionID,
                                                        GoodCodeID = rs.GoodCodeID,
                                                        Qty = rs.Qty,
                                                        Telorance = rs.Telorance,
                                                        LowTelorance = rs.LowTelorance,
                                                        IsRequired = rs.IsRequired,
                                                        CheckQC = rs.CheckQC
                                                    });
                                                }
                                            }
                                            #endregion
                                        }
                                        else if (revisionID_Edited == 0)
                                        {
                                            // When no revision was opened, a duplicated revision
                                            // gets a copy of every line of its source revision,
                                            // each saved as a new line with LineID -1.
                                            if (itm.DuplicatedRevisionID.HasValue)
                                            {
                                                foreach (GoodCodeBOM rs in objBOM.FillGCxBOM(itm.DuplicatedRevisionID.Value, true))
                                                {
                                                    objBOM.InsertUpdateBillOfMaterialRevisionLine(new InsertUpdateBillOfMaterialRevisionLineSaveModel
                                                    {
                                                        LineID = -1,
                                                        RevisionID = revisionID,
                                                        GoodCodeID = rs.GoodCodeID,
                                                        Qty = rs.Qty,
                                                        Telorance = rs.Telorance,
                                                        LowTelorance = rs.LowTelorance,
                                                        IsRequired = rs.IsRequired,
                                                        CheckQC = rs.CheckQC
                                                    });
                                                }
                                            }
                                        }
                                        break;
                                }
                            }
                            #endregion

                            // After commit, the goods grid is rebound. The old focused handle is
                            // restored by position, so it points at the same good only while row
                            // order is unchanged.
                            TransactionManager.EndTransaction();
                            int OldrowHandle = grdViewGoodCode.FocusedRowHandle;
                            FillBOMGrid(grdViewGoodCode, true);
                            grdViewGoodCode.FocusedRowHandle = OldrowHandle;
                        }
                        catch (Exception ex)
                        {
                            TransactionManager.RollBackTransaction();
                            throw new Exception(ex.Message);
                        }

                        // Runs only after a successful save; an exception skips it, so the form
                        // stays in edit mode with the user's changes.
                        BOMDefaultMode();
                        break;
                    #endregion

                    #region btnCancel
                    case "btnCancel":
                        // Discards every in-memory change by reloading from the database.
                        BOMDefaultMode();
                        break;
                    #endregion

                    #region btnExcel
                    case "btnExcel":

                        #region Save As
                        // Exports all BOM data, not the visible grid; the file type follows the
                        // chosen extension.
                        SaveFileDialog sDialog = new SaveFileDialog();
                        sDialog.Title = "ذخیره فایل خروجی ...";
                        sDialog.Filter = "Excel files (*.xlsx)|*.xlsx|Excel File (2003) .xls|*.xls|CSV (*.csv)|*.csv|Text file (*.txt)|*.txt|RichText File (.rtf)|*.rtf|Word files (*.docx)|*.docx|Pdf File (.pdf)|*.pdf|Html File (.html)|*.html";
                        sDialog.RestoreDirectory = true;
                        if (sDialog.ShowDialog() == DialogResult.OK)
                        {
                            if (sDialog.FileName != "")
                            {
                                Cursor.Current = AdvancedCursors.WaitCursor01;

                                // A hidden GridControl named "gridControl" is created on the first
                                // export and added to the form; later exports find and reuse it.
                                // The instance made on this line is replaced on both branches.
                                DevExpress.XtraGrid.GridControl gridControl = new DevExpress.XtraGrid.GridControl();
                                //find a gridControl object in this active window to process
                                if (this.Controls.Find("gridControl", false).Length == 0)
                                {
                                    gridControl = new DevExpress.XtraGrid.GridControl();
                                    DevExpress.XtraGrid.Views.Grid.GridView gridView = new DevExpress.XtraGrid.Views.Grid.GridView();

                                    gridControl.Dock = DockStyle.Fill;
                                    gridControl.MainView = gridView;
                                    gridControl.Name = "gridControl";
                                    gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView });
                                    gridControl.Visible = false;

                                    gridView.GridControl = gridControl;
                                    gridView.Name = "gridView";
                                    gridView.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
                                    gridView.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
                                    gridView.OptionsPrint.PrintFilterInfo = true;
                                    gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
                                    gridView.OptionsView.EnableAppearanceOddRow = true;

                                    this.Controls.Add(gridControl);
                                }
                                else
                                {
                                    gridControl = this.Controls.Find("gridControl", false)[0] as DevExpress.XtraGrid.GridControl;
                                }

                                // The grid gets its columns from the export data set.
                                gridControl.DataSource = objBOM.GetExportDataOfBillOfMaterial();

                                string ext = Path.GetExtension(sDialog.FileName);
                                // Matched case-insensitively. Any extension outside the filter
                                // list throws ArgumentOutOfRangeException, which the outer catch
                                // reports.
                                switch (ext.ToLower())
                                {
                                    case ".xlsx":
                                        gridControl.ExportToXlsx(sDialog.FileName);
                                        break;
                                    case ".xls":
                                        gridControl.ExportToXls(sDialog.FileName);
                                        break;
                                    case ".csv":
                                        gridControl.ExportToCsv(sDialog.FileName);
                                        break;
                                    case ".txt":
                                        gridControl.ExportToText(sDialog.FileName);
                                        break;
                                    case ".rtf":
                                        gridControl.ExportToRtf(sDialog.FileName);
                                        break;
                                    case ".docx":
                                        gridControl.ExportToDocx(sDialog.FileName, new DevExpress.XtraPrinting.DocxExportOptions { TableLayout = true });
                                        break;
                                    case ".pdf":
                                        gridControl.ExportToPdf(sDialog.FileName);
                                        break;
                                    case ".html":
                                        gridControl.ExportToHtml(sDialog.FileName);
                                        break;
                                    default:
                                        throw new ArgumentOutOfRangeException(ext, "فایل مورد نظر قابل انتخاب نمی باشد");
                                }
                            }
                        }
                        #endregion
                        break;
                    #endregion

                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                // Every error from any action ends here and marks the action as cancelled.
                HandleException.GetError(ex, "", "", false);
                btnActions.Cancel = true;
            }
            finally
            {
                // Restores the cursor after the wait cursor set during export, on every path.
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// حالت آماده باش
        /// </summary>
        void BOMDefaultMode()
        {
            try
            {
                // Default mode unlocks the goods list and the diagram, closes line editing, hides
                // the revision new-item row, makes name and default read-only and hides the
                // picker.
                splitContainerControl1.Panel2.Enabled = true;
                pnlGoodCode.Enabled = true;
                // The lists are emptied in place. lstRevision is bound to grdRevision, so that
                // grid empties too until the reload below.
                lstRevision?.Clear();
                lstGoodCodeBOM?.Clear();
                // Rebinds the line grid to the emptied list and disables it until a revision is
                // opened again.
                grdGCxBOM.DataSource = lstGoodCodeBOM;
                grdGCxBOM.Enabled = false;
                focusedRowHandleSelected = null;
                txtBOMname.Text = "";
                lblTitleBomVersion.Enabled = false;
                grdViewRevision.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.None;
                colRevisionName.OptionsColumn.ReadOnly = colIsDefault.OptionsColumn.ReadOnly = true;
                grpSelectGoodCode.Visible = false;

                // Replays the focus change for the current good, which reloads its revisions and
                // the default revision's lines from the database. With no focused good, everything
                // stays empty.
                if (grdViewGoodCode.FocusedRowHandle >= 0)
                    grdViewGoodCode_FocusedRowChanged(grdViewGoodCode, new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs(0, grdViewGoodCode.FocusedRowHandle));
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }

        /// <summary>
        /// حالت ویرایش
        /// </summary>
        void BOMEditMode()
        {
            try
            {
                // Edit mode locks the goods list and the diagram, so the focused good cannot
                // change under pending edits. It shows the new-item row and unlocks name and
                // default. Lines stay disabled until a revision is opened with its select button.
                splitContainerControl1.Panel2.Enabled = false;
                pnlGoodCode.Enabled = false;
                lblTitleBomVersion.Enabled = true;
                grdViewRevision.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
                colRevisionName.OptionsColumn.ReadOnly = colIsDefault.OptionsColumn.ReadOnly = false;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }

        /// <summary>
        /// پر کردن تاریگرید
        /// </summary>
        /// <param name="grdView">گرید ویو</param>
        void FillBOMGrid(DevExpress.XtraGrid.Views.Grid.GridView grdView, bool isFillMain)
        {
            // With isFillMain true, loads the goods list for the chosen radio button. With false,
            // loads the picker's candidate goods for the focused BOM, good and revision. It then
            // sets captions and visibility on grdView.
            try
            {
                #region Fill Source Grid
                // rdAllBatchGoodCode decides batch goods against serial goods.
                if (isFillMain)
                {
                    grdGoodCode.DataSource = objBOM.GetAllBillOfMaterialsByIsStuff(rdAllBatchGoodCode.Checked);
                }
                else
                {
                    // drRevision is null when no revision row is focused, and then "-1" is sent as
                    // the revision ID.
                    var drRevision = (BillOfMaterialRevisionRow)grdViewRevision.GetRow(grdViewRevision.FocusedRowHandle);
                    grdGoodCode_select.DataSource = objBOM.GetValidGoodCodesByIsStuffAndID(rdBatchGC_select.Checked, grdViewGoodCode.GetFocusedRowCellValue("BillOfMaterialID").ToString(), grdViewGoodCode.GetFocusedRowCellValue("GoodCodeID").ToString(), drRevision?.RevisionID.ToString() ?? "-1");
                }
                #endregion

                #region Format GridViews

                // Formatting needs the columns that the data source creates; an empty binding
                // leaves them untouched.
                if (grdView.Columns.Count > 0)
                {
                    // The count summary on GoodCodeName also serves as a done-once flag. The first
                    // fill adds it, so the unbound column, the summary and the editors are added
                    // only once, while the settings after this block run on every fill.
                    if (isFillMain && grdView.Columns["GoodCodeName"].Summary.ActiveCount == 0)
                    {
                        // Unbound Boolean column whose values come from
                        // grdViewGoodCode_CustomUnboundColumnData; it shows a flag for goods that
                        // already have a BOM.
                        var col = grdView.Columns.AddVisible("_HasBillOfMaterial", "       ");
                        col.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;

                        grdView.Columns["_HasBillOfMaterial"].VisibleIndex = 0;
                        grdView.Columns["_HasBillOfMaterial"].Width = grdView.Columns["_HasBillOfMaterial"].GetBestWidth();
                        grdView.Columns["_HasBillOfMaterial"].OptionsColumn.FixedWidth = true;
                        grdView.Columns["_HasBillOfMaterial"].ColumnEdit = repositoryItemCheckEdit_ColHasBom;
                        grdView.Columns["_HasBillOfMaterial"].OptionsColumn.AllowEdit = false;

                        #region Footer Count ColName
                        // The second assignment replaces the first instance; only the last one is
                        // added.
                        DevExpress.XtraGrid.GridColumnSummaryItem col1 = new DevExpress.XtraGrid.GridColumnSummaryItem();
                        col1 = new DevExpress.XtraGrid.GridColumnSummaryItem();
                        col1.SummaryType = DevExpress.Data.SummaryItemType.Count;
                        col1.FieldName = "GoodCodeName";
                        col1.DisplayFormat = "تعداد: {0:}";
                        grdView.Columns["GoodCodeName"].Summary.Add(col1);
                        #endregion

                        grdView.Columns["SecGoodCode"].Caption = "کد فرعی";
                        grdView.Columns["BillOfMaterialID"].Visible = false;
                        grdView.Columns["BillOfMaterialName"].Caption = "نام BOM";
                        // The BOM name column follows the name box's visibility.
                        grdView.Columns["BillOfMaterialName"].Visible = txtBOMname.Visible;
                        grdView.Columns["BillOfMaterialName"].OptionsColumn.ReadOnly = true;

                        // These two checkbox columns are the only editable ones. Their edits go
                        // straight to the database through grdViewGoodCode_ValidatingEditor, not
                        // through Save.
                        grdView.Columns["IsActiveAdminMode"].Visible = true;
                        grdView.Columns["IsActiveAdminMode"].Caption = "مقادیر چک نشود";
                        grdView.Columns["IsActiveAdminMode"].OptionsColumn.AllowEdit = true;
                        RepositoryItemCheckEdit rCheck = new RepositoryItemCheckEdit();
                        grdView.Columns["IsActiveAdminMode"].ColumnEdit = rCheck;

                        grdView.Columns["IsAssemblyGoodContinuous"].Visible = true;
                        grdView.Columns["IsAssemblyGoodContinuous"].Caption = "مونتاژ پیوسته";
                        grdView.Columns["IsAssemblyGoodContinuous"].OptionsColumn.AllowEdit = true;
                        RepositoryItemCheckEdit rAssembly = new RepositoryItemCheckEdit();
                        grdView.Columns["IsAssemblyGoodContinuous"].ColumnEdit = rAssembly;

                        grdView.Columns["SecGoodCode"].OptionsColumn.ReadOnly = true;
                    }
                    // Group name and code show only for batch goods, judged from the radio button
                    // of the grid being filled.
                    grdView.Columns["GoodCodeID"].Visible = false;
                    grdView.Columns["StuffGroupName"].Visible = grdView.Columns["StuffGroupCode"].Visible = isFillMain ? rdAllBatchGoodCode.Checked : rdBatchGC_select.Checked;

                    grdView.Columns["GoodCodeName"].Caption = "نام";
                    grdView.Columns["GoodCodeName"].OptionsColumn.ReadOnly = true;

                    grdView.Columns["GoodCode"].Caption = "کد";
                    grdView.Columns["GoodCode"].OptionsColumn.ReadOnly = true;

                    grdView.Columns["StuffGroupName"].Caption = "نام گروه";
                    grdView.Columns["StuffGroupName"].OptionsColumn.ReadOnly = true;

                    grdView.Columns["StuffGroupCode"].Caption = "کد گروه";
                    grdView.Columns["StuffGroupCode"].OptionsColumn.ReadOnly = true;
                }

                #endregion
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }

        /// <summary>
        /// اضافه کردن محصول به BOM انتخابی
        /// </summary>
        private void btnAddxBOM_Click(object sender, EventArgs e)
        {
            try
            {
                // Lines can be added only after a revision has been opened with its select button.
                if (focusedRowHandleSelected == null)
                {
                    rdsMessageBox.Show("ابتدا یک ورژن انتخاب کنید", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                }
                else
                {
                    // Showing the picker raises VisibleChanged, which locks the form and fills the
                    // candidate list.
                    grpSelectGoodCode.Visible = true;
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }

        /// <summary>
        /// حذف محصول از BOM انتخابی
        /// </summary>
        private void btnDelxBOM_Click(object sender, EventArgs e)
        {
            try
            {
                if (focusedRowHandleSelected == null)
                {
                    rdsMessageBox.Show("ابتدا یک ورژن انتخاب کنید", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                }
                else
                {
                    // For each selected line, one that was never saved (LineID -1) is dropped from
                    // the list. A saved one is marked Deleted so that Save can remove it by
                    // LineID.
                    foreach (int rowHandle in grdViewGCxBOM.GetSelectedRows())
                    {
                        var rw = grdViewGCxBOM.GetRow(rowHandle);
                        // Lines are matched by GoodCodeID; SingleOrDefault requires the good to
                        // appear at most once in the list.
                        var dritm = lstGoodCodeBOM.SingleOrDefault(sd => sd.GoodCodeID == ((GoodCodeBOM)rw).GoodCodeID);
                        if (dritm.LineID == -1)
                        {
                            lstGoodCodeBOM.Remove(dritm);
                        }
                        else
                        {
                            dritm.State = RowStatus.Deleted;
                        }
                    }
                    // Rebinds to a filtered copy so that Deleted lines disappear while they remain
                    // in lstGoodCodeBOM.
                    grdGCxBOM.DataSource = lstGoodCodeBOM.Where(w => w.State != RowStatus.Deleted).ToList();
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            // Opens help for this form.
            General.ShowHelp(this);
        }
        #endregion

        #region Events
        /// <summary>
        /// بروزرسانی کردن لیست با انتخاب نمایش محصولات تعدادی یا سریالی
        /// </summary>
        private void rdAllSerialGoodCode_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Only the two serial buttons are wired. CheckedChanged fires both when a button
                // is checked and when it is unchecked, so switching either way within a pair
                // causes one refill.
                RadioButton btn = (RadioButton)sender; 
                // The picker's serial button refills the picker; the other one refills the main
                // goods grid.
                bool fillMain = btn.Name != rdSerialGC_select.Name;
                FillBOMGrid(fillMain ? grdViewGoodCode : grdViewGoodCode_select, fillMain);
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }

        /// <summary>
        /// تغییر سطر جاری در لیست
        /// </summary>
        private void grdViewGoodCode_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                // Each focus change on a good reloads its revisions, lines and, if enabled, the
                // diagram.
                Fill_grdRevision(e.FocusedRowHandle);
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }

        void Fill_grdRevision(int focusedRowHandle)
        {
            try
            {
                // The title and lines are cleared first, so a handle with no data row leaves them
                // empty.
                lblTitleBomOfGC.Text = "";
                lstGoodCodeBOM.Clear();
                DataRow dr = grdViewGoodCode.GetDataRow(focusedRowHandle);
                if (dr != null)
                {
                    lblTitleBomOfGC.Text = $"BOM محصول: {dr["GoodCodeName"]}";
                    // While the name box is hidden it takes the good's name, which Save then sends
                    // as the BOM name.
                    if (txtBOMname.Visible == false)
                    {
                        txtBOMname.Text = dr["GoodCodeName"].ToString();
                    }
                    else
                    {
                        txtBOMname.Text = dr["BillOfMaterialName"].ToString();
                    }

                    // Replaces the lstRevision reference; the deleted-row filter set below still
                    // applies to the new binding.
                    lstRevision = objBOM.FillRevisionOfBOM(dr["BillOfMaterialID"].ToString());
                    // Detached while rebinding and refocusing, so binding does not load lines for
                    // an intermediate row; the default revision's lines are then loaded once by
                    // the explicit call.
                    grdViewRevision.FocusedRowChanged -= grdViewRevision_FocusedRowChanged;
                    grdRevision.DataSource = lstRevision;

                    var isDefault = lstRevision.FirstOrDefault(f => f.IsDefault == true);
                    // The default revision's list index is converted to a row handle, since the
                    // grid's row order may differ from list order.
                    int selectedRow = grdViewRevision.GetRowHandle(lstRevision.IndexOf(isDefault));
                    grdViewRevision.FocusedRowHandle = selectedRow;
                    grdViewRevision_FocusedRowChanged(grdViewRevision, new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs(0, selectedRow));
                    grdViewRevision.FocusedRowChanged += grdViewRevision_FocusedRowChanged;

                    // The filter that hides Deleted revisions is set only once and is kept across
                    // rebinds.
                    if (grdViewRevision.ActiveFilterCriteria == null)
                    {
                        #region Filter for Remove Deleted Items

                        DevExpress.Data.Filtering.CriteriaOperator criteriaOperator = new DevExpress.Data.Filtering.BinaryOperator("ActionOfItem", RowStatus.Deleted, DevExpress.Data.Filtering.BinaryOperatorType.NotEqual);
                        grdViewRevision.ActiveFilterCriteria = criteriaOperator;

                        #endregion
                    }

                    // The diagram is rebuilt only when the diagram panel is expanded and
                    // auto-refresh is on; no revision ID is passed.
                    if (!splitContainerControl1.Collapsed)
                    {
                        if (chkAutoRefreshDiagram.Checked)
                        {
                            IntiDiagram();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }

        /// <summary>
        /// تغییر نمایش پنل سرچ
        /// </summary>
        private void grpSelectGoodCode_VisibleChanged(object sender, EventArgs e)
        {
            try
            {
                // While the picker is open, the main area and the action bar are disabled, so the
                // picker acts as a modal panel; hiding it unlocks them.
                splitContainerControl1.Enabled = grpBOMAction.Enabled = !grpSelectGoodCode.Visible;
                // The candidate list is reloaded each time the picker opens, so it reflects the
                // current good and revision.
                if (grpSelectGoodCode.Visible && grdViewGoodCode.FocusedRowHandle >= 0)
                {
                    FillBOMGrid(grdViewGoodCode_select, false);
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }

        /// <summary>
        /// سرچ مواد
        /// </summary>
        private void btnOk_select_Click(object sender, EventArgs e)
        {
            try
            {
                // Picked goods are merged into the lines. A new good is added as Added; a good
                // present but Deleted is revived as Added and keeps its LineID; a good already
                // present is left as it is. Negative handles, such as the filter row, are skipped.
                int[] selectedRowHandles = grdViewGoodCode_select.GetSelectedRows();
                for (int i = 0; i < selectedRowHandles.Length; i++)
                {
                    var itm = selectedRowHandles[i] >= 0 ? lstGoodCodeBOM.SingleOrDefault(a => a.GoodCodeID == grdViewGoodCode_select.GetDataRow(selectedRowHandles[i])["GoodCodeID"].ToInt32()) : null;
                    if (itm == null)
                    {
                        lstGoodCodeBOM.Add(new Model.Table.GoodCode.GoodCodeBOM(IsWithoutDoc)
                        {
                            GoodCodeID = grdViewGoodCode_select.GetDataRow(selectedRowHandles[i])["GoodCodeID"].ToInt32(),
                            GoodCode = grdViewGoodCode_select.GetDataRow(selectedRowHandles[i])["GoodCode"].ToString(),
                            GoodCodeName = grdViewGoodCode_select.GetDataRow(selectedRowHandles[i])["GoodCodeName"].ToString(),
                            State = RowStatus.Added
                        });
                    }
                    else if (itm.State == RowStatus.Deleted)
                    {
                        itm.State = RowStatus.Added;
                    }
                }
                // Rebinds to a filtered copy that hides Deleted lines.
                grdGCxBOM.DataSource = lstGoodCodeBOM.Where(w => w.State != RowStatus.Deleted).ToList();

            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
            finally
            {
                // The picker closes in every case, even after an error.
                grpSelectGoodCode.Visible = false;
            }
        }

        /// <summary>
        /// لغو سرچ مواد
        /// </summary>
        private void btnCancel_select_Click(object sender, EventArgs e)
        {
            try
            {
                // Closes the picker without changing any lines.
                grpSelectGoodCode.Visible = false;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }

        #region splitContainer that set and get size from register
        /// <summary>
        /// Shared by both splitters. The value name is built from the splitter's Name, which
        /// matches the names the constructor reads.
        /// </summary>
        private void splitContainerControl1_SplitterMoved(object sender, EventArgs e)
        {
            if (!FormLoading)
            {
                DevExpress.XtraEditors.SplitContainerControl splt = (DevExpress.XtraEditors.SplitContainerControl)sender;
                RegisteryManager.WriteStringValue(RegistryKeyPath, "IA_GCBOM_SpliterX_" + splt.Name, splt.SplitterPosition.ToString(), true);
            }
        }
        #endregion

        #region Search panel moves in desire
        private void grpSelectGoodCode_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Remembers the grab point for dragging.
                MouseDownLocation = e.Location;
            }
        }

        private void grpSelectGoodCode_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Shifts the panel by offsets taken from the mouse. Example: grab at (100,10),
                // mouse at (90,15) moves X by 100-90 = +10 and Y by 10+(15-20) = +5.
                grpSelectGoodCode.Location = new Point(grpSelectGoodCode.Location.X + (MouseDownLocation.X - e.X), grpSelectGoodCode.Location.Y + (MouseDownLocation.Y + (e.Y - 20)));

                // Keeps the panel 2 pixels below the top of the action bar at most.
                if (grpSelectGoodCode.Top < grpBOMAction.Top)
                {
                    grpSelectGoodCode.Top = grpBOMAction.Top + 2;
                }

                // While the diagram panel is expanded, the panel's top may go no lower than 5
                // pixels above the diagram group's bottom.
                if (!splitContainerControl1.Collapsed && grpSelectGoodCode.Top > grpDiagram.Bottom - 5)
                {
                    grpSelectGoodCode.Top = grpDiagram.Bottom - 5;
                }

                // Horizontal limits use the first screen's working area, letting up to a third of
                // the panel's width hang past the left or right edge.
                if (grpSelectGoodCode.Left < Screen.AllScreens[0].WorkingArea.Left - (grpSelectGoodCode.Width / 3))
                {
                    grpSelectGoodCode.Left = Screen.AllScreens[0].WorkingArea.Left - (grpSelectGoodCode.Width / 3);
                }
                if (grpSelectGoodCode.Left > Screen.AllScreens[0].WorkingArea.Right - (grpSelectGoodCode.Width / 3))
                {
                    grpSelectGoodCode.Left = Screen.AllScreens[0].WorkingArea.Right - (grpSelectGoodCode.Width / 3);
                }
            }
        }
        #endregion
        #endregion

        #region Diagram
        /// <summary>
        /// پر کردن و ترسیم دیاگرام با آماده سازی پایه ها
        /// </summary>
        private void IntiDiagram(int? revisionID = null)
        {
            try
            {
                // Builds the tree diagram of the focused good's BOM: reads its rows, works out
                // cumulative quantities level by level, binds nodes and connectors, lays out top
                // to bottom, fits to the page and syncs the zoom bar.
                diagramControl1.OptionsBehavior.ConnectorsSeparationMode = DevExpress.Diagram.Core.DiagramConnectorsSeparationMode.None;

                #region Databinding
                diagramDataBindingController1.Diagram = diagramControl1;
                // The handlers are attached on every call; each one only assigns an item or
                // connector made from a template.
                diagramDataBindingController1.GenerateItem += DiagramDataBindingController1_GenerateItem;
                diagramDataBindingController1.GenerateConnector += DiagramDataBindingController1_GenerateConnector;
                // Nodes are keyed by LinkGoodCode.ID, and connectors link the LinkGoodCode objects
                // held in LinkProp.From and To.
                diagramDataBindingController1.KeyMember = "ID";
                diagramDataBindingController1.ConnectorFromMember = "From";
                diagramDataBindingController1.ConnectorToMember = "To";
                diagramDataBindingController1.LayoutKind = DevExpress.Diagram.Core.DiagramLayoutKind.Tree;
                #endregion

                Cursor.Current = AdvancedCursors.WaitCursor01;

                // revisionID is passed through unchanged and is null from callers that do not give
                // one.
                DataTable dt = objBOM.GetDiagramData(grdViewGoodCode.GetFocusedRowCellValue("BillOfMaterialID").ToString(),
                                                      grdViewGoodCode.GetFocusedRowCellValue("GoodCodeID").ToString(),
                                                      revisionID);

                #region مرتب کردن و ترکیب درختی
                List<LinkGoodCode> li = new List<LinkGoodCode>();
                // Rows are sorted by Level so that a parent is always in li before its children.
                foreach (DataRow itm in dt.Select("", "Level Asc"))
                {
                    // Quantities are cumulative. A child's quantity is its own Qty times the
                    // accumulated Qty of the first node with its parent's good ID; for example,
                    // root 1, child 2 per unit gives 2, and a grandchild 3 per unit gives 6. A
                    // missing parent gives 0.
                    float qty = 0;
                    if (itm["Level"].ToInt32() > 0)
                    {
                        qty = li.FirstOrDefault(x => x.GoodCodeID == itm["ParentGoodCodeID"].ToInt32())?.Qty ?? 0;
                        // float.Parse follows the current culture's number format.
                        qty *= float.Parse(itm["Qty"].ToString());
                    }
                    else
                    {
                        qty = float.Parse(itm["Qty"].ToString());
                    }

                    li.Add(new LinkGoodCode()
                    {
                        ID = itm["ID"].ToInt32(),
                        GoodCodeID = itm["GoodCodeID"].ToInt32(),
                        ParentGoodCodeID = itm["ParentGoodCodeID"].ToInt32(),
                        GoodCodeName = itm["GoodCodeName"].ToString(),
                        Level = itm["Level"].ToInt32(),
                        GoodCode = itm["GoodCode"].ToString(),
                        GoodCodePic = itm["GoodCodePic"].IsNullOrDBNull() ? null : itm["GoodCodePic"].FromBase64String(),
                        Qty = qty
                    });
                }

                // The diagram items are bound in ID order.
                diagramDataBindingController1.DataSource = li.OrderBy(o => o.ID).ToList();

                List<LinkProp> ss = new List<LinkProp>();
                foreach (LinkGoodCode itm in li)
                {
                    // A node's BOM name comes from the first row whose parent is this good, so
                    // nodes without children get null.
                    itm.BillOfMaterialName = dt.Rows.Cast<DataRow>().FirstOrDefault(f => f["ParentGoodCodeID"].ToInt32() == itm.GoodCodeID)?["BillOfMaterialName"].ToString();

                    // One connector is made from this node to each node whose parent is this good.
                    List<LinkGoodCode> Children = new List<LinkGoodCode>();
                    Children = li.Where(w => w.ParentGoodCodeID == itm.GoodCodeID).ToList();
                    foreach (LinkGoodCode link in Children)
                    {
                        // Looks up the first node with the child's good and this parent, so
                        // repeated rows for one good under one parent all connect to that first
                        // node.
                        var parentByChild = li.FirstOrDefault(fd => fd.GoodCodeID == link.GoodCodeID && fd.ParentGoodCodeID == itm.GoodCodeID);
                        if (parentByChild != null)
                            ss.Add(new LinkProp()
                            {
                                From = itm,
                                To = parentByChild
                            });
                    }
                }
                diagramDataBindingController1.ConnectorsSource = ss;
                #endregion

                diagramControl1.OptionsTreeLayout.Alignment = DevExpress.Diagram.Core.Alignment.Center;
                diagramControl1.OptionsTreeLayout.Direction = DevExpress.Diagram.Core.Layout.LayoutDirection.TopToBottom;
                // Lays out the tree centered from top to bottom, then fits it to the view.
                diagramControl1.ApplyTreeLayout(null, null);
                diagramControl1.FitToPage();

                // Shows the resulting zoom as a percentage, for example factor 0.75 gives 75. This
                // raises EditValueChanged, which sets the same zoom again.
                zoomTrackBarControl1.EditValue = diagramControl1.OptionsView.ZoomFactor * 100;
            }
            finally
            {
                // There is no catch here; errors go to the caller's handler after the cursor is
                // restored.
                Cursor.Current = Cursors.Default;
            }
        }

        #region Struct and 2 Event for DiagramDataBindingController1
        /// <summary>
        /// Connector source item: the two nodes joined by one diagram link.
        /// </summary>
        public class LinkProp
        {
            public LinkGoodCode From { get; set; }
            public LinkGoodCode To { get; set; }
        }

        /// <summary>
        /// Node data. GoodCode, GoodCodePic, GoodCodeName, Qty and BillOfMaterialName feed the
        /// bindings on the template shapes set up in the designer.
        /// </summary>
        public class LinkGoodCode
        {
            public int ID { get; set; }
            public int GoodCodeID { get; set; }
            public int ParentGoodCodeID { get; set; }
            public string GoodCodeName { get; set; }
            public string BillOfMaterialName { get; set; }
            public int Level { get; set; }
            public string GoodCode { get; set; }
            public byte[] GoodCodePic { get; set; }
            public float Qty { get; set; }
        }

        /// <summary>
        /// Builds each connector from the designer template "TLink".
        /// </summary>
        private void DiagramDataBindingController1_GenerateConnector(object sender, DevExpress.XtraDiagram.DiagramGenerateConnectorEventArgs e)
        {
            e.Connector = e.CreateConnectorFromTemplate("TLink");
        }
        /// <summary>
        /// Builds each node from the designer template container "TShape".
        /// </summary>
        private void DiagramDataBindingController1_GenerateItem(object sender, DevExpress.XtraDiagram.DiagramGenerateItemEventArgs e)
        {
            e.Item = e.CreateItemFromTemplate("TShape");
        }
        #endregion

        /// <summary>
        /// The track bar runs from 0 to 300 percent and is divided by 100 to give the zoom factor;
        /// errors only show a message.
        /// </summary>
        private void zoomTrackBarControl1_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                DevExpress.Diagram.Core.Native.ZoomActions.SetZoom(diagramControl1, zoomTrackBarControl1.EditValue.ToDouble() / 100);
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message, "");
            }
        }
        /// <summary>
        /// Exports only the diagram content with a 10-pixel margin. The save dialog's filter and
        /// default name are replaced in DiagramControl1_ShowingExportDialog.
        /// </summary>
        private void btnExportDiagram_Click(object sender, EventArgs e)
        {
            try
            {
                diagramControl1.OptionsExport.PrintExportMode = DevExpress.Diagram.Core.PrintExportMode.Content;
                diagramControl1.OptionsExport.ExportMargin = new Padding(10);
                diagramControl1.ExportDiagram(DevExpress.Diagram.Core.DiagramExportFormat.JPEG);
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message, "");
            }
        }
        /// <summary>
        /// Hooked up in the constructor; the default file name joins the company name with the
        /// current time.
        /// </summary>
        private void DiagramControl1_ShowingExportDialog(object sender, DevExpress.XtraDiagram.DiagramShowingExportDialogEventArgs e)
        {
            e.Filter = "JPEG File interchange Format (*.jpg;*.jpeg)|*.jpg;*.jpeg|Windows Bitmap (*.bmp)|*.bmp|Portable Network Graphics (*.png)|*.png|Graphics Interchange Format (*.gif)|*.gif";
            e.Title = "خروجی دیاگرام";
            e.DefaultFileName = General.CompanyName + "_" + DateTime.Now.ToString("yyyy-MM-dd_H-mm");
        }
        /// <summary>
        /// Expanding the diagram panel with no focused good is cancelled. Otherwise expanding
        /// redraws for the focused revision, and ToIntNull gives null when there is none.
        /// </summary>
        private void splitContainerControl1_SplitGroupPanelCollapsing(object sender, DevExpress.XtraEditors.SplitGroupPanelCollapsingEventArgs e)
        {
            try
            {
                if (grdViewGoodCode.FocusedRowHandle < 0 && !e.Collapsing)
                {
                    e.Cancel = true;
                }
                else
                {
                    if (!e.Collapsing)
                        IntiDiagram(grdViewRevision.GetFocusedRowCellValue(colRevisionID).ToIntNull());
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }
        #endregion

        #region Revision Actions

        /// <summary>
        /// تغییر ورژن پیش فرض و علامت گذاری سطرهای تغییر یافته
        /// </summary>
        private void grdViewRevision_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Keeps one default revision. Checking one makes it default and clears every other
            // default, marking Unchanged rows as Edited. Example: V01 default, V02 checked gives
            // V02 default and V01 not default, both Edited. Unchecking is undone when no revision
            // would remain default.
            try
            {
                if (e.Column == colIsDefault && e.Value != null)
                {
                    var itm = lstRevision.SingleOrDefault(w => w.RevisionID == grdViewRevision.GetRowCellValue(e.RowHandle, colRevisionID).ToInt32());
                    if (itm != null)
                    {
                        if (e.Value.Equals(true))
                        {
                            itm.IsDefault = true;
                            itm.ActionOfItem = itm.ActionOfItem == RowStatus.Unchanged ? RowStatus.Edited : itm.ActionOfItem;

                            foreach (BillOfMaterialRevisionRow item in lstRevision.Where(w => w != itm && w.IsDefault == true))
                            {
                                item.IsDefault = false;
                                item.ActionOfItem = item.ActionOfItem == RowStatus.Unchanged ? RowStatus.Edited : item.ActionOfItem;
                            }
                        }
                        else
                        {
                            if (lstRevision.Count(c => c.IsDefault) == 0)
                            {
                                itm.IsDefault = true;
                            }
                        }
                        // Redraws so that the flags cleared on other rows become visible.
                        grdViewRevision.RefreshData();
                    }
                }
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// اقدامات روی گرید ویو ورژن
        /// </summary>
        private void repositoryItemButtonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Shared by the print, duplicate, delete and select buttons of the revision grid, told
            // apart by Button.Kind. The select button's Kind switches between OK and Undo in
            // CustomDrawCell.
            try
            {
                // A hidden new-item row means default mode, where only printing (Glyph) is
                // allowed.
                if (grdViewRevision.OptionsView.NewItemRowPosition == DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.None && e.Button.Kind != DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)
                {
                    throw new Exception("ابتدا با کلیک بر روی کلید «ویرایش» وارد حالت ویرایش شوید");
                }

                switch (e.Button.Kind)
                {
                    #region Duplicate Revision
                    case DevExpress.XtraEditors.Controls.ButtonPredefines.Plus:
                        // Only one unsaved new revision may exist at a time.
                        if (lstRevision.Any(a => a.ActionOfItem == RowStatus.Added))
                        {
                            throw new Exception("ابتدا ورژن جدیدی را که ایجاد کرده اید ذخیره کنید");
                        }

                        // The focused revision must have no pending changes. The copy gets ID -1
                        // and remembers its source in DuplicatedRevisionID; its lines are shown
                        // from the source and copied at save when no revision is open.
                        var rowFocused = (BillOfMaterialRevisionRow)grdViewRevision.GetRow(grdViewRevision.FocusedRowHandle);
                        if (rowFocused != null)
                        {
                            if (rowFocused.ActionOfItem != RowStatus.Unchanged)
                            {
                                throw new Exception("ابتدا تغییرات ایجاد شده را ذخیره کنید");
                            }

                            var selectedRow = lstRevision.SingleOrDefault(w => w.RevisionID == rowFocused.RevisionID);
                            if (selectedRow != null)
                            {
                                lstRevision.Add(new BillOfMaterialRevisionRow
                                {
                                    RevisionID = -1,
                                    DuplicatedRevisionID = selectedRow.RevisionID,
                                    RevisionName = selectedRow.RevisionName + "_Duplicate",
                                    BillOfMaterialID = selectedRow.BillOfMaterialID,
                                    IsDefault = false,
                                    ActionOfItem = RowStatus.Added,
                                });

                            }
                            grdViewRevision.RefreshData();
                        }
                        break;
                    #endregion

                    #region Remove Revision
                    // A saved revision is only marked Deleted (hidden by the filter and removed at
                    // save). A revision never saved is removed from the grid directly.
                    case DevExpress.XtraEditors.Controls.ButtonPredefines.Delete:
                        {
                            var selectedRow = (BillOfMaterialRevisionRow)grdViewRevision.GetRow(grdViewRevision.FocusedRowHandle);
                            if (selectedRow != null && rdsMessageBox.Show("آیا ورژن انتخابی و تمام سطرهای آن حذف گردد؟", "هشدار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) != DialogResult.No)
                            {
                                if (selectedRow.ActionOfItem != RowStatus.Added)
                                {
                                    selectedRow.ActionOfItem = RowStatus.Deleted;
                                }
                                else
                                {
                                    grdViewRevision.DeleteRow(grdViewRevision.FocusedRowHandle);
                                }
                                grdViewRevision.RefreshData();

                                // When no revision remains, the line view is reloaded with no
                                // handle argument.
                                if (lstRevision.Count(c => c.ActionOfItem != RowStatus.Deleted) == 0)
                                {
                                    grdViewRevision_FocusedRowSelected();
                                }
                            }
                        }
                        break;
                    #endregion

                    #region ShowGCxBom
                    case DevExpress.XtraEditors.Controls.ButtonPredefines.OK:
                        // UpdateCurrentRow commits pending cell edits and runs ValidateRow. Only a
                        // valid, focused row is opened for line editing: its handle is stored, the
                        // line grid is enabled, the row is redrawn with the Undo button and its
                        // lines are loaded.
                        bool b = grdViewRevision.UpdateCurrentRow();
                        if (b && grdViewRevision.GetFocusedRow() != null)
                        {
                            focusedRowHandleSelected = grdViewRevision.FocusedRowHandle;
                            grdGCxBOM.Enabled = true;
                            grdViewRevision.RefreshRow(grdViewRevision.FocusedRowHandle);
                            grdViewRevision_FocusedRowSelected();
                        }
                        else
                        {
                            rdsMessageBox.Show("ابتدا رکورد جدید/ویرایش را نهایی کنید\n" + (grdViewRevision.GetFocusedRow() != null ? "" : "نام ورژن را وارد کنید"), "ورژن", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                        }
                        break;
                    #endregion

                    #region CancelShowGCxBOM
                    case DevExpress.XtraEditors.Controls.ButtonPredefines.Undo:
                        // Closing a revision asks for confirmation only when some line has
                        // changed, then drops those edits, disables the line grid and reloads the
                        // lines without a handle.
                        if (!lstGoodCodeBOM.Any(w => w.State != RowStatus.Unchanged) || rdsMessageBox.Show("سطرهای ورژن انتخابی ویرایش شده اند، آیا انصراف می دهید؟", "هشدار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) != DialogResult.No)
                        {
                            lstGoodCodeBOM.Clear();
                            grdGCxBOM.Enabled = false;
                            focusedRowHandleSelected = null;
                            grdViewRevision.RefreshRow(grdViewRevision.FocusedRowHandle);
                            grdViewRevision_FocusedRowSelected();
                        }
                        break;
                    #endregion

                    #region Print
                    case DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph:
                        // Only revisions already in the database (Unchanged or Edited) can be
                        // printed; the print form opens modally with the title and the revision
                        // ID.
                        var selectedRevision = (BillOfMaterialRevisionRow)grdViewRevision.GetRow(grdViewRevision.FocusedRowHandle);
                        if (selectedRevision != null && (selectedRevision.ActionOfItem == RowStatus.Unchanged || selectedRevision.ActionOfItem == RowStatus.Edited))
                        {
                            ProductBOM_Print frm = new ProductBOM_Print(lblTitleBomOfGC.Text, selectedRevision.RevisionID);
                            frm.ShowDialog();
                        }
                        break;
                    #endregion

                }
            }
            catch (Exception ex)
            {
                // Every error in these buttons, including the guard messages thrown above, is
                // shown here.
                rdsMessageBox.Show(ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
            }
        }


        /// <summary>
        /// اعتبارسنجی سطر ورژن و تنظیم پیغام برای ErrorText
        /// </summary>
        private void grdViewRevision_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            try
            {
                // Rejects a new row while another new revision is unsaved, and any row whose
                // trimmed name is empty. The text returned in ErrorText is shown by
                // grdViewRevision_InvalidRowException.
                DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;

                string errorText = "";
                if (view.IsNewItemRow(e.RowHandle))
                {
                    if (lstRevision.Any(a => a.ActionOfItem == RowStatus.Added))
                    {
                        errorText += "ابتدا ورژن جدیدی را که ایجاد کرده اید ذخیره کنید" + "\n";
                    }
                }
                if ((((BillOfMaterialRevisionRow)e.Row).RevisionName ?? "").Trim().IsNullOrEmpty())
                {
                    errorText += "نام ورژن وارد نشده است" + "\n";
                }

                if (!errorText.IsNullOrEmpty())
                {
                    e.Valid = false;
                    e.ErrorText = errorText;
                    return;
                }

                // A valid new row whose last list entry is TempAdded becomes Added with ID -1.
                // Otherwise the existing revision with the same ID is marked Edited; Single fails
                // unless exactly one matches, and the catch reports that as an invalid row.
                if (view.IsNewItemRow(e.RowHandle) && lstRevision.Last().ActionOfItem == RowStatus.TempAdded)
                {
                    lstRevision.Last().ActionOfItem = RowStatus.Added;
                    lstRevision.Last().RevisionID = -1;
                }
                else
                {
                    var selectedRow = lstRevision.Single(fd => fd.RevisionID == ((BillOfMaterialRevisionRow)e.Row).RevisionID);
                    if (selectedRow.ActionOfItem == RowStatus.Unchanged)
                    {
                        selectedRow.ActionOfItem = RowStatus.Edited;
                    }
                }
            }
            catch (Exception ex)
            {
                e.Valid = false;
                e.ErrorText = ex.Message;
            }
        }

        private void grdViewRevision_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            // The built-in error window is suppressed and replaced with a Retry/Cancel box; Cancel
            // sends Esc, which discards the row edit.
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.Ignore;
            e.WindowCaption = "خطا";
            if (rdsMessageBox.Show(e.ErrorText, e.WindowCaption, MessageBoxButtons.RetryCancel, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1) == DialogResult.Cancel)
            {
                SendKeys.Send("{ESC}");
            }
        }

        /// <summary>
        /// بارگزاری سطرهای ورژن انتخاب شده
        /// </summary>
        void grdViewRevision_FocusedRowSelected(int? focusedRowHandle = null)
        {
            try
            {
                // The opened revision takes precedence over the given handle, so moving focus
                // while a revision is open keeps showing that revision's lines; with neither,
                // handle -1 is used.
                lstGoodCodeBOM?.Clear();
                var selectedbillRevision = (BillOfMaterialRevisionRow)grdViewRevision.GetRow(focusedRowHandleSelected ?? focusedRowHandle ?? -1);
                if (selectedbillRevision != null)
                {
                    // A duplicate that is not yet saved shows its source revision's lines; the
                    // second argument is true for duplicates.
                    lstGoodCodeBOM = objBOM.FillGCxBOM(selectedbillRevision.DuplicatedRevisionID ?? selectedbillRevision.RevisionID, selectedbillRevision.DuplicatedRevisionID != null);
                    lblTitleBomVersion.Text = $"فرمول ساخت: {selectedbillRevision.RevisionName}";
                }
                else
                {
                    lblTitleBomVersion.Text = $"فرمول ساخت: ";
                }

                // The grid is bound to a copy, so later changes to the list need a rebind, as the
                // add and remove handlers do.
                grdGCxBOM.DataSource = lstGoodCodeBOM.ToList();
                if (grdViewGCxBOM.Columns.Count > 0)
                {
                    // Widths are percentages of the grid width; for a 400-pixel grid: code 80,
                    // name 260, and 60 each for Qty, Telorance and LowTelorance.
                    grdViewGCxBOM.Columns["GoodCode"].Width = grdGCxBOM.Width * 20 / 100;
                    grdViewGCxBOM.Columns["GoodCodeName"].Width = grdGCxBOM.Width * 65 / 100;
                    grdViewGCxBOM.Columns["Qty"].Width = grdGCxBOM.Width * 15 / 100;
                    grdViewGCxBOM.Columns["Telorance"].Width = grdGCxBOM.Width * 15 / 100;
                    grdViewGCxBOM.Columns["LowTelorance"].Width = grdGCxBOM.Width * 15 / 100;
                    // The two flag columns keep their best-fit width.
                    grdViewGCxBOM.Columns["IsRequired"].OptionsColumn.FixedWidth = true;
                    grdViewGCxBOM.Columns["IsRequired"].Width = grdViewGCxBOM.Columns["IsRequired"].GetBestWidth();
                    grdViewGCxBOM.Columns["CheckQC"].OptionsColumn.FixedWidth = true;
                    grdViewGCxBOM.Columns["CheckQC"].Width = grdViewGCxBOM.Columns["CheckQC"].GetBestWidth();
                    foreach (DevExpress.XtraGrid.Columns.GridColumn col in grdViewGCxBOM.Columns)
                    {
                        col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    }
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }


        /// <summary>
        /// تنظیمات ایجاد کردن و ویرایش سطر هایی که جدید نیستن
        /// </summary>
        private void grdViewRevision_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Blocks editing whenever ShouldBeReadonly says so.
                if (ShouldBeReadonly(grdViewRevision.FocusedRowHandle, grdViewRevision.FocusedColumn))
                {
                    e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// منع ایجاد و ویرایش سطر هایی که جدید نیستن
        /// </summary>
        private bool ShouldBeReadonly(int rowHandle, DevExpress.XtraGrid.Columns.GridColumn gridColumn)
        {
            // With no revision open, every cell may be edited. With one open, only its select
            // button may be used, so the user can close it and do nothing else.
            if (focusedRowHandleSelected == null)
            {
                return false;
            }
            else if (gridColumn == colSelectRow && rowHandle == focusedRowHandleSelected.Value)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// بد کردن رنگ کل سطر متفاوت و نمایش تغییر پیکتوگرام کلید انصراف و ذخیره
        /// </summary>
        private void grdViewRevision_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // The select column shares one button editor, so its Kind is set before each cell is
            // drawn: Undo on the opened row, OK on the others; ButtonClick reads this Kind.
            try
            {
                //نمایش تغییر پیکتوگرام کلید انصراف و ذخیره
                if (e.Column == colSelectRow)
                {
                    ((RepositoryItemButtonEdit)e.Column.ColumnEdit).Buttons[0].Kind = focusedRowHandleSelected != null && e.RowHandle == focusedRowHandleSelected.Value ? DevExpress.XtraEditors.Controls.ButtonPredefines.Undo : DevExpress.XtraEditors.Controls.ButtonPredefines.OK;
                }

                //بد کردن رنگ کل سطر متفاوت
                if (focusedRowHandleSelected != null && e.RowHandle == focusedRowHandleSelected.Value)
                {
                    // The opened revision's row is painted with the skin's HighlightAlternate
                    // color.
                    e.Appearance.BackColor = General.GetColorOfSkin("HighlightAlternate", e.Appearance.BackColor);
                }
                else
                {
                    // Other rows get the skin's grid row colors by handle parity, and those colors
                    // are also written into the view's appearance. Example: handles 0 and 2 get
                    // the odd-row color, handle 1 the normal one.
                    DevExpress.Skins.SkinColor oddRow = General.GetColorOfSkin(DevExpress.Skins.SkinProductId.Grid, "GridOddRow");
                    DevExpress.Skins.SkinColor normalRow = General.GetColorOfSkin(DevExpress.Skins.SkinProductId.Grid, "GridRow");
                    if (oddRow != null && normalRow != null)
                    {
                        e.Appearance.BackColor = e.RowHandle % 2 == 0 ? grdViewRevision.Appearance.OddRow.BackColor = oddRow.BackColor : grdViewRevision.Appearance.Row.BackColor = normalRow.BackColor;
                    }
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }
        /// <summary>
        /// Loads the newly focused revision's lines; this handler is detached while
        /// Fill_grdRevision rebinds the grid.
        /// </summary>
        private void grdViewRevision_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            grdViewRevision_FocusedRowSelected(e.FocusedRowHandle);
        }
        #endregion

        #region کنترل GoodCode

        /// <summary>
        /// داده ستون محاسبه ای که ثبت بودن BOM کالا را نمایش می دهد
        /// </summary>
        private void grdViewGoodCode_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            // The unbound column is true when the row's BillOfMaterialID is neither null, DBNull
            // nor empty.
            try
            {
                if (e.IsGetData && e.Row != null)
                {
                    e.Value = !((DataRowView)e.Row).Row["BillOfMaterialID"].IsNullOrDBNullOrEmpty();
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }


        /// <summary>
        /// به روزرسانی دستی دیاگرام
        /// </summary>
        private void btnRefreshDiagram_Click(object sender, EventArgs e)
        {
            try
            {
                // A manual refresh needs a focused good; the focused revision, if any, is passed
                // on.
                if (grdViewGoodCode.FocusedRowHandle >= 0)
                {
                    IntiDiagram(grdViewRevision.GetFocusedRowCellValue(colRevisionID).ToIntNull());
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }

        /// <summary>
        /// به روزرسانی خودکار دیاگرام
        /// </summary>
        private void chkAutoRefreshDiagram_CheckedChanged(object sender, EventArgs e)
        {
            // Saves the toggle as soon as it changes.
            RegisteryManager.WriteStringValue(RegistryKeyPath, "IA_GCBOM_AutoRefreshDiagram", chkAutoRefreshDiagram.Checked.ToString(), true);
        }

        private void grdViewGoodCode_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            try
            {
                // Inline checkbox edits in the goods grid are saved at once. Filter and group rows
                // are skipped, and the good must already have a BOM and the user must have Edit
                // permission. An invalid edit keeps the editor open until Esc.
                var focusedRow = grdViewGoodCode.GetFocusedRow();
                if (focusedRow == null || grdViewGoodCode.IsFilterRow(grdViewGoodCode.FocusedRowHandle) || grdViewGoodCode.IsGroupRow(grdViewGoodCode.FocusedRowHandle))
                {
                    return;
                }

                if (!grdViewGoodCode.GetFocusedRowCellValue("_HasBillOfMaterial").ToBoolean())
                {
                    e.ErrorText = "BOM  ثبت  نشده است\n(برای لغو کلید Esc را بزنید)";
                    e.Valid = false;
                    return;
                }

                if (!General.Instance.GetButtonPermission(lstButtonPermission, "btnEdit"))
                {
                    e.ErrorText = "عدم دسترسی\n(برای لغو کلید Esc را بزنید)";
                    e.Valid = false;
                    return;
                }

                // Enabling continuous assembly shows a help box; its checkbox lets the user hide
                // it for as long as this form instance is open.
                if (grdViewGoodCode.FocusedColumn.Name == "colIsAssemblyGoodContinuous" && e.Value.ToBoolean())
                {
                    messageBoxWithCheckBox.Show("در این حالت کاربر با یکبار وارد کردن اقلام BOM ، دیگر نیاز به بازشدن فرم مونتاژ به ازای هر سریال ندارد.\r\n      کاربر سیستم هرزمان که بخواهد می تواند فرم مونتاژ را باز کرده و یک یا چند آیتم را تغییر دهد.\r\n \r\nاین امکان فقط در حالت بدون انبار می باشد و مقدار آیتم ورودی در صورت غیرفعال کردن گزینه «مقادیر چک نشود»\r\n       کنترل خواهد شد. \r\nبرای اجباری کردن این امکان، کافی است یک/چند آیتم را «اجباری» کنید.", "راهنما", "این پیام را، تا باز بودن فرم نمایش نده");
                }

                switch (grdViewGoodCode.FocusedColumn.Name)
                {
                    case "colIsActiveAdminMode":
                    case "colIsAssemblyGoodContinuous":
                        // The new value is sent as "1" or "0" to the database column named by the
                        // focused column's FieldName, for the focused good's BOM.
                        string val = e.Value.ToBoolean() ? "1" : "0";
                        objBOM.UpdateBillOfMaterialsByColumnName(grdViewGoodCode.GetFocusedRowCellValue("BillOfMaterialID").ToInt32(), val, grdViewGoodCode.FocusedColumn.FieldName);
                        break;
                }


            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }
        private void grdViewRevision_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            try
            {
                // A left click on a revision redraws the diagram for that revision when the
                // diagram is expanded, auto-refresh is on and the form is in default mode.
                if (e.Button == MouseButtons.Left)
                {
                    if (!splitContainerControl1.Collapsed && chkAutoRefreshDiagram.Checked &&
                        grdViewRevision.OptionsView.NewItemRowPosition == DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.None)
                    {
                        IntiDiagram(grdViewRevision.GetFocusedRowCellValue(colRevisionID).ToIntNull());
                    }
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }
        #endregion
    }
}

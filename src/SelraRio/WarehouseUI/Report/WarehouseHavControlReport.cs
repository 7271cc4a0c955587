/*
 * Lets the user pick a document type, then a store, then one warehouse document through a picker
 * dialog, and shows that document's lines next to their reference-document data in a read-only
 * grid. Load fills the status legend and the document-type lookup. Changing the type refills the
 * store list. The find button checks both choices, opens the picker, keeps the chosen ID and calls
 * FillGrid. The grid layout is saved to the registry on close and restored on each fill, except
 * when the reset button is used.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Drawing;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using SelraRio.BusinessLogic;
using SelraRio.Properties;
using SharedLibrary;
using Utility.Classes;
using DataRow = System.Data.DataRow;
using DataRowView = System.Data.DataRowView;
using Utility;

namespace SelraRio.WarehouseUI.Report
{
    public partial class WarehouseHavControlReport : XtraForm
    {
        /// <summary>
        /// Both the save in grdViewControl_FormClosed and the restore in FillGrid use this key, so
        /// changing it loses layouts that were already saved.
        /// </summary>
        private const string regSubKey = @"Software\Mirenix\IA\GRDimension\WarehouseHavControlReport";
        /// <summary>
        /// Stays false until the form's Shown event, so grdViewControl_Layout does nothing while
        /// the form is still being built and loaded.
        /// </summary>
        private bool IsShown;


        public WarehouseHavControlReport()
        {
            InitializeComponent();
        }

        private void HavControlReport_Load(object sender, EventArgs e)
        {
            try
            {
                // The legend uses the same image collection as the Status column's image combo, so
                // icon index n here is the icon shown for Status value n, even though the legend
                // lists them in a different order.
                imageListBoxControl1.ImageList = imageCollection1;
                imageListBoxControl1.Items.AddRange(
                    new[]
                    {
                        new ImageListBoxItem { Description = "خوانده شده", ImageIndex = 1 },
                        new ImageListBoxItem { Description = "خوانده نشده", ImageIndex = 0 },
                        new ImageListBoxItem { Description = "اضافه خوانده شده", ImageIndex = 2 },
                        new ImageListBoxItem { Description = "مقدار سندی سریال مغایرت دارد", ImageIndex = 3 }

                    });

                GetData();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }

        }

        readonly StoreManager objStore = new StoreManager();
        readonly DocTypeManager objDocTyoe = new DocTypeManager();
        readonly WarehouseInOutClass objWarehouseInOutClass = new WarehouseInOutClass();

        private void GetData()
        {
            try
            {

                var tbl = objDocTyoe.GetDocType(General.ProductID.ToString(),
                                                "1");
                var dv = new DataView(tbl);
                // Only document types with all three flags False are kept in the lookup.
                dv.RowFilter = "(IsReturn = False) AND (IsBeginer = False) AND (IsFinisher = False)";

                cmbDocType.Properties.DataSource = dv;
                cmbDocType.Properties.ValueMember = "ID";
                cmbDocType.Properties.DisplayMember = "Name";
                // ForceInitialize comes before PopulateColumns so that the lookup columns are
                // built from the new DataView.
                cmbDocType.Properties.ForceInitialize();

                cmbDocType.Properties.PopulateColumns();

                // Every lookup column except Name is hidden, so the popup shows a single column.
                if (cmbDocType.Properties.Columns.Count > 0)
                {
                    foreach (LookUpColumnInfo column in cmbDocType.Properties.Columns)
                    {
                        if (column.FieldName != "Name")
                        {
                            column.Visible = false;
                        }
                    }

                    cmbDocType.Properties.Columns["Name"].Caption = "انتخاب";
                }

             
                // Clearing the selection shows NullText and makes the user choose. If this raises
                // EditValueChanged with a null value, that handler returns early.
                cmbDocType.ItemIndex = -1;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }

        }

        private void cmbDocType_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // A null value, as after the delete button clears the type, returns here and
                // leaves the store list as it was.
                if (cmbDocType.EditValue == null) return;
                // The old data source is cleared first so stores from the previously chosen type
                // do not stay in the list.
                cmbStore.Properties.DataSource = null;
                objWarehouseInOutClass.FillcmbStoreByUserAccess(cmbStore, General.CurrentUserID,
                   false, cmbDocType.EditValue.ToInt32(), true, null, null, null);
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }


        readonly WarehouseInOutManager objWIO = new WarehouseInOutManager();
        private int _warehouseInOutID;
        /// <summary>
        /// Zero means no document is selected. It is set only by btnFindDoc_Click and read by
        /// FillGrid.
        /// </summary>
        private int WarehouseInOutID
        {
            get => _warehouseInOutID;
            set => _warehouseInOutID = value;
        }
        /// <summary>
        /// btnResetLayout_Click passes false, so the grid keeps its best-fit layout instead of the
        /// layout saved in the registry.
        /// </summary>
        private void FillGrid(bool IsRestoreLayoutFromRegistry=true)
        {
            try
            {
                // With an ID of zero or less nothing is loaded, and the grid keeps whatever it
                // showed before.
                if (WarehouseInOutID > 0)
                {
                    DataTable tbl = objWIO.GetWarehouseInOutLineAndRefDocInfoByWarehouseInOutID(WarehouseInOutID);
                    if (tbl.Rows.Count < 1)
                    {
                        // The exception goes to the catch below and is reported there, so the grid
                        // keeps its previous rows.
                        throw new Exception("سند انتخابی خالی (بدون سریال) می باشد");
                    }
                    grdControl.DataSource = tbl;
                    // Best-fit runs before the restore, so column widths loaded from the registry
                    // override the fitted widths.
                    grdViewControl.BestFitColumns(true);

                    if (IsRestoreLayoutFromRegistry)
                    {
                        General.RestoreGridLayoutFromRegistry(grdControl, "grdViewControl", regSubKey);
                    }
                    // Clearing first keeps repeated fills from stacking more than one group Count
                    // summary.
                    grdViewControl.GroupSummary.Clear();
                    grdViewControl.GroupSummary.Add(DevExpress.Data.SummaryItemType.Count, "");


                }



            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void btnFindDoc_Click(object sender, EventArgs e)
        {
            try
            {
                if (cmbDocType.EditValue.IsNullOrEmpty() || cmbDocType.EditValue.ToInt32() <= 0)
                {
                    rdsMessageBox.Show("ابتدا نوع سند را انتخاب کنید");
                    return;
                }

                if (cmbStore.EditValue.IsNullOrEmpty() || cmbStore.EditValue.ToInt32() <= 0)
                {
                    rdsMessageBox.Show("ابتدا انبار را انتخاب کنید");
                    return;
                }
                using (var frm = new WarehouseInOutList(cmbStore.EditValue.ToInt32(),
                    false))
                {
                    frm.DocTypeID = cmbDocType.EditValue.ToString();
                    // Reading the selected row depends on the document-type check above having
                    // passed.
                    frm.DocAction = ((DataRowView)cmbDocType.GetSelectedDataRow()).Row["ActionCode"].ToInt32();
                    frm.ShowRefDocNo = false;
                    frm.StartPosition = FormStartPosition.CenterParent;
                    frm.ShowDialog();
                    // The wait cursor is set after the dialog closes, so it covers only the grid
                    // fill. The finally block always resets it.
                    Cursor.Current = AdvancedCursors.WaitCursor01;
                    if (frm.WarehouseInOutID > 0)
                    {
                        WarehouseInOutID = frm.WarehouseInOutID;
                        FillGrid();
                    }
                    else
                    {
                        // If the picker returns no document, the ID drops to zero but the grid
                        // keeps the rows it already shows.
                        WarehouseInOutID = 0;
                    }
                }
            }
            catch (Exception ex)
            {
                WarehouseInOutID = 0;
                HandleException.GetError(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {

                var saveFileDialog1 = new SaveFileDialog
                {
                    Filter = @"Excel files (*.xlsx)|*.xlsx|Excel File (2003) .xls|*.xls",
                    RestoreDirectory = true,
                };
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    if (saveFileDialog1.FileName != "")
                    {
                        // FilterIndex counts from 1 and follows the order of the Filter string: 1
                        // exports xlsx and 2 exports xls.
                        switch (saveFileDialog1.FilterIndex)
                        {
                            case 1:
                                grdControl.ExportToXlsx(saveFileDialog1.FileName);
                                break;

                            case 2:
                                grdControl.ExportToXls(saveFileDialog1.FileName);
                                break;

                        }

                    }
                }



            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                grdViewControl.ShowRibbonPrintPreview();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void grdViewControl_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The layout saved here is the one FillGrid restores the next time a document is
            // loaded.
            grdViewControl.SaveLayoutToRegistry(regSubKey);
        }

        private void btnResetLayout_Click(object sender, EventArgs e)
        {
            // The reset also reloads the current document's rows; the layout is only best-fitted,
            // and closing the form saves that layout over the old one.
            FillGrid(false);
        }

        private void grdViewControl_Layout(object sender, EventArgs e)
        {
            if (IsShown)
            {
                // Finds the top-left corner of the first column header in grid coordinates, or
                // null when no column header is laid out.
                var colHeaderBounds = ((GridViewInfo)grdViewControl.GetViewInfo()).ColumnsInfo
                    .FirstOrDefault(f => f.Type == GridColumnInfoType.Column)
                    ?.Bounds.Location;
                if (colHeaderBounds != null)
                {
                    // Converts that point from grid to form coordinates. For example, a header at
                    // y 0 in a grid that starts at form y 52 gives pt.Y 52, so the button's Top
                    // becomes 53.
                    Point pt = PointToClient(grdControl.PointToScreen((Point)colHeaderBounds));
                    btnResetLayout.Top = pt.Y + 1;
                }
            }
        }

        private void grdViewControl_Shown(object sender, EventArgs e)
        {
            // From now on the Layout handler keeps the reset button lined up with the column
            // headers.
            IsShown = true;
        }
    }
}

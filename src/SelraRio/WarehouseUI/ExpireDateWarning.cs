/*
 * Lists goods whose expiry is near in a read-only grid sorted by remaining time, ascending, so the
 * nearest expiry comes first. On load the stock-filter checkbox is restored from the registry,
 * then the grid is filled from GoodCodeManager. Each later toggle of the checkbox is written back
 * to the registry, but the grid only reloads when Search is pressed. The IsLoad flag keeps the
 * order: it stays true until the stored value has been applied, so restoring the checkbox does not
 * rewrite the registry.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using SelraRio.BusinessLogic;
using SharedLibrary;
using Utility;
using Utility.Classes;

namespace SelraRio.WarehouseUI
{
    /// <summary>
    /// The stuff goods whose expiry dates are near, nearest first; the twin of
    /// SerialExpireDateWarning for goods without serials. Main finds it open by its Name.
    /// </summary>
    public class ExpireDateWarning : XtraForm
    {
        #region private properties
        private GoodCodeManager objGC = new GoodCodeManager();
        private bool IsLoad = true;
        private IContainer components;
        private GridControl grdExpire;
        private GridView grdViewExpire;
        private GridColumn colGoodCode;
        private GridColumn colGoodCodeName;
        private GridColumn colExpireDate;
        private GridColumn colDiff;
        private GridColumn colIsExist;
        private CheckEdit chkCheckExist;
        private SimpleButton btnSearch;
        private SimpleButton btnPrint;
        private SimpleButton btnExcel;
        private PanelControl panelControl1;
        #endregion

        #region Constructor
        public ExpireDateWarning()
        {
            InitializeComponent();
        }
        #endregion

        #region Events
        private void ExpireDateWarning_Load(object sender, EventArgs e)
        {
            try
            {
                // The stored text is what chkCheckExist_CheckedChanged writes with
                // bool.ToString(), "True" or "False", which Convert.ToBoolean reads back; with
                // nothing stored, the designer default of checked stays.
                if (!RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "IA_ExpireDateWarning_CheckExist").IsNullOrEmpty())
                    chkCheckExist.Checked = Convert.ToBoolean(RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "IA_ExpireDateWarning_CheckExist"));
                IsLoad = false;
                FillGrid();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void chkCheckExist_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Setting Checked during load raises this event too; returning here keeps the
                // value just read from being written straight back.
                if (IsLoad) return;
                RegisteryManager.WriteStringValue("Software\\Mirenix\\IA", "IA_ExpireDateWarning_CheckExist", chkCheckExist.Checked.ToString(), true);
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
                // The stock column shows only when the query is asked to filter by stock, so the
                // column and the rows follow the same checkbox state.
                colIsExist.Visible = chkCheckExist.Checked;
                Cursor.Current = AdvancedCursors.WaitCursor01;
                grdExpire.DataSource = objGC.GetGoodCodeExpireDateWarning(false, chkCheckExist.Checked);
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
            finally
            {
                // Restores the cursor even when the query throws, since the catch above only
                // reports the error.
                Cursor.Current = Cursors.Default;
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // Disabling blocks repeat clicks while the query runs; FillGrid handles its own
                // errors, so the finally only has to re-enable the button.
                btnSearch.Enabled = false;
                FillGrid();
            }
            finally
            {
                btnSearch.Enabled = true;
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                grdViewExpire.ShowRibbonPrintPreview();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                using (SaveFileDialog sfd = new SaveFileDialog())
                {
                    sfd.Filter = "Excel File|*.xlsx|Excel File 97-2003|*.xls";
                    sfd.Title = "Save an Excel File...";
                    sfd.FilterIndex = 1;
                    sfd.RestoreDirectory = true;
                    if (sfd.ShowDialog() == DialogResult.OK)
                    {
                        // FilterIndex is one-based and follows the order in Filter: 1 saves .xlsx,
                        // 2 saves .xls.
                        if (sfd.FilterIndex == 1)
                            grdViewExpire.ExportToXlsx(sfd.FileName);
                        else if (sfd.FilterIndex == 2)
                            grdViewExpire.ExportToXls(sfd.FileName);
                    }
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }
        #endregion

        #region Designer
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each column gets its caption, its data field, the name "col" plus the field (so colDiff
        /// is named colDATEDIFF) and a visible index equal to its place in the tuple table.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grdExpire = new GridControl();
            this.grdViewExpire = new GridView();
            this.colGoodCode = new GridColumn();
            this.colGoodCodeName = new GridColumn();
            this.colExpireDate = new GridColumn();
            this.colDiff = new GridColumn();
            this.colIsExist = new GridColumn();
            this.chkCheckExist = new CheckEdit();
            this.btnSearch = new SimpleButton();
            this.btnPrint = new SimpleButton();
            this.btnExcel = new SimpleButton();
            this.panelControl1 = new PanelControl();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            this.grdExpire.Dock = DockStyle.Fill;
            this.grdExpire.MainView = this.grdViewExpire;
            this.grdExpire.Name = "grdExpire";
            this.grdExpire.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grdViewExpire });
            this.grdViewExpire.Columns.AddRange(new GridColumn[] { this.colGoodCode, this.colGoodCodeName, this.colExpireDate, this.colDiff, this.colIsExist });
            this.grdViewExpire.GridControl = this.grdExpire;
            this.grdViewExpire.Name = "grdViewExpire";
            this.grdViewExpire.OptionsBehavior.Editable = false;
            this.grdViewExpire.SortInfo.AddRange(new GridColumnSortInfo[] { new GridColumnSortInfo(this.colDiff, DevExpress.Data.ColumnSortOrder.Ascending) });
            var cols = new[] { (this.colGoodCode, "کد کالا", "GoodCode"), (this.colGoodCodeName, "نام کالا", "GoodCodeName"), (this.colExpireDate, "تاریخ انقضا", "ExpireDate"), (this.colDiff, "زمان باقی مانده", "DATEDIFF"), (this.colIsExist, "موجودی", "IsExist") };
            for (int i = 0; i < cols.Length; i++)
            {
                cols[i].Item1.Caption = cols[i].Item2;
                cols[i].Item1.FieldName = cols[i].Item3;
                cols[i].Item1.Name = "col" + cols[i].Item3;
                cols[i].Item1.Visible = true;
                cols[i].Item1.VisibleIndex = i;
            }
            this.chkCheckExist.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.chkCheckExist.EditValue = true;
            this.chkCheckExist.Location = new Point(570, 5);
            this.chkCheckExist.Name = "chkCheckExist";
            this.chkCheckExist.Properties.Caption = "فیلتر کالاهای موجود در انبار";
            this.chkCheckExist.Size = new Size(182, 20);
            this.chkCheckExist.CheckedChanged += new EventHandler(this.chkCheckExist_CheckedChanged);
            foreach (var (btn, name, text, x) in new[] { (this.btnSearch, "btnSearch", "جستجو", 460), (this.btnPrint, "btnPrint", "چاپ", 100), (this.btnExcel, "btnExcel", "اکسل", 10) })
            {
                btn.Name = name;
                btn.Text = text;
                btn.Location = new Point(x, 3);
                btn.Size = new Size(85, 24);
                this.panelControl1.Controls.Add(btn);
            }
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            this.btnExcel.Click += new EventHandler(this.btnExcel_Click);
            this.panelControl1.Controls.Add(this.chkCheckExist);
            this.panelControl1.Dock = DockStyle.Top;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(765, 30);
            this.ClientSize = new Size(765, 536);
            this.Controls.Add(this.grdExpire);
            this.Controls.Add(this.panelControl1);
            this.Name = "ExpireDateWarning";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "هشدار تاریخ انقضاء";
            this.Load += new EventHandler(this.ExpireDateWarning_Load);
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}

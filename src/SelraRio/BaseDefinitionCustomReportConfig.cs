/*
 * Lets the user list, add, edit and delete custom report menu items in a grid bound to a
 * BindingList from CustomReportManager. FillGrid rebuilds the list from the manager on Load, after
 * each save and after each delete, so those reloads discard any edits not yet saved.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using SelraRio.BusinessLogic;

namespace SelraRio
{
    /// <summary>
    /// The custom report menu items (name, Latin name, report file, shown) listed, edited and saved through CustomReportManager.
    /// </summary>
    public class BaseDefinitionCustomReportConfig : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataGridView grdMenu;
        private System.Windows.Forms.rdsButton btnSave;
        private System.Windows.Forms.rdsButton btnDelete;

        readonly CustomReportManager objManager = new CustomReportManager();
        /// <summary>
        /// Holds the view models the grid edits in place, and so holds the unsaved state that
        /// btnSave_Click reads; FillGrid replaces it on every call.
        /// </summary>
        BindingList<SharedLibrary.CustomReportsMenu.ViewModel> lstMenu;

        public BaseDefinitionCustomReportConfig()
        {
            this.InitializeComponent();
        }

        private void FillGrid()
        {
            lstMenu = new BindingList<SharedLibrary.CustomReportsMenu.ViewModel>(objManager.GetCustomReportsList(null, null));
            lstMenu.Add(new SharedLibrary.CustomReportsMenu.ViewModel()); // the row a new item is typed into (Mono's DataGridView fails on its own new row)
            grdMenu.DataSource = lstMenu;
            // ID stays bound though hidden, because save and delete use it to tell new rows (ID 0)
            // from stored ones; the Contains check skips hiding when no ID column was generated.
            if (grdMenu.Columns.Contains("ID"))
                grdMenu.Columns["ID"].Visible = false;
        }

        private void BaseDefinitionCustomReportConfig_Load(object sender, EventArgs e)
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

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Commits the cell still being edited into its view model; without it the last
                // typed value would be left out of the save.
                grdMenu.EndEdit();
                // Rows with an empty Name, such as the untouched blank row, are skipped. A row
                // with ID 0 is passed as null and a row with ID 5 is passed as 5. ToList takes a
                // snapshot of the rows before any save call runs.
                foreach (var item in lstMenu.Where(i => !string.IsNullOrEmpty(i.Name)).ToList())
                    objManager.SaveCustomReportsMenu(item.ID == 0 ? (int?)null : item.ID, item.Name, item.NameEng, item.ReportName, item.Visible);
                FillGrid();
                rdsMessageBox.Show("ثبت انجام شد");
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
                // A null CurrentRow, or a row not bound to a view model, fails the pattern, so no
                // dialog appears; the && means the question is asked only when there is an item.
                if (grdMenu.CurrentRow?.DataBoundItem is SharedLibrary.CustomReportsMenu.ViewModel item
                    && rdsMessageBox.Show("آيا مايل به حذف هستيد؟", "حذف", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    // An item with ID 0, never saved, is not sent to the manager; the reload alone
                    // removes it from the grid.
                    if (item.ID != 0)
                        objManager.DeleteCustomReportsMenuByID(item.ID);
                    FillGrid();
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid's own new row is turned off here, so the blank item FillGrid appends is the
        /// only place to enter a new menu item.
        /// </summary>
        private void InitializeComponent()
        {
            this.grdMenu = new System.Windows.Forms.DataGridView();
            this.btnSave = new System.Windows.Forms.rdsButton();
            this.btnDelete = new System.Windows.Forms.rdsButton();
            this.SuspendLayout();
            this.grdMenu.AllowUserToAddRows = false;
            this.grdMenu.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdMenu.Location = new System.Drawing.Point(10, 10);
            this.grdMenu.Name = "grdMenu";
            this.grdMenu.Size = new System.Drawing.Size(580, 300);
            this.btnSave.Location = new System.Drawing.Point(10, 320);
            this.btnSave.Name = "btnSave";
            this.btnSave.Text = "ذخیره";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnDelete.Location = new System.Drawing.Point(120, 320);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Text = "حذف";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.ClientSize = new System.Drawing.Size(600, 360);
            this.Controls.Add(this.grdMenu);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnDelete);
            this.Name = "BaseDefinitionCustomReportConfig";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "تنظیمات گزارش سفارشی";
            this.Load += new System.EventHandler(this.BaseDefinitionCustomReportConfig_Load);
            this.ResumeLayout(false);
        }
    }
}

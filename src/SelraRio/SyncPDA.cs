/*
 * Load first reads the current user's button permissions for this form's Name, then fills the
 * archive grid. Every change of the current archive row reloads its lines and copies its Device
 * into txtDevice, so that box both shows the device name and is where the user edits it. Both
 * buttons check the permission, need a current row, call PdaManagerWin, then refill the grid and
 * reselect the same row position. Cell returns null for a missing row or column, so absent values
 * are passed on as null.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using SelraRio.BusinessLogic;
using Model.View;
using SharedLibrary;
using General = Utility.General;

namespace SelraRio
{
    /// <summary>
    /// The handhelds' sent archives (PdaManagerWin.GetAllPdaArchive) with the barcodes of the
    /// chosen one (GetPdaArchiveLineByPdaArchiveID). Save marks the chosen archive received and
    /// synced (SavePdaArchive); Edit stores the name of the device that sent it (SavePdaInfo).
    /// </summary>
    public class SyncPDA : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataGridView grdArchive, grdLine;
        private System.Windows.Forms.Panel pnlButtons;
        private System.Windows.Forms.rdsButton btnSave, btnEdit;
        private System.Windows.Forms.TextBox txtDevice;
        private System.Windows.Forms.Label lblDevice;

        /// <summary>
        /// Null until Load runs, and still null if the permission lookup throws.
        /// </summary>
        private List<ButtonPermission> lstButtonPermission;
        private PdaManagerWin objPda = new PdaManagerWin();

        public SyncPDA()
        {
            InitializeComponent();
        }

        private void SyncPDA_Load(object sender, EventArgs e)
        {
            try
            {
                lstButtonPermission = new ObjectUserManager().GetrdsButtonsPermission(General.CurrentUserID, General.ProductID, Name);
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
            // Called outside the try, so the archives are listed even when the permission lookup
            // fails.
            FillGrid();
        }

        private void FillGrid()
        {
            try
            {
                grdArchive.DataSource = objPda.GetAllPdaArchive();
                // Only these six columns stay visible, with these captions; every other bound
                // column is hidden.
                var headers = new Dictionary<string, string>
                {
                    {"Device", "دستگاه"}, {"User", "کاربر ثبت کننده"}, {"SendDate", "تاریخ ارسال"},
                    {"ReceiveDate", "تاریخ دریافت"}, {"IsSynced", "همگام سازی شده"}, {"Count", "تعداد"}
                };
                foreach (DataGridViewColumn column in grdArchive.Columns)
                {
                    column.Visible = headers.ContainsKey(column.Name);
                    if (column.Visible) column.HeaderText = headers[column.Name];
                }
                // Called after rebinding so the lines and the device box match the new current
                // row. With no rows, both are cleared.
                ShowLines();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// Returns null both when no row is current and when the bound data has no such column.
        /// Callers cannot tell these two cases apart.
        /// </summary>
        private object Cell(string name) =>
            grdArchive.CurrentRow != null && grdArchive.Columns.Contains(name) ? grdArchive.CurrentRow.Cells[name].Value : null;

        // The archive's key: pdaID in the archive view (Model.View.pdaArchiveView), else ID.
        private string ArchiveID() => (Cell("pdaID") ?? Cell("ID")).ToString();

        private void ShowLines()
        {
            try
            {
                // Null becomes empty text in the box, so an archive without a device clears the
                // field.
                txtDevice.Text = Cell("Device")?.ToString();
                // With no current row the line grid is unbound rather than keeping the last
                // archive's lines.
                grdLine.DataSource = grdArchive.CurrentRow == null ? null : objPda.GetPdaArchiveLineByPdaArchiveID(ArchiveID());
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void grdArchive_SelectionChanged(object sender, EventArgs e) => ShowLines();

        /// <summary>
        /// Shows the refusal itself, so callers only need to return.
        /// </summary>
        private bool HasPermission(Control button)
        {
            if (General.Instance.GetButtonPermission(lstButtonPermission, button.Name))
                return true;
            rdsMessageBox.Show("عدم دسترسی", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            return false;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (!HasPermission(btnSave))
                    return;
                if (grdArchive.CurrentRow == null)
                {
                    rdsMessageBox.Show("ارسالی انتخاب نشده است", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }
                // Rebinding in FillGrid loses the selection. It is restored by position, so if the
                // refreshed order changes, another archive may end up selected.
                int index = grdArchive.CurrentRow.Index;
                // The receive time is the local clock in yyyy-MM-ddTHH:mm:ss form with no offset,
                // and the last argument is always "True".
                objPda.SavePdaArchive(ArchiveID(), Cell("PdaInfoID")?.ToString(), Cell("SendDate")?.ToString(),
                    General.CurrentUserID.ToString(), DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss"), "True");
                FillGrid();
                General.SetGridSelectedIndex(grdArchive, index);
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                if (!HasPermission(btnEdit))
                    return;
                if (grdArchive.CurrentRow == null)
                {
                    rdsMessageBox.Show("ارسالی انتخاب نشده است", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }
                // A blank device name is refused before anything is saved.
                if (txtDevice.Text.IsNullOrEmpty())
                {
                    rdsMessageBox.Show("نام دستگاه را وارد کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }
                int index = grdArchive.CurrentRow.Index;
                // The name is whatever is in txtDevice now, which the user may have edited after
                // selecting the row. It is stored against that row's PdaInfoID and Mac.
                objPda.SavePdaInfo(Cell("PdaInfoID")?.ToString(), Cell("Mac")?.ToString(), txtDevice.Text);
                FillGrid();
                General.SetGridSelectedIndex(grdArchive, index);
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

        private void InitializeComponent()
        {
            this.grdArchive = new System.Windows.Forms.DataGridView();
            this.grdLine = new System.Windows.Forms.DataGridView();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnSave = new System.Windows.Forms.rdsButton();
            this.btnEdit = new System.Windows.Forms.rdsButton();
            this.txtDevice = new System.Windows.Forms.TextBox();
            this.lblDevice = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.grdArchive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdLine)).BeginInit();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // grdArchive
            this.grdArchive.AllowUserToAddRows = false;
            this.grdArchive.AllowUserToDeleteRows = false;
            this.grdArchive.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdArchive.MultiSelect = false;
            this.grdArchive.Name = "grdArchive";
            this.grdArchive.ReadOnly = true;
            this.grdArchive.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdArchive.SelectionChanged += new System.EventHandler(this.grdArchive_SelectionChanged);
            // grdLine
            this.grdLine.AllowUserToAddRows = false;
            this.grdLine.AllowUserToDeleteRows = false;
            this.grdLine.Dock = System.Windows.Forms.DockStyle.Left;
            this.grdLine.Name = "grdLine";
            this.grdLine.ReadOnly = true;
            this.grdLine.Width = 250;
            // pnlButtons
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlButtons.Height = 40;
            this.pnlButtons.Name = "pnlButtons";
            this.btnSave.Location = new System.Drawing.Point(640, 6);
            this.btnSave.Size = new System.Drawing.Size(150, 28);
            this.btnSave.Name = "btnSave";
            this.btnSave.Text = "همگام سازی";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.lblDevice.Location = new System.Drawing.Point(560, 11);
            this.lblDevice.Size = new System.Drawing.Size(70, 20);
            this.lblDevice.Name = "lblDevice";
            this.lblDevice.Text = "نام دستگاه";
            this.txtDevice.Location = new System.Drawing.Point(360, 8);
            this.txtDevice.Size = new System.Drawing.Size(190, 21);
            this.txtDevice.Name = "txtDevice";
            this.btnEdit.Location = new System.Drawing.Point(200, 6);
            this.btnEdit.Size = new System.Drawing.Size(150, 28);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Text = "ثبت نام دستگاه";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            this.pnlButtons.Controls.Add(this.btnSave);
            this.pnlButtons.Controls.Add(this.lblDevice);
            this.pnlButtons.Controls.Add(this.txtDevice);
            this.pnlButtons.Controls.Add(this.btnEdit);
            // SyncPDA
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.grdArchive);
            this.Controls.Add(this.grdLine);
            this.Controls.Add(this.pnlButtons);
            this.Name = "SyncPDA";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "همگام سازی PDA";
            this.Load += new System.EventHandler(this.SyncPDA_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdArchive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdLine)).EndInit();
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}

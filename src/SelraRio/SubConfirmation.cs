/*
 * Loads the approval states from ConfirmationManager into a read-only, full-row grid when the form
 * loads, and hides the ID column. Double-click, the accept button and Enter all go through
 * CloseWindow, which copies the current row into the two public properties. The caller reads those
 * properties once the form hides.
 */
using System;
using System.Windows.Forms;
using Utility.Classes;
using SelraRio.BusinessLogic;
using Stimulsoft.Report;

namespace SelraRio
{
    /// <summary>
    /// Borderless picker that lists approval states. After it hides, the caller reads
    /// ConfirmationID and ConfirmationDesc.
    /// </summary>
    public class SubConfirmation : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Stays 0 until a row is accepted or Escape sets -1, and _ConfirmationDesc stays null
        /// until a row is accepted.
        /// </summary>
        private int _ConfirmationID;
        private string _ConfirmationDesc;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataGridView grdDocs;
        private System.Windows.Forms.Button btnAccept;
        /// <summary>
        /// Created along with the form and used only by FillGrid to fetch the rows.
        /// </summary>
        private ConfirmationManager objConfirmation = new ConfirmationManager();
        public SubConfirmation()
        {
            InitializeComponent();
        }

        public int ConfirmationID
        {
            get { return _ConfirmationID; }
            set { _ConfirmationID = value; }
        }
        public string ConfirmationDesc
        {
            get { return _ConfirmationDesc; }
            set { _ConfirmationDesc = value; }
        }
        private void SubConfirmation_Load(object sender, EventArgs e)
        {
            try
            {
                // A failure while binding or setting up columns goes to HandleException, and the
                // form still opens, possibly empty.
                FillGrid();
            }

            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }
        private void FillGrid()
        {
            grdDocs.DataSource = objConfirmation.GetConfirmation();
            // Must run after DataSource is set, because the columns it looks up by name only exist
            // once the grid has generated them from the bound data.
            SetGridProperty();
        }
        private void SetGridProperty()
        {
            // The column is hidden but still holds its value, which CloseWindow reads from the
            // row's cells.
            grdDocs.Columns["ConfirmationID"].Visible = false;
            grdDocs.Columns["ConfirmationDesc"].HeaderText = "وضعیت تایید";
            grdDocs.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }
        /// <summary>
        /// KeyPreview is on, so the form sees Escape and Enter before the grid does.
        /// </summary>
        private void SubConfirmation_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Escape))
            {
                // Escape disposes the form and then sets ConfirmationID to -1, which tells the
                // caller nothing was picked.
                this.Dispose();
                this.Hide();
                _ConfirmationID = -1;
                return;
            }
            // Enter accepts the current row, just as a double-click or the accept button does.
            if (e.KeyCode == Keys.Return)
                CloseWindow();
        }
        private void grdDocs_DoubleClick(object sender, EventArgs e)
        {
            CloseWindow();
        }
        private void CloseWindow()
        {
            // CurrentRow is null when the grid has no rows, and then nothing is picked. The form hides
            // rather than closes, so the caller can still read both properties.
            if (grdDocs.CurrentRow == null)
                return;
            // A cell holding "7" sets ConfirmationID to 7; a null or non-numeric cell throws here
            // before either property changes.
            ConfirmationID = Convert.ToInt32(grdDocs.CurrentRow.Cells["ConfirmationID"].Value.ToString());
            ConfirmationDesc = grdDocs.CurrentRow.Cells["ConfirmationDesc"].Value.ToString();
            this.Hide();
        }
        private void btnAccept_Click(object sender, EventArgs e)
        {
            CloseWindow();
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
            System.Windows.Forms.DataGridViewCellStyle alternatingCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.grdDocs = new System.Windows.Forms.DataGridView();
            this.btnAccept = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grdDocs)).BeginInit();
            this.SuspendLayout();
            // 
            // grdDocs
            // 
            this.grdDocs.AllowUserToAddRows = false;
            this.grdDocs.AllowUserToDeleteRows = false;
            this.grdDocs.AllowUserToResizeColumns = false;
            this.grdDocs.AllowUserToResizeRows = false;
            alternatingCellStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            alternatingCellStyle.ForeColor = System.Drawing.Color.Black;
            alternatingCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(167)))), ((int)(((byte)(167)))));
            this.grdDocs.AlternatingRowsDefaultCellStyle = alternatingCellStyle;
            this.grdDocs.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdDocs.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.grdDocs.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            defaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = System.Drawing.Color.White;
            defaultCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            defaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            defaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(167)))), ((int)(((byte)(167)))));
            defaultCellStyle.SelectionForeColor = System.Drawing.Color.White;
            defaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdDocs.DefaultCellStyle = defaultCellStyle;
            this.grdDocs.Location = new System.Drawing.Point(12, 12);
            this.grdDocs.MultiSelect = false;
            this.grdDocs.Name = "grdDocs";
            this.grdDocs.ReadOnly = true;
            this.grdDocs.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdDocs.Size = new System.Drawing.Size(243, 112);
            this.grdDocs.TabIndex = 5;
            this.grdDocs.DoubleClick += new System.EventHandler(this.grdDocs_DoubleClick);
            // 
            // btnAccept
            // 
            this.btnAccept.ForeColor = System.Drawing.SystemColors.Desktop;
            this.btnAccept.Location = new System.Drawing.Point(88, 130);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(75, 23);
            this.btnAccept.TabIndex = 6;
            this.btnAccept.Text = "تایید";
            this.btnAccept.UseVisualStyleBackColor = true;
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // SubConfirmation
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(267, 156);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.grdDocs);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "SubConfirmation";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "SubConfirmation";
            this.Load += new System.EventHandler(this.SubConfirmation_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SubConfirmation_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grdDocs)).EndInit();
            this.ResumeLayout(false);
        }
    }
}

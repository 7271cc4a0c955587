/*
 * Edits one grid's saved options: the per-column active flag and width in xmlGridOption.Items, and
 * the row height in DGV_RowHeight. On load the grid is bound to Items, fixed columns are locked
 * on, and a change to a grouped column's active flag is copied to the rest of its group. Save
 * validates the row height, stores it in xmlGridOption and passes that object with DGV_Name to
 * GridOptionManager.WriteXML. Width cells that fail conversion are reported as a warning box
 * through grdColumns_DataError.
 */
using DevExpress.Utils;
using DevExpress.Utils.Extensions;
using DevExpress.XtraEditors;
using SelraRio.BusinessLogic;
using SelraRio.Properties;
using Model.Table;
using SharedLibrary.GridOption;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SelraRio
{
    /// <summary>
    /// Column on/off, width and row height dialog; caller must set xmlGridOption and DGV_Name
    /// before showing it.
    /// </summary>
    public class GridFilterColumnOption : XtraForm
    {
        private IContainer components;
        private Button btnSave;
        private DataGridView grdColumns;
        private rdsLabel rdsLabel1;
        private rdsTextBox txtDgvRowHeight;
        private Panel panel1;

        public XmlGridOptionModel xmlGridOption { get; set; }
        public string DGV_Name { get; set; }
        GridOptionManager objGridOptionManager = new GridOptionManager();

        public GridFilterColumnOption()
        {
            InitializeComponent();
        }

        void FillGrid()
        {
            try
            {
                // Binding the list directly means checkbox and width edits change
                // xmlGridOption.Items in place, even before Save is pressed.
                grdColumns.DataSource = xmlGridOption.Items;
                // Runs after binding so that each grid row maps to one GridOptionModel through
                // DataBoundItem.
                foreach (DataGridViewRow dr in grdColumns.Rows)
                {
                    GridOptionModel gv = (GridOptionModel)dr.DataBoundItem;
                    // Fixed columns are forced on and made read-only, so the user can never switch
                    // them off even if the saved settings had them off.
                    if (gv.ColIsFixColumn)
                    {
                        dr.Cells["ColIsActive"].Value = true;
                        dr.Cells["ColIsActive"].ReadOnly = true;
                        dr.DefaultCellStyle.BackColor = SystemColors.ControlLightLight;
                        dr.DefaultCellStyle.ForeColor = SystemColors.GrayText;
                    }
                }

                txtDgvRowHeight.Text = xmlGridOption.DGV_RowHeight.ToString();

            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void GridFilterColumnOption_Load(object sender, EventArgs e)
        {
            FillGrid();
        }

        private void grdColumns_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // For example, with rows A, B and C in group 2, unticking B unticks A and C as well;
            // the loop also writes B's own value back to B.
            GridOptionModel selectedItem = (GridOptionModel)grdColumns.Rows[e.RowIndex].DataBoundItem;
            if (selectedItem == null) return;
            // Only edits to ColIsActive propagate; width edits stay on their own row.
            if (e.ColumnIndex == grdColumns.Columns["ColIsActive"].Index && selectedItem.GroupIndex != 0)
            {
                // The cast holds for every row because the grid is filled only from Items and user
                // row adding is off.
                grdColumns.Rows.Cast<DataGridViewRow>()
                    .Where(w => ((GridOptionModel)w.DataBoundItem).GroupIndex == selectedItem.GroupIndex)
                    .ForEach(
                        f =>
                        {
                            // Every row in the group takes the edited cell's value, so a group
                            // switches on or off as one; group 0 means ungrouped and is left
                            // alone.
                            f.Cells["ColIsActive"].Value = grdColumns.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                        });
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Answering No leaves the dialog open and nothing is written.
                if (rdsMessageBox.Show("آیا اطلاعات تغییر یافته ذخیره گردد؟",
                    "ذخیره",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                    return;

                int rowHeight = 0;
                // A height of 0 or 1 is rejected as well as non-numbers; the box accepts at most
                // three digits, so the largest value is 999.
                if (!int.TryParse(txtDgvRowHeight.Text, out rowHeight) || rowHeight <= 1)
                    throw new Exception("مقدار سطرها نامعتبر");

                // If WriteXML throws, DGV_RowHeight and any edits already made to Items stay
                // changed in memory while the dialog stays open.
                xmlGridOption.DGV_RowHeight = rowHeight;

                // Settings are keyed by DGV_Name, so each table keeps its own file entry;
                // DialogResult is OK only after the write succeeds.
                objGridOptionManager.WriteXML(DGV_Name, xmlGridOption);
                rdsMessageBox.Show("تنظیمات با موفقیت ذخیره شد", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                // A ShowDialog caller sees OK only through this path; closing the dialog any other
                // way returns Cancel.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// Errors in columns other than ColWidth produce no message at all, because handling
        /// DataError suppresses the grid's own error dialog.
        /// </summary>
        private void grdColumns_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            try
            {
                // Each branch throws only to reach the catch below, which shows the chosen text in
                // a single warning box.
                if (e.ColumnIndex == grdColumns.Columns["ColWidth"].Index)
                {

                    // The handler maps the exact .NET messages for FormatException and
                    // OverflowException to localized text, so a different framework culture or
                    // wording falls through to the raw message.
                    if (e.Exception.Message == "Input string was not in a correct format.")
                        throw new Exception("مقدار عددی وارد کنید");
                    else if (e.Exception.Message == "Value was either too large or too small for an Int32.")
                        throw new Exception("عدد صحیح وارد کنید");
                    else
                        throw new Exception(e.Exception.Message);
                }
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message, "خطا",
                MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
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
        /// The "21" placed in the row-height box here is replaced by the saved DGV_RowHeight when
        /// FillGrid runs on load.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle alternatingRowStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle defaultCellStyle = new DataGridViewCellStyle();
            this.btnSave = new Button();
            this.grdColumns = new DataGridView();
            this.rdsLabel1 = new rdsLabel();
            this.txtDgvRowHeight = new rdsTextBox();
            this.panel1 = new Panel();
            ((ISupportInitialize)(this.grdColumns)).BeginInit();
            ((ISupportInitialize)(this.txtDgvRowHeight.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Image = Resources.saveas24;
            this.btnSave.ImageAlign = ContentAlignment.MiddleRight;
            this.btnSave.Location = new Point(0, 0);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(130, 30);
            this.btnSave.TabIndex = 12;
            this.btnSave.Text = "ثبت";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // grdColumns
            // 
            this.grdColumns.AllowUserToAddRows = false;
            this.grdColumns.AllowUserToDeleteRows = false;
            this.grdColumns.AllowUserToResizeRows = false;
            alternatingRowStyle.BackColor = Color.FromArgb(224, 224, 224);
            alternatingRowStyle.ForeColor = Color.Black;
            alternatingRowStyle.SelectionBackColor = Color.FromArgb(167, 167, 167);
            this.grdColumns.AlternatingRowsDefaultCellStyle = alternatingRowStyle;
            this.grdColumns.BackgroundColor = Color.FromArgb(224, 224, 224);
            this.grdColumns.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = Color.White;
            defaultCellStyle.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            defaultCellStyle.ForeColor = Color.FromArgb(40, 40, 40);
            defaultCellStyle.SelectionBackColor = Color.FromArgb(167, 167, 167);
            defaultCellStyle.SelectionForeColor = Color.White;
            defaultCellStyle.WrapMode = DataGridViewTriState.False;
            this.grdColumns.DefaultCellStyle = defaultCellStyle;
            this.grdColumns.Dock = DockStyle.Fill;
            this.grdColumns.Location = new Point(0, 0);
            this.grdColumns.MultiSelect = false;
            this.grdColumns.Name = "grdColumns";
            this.grdColumns.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grdColumns.Size = new Size(366, 372);
            this.grdColumns.TabIndex = 15;
            this.grdColumns.CellEndEdit += new DataGridViewCellEventHandler(this.grdColumns_CellEndEdit);
            this.grdColumns.DataError += new DataGridViewDataErrorEventHandler(this.grdColumns_DataError);
            // 
            // rdsLabel1
            // 
            this.rdsLabel1.Location = new Point(292, 6);
            this.rdsLabel1.Name = "rdsLabel1";
            this.rdsLabel1.Size = new Size(71, 13);
            this.rdsLabel1.TabIndex = 16;
            this.rdsLabel1.Text = "ارتفاع سطرها :";
            // 
            // txtDgvRowHeight
            // 
            this.txtDgvRowHeight.EditValue = "21";
            this.txtDgvRowHeight.Language = rdsTextBox.Languages.Persian;
            this.txtDgvRowHeight.Location = new Point(239, 3);
            this.txtDgvRowHeight.Name = "txtDgvRowHeight";
            this.txtDgvRowHeight.Properties.Appearance.Options.UseTextOptions = true;
            this.txtDgvRowHeight.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.txtDgvRowHeight.Properties.MaxLength = 3;
            this.txtDgvRowHeight.Size = new Size(47, 20);
            this.txtDgvRowHeight.TabIndex = 17;
            this.txtDgvRowHeight.TextType = rdsTextBox.InputType.Numeric;
            this.txtDgvRowHeight.ValidChar = null;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txtDgvRowHeight);
            this.panel1.Controls.Add(this.btnSave);
            this.panel1.Controls.Add(this.rdsLabel1);
            this.panel1.Dock = DockStyle.Bottom;
            this.panel1.Location = new Point(0, 372);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(366, 30);
            this.panel1.TabIndex = 18;
            // 
            // GridFilterColumnOption
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(366, 402);
            this.Controls.Add(this.grdColumns);
            this.Controls.Add(this.panel1);
            this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GridFilterColumnOption";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "تنظیمات جدول";
            this.Load += new EventHandler(this.GridFilterColumnOption_Load);
            ((ISupportInitialize)(this.grdColumns)).EndInit();
            ((ISupportInitialize)(this.txtDgvRowHeight.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

    }
}

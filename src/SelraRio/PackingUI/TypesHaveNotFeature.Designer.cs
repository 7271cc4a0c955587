namespace SelraRio.PackingUI
{
    partial class TypesHaveNotFeature
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.grpTop = new System.Windows.Forms.rdsGroupControl();
            this.cmbProperty = new DevExpress.XtraEditors.LookUpEdit();
            this.lblProperty = new System.Windows.Forms.Label();
            this.txtFilter = new System.Windows.Forms.rdsTextBox();
            this.grpButtons = new System.Windows.Forms.rdsGroupControl();
            this.btnNew = new System.Windows.Forms.rdsButton();
            this.btnEdit = new System.Windows.Forms.rdsButton();
            this.btnDelete = new System.Windows.Forms.rdsButton();
            this.GridTypes = new System.Windows.Forms.DataGridView();
            this.GridTypesHaveNotFeature = new System.Windows.Forms.DataGridView();
            this.grpTop.SuspendLayout();
            this.grpButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridTypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridTypesHaveNotFeature)).BeginInit();
            this.SuspendLayout();
            // 
            // grpTop
            // 
            this.grpTop.Controls.Add(this.cmbProperty);
            this.grpTop.Controls.Add(this.lblProperty);
            this.grpTop.Controls.Add(this.txtFilter);
            this.grpTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpTop.Location = new System.Drawing.Point(0, 0);
            this.grpTop.Name = "grpTop";
            this.grpTop.Size = new System.Drawing.Size(900, 53);
            this.grpTop.Text = "ویژگی";
            // 
            // cmbProperty
            // 
            this.cmbProperty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbProperty.Location = new System.Drawing.Point(590, 26);
            this.cmbProperty.Name = "cmbProperty";
            this.cmbProperty.Properties.NullText = "[مقداری انتخاب نشده است]";
            this.cmbProperty.Size = new System.Drawing.Size(220, 20);
            this.cmbProperty.EditValueChanged += new System.EventHandler(this.cmbProperty_EditValueChanged);
            // 
            // lblProperty
            // 
            this.lblProperty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblProperty.AutoSize = true;
            this.lblProperty.Location = new System.Drawing.Point(820, 30);
            this.lblProperty.Name = "lblProperty";
            this.lblProperty.Text = "ویژگی :";
            // 
            // txtFilter
            // 
            this.txtFilter.Location = new System.Drawing.Point(10, 26);
            this.txtFilter.Name = "txtFilter";
            this.txtFilter.Properties.NullValuePrompt = "جستجو";
            this.txtFilter.Size = new System.Drawing.Size(250, 20);
            this.txtFilter.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtFilter.TextChanged += new System.EventHandler(this.txtFilter_TextChanged);
            // 
            // grpButtons
            // 
            this.grpButtons.Controls.Add(this.btnNew);
            this.grpButtons.Controls.Add(this.btnEdit);
            this.grpButtons.Controls.Add(this.btnDelete);
            this.grpButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpButtons.Location = new System.Drawing.Point(0, 520);
            this.grpButtons.Name = "grpButtons";
            this.grpButtons.Size = new System.Drawing.Size(900, 60);
            this.grpButtons.Text = "عمليات";
            // 
            // btnNew
            // 
            this.btnNew.Location = new System.Drawing.Point(780, 22);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(110, 30);
            this.btnNew.Text = "افزودن به فهرست";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(130, 22);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(110, 30);
            this.btnEdit.Text = "فعال/غیرفعال";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(10, 22);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(110, 30);
            this.btnDelete.Text = "حذف از فهرست";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // GridTypes
            // 
            this.GridTypes.AllowUserToAddRows = false;
            this.GridTypes.AllowUserToDeleteRows = false;
            this.GridTypes.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.GridTypes.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.GridTypes.Dock = System.Windows.Forms.DockStyle.Right;
            this.GridTypes.Location = new System.Drawing.Point(500, 53);
            this.GridTypes.MultiSelect = false;
            this.GridTypes.Name = "GridTypes";
            this.GridTypes.ReadOnly = true;
            this.GridTypes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GridTypes.Size = new System.Drawing.Size(400, 467);
            // 
            // GridTypesHaveNotFeature
            // 
            this.GridTypesHaveNotFeature.AllowUserToAddRows = false;
            this.GridTypesHaveNotFeature.AllowUserToDeleteRows = false;
            this.GridTypesHaveNotFeature.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.GridTypesHaveNotFeature.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.GridTypesHaveNotFeature.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridTypesHaveNotFeature.Location = new System.Drawing.Point(0, 53);
            this.GridTypesHaveNotFeature.MultiSelect = false;
            this.GridTypesHaveNotFeature.Name = "GridTypesHaveNotFeature";
            this.GridTypesHaveNotFeature.ReadOnly = true;
            this.GridTypesHaveNotFeature.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GridTypesHaveNotFeature.Size = new System.Drawing.Size(500, 467);
            // 
            // TypesHaveNotFeature
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 580);
            this.Controls.Add(this.GridTypesHaveNotFeature);
            this.Controls.Add(this.GridTypes);
            this.Controls.Add(this.grpButtons);
            this.Controls.Add(this.grpTop);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "TypesHaveNotFeature";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تنظیمات مونتاژ";
            this.Load += new System.EventHandler(this.TypesHaveNotFeature_Load);
            this.grpTop.ResumeLayout(false);
            this.grpTop.PerformLayout();
            this.grpButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridTypes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridTypesHaveNotFeature)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.rdsGroupControl grpTop;
        private DevExpress.XtraEditors.LookUpEdit cmbProperty;
        private System.Windows.Forms.Label lblProperty;
        private System.Windows.Forms.rdsTextBox txtFilter;
        private System.Windows.Forms.rdsGroupControl grpButtons;
        private System.Windows.Forms.rdsButton btnNew;
        private System.Windows.Forms.rdsButton btnEdit;
        private System.Windows.Forms.rdsButton btnDelete;
        private System.Windows.Forms.DataGridView GridTypes;
        private System.Windows.Forms.DataGridView GridTypesHaveNotFeature;
    }
}

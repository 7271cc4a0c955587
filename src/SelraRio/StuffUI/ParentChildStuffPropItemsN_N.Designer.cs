using SelraRio.Properties;

namespace SelraRio.StuffUI
{
    partial class ParentChildStuffPropItemsN_N
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.rdsGroupControl grpFields;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.rdsGroupControl rdsGroupControl1;
        private System.Windows.Forms.rdsGroupControl grpLink;
        private System.Windows.Forms.DataGridView GridProp;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnReload;
        private System.Windows.Forms.rdsButton btnHelp;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Panel panlMain;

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grpFields = new System.Windows.Forms.rdsGroupControl();
            this.btnHelp = new System.Windows.Forms.rdsButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rdsGroupControl1 = new System.Windows.Forms.rdsGroupControl();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnReload = new System.Windows.Forms.Button();
            this.grpLink = new System.Windows.Forms.rdsGroupControl();
            this.GridProp = new System.Windows.Forms.DataGridView();
            this.btnDelete = new System.Windows.Forms.Button();
            this.panlMain = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.grpFields)).BeginInit();
            this.grpFields.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdsGroupControl1)).BeginInit();
            this.rdsGroupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpLink)).BeginInit();
            this.grpLink.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridProp)).BeginInit();
            this.panlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpFields
            // 
            this.grpFields.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.grpFields.Appearance.Options.UseBackColor = true;
            this.grpFields.Controls.Add(this.btnHelp);
            this.grpFields.Controls.Add(this.panel1);
            this.grpFields.Dock = System.Windows.Forms.DockStyle.Left;
            this.grpFields.Location = new System.Drawing.Point(0, 0);
            this.grpFields.Name = "grpFields";
            this.grpFields.Size = new System.Drawing.Size(482, 672);
            this.grpFields.TabIndex = 1;
            // 
            // btnHelp
            // 
            this.btnHelp.ImageOptions.Image = Resources.index_16x16;
            this.btnHelp.ImageOptions.Location = (DevExpress.XtraEditors.ImageLocation)2;
            this.btnHelp.Location = new System.Drawing.Point(0, 0);
            this.btnHelp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(25, 25);
            this.btnHelp.TabIndex = 43;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(2, 20);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(478, 650);
            this.panel1.TabIndex = 0;
            // 
            // rdsGroupControl1
            // 
            this.rdsGroupControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rdsGroupControl1.Appearance.Options.UseBackColor = true;
            this.rdsGroupControl1.Controls.Add(this.btnDelete);
            this.rdsGroupControl1.Controls.Add(this.btnSave);
            this.rdsGroupControl1.Controls.Add(this.btnReload);
            this.rdsGroupControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.rdsGroupControl1.Location = new System.Drawing.Point(0, 608);
            this.rdsGroupControl1.Name = "rdsGroupControl1";
            this.rdsGroupControl1.Size = new System.Drawing.Size(462, 64);
            this.rdsGroupControl1.TabIndex = 15;
            this.rdsGroupControl1.Text = "عمليات";
            // 
            // btnSave
            // 
            this.btnSave.Image = Resources.saveas24;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.Location = new System.Drawing.Point(353, 23);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(104, 35);
            this.btnSave.TabIndex = 14;
            this.btnSave.Text = "ذخيره ";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnReload
            // 
            this.btnReload.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnReload.Image = Resources.refresh24;
            this.btnReload.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnReload.Location = new System.Drawing.Point(5, 23);
            this.btnReload.Name = "btnReload";
            this.btnReload.Size = new System.Drawing.Size(104, 35);
            this.btnReload.TabIndex = 13;
            this.btnReload.Text = "بازخواني ";
            this.btnReload.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnReload.UseVisualStyleBackColor = true;
            this.btnReload.Click += new System.EventHandler(this.btnReload_Click);
            // 
            // grpLink
            // 
            this.grpLink.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.grpLink.Appearance.ForeColor = System.Drawing.Color.Black;
            this.grpLink.Appearance.Options.UseBackColor = true;
            this.grpLink.Appearance.Options.UseForeColor = true;
            this.grpLink.Controls.Add(this.GridProp);
            this.grpLink.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpLink.Location = new System.Drawing.Point(0, 0);
            this.grpLink.Name = "grpLink";
            this.grpLink.Size = new System.Drawing.Size(462, 608);
            this.grpLink.TabIndex = 22;
            // 
            // GridProp
            // 
            this.GridProp.AllowUserToAddRows = false;
            this.GridProp.AllowUserToDeleteRows = false;
            this.GridProp.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(167, 167, 167);
            this.GridProp.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.GridProp.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.GridProp.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.GridProp.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(167, 167, 167);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridProp.DefaultCellStyle = dataGridViewCellStyle2;
            this.GridProp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridProp.Location = new System.Drawing.Point(2, 20);
            this.GridProp.MultiSelect = false;
            this.GridProp.Name = "GridProp";
            this.GridProp.ReadOnly = true;
            this.GridProp.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GridProp.Size = new System.Drawing.Size(458, 586);
            this.GridProp.TabIndex = 18;
            this.GridProp.SelectionChanged += new System.EventHandler(this.GridProp_SelectionChanged);
            // 
            // btnDelete
            // 
            this.btnDelete.Image = Resources.delete24;
            this.btnDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDelete.Location = new System.Drawing.Point(221, 23);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(104, 35);
            this.btnDelete.TabIndex = 15;
            this.btnDelete.Text = "حذف";
            this.btnDelete.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // panlMain
            // 
            this.panlMain.Controls.Add(this.grpLink);
            this.panlMain.Controls.Add(this.rdsGroupControl1);
            this.panlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panlMain.Location = new System.Drawing.Point(482, 0);
            this.panlMain.Name = "panlMain";
            this.panlMain.Size = new System.Drawing.Size(462, 672);
            this.panlMain.TabIndex = 23;
            // 
            // ParentChildStuffPropItemsN_N
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayoutStore = System.Windows.Forms.ImageLayout.Stretch;
            this.BackgroundImageStore = Resources.Gray;
            this.ClientSize = new System.Drawing.Size(944, 672);
            this.Controls.Add(this.panlMain);
            this.Controls.Add(this.grpFields);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "ParentChildStuffPropItemsN_N";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ParentChildStuffPropItemsN_N";
            this.Load += new System.EventHandler(this.ParentChildStuffPropItemsN_N_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grpFields)).EndInit();
            this.grpFields.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rdsGroupControl1)).EndInit();
            this.rdsGroupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpLink)).EndInit();
            this.grpLink.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridProp)).EndInit();
            this.panlMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}

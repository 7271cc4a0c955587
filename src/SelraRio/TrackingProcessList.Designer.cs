namespace SelraRio
{
    partial class TrackingProcessList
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

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtTrackingProcessListFilter = new System.Windows.Forms.rdsTextBox();
            this.pnlSearch = new System.Windows.Forms.Panel();
            this.btnOk = new System.Windows.Forms.rdsButton();
            this.imgSearch = new System.Windows.Forms.PictureBox();
            this.grdTrackingProcessList = new System.Windows.Forms.DataGridView();
            this.pnlParent = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.txtTrackingProcessListFilter.Properties)).BeginInit();
            this.pnlSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTrackingProcessList)).BeginInit();
            this.SuspendLayout();
            // 
            // txtTrackingProcessListFilter
            // 
            this.txtTrackingProcessListFilter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTrackingProcessListFilter.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            this.txtTrackingProcessListFilter.Location = new System.Drawing.Point(81, 3);
            this.txtTrackingProcessListFilter.Name = "txtTrackingProcessListFilter";
            this.txtTrackingProcessListFilter.Properties.NullValuePrompt = "جستجو";
            this.txtTrackingProcessListFilter.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtTrackingProcessListFilter.Size = new System.Drawing.Size(234, 20);
            this.txtTrackingProcessListFilter.TabIndex = 33;
            this.txtTrackingProcessListFilter.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtTrackingProcessListFilter.ValidChar = null;
            this.txtTrackingProcessListFilter.TextChanged += new System.EventHandler(this.txtFilter_TextChanged);
            // 
            // pnlSearch
            // 
            this.pnlSearch.Controls.Add(this.btnOk);
            this.pnlSearch.Controls.Add(this.imgSearch);
            this.pnlSearch.Controls.Add(this.txtTrackingProcessListFilter);
            this.pnlSearch.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlSearch.Location = new System.Drawing.Point(0, 366);
            this.pnlSearch.Name = "pnlSearch";
            this.pnlSearch.Size = new System.Drawing.Size(334, 26);
            this.pnlSearch.TabIndex = 45;
            // 
            // btnOk
            // 
            this.btnOk.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOk.Appearance.Options.UseFont = true;
            this.btnOk.ImageOptions.Image = global::SelraRio.Properties.Resources.accept16;
            this.btnOk.Location = new System.Drawing.Point(4, 4);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(53, 21);
            this.btnOk.TabIndex = 35;
            this.btnOk.Text = "تایید";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // imgSearch
            // 
            this.imgSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.imgSearch.BackColor = System.Drawing.Color.Transparent;
            this.imgSearch.Image = global::SelraRio.Properties.Resources.find16;
            this.imgSearch.Location = new System.Drawing.Point(317, 5);
            this.imgSearch.Name = "imgSearch";
            this.imgSearch.Size = new System.Drawing.Size(17, 16);
            this.imgSearch.TabIndex = 34;
            this.imgSearch.TabStop = false;
            // 
            // grdTrackingProcessList
            // 
            this.grdTrackingProcessList.AllowUserToAddRows = false;
            this.grdTrackingProcessList.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(167)))), ((int)(((byte)(167)))));
            this.grdTrackingProcessList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grdTrackingProcessList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdTrackingProcessList.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(242)))));
            this.grdTrackingProcessList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(167)))), ((int)(((byte)(167)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdTrackingProcessList.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdTrackingProcessList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdTrackingProcessList.Location = new System.Drawing.Point(0, 56);
            this.grdTrackingProcessList.MultiSelect = false;
            this.grdTrackingProcessList.Name = "grdTrackingProcessList";
            this.grdTrackingProcessList.ReadOnly = true;
            this.grdTrackingProcessList.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grdTrackingProcessList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdTrackingProcessList.Size = new System.Drawing.Size(334, 310);
            this.grdTrackingProcessList.TabIndex = 12;
            this.grdTrackingProcessList.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grdTrackingProcessList_CellMouseDoubleClick);
            // 
            // pnlParent
            // 
            this.pnlParent.AutoScroll = true;
            this.pnlParent.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlParent.Location = new System.Drawing.Point(0, 0);
            this.pnlParent.Name = "pnlParent";
            this.pnlParent.Size = new System.Drawing.Size(334, 56);
            this.pnlParent.TabIndex = 34;
            // 
            // TrackingProcessList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(334, 392);
            this.Controls.Add(this.grdTrackingProcessList);
            this.Controls.Add(this.pnlSearch);
            this.Controls.Add(this.pnlParent);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TrackingProcessList";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "لیست فرآیندهای ردیابی";
            this.Shown += new System.EventHandler(this.TrackingProcessList_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.txtTrackingProcessListFilter.Properties)).EndInit();
            this.pnlSearch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTrackingProcessList)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.PictureBox imgSearch;
        private System.Windows.Forms.DataGridView grdTrackingProcessList;
        private System.Windows.Forms.Panel pnlSearch;
        private System.Windows.Forms.Panel pnlParent;
        private System.Windows.Forms.rdsTextBox txtTrackingProcessListFilter;
        private System.Windows.Forms.rdsButton btnOk;
    }
}

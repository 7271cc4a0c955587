namespace SelraRio.WarehouseUI
{
    partial class AutomaticDoc
    {
        private System.ComponentModel.IContainer components;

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
            this.rdsGroupControl1 = new System.Windows.Forms.rdsGroupControl();
            this.rdsFromToName = new System.Windows.Forms.rdsTextBox();
            this.rdsFromToCode = new System.Windows.Forms.rdsTextBox();
            this.btnFromTo = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.grpActionButton = new System.Windows.Forms.rdsGroupControl();
            this.btnReceiptOutlstSerial = new System.Windows.Forms.Button();
            this.btnDraftInlstSerial = new System.Windows.Forms.Button();
            this.grdDraft = new System.Windows.Forms.DataGridView();
            this.label3 = new System.Windows.Forms.Label();
            this.grdReceipt = new System.Windows.Forms.DataGridView();
            this.cmbDraft = new System.Windows.Forms.ComboBox();
            this.cmbReceipt = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.grdSerial = new System.Windows.Forms.DataGridView();
            this.btnDraftOutlstSerial1 = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.lblCountShow = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.grdMissSerial = new System.Windows.Forms.DataGridView();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.grprdsButtons = new System.Windows.Forms.rdsGroupControl();
            this.rdsGroupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDraft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdReceipt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSerial)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdMissSerial)).BeginInit();
            this.grprdsButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // rdsGroupControl1
            // 
            this.rdsGroupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.rdsGroupControl1.BackColor = System.Drawing.Color.Transparent;
            this.rdsGroupControl1.Controls.Add(this.rdsFromToName);
            this.rdsGroupControl1.Controls.Add(this.rdsFromToCode);
            this.rdsGroupControl1.Controls.Add(this.btnFromTo);
            this.rdsGroupControl1.Controls.Add(this.label2);
            this.rdsGroupControl1.Location = new System.Drawing.Point(17, 6);
            this.rdsGroupControl1.Name = "rdsGroupControl1";
            this.rdsGroupControl1.Size = new System.Drawing.Size(776, 50);
            this.rdsGroupControl1.TabIndex = 3;
            this.rdsGroupControl1.TabStop = false;
            // 
            // rdsFromToName
            // 
            this.rdsFromToName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdsFromToName.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            this.rdsFromToName.Location = new System.Drawing.Point(464, 21);
            this.rdsFromToName.Name = "rdsFromToName";
            this.rdsFromToName.ReadOnly = true;
            this.rdsFromToName.Size = new System.Drawing.Size(214, 21);
            this.rdsFromToName.TabIndex = 5;
            this.rdsFromToName.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.rdsFromToName.ValidChar = null;
            // 
            // rdsFromToCode
            // 
            this.rdsFromToCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdsFromToCode.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.rdsFromToCode.Location = new System.Drawing.Point(388, 21);
            this.rdsFromToCode.Name = "rdsFromToCode";
            this.rdsFromToCode.ReadOnly = true;
            this.rdsFromToCode.Size = new System.Drawing.Size(75, 21);
            this.rdsFromToCode.TabIndex = 6;
            this.rdsFromToCode.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.rdsFromToCode.ValidChar = null;
            // 
            // btnFromTo
            // 
            this.btnFromTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFromTo.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnFromTo.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnFromTo.Location = new System.Drawing.Point(363, 20);
            this.btnFromTo.Name = "btnFromTo";
            this.btnFromTo.Size = new System.Drawing.Size(24, 23);
            this.btnFromTo.TabIndex = 7;
            this.btnFromTo.Text = "...";
            this.btnFromTo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFromTo.UseVisualStyleBackColor = true;
            this.btnFromTo.Click += new System.EventHandler(this.btnFromTo_Click);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(689, 25);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "مشتری";
            // 
            // grpActionButton
            // 
            this.grpActionButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grpActionButton.BackColor = System.Drawing.Color.Transparent;
            this.grpActionButton.Location = new System.Drawing.Point(17, 548);
            this.grpActionButton.Name = "grpActionButton";
            this.grpActionButton.Size = new System.Drawing.Size(776, 56);
            this.grpActionButton.TabIndex = 40;
            this.grpActionButton.TabStop = false;
            this.grpActionButton.Text = "عملیات";
            // 
            // btnReceiptOutlstSerial
            // 
            this.btnReceiptOutlstSerial.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReceiptOutlstSerial.Image = global::SelraRio.Properties.Resources.arrow_double_left_red;
            this.btnReceiptOutlstSerial.Location = new System.Drawing.Point(409, 373);
            this.btnReceiptOutlstSerial.Name = "btnReceiptOutlstSerial";
            this.btnReceiptOutlstSerial.Size = new System.Drawing.Size(46, 41);
            this.btnReceiptOutlstSerial.TabIndex = 6;
            this.btnReceiptOutlstSerial.UseVisualStyleBackColor = true;
            this.btnReceiptOutlstSerial.Click += new System.EventHandler(this.btnReceiptOutlstSerial_Click);
            // 
            // btnDraftInlstSerial
            // 
            this.btnDraftInlstSerial.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDraftInlstSerial.Image = global::SelraRio.Properties.Resources.arrow_double_right;
            this.btnDraftInlstSerial.Location = new System.Drawing.Point(409, 96);
            this.btnDraftInlstSerial.Name = "btnDraftInlstSerial";
            this.btnDraftInlstSerial.Size = new System.Drawing.Size(46, 41);
            this.btnDraftInlstSerial.TabIndex = 5;
            this.btnDraftInlstSerial.UseVisualStyleBackColor = true;
            this.btnDraftInlstSerial.Click += new System.EventHandler(this.btnDraftInlstSerial_Click);
            // 
            // grdDraft
            // 
            this.grdDraft.AllowUserToAddRows = false;
            this.grdDraft.AllowUserToDeleteRows = false;
            this.grdDraft.AllowUserToOrderColumns = true;
            this.grdDraft.AllowUserToResizeRows = false;
            this.grdDraft.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grdDraft.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.grdDraft.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdDraft.Location = new System.Drawing.Point(13, 48);
            this.grdDraft.Name = "grdDraft";
            this.grdDraft.ReadOnly = true;
            this.grdDraft.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdDraft.ShowEditingIcon = false;
            this.grdDraft.Size = new System.Drawing.Size(370, 182);
            this.grdDraft.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(336, 272);
            this.label3.Name = "label3";
            this.label3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label3.Size = new System.Drawing.Size(50, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "رسید ها:";
            // 
            // grdReceipt
            // 
            this.grdReceipt.AllowUserToAddRows = false;
            this.grdReceipt.AllowUserToDeleteRows = false;
            this.grdReceipt.AllowUserToOrderColumns = true;
            this.grdReceipt.AllowUserToResizeRows = false;
            this.grdReceipt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grdReceipt.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.grdReceipt.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdReceipt.Location = new System.Drawing.Point(13, 291);
            this.grdReceipt.Name = "grdReceipt";
            this.grdReceipt.ReadOnly = true;
            this.grdReceipt.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdReceipt.ShowEditingIcon = false;
            this.grdReceipt.Size = new System.Drawing.Size(370, 182);
            this.grdReceipt.TabIndex = 0;
            // 
            // cmbDraft
            // 
            this.cmbDraft.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbDraft.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDraft.FormattingEnabled = true;
            this.cmbDraft.Location = new System.Drawing.Point(167, 19);
            this.cmbDraft.Name = "cmbDraft";
            this.cmbDraft.Size = new System.Drawing.Size(166, 21);
            this.cmbDraft.TabIndex = 9;
            this.cmbDraft.SelectedValueChanged += new System.EventHandler(this.cmbDraft_SelectedValueChanged);
            // 
            // cmbReceipt
            // 
            this.cmbReceipt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbReceipt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbReceipt.FormattingEnabled = true;
            this.cmbReceipt.Location = new System.Drawing.Point(160, 264);
            this.cmbReceipt.Name = "cmbReceipt";
            this.cmbReceipt.Size = new System.Drawing.Size(173, 21);
            this.cmbReceipt.TabIndex = 7;
            this.cmbReceipt.SelectedValueChanged += new System.EventHandler(this.cmbReceipt_SelectedValueChanged);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(337, 22);
            this.label4.Name = "label4";
            this.label4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label4.Size = new System.Drawing.Size(49, 13);
            this.label4.TabIndex = 10;
            this.label4.Text = "حواله ها:";
            // 
            // grdSerial
            // 
            this.grdSerial.AllowUserToAddRows = false;
            this.grdSerial.AllowUserToDeleteRows = false;
            this.grdSerial.AllowUserToOrderColumns = true;
            this.grdSerial.AllowUserToResizeRows = false;
            this.grdSerial.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.grdSerial.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.grdSerial.Location = new System.Drawing.Point(477, 48);
            this.grdSerial.Name = "grdSerial";
            this.grdSerial.ReadOnly = true;
            this.grdSerial.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdSerial.Size = new System.Drawing.Size(293, 306);
            this.grdSerial.TabIndex = 4;
            // 
            // btnDraftOutlstSerial1
            // 
            this.btnDraftOutlstSerial1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDraftOutlstSerial1.Image = global::SelraRio.Properties.Resources.arrow_double_left_red;
            this.btnDraftOutlstSerial1.Location = new System.Drawing.Point(409, 143);
            this.btnDraftOutlstSerial1.Name = "btnDraftOutlstSerial1";
            this.btnDraftOutlstSerial1.Size = new System.Drawing.Size(46, 41);
            this.btnDraftOutlstSerial1.TabIndex = 11;
            this.btnDraftOutlstSerial1.UseVisualStyleBackColor = true;
            this.btnDraftOutlstSerial1.Click += new System.EventHandler(this.btnDraftOutlstSerial_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.lblCountShow);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(477, 14);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(108, 30);
            this.panel1.TabIndex = 140;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.LightGray;
            this.label5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(53, 6);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(52, 19);
            this.label5.TabIndex = 140;
            this.label5.Text = "تعداد :";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCountShow
            // 
            this.lblCountShow.BackColor = System.Drawing.Color.LightGray;
            this.lblCountShow.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCountShow.Location = new System.Drawing.Point(7, 7);
            this.lblCountShow.Name = "lblCountShow";
            this.lblCountShow.Size = new System.Drawing.Size(40, 19);
            this.lblCountShow.TabIndex = 138;
            this.lblCountShow.Text = "00";
            this.lblCountShow.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.BackColor = System.Drawing.Color.LightGray;
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(108, 30);
            this.label1.TabIndex = 137;
            // 
            // grdMissSerial
            // 
            this.grdMissSerial.AllowUserToAddRows = false;
            this.grdMissSerial.AllowUserToDeleteRows = false;
            this.grdMissSerial.AllowUserToOrderColumns = true;
            this.grdMissSerial.AllowUserToResizeRows = false;
            this.grdMissSerial.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.grdMissSerial.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.grdMissSerial.Location = new System.Drawing.Point(477, 377);
            this.grdMissSerial.Name = "grdMissSerial";
            this.grdMissSerial.ReadOnly = true;
            this.grdMissSerial.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdMissSerial.Size = new System.Drawing.Size(293, 96);
            this.grdMissSerial.TabIndex = 141;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(546, 362);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(224, 12);
            this.label6.TabIndex = 142;
            this.label6.Text = "اقلامی که در حواله ها وجود دارد و دررسید ها نیست";
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(616, 14);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(154, 31);
            this.label7.TabIndex = 143;
            this.label7.Text = "اقلامی که در رسید ها وجود دارد و در حواله ها موجود نیست";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grprdsButtons
            // 
            this.grprdsButtons.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grprdsButtons.BackColor = System.Drawing.Color.Transparent;
            this.grprdsButtons.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.grprdsButtons.Controls.Add(this.label7);
            this.grprdsButtons.Controls.Add(this.label6);
            this.grprdsButtons.Controls.Add(this.grdMissSerial);
            this.grprdsButtons.Controls.Add(this.panel1);
            this.grprdsButtons.Controls.Add(this.btnDraftOutlstSerial1);
            this.grprdsButtons.Controls.Add(this.grdSerial);
            this.grprdsButtons.Controls.Add(this.label4);
            this.grprdsButtons.Controls.Add(this.cmbReceipt);
            this.grprdsButtons.Controls.Add(this.cmbDraft);
            this.grprdsButtons.Controls.Add(this.grdReceipt);
            this.grprdsButtons.Controls.Add(this.label3);
            this.grprdsButtons.Controls.Add(this.grdDraft);
            this.grprdsButtons.Controls.Add(this.btnDraftInlstSerial);
            this.grprdsButtons.Controls.Add(this.btnReceiptOutlstSerial);
            this.grprdsButtons.Location = new System.Drawing.Point(17, 56);
            this.grprdsButtons.Name = "grprdsButtons";
            this.grprdsButtons.Size = new System.Drawing.Size(776, 486);
            this.grprdsButtons.TabIndex = 39;
            this.grprdsButtons.TabStop = false;
            // 
            // AutomaticDoc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = global::SelraRio.Properties.Resources.Gray;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(810, 609);
            this.Controls.Add(this.grpActionButton);
            this.Controls.Add(this.grprdsButtons);
            this.Controls.Add(this.rdsGroupControl1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "AutomaticDoc";
            this.Text = "صدور اتوماتیک سند";
            this.Load += new System.EventHandler(this.AutomaticDoc_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.AutomaticDoc_FormClosed);
            this.rdsGroupControl1.ResumeLayout(false);
            this.rdsGroupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDraft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdReceipt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSerial)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdMissSerial)).EndInit();
            this.grprdsButtons.ResumeLayout(false);
            this.grprdsButtons.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.rdsGroupControl rdsGroupControl1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.rdsGroupControl grpActionButton;
        private System.Windows.Forms.rdsTextBox rdsFromToName;
        private System.Windows.Forms.rdsTextBox rdsFromToCode;
        private System.Windows.Forms.Button btnFromTo;
        private System.Windows.Forms.Button btnReceiptOutlstSerial;
        private System.Windows.Forms.Button btnDraftInlstSerial;
        private System.Windows.Forms.DataGridView grdDraft;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DataGridView grdReceipt;
        private System.Windows.Forms.ComboBox cmbDraft;
        private System.Windows.Forms.ComboBox cmbReceipt;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DataGridView grdSerial;
        private System.Windows.Forms.Button btnDraftOutlstSerial1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblCountShow;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView grdMissSerial;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.rdsGroupControl grprdsButtons;
    }
}

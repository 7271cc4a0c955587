namespace SelraRio.WarehouseUI
{
    partial class DocType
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
            System.Windows.Forms.Label nameEngLabel;
            System.Windows.Forms.Label nameLabel;
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label lblDocGroup;
            System.Windows.Forms.Label lblRefDoc;
            System.Windows.Forms.Label lblPricingType;
            System.Windows.Forms.Label lblStores;
            this.rdsGroupControl2 = new System.Windows.Forms.rdsGroupControl();
            this.rdsButtons1 = new CustomControls.rdsButtons();
            this.grpDetail = new System.Windows.Forms.rdsGroupControl();
            this.txtCode = new System.Windows.Forms.rdsTextBox();
            this.txtName = new System.Windows.Forms.rdsTextBox();
            this.txtNameEng = new System.Windows.Forms.rdsTextBox();
            this.cmbDocGroup = new System.Windows.Forms.ComboBox();
            this.cmbRefDoc = new System.Windows.Forms.ComboBox();
            this.cmbPricingType = new System.Windows.Forms.ComboBox();
            this.clbStores = new System.Windows.Forms.CheckedListBox();
            this.rdsGroupControl1 = new System.Windows.Forms.rdsGroupControl();
            this.rdoReduce = new System.Windows.Forms.RadioButton();
            this.rdoDecrease = new System.Windows.Forms.RadioButton();
            this.rdoNone = new System.Windows.Forms.RadioButton();
            this.grpFlags = new System.Windows.Forms.rdsGroupControl();
            this.chkIsBeginer = new System.Windows.Forms.CheckBox();
            this.chkIsFinisher = new System.Windows.Forms.CheckBox();
            this.chkIsReturn = new System.Windows.Forms.CheckBox();
            this.chkIsAdditionalDoc = new System.Windows.Forms.CheckBox();
            this.chkIsDeficitDoc = new System.Windows.Forms.CheckBox();
            this.chkIsDrafted = new System.Windows.Forms.CheckBox();
            this.chkWithPermissionOnly = new System.Windows.Forms.CheckBox();
            this.chkIsReplaceStoreWithFromTo = new System.Windows.Forms.CheckBox();
            this.grdBaseData = new System.Windows.Forms.DataGridView();
            nameEngLabel = new System.Windows.Forms.Label();
            nameLabel = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            lblDocGroup = new System.Windows.Forms.Label();
            lblRefDoc = new System.Windows.Forms.Label();
            lblPricingType = new System.Windows.Forms.Label();
            lblStores = new System.Windows.Forms.Label();
            this.rdsGroupControl2.SuspendLayout();
            this.grpDetail.SuspendLayout();
            this.rdsGroupControl1.SuspendLayout();
            this.grpFlags.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdBaseData)).BeginInit();
            this.SuspendLayout();
            // 
            // nameEngLabel
            // 
            nameEngLabel.AutoSize = true;
            nameEngLabel.Location = new System.Drawing.Point(455, 84);
            nameEngLabel.Name = "nameEngLabel";
            nameEngLabel.Text = "نام انگليسي :";
            // 
            // nameLabel
            // 
            nameLabel.AutoSize = true;
            nameLabel.Location = new System.Drawing.Point(455, 57);
            nameLabel.Name = "nameLabel";
            nameLabel.Text = "نام  :";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(455, 30);
            label1.Name = "label1";
            label1.Text = "کد  :";
            // 
            // lblDocGroup
            // 
            lblDocGroup.AutoSize = true;
            lblDocGroup.Location = new System.Drawing.Point(455, 111);
            lblDocGroup.Name = "lblDocGroup";
            lblDocGroup.Text = "گروه :";
            // 
            // lblRefDoc
            // 
            lblRefDoc.AutoSize = true;
            lblRefDoc.Location = new System.Drawing.Point(250, 111);
            lblRefDoc.Name = "lblRefDoc";
            lblRefDoc.Text = "کنترل سند مرجع :";
            // 
            // lblPricingType
            // 
            lblPricingType.AutoSize = true;
            lblPricingType.Location = new System.Drawing.Point(250, 30);
            lblPricingType.Name = "lblPricingType";
            lblPricingType.Text = "نوع قیمت گذاری :";
            // 
            // lblStores
            // 
            lblStores.AutoSize = true;
            lblStores.Location = new System.Drawing.Point(250, 57);
            lblStores.Name = "lblStores";
            lblStores.Text = "انبارها :";
            // 
            // rdsGroupControl2
            // 
            this.rdsGroupControl2.BackColor = System.Drawing.Color.Transparent;
            this.rdsGroupControl2.Controls.Add(this.rdsButtons1);
            this.rdsGroupControl2.Location = new System.Drawing.Point(12, 544);
            this.rdsGroupControl2.Name = "rdsGroupControl2";
            this.rdsGroupControl2.Size = new System.Drawing.Size(555, 64);
            this.rdsGroupControl2.TabIndex = 14;
            this.rdsGroupControl2.TabStop = false;
            this.rdsGroupControl2.Text = "عمليات";
            // 
            // rdsButtons1
            // 
            this.rdsButtons1.BackColor = System.Drawing.Color.Transparent;
            this.rdsButtons1.Location = new System.Drawing.Point(37, 16);
            this.rdsButtons1.Name = "rdsButtons1";
            this.rdsButtons1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rdsButtons1.Size = new System.Drawing.Size(470, 42);
            this.rdsButtons1.TabIndex = 0;
            this.rdsButtons1.btnPrint.Visible = false;
            this.rdsButtons1.btnExcel.Visible = false;
            this.rdsButtons1.btnCancel_OnClick += new System.EventHandler(this.btn_Click);
            this.rdsButtons1.btnEdit_OnClick += new System.EventHandler(this.btn_Click);
            this.rdsButtons1.btnNew_OnClick += new System.EventHandler(this.btn_Click);
            this.rdsButtons1.btnDelete_OnClick += new System.EventHandler(this.btn_Click);
            this.rdsButtons1.btnSave_OnClick += new System.EventHandler(this.btn_Click);
            // 
            // grpDetail
            // 
            this.grpDetail.BackColor = System.Drawing.Color.Transparent;
            this.grpDetail.Controls.Add(this.txtCode);
            this.grpDetail.Controls.Add(this.txtName);
            this.grpDetail.Controls.Add(this.txtNameEng);
            this.grpDetail.Controls.Add(this.cmbDocGroup);
            this.grpDetail.Controls.Add(this.cmbRefDoc);
            this.grpDetail.Controls.Add(this.cmbPricingType);
            this.grpDetail.Controls.Add(this.clbStores);
            this.grpDetail.Controls.Add(this.rdsGroupControl1);
            this.grpDetail.Controls.Add(this.grpFlags);
            this.grpDetail.Controls.Add(nameEngLabel);
            this.grpDetail.Controls.Add(nameLabel);
            this.grpDetail.Controls.Add(label1);
            this.grpDetail.Controls.Add(lblDocGroup);
            this.grpDetail.Controls.Add(lblRefDoc);
            this.grpDetail.Controls.Add(lblPricingType);
            this.grpDetail.Controls.Add(lblStores);
            this.grpDetail.Enabled = false;
            this.grpDetail.Location = new System.Drawing.Point(12, 2);
            this.grpDetail.Name = "grpDetail";
            this.grpDetail.Size = new System.Drawing.Size(555, 269);
            this.grpDetail.TabIndex = 13;
            this.grpDetail.TabStop = false;
            // 
            // txtCode
            // 
            this.txtCode.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            this.txtCode.Location = new System.Drawing.Point(339, 27);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(110, 21);
            this.txtCode.TabIndex = 1;
            this.txtCode.TextType = System.Windows.Forms.rdsTextBox.InputType.Numeric;
            // 
            // txtName
            // 
            this.txtName.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            this.txtName.Location = new System.Drawing.Point(339, 54);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(110, 21);
            this.txtName.TabIndex = 2;
            this.txtName.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            // 
            // txtNameEng
            // 
            this.txtNameEng.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtNameEng.Location = new System.Drawing.Point(339, 81);
            this.txtNameEng.Name = "txtNameEng";
            this.txtNameEng.Size = new System.Drawing.Size(110, 21);
            this.txtNameEng.TabIndex = 3;
            this.txtNameEng.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            // 
            // cmbDocGroup
            // 
            this.cmbDocGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDocGroup.Location = new System.Drawing.Point(339, 108);
            this.cmbDocGroup.Name = "cmbDocGroup";
            this.cmbDocGroup.Size = new System.Drawing.Size(110, 21);
            this.cmbDocGroup.TabIndex = 4;
            // 
            // cmbRefDoc
            // 
            this.cmbRefDoc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRefDoc.Location = new System.Drawing.Point(6, 108);
            this.cmbRefDoc.Name = "cmbRefDoc";
            this.cmbRefDoc.Size = new System.Drawing.Size(238, 21);
            this.cmbRefDoc.TabIndex = 6;
            // 
            // cmbPricingType
            // 
            this.cmbPricingType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPricingType.Location = new System.Drawing.Point(6, 27);
            this.cmbPricingType.Name = "cmbPricingType";
            this.cmbPricingType.Size = new System.Drawing.Size(238, 21);
            this.cmbPricingType.TabIndex = 5;
            // 
            // clbStores
            // 
            this.clbStores.CheckOnClick = true;
            this.clbStores.Location = new System.Drawing.Point(6, 54);
            this.clbStores.Name = "clbStores";
            this.clbStores.Size = new System.Drawing.Size(238, 49);
            this.clbStores.TabIndex = 7;
            // 
            // rdsGroupControl1
            // 
            this.rdsGroupControl1.Controls.Add(this.rdoReduce);
            this.rdsGroupControl1.Controls.Add(this.rdoDecrease);
            this.rdsGroupControl1.Controls.Add(this.rdoNone);
            this.rdsGroupControl1.Location = new System.Drawing.Point(6, 135);
            this.rdsGroupControl1.Name = "rdsGroupControl1";
            this.rdsGroupControl1.Size = new System.Drawing.Size(540, 50);
            this.rdsGroupControl1.TabIndex = 10;
            this.rdsGroupControl1.TabStop = false;
            this.rdsGroupControl1.Text = "نوع عمل";
            // 
            // rdoReduce
            // 
            this.rdoReduce.AutoSize = true;
            this.rdoReduce.Location = new System.Drawing.Point(417, 20);
            this.rdoReduce.Name = "rdoReduce";
            this.rdoReduce.TabIndex = 7;
            this.rdoReduce.Text = "موجودي افزايش يابد";
            this.rdoReduce.UseVisualStyleBackColor = true;
            // 
            // rdoDecrease
            // 
            this.rdoDecrease.AutoSize = true;
            this.rdoDecrease.Location = new System.Drawing.Point(6, 20);
            this.rdoDecrease.Name = "rdoDecrease";
            this.rdoDecrease.TabIndex = 9;
            this.rdoDecrease.Text = "موجودي كاهش يابد";
            this.rdoDecrease.UseVisualStyleBackColor = true;
            // 
            // rdoNone
            // 
            this.rdoNone.AutoSize = true;
            this.rdoNone.Checked = true;
            this.rdoNone.Location = new System.Drawing.Point(217, 20);
            this.rdoNone.Name = "rdoNone";
            this.rdoNone.TabIndex = 8;
            this.rdoNone.TabStop = true;
            this.rdoNone.Text = "موجودي تغيير نيابد";
            this.rdoNone.UseVisualStyleBackColor = true;
            // 
            // grpFlags
            // 
            this.grpFlags.Controls.Add(this.chkIsBeginer);
            this.grpFlags.Controls.Add(this.chkIsFinisher);
            this.grpFlags.Controls.Add(this.chkIsReturn);
            this.grpFlags.Controls.Add(this.chkIsAdditionalDoc);
            this.grpFlags.Controls.Add(this.chkIsDeficitDoc);
            this.grpFlags.Controls.Add(this.chkIsDrafted);
            this.grpFlags.Controls.Add(this.chkWithPermissionOnly);
            this.grpFlags.Controls.Add(this.chkIsReplaceStoreWithFromTo);
            this.grpFlags.Location = new System.Drawing.Point(6, 190);
            this.grpFlags.Name = "grpFlags";
            this.grpFlags.Size = new System.Drawing.Size(540, 72);
            this.grpFlags.TabIndex = 11;
            this.grpFlags.TabStop = false;
            // 
            // chkIsBeginer
            // 
            this.chkIsBeginer.AutoSize = true;
            this.chkIsBeginer.Location = new System.Drawing.Point(410, 18);
            this.chkIsBeginer.Name = "chkIsBeginer";
            this.chkIsBeginer.TabIndex = 20;
            this.chkIsBeginer.Text = "افتتاحیه";
            this.chkIsBeginer.UseVisualStyleBackColor = true;
            // 
            // chkIsFinisher
            // 
            this.chkIsFinisher.AutoSize = true;
            this.chkIsFinisher.Location = new System.Drawing.Point(275, 18);
            this.chkIsFinisher.Name = "chkIsFinisher";
            this.chkIsFinisher.TabIndex = 21;
            this.chkIsFinisher.Text = "اختتامیه";
            this.chkIsFinisher.UseVisualStyleBackColor = true;
            // 
            // chkIsReturn
            // 
            this.chkIsReturn.AutoSize = true;
            this.chkIsReturn.Location = new System.Drawing.Point(140, 18);
            this.chkIsReturn.Name = "chkIsReturn";
            this.chkIsReturn.TabIndex = 22;
            this.chkIsReturn.Text = "برگشتی";
            this.chkIsReturn.UseVisualStyleBackColor = true;
            // 
            // chkIsAdditionalDoc
            // 
            this.chkIsAdditionalDoc.AutoSize = true;
            this.chkIsAdditionalDoc.Location = new System.Drawing.Point(5, 18);
            this.chkIsAdditionalDoc.Name = "chkIsAdditionalDoc";
            this.chkIsAdditionalDoc.TabIndex = 23;
            this.chkIsAdditionalDoc.Text = "سند اضافه";
            this.chkIsAdditionalDoc.UseVisualStyleBackColor = true;
            // 
            // chkIsDeficitDoc
            // 
            this.chkIsDeficitDoc.AutoSize = true;
            this.chkIsDeficitDoc.Location = new System.Drawing.Point(410, 42);
            this.chkIsDeficitDoc.Name = "chkIsDeficitDoc";
            this.chkIsDeficitDoc.TabIndex = 24;
            this.chkIsDeficitDoc.Text = "سند کسری";
            this.chkIsDeficitDoc.UseVisualStyleBackColor = true;
            // 
            // chkIsDrafted
            // 
            this.chkIsDrafted.AutoSize = true;
            this.chkIsDrafted.Location = new System.Drawing.Point(275, 42);
            this.chkIsDrafted.Name = "chkIsDrafted";
            this.chkIsDrafted.TabIndex = 25;
            this.chkIsDrafted.Text = "پیش نویس";
            this.chkIsDrafted.UseVisualStyleBackColor = true;
            // 
            // chkWithPermissionOnly
            // 
            this.chkWithPermissionOnly.AutoSize = true;
            this.chkWithPermissionOnly.Location = new System.Drawing.Point(140, 42);
            this.chkWithPermissionOnly.Name = "chkWithPermissionOnly";
            this.chkWithPermissionOnly.TabIndex = 26;
            this.chkWithPermissionOnly.Text = "فقط با مجوز";
            this.chkWithPermissionOnly.UseVisualStyleBackColor = true;
            // 
            // chkIsReplaceStoreWithFromTo
            // 
            this.chkIsReplaceStoreWithFromTo.AutoSize = true;
            this.chkIsReplaceStoreWithFromTo.Location = new System.Drawing.Point(5, 42);
            this.chkIsReplaceStoreWithFromTo.Name = "chkIsReplaceStoreWithFromTo";
            this.chkIsReplaceStoreWithFromTo.TabIndex = 27;
            this.chkIsReplaceStoreWithFromTo.Text = "طرف حساب به جای انبار";
            this.chkIsReplaceStoreWithFromTo.UseVisualStyleBackColor = true;
            // 
            // grdBaseData
            // 
            this.grdBaseData.AllowUserToAddRows = false;
            this.grdBaseData.AllowUserToDeleteRows = false;
            this.grdBaseData.AllowUserToResizeRows = false;
            this.grdBaseData.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdBaseData.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdBaseData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdBaseData.Location = new System.Drawing.Point(11, 277);
            this.grdBaseData.MultiSelect = false;
            this.grdBaseData.Name = "grdBaseData";
            this.grdBaseData.ReadOnly = true;
            this.grdBaseData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdBaseData.Size = new System.Drawing.Size(556, 261);
            this.grdBaseData.TabIndex = 12;
            this.grdBaseData.SelectionChanged += new System.EventHandler(this.grdBaseData_SelectionChanged);
            // 
            // DocType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(579, 620);
            this.Controls.Add(this.rdsGroupControl2);
            this.Controls.Add(this.grpDetail);
            this.Controls.Add(this.grdBaseData);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DocType";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "انواع سند";
            this.Load += new System.EventHandler(this.DocType_Load);
            this.rdsGroupControl2.ResumeLayout(false);
            this.grpDetail.ResumeLayout(false);
            this.grpDetail.PerformLayout();
            this.rdsGroupControl1.ResumeLayout(false);
            this.rdsGroupControl1.PerformLayout();
            this.grpFlags.ResumeLayout(false);
            this.grpFlags.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdBaseData)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.rdsGroupControl rdsGroupControl2;
        private CustomControls.rdsButtons rdsButtons1;
        private System.Windows.Forms.rdsGroupControl grpDetail;
        private System.Windows.Forms.rdsTextBox txtCode;
        private System.Windows.Forms.rdsTextBox txtName;
        private System.Windows.Forms.rdsTextBox txtNameEng;
        private System.Windows.Forms.ComboBox cmbDocGroup;
        private System.Windows.Forms.ComboBox cmbRefDoc;
        private System.Windows.Forms.ComboBox cmbPricingType;
        private System.Windows.Forms.CheckedListBox clbStores;
        private System.Windows.Forms.rdsGroupControl rdsGroupControl1;
        private System.Windows.Forms.RadioButton rdoReduce;
        private System.Windows.Forms.RadioButton rdoDecrease;
        private System.Windows.Forms.RadioButton rdoNone;
        private System.Windows.Forms.rdsGroupControl grpFlags;
        private System.Windows.Forms.CheckBox chkIsBeginer;
        private System.Windows.Forms.CheckBox chkIsFinisher;
        private System.Windows.Forms.CheckBox chkIsReturn;
        private System.Windows.Forms.CheckBox chkIsAdditionalDoc;
        private System.Windows.Forms.CheckBox chkIsDeficitDoc;
        private System.Windows.Forms.CheckBox chkIsDrafted;
        private System.Windows.Forms.CheckBox chkWithPermissionOnly;
        private System.Windows.Forms.CheckBox chkIsReplaceStoreWithFromTo;
        private System.Windows.Forms.DataGridView grdBaseData;
    }
}

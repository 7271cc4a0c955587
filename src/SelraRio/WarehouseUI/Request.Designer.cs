namespace SelraRio.WarehouseUI
{
    partial class Request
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
            this.rdsGroupControl2 = new System.Windows.Forms.rdsGroupControl();
            this.btnHelp = new System.Windows.Forms.rdsButton();
            this.btnActions = new CustomControls.rdsButtons();
            this.txtComment = new System.Windows.Forms.rdsMultilineTextBox();
            this.grpDetail = new System.Windows.Forms.rdsGroupControl();
            this.cmbPeriod = new System.Windows.Forms.ComboBox();
            this.btnFindRequest = new System.Windows.Forms.Button();
            this.txtRequestNo = new System.Windows.Forms.rdsMultilineTextBox();
            this.txtFromToName = new System.Windows.Forms.rdsTextBox();
            this.txtFromToCode = new System.Windows.Forms.rdsTextBox();
            this.btnFromTo = new System.Windows.Forms.Button();
            this.lblUser = new System.Windows.Forms.Label();
            this.lblDate = new System.Windows.Forms.Label();
            this.errorProvider = new System.Windows.Forms.ErrorProvider();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.grdRequestDetail = new System.Windows.Forms.DataGridView();
            this.ObjectFullCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ObjectFullName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ObjectBrowser = new System.Windows.Forms.DataGridViewButtonColumn();
            this.Qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rdsGroupControl1 = new System.Windows.Forms.rdsGroupControl();
            System.Windows.Forms.Label lbl5 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lbl6 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label6 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lbl3 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.rdsGroupControl2)).BeginInit();
            this.rdsGroupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtComment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDetail)).BeginInit();
            this.grpDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRequestNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromToName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromToCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdRequestDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdsGroupControl1)).BeginInit();
            this.rdsGroupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl5
            // 
            lbl5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            lbl5.AutoSize = true;
            lbl5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lbl5.ForeColor = System.Drawing.Color.Black;
            lbl5.Location = new System.Drawing.Point(682, 71);
            lbl5.Name = "lbl5";
            lbl5.Size = new System.Drawing.Size(67, 17);
            lbl5.TabIndex = 29;
            lbl5.Text = "نام کاربر  :";
            // 
            // lbl6
            // 
            lbl6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            lbl6.AutoSize = true;
            lbl6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lbl6.ForeColor = System.Drawing.Color.Black;
            lbl6.Location = new System.Drawing.Point(683, 94);
            lbl6.Name = "lbl6";
            lbl6.Size = new System.Drawing.Size(48, 17);
            lbl6.TabIndex = 30;
            lbl6.Text = "تاریخ  :";
            // 
            // label6
            // 
            label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label6.AutoSize = true;
            label6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label6.ForeColor = System.Drawing.Color.Black;
            label6.Location = new System.Drawing.Point(683, 116);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(72, 17);
            label6.TabIndex = 31;
            label6.Text = "توضیحات  :";
            // 
            // lbl3
            // 
            lbl3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            lbl3.AutoSize = true;
            lbl3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lbl3.ForeColor = System.Drawing.Color.Black;
            lbl3.Location = new System.Drawing.Point(683, 23);
            lbl3.Name = "lbl3";
            lbl3.Size = new System.Drawing.Size(111, 17);
            lbl3.TabIndex = 3;
            lbl3.Text = "شماره سفارش  :";
            // 
            // label1
            // 
            label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.ForeColor = System.Drawing.Color.Black;
            label1.Location = new System.Drawing.Point(682, 46);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(86, 17);
            label1.TabIndex = 32;
            label1.Text = "نام مشتری  :";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label2.ForeColor = System.Drawing.Color.Black;
            label2.Location = new System.Drawing.Point(165, 47);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(81, 17);
            label2.TabIndex = 40;
            label2.Text = "سال مالی  :";
            // 
            // rdsGroupControl2
            // 
            this.rdsGroupControl2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rdsGroupControl2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.rdsGroupControl2.Appearance.Options.UseBackColor = true;
            this.rdsGroupControl2.Appearance.Options.UseForeColor = true;
            this.rdsGroupControl2.AppearanceCaption.Options.UseTextOptions = true;
            this.rdsGroupControl2.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rdsGroupControl2.Controls.Add(this.btnHelp);
            this.rdsGroupControl2.Controls.Add(this.btnActions);
            this.rdsGroupControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.rdsGroupControl2.Location = new System.Drawing.Point(0, 0);
            this.rdsGroupControl2.Name = "rdsGroupControl2";
            this.rdsGroupControl2.Size = new System.Drawing.Size(792, 48);
            this.rdsGroupControl2.TabIndex = 17;
            this.rdsGroupControl2.Text = "عمليات";
            // 
            // btnHelp
            // 
            this.btnHelp.ImageOptions.Image = global::SelraRio.Properties.Resources.index_16x16;
            this.btnHelp.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopLeft;
            this.btnHelp.Location = new System.Drawing.Point(0, 0);
            this.btnHelp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(25, 25);
            this.btnHelp.TabIndex = 42;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // btnActions
            // 
            this.btnActions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnActions.BackColor = System.Drawing.Color.Transparent;
            this.btnActions.btnCancelText = "انصراف";
            this.btnActions.btnDeleteText = "حذف";
            this.btnActions.btnEditText = "ویرایش";
            this.btnActions.btnExcelText = "اکسل";
            this.btnActions.btnNewText = "جدید";
            this.btnActions.btnNewVisible = true;
            this.btnActions.btnPrintText = "چاپ";
            this.btnActions.btnSaveText = "ذخیره";
            this.btnActions.Cancel = false;
            this.btnActions.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnActions.HideQuestions = false;
            this.btnActions.IsEditMode = false;
            this.btnActions.Location = new System.Drawing.Point(224, 23);
            this.btnActions.Margin = new System.Windows.Forms.Padding(0);
            this.btnActions.Name = "btnActions";
            this.btnActions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnActions.Size = new System.Drawing.Size(564, 24);
            this.btnActions.TabIndex = 15;
            this.btnActions.btnNew_OnClick += new System.EventHandler(this.btnActions_OnClick);
            this.btnActions.btnEdit_OnClick += new System.EventHandler(this.btnActions_OnClick);
            this.btnActions.btnSave_OnClick += new System.EventHandler(this.btnActions_OnClick);
            this.btnActions.btnDelete_OnClick += new System.EventHandler(this.btnActions_OnClick);
            this.btnActions.btnCancel_OnClick += new System.EventHandler(this.btnActions_OnClick);
            this.btnActions.btnExcel_OnClick += new System.EventHandler(this.btnActions_OnClick);
            this.btnActions.btnPrint_OnClick += new System.EventHandler(this.btnActions_OnClick);
            // 
            // txtComment
            // 
            this.txtComment.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtComment.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtComment.Location = new System.Drawing.Point(12, 115);
            this.txtComment.Name = "txtComment";
            this.txtComment.Size = new System.Drawing.Size(665, 37);
            this.txtComment.TabIndex = 7;
            // 
            // grpDetail
            // 
            this.grpDetail.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.grpDetail.Appearance.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.grpDetail.Appearance.Options.UseBackColor = true;
            this.grpDetail.Appearance.Options.UseForeColor = true;
            this.grpDetail.Controls.Add(label2);
            this.grpDetail.Controls.Add(this.cmbPeriod);
            this.grpDetail.Controls.Add(this.btnFindRequest);
            this.grpDetail.Controls.Add(this.txtRequestNo);
            this.grpDetail.Controls.Add(this.txtFromToName);
            this.grpDetail.Controls.Add(this.txtFromToCode);
            this.grpDetail.Controls.Add(this.btnFromTo);
            this.grpDetail.Controls.Add(label1);
            this.grpDetail.Controls.Add(this.lblUser);
            this.grpDetail.Controls.Add(this.lblDate);
            this.grpDetail.Controls.Add(label6);
            this.grpDetail.Controls.Add(lbl6);
            this.grpDetail.Controls.Add(lbl5);
            this.grpDetail.Controls.Add(this.txtComment);
            this.grpDetail.Controls.Add(lbl3);
            this.grpDetail.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpDetail.Location = new System.Drawing.Point(0, 48);
            this.grpDetail.Name = "grpDetail";
            this.grpDetail.Size = new System.Drawing.Size(792, 157);
            this.grpDetail.TabIndex = 16;
            // 
            // cmbPeriod
            // 
            this.cmbPeriod.FormattingEnabled = true;
            this.cmbPeriod.Location = new System.Drawing.Point(12, 43);
            this.cmbPeriod.Name = "cmbPeriod";
            this.cmbPeriod.Size = new System.Drawing.Size(154, 24);
            this.cmbPeriod.TabIndex = 39;
            // 
            // btnFindRequest
            // 
            this.btnFindRequest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFindRequest.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnFindRequest.Image = global::SelraRio.Properties.Resources.find16;
            this.btnFindRequest.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnFindRequest.Location = new System.Drawing.Point(395, 21);
            this.btnFindRequest.Name = "btnFindRequest";
            this.btnFindRequest.Size = new System.Drawing.Size(24, 23);
            this.btnFindRequest.TabIndex = 37;
            this.btnFindRequest.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFindRequest.UseVisualStyleBackColor = true;
            this.btnFindRequest.Click += new System.EventHandler(this.btnFindRequest_Click);
            // 
            // txtRequestNo
            // 
            this.txtRequestNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRequestNo.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtRequestNo.Location = new System.Drawing.Point(425, 23);
            this.txtRequestNo.Name = "txtRequestNo";
            this.txtRequestNo.Size = new System.Drawing.Size(252, 21);
            this.txtRequestNo.TabIndex = 36;
            // 
            // txtFromToName
            // 
            this.txtFromToName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFromToName.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            this.txtFromToName.Location = new System.Drawing.Point(354, 45);
            this.txtFromToName.Name = "txtFromToName";
            this.txtFromToName.Size = new System.Drawing.Size(323, 22);
            this.txtFromToName.TabIndex = 33;
            this.txtFromToName.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtFromToName.ValidChar = null;
            // 
            // txtFromToCode
            // 
            this.txtFromToCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFromToCode.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtFromToCode.Location = new System.Drawing.Point(278, 45);
            this.txtFromToCode.Name = "txtFromToCode";
            this.txtFromToCode.Size = new System.Drawing.Size(77, 22);
            this.txtFromToCode.TabIndex = 34;
            this.txtFromToCode.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtFromToCode.ValidChar = null;
            this.txtFromToCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFromToCode_KeyDown);
            // 
            // btnFromTo
            // 
            this.btnFromTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFromTo.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnFromTo.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnFromTo.Location = new System.Drawing.Point(253, 44);
            this.btnFromTo.Name = "btnFromTo";
            this.btnFromTo.Size = new System.Drawing.Size(26, 25);
            this.btnFromTo.TabIndex = 35;
            this.btnFromTo.Text = "...";
            this.btnFromTo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFromTo.UseVisualStyleBackColor = true;
            this.btnFromTo.Click += new System.EventHandler(this.btnFromTo_Click);
            // 
            // lblUser
            // 
            this.lblUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblUser.BackColor = System.Drawing.Color.White;
            this.lblUser.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblUser.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUser.ForeColor = System.Drawing.Color.Black;
            this.lblUser.Location = new System.Drawing.Point(425, 69);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(252, 21);
            this.lblUser.TabIndex = 5;
            // 
            // lblDate
            // 
            this.lblDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDate.BackColor = System.Drawing.Color.White;
            this.lblDate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblDate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDate.ForeColor = System.Drawing.Color.Black;
            this.lblDate.Location = new System.Drawing.Point(425, 92);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(252, 21);
            this.lblDate.TabIndex = 6;
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.ForeColor = System.Drawing.Color.Black;
            this.btnAdd.Image = global::SelraRio.Properties.Resources.add16;
            this.btnAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAdd.Location = new System.Drawing.Point(712, 23);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 36;
            this.btnAdd.Text = "اضافه";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelete.ForeColor = System.Drawing.Color.Black;
            this.btnDelete.Image = global::SelraRio.Properties.Resources.close16;
            this.btnDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDelete.Location = new System.Drawing.Point(627, 23);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 37;
            this.btnDelete.Text = "حذف";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // grdRequestDetail
            // 
            this.grdRequestDetail.AllowUserToAddRows = false;
            this.grdRequestDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grdRequestDetail.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdRequestDetail.BackgroundColor = System.Drawing.SystemColors.ControlLight;
            this.grdRequestDetail.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.grdRequestDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdRequestDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ObjectFullCode,
            this.ObjectFullName,
            this.ObjectBrowser,
            this.Qty,
            this.Unit,
            this.ID});
            this.grdRequestDetail.Location = new System.Drawing.Point(1, 52);
            this.grdRequestDetail.Name = "grdRequestDetail";
            this.grdRequestDetail.Size = new System.Drawing.Size(788, 280);
            this.grdRequestDetail.TabIndex = 38;
            this.grdRequestDetail.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdRequestDetail_CellClick);
            this.grdRequestDetail.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdRequestDetail_CellEndEdit);
            this.grdRequestDetail.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.grdRequestDetail_EditingControlShowing);
            // 
            // ObjectFullCode
            // 
            this.ObjectFullCode.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ObjectFullCode.Frozen = true;
            this.ObjectFullCode.HeaderText = "کد کالا";
            this.ObjectFullCode.Name = "ObjectFullCode";
            // 
            // ObjectFullName
            // 
            this.ObjectFullName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ObjectFullName.Frozen = true;
            this.ObjectFullName.HeaderText = "نام کالا";
            this.ObjectFullName.Name = "ObjectFullName";
            this.ObjectFullName.ReadOnly = true;
            this.ObjectFullName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ObjectBrowser
            // 
            this.ObjectBrowser.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ObjectBrowser.Frozen = true;
            this.ObjectBrowser.HeaderText = "";
            this.ObjectBrowser.Name = "ObjectBrowser";
            this.ObjectBrowser.Text = "...";
            // 
            // Qty
            // 
            this.Qty.HeaderText = "مقدار";
            this.Qty.Name = "Qty";
            // 
            // Unit
            // 
            this.Unit.HeaderText = "واحد";
            this.Unit.Name = "Unit";
            // 
            // ID
            // 
            this.ID.HeaderText = "آیدی";
            this.ID.Name = "ID";
            this.ID.Visible = false;
            // 
            // rdsGroupControl1
            // 
            this.rdsGroupControl1.AppearanceCaption.Options.UseTextOptions = true;
            this.rdsGroupControl1.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rdsGroupControl1.Controls.Add(this.btnAdd);
            this.rdsGroupControl1.Controls.Add(this.grdRequestDetail);
            this.rdsGroupControl1.Controls.Add(this.btnDelete);
            this.rdsGroupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rdsGroupControl1.Location = new System.Drawing.Point(0, 205);
            this.rdsGroupControl1.Name = "rdsGroupControl1";
            this.rdsGroupControl1.Size = new System.Drawing.Size(792, 337);
            this.rdsGroupControl1.TabIndex = 39;
            this.rdsGroupControl1.Text = "ردیف های درخواست";
            // 
            // Request
            // 
            this.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayoutStore = System.Windows.Forms.ImageLayout.Stretch;
            this.BackgroundImageStore = global::SelraRio.Properties.Resources.Gray;
            this.ClientSize = new System.Drawing.Size(792, 542);
            this.Controls.Add(this.rdsGroupControl1);
            this.Controls.Add(this.grpDetail);
            this.Controls.Add(this.rdsGroupControl2);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "Request";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.RequestSerial_Load);
            this.Shown += new System.EventHandler(this.Request_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.rdsGroupControl2)).EndInit();
            this.rdsGroupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtComment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDetail)).EndInit();
            this.grpDetail.ResumeLayout(false);
            this.grpDetail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRequestNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromToName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromToCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdRequestDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdsGroupControl1)).EndInit();
            this.rdsGroupControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.rdsGroupControl rdsGroupControl2;
        private System.Windows.Forms.rdsMultilineTextBox txtComment;
        private System.Windows.Forms.rdsGroupControl grpDetail;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.Label lblUser;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.rdsTextBox txtFromToName;
        private System.Windows.Forms.rdsTextBox txtFromToCode;
        private System.Windows.Forms.Button btnFromTo;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.DataGridView grdRequestDetail;
        private System.Windows.Forms.rdsMultilineTextBox txtRequestNo;
        private System.Windows.Forms.Button btnFindRequest;
        private System.Windows.Forms.ComboBox cmbPeriod;
        private CustomControls.rdsButtons btnActions;
        private System.Windows.Forms.DataGridViewTextBoxColumn ObjectFullCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ObjectFullName;
        private System.Windows.Forms.DataGridViewButtonColumn ObjectBrowser;
        private System.Windows.Forms.DataGridViewTextBoxColumn Qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.rdsGroupControl rdsGroupControl1;
        private System.Windows.Forms.rdsButton btnHelp;
    }
}

namespace SelraRio.WarehouseUI
{
    partial class StuffProperties
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label label5;
            System.Windows.Forms.Label label8;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtFilter = new System.Windows.Forms.rdsTextBox();
            this.rdsGroupControlTop = new System.Windows.Forms.rdsGroupControl();
            this.btnHelp = new System.Windows.Forms.rdsButton();
            this.btnAction = new CustomControls.rdsButtons();
            this.dgvStuffProperties = new System.Windows.Forms.DataGridView();
            this.grpStuffProperties = new System.Windows.Forms.rdsGroupControl();
            this.pnlOrder = new System.Windows.Forms.Panel();
            this.btnUpPropOrder = new System.Windows.Forms.rdsButton();
            this.btnDownPropOrder = new System.Windows.Forms.rdsButton();
            this.pnlDetailStuffProperties = new System.Windows.Forms.Panel();
            this.txtDelimitersGoodCodeName = new System.Windows.Forms.rdsTextBox();
            this.chkUseInUnitFormula = new System.Windows.Forms.CheckBox();
            this.chkHasParent = new System.Windows.Forms.CheckBox();
            this.grpInputType = new System.Windows.Forms.rdsGroupControl();
            this.rdoInputTypeString = new System.Windows.Forms.RadioButton();
            this.rdoInputTypePositiveInteger = new System.Windows.Forms.RadioButton();
            this.rdoInputTypePositiveDecimal = new System.Windows.Forms.RadioButton();
            this.rdoInputTypeNonAlphanumeric = new System.Windows.Forms.RadioButton();
            this.rdoInputTypeInteger = new System.Windows.Forms.RadioButton();
            this.rdoInputTypeDecimal = new System.Windows.Forms.RadioButton();
            this.rdoInputTypeAlphanumeric = new System.Windows.Forms.RadioButton();
            this.grpParent = new System.Windows.Forms.rdsGroupControl();
            this.rdoRelationTypeE_1 = new System.Windows.Forms.RadioButton();
            this.rdoRelationTypeE_E = new System.Windows.Forms.RadioButton();
            this.rdoRelationType1_E = new System.Windows.Forms.RadioButton();
            this.cmbParent = new System.Windows.Forms.ComboBox();
            this.rdoRelationType1_1 = new System.Windows.Forms.RadioButton();
            this.chkCheckValue = new System.Windows.Forms.CheckBox();
            this.chkUseInGoodCodeName = new System.Windows.Forms.CheckBox();
            this.txtNameProp = new System.Windows.Forms.rdsTextBox();
            this.txtNameEngProp = new System.Windows.Forms.rdsTextBox();
            this.grpPropsType = new System.Windows.Forms.rdsGroupControl();
            this.rdoPropsTypeDate = new System.Windows.Forms.RadioButton();
            this.rdoPropsTypeWeight = new System.Windows.Forms.RadioButton();
            this.rdoPropsTypeSel = new System.Windows.Forms.RadioButton();
            this.rdoPropsTypeSolarDate = new System.Windows.Forms.RadioButton();
            this.rdoPropsTypeText = new System.Windows.Forms.RadioButton();
            label1 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdsGroupControlTop)).BeginInit();
            this.rdsGroupControlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStuffProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpStuffProperties)).BeginInit();
            this.grpStuffProperties.SuspendLayout();
            this.pnlOrder.SuspendLayout();
            this.pnlDetailStuffProperties.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDelimitersGoodCodeName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpInputType)).BeginInit();
            this.grpInputType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpParent)).BeginInit();
            this.grpParent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNameProp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNameEngProp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPropsType)).BeginInit();
            this.grpPropsType.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label1.AutoSize = true;
            label1.ForeColor = System.Drawing.Color.Black;
            label1.Location = new System.Drawing.Point(306, 8);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(59, 13);
            label1.TabIndex = 10;
            label1.Text = "نام ويژگي :";
            // 
            // label5
            // 
            label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label5.AutoSize = true;
            label5.ForeColor = System.Drawing.Color.Black;
            label5.Location = new System.Drawing.Point(306, 36);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(52, 13);
            label5.TabIndex = 11;
            label5.Text = "نام لاتين :";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.ForeColor = System.Drawing.Color.Black;
            label8.Location = new System.Drawing.Point(119, 62);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(103, 13);
            label8.TabIndex = 1;
            label8.Text = "نوع ارتباط با فيلد پدر :";
            // 
            // txtFilter
            // 
            this.txtFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtFilter.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            this.txtFilter.Location = new System.Drawing.Point(2, 20);
            this.txtFilter.Name = "txtFilter";
            this.txtFilter.Properties.Appearance.Options.UseTextOptions = true;
            this.txtFilter.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtFilter.Properties.NullValuePrompt = "جستجو...";
            this.txtFilter.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtFilter.Size = new System.Drawing.Size(309, 20);
            this.txtFilter.TabIndex = 0;
            this.txtFilter.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtFilter.ValidChar = null;
            this.txtFilter.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFilter_KeyPress);
            // 
            // rdsGroupControlTop
            // 
            this.rdsGroupControlTop.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rdsGroupControlTop.Appearance.Options.UseBackColor = true;
            this.rdsGroupControlTop.AppearanceCaption.Options.UseTextOptions = true;
            this.rdsGroupControlTop.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rdsGroupControlTop.Controls.Add(this.btnHelp);
            this.rdsGroupControlTop.Controls.Add(this.btnAction);
            this.rdsGroupControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.rdsGroupControlTop.Location = new System.Drawing.Point(0, 0);
            this.rdsGroupControlTop.Name = "rdsGroupControlTop";
            this.rdsGroupControlTop.Size = new System.Drawing.Size(684, 48);
            this.rdsGroupControlTop.TabIndex = 0;
            this.rdsGroupControlTop.Text = "عملیات";
            // 
            // btnHelp
            // 
            this.btnHelp.ImageOptions.Image = global::SelraRio.Properties.Resources.index_16x16;
            this.btnHelp.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnHelp.Location = new System.Drawing.Point(0, 0);
            this.btnHelp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(25, 25);
            this.btnHelp.TabIndex = 1;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // btnAction
            // 
            this.btnAction.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAction.BackColor = System.Drawing.Color.Transparent;
            this.btnAction.btnCancelText = "انصراف";
            this.btnAction.btnDeleteText = "حذف";
            this.btnAction.btnEditText = "ویرایش";
            this.btnAction.btnExcelText = "اکسل";
            this.btnAction.btnNewText = "جدید";
            this.btnAction.btnNewVisible = true;
            this.btnAction.btnPrintText = "چاپ";
            this.btnAction.btnSaveText = "ذخیره";
            this.btnAction.Cancel = false;
            this.btnAction.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnAction.HideQuestions = false;
            this.btnAction.IsEditMode = false;
            this.btnAction.Location = new System.Drawing.Point(256, 20);
            this.btnAction.Margin = new System.Windows.Forms.Padding(0);
            this.btnAction.Name = "btnAction";
            this.btnAction.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnAction.Size = new System.Drawing.Size(426, 24);
            this.btnAction.TabIndex = 0;
            this.btnAction.btnNew_OnClick += new System.EventHandler(this.btnAction_OnClick);
            this.btnAction.btnEdit_OnClick += new System.EventHandler(this.btnAction_OnClick);
            this.btnAction.btnSave_OnClick += new System.EventHandler(this.btnAction_OnClick);
            this.btnAction.btnDelete_OnClick += new System.EventHandler(this.btnAction_OnClick);
            this.btnAction.btnCancel_OnClick += new System.EventHandler(this.btnAction_OnClick);
            // 
            // dgvStuffProperties
            // 
            this.dgvStuffProperties.AllowUserToAddRows = false;
            this.dgvStuffProperties.AllowUserToDeleteRows = false;
            this.dgvStuffProperties.AllowUserToResizeRows = false;
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle16.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(167)))), ((int)(((byte)(167)))));
            this.dgvStuffProperties.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle16;
            this.dgvStuffProperties.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvStuffProperties.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dgvStuffProperties.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dataGridViewCellStyle17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(167)))), ((int)(((byte)(167)))));
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvStuffProperties.DefaultCellStyle = dataGridViewCellStyle17;
            this.dgvStuffProperties.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvStuffProperties.Location = new System.Drawing.Point(26, 40);
            this.dgvStuffProperties.MultiSelect = false;
            this.dgvStuffProperties.Name = "dgvStuffProperties";
            this.dgvStuffProperties.ReadOnly = true;
            this.dgvStuffProperties.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvStuffProperties.Size = new System.Drawing.Size(285, 372);
            this.dgvStuffProperties.TabIndex = 1;
            this.dgvStuffProperties.SelectionChanged += new System.EventHandler(this.dgvStuffProperties_SelectionChanged);
            // 
            // grpStuffProperties
            // 
            this.grpStuffProperties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.grpStuffProperties.Appearance.Options.UseBackColor = true;
            this.grpStuffProperties.AppearanceCaption.Options.UseTextOptions = true;
            this.grpStuffProperties.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grpStuffProperties.Controls.Add(this.dgvStuffProperties);
            this.grpStuffProperties.Controls.Add(this.pnlOrder);
            this.grpStuffProperties.Controls.Add(this.txtFilter);
            this.grpStuffProperties.Dock = System.Windows.Forms.DockStyle.Right;
            this.grpStuffProperties.Location = new System.Drawing.Point(371, 48);
            this.grpStuffProperties.Name = "grpStuffProperties";
            this.grpStuffProperties.Size = new System.Drawing.Size(313, 414);
            this.grpStuffProperties.TabIndex = 1;
            this.grpStuffProperties.Text = "ویژگی ها";
            // 
            // pnlOrder
            // 
            this.pnlOrder.Controls.Add(this.btnUpPropOrder);
            this.pnlOrder.Controls.Add(this.btnDownPropOrder);
            this.pnlOrder.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlOrder.Location = new System.Drawing.Point(2, 40);
            this.pnlOrder.Name = "pnlOrder";
            this.pnlOrder.Size = new System.Drawing.Size(24, 372);
            this.pnlOrder.TabIndex = 2;
            // 
            // btnUpPropOrder
            // 
            this.btnUpPropOrder.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnUpPropOrder.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUpPropOrder.ImageOptions.Image = global::SelraRio.Properties.Resources.up24;
            this.btnUpPropOrder.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnUpPropOrder.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.btnUpPropOrder.Location = new System.Drawing.Point(0, 130);
            this.btnUpPropOrder.Name = "btnUpPropOrder";
            this.btnUpPropOrder.Size = new System.Drawing.Size(24, 24);
            this.btnUpPropOrder.TabIndex = 0;
            this.btnUpPropOrder.Click += new System.EventHandler(this.btnUpPropOrder_Click);
            // 
            // btnDownPropOrder
            // 
            this.btnDownPropOrder.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnDownPropOrder.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDownPropOrder.ImageOptions.Image = global::SelraRio.Properties.Resources.down24;
            this.btnDownPropOrder.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDownPropOrder.Location = new System.Drawing.Point(0, 158);
            this.btnDownPropOrder.Name = "btnDownPropOrder";
            this.btnDownPropOrder.Size = new System.Drawing.Size(24, 24);
            this.btnDownPropOrder.TabIndex = 1;
            this.btnDownPropOrder.Click += new System.EventHandler(this.btnDownPropOrder_Click);
            // 
            // pnlDetailStuffProperties
            // 
            this.pnlDetailStuffProperties.Controls.Add(this.txtDelimitersGoodCodeName);
            this.pnlDetailStuffProperties.Controls.Add(this.chkUseInUnitFormula);
            this.pnlDetailStuffProperties.Controls.Add(this.chkHasParent);
            this.pnlDetailStuffProperties.Controls.Add(this.grpInputType);
            this.pnlDetailStuffProperties.Controls.Add(this.grpParent);
            this.pnlDetailStuffProperties.Controls.Add(this.chkCheckValue);
            this.pnlDetailStuffProperties.Controls.Add(this.chkUseInGoodCodeName);
            this.pnlDetailStuffProperties.Controls.Add(label1);
            this.pnlDetailStuffProperties.Controls.Add(label5);
            this.pnlDetailStuffProperties.Controls.Add(this.txtNameProp);
            this.pnlDetailStuffProperties.Controls.Add(this.txtNameEngProp);
            this.pnlDetailStuffProperties.Controls.Add(this.grpPropsType);
            this.pnlDetailStuffProperties.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDetailStuffProperties.Location = new System.Drawing.Point(0, 48);
            this.pnlDetailStuffProperties.Name = "pnlDetailStuffProperties";
            this.pnlDetailStuffProperties.Size = new System.Drawing.Size(371, 414);
            this.pnlDetailStuffProperties.TabIndex = 2;
            // 
            // txtDelimitersGoodCodeName
            // 
            this.txtDelimitersGoodCodeName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDelimitersGoodCodeName.EditValue = " ";
            this.txtDelimitersGoodCodeName.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtDelimitersGoodCodeName.Location = new System.Drawing.Point(248, 383);
            this.txtDelimitersGoodCodeName.Name = "txtDelimitersGoodCodeName";
            this.txtDelimitersGoodCodeName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtDelimitersGoodCodeName.Properties.Appearance.Options.UseFont = true;
            this.txtDelimitersGoodCodeName.Properties.Appearance.Options.UseTextOptions = true;
            this.txtDelimitersGoodCodeName.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtDelimitersGoodCodeName.Properties.MaxLength = 1;
            this.txtDelimitersGoodCodeName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtDelimitersGoodCodeName.Size = new System.Drawing.Size(23, 20);
            this.txtDelimitersGoodCodeName.TabIndex = 8;
            this.txtDelimitersGoodCodeName.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtDelimitersGoodCodeName.ToolTip = "جداکننده کلمات از یکدیگر\r\n*مقدار پیش فرض فاصله می باشد";
            this.txtDelimitersGoodCodeName.ToolTipTitle = "؟";
            this.txtDelimitersGoodCodeName.ValidChar = null;
            // 
            // chkUseInUnitFormula
            // 
            this.chkUseInUnitFormula.AutoSize = true;
            this.chkUseInUnitFormula.Enabled = false;
            this.chkUseInUnitFormula.ForeColor = System.Drawing.Color.Black;
            this.chkUseInUnitFormula.Location = new System.Drawing.Point(3, 385);
            this.chkUseInUnitFormula.Name = "chkUseInUnitFormula";
            this.chkUseInUnitFormula.Size = new System.Drawing.Size(130, 17);
            this.chkUseInUnitFormula.TabIndex = 9;
            this.chkUseInUnitFormula.Text = "در فرمول استفاده شود";
            this.chkUseInUnitFormula.UseVisualStyleBackColor = true;
            // 
            // chkHasParent
            // 
            this.chkHasParent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkHasParent.AutoSize = true;
            this.chkHasParent.ForeColor = System.Drawing.Color.Black;
            this.chkHasParent.Location = new System.Drawing.Point(214, 203);
            this.chkHasParent.Name = "chkHasParent";
            this.chkHasParent.Size = new System.Drawing.Size(148, 17);
            this.chkHasParent.TabIndex = 5;
            this.chkHasParent.Text = "ويژگي داراي فيلد پدر است";
            this.chkHasParent.UseVisualStyleBackColor = true;
            this.chkHasParent.CheckedChanged += new System.EventHandler(this.chkHasParent_CheckedChanged);
            // 
            // grpInputType
            // 
            this.grpInputType.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.grpInputType.Appearance.Options.UseForeColor = true;
            this.grpInputType.Controls.Add(this.rdoInputTypeString);
            this.grpInputType.Controls.Add(this.rdoInputTypePositiveInteger);
            this.grpInputType.Controls.Add(this.rdoInputTypePositiveDecimal);
            this.grpInputType.Controls.Add(this.rdoInputTypeNonAlphanumeric);
            this.grpInputType.Controls.Add(this.rdoInputTypeInteger);
            this.grpInputType.Controls.Add(this.rdoInputTypeDecimal);
            this.grpInputType.Controls.Add(this.rdoInputTypeAlphanumeric);
            this.grpInputType.Location = new System.Drawing.Point(3, 91);
            this.grpInputType.Name = "grpInputType";
            this.grpInputType.Size = new System.Drawing.Size(126, 276);
            this.grpInputType.TabIndex = 4;
            this.grpInputType.Text = "نوع داده";
            // 
            // rdoInputTypeString
            // 
            this.rdoInputTypeString.AutoSize = true;
            this.rdoInputTypeString.Checked = true;
            this.rdoInputTypeString.ForeColor = System.Drawing.Color.Black;
            this.rdoInputTypeString.Location = new System.Drawing.Point(69, 164);
            this.rdoInputTypeString.Name = "rdoInputTypeString";
            this.rdoInputTypeString.Size = new System.Drawing.Size(46, 17);
            this.rdoInputTypeString.TabIndex = 6;
            this.rdoInputTypeString.TabStop = true;
            this.rdoInputTypeString.Text = "همه";
            this.rdoInputTypeString.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rdoInputTypeString.UseVisualStyleBackColor = true;
            // 
            // rdoInputTypePositiveInteger
            // 
            this.rdoInputTypePositiveInteger.AutoSize = true;
            this.rdoInputTypePositiveInteger.ForeColor = System.Drawing.Color.Black;
            this.rdoInputTypePositiveInteger.Location = new System.Drawing.Point(30, 141);
            this.rdoInputTypePositiveInteger.Name = "rdoInputTypePositiveInteger";
            this.rdoInputTypePositiveInteger.Size = new System.Drawing.Size(85, 17);
            this.rdoInputTypePositiveInteger.TabIndex = 5;
            this.rdoInputTypePositiveInteger.Text = "عدد صحیح +";
            this.rdoInputTypePositiveInteger.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rdoInputTypePositiveInteger.UseVisualStyleBackColor = true;
            this.rdoInputTypePositiveInteger.CheckedChanged += new System.EventHandler(this.rdoInputTypeNumber_CheckedChanged);
            // 
            // rdoInputTypePositiveDecimal
            // 
            this.rdoInputTypePositiveDecimal.AutoSize = true;
            this.rdoInputTypePositiveDecimal.ForeColor = System.Drawing.Color.Black;
            this.rdoInputTypePositiveDecimal.Location = new System.Drawing.Point(19, 118);
            this.rdoInputTypePositiveDecimal.Name = "rdoInputTypePositiveDecimal";
            this.rdoInputTypePositiveDecimal.Size = new System.Drawing.Size(96, 17);
            this.rdoInputTypePositiveDecimal.TabIndex = 4;
            this.rdoInputTypePositiveDecimal.Text = "عدد اعشاری +";
            this.rdoInputTypePositiveDecimal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rdoInputTypePositiveDecimal.UseVisualStyleBackColor = true;
            this.rdoInputTypePositiveDecimal.CheckedChanged += new System.EventHandler(this.rdoInputTypeNumber_CheckedChanged);
            // 
            // rdoInputTypeNonAlphanumeric
            // 
            this.rdoInputTypeNonAlphanumeric.AutoSize = true;
            this.rdoInputTypeNonAlphanumeric.ForeColor = System.Drawing.Color.Black;
            this.rdoInputTypeNonAlphanumeric.Location = new System.Drawing.Point(61, 95);
            this.rdoInputTypeNonAlphanumeric.Name = "rdoInputTypeNonAlphanumeric";
            this.rdoInputTypeNonAlphanumeric.Size = new System.Drawing.Size(54, 17);
            this.rdoInputTypeNonAlphanumeric.TabIndex = 3;
            this.rdoInputTypeNonAlphanumeric.Text = "نمادها";
            this.rdoInputTypeNonAlphanumeric.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rdoInputTypeNonAlphanumeric.UseVisualStyleBackColor = true;
            // 
            // rdoInputTypeInteger
            // 
            this.rdoInputTypeInteger.AutoSize = true;
            this.rdoInputTypeInteger.ForeColor = System.Drawing.Color.Black;
            this.rdoInputTypeInteger.Location = new System.Drawing.Point(41, 72);
            this.rdoInputTypeInteger.Name = "rdoInputTypeInteger";
            this.rdoInputTypeInteger.Size = new System.Drawing.Size(74, 17);
            this.rdoInputTypeInteger.TabIndex = 2;
            this.rdoInputTypeInteger.Text = "عدد صحیح";
            this.rdoInputTypeInteger.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rdoInputTypeInteger.UseVisualStyleBackColor = true;
            this.rdoInputTypeInteger.CheckedChanged += new System.EventHandler(this.rdoInputTypeNumber_CheckedChanged);
            // 
            // rdoInputTypeDecimal
            // 
            this.rdoInputTypeDecimal.AutoSize = true;
            this.rdoInputTypeDecimal.ForeColor = System.Drawing.Color.Black;
            this.rdoInputTypeDecimal.Location = new System.Drawing.Point(30, 49);
            this.rdoInputTypeDecimal.Name = "rdoInputTypeDecimal";
            this.rdoInputTypeDecimal.Size = new System.Drawing.Size(85, 17);
            this.rdoInputTypeDecimal.TabIndex = 1;
            this.rdoInputTypeDecimal.Text = "عدد اعشاری";
            this.rdoInputTypeDecimal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rdoInputTypeDecimal.UseVisualStyleBackColor = true;
            this.rdoInputTypeDecimal.CheckedChanged += new System.EventHandler(this.rdoInputTypeNumber_CheckedChanged);
            // 
            // rdoInputTypeAlphanumeric
            // 
            this.rdoInputTypeAlphanumeric.AutoSize = true;
            this.rdoInputTypeAlphanumeric.ForeColor = System.Drawing.Color.Black;
            this.rdoInputTypeAlphanumeric.Location = new System.Drawing.Point(17, 25);
            this.rdoInputTypeAlphanumeric.Name = "rdoInputTypeAlphanumeric";
            this.rdoInputTypeAlphanumeric.Size = new System.Drawing.Size(98, 17);
            this.rdoInputTypeAlphanumeric.TabIndex = 0;
            this.rdoInputTypeAlphanumeric.Text = "حروف انگلیسی";
            this.rdoInputTypeAlphanumeric.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rdoInputTypeAlphanumeric.UseVisualStyleBackColor = true;
            // 
            // grpParent
            // 
            this.grpParent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.grpParent.Controls.Add(this.rdoRelationTypeE_1);
            this.grpParent.Controls.Add(this.rdoRelationTypeE_E);
            this.grpParent.Controls.Add(this.rdoRelationType1_E);
            this.grpParent.Controls.Add(this.cmbParent);
            this.grpParent.Controls.Add(this.rdoRelationType1_1);
            this.grpParent.Controls.Add(label8);
            this.grpParent.Enabled = false;
            this.grpParent.Location = new System.Drawing.Point(135, 223);
            this.grpParent.Name = "grpParent";
            this.grpParent.Size = new System.Drawing.Size(227, 144);
            this.grpParent.TabIndex = 6;
            this.grpParent.Text = "ویژگی پدر";
            // 
            // rdoRelationTypeE_1
            // 
            this.rdoRelationTypeE_1.AutoSize = true;
            this.rdoRelationTypeE_1.ForeColor = System.Drawing.Color.Black;
            this.rdoRelationTypeE_1.Location = new System.Drawing.Point(15, 118);
            this.rdoRelationTypeE_1.Name = "rdoRelationTypeE_1";
            this.rdoRelationTypeE_1.Size = new System.Drawing.Size(69, 17);
            this.rdoRelationTypeE_1.TabIndex = 5;
            this.rdoRelationTypeE_1.TabStop = true;
            this.rdoRelationTypeE_1.Text = "چند به يك";
            this.rdoRelationTypeE_1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rdoRelationTypeE_1.UseVisualStyleBackColor = true;
            // 
            // rdoRelationTypeE_E
            // 
            this.rdoRelationTypeE_E.AutoSize = true;
            this.rdoRelationTypeE_E.ForeColor = System.Drawing.Color.Black;
            this.rdoRelationTypeE_E.Location = new System.Drawing.Point(136, 118);
            this.rdoRelationTypeE_E.Name = "rdoRelationTypeE_E";
            this.rdoRelationTypeE_E.Size = new System.Drawing.Size(74, 17);
            this.rdoRelationTypeE_E.TabIndex = 3;
            this.rdoRelationTypeE_E.TabStop = true;
            this.rdoRelationTypeE_E.Text = "چند به چند";
            this.rdoRelationTypeE_E.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rdoRelationTypeE_E.UseVisualStyleBackColor = true;
            // 
            // rdoRelationType1_E
            // 
            this.rdoRelationType1_E.AutoSize = true;
            this.rdoRelationType1_E.ForeColor = System.Drawing.Color.Black;
            this.rdoRelationType1_E.Location = new System.Drawing.Point(15, 93);
            this.rdoRelationType1_E.Name = "rdoRelationType1_E";
            this.rdoRelationType1_E.Size = new System.Drawing.Size(69, 17);
            this.rdoRelationType1_E.TabIndex = 4;
            this.rdoRelationType1_E.TabStop = true;
            this.rdoRelationType1_E.Text = "يك به چند";
            this.rdoRelationType1_E.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rdoRelationType1_E.UseVisualStyleBackColor = true;
            // 
            // cmbParent
            // 
            this.cmbParent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbParent.FormattingEnabled = true;
            this.cmbParent.Location = new System.Drawing.Point(54, 23);
            this.cmbParent.Name = "cmbParent";
            this.cmbParent.Size = new System.Drawing.Size(166, 21);
            this.cmbParent.TabIndex = 0;
            // 
            // rdoRelationType1_1
            // 
            this.rdoRelationType1_1.AutoSize = true;
            this.rdoRelationType1_1.Checked = true;
            this.rdoRelationType1_1.ForeColor = System.Drawing.Color.Black;
            this.rdoRelationType1_1.Location = new System.Drawing.Point(146, 93);
            this.rdoRelationType1_1.Name = "rdoRelationType1_1";
            this.rdoRelationType1_1.Size = new System.Drawing.Size(64, 17);
            this.rdoRelationType1_1.TabIndex = 2;
            this.rdoRelationType1_1.TabStop = true;
            this.rdoRelationType1_1.Text = "يك به يك";
            this.rdoRelationType1_1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rdoRelationType1_1.UseVisualStyleBackColor = true;
            // 
            // chkCheckValue
            // 
            this.chkCheckValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkCheckValue.AutoSize = true;
            this.chkCheckValue.ForeColor = System.Drawing.Color.Black;
            this.chkCheckValue.Location = new System.Drawing.Point(217, 63);
            this.chkCheckValue.Name = "chkCheckValue";
            this.chkCheckValue.Size = new System.Drawing.Size(145, 17);
            this.chkCheckValue.TabIndex = 2;
            this.chkCheckValue.Text = "ورود اطلاعات اجباری باشد";
            this.chkCheckValue.UseVisualStyleBackColor = true;
            // 
            // chkUseInGoodCodeName
            // 
            this.chkUseInGoodCodeName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkUseInGoodCodeName.Location = new System.Drawing.Point(271, 383);
            this.chkUseInGoodCodeName.Name = "chkUseInGoodCodeName";
            this.chkUseInGoodCodeName.Size = new System.Drawing.Size(91, 19);
            this.chkUseInGoodCodeName.TabIndex = 7;
            this.chkUseInGoodCodeName.Text = "در نام کالا بیاید";
            this.chkUseInGoodCodeName.UseVisualStyleBackColor = true;
            // 
            // txtNameProp
            // 
            this.txtNameProp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNameProp.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            this.txtNameProp.Location = new System.Drawing.Point(135, 3);
            this.txtNameProp.Name = "txtNameProp";
            this.txtNameProp.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtNameProp.Properties.Appearance.Options.UseFont = true;
            this.txtNameProp.Size = new System.Drawing.Size(165, 22);
            this.txtNameProp.TabIndex = 0;
            this.txtNameProp.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtNameProp.ValidChar = null;
            // 
            // txtNameEngProp
            // 
            this.txtNameEngProp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNameEngProp.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtNameEngProp.Location = new System.Drawing.Point(135, 31);
            this.txtNameEngProp.Name = "txtNameEngProp";
            this.txtNameEngProp.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtNameEngProp.Properties.Appearance.Options.UseFont = true;
            this.txtNameEngProp.Size = new System.Drawing.Size(165, 22);
            this.txtNameEngProp.TabIndex = 1;
            this.txtNameEngProp.TextType = System.Windows.Forms.rdsTextBox.InputType.AlphaNumeric;
            this.txtNameEngProp.ValidChar = null;
            // 
            // grpPropsType
            // 
            this.grpPropsType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.grpPropsType.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.grpPropsType.Appearance.Options.UseForeColor = true;
            this.grpPropsType.Controls.Add(this.rdoPropsTypeDate);
            this.grpPropsType.Controls.Add(this.rdoPropsTypeWeight);
            this.grpPropsType.Controls.Add(this.rdoPropsTypeSel);
            this.grpPropsType.Controls.Add(this.rdoPropsTypeSolarDate);
            this.grpPropsType.Controls.Add(this.rdoPropsTypeText);
            this.grpPropsType.Location = new System.Drawing.Point(135, 91);
            this.grpPropsType.Name = "grpPropsType";
            this.grpPropsType.Size = new System.Drawing.Size(227, 97);
            this.grpPropsType.TabIndex = 3;
            this.grpPropsType.Text = "نوع فيلد";
            // 
            // rdoPropsTypeDate
            // 
            this.rdoPropsTypeDate.AutoSize = true;
            this.rdoPropsTypeDate.ForeColor = System.Drawing.Color.Black;
            this.rdoPropsTypeDate.Location = new System.Drawing.Point(13, 47);
            this.rdoPropsTypeDate.Name = "rdoPropsTypeDate";
            this.rdoPropsTypeDate.Size = new System.Drawing.Size(82, 17);
            this.rdoPropsTypeDate.TabIndex = 4;
            this.rdoPropsTypeDate.Text = "تاريخ میلادی";
            this.rdoPropsTypeDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rdoPropsTypeDate.UseVisualStyleBackColor = true;
            this.rdoPropsTypeDate.CheckedChanged += new System.EventHandler(this.rdoPropsTypeSel_CheckedChanged);
            // 
            // rdoPropsTypeWeight
            // 
            this.rdoPropsTypeWeight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdoPropsTypeWeight.AutoSize = true;
            this.rdoPropsTypeWeight.ForeColor = System.Drawing.Color.Black;
            this.rdoPropsTypeWeight.Location = new System.Drawing.Point(181, 70);
            this.rdoPropsTypeWeight.Name = "rdoPropsTypeWeight";
            this.rdoPropsTypeWeight.Size = new System.Drawing.Size(41, 17);
            this.rdoPropsTypeWeight.TabIndex = 2;
            this.rdoPropsTypeWeight.Text = "وزن";
            this.rdoPropsTypeWeight.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rdoPropsTypeWeight.UseVisualStyleBackColor = true;
            this.rdoPropsTypeWeight.CheckedChanged += new System.EventHandler(this.rdoPropsTypeSel_CheckedChanged);
            // 
            // rdoPropsTypeSel
            // 
            this.rdoPropsTypeSel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdoPropsTypeSel.AutoSize = true;
            this.rdoPropsTypeSel.Checked = true;
            this.rdoPropsTypeSel.ForeColor = System.Drawing.Color.Black;
            this.rdoPropsTypeSel.Location = new System.Drawing.Point(163, 24);
            this.rdoPropsTypeSel.Name = "rdoPropsTypeSel";
            this.rdoPropsTypeSel.Size = new System.Drawing.Size(59, 17);
            this.rdoPropsTypeSel.TabIndex = 0;
            this.rdoPropsTypeSel.TabStop = true;
            this.rdoPropsTypeSel.Text = "انتخابی";
            this.rdoPropsTypeSel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rdoPropsTypeSel.UseVisualStyleBackColor = true;
            this.rdoPropsTypeSel.CheckedChanged += new System.EventHandler(this.rdoPropsTypeSel_CheckedChanged);
            // 
            // rdoPropsTypeSolarDate
            // 
            this.rdoPropsTypeSolarDate.AutoSize = true;
            this.rdoPropsTypeSolarDate.ForeColor = System.Drawing.Color.Black;
            this.rdoPropsTypeSolarDate.Location = new System.Drawing.Point(5, 24);
            this.rdoPropsTypeSolarDate.Name = "rdoPropsTypeSolarDate";
            this.rdoPropsTypeSolarDate.Size = new System.Drawing.Size(90, 17);
            this.rdoPropsTypeSolarDate.TabIndex = 3;
            this.rdoPropsTypeSolarDate.Text = "تاريخ شمسی";
            this.rdoPropsTypeSolarDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rdoPropsTypeSolarDate.UseVisualStyleBackColor = true;
            this.rdoPropsTypeSolarDate.CheckedChanged += new System.EventHandler(this.rdoPropsTypeSel_CheckedChanged);
            // 
            // rdoPropsTypeText
            // 
            this.rdoPropsTypeText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdoPropsTypeText.AutoSize = true;
            this.rdoPropsTypeText.ForeColor = System.Drawing.Color.Black;
            this.rdoPropsTypeText.Location = new System.Drawing.Point(172, 47);
            this.rdoPropsTypeText.Name = "rdoPropsTypeText";
            this.rdoPropsTypeText.Size = new System.Drawing.Size(50, 17);
            this.rdoPropsTypeText.TabIndex = 1;
            this.rdoPropsTypeText.Text = "متني";
            this.rdoPropsTypeText.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rdoPropsTypeText.UseVisualStyleBackColor = true;
            this.rdoPropsTypeText.CheckedChanged += new System.EventHandler(this.rdoPropsTypeSel_CheckedChanged);
            // 
            // StuffProperties
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayoutStore = System.Windows.Forms.ImageLayout.Stretch;
            this.BackgroundImageStore = global::SelraRio.Properties.Resources.Gray;
            this.ClientSize = new System.Drawing.Size(684, 462);
            this.Controls.Add(this.pnlDetailStuffProperties);
            this.Controls.Add(this.grpStuffProperties);
            this.Controls.Add(this.rdsGroupControlTop);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "StuffProperties";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ویژگی های ";
            this.Load += new System.EventHandler(this.StuffProperties_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.StuffProperties_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.txtFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdsGroupControlTop)).EndInit();
            this.rdsGroupControlTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvStuffProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpStuffProperties)).EndInit();
            this.grpStuffProperties.ResumeLayout(false);
            this.pnlOrder.ResumeLayout(false);
            this.pnlDetailStuffProperties.ResumeLayout(false);
            this.pnlDetailStuffProperties.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDelimitersGoodCodeName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpInputType)).EndInit();
            this.grpInputType.ResumeLayout(false);
            this.grpInputType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpParent)).EndInit();
            this.grpParent.ResumeLayout(false);
            this.grpParent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNameProp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNameEngProp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPropsType)).EndInit();
            this.grpPropsType.ResumeLayout(false);
            this.grpPropsType.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}

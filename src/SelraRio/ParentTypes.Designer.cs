namespace SelraRio
{
    partial class ParentTypes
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label label1;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ParentTypes));
            System.Windows.Forms.Label lblNameEng;
            System.Windows.Forms.Label nameLabel;
            System.Windows.Forms.Label lblMaxWeight;
            System.Windows.Forms.Label lblMinWeight;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblFormatCode = new System.Windows.Forms.Label();
            this.grpAction = new System.Windows.Forms.rdsGroupControl();
            this.btnChild = new System.Windows.Forms.rdsButton();
            this.txtFilter = new System.Windows.Forms.rdsTextBox();
            this.imgSearch = new System.Windows.Forms.PictureBox();
            this.btnActions = new CustomControls.rdsButtons();
            this.rdsGroupControlDetailProp = new System.Windows.Forms.rdsGroupControl();
            this.btnImage = new System.Windows.Forms.rdsButton();
            this.btnDeleteImage = new System.Windows.Forms.rdsButton();
            this.picTypesImage = new System.Windows.Forms.PictureBox();
            this.txtNameEngProp = new System.Windows.Forms.rdsTextBox();
            this.txtCodeProp = new System.Windows.Forms.rdsTextBox();
            this.txtNameProp = new System.Windows.Forms.rdsTextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnAddLabel = new System.Windows.Forms.Button();
            this.btnDeleteLabel = new System.Windows.Forms.Button();
            this.grpLabel = new System.Windows.Forms.rdsGroupControl();
            this.cmbLabelName = new System.Windows.Forms.ComboBox();
            this.cmbPrinterName = new System.Windows.Forms.ComboBox();
            this.cmbLabelGroup = new System.Windows.Forms.ComboBox();
            this.grdLabels = new System.Windows.Forms.DataGridView();
            this.grpTopRight = new System.Windows.Forms.rdsGroupControl();
            this.pnlValidWeight = new System.Windows.Forms.Panel();
            this.txtMaxValidWeight = new System.Windows.Forms.rdsTextBox();
            this.txtMinValidWeight = new System.Windows.Forms.rdsTextBox();
            this.btnHelp = new System.Windows.Forms.rdsButton();
            this.panelR = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.grdProp = new DevExpress.XtraGrid.GridControl();
            this.grdViewProp = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.errInvalidCode = new System.Windows.Forms.ErrorProvider(this.components);
            label1 = new System.Windows.Forms.Label();
            lblNameEng = new System.Windows.Forms.Label();
            nameLabel = new System.Windows.Forms.Label();
            lblMaxWeight = new System.Windows.Forms.Label();
            lblMinWeight = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.grpAction)).BeginInit();
            this.grpAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdsGroupControlDetailProp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTypesImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNameEngProp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodeProp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNameProp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpLabel)).BeginInit();
            this.grpLabel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdLabels)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpTopRight)).BeginInit();
            this.grpTopRight.SuspendLayout();
            this.pnlValidWeight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaxValidWeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinValidWeight.Properties)).BeginInit();
            this.panelR.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdProp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewProp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errInvalidCode)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(label1, "label1");
            label1.BackColor = System.Drawing.Color.Transparent;
            label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.errInvalidCode.SetIconAlignment(label1, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label1.IconAlignment"))));
            label1.Name = "label1";
            // 
            // lblNameEng
            // 
            resources.ApplyResources(lblNameEng, "lblNameEng");
            lblNameEng.BackColor = System.Drawing.Color.Transparent;
            lblNameEng.ForeColor = System.Drawing.SystemColors.ControlText;
            this.errInvalidCode.SetIconAlignment(lblNameEng, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblNameEng.IconAlignment"))));
            lblNameEng.Name = "lblNameEng";
            // 
            // nameLabel
            // 
            resources.ApplyResources(nameLabel, "nameLabel");
            nameLabel.BackColor = System.Drawing.Color.Transparent;
            nameLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.errInvalidCode.SetIconAlignment(nameLabel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("nameLabel.IconAlignment"))));
            nameLabel.Name = "nameLabel";
            // 
            // lblFormatCode
            // 
            resources.ApplyResources(this.lblFormatCode, "lblFormatCode");
            this.lblFormatCode.BackColor = System.Drawing.Color.Transparent;
            this.lblFormatCode.ForeColor = System.Drawing.Color.Red;
            this.errInvalidCode.SetIconAlignment(this.lblFormatCode, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblFormatCode.IconAlignment"))));
            this.lblFormatCode.Name = "lblFormatCode";
            // 
            // lblMaxWeight
            // 
            resources.ApplyResources(lblMaxWeight, "lblMaxWeight");
            lblMaxWeight.Name = "lblMaxWeight";
            // 
            // lblMinWeight
            // 
            resources.ApplyResources(lblMinWeight, "lblMinWeight");
            lblMinWeight.Name = "lblMinWeight";
            // 
            // grpAction
            // 
            this.grpAction.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.grpAction.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.grpAction.Appearance.Options.UseBackColor = true;
            this.grpAction.Appearance.Options.UseForeColor = true;
            this.grpAction.AppearanceCaption.Options.UseTextOptions = true;
            this.grpAction.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grpAction.Controls.Add(this.btnChild);
            this.grpAction.Controls.Add(this.txtFilter);
            this.grpAction.Controls.Add(this.imgSearch);
            this.grpAction.Controls.Add(this.btnActions);
            resources.ApplyResources(this.grpAction, "grpAction");
            this.errInvalidCode.SetIconAlignment(this.grpAction, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("grpAction.IconAlignment"))));
            this.grpAction.Name = "grpAction";
            // 
            // btnChild
            // 
            resources.ApplyResources(this.btnChild, "btnChild");
            this.errInvalidCode.SetIconAlignment(this.btnChild, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("btnChild.IconAlignment"))));
            this.btnChild.ImageOptions.Image = global::SelraRio.Properties.Resources.Goods;
            this.btnChild.Name = "btnChild";
            this.btnChild.Click += new System.EventHandler(this.btn_Click);
            // 
            // txtFilter
            // 
            resources.ApplyResources(this.txtFilter, "txtFilter");
            this.errInvalidCode.SetIconAlignment(this.txtFilter, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("txtFilter.IconAlignment"))));
            this.txtFilter.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            this.txtFilter.Name = "txtFilter";
            this.txtFilter.Properties.AutoHeight = ((bool)(resources.GetObject("txtFilter.Properties.AutoHeight")));
            this.txtFilter.Properties.Mask.EditMask = resources.GetString("txtFilter.Properties.Mask.EditMask");
            this.txtFilter.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtFilter.Properties.Mask.IgnoreMaskBlank")));
            this.txtFilter.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtFilter.Properties.Mask.SaveLiteral")));
            this.txtFilter.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtFilter.Properties.Mask.ShowPlaceHolders")));
            this.txtFilter.Properties.NullValuePrompt = resources.GetString("txtFilter.Properties.NullValuePrompt");
            this.txtFilter.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtFilter.ValidChar = null;
            this.txtFilter.TextChanged += new System.EventHandler(this.txtFilter_TextChanged);
            // 
            // imgSearch
            // 
            resources.ApplyResources(this.imgSearch, "imgSearch");
            this.imgSearch.BackColor = System.Drawing.Color.Transparent;
            this.errInvalidCode.SetIconAlignment(this.imgSearch, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("imgSearch.IconAlignment"))));
            this.imgSearch.Name = "imgSearch";
            this.imgSearch.TabStop = false;
            // 
            // btnActions
            // 
            resources.ApplyResources(this.btnActions, "btnActions");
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
            this.btnActions.HideQuestions = false;
            this.errInvalidCode.SetIconAlignment(this.btnActions, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("btnActions.IconAlignment"))));
            this.btnActions.IsEditMode = false;
            this.btnActions.Name = "btnActions";
            this.btnActions.btnNew_OnClick += new System.EventHandler(this.btn_Click);
            this.btnActions.btnEdit_OnClick += new System.EventHandler(this.btn_Click);
            this.btnActions.btnSave_OnClick += new System.EventHandler(this.btn_Click);
            this.btnActions.btnDelete_OnClick += new System.EventHandler(this.btn_Click);
            this.btnActions.btnCancel_OnClick += new System.EventHandler(this.btn_Click);
            this.btnActions.btnExcel_OnClick += new System.EventHandler(this.btn_Click);
            this.btnActions.btnPrint_OnClick += new System.EventHandler(this.btn_Click);
            // 
            // rdsGroupControlDetailProp
            // 
            this.rdsGroupControlDetailProp.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rdsGroupControlDetailProp.Appearance.Options.UseBackColor = true;
            this.rdsGroupControlDetailProp.AppearanceCaption.Options.UseTextOptions = true;
            this.rdsGroupControlDetailProp.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.rdsGroupControlDetailProp, "rdsGroupControlDetailProp");
            this.errInvalidCode.SetIconAlignment(this.rdsGroupControlDetailProp, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("rdsGroupControlDetailProp.IconAlignment"))));
            this.rdsGroupControlDetailProp.Name = "rdsGroupControlDetailProp";
            // 
            // btnImage
            // 
            resources.ApplyResources(this.btnImage, "btnImage");
            this.btnImage.Appearance.Options.UseFont = true;
            this.errInvalidCode.SetIconAlignment(this.btnImage, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("btnImage.IconAlignment"))));
            this.btnImage.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnImage.ImageOptions.Image")));
            this.btnImage.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnImage.Name = "btnImage";
            this.btnImage.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnImage.Click += new System.EventHandler(this.btnImage_Click);
            // 
            // btnDeleteImage
            // 
            resources.ApplyResources(this.btnDeleteImage, "btnDeleteImage");
            this.btnDeleteImage.Appearance.Options.UseFont = true;
            this.errInvalidCode.SetIconAlignment(this.btnDeleteImage, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("btnDeleteImage.IconAlignment"))));
            this.btnDeleteImage.ImageOptions.Image = global::SelraRio.Properties.Resources.remove16;
            this.btnDeleteImage.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDeleteImage.Name = "btnDeleteImage";
            this.btnDeleteImage.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.toolTip1.SetToolTip(this.btnDeleteImage, resources.GetString("btnDeleteImage.ToolTip1"));
            this.btnDeleteImage.Click += new System.EventHandler(this.btnDeleteImage_Click);
            // 
            // picTypesImage
            // 
            resources.ApplyResources(this.picTypesImage, "picTypesImage");
            this.picTypesImage.BackColor = System.Drawing.Color.Transparent;
            this.picTypesImage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.errInvalidCode.SetIconAlignment(this.picTypesImage, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("picTypesImage.IconAlignment"))));
            this.picTypesImage.Name = "picTypesImage";
            this.picTypesImage.TabStop = false;
            // 
            // txtNameEngProp
            // 
            resources.ApplyResources(this.txtNameEngProp, "txtNameEngProp");
            this.errInvalidCode.SetIconAlignment(this.txtNameEngProp, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("txtNameEngProp.IconAlignment"))));
            this.txtNameEngProp.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtNameEngProp.Name = "txtNameEngProp";
            this.txtNameEngProp.Properties.AutoHeight = ((bool)(resources.GetObject("txtNameEngProp.Properties.AutoHeight")));
            this.txtNameEngProp.Properties.Mask.EditMask = resources.GetString("txtNameEngProp.Properties.Mask.EditMask");
            this.txtNameEngProp.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtNameEngProp.Properties.Mask.IgnoreMaskBlank")));
            this.txtNameEngProp.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtNameEngProp.Properties.Mask.SaveLiteral")));
            this.txtNameEngProp.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtNameEngProp.Properties.Mask.ShowPlaceHolders")));
            this.txtNameEngProp.Properties.NullValuePrompt = resources.GetString("txtNameEngProp.Properties.NullValuePrompt");
            this.txtNameEngProp.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtNameEngProp.ValidChar = null;
            // 
            // txtCodeProp
            // 
            resources.ApplyResources(this.txtCodeProp, "txtCodeProp");
            this.errInvalidCode.SetIconAlignment(this.txtCodeProp, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("txtCodeProp.IconAlignment"))));
            this.txtCodeProp.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtCodeProp.Name = "txtCodeProp";
            this.txtCodeProp.Properties.AutoHeight = ((bool)(resources.GetObject("txtCodeProp.Properties.AutoHeight")));
            this.txtCodeProp.Properties.Mask.EditMask = resources.GetString("txtCodeProp.Properties.Mask.EditMask");
            this.txtCodeProp.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtCodeProp.Properties.Mask.IgnoreMaskBlank")));
            this.txtCodeProp.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtCodeProp.Properties.Mask.SaveLiteral")));
            this.txtCodeProp.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtCodeProp.Properties.Mask.ShowPlaceHolders")));
            this.txtCodeProp.Properties.NullValuePrompt = resources.GetString("txtCodeProp.Properties.NullValuePrompt");
            this.txtCodeProp.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtCodeProp.ValidChar = null;
            this.txtCodeProp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCodeProp_KeyPress);
            this.txtCodeProp.Validating += new System.ComponentModel.CancelEventHandler(this.txtCodeProp_Validating);
            // 
            // txtNameProp
            // 
            resources.ApplyResources(this.txtNameProp, "txtNameProp");
            this.errInvalidCode.SetIconAlignment(this.txtNameProp, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("txtNameProp.IconAlignment"))));
            this.txtNameProp.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            this.txtNameProp.Name = "txtNameProp";
            this.txtNameProp.Properties.AutoHeight = ((bool)(resources.GetObject("txtNameProp.Properties.AutoHeight")));
            this.txtNameProp.Properties.Mask.EditMask = resources.GetString("txtNameProp.Properties.Mask.EditMask");
            this.txtNameProp.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtNameProp.Properties.Mask.IgnoreMaskBlank")));
            this.txtNameProp.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtNameProp.Properties.Mask.SaveLiteral")));
            this.txtNameProp.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtNameProp.Properties.Mask.ShowPlaceHolders")));
            this.txtNameProp.Properties.NullValuePrompt = resources.GetString("txtNameProp.Properties.NullValuePrompt");
            this.txtNameProp.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtNameProp.ValidChar = null;
            // 
            // btnAddLabel
            // 
            resources.ApplyResources(this.btnAddLabel, "btnAddLabel");
            this.btnAddLabel.BackColor = System.Drawing.Color.Transparent;
            this.btnAddLabel.FlatAppearance.BorderSize = 0;
            this.errInvalidCode.SetIconAlignment(this.btnAddLabel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("btnAddLabel.IconAlignment"))));
            this.btnAddLabel.Name = "btnAddLabel";
            this.btnAddLabel.Tag = "";
            this.toolTip1.SetToolTip(this.btnAddLabel, resources.GetString("btnAddLabel.ToolTip"));
            this.btnAddLabel.UseVisualStyleBackColor = false;
            this.btnAddLabel.Click += new System.EventHandler(this.btnAddLabel_Click);
            // 
            // btnDeleteLabel
            // 
            resources.ApplyResources(this.btnDeleteLabel, "btnDeleteLabel");
            this.btnDeleteLabel.BackColor = System.Drawing.Color.Transparent;
            this.btnDeleteLabel.FlatAppearance.BorderSize = 0;
            this.errInvalidCode.SetIconAlignment(this.btnDeleteLabel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("btnDeleteLabel.IconAlignment"))));
            this.btnDeleteLabel.Name = "btnDeleteLabel";
            this.btnDeleteLabel.Tag = "";
            this.toolTip1.SetToolTip(this.btnDeleteLabel, resources.GetString("btnDeleteLabel.ToolTip"));
            this.btnDeleteLabel.UseVisualStyleBackColor = false;
            this.btnDeleteLabel.Click += new System.EventHandler(this.btnDeleteLabel_Click);
            // 
            // grpLabel
            // 
            this.grpLabel.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.grpLabel.Appearance.Options.UseBackColor = true;
            this.grpLabel.AppearanceCaption.Options.UseTextOptions = true;
            this.grpLabel.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grpLabel.Controls.Add(this.btnDeleteLabel);
            this.grpLabel.Controls.Add(this.cmbLabelName);
            this.grpLabel.Controls.Add(this.btnAddLabel);
            this.grpLabel.Controls.Add(this.cmbPrinterName);
            this.grpLabel.Controls.Add(this.cmbLabelGroup);
            this.grpLabel.Controls.Add(this.grdLabels);
            resources.ApplyResources(this.grpLabel, "grpLabel");
            this.errInvalidCode.SetIconAlignment(this.grpLabel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("grpLabel.IconAlignment"))));
            this.grpLabel.Name = "grpLabel";
            // 
            // cmbLabelName
            // 
            resources.ApplyResources(this.cmbLabelName, "cmbLabelName");
            this.cmbLabelName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLabelName.FormattingEnabled = true;
            this.errInvalidCode.SetIconAlignment(this.cmbLabelName, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("cmbLabelName.IconAlignment"))));
            this.cmbLabelName.Name = "cmbLabelName";
            // 
            // cmbPrinterName
            // 
            resources.ApplyResources(this.cmbPrinterName, "cmbPrinterName");
            this.cmbPrinterName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrinterName.FormattingEnabled = true;
            this.errInvalidCode.SetIconAlignment(this.cmbPrinterName, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("cmbPrinterName.IconAlignment"))));
            this.cmbPrinterName.Name = "cmbPrinterName";
            // 
            // cmbLabelGroup
            // 
            resources.ApplyResources(this.cmbLabelGroup, "cmbLabelGroup");
            this.cmbLabelGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLabelGroup.FormattingEnabled = true;
            this.errInvalidCode.SetIconAlignment(this.cmbLabelGroup, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("cmbLabelGroup.IconAlignment"))));
            this.cmbLabelGroup.Name = "cmbLabelGroup";
            this.cmbLabelGroup.SelectedIndexChanged += new System.EventHandler(this.cmbLabelGroup_SelectedIndexChanged);
            // 
            // grdLabels
            // 
            this.grdLabels.AllowUserToAddRows = false;
            this.grdLabels.AllowUserToDeleteRows = false;
            this.grdLabels.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(167)))), ((int)(((byte)(167)))));
            this.grdLabels.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grdLabels.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdLabels.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdLabels.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(167)))), ((int)(((byte)(167)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdLabels.DefaultCellStyle = dataGridViewCellStyle2;
            resources.ApplyResources(this.grdLabels, "grdLabels");
            this.errInvalidCode.SetIconAlignment(this.grdLabels, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("grdLabels.IconAlignment"))));
            this.grdLabels.MultiSelect = false;
            this.grdLabels.Name = "grdLabels";
            this.grdLabels.RowHeadersVisible = false;
            this.grdLabels.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // grpTopRight
            // 
            this.grpTopRight.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.grpTopRight.Appearance.Options.UseBackColor = true;
            this.grpTopRight.AppearanceCaption.Options.UseTextOptions = true;
            this.grpTopRight.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grpTopRight.Controls.Add(this.pnlValidWeight);
            this.grpTopRight.Controls.Add(this.btnImage);
            this.grpTopRight.Controls.Add(this.txtCodeProp);
            this.grpTopRight.Controls.Add(lblNameEng);
            this.grpTopRight.Controls.Add(this.btnDeleteImage);
            this.grpTopRight.Controls.Add(this.txtNameProp);
            this.grpTopRight.Controls.Add(this.txtNameEngProp);
            this.grpTopRight.Controls.Add(nameLabel);
            this.grpTopRight.Controls.Add(label1);
            this.grpTopRight.Controls.Add(this.lblFormatCode);
            this.grpTopRight.Controls.Add(this.picTypesImage);
            resources.ApplyResources(this.grpTopRight, "grpTopRight");
            this.errInvalidCode.SetIconAlignment(this.grpTopRight, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("grpTopRight.IconAlignment"))));
            this.grpTopRight.Name = "grpTopRight";
            // 
            // pnlValidWeight
            // 
            this.pnlValidWeight.Controls.Add(this.txtMaxValidWeight);
            this.pnlValidWeight.Controls.Add(this.txtMinValidWeight);
            this.pnlValidWeight.Controls.Add(lblMaxWeight);
            this.pnlValidWeight.Controls.Add(lblMinWeight);
            resources.ApplyResources(this.pnlValidWeight, "pnlValidWeight");
            this.pnlValidWeight.Name = "pnlValidWeight";
            // 
            // txtMaxValidWeight
            // 
            resources.ApplyResources(this.txtMaxValidWeight, "txtMaxValidWeight");
            this.txtMaxValidWeight.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtMaxValidWeight.Name = "txtMaxValidWeight";
            this.txtMaxValidWeight.TextType = System.Windows.Forms.rdsTextBox.InputType.Numeric;
            this.txtMaxValidWeight.ValidChar = null;
            // 
            // txtMinValidWeight
            // 
            resources.ApplyResources(this.txtMinValidWeight, "txtMinValidWeight");
            this.txtMinValidWeight.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtMinValidWeight.Name = "txtMinValidWeight";
            this.txtMinValidWeight.TextType = System.Windows.Forms.rdsTextBox.InputType.Numeric;
            this.txtMinValidWeight.ValidChar = null;
            // 
            // btnHelp
            // 
            this.errInvalidCode.SetIconAlignment(this.btnHelp, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("btnHelp.IconAlignment"))));
            this.btnHelp.ImageOptions.Image = global::SelraRio.Properties.Resources.index_16x16;
            this.btnHelp.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            resources.ApplyResources(this.btnHelp, "btnHelp");
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // panelR
            // 
            this.panelR.Controls.Add(this.rdsGroupControlDetailProp);
            this.panelR.Controls.Add(this.grpLabel);
            this.panelR.Controls.Add(this.grpTopRight);
            resources.ApplyResources(this.panelR, "panelR");
            this.errInvalidCode.SetIconAlignment(this.panelR, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("panelR.IconAlignment"))));
            this.panelR.Name = "panelR";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.grdProp);
            this.panel2.Controls.Add(this.grpAction);
            resources.ApplyResources(this.panel2, "panel2");
            this.errInvalidCode.SetIconAlignment(this.panel2, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("panel2.IconAlignment"))));
            this.panel2.Name = "panel2";
            // 
            // grdProp
            // 
            resources.ApplyResources(this.grdProp, "grdProp");
            this.grdProp.MainView = this.grdViewProp;
            this.grdProp.Name = "grdProp";
            this.grdProp.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdViewProp});
            // 
            // grdViewProp
            // 
            this.grdViewProp.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.grdViewProp.Appearance.EvenRow.Options.UseBackColor = true;
            this.grdViewProp.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.grdViewProp.GridControl = this.grdProp;
            resources.ApplyResources(this.grdViewProp, "grdViewProp");
            this.grdViewProp.Name = "grdViewProp";
            this.grdViewProp.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.grdViewProp.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.grdViewProp.OptionsCustomization.AllowColumnMoving = false;
            this.grdViewProp.OptionsCustomization.AllowFilter = false;
            this.grdViewProp.OptionsCustomization.AllowGroup = false;
            this.grdViewProp.OptionsCustomization.AllowQuickHideColumns = false;
            this.grdViewProp.OptionsFilter.AllowColumnMRUFilterList = false;
            this.grdViewProp.OptionsFilter.AllowFilterEditor = false;
            this.grdViewProp.OptionsFind.AllowFindPanel = false;
            this.grdViewProp.OptionsFind.FindNullPrompt = "... جستجو";
            this.grdViewProp.OptionsMenu.EnableColumnMenu = false;
            this.grdViewProp.OptionsMenu.EnableFooterMenu = false;
            this.grdViewProp.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdViewProp.OptionsView.EnableAppearanceOddRow = true;
            this.grdViewProp.OptionsView.ShowGroupPanel = false;
            this.grdViewProp.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grdViewProp_FocusedRowChanged);
            this.grdViewProp.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grdViewProp_CellValueChanged);
            // 
            // errInvalidCode
            // 
            this.errInvalidCode.ContainerControl = this;
            // 
            // ParentTypes
            // 
            this.Appearance.Options.UseFont = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayoutStore = System.Windows.Forms.ImageLayout.Stretch;
            this.BackgroundImageStore = global::SelraRio.Properties.Resources.Gray;
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panelR);
            this.Name = "ParentTypes";
            this.Load += new System.EventHandler(this.frmParentTypes_Load);
            this.Shown += new System.EventHandler(this.ParentTypes_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.grpAction)).EndInit();
            this.grpAction.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdsGroupControlDetailProp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTypesImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNameEngProp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodeProp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNameProp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpLabel)).EndInit();
            this.grpLabel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdLabels)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpTopRight)).EndInit();
            this.grpTopRight.ResumeLayout(false);
            this.grpTopRight.PerformLayout();
            this.pnlValidWeight.ResumeLayout(false);
            this.pnlValidWeight.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaxValidWeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinValidWeight.Properties)).EndInit();
            this.panelR.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdProp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewProp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errInvalidCode)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.rdsGroupControl grpAction;
        private System.Windows.Forms.rdsGroupControl rdsGroupControlDetailProp;
        private System.Windows.Forms.rdsTextBox txtNameEngProp;
        private System.Windows.Forms.rdsTextBox txtCodeProp;
        private System.Windows.Forms.rdsTextBox txtNameProp;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.rdsGroupControl grpLabel;
        private System.Windows.Forms.rdsButton btnChild;
        private CustomControls.rdsButtons btnActions;
        private System.Windows.Forms.ErrorProvider errInvalidCode;
        private System.Windows.Forms.Button btnAddLabel;
        private System.Windows.Forms.Button btnDeleteLabel;
        private System.Windows.Forms.DataGridView grdLabels;
        private System.Windows.Forms.rdsButton btnImage;
        private System.Windows.Forms.rdsButton btnDeleteImage;
        private System.Windows.Forms.PictureBox picTypesImage;
        private System.Windows.Forms.rdsGroupControl grpTopRight;
        private System.Windows.Forms.ComboBox cmbLabelName;
        private System.Windows.Forms.ComboBox cmbPrinterName;
        private System.Windows.Forms.ComboBox cmbLabelGroup;
        private System.Windows.Forms.PictureBox imgSearch;
        public System.Windows.Forms.rdsTextBox txtFilter;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panelR;
        private System.Windows.Forms.rdsButton btnHelp;
        private DevExpress.XtraGrid.GridControl grdProp;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewProp;
        private System.Windows.Forms.Panel pnlValidWeight;
        private System.Windows.Forms.rdsTextBox txtMaxValidWeight;
        private System.Windows.Forms.rdsTextBox txtMinValidWeight;
        private System.Windows.Forms.Label lblFormatCode;
    }
}

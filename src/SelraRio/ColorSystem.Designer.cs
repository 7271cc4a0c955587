namespace SelraRio
{
    partial class ColorSystem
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
            this.grpDetail = new System.Windows.Forms.rdsGroupControl();
            this.lblStringCode = new System.Windows.Forms.Label();
            this.txtStringCode = new System.Windows.Forms.rdsTextBox();
            this.lblWeightPerPart = new System.Windows.Forms.Label();
            this.txtWeightPerPart = new System.Windows.Forms.rdsTextBox();
            this.lblSubjectColor = new System.Windows.Forms.Label();
            this.cmbSubjectColor = new System.Windows.Forms.ComboBox();
            this.grdHeaders = new System.Windows.Forms.DataGridView();
            this.grpLines = new System.Windows.Forms.rdsGroupControl();
            this.lblColorPartCode = new System.Windows.Forms.Label();
            this.txtColorPartCode = new System.Windows.Forms.rdsTextBox();
            this.lblPartNo = new System.Windows.Forms.Label();
            this.txtPartNo = new System.Windows.Forms.rdsTextBox();
            this.btnAddLine = new System.Windows.Forms.rdsButton();
            this.grdLines = new System.Windows.Forms.DataGridView();
            this.btnDeleteLine = new System.Windows.Forms.rdsButton();
            this.lblBaseColor = new System.Windows.Forms.Label();
            this.cmbBaseColor = new System.Windows.Forms.ComboBox();
            this.lblColorQty = new System.Windows.Forms.Label();
            this.txtColorQty = new System.Windows.Forms.rdsTextBox();
            this.btnAddColor = new System.Windows.Forms.rdsButton();
            this.grdLineColors = new System.Windows.Forms.DataGridView();
            this.btnDeleteColor = new System.Windows.Forms.rdsButton();
            this.grpAction = new System.Windows.Forms.rdsGroupControl();
            this.btnActions = new CustomControls.rdsButtons();
            ((System.ComponentModel.ISupportInitialize)(this.grdHeaders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdLines)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdLineColors)).BeginInit();
            this.grpDetail.SuspendLayout();
            this.grpLines.SuspendLayout();
            this.grpAction.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpDetail
            // 
            this.grpDetail.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpDetail.Enabled = false;
            this.grpDetail.Name = "grpDetail";
            this.grpDetail.Size = new System.Drawing.Size(900, 60);
            this.grpDetail.Text = "سیستم رنگ";
            this.grpDetail.Controls.Add(this.lblStringCode);
            this.grpDetail.Controls.Add(this.txtStringCode);
            this.grpDetail.Controls.Add(this.lblWeightPerPart);
            this.grpDetail.Controls.Add(this.txtWeightPerPart);
            this.grpDetail.Controls.Add(this.lblSubjectColor);
            this.grpDetail.Controls.Add(this.cmbSubjectColor);
            // 
            // lblStringCode
            // 
            this.lblStringCode.AutoSize = true;
            this.lblStringCode.Location = new System.Drawing.Point(820, 30);
            this.lblStringCode.Text = "کد رشته :";
            // 
            // txtStringCode
            // 
            this.txtStringCode.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtStringCode.Location = new System.Drawing.Point(680, 27);
            this.txtStringCode.Name = "txtStringCode";
            this.txtStringCode.Size = new System.Drawing.Size(130, 22);
            this.txtStringCode.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            // 
            // lblWeightPerPart
            // 
            this.lblWeightPerPart.AutoSize = true;
            this.lblWeightPerPart.Location = new System.Drawing.Point(590, 30);
            this.lblWeightPerPart.Text = "وزن هر قطعه :";
            // 
            // txtWeightPerPart
            // 
            this.txtWeightPerPart.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtWeightPerPart.Location = new System.Drawing.Point(480, 27);
            this.txtWeightPerPart.Name = "txtWeightPerPart";
            this.txtWeightPerPart.Size = new System.Drawing.Size(100, 22);
            this.txtWeightPerPart.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            // 
            // lblSubjectColor
            // 
            this.lblSubjectColor.AutoSize = true;
            this.lblSubjectColor.Location = new System.Drawing.Point(420, 30);
            this.lblSubjectColor.Text = "رنگ :";
            // 
            // cmbSubjectColor
            // 
            this.cmbSubjectColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSubjectColor.Location = new System.Drawing.Point(270, 27);
            this.cmbSubjectColor.Name = "cmbSubjectColor";
            this.cmbSubjectColor.Size = new System.Drawing.Size(140, 22);
            // 
            // grdHeaders
            // 
            this.grdHeaders.AllowUserToAddRows = false;
            this.grdHeaders.AllowUserToDeleteRows = false;
            this.grdHeaders.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdHeaders.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdHeaders.MultiSelect = false;
            this.grdHeaders.Name = "grdHeaders";
            this.grdHeaders.ReadOnly = true;
            this.grdHeaders.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdHeaders.SelectionChanged += new System.EventHandler(this.grdHeaders_SelectionChanged);
            // 
            // grpLines
            // 
            this.grpLines.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpLines.Enabled = false;
            this.grpLines.Name = "grpLines";
            this.grpLines.Size = new System.Drawing.Size(900, 230);
            this.grpLines.Text = "قطعه ها و رنگ های پایه";
            this.grpLines.Controls.Add(this.lblColorPartCode);
            this.grpLines.Controls.Add(this.txtColorPartCode);
            this.grpLines.Controls.Add(this.lblPartNo);
            this.grpLines.Controls.Add(this.txtPartNo);
            this.grpLines.Controls.Add(this.btnAddLine);
            this.grpLines.Controls.Add(this.grdLines);
            this.grpLines.Controls.Add(this.btnDeleteLine);
            this.grpLines.Controls.Add(this.lblBaseColor);
            this.grpLines.Controls.Add(this.cmbBaseColor);
            this.grpLines.Controls.Add(this.lblColorQty);
            this.grpLines.Controls.Add(this.txtColorQty);
            this.grpLines.Controls.Add(this.btnAddColor);
            this.grpLines.Controls.Add(this.grdLineColors);
            this.grpLines.Controls.Add(this.btnDeleteColor);
            // 
            // lblColorPartCode
            // 
            this.lblColorPartCode.AutoSize = true;
            this.lblColorPartCode.Location = new System.Drawing.Point(820, 28);
            this.lblColorPartCode.Text = "کد قطعه :";
            // 
            // txtColorPartCode
            // 
            this.txtColorPartCode.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtColorPartCode.Location = new System.Drawing.Point(700, 25);
            this.txtColorPartCode.Name = "txtColorPartCode";
            this.txtColorPartCode.Size = new System.Drawing.Size(110, 22);
            this.txtColorPartCode.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            // 
            // lblPartNo
            // 
            this.lblPartNo.AutoSize = true;
            this.lblPartNo.Location = new System.Drawing.Point(640, 28);
            this.lblPartNo.Text = "تعداد :";
            // 
            // txtPartNo
            // 
            this.txtPartNo.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtPartNo.Location = new System.Drawing.Point(580, 25);
            this.txtPartNo.Name = "txtPartNo";
            this.txtPartNo.Size = new System.Drawing.Size(55, 22);
            this.txtPartNo.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            // 
            // btnAddLine
            // 
            this.btnAddLine.Location = new System.Drawing.Point(505, 24);
            this.btnAddLine.Name = "btnAddLine";
            this.btnAddLine.Size = new System.Drawing.Size(70, 24);
            this.btnAddLine.Text = "افزودن";
            this.btnAddLine.Click += new System.EventHandler(this.btnAddLine_Click);
            // 
            // grdLines
            // 
            this.grdLines.AllowUserToAddRows = false;
            this.grdLines.AllowUserToDeleteRows = false;
            this.grdLines.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdLines.Location = new System.Drawing.Point(505, 55);
            this.grdLines.MultiSelect = false;
            this.grdLines.Name = "grdLines";
            this.grdLines.ReadOnly = true;
            this.grdLines.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdLines.Size = new System.Drawing.Size(385, 140);
            this.grdLines.SelectionChanged += new System.EventHandler(this.grdLines_SelectionChanged);
            // 
            // btnDeleteLine
            // 
            this.btnDeleteLine.Location = new System.Drawing.Point(505, 200);
            this.btnDeleteLine.Name = "btnDeleteLine";
            this.btnDeleteLine.Size = new System.Drawing.Size(385, 24);
            this.btnDeleteLine.Text = "حذف قطعه";
            this.btnDeleteLine.Click += new System.EventHandler(this.btnDeleteLine_Click);
            // 
            // lblBaseColor
            // 
            this.lblBaseColor.AutoSize = true;
            this.lblBaseColor.Location = new System.Drawing.Point(430, 28);
            this.lblBaseColor.Text = "رنگ پایه :";
            // 
            // cmbBaseColor
            // 
            this.cmbBaseColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBaseColor.Location = new System.Drawing.Point(290, 25);
            this.cmbBaseColor.Name = "cmbBaseColor";
            this.cmbBaseColor.Size = new System.Drawing.Size(130, 22);
            // 
            // lblColorQty
            // 
            this.lblColorQty.AutoSize = true;
            this.lblColorQty.Location = new System.Drawing.Point(235, 28);
            this.lblColorQty.Text = "مقدار :";
            // 
            // txtColorQty
            // 
            this.txtColorQty.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtColorQty.Location = new System.Drawing.Point(160, 25);
            this.txtColorQty.Name = "txtColorQty";
            this.txtColorQty.Size = new System.Drawing.Size(70, 22);
            this.txtColorQty.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            // 
            // btnAddColor
            // 
            this.btnAddColor.Location = new System.Drawing.Point(85, 24);
            this.btnAddColor.Name = "btnAddColor";
            this.btnAddColor.Size = new System.Drawing.Size(70, 24);
            this.btnAddColor.Text = "افزودن";
            this.btnAddColor.Click += new System.EventHandler(this.btnAddColor_Click);
            // 
            // grdLineColors
            // 
            this.grdLineColors.AllowUserToAddRows = false;
            this.grdLineColors.AllowUserToDeleteRows = false;
            this.grdLineColors.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdLineColors.Location = new System.Drawing.Point(10, 55);
            this.grdLineColors.MultiSelect = false;
            this.grdLineColors.Name = "grdLineColors";
            this.grdLineColors.ReadOnly = true;
            this.grdLineColors.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdLineColors.Size = new System.Drawing.Size(480, 140);
            // 
            // btnDeleteColor
            // 
            this.btnDeleteColor.Location = new System.Drawing.Point(10, 200);
            this.btnDeleteColor.Name = "btnDeleteColor";
            this.btnDeleteColor.Size = new System.Drawing.Size(480, 24);
            this.btnDeleteColor.Text = "حذف رنگ";
            this.btnDeleteColor.Click += new System.EventHandler(this.btnDeleteColor_Click);
            // 
            // grpAction
            // 
            this.grpAction.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpAction.Name = "grpAction";
            this.grpAction.Size = new System.Drawing.Size(900, 46);
            this.grpAction.Text = "عمليات";
            this.grpAction.Controls.Add(this.btnActions);
            // 
            // btnActions
            // 
            this.btnActions.Location = new System.Drawing.Point(180, 14);
            this.btnActions.Name = "btnActions";
            this.btnActions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnActions.Size = new System.Drawing.Size(537, 26);
            this.btnActions.btnNew_OnClick += new System.EventHandler(this.btn_Click);
            this.btnActions.btnEdit_OnClick += new System.EventHandler(this.btn_Click);
            this.btnActions.btnSave_OnClick += new System.EventHandler(this.btn_Click);
            this.btnActions.btnDelete_OnClick += new System.EventHandler(this.btn_Click);
            this.btnActions.btnCancel_OnClick += new System.EventHandler(this.btn_Click);
            this.btnActions.btnExcel_OnClick += new System.EventHandler(this.btn_Click);
            // 
            // ColorSystem
            // 
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Controls.Add(this.grdHeaders);
            this.Controls.Add(this.grpDetail);
            this.Controls.Add(this.grpLines);
            this.Controls.Add(this.grpAction);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Name = "ColorSystem";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "سیستم رنگ";
            this.Load += new System.EventHandler(this.ColorSystem_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdHeaders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdLines)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdLineColors)).EndInit();
            this.grpDetail.ResumeLayout(false);
            this.grpLines.ResumeLayout(false);
            this.grpAction.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.rdsGroupControl grpDetail;
        private System.Windows.Forms.Label lblStringCode;
        private System.Windows.Forms.rdsTextBox txtStringCode;
        private System.Windows.Forms.Label lblWeightPerPart;
        private System.Windows.Forms.rdsTextBox txtWeightPerPart;
        private System.Windows.Forms.Label lblSubjectColor;
        private System.Windows.Forms.ComboBox cmbSubjectColor;
        private System.Windows.Forms.DataGridView grdHeaders;
        private System.Windows.Forms.rdsGroupControl grpLines;
        private System.Windows.Forms.Label lblColorPartCode;
        private System.Windows.Forms.rdsTextBox txtColorPartCode;
        private System.Windows.Forms.Label lblPartNo;
        private System.Windows.Forms.rdsTextBox txtPartNo;
        private System.Windows.Forms.rdsButton btnAddLine;
        private System.Windows.Forms.DataGridView grdLines;
        private System.Windows.Forms.rdsButton btnDeleteLine;
        private System.Windows.Forms.Label lblBaseColor;
        private System.Windows.Forms.ComboBox cmbBaseColor;
        private System.Windows.Forms.Label lblColorQty;
        private System.Windows.Forms.rdsTextBox txtColorQty;
        private System.Windows.Forms.rdsButton btnAddColor;
        private System.Windows.Forms.DataGridView grdLineColors;
        private System.Windows.Forms.rdsButton btnDeleteColor;
        private System.Windows.Forms.rdsGroupControl grpAction;
        private CustomControls.rdsButtons btnActions;
    }
}

namespace SelraRio
{
    partial class BalanceSettingPro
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
            this.grpAction = new System.Windows.Forms.rdsGroupControl();
            this.btnActions = new CustomControls.rdsButtons();
            this.grpList = new System.Windows.Forms.rdsGroupControl();
            this.grdBalanceSetting = new DevExpress.XtraGrid.GridControl();
            this.grdViewBalanceSetting = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grpDetail = new System.Windows.Forms.rdsGroupControl();
            this.txtClientIP = new System.Windows.Forms.rdsTextBox();
            this.txtBalanceName = new System.Windows.Forms.rdsTextBox();
            this.cmbScaleType = new System.Windows.Forms.ComboBox();
            this.cmbPortName = new System.Windows.Forms.ComboBox();
            this.cmbBaudRate = new System.Windows.Forms.ComboBox();
            this.txtDataBits = new System.Windows.Forms.rdsTextBox();
            this.cmbParity = new System.Windows.Forms.ComboBox();
            this.cmbStopBits = new System.Windows.Forms.ComboBox();
            this.txtTolerances = new System.Windows.Forms.rdsTextBox();
            this.txtMinimumSize = new System.Windows.Forms.rdsTextBox();
            this.txtMaximizeSize = new System.Windows.Forms.rdsTextBox();
            this.txtNumberOfDecimal = new System.Windows.Forms.rdsTextBox();
            this.cmbRoundUp = new System.Windows.Forms.ComboBox();
            this.txtUnitName = new System.Windows.Forms.rdsTextBox();
            this.grpAction.SuspendLayout();
            this.grpList.SuspendLayout();
            this.grpDetail.SuspendLayout();
            this.SuspendLayout();
            // grpAction
            this.grpAction.Controls.Add(this.btnActions);
            this.grpAction.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpAction.Name = "grpAction";
            this.grpAction.Size = new System.Drawing.Size(866, 52);
            this.grpAction.Text = "عمليات";
            // btnActions
            this.btnActions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnActions.Location = new System.Drawing.Point(315, 25);
            this.btnActions.Name = "btnActions";
            this.btnActions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnActions.Size = new System.Drawing.Size(537, 24);
            this.btnActions.btnNew_OnClick += new System.EventHandler(this.btn_Click);
            this.btnActions.btnEdit_OnClick += new System.EventHandler(this.btn_Click);
            this.btnActions.btnSave_OnClick += new System.EventHandler(this.btn_Click);
            this.btnActions.btnDelete_OnClick += new System.EventHandler(this.btn_Click);
            this.btnActions.btnCancel_OnClick += new System.EventHandler(this.btn_Click);
            this.btnActions.btnExcel_OnClick += new System.EventHandler(this.btn_Click);
            // grpList
            this.grpList.Controls.Add(this.grdBalanceSetting);
            this.grpList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpList.Name = "grpList";
            this.grpList.Size = new System.Drawing.Size(866, 378);
            this.grpList.Text = "لیست ترازوها";
            // grdBalanceSetting
            this.grdBalanceSetting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdBalanceSetting.MainView = this.grdViewBalanceSetting;
            this.grdBalanceSetting.Name = "grdBalanceSetting";
            this.grdBalanceSetting.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grdViewBalanceSetting });
            this.grdViewBalanceSetting.GridControl = this.grdBalanceSetting;
            this.grdViewBalanceSetting.Name = "grdViewBalanceSetting";
            this.grdViewBalanceSetting.OptionsBehavior.Editable = false;
            this.grdViewBalanceSetting.OptionsView.ShowGroupPanel = false;
            this.grdViewBalanceSetting.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grdViewBalanceSetting_FocusedRowChanged);
            // grpDetail: three columns of a caption and its field
            var fields = new (string, System.Windows.Forms.Control, string)[] {
                ("آی پی کلاینت :", this.txtClientIP, "txtClientIP"), ("نام باسکول :", this.txtBalanceName, "txtBalanceName"), ("نوع ترازو :", this.cmbScaleType, "cmbScaleType"),
                ("نام پورت :", this.cmbPortName, "cmbPortName"), ("سرعت :", this.cmbBaudRate, "cmbBaudRate"), ("DataBits :", this.txtDataBits, "txtDataBits"),
                ("Parity :", this.cmbParity, "cmbParity"), ("StopBits :", this.cmbStopBits, "cmbStopBits"), ("تلرانس :", this.txtTolerances, "txtTolerances"),
                ("کمترین مقدار :", this.txtMinimumSize, "txtMinimumSize"), ("بیشترین مقدار :", this.txtMaximizeSize, "txtMaximizeSize"), ("تعداد اعشار :", this.txtNumberOfDecimal, "txtNumberOfDecimal"),
                ("رندشدن اعشار :", this.cmbRoundUp, "cmbRoundUp"), ("واحد :", this.txtUnitName, "txtUnitName") };
            for (int i = 0; i < fields.Length; i++)
            {
                var (caption, box, name) = fields[i];
                box.Name = name;
                box.TabIndex = i + 1;
                box.Location = new System.Drawing.Point(600 - (i % 3) * 285, 30 + (i / 3) * 28);
                box.Size = new System.Drawing.Size(160, 20);
                if (box is System.Windows.Forms.ComboBox cmb && name != "cmbPortName" && name != "cmbBaudRate")
                    cmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.grpDetail.Controls.Add(box);
                this.grpDetail.Controls.Add(new System.Windows.Forms.Label { AutoSize = true, Text = caption, Location = new System.Drawing.Point(765 - (i % 3) * 285, 33 + (i / 3) * 28) });
            }
            this.grpDetail.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpDetail.Name = "grpDetail";
            this.grpDetail.Size = new System.Drawing.Size(866, 175);
            this.grpDetail.Text = "مشخصات ترازو";
            // BalanceSettingPro
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(866, 605);
            this.Controls.Add(this.grpList);
            this.Controls.Add(this.grpDetail);
            this.Controls.Add(this.grpAction);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "BalanceSettingPro";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تنظیمات پیشرفته ترازو";
            this.Load += new System.EventHandler(this.BalanceSettingPro_Load);
            this.grpAction.ResumeLayout(false);
            this.grpList.ResumeLayout(false);
            this.grpDetail.ResumeLayout(false);
            this.grpDetail.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.rdsGroupControl grpAction;
        private CustomControls.rdsButtons btnActions;
        private System.Windows.Forms.rdsGroupControl grpList;
        private DevExpress.XtraGrid.GridControl grdBalanceSetting;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewBalanceSetting;
        private System.Windows.Forms.rdsGroupControl grpDetail;
        private System.Windows.Forms.rdsTextBox txtClientIP;
        private System.Windows.Forms.rdsTextBox txtBalanceName;
        private System.Windows.Forms.ComboBox cmbScaleType;
        private System.Windows.Forms.ComboBox cmbPortName;
        private System.Windows.Forms.ComboBox cmbBaudRate;
        private System.Windows.Forms.rdsTextBox txtDataBits;
        private System.Windows.Forms.ComboBox cmbParity;
        private System.Windows.Forms.ComboBox cmbStopBits;
        private System.Windows.Forms.rdsTextBox txtTolerances;
        private System.Windows.Forms.rdsTextBox txtMinimumSize;
        private System.Windows.Forms.rdsTextBox txtMaximizeSize;
        private System.Windows.Forms.rdsTextBox txtNumberOfDecimal;
        private System.Windows.Forms.ComboBox cmbRoundUp;
        private System.Windows.Forms.rdsTextBox txtUnitName;
    }
}

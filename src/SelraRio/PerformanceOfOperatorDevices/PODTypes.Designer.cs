using System;
using System.Windows.Forms;

namespace SelraRio.PerformanceOfOperatorDevices
{
    partial class PODTypes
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
            this.btnHelp = new System.Windows.Forms.rdsButton();
            this.txtCode = new System.Windows.Forms.rdsTextBox();
            this.txtName = new System.Windows.Forms.rdsTextBox();
            this.chkVisible = new System.Windows.Forms.CheckBox();
            this.lblCode = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.grdTypes = new System.Windows.Forms.DataGridView();
            this.grpAction = new System.Windows.Forms.rdsGroupControl();
            this.btnActions = new CustomControls.rdsButtons();
            ((System.ComponentModel.ISupportInitialize)(this.grpDetail)).BeginInit();
            this.grpDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdTypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpAction)).BeginInit();
            this.grpAction.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpDetail
            // 
            this.grpDetail.Controls.Add(this.btnHelp);
            this.grpDetail.Controls.Add(this.txtCode);
            this.grpDetail.Controls.Add(this.lblCode);
            this.grpDetail.Controls.Add(this.txtName);
            this.grpDetail.Controls.Add(this.lblName);
            this.grpDetail.Controls.Add(this.chkVisible);
            this.grpDetail.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpDetail.Enabled = false;
            this.grpDetail.Location = new System.Drawing.Point(0, 0);
            this.grpDetail.Name = "grpDetail";
            this.grpDetail.Size = new System.Drawing.Size(699, 92);
            this.grpDetail.TabIndex = 0;
            // 
            // lblCode
            // 
            this.lblCode.AutoSize = true;
            this.lblCode.Location = new System.Drawing.Point(600, 28);
            this.lblCode.Name = "lblCode";
            this.lblCode.Text = "کد :";
            // 
            // txtCode
            // 
            this.txtCode.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtCode.Location = new System.Drawing.Point(340, 25);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(250, 22);
            this.txtCode.TabIndex = 1;
            this.txtCode.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(600, 56);
            this.lblName.Name = "lblName";
            this.lblName.Text = "نام :";
            // 
            // txtName
            // 
            this.txtName.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            this.txtName.Location = new System.Drawing.Point(340, 53);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(250, 22);
            this.txtName.TabIndex = 2;
            this.txtName.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            // 
            // chkVisible
            // 
            this.chkVisible.AutoSize = true;
            this.chkVisible.Checked = true;
            this.chkVisible.Location = new System.Drawing.Point(250, 55);
            this.chkVisible.Name = "chkVisible";
            this.chkVisible.TabIndex = 3;
            this.chkVisible.Text = "فعال";
            // 
            // btnHelp
            // 
            this.btnHelp.Location = new System.Drawing.Point(5, 5);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(25, 25);
            this.btnHelp.TabIndex = 4;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // grdTypes
            // 
            this.grdTypes.AllowUserToAddRows = false;
            this.grdTypes.AllowUserToDeleteRows = false;
            this.grdTypes.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdTypes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdTypes.MultiSelect = false;
            this.grdTypes.Name = "grdTypes";
            this.grdTypes.ReadOnly = true;
            this.grdTypes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdTypes.TabIndex = 1;
            this.grdTypes.SelectionChanged += new System.EventHandler(this.grdTypes_SelectionChanged);
            // 
            // grpAction
            // 
            this.grpAction.Controls.Add(this.btnActions);
            this.grpAction.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpAction.Name = "grpAction";
            this.grpAction.Size = new System.Drawing.Size(699, 46);
            this.grpAction.TabIndex = 2;
            this.grpAction.Text = "عمليات";
            // 
            // btnActions
            // 
            this.btnActions.Location = new System.Drawing.Point(89, 14);
            this.btnActions.Name = "btnActions";
            this.btnActions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnActions.Size = new System.Drawing.Size(537, 26);
            this.btnActions.TabIndex = 0;
            this.btnActions.btnNew_OnClick += new System.EventHandler(this.btn_Click);
            this.btnActions.btnEdit_OnClick += new System.EventHandler(this.btn_Click);
            this.btnActions.btnSave_OnClick += new System.EventHandler(this.btn_Click);
            this.btnActions.btnDelete_OnClick += new System.EventHandler(this.btn_Click);
            this.btnActions.btnCancel_OnClick += new System.EventHandler(this.btn_Click);
            this.btnActions.btnExcel_OnClick += new System.EventHandler(this.btn_Click);
            // 
            // PODTypes
            // 
            this.ClientSize = new System.Drawing.Size(699, 503);
            this.Controls.Add(this.grdTypes);
            this.Controls.Add(this.grpDetail);
            this.Controls.Add(this.grpAction);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.KeyPreview = true;
            this.Name = "PODTypes";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.PODTypes_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grpDetail)).EndInit();
            this.grpDetail.ResumeLayout(false);
            this.grpDetail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdTypes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpAction)).EndInit();
            this.grpAction.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        protected System.Windows.Forms.rdsGroupControl grpDetail;
        private System.Windows.Forms.rdsButton btnHelp;
        private System.Windows.Forms.rdsTextBox txtCode;
        private System.Windows.Forms.rdsTextBox txtName;
        private System.Windows.Forms.CheckBox chkVisible;
        private System.Windows.Forms.Label lblCode;
        private System.Windows.Forms.Label lblName;
        protected System.Windows.Forms.DataGridView grdTypes;
        private System.Windows.Forms.rdsGroupControl grpAction;
        protected CustomControls.rdsButtons btnActions;
    }
}

namespace SelraRio
{
    partial class SequenceTracking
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
            this.grpSerial = new System.Windows.Forms.rdsGroupControl();
            this.lblPreSerial = new System.Windows.Forms.Label();
            this.txtPreSerial = new System.Windows.Forms.rdsTextBox();
            this.btnShow = new System.Windows.Forms.rdsButton();
            this.lblState = new System.Windows.Forms.Label();
            this.grdValues = new System.Windows.Forms.DataGridView();
            this.colPropID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPropName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grpAction = new System.Windows.Forms.rdsGroupControl();
            this.btnSave = new System.Windows.Forms.rdsButton();
            this.btnDelete = new System.Windows.Forms.rdsButton();
            this.cmbConfirmation = new System.Windows.Forms.ComboBox();
            this.btnConfirm = new System.Windows.Forms.rdsButton();
            ((System.ComponentModel.ISupportInitialize)(this.grdValues)).BeginInit();
            this.grpSerial.SuspendLayout();
            this.grpAction.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpSerial
            // 
            this.grpSerial.Controls.Add(this.lblPreSerial);
            this.grpSerial.Controls.Add(this.txtPreSerial);
            this.grpSerial.Controls.Add(this.btnShow);
            this.grpSerial.Controls.Add(this.lblState);
            this.grpSerial.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpSerial.Name = "grpSerial";
            this.grpSerial.Size = new System.Drawing.Size(600, 60);
            // 
            // lblPreSerial
            // 
            this.lblPreSerial.AutoSize = true;
            this.lblPreSerial.Location = new System.Drawing.Point(530, 30);
            this.lblPreSerial.Text = "سریال :";
            // 
            // txtPreSerial
            // 
            this.txtPreSerial.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtPreSerial.Location = new System.Drawing.Point(340, 27);
            this.txtPreSerial.Name = "txtPreSerial";
            this.txtPreSerial.Size = new System.Drawing.Size(180, 22);
            this.txtPreSerial.TabIndex = 0;
            this.txtPreSerial.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtPreSerial.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPreSerial_KeyDown);
            // 
            // btnShow
            // 
            this.btnShow.Location = new System.Drawing.Point(260, 26);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(70, 24);
            this.btnShow.Text = "نمایش";
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // lblState
            // 
            this.lblState.AutoSize = true;
            this.lblState.Location = new System.Drawing.Point(20, 30);
            this.lblState.Name = "lblState";
            // 
            // grdValues
            // 
            this.grdValues.AllowUserToAddRows = false;
            this.grdValues.AllowUserToDeleteRows = false;
            this.grdValues.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdValues.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colPropID, this.colPropName, this.colValue });
            this.grdValues.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdValues.Name = "grdValues";
            // 
            // colPropID
            // 
            this.colPropID.Name = "PropID";
            this.colPropID.Visible = false;
            // 
            // colPropName
            // 
            this.colPropName.HeaderText = "ویژگی";
            this.colPropName.Name = "PropName";
            this.colPropName.ReadOnly = true;
            // 
            // colValue
            // 
            this.colValue.HeaderText = "مقدار";
            this.colValue.Name = "Value";
            // 
            // grpAction
            // 
            this.grpAction.Controls.Add(this.btnSave);
            this.grpAction.Controls.Add(this.btnDelete);
            this.grpAction.Controls.Add(this.cmbConfirmation);
            this.grpAction.Controls.Add(this.btnConfirm);
            this.grpAction.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpAction.Name = "grpAction";
            this.grpAction.Size = new System.Drawing.Size(600, 50);
            this.grpAction.Text = "عمليات";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(510, 20);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 24);
            this.btnSave.Text = "ذخیره";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(420, 20);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(80, 24);
            this.btnDelete.Text = "حذف";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // cmbConfirmation
            // 
            this.cmbConfirmation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbConfirmation.Location = new System.Drawing.Point(100, 21);
            this.cmbConfirmation.Name = "cmbConfirmation";
            this.cmbConfirmation.Size = new System.Drawing.Size(140, 22);
            // 
            // btnConfirm
            // 
            this.btnConfirm.Location = new System.Drawing.Point(10, 20);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(80, 24);
            this.btnConfirm.Text = "تایید";
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // SequenceTracking
            // 
            this.ClientSize = new System.Drawing.Size(600, 420);
            this.Controls.Add(this.grdValues);
            this.Controls.Add(this.grpSerial);
            this.Controls.Add(this.grpAction);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Name = "SequenceTracking";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تعقیب سکانس";
            this.Load += new System.EventHandler(this.SequenceTracking_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdValues)).EndInit();
            this.grpSerial.ResumeLayout(false);
            this.grpAction.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.rdsGroupControl grpSerial;
        private System.Windows.Forms.Label lblPreSerial;
        private System.Windows.Forms.rdsTextBox txtPreSerial;
        private System.Windows.Forms.rdsButton btnShow;
        private System.Windows.Forms.Label lblState;
        private System.Windows.Forms.DataGridView grdValues;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPropID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPropName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValue;
        private System.Windows.Forms.rdsGroupControl grpAction;
        private System.Windows.Forms.rdsButton btnSave;
        private System.Windows.Forms.rdsButton btnDelete;
        private System.Windows.Forms.ComboBox cmbConfirmation;
        private System.Windows.Forms.rdsButton btnConfirm;
    }
}

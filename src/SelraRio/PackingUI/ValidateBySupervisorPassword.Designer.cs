using SelraRio.Properties;

namespace SelraRio.PackingUI
{
    partial class ValidateBySupervisorPassword
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LookUpEdit cmbShiftSupervisor;
        private System.Windows.Forms.rdsGroupControl grpSupervisor;
        private System.Windows.Forms.rdsButton btnCancel;
        private System.Windows.Forms.rdsButton btnPassOK;
        private System.Windows.Forms.rdsTextBox txtPassWord;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label1;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ValidateBySupervisorPassword));
            this.cmbShiftSupervisor = new DevExpress.XtraEditors.LookUpEdit();
            this.grpSupervisor = new System.Windows.Forms.rdsGroupControl();
            this.label1 = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.rdsButton();
            this.btnPassOK = new System.Windows.Forms.rdsButton();
            this.txtPassWord = new System.Windows.Forms.rdsTextBox();
            this.label18 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.cmbShiftSupervisor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpSupervisor)).BeginInit();
            this.grpSupervisor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassWord.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // cmbShiftSupervisor
            // 
            this.cmbShiftSupervisor.EnterMoveNextControl = true;
            this.cmbShiftSupervisor.Location = new System.Drawing.Point(8, 25);
            this.cmbShiftSupervisor.Name = "cmbShiftSupervisor";
            this.cmbShiftSupervisor.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.cmbShiftSupervisor.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.cmbShiftSupervisor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbShiftSupervisor.Properties.NullText = "سرپرست را انتخاب کنید";
            this.cmbShiftSupervisor.Size = new System.Drawing.Size(184, 20);
            this.cmbShiftSupervisor.TabIndex = 0;
            this.cmbShiftSupervisor.ToolTip = "سرپرست شیفت";
            this.cmbShiftSupervisor.EditValueChanged += new System.EventHandler(this.cmbShiftSupervisor_EditValueChanged);
            // 
            // grpSupervisor
            // 
            this.grpSupervisor.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.grpSupervisor.Appearance.ForeColor = System.Drawing.Color.Black;
            this.grpSupervisor.Appearance.Options.UseBackColor = true;
            this.grpSupervisor.Appearance.Options.UseForeColor = true;
            this.grpSupervisor.Controls.Add(this.label1);
            this.grpSupervisor.Controls.Add(this.btnCancel);
            this.grpSupervisor.Controls.Add(this.btnPassOK);
            this.grpSupervisor.Controls.Add(this.txtPassWord);
            this.grpSupervisor.Controls.Add(this.cmbShiftSupervisor);
            this.grpSupervisor.Controls.Add(this.label18);
            this.grpSupervisor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpSupervisor.Location = new System.Drawing.Point(0, 0);
            this.grpSupervisor.Name = "grpSupervisor";
            this.grpSupervisor.Size = new System.Drawing.Size(260, 115);
            this.grpSupervisor.TabIndex = 0;
            this.grpSupervisor.Text = "سرپرست شیفت";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(193, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "سرپرست :";
            // 
            // btnCancel
            // 
            this.btnCancel.ImageOptions.Image = Resources.undo16;
            this.btnCancel.Location = new System.Drawing.Point(8, 82);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(71, 28);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "انصراف";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnPassOK
            // 
            this.btnPassOK.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPassOK.ImageOptions.Image")));
            this.btnPassOK.Location = new System.Drawing.Point(121, 82);
            this.btnPassOK.Name = "btnPassOK";
            this.btnPassOK.Size = new System.Drawing.Size(71, 28);
            this.btnPassOK.TabIndex = 2;
            this.btnPassOK.Text = "ورود";
            this.btnPassOK.Click += new System.EventHandler(this.btnPassOK_Click);
            // 
            // txtPassWord
            // 
            this.txtPassWord.Language = System.Windows.Forms.rdsTextBox.Languages.None;
            this.txtPassWord.Location = new System.Drawing.Point(8, 51);
            this.txtPassWord.Name = "txtPassWord";
            this.txtPassWord.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.txtPassWord.Properties.Appearance.Options.UseFont = true;
            this.txtPassWord.Properties.MaskSettings.Set("mask", null);
            this.txtPassWord.Properties.NullValuePrompt = null;
            this.txtPassWord.Properties.PasswordChar = '*';
            this.txtPassWord.Properties.UseSystemPasswordChar = true;
            this.txtPassWord.Size = new System.Drawing.Size(184, 22);
            this.txtPassWord.TabIndex = 1;
            this.txtPassWord.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtPassWord.ValidChar = null;
            this.txtPassWord.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPassWord_KeyDown);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label18.Location = new System.Drawing.Point(193, 56);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(52, 13);
            this.label18.TabIndex = 4;
            this.label18.Text = "رمز عبور :";
            // 
            // ValidateBySupervisorPassword
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(260, 115);
            this.Controls.Add(this.grpSupervisor);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ValidateBySupervisorPassword";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "رمز سرپرست شیفت";
            this.Load += new System.EventHandler(this.ValidateBySupervisorPassword_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cmbShiftSupervisor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpSupervisor)).EndInit();
            this.grpSupervisor.ResumeLayout(false);
            this.grpSupervisor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassWord.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}

namespace SelraRio
{
    partial class AssemblyTracking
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
            this.grpHeader = new System.Windows.Forms.rdsGroupControl();
            this.lblSequence = new System.Windows.Forms.Label();
            this.cmbSequence = new System.Windows.Forms.ComboBox();
            this.lblProp = new System.Windows.Forms.Label();
            this.cmbProp = new System.Windows.Forms.ComboBox();
            this.lblPreSerial = new System.Windows.Forms.Label();
            this.txtPreSerial = new System.Windows.Forms.rdsTextBox();
            this.lblPartSerial = new System.Windows.Forms.Label();
            this.txtPartSerial = new System.Windows.Forms.rdsTextBox();
            this.chkIsWaste = new System.Windows.Forms.CheckBox();
            this.btnAddPart = new System.Windows.Forms.rdsButton();
            this.grdParts = new System.Windows.Forms.DataGridView();
            this.grdAssembled = new System.Windows.Forms.DataGridView();
            this.grpAction = new System.Windows.Forms.rdsGroupControl();
            this.btnSave = new System.Windows.Forms.rdsButton();
            this.btnDeletePart = new System.Windows.Forms.rdsButton();
            ((System.ComponentModel.ISupportInitialize)(this.grdParts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdAssembled)).BeginInit();
            this.grpHeader.SuspendLayout();
            this.grpAction.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpHeader
            // 
            this.grpHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpHeader.Name = "grpHeader";
            this.grpHeader.Size = new System.Drawing.Size(700, 95);
            this.grpHeader.Text = "مونتاژ";
            this.grpHeader.Controls.Add(this.lblSequence);
            this.grpHeader.Controls.Add(this.cmbSequence);
            this.grpHeader.Controls.Add(this.lblProp);
            this.grpHeader.Controls.Add(this.cmbProp);
            this.grpHeader.Controls.Add(this.lblPreSerial);
            this.grpHeader.Controls.Add(this.txtPreSerial);
            this.grpHeader.Controls.Add(this.lblPartSerial);
            this.grpHeader.Controls.Add(this.txtPartSerial);
            this.grpHeader.Controls.Add(this.chkIsWaste);
            this.grpHeader.Controls.Add(this.btnAddPart);
            // 
            // lblSequence
            // 
            this.lblSequence.AutoSize = true;
            this.lblSequence.Location = new System.Drawing.Point(630, 30);
            this.lblSequence.Text = "سکانس :";
            // 
            // cmbSequence
            // 
            this.cmbSequence.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSequence.Location = new System.Drawing.Point(470, 27);
            this.cmbSequence.Name = "cmbSequence";
            this.cmbSequence.Size = new System.Drawing.Size(150, 22);
            this.cmbSequence.SelectedIndexChanged += new System.EventHandler(this.cmbSequence_SelectedIndexChanged);
            // 
            // lblProp
            // 
            this.lblProp.AutoSize = true;
            this.lblProp.Location = new System.Drawing.Point(390, 30);
            this.lblProp.Text = "ویژگی قطعه :";
            // 
            // cmbProp
            // 
            this.cmbProp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProp.Location = new System.Drawing.Point(230, 27);
            this.cmbProp.Name = "cmbProp";
            this.cmbProp.Size = new System.Drawing.Size(150, 22);
            // 
            // lblPreSerial
            // 
            this.lblPreSerial.AutoSize = true;
            this.lblPreSerial.Location = new System.Drawing.Point(630, 62);
            this.lblPreSerial.Text = "سریال :";
            // 
            // txtPreSerial
            // 
            this.txtPreSerial.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtPreSerial.Location = new System.Drawing.Point(470, 59);
            this.txtPreSerial.Name = "txtPreSerial";
            this.txtPreSerial.Size = new System.Drawing.Size(150, 22);
            this.txtPreSerial.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtPreSerial.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPreSerial_KeyDown);
            // 
            // lblPartSerial
            // 
            this.lblPartSerial.AutoSize = true;
            this.lblPartSerial.Location = new System.Drawing.Point(390, 62);
            this.lblPartSerial.Text = "سریال قطعه :";
            // 
            // txtPartSerial
            // 
            this.txtPartSerial.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtPartSerial.Location = new System.Drawing.Point(230, 59);
            this.txtPartSerial.Name = "txtPartSerial";
            this.txtPartSerial.Size = new System.Drawing.Size(150, 22);
            this.txtPartSerial.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtPartSerial.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPartSerial_KeyDown);
            // 
            // chkIsWaste
            // 
            this.chkIsWaste.AutoSize = true;
            this.chkIsWaste.Location = new System.Drawing.Point(160, 61);
            this.chkIsWaste.Name = "chkIsWaste";
            this.chkIsWaste.Text = "ضایعات";
            // 
            // btnAddPart
            // 
            this.btnAddPart.Location = new System.Drawing.Point(80, 58);
            this.btnAddPart.Name = "btnAddPart";
            this.btnAddPart.Size = new System.Drawing.Size(70, 24);
            this.btnAddPart.Text = "افزودن";
            this.btnAddPart.Click += new System.EventHandler(this.btnAddPart_Click);
            // 
            // grdParts
            // 
            this.grdParts.AllowUserToAddRows = false;
            this.grdParts.AllowUserToDeleteRows = false;
            this.grdParts.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdParts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdParts.MultiSelect = false;
            this.grdParts.Name = "grdParts";
            this.grdParts.ReadOnly = true;
            this.grdParts.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // grdAssembled
            // 
            this.grdAssembled.AllowUserToAddRows = false;
            this.grdAssembled.AllowUserToDeleteRows = false;
            this.grdAssembled.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdAssembled.Dock = System.Windows.Forms.DockStyle.Left;
            this.grdAssembled.Name = "grdAssembled";
            this.grdAssembled.ReadOnly = true;
            this.grdAssembled.Size = new System.Drawing.Size(320, 300);
            // 
            // grpAction
            // 
            this.grpAction.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpAction.Name = "grpAction";
            this.grpAction.Size = new System.Drawing.Size(700, 50);
            this.grpAction.Text = "عمليات";
            this.grpAction.Controls.Add(this.btnSave);
            this.grpAction.Controls.Add(this.btnDeletePart);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(610, 20);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 24);
            this.btnSave.Text = "ذخیره";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDeletePart
            // 
            this.btnDeletePart.Location = new System.Drawing.Point(500, 20);
            this.btnDeletePart.Name = "btnDeletePart";
            this.btnDeletePart.Size = new System.Drawing.Size(100, 24);
            this.btnDeletePart.Text = "حذف قطعه";
            this.btnDeletePart.Click += new System.EventHandler(this.btnDeletePart_Click);
            // 
            // AssemblyTracking
            // 
            this.ClientSize = new System.Drawing.Size(700, 450);
            this.Controls.Add(this.grdParts);
            this.Controls.Add(this.grdAssembled);
            this.Controls.Add(this.grpHeader);
            this.Controls.Add(this.grpAction);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Name = "AssemblyTracking";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تعقیب مونتاژ";
            this.Load += new System.EventHandler(this.AssemblyTracking_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdParts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdAssembled)).EndInit();
            this.grpHeader.ResumeLayout(false);
            this.grpAction.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.rdsGroupControl grpHeader;
        private System.Windows.Forms.Label lblSequence;
        private System.Windows.Forms.ComboBox cmbSequence;
        private System.Windows.Forms.Label lblProp;
        private System.Windows.Forms.ComboBox cmbProp;
        private System.Windows.Forms.Label lblPreSerial;
        private System.Windows.Forms.rdsTextBox txtPreSerial;
        private System.Windows.Forms.Label lblPartSerial;
        private System.Windows.Forms.rdsTextBox txtPartSerial;
        private System.Windows.Forms.CheckBox chkIsWaste;
        private System.Windows.Forms.rdsButton btnAddPart;
        private System.Windows.Forms.DataGridView grdParts;
        private System.Windows.Forms.DataGridView grdAssembled;
        private System.Windows.Forms.rdsGroupControl grpAction;
        private System.Windows.Forms.rdsButton btnSave;
        private System.Windows.Forms.rdsButton btnDeletePart;
    }
}

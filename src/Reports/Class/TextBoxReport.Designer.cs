namespace Reports.Class
{
    partial class TextBoxReport
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LookUpEdit cbTypeOfFilter;
        private System.Windows.Forms.rdsTextBox txtFilter;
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
            this.cbTypeOfFilter = new DevExpress.XtraEditors.LookUpEdit();
            this.txtFilter = new System.Windows.Forms.rdsTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.cbTypeOfFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilter.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // cbTypeOfFilter
            // 
            this.cbTypeOfFilter.Dock = System.Windows.Forms.DockStyle.Left;
            this.cbTypeOfFilter.Location = new System.Drawing.Point(0, 0);
            this.cbTypeOfFilter.Name = "cbTypeOfFilter";
            this.cbTypeOfFilter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbTypeOfFilter.Size = new System.Drawing.Size(40, 20);
            this.cbTypeOfFilter.TabIndex = 1;
            // 
            // txtFilter
            // 
            this.txtFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFilter.Language = System.Windows.Forms.rdsTextBox.Languages.Persian;
            this.txtFilter.Location = new System.Drawing.Point(40, 0);
            this.txtFilter.Name = "txtFilter";
            this.txtFilter.Properties.AccessibleDescription = "hgjhjhg";
            this.txtFilter.Size = new System.Drawing.Size(193, 20);
            this.txtFilter.TabIndex = 0;
            this.txtFilter.TextType = System.Windows.Forms.rdsTextBox.InputType.All;
            this.txtFilter.ValidChar = null;
            // 
            // TextBoxReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txtFilter);
            this.Controls.Add(this.cbTypeOfFilter);
            this.Name = "TextBoxReport";
            this.Size = new System.Drawing.Size(233, 21);
            ((System.ComponentModel.ISupportInitialize)(this.cbTypeOfFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilter.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}

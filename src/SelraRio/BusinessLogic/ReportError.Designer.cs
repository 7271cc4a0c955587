namespace SelraRio.BusinessLogic
{
	partial class ReportError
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

		private void InitializeComponent()
		{
			this.txtDescription = new System.Windows.Forms.TextBox();
			this.btnSendError = new System.Windows.Forms.Button();
			this.lblErrorMessage = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.picTypesImage = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.picTypesImage)).BeginInit();
			this.SuspendLayout();
			// 
			// txtDescription
			// 
			this.txtDescription.Location = new System.Drawing.Point(300, 232);
			this.txtDescription.Multiline = true;
			this.txtDescription.Name = "txtDescription";
			this.txtDescription.Size = new System.Drawing.Size(353, 177);
			this.txtDescription.TabIndex = 0;
			this.txtDescription.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// btnSendError
			// 
			this.btnSendError.Location = new System.Drawing.Point(12, 415);
			this.btnSendError.Name = "btnSendError";
			this.btnSendError.Size = new System.Drawing.Size(138, 23);
			this.btnSendError.TabIndex = 1;
			this.btnSendError.Text = "ارسال گزارش خطا";
			this.btnSendError.UseVisualStyleBackColor = true;
			this.btnSendError.Click += new System.EventHandler(this.btnSendError_Click);
			// 
			// lblErrorMessage
			// 
			this.lblErrorMessage.Location = new System.Drawing.Point(12, 9);
			this.lblErrorMessage.Name = "lblErrorMessage";
			this.lblErrorMessage.Size = new System.Drawing.Size(641, 207);
			this.lblErrorMessage.TabIndex = 2;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(602, 216);
			this.label1.Name = "label1";
			this.label1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.label1.Size = new System.Drawing.Size(54, 13);
			this.label1.TabIndex = 3;
			this.label1.Text = "توضیحات :";
			// 
			// picTypesImage
			// 
			this.picTypesImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.picTypesImage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.picTypesImage.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.picTypesImage.InitialImage = null;
			this.picTypesImage.Location = new System.Drawing.Point(12, 232);
			this.picTypesImage.Name = "picTypesImage";
			this.picTypesImage.Size = new System.Drawing.Size(282, 177);
			this.picTypesImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.picTypesImage.TabIndex = 22;
			this.picTypesImage.TabStop = false;
			// 
			// ReportError
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(665, 450);
			this.Controls.Add(this.picTypesImage);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.lblErrorMessage);
			this.Controls.Add(this.btnSendError);
			this.Controls.Add(this.txtDescription);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ReportError";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "ارسال گزارش";
			((System.ComponentModel.ISupportInitialize)(this.picTypesImage)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.TextBox txtDescription;
		private System.Windows.Forms.Button btnSendError;
		public System.Windows.Forms.Label lblErrorMessage;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.PictureBox picTypesImage;
	}
}

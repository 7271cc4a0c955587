namespace SelraRio.BusinessLogic
{
	partial class ShowError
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShowError));
			this.MainTab = new System.Windows.Forms.TabControl();
			this.TabOwnMessage = new System.Windows.Forms.TabPage();
			this.lblOwnMessage = new System.Windows.Forms.TextBox();
			this.tabHelpLink = new System.Windows.Forms.TabPage();
			this.lblHelpLink = new System.Windows.Forms.TextBox();
			this.tabInnerException = new System.Windows.Forms.TabPage();
			this.lblInnerException = new System.Windows.Forms.TextBox();
			this.tabSource = new System.Windows.Forms.TabPage();
			this.lblSource = new System.Windows.Forms.TextBox();
			this.tabStackTrace = new System.Windows.Forms.TabPage();
			this.lblStackTrace = new System.Windows.Forms.TextBox();
			this.tabTargetSite = new System.Windows.Forms.TabPage();
			this.lblTargetSite = new System.Windows.Forms.TextBox();
			this.grpError = new System.Windows.Forms.Panel();
			this.sendReport = new System.Windows.Forms.Button();
			this.lblMessage = new System.Windows.Forms.TextBox();
			this.MainTab.SuspendLayout();
			this.TabOwnMessage.SuspendLayout();
			this.tabHelpLink.SuspendLayout();
			this.tabInnerException.SuspendLayout();
			this.tabSource.SuspendLayout();
			this.tabStackTrace.SuspendLayout();
			this.tabTargetSite.SuspendLayout();
			this.grpError.SuspendLayout();
			this.SuspendLayout();
			// 
			// MainTab
			// 
			this.MainTab.Controls.Add(this.TabOwnMessage);
			this.MainTab.Controls.Add(this.tabHelpLink);
			this.MainTab.Controls.Add(this.tabInnerException);
			this.MainTab.Controls.Add(this.tabSource);
			this.MainTab.Controls.Add(this.tabStackTrace);
			this.MainTab.Controls.Add(this.tabTargetSite);
			this.MainTab.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.MainTab.Location = new System.Drawing.Point(0, 122);
			this.MainTab.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.MainTab.Name = "MainTab";
			this.MainTab.SelectedIndex = 0;
			this.MainTab.Size = new System.Drawing.Size(463, 155);
			this.MainTab.TabIndex = 0;
			// 
			// TabOwnMessage
			// 
			this.TabOwnMessage.BackColor = System.Drawing.Color.Transparent;
			this.TabOwnMessage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.TabOwnMessage.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.TabOwnMessage.Controls.Add(this.lblOwnMessage);
			this.TabOwnMessage.Location = new System.Drawing.Point(4, 25);
			this.TabOwnMessage.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.TabOwnMessage.Name = "TabOwnMessage";
			this.TabOwnMessage.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.TabOwnMessage.Size = new System.Drawing.Size(455, 126);
			this.TabOwnMessage.TabIndex = 0;
			this.TabOwnMessage.Text = "Own Message";
			this.TabOwnMessage.UseVisualStyleBackColor = true;
			// 
			// lblOwnMessage
			// 
			this.lblOwnMessage.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.lblOwnMessage.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblOwnMessage.Location = new System.Drawing.Point(3, 4);
			this.lblOwnMessage.Multiline = true;
			this.lblOwnMessage.Name = "lblOwnMessage";
			this.lblOwnMessage.ReadOnly = true;
			this.lblOwnMessage.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.lblOwnMessage.Size = new System.Drawing.Size(445, 114);
			this.lblOwnMessage.TabIndex = 1;
			// 
			// tabHelpLink
			// 
			this.tabHelpLink.BackColor = System.Drawing.Color.Transparent;
			this.tabHelpLink.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.tabHelpLink.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.tabHelpLink.Controls.Add(this.lblHelpLink);
			this.tabHelpLink.Location = new System.Drawing.Point(4, 25);
			this.tabHelpLink.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.tabHelpLink.Name = "tabHelpLink";
			this.tabHelpLink.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.tabHelpLink.Size = new System.Drawing.Size(455, 126);
			this.tabHelpLink.TabIndex = 1;
			this.tabHelpLink.Text = "Help Link";
			this.tabHelpLink.UseVisualStyleBackColor = true;
			// 
			// lblHelpLink
			// 
			this.lblHelpLink.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.lblHelpLink.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblHelpLink.Location = new System.Drawing.Point(3, 4);
			this.lblHelpLink.Name = "lblHelpLink";
			this.lblHelpLink.ReadOnly = true;
			this.lblHelpLink.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.lblHelpLink.Size = new System.Drawing.Size(445, 16);
			this.lblHelpLink.TabIndex = 0;
			// 
			// tabInnerException
			// 
			this.tabInnerException.BackColor = System.Drawing.Color.Transparent;
			this.tabInnerException.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.tabInnerException.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.tabInnerException.Controls.Add(this.lblInnerException);
			this.tabInnerException.Location = new System.Drawing.Point(4, 25);
			this.tabInnerException.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.tabInnerException.Name = "tabInnerException";
			this.tabInnerException.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.tabInnerException.Size = new System.Drawing.Size(455, 126);
			this.tabInnerException.TabIndex = 2;
			this.tabInnerException.Text = "InnerException";
			this.tabInnerException.UseVisualStyleBackColor = true;
			// 
			// lblInnerException
			// 
			this.lblInnerException.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.lblInnerException.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblInnerException.Location = new System.Drawing.Point(3, 4);
			this.lblInnerException.Name = "lblInnerException";
			this.lblInnerException.ReadOnly = true;
			this.lblInnerException.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.lblInnerException.Size = new System.Drawing.Size(445, 16);
			this.lblInnerException.TabIndex = 3;
			// 
			// tabSource
			// 
			this.tabSource.BackColor = System.Drawing.Color.Transparent;
			this.tabSource.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.tabSource.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.tabSource.Controls.Add(this.lblSource);
			this.tabSource.Location = new System.Drawing.Point(4, 25);
			this.tabSource.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.tabSource.Name = "tabSource";
			this.tabSource.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.tabSource.Size = new System.Drawing.Size(455, 126);
			this.tabSource.TabIndex = 4;
			this.tabSource.Text = "Source";
			this.tabSource.UseVisualStyleBackColor = true;
			// 
			// lblSource
			// 
			this.lblSource.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.lblSource.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblSource.Location = new System.Drawing.Point(3, 4);
			this.lblSource.Name = "lblSource";
			this.lblSource.ReadOnly = true;
			this.lblSource.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.lblSource.Size = new System.Drawing.Size(445, 16);
			this.lblSource.TabIndex = 4;
			// 
			// tabStackTrace
			// 
			this.tabStackTrace.BackColor = System.Drawing.Color.Transparent;
			this.tabStackTrace.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.tabStackTrace.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.tabStackTrace.Controls.Add(this.lblStackTrace);
			this.tabStackTrace.Location = new System.Drawing.Point(4, 25);
			this.tabStackTrace.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.tabStackTrace.Name = "tabStackTrace";
			this.tabStackTrace.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.tabStackTrace.Size = new System.Drawing.Size(455, 126);
			this.tabStackTrace.TabIndex = 5;
			this.tabStackTrace.Text = "StackTrace";
			this.tabStackTrace.UseVisualStyleBackColor = true;
			// 
			// lblStackTrace
			// 
			this.lblStackTrace.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.lblStackTrace.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblStackTrace.Location = new System.Drawing.Point(3, 4);
			this.lblStackTrace.Name = "lblStackTrace";
			this.lblStackTrace.ReadOnly = true;
			this.lblStackTrace.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.lblStackTrace.Size = new System.Drawing.Size(445, 16);
			this.lblStackTrace.TabIndex = 4;
			// 
			// tabTargetSite
			// 
			this.tabTargetSite.BackColor = System.Drawing.Color.Transparent;
			this.tabTargetSite.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabTargetSite.BackgroundImage")));
			this.tabTargetSite.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.tabTargetSite.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.tabTargetSite.Controls.Add(this.lblTargetSite);
			this.tabTargetSite.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.tabTargetSite.Location = new System.Drawing.Point(4, 25);
			this.tabTargetSite.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.tabTargetSite.Name = "tabTargetSite";
			this.tabTargetSite.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.tabTargetSite.Size = new System.Drawing.Size(455, 126);
			this.tabTargetSite.TabIndex = 6;
			this.tabTargetSite.Text = "TargetSite";
			this.tabTargetSite.UseVisualStyleBackColor = true;
			// 
			// lblTargetSite
			// 
			this.lblTargetSite.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.lblTargetSite.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblTargetSite.Location = new System.Drawing.Point(3, 4);
			this.lblTargetSite.Name = "lblTargetSite";
			this.lblTargetSite.ReadOnly = true;
			this.lblTargetSite.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.lblTargetSite.Size = new System.Drawing.Size(445, 13);
			this.lblTargetSite.TabIndex = 4;
			// 
			// grpError
			// 
			this.grpError.BackColor = System.Drawing.Color.Transparent;
			this.grpError.Controls.Add(this.lblMessage);
			this.grpError.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grpError.Location = new System.Drawing.Point(0, 0);
			this.grpError.Name = "grpError";
			this.grpError.Size = new System.Drawing.Size(463, 122);
			this.grpError.TabIndex = 1;
			// 
			// sendReport
			// 
			this.sendReport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.sendReport.Location = new System.Drawing.Point(7, 243);
			this.sendReport.Name = "sendReport";
			this.sendReport.Size = new System.Drawing.Size(104, 30);
			this.sendReport.TabIndex = 3;
			this.sendReport.Text = "ارسال گزارش";
			this.sendReport.UseVisualStyleBackColor = true;
			this.sendReport.Click += new System.EventHandler(this.sendReport_Click);
			// 
			// lblMessage
			// 
			this.lblMessage.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.lblMessage.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblMessage.Location = new System.Drawing.Point(0, 0);
			this.lblMessage.Multiline = true;
			this.lblMessage.Name = "lblMessage";
			this.lblMessage.ReadOnly = true;
			this.lblMessage.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.lblMessage.Size = new System.Drawing.Size(463, 122);
			this.lblMessage.TabIndex = 0;
			// 
			// ShowError
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.ClientSize = new System.Drawing.Size(463, 277);
			this.Controls.Add(this.sendReport);
			this.Controls.Add(this.grpError);
			this.Controls.Add(this.MainTab);
			this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ShowError";
			this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "خطا";
			this.Load += new System.EventHandler(this.ShowError_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ShowError_KeyDown);
			this.MainTab.ResumeLayout(false);
			this.TabOwnMessage.ResumeLayout(false);
			this.TabOwnMessage.PerformLayout();
			this.tabHelpLink.ResumeLayout(false);
			this.tabHelpLink.PerformLayout();
			this.tabInnerException.ResumeLayout(false);
			this.tabInnerException.PerformLayout();
			this.tabSource.ResumeLayout(false);
			this.tabSource.PerformLayout();
			this.tabStackTrace.ResumeLayout(false);
			this.tabStackTrace.PerformLayout();
			this.tabTargetSite.ResumeLayout(false);
			this.tabTargetSite.PerformLayout();
			this.grpError.ResumeLayout(false);
			this.grpError.PerformLayout();
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.TabControl MainTab;
		private System.Windows.Forms.TabPage TabOwnMessage;
		private System.Windows.Forms.TabPage tabHelpLink;
		private System.Windows.Forms.TabPage tabInnerException;
		private System.Windows.Forms.TabPage tabSource;
		private System.Windows.Forms.TabPage tabStackTrace;
		private System.Windows.Forms.TabPage tabTargetSite;
		private System.Windows.Forms.Panel grpError;
		public System.Windows.Forms.TextBox lblOwnMessage;
		public System.Windows.Forms.TextBox lblHelpLink;
		public System.Windows.Forms.TextBox lblInnerException;
		public System.Windows.Forms.TextBox lblSource;
		public System.Windows.Forms.TextBox lblStackTrace;
		public System.Windows.Forms.TextBox lblTargetSite;
		private System.Windows.Forms.Button sendReport;
		public System.Windows.Forms.TextBox lblMessage;
	}
}

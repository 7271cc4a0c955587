/*
 * A single button checks that the new password and its repeat match, then asks UsersManager to
 * change the current user's password given the old one. A false result is shown as a wrong current
 * password and keeps the form open; success closes it.
 */
using System;
using System.Windows.Forms;
using SelraRio.BusinessLogic;
using General = Utility.General;

namespace SelraRio.PackingUI
{
	/// <summary>
	/// Changes the password of the signed-in user after checking the old one and the repeat.
	/// </summary>
	public class ChangePassword : DevExpress.XtraEditors.XtraForm
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.rdsLabel lblOldPassword;
		private System.Windows.Forms.rdsLabel lblNewPassword;
		private System.Windows.Forms.rdsLabel lblRepeatPassword;
		private DevExpress.XtraEditors.TextEdit txtOldPassword;
		private DevExpress.XtraEditors.TextEdit txtNewPassword;
		private DevExpress.XtraEditors.TextEdit txtRepeatPassword;
		private System.Windows.Forms.rdsButton btnSave;

		UsersManager objUsers = new UsersManager();

		public ChangePassword()
		{
			this.InitializeComponent();
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			try
			{
				// The texts are compared exactly, so any difference in case or spaces counts as a
				// mismatch, and UsersManager is not called.
				if (this.txtNewPassword.Text != this.txtRepeatPassword.Text)
				{
					rdsMessageBox.Show("تکرار رمز عبور با رمز جدید یکسان نیست", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
					return;
				}
				// The old-password check and the change happen in one call, and its boolean result
				// picks the message.
				if (this.objUsers.ChangeUserPassword(General.CurrentUserID, this.txtOldPassword.Text, this.txtNewPassword.Text))
				{
					rdsMessageBox.Show("رمز عبور تغییر کرد", "پیام", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
					this.Close();
				}
				else
				{
					rdsMessageBox.Show("رمز عبور فعلی صحیح نیست", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
				}
			}
			catch (Exception ex)
			{
				HandleException.GetError(ex);
			}
		}

		/// <summary>
		/// The component container is disposed only when disposing from code, then the base form.
		/// </summary>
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
			this.lblOldPassword = new System.Windows.Forms.rdsLabel();
			this.lblNewPassword = new System.Windows.Forms.rdsLabel();
			this.lblRepeatPassword = new System.Windows.Forms.rdsLabel();
			this.txtOldPassword = new DevExpress.XtraEditors.TextEdit();
			this.txtNewPassword = new DevExpress.XtraEditors.TextEdit();
			this.txtRepeatPassword = new DevExpress.XtraEditors.TextEdit();
			this.btnSave = new System.Windows.Forms.rdsButton();
			this.SuspendLayout();
			this.lblOldPassword.Location = new System.Drawing.Point(230, 20);
			this.lblOldPassword.Name = "lblOldPassword";
			this.lblOldPassword.Text = "رمز فعلی";
			this.lblNewPassword.Location = new System.Drawing.Point(230, 55);
			this.lblNewPassword.Name = "lblNewPassword";
			this.lblNewPassword.Text = "رمز جدید";
			this.lblRepeatPassword.Location = new System.Drawing.Point(230, 90);
			this.lblRepeatPassword.Name = "lblRepeatPassword";
			this.lblRepeatPassword.Text = "تکرار رمز جدید";
			this.txtOldPassword.Location = new System.Drawing.Point(20, 20);
			this.txtOldPassword.Name = "txtOldPassword";
			this.txtOldPassword.Properties.PasswordChar = '*';
			this.txtOldPassword.Width = 200;
			this.txtNewPassword.Location = new System.Drawing.Point(20, 55);
			this.txtNewPassword.Name = "txtNewPassword";
			this.txtNewPassword.Properties.PasswordChar = '*';
			this.txtNewPassword.Width = 200;
			this.txtRepeatPassword.Location = new System.Drawing.Point(20, 90);
			this.txtRepeatPassword.Name = "txtRepeatPassword";
			this.txtRepeatPassword.Properties.PasswordChar = '*';
			this.txtRepeatPassword.Width = 200;
			this.btnSave.Location = new System.Drawing.Point(20, 130);
			this.btnSave.Name = "btnSave";
			this.btnSave.Text = "ذخیره";
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			this.ClientSize = new System.Drawing.Size(340, 175);
			this.Controls.Add(this.lblOldPassword);
			this.Controls.Add(this.lblNewPassword);
			this.Controls.Add(this.lblRepeatPassword);
			this.Controls.Add(this.txtOldPassword);
			this.Controls.Add(this.txtNewPassword);
			this.Controls.Add(this.txtRepeatPassword);
			this.Controls.Add(this.btnSave);
			this.Name = "ChangePassword";
			this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "تغییر رمز عبور";
			this.ResumeLayout(false);
		}
	}
}

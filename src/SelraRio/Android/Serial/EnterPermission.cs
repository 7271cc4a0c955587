/*
 * Lays out a form with five 89x29 buttons in one column at x 298. It defines
 * Active_Read_Qty_Click, but InitializeComponent attaches no handler to any button.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace SelraRio.Android.Serial
{
	public class EnterPermission : Form
	{
		private IContainer components;

		private rdsButton btnAuto_refresh;
		private rdsButton btnActive_Read_Qty;
		private rdsButton btnBr_show_keyboard;
		private rdsButton btnIsRegisterMode;
		private rdsButton btnDivide;


		public EnterPermission()
		{
			InitializeComponent();
		}

		private void Active_Read_Qty_Click(object sender, System.EventArgs e)
		{
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// btnActive_Read_Qty (TabIndex 10, y 231) comes before btnAuto_refresh (TabIndex 11, y
		/// 183), so Tab order there runs upward.
		/// </summary>
		private void InitializeComponent()
		{
			btnAuto_refresh = new System.Windows.Forms.rdsButton();
			btnActive_Read_Qty = new System.Windows.Forms.rdsButton();
			btnBr_show_keyboard = new System.Windows.Forms.rdsButton();
			btnIsRegisterMode = new System.Windows.Forms.rdsButton();
			btnDivide = new System.Windows.Forms.rdsButton();
			SuspendLayout();
			// 
			// btnAuto_refresh
			// 
			btnAuto_refresh.Location = new System.Drawing.Point(298, 183);
			btnAuto_refresh.Name = "btnAuto_refresh";
			btnAuto_refresh.Size = new System.Drawing.Size(89, 29);
			btnAuto_refresh.TabIndex = 11;
			btnAuto_refresh.Text = "رفرش اتومات فرم";
			// 
			// btnActive_Read_Qty
			// 
			btnActive_Read_Qty.Location = new System.Drawing.Point(298, 231);
			btnActive_Read_Qty.Name = "btnActive_Read_Qty";
			btnActive_Read_Qty.Size = new System.Drawing.Size(89, 29);
			btnActive_Read_Qty.TabIndex = 10;
			btnActive_Read_Qty.Text = "(7) وارد کردن مقدار به صورت دستی  ";
			// 
			// btnBr_show_keyboard
			// 
			btnBr_show_keyboard.Location = new System.Drawing.Point(298, 93);
			btnBr_show_keyboard.Name = "btnBr_show_keyboard";
			btnBr_show_keyboard.Size = new System.Drawing.Size(89, 29);
			btnBr_show_keyboard.TabIndex = 7;
			btnBr_show_keyboard.Text = "نمایش کیبورد";
			// 
			// btnIsRegisterMode
			// 
			btnIsRegisterMode.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
			btnIsRegisterMode.Appearance.Options.UseForeColor = true;
			btnIsRegisterMode.Location = new System.Drawing.Point(298, 48);
			btnIsRegisterMode.Name = "btnIsRegisterMode";
			btnIsRegisterMode.Size = new System.Drawing.Size(89, 29);
			btnIsRegisterMode.TabIndex = 6;
			btnIsRegisterMode.Text = "ثبت/حذف بارکد";
			// 
			// btnDivide
			// 
			btnDivide.Location = new System.Drawing.Point(298, 320);
			btnDivide.Name = "btnDivide";
			btnDivide.Size = new System.Drawing.Size(89, 29);
			btnDivide.TabIndex = 12;
			btnDivide.Text = "تفکیک";
			// 
			// EnterPermission
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(686, 390);
			Controls.Add(btnDivide);
			Controls.Add(btnAuto_refresh);
			Controls.Add(btnActive_Read_Qty);
			Controls.Add(btnBr_show_keyboard);
			Controls.Add(btnIsRegisterMode);
			Name = "EnterPermission";
			Text = "مجوز ورود";
			ResumeLayout(false);
		}
	}
}

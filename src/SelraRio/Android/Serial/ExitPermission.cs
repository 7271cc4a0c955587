/*
 * Lays out a form with five 89x29 buttons at x 298, stacked by y from 45 to 317, with no click
 * handlers attached.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace SelraRio.Android.Serial
{
	public class ExitPermission : Form
	{
		private IContainer components;

		private rdsButton btnDivide;
		private rdsButton btnAuto_refresh;
		private rdsButton btnActive_Read_Qty;
		private rdsButton btnBr_show_keyboard;
		private rdsButton btnIsRegisterMode;


		public ExitPermission()
		{
			InitializeComponent();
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
		/// TabIndex 17 sits at y 228 and 18 at y 180, so Tab goes upward between those two buttons.
		/// </summary>
		private void InitializeComponent()
		{
			btnDivide = new System.Windows.Forms.rdsButton();
			btnAuto_refresh = new System.Windows.Forms.rdsButton();
			btnActive_Read_Qty = new System.Windows.Forms.rdsButton();
			btnBr_show_keyboard = new System.Windows.Forms.rdsButton();
			btnIsRegisterMode = new System.Windows.Forms.rdsButton();
			SuspendLayout();
			// 
			// btnDivide
			// 
			btnDivide.Location = new System.Drawing.Point(298, 317);
			btnDivide.Name = "btnDivide";
			btnDivide.Size = new System.Drawing.Size(89, 29);
			btnDivide.TabIndex = 19;
			btnDivide.Text = "تفکیک";
			// 
			// btnAuto_refresh
			// 
			btnAuto_refresh.Location = new System.Drawing.Point(298, 180);
			btnAuto_refresh.Name = "btnAuto_refresh";
			btnAuto_refresh.Size = new System.Drawing.Size(89, 29);
			btnAuto_refresh.TabIndex = 18;
			btnAuto_refresh.Text = "رفرش اتومات فرم";
			// 
			// btnActive_Read_Qty
			// 
			btnActive_Read_Qty.Location = new System.Drawing.Point(298, 228);
			btnActive_Read_Qty.Name = "btnActive_Read_Qty";
			btnActive_Read_Qty.Size = new System.Drawing.Size(89, 29);
			btnActive_Read_Qty.TabIndex = 17;
			btnActive_Read_Qty.Text = "(7) وارد کردن مقدار به صورت دستی  ";
			// 
			// btnBr_show_keyboard
			// 
			btnBr_show_keyboard.Location = new System.Drawing.Point(298, 90);
			btnBr_show_keyboard.Name = "btnBr_show_keyboard";
			btnBr_show_keyboard.Size = new System.Drawing.Size(89, 29);
			btnBr_show_keyboard.TabIndex = 14;
			btnBr_show_keyboard.Text = "نمایش کیبورد";
			// 
			// btnIsRegisterMode
			// 
			btnIsRegisterMode.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
			btnIsRegisterMode.Appearance.Options.UseForeColor = true;
			btnIsRegisterMode.Location = new System.Drawing.Point(298, 45);
			btnIsRegisterMode.Name = "btnIsRegisterMode";
			btnIsRegisterMode.Size = new System.Drawing.Size(89, 29);
			btnIsRegisterMode.TabIndex = 13;
			btnIsRegisterMode.Text = "ثبت/حذف بارکد";
			// 
			// ExitPermission
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(686, 390);
			Controls.Add(btnDivide);
			Controls.Add(btnAuto_refresh);
			Controls.Add(btnActive_Read_Qty);
			Controls.Add(btnBr_show_keyboard);
			Controls.Add(btnIsRegisterMode);
			Name = "ExitPermission";
			Text = "مجوز خروج";
			ResumeLayout(false);
		}
	}
}

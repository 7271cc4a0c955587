/*
 * Lays out a form with two 171x87 buttons in one column at x 272, wiring their Click events to
 * button1_Click and button2_Click.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace SelraRio.Android.Serial
{
	public class EditGood : Form
	{
		private IContainer components;

		private rdsButton btnBr_show_keyboard;
		private rdsButton btnSaveGood;


		public EditGood()
		{
			InitializeComponent();
		}

		private void button1_Click(object sender, System.EventArgs e)
		{
		}

		private void button2_Click(object sender, System.EventArgs e)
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
		/// ResumeLayout(false) ends the suspended block without forcing an immediate layout pass.
		/// </summary>
		private void InitializeComponent()
		{
			btnBr_show_keyboard = new System.Windows.Forms.rdsButton();
			btnSaveGood = new System.Windows.Forms.rdsButton();
			SuspendLayout();
			// 
			// btnBr_show_keyboard
			// 
			btnBr_show_keyboard.Location = new System.Drawing.Point(272, 82);
			btnBr_show_keyboard.Name = "btnBr_show_keyboard";
			btnBr_show_keyboard.Size = new System.Drawing.Size(171, 87);
			btnBr_show_keyboard.TabIndex = 0;
			btnBr_show_keyboard.Text = "نمایش کیبورد";
			btnBr_show_keyboard.Click += new System.EventHandler(button1_Click);
			// 
			// btnSaveGood
			// 
			btnSaveGood.Location = new System.Drawing.Point(272, 231);
			btnSaveGood.Name = "btnSaveGood";
			btnSaveGood.Size = new System.Drawing.Size(171, 87);
			btnSaveGood.TabIndex = 1;
			btnSaveGood.Text = "ثبت تغییرات";
			btnSaveGood.Click += new System.EventHandler(button2_Click);
			// 
			// EditGood
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(686, 390);
			Controls.Add(btnSaveGood);
			Controls.Add(btnBr_show_keyboard);
			Name = "EditGood";
			Text = "ویرایش محصول";
			ResumeLayout(false);
		}
	}
}

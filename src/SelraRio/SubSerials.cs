/*
 * Each Enter adds one trimmed string to the list box, up to SubSerialCount. Save copies the list
 * into lstSerials and sets btnSavePackingSettingClick only when the count is exact. So a caller
 * reading these after the dialog closes sees false and an empty list if the user closed the form
 * without saving. The caller must set the Fields properties and SubSerialCount before the form
 * loads, because the labels are built then.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SharedLibrary;

namespace SelraRio
{
	/// <summary>
	/// Takes the sub-serials of one packed good: the user scans or types SubSerialCount of them
	/// under the property the good is split by (FieldsValue1: its name, FieldsValue: its value,
	/// FieldsValue2: its key). Save returns them in lstSerials and sets btnSavePackingSettingClick;
	/// with AutoClose the form saves itself once the count is reached.
	/// </summary>
	public class SubSerials : DevExpress.XtraEditors.XtraForm
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.rdsLabel lblField;
		private System.Windows.Forms.rdsLabel lblCount;
		private System.Windows.Forms.rdsTextBox txtSubSerial;
		private System.Windows.Forms.ListBox lstSubSerials;
		private System.Windows.Forms.rdsButton btnSave;

		public bool IsEdit { get; set; }
		public bool AutoClose { get; set; }
		public string FieldsValue { get; set; }
		public string FieldsValue1 { get; set; }
		public string FieldsValue2 { get; set; }
		public int SubSerialCount { get; set; }
		public bool btnSavePackingSettingClick { get; private set; }
		public List<clsSubSerial> lstSerials { get; private set; } = new List<clsSubSerial>();

		public SubSerials(bool _IsEdit, bool _AutoClose)
		{
			IsEdit = _IsEdit;
			AutoClose = _AutoClose;
			this.InitializeComponent();
		}

		private void SubSerials_Load(object sender, EventArgs e)
		{
			// Read only at load, so later changes to these properties are not shown.
			this.lblField.Text = FieldsValue1 + " : " + FieldsValue;
			this.ShowCount();
		}

		private void ShowCount()
		{
			this.lblCount.Text = this.lstSubSerials.Items.Count + " / " + SubSerialCount;
		}

		private void txtSubSerial_KeyDown(object sender, KeyEventArgs e)
		{
			// Only Enter with non-blank text adds an entry; other keys pass through to the text
			// box.
			if (e.KeyCode != Keys.Enter || this.txtSubSerial.Text.Trim().Length == 0)
				return;
			// With SubSerialCount 3, a fourth Enter is refused here. With 0, every Enter is
			// refused.
			if (this.lstSubSerials.Items.Count >= SubSerialCount)
			{
				rdsMessageBox.Show("تعداد زیر سریالها کامل شده است", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
				return;
			}
			this.lstSubSerials.Items.Add(this.txtSubSerial.Text.Trim());
			this.txtSubSerial.Text = "";
			this.ShowCount();
			// With AutoClose and a count of 3, the third Enter saves and closes the form without a
			// button press.
			if (AutoClose && this.lstSubSerials.Items.Count == SubSerialCount)
				this.btnSave_Click(sender, e);
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			// The count must match exactly. With SubSerialCount 0, an empty list saves at once.
			if (this.lstSubSerials.Items.Count != SubSerialCount)
			{
				rdsMessageBox.Show("تعداد زیر سریالها باید " + SubSerialCount + " باشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
				return;
			}
			// Replaces lstSerials rather than appending, so only this dialog's entries are
			// returned.
			lstSerials = this.lstSubSerials.Items.Cast<string>().Select(s => new clsSubSerial { SubSerial = s }).ToList();
			btnSavePackingSettingClick = true;
			this.Close();
		}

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
			this.lblField = new System.Windows.Forms.rdsLabel();
			this.lblCount = new System.Windows.Forms.rdsLabel();
			this.txtSubSerial = new System.Windows.Forms.rdsTextBox();
			this.lstSubSerials = new System.Windows.Forms.ListBox();
			this.btnSave = new System.Windows.Forms.rdsButton();
			this.SuspendLayout();
			this.lblField.Location = new System.Drawing.Point(20, 15);
			this.lblField.Name = "lblField";
			this.lblField.Width = 300;
			this.lblCount.Location = new System.Drawing.Point(230, 50);
			this.lblCount.Name = "lblCount";
			this.txtSubSerial.Location = new System.Drawing.Point(20, 50);
			this.txtSubSerial.Name = "txtSubSerial";
			this.txtSubSerial.Width = 200;
			this.txtSubSerial.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSubSerial_KeyDown);
			this.lstSubSerials.Location = new System.Drawing.Point(20, 85);
			this.lstSubSerials.Name = "lstSubSerials";
			this.lstSubSerials.Size = new System.Drawing.Size(300, 200);
			this.btnSave.Location = new System.Drawing.Point(20, 295);
			this.btnSave.Name = "btnSave";
			this.btnSave.Text = "ذخیره";
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			this.ClientSize = new System.Drawing.Size(340, 335);
			this.Controls.Add(this.lblField);
			this.Controls.Add(this.lblCount);
			this.Controls.Add(this.txtSubSerial);
			this.Controls.Add(this.lstSubSerials);
			this.Controls.Add(this.btnSave);
			this.Name = "SubSerials";
			this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "زیر سریالها";
			this.Load += new System.EventHandler(this.SubSerials_Load);
			this.ResumeLayout(false);
		}
	}
}

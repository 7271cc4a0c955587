/*
 * Reads a comma-separated settings string from the registry value named by RegName and parses it
 * through WarehouseInOutClass. It shows the document type, store and from-to IDs, and writes a new
 * string back on save. DocAction must be set before the form loads, since Load uses it for the
 * title suffix.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using SelraRio.BusinessLogic;
using SharedLibrary;
using Utility.Classes;

namespace SelraRio.PackingUI
{
	/// <summary>
	/// The automatic-document settings for this station, kept in the registry under IA_AutoDocConfig_ + RegPath in the
	/// comma-separated form WarehouseInOutClass.GetObjectAutoDocConfigFromString reads: document type, store and
	/// from-to; DocAction tells a receipt (1) from an issue (-1).
	/// </summary>
	public class AutoDocInPackingConfig : DevExpress.XtraEditors.XtraForm
	{
		private System.Windows.Forms.rdsTextBox txtDocType, txtStore, txtFromTo;
		private System.Windows.Forms.rdsButton btnSave;

		/// <summary>
		/// Built once in the constructor; an empty RegPath gives the bare prefix as the value name.
		/// </summary>
		readonly string RegName;
		public int DocAction { get; set; }

		public AutoDocInPackingConfig(bool IsPacking, string RegPath = "")
		{
			this.InitializeComponent();
			this.RegName = "IA_AutoDocConfig_" + RegPath;
		}

		private void AutoDocInPackingConfig_Load(object sender, EventArgs e)
		{
			try
			{
				// Any DocAction other than 1, including the default 0, gets the issue suffix.
				this.Text += this.DocAction == 1 ? " (رسید)" : " (حواله)";
				var config = new WarehouseInOutClass().GetObjectAutoDocConfigFromString(RegisteryManager.GetStringValue("Software\\Mirenix\\IA", this.RegName));
				// A null parse result leaves the three boxes empty.
				if (config != null)
				{
					this.txtDocType.Text = config.DocTypeID.ToString();
					this.txtStore.Text = config.StoreID.ToString();
					this.txtFromTo.Text = config.FromToID.ToString();
				}
			}
			catch (Exception ex)
			{
				HandleException.GetError(ex);
			}
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			try
			{
				// en-US dates give the stored string one fixed format whatever the station
				// culture. Only the first three fields come from the form; the rest are written as
				// false, 0, today's date or empty, replacing whatever was stored in them.
				string date = DateTime.Today.ToString(new CultureInfo("en-US", false));
				// DocTypeID,StoreID,FromToID,ActiveCount,ActiveDateTime,ActiveProperties,QtyOfCount,ToDate,ToTime,PropertiesID,FromDate,FromTime,ActiveHoursCount,HoursCount
				RegisteryManager.WriteStringValue("Software\\Mirenix\\IA", this.RegName,
					string.Join(",", this.txtDocType.Text.ToInt32(), this.txtStore.Text.ToInt32(), this.txtFromTo.Text.ToInt32(), false, false, false, 0, date, date, "", date, date, false, 0));
				// DialogResult OK tells a modal caller that the value was written.
				this.DialogResult = DialogResult.OK;
				this.Close();
			}
			catch (Exception ex)
			{
				HandleException.GetError(ex);
			}
		}

		private System.Windows.Forms.rdsTextBox AddField(string caption, int y)
		{
			// Captions sit at x 150 and boxes at x 20, with rows 35 pixels apart.
			var lbl = new System.Windows.Forms.rdsLabel { Location = new System.Drawing.Point(150, y), Text = caption, Width = 90 };
			var txt = new System.Windows.Forms.rdsTextBox { Location = new System.Drawing.Point(20, y), Width = 120 };
			this.Controls.Add(lbl);
			this.Controls.Add(txt);
			return txt;
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.txtDocType = this.AddField("نوع سند", 15);
			this.txtStore = this.AddField("انبار", 50);
			this.txtFromTo = this.AddField("طرف حساب", 85);
			this.btnSave = new System.Windows.Forms.rdsButton { Location = new System.Drawing.Point(20, 125), Text = "ذخیره", Name = "btnSave" };
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			this.Controls.Add(this.btnSave);
			this.ClientSize = new System.Drawing.Size(260, 170);
			this.Name = "AutoDocInPackingConfig";
			this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "تنظیمات سند خودکار";
			this.Load += new System.EventHandler(this.AutoDocInPackingConfig_Load);
			this.ResumeLayout(false);
		}
	}
}

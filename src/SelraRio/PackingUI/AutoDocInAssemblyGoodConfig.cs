/*
 * Loads one JSON configuration record, keyed by this form's Name and the client IP address, into
 * two groups of fields, serial and stuff. Each group has an active flag and three integer IDs, and
 * the edited values are written back to the same record. ConfigID carries the record ID from load
 * to save and stays -1 when nothing was stored. The layout is built in code, with AddField placing
 * a caption to the right of each text box.
 */
using System;
using System.Windows.Forms;
using SelraRio.BusinessLogic;
using SharedLibrary;
using Config = Model.View.JsonConfiguration.AutoDocInAssemblyGoodConfig;
using General = Utility.General;

namespace SelraRio.PackingUI
{
	/// <summary>
	/// The automatic-document settings of the assembly form for this station (keyed by the form name and the
	/// client IP address): for serials and for stuff, whether a document is made and its store, from-to and
	/// document type.
	/// </summary>
	public class AutoDocInAssemblyGoodConfig : DevExpress.XtraEditors.XtraForm
	{
		private System.Windows.Forms.CheckBox chkSerial, chkStuff;
		private System.Windows.Forms.rdsTextBox txtSerialStore, txtSerialFromTo, txtSerialDocType, txtStuffStore, txtStuffFromTo, txtStuffDocType;
		private System.Windows.Forms.rdsButton btnSave;

		JsonConfigurationManager objJC = new JsonConfigurationManager();
		/// <summary>
		/// Stays -1 until a stored record is found on load, and is passed as is to the save.
		/// </summary>
		int ConfigID = -1;
		/// <summary>
		/// Starts as a new Config, which is what the fields show when no record is stored for this
		/// station.
		/// </summary>
		Config objConfig = new Config();

		public AutoDocInAssemblyGoodConfig()
		{
			this.InitializeComponent();
		}

		private void AutoDocInAssemblyGoodConfig_Load(object sender, EventArgs e)
		{
			try
			{
				var val = this.objJC.GetJsonConfigurationByCustomFilter<Config>(this.Name, General.ClientIPAddress.ToString());
				// A missing record leaves objConfig and ConfigID at their defaults rather than
				// failing.
				if (val.Config != null)
				{
					this.objConfig = val.Config;
					this.ConfigID = val.ID;
				}
				this.chkSerial.Checked = this.objConfig.Serial.IsActive;
				this.txtSerialStore.Text = this.objConfig.Serial.StoreID.ToString();
				this.txtSerialFromTo.Text = this.objConfig.Serial.FromToID.ToString();
				this.txtSerialDocType.Text = this.objConfig.Serial.DocTypeID.ToString();
				this.chkStuff.Checked = this.objConfig.Stuff.IsActive;
				this.txtStuffStore.Text = this.objConfig.Stuff.StoreID.ToString();
				this.txtStuffFromTo.Text = this.objConfig.Stuff.FromToID.ToString();
				this.txtStuffDocType.Text = this.objConfig.Stuff.DocTypeID.ToString();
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
				// The objConfig read on load is updated in place, so any property the form does
				// not show keeps its loaded value.
				this.objConfig.Serial.IsActive = this.chkSerial.Checked;
				this.objConfig.Serial.StoreID = this.txtSerialStore.Text.ToInt32();
				this.objConfig.Serial.FromToID = this.txtSerialFromTo.Text.ToInt32();
				this.objConfig.Serial.DocTypeID = this.txtSerialDocType.Text.ToInt32();
				this.objConfig.Stuff.IsActive = this.chkStuff.Checked;
				this.objConfig.Stuff.StoreID = this.txtStuffStore.Text.ToInt32();
				this.objConfig.Stuff.FromToID = this.txtStuffFromTo.Text.ToInt32();
				this.objConfig.Stuff.DocTypeID = this.txtStuffDocType.Text.ToInt32();
				// The same Name and IP key used on load, plus ConfigID, tie the save to the record
				// that was read.
				this.objJC.SaveJsonConfiguration(this.ConfigID, this.Name, General.ClientIPAddress.ToString(), null, this.objConfig);
				// DialogResult OK tells a caller showing this modally that the settings were
				// saved; an exception leaves the form open.
				this.DialogResult = DialogResult.OK;
				this.Close();
			}
			catch (Exception ex)
			{
				HandleException.GetError(ex);
			}
		}

		private System.Windows.Forms.rdsTextBox AddField(string caption, int x, int y)
		{
			// The caption sits 130 pixels right of its box, e.g. a box at x 240 gets its caption
			// at x 370, matching the right-to-left layout.
			var lbl = new System.Windows.Forms.rdsLabel { Location = new System.Drawing.Point(x + 130, y), Text = caption, Width = 90 };
			var txt = new System.Windows.Forms.rdsTextBox { Location = new System.Drawing.Point(x, y), Width = 120 };
			this.Controls.Add(lbl);
			this.Controls.Add(txt);
			return txt;
		}

		/// <summary>
		/// Serial fields form the right column (x 240) under chkSerial, and stuff fields the left
		/// column (x 10) under chkStuff, in rows 35 pixels apart.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.chkSerial = new System.Windows.Forms.CheckBox { Location = new System.Drawing.Point(250, 15), Text = "سند خودکار سریالی", Width = 200, Name = "chkSerial" };
			this.chkStuff = new System.Windows.Forms.CheckBox { Location = new System.Drawing.Point(20, 15), Text = "سند خودکار تعدادی", Width = 200, Name = "chkStuff" };
			this.Controls.Add(this.chkSerial);
			this.Controls.Add(this.chkStuff);
			this.txtSerialStore = this.AddField("انبار", 240, 50);
			this.txtSerialFromTo = this.AddField("طرف حساب", 240, 85);
			this.txtSerialDocType = this.AddField("نوع سند", 240, 120);
			this.txtStuffStore = this.AddField("انبار", 10, 50);
			this.txtStuffFromTo = this.AddField("طرف حساب", 10, 85);
			this.txtStuffDocType = this.AddField("نوع سند", 10, 120);
			this.btnSave = new System.Windows.Forms.rdsButton { Location = new System.Drawing.Point(20, 160), Text = "ذخیره", Name = "btnSave" };
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			this.Controls.Add(this.btnSave);
			this.ClientSize = new System.Drawing.Size(480, 200);
			this.Name = "AutoDocInAssemblyGoodConfig";
			this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "تنظیمات سند خودکار مونتاژ";
			this.Load += new System.EventHandler(this.AutoDocInAssemblyGoodConfig_Load);
			this.ResumeLayout(false);
		}
	}
}

/*
 * Pulls a text file of scanned lines off a connected handheld over RAPI, splits each line into a
 * serial and a weight, shows the serials in a grid, and then asks the good manager to insert the
 * PDA serials into a store the user picks. Load fills the button permissions and the store list
 * first, and both Get buttons and Save check those permissions before doing anything. GetFile
 * rebuilds lstSerials on every read. Save will not run until a store is chosen and that list is
 * non-empty, so the working order is: read a file, pick a store, save.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using OpenNETCF.Desktop.Communication;
using SelraRio.BusinessLogic;
using SelraRio.GeneralClass;
using Model.View;
using SharedLibrary;
using Utility;
using General = Utility.General;

namespace SelraRio.PackingUI
{
	/// <summary>
	/// Loads the handheld's file into a store: reads Rec.txt or Hav.txt from the device as GetPDT
	/// does, lists its serials, and on Save asks the server to insert the PDA serials into the
	/// chosen store (GoodManager.InsertPDASerials).
	/// </summary>
	public class LoadPDAFile : DevExpress.XtraEditors.XtraForm
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.DataGridView grdSerial;
		private System.Windows.Forms.Panel pnlButtons;
		private System.Windows.Forms.rdsButton btnGetRec, btnGetHav, btnSave;
		private System.Windows.Forms.ComboBox cmbStore;
		private System.Windows.Forms.Label lblStore;

		/// <summary>
		/// Filled on Load from the current user, the product and this form's Name; HasPermission
		/// matches a button's Name against it.
		/// </summary>
		private List<ButtonPermission> lstButtonPermission;
		/// <summary>
		/// Rebuilt by each GetFile call and bound to the grid; Save only checks that it is
		/// non-empty and reports its count.
		/// </summary>
		private List<SerialClass> lstSerials = new List<SerialClass>();
		private GoodManager objGood = new GoodManager(General.ProductID);

		public LoadPDAFile()
		{
			this.InitializeComponent();
		}

		private void LoadPDAFile_Load(object sender, EventArgs e)
		{
			try
			{
				lstButtonPermission = new ObjectUserManager().GetrdsButtonsPermission(General.CurrentUserID, General.ProductID, this.Name);
				cmbStore.ValueMember = "StoreID";
				cmbStore.DisplayMember = "Name";
				cmbStore.DataSource = new StoreManager().GetStoreListByUserAccess(General.CurrentUserID, true);
				// Starts with no store chosen, so Save's SelectedIndex check makes the user pick
				// one.
				cmbStore.SelectedIndex = -1;
			}
			catch (Exception ex)
			{
				HandleException.GetError(ex);
			}
		}

		/// <summary>
		/// Shows the access-denied warning itself, so callers only return when this gives false.
		/// </summary>
		private bool HasPermission(Control button)
		{
			if (General.Instance.GetButtonPermission(lstButtonPermission, button.Name))
				return true;
			rdsMessageBox.Show("عدم دسترسی", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
			return false;
		}

		private void btnGetRec_Click(object sender, EventArgs e) => this.GetFile((Control)sender, "Rec.txt");

		private void btnGetHav_Click(object sender, EventArgs e) => this.GetFile((Control)sender, "Hav.txt");

		/// <summary>
		/// Copies the device file to the temp folder and reads its serials, line by line as GetPDT
		/// does: the serial is the line's first SerialLen characters, the weight its last WeightLen.
		/// </summary>
		private void GetFile(Control button, string fileName)
		{
			StreamReader objFile = null;
			RAPI rapiConnect = new RAPI();
			try
			{
				if (!HasPermission(button))
					return;
				// The copy goes to the temp folder under the device file's own name, for example
				// temp\Rec.txt.
				string local = Environment.GetEnvironmentVariable("temp") + "\\" + fileName;
				rapiConnect.Connect();
				Cursor.Current = Utility.Classes.AdvancedCursors.WaitCursor01;
				// An old copy is deleted first, so if the device copy produces no file, the
				// File.Exists check below finds nothing rather than re-reading an earlier file's
				// serials.
				if (File.Exists(local))
					File.Delete(local);
				rapiConnect.CopyFileFromDevice(local, "\\" + fileName, true);
				rapiConnect.Disconnect();

				// Cleared before reading, so a second Get replaces the list instead of appending
				// to it.
				lstSerials.Clear();
				if (File.Exists(local))
					objFile = new StreamReader(local);
				// Serial length comes from the first configured length entry; when GetSerialLen
				// returns null it is 0, and every serial taken below is then empty.
				var SerialLen = GeneralMethod.GetSerialLen(false) == null ? 0 : GeneralMethod.GetSerialLen(false).FirstOrDefault().ItemLenght;
				// Peek gives -1 at end of file, which ends the loop; objFile stays null when no
				// local copy exists, and the list then stays empty.
				while (objFile != null && objFile.Peek() > 0)
				{
					var tLine = objFile.ReadLine();
					string serial;
					// For one configured company name, a 13-character line keeps one character
					// less: with SerialLen 12, a 13-character line gives its first 11 characters
					// and any other line its first 12.
					if (General.CompanyName == "SelleLio" && tLine.Length == 13)
						serial = tLine.Substring(0, SerialLen - 1);
					else
						serial = tLine.Substring(0, SerialLen);
					// The weight is the last WeightLen characters: with WeightLen 5 and a
					// 20-character line this is Substring(15, 5). A line shorter than either
					// length throws, and the catch below reports it.
					var strVal1 = tLine.Substring(tLine.Length - AppConfiguration.WeightLen, AppConfiguration.WeightLen);
					lstSerials.Add(new SerialClass() { Serial = serial, Value1 = strVal1 });
				}

				// Setting null first forces the grid to rebind, because the same list instance is
				// assigned again.
				grdSerial.DataSource = null;
				grdSerial.DataSource = lstSerials;
				// The weight is kept in the list but hidden, so only serials show.
				grdSerial.Columns["Value1"].Visible = false;
				grdSerial.Columns["Serial"].HeaderText = "سریال";
				Cursor.Current = Cursors.Default;
				rdsMessageBox.Show("خواندن اطلاعات با موفقیت انجام شد", "");
			}
			catch (Exception ex)
			{
				Cursor.Current = Cursors.Default;
				HandleException.GetError(ex, "", "", false);
			}
			finally
			{
				// Runs on every path, including the early return for missing permission, so the
				// device link and the reader are released and the cursor is reset.
				rapiConnect.Disconnect();
				if (objFile != null)
					objFile.Close();
				Cursor.Current = Cursors.Default;
			}
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			try
			{
				// The checks run in the order permission, store, loaded serials; each one shows
				// its own warning and stops.
				if (!HasPermission(btnSave))
					return;
				if (cmbStore.SelectedIndex == -1)
				{
					rdsMessageBox.Show("انبار را انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
					return;
				}
				if (lstSerials.Count == 0)
				{
					rdsMessageBox.Show("ابتدا فایل PDA را بخوانید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
					return;
				}
				// Only the store ID is passed; the count in the message that follows comes from
				// lstSerials.
				objGood.InsertPDASerials(cmbStore.SelectedValue.ToInt32());
				rdsMessageBox.Show(lstSerials.Count + " سریال در انبار " + cmbStore.Text + " ثبت شد", "");
			}
			catch (Exception ex)
			{
				HandleException.GetError(ex);
			}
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
			this.grdSerial = new System.Windows.Forms.DataGridView();
			this.pnlButtons = new System.Windows.Forms.Panel();
			this.btnGetRec = new System.Windows.Forms.rdsButton();
			this.btnGetHav = new System.Windows.Forms.rdsButton();
			this.btnSave = new System.Windows.Forms.rdsButton();
			this.cmbStore = new System.Windows.Forms.ComboBox();
			this.lblStore = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.grdSerial)).BeginInit();
			this.pnlButtons.SuspendLayout();
			this.SuspendLayout();
			// grdSerial
			this.grdSerial.AllowUserToAddRows = false;
			this.grdSerial.AllowUserToDeleteRows = false;
			this.grdSerial.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdSerial.Name = "grdSerial";
			this.grdSerial.ReadOnly = true;
			this.grdSerial.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.grdSerial.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			// pnlButtons
			this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlButtons.Height = 40;
			this.pnlButtons.Name = "pnlButtons";
			this.btnGetRec.Location = new System.Drawing.Point(640, 6);
			this.btnGetRec.Size = new System.Drawing.Size(150, 28);
			this.btnGetRec.Name = "btnGetRec";
			this.btnGetRec.Text = "خواندن رسید از PDA";
			this.btnGetRec.Click += new System.EventHandler(this.btnGetRec_Click);
			this.btnGetHav.Location = new System.Drawing.Point(484, 6);
			this.btnGetHav.Size = new System.Drawing.Size(150, 28);
			this.btnGetHav.Name = "btnGetHav";
			this.btnGetHav.Text = "خواندن حواله از PDA";
			this.btnGetHav.Click += new System.EventHandler(this.btnGetHav_Click);
			this.lblStore.Location = new System.Drawing.Point(420, 11);
			this.lblStore.Size = new System.Drawing.Size(50, 20);
			this.lblStore.Name = "lblStore";
			this.lblStore.Text = "انبار";
			this.cmbStore.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbStore.Location = new System.Drawing.Point(220, 8);
			this.cmbStore.Size = new System.Drawing.Size(190, 21);
			this.cmbStore.Name = "cmbStore";
			this.btnSave.Location = new System.Drawing.Point(10, 6);
			this.btnSave.Size = new System.Drawing.Size(200, 28);
			this.btnSave.Name = "btnSave";
			this.btnSave.Text = "ثبت سریال ها در انبار";
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			this.pnlButtons.Controls.Add(this.btnGetRec);
			this.pnlButtons.Controls.Add(this.btnGetHav);
			this.pnlButtons.Controls.Add(this.lblStore);
			this.pnlButtons.Controls.Add(this.cmbStore);
			this.pnlButtons.Controls.Add(this.btnSave);
			// LoadPDAFile
			this.ClientSize = new System.Drawing.Size(800, 500);
			this.Controls.Add(this.grdSerial);
			this.Controls.Add(this.pnlButtons);
			this.Name = "LoadPDAFile";
			this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.Text = "بارگذاری فایل PDA";
			this.Load += new System.EventHandler(this.LoadPDAFile_Load);
			((System.ComponentModel.ISupportInitialize)(this.grdSerial)).EndInit();
			this.pnlButtons.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}

/*
 * Imports tracking records from a KDC collector for one sequence of the current product. The grid
 * lists the product's sequences, and focusing one loads its properties into lstProps and writes
 * the expected record layout to lblFormat. Save splits each non-blank line into a serial followed
 * by one value per property. It replaces any tracking already stored for that serial and sequence,
 * inserts a new master plus one tracking row per non-empty value, and lists each failing line with
 * its error in grdErrors. Button permissions loaded on Load gate Save.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SelraRio.BusinessLogic;
using Model.View;
using SharedLibrary;
using General = Utility.General;

namespace SelraRio.PackingUI
{
	/// <summary>
	/// The KDC collector's tracking records of a sequence: the sequence is chosen from the product's
	/// sequences, the collector's records are given one a line (the serial, then the value of each of
	/// the sequence's properties in the order shown), and Save stores each as the serial's tracking of
	/// that sequence (its master and one tracking line a property); the lines that cannot be saved are
	/// listed with the reason.
	/// </summary>
	public partial class SequenceTrackingKDC : DevExpress.XtraEditors.XtraForm
	{
		SequenceManager objSequence = new SequenceManager();
		TrackingManager objTracking = new TrackingManager();
		/// <summary>
		/// Loaded once on Load for this form's Name; it stays null if loading failed.
		/// </summary>
		private List<ButtonPermission> lstButtonPermission;
		/// <summary>
		/// Properties of the focused sequence in record order, refilled by ShowFormat and empty
		/// when no row is focused.
		/// </summary>
		private List<PropertiesNameEng> lstProps = new List<PropertiesNameEng>();

		public SequenceTrackingKDC()
		{
			this.InitializeComponent();
		}

		private void SequenceTrackingKDC_Load(object sender, EventArgs e)
		{
			try
			{
				lstButtonPermission = new ObjectUserManager().GetrdsButtonsPermission(General.CurrentUserID, General.ProductID, Name);
			}
			catch (Exception ex)
			{
				HandleException.GetError(ex);
			}
			this.GetData();
		}

		private void GetData()
		{
			try
			{
				this.grdMain.DataSource = this.objSequence.GetSeqByProductID(General.ProductID);
				this.ShowFormat();
			}
			catch (Exception ex)
			{
				HandleException.GetError(ex);
			}
		}

		/// <summary>The chosen sequence's properties, in the order the record gives their values.</summary>
		private void ShowFormat()
		{
			lstProps = this.grdViewMain.GetFocusedRow() == null ? new List<PropertiesNameEng>()
				: this.objTracking.GetPropertiesNameEngBySequenceID(this.grdViewMain.GetFocusedRowCellValue("SequenceID").ToInt32());
			// Two properties named Weight and Color, for example, give "PreSerial , Weight ,
			// Color".
			lblFormat.Text = "PreSerial" + string.Concat(lstProps.Select(p => " , " + p.NameEng));
		}

		private void grdViewMain_FocusedRowChanged(object sender, EventArgs e)
		{
			try
			{
				this.ShowFormat();
			}
			catch (Exception ex)
			{
				HandleException.GetError(ex);
			}
		}

		private void btnRefresh_Click(object sender, EventArgs e)
		{
			this.GetData();
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			try
			{
				if (!General.Instance.GetButtonPermission(lstButtonPermission, btnSave.Name))
				{
					rdsMessageBox.Show("عدم دسترسی", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
					return;
				}
				if (this.grdViewMain.GetFocusedRow() == null)
				{
					rdsMessageBox.Show("مرحله انتخاب نشده است", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
					return;
				}
				// Blank and whitespace-only lines are dropped before counting.
				var lines = txtRecords.Lines.Where(l => l.Trim() != "").ToList();
				if (lines.Count == 0)
				{
					rdsMessageBox.Show("اطلاعاتی وارد نشده است", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
					return;
				}
				int sequenceID = this.grdViewMain.GetFocusedRowCellValue("SequenceID").ToInt32();
				// ShowFormat runs again so lstProps belongs to the sequence being saved.
				this.ShowFormat();
				// Errors from an earlier Save are cleared, so the rows added below are what the
				// summary counts.
				grdErrors.Rows.Clear();
				int saved = 0;
				foreach (var line in lines)
				{
					// Comma, tab and semicolon all separate fields, and each field is trimmed;
					// "A12;5.2\tRed" gives A12, 5.2 and Red.
					var fields = line.Split(new[] { ',', '\t', ';' }).Select(f => f.Trim()).ToArray();
					try
					{
						// The field count must be the property count plus one, and the serial must
						// be non-empty; with 2 properties a line needs exactly 3 fields, even if
						// some values are empty.
						if (fields.Length != lstProps.Count + 1 || fields[0] == "")
							throw new Exception("تعداد مقادیر با ویژگی های مرحله برابر نیست");
						// Each property's ID is looked up by its NameEng, and a property that is
						// not found gives null.
						var propIDs = lstProps.Select(p => GoodPropertyManager.GetPropertiesByNameEngAndProductID(p.NameEng)?.ID).ToList();
						if (propIDs.Contains(null))
							throw new Exception("ویژگی مرحله یافت نشد");
						// An existing master for this serial and sequence is deleted with its
						// tracking rows, so saving the same serial again replaces it instead of
						// duplicating it.
						if (this.objTracking.GetTrackingMasterByPreSerial_SeqID(fields[0], sequenceID).Rows.Count > 0)
							this.objTracking.DeleteTrackingMasterAndTrackingByPreSerial_SeqID(fields[0], sequenceID);
						// The new master carries the current user and the solar date, and its
						// returned ID links the tracking rows.
						int masterID = this.objTracking.InsertTrackingMaster(sequenceID, General.CurrentUserID, fields[0], General.SolarDateNow(), "", "", "");
						// Field 0 is the serial, so field i + 1 holds property i's value; an empty
						// value gets no tracking row.
						for (int i = 0; i < propIDs.Count; i++)
							if (fields[i + 1] != "")
								this.objTracking.InsertTracking(masterID, propIDs[i].Value, fields[i + 1], null, "", "", "", false, General.CurrentUserID, false);
						saved++;
					}
					catch (Exception ex)
					{
						// A failing line is listed with its message, and the loop continues with
						// the next line.
						grdErrors.Rows.Add(line, ex.Message);
					}
				}
				// Ten lines with 2 errors, for example, report 8 saved and 2 with errors.
				rdsMessageBox.Show(saved + " رکورد با موفقیت ثبت شد" + (grdErrors.Rows.Count > 0 ? "\n" + grdErrors.Rows.Count + " رکورد خطا دارد" : ""), "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
			}
			catch (Exception ex)
			{
				HandleException.GetError(ex);
			}
		}
	}
}

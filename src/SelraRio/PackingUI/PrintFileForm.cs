using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using SelraRio.BusinessLogic;
using Model.View;
using SharedLibrary;
using General = Utility.General;

namespace SelraRio.PackingUI
{
	/// <summary>
	/// The print of the rows imported from Excel (table ImportDataFromExcel): the rows imported in a
	/// date range are listed with their print counts (ImportFileFromExcelManager.LoadData), Print
	/// sends them to the printer and logs the print (SaveImportDataFromExcelPrintLog), which the
	/// print-file report (PrintFileFormReportStimul) reports.
	/// </summary>
	public partial class PrintFileForm : DevExpress.XtraEditors.XtraForm
	{
		ImportFileFromExcelManager objImportFileFromExcel = new ImportFileFromExcelManager();
		string TableName = "ImportDataFromExcel";
		private List<ButtonPermission> lstButtonPermission;

		public PrintFileForm()
		{
			this.InitializeComponent();
		}

		private void PrintFileForm_Load(object sender, EventArgs e)
		{
			try
			{
				lstButtonPermission = new ObjectUserManager().GetrdsButtonsPermission(General.CurrentUserID, General.ProductID, Name);
				FromDate.Value = System.DateTime.Now;
				ToDate.Value = System.DateTime.Now;
			}
			catch (Exception ex)
			{
				HandleException.GetError(ex);
			}
			this.GetData();
		}

		/// <summary>The rows imported from the From date's start to the To date's end.</summary>
		private string WhereClause()
		{
			return TableName + ".CreateDateTime >= '" + FromDate.Value?.ToEnglishDate("yyyy/MM/dd") + " 00:00:00' AND "
				+ TableName + ".CreateDateTime <= '" + ToDate.Value?.ToEnglishDate("yyyy/MM/dd") + " 23:59:59' ";
		}

		private void GetData()
		{
			try
			{
				this.grdMain.DataSource = this.objImportFileFromExcel.LoadData(WhereClause(), false, TableName, true);
			}
			catch (Exception ex)
			{
				HandleException.GetError(ex);
			}
		}

		private void btnShow_Click(object sender, EventArgs e)
		{
			this.GetData();
		}

		private void btnPrint_Click(object sender, EventArgs e)
		{
			try
			{
				if (!General.Instance.GetButtonPermission(lstButtonPermission, btnPrint.Name))
				{
					rdsMessageBox.Show("عدم دسترسی", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
					return;
				}
				if (this.grdViewMain.RowCount == 0)
				{
					rdsMessageBox.Show("ردیفی برای چاپ وجود ندارد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
					return;
				}
				this.grdMain.Print();
				this.objImportFileFromExcel.SaveImportDataFromExcelPrintLog(WhereClause(), TableName);
				this.GetData();
			}
			catch (Exception ex)
			{
				HandleException.GetError(ex);
			}
		}
	}
}

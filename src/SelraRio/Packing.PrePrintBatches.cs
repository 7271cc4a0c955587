/*
 * Saves and prints pre-print good records in batches, and builds the serial-part configuration
 * table for the selected product. SavePrintMode takes a count from a dialog and splits it into
 * chunks of BATCH_SIZE. Each chunk is saved in its own transaction, then the grid is refreshed,
 * the returned IDs are printed and printed records are updated through objGoodPrePrint.
 * GetPropPartSerials caches RelatedPropID_ProductPartSerials and labels the configuration rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using static Printing;
using SelraRio.BusinessLogic;
using SharedLibrary;
using SharedLibrary.Prop;
using SharedLibrary.GoodPrePrint;
using Utility;
using SelectionMode = SharedLibrary.Enum.SelectionMode;

namespace SelraRio
{
	public partial class Packing : DevExpress.XtraBars.Ribbon.RibbonForm
	{
		const int BATCH_SIZE = 100;

		void SavePrintMode()
		{
			try
			{
				CheckDefValue();
				ValidateForm();
				string ids;
				 short PrintCountInt = GetPrintCount();
				string[] labelComment = GetLabelComment();
var lstPrint = new List<string>();
var PritingNo = 0;
using (var nol = new PackingPrintNo())
{
    nol.ShowDialog();
    PritingNo = nol.PrintingNo;
}
// A zero count from the dialog ends the method before anything is saved.
if (PritingNo == 0) return;

var remaining = PritingNo;
int n;
do
{
    // Integer division takes a full batch while at least BATCH_SIZE remain: 250 gives 100, 100,
    // 50, and 200 gives 100, 100, then the loop exits at remaining 0.
    if (remaining / BATCH_SIZE > 0)
    {
        remaining -= BATCH_SIZE;
        n = BATCH_SIZE;
    }
    else
    {
        n = remaining;
        remaining = 0;
    }
				TransactionManager.BeginTransaction();
				ids = SaveGoodPrePrintInformation(n);
				TransactionManager.EndTransaction();
				RefreshGrid();

				if (ids != "" && PrintCountInt >= 1)
				{
					lstPrint.Clear();
					// Each non-empty ID is wrapped in quotes with a trailing comma, the form
					// passed to PrintGoodInformation.
					foreach (var item in ids.Split(','))
					{
						if (!item.IsNullOrEmpty())
							lstPrint.Add("'" + item + "',");
					}
					var result = PrintGoodInformation(lstPrint, false, PrintCountInt, cmbLabels.Text, labelComment);
					if (result != null && result.Count > 0)
					{
						int Prints = 0;
						foreach (var item in result.Where(W => W.printed))
						{
							Refresh();
							// Running total of non-empty IDs across printed results, shown in the
							// status label.
							Prints += item.IDs.Split(',').Count(C => !C.IsNullOrEmpty());
							lblStatus.Text = Prints + " Label" + (Prints > 1 ? "s Were" : " Was") + " Printed";
							objGoodPrePrint.UpdateGoodPrePrint(new UpdateModel() { IDs = item.IDs, UserName = General.CurrentUserName, IsRemoved = false });
						}

					}
				}
} while (remaining != 0);

				Utility.Classes.RegisteryManager.WriteStringValue("Software\\Mirenix\\IA", "IA_Recent_Label", cmbLabelLanguage.SelectedIndex.ToString(), true);

				RefreshGrid();
			}
			catch (Exception ex)
			{
				// Unique-key violations get their own message built from the inner exception, and
				// other failures get the general message.
				TransactionManager.RollBackTransaction(); if (ex.Message.Contains("UNIQUE KEY constraint"))
					HandleException.GetError(new Exception("", ex.InnerException), "سریال تکراری میباشد", "", true);
				else
					HandleException.GetError(ex, "سریال ثبت نشد", "", true);
			}
		}

		DataTable GetPropPartSerials()
		{
			int PropValueID = -1;
			// -1 means not yet loaded, so the first config row supplies the value and the field
			// keeps it for later calls.
			if (RelatedPropID_ProductPartSerials == -1)
			{
				DataTable TypesMaxPartInfo = objTypesManager.GetFirstRowOfProductSerialConfig();
				if (TypesMaxPartInfo.Rows.Count > 0)
					RelatedPropID_ProductPartSerials = TypesMaxPartInfo.Rows[0]["RelatedPropID"].ToInt32();
			}

			var PropPartSerialComboType = lstGoodProperties.FirstOrDefault(p => p.ID == RelatedPropID_ProductPartSerials && (p.SelectionMode == SelectionMode.ActiveList || p.SelectionMode == SelectionMode.LastXml));
			if (PropPartSerialComboType != null)
			{
				var fieldName = PropPartSerialComboType.NameEng.ToString();
				PropValueID = ((LookUpEdit)Controls.Find("cmb" + fieldName, true)[0]).EditValue.ToInt32();
			}
			// PropValueID stays -1 when no matching lookup property exists.
			DataTable dt = objTypesManager.GetProductSerialConfigByTypesIDForParent(PropValueID);
			if (dt.Rows.Count == 0) return null;

			dt.Columns.Add("lblName", typeof(string));
			dt.Columns.Add("Value", typeof(string));
			foreach (var item in lstGoodProperties)
			{
				if (item.SelectionMode == SelectionMode.TextBox)
				{
					var lblProp = Controls.Find("lbl" + item.NameEng, true);
					// A text-box property with a serial-part row gets its form label with colons
					// trimmed, or its Name, plus a null Value.
					if (dt.Select("PropIDForSerialPart = " + item.ID).Count() > 0)
					{
						dt.Select("PropIDForSerialPart = " + item.ID)[0]["lblName"] = lblProp.Length > 0 ? lblProp[0].Text.Trim(':').Trim() : item.Name;
						dt.Select("PropIDForSerialPart = " + item.ID)[0]["Value"] = DBNull.Value;
					}
				}
			}
			return dt;
		}
	}
}

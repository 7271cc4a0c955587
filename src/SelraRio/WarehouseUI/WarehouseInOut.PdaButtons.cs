/*
 * Compares the quantities read into a warehouse document against a permission, records changed
 * serial quantities on permission lines, and handles the buttons that read from or clear a
 * handheld data terminal. In both permission methods, objPermission.PropForPermissionLine decides
 * the grouping: when it is null, goods are matched by good code alone, and otherwise by good code
 * plus type. The read button first gets a text file from the terminal, either through
 * PDA_Type1/PDA_Type2 or through a batch file in the temp folder. It then turns each line into
 * pallet, single or bulk serial lookups that end in InsertSerialToGrid or
 * InsertSerialOfPaletToGrid. Finally it rebuilds cmbDocNo from lstSerials. DocAction picks the
 * receipt files (zero or more) or the issue files (negative).
 */
using Advantech.Adam;
using DevExpress.Utils.Extensions;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using DevExpress.XtraLayout.Helpers;
using SelraRio.BusinessLogic;
using Microsoft.Win32;
using Model;
using Model.Table.Good;
using Model.View;
using rdsControls;
using Reports;
using SharedLibrary;
using SharedLibrary.Enum;
using SharedLibrary.Good;
using SharedLibrary.Invoice;
using SharedLibrary.Permission;
using SharedLibrary.WarehouseInOutLine;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using Utility.Classes;
using General = Utility.General;

namespace SelraRio.WarehouseUI
{
    public partial class WarehouseInOut : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Returns a message and a flag: the flag is true only when some good was read beyond its
        /// permitted amount, while shortfalls alone return their message with false. Goods that
        /// were read but have no permission line drop out of the left join and are never reported.
        /// </summary>
        private (string messsage, bool show) CheckPermissionQty(
            bool isCheckPermissionsBySecondUnit,
            List<WarehouseInOutLineViewModel> inPermission,
            List<PermissionLineForWarehouseViewModel> permissionLineGrouped
        )
        {
            var inWorehouseGrouped = new List<PermissionLineForWarehouseViewModel>();

            // Sums either the first or the second unit, so both sides of the comparison use the
            // same unit as the permission check.
            Func<WarehouseInOutLineViewModel, decimal> sumDelegate = x => x.GetQty(isCheckPermissionsBySecondUnit);

            if (objPermission.PropForPermissionLine == null)
            {
                // TypesID is left unset here, so the join below matches only permission rows whose
                // TypesID equals that default value.
                inWorehouseGrouped = inPermission.GroupBy(g => g.GoodCodeID).Select(s => new PermissionLineForWarehouseViewModel
                {
                    GoodCodeID = s.Key,
                    Qty = s.Sum(sumDelegate)
                }).ToList();
            }
            else
            {
                inWorehouseGrouped = inPermission.GroupBy(g => new { g.GoodCodeID, g.GoodTypesID }).Select(s => new PermissionLineForWarehouseViewModel
                {
                    GoodCodeID = s.Key.GoodCodeID,
                    TypesID = s.Key.GoodTypesID,
                    Qty = s.Sum(sumDelegate)
                }).ToList();
            }

            // Left join from the permission side, so every permission row yields a result even
            // when nothing was read for it; in that case the read quantity counts as 0. Example:
            // permitted 10, read 7, already read in other documents 1, giving 10 - (7 + 1) = 2,
            // which is reported as a shortfall of 2.
            var remainingQtys = (from P_QTY in permissionLineGrouped
                                 join R_qty in inWorehouseGrouped
                                     on new { P_QTY.GoodCodeID, P_QTY.TypesID } equals new { R_qty.GoodCodeID, R_qty.TypesID } into sm
                                 from R_qty in sm.DefaultIfEmpty()
                                 select new
                                 {
                                     // A negative RemainingQty means more was read than allowed.
                                     // Example: permitted 10, read 12, other documents 0, giving
                                     // -2. The query is deferred and is re-evaluated by each Any
                                     // and by the foreach below.
                                     P_QTY.GoodCodeID,
                                     P_QTY.TypesID,
                                     RemainingQty = P_QTY.Qty - ((R_qty?.Qty ?? 0M) + P_QTY.ReadedQtyInOtherDoc)
                                 }).Where(w => w.RemainingQty != 0);

            if (remainingQtys.Any())
            {
                string messageString = "";

                // The permission grid's table supplies the display name and code of each
                // mismatched good. When a good has no matching row, its title stays empty.
                DataTable gridDataTabl = (grdPermissionLine.DataSource ?? new object()) as DataTable;
                foreach (var item in remainingQtys)
                {
                    // The type filter is added only when lines are keyed by type as well, matching
                    // the grouping chosen above.
                    var typeTitle = objPermission.PropForPermissionLine == null ? "" : $" AND TypesID = {item.TypesID}";
                    var permissionLines = gridDataTabl.Select($"ID={item.GoodCodeID} {typeTitle}");

                    // The type name is appended only when the grid has that column, so tables
                    // without per-type lines still format.
                    var typeName = (permissionLines.Length > 0 && gridDataTabl.Columns.Contains("PermissionLineTypesName")) ? $" - {permissionLines[0]["PermissionLineTypesName"]}" : "";
                    var itmTitle = permissionLines.Length > 0 ? $"{permissionLines[0]["GoodCodeName"]}({permissionLines[0]["GoodCode"]}{typeName})" : "";

                    // The right-to-left embedding and mark characters keep the number placed
                    // correctly inside the Persian text. The absolute value is printed, and the
                    // wording after it tells excess from shortfall by the sign.
                    messageString += "\n" + (itmTitle + ": \u202B\u200F\u200F" + Math.Abs(item.RemainingQty).ToString("G10") + " تا " + (item.RemainingQty < 0 ? "بیش" : "کمتر") + " از مقدار مجاز");
                }

                // Any excess adds a heading saying the serial quantities conflict with the
                // permission, and sets the show flag.
                if (remainingQtys.Any(a => a.RemainingQty < 0))
                {
                    return ("تعداد/مقدار سریال (ها) وارده با مجوز مغایرت دارد:" + messageString, true);
                }
                else
                {
                    return (messageString, false);
                }
            }

            // Every permitted quantity matched exactly, so there is nothing to report.
            return ("", false);
        }

        /// <summary>
        /// Links a document line to a permission line if it is not linked yet, then sends the
        /// quantity change since the last save to the permission's serial records.
        /// </summary>
        private void UpsertPermissionSerials(
            bool isFullCheck,
            WarehouseInOutLineViewModel itmWIOLine,
            bool isCheckPermissionsBySecondUnit,
            bool isNotSoratBardaryDoc,
            List<PermissionLineForWarehouseModel> lstPermissionLine
        )
        {
            // Runs only on a full check, for documents where isNotSoratBardaryDoc is true, and
            // when a permission is loaded (PermissionID is not -1). Otherwise the line is left
            // untouched.
            if (isFullCheck & isNotSoratBardaryDoc && this.PermissionID != -1)
            {
                if (itmWIOLine.PermissionLineID == null)
                {
                    // Takes the first permission line for the same good, and also the same type
                    // when lines carry types. If none matches, PermissionLineID stays null and
                    // nothing is posted below.
                    var permissionLine = lstPermissionLine.FirstOrDefault(f => f.GoodCodeID == itmWIOLine.GoodCodeID && (objPermission.PropForPermissionLine == null ? true : f.TypesID == itmWIOLine.GoodTypesID));
                    // Storing the ID on the line object lets later calls skip this lookup and post
                    // deltas against the same permission line.
                    itmWIOLine.PermissionLineID = permissionLine?.PermissionLineID;

                    var invConfig = InvoiceManager.GetInvoiceConfigObject();
                    // The invoice step runs only right after a new link is made, and only when the
                    // invoice configuration turns on automatic permissions.
                    if (invConfig.AutoPermission && itmWIOLine.PermissionLineID != null)
                    {
                        CheckAndInsertInvoice((int)itmWIOLine.PermissionLineID, itmWIOLine.GoodCodeID, itmWIOLine.ID);
                    }
                }

                if (itmWIOLine.PermissionLineID != null)
                {
                    // For a line being removed (Action -1), the whole saved quantity is taken
                    // back, using the second unit with null read as 0. Example: SavedQty 5 gives
                    // -5. For any other action the amount is whatever SubtractSavedQtyFromQty
                    // returns.
                    var toInOut = itmWIOLine.Action == -1
                        ? -((isCheckPermissionsBySecondUnit
                            ? (itmWIOLine.SavedQty2 ?? 0M)
                            : itmWIOLine.SavedQty))
                        : itmWIOLine.SubtractSavedQtyFromQty(isCheckPermissionsBySecondUnit);

                    // Skips the call when the current quantity in the chosen unit equals the saved
                    // one, so unchanged lines send no zero updates; removals are always sent.
                    if (itmWIOLine.Action == -1 || ((isCheckPermissionsBySecondUnit ? (itmWIOLine.Qty2 != itmWIOLine.SavedQty2) : (itmWIOLine.Qty != itmWIOLine.SavedQty))))
                    {
                        objPermission.UpsertPermissionSerialsForWarehouse(new UpsertPermissionSerialsForWarehouseSaveModel
                        {
                            PermissionLineID = (int)itmWIOLine.PermissionLineID,
                            Serial = itmWIOLine.Serial,
                            Qty = toInOut,
                            IsCheckPermissionsBySecondUnit = isCheckPermissionsBySecondUnit,
                            UserID = General.CurrentUserID
                        });
                    }
                }
            }
        }

        #region " ]Custom Event Listeners "
        /// <summary>
        /// Shared handler for the read and clear buttons, which are told apart by button name after
        /// the per-button permission check.
        /// </summary>
        private void btnPDA_Click(object sender, System.EventArgs e)
        {
            DevExpress.XtraEditors.SimpleButton btn = (DevExpress.XtraEditors.SimpleButton)(sender);
            // Declared outside the try so that finally can close the file even when parsing
            // throws.
            StreamReader objReader = null;

            try
            {
                //Check Button Permission
                if (!General.Instance.GetButtonPermission(lstButtonPermission, btn.Name))
                {
                    // Without permission the handler returns before the wait cursor is set.
                    rdsMessageBox.Show("عدم دسترسی", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }
                System.Windows.Forms.Cursor.Current = Utility.Classes.AdvancedCursors.WaitCursor01;
                switch (btn.Name)
                {
                    case "btnGetPDT":
                        // The registry value names the terminal's operating system. "Dos"
                        // terminals go through batch files; any other value uses one of the two
                        // library-based paths, chosen by useOldDllForPDA.
                        if (RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "IA_PDA_OS") != "Dos")
                        {
                            if (useOldDllForPDA)
                            {
                                PDA_Type1(btn.Name);
                            }
                            else
                            {
                                PDA_Type2(btn.Name);
                            }
                        }
                        else
                        {
                            System.Diagnostics.Process process = new System.Diagnostics.Process();
                            System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo();
                            startInfo.UseShellExecute = true;
                            startInfo.WorkingDirectory = System.Environment.GetEnvironmentVariable("temp");

                            startInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Normal;
                            // The old output file and log are deleted before the batch runs, so a
                            // failed transfer cannot leave the previous read to be parsed again.
                            if (DocAction >= 0)
                            {
                                if (System.IO.File.Exists(System.Environment.GetEnvironmentVariable("temp") + @"\" + "Rec.txt"))
                                {
                                    System.IO.File.Delete(System.Environment.GetEnvironmentVariable("temp") + @"\" + "Rec.txt");
                                }
                                startInfo.FileName = "GetRecData.bat";
                            }
                            else
                            {
                                if (System.IO.File.Exists(System.Environment.GetEnvironmentVariable("temp") + @"\" + "Hav.txt"))
                                {
                                    System.IO.File.Delete(System.Environment.GetEnvironmentVariable("temp") + @"\" + "Hav.txt");
                                }
                                startInfo.FileName = "GetHavData.bat";
                            }
                            if (System.IO.File.Exists(System.Environment.GetEnvironmentVariable("temp") + @"\" + "PDTlog.txt"))
                            {
                                System.IO.File.Delete(System.Environment.GetEnvironmentVariable("temp") + @"\" + "PDTlog.txt");
                            }
                            process = System.Diagnostics.Process.Start(startInfo);
                            // Called before parsing, so the data file is read only after this
                            // returns.
                            CheckFinishTransfer();
                        }

                        // The receipt file is read for DocAction zero or more and the issue file
                        // only for exactly -1. Any other negative value leaves objReader null, and
                        // the loop reads nothing.
                        if (DocAction >= 0)
                        {
                            if (System.IO.File.Exists(System.Environment.GetEnvironmentVariable("temp") + @"\" + "Rec.txt"))
                                objReader = new System.IO.StreamReader(System.Environment.GetEnvironmentVariable("temp") + @"\" + "Rec.txt");
                        }
                        else if (DocAction == -1)
                        {
                            if (System.IO.File.Exists(System.Environment.GetEnvironmentVariable("temp") + @"\" + "Hav.txt"))
                                objReader = new System.IO.StreamReader(System.Environment.GetEnvironmentVariable("temp") + @"\" + "Hav.txt");
                        }
                        string sLine = "";
                        var bulkCodes = new List<(string, string, string)>();
                        bool insertOfBulk = false;
                        bool deleteOfBulk = false;
                        // Peek returns -1 at end of file, which ends the loop.
                        while (objReader != null && objReader.Peek() > 0)
                        {
                            sLine = objReader.ReadLine();
                            if (!sLine.IsNullOrEmpty())
                            {
                                if (RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "IA_PDA_OS") != "Dos")
                                {
                                    // A line with one field is either a pallet code starting with
                                    // "P" or a plain serial. A plain serial is cut to serialLen
                                    // and batched with no document number, and lines shorter than
                                    // serialLen are dropped.
                                    if (sLine.Split(',').Count() == 1)
                                    {
                                        // For a one-field line the third argument is always empty,
                                        // because the field count is 1.
                                        if (sLine.Split(',')[0].Substring(0, 1) == "P")
                                        {
                                            //P0007961940                               
                                            InsertSerialOfPaletToGrid(sLine.Split(',')[0].Substring(0, serialPaletLen), EditBool ? txtDocNo.Value.ToString() : "-1", cmbStore.SelectedValue.ToInt32(), sLine.Split(',').Count() > 2 ? sLine.Split(',')[2].ToString() : "");
                                        }
                                        else if (sLine.Length >= serialLen)
                                        {
                                            bulkCodes.Add((sLine.Substring(0, serialLen), null, null));
                                            insertOfBulk = true;
                                        }
                                    }
                                    else if (sLine.Split(',')[0].Substring(0, 1) == "P")
                                    {
                                        // In a line with several fields, the second field carries
                                        // the document number for the pallet.
                                        InsertSerialOfPaletToGrid(sLine.Split(',')[0].Substring(0, serialPaletLen), sLine.Split(',')[1].ToString(), cmbStore.SelectedValue.ToInt32(), sLine.Split(',').Count() > 2 ? sLine.Split(',')[2].ToString() : "");
                                    }
                                    else if (sLine.Split(',')[0].Length >= serialLen)
                                    {
                                        // Multi-field serials keep their own document number ("-1"
                                        // when that field is empty) and their optional third
                                        // field, which are looked up again when the bulk results
                                        // come back.
                                        bulkCodes.Add((sLine.Split(',')[0].Substring(0, serialLen), (sLine.Split(',')[1].ToString() == "" ? "-1" : sLine.Split(',')[1].ToString()), sLine.Split(',').Count() > 2 ? sLine.Split(',')[2].ToString() : ""));
                                        deleteOfBulk = true;
                                    }
                                }
                                else
                                {
                                    // On "Dos" terminals the serial is either the whole line or
                                    // the second field, and each serial is looked up on its own
                                    // rather than batched.
                                    string srial = "";
                                    if (sLine.Split(',').Count() == 1)
                                    {
                                        // 000118
                                        srial =sLine.Substring(0, serialLen);
                                    }
                                    else
                                    {
                                        // 0002,000118
                                        srial = sLine.Split(',')[1].Substring(0, serialLen);
                                    }
                                    // The period comes from StoreID, or from the store combo when
                                    // StoreID is 0. A single exact barcode is queried by setting
                                    // both ends of the range to the serial.
                                    var goodInfoInFOStore = objGood.GetGoodByBarcodeAndPalletWithWarehouseFields(new GoodByBarcodeAndPalletWithWarehouseFieldsQueryModel(objPermission.PropForPermissionLine)
                                    {
                                        BarcodeData = srial,
                                        ToBarcode = srial,
                                        PeriodID = General.GetActiveAndStatusValidPeriodIDByStore(StoreID == 0 ? cmbStore.SelectedValue.ToInt32() : StoreID, IsFinisher),
                                        IsHav = DocAction < 0,
                                        BarcodeType = BarcodeType_Sql.String,
                                        IsReturnDoc = IsReturn
                                    });

                                    InsertSerialToGrid(goodInfoInFOStore?.FirstOrDefault(), srial, EditBool ? txtDocNo.Value.ToString() : "-1", cmbStore.SelectedValue.ToInt32(), sLine.Split(',').Count() > 2 ? sLine.Split(',')[2].ToString() : "");
                                }
                            }
                        }
                        //Insert Bulk Serial In List ***1/2***
                        if (insertOfBulk | deleteOfBulk)
                        {
                            // Splits the batch into chunks of up to 100 serials by rounding the
                            // count up. Example: 250 codes give 2 + 1 = 3 queries of 100, 100 and
                            // 50.
                            var quotationLen = (int)Math.Floor(((double)(bulkCodes.Count / 100)));
                            quotationLen += (bulkCodes.Count % 100) > 0 ? 1 : 0;

                            for (int i = 0; i < quotationLen; i++)
                            {

                                GoodByBarcodeAndPalletWithWarehouseFieldsQueryModel goodByBarcodeAndPalletWithWarehouseFieldsQueryModel = new GoodByBarcodeAndPalletWithWarehouseFieldsQueryModel(objPermission.PropForPermissionLine);
                                // Each serial is wrapped in single quotes, with embedded quotes
                                // doubled, and the list is passed as the StringList barcode type.
                                goodByBarcodeAndPalletWithWarehouseFieldsQueryModel.BarcodeData = string.Join(",", bulkCodes.Select(s => "'" + (s.Item1 ?? "").Replace("'", "''") + "'").Skip(100 * i).Take(100).ToArray());
                                goodByBarcodeAndPalletWithWarehouseFieldsQueryModel.ToBarcode = "";
                                goodByBarcodeAndPalletWithWarehouseFieldsQueryModel.PeriodID = General.GetActiveAndStatusValidPeriodIDByStore(StoreID == 0 ? cmbStore.SelectedValue.ToInt32() : StoreID, IsFinisher);
                                goodByBarcodeAndPalletWithWarehouseFieldsQueryModel.IsHav = DocAction < 0;
                                goodByBarcodeAndPalletWithWarehouseFieldsQueryModel.BarcodeType = BarcodeType_Sql.StringList;
                                goodByBarcodeAndPalletWithWarehouseFieldsQueryModel.IsReturnDoc = IsReturn;
                                var goodInfo = objGood.GetGoodByBarcodeAndPalletWithWarehouseFields(goodByBarcodeAndPalletWithWarehouseFieldsQueryModel);
                                if (goodInfo != null)
                                {
                                    foreach (var iteme in goodInfo)
                                    {
                                        // When any multi-field line was batched, each result takes
                                        // the document number and extra field from its own batched
                                        // entry; these are null for one-field entries and for
                                        // serials with no match. Otherwise the current document
                                        // number, or "-1", is used.
                                        var bulkCode = deleteOfBulk ? bulkCodes.FirstOrDefault(fd => fd.Item1 == iteme.Serial) : (iteme.Serial, EditBool ? txtDocNo.Value.ToString() : "-1", "");
                                        InsertSerialToGrid(iteme, iteme.Serial, bulkCode.Item2, cmbStore.SelectedValue.ToInt32(), bulkCode.Item3);
                                    }
                                }
                            }
                        }
                        // The document-number combo is rebuilt from the distinct DocNo values in
                        // lstSerials, in the order first seen, and the first one is selected.
                        cmbDocNo.Items.Clear();
                        var itms = lstSerials.Select(p => p).GroupBy(p => p.DocNo);
                        foreach (var itm in itms.ToList())
                        {
                            cmbDocNo.Items.Add(itm.Key.ToString());
                        }
                        if (cmbDocNo.Items.Count > 0)
                        {
                            cmbDocNo.SelectedIndex = 0;
                        }
                        // The cursor is reset before the success dialog so it is not shown under
                        // the wait cursor.
                        System.Windows.Forms.Cursor.Current = Cursors.Default;
                        rdsMessageBox.Show("خواندن اطلاعات با موفقیت انجام شد", "");
                        break;
                    case "btnDeletePDT":

                        string msgstr = "آیا فایل {0} از دستگاه پرتابل پاک شود";
                        // Choosing No returns at once; the finally block still resets the cursor.
                        if (rdsMessageBox.Show(string.Format(msgstr, DocAction < 0 ? "حواله" : "رسید"), "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                            return;
                        if (RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "IA_PDA_OS") != "Dos")
                        {
                            if (useOldDllForPDA)
                            {
                                PDA_Type1(btn.Name);
                            }
                            else
                            {
                                PDA_Type2(btn.Name);
                            }
                        }
                        else
                        {
                            System.Diagnostics.Process Chprocess = new System.Diagnostics.Process();
                            System.Diagnostics.ProcessStartInfo ChstartInfo = new System.Diagnostics.ProcessStartInfo();
                            ChstartInfo.UseShellExecute = true;
                            ChstartInfo.WorkingDirectory = System.Environment.GetEnvironmentVariable("temp");
                            // Only DocAction 1 and -1 choose a delete batch file, and the window
                            // is hidden because no output is parsed afterwards.
                            if (DocAction == 1)
                            {
                                ChstartInfo.FileName = "DelRecData.bat";
                            }
                            else if (DocAction == -1)
                            {
                                ChstartInfo.FileName = "DelHavData.bat";
                            }
                            ChstartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
                            if (System.IO.File.Exists(System.Environment.GetEnvironmentVariable("temp") + @"\" + "PDTlog.txt"))
                            {
                                System.IO.File.Delete(System.Environment.GetEnvironmentVariable("temp") + @"\" + "PDTlog.txt");
                            }
                            Chprocess = System.Diagnostics.Process.Start(ChstartInfo);
                            CheckFinishTransfer();
                        }
                        rdsMessageBox.Show(" تخلیه اطلاعات پرتابل با موفقیت انجام شد", "");
                        break;
                }
            }
            catch (System.Exception ex)
            {
                // Errors during transfer or parsing are reported through HandleException.GetError,
                // without rethrowing.
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                HandleException.GetError(ex, "", "", false);
            }
            finally
            {
                // Always closes the data file and resets the cursor, whether the handler returns,
                // completes or catches an error.
                if (objReader != null)
                    objReader.Close();
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }
        #endregion
    }
}

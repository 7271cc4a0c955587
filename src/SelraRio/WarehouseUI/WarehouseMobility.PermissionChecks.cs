/*
 * Validates warehouse lines entered against a permission's allowed quantities, records per-serial
 * quantity changes against permission lines, and deletes a pair of linked warehouse documents.
 * CheckPermissionQty sums the entered quantities per good, or per good and type when
 * objPermission.PropForPermissionLine is set, and compares them with the permission totals.
 * UpsertPermissionSerials sends only the signed change since the last save, so repeated saves do
 * not count a quantity twice. DeleteDoc removes the two documents inside one transaction, and only
 * when the document has no lines.
 */
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Camera;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGauges.Core.Model;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using SelraRio.BusinessLogic;
using SharedLibrary.Permission;
using SharedLibrary.WarehouseInOut;
using SharedLibrary.WarehouseInOutLine;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Utility;

namespace SelraRio.WarehouseUI
{
    public partial class WarehouseMobility : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Returns the text describing mismatched goods and a flag that is true only when some good
        /// exceeds its allowed quantity; an under-used permission yields text with a false flag,
        /// and a full match yields an empty string and false.
        /// </summary>
        private (string, bool) CheckPermissionQty(bool isCheckPermissionsBySecondUnit, List<SharedLibrary.WarehouseInOutLine.WarehouseInOutLineViewModel> inPermission, List<PermissionLineForWarehouseViewModel> permissionLineGrouped)
        {
            List<PermissionLineForWarehouseViewModel> PermissionQtyInInput = new List<PermissionLineForWarehouseViewModel>();

            // Chooses the first or second unit quantity per line, so every sum below uses the same
            // unit as the permission check.
            Func<SharedLibrary.WarehouseInOutLine.WarehouseInOutLineViewModel, decimal> sumDelegate = x => SharedLibrary.WarehouseInOutLine.WarehouseInOutLineHelper.GetQty(x, isCheckPermissionsBySecondUnit);

            if (objPermission.PropForPermissionLine == null)
            {
                // TypesID is left at its default here, so the join below pairs these totals only
                // with permission lines carrying that same default TypesID.
                PermissionQtyInInput = inPermission
                    .GroupBy(g => g.GoodCodeID)
                    .Select(s => new PermissionLineForWarehouseViewModel
                    {
                        GoodCodeID = s.Key,
                        Qty = s.Sum(sumDelegate)
                    }).ToList();
            }
            else
            {
                PermissionQtyInInput = inPermission
                    .GroupBy(g => new { g.GoodCodeID, g.GoodTypesID })
                    .Select(s => new PermissionLineForWarehouseViewModel
                    {
                        GoodCodeID = s.Key.GoodCodeID,
                        TypesID = s.Key.GoodTypesID,
                        Qty = s.Sum(sumDelegate)
                    }).ToList();
            }

            // Left join keeps every permission line even with no entered quantity, which then
            // counts as 0. For example, allowed 10, entered 4 and 3 already read in other
            // documents gives 10 - (4 + 3) = 3.
            var permissionQTYs = from P_QTY in permissionLineGrouped
                                 join R_qty in PermissionQtyInInput on new { P_QTY.GoodCodeID, P_QTY.TypesID } equals new { R_qty.GoodCodeID, R_qty.TypesID } into m
                                 from sm in m.DefaultIfEmpty()
                                 select new
                                 {
                                     P_QTY.GoodCodeID,
                                     P_QTY.TypesID,
                                     RemainingQty = P_QTY.Qty - ((sm?.Qty ?? 0) + P_QTY.ReadedQtyInOtherDoc)
                                 };

            // Despite its name, this keeps both positive (too little entered) and negative (too
            // much entered) remainders.
            var RemainingQtyLessZero = permissionQTYs.Where(w => w.RemainingQty != 0);
            if (RemainingQtyLessZero.Any())
            {
                string badQty = "";
                var dt = (grdPermissionLine.DataSource ?? new object()) as DataTable;
                foreach (var item in RemainingQtyLessZero)
                {
                    // The type filter is added only when the permission is tracked by type,
                    // mirroring the grouping chosen above.
                    string typesIdFilter = objPermission.PropForPermissionLine == null ? "" : $" AND TypesID = {item.TypesID}";

                    // Looks up display names for the good in the permission line grid's table by
                    // its ID.
                    var foundRows = dt.Select($"ID={item.GoodCodeID} {typesIdFilter}");

                    string GoodTypesName = foundRows.Length > 0 && dt.Columns.Contains("PermissionLineTypesName") ? $" - {foundRows[0]["PermissionLineTypesName"]}" : "";

                    string badItm = foundRows.Length > 0 ? $"{foundRows[0]["GoodCodeName"]}({foundRows[0]["GoodCode"]}{GoodTypesName})" : "";

                    // The right-to-left marks keep the number in place inside the right-to-left
                    // message. A remainder of -1 prints 1 together with the over-limit wording,
                    // and a remainder of 3 prints 3 together with the under-limit wording.
                    badQty += $"\n{badItm}: \u202B\u200F\u200F" + Math.Abs(item.RemainingQty).ToString("G10") + " تا " + (item.RemainingQty < 0 ? "بیش" : "کمتر") + " از مقدار مجاز";
                }

                // Only an excess blocks the operation; a shortfall is returned as informational
                // text with a false flag.
                if (RemainingQtyLessZero.Any(a => a.RemainingQty < 0))
                {
                    return ("تعداد/مقدار سریال (ها) وارده با مجوز مغایرت دارد:" + badQty, true);
                }
                else
                {
                    return (badQty, false);
                }
            }

            return ("", false);
        }
        private void UpsertPermissionSerials(bool isFullCheck, SharedLibrary.WarehouseInOutLine.WarehouseInOutLineViewModel itmWIOLine,
            bool isCheckPermissionsBySecondUnit, List<PermissionLineForWarehouseModel> lstPermissionLine)
        {
            // Runs only on a full check and when the permission number field's Tag holds a value.
            if (isFullCheck && !SharedLibrary.Extension.IsNullOrEmpty(((Control)txtPermissionNo).Tag))
            {
                if (itmWIOLine.PermissionLineID == null)
                {
                    // Links the line to the first permission line for its good, also matching the
                    // type only when the permission is tracked by type.
                    var itemPermissionLine = lstPermissionLine
                        .FirstOrDefault(f => f.GoodCodeID == itmWIOLine.GoodCodeID &&
                            (objPermission.PropForPermissionLine == null || f.TypesID == itmWIOLine.GoodTypesID));

                    itmWIOLine.PermissionLineID = itemPermissionLine?.PermissionLineID;
                }

                // Skips lines whose quantity in the checked unit is unchanged since the last save,
                // unless the line is marked for removal.
                if (itmWIOLine.PermissionLineID != null &&
                    (itmWIOLine.Action == -1 ||
                        (!isCheckPermissionsBySecondUnit ?
                        itmWIOLine.Qty != itmWIOLine.SavedQty :
                        itmWIOLine.Qty2 != itmWIOLine.SavedQty2)))
                {
                    // A removed line sends its full saved quantity negated (saved 5 sends -5);
                    // otherwise the difference from the saved quantity is sent, for example 8 - 5
                    // = 3.
                    decimal QtyWithPositiveOrNegativeSign = itmWIOLine.Action != -1 ?
                        SharedLibrary.WarehouseInOutLine.WarehouseInOutLineHelper.SubtractSavedQtyFromQty(itmWIOLine, isCheckPermissionsBySecondUnit) :
                        -(!isCheckPermissionsBySecondUnit ?
                        itmWIOLine.SavedQty :
                        itmWIOLine.SavedQty2 ?? 0);

                    objPermission.UpsertPermissionSerialsForWarehouse(new UpsertPermissionSerialsForWarehouseSaveModel()
                    {
                        PermissionLineID = itmWIOLine.PermissionLineID.Value,
                        Serial = itmWIOLine.Serial,
                        Qty = QtyWithPositiveOrNegativeSign,
                        IsCheckPermissionsBySecondUnit = isCheckPermissionsBySecondUnit,
                        UserID = General.CurrentUserID
                    });
                }
            }
        }
        private bool DeleteDoc()
        {
            var wioVM = objWarehouseInOut.GetWarehouseInOutLineByWarehouseInOutID(new WarehouseInOutLineQueryModel()
            {
                WarehouseInOutID = HavWarehouseInOutID
            });
            // Only the lines of HavWarehouseInOutID are checked before both documents are deleted.
            if (wioVM.Count > 0)
            {
                rdsMessageBox.Show("سند فوق دارای ردیف مي باشد و اجازه حذف آن را ندارید", "خطا",
                    MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return false;
            }

            if (rdsMessageBox.Show("آيا حذف سند انجام گیرد؟", "حذف",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                try
                {
                    // Both documents are deleted in one transaction so that one cannot remain
                    // without the other; any failure rolls back and rethrows.
                    TransactionManager.BeginTransaction();
                    objWarehouseInOut.DeleteWarehouseInOut(RecieptWarehouseInOutID);
                    objWarehouseInOut.DeleteWarehouseInOut(HavWarehouseInOutID);

                    TransactionManager.EndTransaction();
                }
                catch (Exception ex)
                {
                    TransactionManager.RollBackTransaction();
                    throw ex;
                }
                // True only after both deletions are committed; false when lines exist or the user
                // declines.
                return true;
            }
            return false;
        }
        /// <summary>
        /// Releases the designer components container before the base form disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

/*
 * Predicate and projection helpers for LINQ queries on the form's data. They pick period entries,
 * warehouse lines, API methods and the focused serial row by comparing each item against the
 * form's current state: StoreID, the store and document-number combos, DocAction, DocTypeID and
 * the serial grid. Because each call reads controls, results follow whatever is selected when the
 * query runs.
 */
using SharedLibrary;
using SelraRio.BusinessLogic;
using System.Linq;
using Advantech.Adam;
using SelraRio;
using Reports;
using Stimulsoft.Report;
using PortableDevices;
using SharedLibrary.Prop;
using Model.Table.ApiCompanyModel;
using Model.Table;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SelraRio.WarehouseUI
{
    public partial class WarehouseInOut : DevExpress.XtraEditors.XtraForm
    {
        #region Method

        #region filter periodClass
        private bool MatchActivePeriodStore(KeyValuePair<int, ActivePeriodClass> fd)
        {
            // StoreID takes precedence and the combo is used only when it is 0; with StoreID 0 and
            // store 12 selected, only entries with StoreID 12 match.
            return fd.Value.StoreID == (StoreID == 0 ? cmbStore.SelectedValue.ToInt32() : StoreID);
        }
        private bool MatchActivePeriodStoreForDoc(KeyValuePair<int, ActivePeriodClass> fd)
        {
            return fd.Value.StoreID == (StoreID == 0 ? cmbStore.SelectedValue.ToInt32() : StoreID);
        }

        private bool IsOperatingPeriodOfStore(SharedLibrary.Period.ViewModelForGetAllPeriodCache w)
        {
            // Both the resolved store and a PeriodStatusID of 3 must match.
            return w.StoreID == (StoreID == 0 ? cmbStore.SelectedValue.ToInt32() : StoreID) && w.PeriodStatusID == 3;
        }
        #endregion

        #region Linq Permission
        /// <summary>
        /// Folds one (GoodCodeID, TypesID) group into one line; IsCheckPermissionsBySecondUnit
        /// switches both sums to the second-unit quantities.
        /// </summary>
        private SharedLibrary.Permission.PermissionLineForWarehouseViewModel ToGroupedPermissionLine(IGrouping<(int GoodCodeID, int? TypesID), SharedLibrary.Permission.PermissionLineForWarehouseModel> s)
        {
            return new SharedLibrary.Permission.PermissionLineForWarehouseViewModel()
            {
                GoodCodeID = s.Key.GoodCodeID,
                TypesID = s.Key.TypesID,
                Qty = s.Sum(x => IsCheckPermissionsBySecondUnit ? x.Qty2 : x.Qty),
                ReadedQtyInOtherDoc = s.Sum(x => IsCheckPermissionsBySecondUnit ? x.ReadedQty2InOtherDoc : x.ReadedQtyInOtherDoc),
            };
        }
        #endregion

        #region Linq WarehouseInOutLine LinqWIOL
        private bool IsChangedLineOfCurrentDoc(SharedLibrary.WarehouseInOutLine.WarehouseInOutLineViewModel p)
        {
            if (p.Action == 1)
            {
                // An empty document box is compared as "-1", so only lines whose DocNo is "-1"
                // count then.
                if (p.DocNo == (string.IsNullOrEmpty(cmbDocNo.Text) ? "-1" : cmbDocNo.Text))
                {
                    return p.Qty != p.SavedQty;
                }
            }
            return false;
        }
        private bool IsChangedNonZeroLineOfCurrentDoc(SharedLibrary.WarehouseInOutLine.WarehouseInOutLineViewModel p)
        {
            if (p.Action == 1 && p.Qty != 0 && p.Qty != p.SavedQty)
            {
                return p.DocNo == (string.IsNullOrEmpty(cmbDocNo.Text) ? "-1" : cmbDocNo.Text);
            }
            return false;
        }
        private bool IsValidLineOfCurrentDoc(SharedLibrary.WarehouseInOutLine.WarehouseInOutLineViewModel p)
        {
            if (p.Action != 0 && p.StatusValid)
            {
                // When DocAction is 0, zero-quantity lines are kept; otherwise they are dropped.
                if (DocAction == 0 || p.Qty != 0)
                {
                    return p.DocNo == (string.IsNullOrEmpty(cmbDocNo.Text) ? "-1" : cmbDocNo.Text);
                }
            }
            return false;
        }
        #endregion

        private bool IsTransferReportApiMethod(ApiCompanyMethod f)
        {
            // All four conditions must hold, including a UseFor key for the current DocTypeID.
            return f.ApiCompanyID == 3
                && f.MethodGroup == ApiMethodGroup.Single
                && f.UseFor.ContainsKey(DocTypeID)
                && f.MethodID == 5;
        }
        private bool MatchActivePeriodSelectedStore(KeyValuePair<int, ActivePeriodClass> fd)
        {
            // Unlike the store helpers above, this reads the combo even when StoreID is set.
            return fd.Value.StoreID == cmbStore.SelectedValue.ToInt32();
        }

        private bool IsFocusedSerialLine(SharedLibrary.WarehouseInOutLine.WarehouseInOutLineViewModel p)
        {
            // Matches the ID cell of the serial grid's focused row, converted with ToInt32.
            return p.ID == grdViewSerial.GetFocusedRowCellValue(nameof(p.ID)).ToInt32();
        }

        #endregion

    }
}

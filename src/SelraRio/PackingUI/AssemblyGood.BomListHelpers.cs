/*
 * Part of a form that checks scanned parts against a bill of materials (BOM). Choosing a revision
 * loads its BOM lines into lstBomEx, which is bound to grdBOM. In edit mode it then merges in the
 * parts already saved for the assembly, and for the group form it also gathers sibling children
 * into lstBomOtherChildInBomGroup. FormRefresh redraws the grid and locks the revision once any
 * part has been read. The remaining helpers prune deleted rows, build rows, compare multi-unit
 * quantities, draw group headers and reload the auto-document settings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows;
using SelraRio.BusinessLogic;
using Model.Table.GoodCode;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using SharedLibrary;
using Janus.Windows.GridEX.EditControls;
using SelraRio.PackingUI;
using Model.View.JsonConfiguration;
using General = Utility.General;

namespace SelraRio.PackingUI
{
    /// <summary>
    /// NoBom : چنانچه کد کالا یک بوم نداشته باشد
    /// </summary>
    public partial class AssemblyGood : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Flips the Action flag. The finally block returns focus to the barcode box even if the
        /// toggle throws, so scanning can continue.
        /// </summary>
        private void btnAddDelete_Click(object sender, EventArgs e)
        {
            try
            {
                Action = !Action;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
            finally
            {
                txtBarcode.Focus();
            }
        }
        /// <summary>
        /// A null revision does nothing.
        /// </summary>
        private void cmbRevision_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // On the first non-null value only BOM is loaded and FirstTime is cleared. The
                // list and grid are rebuilt only on later changes.
                if (cmbRevision.EditValue != null && FirstTime)
                {
                    BOM = objBillofMat.FillGCxBOM(cmbRevision.EditValue.ToInt32());
                    FirstTime = false;
                }
                else if (cmbRevision.EditValue != null && !FirstTime)
                {
                    BOM = objBillofMat.FillGCxBOM(cmbRevision.EditValue.ToInt32());
                    // Both lists are cleared so no rows from the previous revision remain.
                    lstBomEx.Clear();
                    lstBomOtherChildInBomGroup.Clear();
                    foreach (var item in BOM)
                    {
                        // Each BOM line becomes a row with no child and ReadedQty 0. When
                        // TotalGoodProductionQty is -1, quantity and tolerances stay per unit.
                        // Otherwise all three are multiplied: Qty 2, Telorance 0.5 and total 10
                        // give 20 and 5. The scaled quantity goes into both _Qty and MainQty.
                        lstBomEx.Add(CreateBomex(item.LineID, item.GoodCode, item.GoodCodeID, item.GoodCodeName, item.State, null, TotalGoodProductionQty == -1 ? item.Qty : item.Qty * TotalGoodProductionQty.ToDecimal(), item.IsStuff, 0
                            , TotalGoodProductionQty == -1 ? item.Qty : item.Qty * TotalGoodProductionQty.ToDecimal(), TotalGoodProductionQty == -1 ? item.Telorance : item.Telorance * TotalGoodProductionQty.ToDecimal(), TotalGoodProductionQty == -1 ? item.LowTelorance : item.LowTelorance * TotalGoodProductionQty.ToDecimal(), null, null, null,
                            item.CheckQC, item.IsRequired, null, null));
                    }
                    grdBOM.DataSource = lstBomEx;
                    FormRefresh(true);
                    if (IsEdit)
                    {
                        var id = "";
                        // With no collected barcodes, the parent good id comes from the single
                        // Barcode. Otherwise id stays empty and the group query is used instead.
                        if (Barcodes.Count==0)
                        {
                            id =objGood.GetGoodIDByBarcode(Barcode).Value.ToString();
                        }
                       
                        if (cmbRevision.EditValue != null)
                        {
                            // One or more barcodes load saved rows by the assembly group id;
                            // otherwise they load by the parent good id. Both use the current
                            // revision.
                            DataTable dt =Barcodes.Count>=1? objAG.GetAssemblyGoodByAssemblyGroupID(AssemblyGoodGroupID.ToString(), cmbRevision.EditValue.ToInt32()):objAG.GetAssemblyGoodByParentID(id, cmbRevision.EditValue.ToInt32());
                            if (dt.Rows.Count > 0)
                            {
                                foreach (DataRow row in dt.Rows)
                                {
                                    // Only a line still without a child is matched. If two saved
                                    // rows share a code, the first fills the empty line and the
                                    // second falls through to the else branch.
                                    var findBom = lstBomEx.FirstOrDefault(x => !x.ChildID.HasValue&&x.GoodCodeID == row["ChildGoodCodeID"].ToInt32());
                                    if (findBom != null)
                                    {

                                        // A saved row with a batch shows the batch name. Otherwise
                                        // it shows the child serial.
                                        findBom.Batch_Serial = row["StuffBatchID"].IsNullOrDBNullOrEmpty() ? row["ChildSerial"].ToString() : row["StuffBatchName"].ToString();
                                        // ChildID is the batch id when present, else the child
                                        // good id, else null.
                                        findBom.ChildID = row["StuffBatchID"].IsNullOrDBNullOrEmpty() ? (row["ChildGoodID"].IsNullOrDBNullOrEmpty() ? (int?)null : row["ChildGoodID"].ToInt32()) : row["StuffBatchID"].ToInt32();
                                        // A missing ReadedQty counts as 1. SavedQty copies it so
                                        // the stored amount stays known after further reads.
                                        findBom.ReadedQty = row["ReadedQty"].IsNullOrDBNullOrEmpty() ? 1 : row["ReadedQty"].ToDecimal();
                                        findBom.SavedQty = findBom.ReadedQty;
                                        findBom.AssemblyGoodID = row["AssemblyGoodID"].ToIntNull();
                                        // Stuff lines take their document line from the stuff
                                        // warehouse line, other lines from the warehouse line.
                                        findBom.DocLineID = findBom.IsStuff ? (row["StuffWareHouseInOutLineID"].IsNullOrDBNullOrEmpty() ? (int?)null : row["StuffWareHouseInOutLineID"].ToInt32()) : (row["WareHouseInOutLineID"].IsNullOrDBNullOrEmpty() ? (int?)null : row["WareHouseInOutLineID"].ToInt32());
                                        // ParentGoodID is read only when the column exists and
                                        // holds a value; otherwise it is null.
                                        findBom.ParentGoodID = dt.Columns.Contains("ParentGoodID") && !row["ParentGoodID"].IsNullOrDBNullOrEmpty() ? (int?)row["parentGoodID"].ToInt32() : null;

                                    }
                                    else
                                    {


                                        // An extra saved child is appended only if some line with
                                        // the same good code exists, and it copies that line's
                                        // quantity, tolerances, QC and required flags. Rows whose
                                        // code is not in the BOM are skipped. IsStuff is true
                                        // exactly when a batch id is present, and the null LineID
                                        // becomes 0.
                                        var findChildInLstBomEx = lstBomEx.FirstOrDefault(x => x.GoodCodeID == row["ChildGoodCodeID"].ToInt32());
                                        if (findChildInLstBomEx != null)
                                            lstBomEx.Add(CreateBomex(null, row["ChildGoodCode"].ToString(), row["ChildGoodCodeID"].ToInt32(), row["ChildGoodName"].ToString(),
                                                0, row["StuffBatchID"].IsNullOrDBNullOrEmpty() ? (row["ChildGoodID"].IsNullOrDBNullOrEmpty() ? (int?)null : row["ChildGoodID"].ToInt32()) : row["StuffBatchID"].ToInt32(),
                                                findChildInLstBomEx._Qty, row["StuffBatchID"].IsNullOrDBNullOrEmpty() ? false : true, row["ReadedQty"].ToDecimal(), findChildInLstBomEx._Qty, findChildInLstBomEx.Telorance, findChildInLstBomEx.LowTelorance,
                                                 row["StuffBatchID"].IsNullOrDBNullOrEmpty() ? row["ChildSerial"].ToString() : row["StuffBatchName"].ToString(), row["AssemblyGoodID"].ToIntNull(),
                                                 row["StuffBatchID"].IsNullOrDBNullOrEmpty() ? (row["WareHouseInOutLineID"].IsNullOrDBNullOrEmpty() ? (int?)null : row["WareHouseInOutLineID"].ToInt32()) : (row["StuffWareHouseInOutLineID"].IsNullOrDBNullOrEmpty() ? (int?)null : row["StuffWareHouseInOutLineID"].ToInt32()), findChildInLstBomEx.CheckQC, findChildInLstBomEx.IsRequired, null, dt.Columns.Contains("ParentGoodID") && !row["ParentGoodID"].IsNullOrDBNullOrEmpty() ? (int?)row["ParentGoodID"].ToInt32() : null));
                                    }

                                }

                            }
                            // From the group form, the first line carrying a ParentGoodID supplies
                            // the parent used to fetch the other children of the same group and
                            // revision.
                            if (FromGroupForm)
                            {
                                if (lstBomEx.Any(x => !x.ParentGoodID.IsNull()))
                                {
                                    DataTable dtOtherChilds = objAG.GetOtherAssemblyGoodByParentGoodID(AssemblyGoodGroupID.ToString(), !cmbRevision.EditValue.IsNullOrEmpty() ? (int?)cmbRevision.EditValue.ToInt32() : null, lstBomEx.FirstOrDefault(x => !x.ParentGoodID.IsNull()).ParentGoodID.ToInt32());
                                    if (dtOtherChilds.Rows.Count > 0)
                                    {
                                        foreach (DataRow row in dtOtherChilds.Rows)
                                        {
                                            var findChildInLstBomEx = lstBomEx.FirstOrDefault(x => x.GoodCodeID == row["ChildGoodCodeID"].ToInt32());
                                            // These rows go into lstBomOtherChildInBomGroup, not
                                            // lstBomEx, so they are not shown in the grid. Codes
                                            // not in lstBomEx are skipped.
                                            if (findChildInLstBomEx != null)
                                                lstBomOtherChildInBomGroup.Add(CreateBomex(null, row["ChildGoodCode"].ToString(), row["ChildGoodCodeID"].ToInt32(), row["ChildGoodName"].ToString(),
                                               0, row["StuffBatchID"].IsNullOrDBNullOrEmpty() ? (row["ChildGoodID"].IsNullOrDBNullOrEmpty() ? (int?)null : row["ChildGoodID"].ToInt32()) : row["StuffBatchID"].ToInt32(),
                                               findChildInLstBomEx._Qty, row["StuffBatchID"].IsNullOrDBNullOrEmpty() ? false : true, row["ReadedQty"].ToDecimal(), findChildInLstBomEx._Qty, findChildInLstBomEx.Telorance, findChildInLstBomEx.LowTelorance,
                                                row["StuffBatchID"].IsNullOrDBNullOrEmpty() ? row["ChildSerial"].ToString() : row["StuffBatchName"].ToString(), row["AssemblyGoodID"].ToIntNull(),
                                                row["StuffBatchID"].IsNullOrDBNullOrEmpty() ? (row["WareHouseInOutLineID"].IsNullOrDBNullOrEmpty() ? (int?)null : row["WareHouseInOutLineID"].ToInt32()) : (row["StuffWareHouseInOutLineID"].IsNullOrDBNullOrEmpty() ? (int?)null : row["StuffWareHouseInOutLineID"].ToInt32()), findChildInLstBomEx.CheckQC, findChildInLstBomEx.IsRequired, null, dt.Columns.Contains("ParentGoodID") && !row["ParentGoodID"].IsNullOrDBNullOrEmpty() ? (int?)row["ParentGoodID"].ToInt32() : null));

                                        }
                                    }
                                }
                            }
                        }
                        // Redraws the view after the merged rows changed the bound list's
                        // contents.
                        grdViewBOM.RefreshData();
                    }
                }


            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }

        }
        /// <summary>
        /// Returns whether (Prop + Telorance) × PrintNo exceeds Value, with Telorance also added to
        /// Value in the decimal case. Any parse failure is rethrown with a message about multi-unit
        /// settings, keeping the original message and inner exception.
        /// </summary>
        private bool CompareValue(string DataType, int decimalFrAction, string Prop, string Telorance, string PrintNo, string Value)
        {
            try
            {
                string format = "";
                // Builds one '#' per decimal place; for example, 2 gives the pattern "0.##".
                for (int i = 0; i < decimalFrAction; i++)
                {
                    format = format + "#";
                }

                // An empty type is treated as int. A type shorter than three characters makes
                // Substring throw, which is caught and rethrown.
                if (DataType == "")
                    DataType = "int";
                // Only the first three letters, lower-cased, choose the branch, so "Int32" and
                // "decimal(18,2)" both match.
                switch (DataType.Substring(0, 3).ToLower())
                {
                    case "int":
                        // For example, Prop 5, Telorance 1, PrintNo 3 and Value 17 give 18 > 17,
                        // so the result is true.
                        return ((int.Parse(Prop) + int.Parse(Telorance)) * int.Parse(PrintNo) > int.Parse(Value));
                    case "dec":
                        // For example, Prop 2.5, Telorance 0.5, PrintNo 2 and Value 5 give 6 >
                        // 5.5, so the result is true.
                        return ((decimal.Parse(string.Format("{0:0." + format + "}", Prop)) + decimal.Parse(string.Format("{0:0." + format + "}", Telorance))) * decimal.Parse(string.Format("{0:0." + format + "}", PrintNo)) > decimal.Parse(string.Format("{0:0." + format + "}", Value)) + decimal.Parse(string.Format("{0:0." + format + "}", Telorance)));
                    default:
                        // Unknown types never block the check; they always return true.
                        return true;
                }
            }
            catch (Exception ex)
            {
                throw new Exception("تنظیمات چند واحدی به درستی انجام نشده است.\n" + ex.Message, ex.InnerException);
            }
        }
        /// <summary>
        /// Reads the scale from a type text like "decimal(18,2)". The part after the first comma,
        /// stripped of ")", gives 2. Null, empty or "int" in any case gives 0. A non-int type
        /// without a comma throws.
        /// </summary>
        private int GetDecimalFrAction(string DataType)
        {
            if (!string.IsNullOrEmpty(DataType) && DataType.ToLower() != "int")
            {
                string decimalCount = DataType.Split(',')[1].Replace(")", "");
                return decimalCount.ToInt32();
            }
            else
                return 0;
        }
        /// <summary>
        /// Rebinds and redraws the grid, fits the columns, and refocuses the barcode box with its
        /// text selected so the next scan replaces it.
        /// </summary>
        private void FormRefresh(bool reSetAdminMode = true)
        {

            grdBOM.RefreshDataSource();
            grdBOM.Refresh();
            grdViewBOM.RefreshData();
            grdViewBOM.BestFitColumns(true);
            txtBarcode.Focus();
            txtBarcode.SelectAll();
            // The revision is locked as soon as any line has a read quantity, so the BOM cannot be
            // swapped mid-assembly.
            cmbRevision.ReadOnly = lstBomEx.Any(a => a.ReadedQty > 0);
            lblError.Text = "";

            // Admin or edit-in-user mode is ended only when reSetAdminMode is true and
            // NotCheckQtyFromBOM is false.
            if ((AdminMode || EditInUserMode) && reSetAdminMode && !NotCheckQtyFromBOM)
            {
                // Admin mode entered other than through the admin button is kept.
                if (AdminMode && !FromBtnAdmin)
                    return;
                // Hides the mode panels, restores the edit caption and icon, and clears both
                // flags.
                pnlShiftPersonel.Visible = false;
                pnlEditMode.Visible = false;
                btnAdminMode.Text = "ویرایش";
                btnAdminMode.ImageOptions.Image = DevExpress.Images.ImageResourceCache.Default.GetImage("images/edit/edit_16x16.png");
                AdminMode = false;
                EditInUserMode = false;
            }

        }

        /// <summary>
        /// Works in two passes because removing from lstBomEx while enumerating it would throw.
        /// </summary>
        private void DeleteFromlstBomEx()
        {
            try
            {
                List<BOMForSerial> newInput = new List<BOMForSerial>(); // new list 

                foreach (BOMForSerial item in lstBomEx)
                {
                    // Only unfilled lines marked Deleted are candidates; lines whose OldChildID is
                    // already -1 are ignored.
                    if (item.ChildID == null && item.OldChildID != -1)
                    {
                        if (item.State == RowStatus.Deleted)
                        {
                            newInput.Add(item);
                        }
                    }
                }
                foreach (var item in newInput)
                {
                    // A candidate is removed when there is no BOM, or when another line with the
                    // same good code remains.
                    if (NoBom || (lstBomEx.Where(x => x.GoodCodeID == item.GoodCodeID).Count() > 1))
                    {
                        lstBomEx.Remove(item);
                    }
                    else if (!(NoBom) && (lstBomEx.Where(x => x.GoodCodeID == item.GoodCodeID).Count() == 1 && IsEdit))
                    {
                        // Finds the candidate itself. As the only line for its code in edit mode,
                        // it is kept and reset: state 0, OldChildID -1 so it is not picked again,
                        // and the deleted quantity cleared. Outside edit mode such a line is left
                        // unchanged.
                        var itemLstBomex = lstBomEx.FirstOrDefault(x => x == item);
                        itemLstBomex.State = 0;
                        itemLstBomex.OldChildID = -1;
                        itemLstBomex.DeletetReadedQty = null;
                    }


                }
                FormRefresh();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);

            }
        }
        /// <summary>
        /// Builds one grid row. A null LineID becomes 0, and SavedQty starts equal to ReadedQty.
        /// </summary>
        private BOMForSerial CreateBomex(int? LineID, string GoodCode, int GoodCodeID, string GoodCodeName, RowStatus State, int? childID, decimal Qty, bool IsStuff, decimal ReadedQty, decimal MainQty, decimal Telorance, decimal LowTelorance, string BatchSerial, int? AssemblyGoodID, int? DocLineID, bool checkQC, bool isRequired, int? DocNo = null, int? ParentGoodID = null)
        {
            BOMForSerial BomEx;
            if (!LineID.HasValue)
                LineID = 0;
            BomEx = new BOMForSerial()
            {
                LineID = LineID,
                GoodCode = GoodCode,
                GoodCodeID = GoodCodeID,
                GoodCodeName = GoodCodeName,
                State = State,
                ChildID = childID,
                _Qty = Qty,
                IsStuff = IsStuff,
                Telorance = Telorance,
                LowTelorance = LowTelorance,
                ReadedQty = ReadedQty,
                SavedQty = ReadedQty,
                MainQty = MainQty,
                Batch_Serial = BatchSerial,
                AssemblyGoodID = AssemblyGoodID,
                DocLineID = DocLineID,
                DocNo = DocNo,
                ParentGoodID = ParentGoodID,
                CheckQC = checkQC,
                IsRequired = isRequired
            };
            return BomEx;
        }

        private void gridView1_CustomDrawGroupRow(object sender, DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventArgs e)
        {
            try
            {
                GridView gv = sender as GridView;
                GridGroupRowInfo info = e.Info as GridGroupRowInfo;
                var row = grdViewBOM.GetRow(e.RowHandle) as BOMForSerial;
                // Counts the lines of this good code that already hold a child, which is the
                // number scanned so far.
                var _PrintCountAllowed = row != null ? lstBomEx.Where(x => x.GoodCodeID == row.GoodCodeID && x.ChildID != null).Count() : 0;
                if (row != null)
                {
                    string currentCaption = info.Column.Caption;
                    if (info.Column.Caption == string.Empty) currentCaption = info.Column.ToString();
                    // The line quantity already carries the per-unit or scaled rule of the list
                    // build, so the header matches the line quantities.
                    var QtyAllowed = row._Qty;
                    // The header shows the group value, the allowed quantity and the scanned
                    // count.
                    info.GroupText = string.Format("{1} تعداد مجاز : {0} :  (تعداد= {2})", QtyAllowed, info.GroupValueText, _PrintCountAllowed);
                }
                else
                {
                    string currentCaption = info.Column.Caption;
                    if (info.Column.Caption == string.Empty) currentCaption = info.Column.ToString();

                    // Rows not backed by a BOM line show the column caption, or the column name
                    // when the caption is empty, with the group value and the child row count.
                    info.GroupText = string.Format("{0} : {1} (تعداد= {2})", currentCaption, info.GroupValueText, gv.GetChildRowCount(e.RowHandle));
                }

            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void btnAutoDocSetting_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the settings dialog modally; nothing is reloaded unless it closes with OK.
                AutoDocInAssemblyGoodConfig frm = new AutoDocInAssemblyGoodConfig();
                frm.ShowDialog();
                if (frm.DialogResult == DialogResult.OK)
                {
                    
                    objConfigModel = new Model.View.JsonConfiguration.AutoDocInAssemblyGoodConfig();
                    // Reloads the settings saved for this client's IP address. An empty result
                    // leaves objConfigModel null rather than holding defaults.
                    var getModel = objJC.GetJsonConfigurationByCustomFilter<Model.View.JsonConfiguration.AutoDocInAssemblyGoodConfig>(nameof(AutoDocInAssemblyGoodConfig), General.ClientIPAddress.ToString());
                    if (!getModel.Item1.IsNullOrDBNullOrEmpty())
                    {
                        objConfigModel = getModel.Item1;
                    }
                    else
                    {
                        objConfigModel = null;
                    }
                }
            }
            catch (Exception ex)
            {

                HandleException.GetError(ex);
            }
        }
    }
}

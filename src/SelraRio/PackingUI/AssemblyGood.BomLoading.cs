/*
 * Loads an assembly form from a parent good's bill of materials (BOM) and any child assemblies
 * already saved for it. LoadData looks up the good code and reads its BOM and revisions. It builds
 * the lstBomEx lines, scaled by TotalGoodProductionQty, and in edit or no-BOM mode fills those
 * lines from saved child rows. It then recalculates remaining quantities and refreshes the grid.
 * The barcode key handler sets Barcode and GoodCode before calling LoadData, and the new-barcode
 * button clears both along with the form. MainFormConfig shows the parent-barcode entry only when
 * OpenFromMainForm is set.
 */
using SelraRio.BusinessLogic;
using SelraRio.Properties;
using Model.Table.GoodCode;
using SharedLibrary;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace SelraRio.PackingUI
{
    public partial class AssemblyGood : DevExpress.XtraEditors.XtraForm
    {
        #region Method

        /// <summary>
        /// Reads GoodCode, IsStuffGoodCode, IsEdit, RevisionID, Barcode, Barcodes and
        /// TotalGoodProductionQty, so callers set these first. It fills dtBom, lstBomRevision and
        /// lstBomEx, plus lstBomOtherChildInBomGroup for group forms. It can close the form or
        /// return early before the closing recalculation and refresh steps run.
        /// </summary>
        private void LoadData()
        {

            DataTable dtGoodCode = new DataTable();
            // Only the first returned row is used; its ID keys the BOM lookup below.
            dtGoodCode = objGoodCodeLogic.GetGoodCodeByGoodCode(GoodCode, IsStuffGoodCode);
            if (dtGoodCode.Rows.Count != 0)
            {
                //check bom
                dtBom = objBillofMat.GetBillOfMaterialsByGoodCodeID(dtGoodCode.Rows[0]["ID"].ToString());
            }
            // With no BOM rows the form runs in NoBom mode: the revision can't be changed, and
            // later code fills lines from saved assemblies rather than from BOM lines.
            if (dtBom.Rows.Count == 0)
            {
                NoBom = true;
                cmbRevision.Properties.ReadOnly = true;
            }
            else
            {
                // The first BOM row's IsActiveAdminMode flag turns off quantity checks against the
                // BOM and starts the form with AdminMode and AdminModeClose both true.
                NotCheckQtyFromBOM = Extension.ToBoolean(dtBom.Rows[0]["IsActiveAdminMode"]);
                if (NotCheckQtyFromBOM)
                {
                    // Removes the first edit-mode option and relabels the admin button with the
                    // save image, so the button acts as a save in this mode.
                    cmbEditmode.Properties.Items.RemoveAt(0);
                    btnAdminMode.Text = "ذخیره";
                    btnAdminMode.ImageOptions.Image = Resources.saveas16;
                    AdminMode = AdminModeClose = true;
                }
                else
                    AdminMode = AdminModeClose = false;

                lstBomRevision = objBillofMat.FillRevisionOfBOM(dtBom.Rows[0]["BillOfMaterialID"].ToString()).ToList();
                // OrderByDescending on a boolean puts default revisions (true) before the others.
                // ItemIndex = 0 below therefore selects the default revision when one exists.
                cmbRevision.Properties.DataSource = lstBomRevision.OrderByDescending(o => o.IsDefault).Select(x => new
                {
                    Revname = x.RevisionName,
                    ID = x.RevisionID
                });

                cmbRevision.Properties.DisplayMember = "Revname";
                cmbRevision.Properties.ValueMember = "ID";
                cmbRevision.ItemIndex = 0;

                // PopulateColumns builds one column per projected property (Revname and ID); the
                // loop below hides all but Revname.
                cmbRevision.Properties.PopulateColumns();
            }
            if (cmbRevision.Properties.Columns.Count > 0)
            {
                foreach (DevExpress.XtraEditors.Controls.LookUpColumnInfo item in this.cmbRevision.Properties.Columns)
                {
                    if (item.FieldName != "Revname")
                        item.Visible = false;
                }
                cmbRevision.Properties.Columns["Revname"].Caption = "انتخاب";
            }

            //add for edit assemblyGooG
            if (IsEdit && RevisionID > 0)
            {
                // A saved RevisionID that isn't among this BOM's revisions means the stored
                // children can't be matched to BOM lines, so the form shows an error and closes
                // without loading them.
                if (!lstBomRevision.Any(a => a.RevisionID == RevisionID))
                {
                    rdsMessageBox.Show("\u202B\u200F\u200Fعدم تطابق!\nورژن BOM گروه انتخابی با ورژن BOM کالاهای ثبت شده هم خوانی ندارد!", "خطا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    Close();
                    return;
                }
                // Fixes the combo on the saved revision and locks it, so the child rows loaded
                // below stay tied to that revision.
                cmbRevision.EditValue = RevisionID;
                cmbRevision.ReadOnly = true;
            }
            //end

            if (NoBom == false)
            {
                // lstBomEx is rebuilt from the BOM lines each time, so a repeat call does not
                // append duplicates.
                lstBomEx.Clear();
                foreach (var item in BOM)
                {
                    // A TotalGoodProductionQty of -1 keeps per-unit figures. Otherwise Qty,
                    // Telorance and LowTelorance are multiplied by it; for example, Qty 2 and
                    // total 5 give 10 for both the required and the BOM quantity.
                    lstBomEx.Add(CreateBomex(item.LineID, item.GoodCode, item.GoodCodeID, item.GoodCodeName, item.State, null, TotalGoodProductionQty == -1 ? item.Qty : item.Qty * TotalGoodProductionQty.ToDecimal(), item.IsStuff, 0, TotalGoodProductionQty == -1 ? item.Qty : item.Qty * TotalGoodProductionQty.ToDecimal(), TotalGoodProductionQty == -1 ? item.Telorance : item.Telorance * TotalGoodProductionQty.ToDecimal(), TotalGoodProductionQty == -1 ? item.LowTelorance : item.LowTelorance * TotalGoodProductionQty.ToDecimal(), null, null, null, item.CheckQC, item.IsRequired, null, null));
                }
            }
            grdBOM.DataSource = lstBomEx;

            // Saved child rows are loaded only when editing an existing assembly or when there is
            // no BOM to build lines from.
            if (IsEdit || NoBom)
            {
                string goodid = "";
                // With no group barcodes, the single parent is found from Barcode. An unknown
                // barcode stops here, which skips the recalculation and refresh at the end of the
                // method.
                if (Barcodes.Count == 0)
                {
                    int? intGoodID = objGood.GetGoodIDByBarcode(Barcode);
                    if (intGoodID != null)
                        goodid = intGoodID.ToString();
                    else
                    {
                        lblError.Text = "کالایی با این شماره سریال یافت نشد";
                        return;
                    }
                }
                if (cmbRevision.EditValue != null || NoBom == true)
                {
                    // With group barcodes, children come from AssemblyGoodGroupID; otherwise they
                    // come from the single parent good ID, both filtered by the selected revision.
                    DataTable dtChild = Barcodes.Count >= 1 ? objAG.GetAssemblyGoodByAssemblyGroupID(AssemblyGoodGroupID.ToString(), cmbRevision.EditValue.ToInt32()) : objAG.GetAssemblyGoodByParentID(goodid, cmbRevision.EditValue.ToInt32());

                    if (dtChild.Rows.Count > 0)
                    {
                        // A single good that belongs to an assembly group is only edited from the
                        // group form. ForceCloseForm is set before Close is called.
                        if (Barcodes.Count == 0 && dtChild.Rows[0]["AssemblyGoodGroupID"].IsNullOrDBNullOrEmpty() == false)
                        {
                            rdsMessageBox.Show("این محصول بخشی از مونتاژ گروهی میباشد و امکان ویرایش تکی آن وجود ندارد برای ویرایش از منوی مونتاژ گروهی استفاده کنید", "توجه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                            ForceCloseForm = true;
                            Close();
                        }
                        foreach (DataRow row in dtChild.Rows)
                        {
                            // Each saved child fills the first line with its good code that has no
                            // ChildID yet. Several saved children of the same good code therefore
                            // fill successive lines in BOM order.
                            var item = lstBomEx.FirstOrDefault(x => x.ChildID == null && x.GoodCodeID == row["ChildGoodCodeID"].ToInt32());
                            if (item != null)
                            {
                                // A batch-tracked child (StuffBatchID present) shows its batch
                                // name, and a serial child shows its serial. ChildID takes the
                                // batch ID, else the child good ID, else null.
                                item.Batch_Serial = row["StuffBatchID"].IsNullOrDBNullOrEmpty() ? row["ChildSerial"].ToString() : row["StuffBatchName"].ToString();
                                item.ChildID = ((row["StuffBatchID"].IsNullOrDBNullOrEmpty() == false ? row["StuffBatchID"].ToInt32() : (row["ChildGoodID"].IsNullOrDBNullOrEmpty() == false ? row["ChildGoodID"].ToInt32() : (int?)null)));
                                // A missing ReadedQty counts as 1. SavedQty keeps the stored
                                // amount alongside ReadedQty.
                                item.ReadedQty = row["ReadedQty"].IsNullOrDBNullOrEmpty() ? 1 : row["ReadedQty"].ToDecimal();
                                item.SavedQty = item.ReadedQty;
                                item.AssemblyGoodID = row["AssemblyGoodID"].ToIntNull();
                                // Batch (IsStuff) lines take the Stuff warehouse line and document
                                // number, and serial lines take the serial ones.
                                item.DocLineID = (item.IsStuff == false ? (!row["WarehouseInOutLineID"].IsNullOrDBNullOrEmpty() ? row["WarehouseInOutLineID"].ToInt32() : (int?)null) : (!row["StuffWarehouseInOutLineID"].IsNullOrDBNullOrEmpty() ? row["StuffWarehouseInOutLineID"].ToInt32() : (int?)null));
                                // ParentGoodID is read only when the result set has that column,
                                // which lets one loop serve both lookup queries.
                                item.ParentGoodID = ((dtChild.Columns.Contains("ParentGoodID") == true && !row["ParentGoodID"].IsNullOrDBNullOrEmpty()) ? row["parentGoodID"].ToInt32() : (int?)null);
                                item.DocNo = (item.IsStuff == false ? (!row["SerialDocNo"].IsNullOrDBNullOrEmpty() ? row["SerialDocNo"].ToInt32() : (int?)null) : (!row["StuffDocNo"].IsNullOrDBNullOrEmpty() ? row["StuffDocNo"].ToInt32() : (int?)null));
                            }
                            else if (!NoBom)
                            {
                                // When every matching line is already filled, an extra line is
                                // appended. It copies quantity, tolerances, CheckQC and IsRequired
                                // from the first line with the same good code, and rows with no
                                // such line are dropped.
                                var bomLine = lstBomEx.FirstOrDefault(x => x.GoodCodeID == row["ChildGoodCodeID"].ToInt32());
                                if (bomLine != null)
                                    lstBomEx.Add(CreateBomex(null, row["ChildGoodCode"].ToString(), row["ChildGoodCodeID"].ToInt32(), row["ChildGoodName"].ToString(), RowStatus.NotModified, row["StuffBatchID"].IsNullOrDBNullOrEmpty() ? row["ChildGoodID"].ToIntNull() : row["StuffBatchID"].ToInt32(), NoBom ? 1 : bomLine._Qty, !row["StuffBatchID"].IsNullOrDBNullOrEmpty(), NoBom ? 1 : row["ReadedQty"].IsNullOrDBNullOrEmpty() ? 1 : row["ReadedQty"].ToDecimal(), NoBom ? 1 : bomLine._Qty, NoBom ? 0 : bomLine.Telorance, NoBom ? 0 : bomLine.LowTelorance, row["StuffBatchID"].IsNullOrDBNullOrEmpty() ? row["ChildSerial"].ToString() : row["StuffBatchName"].ToString(), row["AssemblyGoodID"].ToIntNull(), row["StuffBatchID"].IsNullOrDBNullOrEmpty() ? (!row["WarehouseInOutLineID"].IsNullOrDBNullOrEmpty() ? row["WarehouseInOutLineID"].ToInt32() : (int?)null) : (!row["StuffWarehouseInOutLineID"].IsNullOrDBNullOrEmpty() ? row["StuffWarehouseInOutLineID"].ToInt32() : (int?)null), bomLine.CheckQC, bomLine.IsRequired, row["StuffBatchID"].IsNullOrDBNullOrEmpty() ? (!row["SerialDocNo"].IsNullOrDBNullOrEmpty() ? row["SerialDocNo"].ToInt32() : (int?)null) : (!row["StuffDocNo"].IsNullOrDBNullOrEmpty() ? row["StuffDocNo"].ToInt32() : (int?)null), (dtChild.Columns.Contains("ParentGoodID") == true && !row["ParentGoodID"].IsNullOrDBNullOrEmpty()) ? row["ParentGoodID"].ToInt32() : (int?)null));
                            }
                        }
                        #region بررسی وجود مونتاژ های دیگر
                        if (FromGroupForm)
                        {
                            // Uses the first line that carries a ParentGoodID to find other
                            // children saved under the same group and revision; an empty revision
                            // is passed as null.
                            if (lstBomEx.Any(x => !x.ParentGoodID.IsNull()))
                            {
                                var dtOtherChild = objAG.GetOtherAssemblyGoodByParentGoodID(AssemblyGoodGroupID.ToString(), cmbRevision.EditValue.IsNullOrEmpty() ? (int?)null : cmbRevision.EditValue.ToInt32(), lstBomEx.FirstOrDefault(x => !x.ParentGoodID.IsNull()).ParentGoodID.ToInt32());

                                if (dtOtherChild.Rows.Count > 0)
                                {
                                    foreach (DataRow row in dtOtherChild.Rows)
                                    {
                                        var bomline = lstBomEx.FirstOrDefault(x => x.GoodCodeID == row["ChildGoodCodeID"].ToInt32());
                                        if (bomline != null)
                                        {
                                            // These rows go to lstBomOtherChildInBomGroup, not the
                                            // grid list. They reuse the quantity and tolerances of
                                            // the first BOM line with the same good code.
                                            lstBomOtherChildInBomGroup.Add(CreateBomex(null, row["ChildGoodCode"].ToString(), row["ChildGoodCodeID"].ToInt32(), row["ChildGoodName"].ToString(), RowStatus.NotModified, row["StuffBatchID"].IsNullOrDBNullOrEmpty() ? row["ChildGoodID"].ToIntNull() : row["StuffBatchID"].ToInt32(), bomline._Qty, (!row["StuffBatchID"].IsNullOrDBNullOrEmpty()), row["ReadedQty"].ToDecimal(), bomline._Qty, bomline.Telorance, bomline.LowTelorance, row["StuffBatchID"].IsNullOrDBNullOrEmpty() ? row["ChildSerial"].ToString() : row["StuffBatchName"].ToString(), row["AssemblyGoodID"].ToIntNull(), row["StuffBatchID"].IsNullOrDBNullOrEmpty() ? (!row["WareHouseInOutLineID"].IsNullOrDBNullOrEmpty() ? row["WareHouseInOutLineID"].ToInt32() : (int?)null) : (!row["StuffWareHouseInOutLineID"].IsNullOrDBNullOrEmpty() ? row["StuffWareHouseInOutLineID"].ToInt32() : (int?)null), bomline.CheckQC, bomline.IsRequired, null, !row["ParentGoodID"].IsNullOrDBNullOrEmpty() ? row["ParentGoodID"].ToInt32() : (int?)null));
                                        }
                                    }
                                }
                            }
                        }
                        #endregion
                        // A null or zero DocNo counts as no document. Only the first stuff line
                        // with a positive document number is shown.
                        if (lstBomEx.Any(x => x.IsStuff && (x.DocNo ?? 0) > 0))
                        {
                            layoutlblStuffDocNo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            lblStuff.Text = "شماره سند انبار تعدادی :" + lstBomEx.FirstOrDefault(x => x.IsStuff && (x.DocNo ?? 0) > 0).DocNo.ToString();
                        }
                        // Does the same as the stuff label above for serial lines, using the first
                        // serial line with a positive document number.
                        if (lstBomEx.Any(x => !x.IsStuff && (x.DocNo ?? 0) > 0))
                        {
                            layoutlblSerialDocNo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            lblSerial.Text = "شماره سند انبار سریالی :" + lstBomEx.FirstOrDefault(x => !x.IsStuff && (x.DocNo ?? 0) > 0).DocNo.ToString();
                        }
                    }
                }
            }
            // Runs after all lines are filled, because remaining quantities depend on the
            // ReadedQty values set above.
            ReCalcRemainQty();
            GridConfig();
            FormRefresh(false);
        }
        private void MainFormConfig()
        {
            // The chained assignment sets the group's visibility to Always or Never from
            // OpenFromMainForm and gives the barcode item the same value.
            layoutControlItemtxtAssemblyBarcode.Visibility = (OpenFromMainForm) ? layoutControlGroupAssemblyBarcode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always : layoutControlGroupAssemblyBarcode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        /// <summary>Opened from the main form, the scanned parent barcode names the good being assembled.</summary>
        private void txtAssemblyGoodBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            // Acts only on Enter with non-blank text; other keys and empty scans leave the form
            // unchanged.
            if (e.KeyCode != Keys.Enter || txtAssemblyGoodBarcode.Text.Trim() == "")
                return;
            try
            {
                var goodID = objGood.GetGoodIDByBarcode(txtAssemblyGoodBarcode.Text.Trim());
                // An unknown barcode only updates the error label and leaves Barcode and GoodCode
                // as they were.
                if (!goodID.HasValue)
                {
                    lblError.Text = "بارکد " + txtAssemblyGoodBarcode.Text.Trim() + " نامعتبر";
                    return;
                }
                Barcode = txtAssemblyGoodBarcode.Text.Trim();
                // Takes GoodCode from the first row of the good's record. If no row comes back,
                // the exception goes to the handler below and LoadData does not run.
                GoodCode = objGood.GetGoodByID(goodID.ToString()).Rows[0]["GoodCode"].ToString();
                LoadData();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void btnNewAssemblyBarcode_Click(object sender, EventArgs e)
        {
            // Clears both values so the next scan starts a fresh assembly; focus returns to the
            // barcode box for that scan.
            Barcode = GoodCode = null;
            txtAssemblyGoodBarcode.Text = "";
            ClearForm();
            txtAssemblyGoodBarcode.Focus();
        }
        #endregion
    }
}

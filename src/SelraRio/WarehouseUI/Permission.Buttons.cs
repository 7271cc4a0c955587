/*
 * Dispatches the warehouse permission form's toolbar buttons through one click handler that
 * switches on the clicked button's Name. Each click is first checked against the user's button
 * permission list. Except for Excel export, printing and production forms, it is also checked
 * against the store's open period. The handler then runs new, edit, save, cancel, delete, import
 * configuration, sync, serial deletion, serial entry, export, print or external API import. Saving
 * writes the header and grid lines inside TransactionManager's transaction, and for new production
 * permissions with BOM auto-request flags it also creates supply requests or give-good child
 * permissions. Setting btnActions.Cancel to true tells the button bar that the action did not
 * complete.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SelraRio.BusinessLogic;
using Model.Table.ApiCompanyModel;
using Model.View;
using SharedLibrary;
using SharedLibrary.Enum;
using SharedLibrary.Permission;
using Utility;
using SelraRio.PackingUI;
using SelraRio.OtherCompaniesAPI;

namespace SelraRio.WarehouseUI
{
    public partial class Permission : DevExpress.XtraBars.Ribbon.RibbonForm
    {       
        /// <summary>
        /// Shared click handler for the action buttons. The sender is cast directly to SimpleButton
        /// before the try block, so any other control type would throw InvalidCastException without
        /// reaching the catch below.
        /// </summary>
        private void btnActions_OnClick(object sender, EventArgs e)
        {
            // cmd.Name is the key looked up in lstButtonPermission to decide whether the current
            // user may press this button.
            var cmd = (DevExpress.XtraEditors.SimpleButton)sender;
            // Cancel is reset on each click so that a cancellation left by an earlier click does
            // not carry over. The branches that abort an action set it back to true.
            btnActions.Cancel = false;         
            //اجازه دسترسی ندارد
            if (!General.Instance.GetButtonPermission(lstButtonPermission, cmd.Name))
            {
                // A denied button returns before the try block, so Cancel stays false, no
                // transaction is touched and the finally block does not run.
                rdsMessageBox.Show("عدم دسترسی", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {                                
                // This is the same Name as cmd.Name, read again through the Control base type. The
                // period check and the switch below key on it.
                string BtnName = ((Control)(sender as DevExpress.XtraEditors.SimpleButton)).Name;
                //در صورت باز بودن دوره انبار
                if (PermissionType != PermissionFormType.Production && ValidPeriodIDThisStore < 0  && !new[] {"btnExcel","btnPrint" }.Contains(BtnName))
                {
                    // A negative ValidPeriodIDThisStore is treated as no running period for this
                    // store. Outside production forms, only btnExcel and btnPrint may still run in
                    // that state, and every other action is refused and cancelled.
                    rdsMessageBox.Show("دوره انبار درجریان نمی باشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    btnActions.Cancel = true;
                    return;
                }
                // Dispatch on the button name. A name with no matching case passes through the
                // switch and the handler ends with Cancel still false.
                switch (BtnName)
                {
                    case "btnNew":
                        NewMode();
                        break;
                    case "btnEdit":                        
                        // Editing needs a loaded permission with a positive PermissionID.
                        // Otherwise an Escape keystroke is sent and EditMode is not entered.
                        if (this.PermissionID > 0)
                        {
                            // For give-good, additional, buy and build-product forms, an existing
                            // supplies link for this permission sets OnlyEditComment so only the
                            // comment can change. EditMode still runs afterwards.
                            if (PermissionType is PermissionFormType.GiveGood || PermissionType is PermissionFormType.Additional ||
                                PermissionType is PermissionFormType.Buy || PermissionType is PermissionFormType.BuildProduct)
                            {
                                DataTable dt = objSuppliesSys.GetSuppliesXPermissionByPermissionID(this.PermissionID);
                                if (dt.Rows.Count > 0)
                                    this.OnlyEditComment = true;
                            }
                            else if (PermissionType is PermissionFormType.Production)
                            {
                                // Production permissions that already have supplies linked are
                                // checked for exit permissions made from them. If any exist,
                                // editing is refused. Otherwise the user is warned that the linked
                                // purchase request keeps its old quantities unless it is removed
                                // by hand.
                                DataTable dtCheckSupplies = objSuppliesSys.GetSuppliesXPermissionByPermissionID(this.PermissionID);
                                if (dtCheckSupplies.Rows.Count > 0)
                                {
                                    CheckExitPermissionByProducePermissionIDModel var = new CheckExitPermissionByProducePermissionIDModel() { PermissionID = this.PermissionID };
                                    IList<ExitPermissionViewModel> lst = objSuppliesSys.CheckExitPermissionByProducePermissionID(var);
                                    // The list may come back null, so both null and empty count as
                                    // having no exit permissions.
                                    if (lst is not null && lst.Any())
                                    {
                                        rdsMessageBox.Show("به دلیل وجود مجوز خروج امکان ویرایش وجود ندارد", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        // Escape is sent and the return skips EditMode, so the
                                        // form does not switch into edit mode.
                                        SendKeys.Send("{ESC}");
                                        return;
                                    }
                                    else
                                    {
                                        rdsMessageBox.Show("با تغییر این مجوز درخواست خرید آن تغییری نمیکند ؛ برای تغییر باید درخواست خرید را به صورت دستی حذف نماید در غیر این صورت  به همان مقدار قبلی باقی میماند ", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    }
                                }

                            }
                            this.EditMode();
                        }
                        else
                        {
                            SendKeys.Send("{ESC}");
                        }
                        break;
                    case "btnSave":
                        // IsDeleteSerial, IDs and Serials feed GetFinalMsg at the end. IDs
                        // receives the text returned by SaveSuppliesSys, and Serials receives the
                        // last child permission number with a leading comma.
                        Boolean IsDeleteSerial = false;
                        var IDs = "";
                        var Serials = "";
                        // A validation failure cancels the save before any database work is done.
                        if (!ValidateForm()) { btnActions.Cancel = true; return; }
                        if (PermissionType is PermissionFormType.GiveGood || PermissionType is PermissionFormType.Additional)
                        {
                            // For an existing give-good or additional permission, saving is
                            // refused when the invoice configuration auto-creates permissions and
                            // this permission is linked to an invoice.
                            if (PermissionID > 0)
                            {
                                var varInvoiceConfigModel = InvoiceManager.GetInvoiceConfigObject();
                                if (varInvoiceConfigModel.AutoPermission)
                                {
                                    var objInvoiceManager = new SelraRio.BusinessLogic.InvoiceManager();
                                    var Result = objInvoiceManager.GetInvoiceXPermissionByPermissionID(this.PermissionID);
                                    if (Result.Rows.Count > 0)
                                    {
                                        rdsMessageBox.Show("این مجوز به صورت خودکار از قسمت فروش ثبت شده است و امکان تغییر آن وجود ندارد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        return;
                                    }
                                }
                            }
                        }
                        if (this.EditBool)
                        {
                            // In edit mode, IsDeleteSerial becomes true when the permission
                            // already holds at least one serial. Non-admins, and admins on a
                            // drafted permission (which the message calls closed), are then
                            // blocked and the save is cancelled.
                            IsDeleteSerial = objPermission.GetCountOfAllSerialsInPermissionByPermissionID(this.PermissionID.ToString()).ToInt32() > 0;
                            if (IsDeleteSerial)
                            {
                                if (!General.CurrentUserIsAdmin || DraftedPermission)
                                {
                                    rdsMessageBox.Show("به دلیل وجود سریال " + (DraftedPermission ? " و بسته بودن مجوز" : "") + "امکان ویرایش وجود ندارد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    btnActions.Cancel = true;
                                    return;
                                }
                            }
                            if (IsDeleteSerial)
                            {
                                // Only an admin editing a non-drafted permission that has serials
                                // reaches this question. Answering No cancels, and Yes continues
                                // with a partial save in which only the comment of the header is
                                // updated.
                                if (rdsMessageBox.Show("به دلیل وجود سریال امکان ویرایش کامل وجود ندارد \r\nآیا ادامه می دهید؟", "خطا", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                                {
                                    btnActions.Cancel = true;
                                    return;
                                }
                            }
                        }

                        (bool CheckExitPeNoValid, bool SeenMessage) = CheckPermissionNo(txtPermissionNo.Text, EditBool, IsDeleteSerial);
                        // An invalid permission number cancels the save. SeenMessage is used after
                        // BeginTransaction to replace the typed number with the value from
                        // GetLastPermissionNo.
                        if (!CheckExitPeNoValid) { btnActions.Cancel = true; return; }
                        // BOM stays empty unless a new production permission has an auto-request
                        // flag set and the BOM dialog returns OK with rows. An empty BOM skips
                        // every child creation below.
                        var BOM = new List<PermissionBomView>();

                        if (!EditBool)
                        {
                            // BOM expansion applies only to new permissions with auto exit or auto
                            // supplies enabled, and then only on production forms.
                            if ((dtProduct.IsAutoRequestByProductPermission.IsAutoExitPermissionProductPermission) || (dtProduct.IsAutoRequestByProductPermission.IsAutoSuppliesByProductPermission) )
                            {
                                if (this.PermissionType is PermissionFormType.Production)
                                {
                                    var lstBom = new BindingList<PermissionBomView>();
                                    // Each grid row flagged HaveBom is expanded into its default
                                    // BOM revision lines. Each line's Qty is its per-unit quantity
                                    // times the row's receipt count, so a line quantity of 2 on a
                                    // row with Count 5 gives Qty 10.
                                    for (int i = 0; i < grdPermission.Rows.Count; i++)
                                    {
                                        bool HaveBom = grdPermission.Rows[i].Cells["HaveBom"].Value.ToBoolean();
                                        if (HaveBom)
                                        {
                                            var lstProduct = objBom.GetDefaultBillOfMaterialRevisionLineByParentGoodCodeID(grdPermission.Rows[i].Cells["ID"].Value.ToInt32(), grdPermission.Rows[i].Cells["RevisionID"].Value.ToIntNull());
                                            decimal CountReal = grdPermission.Rows[i].Cells["Count"].Value.ToDecimal();//تعداد رسید
                                            if (lstProduct.Count > 0)
                                            {
                                                foreach (var dr in lstProduct)
                                                {
                                                    var PB = new PermissionBomView();
                                                    PB.GoodCodeID = dr.GoodCodeID;
                                                    PB.GoodCodeName = dr.GoodCodeName;
                                                    PB.GoodCode = dr.GoodCode;
                                                    PB.Qty = dr.Qty * CountReal;
                                                    PB.IsStuff = dr.IsStuff;
                                                    PB.ParentGoodCodeID = dr.ParentGoodCodeID;
                                                    PB.ParentGoodName = dr.ParentGoodName;
                                                    PB.ParentGoodCode = dr.ParentGoodCode;
                                                    PB.ParentGoodCodeXName = dr.ParentGoodCodeXName;
                                                    PB.ProduceReserve = dr.ProduceReserve;
                                                    PB.Level = 1;
                                                    var lastClass = lstBom.FirstOrDefault(x => x.ParentGoodCodeID == PB.ParentGoodCodeID);
                                                    // Layer groups lines by parent good. A parent
                                                    // already present in lstBom reuses its layer, a new
                                                    // parent gets the current maximum plus one, and the
                                                    // very first line gets 1. For example, lines under
                                                    // parents A, A, B get layers 1, 1, 2.
                                                    PB.Layer = lastClass != null ? lastClass.Layer : lstBom.Any() ? (lstBom.Max(x=>x.Layer) + 1) : 1;
                                                    lstBom.Add(PB);
                                                }
                                            }
                                            else
                                            {
                                                // A row flagged HaveBom that has no BOM lines has
                                                // its flag cleared in the grid. The save loop then
                                                // treats it as a plain line, with no revision and no
                                                // supplies pairing.
                                                grdPermission.Rows[i].Cells["HaveBom"].Value = false;
                                            }
                                        }
                                    }
                                    if (lstBom.Count > 0)
                                    {
                                        // The dialog shows the expanded BOM lines and receives the
                                        // request date. Any result other than OK cancels the whole
                                        // save before the transaction starts.
                                        var frmShowBom = new PermissionBOM(PermissionType) { lstBOM = lstBom };
                                        frmShowBom.DateTimeSelectorRequest = DateTimeSelectorRequest.Text;
                                        frmShowBom.ShowDialog();
                                        if (frmShowBom.DialogResult != DialogResult.OK)
                                        {
                                            btnActions.Cancel = true;
                                            return;
                                        }
                                        InsertWithDiffrenceColumn = frmShowBom.EnableDiffrenceCol;
                                        // When the difference column is enabled, only rows with a
                                        // positive Difference are kept; otherwise only rows with a
                                        // positive Qty are kept. InsertWithDiffrenceColumn is
                                        // stored on the form because the child lines later pick
                                        // Difference or Qty by the same flag.
                                        BOM = frmShowBom.lstBOM.Where(w => InsertWithDiffrenceColumn ? w.Difference > 0 : w.Qty > 0).ToList();
                                    }

                                    // Every kept BOM row must have a store. Auto supplies needs
                                    // StoreIDs to be non-empty, and auto exit needs StoreID to be
                                    // non-zero. A missing store cancels the save before the
                                    // transaction opens.
                                    if ((dtProduct.IsAutoRequestByProductPermission.IsAutoSuppliesByProductPermission) && BOM.Any(x => x.StoreIDs.IsNullOrDBNullOrEmpty()) 
                                        || (dtProduct.IsAutoRequestByProductPermission.IsAutoExitPermissionProductPermission) && BOM.Any(x => x.StoreID == 0))
                                    {
                                        rdsMessageBox.Show("لطفا برای تمام آیتم های BOM انبار را انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        btnActions.Cancel = true;
                                        return;
                                    }                                    
                                }
                            }
                        }

                        // From here on, the save runs inside TransactionManager's transaction.
                        // There is no return between here and EndTransaction, so any failure
                        // reaches the outer catch, which rolls the transaction back.
                        Cursor.Current = Utility.Classes.AdvancedCursors.WaitCursor01;
                        TransactionManager.BeginTransaction();
                        // SeenMessage replaces the typed number with the value GetLastPermissionNo
                        // gives for this store's valid period and permission type.
                        if (SeenMessage)
                            txtPermissionNo.Text = objPermission.GetLastPermissionNo(ValidPeriodIDThisStore.ToString(),
                                PermissionType.ToInt16().ToString());
                        if (!EditBool)
                        {
                            // A new header is saved with "-1" as its ID, and the returned value
                            // becomes PermissionID. The counterpart comes from txtFromToName.Tag
                            // only when there is no destination store (DestinationStoreID -1). The
                            // period argument is the key of the first ActivePeriod entry for
                            // StoreID, or "-1" if there is none. The last flag is "1" when
                            // checking by the second unit.
                            PermissionID = objPermission.SavePermission("-1", this.txtPermissionNo.Text,DestinationStoreID == -1 ? txtFromToName.Tag.ToString() : "-1", UserID.ToString(), this.DateTimeSelectorRequest.Text, this.txtComment.Text,
                                (General.ActivePeriod.Values.FirstOrDefault(fd => fd.StoreID == StoreID) is null) ? "-1": General.ActivePeriod.FirstOrDefault(fd => fd.Value.StoreID == StoreID).Key.ToString(), "0", General.ProductID.ToString(), DestinationStoreID.ToString(),PermissionType.ToInt16().ToString(),(chkIsCheckPermissionsBySecondUnit.Checked? "1":"0"));                            
                            // This list pairs each saved line ID with its good, but only for
                            // production rows with a BOM while auto supplies is on.
                            // SaveSuppliesSys receives these pairs together with the BOM.
                            var lstPermissionLineXGoodCode = new List<PermissionLineXGoodCodeID>();
                            for (int i = 0; i < grdPermission.Rows.Count; i++)
                            {
                                var HaveBom = PermissionType is PermissionFormType.Production && grdPermission.Rows[i].Cells["HaveBom"].Value.ToBoolean();
                                // Lines are saved as new (false). The BOM revision ID is passed
                                // only for production rows that are still flagged HaveBom, and
                                // null otherwise.
                                var PermissionLineID = SavePermissionLine(this.grdPermission.Rows[i].Cells, false, HaveBom ? grdPermission.Rows[i].Cells["RevisionID"].Value.ToIntNull(): null);
                                if (HaveBom && dtProduct.IsAutoRequestByProductPermission.IsAutoSuppliesByProductPermission)
                                {
                                    lstPermissionLineXGoodCode.Add(new PermissionLineXGoodCodeID()
                                    {
                                        GoodCodeID = grdPermission.Rows[i].Cells["ID"].Value.ToInt32(),
                                        PermissionLineID = PermissionLineID
                                    });
                                }
                            }

                            {
                                // Auto supplies takes precedence over auto exit. When both flags
                                // are set, only SaveSuppliesSys runs and no give-good child
                                // permissions are created.
                                if (BOM.Count > 0 && ((dtProduct.IsAutoRequestByProductPermission.IsAutoExitPermissionProductPermission) || (dtProduct.IsAutoRequestByProductPermission.IsAutoSuppliesByProductPermission)))
                                {
                                    if (dtProduct.IsAutoRequestByProductPermission.IsAutoSuppliesByProductPermission)
                                    {
                                        IDs = SaveSuppliesSys(BOM, lstPermissionLineXGoodCode);
                                    }
                                    else if (dtProduct.IsAutoRequestByProductPermission.IsAutoExitPermissionProductPermission)
                                    {
                                        // Auto exit creates one give-good child permission for
                                        // each distinct StoreID and Level pair in BOM. For
                                        // example, rows in stores 3, 3 and 4, all at level 1,
                                        // produce two children.
                                        var StoreLevelGrouping = BOM.GroupBy(x => new { x.StoreID, x.Level }).Select(p => (StoreID: p.Key.StoreID, Level: p.Key.Level)).ToArray();
                                        foreach (var itmStoreLevel in StoreLevelGrouping)
                                        {
                                            // Each child uses the active valid period of its own
                                            // store and the next give-good number in that period.
                                            // Its comment records the level and the parent's
                                            // number, and this.PermissionID is passed as the last
                                            // argument.
                                            var StorePeriodID = General.GetActiveAndStatusValidPeriodIDByStore(itmStoreLevel.StoreID, false);
                                            var nextPermissionNo = Convert.ToInt32(objPermission.GetLastPermissionNo(StorePeriodID.ToString(),
                                                PermissionFormType.GiveGood.ToUInt16().ToString()));
                                            ChildPermissionID = objPermission.SavePermission("-1",  nextPermissionNo.ToString(),"-1", UserID.ToString(), DateTimeSelectorRequest.Text, "سطح :  " + itmStoreLevel.Level + "  مجوز شماره :  " + txtPermissionNo.Text.ToString(),
                                                 StorePeriodID.ToString(),"0" , General.ProductID.ToString(), null,PermissionFormType.GiveGood.ToUInt16().ToString(),null,this.PermissionID.ToString());

                                            // Serials is overwritten on each pass, so after the
                                            // loop it holds only the last child's number with a
                                            // leading comma.
                                            Serials = "," + nextPermissionNo.ToString();                                            
                                            foreach (var sm in BOM.Where(u => u.StoreID == itmStoreLevel.StoreID && u.Level == itmStoreLevel.Level))
                                            {
                                                // Each BOM row matching this store and level becomes
                                                // a child line using Difference or Qty, by the same
                                                // flag that filtered BOM. TypeID is sent only when
                                                // it is positive, otherwise as an empty string.
                                                objPermission.SavePermissionLine("-1", ChildPermissionID.ToString(), sm.GoodCodeID.ToString(), (InsertWithDiffrenceColumn ? sm.Difference : sm.Qty).ToString(), UserID.ToString(), "",
                                                     "0", (sm.TypeID is > 0) ? sm.TypeID.ToString() : "");                                                
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // In an edit, a permission without serials has its whole header saved
                            // again under its own ID. A permission with serials only gets its
                            // comment updated.
                            if (!IsDeleteSerial)
                            {                                
                                objPermission.SavePermission(PermissionID.ToString(), txtPermissionNo.Text,
                                    DestinationStoreID == -1 ? txtFromToName.Tag.ToString() : "-1", UserID.ToString(), DateTimeSelectorRequest.Text, txtComment.Text,
                                    (General.ActivePeriod.Values.FirstOrDefault(fd => fd.StoreID == StoreID) is null) ? "-1" : General.ActivePeriod.FirstOrDefault(fd => fd.Value.StoreID == StoreID).Key.ToString(), 
                                    "0", General.ProductID.ToString(), DestinationStoreID.ToString(), PermissionType.ToInt16().ToString(),(chkIsCheckPermissionsBySecondUnit.Checked ? "1" : "0"));
                            }
                            else
                            {
                                this.objPermission.UpdatePermissionByPermissionID(
                                                             this.PermissionID.ToString(),
                                                             this.txtComment.Text);
                            }
                            // Every grid row is saved again. A row that has a PermissionLineID
                            // value is passed true and the rest false, and no revision is passed
                            // in edit mode.
                            for (int i = 0; i < grdPermission.Rows.Count; i++)
                            {
                                SavePermissionLine(this.grdPermission.Rows[i].Cells,
                                                 grdPermission.Rows[i].Cells["PermissionLineID"].Value != null, null);
                            }
                        }

                        // The transaction closes here, so the document type link below is saved or
                        // deleted outside it.
                        TransactionManager.EndTransaction();
                        if (this.PermissionID > 0)
                        {
                            var varDocType = new SharedLibrary.Permission.DocTypeXPermission.ViewModel ();
                            // varDocType is the first existing link or null. A visible combo with
                            // a value saves the link, passing the existing ID or null when there
                            // is none. Otherwise any existing link is deleted.
                            varDocType = ObjDocTypeXPermission.GetDocTypeXPermissionByPermissionID(this.PermissionID).FirstOrDefault();
                            if (cmbDocType.Visible && cmbDocType.EditValue != null)
                            {
                                this.ObjDocTypeXPermission.SaveDocTypeXPermission(varDocType?.ID, this.PermissionID,
                                                                            cmbDocType.EditValue.ToInt32());
                            }
                            else if (!varDocType.IsNullOrDBNull())
                            {
                                this.ObjDocTypeXPermission.DeleteDocTypeXPermissionByID(varDocType.ID);
                            }
                        }

                        // The final message is built from the serial flag and the collected IDs
                        // and Serials. After it is shown, request lookup is re-enabled and the
                        // form returns to default mode.
                        var msg = this.GetFinalMsg(IsDeleteSerial, IDs, Serials);
                        rdsMessageBox.Show(msg, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        btnFindRequest.Enabled = true;
                        this.DefaultMode();

                        break;
                    case "btnCancel":
                        DefaultMode();
                        break;
                    case "btnDelete":
                        DeleteAction();
                        break;
                    case "btnConfig":
                        // This picks the Excel import config type. A visible destination-store
                        // combo means Enter. Otherwise buy maps to BuildProduct, give-good to Exit
                        // and production to Production, and any other type keeps the default Exit.
                        var cls = ImportExcelConfigType.Exit;
                        if (cmbStoreTo.Visible==true)
                        {
                            cls = ImportExcelConfigType.Enter;
                        }
                        else
                        {
                            switch (PermissionType)
                            {
                                case PermissionFormType.Buy:
                                    cls = ImportExcelConfigType.BuildProduct; break;
                                case PermissionFormType.GiveGood:
                                    cls = ImportExcelConfigType.Exit; break;
                                case PermissionFormType.Production:
                                    cls = ImportExcelConfigType.Production; break;
                            }
                        }
                       
                        var btn = new ImportExcelConfig(cls);
                        btn.TopMost = true;
                        // The configuration dialog is shown modally and kept on top.
                        btn.ShowDialog();
                        break;
                    case "btnSyncData":
                        try
                        {
                            // Permissions are imported for the current user, this store's active
                            // period or "-1", the product, the store and the form type. Errors are
                            // caught and reported here, not by the outer catch, so a sync failure
                            // does not set Cancel.
                            objPermission.ImportPermission(UserID.ToString(),
                                (General.ActivePeriod.Values.FirstOrDefault(fd => fd.StoreID == StoreID) is null) ? "-1" : General.ActivePeriod.FirstOrDefault(fd => fd.Value.StoreID == StoreID).Key.ToString(),
                                General.ProductID.ToString(), this.StoreID.ToString(),PermissionType.ToInt16().ToString());
                            rdsMessageBox.Show("همگام سازی اطلاعات با موفقیت خاتمه یافت", "پیام", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        catch (Exception er)
                        {
                            if (er.Message == "امکان همگام سازی اطلاعات وجود ندارد")
                            {
                                // That specific failure message is reported with an extra note
                                // that SP_ImportPermission must be created in step with the source
                                // program.
                                HandleException.GetError(er, "SP_ImportPermission با هماهنگ شدن برنامه مبدا ایجاد گردد", "", false);
                            }
                            else
                            {
                                HandleException.GetError(er, "", "", false);
                            }
                        }

                        break;                    
                    case "btnDeleteSerialDGV":
                        // Deletes the detail serials selected for the current grid row after a Yes
                        // confirmation. Nothing is deleted when no detail rows are selected.
                        if (grdPermission.Rows.Count > 0)
                        {
                            if (rdsMessageBox.Show("آیا از حذف سریال های کد کالای " + this.grdPermission.CurrentRow.Cells["GoodCode"].Value.ToString() + " اطمینان دارید؟", "حذف", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes) return;
                            if (this.grdPermissionDetail.SelectedRows.Count > 0)
                            {
                                // queryIDs is a comma-separated list of the selected detail IDs,
                                // such as "12,15".
                                var queryIDs = string.Join(",", this.grdPermissionDetail.SelectedRows.Cast<DataGridViewRow>().Select(S => S.Cells["ID"].Value.ToString()));

                                List<SharedLibrary.Good.LogFormsBulkData> lstDocNo = new List<SharedLibrary.Good.LogFormsBulkData>();
                                // Production serials also remove their goods and log one delete
                                // entry per serial, all in one transaction. A violation of
                                // FK_WarehouseInOutLine_Good means some serial is already used in
                                // a receipt or issue, and it is shown as a warning.
                                if (PermissionType is PermissionFormType.Production)
                                {
                                    string SelectedSerials = string.Join(",", this.grdPermissionDetail.SelectedRows.Cast<DataGridViewRow>().Select(S => S.Cells["Serial"].Value.ToString()));
                                    // Each good ID is wrapped in single quotes before joining,
                                    // such as 'A1','B2'.
                                    string GoodID = string.Join(",", this.grdPermissionDetail.SelectedRows.Cast<DataGridViewRow>().Select(S => "'" + S.Cells["GoodID"].Value.ToString() + "'"));
                                    List<string> GoodSerials = SelectedSerials.Split(',').ToList();
                                    try
                                    {
                                        foreach (var item in GoodSerials)
                                        {
                                            lstDocNo.Add(new SharedLibrary.Good.LogFormsBulkData { DocState = DocState.Delete, DocNo = item });
                                        }
                                        TransactionManager.BeginTransaction();
                                        objPermission.DeletePermissionSerialByIDs(queryIDs);
                                        objGood.DeleteGoodByIDs(GoodID);
                                        this.objGood.BulkInsertLogForm(FormType.Production, lstDocNo);
                                        TransactionManager.EndTransaction();
                                    }
                                    catch (Exception err)
                                    {
                                        // Rolling back here keeps a failed delete from reaching
                                        // the outer catch, so the count label and the detail grid
                                        // below are still refreshed.
                                        TransactionManager.RollBackTransaction();
                                        if (err.Message.Contains("FK_WarehouseInOutLine_Good"))
                                        {
                                            rdsMessageBox.Show(".بعضی از سریال های انتخابی رسید یا حواله شده است", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        }
                                        else
                                        {
                                            HandleException.GetError(err, "", "", false);
                                        }
                                    }
                                }
                                else
                                {
                                    this.objPermission.DeletePermissionSerialByIDs(queryIDs);
                                }
                                // The serial count and the detail grid are reloaded from the
                                // database after either branch.
                                this.lblAllCount.Text = "(" + this.objPermission.GetCountOfAllSerialsInPermissionByPermissionID(this.PermissionID.ToString()) + ")";
                                this.FillDGV_PermissionDetail();
                            }
                        }
                        break;
                    case "btnDeleteAllSerialPermission":
                        // The confirmation is asked before the row check, so it appears even when
                        // the grid is empty.
                        if (rdsMessageBox.Show("آیا از حذف تمامی سریال های مجوز " + this.txtPermissionNo.Text + " اطمینان دارید؟", "حذف", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes) return;
                        if (grdPermission.Rows.Count > 0)
                        {
                            if (PermissionType is PermissionFormType.Production)
                            {
                                try
                                {
                                    TransactionManager.BeginTransaction();
                                    // For production, one call removes all serials and is given
                                    // the delete doc state, the production form type and the
                                    // current user. The count label is read inside the same
                                    // transaction.
                                    objPermission.DeleteAllPermissionSerialByProductionPermissionID(PermissionID.ToString(), DocState.Delete.ToInt32().ToString(), FormType.Production.ToInt32().ToString(), General.CurrentUserID.ToString());
                                    this.lblAllCount.Text = "(" + this.objPermission.GetCountOfAllSerialsInPermissionByPermissionID(this.PermissionID.ToString()) + ")";
                                    TransactionManager.EndTransaction();
                                }
                                catch (Exception err)
                                {
                                    TransactionManager.RollBackTransaction();
                                    if (err.Message.Contains("FK_WarehouseInOutLine_Good"))
                                    {
                                        rdsMessageBox.Show(".بعضی از سریال های انتخابی رسید یا حواله شده است", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    }
                                    else
                                    {
                                        HandleException.GetError(err, "", "", false);
                                    }
                                }
                            }
                            else
                            {
                                this.objPermission.DeleteAllPermissionSerialByPermissionID(this.PermissionID.ToString());
                                this.lblAllCount.Text = "(" + this.objPermission.GetCountOfAllSerialsInPermissionByPermissionID(this.PermissionID.ToString()) + ")";
                            }
                            // The detail grid is cleared rather than reloaded after deleting
                            // everything.
                            this.grdPermissionDetail.DataSource = null;
                        }                       
                        break;
                    case "btnAddSerialToPermission":
                        // Serials can be added only to a saved permission (PermissionID above -1)
                        // that is not drafted. A drafted permission gets a closed-status warning,
                        // and an unsaved one gets no response.
                        if (PermissionID > -1 && !DraftedPermission)
                        {
                            bool InsertNewUserXPermission = false;
                            int? BasePermissionID = null;
                            bool UseLowerLevelPermissionSerial = false;
                            var lowerLevelPermissionOption = PermissionManager.DistributionConfig.IsActiveAutoFillLowerLevelForPermissionExit.ToString();
                            // A match with "18" makes the base permission lookup use lower-level
                            // permission serials.
                            if (lowerLevelPermissionOption == "18")//اگر مجوز خروج برابر با مجوز پایین دستی  بهتنظیمات مربوط به پر کردن نود های پایینی باشد
                            {
                                UseLowerLevelPermissionSerial = true;
                            }                            
                            var dtBasePermission = objPermission.GetBasePermissionByPermissionID(PermissionID, UseLowerLevelPermissionSerial);
                            if (dtBasePermission.Rows.Count > 0)
                            {
                                // BasePermissionID is read from the first returned row only and
                                // may be null. When it is null, the user checks below are skipped
                                // and InsertNewUserXPermission stays false.
                                BasePermissionID = dtBasePermission.Rows[0]["BasePermissionID"].ToIntNull();
                            }
                            if (!BasePermissionID.IsNullOrEmpty())
                            {
                                // With a base permission, the assigned users decide access: if
                                // users are assigned, the current user must be one of them. If
                                // none are assigned, the serial form is told to insert a new
                                // assignment.
                                var uxp = this.objUser.GetUserXPermissionByPermissionID(PermissionID);
                                if (uxp.Count > 0)
                                {
                                    // A single assigned user other than the current one is refused
                                    // straight away. With several assigned users, the loop below
                                    // looks for the current user.
                                    if (uxp.Count == 1 && (uxp[0].UserID != General.CurrentUserID))
                                    {
                                        rdsMessageBox.Show("شما به این مجوز دسترسی ندارید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        return;
                                    }
                                    if (uxp.Count > 1)
                                    {
                                        bool checkUser = false;
                                        foreach (var itemUXP in uxp)
                                        {
                                            if (itemUXP.UserID == General.CurrentUserID)
                                                checkUser = true;
                                        }
                                        if (!checkUser)
                                        {
                                            rdsMessageBox.Show("شما به این مجوز دسترسی ندارید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                            return;
                                        }
                                    }
                                }
                                else
                                {
                                    //Can You Add
                                    InsertNewUserXPermission = true;
                                }
                            }

                            // PermissionInfo gives the serial form a snapshot of the header.
                            // SelectedStore's first item describes the source store and its second
                            // item the destination. FromToID uses the Tag only when there is no
                            // destination store, and is -1 otherwise.
                            Model.Table.Permission.PermissionInfo p = new Model.Table.Permission.PermissionInfo()
                            {
                                PermissionID = PermissionID,
                                PermissionNo = txtPermissionNo.Text,
                                PermissionDate = DateTimeSelectorRequest.Text,
                                PermissionPeriodID = ValidPeriodIDThisStore,
                                DraftedPermission = DraftedPermission,
                                FromToName = this.txtFromToName.Text,
                                FromToID = DestinationStoreID == -1 ? txtFromToName.Tag.ToInt32() : -1,
                                SourceStore = new Model.Table.Permission.PermissionInfo.Store()
                                { ID = this.StoreID, Code = this.StoreCode, Name = SelectedStore.Item1.StoreName, IsCheckGoodCode = SelectedStore.Item1.IsCheckGoodCode, CheckQC = SelectedStore.Item1.CheckQC },
                                DestinationStore = new Model.Table.Permission.PermissionInfo.Store()
                                { ID = DestinationStoreID, Code = DestinationStoreCode, Name = SelectedStore.Item2.StoreName, IsCheckGoodCode = SelectedStore.Item2.IsCheckGoodCode, CheckQC = SelectedStore.Item2.CheckQC }
                            };
                            PermissionSerial permissionSerial = new PermissionSerial(p, this.PermissionType);
                            permissionSerial.BasePermissionID = BasePermissionID;
                            permissionSerial.InsertNewUserXPermission = InsertNewUserXPermission;
                            // The serial form is shown modally with this form as its owner.
                            permissionSerial.ShowDialog(this);
                        }
                        else if (PermissionID > -1 && DraftedPermission)
                        {
                            rdsMessageBox.Show("وضعیت مجوز انتخابی بسته می باشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        break;
                    case "btnExcel":
                        rdsControls.General.Export2Excel(grdPermission, false);
                        break;

                    case "btnPrint":                                
                        if (grdPermission.Rows.Count > 0)
                        {
                            // An empty button Tag becomes an empty TestKey. The report receives
                            // this store's active period, not the valid period used by the checks
                            // above.
                            string TestKey = btnPrint.Tag.IsNullOrEmpty()?"": btnPrint.Tag.ToString() ;
                            PrintRepPermission.MRTReport_Load(PermissionType, ActivePeriodIDThisStore.ToString(),
                                                              this.txtPermissionNo.Text, PermissionID, TestKey);
                        }
                        break;
                    case "btnSyncDataFromAPI":
                        Cursor.Current = Utility.Classes.AdvancedCursors.WaitCursor01;
                        // With no API companies configured, the handler returns without any
                        // message, and the finally block restores the cursor.
                        if (ApiCompanyManager.ListAllApiCompany.Count <= 0) return;
                        foreach (var itmApiCompany in ApiCompanyManager.ListAllApiCompany)
                        {
                            // Each company needs a method in the permission group whose UseFor
                            // contains the PermissionRegister key. Companies without such a method
                            // are skipped.
                            var method = ApiCompanyManager.ListAllApiCompanyMethod
                                .FirstOrDefault(f =>
                                                f.ApiCompanyID == itmApiCompany.CompanyID &&
                                                f.MethodGroup == ApiMethodGroup.Permission &&
                                                f.UseFor.ContainsKey((int)ApiMethodPermission.PermissionRegister));
                            if (method is null) continue;
                            // Only company IDs 1 and 5 have importers in this handler. Other
                            // companies with a matching method are passed over without a message.
                            if (itmApiCompany.CompanyID == 1)
                            {
                                var PermissionRegister = new Tadbir(itmApiCompany, method);
                                PermissionRegister.ImportPermission(false, UserID, PermissionType.ToInt16());
                            }
                            else if (itmApiCompany.CompanyID == 5)
                            {
                                var PermissionRegister = new Hesabfa(itmApiCompany, method);
                                Hesabfa.InvStatus[] status = null;
                                // When the optional Status parameter is active and non-empty, it
                                // is a comma list of codes 0 to 3 mapped in order, so "1,2" gives
                                // draft then approved. Any other code throws, which the outer
                                // catch reports and cancels. Without the parameter, status stays
                                // null.
                                if (method.OptionalParameter.ContainsKey("Status") &&
                                        method.OptionalParameter["Status"].IsActive &&
                                        !method.OptionalParameter["Status"].DefaultValue.IsNullOrDBNullOrEmpty())
                                {
                                    //0-StatusTemporary
                                    //1-StatusDraft
                                    //2-StatusApproved
                                    //3-StatusFinal
                                    var arrStatus = method.OptionalParameter["Status"].DefaultValue.Split(',');
                                    status = new Hesabfa.InvStatus[arrStatus.Length];
                                    for (int i = 0; i < arrStatus.Length; i++)
                                    {
                                        status[i] = arrStatus[i] switch
                                        {
                                            "0" => Hesabfa.InvStatus.StatusTemporary,
                                            "1" => Hesabfa.InvStatus.StatusDraft,
                                            "2" => Hesabfa.InvStatus.StatusApproved,
                                            "3" => Hesabfa.InvStatus.StatusFinal,
                                            _ => throw new NotImplementedException("تنظیمات اشتباه می باشد (0و1و2و3)"),
                                        };
                                    }
                                }

                                // This importer receives PermissionType itself, where the company
                                // 1 importer receives its Int16 value. It also receives the
                                // integer default of the Take parameter and the status array.
                                PermissionRegister.ImportPermission(false, UserID, PermissionType, method.OptionalParameter["Take"].DefaultValue.ToInt32(), status);
                            }
                        }
                        // The success message is shown once, after all companies have been
                        // processed.
                        rdsMessageBox.Show("همگام سازی اطلاعات با موفقیت خاتمه یافت", "پیام", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        break;
                }
            }
            catch (Exception ex)
            {
                // Any failure in the try block rolls back TransactionManager's transaction and is
                // reported. The missing-active-period message returns the form to default mode,
                // and every other error leaves the action cancelled.
                TransactionManager.RollBackTransaction();
                HandleException.GetError(ex, "", "", false);
                if (ex.Message != "دوره فعالی برای این انبار و کاربر جاری،وجود ندارد")
                {
                    btnActions.Cancel = true;
                }
                else
                    this.DefaultMode();
            }
            finally
            {
                // The default cursor is restored on every path through the try block, including
                // its early returns.
                Cursor.Current = Cursors.Default;
            }
        }
    }
}

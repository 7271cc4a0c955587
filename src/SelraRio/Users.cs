/*
 * Fills part of an access tree for a ribbon form. For one menu node, it gathers the buttons of the
 * matching screen, prunes or extends that list by product settings, and turns what remains into
 * child TreeNodes. A General collector holds the button list between the form-specific switch and
 * the shared node-building loop, so the switch must finish first. Node Tags come from the shared
 * lstObject list of stored access objects. Nodes without a stored object draw descending
 * placeholder values from the shared _tempID counter. The good-code and assembly-template steps
 * near the end look up, by name, nodes that the loop has just added, so they only work after it.
 */
using DevExpress.Utils.Internal;
using DevExpress.Utils.VisualEffects;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid.Handler;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using SelraRio.BusinessLogic;
using SelraRio.Efficiency;
using SelraRio.PackingUI;
using SelraRio.PerformanceOfOperatorDevices;
using SelraRio.WarehouseUI;
using Logic.BusinessLogic;
using Microsoft.Reporting.WinForms;
using Model.View;
using rdsControls.Forms;
using SharedLibrary;
using SharedLibrary.Enum;
using SharedLibrary.SubProduct;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Net.Mail;
using System.Windows.Forms;
using Utility;

namespace SelraRio
{
    public partial class Users : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Builds the child nodes of one menu node in the access tree. The node's Name picks a
        /// form, and a General instance collects that form's buttons into FormrdsButtons. Some
        /// cases then add buttons that FindButtonInForm does not return, or drop ones the user may
        /// not be granted. Every remaining visible button becomes a child node, tagged with the ID
        /// of its stored access object where one exists. Extra permission groups are then added for
        /// serials, permission browsing, supplies, product codes and assembly templates.
        /// </summary>
        private void AddFormrdsButtonsToTreeView(TreeNode ParentNode)
        {
            // Every step below runs inside this try, and the catch at the end passes any exception
            // on to the caller. Child nodes already added to ParentNode before a failure are not
            // removed, so a caller can be left with a partly built branch.
            try
            {
                // Only the document-type branch fills dt from the database. Every other path keeps
                // this empty table so the Dispose at the end always has an object to work on.
                DataTable dt = new DataTable();
                // This collector is the only link between the switch and the loops after it. The
                // switch only fills or trims kls.FormrdsButtons, and the later loops read that
                // list to decide which child nodes and permission groups appear. Several cases
                // call Add on FormrdsButtons without calling FindButtonInForm first, so the list
                // is expected to exist as soon as General is constructed.
                var kls = new General();
                // A case label must equal a menu node's Name exactly. Product-specific names such
                // as "_mnu…" plus ProductNameEng cannot be constants, so they fall through to the
                // default branch.
                switch (ParentNode.Name)
                {
                    case "CMDInvoiceType":
                        // ProductID is passed in so the form is built for the same product whose
                        // tree is being filled. Only its buttons are used, and this method never
                        // shows the form.
                        kls.FindButtonInForm(new InvoiceUI.InvoiceType(ProductID));
                        break;
                    case "CMDDocType":
                        // Same pattern as above: the new form goes straight to FindButtonInForm
                        // and no variable in this method keeps it.
                        kls.FindButtonInForm(new WarehouseUI.DocType(ProductID));
                        break;
                    case "CMDAutomaticDoc":
                        kls.FindButtonInForm(new WarehouseUI.AutomaticDoc());
                        break;
                    case "CMDStore":
                        kls.FindButtonInForm(new WarehouseUI.Store());
                        break;
                    case "CMDConfigSLAccountCode":
                        kls.FindButtonInForm(new WarehouseUI.ConfigSLAccountCode());
                        break;
                    case "CMDDriver":
                        kls.FindButtonInForm(new WarehouseUI.Driver());
                        break;
                    case "CMDCostCenter":
                        // CMDCostCenter and CMDAssetCostCenter further down both read
                        // Asset.CostCenter. The two parents therefore get the same list of button
                        // nodes, each under its own parent.
                        kls.FindButtonInForm(new Asset.CostCenter());
                        break;
                    case "CMDFromTo":
                        kls.FindButtonInForm(new WarehouseUI.FromTo());
                        break;
                    case "CMDFieldName":
                        kls.FindButtonInForm(new WarehouseUI.FieldName());
                        break;
                    case "CMDPeriod":
                        // CMDAssetPeriod further down also reads Period, but it does not get the
                        // extra on/off entry that is added here.
                        kls.FindButtonInForm(new Period());
                        // Forms are built here only so their buttons can be read. This button is
                        // added by hand so the period on/off action still gets its own permission
                        // node.
                        var fTemp = new Button();
                        fTemp.Name = "btnActive";
                        fTemp.Text = "فعال/غیرفعال کردن دوره";
                        // Hand-made buttons like this one never appear on a form; the node loop
                        // reads only their Name and Text. Name becomes the child node's Name and
                        // is matched against ObjectNameEng in lstObject to find the stored ID.
                        kls.FormrdsButtons.Add(fTemp);
                        break;
                    case "CMDGoodCode":
                        kls.FindButtonInForm(new GoodCode(false));
                        break;
                    case "CMDDookLabel":
                        kls.FindButtonInForm(new SelraRio.PackingUI.DookLabel());
                        break;
                    case "CMDPaletPacking":
                        {
                            // The three extra entries are added after the form's own buttons, so
                            // their nodes come last, in the order of the Add calls.
                            kls.FindButtonInForm(new PaletPacking());
                            var PaletTemplate = new Button();
                            PaletTemplate.Name = "btnPaletTemplate";
                            PaletTemplate.Text = "ویرایش الگوها";
                            var PaletTab = new Button();
                            PaletTab.Name = "btnPaletTab";
                            PaletTab.Text = "تب پالت بندی سریال ها";
                            var PaletInPaletTab = new Button();
                            PaletInPaletTab.Name = "btnPaletInPaletTab";
                            PaletInPaletTab.Text = "تب بسته بندی";
                            kls.FormrdsButtons.Add(PaletTemplate);
                            kls.FormrdsButtons.Add(PaletTab);
                            kls.FormrdsButtons.Add(PaletInPaletTab);
                        }
                        break;
                    case "CMDDeletePaletPacking":
                        kls.FindButtonInForm(new DeletePaletPacking());
                        break;
                    case "CMDGetPDT":
                        kls.FindButtonInForm(new GetPDT());
                        break;

                    case "CMDMakeFiFoSerial":
                        // A null FIFO property ID on the product becomes -1, so the form can be
                        // built even when no FIFO property is configured.
                        kls.FindButtonInForm(new WarehouseUI.MakeFiFoSerial(dtProduct.PropIDForFIFO ?? -1));
                        break;
                    case "CMDLocation":
                        // Location is read with false and -1, and the buttons of that construction
                        // decide the child nodes.
                        kls.FindButtonInForm(new WarehouseUI.Location(false, -1));
                        break;
                    case "CMDShowLocation":
                        kls.FindButtonInForm(new WarehouseUI.LocationShow());
                        break;
                    case "CMDStuffShowLocation":
                        // No form is built for this node. Its four buttons are declared here, so
                        // the permission nodes are exactly these four.
                        var tlsStuffShowLocationbtnAdd = new System.Windows.Forms.Button()
                        {
                            Name = "btnAdd",
                            Text = "اضافه کردن",
                        };
                        var tlsStuffShowLocationbtnDelete = new System.Windows.Forms.Button()
                        {
                            Name = "btnDelete",
                            Text = "آزاد کردن",
                        };
                        var tlsStuffShowLocationbtnExcell = new System.Windows.Forms.Button()
                        {
                            Name = "btnExcell",
                            Text = "اکسل",
                        };
                        var tlsStuffShowLocationbtnPrint = new System.Windows.Forms.Button()
                        {
                            Name = "btnPrint",
                            Text = "چاپ",
                        };

                        // The Add order fixes the child order: btnAdd, btnDelete, btnExcell, then
                        // btnPrint.
                        kls.FormrdsButtons.Add(tlsStuffShowLocationbtnAdd);
                        kls.FormrdsButtons.Add(tlsStuffShowLocationbtnDelete);
                        kls.FormrdsButtons.Add(tlsStuffShowLocationbtnExcell);
                        kls.FormrdsButtons.Add(tlsStuffShowLocationbtnPrint);
                        break;
                    case "CMDLocationByRec":
                        kls.FindButtonInForm(new WarehouseUI.LocationByRec());
                        break;
                    case "CMDMobility":
                        // The hand-made btnEditDoc is appended to WarehouseMobility's own buttons.
                        // CMDMobility is also one of the parents for which the FEFO child of the
                        // permission-browser group is skipped further down.
                        kls.FindButtonInForm(new WarehouseUI.WarehouseMobility());
                        var tlsMobilitybtnEditDoc = new System.Windows.Forms.Button()
                        {
                            Name = "btnEditDoc",
                            Text = "ویرایش اقلام سند",
                        };
                        kls.FormrdsButtons.Add(tlsMobilitybtnEditDoc);
                        break;
                    case "CMDUsers":
                        {
                            // A second Users instance is built with false as its second argument,
                            // only to read its buttons. The two group and period editing rights
                            // are then appended by hand.
                            kls.FindButtonInForm(new Users(ProductID, false));

                            var EditUserGroup = new Button();
                            EditUserGroup.Name = "btnEditUserGroup";
                            EditUserGroup.Text = "ویرایش گروه های کاربری";
                            var EditUserPeriod = new Button();
                            EditUserPeriod.Name = "btnEditUserPeriod";
                            EditUserPeriod.Text = "ویرایش دوره های انبار کاربران";
                            // AddRange keeps the array order, so btnEditUserGroup comes before
                            // btnEditUserPeriod among the child nodes.
                            kls.FormrdsButtons.AddRange(new Button[] { EditUserGroup, EditUserPeriod });
                        }
                        break;
                    case "CMDChangePassword":
                        kls.FindButtonInForm(new PackingUI.ChangePassword());
                        break;
                    case "CMDShiftTime":
                        kls.FindButtonInForm(new PackingUI.ShiftTime());
                        break;
                    case "CMDBalance":
                        // An empty related-property list is enough to build the balance settings
                        // form, because only its buttons are read.
                        kls.FindButtonInForm(new rdsControls.Forms.BalanceSetting(new List<BalanceSetting.RelatedPropertyClass>()));
                        break;
                    #region Email
                    case "CMDEmailSetting":
                        kls.FindButtonInForm(new EmailSetting());
                        break;
                    #endregion
                    case "CMDRequest":
                        kls.FindButtonInForm(new WarehouseUI.Request());
                        break;
                    case "CMDSeqLevels":
                        kls.FindButtonInForm(new PackingUI.SequanceLevels());
                        break;
                    case "CMDPrintPreSerial":
                        kls.FindButtonInForm(new PrintPreSerial());
                        break;
                    case "CMDEff_Machine":
                        kls.FindButtonInForm(new Eff_Machine());
                        break;
                    case "CMDEff_Operator":
                        kls.FindButtonInForm(new Eff_Operator());
                        break;
                    case "CMDEff_StopReason":
                        kls.FindButtonInForm(new Eff_StopReason());
                        break;
                    case "CMDEff_MachinePerformance":
                        kls.FindButtonInForm(new Eff_MachinePerformance());
                        break;
                    // The label is "ProductWeighing" while the form class is ProductWeighting. The
                    // label must stay equal to the node Name, not to the class name.
                    case "ProductWeighing":
                        kls.FindButtonInForm(new ProductWeighting());
                        break;
                    case "CMDEff_StopMachinePeriod":
                        kls.FindButtonInForm(new Eff_StopMachinePeriod());
                        break;
                    case "CMDShiftSupervisor":
                        kls.FindButtonInForm(new ShiftSupervisor());
                        break;
                    case "CMDPersonnelShift":
                        kls.FindButtonInForm(new ShiftPersonnel());
                        break;
                    case "CMDEff_StopOperatorPeriod":
                        kls.FindButtonInForm(new Eff_StopOperatorPeriod());
                        break;
                    case "CMDBarcodeFormat":
                        kls.FindButtonInForm(new BarcodeFormat());
                        break;
                    case "CMDLoadPDAFile":
                        kls.FindButtonInForm(new LoadPDAFile());
                        break;
                    case "CMDPartsLabling":
                        kls.FindButtonInForm(new PartsLabling());
                        break;
                    case "ProductsMontazh":
                        kls.FindButtonInForm(new PackingUI.ProductsMontazh());
                        break;
                    case "CMDFinalLabeling":
                        kls.FindButtonInForm(new PackingUI.FinalLabeling());
                        break;
                    case "CMDGoodsError":
                        kls.FindButtonInForm(new PackingUI.GoodsError());
                        break;
                    case "CMDWarehouseSubject6":
                        kls.FindButtonInForm(new WarehouseUI.WarehouseSubject6());
                        break;
                    case "CMDWarehouseSubject5":
                        kls.FindButtonInForm(new WarehouseUI.WarehouseSubject5());
                        break;
                    case "CMDVerifiedGoods":
                        kls.FindButtonInForm(new WarehouseUI.VerifiedGoods());
                        break;
                    case "CMDFromToArea":
                        kls.FindButtonInForm(new WarehouseUI.FromToArea());
                        break;

                    case "CMDPalletting":
                        kls.FindButtonInForm(new PackingUI.Palletting());
                        break;

                    case "CMDSavePalet":
                        kls.FindButtonInForm(new PackingUI.Palet());
                        break;
                    case "CMDLoadingType":
                        kls.FindButtonInForm(new WarehouseUI.LoadingType());
                        break;
                    case "CMDPrintAssemblyTypes":
                        kls.FindButtonInForm(new PackingUI.AssemblyTypesPrint());
                        break;
                    case "CMDHavControl":
                        kls.FindButtonInForm(new WarehouseUI.HavControl());
                        break;
                    case "CMDRequestpermission":
                        // CMDRequestpermission reads the Permission form in its Received mode.
                        // Each Permission case below builds the same form type in another
                        // PermissionFormType mode, so each mode's own buttons are listed.
                        kls.FindButtonInForm(new WarehouseUI.Permission(PermissionFormType.Received));
                        // The sync button is shown only when the product flag is set and true. A
                        // null or DBNull flag counts as false, so the node is removed.
                        if (dtProduct.ShowBtnSyncInPermission.IsNullOrDBNull() || !dtProduct.ShowBtnSyncInPermission.Value)
                            kls.FormrdsButtons.Remove(kls.FormrdsButtons.SingleOrDefault(p => p.Name == "btnSyncData"));
                        // The removal above runs before this Add, so it never touches the
                        // hand-made entry. When no btnSyncData exists, SingleOrDefault yields null
                        // and Remove is given null. When two buttons share that name,
                        // SingleOrDefault throws and the outer catch passes the exception on.
                        var tlsReceiptpermission_tlsNotAllowedLoading = new System.Windows.Forms.Button()
                        {
                            Name = "tlsAllLineNotAllowedLoading",
                            Text = "عدم بارگیری",
                        };
                        kls.FormrdsButtons.Add(tlsReceiptpermission_tlsNotAllowedLoading);
                        break;
                    case "CMDExitPermissionTopLevel":
                        // Same sync-button rule as in the CMDRequestpermission case: a flag that
                        // is null, DBNull or false drops btnSyncData from this mode's list too.
                        kls.FindButtonInForm(new WarehouseUI.Permission(PermissionFormType.ExitPermissionToplevel));
                        if (dtProduct.ShowBtnSyncInPermission.IsNullOrDBNull() || !dtProduct.ShowBtnSyncInPermission.Value)
                            kls.FormrdsButtons.Remove(kls.FormrdsButtons.SingleOrDefault(p => p.Name == "btnSyncData"));
                        break;
                    case "CMDMovpermission":
                        kls.FindButtonInForm(new WarehouseUI.Permission(PermissionFormType.Move));
                        if (dtProduct.ShowBtnSyncInPermission.IsNullOrDBNull() || !dtProduct.ShowBtnSyncInPermission.Value)
                            kls.FormrdsButtons.Remove(kls.FormrdsButtons.SingleOrDefault(p => p.Name == "btnSyncData"));
                        break;
                    case "CMDReceiptpermission":
                        kls.FindButtonInForm(new WarehouseUI.Permission(PermissionFormType.Exit));
                        if (dtProduct.ShowBtnSyncInPermission.IsNullOrDBNull() || !dtProduct.ShowBtnSyncInPermission.Value)
                            kls.FormrdsButtons.Remove(kls.FormrdsButtons.SingleOrDefault(p => p.Name == "btnSyncData"));
                        break;
                    case "CMDProducepermission":
                        // Product mode follows the same sync rule, then adds the shared-name entry
                        // described below.
                        kls.FindButtonInForm(new WarehouseUI.Permission(PermissionFormType.Product));
                        if (dtProduct.ShowBtnSyncInPermission.IsNullOrDBNull() || !dtProduct.ShowBtnSyncInPermission.Value)
                            kls.FormrdsButtons.Remove(kls.FormrdsButtons.SingleOrDefault(p => p.Name == "btnSyncData"));
                        // This uses the same node name as the receipt case above, with a different
                        // caption. Both map to one stored object named
                        // "tlsAllLineNotAllowedLoading".
                        var tlsProducepermission_tlsProducepermissionNotAllowedLoading = new System.Windows.Forms.Button()
                        {
                            Name = "tlsAllLineNotAllowedLoading",
                            Text = "عدم تولید",
                        };
                        kls.FormrdsButtons.Add(tlsProducepermission_tlsProducepermissionNotAllowedLoading);
                        break;
                    case "CMDStuffpermission":
                        // StuffPermission is built with false and a stuff form type. The
                        // sync-button rule is the same as for the Permission cases.
                        kls.FindButtonInForm(new StuffPermission(false, PermissionFormType.StuffExit));
                        if (dtProduct.ShowBtnSyncInPermission.IsNullOrDBNull() || !dtProduct.ShowBtnSyncInPermission.Value)
                            kls.FormrdsButtons.Remove(kls.FormrdsButtons.SingleOrDefault(p => p.Name == "btnSyncData"));
                        break;
                    case "CMDStuffPermissionRecipt":
                        kls.FindButtonInForm(new StuffPermission(false, PermissionFormType.StuffRecipt));
                        if (dtProduct.ShowBtnSyncInPermission.IsNullOrDBNull() || !dtProduct.ShowBtnSyncInPermission.Value)
                            kls.FormrdsButtons.Remove(kls.FormrdsButtons.SingleOrDefault(p => p.Name == "btnSyncData"));
                        break;
                    case "CMDMoveStuffPermission":
                        kls.FindButtonInForm(new StuffPermission(false, PermissionFormType.StuffRecipt));
                        if (dtProduct.ShowBtnSyncInPermission.IsNullOrDBNull() || !dtProduct.ShowBtnSyncInPermission.Value)
                            kls.FormrdsButtons.Remove(kls.FormrdsButtons.SingleOrDefault(p => p.Name == "btnSyncData"));
                        break;
                    case "CMDCreateTotalPermission":
                        // Nothing is removed from or added to the BasePermission list here.
                        kls.FindButtonInForm(new BasePermission());
                        break;

                    case "CMDLoadingMouth":
                        kls.FindButtonInForm(new LoadingMouth());
                        break;
                    case "CMDProductSerialsConfig":
                        kls.FindButtonInForm(new ProductSerialsConfig());
                        break;
                    case "CMDCity":
                        kls.FindButtonInForm(new WarehouseUI.City());
                        break;
                    case "CMDState":
                        kls.FindButtonInForm(new WarehouseUI.State());
                        break;
                    case "CMDCountyCity":
                        kls.FindButtonInForm(new WarehouseUI.City());
                        break;
                    case "CMDFormRole":
                        kls.FindButtonInForm(new WarehouseUI.frmRole());
                        break;
                    case "CMDStuffGroup":
                        // Stuff is read with false, and the grouping-edit right btnCMnuStuffTree
                        // is appended as an extra node.
                        kls.FindButtonInForm(new WarehouseUI.Stuff(false));
                        var tlsStuffGroupbtnCMnuStuffTree = new System.Windows.Forms.Button()
                        {
                            Name = "btnCMnuStuffTree",
                            Text = "ویرایش گروه بندی",
                        };
                        kls.FormrdsButtons.Add(tlsStuffGroupbtnCMnuStuffTree);
                        break;
                    case "CMDStuffBatch":
                        // StuffBatch is built with false, -1 and null, and the company-edit right
                        // btnStuffCompany is then appended.
                        kls.FindButtonInForm(new WarehouseUI.StuffBatch(false, -1, null));
                        var tlsStuffBatchbtnStuffCompany = new System.Windows.Forms.Button()
                        {
                            Name = "btnStuffCompany",
                            Text = "ویرایش شرکت ها",
                        };
                        kls.FormrdsButtons.Add(tlsStuffBatchbtnStuffCompany);
                        break;
                    case "CMDFixWarehouseInOut":
                        // No form is read for this node, so the seven entries added below are its
                        // only rights from the switch. chkDefaultQty is listed the same way as the
                        // btn entries.
                        var tlsFixWarehouseInOutbtnNewDoc = new System.Windows.Forms.Button()
                        {
                            Name = "btnNewDoc",
                            Text = "سند صورت برداری جدید",
                        };
                        var tlsFixWarehouseInOutbtnEditDoc = new System.Windows.Forms.Button()
                        {
                            Name = "btnEditDoc",
                            Text = "ویرایش سند صورت برداری",
                        };
                        var tlsFixWarehouseInOutbtnDeleteDoc = new System.Windows.Forms.Button()
                        {
                            Name = "btnDeleteDoc",
                            Text = "حذف سند صورت برداری",
                        };
                        var tlsFixWarehouseInOutbtnUpdatePeriodStatusToNormal = new System.Windows.Forms.Button()
                        {
                            Name = "btnUpdatePeriodStatusToNormal",
                            Text = "ادامه با دوره فعلی",
                        };
                        var tlsFixWarehouseInOutbtnEnd = new System.Windows.Forms.Button()
                        {
                            Name = "btnEnd",
                            Text = "پایان انبارگردانی",
                        };
                        var tlsFixWarehouseInOutbtnShow_KasriEzafi = new System.Windows.Forms.Button()
                        {
                            Name = "btnShow_KasriEzafi",
                            Text = "گزارش مغایرت",
                        };
                        var tlsFixWarehouseInOutbtnchkDefaultQty = new System.Windows.Forms.Button()
                        {
                            Name = "chkDefaultQty",
                            Text = "استفاده از مقدار پیش فرض کالا",
                        };

                        // The Add order sets the node order: btnNewDoc, btnEditDoc, btnDeleteDoc,
                        // btnUpdatePeriodStatusToNormal, btnEnd, btnShow_KasriEzafi, then
                        // chkDefaultQty.
                        kls.FormrdsButtons.Add(tlsFixWarehouseInOutbtnNewDoc);
                        kls.FormrdsButtons.Add(tlsFixWarehouseInOutbtnEditDoc);
                        kls.FormrdsButtons.Add(tlsFixWarehouseInOutbtnDeleteDoc);
                        kls.FormrdsButtons.Add(tlsFixWarehouseInOutbtnUpdatePeriodStatusToNormal);

                        kls.FormrdsButtons.Add(tlsFixWarehouseInOutbtnEnd);
                        kls.FormrdsButtons.Add(tlsFixWarehouseInOutbtnShow_KasriEzafi);
                        kls.FormrdsButtons.Add(tlsFixWarehouseInOutbtnchkDefaultQty);

                        break;
                    case "CMDSubjectBaseColor":
                        {
                            // The form needs the FieldNameID of the "FollowProcessCode" subject
                            // field. When no such field is defined, no form is built and the node
                            // gets no button children.
                            var itemSessionProcess = BusinessLogic.SubjectManager.AllListFormSubjectsFieldName.FirstOrDefault(p => p.SubjectName == "FollowProcessCode");
                            if (!itemSessionProcess.IsNullOrEmpty())
                                kls.FindButtonInForm(new ColorSysSubject(itemSessionProcess.FieldNameID));
                        }
                        break;
                    case "CMDSubjectColor":
                        {
                            // Same rule as the base-colour case, but with the
                            // "FollowProcessColorCode" subject field. Both cases build
                            // ColorSysSubject, each with the FieldNameID of its own field.
                            var itemSessionProcess = BusinessLogic.SubjectManager.AllListFormSubjectsFieldName.FirstOrDefault(p => p.SubjectName == "FollowProcessColorCode");
                            if (!itemSessionProcess.IsNullOrEmpty())
                                kls.FindButtonInForm(new ColorSysSubject(itemSessionProcess.FieldNameID));
                        }
                        break;
                    case "CMDColorSystemAdd":
                        kls.FindButtonInForm(new ColorSystem());
                        break;
                    case "CMDBalanceSetting":
                        kls.FindButtonInForm(new BalanceSettingPro());
                        break;

                    case "CMDDivideSerial":
                        // Empty and zero arguments are enough here, because the form is built only
                        // so its buttons can be enumerated.
                        kls.FindButtonInForm(new WarehouseInOutDivide("", 0m, null));
                        var tlsDivideSerialbtnCanDiviNotRec = new System.Windows.Forms.Button()
                        {
                            Name = "btnCanDiviNotRec",
                            Text = "تفکیک سریال های رسید نشده",
                        };
                        kls.FormrdsButtons.Add(tlsDivideSerialbtnCanDiviNotRec);
                        break;
                    case "CMDMergeGood":
                        // MergeGood likewise gets empty, zero and null arguments, since only its
                        // buttons are read. The hand-made right btnCanMergeNotRec follows.
                        kls.FindButtonInForm(new MergeGood("", 0m, null, null));
                        var tlsMergeGoodbtnCanMergeNotRec = new System.Windows.Forms.Button()
                        {
                            Name = "btnCanMergeNotRec",
                            Text = "ادغام سریال های رسید نشده",
                        };
                        kls.FormrdsButtons.Add(tlsMergeGoodbtnCanMergeNotRec);
                        break;
                    case "CMDStuffWarehouseSubject5":
                        {
                            // Stuff subjects 5 and 6 follow the same pattern: the subject field
                            // name picks the FieldNameID. Without that field, the switch adds
                            // nothing for the node.
                            var itemSessionProcess = BusinessLogic.SubjectManager.AllListFormSubjectsFieldName.FirstOrDefault(p => p.SubjectName == "StuffSubject5");
                            if (!itemSessionProcess.IsNullOrEmpty())
                                kls.FindButtonInForm(new StuffWarehouseSubjects(itemSessionProcess.FieldNameID));
                        }
                        break;
                    case "CMDStuffWarehouseSubject6":
                        {
                            var itemSessionProcess = BusinessLogic.SubjectManager.AllListFormSubjectsFieldName.FirstOrDefault(p => p.SubjectName == "StuffSubject6");
                            if (!itemSessionProcess.IsNullOrEmpty())
                                kls.FindButtonInForm(new StuffWarehouseSubjects(itemSessionProcess.FieldNameID));
                        }
                        break;
                    case "CMDStuffMobility":
                        kls.FindButtonInForm(new StuffWarehouseMobility());
                        break;
                    case "CMDTrackingProcess":
                        kls.FindButtonInForm(new TrackingProcessList());
                        break;
                    case "CMDListOfDocuments":
                        kls.FindButtonInForm(new WarehouseUI.ListOfDocuments());
                        break;
                    case "CMDListOfStuffDocuments":
                        kls.FindButtonInForm(new WarehouseUI.ListOfStuffDocuments());
                        break;
                    case "CMDSuppliesReqGood":
                        kls.FindButtonInForm(new SuppliesSys(SuppliesSysFormType.ReqGood));
                        // Supply forms always lose these three buttons, whatever the product
                        // settings, so no permission nodes appear for them.
                        kls.FormrdsButtons.Remove(kls.FormrdsButtons.SingleOrDefault(p => p.Name == "btnSyncData"));
                        kls.FormrdsButtons.Remove(kls.FormrdsButtons.SingleOrDefault(p => p.Name == "btnOpen"));
                        kls.FormrdsButtons.Remove(kls.FormrdsButtons.SingleOrDefault(p => p.Name == "btnConfig"));
                        break;
                    case "CMDSuppliesReqBuy":
                        // Same three removals as in the request-good case; the supply cases differ
                        // here only in the SuppliesSysFormType they pass. If a remaining button
                        // carries the "SuppliesSysBrowser" Tag, the supply browser group further
                        // down is added.
                        kls.FindButtonInForm(new SuppliesSys(SuppliesSysFormType.ReqBuy));
                        kls.FormrdsButtons.Remove(kls.FormrdsButtons.SingleOrDefault(p => p.Name == "btnSyncData"));
                        kls.FormrdsButtons.Remove(kls.FormrdsButtons.SingleOrDefault(p => p.Name == "btnOpen"));
                        kls.FormrdsButtons.Remove(kls.FormrdsButtons.SingleOrDefault(p => p.Name == "btnConfig"));
                        break;
                    case "CMDSuppliesInquirys":
                        kls.FindButtonInForm(new SuppliesSys(SuppliesSysFormType.Inquiry));
                        kls.FormrdsButtons.Remove(kls.FormrdsButtons.SingleOrDefault(p => p.Name == "btnSyncData"));
                        kls.FormrdsButtons.Remove(kls.FormrdsButtons.SingleOrDefault(p => p.Name == "btnOpen"));
                        kls.FormrdsButtons.Remove(kls.FormrdsButtons.SingleOrDefault(p => p.Name == "btnConfig"));
                        break;
                    case "CMDSuppliesOrderBuy":
                        kls.FindButtonInForm(new SuppliesSys(SuppliesSysFormType.OrderBuy));
                        kls.FormrdsButtons.Remove(kls.FormrdsButtons.SingleOrDefault(p => p.Name == "btnSyncData"));
                        kls.FormrdsButtons.Remove(kls.FormrdsButtons.SingleOrDefault(p => p.Name == "btnOpen"));
                        kls.FormrdsButtons.Remove(kls.FormrdsButtons.SingleOrDefault(p => p.Name == "btnConfig"));
                        break;
                    case "CMDSuppliesReqGoodAccept":
                        kls.FindButtonInForm(new SuppliesSys(SuppliesSysFormType.ReqGoodAccept));
                        kls.FormrdsButtons.Remove(kls.FormrdsButtons.SingleOrDefault(p => p.Name == "btnSyncData"));
                        kls.FormrdsButtons.Remove(kls.FormrdsButtons.SingleOrDefault(p => p.Name == "btnOpen"));
                        kls.FormrdsButtons.Remove(kls.FormrdsButtons.SingleOrDefault(p => p.Name == "btnConfig"));
                        break;
                    case "CMDSuppliesReqBuyAccept":
                        kls.FindButtonInForm(new SuppliesSys(SuppliesSysFormType.ReqBuyAccept));
                        kls.FormrdsButtons.Remove(kls.FormrdsButtons.SingleOrDefault(p => p.Name == "btnSyncData"));
                        kls.FormrdsButtons.Remove(kls.FormrdsButtons.SingleOrDefault(p => p.Name == "btnOpen"));
                        kls.FormrdsButtons.Remove(kls.FormrdsButtons.SingleOrDefault(p => p.Name == "btnConfig"));
                        break;
                    case "CMDSuppliesInquiryAccept":
                        kls.FindButtonInForm(new SuppliesSys(SuppliesSysFormType.InquiryAccept));
                        kls.FormrdsButtons.Remove(kls.FormrdsButtons.SingleOrDefault(p => p.Name == "btnSyncData"));
                        kls.FormrdsButtons.Remove(kls.FormrdsButtons.SingleOrDefault(p => p.Name == "btnOpen"));
                        kls.FormrdsButtons.Remove(kls.FormrdsButtons.SingleOrDefault(p => p.Name == "btnConfig"));
                        break;
                    case "CMDBillOfMaterial":
                        kls.FindButtonInForm(new ProductBOM());
                        break;
                    case "CMDMofidPacking":
                        kls.FindButtonInForm(new MofidPacking());
                        break;

                    #region Asset
                    case "CMDLabelCustomization":
                        kls.FindButtonInForm(new LabelCustomization());
                        break;
                    case "CMDAssetCostCenter":
                        kls.FindButtonInForm(new Asset.CostCenter());
                        break;
                    case "CMDAssetPerson":
                        kls.FindButtonInForm(new Asset.Person());
                        // The right is listed under the name btnSetNewPassword. The variable name
                        // plays no part, since only Name and Text reach the node.
                        var tlsProductbtnSaveAsDefault = new System.Windows.Forms.Button()
                        {
                            Name = "btnSetNewPassword",
                            Text = "تغییر رمز عبور پرسنل (وب)",
                        };
                        kls.FormrdsButtons.Add(tlsProductbtnSaveAsDefault);
                        break;
                    case "CMDAssetPeriod":
                        kls.FindButtonInForm(new Period());
                        break;
                    case "CMDAssetType":
                        // Asset is read first, and three extra editing rights follow its buttons.
                        kls.FindButtonInForm(new Asset.Asset());
                        var tlsbtnAddAssetType = new System.Windows.Forms.Button()
                        {
                            Name = "btnAddAssetType",
                            Text = "ویرایش گروه  فرعی دارایی",
                        };
                        var tlsbtnAddAssetTypeGroup = new System.Windows.Forms.Button()
                        {
                            Name = "btnAddAssetTypeGroup",
                            Text = "ویرایش گروه اصلی دارایی",
                        };
                        var tlsbtnAddAssetCompany = new System.Windows.Forms.Button()
                        {
                            Name = "btnAddAssetCompany",
                            Text = "ویرایش شرکت",
                        };

                        // The Add order differs from the declaration order, so the nodes appear as
                        // btnAddAssetTypeGroup, btnAddAssetCompany, then btnAddAssetType.
                        kls.FormrdsButtons.Add(tlsbtnAddAssetTypeGroup);
                        kls.FormrdsButtons.Add(tlsbtnAddAssetCompany);
                        kls.FormrdsButtons.Add(tlsbtnAddAssetType);
                        break;
                    case "CMDAssetLocation":
                        // Asset.Location is read, and btnAddGroupLocation is appended after its
                        // buttons.
                        kls.FindButtonInForm(new Asset.Location());
                        var tlsbtnbtnAddGroupLocation = new System.Windows.Forms.Button()
                        {
                            Name = "btnAddGroupLocation",
                            Text = "ویرایش محل دارایی",
                        };

                        kls.FormrdsButtons.Add(tlsbtnbtnAddGroupLocation);
                        break;
                    case "CMDWarehouseHavControl":
                        // As with the other hand-built cases, no form is read here, and only these
                        // two rights are offered.
                        var CanSaveWithkasriTemp = new System.Windows.Forms.Button()
                        {
                            Name = "CanSaveWithkasri",
                            Text = "اجازه ی ثبت سریال ها در صورت کسری سریال",
                        };
                        var btnAddDeleteTemp = new System.Windows.Forms.Button()
                        {
                            Name = "btnAddDelete",
                            Text = "حذف / اضافه سریال",
                        };
                        kls.FormrdsButtons.Add(CanSaveWithkasriTemp);
                        kls.FormrdsButtons.Add(btnAddDeleteTemp);
                        break;
                    case "CMDStuffWarehouseRecPricing":
                        kls.FindButtonInForm(new StuffWarehouseRecPricing());
                        break;

                    case "CMDStuffWarehouseHavPricing":
                        kls.FindButtonInForm(new StuffWarehouseHavPricing());

                        break;

                    case "CMDPaletStable":
                        kls.FindButtonInForm(new PalletStableRemovalConfig());

                        break;
                    case "CMDPreInvoice":
                        // Each invoice node reads InvoiceForm in its own InvoiceTypeItems mode, so
                        // the four invoice nodes are filled from four separately built forms.
                        kls.FindButtonInForm(new InvoiceForm(InvoiceTypeItems.PreInvoice));
                        break;
                    case "CMDInvoice":
                        kls.FindButtonInForm(new InvoiceForm(InvoiceTypeItems.Invoice));
                        break;
                    case "CMDReturnInvoice":
                        kls.FindButtonInForm(new InvoiceForm(InvoiceTypeItems.ReturnInvoice));
                        break;
                    case "CMDPurchaseInvoice":
                        kls.FindButtonInForm(new InvoiceForm(InvoiceTypeItems.PurchaseInvoice));
                        break;
                    case "CMDsyncKDC":
                        kls.FindButtonInForm(new SequenceTrackingKDC());

                        break;
                    #endregion
                    case "CMDAssetPrint":
                        // AssetPrint is read, and btnEditAssetMng is added as an extra right after
                        // its buttons.
                        kls.FindButtonInForm(new Asset.AssetPrint());
                        var tlsbtnEditAssetMng = new Button()
                        {
                            Name = "btnEditAssetMng",
                            Text = "ویرایش اموال",
                        };
                        kls.FormrdsButtons.Add(tlsbtnEditAssetMng);
                        break;

                    case "CMDImportFileFromExcel":
                        // ShowAllUserImportData is appended after the import form's buttons and is
                        // then listed like them.
                        kls.FindButtonInForm(new ImportFileFromExcel());

                        var tlsImportFileFromExcelbtnShowAllUserImportData = new System.Windows.Forms.Button()
                        {
                            Name = "ShowAllUserImportData",
                            Text = "نمایش اطلاعات همه اپراتورها",
                        };
                        kls.FormrdsButtons.Add(tlsImportFileFromExcelbtnShowAllUserImportData);

                        break;
                    case "CMDPropertiesNameChanger":
                        kls.FindButtonInForm(new PropertiesNameChanger());

                        break;
                    case "CMDDocTypesXPermissions":
                        // DocTypesXPermissions is built with false here and with true for the
                        // stuff node below, so each node gets the list from its own construction.
                        kls.FindButtonInForm(new DocTypesXPermissions(false));

                        break;
                    case "CMDStuffDocTypesXPermissions":
                        kls.FindButtonInForm(new DocTypesXPermissions(true));

                        break;
                    case "CMDPerformanceOfOperatorDevices":
                        // No form is read here, so btnDelete, btnDeleteStarted and btnEdit are the
                        // node's only rights from the switch.
                        var tlsbtnDelete = new System.Windows.Forms.Button()
                        {
                            Name = "btnDelete",
                            Text = "حذف اسناد شروع نشده",
                        };
                        var tlsbtnDeleteStarted = new System.Windows.Forms.Button()
                        {
                            Name = "btnDeleteStarted",
                            Text = "حذف اسناد شروع شده",
                        };
                        var tlsbtnEdit = new System.Windows.Forms.Button()
                        {
                            Name = "btnEdit",
                            Text = "ویرایش",
                        };

                        kls.FormrdsButtons.Add(tlsbtnDelete);
                        kls.FormrdsButtons.Add(tlsbtnDeleteStarted);
                        kls.FormrdsButtons.Add(tlsbtnEdit);
                        break;
                    case "CMDProcess":
                        kls.FindButtonInForm(new PerformanceOfOperatorDevices.Process());
                        break;
                    case "CMDTeams":
                        kls.FindButtonInForm(new Teams());
                        break;
                    case "CMDInvoiceTaxComplications":
                        kls.FindButtonInForm(new WarehouseUI.InvoiceTaxComplications());
                        break;
                    // The default branch is an if/else chain whose order matters. The action and
                    // pre-print names are tested first, then "_mnuSeq" and "_mnuAssembleSeq", then
                    // "_itm", then the document test, then the property test. Sequence names also
                    // start with "_mnu" and end with ProductNameEng. If the document test came
                    // earlier, they would reach WarehouseInOut instead of SequenceTracking.
                    default:

                        // One branch serves both the product's action menu and its pre-print item.
                        // Pre tells them apart and decides which packing mode the form is built
                        // in.
                        if (ParentNode.Name == "_mnuAction" + ProductNameEng || ParentNode.Name == "_itmGoodPrePrint" + ProductNameEng)
                        {
                            // For example, with ProductNameEng "PX", the node "_itmGoodPrePrintPX"
                            // sets Pre to true and "_mnuActionPX" sets it to false.
                            var Pre = ParentNode.Name == "_itmGoodPrePrint" + ProductNameEng;

                            #region دسترسی به انواع قسمت های فرم ذوزن و برچسب
                            try
                            {
                                // Sub-product access nodes are added only when the product has at
                                // least one sub-product. A failure here is shown to the user and
                                // does not stop the packing buttons from being built.
                                var dtSubProduct = new SubProductManager().GetSubProductByProductID(General.ProductID, true);
                                // The count alone decides whether the sub-product group appears.
                                // An empty list adds no group node and no children.
                                if (dtSubProduct.Count > 0)
                                {
                                    var CMDSelectSubProductNode = new TreeNode();
                                    CMDSelectSubProductNode.Text = "دسترسی به محصولات";
                                    // In pre-print mode the parent name is appended, so this
                                    // node's Name differs from the one under the action menu.
                                    CMDSelectSubProductNode.Name = Pre ? "CMDSelectSubProduct" + ParentNode.Name : "CMDSelectSubProduct";
                                    // The node is linked to the stored object only when both the
                                    // category and the object name exist.
                                    if (lstObject.Where(p => p.ObjectNameFa == "انواع دسترسی").Any() && lstObject.Where(p => p.ObjectNameEng == "CMDSelectSubProduct").Any())
                                        CMDSelectSubProductNode.Tag = (lstObject.SingleOrDefault(p => p.ObjectNameFa == "انواع دسترسی" && p.ObjectNameEng == "CMDSelectSubProduct")).ID;
                                    // A node with no stored object gets the next value from
                                    // _tempID. The counter is decremented each time, so every such
                                    // node gets its own value.
                                    if (CMDSelectSubProductNode.Tag.IsNull())
                                        CMDSelectSubProductNode.Tag = _tempID--;

                                    // The group node is attached before it is filled, and its
                                    // children keep the order that GetSubProductByProductID
                                    // returns.
                                    ParentNode.Nodes.Add(CMDSelectSubProductNode);
                                    foreach (var subProduct in dtSubProduct)
                                    {
                                        var childNodeBtn = new TreeNode();
                                        childNodeBtn.Text = subProduct.Name;
                                        // The child Name adds a "btn_" prefix, but the stored
                                        // object is looked up by NameEng without it. A sub-product
                                        // with NameEng "A" gives the node Name "btn_A" and the
                                        // lookup ObjectNameEng "A".
                                        childNodeBtn.Name = "btn_" + subProduct.NameEng;
                                        // A sub-product node is tagged only when both its category
                                        // and its own stored entry exist. Otherwise its Tag stays
                                        // null, and no _tempID value is assigned.
                                        if (lstObject.Where(x => x.ObjectNameFa == "انواع دسترسی" && x.ObjectNameEng == "CMDSelectSubProduct").Any() && lstObject.Where(x => x.ObjectNameFa == "دسترسی به محصولات" && x.ObjectNameEng == subProduct.NameEng).Any())
                                            childNodeBtn.Tag = (lstObject.SingleOrDefault(x => x.ObjectNameFa == "دسترسی به محصولات" && x.ObjectNameEng == subProduct.NameEng)).ID;
                                        CMDSelectSubProductNode.Nodes.Add(childNodeBtn);
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                // The "GetSubProductData: " prefix names the failing step.
                                // Execution then goes on to read the packing form.
                                rdsMessageBox.Show("GetSubProductData: " + ex.Message);
                            }
                            #endregion

                            // A blank SubProductData is passed because only the button list is
                            // needed.
                            kls.FindButtonInForm(new Packing(ProductID, new SubProductData(), Pre ? PackingFormInterfaceMode.PrePrint : PackingFormInterfaceMode.Normal));
                            // In normal mode, this branch adds the assembly node, the
                            // all-operators right, the four area rights and possibly the
                            // invalid-weight right. In pre-print mode, only the visibility marking
                            // in the else branch runs.
                            if (!Pre)
                            {
                                #region فرم مونتاژ آی تم پک
                                // This node is added straight to ParentNode, so it comes before
                                // the packing button nodes that the shared loop adds later.
                                var PackAssembly__configNode = new TreeNode();
                                PackAssembly__configNode.Text = "فرم مونتاژ";
                                PackAssembly__configNode.Name = "AssemblyGood";

                                // The form node takes the "AssemblyGood" object's ID only when the
                                // "ParentType" object also exists. Otherwise it falls back to a
                                // _tempID value.
                                if (lstObject.Where(p => p.ObjectNameFa == "فرم مونتاژ" && p.ObjectNameEng == "AssemblyGood").Any() && lstObject.Where(p => p.ObjectNameFa == "فرم مونتاژ آی تم پک" && p.ObjectNameEng == "ParentType").Any())
                                    PackAssembly__configNode.Tag = (lstObject.SingleOrDefault(p => p.ObjectNameFa == "فرم مونتاژ" && p.ObjectNameEng == "AssemblyGood")).ID;
                                if (PackAssembly__configNode.Tag.IsNull())
                                    PackAssembly__configNode.Tag = _tempID--;

                                ParentNode.Nodes.Add(PackAssembly__configNode);

                                // Each row holds a caption, then a Name. GetLength(0) is 3 here,
                                // so the loop makes three children under the assembly node.
                                string[,] Btn_ItemNamesPackAssembly = { { " وارد کردن مقدار به صورت دستی ", "btnGetQty" }, { "نمایش موجودی در مقدار دهی دستی ", "btnShowIsExist" }, { "استفاده از یادداشت ها ", "btnQuickNote" } };
                                for (int i = 0; i < Btn_ItemNamesPackAssembly.GetLength(0); i++)
                                {
                                    var childNodeBtn = new TreeNode();
                                    childNodeBtn.Text = Btn_ItemNamesPackAssembly[i, 0];
                                    childNodeBtn.Name = Btn_ItemNamesPackAssembly[i, 1];

                                    // All three child rights take the same "ParentType" object ID,
                                    // so granting one grants the same stored object for all three.
                                    if (lstObject.Where(p => p.ObjectNameFa == "فرم مونتاژ" && p.ObjectNameEng == "AssemblyGood").Any() && lstObject.Where(p => p.ObjectNameFa == "فرم مونتاژ آی تم پک" && p.ObjectNameEng == "ParentType").Any())
                                        childNodeBtn.Tag = (lstObject.SingleOrDefault(p => p.ObjectNameFa == "فرم مونتاژ آی تم پک" && p.ObjectNameEng == "ParentType")).ID;

                                    PackAssembly__configNode.Nodes.Add(childNodeBtn);
                                }
                                #endregion

                                // The all-operators right is appended after the packing form's own
                                // buttons.
                                var btnShowAllUserSerials = new System.Windows.Forms.Button()
                                {
                                    Name = "ShowAllUserSerials",
                                    Text = "نمایش اطلاعات همه اپراتورها",
                                };
                                kls.FormrdsButtons.Add(btnShowAllUserSerials);

                                // Interface save and reload are removed from the packing buttons.
                                // They are offered instead under the "_itm" node, in the branch
                                // further down.
                                kls.FormrdsButtons.Remove(kls.FormrdsButtons.SingleOrDefault(p => p.Name == "btnSaveInterface"));
                                kls.FormrdsButtons.Remove(kls.FormrdsButtons.SingleOrDefault(p => p.Name == "btnReloadInterface"));

                                // The four area flags are not form buttons. They are added so each
                                // screen area can be granted separately.
                                var btnA1Packing = new System.Windows.Forms.Button()
                                {
                                    Name = "btnA1",
                                    Text = "فعال بودن ناحیه بالا",
                                };
                                // The four area rights keep their Add order, btnA1 through btnA4,
                                // among the child nodes.
                                kls.FormrdsButtons.Add(btnA1Packing);
                                var btnA2Packing = new System.Windows.Forms.Button()
                                {
                                    Name = "btnA2",
                                    Text = "فعال بودن ناحیه راست",
                                };
                                kls.FormrdsButtons.Add(btnA2Packing);
                                var btnA3Packing = new System.Windows.Forms.Button()
                                {
                                    Name = "btnA3",
                                    Text = "فعال بودن ناحیه چپ",
                                };
                                kls.FormrdsButtons.Add(btnA3Packing);
                                var btnA4Packing = new System.Windows.Forms.Button()
                                {
                                    Name = "btnA4",
                                    Text = "فعال بودن ناحیه پایین",
                                };
                                kls.FormrdsButtons.Add(btnA4Packing);
                                // The right to save with an invalid weight is offered only when a
                                // valid-weight property is set and the product does not already
                                // allow that save.
                                if (dtProduct.PropIDForValidWeight != null && dtProduct.NotValidWeightSaveAction == false)
                                {

                                    // For example, a set PropIDForValidWeight with
                                    // NotValidWeightSaveAction false adds this node. Either a null
                                    // property or a true flag leaves it out.
                                    var NotValidWeightSaveAction = new System.Windows.Forms.Button()
                                    {
                                        Name = "btnNotValidWeightSaveAction",
                                        Text = "ذخیره محصول با وزن غیرمجاز",
                                    };
                                    kls.FormrdsButtons.Add(NotValidWeightSaveAction);
                                }
                            }
                            else
                            {
                                #region  مخفی کردن دکمه  ها
                                // Pre-print mode keeps only the buttons listed in
                                // Packing.btnInPrintMode. The others are tagged "InVis", which the
                                // loop that builds tree nodes skips.
                                foreach (var item in kls.FormrdsButtons)
                                    if (!Packing.btnInPrintMode.Contains(item.Name))
                                        item.Tag = "InVis";
                                #endregion
                            }
                        }
                        else
                            #region فرم تعقیب سکانس
                            if (ParentNode.Name.Length > 7 && ParentNode.Name.Substring(0, 7) == "_mnuSeq" && ParentNode.Name.Substring(ParentNode.Name.Length - ProductNameEng.Length) == ProductNameEng)
                            {
                                // Throws if no sequence row matches, because First is used.
                                int SequenceID = (DTSequence.Rows.Cast<DataRow>().First(p => "_mnuSeq" + p["SequenceNameEng"] + ProductNameEng == ParentNode.Name)["SequenceID"]).ToInt32();
                                kls.FindButtonInForm(new SequenceTracking(SequenceID));
                            }
                            else if (ParentNode.Name.Length > 15 && ParentNode.Name.Substring(0, 15) == "_mnuAssembleSeq" && ParentNode.Name.Substring(ParentNode.Name.Length - ProductNameEng.Length) == ProductNameEng)
                            {
                                // "_mnuAssembleSeq" has 15 characters, which the Length > 15 test
                                // checks before Substring(0, 15) runs. Unlike the sequence case,
                                // no ID is looked up here, and AssemblyTracking is built without
                                // arguments.
                                kls.FindButtonInForm(new AssemblyTracking());
                            }
                            #endregion
                            else
                                #region فرم آی تم پک
                                if (ParentNode.Name == "_itm" + ProductNameEng)
                            {
                                // This node builds no form. Its only rights are the two interface
                                // buttons that were removed from the packing form.
                                var btnSaveInterface = new System.Windows.Forms.Button()
                                {
                                    Name = "btnSaveInterface",
                                    Text = "ذخيره ظاهر فرم",
                                };
                                kls.FormrdsButtons.Add(btnSaveInterface);

                                var btnReloadInterface = new System.Windows.Forms.Button()
                                {
                                    Name = "btnReloadInterface",
                                    Text = "بازخواني ظاهر فرم",
                                };
                                // Save comes before reload. The same two names are removed from
                                // the action node's list in normal mode, so there these rights
                                // appear under this node and not under the action node.
                                kls.FormrdsButtons.Add(btnReloadInterface);
                            }
                            #endregion
                            #region دسترسیهای مربوط به فرمهای سند و گزارشات
                            else if (ParentNode.Name.Length > 4 && ParentNode.Name.Substring(0, 4) == "_mnu" && ParentNode.Name.Length > (ProductNameEng.Length + 4) && ParentNode.Name.Substring(ParentNode.Name.Length - ProductNameEng.Length) == ProductNameEng && !ParentNode.Name.Contains("Dashboard") && !ParentNode.Name.StartsWith("_mnuCustomReports"))
                            {
                                // With ProductNameEng "PX", "_mnuRecPX" goes to the warehouse
                                // document form, "_mnuReportXPX" to the report branch and
                                // "_mnuStuffDocYPX" to the stuff document form. The length test
                                // needs text between "_mnu" and the suffix. "_mnuPX" has 6
                                // characters, which is not more than 2 + 4, so it falls to the
                                // property branch.
                                if (!ParentNode.Name.StartsWith("_mnuStuffDoc") && !ParentNode.Name.StartsWith("_mnuReport") && !ParentNode.Name.StartsWith("_mnuAssembleReport"))
                                {
                                    // WarehouseInOut is built with 1 and false. The hand-made
                                    // btnEditDoc is added before the document-type pruning, and
                                    // that pruning never removes it.
                                    kls.FindButtonInForm(new WarehouseInOut(1, false));
                                    var btnEditDoc = new System.Windows.Forms.Button()
                                    {
                                        Name = "btnEditDoc",
                                        Text = "ویرایش اقلام سند",
                                    };
                                    kls.FormrdsButtons.Add(btnEditDoc);
                                    // The document type is found by removing "_mnu" and the
                                    // product name. For example, "_mnuRecPX" with ProductNameEng
                                    // "PX" gives "Rec". Rows[0] assumes the lookup returned at
                                    // least one row.
                                    dt = objDocType.GetDocTypeByNameEng(ParentNode.Name.Replace("_mnu", "").Replace(ProductNameEng, ""));
                                    // The flags are compared as text because the column value is
                                    // converted with ToString.
                                    if (dt.Rows[0]["IsBeginer"].ToString().ToUpper() == "TRUE") //رسید موجودی اول دوره
                                    {
                                        kls.FormrdsButtons.Remove(kls.FormrdsButtons.SingleOrDefault(p => p.Name == "btnNew"));
                                        kls.FormrdsButtons.Remove(kls.FormrdsButtons.SingleOrDefault(p => p.Name == "btnFinisherReport"));
                                    }
                                    else if (dt.Rows[0]["IsFinisher"].ToString().ToUpper() == "TRUE") //حواله تصفیه
                                    {
                                        kls.FormrdsButtons.Remove(kls.FormrdsButtons.SingleOrDefault(p => p.Name == "btnSelectPreviousPeriod"));
                                    }
                                    else
                                    {
                                        kls.FormrdsButtons.Remove(kls.FormrdsButtons.SingleOrDefault(p => p.Name == "btnFinisherReport"));
                                        kls.FormrdsButtons.Remove(kls.FormrdsButtons.SingleOrDefault(p => p.Name == "btnSelectPreviousPeriod"));
                                    }
                                    #region EnableExportDataFromWarehouse
                                    // The export right appears only when the product enables data
                                    // export.
                                    if (!dtProduct.EnableExportData)
                                        kls.FormrdsButtons.Remove(kls.FormrdsButtons.SingleOrDefault(p => p.Name == "btnExportData"));
                                    #endregion
                                }
                                else if (ParentNode.Name.StartsWith("_mnuReport") || ParentNode.Name.StartsWith("_mnuAssembleReport"))
                                    kls.FormrdsButtons.Remove(kls.FormrdsButtons.SingleOrDefault(p => p.Name == "btnChild"));
                                else
                                {
                                    // Only names starting with "_mnuStuffDoc" reach this branch,
                                    // because the report prefixes are taken by the branch above.
                                    // An empty DocTypeView is enough to read the stuff document
                                    // form's buttons.
                                    kls.FindButtonInForm(new WarehouseUI.StuffWarehouseInOut(new DocTypeView()));
                                    #region EnableExportDataFromWarehouse
                                    // Same export rule as for warehouse documents: btnExportData
                                    // is listed only when EnableExportData is true.
                                    if (!dtProduct.EnableExportData)
                                        kls.FormrdsButtons.Remove(kls.FormrdsButtons.SingleOrDefault(p => p.Name == "btnExportData"));
                                    #endregion
                                }
                            }
                            #endregion
                            #region دسترسیهای مربوط به فرم جزئیات وزن
                            else if (ParentNode.Name.Length > 4 && ParentNode.Name.Substring(0, 4) == "_mnu" && !ParentNode.Name.Contains("Dashboard") && !ParentNode.Name.StartsWith("_mnuCustomReports")) //Parent
                            {
                                // Substring(4) removes "_mnu" to get the property's English name.
                                // An unknown property gives -1.
                                int PropertyID = BusinessLogic.GoodPropertyManager.GetPropertiesByNameEngAndProductID(ParentNode.Name.Substring(4))?.ID ?? -1;
                                #region  فرم جزئیات وزن ویرایش آیتم های و ایجاد آی تم های فرعی استفاده شده
                                // The relation kind of the property decides which form's buttons
                                // are listed: one-to-one, one-to-many or many-to-one, or neither.
                                if (objProperty.IsRelation_1_1(PropertyID))
                                {
                                    // A node such as "_mnuColor", which failed the product-suffix
                                    // test above, gives "Color" after Substring(4). Each of the
                                    // three forms below is built with the same PropertyID,
                                    // including -1 for an unknown property, and each gets the
                                    // btnSuperEdit right appended.
                                    kls.FindButtonInForm(new ParentChildTypes(PropertyID));
                                    var tlsbtnSuperEdit = new System.Windows.Forms.Button()
                                    {
                                        Name = "btnSuperEdit",
                                        Text = "ویرایش آیتم های استفاده شده",
                                    };
                                    kls.FormrdsButtons.Add(tlsbtnSuperEdit);
                                }
                                else if (objProperty.IsRelation_1_n(PropertyID) || objProperty.IsRelation_n_1(PropertyID))
                                {
                                    // One-to-many and many-to-one properties share the ParentTypes
                                    // form.
                                    kls.FindButtonInForm(new ParentTypes(PropertyID));
                                    var tlsbtnSuperEdit = new System.Windows.Forms.Button()
                                    {
                                        Name = "btnSuperEdit",
                                        Text = "ویرایش آیتم های استفاده شده",
                                    };
                                    kls.FormrdsButtons.Add(tlsbtnSuperEdit);
                                }
                                else
                                {
                                    // BaseTypes covers every property that passes none of the
                                    // relation checks.
                                    kls.FindButtonInForm(new BaseTypes(PropertyID));
                                    var tlsbtnSuperEdit = new System.Windows.Forms.Button()
                                    {
                                        Name = "btnSuperEdit",
                                        Text = "ویرایش آیتم های استفاده شده",
                                    };
                                    kls.FormrdsButtons.Add(tlsbtnSuperEdit);
                                }
                                #endregion
                                #region  فرم جزئیات وزن ویرایش آیتم فرعی ها
                                // The child-item button stays only when at least one child
                                // property has RelationType 3. With no child properties it is
                                // always removed.
                                var gp = BusinessLogic.GoodPropertyManager.GetPropByParentID(PropertyID);
                                if (gp.Count > 0)
                                {
                                    bool flag = false;
                                    // For example, child relation types 1 and 3 set the flag and
                                    // keep btnChild, while types 1 and 2 leave it false and remove
                                    // btnChild. The loop does not stop at the first 3, so it
                                    // visits every child.
                                    foreach (var item in gp)
                                        if (item.RelationType == 3)
                                            flag = true;
                                    if (!flag)
                                        kls.FormrdsButtons.Remove(kls.FormrdsButtons.SingleOrDefault(p => p.Name == "btnChild"));
                                }
                                else
                                    kls.FormrdsButtons.Remove(kls.FormrdsButtons.SingleOrDefault(p => p.Name == "btnChild"));
                                #endregion
                            }
                            #endregion
                            else
                                kls.FormrdsButtons.Remove(kls.FormrdsButtons.SingleOrDefault(p => p.Name == "btnChild"));
                        // Every default path reaches this break with kls.FormrdsButtons filled or
                        // trimmed. The final else removes btnChild from a list that no form was
                        // read into.
                        break;
                }

                #region ایجاد توری ویو متناسب با منوها
                // Turns every collected button into a child node. Buttons tagged "InVis", and
                // buttons whose text is "..." or empty, are skipped.
                foreach (var ListItem in kls.FormrdsButtons)
                {
                    // The null test comes first so that ToString is never called on a null Tag.
                    // "InVis" entries get no node at all, not even a hidden one.
                    if (ListItem.Tag!=null && ListItem.Tag.ToString() == "InVis")
                    {
                    }
                    else if (ListItem.Text != "..." && ListItem.Text != "")
                    {
                        var node = new TreeNode();
                        node.Text = string.IsNullOrEmpty(ListItem.Text) ? ListItem.Tag.ToString() : ListItem.Text;
                        // The node Name is the button Name, and the later
                        // Nodes["btnEditCMDGoodCode"] and Nodes["btnAssemblyTemplate"] lookups
                        // rely on it. Two buttons with the same Name give two nodes with the same
                        // key, and the key indexer returns the first one.
                        node.Name = ListItem.Name;
                        // The node is tagged only when a stored object has the "تنظیمات دسترسی"
                        // category and the button's name.
                        if (lstObject.Where(p => p.ObjectNameFa == "تنظیمات دسترسی").Any() && lstObject.Where(p => p.ObjectNameEng == ListItem.Name).Any())
                        {
                            try
                            {
                                // The two Any tests above check the category and the name
                                // separately, so they can match different rows. When the name
                                // exists only under another category, SingleOrDefault returns null
                                // and reading ID throws. The catch below wraps that exception as
                                // well.
                                node.Tag = lstObject.SingleOrDefault(p => p.ObjectNameFa == "تنظیمات دسترسی" && p.ObjectNameEng == ListItem.Name).ID;
                            }
                            catch (Exception e)
                            {
                                // SingleOrDefault throws when more than one stored object matches.
                                // The message is re-thrown with the parent and child names so the
                                // duplicate can be found.
                                throw new Exception(e.Message + "\nthis: Parent=" + ParentNode.Name + ",Child=" + node.Name);
                            }
                        }

                        // An untagged node is still added. Unlike the group nodes, ordinary button
                        // nodes never draw a _tempID value, so their Tag can stay null.
                        ParentNode.Nodes.Add(node);
                    }
                }
                #endregion

                #region ایجاد دسترسی ها به کدهای کالا
                // Only the CMDGoodCode parent gets the four field rights. They are nested one
                // level deeper, under the edit node instead of under ParentNode.
                if (ParentNode.Name == "CMDGoodCode")
                {
                    // This needs the "btnEditCMDGoodCode" node from the loop above. If the form
                    // did not list that button, the indexer returns null.
                    if (ParentNode.Nodes["btnEditCMDGoodCode"].Tag.IsNull())
                        ParentNode.Nodes["btnEditCMDGoodCode"].Tag = _tempID--;

                    // Each row holds a caption, then a Name. GetLength(0) is 4, which gives the
                    // children SecGoodCode, GoodCodeName, GTIN and GoodCodeUnit in that order.
                    string[,] Btn_ItemNames = { { "کد فرعی", "SecGoodCode" }, { "شرح کالا", "GoodCodeName" }, { "GTIN", "GTIN" }, { "واحد", "GoodCodeUnit" } };
                    for (int i = 0; i < Btn_ItemNames.GetLength(0); i++)
                    {
                        var childNodeBtn = new TreeNode();
                        childNodeBtn.Text = Btn_ItemNames[i, 0];
                        childNodeBtn.Name = Btn_ItemNames[i, 1];

                        // Each field right is linked only to a stored object whose parent is the
                        // good-code edit object. Same-named objects under other parents are
                        // ignored.
                        ObjectClass grandPa = lstObject.FirstOrDefault(p => p.ObjectNameFa == "ویرایش کد کالا" && p.ObjectNameEng == "CMDGoodCode");
                        if (grandPa != null)
                        {
                            // The field object must match caption, Name and ParentID together. A
                            // match under another parent is ignored, and two matches under the
                            // same parent make SingleOrDefault throw.
                            var parent = lstObject.SingleOrDefault(p => p.ObjectNameFa == Btn_ItemNames[i, 0] && p.ObjectNameEng == Btn_ItemNames[i, 1] && p.ParentID == grandPa.ID);
                            // The query that sets Tag repeats the same conditions, so Tag ends up
                            // as parent.ID. A missing field object leaves Tag null, and no _tempID
                            // value is drawn for these children.
                            if (parent != null)
                                childNodeBtn.Tag = (lstObject.Where(p => p.ObjectNameFa == parent.ObjectNameFa && p.ObjectNameEng == parent.ObjectNameEng && p.ParentID == grandPa.ID).SingleOrDefault()).ID;
                        }

                        // The edit node is found by key again on each pass, and every field right
                        // is attached below it.
                        ParentNode.Nodes["btnEditCMDGoodCode"].Nodes.Add(childNodeBtn);
                    }
                }
                #endregion

                #region permission
                // A form marks a button with the Tag "PermissionSerial" to ask for the serial
                // permission group. The group is created once per parent node, and its Name
                // includes the parent's name.
                if (kls.FormrdsButtons.Any(a => a.Tag != null && a.Tag.ToString() == "PermissionSerial"))
                {
                    var PackFromScan__configNode = new TreeNode();
                    PackFromScan__configNode.Text = "ثبت سریال های مجوز";
                    // For example, under "CMDRequestpermission" this node's Name is
                    // "PermissionSerialCMDRequestpermission". Its Tag is the single stored
                    // "PermissionSerial" object, which every parent shares.
                    PackFromScan__configNode.Name = "PermissionSerial" + ParentNode.Name;

                    if (lstObject.Where(p => p.ObjectNameFa == "تنظیمات دسترسی").Any() && lstObject.Where(p => p.ObjectNameEng == "PermissionSerial").Any())
                        PackFromScan__configNode.Tag = (lstObject.SingleOrDefault(p => p.ObjectNameFa == "تنظیمات دسترسی" && p.ObjectNameEng == "PermissionSerial")).ID;

                    if (PackFromScan__configNode.Tag.IsNull())
                        PackFromScan__configNode.Tag = _tempID--;

                    ParentNode.Nodes.Add(PackFromScan__configNode);

                    // Each row holds a caption, then a Name. With four rows and no skip, the group
                    // always gets four children.
                    string[,] Btn_ItemNamesPackFromScan = {
                        { "تغییر وضعیت ثبت سند خودکار", "btnAutoSaveWarehouseInOut" },
                        { "انتخاب سند (جستجو)", "btnFindDoc" },
                        { "سند جدید", "chkNewDoc" },
                        { "غیر فعال سازی موقت سند خودکار", "chkTemporaryDisableAutoDoc" }, };
                    for (int i = 0; i < Btn_ItemNamesPackFromScan.GetLength(0); i++)
                    {
                        var childNodeBtn = new TreeNode();
                        childNodeBtn.Text = Btn_ItemNamesPackFromScan[i, 0];
                        childNodeBtn.Name = Btn_ItemNamesPackFromScan[i, 1];

                        // Each child is looked up by its own name. If that object is missing,
                        // SingleOrDefault returns null and reading ID throws.
                        if (lstObject.Where(p => p.ObjectNameFa == "تنظیمات دسترسی").Any() && lstObject.Where(p => p.ObjectNameEng == "PermissionSerial").Any())
                            childNodeBtn.Tag = (lstObject.SingleOrDefault(p => p.ObjectNameFa == "تنظیمات دسترسی" && p.ObjectNameEng == Btn_ItemNamesPackFromScan[i, 1])).ID;

                        PackFromScan__configNode.Nodes.Add(childNodeBtn);
                    }
                }
                // This works like the serial group: one tagged button opens the group, and the
                // group Name carries the parent's Name.
                if (kls.FormrdsButtons.Any(a => a.Tag != null && a.Tag.ToString() == "PermissionBrowser"))
                {
                    var PermissionBrowser__configNode = new TreeNode();
                    PermissionBrowser__configNode.Text = "مشاهده مجوزها";
                    PermissionBrowser__configNode.Name = "PermissionBrowser" + ParentNode.Name;

                    if (lstObject.Where(p => p.ObjectNameFa == "تنظیمات دسترسی").Any() && lstObject.Where(p => p.ObjectNameEng == "PermissionBrowser").Any())
                        PermissionBrowser__configNode.Tag = (lstObject.SingleOrDefault(p => p.ObjectNameFa == "تنظیمات دسترسی" && p.ObjectNameEng == "PermissionBrowser")).ID;

                    if (PermissionBrowser__configNode.Tag.IsNull())
                        PermissionBrowser__configNode.Tag = _tempID--;

                    ParentNode.Nodes.Add(PermissionBrowser__configNode);

                    string[,] Btn_PermissionBrowser = {
                        { "تغییر وضعیت مجوز", "btnDraftedPermission" },
                        { "اختصاص مجوز به دهانه ها", "btnAssignment" },
                        { "غیرفعال کردن FEFO", "btnIsActiveFEFO" }, };
                    for (int i = 0; i < Btn_PermissionBrowser.GetLength(0); i++)
                    {
                        var childNodeBtn = new TreeNode();
                        childNodeBtn.Text = Btn_PermissionBrowser[i, 0];
                        childNodeBtn.Name = Btn_PermissionBrowser[i, 1];
                        //اگر اجازه ی غیر فعال کردن صف رسیده نباشد 
                        if (Btn_PermissionBrowser[i, 1] == "btnIsActiveFEFO" && (ParentNode.Name == "CMDReceiptpermission" || ParentNode.Name == "CMDMobility" || ParentNode.Name.StartsWith("_mnu") || !dtProduct.IsActiveFEFO))
                            continue;

                        // A child that reaches this point is tagged by its own name under the
                        // settings category. For example, "CMDExitPermissionTopLevel" with
                        // IsActiveFEFO true gets three children. For "CMDReceiptpermission",
                        // CMDMobility, any "_mnu" parent, or with FEFO off, btnIsActiveFEFO is
                        // skipped and two children remain.
                        if (lstObject.Where(p => p.ObjectNameFa == "تنظیمات دسترسی").Any() && lstObject.Where(p => p.ObjectNameEng == "PermissionBrowser").Any())
                            childNodeBtn.Tag = (lstObject.SingleOrDefault(p => p.ObjectNameFa == "تنظیمات دسترسی" && p.ObjectNameEng == Btn_PermissionBrowser[i, 1])).ID;

                        PermissionBrowser__configNode.Nodes.Add(childNodeBtn);
                    }
                }
                #endregion

                #region SupplySys
                // A parent whose list keeps a button tagged "SuppliesSysBrowser" gets a browser
                // group with a single child.
                if (kls.FormrdsButtons.Any(a => a.Tag != null && a.Tag.ToString() == "SuppliesSysBrowser"))
                {
                    var SupplySysBrowser__configNode = new TreeNode();
                    // The caption is built from the parent's text. The plural suffix "ها" is added
                    // only when the text does not already end with it.
                    var FormCap = ParentNode.Text;

                    // For example, a parent text "X" gives "مشاهده Xها", while "Yها" gives "مشاهده
                    // Yها" with no second suffix.
                    SupplySysBrowser__configNode.Text = "مشاهده " + FormCap + (FormCap.EndsWith("ها") ? "" : "ها");
                    // Adding the parent Name keeps this group's Name distinct under each parent
                    // that opens it. All of these groups still share the one stored
                    // "SuppliesSysBrowser" object as their Tag.
                    SupplySysBrowser__configNode.Name = "SuppliesSysBrowser" + ParentNode.Name;

                    if (lstObject.Where(p => p.ObjectNameFa == "تنظیمات دسترسی").Any() && lstObject.Where(p => p.ObjectNameEng == "SuppliesSysBrowser").Any())
                        SupplySysBrowser__configNode.Tag = (lstObject.SingleOrDefault(p => p.ObjectNameFa == "تنظیمات دسترسی" && p.ObjectNameEng == "SuppliesSysBrowser")).ID;
                    if (SupplySysBrowser__configNode.Tag.IsNull())
                        SupplySysBrowser__configNode.Tag = _tempID--;
                    ParentNode.Nodes.Add(SupplySysBrowser__configNode);

                    // There is only one row, and the child's caption repeats the parent's text
                    // after "تغییر وضعیت ".
                    string[,] Btn_SupplySysBrowser = {
                        { "تغییر وضعیت " + FormCap, "btnDraftedSupplies" }, };

                    for (int i = 0; i < Btn_SupplySysBrowser.GetLength(0); i++)
                    {
                        var childNodeBtn = new TreeNode();
                        childNodeBtn.Text = Btn_SupplySysBrowser[i, 0];
                        childNodeBtn.Name = Btn_SupplySysBrowser[i, 1];
                        // As in the other groups, the child's Tag comes from its own name,
                        // btnDraftedSupplies, once both the category and the group name exist.
                        if (lstObject.Where(p => p.ObjectNameFa == "تنظیمات دسترسی").Any() && lstObject.Where(p => p.ObjectNameEng == "SuppliesSysBrowser").Any())
                            childNodeBtn.Tag = (lstObject.SingleOrDefault(p => p.ObjectNameFa == "تنظیمات دسترسی" && p.ObjectNameEng == Btn_SupplySysBrowser[i, 1])).ID;
                        SupplySysBrowser__configNode.Nodes.Add(childNodeBtn);
                    }
                }
                #endregion

                #region "ثبت موجودی"
                // Runs after the button loop, so it applies only when the action form listed an
                // assembly-template button.
                if (ParentNode.Name == "_mnuAction" + ProductNameEng && ParentNode.Nodes.ContainsKey("btnAssemblyTemplate"))
                {

                    int parentID = ParentNode.Tag.ToIntNull().GetValueOrDefault();
                    // The template node takes the stored object's ID when one exists. Otherwise it
                    // gets the next _tempID value.
                    if (lstObject.Any(p => p.ObjectNameFa == "تنظیمات دسترسی" && p.ObjectNameEng == "btnAssemblyTemplate"))
                    {
                        // SingleOrDefault throws if two stored objects share this category and
                        // name, and the outer catch passes that exception on.
                        var object_btnAssemblyTemplate = lstObject.SingleOrDefault(p => p.ObjectNameFa == "تنظیمات دسترسی" && p.ObjectNameEng == "btnAssemblyTemplate");
                        // The loop above already looked up the same category and name for this
                        // node, so this writes the same ID the node may already hold. A null Tag
                        // is filled from _tempID just below.
                        ParentNode.Nodes["btnAssemblyTemplate"].Tag = object_btnAssemblyTemplate?.ID;
                    }

                    if (ParentNode.Nodes["btnAssemblyTemplate"].Tag.IsNull())
                        ParentNode.Nodes["btnAssemblyTemplate"].Tag = _tempID--;

                    // A separate collector keeps the continuous assembly buttons out of kls, whose
                    // list has already been turned into nodes under ParentNode.
                    var kls22 = new General();
                    // A second collector reads the continuous assembly form. Its buttons become
                    // children of the template node instead of the parent.
                    kls22.FindButtonInForm(new AssemblyGoodContinuous(false));
                    // The manual quantity entry is not among that form's buttons, so it is added
                    // by hand.
                    kls22.FormrdsButtons.Add(new rdsButton() { Text = " وارد کردن مقدار به صورت دستی ", Name = "btnGetQty" });
                    // Unlike the first loop, this one skips only empty text, so a "..." button
                    // does become a node here. No permission groups are built from kls22.
                    foreach (var ListItem in kls22.FormrdsButtons)
                    {
                        if (ListItem.Tag != null && ListItem.Tag.ToString() == "InVis")
                        {
                        }
                        else if ((ListItem.Text != ""))
                        {
                            var node = new TreeNode() { Text = ListItem.Text, Name = ListItem.Name };
                            // The template object is looked up again for every child. If none is
                            // stored, every child keeps a null Tag.
                            var object_btnAssemblyTemplate = lstObject.SingleOrDefault(p => p.ObjectNameFa == "تنظیمات دسترسی" && p.ObjectNameEng == "btnAssemblyTemplate");
                            if (object_btnAssemblyTemplate != null)
                            {
                                // A child is tagged only when a stored object with its name sits
                                // under the template object. Otherwise its Tag stays null.
                                if (lstObject.Any(p => p.ObjectNameEng == node.Name && p.ParentID == object_btnAssemblyTemplate.ID))
                                {
                                    try
                                    {
                                        node.Tag = lstObject.SingleOrDefault(p => p.ObjectNameEng == node.Name && p.ParentID == object_btnAssemblyTemplate.ID).ID;
                                    }
                                    catch (Exception e)
                                    {
                                        // The message names the template node as the parent, so a
                                        // duplicate under the template can be told apart from one
                                        // at the top level.
                                        throw new Exception(e.Message + "\nthis: Parent=" + ParentNode.Nodes["btnAssemblyTemplate"].Name + ",Child=" + node.Name);
                                    }
                                }

                            }
                            // Each child, tagged or not, is attached under the template node and
                            // not under ParentNode.
                            ParentNode.Nodes["btnAssemblyTemplate"].Nodes.Add(node)
                                ;
                        }
                    }
                    kls22 = null;
                }
                #endregion

                kls = null;
                // dt holds either the empty table created at the start or the result of the
                // document-type lookup, and it is disposed here in both cases.
                dt.Dispose();
                dt = null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}

/*
 * Drives the packing form's pallet side panel. It reads the saved label, printer and language
 * choices from the registry, tracks how many goods sit on the current pallet, prints the pallet
 * label when the count reaches the target, and can restore the last pallet after a restart.
 * ConfigPalletingNav must run first, because it fills lstPalletLevel, PaletTotalLen and
 * GoodCodeItem, which the handlers read. Counting goes from lblCounter_PalletNav_TextChanged into
 * FillDGV_PalletNav, which loads the tree and returns the count, and then on to
 * PrintLablePalet_PalletNav. drProduct.PropID4PalettingDuringPro chooses between two modes: -2
 * builds a multi-level pallet tree, and any other value, with null counted as 0, counts a single
 * pallet.
 */
using DevExpress.Images;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Frames;
using DevExpress.Utils.Internal;
using DevExpress.Utils.MVVM.UI;
using DevExpress.Utils.Registrator;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Frame;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.ApplicationMenu;
using DevExpress.XtraBars.Ribbon.ViewInfo;
using DevExpress.XtraBars.Styles;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using SelraRio.BusinessLogic;
using SelraRio.Properties;
using Model.Table.Palet;
using SharedLibrary;
using SharedLibrary.Product;
using SharedLibrary.SubProduct;
using Stimulsoft.Report;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using Utility;
using RegisteryManager = Utility.Classes.RegisteryManager;

namespace SelraRio
{
    public partial class Packing : RibbonForm
    {
        private void ConfigPalletingNav()
        {
            try
            {
                if (ActivePalettingDuringPro)
                {
                    #region Pallet Nav
                    // A null setting counts as 0, so only an explicit -2 hides the top panel and
                    // the recovery button and shows the clear and refresh buttons in their place.
                    pnlTop_PalletNav.Visible = btnRecoveryPalet_nav.Visible = (drProduct.PropID4PalettingDuringPro ?? 0) != -2;//حساسیت ست نشده
                    btnClearPalletList.Visible = btnRefreshPalletTree.Visible = (drProduct.PropID4PalettingDuringPro ?? 0) == -2;//حساسیت ست نشده
                    // The pallet tree can be used only in the Normal interface mode.
                    splitContainerControlPallet.Enabled = PackingInterfaceMode == PackingFormInterfaceMode.Normal;
                    // This reads ProductManager.Product, not drProduct. When its setting is null,
                    // DBNull or empty, the print button also saves, and the counter handler keeps
                    // storing the serial even at the target.
                    IsActiveManualSavePrint = ProductManager.Product.PropID4PalettingDuringPro.IsNullOrDBNullOrEmpty();
                    if (IsActiveManualSavePrint) 
                    { 
                        btnPrint_nav.ImageOptions.Image = Resources.saveas24;
                        btnPrint_nav.Size = new Size(90, 24);
                        btnPrint_nav.Location = new Point(180, 2);
                        btnPrint_nav.Text = "چاپ و ذخیره";
                        btnPrint_nav.ToolTip = "چاپ و ذخیره پالت جاری";
                    }

                    //------------------------------------------------------------------------
                    objWarehouseInOutClass.FillcmblabelsPalet(cmbLabelPalet_nav);
                    objWarehouseInOutClass.FillcmbPrinterName(cmbPrinterName_nav);
                    //------------------------------------------------------------------------
                    lstPalletLevel = objPallet.GetListPalletLevel();
                    // IsProPalet later decides whether goods are found through a PaletID lookup or
                    // matched by the serial text in Good.Palet.
                    IsProPalet = lstPalletLevel.Count > 0;
                    //اندازه سریال پالت
                    lstPaletFormat = SerialFormatManager.SerialFormatList.Where(w => w.LabelGroup == "Palet").ToList();
                    // The total serial length is the sum of item and scale lengths; for example,
                    // items of 1+0, 6+0 and 5+0 give 12. Recovery accepts a stored serial only
                    // when its length equals this value.
                    PaletTotalLen = lstPaletFormat.Sum(s => s.ItemLenght + s.ItemScaleLenght);
                    //------------------------------------------------------------------------
                    var strErr = "";
                    // Each missing or invalid setting appends one line to strErr, so all problems
                    // appear in a single message. A non-numeric stored index makes Convert.ToInt32
                    // throw, which ends the method through the catch below.
                    if (!string.IsNullOrEmpty(RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "IA_PaletDuringPro_LabelLanguagePalet")))
                    {
                        cmbLabelLanguagePalet_nav.SelectedIndex = Convert.ToInt32(RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "IA_PaletDuringPro_LabelLanguagePalet"));
                    }
                    else
                    {
                        strErr += "زبان انتخاب نشده است\n";
                        cmbLabelLanguagePalet_nav.Focus();
                    }
                    if (!string.IsNullOrEmpty(RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "IA_PaletDuringPro_LabelNamePalet")))
                    {
                        // A stored index beyond the end of the list becomes -1. With 3 labels, a
                        // stored 5 leaves nothing selected, and the check below reports it.
                        cmbLabelPalet_nav.SelectedIndex = cmbLabelPalet_nav.Items.Count > Convert.ToInt32(RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "IA_PaletDuringPro_LabelNamePalet"))
                                                                ? Convert.ToInt32(RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "IA_PaletDuringPro_LabelNamePalet"))
                                                                : -1;
                    }
                    if (cmbLabelPalet_nav.SelectedIndex == -1)
                    {
                        strErr += "لیبیل انتخاب نشده است\n";
                        cmbLabelPalet_nav.Focus();
                    }
                    if (!string.IsNullOrEmpty(RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "IA_PaletDuringPro_PrinterNamePPalet")))
                    {
                        cmbPrinterName_nav.SelectedIndex = cmbPrinterName_nav.Items.Count > Convert.ToInt32(RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "IA_PaletDuringPro_PrinterNamePPalet"))
                                                                ? Convert.ToInt32(RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "IA_PaletDuringPro_PrinterNamePPalet"))
                                                                : -1;
                    }
                    if (cmbPrinterName_nav.SelectedIndex == -1)
                    {
                        strErr += "پرینتر انتخاب نشده است\n";
                        cmbPrinterName_nav.Focus();
                    }
                    // Zero means there are no Palet serial format items, or all their lengths are
                    // zero.
                    if (PaletTotalLen == 0)
                    {
                        strErr += "طول سریال پالت وارد نشده است\n";
                    }
                    if (strErr != "")
                    {
                        rdsMessageBox.Show(strErr, "تنظیمات پالت", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        // The split container is expanded so the user can fix the settings
                        // straight away.
                        splitContainerControlPallet.Collapsed = false;
                    }

                    var itmGoodCode = lstPaletFormat.FirstOrDefault(fd => fd.ItemNameEng == "GoodCode");
                    if (itmGoodCode != null)
                    {
                        // The tuple holds a found flag plus the offset and length of the GoodCode
                        // part within the pallet serial. The offset sums only the ItemLenght of
                        // items with a lower OrderNo. Items of lengths 1, 4 (GoodCode) and 6 give
                        // (true, 1, 4), which the recovery button passes to Substring.
                        GoodCodeItem = (true,
                                        SharedLibrary.Extension.ToInt16(lstPaletFormat.Where(w => w.OrderNo < itmGoodCode.OrderNo).Sum(s => s.ItemLenght)),
                                        SharedLibrary.Extension.ToInt16(itmGoodCode.ItemLenght));
                        lblGoodCode_PalletNav.Visible = true;
                    }
                    // The per-PC switch replaces the value tested above, and a missing registry
                    // value counts as on.
                    ActivePalettingDuringPro = RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "IA_PaletDuringPro_Packing_OnOff_PalletNav").ToBooleanNull() ?? true;
                    btnOnOff_PalletNav.EditValue = ActivePalettingDuringPro;
                    // The panel opens when the product pallets during production but this PC has
                    // switched it off, or when the pin setting is true; otherwise it starts
                    // collapsed.
                    if ((drProduct.ActivePalettingDuringPro && !ActivePalettingDuringPro) || Utility.Classes.RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "IA_PaletDuringPro_PinForm").ToBooleanNull() == true)
                    {
                        navigationPanel.State = NavigationPaneState.Default;
                    }
                    else
                    {
                        navigationPanel.State = NavigationPaneState.Collapsed;
                    }
                    #endregion

                    #region Pallet Nav TreeList
                    // The key and parent fields let the tree nest the rows that FillDGV_PalletNav
                    // returns, whose ParentID points at a pallet.
                    treeSerial_PalletNav.KeyFieldName = "ID";
                    treeSerial_PalletNav.ParentFieldName = "ParentID";

                    // Four images cover node levels 0 to 3, and treeList1_GetStateImage picks
                    // among them by level.
                    imageListTree.Images.AddRange(new Image[] { Resources.pallet_1_16, Resources.pallet_3_16, Resources.Pallet_4_16, Resources.Pallet_9_16 });
                    treeSerial_PalletNav.StateImageList = imageListTree;
                    #endregion

                    navigationPanel.Visible = true;
                }
                // This runs whether or not paletting is active, and runs again whenever the panel
                // state changes.
                SetLocation_btnHelp_lblPallet();
            }
            catch (Exception ex) { throw new Exception(ex.Message, ex.InnerException); }
        }

        private void navigationPanel_StateChanged(object sender, StateChangedEventArgs e)
        {
            SetLocation_btnHelp_lblPallet();
        }

        /// <summary>
        /// Recounts the current pallet whenever the counter text changes. Tag acts as a guard:
        /// writing Text here raises this event again, and the nested call sees "Continue" and
        /// returns at once, while "reset" clears the tree without counting. With a target of 40, a
        /// count of 40 prints the label, empties the tree and sets the counter to 0. The serial is
        /// stored for recovery only while the count is at least 1 and, unless manual save is on,
        /// below the target; a count of 12 stores it.
        /// </summary>
        private void lblCounter_PalletNav_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if ((drProduct.PropID4PalettingDuringPro ?? 0) != -2)//حساسیت تک پالت
                {
                    if (lblCounter_PalletNav.Tag?.ToString() == "Continue") return;//----شماره دو
                    if (lblCounter_PalletNav.Tag?.ToString() == "reset")
                    { treeSerial_PalletNav.DataSource = null; lblCounter_PalletNav.Tag = "OK"; return; }
                    // The count is the number of rows whose parent is this pallet, or -1 when
                    // loading failed.
                    var i = FillDGV_PalletNav(lblPaletSerial_PalletNav.Text.Trim());
                    lblCounter_PalletNav.Tag = "Continue"; //----شماره یک
                    lblCounter_PalletNav.Text = i.ToString();//نمایش تعداد
                    lblCounter_PalletNav.Tag = "OK";
                    // A count of zero never triggers printing, even when the target label also
                    // reads 0.
                    if (lblCounter_PalletNav.Text.ToInt32() > 0 && (lblCounter_PalletNav.Text.ToInt32() == lblTarget_PalletNav.Text.ToInt32()))
                    {//پرینت و خالی کردن در صورت رسیدن به حد نصاب
                        PrintLablePalet_PalletNav();
                        treeSerial_PalletNav.DataSource = null;
                        //----شماره دو
                        lblCounter_PalletNav.Tag = "Continue";
                        lblCounter_PalletNav.Text = "0";
                        lblCounter_PalletNav.Tag = "OK";
                    }
                    //ذخیره شماره پالت در هارد برای جلوگیری از خرابی سخت افزار و بازیابی
                    if (lblCounter_PalletNav.Text.ToInt32() >= 1 && (IsActiveManualSavePrint || lblCounter_PalletNav.Text.ToInt32() < lblTarget_PalletNav.Text.ToInt32()))
                    { RegisteryManager.WriteStringValue("Software\\Mirenix\\IA", "IA_PaletDuringPro_ThisPCPaletSerial", lblPaletSerial_PalletNav.Text, true); }
                }
                else//حساسیت چند پالت
                {
                    // Both lists must be non-empty. The lowest PaletLevelID in
                    // lstPalletXGoodCodeModel decides whether level-1 or level-2 pallets are
                    // loaded.
                    if (lstFillPallet.Count > 0 && lstPalletXGoodCodeModel.Count > 0)//در صورت وجود پالت آزاد.
                    {
                        if (lstPalletXGoodCodeModel.OrderBy(o => o.PaletLevelID).First().PaletLevelID == 1)
                        {
                            if (lstFillPallet.Any(x => x.PalletLevelID == 1 && x.IsFill == false))
                            {
                                FillDGV_PalletNav(lstFillPallet.FirstOrDefault(x => x.PalletLevelID == 1 && x.IsFill == false).PalletSerial);
                            }
                            else if (lstFillPallet.Count == 1)
                            {
                                // When the list holds a single pallet that is marked full, its
                                // level-1 quantity is read. If capacity minus column C is still
                                // positive, for example 50 - 48 = 2, the pallet is marked not full
                                // again. It is loaded either way.
                                var dd = objPallet.GetPalletQtyByPalletID(lstFillPallet.FirstOrDefault().PalletID, 1);
                                if (dd.Rows.Count > 0 && lstPalletXGoodCodeModel.Count > 0)
                                {
                                    // First with level 1 cannot fail here, because the lowest
                                    // level was just found to be 1.
                                    if (lstPalletXGoodCodeModel.First(x => x.PaletLevelID == 1).Capacity - SharedLibrary.Extension.ToDouble(dd.Rows[0]["C"]) > 0)
                                    {
                                        lstFillPallet.FirstOrDefault().IsFill = false;
                                    }
                                }
                                FillDGV_PalletNav(lstFillPallet.FirstOrDefault().PalletSerial);
                            }
                        }
                        else if (lstFillPallet.Any(x => x.PalletLevelID == 2 && x.IsFill == false))
                        {
                            FillDGV_PalletNav(lstFillPallet.FirstOrDefault(x => x.PalletLevelID == 2 && x.IsFill == false).PalletSerial);
                        }
                    }
                }
            }
            catch (Exception ex) { HandleException.GetError(ex, "خطا در شمارش تعداد در پالت"); }
        }

        /// <summary>
        /// Loads treeSerial_PalletNav for the given pallet serial and returns how many rows sit
        /// directly under it. It returns 0 in the -2 mode, and -1 after an error, which is reported
        /// here rather than thrown. The finally block restores the cursor on every path.
        /// </summary>
        private int FillDGV_PalletNav(string strPalet)
        {
            try
            {
                Cursor.Current = Utility.Classes.AdvancedCursors.WaitCursor01;

                string strPaletParentID = "";
                // Single quotes are doubled so that a serial containing one stays inside the SQL
                // string literal.
                var sqlPalet = (strPalet ?? "").Replace("'", "''");

                if ((drProduct.PropID4PalettingDuringPro ?? 0) != -2)
                {
                    if (IsProPalet)
                    {
                        // An unknown serial gives "-1", so the goods query filters by PaletID = -1
                        // instead of falling back to the text match.
                        var drP = TransactionManager.ExecuteQuery($"SELECT PaletID FROM dbo.Palet WHERE PaletSerial = '{sqlPalet}'" , true);
                        if (drP.Rows.Count > 0) { strPaletParentID = drP.Rows[0][0].ToString(); }
                        else strPaletParentID = "-1";
                    }

                    // This is empty only when IsProPalet is false. Goods are then matched by their
                    // Palet text column, and the count below compares ParentID with the quoted
                    // serial.
                    if (strPaletParentID == "")
                    {
                        treeSerial_PalletNav.DataSource = TransactionManager.ExecuteQuery($"Select ID, Serial AS Serial,Palet AS ParentID From Good " +
                                                                                                    $"WHERE Good.Palet = '{sqlPalet}'", true);
                    }
                    else
                    {
                        treeSerial_PalletNav.DataSource = TransactionManager.ExecuteQuery($"Select ID, Serial AS Serial,PaletID AS ParentID From Good " +
                                                                                                    $"WHERE Good.PaletID = {strPaletParentID}", true);
                    }
                }
                else//حساسیت چند پالت
                {
                    // The tree is rebuilt only while the panel is open on the pallet page;
                    // otherwise the DataSource keeps its previous content.
                    if (navigationPanel.State != NavigationPaneState.Collapsed && navigationPanel.SelectedPage == navPagePallet)
                    {
                        // A recursive CTE gathers the pallet with this serial and every descendant
                        // pallet through ParentID, then joins their IDs into a comma-separated
                        // list. A dynamic query then returns the goods on those pallets together
                        // with the pallet rows themselves as one JSON document, so pallets and
                        // goods form a single tree.
                        var sp = @"	DECLARE @AllPaletID NVARCHAR(MAX);	 
	;WITH AllChildOfParent (PaletID, [Level]) 
	AS 
	( 
		SELECT P.PaletID , 0 AS [Level] 
		FROM dbo.Palet AS P 
		WHERE " + $"P.PaletSerial = '{sqlPalet}'" + @" 
		UNION ALL 
		SELECT P.PaletID, [Level] + 1 
		FROM dbo.Palet AS P 
		INNER JOIN AllChildOfParent AS ACOP ON P.ParentID = ACOP.PaletID 
	) 
	SELECT @AllPaletID=COALESCE(@AllPaletID + ', ' + CAST(PaletID AS NVARCHAR(32)), CAST(PaletID AS NVARCHAR(32)))   
	FROM AllChildOfParent --WHERE [Level] = (SELECT MAX([Level]) FROM AllChildOfParent) 
 
	--SELECT ISNULL(@AllPaletID,'-1') AS PaletIDs FOR json PATH,INCLUDE_NULL_VALUES,root('root') 
	 
	EXEC('declare @json nvarchar(max);select @json =(select * from( 
		  Select ID, Serial AS Serial,Good.PaletID AS ParentID 
		  From Good  
	      WHERE Good.PaletID IN('+@AllPaletID+') 
	       
	      UNION ALL 
	       
	      SELECT PaletID AS ID, PaletSerial AS Serial,ParentID FROM dbo.Palet WHERE PaletID IN('+@AllPaletID+') ) AS data 
	       for json path,INCLUDE_NULL_VALUES,root(''root'')) Select @json
	      ')";
                        // ID and ParentID are typed as int so the tree can match keys and the
                        // Select filters below compare numbers.
                        treeSerial_PalletNav.DataSource = TransactionManager.ExecuteQuery(sp, false).ToFormatedDataTable(new Dictionary<string, Type>
                        {
                                               { "ID", typeof(int) },
                                               { "ParentID", typeof(int) }
                         });
                        treeSerial_PalletNav.Selection.UnselectAll();

                        // After reloading, focus moves to the last child row of the first not-full
                        // level-1 pallet, found by its PalletID. Nothing is focused when that
                        // pallet has no rows.
                        if ((drProduct.PropID4PalettingDuringPro ?? 0) == -2 && lstFillPallet.Count > 0 && lstFillPallet.Any(y => y.PalletLevelID == 1 && y.IsFill == false))
                        {
                            var dr = (treeSerial_PalletNav.DataSource as DataTable).Select($"ID = {lstFillPallet.FirstOrDefault(y => y.PalletLevelID == 1 && y.IsFill == false).PalletID}");
                            if (dr.Length > 0)
                            {
                                var drr = (treeSerial_PalletNav.DataSource as DataTable).Select($"ParentID = {dr[0]["ID"]}");
                                if (drr.Length > 0)
                                {
                                    TreeListNode retrievedNode = treeSerial_PalletNav.
                                                                    FindNodeByKeyID(SharedLibrary.Extension.ToInt32(drr[drr.Length - 1]["ID"]));
                                    treeSerial_PalletNav.FocusedNode = retrievedNode;
                                }
                            }
                        }
                    }
                }
                //تنظیم عناوین
                if (treeSerial_PalletNav.Columns.Count > 0)
                {
                    treeSerial_PalletNav.Columns["Serial"].Caption = "سریال";
                }

                // In the -2 mode the count is always 0. Otherwise rows are counted by ParentID,
                // compared with the quoted serial when there was no PaletID lookup and with the
                // numeric ID when there was. A serial that resolved to -1 counts 0.
                var TotalCountPallet = drProduct.PropID4PalettingDuringPro == -2 ? 0 : (((DataTable)treeSerial_PalletNav.DataSource).Rows.Count > 0 ? ((DataTable)treeSerial_PalletNav.DataSource).Select("ParentID=" + (strPaletParentID == "" ? $"'{sqlPalet}'" : strPaletParentID)).Length : 0);
                // When the product enables the stable pallet check, this refreshes the good code
                // for the serial.
                if (drProduct.IsActiveCheckGoodCodeForStablePallet)
                    CurentPalletGoodCodeID = objPallet.GetStablePalletGoodCodeID(strPalet);
                return TotalCountPallet;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
                return -1;
            }
            finally { Cursor.Current = Cursors.Default; }
        }

        private void treeSerial_PalletNav_MouseDoubleClick(object sender, MouseEventArgs e) { }
        /// <summary>
        /// Level 0 gets the first image, and levels above 3 reuse the fourth; a node at level 5
        /// shows index 3.
        /// </summary>
        private void treeList1_GetStateImage(object sender, GetStateImageEventArgs e) { e.NodeImageIndex = e.Node.Level <= 3 ? e.Node.Level : 3; }

        /// <summary>
        /// Sends the current pallet serial to the label printer. A missing label or printer throws
        /// inside the try, so the message is shown and nothing prints. An empty serial returns
        /// silently after those checks.
        /// </summary>
        private void PrintLablePalet_PalletNav()
        {
            try
            {
                var strPalet = lblPaletSerial_PalletNav.Text;

                rdsTextBox.Languages cLanguages;
                // Index 0 selects Persian; any other index, including -1, selects English.
                if (cmbLabelLanguagePalet_nav.SelectedIndex == 0) { cLanguages = rdsTextBox.Languages.Persian; }
                else { cLanguages = rdsTextBox.Languages.English; }

                if (cmbLabelPalet_nav.SelectedItem.IsNullOrEmpty())
                {
                    throw new Exception("لیبل پالت انتخاب نشده است");
                }
                if (cmbPrinterName_nav.SelectedItem.IsNullOrEmpty())
                {
                    throw new Exception("پرینتر انتخاب نشده است");
                }
                // For example, label "Std" gives .\labels\CompanyName\Palet\Std.mrt, which English
                // turns into StdEng.mrt.
                var strPathLabel = @".\labels\" + General.CompanyName + @"\Palet\" + cmbLabelPalet_nav.SelectedItem + ".mrt";
                if (cLanguages == rdsTextBox.Languages.English) strPathLabel = strPathLabel.Replace(".mrt", "Eng.mrt");

                Dictionary<string, string> hashtable = new Dictionary<string, string>();
                System.Collections.Generic.List<Printing.Object4Print> lst = new System.Collections.Generic.List<Printing.Object4Print>();
                if (strPalet.IsNullOrEmpty()) { return; }
                // Builds one print job: the serial followed by a comma as the ID list, the label
                // path and the printer, plus an error entry under the same key.
                lst.Add(new Printing.Object4Print()
                {
                    IDs = strPalet + ",",
                    PathAndPrinter = new string[2] { strPathLabel, cmbPrinterName_nav.SelectedItem.ToString() },
                    Error = new Dictionary<string, string>() { { strPalet + ",", "" } },
                });
                var objPr = new Printing();
                objPr.RunStimul(lst, (short)1, hashtable, false, 0);
            }
            catch (Exception ex) { HandleException.GetError(ex, "خطا در چاپ سریال پالت"); }
        }

        /// <summary>
        /// A good code without "_" resets the serial to "P0" and the counter to "0", and that
        /// counter change runs the counting handler.
        /// </summary>
        private void lblGoodCode_PalletNav_TextChanged(object sender, EventArgs e)
        {
            if (GoodCodeItem.Item1 && !lblGoodCode_PalletNav.Text.Contains("_"))
            {
                lblPaletSerial_PalletNav.Text = "P0";
                lblCounter_PalletNav.Text = "0";
            }
            if (IsProPalet) { lblTarget_PalletNav.Text = "0"; }
        }

        private void lblGoodCode_PalletNav_VisibleChanged(object sender, EventArgs e)
        {
            if (lblGoodCode_PalletNav.Visible)
            {
                // The top panel height fits the visible labels plus a 5 pixel margin, so hiding
                // the good code label shrinks the panel by that label's height.
                pnlTop_PalletNav.Height = lblGoodCode_PalletNav.Height + lblPaletSerial_PalletNav.Height + lblTarget_PalletNav.Height + 5;
            }
            else
            {
                pnlTop_PalletNav.Height = lblPaletSerial_PalletNav.Height + lblTarget_PalletNav.Height + 5;
            }
        }

        /// <summary>
        /// One handler serves several buttons and picks the action by the sender's Name. A control
        /// whose name matches no case reaches the default and does nothing.
        /// </summary>
        private void btnPalletNav_Click(object sender, EventArgs e)
        {
            string strName = null;
            strName = ((Control)sender).Name;
            try
            {
                switch (strName)
                {
                    case "btnPrint_nav":
                        {
                            PrintLablePalet_PalletNav();
                            // In manual save mode, the "reset" tag makes the counter handler clear
                            // the tree instead of recounting.
                            if (IsActiveManualSavePrint) { lblCounter_PalletNav.Tag = "reset"; lblCounter_PalletNav.Text = "0"; }
                            break;
                        }
                    case "btnRecoveryPalet_nav":
                        {
                            // Restores the serial that the counter handler last stored. This
                            // happens only when its length equals PaletTotalLen and its parts
                            // match the current good code and sub-product. On a mismatch the
                            // counter is set to 0 and the current serial is kept.
                            var strPalet = RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "IA_PaletDuringPro_ThisPCPaletSerial");
                            if (!strPalet.IsNullOrEmpty() && strPalet.Length == PaletTotalLen)
                            {
                                // With GoodCodeItem (true, 1, 4), the four characters starting at
                                // index 1 of the stored serial must equal the good code label.
                                if (GoodCodeItem.Item1 && strPalet.Substring(GoodCodeItem.Item2, GoodCodeItem.Item3) != lblGoodCode_PalletNav.Text)
                                {//یافتن پالت مربوط به کد متنوع جاری
                                    lblCounter_PalletNav.Text = "0";
                                    return;
                                }
                                // The sub-product code is expected right after the first character
                                // of the serial.
                                if (SubProductData.Item1 && strPalet.Substring(1, SubProductData.Item2.Code.Length) != SubProductData.Item2.Code)
                                {//یافتن پالت مربوط به فرمول جاری
                                    lblCounter_PalletNav.Text = "0";
                                    return;
                                }
                                lblPaletSerial_PalletNav.Text = RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "IA_PaletDuringPro_ThisPCPaletSerial").Trim();
                                // Setting the serial does not change the counter text, so the
                                // handler is called directly to recount.
                                lblCounter_PalletNav_TextChanged(sender, e);
                            }
                            else
                            {
                                lblCounter_PalletNav.Tag = "reset";
                                lblCounter_PalletNav.Text = "0";
                            }
                            break;
                        }
                    case "btnOnOff_PalletNav":
                        // The button is ignored while ISLoad is false; otherwise the choice is
                        // saved for this PC.
                        if (!ISLoad) return;
                        ActivePalettingDuringPro = btnOnOff_PalletNav.EditValue.ToBoolean();
                        RegisteryManager.WriteStringValue("Software\\Mirenix\\IA", "IA_PaletDuringPro_Packing_OnOff_PalletNav", ActivePalettingDuringPro.ToString(), true);
                        if (!btnOnOff_PalletNav.EditValue.ToBoolean())
                        {
                            // Switching off with goods counted asks whether to print. Yes reuses
                            // the print branch by passing btnPrint_nav as the sender, then resets
                            // the counter so the tree is cleared.
                            if (lblCounter_PalletNav.Text.ToInt32() != 0 && rdsMessageBox.Show("آیا پالت جاری چاپ و ذخیره شود؟", "سوال", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            {
                                btnPalletNav_Click(btnPrint_nav, e);
                                lblCounter_PalletNav.Tag = "reset";
                                lblCounter_PalletNav.Text = "0";
                            }
                            txtPalet.Text = "";
                        }
                        break;

                    case "btnClearPalletList":
                        // Requires the permission named after this button. Clearing also empties
                        // lstFillPallet and the stable pallet good code.
                        if (General.Instance.GetButtonPermission(lstButtonPermission, strName))
                        {
                            treeSerial_PalletNav.DataSource = null;
                            lstFillPallet.Clear();
                            CurentPalletGoodCodeID = null;
                        }
                        else
                        {
                            rdsMessageBox.Show("عدم دسترسی", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        }
                        break;
                    case "btnRefreshPalletTree":
                        // Refresh simply reruns the counting handler, which in the -2 mode reloads
                        // the tree of the first free pallet.
                        lblCounter_PalletNav_TextChanged(sender, e);
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex) { HandleException.GetError(ex); }
        }
    }
}

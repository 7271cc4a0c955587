/*
 * Runs the main ribbon window. On load it sets Persian text for the DevExpress controls, builds
 * the ribbon menu, and writes the assembly version and the executable's Persian-calendar date into
 * the status caption. It also renames warehouse and subject commands from field-name data and
 * turns on expiry warnings. SetMenuVisibleOrInvisible checks ribbon page groups and their item
 * links against a list of MenuClass entries and hides anything that has no visible entry. The
 * warning helpers switch blinking status buttons on and off. Dashboard buttons are generated from
 * the dashboard list, and each one opens a viewer for the ID stored in its Tag.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.Gallery;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Localization;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraPrinting.Localization;
using DevExpress.XtraTreeList.Localization;
using SelraRio.BusinessLogic;
using SelraRio.Properties;
using SharedLibrary;
using SharedLibrary.DashboardMenu;
using Utility;
using Utility.Classes;


namespace SelraRio
{
    public partial class Main : RibbonForm
    {
        #region Method

        /// <summary>
        /// Works in two modes. Given a group collection, it filters groups; given null groups, it
        /// filters the supplied link collection. A group stays visible only if lstMenu has a
        /// visible entry with its name and, after the recursive call filters its links, at least
        /// one link is still visible. For example, a permitted group whose three buttons all lack
        /// entries ends up hidden.
        /// </summary>
        private void SetMenuVisibleOrInvisible(RibbonPageGroupCollection Allgrp,
            BaseRibbonItemLinkCollection commands, List<MenuClass> lstMenu)
        {
            if (Allgrp != null)
            {
                foreach (RibbonPageGroup grp in Allgrp)
                {
                    if (lstMenu.Where(p => p.MenuName == grp.Name && p.Visible).Any())
                    {
                        // The links are filtered first, so the visibility test on the next line
                        // sees their updated state.
                        SetMenuVisibleOrInvisible(null, grp.ItemLinks, lstMenu);
                        if (grp.ItemLinks.Where(w => w.Visible).Any())
                        {
                            grp.Visible = true;
                        }
                        else
                        {
                            grp.Visible = false;
                        }

                    }
                    else
                    {
                        grp.Visible = false;
                    }
                }
            }
            else
            {
                // This is the link branch. commands must be non-null here, because Allgrp is null.
                for (int i = 0; commands.Count > i; i++)
                {
                    // The type name of each link's item is read without a cast, so every item
                    // kind reaches the switch.
                    switch (commands[i].Item.GetType().Name)
                    {
                        // For these simple item kinds, the link is shown when a visible entry
                        // matches the item name and hidden otherwise. SingleOrDefault throws
                        // InvalidOperationException if two visible entries share that name.
                        case "RibbonCheckBox":
                        case "RibbonComboBox":
                        case "RibbonLabel":
                        case "RibbonSeparator":
                        case "RibbonTextBox":
                            {
                                if (lstMenu.SingleOrDefault(p => p.MenuName == commands[i].Item.Name && p.Visible) != null)
                                {
                                    // The matched entry was already filtered on Visible, so this
                                    // assigns true.
                                    commands[i].Visible = lstMenu.SingleOrDefault(p => p.MenuName == commands[i].Item.Name && p.Visible).Visible;
                                }
                                else
                                {
                                    commands[i].Visible = false;
                                }
                            }
                            break;
                        case "BarButtonItem":
                            {
                                // Only default-style buttons take this path. Other button styles,
                                // such as drop-down buttons, are handled in the else branch.
                                if (((BarButtonItem)commands[i].Item).ButtonStyle == BarButtonStyle.Default)
                                {
                                    if (lstMenu.SingleOrDefault(p => p.MenuName == (((BarButtonItem)commands[i].Item).Name) && p.Visible) != null)
                                    {
                                        var m = lstMenu.SingleOrDefault(p => p.MenuName == (((BarButtonItem)commands[i].Item).Name) && p.Visible);
                                        commands[i].Visible = m.Visible;
                                        // When a visible entry has HasCustomization set, the label
                                        // customization is loaded using the ID of the entry named
                                        // after the collection's page group. If no entry has that
                                        // name, MenuID is null.
                                        if (m.Visible && m.HasCustomization)
                                        {
                                            var MenuID = lstMenu.SingleOrDefault(p => p.MenuName == ((RibbonPageGroupItemLinkCollection)commands).PageGroup.Name)?.ID;
                                            LabelCustomizationManager.LoadLabelCustomization(MenuID, (BarButtonItem)commands[i].Item);
                                        }
                                    }
                                    else
                                    {
                                        commands[i].Visible = false;
                                    }
                                }
                                else
                                {
                                    // For a permitted drop-down-style button, the links of its
                                    // popup menu are filtered first, and then the button is shown.
                                    // The button stays visible even if every popup link ends up
                                    // hidden.
                                    if (lstMenu.Where(p => p.MenuName == ((BarButtonItem)commands[i].Item).Name && p.Visible).Any())
                                    {
                                        if (((BarButtonItem)commands[i].Item).DropDownControl != null)
                                        {
                                            SetPopupMenuVisibleOrInvisible(((PopupMenuBase)((BarButtonItem)commands[i].Item).DropDownControl).ItemLinks, lstMenu);
                                        }
                                        commands[i].Visible = true;
                                    }
                                    else
                                    {
                                        commands[i].Visible = false;
                                    }
                                }
                            }
                            break;
                        default:
                            {
                                // An item type that is not listed shows a message naming the type
                                // and leaves that link's visibility unchanged.
                                rdsMessageBox.Show((commands[i].Item.GetType().Name) + "در قسمت سوئیچ وارد شود. SetMenuVisibleOrInvisible نوع جدید ،لطفا در تابع", "");
                                break;
                            }
                    }
                }
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// If any step throws, the remaining steps are skipped and the message appears in a box.
        /// Either way, the finally block moves focus to the helper button.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            try
            {
                // Sets Persian localizers for the grid, common editors, filter UI, tree list and
                // print preview. They are static Active properties, so they apply
                // application-wide.
                GridLocalizer.Active = PersianDevLocalizer.PersianGrid;
                Localizer.Active = PersianDevLocalizer.PersianCommon;
                DevExpress.Utils.Localization.XtraLocalizer<DevExpress.Utils.Filtering.Internal.FilterUIElementLocalizerStringId>.Active = PersianDevLocalizer.PersianFilterUIElementResX;
                TreeListLocalizer.Active = PersianDevLocalizer.PersianTreeList;
                PreviewLocalizer.Active = PersianDevLocalizer.PersianPreview;
                // Gives the full-name label a tooltip that shows the current user's profile photo
                // scaled to 100x100.
                SuperToolTip superToolTip1 = new SuperToolTip();
                ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
                toolTipTitleItem1.Image = General.resizeImage(General.CurrentUserProfilePhoto, new Size(100, 100));
                superToolTip1.Items.Add(toolTipTitleItem1);
                lblFullName.SuperTip = superToolTip1;

                ClearMainMenu();
                CreateMainMenu4Ribbon();
                // Hides the item captioned "WXI" in the "Standard Skins" gallery group. If the
                // group or the item is missing, kk is null and nothing changes.
                var kk = ((GalleryItemGroup)skinRibbonGalleryBarItem1.Gallery.Groups.FirstOrDefault(w => w.Caption == "Standard Skins"))
                    ?.Items.FirstOrDefault(f => f.Caption == "WXI");
                if (kk != null) kk.Visible = false;
                // Restores the toolbar layout from the same registry key that the LED and store
                // settings below are read from.
                RibbonMain.Toolbar.RestoreLayoutFromRegistry("Software\\Mirenix\\IA");
                ToolStripItemshow.Visible = false;
                lblVersion.Caption = General.Instance.SerialNumber;

                var ver = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
                // Builds the version caption as Major.Minor.Build.Revision, for example 1.2.3.4.
                lblVersion.Caption = String.Format("{0}.{1}.{2}.{3}", ver.Major, ver.Minor, ver.Build.ToString(), ver.Revision.ToString());
                // The relative path resolves against the current working directory. For a missing
                // file, GetLastWriteTime returns a fixed default time instead of throwing.
                var CreateTime = System.IO.File.GetLastWriteTime(".\\DorriLin.exe");
                var farsiDate = new System.Globalization.PersianCalendar();
                var lblMain = lblVersion;
                // Appends the file's Persian-calendar date as year/month/day. The "0###" format
                // pads the year to four digits and "0#" pads the month and day to two, so month 7
                // becomes 07.
                lblVersion.Caption = lblMain.Caption +
                                     " - "
                                     + farsiDate.GetYear(CreateTime).ToString("0###")
                                     + "/"
                                     + farsiDate.GetMonth(CreateTime).ToString("0#")
                                     + "/"
                                     + farsiDate.GetDayOfMonth(CreateTime).ToString("0#");

                // The window title shows the company and product names between dashed markers.
                Text = "----------<" + General.CompanyName + ">-----------<" + General.ProductName + ">----------";
                CMDForFactory.Caption += General.ProductName;
                CMDForFactoryStimul.Caption += General.ProductName;

                // Sends data to the LED only when the setting exists and reads as true.
                // Convert.ToBoolean throws FormatException on any other text, and the outer catch
                // reports it.
                if (!string.IsNullOrEmpty(RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "IA_Packing_EnableLED")) && Convert.ToBoolean(RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "IA_Packing_EnableLED")))
                {
                    General.SendDataToLED(RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "IA_Packing_LEDPort").ToString(), "MireNix", null);
                }
                // Loads field-name rows for form type 1. Rows whose FieldName is 5 or 6 supply the
                // captions of the two warehouse subject commands. Each command keeps its designer
                // caption when no row matches or when the table is empty.
                var DT = new WarehouseInOutClass().GetFieldNameByFormTypeID(1);
                if (DT.Rows.Count > 0)
                {
                    CMDWarehouseSubject5.Caption =
                        DT.Rows.OfType<DataRow>().FirstOrDefault(r => Convert.ToInt32(r["FieldName"]) == 5) == null ? CMDWarehouseSubject5.Caption : DT.Rows.OfType<DataRow>()
                            .FirstOrDefault(r => Convert.ToInt32(r["FieldName"]) == 5)["Name"]
                            .ToString();
                    CMDWarehouseSubject6.Caption =
                        DT.Rows.OfType<DataRow>().FirstOrDefault(r => Convert.ToInt32(r["FieldName"]) == 6) == null ? CMDWarehouseSubject6.Caption : DT.Rows.OfType<DataRow>()
                            .FirstOrDefault(r => Convert.ToInt32(r["FieldName"]) == 6)["Name"]
                            .ToString();
                }

                // Substring(3) drops the first three characters of the control name, so
                // "CMDSubjectBaseColor" becomes "SubjectBaseColor". That string is compared with
                // SubjectName among the form type 2 entries.
                var baseColorSubject = SubjectManager.AllListFormSubjectsFieldName.FirstOrDefault(fd => fd.FormTypeID == 2 && fd.SubjectName == CMDSubjectBaseColor.Name.Substring(3));
                if (baseColorSubject != null) CMDSubjectBaseColor.Caption = baseColorSubject.FieldNameName;
                var colorSubject = SubjectManager.AllListFormSubjectsFieldName.FirstOrDefault(fd => fd.FormTypeID == 2 && fd.SubjectName == CMDSubjectColor.Name.Substring(3));
                if (colorSubject != null) CMDSubjectColor.Caption = colorSubject.FieldNameName;
                // The form type 3 entries named Subject5 and Subject6 rename the stuff-warehouse
                // subject commands, but only when those entries exist.
                var stuffSubject5 = SubjectManager.AllListFormSubjectsFieldName.FirstOrDefault(fd => fd.FormTypeID == 3 && fd.SubjectName == "Subject5");
                if (stuffSubject5 != null) CMDStuffWarehouseSubject5.Caption = stuffSubject5.FieldNameName;
                var stuffSubject6 = SubjectManager.AllListFormSubjectsFieldName.FirstOrDefault(fd => fd.FormTypeID == 3 && fd.SubjectName == "Subject6");
                if (stuffSubject6 != null) CMDStuffWarehouseSubject6.Caption = stuffSubject6.FieldNameName;

                backstageViewControl1.SelectedTab = this.bsvAboutCompany;
                // Calls the timer's tick handler directly, so its work runs once at load instead
                // of waiting for the first tick.
                RestListTimer_Tick(this, EventArgs.Empty);

                // When the alert is active, the button is shown in any case. Blinking starts only
                // if the expiry query returns at least one row.
                if (dtProduct.IsActiveGoodCodeExpireDateAlert)
                {
                    btnStatusOfExpireDate.Visibility = BarItemVisibility.Always;
                    GoodCodeManager obj = new GoodCodeManager();
                    var ExpireDate = obj.GetGoodCodeExpireDateWarning(true, false);
                    if (ExpireDate.Rows.Count > 0)
                    {
                        chkExpireDateWarning(true);
                    }
                }
                // Runs the serial expiry check only when the property ID is set and converts to a
                // number greater than zero.
                if (!dtProduct.PropIDForExpireDateWarning.IsNullOrEmpty() && dtProduct.PropIDForExpireDateWarning.ToInt32() > 0)
                {
                    btnStatusOfSerialExpireDate.Visibility = BarItemVisibility.Always;
                    SerialExpireDateWarning();
                }
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message, "خطا");
            }
            finally
            {
                button1OnlyForLostFocusFromTxtBarcode.Focus();
            }
        }

        /// <summary>
        /// Passing true starts the blink timer and shows the order-point button. Passing false
        /// stops the timer and hides the button.
        /// </summary>
        public void chkOrderPoint(bool enbl)
        {
            try
            {
                if (enbl)
                {
                    timerBlinkOfBtnStatusOfOrderNo.Enabled = true;
                    btnStatusOfOrderNo.Visibility = BarItemVisibility.Always;
                }
                else
                {
                    timerBlinkOfBtnStatusOfOrderNo.Enabled = false;
                    btnStatusOfOrderNo.Visibility = BarItemVisibility.Never;
                }
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message, "خطا");
            }
        }

        /// <summary>
        /// Follows the same on/off pattern for the expire-date button and its blink timer.
        /// </summary>
        public void chkExpireDateWarning(bool enbl)
        {
            try
            {
                if (enbl)
                {
                    timerBlinkOfBtnExpireDateWarning.Enabled = true;
                    btnStatusOfExpireDate.Visibility = BarItemVisibility.Always;
                }
                else
                {
                    timerBlinkOfBtnExpireDateWarning.Enabled = false;
                    btnStatusOfExpireDate.Visibility = BarItemVisibility.Never;
                }
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message, "خطا");
            }
        }

        /// <summary>
        /// Reads a store ID from the registry. A missing value becomes "", which fails TryParse, so
        /// nothing happens. The query runs only when that store has an active period ID greater
        /// than zero.
        /// </summary>
        public void SerialExpireDateWarning()
        {
            if (int.TryParse(RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "IA_SerialExpireDateWarningStoreID") ?? "", out int iPost))
            {
                if (General.GetActivePeriodIDByStore(iPost) > 0)
                {
                    GoodCodeManager obj = new GoodCodeManager();
                    var ExpireDate = obj.GetSerialGoodCodeExpireDateWarning(true, dtProduct.PropIDForExpireDateWarningNameEng, iPost.ToString(), false);
                    if (ExpireDate.Rows.Count > 0)
                    {
                        chkSerialExpireDateWarning(true);
                    }
                }
            }
        }
        /// <summary>
        /// Shares timerBlinkOfBtnExpireDateWarning with chkExpireDateWarning. Calling either one
        /// with false stops blinking for both buttons, while the other button keeps its current
        /// visibility.
        /// </summary>
        public void chkSerialExpireDateWarning(bool enbl)
        {
            try
            {
                if (enbl)
                {
                    timerBlinkOfBtnExpireDateWarning.Enabled = true;
                    btnStatusOfSerialExpireDate.Visibility = BarItemVisibility.Always;
                }
                else
                {
                    timerBlinkOfBtnExpireDateWarning.Enabled = false;
                    btnStatusOfSerialExpireDate.Visibility = BarItemVisibility.Never;
                }
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message, "خطا");
            }
        }

        /// <summary>
        /// Adds one button per dashboard to ribG_Dashboard. Nothing is added when the list is
        /// empty, and errors are passed to HandleException instead of being thrown.
        /// </summary>
        public void CreateDashboardMainRebiionMenu()
        {
            try
            {
                var dtlst = objDashboard.GetDashboardList(null, true);
                var productNameEng = dtProduct.NameEng;
                var productName = dtProduct.Name;
                int i = 1;
                var rm = Properties.Resources.ResourceManager;
                if (dtlst.Count > 0)
                {
                    foreach (var item in dtlst)
                    {
                        // The counter i cycles through 1 to 3. It picks the resource image
                        // Dashboard_i, and when i is 1 the link begins a new group. For example,
                        // five dashboards get images 1, 2, 3, 1, 2, with groups starting at the
                        // first and fourth buttons.
                        if (i > 3)
                        {
                            i = 1;
                        }
                        BarButtonItem bbtnDashboardaction = new BarButtonItem(new BarManager(), item.Name.ToString());
                        // The name combines the dashboard's English name with the product's
                        // English name. Tag holds the dashboard ID, which the click handler reads
                        // back.
                        bbtnDashboardaction.Name = "_mnuDashboard" + item.NameEng + productNameEng;
                        bbtnDashboardaction.Tag = item.ID;
                        ribG_Dashboard.ItemLinks.Add(bbtnDashboardaction, i == 1, "ribG_Dashboard");
                        bbtnDashboardaction.ItemClick += mnuDashboardAction_Click;
                        // rm.GetObject returns null for a missing resource name, and the cast then
                        // leaves the button without an image.
                        bbtnDashboardaction.ImageOptions.Image = (System.Drawing.Image)rm.GetObject("Dashboard_" + i.ToString());
                        bbtnDashboardaction.ImageOptions.LargeImage = (System.Drawing.Image)rm.GetObject("Dashboard_" + i.ToString());
                        i++;
                    }
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "خطا در ساخت منوهای داشبورد برنامه", "", false);
            }

        }

        /// <summary>
        /// Opens a new non-modal viewer for the ID in the clicked item's Tag, named and titled
        /// after the item. Each click opens another window, even for the same dashboard.
        /// </summary>
        private void mnuDashboardAction_Click(object sender, ItemClickEventArgs e)
        {
            try
            {
                string menuname = e.Item.Name;
                var dashboardId = e.Item.Tag.ToInt32();
                var frmView = new Reports.DashboardViewer.DashboardView(dashboardId);
                frmView.Name = menuname;
                frmView.Text = e.Item.Caption;
                frmView.Show();
            }
            catch (Exception exCatch)
            {
                HandleException.GetError(exCatch, "خطا در بارگذاری داشبورد", "", false);
            }
        }

        #endregion
    }
}

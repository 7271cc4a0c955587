/*
 * Holds program-wide state and helpers in static members of the partial class General. Other code
 * sets the signed-in user, product, language and ActivePeriod values in static properties, and
 * every form reads them from there. A single lazily built instance, reached through Instance,
 * carries per-instance data such as the collected form buttons and the permission checks. The
 * helpers cover grid selection and layout restore, print preview settings saved as XML, image
 * resizing and byte conversion, Persian calendar dates, digit grouping, help lookup, an LED serial
 * frame, SQL text builders, input checks and WMI device lookup. Many helpers rethrow failures
 * wrapped in a new exception. The image compare, number check, input language switch, device list
 * and LED send instead swallow the failure and return a fallback or show a message.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Management;
using System.Net;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web.Security;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Skins;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Base.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using Model;
using Model.View;
using rdsControls;
using SharedLibrary;
using Utility.Classes;
using SharedLibrary.GridOption;
using TextBox = System.Windows.Forms.rdsTextBox;

namespace Utility
{
    public partial class General
    {
        public const string UserNameDorrilinDelivery = "DorrilinDeliveryUser";
        public const string ForceRTL = "‫‏‏";
        public const string UserNameMireNix = "MIRENIX";

        private static Image _BackgroundImage;

        public static string AppEx;

        /// <summary>
        /// مشخص می کند که آیا از طریق دسترسی حیاتی ادمین وارد نرم افزار شدیم یا خیر
        /// </summary>
        public static bool IsCriticalAdminMode = false;

        /// <summary>
        /// مشخص می کند که آیا حتما از نرم افزارهای فروش و خرید باید استفاده شود یا خیر
        /// </summary>
        public static bool ForceExApp = false;

        /// <summary>
        /// محدوده ای که اسپلیتر می تواندعرض آن را تغییر دهد
        /// </summary>
        public static int SplitterDistanceMinX = Screen.PrimaryScreen.WorkingArea.Width - 34;

        public static Image BackgroundImage
        {
            get { return _BackgroundImage; }
            set { _BackgroundImage = value; }
        }

        /// <summary>
        /// Sets the thread's UI culture from LanguageCulture first, because the
        /// ComponentResourceManager built next reads the current UI culture when ApplyResources
        /// runs. LanguageCulture must therefore be assigned beforehand; a null name makes the
        /// CultureInfo constructor throw. The form's own properties are applied under "$this", then
        /// every nested control through applyResourcesLanguage. The icon is set last, so the shared
        /// icon is what the form keeps even if its resources carry another one.
        /// </summary>
        public static void AdjustCulture(Form _form)
        {
            Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(LanguageCulture);

            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(_form.GetType());
            resources.ApplyResources(_form, "$this");

            applyResourcesLanguage(resources, _form.Controls);

            _form.Icon = Properties.Resources.icon;
        }

        /// <summary>
        /// Must be assigned before ShowHelp reports an error, since ShowHelp reads its message
        /// texts through this property.
        /// </summary>
        public static CustomResourceManager ResManager { get; set; }

        private static bool _ShowTypesImageIsOpen;
        public static bool ShowTypesImageIsOpen { get { return _ShowTypesImageIsOpen; } set { _ShowTypesImageIsOpen = value; } }

        private static bool _PalettingDuringProductionFormIsOpen;
        public static bool PalettingDuringProductionFormIsOpen { get { return _PalettingDuringProductionFormIsOpen; } set { _PalettingDuringProductionFormIsOpen = value; } }

        /// <summary>
        /// These are static, so one signed-in user is shared by every form in the process until
        /// another value is assigned.
        /// </summary>
        public static int CurrentUserID { get; set; }
        public static Image CurrentUserProfilePhoto { get; set; }
        public static string CurrentUserName { get; set; }
        public static string CurrentUserGroups { get; set; }
        public static string CurrentUserPersonnelCode { get; set; }
        public static bool CurrentUserIsAdmin { get; set; }

        /// <summary>
        /// شماره محصول کارخانه در نسخه ای که همدیگر دارند
        /// </summary>
        public static int ProductID { get; set; }
        public static string ProductNameEng { get; set; }
        public static string ProductName { get; set; }
        public static string ProductCode { get; set; }

        public static string CompanyName { get; set; }

        /// <summary>
        /// مشخص می کند که آیا با توجه به تنظیمات تهیه کانتر لیست در پکینگ کردن سطح 4 باید فعال باشد
        /// </summary>
        public static bool IsActivelevel4InLoaction { get; set; }

        /// <summary>
        /// مشخص می کند که آیا برای پکت های کالایی با چنده بارکد ، در فرآیند پکینگ بعد از خوانش بارکد icode بارکد سایر موجودیتها هم باید خوانده شود یا خیر
        /// </summary>
        public static bool IsActiveMultiGTIN { get; set; }

        /// <summary>
        /// ای پی آدرس کامپیوتر کاربر
        /// </summary>
        public static IPAddress ClientIPAddress { get; set; }

        /// <summary>
        /// سیستم عامل ویندوز کاربر
        /// </summary>
        public static string ClientOS
        {
            get
            {
                OperatingSystem os = Environment.OSVersion;
                return os.VersionString;
            }
        }

        public static string LanguageCulture { get; set; }
        public static bool LanguageIsRtl { get; set; }

        public static bool ActivePrintLogFromPacking
        {
            // Reads the registry on every access rather than caching. The result is true only when
            // the extension converts the stored text to true; any other outcome, including a
            // missing value, gives false.
            get { return Classes.RegisteryManager.GetStringValue(@"Software\Mirenix\IA", "IA_PrintLog_FromPacking").ToBooleanNull() == true ? true : false; }
        }

        public static bool IsActiveQtyInSerialWarehouse { get; set; }

        public static bool IsActiveShowGoodAssemblyFormClosingMessages { get; set; }

        /// <summary>
        /// Maps a period ID to its period. The lookups below scan the entries in the dictionary's
        /// enumeration order and take the first match, so when two periods of one store both match,
        /// that order decides which one is returned. A null dictionary makes every lookup throw.
        /// </summary>
        public static Dictionary<int, ActivePeriodClass> ActivePeriod
        {
            get; set;
        }

        /// <summary>
        /// Returns the key of the first period of StoreID whose status is at most 3, or at most 4
        /// when IsFinisherDoc is set, and -1 when none matches. The first query only tests for a
        /// match; the second fetches the key with the same condition. Example: if a store has only
        /// a period of status 4 with ID 11, a normal call gives -1 and a finisher call gives 11.
        /// </summary>
        public static int GetActiveAndStatusValidPeriodIDByStore(int StoreID, bool IsFinisherDoc = false)
        {
            try
            {
                var Periods = ActivePeriod.Values.FirstOrDefault(fd => fd.StoreID == StoreID
                                                                            && fd.PeriodStatusID <= (IsFinisherDoc ? 4 : 3));

                return Periods == null ? -1 : ActivePeriod.FirstOrDefault(fd => fd.Value.StoreID == StoreID
                                                                                && fd.Value.PeriodStatusID <= (IsFinisherDoc ? 4 : 3)).Key;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Uses the same filter as the method above but returns the period object itself, or null
        /// when nothing matches.
        /// </summary>
        public static ActivePeriodClass GetActiveAndStatusValidPeriodByStore(int StoreID, bool IsFinisherDoc = false)
        {
            try
            {
                var Periods = ActivePeriod.Values.FirstOrDefault(fd => fd.StoreID == StoreID
                                                                            && fd.PeriodStatusID <= (IsFinisherDoc ? 4 : 3));

                return Periods;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static int GetActivePeriodIDByStore(int StoreID)
        {
            try
            {
                // Takes the store's first period whatever its status.
                var Periods = ActivePeriod.FirstOrDefault(fd => fd.Value.StoreID == StoreID);

                // A key of 0, which is what the default pair carries when no entry matches, is
                // reported as -1, so a real period with ID 0 cannot be returned here.
                return !Periods.IsNullOrEmpty() && Periods.Key != 0 ? Periods.Key : -1;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static int GetActivePeriodIDByStoreForFixStuffWarehouse(int StoreID)
        {
            try
            {
                // Keeps only periods with status 3 or higher, leaving out status 5. Example: a
                // store with periods of status 2, 3 and 5 gives the ID of the status 3 period.
                var Periods = ActivePeriod.FirstOrDefault(fd => fd.Value.StoreID == StoreID
                                                                && fd.Value.PeriodStatusID >= 3d
                                                                && !(fd.Value.PeriodStatusID == 5d));

                return !Periods.IsNullOrEmpty() && Periods.Key != 0 ? Periods.Key : -1;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// شماره سریال محصول
        /// </summary>
        private string _SerialNumber;
        /// <summary>
        /// Unlike most members here, this belongs to the instance, so it is read and written
        /// through General.Instance.
        /// </summary>
        public string SerialNumber
        {
            get { return _SerialNumber; }
            set { _SerialNumber = value; }
        }
        //----------------------------------------------------
        private static List<string> AllFileInHelp = new List<string>();

        public List<Control> FormrdsButtons = new List<Control>();

        /// <summary>
        /// Returns the single instance held by Nested, created on first use. The instance members,
        /// FormrdsButtons, SerialNumber and the permission checks, are reached through it.
        /// </summary>
        public static General Instance
        {
            get
            {
                return Nested.instance;
            }
        }

        /// <summary>
        /// زمان سیستم آی پی
        /// </summary>
        public static object ServerDateTime { get; set; }

        /// <summary>
        /// تبدیل عدد به عدد با ،
        /// </summary>
        /// <returns></returns>
        public static string GetNumberWithQ(long Price)
        {
            // Walks the digits from right to left and puts a comma before every third digit except
            // the leading one. Example for 1234567: a comma is added when sObj is 4 (",567") and
            // when sObj is 1 (",234,567"), and the final digit gives "1,234,567".
            string PriceStr = Price.ToString();
            string strResult = "";
            for (int sObj = PriceStr.Length - 1; sObj >= 0; sObj--)
            {
                strResult = PriceStr[sObj] + strResult;
                if ((PriceStr.Length - sObj) % 3 == 0 & sObj > 0)
                {
                    strResult = "," + strResult;
                }
            }
            return strResult;
        }
        /// <summary>
        /// تبدیل عدد باما به عدد بدون ،
        /// </summary>
        /// <returns></returns>
        public static int GetNumberWithoutQ(string Price)
        {
            // Strips every comma before converting, so "1,234" gives 1234. A string that is empty,
            // or holds only commas, gives 0. A null Price throws on Replace, and any text that is
            // not an integer throws from Convert.ToInt32.
            if (string.IsNullOrEmpty(Price.Replace(",", "")))
            {
                return 0;
            }
            return Convert.ToInt32(Price.Replace(",", ""));
        }

        public static string SolarDateNow()
        {
            string stimeset = SharedLibrary.Extension.ToPersianDate(DateTime.Now, false);
            PersianCalendar pc = new PersianCalendar();
            // Formats today's date in the Persian calendar as year/month/day, with month and day
            // padded to two digits, e.g. 1402/07/09. DateTime.Now is read separately for each
            // part.
            return (string.Format("{0:0###}", pc.GetYear(DateTime.Now)).ToString() + "/" + string.Format("{0:0#}", pc.GetMonth(DateTime.Now)).ToString() + "/" + string.Format("{0:0#}", pc.GetDayOfMonth(DateTime.Now)).ToString()
                );
        }

        public static string M2Solar(DateTime datetime)
        {
            PersianCalendar pc = new PersianCalendar();
            // Uses the same year/month/day layout as SolarDateNow, but for the DateTime the caller
            // passes.
            return (string.Format("{0:0###}", pc.GetYear(datetime)).ToString() + "/" + string.Format("{0:0#}", pc.GetMonth(datetime)).ToString() + "/" + string.Format("{0:0#}", pc.GetDayOfMonth(datetime)).ToString()
                );
        }

        public static string GetTime(DateTime datetime)
        {
            PersianCalendar pc = new PersianCalendar();
            // Builds a two-digit hour, minute and second, e.g. 08:05:30. The Persian calendar
            // yields the same time-of-day parts as the DateTime itself.
            return (string.Format("{0:0#}", pc.GetHour(datetime)).ToString() + ":" + string.Format("{0:0#}", pc.GetMinute(datetime)).ToString() + ":" + string.Format("{0:0#}", pc.GetSecond(datetime)).ToString()
                );
        }

        //فراخوانی دسترسی دکمه
        public bool GetButtonPermission(List<ButtonPermission> lstButtonPermission, string ObjectNameEng)
        {
            // In critical admin mode every button is allowed before the list is touched, so the
            // list is not read at all in that mode.
            if (IsCriticalAdminMode)
                return true;

            // SingleOrDefault throws when two rows share the same ObjectNameEng. A name with no
            // row returns false below.
            var itm = lstButtonPermission.SingleOrDefault(p => p.ObjectNameEng == ObjectNameEng);
            if (itm != null)
            {
                // A null IsActive denies the button. Otherwise a non-null IsActiveUserGroups
                // decides, and IsActive decides only when IsActiveUserGroups is null. Example:
                // IsActive true with IsActiveUserGroups false gives false.
                return (itm.IsActive == null ? false : (itm.IsActiveUserGroups == null ? Convert.ToBoolean(itm.IsActive) : (bool)itm.IsActiveUserGroups));
            }
            return false;
        }

        public bool ButtonPermissionIsNull(List<ButtonPermission> lstButtonPermission, string ObjectNameEng)
        {
            // Returns true when no row names the object, and also in critical admin mode without
            // looking at the list.
            if (IsCriticalAdminMode)
                return true;

            if (lstButtonPermission.Where(p => p.ObjectNameEng == ObjectNameEng).Any())
                return false;
            return true;
        }

        public static void SetGridSelectedIndex(DataGridView Grid, int index)
        {
            // With no rows nothing changes. An index past the end selects the last row instead,
            // e.g. index 9 on a 5-row grid selects row 4. The current cell moves to the first
            // visible column of the chosen row.
            if (Grid.Rows.Count > 0)
            {
                if (Grid.Rows.Count < (index + 1))
                {
                    Grid.Rows[Grid.Rows.Count - 1].Selected = true;
                    Grid.CurrentCell = Grid.Rows[Grid.Rows.Count - 1].Cells[GetGridFirstVisibleCol(Grid)];
                }
                else
                {
                    Grid.Rows[index].Selected = true;
                    Grid.CurrentCell = Grid.Rows[index].Cells[GetGridFirstVisibleCol(Grid)];
                }
            }
        }

        /// <summary>
        /// برگرداندن اندیس اولین ستون نمایش یافته در دیتاگرید 
        /// </summary>
        /// <param name="Grid"></param>
        /// <returns></returns>
        private static int GetGridFirstVisibleCol(DataGridView Grid)
        {
            // Falls back to column 0 when no column is visible.
            int newDataCurrentCol = 0;
            foreach (DataGridViewColumn item in Grid.Columns)
            {
                if (item.Visible)
                {
                    newDataCurrentCol = item.Index;
                    break;
                }
            }
            return newDataCurrentCol;
        }

        /// <summary>
        /// برگرداندن ایندکس سطری که انتخاب شده
        /// </summary>
        /// <param name="Grid"></param>
        /// <returns></returns>
        public static int GetGridSelectedIndex(DataGridView Grid)
        {
            if (Grid.Rows.Count > 0)
            {
                // Returns 0 both when the grid is empty and when no row is selected, so the caller
                // cannot tell those cases apart from a selected first row.
                return Grid.SelectedRows.Count > 0 ? Grid.SelectedRows[0].Index : 0;
            }
            return 0;
        }

        #region Methods

        public static int GetGridRowInPage(GridView Grid)
        {
            // Estimates how many rows fit in the visible area. The row height comes from the first
            // drawn row, or from the minimum data row height when no row is drawn. The area height
            // comes from the view's row rectangle, or from the control height minus the column
            // header when that rectangle is not laid out.
            GridViewInfo Info = Grid.GetViewInfo() as GridViewInfo;
            GridRowInfo FirstRow = Info.RowsInfo.FindRow(0);
            int RowsHeight = FirstRow == null ? Info.ActualDataRowMinRowHeight : FirstRow.Bounds.Height;
            int ControlHeight = Info.ViewRects.Rows.Height <= 0 ? Grid.GridControl.Height - Info.ColumnRowHeight : Info.ViewRects.Rows.Height;
            // With no drawn first row one row is subtracted, e.g. 400 / 20 gives 19 instead of 20.
            // The result is never below 1.
            int n = FirstRow == null ? (ControlHeight / RowsHeight) - 1 : ControlHeight / RowsHeight;
            return n > 0 ? n : 1;
        }

        #endregion

        public static void RestoreGridLayoutFromRegistry(DevExpress.XtraGrid.GridControl GridControl, string NameOfGridView, string RegKey)
        {
            // Finds the view by its Name; a name that matches no GridView leaves the control
            // untouched.
            GridView grdViewNew = GridControl.Views.OfType<GridView>().FirstOrDefault(f => f.Name == NameOfGridView);
            if (grdViewNew != null)
            {
                grdViewNew.RestoreLayoutFromRegistry(RegKey);

                // Filters are cleared only after the control is initialized, so no filter that was
                // restored with the layout stays active, and the MRU filter list starts empty.
                GridControl.ForceInitialize();

                grdViewNew.MRUFiltersInfo.Clear();
                grdViewNew.ActiveFilter.Clear();
                grdViewNew.ClearFindFilter();
            }
        }

        public static void SavePrintPreViewSetting(DevExpress.XtraPrintingLinks.PrintableComponentLinkBase Link, string FolderName, string FixPath)
        {
            try
            {
                if (SharedLibrary.Extension.IsNull(Link))
                {
                    return;
                }

                // Files go to FixPath\PrintPreView\FolderName\, e.g.
                // C:\App\PrintPreView\Invoice\PageSetting.xml. The folder is created on first
                // save.
                string FilePath = FixPath + "\\PrintPreView\\" + FolderName + "\\";
                if (!Directory.Exists(FilePath))
                {
                    Directory.CreateDirectory(FilePath);
                }

                // Saves three separate files, for the page settings, the watermark and the
                // header/footer. LoadPrintPreViewSetting reads the same three names back.
                Link.PrintingSystemBase.PageSettings.SaveToXml(FilePath + "PageSetting.xml");
                Link.PrintingSystemBase.Watermark.SaveToXml(FilePath + "WatermarkSetting.xml");
                Link.SavePageHeaderFooterToXml(FilePath + "HeaderFooter.xml");
            }
            catch (Exception ex)
            {
                // Any failure is rethrown with only the original message, so the exception type
                // and stack are not kept.
                throw new Exception("Error in Save PrintPreveiw!\n" + ex.Message);
            }
        }

        public static void LoadPrintPreViewSetting(DevExpress.XtraPrintingLinks.PrintableComponentLinkBase Link, string FolderName, string FixPath)
        {
            // A null link is ignored here, the same as in the save method.
            if (SharedLibrary.Extension.IsNull(Link))
            {
                return;
            }

            string FilePath = FixPath + "\\PrintPreView\\" + FolderName + "\\";
            // Restores only when the folder exists; otherwise the link keeps its current settings.
            if (Directory.Exists(FilePath))
            {
                Link.PrintingSystemBase.PageSettings.RestoreFromXml(FilePath + "PageSetting.xml");
                Link.PrintingSystemBase.Watermark.RestoreFromXml(FilePath + "WatermarkSetting.xml");
                Link.RestorePageHeaderFooterFromXml(FilePath + "HeaderFooter.xml");
            }
        }

        /// <summary>
        /// برگرداندن معادل فارسی حرف ک و ی به عربی 
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string ReplaceArabicCharToPersian(string str)
        {
            try
            {
                // Replaces the Arabic kaf and yeh with their Persian forms, so text typed on
                // either keyboard compares equal. A null string throws and is rewrapped below.
                return str.Replace("ك", "ک").Replace("ي", "ی");
            }
            catch (Exception ex)
            {
                throw new Exception("Error in convert Arabic char To Persian!\n" + ex.Message);
            }
        }

        /// <summary>
        /// رمز نگاری
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string Encrypt(string str)
        {
            try
            {
                // Delegates to the control library's helper; a failure is rethrown with only its
                // message.
                return rdsControls.General.Encrypt(str);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// رمز گشایی
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string Decrypt(string str)
        {
            try
            {
                // Delegates to the control library's helper. Like Encrypt, a failure is rethrown
                // as a plain Exception.
                return rdsControls.General.Decrypt(str);
            }
            catch (Exception ex)
            {
                throw new Exception("Error in convert Arabic char To Persian!\n" + ex.Message);
            }
        }

        /// <summary>
        /// پیدا کردن همه ی کنترل های رتبه بیس و آنها را در لیست فوریدادس بتن ذخیره کند
        /// </summary>
        /// <param name="Parent"></param>
        public void FindButtonInForm(Control Parent)
        {
            // Walks the control tree depth first and appends to the instance list FormrdsButtons.
            // The list is not cleared here, so calling this twice on the same form adds every
            // button twice.
            foreach (Control item in Parent.Controls)
            {
                if (item.Controls.Count > 0)
                {
                    // ToolStrip buttons are not controls, so each one is copied into a new Button
                    // that carries its Name, Text and Tag. Only the copy is stored.
                    if (item.GetType() == typeof(ToolStrip))
                    {
                        foreach (ToolStripItem tlsBtn in (item as ToolStrip).Items)
                        {
                            if (tlsBtn.GetType() == typeof(ToolStripButton))
                            {
                                Button btn = new Button();
                                btn.Name = tlsBtn.Name;
                                btn.Text = tlsBtn.Text;
                                btn.Tag = tlsBtn.Tag;
                                FormrdsButtons.Add(btn);
                            }
                        }
                    }
                    // Every control that has children is searched further, but it is never added
                    // itself; buttons are collected only when they have no child controls.
                    FindButtonInForm(item);
                }
                else
                {
                    // Matches exact types only, so subclasses of these buttons are not picked up
                    // here. A button whose text is "View Report" is skipped.
                    if (item.GetType() == typeof(rdsButton) || item.GetType() == typeof(SimpleButton) || item.GetType() == typeof(ToolStripButton))
                    {
                        if (item.Text != "View Report")
                        {
                            FormrdsButtons.Add((SimpleButton)item);
                        }
                    }
                    else if (item.GetType().Name == "rdsButton")
                    {
                        // Matches by type name alone, so a class named rdsButton from any
                        // namespace is collected as well.
                        FormrdsButtons.Add(item);
                    }
                    else if (item.GetType() == typeof(DevExpress.XtraEditors.DropDownButton))
                    {
                        FormrdsButtons.Add((DropDownButton)item);
                    }
                }
            }
        }

        /// <summary>
        /// برگرداندن تصویری که سایز آن تغییر کرده 
        /// </summary>
        /// <param name="Photo"></param>
        /// <param name="newSize"></param>
        /// <returns></returns>
        public static Image resizeImage(Image Photo, Size newSize)
        {
            try
            {
                if (Photo != null)
                {
                    float ratio = 0;
                    float widthR = 0;
                    float heightR = 0;

                    // Works on a clone, so the caller's image is left unchanged; the clone is
                    // disposed once it has been drawn.
                    Image source = (Image)Photo.Clone();

                    int width = source.Width,
                        height = source.Height;

                    // Uses the smaller of the two scale factors, so the whole image fits inside
                    // newSize and keeps its aspect ratio. Example: 800x600 into 200x200 gives
                    // factors 0.25 and 0.333, so 0.25 is used and the result is 200x150.
                    widthR = (float)newSize.Width / (float)width;
                    heightR = (float)newSize.Height / (float)height;

                    if (heightR < widthR)
                        ratio = heightR;
                    else
                        ratio = widthR;

                    int newWidth = (int)(width * ratio),
                        newHeight = (int)(height * ratio);

                    Bitmap bmp = new Bitmap(newWidth, newHeight);
                    // Keeps the source DPI so the resized image prints at the same physical scale
                    // per pixel.
                    bmp.SetResolution(source.HorizontalResolution, source.VerticalResolution);

                    Graphics g = Graphics.FromImage(bmp);

                    g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                    g.DrawImage(source, 0, 0, newWidth, newHeight);
                    g.Dispose();
                    source.Dispose();

                    return bmp;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                // Rethrows with a Persian message and the original's inner exception, not the
                // original itself.
                throw new Exception("خطا در تغییر اندازه عکس\n" + ex.Message, ex.InnerException);
            }
        }

        #region Images   

        /// <summary>
        /// تبدیل تصویر به بایت
        /// </summary>
        /// <param name="imageIn"></param>
        /// <param name="toJpeg"></param>
        /// <returns></returns>
        public static byte[] ImageToByteArray(Image imageIn, bool toJpeg = true)
        {
            if (imageIn != null)
            {
                MemoryStream ms = new MemoryStream();
                // JPEG is the default. With toJpeg false the image's own format is used, e.g. a
                // PNG stays PNG. A null image gives null.
                imageIn.Save(ms, toJpeg ? ImageFormat.Jpeg : imageIn.RawFormat);
                return ms.ToArray();
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// تبدیل بایت به تصویر
        /// </summary>
        /// <param name="imageByte"></param>
        /// <returns></returns>
        public static Image ByteArrayToImage(byte[] imageByte)
        {
            if (imageByte != null && imageByte.Length > 0)
            {
                // The stream is left open because GDI+ needs the source stream for as long as the
                // returned image is in use.
                MemoryStream ms = new MemoryStream(imageByte);
                {
                    return Image.FromStream(ms);
                }
            }
            else
            {
                return null;
            }
        }

        public static byte[] GetPhoto(string filePath)
        {
            if (filePath != null)
            {
                // Reads the whole file into memory. A null path gives null, and a missing file
                // throws from FileStream.
                FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read);
                BinaryReader reader = new BinaryReader(fs);
                byte[] photo = reader.ReadBytes((int)fs.Length);
                reader.Close();
                fs.Close();
                return photo;
            }
            else
            {
                return null;
            }
        }
        #endregion

        public static void chkTL()
        {
        }

        /// <summary>
        /// مقایسه پیکسل به پیکسل دو تصویر
        /// </summary>
        /// <param name="image1"></param>
        /// <param name="image2"></param>
        /// <returns></returns>
        public static bool ComparingTwoImage(Bitmap image1, Bitmap image2)
        {
            try
            {
                // Images of different size are unequal, and any exception also gives false.
                // Otherwise every pixel is compared, and the first difference ends the loop.
                if (image1.Width == image2.Width && image1.Height == image2.Height)
                {
                    for (int x = 0; x < image1.Width; x++)
                    {
                        for (int y = 0; y < image1.Height; y++)
                        {
                            if (image1.GetPixel(x, y) != image2.GetPixel(x, y))
                            {
                                return false;
                            }
                        }
                    }
                    return true;
                }
                return false;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// فراخوانی راهنما
        /// </summary>
        public static void ShowHelp(Form Parent)
        {
            try
            {
                // Picks the help topic: a form whose name starts with "_mnuAction" and ends with
                // ProductNameEng uses CMDProductLabling, PaletTemplate uses CMDPaletPacking, and
                // any other form uses its own Name.
                string FormNameForHelp = "";

                //نمایش مناسب مستندات مربوط به هر فرم
                if (Parent.Name.StartsWith("_mnuAction") && Parent.Name.EndsWith(General.ProductNameEng))
                {
                    FormNameForHelp = "CMDProductLabling";
                }
                else if (Parent.Name == "PaletTemplate")
                {
                    FormNameForHelp = "CMDPaletPacking";
                }
                else { FormNameForHelp = Parent.Name; }

                HelpProvider hlpPrv = new HelpProvider();
                // The help file must sit in a Help folder under the startup path.
                hlpPrv.HelpNamespace = Application.StartupPath + "\\Help\\Help.chm";
                hlpPrv.SetHelpNavigator(Parent, HelpNavigator.Topic);
                hlpPrv.SetHelpKeyword(Parent, FormNameForHelp + ".htm");

                // The first call extracts the help file's pages into a temp folder with the
                // embedded HH.EXE and caches the page names in AllFileInHelp. On that call the
                // topic is not checked against the list; later calls fall back to TabList when the
                // form has no page of its own.
                if (AllFileInHelp.Count <= 0)
                {
                    try
                    {
                        Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("Utility.HH.EXE");
                        using (FileStream fileStream = new FileStream(Path.GetTempPath() + "\\HH.exe", FileMode.Create))
                        {
                            // Copies the embedded program byte by byte to the temp folder, because
                            // it has to exist as a file before it can be started.
                            for (int i = 0; i < stream.Length; i++)
                                fileStream.WriteByte((byte)stream.ReadByte());
                        }

                        Process p = new Process();
                        p.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        p.StartInfo.CreateNoWindow = true;
                        p.StartInfo.UseShellExecute = false;
                        p.StartInfo.FileName = Path.GetTempPath() + "\\HH.exe";
                        p.StartInfo.Arguments = "-decompile \"" + Path.GetTempPath() + "\\dfolderH\" \"" + Application.StartupPath + "\\Help\\Help.chm\"";
                        p.Start();
                        // Waits for the extraction to finish before listing the folder. Any
                        // failure in this block is swallowed, leaving the list empty, so the next
                        // call tries again.
                        p.WaitForExit();

                        string[] files = Directory.GetFiles(Path.GetTempPath() + "\\dfolderH");
                        foreach (string fn in files)
                        {
                            if (fn.EndsWith(".htm"))
                            {
                                // Stores bare page names without path or extension, e.g.
                                // "...\dfolderH\Login.htm" becomes "Login", to match
                                // FormNameForHelp.
                                AllFileInHelp.Add(fn.SplitAndGetLastOne('\\').Replace(".htm", ""));
                            }
                        }
                        if (File.Exists(Path.GetTempPath() + "\\HH.exe"))
                            File.Delete(Path.GetTempPath() + "\\HH.exe");
                        if (Directory.Exists(Path.GetTempPath() + "\\dfolderH"))
                            Directory.Delete(Path.GetTempPath() + "\\dfolderH", true);
                    }
                    catch { }
                }
                else if (!AllFileInHelp.Any(a => a == FormNameForHelp))
                    FormNameForHelp = "TabList";
                // Opens the chosen topic; an error anywhere in the method is shown in a message
                // box instead of being thrown.
                Help.ShowHelp(Parent, hlpPrv.HelpNamespace, HelpNavigator.Topic, FormNameForHelp + ".htm");
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ResManager.GetString("msgErrorOnShowHelpFile") + "\n" + ex.Message, ResManager.GetString("msgErrorTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// ارسال دیتا به ال ای دی
        /// </summary>
        /// <param name="PortName"></param>
        /// <param name="Data"></param>
        /// <param name="comment"></param>
        public static void SendDataToLED(string PortName, string Data, string comment)
        {
            // Sends one fixed 16-byte frame over the named serial port, using XOn/XOff handshaking
            // and even parity.
            System.IO.Ports.SerialPort serPort = new System.IO.Ports.SerialPort();
            serPort.Handshake = System.IO.Ports.Handshake.XOnXOff;
            serPort.Parity = System.IO.Ports.Parity.Even;
            byte[] startByte = new byte[16];
            try
            {
                serPort.PortName = PortName;
                serPort.Open();
                Data += comment;
                // Pads the text with a space on both sides until it has at least 8 characters,
                // then cuts it to 8. Example: "abc" grows to 5, 7 and then 9 characters, "   abc
                // ", and is cut to "   abc  ". Empty text becomes 8 spaces.
                while (Data.Length < 8)
                {
                    Data = " " + Data + " ";
                }
                if (Data.Length > 8)
                {
                    Data = Data.Substring(0, 8);
                }

                // Header bytes go in 0 to 3, the 8 text bytes in 4 to 11, and the end marker in
                // 12; bytes 13 to 15 stay zero.
                startByte[0] = 0x12; startByte[1] = 0x00; startByte[2] = 00; startByte[3] = 0x08;

                for (int i = 0; i < Data.Length; i++)
                {
                    startByte[i + 4] = (byte)Data[i];
                }
                startByte[12] = 0x13; // end of string

                serPort.Write(startByte, 0, 16);
                serPort.Close();
            }
            catch (Exception ex)
            {
                // Errors, such as a missing or busy port, are shown to the user and not thrown.
                // The port is not closed on that path.
                rdsMessageBox.Show(ex.Message, "خطا");
            }
        }
        /// <summary>
        /// چک کردن ورودی یک رشته که اعدادی باشد که بشود بهشون تبدیل کرد
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static bool IsNumber(object value)
        {
            try
            {
                // Returns true only for text that Convert.ToInt32 accepts. "12.5", values beyond
                // the int range, and null (whose ToString throws) all give false.
                int n = Convert.ToInt32(value.ToString());
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// تغییر متن فرم به زبان دیگر
        /// </summary>
        /// <param name="resources"></param>
        /// <param name="ctls"></param>
        public static void applyResourcesLanguage(System.ComponentModel.ComponentResourceManager resources, Control.ControlCollection ctls)
        {
            try
            {
                // For each control, applies the resources stored under its Name, then its
                // children, then sets RightToLeft from LanguageIsRtl.
                foreach (Control ctl in ctls)
                {
                    resources.ApplyResources(ctl, ctl.Name);
                    // A non-DevExpress UserControl keeps its texts in its own resources, so its
                    // children get a new manager for that type. Every other control's children
                    // reuse the parent's manager.
                    if (ctl is UserControl && !ctl.GetType().Namespace.StartsWith("DevExpress"))
                    {
                        applyResourcesLanguage(new System.ComponentModel.ComponentResourceManager(ctl.GetType()), ctl.Controls);
                    }
                    else
                    {
                        applyResourcesLanguage(resources, ctl.Controls);
                    }

                    ctl.RightToLeft = (LanguageIsRtl ? RightToLeft.Yes : RightToLeft.No);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// تغییر زبان کیبورد سیستم
        /// </summary>
        /// <param name="CultureName"></param>
        public static InputLanguage ChangeInputLanguage(string CultureName)
        {
            // Returns the language that was active before the call, so the caller can switch back
            // to it.
            InputLanguage Original = InputLanguage.CurrentInputLanguage;
            try
            {
                // When no installed language has CultureName, Lang is null and the comparison
                // below throws. The catch then returns the original language without any change.
                InputLanguage Lang = InputLanguage.InstalledInputLanguages.Cast<InputLanguage>().FirstOrDefault(fd => fd.Culture.Name == CultureName);

                // اگر ویندوز شما نيازمند زبان خاصی که برای تغییر در برنامه خودتان قرار دادید نباشیم آنگاه تغییر زبان خواهیم داشت
                if (InputLanguage.CurrentInputLanguage.LayoutName != Lang.LayoutName)
                    InputLanguage.CurrentInputLanguage = InputLanguage.FromCulture(Lang.Culture);
                return Original;
            }
            catch
            {
                return Original;
            }
        }

        /// <summary>
        /// شماره همان پیشوند کنترلی است در فرم گزارش گیری که برای شماره های ثابت با حالت های نشان داده شده به کار می رود
        /// </summary>
        /// <param name="SelectionMode"></param>
        /// <returns></returns>
        public static string GetPreNameForControl(int SelectionMode)
        {
            try
            {
                string myReturn = "";

                // Maps a field kind to its control prefix: GoodCode and Good give "cmb"; Text,
                // Weight and Formula give "txt"; SolarDate and Date give "dpk"; Picture gives
                // "pic".
                if (SelectionMode == General.SelectionMode.GoodCode
                    || SelectionMode == General.SelectionMode.Good)
                {
                    myReturn = "cmb";
                }
                else if (SelectionMode == General.SelectionMode.Text
                        || SelectionMode == General.SelectionMode.Weight
                        || SelectionMode == General.SelectionMode.Formula)
                {
                    myReturn = "txt";
                }
                else if (SelectionMode == General.SelectionMode.SolarDate
                        || SelectionMode == General.SelectionMode.Date)
                {
                    myReturn = "dpk";
                }
                else if (SelectionMode == General.SelectionMode.Picture)
                {
                    myReturn = "pic";
                }

                // MultiLineText, MultiSelectCmb and any unknown value give an empty string.
                return myReturn;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public static byte[] TakeScreenShot()
        {
            // Captures the screen that contains point (0,0) and returns it as JPEG bytes.
            Rectangle bounds = Screen.GetBounds(Point.Empty);
            MemoryStream result = new MemoryStream();
            using (Bitmap bitmap = new Bitmap(bounds.Width, bounds.Height))
            {
                using (Graphics g = Graphics.FromImage(bitmap))
                {
                    g.CopyFromScreen(Point.Empty, Point.Empty, bounds.Size);
                }
                bitmap.Save(result, ImageFormat.Jpeg);
            }
            return result.ToArray();
        }

        /// <summary>
        /// برگرداندن هش پسورد
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public static string GetHashPass(string text)
        {
            try
            {
                // Returns the SHA1 hash of the text as a hex string; the same text always yields
                // the same hash.
                return FormsAuthentication.HashPasswordForStoringInConfigFile(text, "SHA1");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// فرمت بندی فرم
        /// </summary>
        /// <param name="column"></param>
        /// <param name="castTo"></param>
        /// <param name="totalLen"></param>
        /// <param name="scaleLen"></param>
        /// <param name="separator"></param>
        /// <param name="checkCountFormat"></param>
        /// <returns></returns>
        public static string ReturnColInCastFormat(string column, string castTo, string totalLen, string scaleLen, char separator, bool checkCountFormat = false)
        {
            try
            {
                string myReturn = "";
                // Template that left-pads a value with zeros to totalLen characters; "CastVal" is
                // replaced by the cast expression below.
                string CastVal = "Right(REPLICATE('0'," + totalLen + ") + CastVal," + totalLen + ")";
                column = column.Trim();

                // When the extension treats separator as empty, the column is aliased to the part
                // after its last dot, e.g. "t.Weight" gets " AS Weight". Otherwise separator is
                // appended with a space on each side.
                string SpecialCol = SharedLibrary.Extension.IsNullOrEmpty(separator) ? " AS " + SharedLibrary.Extension.SplitAndGetLastOne(column, '.') : " " + separator + " ";

                switch (castTo.ToUpper())
                {
                    case "NVARCHAR":
                        //برای تبدیل نوع داده به توکن به صورت اتوماتیک برای گزارش های با فرمت دلخواه
                        if (checkCountFormat)
                        {
                            // Example: column "t.Weight", totalLen "10" and no separator give
                            // "Right(REPLICATE('0',10) + Cast(t.Weight AS NVARCHAR(10)),10) AS
                            // Weight", i.e. zero-padded to 10 characters.
                            myReturn = CastVal.Replace("CastVal", "Cast(" + column + " AS NVARCHAR(" + totalLen + "))") + SpecialCol;
                        }

                        else
                        {
                            myReturn = "Cast(" + column + " AS NVARCHAR(" + totalLen + "))" + SpecialCol;
                        }
                        break;
                    case "FUNCTION":
                        //برای تبدیل نوع داده به توکن به صورت اتوماتیک برای گزارش های با فرمت دلخواه
                        if (checkCountFormat)
                        {
                            //با استفاده از فانکشن آن را از حالت دیمال درمی آوریم
                            string IntLen = (SharedLibrary.Extension.ToInt32(totalLen) - SharedLibrary.Extension.ToInt32(scaleLen) - 1).ToString();
                            myReturn = "(CASE WHEN CHARINDEX('.'," + column + ") <> 0 THEN \n\t\t   Right(REPLICATE('0'," + IntLen + ") + IsNull(PARSENAME(" + column + ",2),'')," + IntLen + ")  + \n\t\t   Left( IsNull(PARSENAME(" + column + ",1),'') + REPLICATE('0'," + scaleLen + ")," + scaleLen + ")  \n   ELSE \n   \t\tRight(REPLICATE('0'," + (SharedLibrary.Extension.ToInt32(totalLen) - 1) + ") + Cast(" + column + " AS NVARCHAR(" + totalLen + "))," + (SharedLibrary.Extension.ToInt32(totalLen) - 1) + ") END )"
                                       + SpecialCol;
                        }
                        else
                        {
                            myReturn = "Cast(" + column + " AS NVARCHAR(" + totalLen + "))" + SpecialCol;
                        }
                        break;
                    default:
                        // Only NVARCHAR and FUNCTION are accepted, in any letter case.
                        throw new Exception("در تابع ReturnColInCastFormat نوع داده وجود ندارد");
                }

                return myReturn;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// برگرداندن نام همه ی سطر های انتخاب شده در یک کمبوی چک
        /// </summary>
        /// <param name="cmbChk"></param>
        public static string GetStrSelectedItemCheckedComboBoxEdit(CheckedComboBoxEdit cmbChk, string DefVal = "-1")
        {
            try
            {
                // Joins the checked values with commas, e.g. "3,7". Nothing checked gives DefVal,
                // "-1" by default.
                string CmbChkValue = string.Join(",", cmbChk.Properties.GetItems().GetCheckedValues().ToArray());
                return CmbChkValue != "" ? CmbChkValue : DefVal;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }

        /// <summary>
        /// یافتن آدرس پورت وصل شده به اسم کامپیوتر
        /// </summary>
        /// <param name="displayName"></param>
        /// <returns></returns>
        public static List<string> GetUSBConnectedDeviceList(string displayName)
        {
            List<string> deviceList = null;

            try
            {
                // Doubles backslashes and escapes single quotes so the name stays inside the WQL
                // string literal.
                string safeName = (displayName ?? "").Replace("\\", "\\\\").Replace("'", "\\'");
                // Lists plug-and-play devices that report no configuration error and whose caption
                // starts with displayName.
                string query = "SELECT Caption,PNPDeviceID FROM Win32_PnPEntity " +
                               "WHERE ConfigManagerErrorCode = 0 AND Caption LIKE '" + safeName + "%'";

                ManagementObjectSearcher mgmtSrch = new ManagementObjectSearcher(new SelectQuery(query));
                if (mgmtSrch != null)
                {
                    deviceList = new List<string>();

                    foreach (ManagementObject ent in mgmtSrch.Get())
                    {
                        string port = ent.GetPropertyValue("Caption").ToString();
                        deviceList.Add(port);
                    }

                    mgmtSrch.Dispose();
                }

                // An empty result becomes null, and any error also leaves null, so callers test
                // for null rather than for an empty list.
                if (deviceList.Count <= 0)
                {
                    deviceList = null;
                }
            }
            catch (Exception ex)
            {
                ;
            }

            return deviceList;
        }

        /// <summary>
        /// جستجوی متن برای جلوگیری از نفوذ
        /// </summary>
        /// <param name="strInput"></param>
        /// <returns></returns>
        public static bool CheckForSQLInjection(string strInput)
        {
            // The check is a substring search, so words that only contain a token are rejected
            // too, e.g. "updated" contains "update" and "a@b" contains "@".
            string[] strSQLInjection = { "--", ";--", ";", "/*", "*/", "@@", "@", "alter",
                                         "delete", "drop", "exec", "execute", "fetch", "insert", "kill", "select",
                                         "sysobjects","syscolumns", "update" };

            // Returns false at the first token found, ignoring case. A null input throws.
            string CheckString = strInput.Replace("'", "''");
            for (int i = 0; i <= strSQLInjection.Length - 1; i++)
            {
                if ((CheckString.IndexOf(strSQLInjection[i], StringComparison.OrdinalIgnoreCase) >= 0))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// اعمال مشخصات پیکربندی جدول گرید
        /// </summary>
        /// <param name="GridView"></param>
        public static void SetConfig(GridView GridView, List<GridOptionModel> lstConfig)
        {
            try
            {
                // Options naming a column the view lacks are skipped. For the others, the width
                // and visibility are taken from the option.
                foreach (GridOptionModel itmOption in lstConfig)
                {
                    if (!GridView.Columns.Any(x => x.Name == itmOption.ColName))
                        continue;
                    GridView.Columns[itmOption.ColName].Width = itmOption.ColWidth;
                    GridView.Columns[itmOption.ColName].Visible = itmOption.ColIsActive;
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }

        public static bool CheckCodeFormat(string Code, string Format, (TextBox, ErrorProvider) ControlData)
        {
            try
            {
                bool bValid = true;
                // The code must be exactly as long as the format.
                if (Code.Length != Format.Length)
                {
                    bValid = false;
                }

                if (bValid)
                {
                    char[] arrC = Code.ToCharArray();
                    char[] arrF = Format.ToArray();
                    for (int i = 0; i < arrF.Length; i++)
                    {
                        // An 'A' in the format requires a letter or a space at that position, and
                        // a '0' requires a digit; any other format character accepts anything.
                        // Example: format "AA00" accepts "AB12" but rejects "A1B2" at index 1.
                        if (arrF[i] == ('A'))
                        {
                            if (Regex.IsMatch(arrC[i].ToString(), "^[a-zA-Z ]"))
                            {

                            }
                            else
                            {
                                bValid = false;
                                break;
                            }
                        }
                        else if (arrF[i] == ('0'))
                        {
                            if ((arrC[i] < '0') || (arrC[i] > '9'))
                            {
                                bValid = false;
                                break;
                            }
                        }
                    }
                }

                // When a text box is given, the error provider must be given as well. It marks the
                // box on failure and clears the mark on success.
                if (ControlData.Item1 != null)
                {
                    if (!bValid)
                    {
                        ControlData.Item2.SetError(ControlData.Item1, "کد نامعتبر است");
                        ControlData.Item2.SetIconAlignment(ControlData.Item1, ErrorIconAlignment.MiddleLeft);
                    }
                    else
                    {
                        ControlData.Item2.SetError(ControlData.Item1, "");
                    }
                }

                return bValid;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }

        /// <summary>
        /// مشخص می کند که از چند وزن در در فرآیند تولید و پکینگ علاوه بر وزن انبار کشی استفاده شود
        /// </summary>
        public class ValidWeight
        {
            /// <summary>
            /// نوع وزن
            /// </summary>
            public static int? ValidWeightID { get; set; }

            /// <summary>
            /// شماره ویژگی واقعی ای که مربوط به مقدار وزنی هست که وزن انبارکشی را شامل می شود
            /// </summary>
            public static int? PropIDRelatedValidWeight { get; set; }

        }

        public static Color GetColorOfSkin(string colorName, Color defaultColor = new Color())
        {
            // Returns the named color of the current default skin, or defaultColor when the skin
            // lacks it. The default is the empty Color.
            SkinColors skin = CommonSkins.GetSkin(DevExpress.LookAndFeel.UserLookAndFeel.Default).Colors;

            if (skin != null)
            {
                if (skin.Contains(colorName))
                    return skin[colorName];
            }

            return defaultColor;
        }

        public static SkinColor GetColorOfSkin(SkinProductId element, string colorName)
        {
            // Returns null when the skin has no element with that name.
            return SkinManager.GetSkinElement(element, DevExpress.LookAndFeel.UserLookAndFeel.Default, colorName)?.Color;
        }

        /// <summary>
        /// The explicit static constructor keeps the instance from being created until Nested is
        /// first touched, which happens through General.Instance.
        /// </summary>
        private class Nested
        {
            static Nested() { }
            internal static readonly General instance = new General();
        }

        /// <summary>
        /// گروه بندی وضعیت دوره های دارایی
        /// </summary>
        public class AssetPeriodStatusConst
        {
            /// <summary>
            /// دوره جاری
            /// </summary>
            public const int Current = 1;

            /// <summary>
            /// دوره پایان یافته
            /// </summary>
            public const int End = 2;
        }

        /// <summary>
        /// Field kinds for report controls. The short names declared at the end share the same
        /// values, e.g. num equals SolarDate (3) and dec equals Weight (4).
        /// </summary>
        public class SelectionMode
        {
            public const int Text = 0;
            public const int GoodCode = 1;
            public const int Good = 2;
            public const int SolarDate = 3;
            public const int Weight = 4;
            public const int Date = 5;
            public const int MultiLineText = 6;
            public const int MultiSelectCmb = 7;
            public const int Formula = 8;
            public const int Picture = 9;
            // Other names the callers use
            public const int txt = Text, list1 = GoodCode, list2 = Good, num = SolarDate, dec = Weight;
        }
    }
}

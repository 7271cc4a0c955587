/*
 * A form that prints pre-assigned serial labels in three modes: product packing serials, tracking
 * serials, and pallet serials, where pallet mode also checks rdoPacking and disables both radio
 * buttons. Picking a product, mode or pallet prefix runs cmbTitle_SelectedIndexChanged, which
 * reads the last stored serial and seeds the shared counter key1. btnSave_Click then advances key1
 * once per requested label, builds each serial text, and hands the batch to PrintMoq. PrintMoq
 * prints it through a Stimulsoft .mrt template and saves the highest serial. The mode, pallet
 * prefix and calendar choice are kept in registry values and restored on load.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using SelraRio.BusinessLogic;
using SharedLibrary;
using System.Data;
using DevExpress.XtraEditors;
using Utility;

namespace SelraRio
{
    public partial class PrintPreSerial : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Only used on load, to show the current user's name.
        /// </summary>
        UsersManager objUsers = new UsersManager();
        /// <summary>
        /// Reads the last stored serial for each mode and saves the highest serial of each printed
        /// batch.
        /// </summary>
        PrintPreSerialManager objPrintPreSerial = new PrintPreSerialManager();
        Printing objPrinting = new Printing();
        /// <summary>
        /// Serial items of label group "PrePackingSerial", ordered by OrderNo; each item's text
        /// width is ItemLenght + ItemScaleLenght.
        /// </summary>
        List<SerialFormatClass> lstSerialFormat = new List<SerialFormatClass>();
        /// <summary>
        /// Serial items of label group "Palet", ordered by OrderNo; may contain a "GoodCode" item
        /// and a "Palet" counter item.
        /// </summary>
        List<SerialFormatClass> lstPaletFormat = new List<SerialFormatClass>();
        /// <summary>
        /// Taken from ProductManager.Product, not from the cmbTitle row; PrintMoq puts it into
        /// tracking serials as "#&lt;code&gt;-&lt;serial&gt;".
        /// </summary>
        string ProductCode = "";
        List<Model.View.ButtonPermission> lstButtonPermission;
        /// <summary>
        /// The last built batch, kept after printing so btnRePrint_Click can send the same serials
        /// again.
        /// </summary>
        ListSerialObject4Print lstObjectSerials = new ListSerialObject4Print();
        string ProductID;
        /// <summary>
        /// Running counter for the current mode; it holds the last used number and is incremented
        /// before each serial is built. In the formatted modes, 0 means the counter must first be
        /// read from the database.
        /// </summary>
        long key1;
        /// <summary>
        /// Full width of a pallet serial without its prefix character, e.g. items of widths 4 and 3
        /// give 7.
        /// </summary>
        int PaletTotalLen;


        public PrintPreSerial()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The calendar, mode and pallet settings are restored before cmbTitle is filled, so their
        /// change handlers run while no product is selected yet.
        /// </summary>
        private void RequestSerial_Load(object sender, EventArgs e)
        {
            try
            {
                PaletManager objPalet = new PaletManager();
                cmbCharPalet.ValueMember = "Abbreviation";
                cmbCharPalet.DisplayMember = "Name";
                // Pallet levels of the current product, ordered by PaletLevelID; Abbreviation
                // becomes the prefix character of pallet serials.
                var dt = objPalet.GetPalletLevelByProductID(General.ProductID).AsEnumerable().OrderBy(r => r["PaletLevelID"]); ;
                var Query = dt.Select(S => new NameAndAbbreviation<string, string>(S.Field<string>("Name"), S.Field<string>("Abbreviation"))).ToList();
                // A fixed plain-pallet entry with prefix "P" is appended last; "P" is also used
                // everywhere when no entry is selected.
                Query.Add(new NameAndAbbreviation<string, string>("پالت بندی معمولی", "P"));
                cmbCharPalet.DataSource = Query;

                lstSerialFormat = SerialFormatManager.SerialFormatList.Where(w => w.LabelGroup == "PrePackingSerial").OrderBy(o => o.OrderNo).ToList();
                if (!string.IsNullOrEmpty(Utility.Classes.RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "IA_PreSerial_IsPersianDate")))
                {
                    chkIsPersianDate.Checked = Extension.ToBoolean(Utility.Classes.RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "IA_PreSerial_IsPersianDate"));
                }

                // A stored "true" selects packing mode and any other stored value selects
                // tracking; the value comes from FormClosing, where pallet mode also stores
                // "true".
                if (!string.IsNullOrEmpty(Utility.Classes.RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "IA_PreSerial_State")))
                {
                    if (Convert.ToBoolean(Utility.Classes.RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "IA_PreSerial_State")))
                    {
                        rdoPacking.Checked = true;
                    }
                    else
                    {
                        rdoTracking.Checked = true;
                    }
                }

                lstPaletFormat = SerialFormatManager.SerialFormatList.Where(w => w.LabelGroup == "Palet").OrderBy(o => o.OrderNo).ToList();
                // Sum of all pallet item widths, e.g. GoodCode 4 + Palet 3 gives 7;
                // cmbTitle_SelectedIndexChanged turns pallet mode off when this is 0 or less.
                PaletTotalLen = lstPaletFormat.Sum(s => s.ItemLenght + s.ItemScaleLenght);
                if (!string.IsNullOrEmpty(Utility.Classes.RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "IA_PreSerial_PrintPalet")))
                {
                    chkPaletPrinting.Checked = Convert.ToBoolean(Utility.Classes.RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "IA_PreSerial_PrintPalet"));
                }
                if (!string.IsNullOrEmpty(Utility.Classes.RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "IA_PreSerial_PrintPalet_Char")))
                {
                    // A stored index at or past the end of the list is replaced by -1, which means
                    // no selection and therefore prefix "P".
                    cmbCharPalet.SelectedIndex = Utility.Classes.RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "IA_PreSerial_PrintPalet_Char").ToInt32() < cmbCharPalet.Items.Count ? Utility.Classes.RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "IA_PreSerial_PrintPalet_Char").ToInt32() : (-1);
                }
                grpDetail.Text = chkPaletPrinting.Checked ? chkPaletPrinting.Text : rdoPacking.Checked ? rdoPacking.Text : rdoTracking.Text;
                // Button permissions for this form; btnSave_Click checks them by the button's
                // Name.
                lstButtonPermission = new ObjectUserManager().GetrdsButtonsPermission(General.CurrentUserID, General.ProductID, this.Name);

                SharedLibrary.User.ViewModel objUser = objUsers.GetUsersByID(General.CurrentUserID);
                lblUser.Text = objUser.FirstName + " " + objUser.LastName;
                // Refreshes lblDate every second; that text is also what PrintMoq saves as the
                // print date.
                Timer tmr = new Timer();
                tmr.Interval = 1000;
                tmr.Tick += new EventHandler(tmr_Tick);
                tmr.Start();

                // Binding the products table selects a row, which runs
                // cmbTitle_SelectedIndexChanged and seeds key1.
                FillcmbTitle();
                foreach (String item in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
                {
                    cmbPrinter.Items.Add(item);
                }
                if (cmbPrinter.Items.Count > 0)
                {
                    cmbPrinter.SelectedIndex = 0;
                }
                txtSerialCount.Focus();
                FillcmbLabels();//2014-02-23 برای پشتیبانی از چند فرمت لیبل
            }
            catch (Exception Ex)
            {
                HandleException.GetError(Ex, "", "", false);
            }
        }

        /// <summary>
        /// Exceptions are rethrown to RequestSerial_Load, which reports them.
        /// </summary>
        private void FillcmbTitle()
        {
            DataTable dtcmbTitle = new DataTable();
            try
            {
                dtcmbTitle = new ProductManager().GetProducts();
                cmbTitle.ValueMember = dtcmbTitle.Columns["ID"].ToString();
                cmbTitle.DisplayMember = dtcmbTitle.Columns["Name"].ToString();
                cmbTitle.DataSource = dtcmbTitle;
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }

        /// <summary>
        /// Fills the template list only for packing or pallet mode; in tracking mode it stays empty
        /// and PrintMoq uses its fixed tracking template. Any file system error is swallowed and
        /// leaves the list as built so far.
        /// </summary>
        private void FillcmbLabels()
        {
            try
            {
                cmbLabels.Items.Clear();
                if (rdoPacking.Checked && !chkPaletPrinting.Checked)
                {
                    if (Directory.Exists(@".\Labels\" + General.CompanyName + @"\Packing"))
                    {
                        foreach (var file in Directory.GetFiles(@".\Labels\" + General.CompanyName + @"\Packing"))
                        {
                            // The file name is the text after the last backslash, e.g.
                            // ".\Labels\X\Packing\PreSerialLabel_A.mrt" gives
                            // "PreSerialLabel_A.mrt", listed as "PreSerialLabel_A".
                            string fileName = file.ToString().SplitAndGetLastOne(new char[] { '\\' });
                            // The name prefix is compared case-insensitively, but the extension
                            // must be exactly lower-case "mrt".
                            if (fileName.ToUpper().StartsWith("PreSerialLabel".ToUpper()) && fileName.SplitAndGetLastOne(new char[] { '.' }) == "mrt")
                            {
                                cmbLabels.Items.Add(fileName.Replace(".mrt", ""));
                            }
                        }
                    }
                }
                else if (chkPaletPrinting.Checked && Directory.Exists(@".\Labels\" + General.CompanyName + @"\Palet\PreLabel"))
                {
                    foreach (var file in Directory.GetFiles(@".\Labels\" + General.CompanyName + @"\Palet\PreLabel"))
                    {
                        string fileName = file.ToString().SplitAndGetLastOne(new char[] { '\\' });
                        // Pallet templates are listed unless their name starts with an underscore.
                        if (!fileName.ToUpper().StartsWith("_") && fileName.SplitAndGetLastOne(new char[] { '.' }) == "mrt")
                        {
                            cmbLabels.Items.Add(fileName.Replace(".mrt", ""));
                        }
                    }
                }
            }
            catch
            {
            }
        }

        void tmr_Tick(object sender, EventArgs e)
        {
            lblDate.Text = DateTime.Now.ToEnglishDate(@"MM/dd/yyyy HH:mm:ss");
        }

        /// <summary>
        /// Reads the last serial for the selected product and mode and seeds key1 and
        /// lblLastSerial. The mode, prefix and calendar handlers all route through here, and it
        /// returns at once while no product is selected.
        /// </summary>
        private void cmbTitle_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbTitle.SelectedIndex == -1)
                {
                    return;
                }
                ProductCode = ProductManager.Product.Code;
                ProductID = cmbTitle.SelectedValue.ToString();
                DataTable dt = new DataTable();
                // True only in pallet mode when the good-code panel is shown and the pallet format
                // has a GoodCode item; in that case the counter is per good code and is read later
                // by GetLastPalet_Formated.
                var cntrlGoodCode = pnlGoodCode.Visible && lstPaletFormat.Any(a => a.ItemNameEng == "GoodCode");
                // The plain last-serial query runs for pallet mode without good code, tracking
                // mode, and packing mode without a serial format. In pallet mode the prefix is
                // passed, otherwise an empty string.
                if ((chkPaletPrinting.Checked && !cntrlGoodCode) || rdoTracking.Checked || ((!chkPaletPrinting.Checked && lstSerialFormat.Count == 0) && rdoPacking.Checked))
                {
                    dt = objPrintPreSerial.GetPrintPreSerialByProductID(ProductID, chkPaletPrinting.Checked ? (cmbCharPalet.SelectedIndex == -1 ? "P" : cmbCharPalet.SelectedValue.ToString()) : "");
                }
                if (chkPaletPrinting.Checked)
                {
                    if (PaletTotalLen <= 0)
                    {
                        // Unchecking fires chkPaletPrinting_CheckedChanged, which switches the
                        // form back out of pallet mode.
                        chkPaletPrinting.Checked = false;
                        return;
                    }
                    if (!cntrlGoodCode)
                    {
                        // The last stored serial must be exactly PaletTotalLen - 1 characters; "0"
                        // or any other length restarts at "1" followed by zeros. E.g. width 6 and
                        // prefix "P": "0" gives "P10000", "10023" gives "P10023", and "123" gives
                        // "P10000".
                        lblLastSerial.Text = (dt.Rows[0]["LastSerial"].ToString() == "0" ? (cmbCharPalet.SelectedIndex == -1 ? "P" : cmbCharPalet.SelectedValue.ToString()) + "1".PadRight(PaletTotalLen - 1, '0') : (cmbCharPalet.SelectedIndex == -1 ? "P" : cmbCharPalet.SelectedValue.ToString()) + (dt.Rows[0]["LastSerial"].ToString().Length != PaletTotalLen - 1 ? "1".PadRight(PaletTotalLen - 1, '0') : dt.Rows[0]["LastSerial"].ToString()));
                        string s = lblLastSerial.Text;
                        // Only the first character is dropped as the prefix before the rest is
                        // parsed, e.g. "P10023" sets key1 to 10023.
                        string s2 = s.Substring(1);
                        key1 = long.Parse(s2);
                    }
                    else//برای کنترل سریال خط لولا جعبه
                    {
                        // Leaving key1 at 0 makes btnSave_Click read the counter for the typed
                        // good code before the first serial.
                        key1 = 0;
                    }
                }
                else if (rdoTracking.Checked)
                {
                    // E.g. SerialPartsLen "6" and stored "42" give "000042" and key1 42.
                    string s = dt.Rows[0]["LastSerial"].ToString().PadLeft(int.Parse(AppConfiguration.SerialPartsLen), '0');
                    key1 = long.Parse(s);
                    lblLastSerial.Text = s;
                }
                else if (rdoPacking.Checked)
                {
                    if (lstSerialFormat.Count == 0)
                    {
                        // With no stored serial, the text starts with the first four characters of
                        // the current Persian date, followed by SerialTypesCounterLen zeros. The
                        // counter is always the trailing SerialTypesCounterLen characters.
                        lblLastSerial.Text = (dt.Rows[0]["LastSerial"].ToString() == "0" ? DateTime.Now.ToPersianDate(false).Substring(0, 4) + "0".PadRight(AppConfiguration.SerialTypesCounterLen, '0') : dt.Rows[0]["LastSerial"].ToString());
                        string s = lblLastSerial.Text;
                        string s2 = s.Substring(s.Length - AppConfiguration.SerialTypesCounterLen);
                        key1 = long.Parse(s2);
                    }
                    else
                    {
                        // With a serial format, the counter depends on the date fields the user
                        // picks, so btnSave_Click reads it from the database at print time.
                        key1 = 0;
                    }
                    // Rebuilds the serial-format fields for packing mode whether or not a format
                    // exists.
                    FillControls();
                }

            }
            catch (Exception Ex)
            {
                HandleException.GetError(Ex, "", "", false);
            }
        }

        /// <summary>
        /// Builds txtSerialCount serials by advancing key1 and prints them as one batch. If
        /// printing reports an error or anything throws, key1 is moved back by the requested count
        /// so the numbers can be used again.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // The sender must be a SimpleButton; the Insert key handler passes btnSave for
                // this reason.
                SimpleButton objSimpleButton = (SimpleButton)sender;
                if (!General.Instance.GetButtonPermission(lstButtonPermission, objSimpleButton.Name))
                {
                    rdsMessageBox.Show("عدم دسترسی", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }
                if (!ValidateForm())
                {
                    return;
                }
                var cntrlGoodCode = chkPaletPrinting.Checked && pnlGoodCode.Visible && lstPaletFormat.Any(a => a.ItemNameEng == "GoodCode");
                lstObjectSerials.List = new ListSerialObject4Print.SerialObject4Print[int.Parse(txtSerialCount.Text)];
                // Forces the formatted packing counter to be reread on the first pass of every
                // click, because it depends on the date fields chosen now.
                var controlHavePack = grpPrePackingHasSerialFormat.Visible;
                // Forces the good-code pallet counter to be reread on the first pass of every
                // click, because key1 may still hold a value seeded for another mode or good code.
                var controlFlag = cntrlGoodCode;

                for (int i = 1; i <= int.Parse(txtSerialCount.Text); i++)
                {
                    // The non-short-circuit | keeps both operands evaluated; after the first pass
                    // controlHavePack is false, so later passes only increment key1.
                    if ((rdoPacking.Checked && grpPrePackingHasSerialFormat.Visible && key1 == 0) | controlHavePack)//فقط در مرتبه اول فراخوانی گردد
                    {
                        var sumLen4Serial = lstSerialFormat.Sum(s => s.ItemLenght + s.ItemScaleLenght);
                        var ItmSerialCounter = lstSerialFormat.FirstOrDefault(fd => { return fd.ItemNameEng == "SubSerialCounter"; });
                        if (ItmSerialCounter.IsNull())
                        {
                            throw new Exception("سریال شمارنده ندارد");
                        }
                        // Offset of the counter inside the serial. E.g. format Year(2), Month(2),
                        // SubSerialCounter(4) gives a total width of 8 and an offset of 4.
                        var sumLen4SerialWithoutSerialCounter = lstSerialFormat.Where(w => w.OrderNo < ItmSerialCounter.OrderNo).Sum(s => s.ItemLenght + s.ItemScaleLenght);
                        string SelectedDateY = "";
                        int SelectedDateYCounter = 0;
                        int SelectedDateYLen = 0;
                        string SelectedDateM = "";
                        int SelectedDateMCounter = 0;
                        int SelectedDateMLen = 0;
                        // PreSerialDay is looped over but has no case below, so only the year and
                        // month values and positions go to the query.
                        foreach (var itmDate in lstSerialFormat.Where(w => new string[] { "PreSerialYear", "PreSerialMonth", "PreSerialDay" }.Contains(w.ItemNameEng)))
                        {
                            // The lookup controls were created by FillControls and are found by
                            // the name "cmb" + ItemNameEng.
                            LookUpEdit cmbDate = (LookUpEdit)pnlFields.Controls.Find("cmb" + itmDate.ItemNameEng, true)[0];
                            // Padded on the left and then cut to its rightmost ItemLenght
                            // characters, e.g. year 1403 with length 2 gives "03" and month 5
                            // gives "05".
                            var vls = cmbDate.EditValue.ToString().PadLeft(itmDate.ItemLenght, '0');
                            switch (itmDate.ItemNameEng)
                            {
                                case "PreSerialYear":
                                    SelectedDateY = vls.Substring(vls.Length - itmDate.ItemLenght);
                                    SelectedDateYCounter = lstSerialFormat.Where(w => w.OrderNo < itmDate.OrderNo).Sum(s => s.ItemLenght + s.ItemScaleLenght); ;
                                    SelectedDateYLen = itmDate.ItemLenght;
                                    break;
                                case "PreSerialMonth":
                                    SelectedDateM = vls.Substring(vls.Length - itmDate.ItemLenght);
                                    SelectedDateMCounter = lstSerialFormat.Where(w => w.OrderNo < itmDate.OrderNo).Sum(s => s.ItemLenght + s.ItemScaleLenght); ;
                                    SelectedDateMLen = itmDate.ItemLenght;
                                    break;
                            }
                        }
                        DataTable dt = objPrintPreSerial.GetPrintPreSerialByProductIDHasSerialFormat(ProductID, SelectedDateY, SelectedDateYCounter, SelectedDateYLen, SelectedDateM, SelectedDateMCounter, SelectedDateMLen, sumLen4SerialWithoutSerialCounter.ToString(), ItmSerialCounter.ItemLenght.ToString());
                        // With no stored serial, the text becomes zeros of the full width, e.g.
                        // "00000000"; a stored text shorter than the full width is rejected.
                        lblLastSerial.Text = (dt.Rows.Count == 0 || dt.Rows[0]["LastSerial"].ToString() == "0") ? "0".PadLeft(sumLen4Serial, '0') : dt.Rows[0]["LastSerial"].ToString();
                        if (lblLastSerial.Text.Length < sumLen4Serial)
                        {
                            throw new Exception("طول آخرین سریال نامعتبر");
                        }
                        // E.g. "03050012" with offset 4 and length 4 gives "0012", so key1 becomes
                        // 12 and the first new serial uses 13.
                        key1 = long.Parse(lblLastSerial.Text.Substring(sumLen4SerialWithoutSerialCounter, ItmSerialCounter.ItemLenght));

                        controlHavePack = false;
                    }
                    else
                        if ((chkPaletPrinting.Checked && cntrlGoodCode && key1 == 0) | controlFlag)
                    {
                        GetLastPalet_Formated();
                        controlFlag = false;
                    }

                    // key1 holds the last used number, so it is incremented before the serial text
                    // is built.
                    key1++;
                    if (chkPaletPrinting.Checked)
                    {
                        if (cntrlGoodCode)
                        {
                            // The serial is the prefix followed only by the GoodCode and Palet
                            // items in format order; other pallet items add nothing here.
                            var fs = cmbCharPalet.SelectedIndex == -1 ? "P" : cmbCharPalet.SelectedValue.ToString();
                            foreach (var it in lstPaletFormat)
                            {
                                if (it.ItemNameEng == "GoodCode")
                                {
                                    var vls = txtGoodCode.Text.PadLeft(it.ItemLenght, '0');
                                    // E.g. good code "12" in a 4-wide item gives "0012"; a longer
                                    // code keeps only its rightmost 4 characters.
                                    fs += vls.Substring(vls.Length - it.ItemLenght);
                                }
                                else
                                if (it.ItemNameEng == "Palet")
                                {
                                    fs += key1.ToString().PadLeft(it.ItemLenght, '0');
                                }
                            }
                            lblLastSerial.Text = fs;
                        }
                        else
                        {
                            // Reached when key1 was 0, i.e. no counter was seeded. It then becomes
                            // "1", zeros and a final "1" of width PaletTotalLen - 1, e.g. width 6
                            // gives 10001.
                            if (key1 == 1)
                            {
                                key1 = ("1".PadRight(PaletTotalLen - 2, '0') + "1").ToInt64();
                            }
                            lblLastSerial.Text = (cmbCharPalet.SelectedIndex == -1 ? "P" : cmbCharPalet.SelectedValue.ToString()) + key1.ToString();
                        }
                    }
                    else if (rdoTracking.Checked)
                    {
                        lblLastSerial.Text = key1.ToString().PadLeft(int.Parse(AppConfiguration.SerialPartsLen), '0');
                    }
                    else if (rdoPacking.Checked)
                    {
                        // The serial is rebuilt from the format in order, with one part per item
                        // that has a control.
                        if (grpPrePackingHasSerialFormat.Visible)
                        {
                            var myVal = "";
                            foreach (var itm in lstSerialFormat)
                            {
                                if (new string[] { "PreSerialYear", "PreSerialMonth", "PreSerialDay" }.Contains(itm.ItemNameEng))
                                {
                                    LookUpEdit cmbDate = (LookUpEdit)pnlFields.Controls.Find("cmb" + itm.ItemNameEng, true)[0];
                                    var v = cmbDate.EditValue.ToString().PadLeft(itm.ItemLenght, '0');
                                    myVal += v.Substring(v.Length - itm.ItemLenght);
                                }
                                else if (itm.ItemNameEng == "SubSerialCounter")
                                {
                                    rdsTextBox txtSerialCtr = (rdsTextBox)pnlFields.Controls.Find("txtSerialCounter", true)[0];
                                    // The counter is also written into the visible counter field,
                                    // so after the loop it shows the last number printed.
                                    txtSerialCtr.Text = key1.ToString().PadLeft(itm.ItemLenght, '0');
                                    myVal += txtSerialCtr.Text;
                                }
                                else
                                {
                                    Control[] ctrlcmbGoodCode = pnlFields.Controls.Find("cmb" + itm.ItemNameEng, true);
                                    if (ctrlcmbGoodCode.Length > 0)
                                    {
                                        LookUpEdit cmbGoodCode = (LookUpEdit)ctrlcmbGoodCode[0];
                                        // Other items are taken from the "Code" column of their
                                        // lookup control; items without a control add nothing.
                                        var v = cmbGoodCode.GetColumnValue("Code").ToString().PadLeft(itm.ItemLenght, '0');
                                        myVal += v.Substring(v.Length - itm.ItemLenght);
                                    }
                                }

                            }
                            lblLastSerial.Text = myVal;
                        }
                        else
                        {
                            // Replaces the trailing counter digits, e.g. counter width 5, text
                            // "140300012" and key1 13 give "140300013".
                            lblLastSerial.Text = lblLastSerial.Text.Remove(lblLastSerial.Text.Length - AppConfiguration.SerialTypesCounterLen);
                            lblLastSerial.Text += key1.ToString().PadLeft(AppConfiguration.SerialTypesCounterLen, '0');
                        }
                    }

                    var obj = new ListSerialObject4Print.SerialObject4Print();
                    obj.Serial = lblLastSerial.Text;
                    lstObjectSerials.List[i - 1] = obj;
                }

                // PrintMoq returns true on any failure, including a missing template, a failed
                // print or an error while saving.
                var isError = PrintMoq(lstObjectSerials.List);
                if (isError)
                {
                    // The rollback only matters when key1 is not reread on the next click, as in
                    // tracking, plain packing and plain pallet modes.
                    key1 -= txtSerialCount.Text.ToInt64();
                }
                // The count is reset only after a completed attempt; after an exception it keeps
                // the entered value.
                txtSerialCount.Text = "1";
            }
            catch (Exception Ex)
            {

                key1 -= txtSerialCount.Text.ToInt64();
                HandleException.GetError(Ex, "", "", false);
            }
        }

        /// <summary>
        /// Reads the highest stored pallet serial for the current prefix and good code, and sets
        /// key1 to that serial's Palet counter.
        /// </summary>
        private void GetLastPalet_Formated()
        {
            // The "Palet" item is the counter; its offset is the width of all items ordered before
            // it.
            var ItmSerialCounter = lstPaletFormat.FirstOrDefault(fd => { return fd.ItemNameEng == "Palet"; });
            if (ItmSerialCounter.IsNull())
            {
                throw new Exception("پالت شمارنده (سریال پالت) ندارد");
            }
            var sumLen4SerialWithoutSerialCounter = lstPaletFormat.Where(w => w.OrderNo < ItmSerialCounter.OrderNo).Sum(s => s.ItemLenght + s.ItemScaleLenght);
            string SelectedGoodCode = "";
            string SelectedGoodCodeValue = "";
            int SelectedDateYCounter = 0;
            int SelectedDateYLen = 0;
            foreach (var itmDate in lstPaletFormat.Where(w => new string[] { "GoodCode" }.Contains(w.ItemNameEng)))
            {
                switch (itmDate.ItemNameEng)
                {
                    case "GoodCode":
                        // E.g. good code "12" with a GoodCode item of length 4 gives "0012"; its
                        // offset and length tell the query where the good code sits in stored
                        // serials.
                        SelectedGoodCodeValue = txtGoodCode.Text.PadLeft(itmDate.ItemLenght, '0');
                        SelectedGoodCode = SelectedGoodCodeValue.Substring(SelectedGoodCodeValue.Length - itmDate.ItemLenght);
                        SelectedDateYCounter = lstPaletFormat.Where(w => w.OrderNo < itmDate.OrderNo).Sum(s => s.ItemLenght + s.ItemScaleLenght); ;
                        SelectedDateYLen = itmDate.ItemLenght;
                        break;
                }
            }
            DataTable dt = objPrintPreSerial.GetPrintPreSerialByProductIDHasPaletFormat(ProductID, cmbCharPalet.SelectedIndex == -1 ? "P" : cmbCharPalet.SelectedValue.ToString(), SelectedGoodCode, SelectedDateYCounter, SelectedDateYLen, sumLen4SerialWithoutSerialCounter.ToString(), ItmSerialCounter.ItemLenght.ToString());
            // With no stored serial, the seed is the padded good code followed by zeros. E.g.
            // prefix "P", GoodCode(4) + Palet(3) and code "12" give "P0012000", so key1 becomes 0
            // and the first serial is "P0012001".
            lblLastSerial.Text = (cmbCharPalet.SelectedIndex == -1 ? "P" : cmbCharPalet.SelectedValue.ToString()) + ((dt.Rows.Count == 0 || dt.Rows[0]["LastSerial"].ToString() == "0") ? SelectedGoodCodeValue.PadRight(PaletTotalLen, '0') : dt.Rows[0]["LastSerial"].ToString());
            if (lblLastSerial.Text.Length < PaletTotalLen)
            {
                throw new Exception("طول آخرین سریال نامعتبر");
            }
            // The counter is taken from the composed text, starting after the prefix character
            // and the total width of the items before the "Palet" item.
            key1 = long.Parse(lblLastSerial.Text.Substring(sumLen4SerialWithoutSerialCounter + 1, ItmSerialCounter.ItemLenght));
        }

        /// <summary>
        /// Returns false only when the batch was printed and saved; every failure shows a message
        /// and returns true so the caller rolls back key1. The serial objects are changed in place,
        /// so a reprint sees the same texts.
        /// </summary>
        bool PrintMoq(ListSerialObject4Print.SerialObject4Print[] lstObjectSerials)
        {
            try
            {
                Dictionary<string, Object> par = new Dictionary<string, Object>();

                // The good code's record ID, which txtGoodCode.Tag holds once a lookup succeeds,
                // is passed as the template variable "_GoodCodeID".
                if (pnlGoodCode.Visible)
                {
                    par.Add("_GoodCodeID", txtGoodCode.Tag.ToInt32());
                }

                foreach (DataGridViewRow r in grdVariable.Rows)
                {
                    // Each grid row becomes one template variable: the hidden key column gives the
                    // name and the user-entered value column gives the value.
                    par.Add(r.Cells["KeyCol"].Value.ToString(), r.Cells["VariableValue"].Value.ToString());
                }
                string Path = "";

                if (rdoTracking.Checked)
                {
                    Path = @".\Labels\" + General.CompanyName + @"\SerialParts\SerialPartsLabel.mrt";
                    foreach (var item in lstObjectSerials)
                    {
                        // The "#" check keeps a reprinted batch from being prefixed twice, e.g.
                        // "000042" becomes "#<ProductCode>-000042" only once.
                        if (!item.Serial.StartsWith("#"))
                        {
                            item.Serial = "#" + ProductCode + "-" + item.Serial;
                        }
                    }
                }
                else
                if (rdoPacking.Checked && !chkPaletPrinting.Checked)
                {
                    // With no template selected, the default name "PreSerialLabels" is used.
                    Path = @".\Labels\" + General.CompanyName + @"\Packing\" + (cmbLabels.SelectedItem.IsNullOrEmpty() ? "PreSerialLabels" : cmbLabels.SelectedItem.ToString()) + ".mrt";
                }
                else
                if (chkPaletPrinting.Checked)
                {
                    Path = @".\Labels\" + General.CompanyName + @"\Palet\PreLabel\" + (cmbLabels.SelectedItem.IsNullOrEmpty() ? "PrePaletLabels" : cmbLabels.SelectedItem.ToString()) + ".mrt";
                }
                if (!File.Exists(Path))
                {
                    rdsMessageBox.Show("فایل لیبل ایجاد نشده است\n" + Path, "");
                    return true;
                }

                Printing.Object4Print obj = new Printing.Object4Print();
                obj.PathAndPrinter = new string[] { Path, cmbPrinter.SelectedItem.ToString() };
                // The batch is saved only when the print call succeeds, so a failed or cancelled
                // print leaves the stored last serial unchanged.
                if (objPrinting.RunStimulBusinessObject(obj, 1, par, chkPreview.Checked, lstObjectSerials))
                {
                    objPrintPreSerial.SavePrintPreSerial("-1",
                        cmbTitle.SelectedValue.ToString(),
                        chkPaletPrinting.Checked ? lstObjectSerials.Select(s => s.Serial.Substring(1)).Max() : (rdoTracking.Checked) ? lstObjectSerials.Select(s => s.Serial.Split('-')[1]).Max() : lstObjectSerials.Max(m => m.Serial),
                        chkPaletPrinting.Checked ? (cmbCharPalet.SelectedIndex == -1 ? "P" : cmbCharPalet.SelectedValue.ToString()) : "",
                        General.CurrentUserID.ToString(),
                        lblDate.Text,
                        txtComment.Text);
                }
                else
                {
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return true;
            }
        }

        private void PrintPreSerial_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // The form has KeyPreview set, so Insert saves and prints from any focused
                // control.
                case Keys.Insert:
                    btnSave_Click(btnSave, new EventArgs());
                    break;
            }
        }

        /// <summary>
        /// Checks that a count was entered, that every generated format field has a value, and in
        /// pallet mode that a good code and all template variables are set. Format field failures
        /// focus the control and return at once; the other failures mark the control and return
        /// false.
        /// </summary>
        private bool ValidateForm()
        {
            var flag = true;
            if (txtSerialCount.Text == string.Empty)
            {
                errorProvider.SetError(txtSerialCount, "مقداری وارد نشده است");
                errorProvider.SetIconAlignment(txtSerialCount, ErrorIconAlignment.MiddleLeft);
                flag = false;
            }
            else
            {
                // Only presence is checked here; the text box accepts numeric input only.
                errorProvider.SetError(txtSerialCount, "");
                flag = true;
            }

            if (grpPrePackingHasSerialFormat.Visible)
            {
                foreach (Control ctrl in pnlFields.Controls)
                {
                    // Fields are matched by their full runtime type name as created by
                    // FillControls.
                    var name = ctrl.GetType().FullName;
                    switch (name)
                    {
                        case "DevExpress.XtraEditors.LookUpEdit":
                        case "System.Windows.Forms.rdsComboBox":
                            LookUpEdit objCtrlObj = (ctrl as LookUpEdit);
                            if (objCtrlObj.ItemIndex < 0)
                            {
                                objCtrlObj.Focus();
                                return false;
                            }
                            break;
                        case "System.Windows.Forms.rdsTextBox":
                            rdsTextBox objCtrl = (ctrl as rdsTextBox);
                            if (objCtrl.IsNullOrDBNullOrEmpty())
                            {
                                objCtrl.Focus();
                                return false;
                            }
                            break;
                    }
                }
            }
            if (chkPaletPrinting.Checked)
            {
                // The Tag is set only by a successful lookup, so typed text that was never
                // confirmed fails here.
                if (pnlGoodCode.Visible && txtGoodCode.Tag.IsNullOrDBNullOrEmpty())
                {
                    flag = false;
                    picCheckGoodCode.Image = Properties.Resources.remove16;
                }

                foreach (DataGridViewRow r in grdVariable.Rows)
                {
                    if (r.Cells["VariableValue"].Value.IsNullOrDBNullOrEmpty())
                    {
                        flag = false;
                        r.Cells["VariableValue"].ErrorText = "نمی تواند بدون مقدار باشد";
                        // Only the first empty variable is marked; grdVariable_CellClick clears
                        // the mark.
                        break;
                    }
                }
            }
            return flag;
        }

        /// <summary>
        /// Saves the pallet and packing flags for the next RequestSerial_Load. Since pallet mode
        /// also checks rdoPacking, it stores packing as the state too.
        /// </summary>
        private void PrintPreSerial_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (chkPaletPrinting.Checked)
            {
                Utility.Classes.RegisteryManager.WriteStringValue("Software\\Mirenix\\IA", "IA_PreSerial_PrintPalet", "true", true);
            }
            else
            {
                Utility.Classes.RegisteryManager.WriteStringValue("Software\\Mirenix\\IA", "IA_PreSerial_PrintPalet", "false", true);
            }
            if (rdoPacking.Checked)
            {
                Utility.Classes.RegisteryManager.WriteStringValue("Software\\Mirenix\\IA", "IA_PreSerial_State", "true", true);
            }
            else
            {
                Utility.Classes.RegisteryManager.WriteStringValue("Software\\Mirenix\\IA", "IA_PreSerial_State", "false", true);
            }


        }

        /// <summary>
        /// Sends the last built batch to PrintMoq again, which also saves it again when the print
        /// succeeds.
        /// </summary>
        private void btnRePrint_Click(object sender, EventArgs e)
        {
            try
            {
                PrintMoq(lstObjectSerials.List);
            }
            catch (Exception Ex)
            {
                HandleException.GetError(Ex, "", "", false);
            }
        }

        private void chkPaletPrinting_CheckedChanged(object sender, EventArgs e)
        {
            if (chkPaletPrinting.Checked)
            {
                // Reloads the counter for the current prefix; the good-code panel is not yet shown
                // at this point, which is why btnSave_Click forces its own reread.
                cmbCharPalet_SelectedIndexChanged(sender, e);
            }
            // Forcing rdoPacking off and then to the new pallet state fires its handler, which
            // refreshes the template list and counters for the new mode. Leaving pallet mode
            // therefore leaves rdoPacking unchecked.
            rdoPacking.Checked = false;
            pnlCharPalet.Visible = rdoPacking.Checked = chkPaletPrinting.Checked;
            rdoPacking.Enabled = rdoTracking.Enabled = !chkPaletPrinting.Checked;
            pnlGoodCode.Visible = chkPaletPrinting.Checked && lstPaletFormat.Any(a => a.ItemNameEng == "GoodCode");
        }

        /// <summary>
        /// Reloads the counter for the newly chosen prefix and remembers the choice. On any error
        /// the selection is cleared, which falls back to prefix "P" and runs this handler again.
        /// </summary>
        private void cmbCharPalet_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                cmbTitle_SelectedIndexChanged(cmbTitle, e);
                Utility.Classes.RegisteryManager.WriteStringValue("Software\\Mirenix\\IA", "IA_PreSerial_PrintPalet_Char", cmbCharPalet.SelectedIndex.ToString(), true);
            }
            catch
            {
                cmbCharPalet.SelectedIndex = -1;
            }
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            General.ShowHelp(this);
        }

        /// <summary>
        /// Both radio buttons use this handler, so one click can run it twice, once for the button
        /// being unchecked and once for the one being checked.
        /// </summary>
        private void rdoPacking_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoPacking.Checked)
            {
                cmbLabels.Enabled = true;
                FillcmbLabels();//2014-02-23 برای پشتیبانی از چند فرمت لیبل
                if (cmbTitle.SelectedIndex != -1)
                {
                    // Only runs once a product is selected, as during load cmbTitle is still
                    // empty.
                    cmbTitle_SelectedIndexChanged(cmbTitle, e);
                }
            }
            else
            {
                // Leaving packing mode hides the serial-format fields and disables the template
                // list, because tracking uses a fixed template.
                grpPrePackingHasSerialFormat.Visible = false;
                cmbLabels.Enabled = false;
                cmbTitle_SelectedIndexChanged(cmbTitle, e);
            }
        }

        /// <summary>
        /// Clears pnlFields and lets PackingClass build the serial-format fields there.
        /// btnSave_Click and ValidateForm later find them by the names "cmb" + ItemNameEng and
        /// "txtSerialCounter".
        /// </summary>
        private void FillControls()
        {
            try
            {
                pnlFields.Controls.Clear();
                // The group is shown only outside pallet mode and when controls were created; its
                // visibility is what btnSave_Click uses to choose the formatted packing path.
                grpPrePackingHasSerialFormat.Visible = !chkPaletPrinting.Checked && new PackingClass(this, General.ProductID).CreateControlsFromSerialFormat(pnlFields, chkIsPersianDate.Checked);
            }
            catch (Exception Ex)
            {
                HandleException.GetError(Ex, "", "", false);
            }
        }

        /// <summary>
        /// Loads the chosen template's variables into the grid for the user to fill in.
        /// </summary>
        private void cmbLabels_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The grid is emptied first, so a missing template, or tracking mode with no path,
                // leaves no old variables for PrintMoq to send.
                grdVariable.DataSource = new List<KeyValuePair<string, string>>();
                string path = "";
                if (rdoPacking.Checked && !chkPaletPrinting.Checked)
                {
                    path = @".\Labels\" + General.CompanyName + @"\Packing\" + (cmbLabels.SelectedItem.IsNullOrEmpty() ? "PreSerialLabels" : cmbLabels.SelectedItem.ToString()) + ".mrt";
                }
                else
                if (chkPaletPrinting.Checked)
                {
                    path = @".\Labels\" + General.CompanyName + @"\Palet\PreLabel\" + (cmbLabels.SelectedItem.IsNullOrEmpty() ? "PrePaletLabels" : cmbLabels.SelectedItem.ToString()) + ".mrt";
                }
                if (File.Exists(path))
                {
                    grdVariable.DataSource = objPrinting.GetStimulSoftVariable(path);
                }
            }
            catch (Exception Ex)
            {
                HandleException.GetError(Ex, "", "", false);
            }
        }

        private void btnSearchGoodCode_Click(object sender, EventArgs e)
        {
            try
            {
                // Text is set before Tag in each assignment, so TextChanged sees the old or empty
                // Tag. The accept icon is therefore set explicitly after a good code is picked.
                txtGoodCode.Tag = txtGoodCode.Text = "";

                var frm = new GoodCode(true);
                frm.ShowDialog();
                if (!string.IsNullOrEmpty(frm.GoodCodeSelected.GoodCode))
                {
                    txtGoodCode.Text = frm.GoodCodeSelected.GoodCode;
                    txtGoodCode.Tag = frm.SelectedID;
                    picCheckGoodCode.Image = Properties.Resources.accept16;
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }

        /// <summary>
        /// A good code counts as confirmed only after Return and a successful lookup; any other key
        /// clears the Tag, so editing the text makes ValidateForm reject it again.
        /// </summary>
        private void txtGoodCode_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode != Keys.Return || string.IsNullOrEmpty(txtGoodCode.Text))
                {
                    txtGoodCode.Tag = "";
                    return;
                }
                var objGoodCodeManager = new GoodCodeManager();
                DataTable dt = new DataTable();
                dt = objGoodCodeManager.GetGoodCodeByGoodCode(txtGoodCode.Text, false);
                if (dt.Rows.Count == 0)
                {
                    throw new Exception("کد کالا یافت نشد");
                }
                // Codes whose Visible column is false are rejected.
                if (!dt.Rows[0]["Visible"].ToBoolean())
                {
                    throw new Exception(string.Format("کد کالای {0} غیرفعال می باشد.", dt.Rows[0]["GoodCode"]));
                }
                // The Tag is set before the text, so the TextChanged handler already shows the
                // accept icon.
                txtGoodCode.Tag = dt.Rows[0]["ID"].ToString();
                txtGoodCode.Text = dt.Rows[0]["GoodCode"].ToString();
                picCheckGoodCode.Image = Properties.Resources.accept16;
            }
            catch (Exception ex)
            {
                txtGoodCode.Tag = txtGoodCode.Text = "";
                HandleException.GetError(ex, "", "", false);
            }
        }

        /// <summary>
        /// The icon shows whether the current text has a confirmed good code ID in the Tag.
        /// </summary>
        private void txtGoodCode_TextChanged(object sender, EventArgs e)
        {
            if (txtGoodCode.Tag.IsNullOrDBNullOrEmpty())
            {
                picCheckGoodCode.Image = Properties.Resources.remove16;
            }
            else
            {
                picCheckGoodCode.Image = Properties.Resources.accept16;
            }
        }

        private void grdVariable_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicking a value cell clears the error mark set by ValidateForm; row index -1 is the
            // header row.
            if (e.RowIndex > -1 && grdVariable.Columns["VariableValue"].Index == e.ColumnIndex)
            {
                grdVariable.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = "";
            }
        }
        /// <summary>
        /// Only stores the choice; already generated date fields are not rebuilt here, and the
        /// value is read when FillControls next runs.
        /// </summary>
        private void chkIsPersianDate_CheckedChanged(object sender, EventArgs e)
        {
            Utility.Classes.RegisteryManager.WriteStringValue("Software\\Mirenix\\IA", "IA_PreSerial_IsPersianDate", chkIsPersianDate.Checked.ToString(), true);
        }
    }




}

/*
 * Compares the goods a dispatch document expects, loaded from an Excel sheet, with the serials
 * scanned on a portable device, and shows the counts and remainders per item. btnOpen_Click loads
 * the sheet into lstControlHavClass and fills the Excel document combo. btnGetPDT_Click gets
 * Hav.txt from the device, either over RAPI or through a batch file whose log CheckFinishTransfer
 * waits for. It then enriches each serial through GoodManager into lstSerialsInfo and fills the
 * scan document combo. btnResult_Click needs both loads done and a document chosen in each combo;
 * it joins the two sides by goods code and highlights rows whose expected and scanned counts
 * differ.
 */
using DevExpress.XtraBars.Ribbon;
using SelraRio.BusinessLogic;
using OpenNETCF.Desktop.Communication;
using SharedLibrary;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Utility;
using System.Diagnostics;
using Utility.Classes;


namespace SelraRio.WarehouseUI
{
    /// <summary>
    /// The form holding the three grids and the lists bound to them. Each load replaces its list
    /// instead of appending to it, so every grid reflects only the latest sheet or device read.
    /// </summary>
    public class HavControl : RibbonForm
    {
        #region :: Variables ::

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnOpen;
        private System.Windows.Forms.TextBox txtFileName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel pnlGetPDA;
        private System.Windows.Forms.Button btnGetPDT;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbDocNo;
        private System.Windows.Forms.Button btnResult;
        private System.Windows.Forms.DataGridView grdGetExcel;
        private System.Windows.Forms.DataGridView grdGetPDA;
        private System.Windows.Forms.DataGridView grdResult;
        private System.Windows.Forms.OpenFileDialog ofdExcel;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbExcelDocNo;
        private System.Windows.Forms.rdsGroupControl grpGetExcel;
        private System.Windows.Forms.rdsGroupControl grpGetPDA;
        private System.Windows.Forms.rdsGroupControl groupPanel1;
        private System.Windows.Forms.rdsButton btnHelp;

        /// <summary>
        /// متغیر جنریک حاوی لیست سریال های خوانده شده از دستگاه پرتابل     
        /// </summary>
        List<PDAClass> lstSerials = new List<PDAClass>();

        /// <summary>
        /// متغیر جنریک حاوی لیست تعداد از کالاهای اصلی حواله .که بعدا در نتیجه استفاده خواهد شد
        /// </summary>
        List<ControlHaveClass> lstControlHavClass = new List<ControlHaveClass>();

        /// <summary>
        /// متغیر  بیزنس منیجر ایجاد نموده ایم جهت فراخوانی رویه های ذخیره شده
        /// </summary>
        GoodManager objGoodManager = new GoodManager();


        /// <summary>
        /// متغیر جنریک  حاوی لیست کالاهای خوانده شده از دستگاه پرتابل همراه با رنگ و نقشه و سایز را ایجاد نموده ایم
        /// </summary>
        List<ControlHaveClass> lstSerialsInfo = new List<ControlHaveClass>();

        /// <summary>
        /// متغیر جنریک حاوی لیست نتیجه یعنی کالاهای اصلی حواله و کالاهای خوانده شااز دستگاه پرتابل همراه با باقیمانده حواله می باشد
        /// </summary>
        List<ControlHaveClass> lstResult = new List<ControlHaveClass>();







        #endregion
        #region :: Constructors ::
        public HavControl()
        {
            InitializeComponent();
        }


        #endregion
        #region :: Utilities ::
        /// <summary>
        /// Blocks the UI thread until the batch transfer has written PDTlog.txt to the temp folder.
        /// It spins without sleeping until the file exists, then waits a second before each attempt
        /// to open it, and the empty catch retries any failed open. It reads the whole log and
        /// throws a device-connection error if the log reports a timeout or a bad port. The caller
        /// deletes any earlier log first; otherwise the old log would be read at once.
        /// </summary>
        private static void CheckFinishTransfer()
        {
            StreamReader objStreamReader = null;
            try
            {
                while (!File.Exists(Environment.GetEnvironmentVariable("temp") + "\\PDTlog.txt"))
                {
                }

                while (true)
                {
                    Thread.Sleep(1000);
                    try
                    {
                        objStreamReader = new StreamReader(Environment.GetEnvironmentVariable("temp") + "\\PDTlog.txt");
                        break;
                    }
                    catch
                    {
                    }
                }


                var message = objStreamReader.ReadToEnd();

                // ToUpper makes the match case-insensitive, so "Timeout" or "bad port open" also
                // count as failures.
                if (message.ToUpper().Contains("TIMEOUT") || message.ToUpper().Contains("BAD PORT OPEN"))
                {
                    objStreamReader.Close();
                    throw new Exception("PDT خطا در ارتباط با دستگاه");
                }
            }
            finally
            {
                // Closes the reader on both the normal path and the throwing path.
                if (objStreamReader != null) objStreamReader.Close();
            }
        }
        #endregion

        /// <summary>
        /// Reads the scanned serials from the device, looks up goods details for each one, and
        /// offers the distinct document numbers in cmbDocNo. Any failure, including a device that
        /// is not present, goes to HandleException.GetError.
        /// </summary>
        private void btnGetPDT_Click(object sender, EventArgs e)
        {
            try
            {
                // Fresh lists, so a second read replaces the first one instead of adding to it.
                lstSerials = new List<PDAClass>();
                lstSerialsInfo = new List<ControlHaveClass>();



                StreamReader objStreamReader = null;

                var objRAPI = new RAPI();

                // The registry value chooses the transfer path: RAPI copy for any value other than
                // "Dos", and the batch file for "Dos".
                if (RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "IA_PDA_OS") != "Dos")
                {
                    if (!objRAPI.DevicePresent)
                        throw new Exception("ارتباط دستگاه پرتابل با کامپیوتر وجود ندارد");

                    objRAPI.Connect();

                    // Deleting the stale copy makes the File.Exists check after the transfer
                    // reflect this read only.
                    if (File.Exists(Environment.GetEnvironmentVariable("temp") + "\\Hav.txt"))
                        File.Delete(Environment.GetEnvironmentVariable("temp") + "\\Hav.txt");

                    objRAPI.CopyFileFromDevice(Environment.GetEnvironmentVariable("temp") + "\\Hav.txt", @"\Hav.txt");
                    if (!Directory.Exists(@"C:\MireNix PDA Files")) Directory.CreateDirectory(@"C:\MireNix PDA Files");
                    // Keeps an archive copy named with the solar date and the time. Slashes in the
                    // date become hyphens because slashes cannot appear in a file name.
                    File.Copy(Environment.GetEnvironmentVariable("temp") + "\\Hav.txt", @"C:\MireNix PDA Files\" + "Hav " + General.SolarDateNow().Replace("/", "-") + "   " + string.Format("{0:HH-mm-ss}", DateTime.Now) + ".txt");
                    objRAPI.Disconnect();
                }
                else
                {
                    // Runs GetRecData.bat with the temp folder as its working directory. That
                    // batch file must leave Hav.txt and PDTlog.txt in the temp folder.
                    var objProcess = new Process();
                    var objProcessStartInfo = new ProcessStartInfo();
                    objProcessStartInfo.UseShellExecute = true;
                    objProcessStartInfo.WorkingDirectory = Environment.GetEnvironmentVariable("temp");
                    objProcessStartInfo.WindowStyle = ProcessWindowStyle.Normal;

                    if (File.Exists(Environment.GetEnvironmentVariable("temp") + "\\Hav.txt"))
                        File.Delete(Environment.GetEnvironmentVariable("temp") + "\\Hav.txt");

                    objProcessStartInfo.FileName = "GetRecData.bat";

                    // The old log is removed so CheckFinishTransfer waits for the log of this run.
                    if (File.Exists(Environment.GetEnvironmentVariable("temp") + "\\PDTlog.txt"))
                        File.Delete(Environment.GetEnvironmentVariable("temp") + "\\PDTlog.txt");

                    objProcess = Process.Start(objProcessStartInfo);
                    CheckFinishTransfer();
                }

                // Both paths must leave Hav.txt in temp; otherwise the read stops here.
                if (!File.Exists(Environment.GetEnvironmentVariable("temp") + "\\Hav.txt"))
                    throw new Exception("فایل وجود ندارد");

                objStreamReader = new StreamReader(Environment.GetEnvironmentVariable("temp") + "\\Hav.txt");

                // Each line holds "serial,docNo". Peek returns -1 at the end of the file, and
                // lines whose first field is empty are skipped.
                while (objStreamReader != null && objStreamReader.Peek() > 0)
                {

                    string data = objStreamReader.ReadLine();
                    if (data.Split(',')[0] != String.Empty)
                    {
                        // For example, the line "A123,45" adds Serial "A123" with DocNo "45".
                        InsertSerialToGrid(data.Split(',')[0], data.Split(',')[1].ToString()); // اضافه کردن سریال خوانده شده از دستگاه پرتابل و شماره سند آن به متغیر جنریک تعریف شده
                    }
                }
                objStreamReader.Close();


                string AllSerial = "";  // رشته ایجاد نمودیم جهت ارسال به رویه

                // Builds "s1,s2,s3," and the Substring below drops the trailing comma, so
                // GetSerialInfo receives "s1,s2,s3".
                lstSerials.ForEach(r => { AllSerial += r.Serial + ","; });
                DataTable dt = new DataTable();
                dt = objGoodManager.GetSerialInfo(AllSerial.Substring(0, AllSerial.Length - 1)); // فراخوانی رویه با پارامتر های ارسالی جهت اطلاعات بیشتر کالاهای خوانده شده از دستگاه پرتابل

                foreach (PDAClass p in lstSerials)// حلقه جهت دسترسی به کلیه اطلاعات دستگاه پرتابل
                {
                    // Matches the lookup row to the serial by trimmed text. Size joins width and
                    // length, so Width 200 and Length 300 give "200*300".
                    DataRow dr = dt.Rows.OfType<DataRow>().FirstOrDefault(z => z["Serial"].ToString().Trim() == p.Serial.ToString().Trim());
                    lstSerialsInfo.Add(new ControlHaveClass()// افزودن اطلاعات به لیست   
                    {
                        DocNo = p.DocNo,
                        Serial = p.Serial,
                        Map = dr["Map"].ToString(),
                        BackColor = dr["BackColor"].ToString(),
                        Size = dr["Width"].ToString() + "*" + dr["Length"].ToString(),
                        GoodCode = dr["GoodCode"].ToString(),
                    });

                }

                cmbDocNo.Items.Clear();
                // Grouping by DocNo yields each distinct document number once, in the order it
                // first appears in the file.
                var p1 = from p in lstSerials
                         select p into g
                         group g by g.DocNo;


                foreach (var item in p1.ToList())
                {
                    cmbDocNo.Items.Add(item.Key.ToString());
                }
                if (cmbDocNo.Items.Count > 0)
                    cmbDocNo.SelectedIndex = 0;

                // Calls the handler directly as well, so grdGetPDA is refreshed for the first
                // document after the read.
                cmbDocNo_SelectedIndexChanged(sender, e);

            }
            catch (Exception ex)
            {
                SelraRio.BusinessLogic.HandleException.GetError(ex);
            }
        }

        /// <summary>
        ///  افزودن سریال خوانده شده و شماره سند آن به لیست    
        /// </summary>
        private void InsertSerialToGrid(string Serial, string DocNo)
        {
            try
            {
                lstSerials.Add(new PDAClass() { Serial = Serial, DocNo = DocNo });  // افزودن سریال خوانده شده از دستگاه پرتابل و شماره سند آن به لیست جنریک 
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Shows in grdGetPDA only the enriched serials of the chosen document. It does nothing
        /// when nothing is selected or no serials have been read.
        /// </summary>
        private void cmbDocNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                List<ControlHaveClass> lst = new List<ControlHaveClass>();
                if (cmbDocNo.SelectedIndex != -1)
                {
                    if (lstSerials.Any())
                    {

                        lst = lstSerialsInfo.Where(r => r.DocNo == cmbDocNo.Text).ToList();  // ایجاد لیست جدید جدید  با توجه به شماره سند انتخاب شده


                        grdGetPDA.DataSource = null;
                        grdGetPDA.DataSource = lst;//ست کردن لیست جدید به گرید جزئیات


                        #region :: دینامیک کردن گرید ::
                        // Hides every text, checkbox and image column generated from
                        // ControlHaveClass, then shows only the five columns named below with
                        // Persian headers. Columns of any other type stay visible.
                        foreach (var aColumn in grdGetPDA.Columns)
                        {
                            if (aColumn.GetType() == typeof(DataGridViewTextBoxColumn))
                                ((DataGridViewTextBoxColumn)aColumn).Visible = false;
                            else if (aColumn.GetType() == typeof(DataGridViewCheckBoxColumn))
                                ((DataGridViewCheckBoxColumn)aColumn).Visible = false;
                            else if (aColumn.GetType() == typeof(DataGridViewImageColumn))
                                ((DataGridViewImageColumn)aColumn).Visible = false;
                        }


                        grdGetPDA.Columns["GoodCode"].Visible = true;
                        grdGetPDA.Columns["GoodCode"].HeaderText = "کد کالا";

                        grdGetPDA.Columns["Serial"].Visible = true;
                        grdGetPDA.Columns["Serial"].HeaderText = "سریال";

                        grdGetPDA.Columns["Map"].Visible = true;
                        grdGetPDA.Columns["Map"].HeaderText = "نقشه";

                        grdGetPDA.Columns["BackColor"].Visible = true;
                        grdGetPDA.Columns["BackColor"].HeaderText = "رنگ";

                        grdGetPDA.Columns["Size"].Visible = true;
                        grdGetPDA.Columns["Size"].HeaderText = "سایز";
                        #endregion
                    }
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }


        /// <summary>
        /// Builds the comparison grid for one sheet document (ExcelHavNo) against one scanned
        /// document (HavNo). Rows come from the sheet, with map, size and colour from the database,
        /// followed by scanned goods that the sheet does not list.
        /// </summary>
        private void btnResult_Click(object sender, EventArgs e)
        {
            try
            {
                string lstTotalgoodcode = "";   //تعریف رشته جدید جهت ست کردن کالاهای حواله
                lstResult = new List<ControlHaveClass>();

                 if (cmbDocNo.SelectedIndex == -1)
                 throw  new Exception ("شماره سند خالی است");
                
                if (cmbExcelDocNo.SelectedIndex == -1)
                 throw  new Exception ("شماره سند اکسل خالی است");

                string HavNo = cmbDocNo.Text; //تعریف متغیر جهت انتخاب شماره سند حواله
                string ExcelHavNo = cmbExcelDocNo.Text; //تعریف متغیر جهتانتخاب شماره سند اکسل

                DataTable dt = new DataTable();

                // Collects each distinct goods code of the chosen sheet document and doubles any
                // single quote. For example, codes A and O'K become "A,O''K,".
                foreach (var item in lstControlHavClass.Where(r => r.DocNo == ExcelHavNo).GroupBy(r => r.GoodCode)) // عملیات گروه بندی جهت کالاهای حواله
                {
                    lstTotalgoodcode += item.Key.ToString().Replace("'", "''") + ",";
                }

                if (lstControlHavClass.Count != 0)
                {
                    // Drops the last comma and quotes each item, so "A,O''K," becomes "'A','O''K'"
                    // for GetGoodBylistGoodCode.
                    lstTotalgoodcode = lstTotalgoodcode.Substring(0, lstTotalgoodcode.Length - 1).Replace(",", "','");
                    dt = objGoodManager.GetGoodBylistGoodCode("'" + lstTotalgoodcode + "'");  // فراخوانی رویه با پارامتر های ارسالی جهت کالاهای حواله
                }

                foreach (var item in lstControlHavClass.Where(r => r.DocNo == ExcelHavNo)) // حلقه جهت پر کردن لیست نتیجه
                {
                    // Looks up the database row by case-insensitive goods code. A code with no row
                    // gets "????" for colour, size and map. The text replacements swap Arabic kaf
                    // and yeh for their Persian forms.
                    DataRow drHav = dt.Rows.OfType<DataRow>().Where(r => r["GoodCode"].ToString().ToUpper() == item.GoodCode.ToUpper()).FirstOrDefault();   //جستوجو در متغیر حاوی کالاهای حواله
                    lstResult.Add(new ControlHaveClass()
                    {
                        GoodCode = item.GoodCode,
                        DocNo = item.DocNo,
                        Qty = item.Qty,
                        BackColor = drHav == null ? "????" : drHav["BackColor"].ToString().Replace("ك", "ک").Replace("ي", "ی").Replace("ك", "ک").ToString(),        // رنگ کالاهای حواله
                        Size = drHav == null ? "????" : drHav["Size"].ToString().Replace("ك", "ک").Replace("ي", "ی").Replace("ك", "ک").ToString(),                     // سایز کالاهای حواله
                        Map = drHav == null ? "????" : drHav["Map"].ToString().Replace("ك", "ک").Replace("ي", "ی").Replace("ك", "ک").ToString(),                        // نقشه کالاهای حواله

                    });
                }

                List<ControlHaveClass> lst = new List<ControlHaveClass>();
                lst.Clear();
                // Merges sheet rows that share code, map, size and colour. AllQty is the Qty of
                // the first sheet row with that code. Count is the number of HavNo serials whose
                // trimmed, upper-cased code matches. Difference is AllQty minus Count: Qty 10 with
                // 7 scans gives "3", and with 12 scans gives "-2". A code with no sheet row gives
                // "0".
                lst = lstResult.GroupBy(z => new
                {
                    z.GoodCode,
                    z.Map,
                    z.Size,
                    z.BackColor
                }).Select(p => new ControlHaveClass()
                {
                    GoodCode = p.Key.GoodCode.Trim(),
                    Map = p.Key.Map,
                    Size = p.Key.Size,
                    BackColor = p.Key.BackColor,
                    AllQty = lstControlHavClass.FirstOrDefault(f => f.DocNo == ExcelHavNo && f.GoodCode.Trim().ToUpper() == p.Key.GoodCode.Trim().ToUpper()) == null ? "0" : lstControlHavClass.FirstOrDefault(f => f.DocNo == ExcelHavNo && f.GoodCode.Trim().ToUpper() == p.Key.GoodCode.Trim().ToUpper()).Qty.ToString(),
                    Count = lstSerialsInfo.Where(f => f.DocNo == HavNo && f.GoodCode.Trim().ToUpper() == p.Key.GoodCode.Trim().ToUpper()).Count().ToString(),
                    Difference = lstControlHavClass.FirstOrDefault(f => f.DocNo == ExcelHavNo && f.GoodCode.Trim().ToUpper() == p.Key.GoodCode.Trim().ToUpper()) == null ? "0" : (lstControlHavClass.FirstOrDefault(f => f.DocNo == ExcelHavNo && f.GoodCode.Trim().ToUpper() == p.Key.GoodCode.Trim().ToUpper()).Qty - lstSerialsInfo.Where(f => f.DocNo == HavNo && f.GoodCode.Trim().ToUpper() == p.Key.GoodCode.Trim().ToUpper()).Count()).ToString()
                }).ToList();

                List<ControlHaveClass> lstAllforThisHav = new List<ControlHaveClass>();

                // Adds scanned goods that are not in the order at all. AllQty is fixed at "0" and
                // Difference is the negated scan count; for example, 4 serials give Count "4" and
                // Difference "-4". These rows take only the serials of HavNo. The Count filter
                // compares the trimmed, upper-cased stored code with the key.
                foreach (var result in lstSerialsInfo.Where(z => z.DocNo == HavNo).GroupBy(z => new
                {
                    GoodCode = z.GoodCode.Trim().ToUpper(),
                    Map = z.Map.Trim(),
                    Size = z.Size.Trim(),
                    BackColor = z.BackColor.Trim()
                }))
                {

                    // A scanned code that already appears among the sheet rows, compared in upper
                    // case, is skipped here because its count is already in lst.
                    if (!lstResult.Where(r => r.GoodCode.ToUpper() == result.Key.GoodCode.ToUpper()).Any())   // بررسی اگر کالای حواله نباشد
                    {
                        lstAllforThisHav.Add(new ControlHaveClass()
                        {
                            GoodCode = result.Key.GoodCode,
                            Map = result.Key.Map,
                            Size = result.Key.Size,
                            BackColor = result.Key.BackColor,
                            AllQty = "0",
                            Count = lstSerialsInfo.Where(r => r.DocNo == HavNo && r.GoodCode.Trim().ToUpper() == result.Key.GoodCode).Count().ToString(),                                                                                           // تعداد خوانده شده        
                            Difference = (-lstSerialsInfo.Where(r => r.DocNo == HavNo && r.GoodCode.Trim().ToUpper() == result.Key.GoodCode).Count()).ToString()                 // تفاضل کالاهای  حواله با تعداد خوانده شده 
                        });
                    }

                }

                List<ControlHaveClass> lstValidity = new List<ControlHaveClass>();
                // Places the sheet-based rows first and the scanned-only rows after them.
                lstValidity = lst.Union(lstAllforThisHav.ToList().Distinct()).ToList();  // ایجاد لیست جدید جهت پر کردن گریدی که نشان دهنده نتیجه نهایی می باشد

                grdResult.DataSource = null;
                grdResult.DataSource = lstValidity;

                // Same column hiding as the scan grid; the seven result columns are then shown
                // with Persian headers.
                foreach (var aColumn in grdResult.Columns) //دینامیک کردن گرید
                {
                    if (aColumn.GetType() == typeof(DataGridViewTextBoxColumn))
                        ((DataGridViewTextBoxColumn)aColumn).Visible = false;
                    else if (aColumn.GetType() == typeof(DataGridViewCheckBoxColumn))
                        ((DataGridViewCheckBoxColumn)aColumn).Visible = false;
                    else if (aColumn.GetType() == typeof(DataGridViewImageColumn))
                        ((DataGridViewImageColumn)aColumn).Visible = false;
                }

                grdResult.Columns["GoodCode"].Visible = true;
                grdResult.Columns["GoodCode"].HeaderText = "کد کالا";

                grdResult.Columns["Map"].Visible = true;
                grdResult.Columns["Map"].HeaderText = "نقشه";

                grdResult.Columns["Size"].Visible = true;
                grdResult.Columns["Size"].HeaderText = "سایز";

                grdResult.Columns["BackColor"].Visible = true;
                grdResult.Columns["BackColor"].HeaderText = "رنگ";

                grdResult.Columns["AllQty"].Visible = true;
                grdResult.Columns["AllQty"].HeaderText = "ت کل";

                grdResult.Columns["Count"].Visible = true;
                grdResult.Columns["Count"].HeaderText = "ت خوانده";

                grdResult.Columns["Difference"].Visible = true;
                grdResult.Columns["Difference"].HeaderText = "ت مانده";

                // Paints a row pink when its expected and scanned counts differ in either
                // direction. For example, AllQty "10" with Count "7" is pink, as is a scanned-only
                // row with AllQty "0" and Count "4".
                foreach (DataGridViewRow row in grdResult.Rows)
                {

                    if ((row.Cells["AllQty"].Value.IsNull() ? 0 : Convert.ToInt32(row.Cells["AllQty"].Value)) != (row.Cells["Count"].Value == null ? 0 : Convert.ToInt32(row.Cells["Count"].Value)))
                    {
                        row.DefaultCellStyle.BackColor = Color.FromArgb(255, 192, 192);
                    }

                }

            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }




        /// <summary>
        /// Loads the first sheet of the chosen Excel file into lstControlHavClass, shows it in
        /// grdGetExcel and lists its distinct document numbers in cmbExcelDocNo.
        /// </summary>
        private void btnOpen_Click(object sender, EventArgs e)
        {
            try
            {


                lstControlHavClass = new List<ControlHaveClass>();
                lstControlHavClass.Clear();
                DataTable dtExcel = new DataTable();
                grdGetExcel.DataSource = null;

                // If the dialog is cancelled, dtExcel stays an empty table, so the list, the grid
                // and the combo all end up empty.
                if (ofdExcel.ShowDialog() == DialogResult.OK)
                {
                    txtFileName.Text = ofdExcel.FileName;
                    dtExcel = ExcelTools.ReadFirstSheet(ofdExcel.FileName); // اکسل را به نوع دیتا تیبل تبدیل کردیم
                }

                foreach (DataRow r in dtExcel.Rows) //حلقه جهت ست کردن دیتا تیبل به متغیر جنریک
                {
                    // The sheet must have columns named GoodCode, DocNo and Qty; a missing column
                    // makes the indexer throw, and the error goes to HandleException.
                    lstControlHavClass.Add(new ControlHaveClass()
                    {
                        GoodCode = r["GoodCode"].ToString(),
                        DocNo = r["DocNo"].ToString(),
                        Qty = r["Qty"].ToInt32(),

                    });
                }
                grdGetExcel.DataSource = null;
                grdGetExcel.DataSource = lstControlHavClass;  // ست کردن کالاهای اصلی جهت نمایش در گرید بعد از باز کردن فایل اکسل
                grdGetExcel.Columns["GoodCode"].HeaderText = "کد کالا";
                grdGetExcel.Columns["DocNo"].HeaderText = "شماره سند";
                grdGetExcel.Columns["Qty"].HeaderText = "تعداد";

                var p1 = from p in lstControlHavClass
                         select p into g
                         group g by g.DocNo;


                cmbExcelDocNo.Items.Clear();
                foreach (var item in p1.ToList())
                {
                    cmbExcelDocNo.Items.Add(item.Key.ToString());
                }
                // Selecting the first document triggers cmbExcelDocNo_SelectedIndexChanged, which
                // narrows the grid to that document.
                if (cmbExcelDocNo.Items.Count > 0)
                    cmbExcelDocNo.SelectedIndex = 0;

            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// Narrows grdGetExcel to the rows of the chosen sheet document and shows only its code,
        /// document and quantity columns.
        /// </summary>
        private void cmbExcelDocNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Nothing is selected, for example after the combo has been emptied, so the grid
                // is left as it is.
                if (cmbExcelDocNo.SelectedIndex == -1)
                    return;

                List<ControlHaveClass> lst = new List<ControlHaveClass>();
                lst = lstControlHavClass.Where(r => r.DocNo == cmbExcelDocNo.Text).ToList();
                grdGetExcel.DataSource = lst;

                foreach (var aColumn in grdGetExcel.Columns)
                {
                    if (aColumn.GetType() == typeof(DataGridViewTextBoxColumn))
                        ((DataGridViewTextBoxColumn)aColumn).Visible = false;
                    else if (aColumn.GetType() == typeof(DataGridViewCheckBoxColumn))
                        ((DataGridViewCheckBoxColumn)aColumn).Visible = false;
                    else if (aColumn.GetType() == typeof(DataGridViewImageColumn))
                        ((DataGridViewImageColumn)aColumn).Visible = false;
                }


                grdGetExcel.Columns["GoodCode"].Visible = true;
                grdGetExcel.Columns["GoodCode"].HeaderText = "کد کالا";

                grdGetExcel.Columns["DocNo"].Visible = true;
                grdGetExcel.Columns["DocNo"].HeaderText = "شماره سند";

                grdGetExcel.Columns["Qty"].Visible = true;
                grdGetExcel.Columns["Qty"].HeaderText = "تعداد";
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }
        private void HavControl_Load(object sender, EventArgs e)
        {
              
        }

        /// <summary>
        /// Opens the help for this form.
        /// </summary>
        private void btnHelp_Click(object sender, EventArgs e)
        {
            General.ShowHelp(this);
        }

        /// <summary>
        /// Disposes the designer's components container when the form is disposed explicitly, then
        /// lets the base form dispose the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a left split with the Excel group above the device group, and the
        /// result group on the right. It wires the button and combo events. The grids are read-only
        /// and do not let users add or delete rows, and the form is laid out right to left.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grdGetExcel = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbExcelDocNo = new System.Windows.Forms.ComboBox();
            this.btnOpen = new System.Windows.Forms.Button();
            this.txtFileName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.grdGetPDA = new System.Windows.Forms.DataGridView();
            this.pnlGetPDA = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbDocNo = new System.Windows.Forms.ComboBox();
            this.btnResult = new System.Windows.Forms.Button();
            this.btnGetPDT = new System.Windows.Forms.Button();
            this.grdResult = new System.Windows.Forms.DataGridView();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.grpGetExcel = new System.Windows.Forms.rdsGroupControl();
            this.grpGetPDA = new System.Windows.Forms.rdsGroupControl();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.groupPanel1 = new System.Windows.Forms.rdsGroupControl();
            this.ofdExcel = new System.Windows.Forms.OpenFileDialog();
            this.btnHelp = new System.Windows.Forms.rdsButton();
            ((System.ComponentModel.ISupportInitialize)(this.grdGetExcel)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdGetPDA)).BeginInit();
            this.pnlGetPDA.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpGetExcel)).BeginInit();
            this.grpGetExcel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpGetPDA)).BeginInit();
            this.grpGetPDA.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupPanel1)).BeginInit();
            this.groupPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grdGetExcel
            // 
            this.grdGetExcel.AllowUserToAddRows = false;
            this.grdGetExcel.AllowUserToDeleteRows = false;
            this.grdGetExcel.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(202, 223, 234);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Yellow;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            this.grdGetExcel.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grdGetExcel.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdGetExcel.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllHeaders;
            this.grdGetExcel.BackgroundColor = System.Drawing.Color.FromArgb(232, 234, 255);
            this.grdGetExcel.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 7.8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Yellow;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdGetExcel.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdGetExcel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdGetExcel.Location = new System.Drawing.Point(2, 90);
            this.grdGetExcel.Name = "grdGetExcel";
            this.grdGetExcel.ReadOnly = true;
            this.grdGetExcel.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdGetExcel.Size = new System.Drawing.Size(473, 205);
            this.grdGetExcel.TabIndex = 135;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.cmbExcelDocNo);
            this.panel1.Controls.Add(this.btnOpen);
            this.panel1.Controls.Add(this.txtFileName);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(2, 25);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(473, 65);
            this.panel1.TabIndex = 29;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(387, 39);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(78, 17);
            this.label3.TabIndex = 33;
            this.label3.Text = "شماره سند";
            // 
            // cmbExcelDocNo
            // 
            this.cmbExcelDocNo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbExcelDocNo.FormattingEnabled = true;
            this.cmbExcelDocNo.Location = new System.Drawing.Point(184, 36);
            this.cmbExcelDocNo.Name = "cmbExcelDocNo";
            this.cmbExcelDocNo.Size = new System.Drawing.Size(199, 24);
            this.cmbExcelDocNo.TabIndex = 32;
            this.cmbExcelDocNo.SelectedIndexChanged += new System.EventHandler(this.cmbExcelDocNo_SelectedIndexChanged);
            // 
            // btnOpen
            // 
            this.btnOpen.Image = global::SelraRio.Properties.Resources.Excel16;
            this.btnOpen.Location = new System.Drawing.Point(9, 7);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(26, 26);
            this.btnOpen.TabIndex = 31;
            this.btnOpen.UseVisualStyleBackColor = true;
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // txtFileName
            // 
            this.txtFileName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFileName.Location = new System.Drawing.Point(38, 10);
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.Size = new System.Drawing.Size(344, 23);
            this.txtFileName.TabIndex = 29;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(387, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(108, 17);
            this.label1.TabIndex = 30;
            this.label1.Text = "مسیر فایل اکسل";
            // 
            // grdGetPDA
            // 
            this.grdGetPDA.AllowUserToAddRows = false;
            this.grdGetPDA.AllowUserToDeleteRows = false;
            this.grdGetPDA.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(202, 223, 234);
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.Yellow;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            this.grdGetPDA.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.grdGetPDA.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdGetPDA.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllHeaders;
            this.grdGetPDA.BackgroundColor = System.Drawing.Color.FromArgb(232, 234, 255);
            this.grdGetPDA.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 7.8F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.Yellow;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdGetPDA.DefaultCellStyle = dataGridViewCellStyle4;
            this.grdGetPDA.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdGetPDA.Location = new System.Drawing.Point(2, 66);
            this.grdGetPDA.Name = "grdGetPDA";
            this.grdGetPDA.ReadOnly = true;
            this.grdGetPDA.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdGetPDA.Size = new System.Drawing.Size(473, 233);
            this.grdGetPDA.TabIndex = 135;
            // 
            // pnlGetPDA
            // 
            this.pnlGetPDA.Controls.Add(this.label2);
            this.pnlGetPDA.Controls.Add(this.cmbDocNo);
            this.pnlGetPDA.Controls.Add(this.btnResult);
            this.pnlGetPDA.Controls.Add(this.btnGetPDT);
            this.pnlGetPDA.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlGetPDA.Location = new System.Drawing.Point(2, 25);
            this.pnlGetPDA.Name = "pnlGetPDA";
            this.pnlGetPDA.Size = new System.Drawing.Size(473, 41);
            this.pnlGetPDA.TabIndex = 7;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(283, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(78, 17);
            this.label2.TabIndex = 8;
            this.label2.Text = "شماره سند";
            // 
            // cmbDocNo
            // 
            this.cmbDocNo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbDocNo.FormattingEnabled = true;
            this.cmbDocNo.Location = new System.Drawing.Point(103, 13);
            this.cmbDocNo.Name = "cmbDocNo";
            this.cmbDocNo.Size = new System.Drawing.Size(175, 24);
            this.cmbDocNo.TabIndex = 7;
            this.cmbDocNo.SelectedIndexChanged += new System.EventHandler(this.cmbDocNo_SelectedIndexChanged);
            // 
            // btnResult
            // 
            this.btnResult.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnResult.Image = global::SelraRio.Properties.Resources.networkoptions24;
            this.btnResult.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnResult.Location = new System.Drawing.Point(4, 3);
            this.btnResult.Name = "btnResult";
            this.btnResult.Size = new System.Drawing.Size(71, 38);
            this.btnResult.TabIndex = 6;
            this.btnResult.Text = "نتیجه";
            this.btnResult.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnResult.UseVisualStyleBackColor = false;
            this.btnResult.Click += new System.EventHandler(this.btnResult_Click);
            // 
            // btnGetPDT
            // 
            this.btnGetPDT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGetPDT.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnGetPDT.Image = global::SelraRio.Properties.Resources.PDT_Black;
            this.btnGetPDT.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnGetPDT.Location = new System.Drawing.Point(362, 3);
            this.btnGetPDT.Name = "btnGetPDT";
            this.btnGetPDT.Size = new System.Drawing.Size(102, 38);
            this.btnGetPDT.TabIndex = 6;
            this.btnGetPDT.Text = "خواندن از PDA";
            this.btnGetPDT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGetPDT.UseVisualStyleBackColor = false;
            this.btnGetPDT.Click += new System.EventHandler(this.btnGetPDT_Click);
            // 
            // grdResult
            // 
            this.grdResult.AllowUserToAddRows = false;
            this.grdResult.AllowUserToDeleteRows = false;
            this.grdResult.AllowUserToResizeRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(202, 223, 234);
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.Yellow;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            this.grdResult.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.grdResult.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdResult.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllHeaders;
            this.grdResult.BackgroundColor = System.Drawing.Color.FromArgb(232, 234, 255);
            this.grdResult.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Tahoma", 7.8F);
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.Yellow;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdResult.DefaultCellStyle = dataGridViewCellStyle6;
            this.grdResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdResult.Location = new System.Drawing.Point(2, 25);
            this.grdResult.Name = "grdResult";
            this.grdResult.ReadOnly = true;
            this.grdResult.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.grdResult.Size = new System.Drawing.Size(543, 575);
            this.grdResult.TabIndex = 136;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.grpGetExcel);
            this.splitContainer1.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.grpGetPDA);
            this.splitContainer1.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splitContainer1.Size = new System.Drawing.Size(477, 602);
            this.splitContainer1.SplitterDistance = 297;
            this.splitContainer1.TabIndex = 1;
            // 
            // grpGetExcel
            // 
            this.grpGetExcel.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.grpGetExcel.Appearance.Options.UseBackColor = true;
            this.grpGetExcel.Controls.Add(this.grdGetExcel);
            this.grpGetExcel.Controls.Add(this.panel1);
            this.grpGetExcel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpGetExcel.Location = new System.Drawing.Point(0, 0);
            this.grpGetExcel.Name = "grpGetExcel";
            this.grpGetExcel.Size = new System.Drawing.Size(477, 297);
            this.grpGetExcel.TabIndex = 138;
            this.grpGetExcel.Text = "دریافت اکسل";
            // 
            // grpGetPDA
            // 
            this.grpGetPDA.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.grpGetPDA.Appearance.Options.UseBackColor = true;
            this.grpGetPDA.Controls.Add(this.grdGetPDA);
            this.grpGetPDA.Controls.Add(this.pnlGetPDA);
            this.grpGetPDA.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpGetPDA.Location = new System.Drawing.Point(0, 0);
            this.grpGetPDA.Name = "grpGetPDA";
            this.grpGetPDA.Size = new System.Drawing.Size(477, 301);
            this.grpGetPDA.TabIndex = 139;
            this.grpGetPDA.Text = "تخلیه دستگاه";
            // 
            // splitContainer2
            // 
            this.splitContainer2.BackColor = System.Drawing.Color.Transparent;
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.splitContainer1);
            this.splitContainer2.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.groupPanel1);
            this.splitContainer2.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splitContainer2.Size = new System.Drawing.Size(1028, 602);
            this.splitContainer2.SplitterDistance = 477;
            this.splitContainer2.TabIndex = 2;
            // 
            // groupPanel1
            // 
            this.groupPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel1.Appearance.Options.UseBackColor = true;
            this.groupPanel1.Controls.Add(this.btnHelp);
            this.groupPanel1.Controls.Add(this.grdResult);
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel1.Location = new System.Drawing.Point(0, 0);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(547, 602);
            this.groupPanel1.TabIndex = 137;
            this.groupPanel1.Text = "نتیجه";
            // 
            // ofdExcel
            // 
            this.ofdExcel.FileName = "openFileDialog1";
            // 
            // btnHelp
            // 
            this.btnHelp.ImageOptions.Image = global::SelraRio.Properties.Resources.index_16x16;
            this.btnHelp.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnHelp.Location = new System.Drawing.Point(3, 0);
            this.btnHelp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(27, 27);
            this.btnHelp.TabIndex = 137;
            this.btnHelp.ToolTip = "راهنما";
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // HavControl
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayoutStore = System.Windows.Forms.ImageLayout.Stretch;
            this.BackgroundImageStore = global::SelraRio.Properties.Resources.Gray;
            this.ClientSize = new System.Drawing.Size(1028, 602);
            this.Controls.Add(this.splitContainer2);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "HavControl";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "کنترل حواله";
            this.Load += new System.EventHandler(this.HavControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdGetExcel)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdGetPDA)).EndInit();
            this.pnlGetPDA.ResumeLayout(false);
            this.pnlGetPDA.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdResult)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpGetExcel)).EndInit();
            this.grpGetExcel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpGetPDA)).EndInit();
            this.grpGetPDA.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupPanel1)).EndInit();
            this.groupPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }



    }
}

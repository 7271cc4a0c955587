using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Configuration;
using System.Threading;
using System.Windows.Forms;
using System.Globalization;
using System.Diagnostics;
using System.Net.Sockets;
using SolriVel;
using System.IO;
using System.Data;
using System.Data.SqlClient;

namespace NewDLL
{
    /// <summary>
    /// Every field below is reached from the caller's thread, the discovery threads and the sale
    /// polling thread, and none of it is guarded by a lock, so any new field written by more than
    /// one of these threads needs the same care.
    /// </summary>
    public class NewSolriVel
    {
        /// <summary>
        /// CreateConectionString replaces this with a new SqlConnection on every duplicate check.
        /// ConOpen and ConClose act on whichever instance is current, so the connection is rebuilt
        /// for each sale.
        /// </summary>
        SqlConnection con;
        /// <summary>
        /// Holds the most recent command from CreateTextCommand. AddParametr appends to it, and
        /// both execute methods refuse to run while it is null. The required order is therefore
        /// connection, command, parameters, execute.
        /// </summary>
        private SqlCommand cmd;
        string conString;
        /// <summary>
        /// Scale slots. A network scale sits at the index equal to the last byte of its address,
        /// and a serial scale at the digit taken from its port name; a null entry is a free slot.
        /// Threads index into it directly, so an index outside 0..255 throws
        /// IndexOutOfRangeException.
        /// </summary>
        public SolriVel.SolriVel[] solriVels;

        /// <summary>
        /// Runs FoundScales, the blocking accept loop. ActiveFoundScale assigns it, so it exists
        /// only on the network path, and on the serial path teardown code that touches it ends up
        /// in its catch.
        /// </summary>
        Thread threadFoundScales;
        Thread threadFillGridDailySale;
        /// <summary>
        /// Created inside FoundScales on that method's own thread, so it stays null until that
        /// thread has run. Dispose stops it so that a blocked AcceptTcpClient returns.
        /// </summary>
        TcpListener tcpListener;
        /// <summary>
        /// Runs ActiveFoundScale, which starts the accept loop and then raises FindIPEvent after
        /// its fixed wait.
        /// </summary>
        Thread threadActiveFoundScales;
        /// <summary>
        /// Every start path clears this, and only a serial scale that PrefillScaleForm identified
        /// sets it, so a host can read it to tell whether the serial attempt succeeded.
        /// </summary>
        public bool AddScaleBySerialPort;
        /// <summary>
        /// The watchdog writes this on each 10 s pass. It reflects the sale thread's state at that
        /// moment only and stays false until the first pass.
        /// </summary>
        public bool IsThreadOnlineSaleRunning { get; set; }



        Thread threadInitialize;
        /// <summary>
        /// Volatile so that the watchdog thread sees the write from Dispose without a lock. Dispose
        /// sets it and StartCommunication clears it again.
        /// </summary>
        private volatile bool isDisposed;

        /// <summary>
        /// Runs parallel to solriVels: on first connection startFounder stores the dotted address
        /// at the same index as the scale's slot. The array itself is handed to FindIPEvent.
        /// Dispose sets the field to null and the start paths recreate it.
        /// </summary>
        public string[] IPs;
        /// <summary>
        /// ActiveFoundScale sets this true just before FindIPEvent is raised; nothing in this class
        /// sets it back to false.
        /// </summary>
        public bool isActiveEventIP;
        /// <summary>
        /// The sale polling thread. A start path starts it once when sale mode is on, and the
        /// watchdog replaces it whenever it is found neither running nor sleeping.
        /// </summary>
        Thread threadOnlineSale;
        /// <summary>
        /// These flags are copied into each scale object when startFounder or PrefillScaleForm
        /// builds or reconnects it, so later changes reach connected scales only on reconnect.
        /// AppendKala also reads IsDLLWithoutDatabase on every sale to choose Repeted or
        /// SelectSale, and IsDLLWithSale decides whether the sale threads are started.
        /// </summary>
        public bool IsDLLWithoutDatabase { get; set; }
        public bool IsDLLWithSale { get; set; }
        public bool WriteLog { get; set; }
        public bool writeLogDetail { get; set; }
        public bool WriteLogToTextFile { get; set; }
        /// <summary>
        /// The instance-level log list. WriteToLogFile fills it when WriteLog is true, and GetLog
        /// reads it under slot label 0. InsideOfNewSolriVel replaces it with a fresh list.
        /// </summary>
        public OnlineLog OnlineLog { get; set; }

        



        
        /// <summary>
        /// Only the parameterless constructor creates this object; the parameterised constructors
        /// leave it null.
        /// </summary>
        public KalaLog kalaLogList { get; set; }
        /// <summary>
        /// Starts true. InitializeScaleRefrash clears it after each attempt, whether or not the
        /// attempt succeeds; PrefillScaleForm and the serial start path clear it only on success.
        /// </summary>
        public bool isInFoundScaleMode = true;

        /// <summary>
        /// Only the parameterless constructor sets these; the parameterised constructors leave
        /// IsAvailable false and LastStatus null.
        /// </summary>
        public bool IsAvailable { get; set; }
        public string LastStatus { get; set; }

        #region "توابع مربوط به مشخصات فایل""

        /// <summary>
        /// Returns the last VersionMessageDate joined to the last VersionNo with " - ". Each block
        /// below overwrites the same locals, so only the final assignments reach the result. A new
        /// release is recorded by appending a block at the end; inserting one earlier changes
        /// nothing that is returned.
        /// </summary>
        public string GetDllVersion()
        {
            string VersionNo = "";
            string ProtcolChanger = "";
            string VersionMessageDate = "";
            string VersionMessage = "";             //  توضیحات مختصر دی ال ال


            // The prefix is prepended to every date string assigned below, so it also appears at
            // the start of the returned text.
            ProtcolChanger = "MN";
            VersionNo = "6.01";
            VersionMessageDate = ProtcolChanger + "-1399/06/25";
            VersionMessage = "اولین نسخه دی ال ال که برای کلیه نسخه های محک نت ، دی ال ال ، با فروش و بدون فروش یکسان سازی شده است";
            
            VersionNo = "6.02";
            VersionMessageDate = ProtcolChanger + "-1399/06/26";
            VersionMessage = "اضافه کردن دستور WruteAccessCode  به دی ال ال خروجی";

            VersionNo = "6.03";
            VersionMessageDate = ProtcolChanger + "-1399/07/01";
            VersionMessage = "اضافه کردن دستور DeleteSaleFactors  برای ترازوهای ام دی اس با نسخه بیشتر از یکصدو سی و شش";

            VersionNo = "6.04";
            VersionMessageDate = ProtcolChanger + "-1399/09/12";
            VersionMessage = "محاسبه هش مربوط به نام کالا برای ترازوهای پلاس  . این داده فقط در اطلاعات کالای ترازوهای پلاس دیده میشود Answer(11)";
            VersionMessage = "اضافه کردن دستورات مدیریت قفل ترازوهای پلاس در نرم افزار تست";
            VersionMessage = "اضافه کردن مدل 25 برای ترازوهای 17000";
            VersionMessage = "اضافه کردن دستور فعال کردن بوت";
            VersionMessage = "اضافه کردن متد مقدار دهی اولیه به کتابخانه پس از دریافت مدل و ورژن";
            VersionMessage = "اضافه کردن فیلد فروشها که لیستی از کلاس فروش هستند";
            VersionMessage = "کنترل کردن پاسخ فروش وقتی مقدار آن نات اوکی است";
            VersionMessage = "اصلاح کلیه دستورات مربوط به کنترل کردن بایت کنترلی دستورات ، وقتی پاسخ یک بایت است مثلا نات اوکی و مشغول بودن ترازو";
            VersionMessage = "دستور دریافت ظرفیت ترازو درست کار نمیکرد برای ترازوهای ام دی اس که درست شد";
            VersionMessage = "یک متغیر تعریف شد که مقدار ظرفیت ترازو را در خود نگه دارد به نام ScaleCapacity";
            VersionMessage = "دستور ست کالا در ترازوهای ام دی اس پاسخ آری یا خیر نمیفرستاد مربوط به انجام یا عدم انجام .در انسر فیلد بولین اضافه شد در ردیف دوم ";
            VersionMessage = "دستور ست تاریخ در ترازوهای ام دی اس پاسخ آری یا خیر نمیفرستاد مربوط به انجام یا عدم انجام .در انسر فیلد بولین اضافه شد در ردیف دوم ";
            VersionMessage = "دستور ست منجر لاک در ترازوهای ام دی اس پاسخ آری یا خیر نمیفرستاد مربوط به انجام یا عدم انجام .در انسر فیلد بولین اضافه شد در ردیف دوم ";
            VersionMessage = "دستور    در ترازوهای ام دی اس پاسخ آری یا خیر نمیفرستاد مربوط به انجام یا عدم انجام .در انسر فیلد بولین اضافه شد در ردیف دوم _PCCmd_SetKalaFiForoshInGroup_Ack";
            VersionMessage = "دستور  در ترازوهای ام دی اس پاسخ آری یا خیر نمیفرستاد مربوط به انجام یا عدم انجام .در انسر فیلد بولین اضافه شد در ردیف دوم _PCCmd_MoveFactorItemsPointer_Ack";
            VersionMessage = "دستور  در ترازوهای ام دی اس پاسخ آری یا خیر نمیفرستاد مربوط به انجام یا عدم انجام .در انسر فیلد بولین اضافه شد در ردیف دوم _PCCmd_SetKeyboardDigitsAccess_Ack";
            VersionMessage = "دستور  در ترازوهای ام دی اس پاسخ آری یا خیر نمیفرستاد مربوط به انجام یا عدم انجام .در انسر فیلد بولین اضافه شد در ردیف دوم _PCCmd_Activate_SendBoot_Ack";
            VersionMessage = "دستور  در ترازوهای ام دی اس پاسخ آری یا خیر نمیفرستاد مربوط به انجام یا عدم انجام .در انسر فیلد بولین اضافه شد در ردیف دوم _PCCmd_Deactive_SendBoot_Ack";
            VersionMessage = "دستور  در ترازوهای ام دی اس پاسخ آری یا خیر نمیفرستاد مربوط به انجام یا عدم انجام .در انسر فیلد بولین اضافه شد در ردیف دوم _PCCmd_SetSerialNumber_Ack";
            VersionMessage = "اضافه کردن دو متغیرAnswerCommentAnswerValidif Answer==true =>(AnswerValid,AnswerComment)";
            VersionMessage = "پاسخ ترازوهای پلاس در برابر دستور GetScaleScapacity  مقدار عددی ظرفیت خواهد بود";
            VersionMessage = "ارسال خروجی فروش به جای انسر در کلاس ";
            VersionMessage = "رفع باگ مربوط به دیرشناختن ترازوهای ام دی اس . وقتی پکت اولیه شناسایی ارسال شود ولی پکت های بوت قبلش بیاید . شاید مشکل پلاس هم باشد";
            VersionMessage = "بررسی کد دستوری مربوط به پاسخ با شماره چهار در ترازوهای ام دی اس و پلاس و اصلالح باگ آن";
            VersionMessage = "اضافه کردن تابع دریافت لاگ";
            VersionMessage = "اضافه کردن دستورات مربوط به آپدیت فریم ویر ترازو";
            VersionMessage = "نمایش kalahashnumber  در ترازوهای ام دی اس هنگام دریافت اطلاعات کالا";
            VersionMessage = "اصلاح برنامه تست دی ال ال به شکلی که کمبو دارای سه بخش باشد ، دستورات پلاس ، دستورات ام دی اس و دستورات نسخه های قدیم";
            VersionMessage = "یک باگ در خواندن اطلاعات کالا در ترازوهای ام دی اس جدید در فیلد بارکد وجود داشت که برطرف شد";
            VersionMessage = "در ترازوهای ام دی اس بارکد بصورت نامعتبر برگردانده میشد و شماره کد اسکس برمیگشت که اصلاح شد";
            VersionMessage = "در ترازوهای ام دی اس رقم سیزدهم بارکد برگردانده نمیشد که تابع تولید خودکار چک سام نوشته شد و بارکد سیزده رقمی برگردانده میشود";
            VersionMessage = "اضافه نمون حجم لاگ از هزار به ده هزار";
            VersionMessage = "امکان ارتباط با ترازوی 17000";

            VersionNo = "6.05";
            VersionMessageDate = ProtcolChanger + "-1399/10/08";
            VersionMessage = "اصلاح مشکل ارسال پکت های غیر معتبر";
            VersionMessage = "اصلاح باگ مربوط به عملکرد اشتباه دی ال ال زمانی که ترازو مشغول باشد برای برخی دستورات مانند دریافت سریال";

            VersionNo = "6.06";
            VersionMessageDate = ProtcolChanger + "-1399/10/09";

            VersionNo = "6.07";
            VersionMessageDate = ProtcolChanger + "-1399/10/26";
            VersionMessage = "برای دریافت پیام ابتدای فاکتور، دستور پیام ابتدای برچسب صدا زده میشود";
            VersionMessage = "فروش ترازوهای ورژن های قدیمی ام دی اس کمتر از ورژن 112 گرفته نمیشد";
            VersionMessage = "این دستور پاسخ صحیح برای سال 1400 برنمیگرداند   readclockdate";
            VersionMessage = "وقتی کامپیوتر اسلیپ میشود ، سوکت قطع میشود ولی متغیرهای ارتباطی دی ال ال تغییر نمیکنند باعث میشود ترازو وقتی صبح روشن میشود نمیتواند متصل شود";
            VersionMessage = "دستورات تنظیمات ترازو تغییر کرده است باید دی ال ال بروز شود . اضافه نمودن دستور _SetMDSAccess";
            VersionMessage = "دستور اصلاح شد برای مشکل تاریخ 1400 WriteClockDate";
            VersionMessage = "دستور اصلاح شد برای مشکل تاریخ 1400 SendFactorItems";
            VersionMessage = "دستور اصلاح شد برای مشکل تاریخ 1400 _PCCmd_GetDateClock_Ack";
            VersionMessage = "دستور اصلاح شد برای مشکل تاریخ 1400 _PCCmd_ReadClockDate_Ack";

            VersionNo = "6.08";
            VersionMessageDate = ProtcolChanger + "-1399/11/04";
            VersionMessage = "رفع باگ مربوط به فعال بودن سرویس ها و خاموش نشده ترازوها در ویندوز 10";

            VersionNo = "6.09";
            VersionMessageDate = ProtcolChanger + "-1399/11/13";
            VersionMessage = "دستور جدید خواندن اطلاعات فروش بصورت هدر آیتمی پیاده سازی شود";
            VersionMessage = "اصلاح دستوراتی که 255 میفرستند و بعد از آن اطلاعات دریافت نمیشود";
            VersionMessage = "اصلاح دستور خواندن ام یو آی دی";

            VersionNo = "6.10";
            VersionMessageDate = ProtcolChanger + "-1399/11/18";
            VersionMessage = "اصلاح مشکل روشن ماندن ترازوها بعد از خاموشی شب در ویندوز 10";

            VersionNo = "6.11";
            VersionMessageDate = ProtcolChanger + "-1400/02/22";
            VersionMessage = "اضافه شدن مدل های 50و51و52";

            VersionNo = "6.12";
            VersionMessageDate = ProtcolChanger + "-1400/03/25";
            VersionMessage = "اضافه شدن مدل های 53و54 و اصلاح نام مدل 16000 ";

            VersionNo = "6.13";
            VersionMessageDate = ProtcolChanger + "-1400/04/27";
            VersionMessage = "اصلاحیه مدل های MDS16000A ,MDS16000B از 51 به 53 و از 53 به 55";

            VersionNo = "6.14";
            VersionMessageDate = ProtcolChanger + "-1400/04/29";
            VersionMessage = "بهینه سازی ارتباط سریال در ترازو ام دی اس -کنترل رخداد یافتن ترازو در ارتباط سریال";

            VersionNo = "6.15";
            VersionMessageDate = ProtcolChanger + "-1400/06/03";
            VersionMessage = "بهینه سازی شناسایی ترازو - جایگزینی شرط پی بایت آی از 255 به 170 جهت شناسایی کالا فعال - بازنویسی متد مدل نیم";
            // With the final block above, the version part of the returned string is 6.15.
            return VersionMessageDate + " - " + VersionNo;
        }

        #endregion

        /// <summary>
        /// Sets one scale's three log flags directly on its object. An index outside the array, an
        /// empty slot or a null array throws inside the try, which logs and returns false. For
        /// example, slot 40 with no scale connected gives false. The instance's own log flags are
        /// not touched.
        /// </summary>
        public bool ActiveLogForDLL(int __scaleID, bool __writeLog, bool __writeLogDetail, bool __writeLogToTextFile)
        {
            bool r = false;
            try
            {
                solriVels[__scaleID].writeLog = __writeLog;
                solriVels[__scaleID].writeLogDetail = __writeLogDetail;
                solriVels[__scaleID].writeLogToTextFile = __writeLogToTextFile;
                r = true;
            }
            catch (Exception exp)
            {
                WriteToLogFile("ActiveLogForDLL Error :  " + exp.Message, "");
            }
            return r;
        }
        /// <summary>
        /// Changes only this instance's flags, which govern its own list and text file. Scales keep
        /// their own flags until startFounder copies these values on a reconnect. Two auto-property
        /// assignments cannot throw, so the result is true.
        /// </summary>
        public bool ActiveLogForNewDLL(bool __writeLog, bool __writeLogToTextFile)
        {
            bool r = false;
            try
            {
                WriteLog = __writeLog;
                WriteLogToTextFile = __writeLogToTextFile;
                r = true;
            }
            catch (Exception exp)
            {
                WriteToLogFile("ActiveLogForNewDLL Error :  " + exp.Message, "");
            }
            return r;
        }

        #region "Constructor"

        /// <summary>
        /// Leaves every option at its quiet default: no database, no sale thread, no logging and no
        /// discovery. Nothing is started here, so StartCommunication must be called to find scales.
        /// </summary>
        public NewSolriVel()
        {
            this.OnlineLog = new OnlineLog();
            this.IsDLLWithoutDatabase = true;
            this.IsDLLWithSale = false;
            WriteLog = false;
            writeLogDetail = false;
            WriteLogToTextFile = false;
            // WriteLog and WriteLogToTextFile were both set false just above, so this call records
            // nothing.
            WriteToLogFile("NewSolriVel Start", "");
            kalaLogList = new KalaLog();
            // The array has 256 slots so that any last IPv4 octet 0..255 can be used as an index.
            // The serial and log loops only cover slots 0..254.
            if (solriVels == null) solriVels = new SolriVel.SolriVel[256];

            // The null checks let StartCommunication run later on an instance whose lists already
            // exist, so sales collected earlier are kept across restarts.
            if (ResultList == null) ResultList = new List<object[]>();
            if (TempList == null) TempList = new List<object[]>();
            AddScaleBySerialPort = false;
            bool isScalesNull = false;
            int count = 0;
            // IPs is sized like solriVels so that both arrays share slot numbers.
            if (IPs == null) IPs = new string[256];
            IsAvailable = true;
            LastStatus = "سرویس اجرا می باشد";
        }
        /// <summary>
        /// The network path does its discovery on a background thread. The serial path opens a port
        /// only when no slot among 0..254 is filled at all. If any scale already exists, the port
        /// is silently not opened.
        /// </summary>
        public void StartCommunication(bool Network, string ServerIP, int PortNumber, string ComPort, int _BaudRate, bool _isNewProtcol)
        {
            WriteToLogFile("StartCommunication Start", "");
            // Cleared so that a watchdog started by this call keeps looping even after an earlier
            // Dispose set the flag.
            isDisposed = false;

            // The protocol flag and baud rate are stored before any scale object is built, because
            // startFounder and PrefillScaleForm pass them into each new scale.
            isNewProtcol = _isNewProtcol;
            BaudRate = _BaudRate;
            // Dispose sets IPs to null and empties the slots of solriVels without discarding the
            // array. These checks therefore recreate IPs and reuse solriVels.
            if (solriVels == null) solriVels = new SolriVel.SolriVel[256];

            if (ResultList == null) ResultList = new List<object[]>();
            if (TempList == null) TempList = new List<object[]>();
            AddScaleBySerialPort = false;
            bool isScalesNull = false;
            int count = 0;
            if (IPs == null) IPs = new string[256];
            // The network branch hands control back at once. Listening and identification go on in
            // threadActiveFoundScales, and the host learns of scales through FindIPEvent and
            // FindScaleEvent.
            if (Network)
            {
                RunningMode = "net";
                threadActiveFoundScales = new Thread(() => ActiveFoundScale(ServerIP, PortNumber));
                threadActiveFoundScales.Start();
            }
            else
            {
                RunningMode = "com";
                // Scans slots 0..254 for an active scale already on ComPort. The comparison is an
                // exact, case-sensitive string match, so "COM3" and "com3" count as different
                // ports; an inactive scale on the same port does not block.
                for (int i = 0; i < 255; i++)
                {
                    if (solriVels[i] != null)
                    {
                        if (ComPort == solriVels[i].CommPort && solriVels[i].isActive)
                        {
                            Error = "قبلا یک ترازو روی این پورت متصل شده است.لطفا از گزینه دیگری استفاده نمائید";
                            // Returning here also skips the sale thread start at the end of the
                            // method.
                            return;
                        }
                    }
                    else
                    {
                        count++;
                        isScalesNull = true;
                    }
                }
                // count reaches 255 only when every checked slot is empty, so this is true only
                // for the first scale.
                if (count == 255 & isScalesNull)
                {
                    // The -1 is a placeholder; PrefillScaleForm replaces it with the slot number
                    // parsed from ComPort.
                    if (PrefillScaleForm(-1, "", ComPort, false, BaudRate))
                    {
                        AddScaleBySerialPort = true;
                        isInFoundScaleMode = false;
                    }
                    else
                    {
                        // selectedScaleID comes from the port name parsed in PrefillScaleForm. If
                        // parsing threw, it still holds its previous value.
                        this.Error = this.solriVels[this.selectedScaleID].ErrComment;
                    }
                }
            }
            // The sale thread is started only when none exists yet. A new watchdog, however, is
            // started on every call that reaches this point with sale mode on.
            if (IsDLLWithSale)
            {
                if (threadOnlineSale == null)
                {
                    threadOnlineSale = new Thread(() => getSaleResponseForAllScales());
                    threadOnlineSale.Start();
                }
                // The watchdog returns at once when sale mode is off, which is why it is only
                // started under this check.
                Thread th2 = new Thread(() => RestartGetSaleResponseForAllScales());
                th2.Start();
            }
        }

        /// <summary>
        /// This is a watchdog. Every 10 s it restarts the sale thread when that thread is no longer
        /// running or sleeping. It loops until Dispose stops it.
        /// </summary>
        public void RestartGetSaleResponseForAllScales()
        {
            // IsDLLWithSale is read once on entry. Turning sale mode on or off later neither
            // starts nor stops a watchdog that is already running.
            if (IsDLLWithSale)
            {
                bool setK = true;
                while (setK && !isDisposed)
                {
                    // The first check happens 10 s after start, so a sale thread that dies sooner
                    // is replaced on that first pass at the earliest.
                    Thread.Sleep(10000);
                    // Checking again after the sleep stops a Dispose that happened during the wait
                    // from leading to a fresh sale thread.
                    if (isDisposed) break;
                    if (threadOnlineSale == null)
                    {
                        IsThreadOnlineSaleRunning = false;
                    }
                    else
                    {
                        // ThreadState is compared by equality, so states such as Unstarted,
                        // Stopped or Aborted count as not running. For example, a sale thread
                        // whose outer catch ended its loop is Stopped and is replaced on this
                        // pass.
                        System.Threading.ThreadState threadState = threadOnlineSale.ThreadState;
                        if (threadState == System.Threading.ThreadState.Running || threadState == System.Threading.ThreadState.WaitSleepJoin)
                        {
                            IsThreadOnlineSaleRunning = true;
                        }
                        else
                        {
                            IsThreadOnlineSaleRunning = false;
                        }
                    }
                    if (!IsThreadOnlineSaleRunning)
                    {
                        try
                        {
                            // If threadOnlineSale is null, this line throws. The catch only logs,
                            // so the thread is not restarted on that pass.
                            WriteToLogFile("threadState =" + threadOnlineSale.ThreadState.ToString(), "");
                            WriteToLogFile("System.Threading.ThreadState.Running =" + System.Threading.ThreadState.Running.ToString(), "");
                            WriteToLogFile("IsThreadOnlineSaleRunning =" + IsThreadOnlineSaleRunning.ToString(), "");
                            // The new thread object takes over the field; the previous thread is
                            // not joined.
                            threadOnlineSale = new Thread(() => getSaleResponseForAllScales());
                            threadOnlineSale.Start();
                            WriteToLogFile("threadOnlineSale.Start()", "");
                        }
                        catch (Exception exp)
                        {
                            WriteToLogFile("threadOnlineSale.Start() Error : " + exp.Message, "");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This is the shared body of both parameterised constructors. The _isNewProtcol argument
        /// of one overload is ignored, and isNewProtcol is always false here. Unlike
        /// StartCommunication, no sale watchdog is started.
        /// </summary>
        void InsideOfNewSolriVel(bool Network, string ServerIP, int PortNumber, string ComPort, int _BaudRate, bool _isDllWithSale, bool _isDllWithoutDatabase, bool _writeLog)
        {
            // A new log list is created here, so entries written before this call are not kept.
            this.OnlineLog = new OnlineLog();
            this.IsDLLWithoutDatabase = _isDllWithoutDatabase;
            this.IsDLLWithSale = _isDllWithSale;
            // One argument drives both WriteLog and writeLogDetail, while the text file log stays
            // off until ActiveLogForNewDLL turns it on.
            WriteLog = _writeLog;
            writeLogDetail = _writeLog;
            WriteLogToTextFile = false;
            // Both protocol flags are forced false, so every scale object that this instance
            // builds is constructed with them off.
            this.isNewProtcol = false;
            this.NewVersion = false;
            BaudRate = _BaudRate;
            if (solriVels == null) solriVels = new SolriVel.SolriVel[256];
            if (ResultList == null) ResultList = new List<object[]>();
            if (TempList == null) TempList = new List<object[]>();
            AddScaleBySerialPort = false;
            bool isScalesNull = false;
            int count = 0;
            if (IPs == null) IPs = new string[256];
            if (Network)
            {
                RunningMode = "net";
                threadActiveFoundScales = new Thread(() => ActiveFoundScale(ServerIP, PortNumber));
                threadActiveFoundScales.Start();
            }
            else
            {
                RunningMode = "com";
                for (int i = 0; i < 255; i++)
                {
                    if (solriVels[i] != null)
                    {
                        if (ComPort == solriVels[i].CommPort && solriVels[i].isActive)
                        {
                            Error = "قبلا یک ترازو روی این پورت متصل شده است.لطفا از گزینه دیگری استفاده نمائید";
                            return;
                        }
                    }
                    else
                    {
                        count++;
                        isScalesNull = true;
                    }
                }
                if (count == 255 & isScalesNull)
                {
                    if (PrefillScaleForm(-1, "", ComPort, false, BaudRate))
                    {
                        AddScaleBySerialPort = true;
                        isInFoundScaleMode = false;
                    }
                    else
                    {
                        this.Error = this.solriVels[this.selectedScaleID].ErrComment;
                    }
                }
            }
            if (IsDLLWithSale)
            {
                if (threadOnlineSale == null)
                {
                    threadOnlineSale = new Thread(() => getSaleResponseForAllScales());
                    threadOnlineSale.Start();
                }
            }
        }
        /// <summary>
        /// Passes every argument except _isNewProtcol to the shared body, so this overload behaves
        /// exactly like the one below.
        /// </summary>
        public NewSolriVel(bool Network, string ServerIP, int PortNumber, string ComPort, int _BaudRate, bool _isNewProtcol, bool _isDllWithSale, bool _isDllWithoutDatabase, bool _writeLog)
        {
            InsideOfNewSolriVel(Network, ServerIP, PortNumber, ComPort, _BaudRate, _isDllWithSale, _isDllWithoutDatabase, _writeLog);
        }

        /// <summary>
        /// Unlike the parameterless constructor, neither overload creates kalaLogList or sets
        /// IsAvailable and LastStatus. Discovery or the serial attempt starts during construction
        /// itself.
        /// </summary>
        public NewSolriVel(bool Network, string ServerIP, int PortNumber, string ComPort, int _BaudRate, bool _isDllWithSale, bool _isDllWithoutDatabase, bool _writeLog)
        {
            InsideOfNewSolriVel(Network, ServerIP, PortNumber, ComPort, _BaudRate, _isDllWithSale, _isDllWithoutDatabase, _writeLog);
        }
       

        #endregion

        #region "توابع مربوط به متغیر های عمومی"
        /// <summary>
        /// These display strings are reset to empty at the start of every PrefillScaleForm call.
        /// </summary>
        public string EndMessage { get; set; }

        public string ShopName { get; set; }

        public string Model { get; set; }

        public string Version { get; set; }

        public string ModelName { get; set; }

        public string Version1 { get; set; }

        public string Serial { get; set; }

        public string SIndex { get; set; }

        public string FactorNo { get; set; }

        public string MemoryCount { get; set; }


        /// <summary>
        /// Holds the latest error text from the start paths and FoundScales. Being private, it
        /// cannot be read by the host through this class.
        /// </summary>
        private string Error { get; set; }
        /// <summary>
        /// Either "net" or "com", set by the start paths. AppendKala uses it to decide whether a
        /// sale's address column shows the scale's IP address or the port name.
        /// </summary>
        private string RunningMode { get; set; }
        /// <summary>
        /// PrefillScaleForm writes this from the port name, and the serial start path reads it when
        /// identification fails. It keeps its previous value when no port is given.
        /// </summary>
        private int selectedScaleID { get; set; }
        /// <summary>
        /// Passed to every scale object at construction, so changing it later affects only scales
        /// built afterwards.
        /// </summary>
        public int BaudRate { get; set; }
        public bool isNewProtcol { get; set; }
        public bool NewVersion { get; set; }
        /// <summary>
        /// Gathers every sale that passed the duplicate check; it is the list passed to
        /// ReceiveSalePacketEvent on each new sale.
        /// </summary>
        private List<object[]> ResultList { get; set; }
        /// <summary>
        /// The in-memory duplicate window that Repeted scans. AppendKala adds new sales, removes
        /// one the host rejected, and trims the oldest entries once the count passes 1000.
        /// </summary>
        private List<object[]> TempList { get; set; }

        /// <summary>
        /// The handler returns true when it has stored the sale. True counts the sale as inserted;
        /// false removes it from TempList so that it can be offered again.
        /// </summary>
        public delegate bool ReceiveSalePacketDelegate(System.Collections.Generic.List<object[]> result);
        public event ReceiveSalePacketDelegate ReceiveSalePacketEvent;

        #endregion

        #region "توابع اتمام دسترسی"

        /// <summary>
        /// Each step has its own try, so a null thread or listener only logs and the remaining
        /// teardown still runs. Every scale slot is cleared at the end, so the instance cannot be
        /// restarted without new arrays.
        /// </summary>
        public void Dispose()
        {
            // Set first so that the watchdog, when it wakes, stops instead of restarting the sale
            // thread that is torn down next.
            isDisposed = true;
            try
            {
                // The sale thread exists only in sale mode, so its teardown is skipped otherwise.
                if (this.IsDLLWithSale)
                {
                    try
                    {
                        threadOnlineSale.Abort();
                        threadOnlineSale = null;
                    }
                    catch (Exception exp) { WriteToLogFile("Dispose Error1 :  " + exp.Message, ""); }
                }
                

                // On the serial path this thread was never created, so the call throws
                // NullReferenceException and only the Error2 log line results.
                try { threadActiveFoundScales.Abort(); threadActiveFoundScales = null; }
                catch (Exception exp) { WriteToLogFile("Dispose Error2 :  " + exp.Message, ""); }

                // The listener is stopped before threadFoundScales is aborted, which makes a
                // blocked AcceptTcpClient return with an exception. FoundScales catches that and
                // loops, so the abort below is what ends that thread.
                try { tcpListener.Stop(); }
                catch (Exception exp) { WriteToLogFile("Dispose Error3 :  " + exp.Message, ""); }


                try
                {
                }
                catch (Exception exp) { WriteToLogFile("Dispose Error4 :  " + exp.Message, ""); }

                try
                {
                    threadFoundScales.Abort();
                }
                catch (Exception exp) { WriteToLogFile("Dispose Error5 :  " + exp.Message, ""); }

                try
                {
                    System.Threading.Thread.Yield();
                }
                catch (Exception exp) { WriteToLogFile("Dispose Error6 :  " + exp.Message, ""); }
                try { tcpListener.Stop(); }
                catch (Exception exp) { WriteToLogFile("Dispose Error7 :  " + exp.Message, ""); }


                try
                {
                    // IPs is dropped while solriVels keeps its 256-slot array; StartCommunication
                    // recreates IPs.
                    IPs = null;
                }
                catch (Exception exp) { WriteToLogFile("Dispose Error8 :  " + exp.Message, ""); }

                // solriVels is read after IPs is nulled. If solriVels itself is null, the loop
                // throws and only the outer catch logs it.
                for (int i = 0; i < solriVels.Length; i++)
                {
                    if (solriVels[i] != null)
                    {
                        // Each teardown call has its own try. A scale whose socket is already
                        // closed, or that has no serial port, still gets the remaining calls and
                        // has its slot cleared.
                        try { solriVels[i].Dispose(); }
                        catch (Exception exp) { WriteToLogFile("Dispose Error9 :  " + exp.Message, ""); }

                        try { solriVels[i].TcpClientClose(); }
                        catch (Exception exp) { WriteToLogFile("Dispose Error10 :  " + exp.Message, ""); }

                        try { solriVels[i].TcpClientShutdown(); }
                        catch (Exception exp) { WriteToLogFile("Dispose Error11 :  " + exp.Message, ""); }

                        try { solriVels[i].DeActiveSerialPort(); }
                        catch (Exception exp) { WriteToLogFile("Dispose Error12 :  " + exp.Message, ""); }
                        // The slot is emptied even when every call above threw.
                        solriVels[i] = null;
                    }
                }
            }
            catch (Exception exp) { WriteToLogFile("Dispose Error13 :  " + exp.Message, ""); }
        }

        #endregion

        #region "توابع ترازو"


        /// <summary>
        /// The caller's FindIPEvent fires after a fixed 3 s, whether or not any scale has connected
        /// yet. It passes the IPs array as it stands then.
        /// </summary>
        public void ActiveFoundScale(string serverIP, int PortNumber)
        {
            WriteToLogFile("ActiveFoundScale Start", "");
            // The accept loop runs on its own thread because AcceptTcpClient blocks; this thread
            // only waits and then reports.
            threadFoundScales = new Thread(() => FoundScales(serverIP, PortNumber));
            threadFoundScales.Start();
            try
            {
                System.Threading.Thread.Sleep(3000);
            }
            catch (Exception exp)
            {
                WriteToLogFile("ActiveFoundScale Error1 :  " + exp.Message, "");
            }
            // The flag is raised before the event, so a handler that reads it already sees true.
            isActiveEventIP = true;
            // The IPs array is passed as the same object, not a copy, so a handler that keeps the
            // reference sees addresses that startFounder records later.
            object a = IPs;
            // With no handler attached, FindIPEvent is null, Invoke throws, and the catch logs
            // Error2.
            try { FindIPEvent.Invoke(a); }
            catch (Exception exp)
            {
                WriteToLogFile("ActiveFoundScale Error2 :  " + exp.Message, "");
            }


        }
        /// <summary>
        /// FindIPEvent receives the IPs array boxed as object. FindScaleEvent receives the whole
        /// solriVels array as object[] together with the slot index of the scale just identified.
        /// </summary>
        public delegate void FindIPDelegate(Object IP);
        public event FindIPDelegate FindIPEvent;
        public delegate void FindScaleDelegate(Object scale, int Id);
        public event FindScaleDelegate FindScaleEvent;

        /// <summary>
        /// Runs Initialize up to six times until the model name, active flag and version are all
        /// set. The retries are tied to the checks and not to a fixed count, so a scale that
        /// answers on the first try is initialised only once.
        /// </summary>
        private void InitializeScaleRefrash(int id)
        {

            // This one-element array is replaced by the scale array before it is used.
            object[] o = new object[1];
            // An empty slot skips identification entirely, but isInFoundScaleMode is still cleared
            // at the end.
            if (solriVels[id] != null)
            {

                // Initialize takes the id by reference but does not reassign it, so every check
                // below reads the same slot.
                Initialize(ref id);
                // Identification counts as incomplete while the model name is empty, the scale is
                // inactive or Version1 is 0. Any one of these triggers the next attempt.
                if (string.IsNullOrEmpty(solriVels[id].ModelName) || !solriVels[id].isActive || solriVels[id].Version1 == 0)
                {
                    System.Threading.Thread.Sleep(1);
                    Initialize(ref id);
                    if (string.IsNullOrEmpty(solriVels[id].ModelName) || !solriVels[id].isActive || solriVels[id].Version1 == 0)
                    {
                        Initialize(ref id);
                    }
                    else
                    {

                        // A scale reporting the model name "Unknown" passes the completeness check
                        // but still gets one more Initialize call.
                        if (solriVels[id].ModelName == "Unknown")
                        {
                            System.Threading.Thread.Sleep(1);
                            Initialize(ref id);
                        }

                    }

                    if (string.IsNullOrEmpty(solriVels[id].ModelName) || !solriVels[id].isActive || solriVels[id].Version1 == 0)
                        Initialize(ref id);
                    else
                    {
                        if (solriVels[id].ModelName == "Unknown")
                        {
                            System.Threading.Thread.Sleep(1);
                            Initialize(ref id);
                        }
                    }
                    if (string.IsNullOrEmpty(solriVels[id].ModelName) || !solriVels[id].isActive || solriVels[id].Version1 == 0)
                        Initialize(ref id);
                    else
                    {
                        if (solriVels[id].ModelName == "Unknown")
                        {
                            System.Threading.Thread.Sleep(1);
                            Initialize(ref id);
                        }
                    }
                    if (string.IsNullOrEmpty(solriVels[id].ModelName) || !solriVels[id].isActive || solriVels[id].Version1 == 0)
                        Initialize(ref id);
                    else
                    {
                        if (solriVels[id].ModelName == "Unknown")
                        {
                            System.Threading.Thread.Sleep(1);
                            Initialize(ref id);
                        }
                    }
                }
                else
                {
                    // This is the path where the first call succeeded; here only an "Unknown"
                    // model name earns a second call.
                    if (solriVels[id].ModelName == "Unknown")
                    {
                        System.Threading.Thread.Sleep(1);
                        Initialize(ref id);
                    }
                }
                // && binds tighter than ||, so a non-zero Version1 alone is enough to publish the
                // scale, even with an unknown or empty model. The same rule applies in
                // PrefillScaleForm.
                if (!string.IsNullOrEmpty(solriVels[id].ModelName) && solriVels[id].isActive && solriVels[id].ModelName != "Unknown" || solriVels[id].Version1 != 0)
                {
                    // Assigning solriVels to object[] relies on array covariance: the scale array
                    // is viewed as object[] without copying, so the handler reads the live scale
                    // objects.
                    object[] a = solriVels;
                    o = a;
                    // The whole scale array is handed to the host together with the slot index. A
                    // missing FindScaleEvent handler throws, and the exception propagates out of
                    // this method to the caller's catch.
                    FindScaleEvent.Invoke(o, id);
                    // FindIPsState is cleared once the host has been told, so the scale is no
                    // longer marked as being in discovery.
                    solriVels[id].FindIPsState = false;
                    isInFoundScaleMode = false;
                }
                else
                {
                    // The failed scale object is disposed but not removed, so later slot scans
                    // still find a non-null object in this slot.
                    solriVels[id].Dispose();
                }
            }
            // Cleared on every path, including an empty slot and a failed identification.
            isInFoundScaleMode = false;

        }

        #endregion

        #region "توابع خصوصی استفاده شونده در کلاس"

        /// <summary>
        /// Builds and initialises a scale on a serial port, with the same retry pattern as
        /// InitializeScaleRefrash. It returns false when the scale fails to identify and is
        /// disposed; in that case the scale object stays in its slot.
        /// </summary>
        private bool PrefillScaleForm(int _selectedScaleID, string strIP, string strPort, bool isNetwork, int BaudRate)
        {
            // Sets the Windows Forms wait cursor for the calling thread while the port is probed.
            Cursor.Current = Cursors.WaitCursor;
            EndMessage = "";
            ShopName = "";
            Model = "";
            Version = "";
            ModelName = "";
            Version1 = "";
            Serial = "";
            SIndex = "";
            FactorNo = "";
            bool flag = false;
            SolriVel.SolriVel Scale;
            // The call below passes false with a port name, where startFounder passes true with an
            // address. An unconnected TcpClient fills the by-reference parameter.
            System.Net.Sockets.TcpClient tcpClient = new System.Net.Sockets.TcpClient();
            // For serial ports the slot index is the single character at position 3 of the port
            // name. Example: "COM3" gives slot 3. "COM12" gives slot 1, and a name shorter than
            // four characters throws here.
            if (strPort != "")
                selectedScaleID = Convert.ToInt32(strPort.Substring(3, 1).ToString());
            // A fresh scale object is built on every call, even when the slot already holds one.
            Scale = new SolriVel.SolriVel();
            Scale.SolriVelFunction(false, strPort, "", ref tcpClient, BaudRate, NewVersion, isNewProtcol, WriteLog);
            // isActive starts false so that only a successful Initialize can switch it on.
            Scale.isActive = false;
            Scale.databaseID = 0;
            Scale.IsDLLWithSale = IsDLLWithSale;
            Scale.IsDLLWithoutDatabase = IsDLLWithoutDatabase;

            Scale.IsDLLWithSale = IsDLLWithSale;
            // The caller's value is overwritten, so the slot comes from the port name and not from
            // the argument.
            _selectedScaleID = selectedScaleID;
            // Whatever is already in the slot is overwritten; the start paths call this only when
            // slots 0..254 are all empty.
            solriVels[selectedScaleID] = Scale;
            Initialize(ref _selectedScaleID);

            if (string.IsNullOrEmpty(this.solriVels[_selectedScaleID].ModelName) || !this.solriVels[_selectedScaleID].isActive || this.solriVels[_selectedScaleID].Version1 == 0)
            {
                System.Threading.Thread.Sleep(1);
                Initialize(ref _selectedScaleID);
                if (string.IsNullOrEmpty(this.solriVels[_selectedScaleID].ModelName) || !this.solriVels[_selectedScaleID].isActive || this.solriVels[_selectedScaleID].Version1 == 0)
                {
                    Initialize(ref _selectedScaleID);
                }
                else
                {

                    if (this.solriVels[_selectedScaleID].ModelName == "Unknown")
                    {
                        System.Threading.Thread.Sleep(1);
                        Initialize(ref _selectedScaleID);
                    }
                }

                if (string.IsNullOrEmpty(this.solriVels[_selectedScaleID].ModelName) || !this.solriVels[_selectedScaleID].isActive || this.solriVels[_selectedScaleID].Version1 == 0)
                    Initialize(ref _selectedScaleID);
                else
                {
                    if (this.solriVels[_selectedScaleID].ModelName == "Unknown")
                    {
                        System.Threading.Thread.Sleep(1);
                        Initialize(ref _selectedScaleID);
                    }
                }
                if (string.IsNullOrEmpty(this.solriVels[_selectedScaleID].ModelName) || !this.solriVels[_selectedScaleID].isActive || this.solriVels[_selectedScaleID].Version1 == 0)
                    Initialize(ref _selectedScaleID);
                else
                {
                    if (this.solriVels[_selectedScaleID].ModelName == "Unknown")
                    {
                        System.Threading.Thread.Sleep(1);
                        Initialize(ref _selectedScaleID);
                    }
                }
                if (string.IsNullOrEmpty(this.solriVels[_selectedScaleID].ModelName) || !this.solriVels[_selectedScaleID].isActive || this.solriVels[_selectedScaleID].Version1 == 0)
                    Initialize(ref _selectedScaleID);
                else
                {
                    if (this.solriVels[_selectedScaleID].ModelName == "Unknown")
                    {
                        System.Threading.Thread.Sleep(1);
                        Initialize(ref _selectedScaleID);
                    }
                }
            }
            else
            {
                if (this.solriVels[_selectedScaleID].ModelName == "Unknown")
                {
                    System.Threading.Thread.Sleep(1);
                    Initialize(ref _selectedScaleID);
                }

            }
            // The flag is cleared once identification has ended, whatever the outcome.
            if (this.solriVels[_selectedScaleID].CRCscaleWithoutModelDetected)
                this.solriVels[_selectedScaleID].CRCscaleWithoutModelDetected = false;

            if (!string.IsNullOrEmpty(this.solriVels[_selectedScaleID].ModelName) && this.solriVels[_selectedScaleID].isActive && this.solriVels[_selectedScaleID].ModelName != "Unknown" || this.solriVels[_selectedScaleID].Version1 != 0)
            {
                object[] o = new object[1];
                object[] a = solriVels;
                o = a;
                try
                {
                    // Serial scales are never announced through FindScaleEvent. Only network calls
                    // raise it here.
                    if (isNetwork)
                        FindScaleEvent.Invoke(o, _selectedScaleID);
                }
                catch (Exception exp)
                {
                    WriteToLogFile("PrefillScaleForm Error :  " + exp.Message, "");
                }
                // selectedScaleID and _selectedScaleID hold the same value here, because the
                // latter was copied from the former and Initialize does not change it.
                this.solriVels[selectedScaleID].FindIPsState = false;
                isInFoundScaleMode = false;
                // True is returned only on this branch; the serial start path then sets
                // AddScaleBySerialPort.
                flag = true;
            }
            else
            {
                // On failure the new object stays in its slot after being disposed, and that is
                // where the start path reads ErrComment from.
                solriVels[selectedScaleID].Dispose();
            }
            return flag;
        }

        /// <summary>
        /// Listens for scales that dial in. Each accepted client is initialised on this same
        /// thread, so a slow scale delays acceptance of the next one.
        /// </summary>
        private void FoundScales(string serverIP, int PortNumber)
        {
            WriteToLogFile("FoundScales Start", "");
            string IPClient = "";
            // serverIP must be a literal address string. IPAddress.Parse throws FormatException
            // for anything else, and this line sits outside every try in the method.
            IPAddress tAddress = System.Net.IPAddress.Parse(serverIP);
            // The listener is stored in the shared field so that Dispose can stop it from another
            // thread.
            tcpListener = new TcpListener(tAddress, PortNumber);
            WriteToLogFile("serverIP=" + serverIP, "");
            WriteToLogFile("PortNumber=" + PortNumber.ToString(), "");
            try
            {
                tcpListener.Start();
                WriteToLogFile("tcpListener.Start()", "");
            }
            catch (Exception exp)
            {
                WriteToLogFile("FoundScales Error :  " + exp.Message, "");

                // One retry after a short pause, for a port still held by a previous listener. If
                // it fails again, Error is set and discovery ends.
                try
                {
                    // Stop is called before Start so that the same listener instance can be
                    // started again.
                    tcpListener.Stop();

                    System.Threading.Thread.Sleep(50);
                    tcpListener.Start();
                }
                catch (Exception exp2)
                {
                    // Both messages are recorded: exp from the first attempt goes into Error,
                    // while exp2 from the retry goes only into the log.
                    Error = exp.Message + "نرم افزار نمیتواند با شبکه ارتباط برقرار کند . لطفا تنظیمات شبکه را اصلاح نمائید";
                    WriteToLogFile(Error, "");
                    WriteToLogFile("FoundScales Error2 :  " + exp2.Message, "");
                    return;
                }
            }
            int x;
            x = 0;
            // The loop has no exit condition and ends only when the thread is ended from outside.
            while (true)
            {
                Thread.Sleep(1);
                x = x + 1;
                try
                {
                    // Blocks until a scale connects. After Dispose stops the listener, this call
                    // throws on each pass and the catch below logs it.
                    TcpClient client = tcpListener.AcceptTcpClient();
                    IPEndPoint result = (IPEndPoint)client.Client.RemoteEndPoint;
                    IPClient = result.Address.ToString();
                    WriteToLogFile("RemoteEndPoint is Founded: " + IPClient, "");
                    NetworkStream nsx = client.GetStream();
                    // startFounder picks or reuses the slot and returns its index, or -1.
                    int scaleIdNetwork = startFounder(ref client, ref nsx);
                    InitializeScaleRefrash(scaleIdNetwork);
                }
                catch (Exception exp)
                {
                    WriteToLogFile("FoundScales Error3 :  " + exp.Message, "");
                }
            }
        }
        /// <summary>
        /// Assigns an accepted client to a slot. A known address reuses its existing scale object
        /// and a new address creates one. Returns the slot index or -1.
        /// </summary>
        private int startFounder(ref System.Net.Sockets.TcpClient client, ref System.Net.Sockets.NetworkStream nsx)
        {
            int createdScaleID = -1;
            // RemoteEndPoint is read before the Connected check, and its port number is kept as
            // text for addressIPport.
            IPEndPoint Result = (IPEndPoint)client.Client.RemoteEndPoint;
            string IPClient = Result.Address.ToString();
            string PortID = Result.Port.ToString();

            // A client that is no longer connected skips both branches, and the method returns -1.
            if (client.Connected)
            {
                try
                {
                    IPClient = ((IPEndPoint)client.Client.RemoteEndPoint).Address.ToString();

                    // The last match wins. If more than one slot holds the same address, the
                    // highest index is the one reconnected.
                    int k = -1;
                    // All 256 slots are scanned, including 255, which the serial and log loops
                    // skip.
                    for (int i = 0; i < solriVels.Length; i++)
                    {
                        if (solriVels[i] != null)
                            if (solriVels[i].addressIP == IPClient)
                                k = i;
                    }
                    WriteToLogFile(createdScaleID.ToString() + " :  scaleID=", "");
                    WriteToLogFile(k.ToString() + " :  idInSolriVels=", "");
                    // On a reconnect the existing object keeps its slot, model and version. Only
                    // the socket, stream and status flags are replaced, and the packet listener is
                    // started again on the new stream.
                    if (k >= 0)    //devices is already connect and need to be reconnect
                    {
                        createdScaleID = k;

                        // Status is reset and the old client is closed before the new client is
                        // attached, so that the previous socket cannot keep feeding the listener.
                        solriVels[k].ResetStatus();
                        solriVels[k].TcpClientClose();
                        solriVels[k].TcpClient(client);
                        solriVels[k].TcpClient(client).Client = client.Client;
                        solriVels[k].netWorkStream = nsx;
                        // These flags mark the reused object as live again, and lastOnlineCheck
                        // restarts from now.
                        solriVels[k].started = true;
                        solriVels[k].lastOnlineCheck = System.DateTime.Now;
                        solriVels[k].isActiveIPport = true;
                        solriVels[k].isAvailable = true;
                        solriVels[k].isActive = true;
                        solriVels[k].WriteToLogFile(IPClient + " :X  is Reconnected  with scaleID=" + createdScaleID.ToString(), "");
                        WriteToLogFile(IPClient + " :X  is Reconnected  with scaleID=" + createdScaleID.ToString(), "");
                        solriVels[k].addressIPport = PortID;
                        // The packet listener is restarted only after the new stream is attached,
                        // so it reads from the new socket.
                        solriVels[k].StartThreadListenForPackets();
                        // The instance's mode and log flags are copied again, so settings changed
                        // since the first connection take effect on reconnect.
                        solriVels[k].IsDLLWithSale = IsDLLWithSale;
                        solriVels[k].IsDLLWithoutDatabase = IsDLLWithoutDatabase;
                        solriVels[k].writeLog = WriteLog;
                        solriVels[k].writeLogDetail = writeLogDetail;
                        solriVels[k].writeLogToTextFile = WriteLogToTextFile;
                    }
                    else   //first time that device is conntected
                    {

                        // The client's dotted address is parsed again here to get its bytes.
                        IPEndPoint result = new IPEndPoint(IPAddress.Parse(IPClient), 0);
                        // Example: any IPv4 address whose last byte is 25 gives slot 25, whatever
                        // its other bytes. Scales must therefore differ in their last byte; a
                        // second scale with the same last byte replaces the first one in the slot.
                        createdScaleID = result.Address.GetAddressBytes()[3];
                        // IPs records the address at the same index, so the two arrays stay
                        // aligned.
                        IPs[createdScaleID] = IPClient;
                        SolriVel.SolriVel Scale = new SolriVel.SolriVel();
                        Scale.SolriVelFunction(true, "", IPClient, ref client, BaudRate, NewVersion, isNewProtcol, WriteLog);
                        Scale.addressIPport = PortID;
                        Scale.addressIP = IPClient;
                        Scale.TcpClient(client);
                        Scale.netWorkStream = nsx;
                        Scale.isActiveIPport = true;
                        Scale.isAvailable = true;
                        // FindIPsState stays true until Initialize or InitializeScaleRefrash
                        // clears it after identification.
                        Scale.FindIPsState = true;
                        Scale.lastOnlineCheck = System.DateTime.Now;
                        Scale.IsDLLWithSale = IsDLLWithSale;
                        Scale.IsDLLWithoutDatabase = IsDLLWithoutDatabase;
                        Scale.writeLog = WriteLog;
                        Scale.writeLogDetail = writeLogDetail;
                        Scale.writeLogToTextFile = WriteLogToTextFile;
                        // The object goes into the slot after its fields are set, and any earlier
                        // object in that slot is simply replaced.
                        solriVels[createdScaleID] = Scale;
                        WriteToLogFile(IPClient + " :Q  is Connected  with scaleID=" + createdScaleID.ToString(), "");
                    }

                }
                catch (Exception exp)
                {
                    WriteToLogFile("startFounder Error :  " + exp.Message, "");
                }
            }

            // Returns -1 when the client is not connected or an exception occurs.
            // InitializeScaleRefrash then reads solriVels[-1], which throws, and FoundScales
            // logs that error and continues.
            return createdScaleID;
        }
        /// <summary>
        /// Identification differs by protocol family. The new protocol reads version and model and
        /// sets the date with seconds. NewVersion reads the version only when it is not already
        /// known. The oldest format also needs ReadScaleInfo. The scale is marked active only when
        /// a model name results.
        /// </summary>
        private void Initialize(ref int ScaleId)
        {
            // Both nested try blocks only log, so no exception from identification reaches the
            // caller; the outcome is read back from the scale's fields instead.
            try
            {
                bool flag = false;
                try
                {
                    if (solriVels[ScaleId] != null)
                    {
                        string strIP = solriVels[ScaleId].addressIP;
                        System.Net.Sockets.TcpClient tcpClient = solriVels[ScaleId].TcpClient();
                        bool flagN = true;
                        int kN = 0;
                        // On scales that are on neither newer protocol, the firmware version is
                        // probed twice before branching.
                        while (flagN)
                        {
                            // Scales already flagged for either newer format skip the probe.
                            // Others get _GetFirmwareVersion twice, with kN counting to 2.
                            if (solriVels[ScaleId].NewVersion || solriVels[ScaleId].isNewProtocol)
                                flagN = false;
                            else
                            {
                                bool _Result = solriVels[ScaleId]._GetFirmwareVersion();
                                kN++;
                                if (kN > 1) flagN = false;
                            }
                        }
                        // Three branches follow, chosen by the scale's own flags: isNewProtocol,
                        // then NewVersion, then the oldest format. Only the first sets the clock
                        // with _SetDateClock including seconds; the others use WriteClockDate
                        // without seconds.
                        if (solriVels[ScaleId].isNewProtocol)
                        {
                            // A non-zero Version1 means the version was read earlier, so only the
                            // model is fetched, and only when it is missing.
                            if (solriVels[ScaleId].Version1 != 0)
                            {
                                this.solriVels[ScaleId].BeforeStatus = false;
                                bool modelIsNotZero = true;
                                // A Model below 1 means no model is known yet. flag becomes true
                                // when the model was already set or when _GetScaleModel returns
                                // true.
                                if (solriVels[ScaleId].Model < 1)
                                {
                                    modelIsNotZero = solriVels[ScaleId]._GetScaleModel();
                                }
                                if (modelIsNotZero) flag = true;
                                PersianCalendar pc = new PersianCalendar();
                                System.DateTime now = System.DateTime.Now;
                                string PerDate = "";
                                // The clock is sent in the Persian calendar. Example: 2021-09-01
                                // is sent as year 1400, month 06, day 10. PerDate is built but not
                                // sent.
                                PerDate = pc.GetYear(now).ToString("#0000") + "/" + pc.GetMonth(now).ToString("#00") + "/" + pc.GetDayOfMonth(now).ToString("#00") + " " + now.Hour.ToString("#00") + ":" + now.Minute.ToString("#00");
                                // Each part is formatted and then parsed back. Example: Persian
                                // year 1400 becomes "1400" and then 1400, and month 6 becomes "06"
                                // and then 6. PersianCalendar's hour, minute and second equal the
                                // DateTime's own time of day.
                                UInt16 year = Convert.ToUInt16(pc.GetYear(now).ToString("#0000"));
                                byte month = Convert.ToByte(pc.GetMonth(now).ToString("#00"));
                                byte day = Convert.ToByte(pc.GetDayOfMonth(now).ToString("#00"));
                                byte hour = Convert.ToByte(pc.GetHour(now).ToString("#00"));
                                byte minute = Convert.ToByte(pc.GetMinute(now).ToString("#00"));
                                byte second = Convert.ToByte(pc.GetSecond(now).ToString("#00"));
                                // The fourth argument is passed as the fixed value 1 on every
                                // new-protocol date set.
                                solriVels[ScaleId]._SetDateClock(year, month, day, (byte)1, hour, minute, second);
                            }
                            else
                            {
                                // flag is not set on this path even when the version read
                                // succeeds, so this call cannot mark the scale active. A later
                                // retry by the caller can reach the branch above if Version1 is
                                // non-zero by then.
                                if (solriVels[ScaleId]._GetFirmwareVersion())
                                {
                                    this.solriVels[ScaleId].BeforeStatus = false;
                                    if (solriVels[ScaleId].Model < 1)
                                    {
                                        solriVels[ScaleId]._GetScaleModel();
                                    }
                                    PersianCalendar pc = new PersianCalendar();
                                    System.DateTime now = System.DateTime.Now;
                                    string PerDate = "";
                                    PerDate = pc.GetYear(now).ToString("#0000") + "/" + pc.GetMonth(now).ToString("#00") + "/" + pc.GetDayOfMonth(now).ToString("#00") + " " + now.Hour.ToString("#00") + ":" + now.Minute.ToString("#00");
                                    UInt16 year = Convert.ToUInt16(pc.GetYear(now).ToString("#0000"));
                                    byte month = Convert.ToByte(pc.GetMonth(now).ToString("#00"));
                                    byte day = Convert.ToByte(pc.GetDayOfMonth(now).ToString("#00"));
                                    byte hour = Convert.ToByte(pc.GetHour(now).ToString("#00"));
                                    byte minute = Convert.ToByte(pc.GetMinute(now).ToString("#00"));
                                    byte second = Convert.ToByte(pc.GetSecond(now).ToString("#00"));
                                    solriVels[ScaleId]._SetDateClock(year, month, day, (byte)1, hour, minute, second);
                                }
                                else
                                {
                                }

                            }

                        }
                        else
                            if (solriVels[ScaleId].NewVersion)
                        {
                            // flag1 is true when both version and model are already known; then
                            // the version read is skipped and only the clock is written.
                            bool flag1 = false;
                            if (solriVels[ScaleId].Version1 > 0 && solriVels[ScaleId].Model > 0)
                                flag1 = true;
                            if (!flag1)
                            {
                                if (solriVels[ScaleId].ReadVersion())
                                {
                                    this.solriVels[ScaleId].BeforeStatus = true;
                                    flag = true;
                                    PersianCalendar pc = new PersianCalendar();
                                    System.DateTime now = System.DateTime.Now;
                                    string PerDate = "";
                                    PerDate = pc.GetYear(now).ToString("#0000") + "/" + pc.GetMonth(now).ToString("#00") + "/" + pc.GetDayOfMonth(now).ToString("#00") + " " + now.Hour.ToString("#00") + ":" + now.Minute.ToString("#00");
                                    UInt16 year = Convert.ToUInt16(pc.GetYear(now).ToString("#0000"));
                                    byte month = Convert.ToByte(pc.GetMonth(now).ToString("#00"));
                                    byte day = Convert.ToByte(pc.GetDayOfMonth(now).ToString("#00"));
                                    byte hour = Convert.ToByte(pc.GetHour(now).ToString("#00"));
                                    byte minute = Convert.ToByte(pc.GetMinute(now).ToString("#00"));
                                    // WriteClockDate takes its arguments smallest unit first:
                                    // minute, hour, day, month, year.
                                    solriVels[ScaleId].WriteClockDate(minute, hour, day, month, year);
                                }
                            }
                            else
                            {
                                this.solriVels[ScaleId].BeforeStatus = true;
                                flag = true;
                                PersianCalendar pc = new PersianCalendar();
                                System.DateTime now = System.DateTime.Now;
                                string PerDate = "";
                                PerDate = pc.GetYear(now).ToString("#0000") + "/" + pc.GetMonth(now).ToString("#00") + "/" + pc.GetDayOfMonth(now).ToString("#00") + " " + now.Hour.ToString("#00") + ":" + now.Minute.ToString("#00");
                                UInt16 year = Convert.ToUInt16(pc.GetYear(now).ToString("#0000"));
                                byte month = Convert.ToByte(pc.GetMonth(now).ToString("#00"));
                                byte day = Convert.ToByte(pc.GetDayOfMonth(now).ToString("#00"));
                                byte hour = Convert.ToByte(pc.GetHour(now).ToString("#00"));
                                byte minute = Convert.ToByte(pc.GetMinute(now).ToString("#00"));
                                solriVels[ScaleId].WriteClockDate(minute, hour, day, month, year);
                            }

                        }
                        else
                        {
                            // The oldest format needs both ReadVersion and ReadScaleInfo to
                            // succeed before flag is set and the clock is written.
                            this.solriVels[ScaleId].BeforeStatus = true;
                            if (solriVels[ScaleId].ReadVersion())
                            {
                                if (solriVels[ScaleId].ReadScaleInfo())
                                {
                                    flag = true;
                                    PersianCalendar pc = new PersianCalendar();
                                    System.DateTime now = System.DateTime.Now;
                                    string PerDate = "";
                                    PerDate = pc.GetYear(now).ToString("#0000") + "/" + pc.GetMonth(now).ToString("#00") + "/" + pc.GetDayOfMonth(now).ToString("#00") + " " + now.Hour.ToString("#00") + ":" + now.Minute.ToString("#00");
                                    UInt16 year = Convert.ToUInt16(pc.GetYear(now).ToString("#0000"));
                                    byte month = Convert.ToByte(pc.GetMonth(now).ToString("#00"));
                                    byte day = Convert.ToByte(pc.GetDayOfMonth(now).ToString("#00"));
                                    byte hour = Convert.ToByte(pc.GetHour(now).ToString("#00"));
                                    byte minute = Convert.ToByte(pc.GetMinute(now).ToString("#00"));
                                    solriVels[ScaleId].WriteClockDate(minute, hour, day, month, year);
                                }
                                else
                                {
                                }
                            }
                        }
                        try
                        {

                            // A scale becomes active only when its branch set flag and a model
                            // name is present. Otherwise it stays inactive, and
                            // InitializeScaleRefrash retries or disposes it.
                            if (flag && !string.IsNullOrEmpty(solriVels[ScaleId].ModelName))
                            {
                                this.solriVels[ScaleId].isActive = true;
                                this.solriVels[ScaleId].FindIPsState = false;
                            }
                            else
                            {
                                solriVels[ScaleId].WriteToLogFile("ترازوی یافته شده برای ثبت ارسال نشد", "");
                            }
                        }
                        catch (Exception exp)
                        {
                            WriteToLogFile("Initialize Error1 :  " + exp.Message, "");
                        }
                    }//if Not Null SolriVels ScaleID
                } //first try    
                catch (Exception exp)
                {
                    WriteToLogFile("Initialize Error2 :  " + exp.Message, "");
                }
            }
            catch (Exception exp)
            {
                WriteToLogFile("Initialize Error3 :  " + exp.Message, "");
            }
        }
        /// <summary>
        /// This polls every scale once a second. Every 30th pass, legacy-protocol scales are
        /// re-activated. A scale whose socket dropped is marked inactive but stays in its slot
        /// until it reconnects.
        /// </summary>
        private void getSaleResponseForAllScales()
        {
            WriteToLogFile("getSaleResponseForAllScales is start", "");
            
            try
            {
                // TimedOverAS drives the periodic re-activation below; with the 1 s sleep, the
                // value 30 comes round about every 31 s.
                int TimedOverAS = 0;
                while (true)
                {
                    TimedOverAS++;
                    // The counter cycles 1..30 and then resets to 0. It equals 30 once in every 31
                    // passes.
                    if (TimedOverAS > 30) TimedOverAS = 0;
                    System.Threading.Thread.Sleep(1000); //running checking
                    // A null array makes the pass idle instead of ending the thread.
                    if (solriVels == null)
                    {
                    }
                    else
                        for (int i = 0; i < solriVels.Length; i++)
                    {
                        // flagP starts true and is cleared only for a scale found disconnected,
                        // which skips its polling on this pass.
                        bool flagP = true;
                        if (solriVels[i] != null)
                        { 
                            // addressIP is dereferenced directly. A slot with a null address
                            // throws here, and the outer catch ends this loop thread;
                            // RestartGetSaleResponseForAllScales then starts a new one.
                            if (!solriVels[i].isConnected && solriVels[i].addressIP.Length > 0)
                            {
                                // The slot is kept but marked down in four flags, which
                                // startFounder sets back on reconnect. A slot with an empty
                                // address, which AppendKala treats as serial, is never marked down
                                // here.
                                flagP = false;
                                solriVels[i].isActive = false;
                                solriVels[i].isAvailable = false;
                                solriVels[i].isActiveIPport = false;
                                solriVels[i].isTcpClientOrangeStatus = true;
                            }
                        }
                        if (flagP)
                        {
                            int p = i;
                            if (solriVels[i] != null)
                            {
                                if (solriVels[i].isActive)
                                {
                                    // Only legacy scales, those with neither isNewProtocol nor
                                    // NewVersion, get this periodic ActivateScale, and only while
                                    // they are active.
                                    if (TimedOverAS == 30)
                                    {
                                        if (!solriVels[p].isNewProtocol && !solriVels[p].NewVersion)
                                        {
                                            if (solriVels[p].ActivateScale((byte)10, false))
                                            {
                                                solriVels[p].WriteToLogFile("ActiveScale is sent. ", "");
                                            }
                                            else
                                            {
                                                solriVels[p].WriteToLogFile("ActiveScale is not sent. ", "");
                                            }
                                        }
                                    }
                                    try
                                    {
                                        // A set packet flag triggers AppendKala, which clears it.
                                        // The batch is processed on this thread, so a slow batch
                                        // or database query delays the polling of every other
                                        // slot.
                                        if (solriVels[p].isReceivedSalePacket)
                                        {
                                            solriVels[p].WriteToLogFile("NewDLL: Call AppendKala ", "");
                                            // The scale's own SalesArray, SaleNumber and CommPort
                                            // are passed in, and AppendKala reaches the scale
                                            // again through p for every acknowledgement call.
                                            AppendKala(p, solriVels[p].SalesArray, solriVels[p].SaleNumber, solriVels[p].CommPort);
                                        }
                                    }
                                    catch (Exception exp2)
                                    {
                                        solriVels[i].WriteToLogFile("getSaleResponseForAllScales Error1 :  " + exp2.Message, "");
                                    }
                                }
                            }
                        }
                    }

                }
            }
            catch (Exception exp)
            {
                WriteToLogFile("getSaleResponseForAllScales Error2 :  " + exp.Message, "");
            }
            WriteToLogFile("getSaleResponseForAllScales is end ", "");
        }

        /// <summary>
        /// Turns one scale's received batch into sale records, hands the new ones to the host, and
        /// then tells the scale how far to advance. result is the flat field list, saleNumber the
        /// sale count, and _CommPort the port name used when the scale has no IP address.
        /// </summary>
        private void AppendKala(int scaleID, List<object> result, int saleNumber, string _CommPort)
        {
            solriVels[scaleID].WriteToLogFile("AppendKala start ", "");
            string factorNum = "";
            bool isRepeated = false;
            // The number of fields per sale record in result; the length check and every offset
            // below depend on it.
            int answerCount = 11;
            string strDate, KalaName, scaleAddress, factorTime; UInt16 kalaCode, memoryNumber;
            byte Vazni; UInt32 col1_Count, col1_Price, col1_Weight; int factorItemNumber;
            double SaleAmount;
            int KalaHashNumberForReadSalePlus;
            try
            {
                // The scale delivers its sales as a flat list of 11 fields per sale. Any other
                // length is treated as a bad packet and dropped, and the packet flag is cleared so
                // it is not processed again.
                if (result.Count == saleNumber * answerCount)
                {
                    try
                    {
                        // AppendKalaBusy stays true for the whole batch and is cleared on every
                        // way out, including each catch below.
                        solriVels[scaleID].AppendKalaBusy = true;
                        solriVels[scaleID].WriteToLogFile("AppendKalaBusy set to true 2000", "");
                        // The packet flag is cleared before processing, so the polling thread does
                        // not pick up the same batch again on its next pass.
                        solriVels[scaleID].isReceivedSalePacket = false;
                        solriVels[scaleID].WriteToLogFile("isReceivedSalePacket set to false 1280 :  ", "");
                        // GreenStatus is true while the batch is processed and is set false at the
                        // end, before the acknowledgement step.
                        solriVels[scaleID].GreenStatus = true;
                        factorTime = "";
                        // The address column shows the IP on the network path and the port name on
                        // the serial path.
                        if (RunningMode == "net") scaleAddress = solriVels[scaleID].addressIP; else scaleAddress = _CommPort;
                        // These are placeholders until the first record is read.
                        factorItemNumber = -2;
                        SaleAmount = 0;
                        KalaHashNumberForReadSalePlus = 0;
                        bool readingSales = true;
                        int saleIndex = 0;
                        int itemCounter = 0;
                        IPAddress scaleIPAddress;
                        int insertedRecord = 0;
                        int notInsertedRecord = 0;
                        int scaleNumber;
                        if (solriVels[scaleID].addressIP != "")
                        {
                            scaleIPAddress = IPAddress.Parse(solriVels[scaleID].addressIP);
                            scaleNumber = scaleIPAddress.GetAddressBytes()[3];
                        }
                        else
                        {
                            // This uses the same single-digit rule as PrefillScaleForm. Example:
                            // "COM7" gives 7.
                            scaleNumber = Convert.ToInt32(_CommPort.Substring(3, 1));
                        }
                        try
                        {
                            try
                            {
                                // Edge case: with saleNumber 0 and an empty list the length check
                                // passes, and this loop reads result[0]. The catch below then ends
                                // the batch, both counters stay 0, and the scale is asked to
                                // resend.
                                while (readingSales)
                                {
                                    System.Threading.Thread.Sleep(1);
                                    // These are the field offsets inside one 11-field sale record:
                                    // 0 weighed flag, 1 item code, 2 name, 3 date, 4 memory
                                    // number, 5 count, 6 price or weight, 7 invoice number, 8 name
                                    // hash, 9 time, 10 item number. The casts are exact unboxing,
                                    // so the scale side must box exactly these types.
                                    Vazni = (byte)result[saleIndex * answerCount];
                                    kalaCode = (UInt16)result[saleIndex * answerCount + 1];
                                    KalaName = (string)result[saleIndex * answerCount + 2];
                                    strDate = convertDateToFixLenght((string)result[saleIndex * answerCount + 3]);
                                    memoryNumber = (UInt16)result[saleIndex * answerCount + 4];
                                    col1_Count = (UInt32)result[saleIndex * answerCount + 5];
                                    factorNum = (string)result[saleIndex * answerCount + 7];
                                    // Convert.ToInt32 accepts any numeric type for the hash,
                                    // unlike the exact unboxing casts on the other fields; the
                                    // time goes through ToString, so its boxed type does not
                                    // matter.
                                    KalaHashNumberForReadSalePlus = System.Convert.ToInt32(result[saleIndex * answerCount + 8]);
                                    factorTime = result[saleIndex * answerCount + 9].ToString();
                                    factorItemNumber = (int)result[saleIndex * answerCount + 10];
                                    // Vazni == 0 means the item is sold by count, and field 6 is a
                                    // price scaled by 1000. Example: count 3 at 2500 gives 3 *
                                    // 2500 / 1000 = 7.5. Otherwise field 6 is a weight and the
                                    // amount is count times weight.
                                    if (Vazni == 0)
                                    {
                                        col1_Price = (UInt32)result[saleIndex * answerCount + 6];
                                        col1_Weight = (UInt32)0;
                                        SaleAmount = (double)col1_Count * col1_Price / 1000;
                                    }
                                    else
                                    {
                                        col1_Price = (UInt32)0;
                                        col1_Weight = (UInt32)result[saleIndex * answerCount + 6];
                                        SaleAmount = (double)col1_Count * col1_Weight;
                                    }
                                    // itemCounter is reset to 0 after every sale, so each addition
                                    // to insertedRecord or notInsertedRecord adds exactly 1, and
                                    // the two counters count sales.
                                    itemCounter++;
                                    // Sales with a zero amount, a zero count or a count above
                                    // 999999 are not sent to the host. They are counted as not
                                    // inserted, so they still advance the scale's pointer below.
                                    if ((SaleAmount > 0) && (col1_Count > 0) && (col1_Count <= 999999))
                                    {
                                        string _memoryNumber = "";
                                        switch (kalaCode)
                                        {
                                            // These item codes are shown as a generic weighed or
                                            // unit sale rather than a memory number. SelectSale
                                            // and Repeted map the marker strings back to 11000.
                                            case 1121:
                                            // For these codes, a Vazni other than 0 or 1 leaves
                                            // _memoryNumber empty, and SelectSale and Repeted then
                                            // fail to parse it.
                                            case 1021:
                                            case 0:
                                            case 11000:
                                                if (Vazni == 1) _memoryNumber = "**" + " T **";
                                                if (Vazni == 0) _memoryNumber = "**" + " V **";
                                                break;
                                            default:
                                                _memoryNumber = kalaCode.ToString();
                                                break;
                                        }
                                        // Port names are replaced by a fixed display text, and the
                                        // replacement stays in scaleAddress for the rest of the
                                        // batch.
                                        if (scaleAddress.IndexOf("COM") >= 0) scaleAddress = "متصل با کابل";
                                        // The record has 15 slots and later indices are read by
                                        // position. Repeted uses 0-9, 11 and 12, SelectSale uses
                                        // 0-11, and both must stay in step with this layout.
                                        object[] Sale = new object[15];
                                        for (int k3 = 0; k3 < 12; k3++) Sale[k3] = 0;
                                        Sale[0] = strDate;
                                        Sale[1] = KalaName;
                                        Sale[2] = scaleAddress;
                                        Sale[3] = _memoryNumber;
                                        Sale[4] = memoryNumber;
                                        // Sale[5] holds one of two fixed texts chosen by Vazni;
                                        // SelectSale maps the text used for 0 back to 0 and any
                                        // other text to 1.
                                        if (Vazni == 0) Sale[5] = "خیر"; else Sale[5] = "آری";
                                        Sale[6] = col1_Count.ToString();
                                        // The price is shown divided by 1000 as a string formatted
                                        // with the current culture. Example: 2500 becomes "2.5"
                                        // where the decimal separator is a dot. For weighed items
                                        // col1_Price is 0, so this field is "0".
                                        Sale[7] = (col1_Price / 1000d).ToString();
                                        Sale[8] = SaleAmount.ToString();
                                        // Sale[9] is the slot index. SelectSale uses it to look up
                                        // databaseID, and Repeted compares it, so sales from
                                        // different slots never count as duplicates of each other
                                        // in memory.
                                        Sale[9] = scaleID;
                                        // Slots 10 to 14 carry the raw weight, name hash, time,
                                        // item number and weighed flag, which the display fields
                                        // above do not show.
                                        Sale[10] = col1_Weight;
                                        Sale[11] = KalaHashNumberForReadSalePlus;
                                        Sale[12] = factorTime;
                                        Sale[13] = factorItemNumber;
                                        Sale[14] = Vazni;
                                        string receivedSale = scaleAddress + "  " + Sale[0]?.ToString() + "  " + Sale[1]?.ToString() + "  " + Sale[4]?.ToString() + "  " + Sale[3]?.ToString() + "  " + Sale[6]?.ToString() + "  " + Sale[7]?.ToString() + "  " + Sale[8]?.ToString() + "  " + Sale[10]?.ToString();
                                        // Defaults to repeated, so the sale is treated as new only
                                        // when a check returns false.
                                        bool repeatedSalePlus = true;
                                        solriVels[scaleID].WriteToLogFile("AppendKala Factor is receiveed # " + memoryNumber.ToString() + ":" + KalaHashNumberForReadSalePlus.ToString(), "");
                                        if (this.IsDLLWithoutDatabase)
                                        {
                                            // Without a database, duplicates are checked only
                                            // against TempList, which is in-memory and capped. A
                                            // sale seen more than about 1000 records ago is
                                            // treated as new again.
                                            repeatedSalePlus = Repeted(Sale);
                                        }
                                        else
                                        {
                                            repeatedSalePlus = this.SelectSale(Sale);
                                        }
                                        if (repeatedSalePlus == false)
                                        {
                                            solriVels[scaleID].WriteToLogFile("AppendKala new factor ", "");
                                            // The sale is added to both lists before the event, so
                                            // the host's list already contains it when the handler
                                            // runs.
                                            ResultList.Add(Sale);
                                            TempList.Add(Sale);
                                            // ResultList is passed to the host in full on every
                                            // new sale and is never trimmed here, so the host
                                            // receives all sales accumulated since construction.
                                            // The handler must be attached, or Invoke throws and
                                            // the current batch stops.
                                            bool flagBack = this.ReceiveSalePacketEvent.Invoke(this.ResultList);
                                            // A sale that the host rejects is counted in neither
                                            // insertedRecord nor notInsertedRecord. Example: with
                                            // three sales and one rejected, neither counter can
                                            // reach 3, so the batch never passes the completeness
                                            // test and the scale is asked to resend all of it.
                                            if (flagBack)
                                            {
                                                insertedRecord += itemCounter;
                                            }
                                            else
                                            {
                                                // When the host rejects a sale, it is removed from
                                                // the duplicate cache so that the same sale is
                                                // offered again on the next read. It still stays in
                                                // ResultList.
                                                if (TempList.Count > 0)
                                                    TempList.RemoveRange(TempList.Count - 1, 1);
                                            }
                                        }
                                        else
                                        {
                                            solriVels[scaleID].WriteToLogFile("AppendKala repeated factor ", "");
                                            // Duplicates count as not inserted; isRepeated only
                                            // records that at least one was seen.
                                            notInsertedRecord += itemCounter;
                                            isRepeated = true;
                                        }
                                        // This caps the in-memory duplicate window. At 1001
                                        // entries the oldest 200 are removed, leaving 801.
                                        if (TempList.Count > 1000)
                                            TempList.RemoveRange(0, 200);
                                        itemCounter = 0;
                                        solriVels[scaleID].WriteToLogFile("sale #" + saleIndex.ToString() + "  is processed 1", "");
                                        // saleIndex moves on whether the sale was new or repeated,
                                        // and reaching saleNumber ends the loop.
                                        saleIndex++;
                                        if (saleIndex == saleNumber)
                                        {
                                            readingSales = false;
                                            solriVels[scaleID].WriteToLogFile("AppendKala Exit1 from while i==saleNumber=" + saleNumber.ToString(), "");
                                        }
                                    }
                                    else
                                    {
                                        // Filtered sales get the same counting and index advance
                                        // as duplicates, so a batch that is all filtered still
                                        // moves the pointer past them.
                                        solriVels[scaleID].WriteToLogFile("sale #" + saleIndex.ToString() + "  is processed 2", "");
                                        notInsertedRecord += itemCounter;
                                        itemCounter = 0;
                                        isRepeated = true;
                                        saleIndex++;
                                        if (saleIndex == saleNumber)
                                        {
                                            readingSales = false;
                                            solriVels[scaleID].WriteToLogFile("AppendKala Exit2 from while i==saleNumber=" + saleNumber.ToString(), "");
                                        }
                                    }
                                }
                            }
                            catch (Exception exp)
                            {
                                // An exception part way through leaves the counters covering only
                                // the sales handled so far, so the completeness test below fails
                                // and the scale is asked to resend.
                                solriVels[scaleID].AppendKalaBusy = false;
                                solriVels[scaleID].WriteToLogFile("AppendKalaBusy set to false 9000", "");
                                solriVels[scaleID].WriteToLogFile("AppendKala While Exception=" + exp.Message, "");
                            }
                        }
                        catch (Exception exp)
                        {
                            solriVels[scaleID].AppendKalaBusy = false;
                            solriVels[scaleID].WriteToLogFile("AppendKalaBusy set to false 8000", "");
                            solriVels[scaleID].WriteToLogFile("AppendKala Error1 :  " + exp.Message, "");
                            // The exception object is created but never thrown. The method carries
                            // on and still runs the acknowledgement step below.
                            new InvalidOperationException("AppendKala !1154" + exp.Message);
                        }
                        // Reached both after normal completion and after the inner catches, so the
                        // busy flag is cleared here before the scale is contacted.
                        solriVels[scaleID].AppendKalaBusy = false;
                        solriVels[scaleID].WriteToLogFile("AppendKalaBusy set to false 5000", "");
                        solriVels[scaleID].GreenStatus = false;
                        try
                        {
                            // The scale pointer is moved only when every sale in the batch landed
                            // on one side, either all skipped or all accepted. A mixed batch moves
                            // nothing and asks the scale to resend.
                            bool flagCalculate = (System.Convert.ToInt32(result.Count / answerCount) == notInsertedRecord || System.Convert.ToInt32(result.Count / answerCount) == insertedRecord) && (notInsertedRecord > 0 || insertedRecord > 0);
                            try
                            {
                                solriVels[scaleID].WriteToLogFile("notInsertedRecord :  " + notInsertedRecord.ToString(), "");
                                solriVels[scaleID].WriteToLogFile("insertedRecord :  " + insertedRecord.ToString(), "");
                                solriVels[scaleID].WriteToLogFile("result.Count :  " + result.Count.ToString(), "");
                                solriVels[scaleID].WriteToLogFile("answerCount :  " + answerCount.ToString(), "");
                                solriVels[scaleID].WriteToLogFile("result.Count / answerCount :  " + (result.Count / answerCount).ToString(), "");
                                solriVels[scaleID].WriteToLogFile("flagcalculate :  " + flagCalculate.ToString(), "");
                            }
                            catch (Exception exp)
                            {
                                solriVels[scaleID].WriteToLogFile("Calculate Exception :  " + exp.Message, "");
                            }
                            if (flagCalculate)
                            {

                                bool flagPointer = false;
                                // Only scales at or above these firmware versions support pointer
                                // moves: 15 on the new protocol, and 130 on the newer legacy
                                // format. Older scales are re-activated instead.
                                if ((solriVels[scaleID].isNewProtocol && solriVels[scaleID].Version1 >= 15) || (solriVels[scaleID].NewVersion && solriVels[scaleID].Version1 >= 130))
                                {
                                    // When flagCalculate holds, at most one of the two counters is
                                    // non-zero, since every sale adds to one counter or to none.
                                    // The order of these checks therefore only decides which log
                                    // line appears.
                                    if (notInsertedRecord > 0)
                                    {
                                        solriVels[scaleID].WriteToLogFile("NewDLL _MoveFactorItemsPointer notInsertedRecord:" + notInsertedRecord.ToString(), "");
                                        // The count is converted with Convert.ToByte, so a batch
                                        // of more than 255 records throws. The outer catch then
                                        // logs the error and no acknowledgement is sent.
                                        flagPointer = solriVels[scaleID]._MoveFactorItemsPointer(false, true, System.Convert.ToByte(notInsertedRecord));
                                        solriVels[scaleID].WriteToLogFile("NewDLL flagPointer :" + flagPointer.ToString(), "");
                                    }
                                    else if (insertedRecord > 0)
                                    {
                                        solriVels[scaleID].WriteToLogFile("NewDLL _MoveFactorItemsPointer insertedRecord:" + insertedRecord.ToString(), "");
                                        flagPointer = solriVels[scaleID]._MoveFactorItemsPointer(false, true, System.Convert.ToByte(insertedRecord));
                                        solriVels[scaleID].WriteToLogFile("NewDLL flagPointer :" + flagPointer.ToString(), "");
                                    }
                                }
                                else
                                {
                                    // Older firmware cannot move the pointer. When every sale was
                                    // skipped, the scale gets a resend request with true as the
                                    // second argument. When every sale was inserted, flagPointer
                                    // stays false and the ActivateScale further down is sent
                                    // unless NewVersion is set.
                                    if (System.Convert.ToInt32(result.Count / answerCount) == notInsertedRecord)
                                    {
                                        flagPointer = false;
                                        if (solriVels[scaleID].isNewProtocol)
                                        {
                                            solriVels[scaleID].WriteToLogFile("NewDLL _SendFactorItems #1:10", "");
                                            bool b = solriVels[scaleID]._SendFactorItems((byte)10, true);
                                        }
                                        else
                                        {
                                            solriVels[scaleID].WriteToLogFile("NewDLL ActivateScale #2:10", "");
                                            solriVels[scaleID].ActivateScale((byte)10, true);
                                        }
                                    }

                                }
                                // After a successful pointer move, the scale is asked for the next
                                // items with false as the second argument.
                                if (flagPointer)
                                {
                                    if (solriVels[scaleID].isNewProtocol)
                                    {
                                        solriVels[scaleID].WriteToLogFile("NewDLL _SendFactorItems #3:10", "");
                                        solriVels[scaleID]._SendFactorItems((byte)10, false);
                                    }
                                    else
                                    {
                                        solriVels[scaleID].WriteToLogFile("NewDLL ActivateScale #4:10", "");
                                        solriVels[scaleID].ActivateScale((byte)10, false);
                                    }
                                }
                                else
                                {
                                    if (!solriVels[scaleID].NewVersion)
                                    {
                                        solriVels[scaleID].WriteToLogFile("NewDLL ActivateScale #5:10", "");
                                        solriVels[scaleID].ActivateScale((byte)10, false);
                                    }
                                }

                            }
                            else
                            {
                                // This is the no-move path: the scale is asked to send the same
                                // factor items again.
                                solriVels[scaleID].WriteToLogFile("Do not Move because  flagcalculate ", "");
                                // BeforeStatus is set to match the protocol before the resend:
                                // false for the new protocol and true otherwise.
                                if (solriVels[scaleID].isNewProtocol)
                                    solriVels[scaleID].BeforeStatus = false;
                                else
                                    solriVels[scaleID].BeforeStatus = true;

                                if (solriVels[scaleID].isNewProtocol)
                                {
                                    solriVels[scaleID].WriteToLogFile("NewDLL _SendFactorItems #8:10", "");
                                    solriVels[scaleID]._SendFactorItems((byte)10, false);
                                }
                                else
                                {
                                    solriVels[scaleID].WriteToLogFile("NewDLL ActivateScale #9:10", "");
                                    solriVels[scaleID].ActivateScale((byte)10, false);
                                }
                            }
                        }
                        catch (Exception exp)
                        {
                            solriVels[scaleID].WriteToLogFile("AppendKala Error2 :  " + exp.Message, "");
                            new InvalidOperationException("AppendKala !1193" + exp.Message);

                        }
                    }
                    catch (Exception exp)
                    {
                        solriVels[scaleID].AppendKalaBusy = false;
                        solriVels[scaleID].WriteToLogFile("AppendKalaBusy set to false 6000", "");
                        solriVels[scaleID].WriteToLogFile("AppendKala Error34 :  " + exp.Message, "");
                    }
                }
                else
                {
                    // A length mismatch only clears the flag. Nothing is acknowledged to the
                    // scale, and AppendKalaBusy and GreenStatus are left unchanged.
                    solriVels[scaleID].WriteToLogFile("AppendKalaBusy Invalid Result Sales", "");
                    solriVels[scaleID].isReceivedSalePacket = false;
                    solriVels[scaleID].WriteToLogFile("isReceivedSalePacket set to false 1292 :  ", "");
                }
            }
            catch (Exception exp)
            {
                solriVels[scaleID].WriteToLogFile("AppendKala Error3 :  " + exp.Message, "");
            }

        }
        /// <summary>
        /// This is the database duplicate check. Sale[1] is the item name even though it is bound
        /// to the sTime column, and Sale[7] is the displayed price multiplied back by 1000 into
        /// sWeight. The comparison depends on the table storing the same forms.
        /// </summary>
        private bool SelectSale(object[] Sale)
        {
            // Besides the mappings in the summary, Sale[4] (the scale's memory number) goes to
            // sFactorNumber, Sale[6] (the count) to sUnitPrice, Sale[10] (the weight) to sCount
            // and Sale[11] (the name hash) to sItemNumber. Stored rows need the same placement to
            // match.
            string saleDate = Sale[0].ToString();
            string saleTime = Sale[1].ToString();
            string memoryCode = Sale[3].ToString();
            int factorNumber = Convert.ToInt32(Sale[4]);
            string unitPrice = Sale[6].ToString();
            double kalaWeight = Convert.ToDouble(Sale[7]);
            // scaleIndex must name a non-null slot, because databaseID is read from that object.
            int scaleIndex = Convert.ToInt32(Sale[9]);
            int kalaCount = Convert.ToInt32(Sale[10]);
            int itemNumber = Convert.ToInt32(Sale[11]);
            int memoryNumber = 0;
            int vazni;
            // Both marker strings map to 11000; any other code must parse as an integer, or
            // Convert.ToInt32 throws.
            switch (memoryCode)
            {
                case "** T **":
                    memoryNumber = 11000;
                    break;
                case "** V **":
                    memoryNumber = 11000;
                    break;
                default:
                    memoryNumber = Convert.ToInt32(memoryCode);
                    break;
            }
            // Only the exact text used for Vazni == 0 maps to 0; any other text maps to 1.
            if (Sale[5].ToString() == "خیر") vazni = 0; else vazni = 1;
            // The slot's databaseID is set to 0 in PrefillScaleForm, so serial-port scales are
            // matched under scaleID 0.
            int scaleDatabaseID = solriVels[scaleIndex].databaseID;
            // A new connection and command are built on every call, in this order, because
            // CreateTextCommand binds the command to the current connection.
            CreateConectionString();
            // All values go in as parameters, so none of the sale text is spliced into the SQL.
            CreateTextCommand("Select * From mSale  where  scaleID=@scaleID and sMemoryNumber=@sMemoryNumber and sDate=@sDate and sFactorNumber=@sFactorNumber and sUnitPrice=@sUnitPrice and sCount=@sCount and sWeight=@sWeight and sTime=@sTime and sVazni=@sVazni and sItemNumber = @sItemNumber");
            AddParametr("@scaleID", scaleDatabaseID);
            AddParametr("@sMemoryNumber", memoryNumber);
            AddParametr("@sDate", saleDate);
            AddParametr("@sFactorNumber", factorNumber);
            AddParametr("@sUnitPrice", unitPrice);
            AddParametr("@sCount", kalaCount);
            // Example: a displayed price of 2.5 is sent as 2500.
            AddParametr("@sWeight", kalaWeight * 1000);
            AddParametr("@sTime", saleTime);
            AddParametr("@sVazni", vazni);
            AddParametr("@sItemNumber", itemNumber);
            DataSet dataSet = ExecuteDataSet();
            // ExecuteDataSet swallows SQL errors and returns a DataSet with no tables, so
            // Tables[0] throws here. That exception ends the current batch in AppendKala.
            return dataSet.Tables[0].Rows.Count > 0;
        }

        /// <summary>
        /// Runs the current command and returns its rows in a DataSet with one table named Table1.
        /// A missing command or connection throws ApplicationException; query errors are logged and
        /// an empty DataSet is returned.
        /// </summary>
        public DataSet ExecuteDataSet()
        {
            if (cmd == null)
            {
                throw new ApplicationException("The command object is not defined.");
            }
            if (con == null)
            {
                throw new ApplicationException("Call CreateConnection method before using the connection.");
            }
            SqlDataAdapter adapter = null;
            DataSet dataSet = new DataSet();
            try
            {
                ConOpen();
                adapter = new SqlDataAdapter(cmd);
                adapter.Fill(dataSet, "Table1");
            }
            catch (Exception exp)
            {
                WriteToLogFile("ExecuteDataSet Error :  " + exp.Message, "");
            }
            finally
            {
                if (adapter != null)
                {
                    adapter.Dispose();
                }
                // The connection is closed in finally, so each call both opens and closes it.
                ConClose();
            }
            return dataSet;
        }

        /// <summary>
        /// The month and day are padded to two digits so that dates compare equal as strings.
        /// Example: "1400/3/5" becomes "1400/03/05". On any parse failure the input is returned
        /// unchanged.
        /// </summary>
        private string convertDateToFixLenght(string strDate)
        {
            string originalDate = strDate;
            string fixedDate = "";
            int year = 0;
            int month = 0;
            int day = 0;
            string yearText = "";
            string monthText = "";
            string dayText = "";
            try
            {
                string part = strDate;
                part = strDate.Substring(0, strDate.IndexOf("/"));
                yearText = part;
                // Each part must parse as an integer, so a day part followed by a time fails
                // int.Parse and the original string is returned.
                year = int.Parse(part);
                strDate = strDate.Substring(strDate.IndexOf("/") + 1);
                part = strDate.Substring(0, strDate.IndexOf("/"));
                monthText = part;
                month = int.Parse(part);
                // The year is kept as written, and only a month or day below 10 gets a leading
                // zero, so "12" stays as it is.
                if (month < 10) monthText = ("0" + monthText).Trim();
                strDate = strDate.Substring(strDate.IndexOf("/") + 1);
                dayText = strDate;
                day = int.Parse(strDate);
                if (day < 10) dayText = ("0" + dayText).Trim();
                fixedDate = (yearText + "/" + monthText + "/" + dayText).Trim();
                return fixedDate;
            }
            catch (Exception exp)
            {
                WriteToLogFile("convertDateToFixLenght Error :  " + exp.Message, "");
                return originalDate;
            }
        }

        /// <summary>
        /// This is the in-memory duplicate check. A sale matches only when every listed field is
        /// equal. The count, price and amount are compared as their ToString forms, so their
        /// formatting must not change between reads.
        /// </summary>
        private bool Repeted(object[] Sale)
        {
            string date1 = Sale[0].ToString();
            string kalaName1 = Sale[1].ToString();
            string commPort1 = Sale[2].ToString();
            string memoryCode1 = Sale[3].ToString();
            int memoryNumber1 = Convert.ToInt32(Sale[4]);
            string vazniText1 = Sale[5].ToString();
            string kalaCount1 = Sale[6].ToString();
            string kalaPrice1 = Sale[7].ToString();
            string saleAmount1 = Sale[8].ToString();
            int scaleID1 = Convert.ToInt32(Sale[9]);
            int kalaHashNumber1 = Convert.ToInt32(Sale[11]);
            string factorTime1 = Sale[12].ToString();
            int mCount = 0;
            bool flag = false;
            switch (memoryCode1)
            {
                case "** T **":
                    mCount = 11000;
                    break;
                case "** V **":
                    mCount = 11000;
                    break;
                default:
                    mCount = Convert.ToInt32(memoryCode1);
                    break;
            }
            // A linear scan of TempList, which holds at most about 1000 entries after trimming;
            // the first full match ends it.
            for (int i = 0; i < TempList.Count; i++)
            {
                string date = TempList[i][0].ToString();
                string kalaName = TempList[i][1].ToString();
                string commPort = TempList[i][2].ToString();
                string memoryCode = TempList[i][3].ToString();
                int memoryNumber = Convert.ToInt32(TempList[i][4]);
                string vazniText = TempList[i][5].ToString();
                string kalaCount = TempList[i][6].ToString();
                string kalaPrice = TempList[i][7].ToString();
                string saleAmount = TempList[i][8].ToString();
                int scaleID = Convert.ToInt32(TempList[i][9]);
                // The hash goes through ToString and is parsed, so any stored numeric type
                // compares by value.
                int kalaHashNumber = Convert.ToInt32(TempList[i][11].ToString());
                string factorTime = TempList[i][12].ToString();
                // The nested checks amount to one conjunction over scale, address, date, name,
                // memory number, memory code, weighed text, count, price, amount, hash and time;
                // Sale[10] and the last two slots take no part.
                if (scaleID1 == scaleID)
                {
                    if (commPort1 == commPort)
                    {
                        if (date1 == date)
                        {
                            if (kalaName1 == kalaName)
                            {
                                if (memoryNumber1 == memoryNumber)
                                {
                                    if (memoryCode1 == memoryCode)
                                    {
                                        if (vazniText1 == vazniText)
                                        {
                                            if (kalaCount1 == kalaCount)
                                            {
                                                if (kalaPrice1 == kalaPrice)
                                                {
                                                    if (saleAmount1 == saleAmount)
                                                    {
                                                        if (kalaHashNumber1 == kalaHashNumber)
                                                        {
                                                            if (factorTime1 == factorTime)
                                                            {
                                                                flag = true;
                                                                break;
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

            }

            return flag;
        }

        #region "توابع مربوط به دیتابیس" 
      
        /// <summary>
        /// Aborts the discovery, initialise and sale threads, each in its own try so that a null
        /// thread only logs. It does not touch the database connection.
        /// </summary>
        private void CloseConnection()
        {
            try
            {
                try
                {
                    threadFoundScales.Abort();
                }
                catch (Exception exp)
                {
                    WriteToLogFile("CloseConnection Error1 :  " + exp.Message, "");
                }
                try
                {
                    threadInitialize.Abort();
                }
                catch (Exception exp)
                {
                    WriteToLogFile("CloseConnection Error2 :  " + exp.Message, "");
                }
                try
                {
                    threadOnlineSale.Abort(); threadOnlineSale = null;
                }
                catch (Exception exp)
                {
                    WriteToLogFile("CloseConnection Error3 :  " + exp.Message, "");
                }
                try
                {
                    System.Threading.Thread.Yield();
                }
                catch (Exception exp)
                {
                    WriteToLogFile("CloseConnection Error4 :  " + exp.Message, "");
                }
            }
            catch (Exception exp)
            {
                WriteToLogFile("CloseConnection Error5 :  " + exp.Message, "");
            }
        }
        private int LogSale(string SaleData, string ScaleNumber, int MemoryNumber, int FactorNumber, string Time)
        {
            int errorNum = 0;
            return errorNum;
        }

        #endregion

        private void CreateConectionString()
        {
            // This takes the second connection string in the config file by position, not by name.
            // Index 0 is usually inherited from machine.config.
            conString = ConfigurationManager.ConnectionStrings[1].ConnectionString;
            con = new SqlConnection(conString);
        }

        /// <summary>
        /// The command is bound to the current connection, so CreateConectionString must run first;
        /// without it con stays null and both execute methods throw ApplicationException.
        /// </summary>
        public virtual void CreateTextCommand(string cmdStr)
        {
            cmd = new SqlCommand();
            cmd.CommandText = cmdStr;
            cmd.CommandType = CommandType.Text;
            cmd.Connection = con;
        }

        /// <summary>
        /// A missing command or an empty name returns silently. AddWithValue infers the SQL type
        /// from the value's CLR type, so a double goes in as float and a string as nvarchar.
        /// </summary>
        public virtual void AddParametr(string parameterName, object parameterValue)
        {
            if (cmd == null)
            {
                return;
            }
            if (String.IsNullOrEmpty(parameterName))
            {
                return;
            }
            cmd.Parameters.AddWithValue(parameterName, parameterValue);
        }

        private void ConOpen()
        {
            // The connection is opened only from Closed; in any other state it is used as it is.
            if (con.State == ConnectionState.Closed)
            {
                con.Open();
            }
        }

        private void ConClose()
        {
            if (con.State == ConnectionState.Open)
            {
                con.Close();
            }
        }

        /// <summary>
        /// Executes the current command and returns the number of rows affected. Errors are logged
        /// to the list and to the Windows Application event log and give 0, the same value as a
        /// statement that changed no rows.
        /// </summary>
        public virtual int CmdExeNonQuery()
        {
            string sql_text = "";
            if (cmd == null)
            {
                throw new ApplicationException("The command object is not defined.");
            }
            if (con == null)
            {
                throw new ApplicationException("Call CreateConnection method before using the connection.");
            }
            int result;
            try
            {
                ConOpen();
                result = cmd.ExecuteNonQuery();
            }
            catch (Exception exp)
            {
                WriteToLogFile("CmdExeNonQuery Error :  " + exp.Message, "");

                using (EventLog eventLog = new EventLog("Application"))
                {
                    eventLog.Source = "Application";
                    eventLog.WriteEntry("Log message " + exp.Message, EventLogEntryType.Information, 101, 1);
                }

                result = 0;
            }
            finally
            {
                ConClose();
            }
            return result;
        }



        /// <summary>
        /// Left-pads to width 3. Example: 7 becomes "  7" and 42 becomes " 42". Zero and negative
        /// numbers get three spaces.
        /// </summary>
        private string ConvertNumberToString(int number)
        {
            string result = "";
            // Numbers of 100 and above are returned unpadded, so values over 999 come out wider
            // than three characters.
            if (number > 99)
                result = number.ToString();
            else if (number > 9)
                result = " " + number.ToString();
            else if (number <= 9 && number > 0)
                result = "  " + number.ToString();
            else
                result = "   " + number.ToString();
            return result;
        }


        /// <summary>
        /// Instance-level logs are labelled slot 0, and scale logs by their slot number, padded to
        /// width 3 so the columns line up. The array is sized with 100 extra entries, so its
        /// trailing elements are null.
        /// </summary>
        public string[] GetLog()
        {
            // The first loop only counts entries to size the result. The second fills it in the
            // same order: instance entries first, then each slot in ascending order.
            int Logelements = 0;
            int count = 0;
            for (int i = 0; i < 255; i++)
            {
                if (solriVels[i] != null)
                {
                    if (solriVels[i].OnlineLog.OnlineLogList.Count > 0)
                    {
                        Logelements = Logelements + solriVels[i].OnlineLog.OnlineLogList.Count;
                    }
                }
            }
            Logelements = Logelements + this.OnlineLog.OnlineLogList.Count + 100;
            string[] LogTable = new string[Logelements];
            for (int j = 0; j < this.OnlineLog.OnlineLogList.Count; j++)
            {
                // Example: an instance entry becomes "   0 : 14::3::9::512 : FoundScales Start".
                // Zero takes the three-space branch of ConvertNumberToString, so its label is four
                // characters wide.
                LogTable[count++] = ConvertNumberToString(0) + " : " + this.OnlineLog.OnlineLogList[j].logDateTime + " : " + this.OnlineLog.OnlineLogList[j].logMessage;
            }
            for (int i = 0; i < 255; i++)
            {
                if (solriVels[i] != null)
                {
                    if (solriVels[i].OnlineLog.OnlineLogList.Count > 0)
                    {
                        for (int j = 0; j < solriVels[i].OnlineLog.OnlineLogList.Count; j++)
                        {
                            // Slot labels use the array index, which for a network scale is the
                            // last byte of its address.
                            LogTable[count++] = ConvertNumberToString(i) + " : " + solriVels[i].OnlineLog.OnlineLogList[j].logDateTime + " : " + solriVels[i].OnlineLog.OnlineLogList[j].logMessage;
                        }
                    }
                }
            }
            return LogTable;
        }

        /// <summary>
        /// Writes one line to two independent outputs: the in-memory list when WriteLog is on, and
        /// the text file when WriteLogToTextFile is on. The return value reports only the file
        /// write, so it is false whenever only the in-memory log was written.
        /// </summary>
        public bool WriteToLogFile(string Sale, string FileName)
        {
            try
            {



                if (WriteLog == true)
                {
                    if (this.OnlineLog != null)
                    {
                        if (this.OnlineLog.OnlineLogList != null)
                        {
                            // The in-memory log keeps at most 5000 entries. The oldest are dropped
                            // first, and nothing is removed while the count is at or below the
                            // limit.
                            int numberOfRemove = this.OnlineLog.OnlineLogList.Count - 5000;
                            // Example: with 5003 entries numberOfRemove is 3, and the three oldest
                            // entries are removed before the new one is added.
                            for (int i = 1; i <= numberOfRemove; i++)
                            {
                                this.OnlineLog.OnlineLogList.RemoveAt(0);
                            }
                            LogNewDll logRecord = new LogNewDll();
                            // Time parts are not zero-padded. Example: 9:05:03.007 is stored as
                            // "9::5::3::7".
                            logRecord.logDateTime = System.DateTime.Now.Hour.ToString() + "::" + System.DateTime.Now.Minute.ToString() + "::" + System.DateTime.Now.Second.ToString() + "::" + System.DateTime.Now.Millisecond.ToString();
                            logRecord.logMessage = Sale;
                            this.OnlineLog.OnlineLogList.Add(logRecord);
                        }
                    }
                }
            }
            catch { }
            try
            {
                
                if (WriteLogToTextFile == true)
                {
                    // The file name argument is always replaced by a fixed name in
                    // C:\Users\Public. The file is re-read in full for every line, so each write
                    // costs time proportional to the file's length.
                    FileName = "MyLogmahaknetNewDLL.txt";
                    // The file line uses single colons, unlike the double colons in the in-memory
                    // record.
                    string currentTime = System.DateTime.Now.Hour.ToString() + ":" + System.DateTime.Now.Minute.ToString() + ":" + System.DateTime.Now.Second.ToString() + ":" + System.DateTime.Now.Millisecond.ToString();
                    Sale = currentTime + " : " + Sale;
                    try
                    {
                        var directoryFiles = new List<string>();
                        // The drive loop repeats the same lookup once per ready drive. Any
                        // non-zero result means that the file exists.
                        foreach (var drive in DriveInfo.GetDrives().Where(x => x.IsReady))
                        {
                            // GetFiles with the file name as its search pattern returns the full
                            // path when the file exists. It throws when the directory is missing,
                            // which lands in the catch and returns false.
                            directoryFiles.AddRange(Directory.GetFiles(@"C:\Users\Public", FileName));
                        }

                        // A missing file is created with just this line.
                        if (directoryFiles.Count == 0)
                        {
                            string[] lines = { Sale };
                            System.IO.File.WriteAllLines(@"C:\Users\Public\" + FileName, lines);
                            return true;
                        }
                        // ReadAllLines is called once per line plus twice more. Each call reopens
                        // the file, so a concurrent writer can change its length between calls.
                        string[] oldLines = new string[System.IO.File.ReadAllLines(@"C:\Users\Public\" + FileName).Length + 1];
                        for (int n = 0; n < System.IO.File.ReadAllLines(@"C:\Users\Public\" + FileName).Length; n++)
                        {
                            // oldLines[n] starts as null, and null plus a string gives that
                            // string, so each old line is copied unchanged.
                            oldLines[n] = oldLines[n] + System.IO.File.ReadAllLines(@"C:\Users\Public\" + FileName)[n];
                        }
                        oldLines[System.IO.File.ReadAllLines(@"C:\Users\Public\" + FileName).Length] = Sale;
                        // The whole file is rewritten with the old lines followed by the new one.
                        System.IO.File.WriteAllLines(@"C:\Users\Public\" + FileName, oldLines);

                        return true;
                    }
                    catch (Exception)
                    {
                        return false;
                    }
                }
            }
            catch { return false; }

            return false;
            
        }
    }

    #endregion
}

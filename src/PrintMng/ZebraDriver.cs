using System;
using System.Runtime.InteropServices;
using System.IO;
using System.Data;


namespace PrintMng
{
    /// <summary>
    /// Talks to the printer through Win32 file handles on the port name, and reads port status
    /// registers directly through inpout32.
    /// </summary>
    class ZebraDriver
    {
        #region Constatns

        const uint FILE_ATTRIBUTE_NORMAL = 0x00000080;
        /// <summary>
        /// This is not the Win32 invalid handle value, and CreateFile results are never compared
        /// with it, so a failed open is only noticed through later calls.
        /// </summary>
        const uint INVALID_HANDLE_VALUE = 1;
        const uint GENERIC_READ = 0x80000000;
        const uint GENERIC_WRITE = 0x40000000;
        const uint CREATE_NEW = 1;
        const uint CREATE_ALWAYS = 2;
        const uint OPEN_EXISTING = 3;
        #endregion
        #region Funcations

        [DllImport("kernel32.dll", SetLastError = true)]
        static extern bool WriteFile(IntPtr hFile, [In] byte[] lpBuffer, int nNumberOfBytesToWrite, ref int lpNumberOfBytesWritten, IntPtr lpOverlapped);

        [DllImport("kernel32.dll", SetLastError = true)]
        static extern bool ReadFile(IntPtr hFile, [Out] byte[] lpBuffer, int nNumberOfBytesToRead, ref int lpNumberOfBytesRead, IntPtr lpOverlapped);

        [DllImport("kernel32.dll", SetLastError = true)]
        static extern bool CloseHandle(IntPtr hFile);

        [DllImport("kernel32.dll", SetLastError = true)]
        static extern IntPtr CreateFile(string lpFileName, uint dwDesiredAccess, uint dwShareMode, IntPtr lpSecurityAttributes, uint dwCreationDisposition, uint dwFlagsAndAttributes, IntPtr hTemplateFile);
        /// <summary>
        /// این فانکشن به یک آدرس مقداری را ارسال می کند
        /// </summary>
        /// <param name="adress">آدرس می باشد</param>
        /// <param name="value">مقدار می باشد</param>
        [DllImport("inpout32.dll", EntryPoint = "Out32")]
        private static extern void Output(int adress, int value);

        /// <summary>
        /// این تابع مقدار موجود در آدرس وارد شده را باز می گرداند
        /// </summary>
        /// <param name="adress">آدرس مورد نظر می باشد</param>
        /// <returns>مقدار خوانده شده</returns>
        [DllImport("inpout32.dll", EntryPoint = "Inp32")]
        private static extern int Input(int adress);
        #endregion
        /// <summary>
        /// Empty, so InitialPrinter currently does nothing with the font list.
        /// </summary>
        internal static void SaveFont(string Port, string[] FontsList)
        {

        }
        /// <summary>
        /// تابع آغاز کار چاپگر می باشد
        /// </summary>
        internal static void InitialPrinter(string Port,string[] FontsList)
        {
            SaveFont(Port, FontsList);
        }

        /// <summary>
        /// این تابع چاپگر متصل به پورت را بررسی می کند تا اگر وضعیت آن نرمال بود 
        /// جاب چاپ را ارسال کند
        /// </summary>
        /// <param name="Port">پورت چاپگر</param>
        internal static void CheckPort(string Port)
        {
            int Status;
            // Only LPT1, COM1 and COM2 are accepted, matched case-insensitively after trimming;
            // any other port name throws before anything is sent.
            if (Port.Trim().ToUpper() == "LPT1")
                Status = Input(0x379);
            else
                if (Port.Trim().ToUpper() == "COM1")
                    Status = Input(0x3E9);
                else
                    if (Port.Trim().ToUpper() == "COM2")
                        Status = Input(0x2F9);
                    else
                        throw new Exception("پورت وارد شده برای چاپ نادرست می باشد");

            string Message;

            // The byte read is matched exactly as a whole, so a status with any other bit set
            // falls to the default message.
            switch (Status)
            {
                case 0x7F:
                    Message = "چاپگر را به سیستم متصل نموده و روشن کنید";
                    break;
                case 0xCF:
                case 0xD7:
                    Message = "لطفاٌ پس از رفع مشکل چاپگر مجدداٌ سعی کنید";
                    break;
                case 0xF7:
                    Message = "کاغذ یا ریبون را بررسی نموده و مجدداٌ سعی کنید***";
                    break;
                case 0xFF:
                    Message = "کاغذ یا ریبون را بررسی نموده و مجدداٌ سعی کنید";
                    break;
                // Only these three status values count as ready; all others throw with a message.
                case 0x5F:
                case 0xBF:
                case 0xDF:
                    return;
                default:
                    Message = "چاپگر را خاموش و روشن کرده و از ارتباط آن با کامپیوتر مطمئن شوید سپس مجدداٌ سعی کنید";
                    break;

            }
            throw new Exception(Message);
        }

        /// <summary>
        /// این متد عملیات ارسال رشته را به پورت چاپگر انجام می دهد
        /// </summary>
        /// <param name="Port">نام پورت چاپگر، مثلاٌ LPT1</param>
        /// <param name="Str">رشته ای که باید ارسال شود</param>
        public static void WritePort(string Port, string Str)
        {
            
            byte[] ZPLString = new byte[512];
            int ByteWrittena = 0;
            
            try
            {
                IntPtr Prn = CreateFile(Port, GENERIC_WRITE, 0, IntPtr.Zero, OPEN_EXISTING, FILE_ATTRIBUTE_NORMAL, IntPtr.Zero);

                // The buffer starts at 512 bytes and grows to fit the text plus the two line-end
                // bytes.
                if (ZPLString.Length < Str.Length + 2)
                    ZPLString = new byte[Str.Length + 2];
                
                int i;
                for (i = 0; i < Str.Length; i++)
                {
                    // Each char is cut down to its low byte, so only characters up to 0xFF arrive
                    // intact; the text is expected to be printer-ready already.
                    ZPLString[i] = (byte)Str[i];
                }

                ZPLString[i] = (byte)13; // CarriageFeed
                ZPLString[i + 1] = (byte)10; // LineFeed

                // The WriteFile result is not checked, so a failed write does not throw here.
                WriteFile(Prn, ZPLString, (Str.Length + 2), ref ByteWrittena, IntPtr.Zero);

                CloseHandle(Prn);
            }
            catch (Exception ex)
            {
                throw new StrongTypingException("اشکال در ارسال به چاپگر", ex);
            }

        }

        /// <summary>
        /// این متد برای خواندن اطلاعات از پورت چاپگر می باشد
        /// </summary>
        /// <param name="Port">نام پورت چاپگر</param>
        /// <returns>اطلاعات برگشتی از طرف پورت</returns>
        public static string ReadPort(string Port)
        {

            byte[] ReceivedString = new byte[512];
            char[] Received = new char[512];
            int ByteReaded = 0;
            string Result = "";
            string Converter = " ";
            try
            {
                IntPtr Prn = CreateFile(Port, GENERIC_READ, 0, IntPtr.Zero, OPEN_EXISTING, FILE_ATTRIBUTE_NORMAL, IntPtr.Zero);

                // Exactly one read of up to 512 bytes is done, but all 512 buffer bytes are turned
                // into chars, so unread bytes come through as NUL characters.
                ReadFile(Prn, ReceivedString, 512, ref ByteReaded, IntPtr.Zero);
                CloseHandle(Prn);

                for (int i = 0; i < ReceivedString.Length; i++)
                {
                    Received[i] = (char)ReceivedString[i];
                    Converter = Convert.ToString(Received[i]);
                    Result += Converter;
                }

                return Result;
            }
            catch (Exception ex)
            {
                throw new StrongTypingException("اشکال در دریافت اطلاعات چاپگر", ex);
            }
        }

        /// <summary>
        ///  این  متد برای تعیین وضعیت  صف چاپگر می باشد
        /// </summary>
        /// <param name="Port">نام پورت چاپگر</param>
        /// <returns>تعداد لیبل هایی که در صف پرینت هستند</returns>
        public static int PrinterQueueCount(string Port)
        {

            // Print.tmp in the current directory is overwritten on each call with the last raw ~HS
            // reply.
            StreamWriter LogFile = new StreamWriter("Print.tmp");

            try
            {
                int LabelInQueue = -1;
                string Result = "00000";
                string LabelInQueueStr = "000";

                // Loops until a reply of full length arrives; one whose chars 1–3 are not "014"
                // ends the loop too and gives -1 below.
                while (Result == "00000")
                {
                    ZebraDriver.CheckPort(Port);
                    ZebraDriver.WritePort(Port, "~HS");
                    Result = ZebraDriver.ReadPort(Port);

                    // A reply whose trimmed length is under 17 is reset to the placeholder so it
                    // fails the loop test and the query is sent again.
                    if (Result.Trim().Length < 17)
                        Result = "00000";
                }
                LogFile.WriteLine(Result);

                if (Result.Substring(1, 3) == "014")
                {
                    // Chars 14–16 of the reply hold the count; if it is not three digits after
                    // trimming, -1 is returned.
                    LabelInQueueStr = Result.Substring(14, 3).Trim();
                    if (LabelInQueueStr.Length == 3)
                        LabelInQueue = int.Parse(LabelInQueueStr);
                    else
                        LabelInQueue = -1;
                }

                LogFile.Close();
                LogFile.Dispose();
                return LabelInQueue;
            }
            catch (Exception ex)
            {
                throw new StrongTypingException("اشکال در چاپ لیبل", ex);
            }
            finally
            {
                LogFile.Close();
            }

        }

        /// <summary>
        /// این متد برای چاپ لیبل می باشد
        /// </summary>
        /// <param name="TemplateString">رشته قالب لیبل</param>
        /// <param name="Port">پورت چاپگر</param>
        /// <param name="LabelParam">مجموعه پارامترهای مورد استفاده در لیبل</param>
        internal static void PrintLabel(string TemplateString, string Port, LabelParameters[] LabelParam,decimal Qty, bool IsPrintToFile, string FilePathToPrint)
        {
            
            
                byte[] ZPLString = new byte[3000];
                
                int ByteWritten = 0;
                int i;
            IntPtr FileHandle = IntPtr.Zero;
            IntPtr Prn = IntPtr.Zero;
            string[] LabelLines;
            string Line = "";
            
            try
            {

                FarsiConverterForZPL.FarsiConverter fa = new FarsiConverterForZPL.FarsiConverter();

                // Only the exact text ^PQ1,0,0,N is replaced; a template with another ^PQ form
                // keeps its own quantity. Example: Qty 5 gives ^PQ5,0,0,N.
                TemplateString = TemplateString.Replace("^PQ1,0,0,N", "^PQ" + Qty.ToString() + ",0,0,N");

                // Lines are split on CR only, so any LF left at a line's start is sent along; each
                // line goes out with a new CR LF.
                LabelLines = TemplateString.Split((char)13);

                Prn = CreateFile(Port, GENERIC_WRITE, 0, IntPtr.Zero, OPEN_EXISTING, FILE_ATTRIBUTE_NORMAL, IntPtr.Zero);

                if (IsPrintToFile == true)
                {
                    // Creation disposition 2 (CREATE_ALWAYS) overwrites any existing file at this
                    // path.
                    FileHandle = CreateFile(FilePathToPrint, GENERIC_WRITE, 0, IntPtr.Zero, 2, FILE_ATTRIBUTE_NORMAL, IntPtr.Zero);
                }

                for (int LineCount = 0; LineCount < LabelLines.Length; LineCount++)
                {
                    // The line is upper-cased before matching, so parameter names must be upper
                    // case to be found, and the template's own text is sent upper-cased.
                    Line = LabelLines[LineCount].ToUpper();
                    for (i = 0; i < LabelParam.Length; i++)
                    {
                        // Parameters are read in order up to the first null name; later entries
                        // are ignored.
                        if (LabelParam[i].ParamName == null)
                            break;
                        else
                        {
                            // A parameter with a null value is skipped, as in PrintLabelFile.
                            if (Line.IndexOf(LabelParam[i].ParamName) >= 0 && LabelParam[i].ParamValue != null)
                            {
                                // Only the name is replaced, by the trimmed value; the spaces of the
                                // value and of the template's own text are kept.
                                Line = Line.Replace(LabelParam[i].ParamName, fa.FarsiToZPL(LabelParam[i].ParamValue.Trim().Trim()));
                            }
                        }
                    }

                    // The 3000-byte buffer is reused across lines and only grows when a line plus
                    // CR LF would not fit.
                    if (ZPLString.Length < Line.Length + 2)
                        ZPLString = new byte[Line.Length + 2];
                    
                    for (i = 0; i < Line.Length; i++)
                    {
                        ZPLString[i] = (byte)Line[i];
                    }

                    ZPLString[i] = (byte)13; // CarriageFeed
                    ZPLString[i + 1] = (byte)10; // LineFeed

                    // The same bytes go to the printer and, when enabled, to the file, so the file
                    // matches what the printer got.
                    WriteFile(Prn, ZPLString, (Line.Length + 2), ref ByteWritten, IntPtr.Zero);

                    if (IsPrintToFile == true)
                    {
                        WriteFile(FileHandle, ZPLString, (Line.Length + 2), ref ByteWritten, IntPtr.Zero);
                    }

                }


            }
            catch (Exception ex)
            {
                throw new StrongTypingException("اشکال در چاپ لیبل", ex);
            }
            finally
            {
                if (Prn != IntPtr.Zero)
                    CloseHandle(Prn);

                if (IsPrintToFile == true && FileHandle != IntPtr.Zero)
                {
                    CloseHandle(FileHandle);
                }
            }
        
        }

        internal static void PrintLabelFile(string TemplateFile, string Port, LabelParameters[] LabelParam, int Qty)
        {
            byte[] ZPLString;

            
            int ByteWritten = 0;
            int i;
            
            FarsiConverterForZPL.FarsiConverter fa = new FarsiConverterForZPL.FarsiConverter();

            try
            {
                IntPtr Prn = CreateFile(Port, GENERIC_WRITE, 0, IntPtr.Zero, OPEN_EXISTING, FILE_ATTRIBUTE_NORMAL, IntPtr.Zero);

                // Unlike PrintLabel, names are matched case-sensitively on the whole text; as there,
                // parameters with a null value are skipped.
                for (i = 0; i < LabelParam.Length; i++)
                {
                    if (LabelParam[i].ParamName == null)
                        break;
                    else
                    {
                        if (LabelParam[i].ParamValue != null)
                        TemplateFile = TemplateFile.Replace(LabelParam[i].ParamName, fa.FarsiToZPL(LabelParam[i].ParamValue));
                    }
                }
                

                // The buffer is 10 bytes longer than the text and not filled past it, so the two
                // extra bytes written below are zero bytes, not CR LF.
                ZPLString = new byte[TemplateFile.Length + 10];

                for (i = 0; i < TemplateFile.Length; i++)
                {
                    ZPLString[i] = (byte)TemplateFile[i];
                }

                WriteFile(Prn, ZPLString, (TemplateFile.Length + 2), ref ByteWritten, IntPtr.Zero);

                CloseHandle(Prn);
                
            }
            catch (Exception ex)
            {
                throw new StrongTypingException("اشکال در چاپ لیبل از فایل", ex);
            }
        }
    }

}

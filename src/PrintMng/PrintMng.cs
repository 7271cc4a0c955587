/*
 * Wraps the static ZebraDriver calls behind a printer port name held per instance. The constructor
 * that takes a font list also runs the driver's printer setup, while the other only records the
 * port. Both print methods pass a template, parameters and print-to-file options to the driver's
 * label printing; Str2Prn writes raw commands one at a time.
 */
#region Using Directives

using System;

#endregion

namespace PrintMng
{
    public class PrintMng
    {
        #region Properties

        /// <summary>
        /// نام پورت چاپگر
        /// </summary>
        public string Port;

        #endregion

        /// <summary>
        /// سازنده پرینت منیجر
        /// </summary>
        /// <param name="PrinterPort">نام پورت چاپگر</param>
        public PrintMng(string PrinterPort, string[] UsedFontList)
        {
            try
            {
                Port = PrinterPort;

                ZebraDriver.InitialPrinter(PrinterPort, UsedFontList);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public PrintMng(string PrinterPort)
        {
            Port = PrinterPort;
        }

        /// <summary>
        /// این مسئول ارسال دستورات پرینت به چاپگر می باشد
        /// </summary>
        /// <param name="Template">رشته قالب لیبل به فرمت چاپگر زبرا</param>
        /// <param name="LabelParams">مجموعه ای از پارامترهای مورد استفاده در لیبل</param>
        public bool SendToPrinter(string Template,LabelParameters[] LabelParams,decimal Qty, bool IsPrintToFile, string FilePathToPrint)
        {
            try
            {

                ZebraDriver.PrintLabel(Template, Port, LabelParams, Qty, IsPrintToFile, FilePathToPrint);
                // True is the only result returned; any failure throws instead of returning false.
                return true;
            }
            catch (Exception ex)
            {
                // The driver wraps each failure in an exception, so its inner exception carries
                // the underlying message.
                throw new Exception(ex.InnerException.Message);
            }
        }

        public bool SendToPrinterEPL(string Template, LabelParameters[] LabelParams, decimal Qty, bool IsPrintToFile, string FilePathToPrint)
        {
            try
            {

                // Qty is not passed on; a quantity of 1 is always sent, so the template's
                // ^PQ1,0,0,N stays ^PQ1,0,0,N.
                ZebraDriver.PrintLabel(Template, Port, LabelParams, (decimal)1, IsPrintToFile, FilePathToPrint);
                return true;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.InnerException.Message);
            }
        }

        public void Str2Prn(string[] Command)
        {
            
            for (int i = 0; i < Command.Length; i++)
            {
                // Null and empty entries are skipped; each other entry gets a CR LF appended and
                // opens the port anew.
                if (Command[i] != null && Command[i].Length>0)
                {
                    ZebraDriver.WritePort(Port, Command[i]);
                }

            }
        }
    }
}

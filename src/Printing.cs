/*
 * Prints labels and reports in two ways. The first path renders an RDLC LocalReport into one EMF
 * stream per page, and a PrintDocument then replays those pages one at a time. The Stimulsoft
 * paths load an .mrt template, give it the configured SQL connection, and inject a filter, a whole
 * query, business objects or an XML file. They then compile it, set its variables, and either
 * preview or print. The RDLC path shares m_streams and m_currentPageIndex across Export,
 * CreateStream, PrintPage and Print, so Export must run and the index must be reset to zero before
 * Print; Run calls them in that order. RunStimul is the batch entry point: it splits labels with
 * repeated IDs, builds a WHERE fragment for each print type, and returns a printed flag for each
 * label.
 */
using DevExpress.Utils;
using SelraRio.BusinessLogic;
using static SelraRio.ListSerialObject4Print;
using Reports;
using SharedLibrary;
using SharedLibrary.Enum;
using Stimulsoft.Base;
using Stimulsoft.Report;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Viewer;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Utility.Classes;
using Label = System.Windows.Forms.Label;
using Utility;

public class Printing : IDisposable
{
    #region Member Variable

    /// <summary>
    /// Log subfolder for the informational trace that RunStimul writes while printing goods from
    /// packing.
    /// </summary>
    private const string SubfolderPrintLogFromPacking = "PrintLogFromPacking";
    /// <summary>
    /// Log subfolder where RunStimul writes exception entries, both for each failed label and for
    /// the whole call.
    /// </summary>
    private const string SubfolderPrintErrorLog = "PrintErrorLog";

    #endregion Member Variable

    #region Printing ReportViewer

    /// <summary>
    /// Index of the next EMF page that PrintPage draws. PrintPage only ever increments it, so it
    /// must be set back to 0 before each Print.
    /// </summary>
    public int m_currentPageIndex;
    /// <summary>
    /// One open stream per rendered page. CreateStream fills it during Export, PrintPage reads it,
    /// and Print or Dispose closes the streams.
    /// </summary>
    public IList<Stream> m_streams;

    // Routine to provide to the report renderer, in order to
    //    save an image for each page of the report.
    public Stream CreateStream(string name,
      string fileNameExtension, Encoding encoding,
      string mimeType, bool willSeek)
    {
        // Opens name.extension in the temp folder with FileMode.Create. If the open fails, for
        // example because the file is still locked from an earlier run, it raises the last
        // character of the name as a digit and retries until a file opens.
        try
        {
            string StartUpPath = Application.StartupPath.ToString();
            Stream stream;
            while (true)
            {
                try
                {
                    // The file stays open and is handed to the renderer, which writes one page
                    // into it.
                    stream = new FileStream(Environment.GetEnvironmentVariable("temp") + "\\" + name + "." + fileNameExtension, FileMode.Create);
                    break;
                }
                catch
                {
                    // Example: "page1" becomes "page2"; "page9" becomes "page10", and a further
                    // retry of that gives "page11". If the last character is not a digit,
                    // Convert.ToInt32 throws, which leaves the loop and reaches the outer catch.
                    name = name.Substring(0, name.Length - 1) + (Convert.ToInt32(name.Substring(name.Length - 1)) + 1).ToString();
                }
            }
            // Recorded so that PrintPage can read the page after rendering; the stream is not
            // closed here.
            m_streams.Add(stream);
            return stream;
        }
        catch (Exception ex)
        {
            // The caller receives a plain Exception that carries only the message text.
            throw new Exception(ex.Message);
        }
    }

    // Export the given report as an EMF (Enhanced Metafile) file.
    public void Export(Microsoft.Reporting.WinForms.LocalReport report)
    {
        try
        {
            // Asks the renderer for EMF output so that each page becomes a metafile that PrintPage
            // can draw.
            string deviceInfo =
          "<DeviceInfo>" +
          " <OutputFormat>EMF</OutputFormat>" +
          "</DeviceInfo>";
            Microsoft.Reporting.WinForms.Warning[] warnings;
            // A fresh list for each export, so pages from an earlier report are not mixed into
            // this one.
            m_streams = new List<Stream>();
            // Rendering as "Image" calls CreateStream once per page, and each call appends a
            // stream to m_streams.
            report.Render("Image", deviceInfo, CreateStream, out warnings);
            // The renderer leaves every stream positioned at its end, so they are rewound; without
            // this, new Metafile would start reading at the end of the data.
            foreach (Stream stream in m_streams)
                stream.Position = 0;
        }
        catch (Exception ex)
        {
            throw new Exception(ex.Message);
        }
    }

    // Handler for PrintPageEvents
    public void PrintPage(object sender, PrintPageEventArgs ev)
    {
        try
        {
            // Loads the page at the current index and draws it stretched to the full page bounds,
            // not to the margins.
            Metafile pageImage = new Metafile(m_streams[m_currentPageIndex]);
            ev.Graphics.DrawImage(pageImage, ev.PageBounds);
            m_currentPageIndex++;
            // Tells the PrintDocument whether to raise PrintPage again. With three streams it
            // fires for indexes 0, 1 and 2 and stops after the third page.
            ev.HasMorePages = (m_currentPageIndex < m_streams.Count);
        }
        catch (Exception ex)
        {
            throw new Exception(ex.Message);
        }
    }

    // Print the exported report pages
    public void Print(string PrinterName)
    {
        try
        {
            // Returns without printing when Export produced no pages or was never called.
            if (m_streams == null || m_streams.Count == 0)
                return;
            PrintDocument printDoc = new PrintDocument();
            printDoc.PrinterSettings.PrinterName = PrinterName;
            // An uninstalled printer name makes the settings invalid; the user sees a message and
            // nothing prints.
            if (!printDoc.PrinterSettings.IsValid)
            {
                string msg = String.Format("Can't find printer \"{0}\".", PrinterName);
                // Restores the normal cursor before the message box opens.
                Cursor.Current = Cursors.Default;
                rdsMessageBox.Show(msg, "Print Error");
                return;
            }
            // StandardPrintController prints without the progress dialog that the default
            // controller shows.
            printDoc.PrintController = new StandardPrintController();
            printDoc.PrintPage += new PrintPageEventHandler(PrintPage);
            // Print runs the whole PrintPage loop before it returns, so the streams can be closed
            // straight afterwards.
            printDoc.Print();
            foreach (Stream stream in m_streams)
                stream.Close();
        }
        catch (Exception ex)
        {
            throw new Exception(ex.Message);
        }
    }

    /// <summary>
    /// Nested class with two private string properties. Run's barcode list uses the top-level class
    /// of the same name, which it selects with global:: so that this one is not picked up.
    /// </summary>
    class Barcode_SymbologyClass
    {
        private string strBarcode { get; set; }
        private string strSymbology { get; set; }
    }

    // Print an Item report.
    public void Run(
    string LabelName,
    string PrinterName,
    List<global::Barcode_SymbologyClass> lstBarcode,
      string strGoodCode,
       Microsoft.Reporting.WinForms.ReportParameter[] PrintParameter,
       DataTable PrintDataSource,
       string DSstring,
       rdsTextBox.Languages Language,
       bool IsPreview)
    {
        // Loads the .rdlc from LabelName and binds PrintDataSource as its single data source.
        try
        {
            Microsoft.Reporting.WinForms.LocalReport LReport = new Microsoft.Reporting.WinForms.LocalReport();
            LReport.ReportPath = LabelName;
            LReport.DataSources.Clear();

            LReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource());

            // The report definition has to refer to its dataset by this name for the DataTable to
            // reach it.
            LReport.DataSources[0].Name = "objReportDataSource";
            LReport.DataSources[0].Value = PrintDataSource;

            // Barcode []
            #region Barcode []

            if (lstBarcode.Count < 1)
            {
                // When the caller passes an empty list, a placeholder entry is added with value
                // "1" and symbology 1, so at least one barcode image is generated. This adds the
                // entry to the caller's own list.
                lstBarcode.Add(new global::Barcode_SymbologyClass()
                {
                    strBarcodeName = "Barcode",
                    strBarcodeValue = "1",
                    strSymbologyID = 1
                });
            }

            BarcodeClass objBAr = new BarcodeClass();
            foreach (var item in lstBarcode)
            {
                // Example: an entry named "Barcode" writes temp\imgBarcode.jpg, which is then
                // reloaded, rotated 270 degrees with a horizontal flip, and saved as
                // temp\imgRotateBarcode.jpg.
                objBAr.GenerateBarcode(item.strBarcodeValue,
                        Path.Combine(Environment.GetEnvironmentVariable("temp"), "img" + item.strBarcodeName + ".jpg"),
                        item.strSymbologyID);

                // Image.FromFile keeps the source file open while the bitmap is alive, so the
                // rotated copy is written to a different file name.
                Bitmap objBitmap = (Bitmap)Image.FromFile(Path.Combine(Environment.GetEnvironmentVariable("temp"), "img" + item.strBarcodeName + ".jpg"));
                if (objBitmap != null)
                {
                    objBitmap.RotateFlip(RotateFlipType.Rotate270FlipX);
                    Bitmap myImg = new Bitmap(objBitmap);
                    myImg.Save(Path.Combine(Environment.GetEnvironmentVariable("temp"), "imgRotate" + item.strBarcodeName + ".jpg"));
                }

            }
            // Barcode GoodCode
            if (String.IsNullOrEmpty(strGoodCode))
            {
                // An empty good code falls back to "1" so that barcode generation still gets a
                // value.
                strGoodCode = "1";
            }
            // The good-code barcode always uses symbology 1 and produces imgGoodcode.jpg and
            // imgRotateGoodcode.jpg in the temp folder.
            objBAr.GenerateBarcode(strGoodCode,
                    Path.Combine(Environment.GetEnvironmentVariable("temp"), "imgGoodcode.jpg"),
                    1);

            Bitmap objBitmap1 = (Bitmap)Image.FromFile(Path.Combine(Environment.GetEnvironmentVariable("temp"), "imgGoodcode.jpg"));
            if (objBitmap1 != null)
            {
                objBitmap1.RotateFlip(RotateFlipType.Rotate270FlipX);
                Bitmap myImg = new Bitmap(objBitmap1);
                myImg.Save(Path.Combine(Environment.GetEnvironmentVariable("temp"), "imgRotateGoodcode.jpg"));
            }

            #endregion

            //Parameters

            LReport.EnableExternalImages = true;
            // Parameters are set only when the array has entries. A null array throws here, and
            // the outer catch rewraps the error.
            if (PrintParameter.Count() > 0) LReport.SetParameters(PrintParameter);

            //Get All Parameters
            var AllParams = LReport.GetParameters();
            //Preview / Print

            if (IsPreview)
            {
                // Preview opens a non-modal LabelReport window on top of the others; no streams
                // are created and nothing prints.
                LabelReport objReport = new LabelReport(LReport);
                objReport.TopMost = true;
                objReport.Show();
            }
            else
            {
                // The print order is fixed: Export fills m_streams, the page index is reset, and
                // then Print walks the pages.
                Export(LReport);
                m_currentPageIndex = 0;
                Print(PrinterName);
            }
        }
        catch (Exception ex)
        {
            // As elsewhere, only the message survives the rewrap.
            throw new Exception(ex.Message);
        }
    }

    /// <summary>
    /// IDs is a comma list with a trailing comma, such as "12,15,". PathAndPrinter[0] is the
    /// template path and [1] is the printer name. Error is keyed by the first ID plus a comma, and
    /// its value is empty when the label can print.
    /// </summary>
    public class Object4Print
    {
        public String IDs { get; set; }
        public String[] PathAndPrinter { get; set; }
        public Dictionary<String, String> Error { get; set; }
    }
    /// <summary>
    /// Result entry for one label: its IDs string and whether Report.Print finished without
    /// throwing.
    /// </summary>
    public class IDsPrinted
    {
        public String IDs { get; set; }
        public bool printed { get; set; }
    }

    /// <summary>
    /// Returns one IDsPrinted for each label in AllLabel4Print after splitting. A single caller
    /// label can therefore yield several entries, and the list follows the modified order.
    /// </summary>
    public List<IDsPrinted> RunStimul(List<Object4Print> AllLabel4Print, short PrintNo, Dictionary<String, String> PrintParameter, Boolean IsPreview, int TypeOfPrint, bool IsRunAfterPrintInPreview = false)
    {
        // Caller identity written into the error log entries.
        var user = $"{General.CurrentUserName}({General.ClientIPAddress})";
        try
        {
            List<IDsPrinted> lstIDsPrinted = new List<IDsPrinted>();
            GoodManager objGoodManager = new GoodManager();

            // Tracing is at INFO only for good prints (type 0) when the packing log setting is on;
            // otherwise the level is None, and the closing summary is skipped.
            LogLevel LogLevel = TypeOfPrint == 0 && General.ActivePrintLogFromPacking ? LogLevel.INFO : LogLevel.None;
            // Asset (8) and revision (9) prints skip the splitting of repeated IDs.
            if (TypeOfPrint != 8 && TypeOfPrint != 9)
            {
                #region MyCommnet older workerPrint
                // The loop walks a copy because AllLabel4Print is replaced and inserted into
                // inside it, and changing a list while enumerating it throws.
                List<Object4Print> lstAllLabel4print = new List<Object4Print>(AllLabel4Print);
                //مشکل بسته های با بیش ار 8500 تا سریال بودن.
                foreach (var label in lstAllLabel4print)
                {
                    // The "-1" discounts the empty item after the trailing comma. "5,5,7," splits
                    // into 4 items (3 IDs) but only 3 distinct items (2 IDs), so it has repeats.
                    if ((label.IDs.Split(',').Distinct().Count() - 1) != (label.IDs.Split(',').Count() - 1))
                    {
                        // A label is split only when the ID count is not a multiple of the
                        // distinct count. "5,5,7," gives 3 % 2 = 1 and is split. "5,5,7,7," gives
                        // 4 % 2 = 0, stays whole, and later has its copies multiplied.
                        if ((label.IDs.Split(',').Count() - 1) % (label.IDs.Split(',').Distinct().Count() - 1) != 0)
                        {
                            // index finds the label in the copy, which still holds the original
                            // Error map; position finds where it now sits in the live list.
                            var index = (lstAllLabel4print.IndexOf(label));
                            var position = AllLabel4Print.IndexOf(label);
                            var count = 0;
                            List<string> lstNewIDs = new List<string>();
                            // Groups adjacent equal IDs, skipping the empty tail. "5,5,7," becomes
                            // "5,5," and "7,". An ID that repeats non-adjacently, as in "5,7,5,",
                            // becomes three groups.
                            foreach (var item in label.IDs.Split(','))
                            {
                                if (item != "")
                                {
                                    if (lstNewIDs.Count() > 0 && lstNewIDs.Last().Split(',')[0] == item)
                                    {
                                        // Extends the current group when the incoming ID equals
                                        // the first ID of the last group.
                                        lstNewIDs[lstNewIDs.IndexOf(lstNewIDs.Last())] += item + ",";
                                    }
                                    else
                                    {
                                        lstNewIDs.Add(item + ",");
                                    }
                                }
                            }
                            foreach (var item in lstNewIDs)
                            {
                                if (count == 0)
                                {
                                    // The first group replaces the original label in place. Each
                                    // new label copies PathAndPrinter and only the Error entry for
                                    // its own first ID; that lookup throws KeyNotFoundException
                                    // when the source map lacks the key.
                                    AllLabel4Print[position] = new Object4Print
                                    {
                                        Error = new Dictionary<string, string>() { { item.Split(',')[0] + ",", lstAllLabel4print[index].Error[item.Split(',')[0] + ","] } },
                                        IDs = item,
                                        PathAndPrinter = lstAllLabel4print[index].PathAndPrinter,
                                    };
                                }
                                else
                                {
                                    // Later groups are inserted directly after the first, so
                                    // "5,5," lands at position and "7," at position+1, keeping
                                    // their order.
                                    AllLabel4Print.Insert(position + count, new Object4Print
                                    {
                                        Error = new Dictionary<string, string>() { { item.Split(',')[0] + ",", lstAllLabel4print[index].Error[item.Split(',')[0] + ","] } },
                                        IDs = item,
                                        PathAndPrinter = lstAllLabel4print[index].PathAndPrinter,
                                    });
                                }
                                // count is both the index offset for the next insert and the
                                // marker that separates the replacement from the inserts.
                                count++;
                            }
                        }
                    }
                }
                #endregion
            }

            // A PrintNo of -3 is treated as 1 copy; any other value is kept.
            PrintNo = PrintNo != -3 ? PrintNo : PrintNo = 1;

            // Marks the start of the batch in the packing log, with the user.
            RdsLogger.Instance.Log(LogLevel, $"Start by {user}", "", SubfolderPrintLogFromPacking);

            // Walks the live list, which now includes the split labels.
            foreach (Object4Print objLbl in AllLabel4Print)
            {
                //چک کردن خطا ی اینکه آیا مشخصات پالت حذف نشده باشد یا نه
                if (String.IsNullOrEmpty(objLbl.Error?[objLbl.IDs.Split(',')[0] + ","] ?? null) && objLbl.PathAndPrinter[0].EndsWith(".mrt"))
                {
                    // باید از اینجا ID ها بنا به نوع چاپ جدا  شوند به طور مثال برچسب طرح اگر باشد ID آن بر می گردد اگر بسته باشد بسته بر می گردد اگر محل نگهداری باشد
                    String FilterQuery = "";
                    switch (TypeOfPrint)
                    {
                        // IDs are inserted as they are, and the trailing comma is closed by -1.
                        // "123,45," becomes "in(123,45,-1)".
                        case 0: //Good ID

                            //IDs as strVARGoodIDName = 123,3525,253,25,23,22,-1
                            FilterQuery = " WHERE Good.ID in(" + objLbl.IDs + "-1) " + " /*";
                            break;

                        // Drops the trailing comma and quotes the value, so "P12," becomes 'P12'.
                        case 1: //Palet ID

                            //شماره پالت
                            FilterQuery = " WHERE Good.Palet =" + ToSqlLiteral(objLbl.IDs.Remove(objLbl.IDs.Length - 1, 1)) + " " + " /*";
                            break;

                        // Each serial is quoted, the list is closed with '-1', and the match is
                        // limited to the current ProductID.
                        case 2://شماره پالت

                            FilterQuery = " WHERE PaletSerial IN(" + ToSqlLiteralList(objLbl.IDs) + "'-1') and Palet.ProductID = " + General.ProductID + "/*";
                            break;

                        // Matches the palet code either with a "P" prefix or as it stands. "12"
                        // matches 'P12' or '12'; IDs is used here without trimming.
                        case 3://شماره رول

                            FilterQuery = " WHERE Good.Palet = " + ToSqlLiteral("P" + objLbl.IDs) + " OR Good.Palet= " + ToSqlLiteral(objLbl.IDs) + " " + "  /*";
                            break;

                        // IDs are inserted as they are inside in(...), so the string must not end
                        // with a comma.
                        case 4:
                            FilterQuery = " WHERE LocationID IN(" + objLbl.IDs + ") /*";
                            break;

                        case 5:
                            // A single ColorSysLine ID, inserted unquoted.
                            FilterQuery = " WHERE ColorSysLine.ID = " + objLbl.IDs + " /*";
                            break;

                        case 6:
                            // Drops the trailing comma and compares the GoodCode ID unquoted.
                            FilterQuery = " WHERE GoodCode.ID = " + objLbl.IDs.Remove(objLbl.IDs.Length - 1, 1) + "" + "  /*";
                            break;

                        case 7:
                            // A single serial, trimmed and quoted, limited to the current product.
                            FilterQuery = " WHERE Palet.PaletSerial =" + ToSqlLiteral(objLbl.IDs.Remove(objLbl.IDs.Length - 1, 1)) + " And Palet.ProductID = " + General.ProductID + " /*";
                            break;
                        case 8:
                            // Asset IDs inserted as they are; as with case 4, a trailing comma
                            // would leave the list open.
                            FilterQuery = " WHERE Asset.ID in(" + objLbl.IDs + ")" + "  /*";
                            break;
                        case 9:
                            // Starts with AND rather than WHERE, so the template's query must
                            // already have a WHERE before the marker. Trailing commas are trimmed.
                            FilterQuery = " AND BillOfMaterialRevisionLine.RevisionID = " + objLbl.IDs.TrimEnd(',') + "  /*";
                            break;
                        case 10:// بسته های مرحله پیش چاپ
                            FilterQuery = $" WHERE GoodPrePrint.ID in({ToSqlLiteralList(objLbl.IDs)}'{Guid.Empty}')  ORDER BY GoodPrePrint.Serial Desc/*";
                            break;
                    }
                    // Loads the template and replaces its databases with a single one named "Conn"
                    // that uses the configured connection string; the template's source must refer
                    // to "Conn" to get it.
                    StiReport Report = new StiReport();
                    Report.Load(objLbl.PathAndPrinter[0]);
                    Report.Dictionary.Databases.Clear();
                    Report.Dictionary.Databases.Add(new StiSqlDatabase("Conn", AppConfiguration.Connectionstring));
                    ((Stimulsoft.Report.Dictionary.StiSqlSource)Report.DataSources.Items[0]).SqlCommand = ((Stimulsoft.Report.Dictionary.StiSqlSource)Report.DataSources.Items[0]).SqlCommand.Replace("--$Filter$", FilterQuery) + " */";
                    // For palet prints, the query is wrapped in an IF that raises a severity-16
                    // error when no goods carry the palet code, so the query fails instead of
                    // returning nothing.
                    if (TypeOfPrint == 1)
                    {
                        ((Stimulsoft.Report.Dictionary.StiSqlSource)Report.DataSources.Items[0]).SqlCommand =
                            $"IF ((SELECT count(ID) FROM Good WHERE Palet = {ToSqlLiteral(objLbl.IDs.Remove(objLbl.IDs.Length - 1, 1))}) <=0)" +
                            $"       RAISERROR(N'پالت مورد نظر پیدا نشد',16,1); ELSE begin" +
                            $"    {((Stimulsoft.Report.Dictionary.StiSqlSource)Report.DataSources.Items[0]).SqlCommand}" +
                            $"   end";
                    }
                    // The same guard for serial prints: it raises the error when none of the
                    // serials exist for the current product.
                    if (TypeOfPrint == 2)
                    {
                        ((Stimulsoft.Report.Dictionary.StiSqlSource)Report.DataSources.Items[0]).SqlCommand =
                            $"IF ((SELECT count(Palet.PaletID) FROM Palet WHERE PaletSerial IN(" +
                            $"{ToSqlLiteralList(objLbl.IDs)}"
                            + "'-1') " +
                            $"and Palet.ProductID = {General.ProductID}) <=0) RAISERROR(N'بسته مورد نظر پیدا نشد',16,1); ELSE begin" +
                            $"    {((Stimulsoft.Report.Dictionary.StiSqlSource)Report.DataSources.Items[0]).SqlCommand}" +
                            $"   end";
                    }

                    RdsLogger.Instance.Log(LogLevel, "Start Compile stimulsoft... ", "", SubfolderPrintLogFromPacking);
                    // Synchronize and then Compile, so the variables exist on the compiled report
                    // before they are assigned.
                    Report.Dictionary.Synchronize();
                    Report.Compile();
                    // Only non-empty values are assigned. A value is converted to decimal or int
                    // when the variable's current value has that type, and is otherwise kept as a
                    // string. For example, "12.5" sent to a decimal variable becomes 12.5.
                    foreach (KeyValuePair<String, String> pair in PrintParameter)
                    {
                        if (!String.IsNullOrEmpty(pair.Value))
                        {
                            Report[pair.Key] =
                                Report[pair.Key].GetType() == typeof(decimal)
                                ? pair.Value.ToDecimalNull()
                                : Report[pair.Key].GetType() == typeof(int)
                                    ? pair.Value.ToIntNull() as object
                                    : pair.Value;
                        }
                    }
                    RdsLogger.Instance.Log(LogLevel, "End Compile stimulsoft... ", "", SubfolderPrintLogFromPacking);

                    //Preview / Print
                    if (IsPreview)
                    {
                        RdsLogger.Instance.Log(LogLevel, "Preview: " + objLbl.IDs, "", SubfolderPrintLogFromPacking);
                        // A global Stimulsoft option that makes the viewer show its print button;
                        // report_Print turns it off again.
                        StiOptions.Viewer.Windows.ShowPrintButton = true;
                        // In preview-then-print mode, the IDs go into Tag and report_Print is
                        // hooked to the compiled report's Printed event, so printing from the
                        // viewer records the print for each good.
                        if (IsRunAfterPrintInPreview)
                        {
                            Report.Tag = objLbl.IDs;    //Good ids
                            Report.CompiledReport.Printed += new EventHandler(report_Print);    //Set After Action
                        }
                        // Renders without a progress window, then opens the viewer.
                        Report.Render(false);
                        Report.Show();
                        RdsLogger.Instance.Log(LogLevel, "EndPreview", "", SubfolderPrintLogFromPacking);
                    }
                    else
                    {
                        RdsLogger.Instance.Log(LogLevel, "start printing: " + objLbl.IDs, "", SubfolderPrintLogFromPacking);
                        Report.Render(false);
                        // Uses the label's own printer with collation off.
                        var pr = new System.Drawing.Printing.PrinterSettings();
                        pr.PrinterName = objLbl.PathAndPrinter[1];
                        pr.Collate = false;

                        // Without repeated IDs, Copies is PrintNo. Otherwise Copies is PrintNo
                        // times the repeat factor: "5,5,7,7," with PrintNo 3 gives 3 × (4/2) = 6
                        // copies.
                        if (objLbl.IDs.Split(',').Distinct().Count() - 1 == objLbl.IDs.Split(',').Count() - 1)
                        {
                            pr.Copies = PrintNo;
                        }
                        else
                        {
                            pr.Copies = (short)(PrintNo * ((objLbl.IDs.Split(',').Count() - 1) / (objLbl.IDs.Split(',').Distinct().Count() - 1)));
                        }
                        RdsLogger.Instance.Log(LogLevel, $"PrinterName: {pr.PrinterName} Copies: { pr.Copies}" , "", SubfolderPrintLogFromPacking);

                        // A global switch that stops Stimulsoft from showing its own error
                        // dialogs, so failures reach the catch below.
                        StiExceptionProvider.HideMessages = true;
                        try
                        {
                            RdsLogger.Instance.Log(LogLevel, "printing by stimulsoft: " + objLbl.IDs, "", SubfolderPrintLogFromPacking);
                            Report.Print(false, pr);
                            RdsLogger.Instance.Log(LogLevel, "end printing by stimulsoft", "", SubfolderPrintLogFromPacking);
                            // Only good prints record the print count, and only after Report.Print
                            // returns. Each ID item gets one call, so "5,5," updates good 5 twice.
                            if (TypeOfPrint == 0)
                            {
                                foreach (var item in objLbl.IDs.Split(','))
                                {
                                    if (!String.IsNullOrEmpty(item))
                                    {
                                        objGoodManager.UpdatePrintNobyGoodID(item, PrintNo);
                                    }
                                }
                                RdsLogger.Instance.Log(LogLevel, "end saved in DB", "", SubfolderPrintLogFromPacking);
                            }

                            // Marked printed only when both the print and the database updates
                            // completed without throwing.
                            lstIDsPrinted.Add(new IDsPrinted() { IDs = objLbl.IDs, printed = true });
                        }
                        catch (Exception ex)
                        {
                            // A failure here marks only this label as not printed, logs it, and
                            // shows the message; the loop continues with the next label.
                            lstIDsPrinted.Add(new IDsPrinted() { IDs = objLbl.IDs, printed = false });
                            RdsLogger.Instance.LogError("exception stimulsoft: " + objLbl.IDs, ex, user, SubfolderPrintErrorLog);
                            rdsMessageBox.Show(ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        }
                    }
                }
                else
                {
                    // Reached when the label carries error text or its template is not an .mrt
                    // file. The label is recorded as not printed and its first error text is
                    // shown.
                    lstIDsPrinted.Add(new IDsPrinted() { IDs = objLbl.IDs, printed = false });
                    RdsLogger.Instance.Log(LogLevel, "Error: " + objLbl.Error?.Values?.FirstOrDefault() ?? null, "", SubfolderPrintLogFromPacking);
                    rdsMessageBox.Show(objLbl.Error?.Values?.FirstOrDefault() ?? null, "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }
            }
            // The printed and not-printed summaries are written only when tracing is active.
            if (LogLevel != LogLevel.None)
            {
                RdsLogger.Instance.Log(LogLevel, "Printed: " + String.Join("|", lstIDsPrinted.Where(w => w.printed).Select(s => s.IDs)), "", SubfolderPrintLogFromPacking);
                RdsLogger.Instance.Log(LogLevel, "NotPrinted: " + String.Join("|", lstIDsPrinted.Where(w => !w.printed).Select(s => s.IDs)), "", SubfolderPrintLogFromPacking);
                RdsLogger.Instance.Log(LogLevel, "End", "", SubfolderPrintLogFromPacking);
            }
            return lstIDsPrinted;
        }
        catch (Exception exception)
        {
            // Errors that escape a label's inner try end the whole batch. They are logged, and
            // only their message is rethrown.
            RdsLogger.Instance.LogError("exception Print:", exception, user, SubfolderPrintErrorLog);
            throw new Exception(exception.Message);
        }
    }

    /// <summary>
    /// Wraps the value in single quotes and doubles any quote inside: O'Neil becomes 'O''Neil', and
    /// null becomes ''.
    /// </summary>
    private static string ToSqlLiteral(string value)
    {
        return "'" + (value ?? "").Replace("'", "''") + "'";
    }

    /// <summary>
    /// Quotes every non-empty trimmed item, strips an existing pair of outer quotes first, and
    /// appends a comma after each. "12, 'A7',," becomes "'12','A7',", so callers must close the
    /// list; empty input gives "".
    /// </summary>
    private static string ToSqlLiteralList(string ids)
    {
        var sb = new StringBuilder();
        foreach (var item in (ids ?? "").Split(','))
        {
            var value = item.Trim();
            if (value.Length == 0)
                continue;
            if (value.Length >= 2 && value[0] == '\'' && value[value.Length - 1] == '\'')
                value = value.Substring(1, value.Length - 2);
            sb.Append(ToSqlLiteral(value)).Append(',');
        }
        return sb.ToString();
    }

    /// <summary>
    /// Runs after the viewer prints. Only when the print dialog returned OK and Tag holds IDs does
    /// it call AfterGoodPrint with the current user for each item that parses as an int; other
    /// items are skipped. It then hides the print button and refreshes the viewer.
    /// </summary>
    void report_Print(object sender, EventArgs e)
    {
        try
        {
            var objReport = sender as StiReport;
            if (objReport.PrinterSettings.PrintDialogResult == DialogResult.OK && objReport.Tag != null)
            {
                foreach (var item in objReport.Tag.ToString().Split(','))
                {
                    int id;
                    if (!String.IsNullOrEmpty(item) && Int32.TryParse(item, out id))
                    {
                        new GoodManager().AfterGoodPrint(id, General.CurrentUserID);
                    }
                }
                // Because this option is global, it is switched back on by the next preview that
                // sets ShowPrintButton.
                StiOptions.Viewer.Windows.ShowPrintButton = false;
                objReport.InvokeRefreshViewer();
            }
        }
        catch (Exception ex)
        {
            rdsMessageBox.Show(ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
        }
    }
    /// <summary>
    /// Replaces the template's whole SQL command with strQuery, assigns every non-empty variable as
    /// a string, and prints to the configured palet printer. Errors are shown to the user and
    /// produce false instead of an exception.
    /// </summary>
    public Boolean RunStimul(
        String Label4Print,
        Int16 PrintNo,
        rdsTextBox.Languages Language,
        Dictionary<String, String> PrintParameter,
        Boolean IsPreview,
        String strQuery
        )
    {
        try
        {
            StiReport Report = new StiReport();
            Report.Load(Label4Print);
            Report.Dictionary.Databases.Clear();
            Report.Dictionary.Databases.Add(new StiSqlDatabase("Conn", AppConfiguration.Connectionstring));
            ((Stimulsoft.Report.Dictionary.StiSqlSource)Report.DataSources.Items[0]).SqlCommand = strQuery;
            Report.Dictionary.Synchronize();
            Report.Compile();
            foreach (KeyValuePair<String, String> pair in PrintParameter)
            {
                if (!String.IsNullOrEmpty(pair.Value))
                {
                    Report[pair.Key] = pair.Value;
                }
            }
            //Preview / Print
            if (IsPreview)
            {
                Report.Render(false);
                Report.Show();
            }
            else
            {
                Report.Render(false);
                var pr = new System.Drawing.Printing.PrinterSettings();
                pr.PrinterName = AppConfiguration.PaletPrinterName;
                pr.Collate = false;
                // Copy count comes straight from PrintNo, with no repeat factor.
                pr.Copies = PrintNo;

                StiExceptionProvider.HideMessages = true;
                Report.Print(false, pr);
            }
            return true;
        }
        catch (Exception ex)
        {
            rdsMessageBox.Show(ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            return false;
        }
    }

    /// <summary>
    /// Registers the serial array as the business object "ListSerials" before Synchronize, so the
    /// dictionary sees it. It returns true on success and false after showing the error.
    /// </summary>
    public Boolean RunStimulBusinessObject(Object4Print Label4Print,
          Int16 PrintNo,
          Dictionary<String, Object> PrintParameter,
          Boolean IsPreview,
          SerialObject4Print[] lstObjectSerials = null)
    {
        try
        {
            StiReport Report = new StiReport();
            Report.Load(Label4Print.PathAndPrinter[0]);
            Report.Dictionary.Databases.Clear();
            Report.Dictionary.Databases.Add(new StiSqlDatabase("Conn", AppConfiguration.Connectionstring));

            if (lstObjectSerials != null)
            {
                Report.RegBusinessObject("ListSerials", lstObjectSerials);
            }
            Report.Dictionary.Synchronize();
            Report.Compile();
            foreach (KeyValuePair<String, Object> pair in PrintParameter)
            {
                // Skips null, DBNull and empty values, leaving those variables at their template
                // defaults.
                if (!pair.Value.IsNullOrDBNullOrEmpty())
                {
                    // Converts the value to the current type of the variable: int, double, decimal
                    // or long, otherwise string. A variable whose current value is null falls
                    // through to the string branch; for example, "7" sent to an int variable
                    // becomes 7.
                    if (Report[pair.Key]?.GetType() == typeof(int))
                    {
                        Report[pair.Key] = pair.Value.ToInt32();
                    }
                    else if (Report[pair.Key]?.GetType() == typeof(double))
                    {
                        Report[pair.Key] = pair.Value.ToDouble();
                    }
                    else if (Report[pair.Key]?.GetType() == typeof(decimal))
                    {
                        Report[pair.Key] = pair.Value.ToDecimal();
                    }
                    else if (Report[pair.Key]?.GetType() == typeof(long))
                    {
                        Report[pair.Key] = pair.Value.ToInt64();
                    }
                    else
                    {
                        Report[pair.Key] = pair.Value.ToString();
                    }
                }
            }
            //Preview / Print
            if (IsPreview)
            {
                Report.Render(false);
                Report.Show();
            }
            else
            {
                Report.Render(false);
                var pr = new System.Drawing.Printing.PrinterSettings();
                pr.PrinterName = Label4Print.PathAndPrinter[1];
                pr.Collate = false;
                pr.Copies = PrintNo;

                StiExceptionProvider.HideMessages = true;
                Report.Print(false, pr);
            }
            return true;
        }
        catch (Exception ex)
        {
            rdsMessageBox.Show(ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            return false;
        }
    }

    /// <summary>
    /// Points the first data source's file database at xmlPath instead of SQL. Copies come from
    /// repeating Print PrintNo times with Copies set to 1, so a PrintNo of 0 or less prints
    /// nothing. Errors are only shown, since there is no return value.
    /// </summary>
    public void RunStimulXmlDB(
      Object4Print Label4Print,
      Int16 PrintNo,
      rdsTextBox.Languages Language,
      Dictionary<String, String> PrintParameter,
      Boolean IsPreview,
      string xmlPath)
    {
        try
        {
            StiReport Report = new StiReport();
            Report.Load(Label4Print.PathAndPrinter[0]);

            ((StiFileDatabase)Report.DataSources.Items[0].Dictionary.Databases.Items[0]).PathData = xmlPath;
            Report.Dictionary.Synchronize();
            Report.Compile();
            foreach (KeyValuePair<String, String> pair in PrintParameter)
            {
                if (!String.IsNullOrEmpty(pair.Value))
                    Report[pair.Key] = pair.Value;
            }
            //Preview / Print
            if (IsPreview)
            {
                Report.Render(false);
                Report.Show();
            }
            else
            {
                Report.Render(false);
                var pr = new System.Drawing.Printing.PrinterSettings();
                pr.PrinterName = Label4Print.PathAndPrinter[1];
                pr.Copies = 1;
                StiExceptionProvider.HideMessages = true;
                for (int i = 0; i < PrintNo; i++)
                {
                    Report.Print(false, pr);
                }
            }
        }
        catch (Exception ex)
        {
            rdsMessageBox.Show(ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
        }
    }

    /// <summary>
    /// Inserts IDs as they are in place of "--$FilterPermissionID$". Copies are set through the
    /// first page's NumberOfCopies while the printer is set to 1 copy.
    /// </summary>
    public Boolean RunStimulPrintPermissionSerial(Object4Print Label4Print,
      int NumberOfCopy,
        Boolean IsPreview
        )
    {
        try
        {
            StiReport Report = new StiReport();
            Report.Load(Label4Print.PathAndPrinter[0]);
            Report.Dictionary.Databases.Clear();
            Report.Dictionary.Databases.Add(new StiSqlDatabase("Conn", AppConfiguration.Connectionstring));
            ((Stimulsoft.Report.Dictionary.StiSqlSource)Report.DataSources.Items[0]).SqlCommand = ((Stimulsoft.Report.Dictionary.StiSqlSource)Report.DataSources.Items[0]).SqlCommand.Replace("--$FilterPermissionID$", Label4Print.IDs);
            Report.Pages[0].NumberOfCopies = NumberOfCopy;
            Report.Dictionary.Synchronize();
            Report.Compile();
            //Preview / Print
            if (IsPreview)
            {
                Report.Render(false);
                Report.Show();
            }
            else
            {
                Report.Render(false);
                var pr = new System.Drawing.Printing.PrinterSettings();
                pr.PrinterName = Label4Print.PathAndPrinter[1];
                pr.Collate = false;
                pr.Copies = 1;

                StiExceptionProvider.HideMessages = true;
                try
                {
                    Report.Print(false, pr);
                }
                catch (Exception ex)
                {
                    // The rethrow goes to the outer catch, which shows the message and returns
                    // false.
                    throw new Exception(ex.Message);
                }
            }
            return true;
        }
        catch (Exception ex)
        {
            rdsMessageBox.Show(ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            return false;
        }
    }

    /// <summary>
    /// Replaces "--$Filter$" with the raw IDs string and prints a single copy. It returns false
    /// after showing any error.
    /// </summary>
    public Boolean RunStimulPrintStuffPermissionSerial(Object4Print Label4Print, Boolean IsPreview)
    {
        try
        {
            StiReport Report = new StiReport();
            Report.Load(Label4Print.PathAndPrinter[0]);
            Report.Dictionary.Databases.Clear();
            Report.Dictionary.Databases.Add(new StiSqlDatabase("Conn", AppConfiguration.Connectionstring));
            ((Stimulsoft.Report.Dictionary.StiSqlSource)Report.DataSources.Items[0]).SqlCommand = ((Stimulsoft.Report.Dictionary.StiSqlSource)Report.DataSources.Items[0]).SqlCommand.Replace("--$Filter$", Label4Print.IDs);
            Report.Dictionary.Synchronize();
            Report.Compile();
            //Preview / Print
            if (IsPreview)
            {
                Report.Render(false);
                Report.Show();
            }
            else
            {
                Report.Render(false);
                var pr = new System.Drawing.Printing.PrinterSettings();
                pr.PrinterName = Label4Print.PathAndPrinter[1];
                pr.Collate = false;
                pr.Copies = 1;

                StiExceptionProvider.HideMessages = true;
                try
                {
                    Report.Print(false, pr);
                }
                catch (Exception ex)
                {
                    throw new Exception(ex.Message);
                }
            }
            return true;
        }
        catch (Exception ex)
        {
            rdsMessageBox.Show(ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            return false;
        }
    }

    /// <summary>
    /// Compiles the template and returns the name and alias of each variable, except names that
    /// start with "_" and GoodCodeID. Unlike the other rewraps, this one keeps the inner exception.
    /// </summary>
    public List<KeyValuePair<String, String>> GetStimulSoftVariable(String Label4Print)
    {
        try
        {
            List<KeyValuePair<String, String>> lstParams = new List<KeyValuePair<String, String>>();
            StiReport Report = new StiReport();
            Report.Load(Label4Print);
            Report.Compile();
            foreach (StiVariable var in Report.Dictionary.Variables)
            {
                //if not system Variable
                if (!var.Name.StartsWith("_") && var.Name != "GoodCodeID")
                {
                    lstParams.Add(new KeyValuePair<String, String>(var.Name, var.Alias));
                }
            }
            return lstParams;
        }
        catch (Exception ex)
        {
            throw new Exception(ex.Message, ex.InnerException);
        }
    }

    private String MakeBarcodeValue(List<GoodInfo> Params)
    {
        try
        {
            String SerialStr = FindParamsByName(Params, "Serial");
            Double Value = (Convert.ToDouble(FindParamsByName(Params, "GrossWeight")) - Convert.ToDouble(FindParamsByName(Params, "DividerWeight")) - Convert.ToDouble(FindParamsByName(Params, "PackWeight")) - ((Convert.ToDouble(FindParamsByName(Params, "BoobinWeight")) + Convert.ToDouble(FindParamsByName(Params, "NylonWeight"))) * Convert.ToDouble(FindParamsByName(Params, "DookNo")))) * 1000 + 100000;
            return SerialStr + (Value.ToString()).Substring(1, 5);
        }
        catch (Exception ex)
        {
            throw new Exception(ex.Message);
        }
    }

    /// <summary>
    /// Returns the value of the first entry whose name matches exactly, or "" when there is none.
    /// </summary>
    private String FindParamsByName(List<GoodInfo> Params, String PropName)
    {
        try
        {
            for (int i = 0; i < Params.Count; i++)
            {
                if (Params[i].PropertyName == PropName)
                {
                    return Params[i].PropertyValue;
                }
            }
            return "";
        }
        catch (Exception ex)
        {
            throw new Exception(ex.Message);
        }
    }
    #endregion Printing ReportViewer

    /// <summary>
    /// Closes any page streams that are still held; GC.SuppressFinalize stops the finalizer from
    /// running afterwards.
    /// </summary>
    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    /// <summary>
    /// The finalizer path passes false, so the streams are left alone there.
    /// </summary>
    ~Printing()
    {
        Dispose(false);
    }

    protected virtual void Dispose(bool disposing)
    {
        // Only an explicit Dispose closes the streams. Clearing the list makes a second call do
        // nothing.
        if (disposing && this.m_streams != null)
        {
            foreach (Stream stream in this.m_streams)
                stream.Close();
            this.m_streams = null;
        }
    }
}

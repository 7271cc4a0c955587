// Stand-in for DevExpress (XtraPrinting, XtraPrintingLinks): only the members SelraRio calls.
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Xml.Linq;

namespace DevExpress.XtraPrinting
{
    public enum TextExportMode { Value, Text }
    public class ExportOptionsBase { public TextExportMode TextExportMode { get; set; } }
    public class DocxExportOptions : ExportOptionsBase { public bool TableLayout { get; set; } public string ExportMode { get; set; } }
    public class XlsxExportOptions : ExportOptionsBase { public string SheetName { get; set; } public bool ShowGridLines { get; set; } = true; public bool RightToLeftDocument { get; set; } public XlsxExportOptions() { } public XlsxExportOptions(TextExportMode mode) { TextExportMode = mode; } }
    public class XlsExportOptions : ExportOptionsBase { public string SheetName { get; set; } public bool ShowGridLines { get; set; } = true; public XlsExportOptions() { } public XlsExportOptions(TextExportMode mode) { TextExportMode = mode; } }
    public class CsvExportOptions : ExportOptionsBase { public string Separator { get; set; } = ","; }
    public class PdfExportOptions : ExportOptionsBase { }
    public class HtmlExportOptions : ExportOptionsBase { }
    public class RtfExportOptions : ExportOptionsBase { }
    public class TextExportOptions : ExportOptionsBase { public string Separator { get; set; } = "\t"; }

    /// <summary>Page settings of a print: kept, and saved to / restored from an XML file.</summary>
    public class XtraPageSettingsBase
    {
        public bool Landscape { get; set; }
        public PaperKind PaperKind { get; set; } = PaperKind.A4;
        public Margins Margins { get; set; } = new Margins(50, 50, 50, 50);
        public void SaveToXml(string path) => new XElement("PageSettings", new XAttribute("Landscape", Landscape), new XAttribute("PaperKind", PaperKind),
            new XAttribute("Left", Margins.Left), new XAttribute("Right", Margins.Right), new XAttribute("Top", Margins.Top), new XAttribute("Bottom", Margins.Bottom)).Save(path);
        public void RestoreFromXml(string path)
        {
            if (!File.Exists(path)) return;
            var x = XElement.Load(path);
            Landscape = (bool?)x.Attribute("Landscape") ?? Landscape;
            if (Enum.TryParse((string)x.Attribute("PaperKind"), out PaperKind k)) PaperKind = k;
            Margins = new Margins((int?)x.Attribute("Left") ?? 50, (int?)x.Attribute("Right") ?? 50, (int?)x.Attribute("Top") ?? 50, (int?)x.Attribute("Bottom") ?? 50);
        }
    }
    public class Watermark
    {
        public string Text { get; set; }
        public Color ForeColor { get; set; }
        public Font Font { get; set; }
        /// <summary>
        /// Keeps only Text, unlike DevExpress, which also saves the watermark's color, font and
        /// other settings.
        /// </summary>
        public void SaveToXml(string path) => new XElement("Watermark", new XAttribute("Text", Text ?? "")).Save(path);
        public void RestoreFromXml(string path) { if (File.Exists(path)) Text = (string)XElement.Load(path).Attribute("Text"); }
    }
    public class PrintingSystemBase : System.ComponentModel.Component
    {
        public XtraPageSettingsBase PageSettings { get; } = new XtraPageSettingsBase();
        public Watermark Watermark { get; } = new Watermark();
        public string Document => null;
    }
    public class PrintingSystem : PrintingSystemBase { }
}

namespace DevExpress.XtraPrinting.Localization
{
    public enum PreviewStringId { EditPageHF_Close, EditPageHF_DocCaption, ExportDialog_Close, ExportFormsGroupCaption, Menu_File_Exit, Menu_File_Print, Menu_File_Save, Msg_CancelBuilding, Msg_ConfirmBuilding, Msg_HelpFile, Msg_PageCreating, Msg_PageCreatingLong, Msg_PageCreatingShort, Msg_ProgressExportLong, Msg_ProgressExportShort, OpenCommandToolTip, OpenFileDialogFilter, PageSetupCommandToolTip, ParametersDialog_ImageParameterInitialValueText, ParametersDialog_StringParameterInitialValueText, PrintDialog_Caption, SaveCommandToolTip, SendCommandToolTip, TextWatermarkForm_Bottom, TextWatermarkForm_Center, TextWatermarkForm_Copy, TextWatermarkForm_DiagonalBackward, TextWatermarkForm_DiagonalForward, TextWatermarkForm_DoNotCopy, TextWatermarkForm_Draft, TextWatermarkForm_Evaluation, TextWatermarkForm_Horizontal, TextWatermarkForm_Important, TextWatermarkForm_Left, TextWatermarkForm_Original, TextWatermarkForm_Personal, TextWatermarkForm_Private, TextWatermarkForm_Right, TextWatermarkForm_Sample, TextWatermarkForm_Secret, TextWatermarkForm_ShowBehind, TextWatermarkForm_Top, TextWatermarkForm_Urgent, TextWatermarkForm_Vertical, ViewPanelCommandToolTip, WatermarkCommandToolTip, WatermarkForm_Apply, WatermarkForm_SelectPicture, WatermarkForm_Text, ZoomCommandToolTip }

    /// <summary>Strings of the print preview; a subclass set as Active answers them.</summary>
    public class PreviewLocalizer : Utils.Localization.XtraLocalizer<PreviewStringId>
    {
        static PreviewLocalizer active;
        public static new PreviewLocalizer Active { get => active ?? (active = new PreviewLocalizer()); set => active = value; }
        public override string Language => "English";
        /// <summary>
        /// Gives each id's enum name, unlike DevExpress, which returns English preview text.
        /// </summary>
        public override string GetLocalizedString(PreviewStringId id) => id.ToString();
    }
}
namespace DevExpress.XtraPrinting.Preview { internal static class NamespaceAnchor { } }

namespace DevExpress.XtraPrintingLinks
{
    /// <summary>Prints a component (a grid or a tree list) with its page settings.</summary>
    public class PrintableComponentLinkBase : System.ComponentModel.Component
    {
        public PrintableComponentLinkBase() { }
        public PrintableComponentLinkBase(XtraPrinting.PrintingSystemBase ps) { PrintingSystemBase = ps; }
        public XtraPrinting.PrintingSystemBase PrintingSystemBase { get; set; } = new XtraPrinting.PrintingSystemBase();
        public object Component { get; set; }
        public bool Landscape { get => PrintingSystemBase.PageSettings.Landscape; set => PrintingSystemBase.PageSettings.Landscape = value; }
        public PaperKind PaperKind { get => PrintingSystemBase.PageSettings.PaperKind; set => PrintingSystemBase.PageSettings.PaperKind = value; }
        public Margins Margins { get => PrintingSystemBase.PageSettings.Margins; set => PrintingSystemBase.PageSettings.Margins = value; }
        /// <summary>
        /// Empty in this stub, unlike DevExpress, where it builds the link's pages from Component;
        /// previewing and printing here call the grid or tree list directly.
        /// </summary>
        public void CreateDocument() { }
        public object PageHeaderFooter { get; set; }
        public void SavePageHeaderFooterToXml(string path) => new XElement("PageHeaderFooter").Save(path);
        /// <summary>
        /// Does nothing, and the save above writes an empty element, unlike DevExpress, which
        /// stores and restores the header and footer contents.
        /// </summary>
        public void RestorePageHeaderFooterFromXml(string path) { }
        public void ShowPreview() => Preview(false);
        /// <summary>
        /// Shows the same preview as ShowPreview, whereas DevExpress opens this one as a modal
        /// dialog.
        /// </summary>
        public void ShowPreviewDialog() => Preview(false);
        public void ShowRibbonPreview(object lookAndFeel) => Preview(false);
        public void ShowRibbonPreviewDialog(object lookAndFeel) => Preview(false);
        public void Print() => Preview(true);
        void Preview(bool print)
        {
            if (Component is XtraGrid.GridControl g) { if (print) g.Print(); else g.ShowPrintPreview(); }
            else if (Component is XtraTreeList.TreeList t) { if (print) t.Print(); else t.ShowPrintPreview(); }
        }
    }
    public class PrintableComponentLink : PrintableComponentLinkBase
    {
        public PrintableComponentLink() { }
        public PrintableComponentLink(XtraPrinting.PrintingSystemBase ps) : base(ps) { }
    }
}

// Stand-in for DevExpress (XtraGrid, XtraTreeList export and print): only the members SelraRio calls.
// Writes the shown columns and rows: xlsx through ClosedXML, docx through DocumentFormat.OpenXml, the rest as text formats.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    internal static class GridExport
    {
        static (string[] head, List<string[]> rows) Table(ColumnView v) => (v.ExportColumns.Select(c => c.GetCaption()).ToArray(), v.ExportRows());

        public static void Xlsx(ColumnView v, string path) { var t = Table(v); Xlsx(t.head, t.rows, path); }
        public static void Xlsx(string[] head, List<string[]> rows, string path)
        {
            using (var wb = new ClosedXML.Excel.XLWorkbook())
            {
                var ws = wb.Worksheets.Add("Sheet1");
                ws.RightToLeft = true;
                for (int c = 0; c < head.Length; c++) { ws.Cell(1, c + 1).Value = head[c]; ws.Cell(1, c + 1).Style.Font.Bold = true; }
                for (int r = 0; r < rows.Count; r++)
                    for (int c = 0; c < rows[r].Length; c++)
                    {
                        var cell = ws.Cell(r + 2, c + 1);
                        // Unlike DevExpress, whose XLSX export keeps each cell's typed value, this
                        // stub has only display text and guesses the type. Text that parses as an
                        // invariant-culture decimal becomes a number unless it starts with "0",
                        // and exactly "0" becomes zero. For example "1,234.5" gives 1234.5 and
                        // "-5" gives -5, while "007" stays text.
                        if (decimal.TryParse(rows[r][c], System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out var d) && !rows[r][c].StartsWith("0") || rows[r][c] == "0") cell.Value = d;
                        else cell.Value = rows[r][c];
                    }
                wb.SaveAs(path);
            }
        }
        public static void Text(ColumnView v, string path, string sep) { var t = Table(v); Text(t.head, t.rows, path, sep); }
        public static void Text(string[] head, List<string[]> rows, string path, string sep)
        {
            string Q(string s) => sep == "," && (s.Contains(",") || s.Contains("\"") || s.Contains("\n")) ? "\"" + s.Replace("\"", "\"\"") + "\"" : s;
            File.WriteAllLines(path, new[] { head }.Concat(rows).Select(r => string.Join(sep, r.Select(Q))), new UTF8Encoding(true));
        }
        public static void Html(ColumnView v, string path) { var t = Table(v); Html(t.head, t.rows, path); }
        public static void Html(string[] head, List<string[]> rows, string path)
        {
            var sb = new StringBuilder("<html><head><meta charset=\"utf-8\"></head><body dir=\"rtl\"><table border=\"1\">\n<tr>");
            foreach (var h in head) sb.Append("<th>").Append(WebUtility.HtmlEncode(h)).Append("</th>");
            sb.Append("</tr>\n");
            foreach (var r in rows) { sb.Append("<tr>"); foreach (var c in r) sb.Append("<td>").Append(WebUtility.HtmlEncode(c)).Append("</td>"); sb.Append("</tr>\n"); }
            File.WriteAllText(path, sb.Append("</table></body></html>").ToString(), new UTF8Encoding(true));
        }
        public static void Rtf(ColumnView v, string path)
        {
            var t = Table(v);
            if (path.EndsWith(".docx", StringComparison.OrdinalIgnoreCase)) { Docx(t.head, t.rows, path); return; }
            string E(string s) => string.Concat(s.Select(ch => ch > 127 ? "\\u" + (short)ch + "?" : ch == '\\' || ch == '{' || ch == '}' ? "\\" + ch : ch.ToString()));
            var sb = new StringBuilder("{\\rtf1\\ansi\\deff0\n");
            foreach (var r in new[] { t.head }.Concat(t.rows))
            {
                sb.Append("\\trowd");
                for (int i = 1; i <= r.Length; i++) sb.Append("\\cellx").Append(i * 1800);
                foreach (var c in r) sb.Append(' ').Append(E(c)).Append("\\cell");
                sb.Append("\\row\n");
            }
            File.WriteAllText(path, sb.Append('}').ToString(), Encoding.ASCII);
        }
        static void Docx(string[] head, List<string[]> rows, string path)
        {
            using (var doc = DocumentFormat.OpenXml.Packaging.WordprocessingDocument.Create(path, DocumentFormat.OpenXml.WordprocessingDocumentType.Document))
            {
                var main = doc.AddMainDocumentPart();
                var table = new DocumentFormat.OpenXml.Wordprocessing.Table();
                foreach (var r in new[] { head }.Concat(rows))
                    table.Append(new DocumentFormat.OpenXml.Wordprocessing.TableRow(r.Select(c => new DocumentFormat.OpenXml.Wordprocessing.TableCell(
                        new DocumentFormat.OpenXml.Wordprocessing.Paragraph(new DocumentFormat.OpenXml.Wordprocessing.Run(new DocumentFormat.OpenXml.Wordprocessing.Text(c)))))));
                main.Document = new DocumentFormat.OpenXml.Wordprocessing.Document(new DocumentFormat.OpenXml.Wordprocessing.Body(table));
            }
        }
        public static void Pdf(ColumnView v, string path) { var t = Table(v); Pdf(t.head, t.rows, path); }
        /// <summary>A plain one-font PDF of the table's lines.</summary>
        public static void Pdf(string[] head, List<string[]> rows, string path)
        {
            // Unlike a DevExpress PDF export, which draws the grid's cells, borders and
            // appearances, this writes each row as one " | "-joined line of 9-point Helvetica, 50
            // lines to an A4 page of 595×842 points.
            var lines = new[] { head }.Concat(rows).Select(r => string.Join(" | ", r)).ToList();
            var pages = new List<string>();
            for (int i = 0; i < Math.Max(1, lines.Count); i += 50)
            {
                var sb = new StringBuilder("BT /F1 9 Tf 30 810 Td 12 TL\n");
                foreach (var l in lines.Skip(i).Take(50)) sb.Append('(').Append(l.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)")).Append(") '\n");
                pages.Add(sb.Append("ET").ToString());
            }
            var objs = new List<string> { "<< /Type /Catalog /Pages 2 0 R >>", null, "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica >>" };
            var kids = new List<string>();
            foreach (var p in pages)
            {
                objs.Add("<< /Length " + Encoding.UTF8.GetByteCount(p) + " >>\nstream\n" + p + "\nendstream");
                objs.Add("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 3 0 R >> >> /Contents " + objs.Count + " 0 R >>");
                kids.Add(objs.Count + " 0 R");
            }
            objs[1] = "<< /Type /Pages /Kids [" + string.Join(" ", kids) + "] /Count " + kids.Count + " >>";
            using (var ms = new MemoryStream())
            {
                var enc = Encoding.UTF8;
                void W(string s) { var b = enc.GetBytes(s); ms.Write(b, 0, b.Length); }
                W("%PDF-1.4\n");
                var offsets = new List<long>();
                for (int i = 0; i < objs.Count; i++) { offsets.Add(ms.Position); W((i + 1) + " 0 obj\n" + objs[i] + "\nendobj\n"); }
                long xref = ms.Position;
                W("xref\n0 " + (objs.Count + 1) + "\n0000000000 65535 f \n");
                foreach (var o in offsets) W(o.ToString("D10") + " 00000 n \n");
                W("trailer\n<< /Size " + (objs.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
                File.WriteAllBytes(path, ms.ToArray());
            }
        }

        public static void Preview(ColumnView v, bool print) { var t = Table(v); Preview(t.head, t.rows, print); }
        /// <summary>Prints the table, page by page, in a print preview (or straight to the printer), through the report
        /// stand-ins' page helper (stubs/Shared): it draws each value at a point, which Mono's printer pages keep.</summary>
        public static void Preview(string[] head, List<string[]> rows, bool print)
        {
            var content = new StandIn.Reporting.ReportContent();
            var table = new System.Data.DataTable();
            for (int i = 0; i < head.Length; i++) table.Columns.Add("c" + i).Caption = head[i];
            foreach (var r in rows) table.Rows.Add(r);
            content.Tables.Add(table);
            if (print) { try { StandIn.Reporting.ReportPrinter.Print(content, null, false); } catch (Exception ex) { MessageBox.Show(ex.Message); } return; }
            // The pages under a Print button of its own: Mono's PrintPreviewDialog leaves its Print button without work.
            using (var doc = StandIn.Reporting.ReportPrinter.CreateDocument(content))
            using (var dlg = new Form { Text = doc.DocumentName, Width = 900, Height = 700 })
            {
                var bar = new ToolStrip { Dock = DockStyle.Top };
                bar.Items.Add("Print", null, (s, e) => StandIn.Reporting.ReportPrinter.Print(content, null, true));
                dlg.Controls.Add(new PrintPreviewControl { Document = doc, Dock = DockStyle.Fill });
                dlg.Controls.Add(bar);
                dlg.ShowDialog();
            }
        }
    }
}

// Stand-in helper shared by the report-engine stand-ins (Stimulsoft, Microsoft.Reporting.WinForms,
// CrystalDecisions): it shows, pages, prints and writes out what the code handed a report, that is
// its parameters/variables, its pictures and the rows of each data source. The real engines' templates are not
// read for layout.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace StandIn.Reporting
{
    internal sealed class ReportContent
    {
        public string Title = "";
        public readonly List<KeyValuePair<string, string>> Parameters = new List<KeyValuePair<string, string>>();
        public readonly List<DataTable> Tables = new List<DataTable>();
        public readonly List<string> Messages = new List<string>();
        public readonly List<Image> Images = new List<Image>();

        public void AddParameter(string name, object value) =>
            Parameters.Add(new KeyValuePair<string, string>(name, value is IEnumerable e && !(value is string)
                ? string.Join(", ", e.Cast<object>()) : Convert.ToString(value)));

        public void AddData(string name, object value)
        {
            var t = ToTable(value);
            if (t == null) return;
            // The copy is renamed, so the caller's table keeps its own TableName, and later
            // changes to the caller's table don't reach the report.
            t = t.Copy();
            t.TableName = name;
            Tables.Add(t);
        }

        // The forms hand DataTables, DataViews, DataSets, binding sources and lists of objects.
        public static DataTable ToTable(object value)
        {
            switch (value)
            {
                case null: return null;
                case DataTable t: return t;
                case DataView v: return v.ToTable();
                // Only a DataSet's first table is used; a DataSet with no tables gives null, and
                // AddData then adds nothing.
                case DataSet s: return s.Tables.Count > 0 ? s.Tables[0] : null;
                case BindingSource b: return ToTable(b.List);
                case IListSource ls: return ToTable(ls.GetList());
                case IEnumerable e when !(value is string):
                    var table = new DataTable();
                    PropertyDescriptorCollection props = null;
                    foreach (var item in e)
                    {
                        if (item == null) continue;
                        if (props == null)
                        {
                            props = TypeDescriptor.GetProperties(item);
                            // The first non-null item fixes the columns. A string, a primitive or
                            // an item with no properties gets a single Value column. Otherwise
                            // each property becomes a column, and every value is stored as text.
                            if (props.Count == 0 || item is string || item.GetType().IsPrimitive)
                            {
                                props = PropertyDescriptorCollection.Empty;
                                table.Columns.Add("Value");
                            }
                            foreach (PropertyDescriptor p in props) table.Columns.Add(p.Name);
                        }
                        table.Rows.Add(props.Count == 0 ? new object[] { item }
                            : props.Cast<PropertyDescriptor>().Select(p => (object)Convert.ToString(p.GetValue(item))).ToArray());
                    }
                    return table;
                // Any other single object is wrapped in a one-item array, so it becomes a one-row
                // table through the list case.
                default: return ToTable(new[] { value });
            }
        }
    }

    // The viewer: a tool bar, then one tab for the parameters and one grid per data source.
    internal class ReportView : Panel // a Panel, so that General.applyResourcesLanguage looks for no resources of its own
    {
        public readonly ToolStrip Bar = new ToolStrip { Dock = DockStyle.Top };
        readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill };
        ReportContent content;
        public event EventHandler PrintClick;
        public event EventHandler<DataRow> RowDoubleClick;

        public ReportView()
        {
            var print = new ToolStripButton("Print");
            print.Click += (s, e) => { if (PrintClick != null) PrintClick(this, e); else if (content != null) ReportPrinter.Print(content, null, true); };
            Bar.Items.Add(print);
            Controls.Add(tabs);
            Controls.Add(Bar);
        }

        public ToolStripItem PrintButton => Bar.Items[0];

        public void Display(ReportContent c)
        {
            content = c;
            tabs.TabPages.Clear();
            if (c == null) return;
            var pars = new DataTable("Parameters");
            pars.Columns.Add("Name");
            pars.Columns.Add("Value");
            foreach (var p in c.Parameters) pars.Rows.Add(p.Key, p.Value);
            foreach (var m in c.Messages) pars.Rows.Add("!", m);
            AddGrid(string.IsNullOrEmpty(c.Title) ? "Parameters" : c.Title, pars);
            foreach (var i in c.Images) tabs.TabPages.Add(new TabPage("Image") { Controls = { new PictureBox { Image = i, Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom } } });
            foreach (var t in c.Tables) AddGrid(t.TableName, t);
        }

        void AddGrid(string title, DataTable table)
        {
            var grid = new DataGridView
            {
                Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, DataSource = table,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells
            };
            grid.CellDoubleClick += (s, e) =>
            {
                if (e.RowIndex >= 0 && e.RowIndex < table.Rows.Count) RowDoubleClick?.Invoke(this, table.Rows[e.RowIndex]);
            };
            var page = new TabPage(title);
            page.Controls.Add(grid);
            tabs.TabPages.Add(page);
        }
    }

    // Pages of plain text and table rows, drawn on a printer page or on a bitmap.
    internal static class ReportPrinter
    {
        sealed class Line
        {
            public string Text; public string[] Cells; public float[] Widths; public bool Bold; public Image Image;
        }

        // A table wider than the page goes in bands of the columns that fit, each as wide as its longest value.
        static List<Line> Lines(ReportContent c, Graphics g, float width)
        {
            var lines = new List<Line>();
            if (!string.IsNullOrEmpty(c.Title)) lines.Add(new Line { Text = c.Title, Bold = true });
            foreach (var p in c.Parameters) lines.Add(new Line { Text = p.Key + ": " + p.Value });
            foreach (var m in c.Messages) lines.Add(new Line { Text = m });
            foreach (var i in c.Images) lines.Add(new Line { Image = i });
            foreach (var t in c.Tables)
            {
                if (t.TableName != "") lines.AddRange(new[] { new Line { Text = "" }, new Line { Text = t.TableName, Bold = true } });
                var rows = new[] { t.Columns.Cast<DataColumn>().Select(col => col.Caption).ToArray() }
                    .Concat(t.Rows.Cast<DataRow>().Select(r => r.ItemArray.Select(v => Convert.ToString(v)).ToArray())).ToList();
                float[] need;
                using (var bold = new Font(FontFamily.GenericSansSerif, 9f, FontStyle.Bold))
                    need = Enumerable.Range(0, t.Columns.Count).Select(i => Math.Min(width, rows.Max(r => g.MeasureString(r[i], bold).Width) * 1.1f + 4)).ToArray();
                for (int first = 0, last; first < need.Length; first = last)
                {
                    float used = 0;
                    // Each band takes at least one column (last == first), so the loop always
                    // advances. With width 500 and needs 200, 250 and 300, the first band is
                    // columns 0–1 (450). Its widths are scaled by 500/450 to about 222 and 278.
                    // Column 2 then fills a band alone at 500.
                    for (last = first; last < need.Length && (last == first || used + need[last] <= width); last++) used += need[last];
                    var widths = need.Skip(first).Take(last - first).Select(w => w * width / used).ToArray();
                    lines.AddRange(rows.Select((r, i) => new Line { Cells = r.Skip(first).Take(last - first).ToArray(), Widths = widths, Bold = i == 0 }));
                }
            }
            return lines;
        }

        // The text cut to the width, drawn at a point: Mono's printer pages drop text drawn into a rectangle or a clip.
        static string Fit(Graphics g, string text, Font f, float width)
        {
            text = text ?? "";
            if (g.MeasureString(text, f).Width <= width) return text;
            while (text.Length > 0 && g.MeasureString(text + "…", f).Width > width) text = text.Substring(0, text.Length - 1);
            return text + "…";
        }

        // Draws the lines from index on; returns the index of the first line left for the next page.
        static int DrawPage(Graphics g, Rectangle bounds, List<Line> lines, int index)
        {
            using (var font = new Font(FontFamily.GenericSansSerif, 9f))
            using (var bold = new Font(FontFamily.GenericSansSerif, 9f, FontStyle.Bold))
            {
                float y = bounds.Top, h = font.GetHeight(g) + 2;
                // A picture is four lines high (narrower than the page), its width in its own proportion.
                float High(Line l) => l.Image == null ? h : Math.Min(4 * h, bounds.Width * l.Image.Height / (float)l.Image.Width);
                while (index < lines.Count && y + High(lines[index]) <= bounds.Bottom)
                {
                    var line = lines[index++];
                    var f = line.Bold ? bold : font;
                    if (line.Image != null)
                    {
                        g.DrawImage(line.Image, bounds.Left, y, High(line) * line.Image.Width / line.Image.Height, High(line));
                        // y moves by the picture's height minus h here because the shared y += h
                        // below adds the rest.
                        y += High(line) - h;
                    }
                    else if (line.Cells == null)
                        g.DrawString(Fit(g, line.Text, f, bounds.Width), f, Brushes.Black, bounds.Left, y);
                    else
                    {
                        float x = bounds.Left;
                        for (int i = 0; i < line.Cells.Length; x += line.Widths[i++])
                        {
                            g.DrawRectangle(Pens.Gray, x, y, line.Widths[i], h);
                            g.DrawString(Fit(g, line.Cells[i], f, line.Widths[i]), f, Brushes.Black, x, y);
                        }
                    }
                    y += h;
                }
            }
            return index;
        }

        public static PrintDocument CreateDocument(ReportContent c)
        {
            List<Line> lines = null;
            int next = 0;
            var doc = new PrintDocument { DocumentName = string.IsNullOrEmpty(c.Title) ? "Report" : c.Title };
            doc.BeginPrint += (s, e) => next = 0;
            doc.PrintPage += (s, e) =>
            {
                // Drawn in points: Mono's printer pages place and measure text in points whatever the page unit.
                e.Graphics.PageUnit = GraphicsUnit.Point;
                var m = e.MarginBounds;
                // MarginBounds are in hundredths of an inch, and multiplying by 72/100 turns them
                // into points, so 100 becomes 72.
                var bounds = new Rectangle(m.X * 72 / 100, m.Y * 72 / 100, m.Width * 72 / 100, m.Height * 72 / 100);
                // The lines are laid out once, on the first page, and reused for every later page.
                // Only next is reset by BeginPrint.
                lines = lines ?? Lines(c, e.Graphics, bounds.Width);
                next = DrawPage(e.Graphics, bounds, lines, next);
                e.HasMorePages = next < lines.Count;
            };
            return doc;
        }

        // Prints to the printer the settings name (the default printer when none are given).
        public static bool Print(ReportContent c, PrinterSettings settings, bool showDialog)
        {
            using (var doc = CreateDocument(c))
            {
                if (settings != null) doc.PrinterSettings = settings;
                if (showDialog)
                    using (var dialog = new PrintDialog { Document = doc, UseEXDialog = true })
                        if (dialog.ShowDialog() != DialogResult.OK) return false;
                doc.Print();
                return true;
            }
        }

        // A4 pages at the given resolution.
        public static List<Bitmap> RenderPages(ReportContent c, float dpi)
        {
            List<Line> lines = null;
            var pages = new List<Bitmap>();
            int width = (int)(8.27f * dpi), height = (int)(11.69f * dpi), margin = (int)(0.5f * dpi), index = 0;
            do
            {
                var page = new Bitmap(width, height);
                page.SetResolution(dpi, dpi);
                using (var g = Graphics.FromImage(page))
                {
                    g.Clear(Color.White);
                    g.PageUnit = GraphicsUnit.Display;
                    g.PageScale = dpi / 100f;
                    // PageUnit Display with scale dpi/100 makes one unit a hundredth of an inch.
                    // At 100 dpi the page is 827 units wide, which leaves 727 after the two
                    // 50-unit margins.
                    var bounds = new Rectangle(50, 50, (int)(width * 100 / dpi) - 100, (int)(height * 100 / dpi) - 100);
                    lines = lines ?? Lines(c, g, bounds.Width);
                    index = DrawPage(g, bounds, lines, index);
                }
                pages.Add(page);
            } while (index < lines.Count);
            return pages;
        }

        // An Enhanced Metafile holding the page bitmap (header, one StretchDIBits record, end of file).
        public static void WriteEmf(Bitmap page, Stream stream)
        {
            // Each 24-bit row is padded to a multiple of 4 bytes: a width of 10 needs 30 bytes, so
            // stride is 32.
            int w = page.Width, h = page.Height, stride = (w * 3 + 3) & ~3, bits = stride * h;
            int header = 108, body = 80 + 40 + bits, total = header + body + 20;
            float dpi = page.HorizontalResolution;
            var b = new BinaryWriter(stream);
            void Rect(int l, int t, int r, int btm) { b.Write(l); b.Write(t); b.Write(r); b.Write(btm); }
            b.Write(1); b.Write(header); Rect(0, 0, w - 1, h - 1); Rect(0, 0, (int)(w * 2540 / dpi), (int)(h * 2540 / dpi));
            b.Write(0x464D4520); b.Write(0x10000); b.Write(total); b.Write(3); b.Write((short)1); b.Write((short)0);
            b.Write(0); b.Write(0); b.Write(0);
            b.Write(w); b.Write(h); b.Write((int)(w * 25.4f / dpi)); b.Write((int)(h * 25.4f / dpi));
            b.Write(0); b.Write(0); b.Write(0); b.Write((int)(w * 25400 / dpi)); b.Write((int)(h * 25400 / dpi));
            b.Write(0x51); b.Write(body); Rect(0, 0, w - 1, h - 1);
            b.Write(0); b.Write(0); b.Write(0); b.Write(0); b.Write(w); b.Write(h);
            b.Write(80); b.Write(40); b.Write(120); b.Write(bits); b.Write(0); b.Write(0x00CC0020); b.Write(w); b.Write(h);
            b.Write(40); b.Write(w); b.Write(h); b.Write((short)1); b.Write((short)24); b.Write(0); b.Write(bits);
            b.Write((int)(dpi / 0.0254f)); b.Write((int)(dpi / 0.0254f)); b.Write(0); b.Write(0);
            var data = page.LockBits(new Rectangle(0, 0, w, h), System.Drawing.Imaging.ImageLockMode.ReadOnly, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            try
            {
                var row = new byte[stride];
                // A DIB with a positive height is stored bottom-up, so rows are written from the
                // last to the first.
                for (int y = h - 1; y >= 0; y--)
                {
                    System.Runtime.InteropServices.Marshal.Copy(data.Scan0 + y * data.Stride, row, 0, w * 3);
                    b.Write(row);
                }
            }
            finally { page.UnlockBits(data); }
            b.Write(14); b.Write(20); b.Write(0); b.Write(16); b.Write(20);
            b.Flush();
        }
    }
}

// Stand-in for Stimulsoft Reports.Net: the report. Load reads the data sources, databases and
// variables of the .mrt template (XML or JSON); Render fetches the rows of each data source (SQL
// sources through the database the code registered, XML file databases, business objects) and
// keeps them with the variables; Show, the viewer and Print show that content, not the template's
// layout.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Linq;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Engine;
using StandIn.Reporting;

namespace Stimulsoft.Report
{
    public class StiReport : System.ComponentModel.Component
    {
        XElement template;
        Dictionary<string, object> templateJson;
        internal ReportContent RenderedContent;
        internal event EventHandler Refreshed;

        public StiReport() { Dictionary = new StiDictionary(this); }

        public static StiReport CreateNewDashboard() => new StiReport { IsDashboard = true };

        internal bool IsDashboard { get; private set; }
        public StiDictionary Dictionary { get; }
        public StiDataSourcesCollection DataSources => Dictionary.DataSources;
        /// <summary>
        /// This is always a single empty page, and Load never fills it from the template. A report
        /// loaded in Stimulsoft holds the template's own pages.
        /// </summary>
        public StiPagesCollection Pages { get; } = new StiPagesCollection { new StiPage() };
        public StiPrinterSettings PrinterSettings { get; } = new StiPrinterSettings();
        /// <summary>
        /// This stub returns the same instance. In Stimulsoft, CompiledReport is a separate
        /// instance that Compile produces.
        /// </summary>
        public StiReport CompiledReport => this;
        public event EventHandler Printed;

        public object CookieContainer { get; set; }
        public object HttpHeadersContainer { get; set; }
        public StiEngineVersion EngineVersion { get; set; }
        public string[] ReferencedAssemblies { get; set; }
        public string ReportAlias { get; set; }
        public string ReportGuid { get; set; }
        public string ReportName { get; set; }
        public string ReportSource { get; set; }
        public Image ReportImage { get; set; }
        public StiReportUnitType ReportUnit { get; set; }
        public StiReportLanguageType ScriptLanguage { get; set; }
        public bool UseProgressInThread { get; set; }
        public string Key { get; set; }
        public StiDashboardViewerSettings DashboardViewerSettings { get; set; }
        public new object Tag { get; set; }

        public object this[string name]
        {
            get => Dictionary.Variables[name]?.ValueObject;
            set
            {
                var v = Dictionary.Variables[name];
                if (v == null) Dictionary.Variables.Add(v = new StiVariable("", name, name, value?.GetType(), null));
                v.ValueObject = value;
            }
        }

        public bool IsVariableExist(string name) => Dictionary.Variables.Contains(name);

        public void RegBusinessObject(string name, object value) => Dictionary.BusinessObjects[name] = value;

        public void RegData(string name, DataTable table) => Dictionary.BusinessObjects[name] = table;

        public void Load(string path)
        {
            var file = path.Replace('\\', Path.DirectorySeparatorChar);
            var text = File.ReadAllText(file);
            ReportName = Path.GetFileNameWithoutExtension(file);
            Dictionary.Databases.Clear();
            Dictionary.DataSources.Clear();
            Dictionary.Variables.Clear();
            Dictionary.Resources.Clear();
            template = null;
            templateJson = null;
            if (text.TrimStart().StartsWith("{")) LoadJson(text);
            else LoadXml(XElement.Parse(text));
        }

        static string Child(XElement e, string name) => e.Elements(name).FirstOrDefault()?.Value;

        void LoadXml(XElement root)
        {
            template = root;
            var dict = root.Element("Dictionary");
            if (dict == null) return;
            foreach (var db in dict.Element("Databases")?.Elements() ?? Enumerable.Empty<XElement>())
            {
                var type = (string)db.Attribute("type") ?? "";
                StiDatabase d = type.Contains("Sql") ? new StiSqlDatabase() : (StiDatabase)new StiFileDatabase { PathData = Child(db, "PathData") };
                d.Name = Child(db, "Name") ?? db.Name.LocalName;
                d.Alias = Child(db, "Alias");
                Dictionary.Databases.Add(d);
            }
            foreach (var ds in dict.Element("DataSources")?.Elements() ?? Enumerable.Empty<XElement>())
            {
                var type = (string)ds.Attribute("type") ?? "";
                StiDataSource s = type.Contains("SqlSource") ? new StiSqlSource { SqlCommand = Child(ds, "SqlCommand") } : new StiDataSource();
                s.Name = Child(ds, "Name") ?? ds.Name.LocalName;
                s.Alias = Child(ds, "Alias");
                s.NameInSource = Child(ds, "NameInSource");
                Dictionary.DataSources.Add(s);
            }
            // A variable is one line: category,name,alias,type,value,...
            foreach (var v in dict.Element("Variables")?.Elements() ?? Enumerable.Empty<XElement>())
            {
                var parts = v.Value.Split(',');
                if (parts.Length >= 4)
                    Dictionary.Variables.Add(new StiVariable(parts[0], parts[1], parts[2], Type.GetType(parts[3]), parts.Length > 4 ? parts[4] : null));
            }
            foreach (var r in dict.Element("Resources")?.Elements() ?? Enumerable.Empty<XElement>())
            {
                var content = Child(r, "Content");
                Dictionary.Resources.Add(new StiResource { Name = Child(r, "Name") ?? r.Name.LocalName, Content = content == null ? null : Convert.FromBase64String(content) });
            }
        }

        static IEnumerable<Dictionary<string, object>> JsonItems(Dictionary<string, object> parent, string name) =>
            parent != null && parent.TryGetValue(name, out var v) && v is Dictionary<string, object> d
                ? d.Values.OfType<Dictionary<string, object>>() : Enumerable.Empty<Dictionary<string, object>>();

        static string JsonText(Dictionary<string, object> e, string name) => e.TryGetValue(name, out var v) ? Convert.ToString(v) : null;

        void LoadJson(string text)
        {
            var root = new System.Web.Script.Serialization.JavaScriptSerializer { MaxJsonLength = int.MaxValue }.Deserialize<Dictionary<string, object>>(text);
            templateJson = root;
            var dict = root.TryGetValue("Dictionary", out var d) ? d as Dictionary<string, object> : null;
            foreach (var db in JsonItems(dict, "Databases"))
            {
                var ident = JsonText(db, "Ident") ?? "";
                StiDatabase x = ident.Contains("Sql") ? new StiSqlDatabase() : (StiDatabase)new StiFileDatabase { PathData = JsonText(db, "PathData") };
                x.Name = JsonText(db, "Name");
                x.Alias = JsonText(db, "Alias");
                Dictionary.Databases.Add(x);
            }
            foreach (var ds in JsonItems(dict, "DataSources"))
            {
                var ident = JsonText(ds, "Ident") ?? "";
                StiDataSource s = ident.Contains("SqlSource") ? new StiSqlSource { SqlCommand = JsonText(ds, "SqlCommand") } : new StiDataSource();
                s.Name = JsonText(ds, "Name");
                s.Alias = JsonText(ds, "Alias");
                s.NameInSource = JsonText(ds, "NameInSource");
                Dictionary.DataSources.Add(s);
            }
            foreach (var v in JsonItems(dict, "Variables"))
                Dictionary.Variables.Add(new StiVariable(JsonText(v, "Category"), JsonText(v, "Name"), JsonText(v, "Alias"),
                    Type.GetType(JsonText(v, "Type") ?? "System.String"), JsonText(v, "Value")));
            foreach (var r in JsonItems(dict, "Resources"))
            {
                var content = JsonText(r, "Content");
                Dictionary.Resources.Add(new StiResource { Name = JsonText(r, "Name"), Content = content == null ? null : Convert.FromBase64String(content) });
            }
        }

        // A component of the template by name (bands by their kind), or null.
        public StiComponent GetComponentByName(string name)
        {
            string type = null;
            if (template != null)
                type = template.Descendants(name).Select(e => (string)e.Attribute("type")).FirstOrDefault(t => t != null);
            else if (templateJson != null)
                type = FindJson(templateJson, name);
            if (type == null) return null;
            // Each call builds a new component that only carries the name. Changing it therefore
            // has no effect on what Render shows. Stimulsoft returns the component object of the
            // loaded report itself.
            return type.Contains("GroupHeaderBand") ? new StiGroupHeaderBand { Name = name } : new StiComponent { Name = name };
        }

        static string FindJson(object node, string name)
        {
            if (node is Dictionary<string, object> d)
            {
                if (JsonText(d, "Name") == name && d.ContainsKey("Ident")) return JsonText(d, "Ident");
                foreach (var v in d.Values) { var t = FindJson(v, name); if (t != null) return t; }
            }
            else if (node is ArrayList a)
                foreach (var v in a) { var t = FindJson(v, name); if (t != null) return t; }
            return null;
        }

        /// <summary>
        /// The body is empty, so no report script is compiled. Stimulsoft compiles the report's
        /// code into an assembly here.
        /// </summary>
        public void Compile() { }

        public void Render() => Render(true);

        /// <summary>
        /// Here showProgress only decides whether a failing SQL source also shows a message box.
        /// Stimulsoft uses it to show or hide a rendering progress window.
        /// </summary>
        public void Render(bool showProgress)
        {
            var c = new ReportContent { Title = string.IsNullOrEmpty(ReportName) ? "Report" : ReportName };
            foreach (var v in Dictionary.Variables) c.AddParameter(string.IsNullOrEmpty(v.Alias) ? v.Name : v.Alias, v.ValueObject);
            foreach (var source in Dictionary.DataSources)
            {
                try
                {
                    if (source is StiSqlSource sql) c.AddData(source.Name, Query(sql));
                }
                catch (Exception ex)
                {
                    c.Messages.Add(source.Name + ": " + ex.Message);
                    if (!Stimulsoft.Base.StiExceptionProvider.HideMessages && showProgress) MessageBox.Show(ex.Message, source.Name);
                }
            }
            foreach (var db in Dictionary.Databases.OfType<StiFileDatabase>().Where(f => !string.IsNullOrEmpty(f.PathData)))
            {
                try
                {
                    var set = new DataSet();
                    set.ReadXml(db.PathData.Replace('\\', Path.DirectorySeparatorChar));
                    foreach (DataTable t in set.Tables) c.AddData(db.Name + "." + t.TableName, t);
                }
                catch (Exception ex) { c.Messages.Add(db.Name + ": " + ex.Message); }
            }
            // Every registered table or object is listed as its own table of rows, even when no
            // data source of the template uses it. In Stimulsoft, registered data only feeds the
            // data sources bound to that name.
            foreach (var bo in Dictionary.BusinessObjects) c.AddData(bo.Key, bo.Value);
            RenderedContent = c;
            Refreshed?.Invoke(this, EventArgs.Empty);
        }

        // The data source's command with its {Variable} expressions replaced, run on its database.
        DataTable Query(StiSqlSource source)
        {
            var db = Dictionary.Databases.OfType<StiSqlDatabase>().FirstOrDefault(d => d.Name == source.NameInSource || (source.NameInSource ?? "").StartsWith(d.Name + "."))
                     ?? Dictionary.Databases.OfType<StiSqlDatabase>().FirstOrDefault()
                     ?? throw new InvalidOperationException("No database is registered for " + source.Name);
            var command = Regex.Replace(source.SqlCommand ?? "", @"\{(\w+)\}", m =>
                Dictionary.Variables.Contains(m.Groups[1].Value) ? Convert.ToString(Dictionary.Variables[m.Groups[1].Value].ValueObject) : m.Value);
            using (var connection = new SqlConnection(db.ConnectionString))
            using (var adapter = new SqlDataAdapter(command, connection))
            {
                var table = new DataTable(source.Name);
                adapter.Fill(table);
                return table;
            }
        }

        public void Show() => Show(false);

        public void Show(bool dialog)
        {
            if (RenderedContent == null) Render(false);
            var form = new Form { Text = RenderedContent.Title, Width = 900, Height = 650, StartPosition = FormStartPosition.CenterScreen };
            var viewer = new Stimulsoft.Report.Viewer.StiViewerControl { Dock = DockStyle.Fill };
            form.Controls.Add(viewer);
            viewer.Report = this;
            if (dialog) form.ShowDialog(); else form.Show();
        }

        public void InvokeRefreshViewer() => Refreshed?.Invoke(this, EventArgs.Empty);

        // Prints the rendered content to the printer the settings name.
        public void Print(bool showPrintDialog, PrinterSettings printerSettings)
        {
            if (RenderedContent == null) Render(false);
            var settings = printerSettings ?? new PrinterSettings();
            int copies = Pages.Count > 0 ? Math.Max(1, Pages[0].NumberOfCopies) : 1;
            if (copies > 1) settings.Copies = (short)(Math.Max((short)1, settings.Copies) * copies);
            bool printed = ReportPrinter.Print(RenderedContent, settings, showPrintDialog);
            PrinterSettings.PrintDialogResult = printed ? DialogResult.OK : DialogResult.Cancel;
            if (printed) Printed?.Invoke(this, EventArgs.Empty);
        }
    }
}

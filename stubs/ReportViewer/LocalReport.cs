// Stand-in for Microsoft.Reporting.WinForms (RDLC ReportViewer): the local report. It reads the
// parameters, subreports, drillthrough links and external images of the .rdlc file the code names, keeps the data
// sources and parameters the code hands it, and renders them (not the .rdlc layout) as pages.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using StandIn.Reporting;

namespace Microsoft.Reporting.WinForms
{
    public delegate Stream CreateStreamCallback(string name, string extension, Encoding encoding, string mimeType, bool willSeek);

    /// <summary>
    /// This class is empty here; the real Warning carries the code, message, severity and object
    /// name of each warning.
    /// </summary>
    public sealed class Warning
    {
    }

    public class LocalProcessingException : Exception
    {
        public LocalProcessingException(string message, Exception inner) : base(message, inner) { }
    }

    public abstract class Report
    {
        string path, resource;
        XDocument definition;
        internal readonly Dictionary<string, string[]> values = new Dictionary<string, string[]>();

        public string ReportPath { get => path; set { path = value; resource = null; definition = null; } }
        public string ReportEmbeddedResource { get => resource; set { resource = value; path = null; definition = null; } }
        public IList<ReportParameter> OriginalParametersToDrillthrough { get; internal set; } = new List<ReportParameter>();

        internal string DisplayName => Path.GetFileNameWithoutExtension((path ?? resource ?? "Report").Replace('\\', '/'));

        internal XDocument Definition
        {
            get
            {
                if (definition != null) return definition;
                try
                {
                    if (!string.IsNullOrEmpty(resource))
                    {
                        var asm = System.Reflection.Assembly.GetEntryAssembly();
                        using (var s = asm?.GetManifestResourceStream(resource))
                            definition = s == null ? throw new FileNotFoundException("Embedded report not found", resource) : XDocument.Load(s);
                    }
                    else if (!string.IsNullOrEmpty(path))
                        definition = XDocument.Load(path.Replace('\\', Path.DirectorySeparatorChar));
                    else
                        throw new InvalidOperationException("The report definition for report 'Report' has not been specified");
                }
                catch (Exception ex)
                {
                    throw new LocalProcessingException("An error occurred during local report processing.", ex);
                }
                return definition;
            }
        }

        internal IEnumerable<XElement> Elements(string name) => Definition.Descendants().Where(e => e.Name.LocalName == name);

        internal static string Child(XElement e, string name) => e.Elements().FirstOrDefault(c => c.Name.LocalName == name)?.Value;

        public ReportParameterInfoCollection GetParameters()
        {
            var list = new List<ReportParameterInfo>();
            foreach (var p in Elements("ReportParameter"))
            {
                string name = (string)p.Attribute("Name");
                // Default values are taken as their literal text, so a default written as an
                // expression beginning with = is not evaluated, as the real ReportViewer would
                // evaluate it; the info also carries only Name and Values, without the data type,
                // prompt or valid values of the real class.
                var defaults = p.Descendants().Where(d => d.Name.LocalName == "Value" && d.Parent?.Name.LocalName == "Values"
                                                         && d.Parent.Parent?.Name.LocalName == "DefaultValue").Select(d => d.Value).ToArray();
                list.Add(new ReportParameterInfo
                {
                    Name = name,
                    Values = values.TryGetValue(name, out var v) ? v : defaults
                });
            }
            return new ReportParameterInfoCollection(list);
        }

        public void SetParameters(IEnumerable<ReportParameter> parameters)
        {
            // Any name is stored here, even one the definition does not declare, whereas the real
            // LocalReport throws when a parameter is set that the report does not define.
            foreach (var p in parameters)
                if (p != null) values[p.Name] = p.Values.Cast<string>().ToArray();
        }

        public void SetParameters(ReportParameter parameter) => SetParameters(new[] { parameter });

        internal IEnumerable<KeyValuePair<string, string[]>> ParameterValues()
        {
            var list = new List<KeyValuePair<string, string[]>>();
            try { list.AddRange(GetParameters().Select(p => new KeyValuePair<string, string[]>(p.Name, p.Values.ToArray()))); }
            catch (LocalProcessingException) { }
            foreach (var v in values)
                if (!list.Any(p => p.Key == v.Key)) list.Add(new KeyValuePair<string, string[]>(v.Key, v.Value));
            return list;
        }
    }

    public sealed class LocalReport : Report
    {
        public ReportDataSourceCollection DataSources { get; } = new ReportDataSourceCollection();
        public bool EnableExternalImages { get; set; }
        public event SubreportProcessingEventHandler SubreportProcessing;

        // What the report shows: its parameters, its data sources and the data the subreports asked for.
        internal ReportContent Content()
        {
            var c = new ReportContent { Title = DisplayName };
            foreach (var p in ParameterValues()) c.AddParameter(p.Key, p.Value);
            foreach (var ds in DataSources) c.AddData(ds.Name, ds.Value);
            try
            {
                // An external image bound to a parameter (=Parameters!X.Value) holding a file: URI as the code writes it
                // ("file:" + a path with backslashes, which Mono's Uri refuses).
                foreach (var image in EnableExternalImages ? Elements("Image").Where(i => Child(i, "Source") == "External") : new XElement[0])
                {
                    var par = System.Text.RegularExpressions.Regex.Match(Child(image, "Value") ?? "", @"^=Parameters!(\w+)\.Value$").Groups[1].Value;
                    string uri = ParameterValues().FirstOrDefault(p => p.Key == par).Value?.FirstOrDefault() ?? "";
                    string file = Uri.TryCreate(uri, UriKind.Absolute, out var u) && u.IsFile ? u.LocalPath : uri.StartsWith("file:") ? uri.Substring(5).Replace('\\', Path.DirectorySeparatorChar) : null;
                    if (File.Exists(file)) c.Images.Add(System.Drawing.Image.FromStream(new MemoryStream(File.ReadAllBytes(file))));
                }
                foreach (var sub in Elements("Subreport"))
                {
                    var name = sub.Elements().FirstOrDefault(e => e.Name.LocalName == "ReportName")?.Value;
                    var args = new SubreportProcessingEventArgs(name);
                    // This event fires once for each Subreport element every time the content is
                    // built, while the real processor raises it for each subreport instance it
                    // processes.
                    SubreportProcessing?.Invoke(this, args);
                    foreach (var ds in args.DataSources) c.AddData(name + ": " + ds.Name, ds.Value);
                }
            }
            catch (LocalProcessingException ex) { c.Messages.Add(ex.InnerException?.Message ?? ex.Message); }
            return c;
        }

        // Drillthrough links of the definition: the report each opens and its parameters as field names.
        internal IEnumerable<KeyValuePair<string, Dictionary<string, string>>> Drillthroughs()
        {
            foreach (var d in Elements("Drillthrough"))
            {
                var target = d.Elements().FirstOrDefault(e => e.Name.LocalName == "ReportName")?.Value;
                var pars = d.Descendants().Where(e => e.Name.LocalName == "Parameter")
                    .ToDictionary(e => (string)e.Attribute("Name"), e => e.Elements().FirstOrDefault(v => v.Name.LocalName == "Value")?.Value ?? "");
                yield return new KeyValuePair<string, Dictionary<string, string>>(target, pars);
            }
        }

        public void Render(string format, string deviceInfo, CreateStreamCallback createStream, out Warning[] warnings)
        {
            // This is always empty here, while the real Render fills it with the warnings raised
            // during processing and rendering.
            warnings = new Warning[0];
            // Only the Image format renders here; the real LocalReport also renders other formats,
            // such as PDF, EXCELOPENXML and WORDOPENXML.
            if (!string.Equals(format, "Image", StringComparison.OrdinalIgnoreCase))
                throw new NotSupportedException("The stand-in renders the Image format only: " + format);
            string output = "TIFF";
            float dpi = 96;
            // Only OutputFormat and DpiX are read from the device info; other Image settings that
            // the real renderer honours, such as PageWidth, PageHeight, StartPage and EndPage, are
            // ignored here.
            if (!string.IsNullOrEmpty(deviceInfo))
            {
                var info = XElement.Parse(deviceInfo);
                output = info.Element("OutputFormat")?.Value ?? output;
                if (float.TryParse(info.Element("DpiX")?.Value, out var d)) dpi = d;
            }
            output = output.Trim().ToUpperInvariant();
            var pages = ReportPrinter.RenderPages(Content(), dpi);
            string ext = output == "JPEG" ? "jpg" : output.ToLowerInvariant();
            string mime = output == "EMF" ? "image/x-emf" : "image/" + (output == "JPEG" ? "jpeg" : ext);
            for (int i = 0; i < pages.Count; i++)
            {
                using (var page = pages[i])
                {
                    var stream = createStream(DisplayName + i, ext, null, mime, false);
                    switch (output)
                    {
                        case "EMF": ReportPrinter.WriteEmf(page, stream); break;
                        case "PNG": page.Save(stream, System.Drawing.Imaging.ImageFormat.Png); break;
                        case "BMP": page.Save(stream, System.Drawing.Imaging.ImageFormat.Bmp); break;
                        case "GIF": page.Save(stream, System.Drawing.Imaging.ImageFormat.Gif); break;
                        case "JPEG": page.Save(stream, System.Drawing.Imaging.ImageFormat.Jpeg); break;
                        default: page.Save(stream, System.Drawing.Imaging.ImageFormat.Tiff); break;
                    }
                    stream.Flush();
                }
            }
        }
    }

    public sealed class ReportDataSource
    {
        public ReportDataSource() { }
        public ReportDataSource(string name) { Name = name; }
        public ReportDataSource(string name, object dataSourceValue) { Name = name; Value = dataSourceValue; }
        public string Name { get; set; }
        public object Value { get; set; }
    }

    public sealed class ReportDataSourceCollection : Collection<ReportDataSource>
    {
        public ReportDataSource this[string name] => this.FirstOrDefault(d => d.Name == name);
    }

    public sealed class ReportParameter
    {
        public ReportParameter(string name, string value) : this(name, new[] { value }) { }
        public ReportParameter(string name, string value, bool visible) : this(name, new[] { value }, visible) { }
        public ReportParameter(string name, string[] values) : this(name, values, true) { }
        public ReportParameter(string name, string[] values, bool visible)
        {
            Name = name;
            Values.AddRange(values);
            Visible = visible;
        }
        public string Name { get; set; }
        public System.Collections.Specialized.StringCollection Values { get; } = new System.Collections.Specialized.StringCollection();
        /// <summary>
        /// This is an internal field here, while the real ReportParameter exposes Visible as a
        /// public property.
        /// </summary>
        internal bool Visible;
    }

    public sealed class ReportParameterInfo
    {
        public string Name { get; internal set; }
        public IList<string> Values { get; internal set; }
    }

    public sealed class ReportParameterInfoCollection : ReadOnlyCollection<ReportParameterInfo>
    {
        internal ReportParameterInfoCollection(IList<ReportParameterInfo> list) : base(list) { }
        public ReportParameterInfo this[string name] => this.FirstOrDefault(p => p.Name == name);
    }

    public delegate void SubreportProcessingEventHandler(object sender, SubreportProcessingEventArgs e);

    /// <summary>
    /// Unlike the real class, these arguments carry no Parameters or DataSourceNames, so a handler
    /// learns only the subreport's ReportPath.
    /// </summary>
    public sealed class SubreportProcessingEventArgs : EventArgs
    {
        internal SubreportProcessingEventArgs(string reportPath) { ReportPath = reportPath; }
        public string ReportPath { get; }
        public ReportDataSourceCollection DataSources { get; } = new ReportDataSourceCollection();
    }

    public delegate void DrillthroughEventHandler(object sender, DrillthroughEventArgs e);

    public sealed class DrillthroughEventArgs : CancelEventArgs
    {
        internal DrillthroughEventArgs(string reportPath, Report report) { ReportPath = reportPath; Report = report; }
        public string ReportPath { get; }
        public Report Report { get; }
    }
}

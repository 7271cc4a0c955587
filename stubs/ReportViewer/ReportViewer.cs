// Stand-in for Microsoft.Reporting.WinForms (RDLC ReportViewer): the viewer control. It shows the
// local report's parameters and the rows of each data source, prints them, and follows the
// report's drillthrough links from a double-clicked row.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using StandIn.Reporting;

namespace Microsoft.Reporting.WinForms
{
    public class ReportViewer : UserControl
    {
        readonly ReportView view = new ReportView { Dock = DockStyle.Fill };
        readonly Stack<LocalReport> back = new Stack<LocalReport>();
        readonly ToolStripButton backButton = new ToolStripButton("Back") { Enabled = false };
        LocalReport shown;

        public ReportViewer()
        {
            var refresh = new ToolStripButton("Refresh");
            refresh.Click += (s, e) =>
            {
                var args = new CancelEventArgs();
                ReportRefresh?.Invoke(this, args);
                if (!args.Cancel) Display(shown ?? LocalReport);
            };
            backButton.Click += (s, e) => { if (back.Count > 0) Display(back.Pop()); backButton.Enabled = back.Count > 0; };
            view.Bar.Items.Add(refresh);
            view.Bar.Items.Add(backButton);
            view.RowDoubleClick += (s, row) => FollowDrillthrough(row);
            Controls.Add(view);
        }

        public LocalReport LocalReport { get; } = new LocalReport();
        public event DrillthroughEventHandler Drillthrough;
        public event CancelEventHandler ReportRefresh;

        public void RefreshReport()
        {
            back.Clear();
            backButton.Enabled = false;
            Display(LocalReport);
        }

        void Display(LocalReport report)
        {
            shown = report;
            view.Display(report.Content());
        }

        // A drillthrough link whose parameters name fields of the row opens its report with those values.
        void FollowDrillthrough(System.Data.DataRow row)
        {
            if (shown == null) return;
            KeyValuePair<string, Dictionary<string, string>> link;
            try
            {
                // The stub takes the first drillthrough link anywhere in the report whose
                // parameters name a column of the double-clicked row, whatever cell was clicked.
                // The real ReportViewer follows only the drillthrough action of the report item
                // the user clicked.
                link = shown.Drillthroughs().FirstOrDefault(d => d.Value.Values.Any(v => FieldName(v) != null && row.Table.Columns.Contains(FieldName(v))));
            }
            catch (LocalProcessingException) { return; }
            if (link.Key == null) return;
            var pars = link.Value.Select(p =>
            {
                var field = FieldName(p.Value);
                var value = field != null && row.Table.Columns.Contains(field) ? Convert.ToString(row[field]) : p.Value.TrimStart('=');
                return new ReportParameter(p.Key, value);
            }).ToList();
            var dir = Path.GetDirectoryName((shown.ReportPath ?? "").Replace('\\', Path.DirectorySeparatorChar)) ?? "";
            var target = new LocalReport { ReportPath = Path.Combine(dir, link.Key + ".rdlc"), OriginalParametersToDrillthrough = pars };
            target.SetParameters(pars);
            var args = new DrillthroughEventArgs(link.Key, target);
            Drillthrough?.Invoke(this, args);
            if (args.Cancel) return;
            back.Push(shown);
            backButton.Enabled = true;
            Display(target);
        }

        static string FieldName(string expression)
        {
            var m = System.Text.RegularExpressions.Regex.Match(expression ?? "", @"Fields!(\w+)\.Value");
            return m.Success ? m.Groups[1].Value : null;
        }
    }
}

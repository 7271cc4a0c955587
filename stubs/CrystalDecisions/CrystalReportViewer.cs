// Stand-in for CrystalDecisions (Crystal Reports): the viewer control; it shows the formula field
// texts and the rows of each table the code set on the document.
using System;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using StandIn.Reporting;

namespace CrystalDecisions.Windows.Forms
{
    public class ViewerEventArgs : EventArgs
    {
    }

    public delegate void RefreshEventHandler(object source, ViewerEventArgs e);

    public class CrystalReportViewer : UserControl
    {
        readonly ReportView view = new ReportView { Dock = DockStyle.Fill };
        object source;

        public CrystalReportViewer()
        {
            var refresh = new ToolStripButton("Refresh");
            refresh.Click += (s, e) =>
            {
                var args = new ViewerEventArgs();
                ReportRefresh?.Invoke(this, args);
                Display();
            };
            view.Bar.Items.Add(refresh);
            Controls.Add(view);
        }

        public event RefreshEventHandler ReportRefresh;
        public int ActiveViewIndex { get; set; }
        public bool DisplayGroupTree { get; set; }
        /// <summary>
        /// Both selection formulas are only stored in this stub and never filter the rows shown,
        /// unlike Crystal Reports, whose viewer applies them to the report's records.
        /// </summary>
        public string SelectionFormula { get; set; }
        public string ViewTimeSelectionFormula { get; set; }

        public object ReportSource
        {
            get => source;
            set { source = value; Display(); }
        }

        void Display() => view.Display((source as ReportDocument)?.Content());
    }
}

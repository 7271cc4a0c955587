// Stand-in for Stimulsoft Reports.Net: the report viewer and the dashboard viewer. Both show the
// rendered report's variables and the rows of each data source; the tool bar takes the code's
// DotNetBar buttons.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Stimulsoft.Controls.Win.DotNetBar;
using Stimulsoft.Report.Components;
using StandIn.Reporting;

namespace Stimulsoft.Report.Viewer
{
    public enum StiPageViewMode { SinglePage, Page }

    public class StiViewerControl : UserControl
    {
        readonly ReportView view = new ReportView { Dock = DockStyle.Fill };
        StiReport report;

        public StiViewerControl()
        {
            ToolBar = new Bar(view.Bar);
            view.PrintClick += (s, e) => report?.Print(true, null);
            view.RowDoubleClick += (s, row) => ClickComponent?.Invoke(new StiComponent
            {
                Name = row.Table.TableName,
                DrillDownParameters = row.Table.Columns.Cast<DataColumn>().ToDictionary(c => c.ColumnName, c => row[c])
            }, EventArgs.Empty);
            Controls.Add(view);
        }

        public StiReport Report
        {
            get => report;
            set
            {
                if (report != null) report.Refreshed -= OnRefreshed;
                report = value;
                if (report != null) report.Refreshed += OnRefreshed;
                Refresh();
            }
        }

        void OnRefreshed(object sender, EventArgs e) => Refresh();

        public override void Refresh()
        {
            view.PrintButton.Visible = StiOptions.Viewer.Windows.ShowPrintButton;
            view.Display(report?.RenderedContent);
            base.Refresh();
        }

        public Bar ToolBar { get; }
        public event EventHandler ClickComponent;
        /// <summary>
        /// PageViewMode and the Show… switches below are only stored in this stub and change
        /// nothing on screen, whereas the Stimulsoft viewer uses them to set its page layout and to
        /// show or hide its tool bar buttons.
        /// </summary>
        public StiPageViewMode PageViewMode { get; set; }
        public bool ShowDotMatrixModeButton { get; set; }
        public bool ShowEditor { get; set; }
        public bool ShowPageDelete { get; set; }
        public bool ShowPageDesign { get; set; }
        public bool ShowPageNew { get; set; }
        public bool ShowZoom { get; set; }
    }
}

namespace Stimulsoft.Dashboard.Viewer
{
    public class StiFullScreenState
    {
        public bool IsActivated { get; set; }
    }

    public class StiDashboardViewerControl : Panel // a Panel: General.applyResourcesLanguage looks up resources of each UserControl type
    {
        readonly ReportView view = new ReportView { Dock = DockStyle.Fill };
        Stimulsoft.Report.StiReport report;

        public StiDashboardViewerControl() { Controls.Add(view); }

        public StiFullScreenState ElementFullScreen { get; } = new StiFullScreenState();
        public StiFullScreenState ViewerFullScreen { get; } = new StiFullScreenState();

        // A dashboard is rendered as soon as it is handed to the viewer.
        public Stimulsoft.Report.StiReport Report
        {
            get => report;
            set
            {
                report = value;
                if (report != null && report.RenderedContent == null) report.Render(false);
                view.Display(report?.RenderedContent);
            }
        }
    }
}

namespace Stimulsoft.Controls.Win.DotNetBar
{
    public enum eImagePosition { Left }

    public class BaseItem
    {
        internal readonly ToolStripButton Button = new ToolStripButton();
        public string Text { get => Button.Text; set => Button.Text = value; }
        public string Tooltip { get => Button.ToolTipText; set => Button.ToolTipText = value; }
        public bool Visible { get => Button.Visible; set => Button.Visible = value; }
        public event EventHandler Click { add => Button.Click += value; remove => Button.Click -= value; }
    }

    public class ButtonItem : BaseItem
    {
        public System.Drawing.Image Image { get => Button.Image; set => Button.Image = value; }
        public eImagePosition ImagePosition
        {
            get => eImagePosition.Left;
            // The assigned value is ignored in this stub: any assignment puts the image before the
            // text, and the getter always answers Left, whereas DotNetBar places the image as the
            // value says.
            set
            {
                Button.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                Button.TextImageRelation = TextImageRelation.ImageBeforeText;
            }
        }
    }

    public class Bar
    {
        internal Bar(ToolStrip strip) { Items = new SubItemsCollection(strip); }
        public SubItemsCollection Items { get; }
    }

    public class SubItemsCollection : System.Collections.ObjectModel.Collection<BaseItem>
    {
        readonly ToolStrip strip;
        internal SubItemsCollection(ToolStrip strip) { this.strip = strip; }
        protected override void InsertItem(int index, BaseItem item)
        {
            base.InsertItem(index, item);
            strip.Items.Add(item.Button);
        }
    }
}

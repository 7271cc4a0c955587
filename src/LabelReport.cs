/*
 * Preview window that copies a LocalReport's path, external-image setting, data sources and
 * parameter values into its own ReportViewer, then renders it once the form loads.
 */
using System.Linq;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

/// <summary>
/// The preview window of a label: shows the given report in a report viewer.
/// </summary>
public class LabelReport : Form
{
    private readonly ReportViewer reportViewer1 = new ReportViewer();

    public LabelReport(LocalReport report)
    {
        Text = "پیش نمایش لیبل";
        RightToLeft = RightToLeft.Yes;
        StartPosition = FormStartPosition.CenterScreen;
        reportViewer1.Dock = DockStyle.Fill;
        Controls.Add(reportViewer1);

        reportViewer1.LocalReport.ReportPath = report.ReportPath;
        reportViewer1.LocalReport.EnableExternalImages = report.EnableExternalImages;
        foreach (var dataSource in report.DataSources)
            reportViewer1.LocalReport.DataSources.Add(dataSource);
        // Each parameter is rebuilt from its name and current values, because SetParameters takes
        // ReportParameter objects rather than the ReportParameterInfo that GetParameters returns.
        reportViewer1.LocalReport.SetParameters(report.GetParameters().Select(p => new ReportParameter(p.Name, p.Values.ToArray())));
        // Rendering waits for Load, after the viewer has been added and the form created.
        Load += (s, e) => reportViewer1.RefreshReport();
    }
}

/*
 * A form that, when loaded, reads a per-company report layout, points its data source at the
 * application's configured database, then compiles, renders and shows the report in a viewer that
 * fills the form. All the work is in RefreshReport, which is called from the Load event. Any
 * failure is shown in a message box, and the cursor is reset either way.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Stimulsoft.Report;
using Stimulsoft.Report.Viewer;
using Utility;

namespace SelraRio.ReportViewer.Stuff
{
    /// <summary>
    /// The cardex of the stuff, as its siblings StuffRialCardexReport and AllStuffCardexReport make
    /// it: the report file Stuff\StuffCardex.mrt reads its rows from the database Conn.
    /// </summary>
    public class StuffCardexReport : DevExpress.XtraEditors.XtraForm
    {
        private readonly StiReport stiReport1 = new StiReport();
        private readonly StiViewerControl stiViewerControl1;

        public StuffCardexReport()
        {
            stiViewerControl1 = new StiViewerControl { Dock = DockStyle.Fill, Report = stiReport1 };
            Controls.Add(stiViewerControl1);
            ClientSize = new System.Drawing.Size(900, 600);
            RightToLeft = RightToLeft.Yes;
            // RefreshReport runs on each Load event, after the constructor has linked the viewer
            // to the report.
            Load += (s, e) => RefreshReport();
        }

        private void RefreshReport()
        {
            try
            {
                Cursor.Current = Utility.Classes.AdvancedCursors.WaitCursor01;
                // The path is relative to the working directory. A missing file goes to the catch
                // below.
                if (!File.Exists(".\\ReportItems\\" + General.CompanyName + "\\Stuff\\StuffCardex.mrt"))
                {
                    throw new Exception("فایل گزارش موجود نیست");
                }
                stiReport1.Load(".\\ReportItems\\" + General.CompanyName + "\\Stuff\\StuffCardex.mrt");
                // Clearing first leaves only the database named Conn, so any connection saved in
                // the file is replaced.
                stiReport1.Dictionary.Databases.Clear();
                stiReport1.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("Conn", AppConfiguration.Connectionstring));
                stiReport1.Dictionary.Synchronize();
                stiReport1.Dictionary.Disconnect();
                stiReport1.Compile();
                if (stiReport1.IsVariableExist("ReportDate"))
                    stiReport1["ReportDate"] = General.SolarDateNow();
                stiReport1.Render(false);
                stiViewerControl1.Refresh();
            }
            catch (Exception ex)
            {
                // The cursor is reset before the message box, so the dialog does not show the wait
                // cursor.
                Cursor.Current = Cursors.Default;
                rdsMessageBox.Show(ex.Message, "");
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
    }
}

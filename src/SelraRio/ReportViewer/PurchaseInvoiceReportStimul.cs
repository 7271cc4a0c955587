/*
 * Builds and shows the purchase-invoice report. On load the form adds a refresh button to the
 * viewer toolbar, sets both dates to today and fills the issuer and status lists. Pressing refresh
 * loads the report template and points it at the application database. It then builds a WHERE
 * clause from every filter that has a value and puts it in place of a marker in the first data
 * source's SQL. Last, it compiles the report, sets its date variables and renders it. TodeyDate is
 * captured once at load and reused on every refresh.
 */
using System;
using System.Windows.Forms;
using Reports.Properties;
using Stimulsoft.Controls.Win.DotNetBar;
using System.IO;
using SelraRio.BusinessLogic;
using SharedLibrary;
using System.Drawing;
using Utility;

namespace SelraRio.ReportViewer
{
    public partial class PurchaseInvoiceReportStimul : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Both helpers are created in the constructor and used only at load, to fill cmbUserP and
        /// cmbInvoieStatus.
        /// </summary>
        private WarehouseInOutClass objWarehouseInOutClass;
        private InvoiceManager objInvoice;

        public PurchaseInvoiceReportStimul()
        {
            InitializeComponent();
            
            objWarehouseInOutClass = new WarehouseInOutClass();
            objInvoice = new InvoiceManager();
            
           
        }





        private void PurchaseInvoiceReportStimul_Load(object sender, EventArgs e)
        {
            try
            {

                // The refresh button is the only path to ReadyReportViewer, so the viewer stays
                // empty until it is pressed.
                ButtonItem RefreshItem = new ButtonItem();
                RefreshItem.Text = "به روز رسانی";
                RefreshItem.Image = Resources.refresh16;
                RefreshItem.ImagePosition = Stimulsoft.Controls.Win.DotNetBar.eImagePosition.Left;
                RefreshItem.Tooltip = "به روز رسانی گزارش";
                RefreshItem.Click += btnRefresh_Report_Click;
                RefreshItem.Visible = true;
                stiViewerControl1.ToolBar.Items.Add(RefreshItem);

                // Both date bounds start at today, and TodeyDate is read once here, so later
                // refreshes keep the load-time report date.
                FromDateP.Value = DateTime.Now;
                ToDateP.Value = DateTime.Now;
                TodeyDate = ToDateP.GetText("yyyy/MM/dd");
                objWarehouseInOutClass.FillcmbUser(cmbUserP);
                cmbInvoieStatus.DataSource = objInvoice.GetInvoiceStatus((int)SharedLibrary.Enum.InvoiceTypeItems.PurchaseInvoice);
                cmbInvoieStatus.ValueMember = "InvoiceStatusID";
                cmbInvoieStatus.DisplayMember = "InvoiceStatusName";
                // Binding a DataSource selects its first row by default, so the index is reset to
                // -1 afterwards; -1 means no status filter in WhereClauseReport.
                cmbInvoieStatus.SelectedIndex = -1;
                
                cmbUserP.SelectedIndex = -1;

              
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1);
            }

        }




        string TodeyDate="";

        private static string SqlText(string value)
        {
            // Doubles single quotes so the value stays inside a quoted SQL literal; for example
            // O'Neil becomes O''Neil, and null becomes an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }

        private string WhereClauseReport()
        {
            try
            {

                // The always-true condition lets every filter below be appended with a leading
                // AND, whichever filters are set.
                string WhereClause = " WHERE (1=1) ";

                if (cmbUserP.SelectedIndex > -1)
                {
                    // The selected user id is appended without quotes, as a number.
                    WhereClause += " AND Invoice.UserID = " + cmbUserP.SelectedValue;
                }

                // Both bounds are inclusive and compare the selector Text as a string literal
                // against InvoiceDate.
                if (FromDateP.Value != null)
                {
                    WhereClause += " AND Invoice.InvoiceDate >= '" + SqlText(FromDateP.Text) + "'";
                }
                if (ToDateP.Value != null)
                {
                    WhereClause += " AND Invoice.InvoiceDate <= '" + SqlText(ToDateP.Text) + "'";
                }


                if (txtInvoiceNo.Text != "")
                {
                    WhereClause += " AND ( Invoice.InvoiceNo = '" + SqlText(txtInvoiceNo.Text) + "' )";
                }

                // This fragment is appended as it is, with no AND added here.
                if (fromToControl1.FromToWhereClause != "")
                {

                    WhereClause += fromToControl1.FromToWhereClause;
                }


                if (txtComment.Text != "")
                {
                    // The N prefix keeps Persian text as Unicode, and the % on both sides matches
                    // the text anywhere in Comment.
                    WhereClause += " AND ( Invoice.Comment Like N'%" + SqlText(txtComment.Text) + "%' )";
                }


                // Goods take priority over groups. For example, StuffGroupID "3,5" with no goods
                // picked adds "AND StuffGroupID in( 3,5 )", but once any goods are picked only the
                // GoodCodeID list is used.
                if (!stuffGoodCodeControl1.StuffGroupID.IsNullOrEmpty() && stuffGoodCodeControl1.GoodCodeID.IsNullOrEmpty())
                {
                    WhereClause += " AND StuffGroupID in( " + stuffGoodCodeControl1.StuffGroupID + " )";
                }
                else if (!stuffGoodCodeControl1.GoodCodeID.IsNullOrEmpty())
                {
                    WhereClause += " AND GoodCodeID IN( " + stuffGoodCodeControl1.GoodCodeID + ")";
                }


                if (cmbInvoieStatus.SelectedIndex > -1)
                {
                    WhereClause = WhereClause + " AND Invoice.InvoiceStatusID = " + cmbInvoieStatus.SelectedValue;
                }


                if (stuffGoodCodeControl1.GoodCode != "")
                {
                    WhereClause = WhereClause + " AND ( GoodCode = '" + SqlText(stuffGoodCodeControl1.GoodCode) + "' )";
                }
                if (txtSecGoodCode.Text != "")
                {
                    WhereClause = WhereClause + " AND ( SecGoodCode = '" + SqlText(txtSecGoodCode.Text) + "' )";
                }
                if (txtGoodCodeName.Text != "")
                {

                    WhereClause = WhereClause + " AND ( GoodCodeName Like N'%" + SqlText(txtGoodCodeName.Text) + "%' )";
                }
                if (txtIranCode.Text != "")
                {
                    WhereClause = WhereClause + " AND ( IranCode = '" + SqlText(txtIranCode.Text) + "' )";
                }

                if (txtGS1.Text != "")
                {
                    WhereClause = WhereClause + " AND ( GS1 = '" + SqlText(txtGS1.Text) + "' )";
                }






                return WhereClause + "  /*";
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message, "");
                return " WHERE 1 = 1   /*";
            }


        }


        private void ReadyReportViewer()
        {
            try
            {

                Cursor.Current = Utility.Classes.AdvancedCursors.WaitCursor01;

                // The template is looked up relative to the working directory, in a folder named
                // after the company.
                string reportAddress = ".\\ReportItems\\" + General.CompanyName + @"\Invoice\PurchaseInvoiceReport.mrt";
                if (File.Exists(reportAddress) == false)
                    throw new Exception("فایل گزارش موجود نیست\n" + reportAddress);

                stiReport1.Load(reportAddress);
                // Connections stored in the template are dropped and replaced by one named Conn
                // that uses the application connection string.
                stiReport1.Dictionary.Databases.Clear();
                stiReport1.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("Conn", AppConfiguration.Connectionstring));
                ((Stimulsoft.Report.Dictionary.StiSqlSource)stiReport1.DataSources.Items[0]).SqlCommand = ((Stimulsoft.Report.Dictionary.StiSqlSource)stiReport1.DataSources.Items[0]).SqlCommand.Replace("--$Filter$",
                     WhereClauseReport()) + "  */";

                stiReport1.Dictionary.Synchronize();
                stiReport1.Dictionary.Disconnect();
                // Compile comes before the variables are set, and Render comes after them.
                stiReport1.Compile();
                PackingClass.SetReportVariable(stiReport1, "FromDate", FromDateP.Text);
                PackingClass.SetReportVariable(stiReport1, "ToDate", ToDateP.Text);
                PackingClass.SetReportVariable(stiReport1, "ReportDate", TodeyDate);
                stiReport1.Render(false);
                stiViewerControl1.Refresh();


                return;
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message, "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1);
                return;
            }
            finally
            {
                // The cursor is restored whether rendering succeeds or fails.
                Cursor.Current = Cursors.Default;
            }
        }

        private void btnRefresh_Report_Click(object sender, EventArgs e)
        { ReadyReportViewer(); }






    }
}

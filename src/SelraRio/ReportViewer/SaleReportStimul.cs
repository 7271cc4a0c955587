/*
 * Builds and shows a sales report from a Stimulsoft template, filtered by the controls in the side
 * pane. On load, the form adds a refresh button to the viewer toolbar and fills the user and
 * invoice-type lists. Each refresh calls ReadyReportViewer, which loads the template, points it at
 * the application connection and splices the text from WhereClauseReport into the first data
 * source's SQL. Choosing an invoice type reloads the status list.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraBars.Ribbon;
using Rds.UI;
using Utility.Classes;
using System.Drawing;
using Stimulsoft.Controls.Win.DotNetBar;
using Stimulsoft.Report.Viewer;
using Stimulsoft.Report;
using SelraRio.BusinessLogic;
using Stimulsoft.Report.Dictionary;
using SharedLibrary;
using Utility;

namespace SelraRio.ReportViewer
{
    public partial class SaleReportStimul : RibbonForm
    {
        /// <summary>
        /// Report date captured once at load as yyyy/MM/dd text and passed to the template as
        /// ReportDate on every refresh.
        /// </summary>
        private string TodeyDate = "";
        private WarehouseInOutClass objWarehouseInOutClass;
        private InvoiceManager objInvoice;
        /// <summary>
        /// Stays false until the load handler has filled the lists, so type changes raised while
        /// binding do not load statuses.
        /// </summary>
        private bool IsLoaded;

        public SaleReportStimul()
        {
            InitializeComponent();

            objWarehouseInOutClass = new WarehouseInOutClass();
            objInvoice = new InvoiceManager();
        }

        private void SaleReportStimul_Load(object sender, EventArgs e)
        {
            try
            {
                ButtonItem Item = new ButtonItem();
                Item.Text = "به روز رسانی";
                Item.Image = Reports.Properties.Resources.refresh16;
                Item.ImagePosition = eImagePosition.Left;
                Item.Tooltip = "به روز رسانی گزارش";
                Item.Click += btnRefresh_Report_Click;
                Item.Visible = true;
                stiViewerControl1.ToolBar.Items.Add(Item);

                FromDateP.Value = DateTime.Now;
                ToDateP.Value = DateTime.Now;
                TodeyDate = ToDateP.GetText("yyyy/MM/dd");

                objWarehouseInOutClass.FillcmbUser(cmbUserP);

                cmbInvoiceType.DataSource = objInvoice.GetInvoiceType();
                cmbInvoiceType.ValueMember = "InvoiceTypeID";
                cmbInvoiceType.DisplayMember = "InvoiceTypename";
                // Cleared to -1 so no type or user filter applies until the user picks one.
                cmbInvoiceType.SelectedIndex = -1;

                cmbUserP.SelectedIndex = -1;
                IsLoaded = true;
            }
            catch (Exception Exp)
            {
                string errorSTR = "";
                if (Exp.InnerException != null && Exp.InnerException.InnerException != null && Exp.InnerException.InnerException.Message != null)
                {
                    errorSTR = "\n msg : " + Exp.InnerException.InnerException.Message;
                }
                rdsMessageBox.Show(Exp.Message + errorSTR, "خطا");
            }
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal; null gives "",
        /// e.g. O'Neil becomes O''Neil.
        /// </summary>
        private static string SqlText(string Value)
        {
            return Value == null ? "" : Value.Replace("'", "''");
        }

        /// <summary>
        /// Starts from (1=1) so every filter can be appended as " AND ...". Empty text boxes and
        /// combos at index -1 add nothing. Combo values and ID lists are inserted unquoted, so they
        /// must be numeric or comma-separated numbers.
        /// </summary>
        private string WhereClauseReport()
        {
            try
            {
                string cmdWhere = " WHERE (1=1) ";

                if (cmbUserP.SelectedIndex > -1)
                {
                    cmdWhere += " AND Invoice.UserID = " + cmbUserP.SelectedValue;
                }

                if (FromDateP.Value.HasValue)
                {
                    cmdWhere += " AND Invoice.InvoiceDate >= '" + SqlText(FromDateP.Text) + "'";
                }

                if (ToDateP.Value.HasValue)
                {
                    cmdWhere += " AND Invoice.InvoiceDate <= '" + SqlText(ToDateP.Text) + "'";
                }

                if (txtInvoiceNo.Text != "")
                {
                    cmdWhere += " AND ( Invoice.InvoiceNo = '" + SqlText(txtInvoiceNo.Text) + "' )";
                }
               
                // The control supplies its own clause with a leading AND, and with the Invoice
                // prefix set in the designer.
                if (fromToControl1.FromToWhereClause != "")
                {
                    cmdWhere += fromToControl1.FromToWhereClause;
                }
               
                if (txtComment.Text != "")
                {
                    cmdWhere += " AND ( Invoice.Comment Like N'%" + SqlText(txtComment.Text) + "%' )";
                }

                // A group filter applies only when no good code IDs are chosen; otherwise the code
                // IDs win. Example: groups "3,5" and no codes give " AND StuffGroupID in( 3,5 )".
                if (!stuffGoodCodeControl1.StuffGroupID.IsNullOrEmpty() && stuffGoodCodeControl1.GoodCodeID.IsNullOrEmpty())
                {
                        cmdWhere += " AND StuffGroupID in( " + stuffGoodCodeControl1.StuffGroupID + " )";
                    
                }
                else
                {
                    if (!stuffGoodCodeControl1.GoodCodeID.IsNullOrEmpty())
                    {
                        cmdWhere += " AND GoodCodeID IN( " + stuffGoodCodeControl1.GoodCodeID + ")";
                    }
                }

                if (cmbInvoiceType.SelectedIndex > -1)
                {
                    cmdWhere += " AND Invoice.InvoiceTypeID = " + cmbInvoiceType.SelectedValue;
                }

                if (cmbInvoieStatus.SelectedIndex > -1)
                {
                    cmdWhere += " AND Invoice.InvoiceStatusID = " + cmbInvoieStatus.SelectedValue;
                }

                if (stuffGoodCodeControl1.GoodCode != "")
                {
                    cmdWhere += " AND ( GoodCode = '" + SqlText(stuffGoodCodeControl1.GoodCode) + "' )";
                }

                if (txtSecGoodCode.Text != "")
                {
                    cmdWhere += " AND ( SecGoodCode = '" + SqlText(txtSecGoodCode.Text) + "' )";
                }

                if (txtGoodCodeName.Text != "")
                {
                    cmdWhere += " AND ( GoodCodeName Like N'%" + SqlText(txtGoodCodeName.Text) + "%' )";
                }

                if (txtIranCode.Text != "")
                {
                    cmdWhere += " AND ( IranCode = '" + SqlText(txtIranCode.Text) + "' )";
                }
              
                if (txtGS1.Text != "")
                {
                    cmdWhere += " AND ( GS1 = '" + SqlText(txtGS1.Text) + "' )";
                }

                return cmdWhere + "  /*";

            }
            catch (Exception Exp)
            {
                rdsMessageBox.Show(Exp.Message);
                return " WHERE 1 = 1   /*";
            }
        }

        private void ReadyReportViewer()
        {
            try
            {
                Cursor.Current = AdvancedCursors.WaitCursor01;

                string ReportName = "SalesReport";

                // Template path is relative to the working directory and depends on the company
                // name, e.g. .\ReportItems\<company>\Invoice\SalesReport.mrt.
                if (!File.Exists((".\\ReportItems\\" + General.CompanyName + "\\Invoice\\") + ReportName + ".mrt"))
                {
                    throw new Exception("فایل گزارش موجود نیست\n" + ReportName);
                }

                stiReport1.Load((".\\ReportItems\\" + General.CompanyName + "\\Invoice\\") + ReportName + ".mrt");

                // Replaces any connection saved in the template with one named "Conn" that uses
                // the application's connection string.
                stiReport1.Dictionary.Databases.Clear();
                stiReport1.Dictionary.Databases.Add(new StiSqlDatabase("Conn", AppConfiguration.Connectionstring));

                ((StiSqlSource)stiReport1.DataSources.Items[0]).SqlCommand = ((StiSqlSource)stiReport1.DataSources.Items[0]).SqlCommand.Replace(@"--$Filter$", WhereClauseReport()) + "  */";

                // The dictionary is synchronized with the edited SQL before compiling. The
                // variables are set only after Compile and before Render.
                stiReport1.Dictionary.Synchronize();
                stiReport1.Dictionary.Disconnect();
                stiReport1.Compile();

                PackingClass.SetReportVariable(stiReport1, "FromDate", FromDateP.Text);
                PackingClass.SetReportVariable(stiReport1, "ToDate", ToDateP.Text);
                PackingClass.SetReportVariable(stiReport1, "ReportDate", TodeyDate);

                stiReport1.Render(false);
                stiViewerControl1.Refresh();
            }
            catch (Exception Exp)
            {
                // The cursor is reset here and again in finally, so the message box appears with
                // the normal cursor.
                Cursor.Current = Cursors.Default;
                rdsMessageBox.Show(Exp.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void btnRefresh_Report_Click(object sender, EventArgs e)
        {
            ReadyReportViewer();
        }

        /// <summary>
        /// Reloads the status list for the chosen type and clears its selection, so an old status
        /// is not used as a filter for the new type.
        /// </summary>
        private void cmbInvoiceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (IsLoaded && cmbInvoiceType.SelectedValue != null)
            {
                cmbInvoieStatus.DataSource = objInvoice.GetInvoiceStatus(cmbInvoiceType.SelectedValue.ToInt32());
                cmbInvoieStatus.ValueMember = "InvoiceStatusID";
                cmbInvoieStatus.DisplayMember = "InvoiceStatusName";
                cmbInvoieStatus.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// تابع بازگشتی
        /// در این تایع آیدی زیر کلاس های گره مورد نظر گرفته می شود
        /// </summary>
        /// <param name="PNode">گره ای که باید زیر کلاس های آن پیدا شوند</param>
        private string GetAllChildrenIDByParentNode(TreeListNode PNode)
        {
            string temp = "";
            try
            {
                if (PNode.HasChildren)
                {
                    foreach (TreeListNode child in PNode.Nodes)
                    {
                        // Each child adds its descendants' IDs, then its own ID only if it has
                        // children. Leaf children add their ID through the recursive call. The
                        // starting node's own ID is never added. Example: children A (leaf, 2) and
                        // B (3, with leaf child C, 4) give "2,4,3".
                        temp += GetAllChildrenIDByParentNode(child) + ",";
                        temp += (child.HasChildren ? child.GetValue("StuffGroupID").ToString() + "," : "");
                    }
                }
                else
                {
                    temp = PNode.GetValue("StuffGroupID").ToString();
                }
            }
            catch (Exception Exp)
            {
                // After an error, the IDs collected so far are still returned.
                rdsMessageBox.Show(Exp.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }

            // Only one trailing comma is removed. A leaf node returns its own ID with no comma.
            if (!temp.EndsWith(","))
            {
                return temp;
            }
            return temp.Remove(temp.Length - 1);
        }
    }
}

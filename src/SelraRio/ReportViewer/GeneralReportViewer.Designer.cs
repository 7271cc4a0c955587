using System;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using Utility;

namespace SelraRio.ReportViewer
{
    public class GeneralReportViewer : DevExpress.XtraEditors.XtraForm
    {        
        #region Component Designer generated code
        SelraRio.BusinessLogic.GoodPropertyManager objProperty = new SelraRio.BusinessLogic.GoodPropertyManager();
        SelraRio.BusinessLogic.GoodManager objGoodLogic;
        SelraRio.BusinessLogic.ReportManager objReportManager;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
        System.Data.DataTable myReportDataSource = new System.Data.DataTable();
        private string strReportPath;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
                    this.SuspendLayout();
                    ((System.Windows.Forms.Control)this.reportViewer1).Dock = System.Windows.Forms.DockStyle.Fill;
                    ((System.Windows.Forms.Control)this.reportViewer1).Location = new System.Drawing.Point(0, 0);
                    ((System.Windows.Forms.Control)this.reportViewer1).Name = "reportViewer1";
                    ((System.Windows.Forms.Control)this.reportViewer1).Size = new System.Drawing.Size(686, 461);
                    ((System.Windows.Forms.Control)this.reportViewer1).TabIndex = 1;
                    // 
                    // GeneralReportViewer
                    // 
                    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
                    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                    this.ClientSize = new System.Drawing.Size(686, 461);
                    this.Controls.Add((System.Windows.Forms.Control)this.reportViewer1);
                    this.Name = "TrackingCodeReport";
                    this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                    this.Load += new System.EventHandler(this.StoredReport_Load);
                    ((System.Windows.Forms.Control)this).ResumeLayout(false);

        }

        #endregion

        public GeneralReportViewer(string reportPath, System.Data.DataTable dataSource)
        {           
            myReportDataSource = dataSource;           
            this.strReportPath = reportPath;
            InitializeComponent();

            objGoodLogic = new SelraRio.BusinessLogic.GoodManager(General.ProductID);
            objReportManager = new SelraRio.BusinessLogic.ReportManager(General.ProductID);
        }

        private void StoredReport_Load(object sender, System.EventArgs e)
        {
            try
            {
                this.BackgroundImage = General.BackgroundImage;
                
                this.reportViewer1.LocalReport.ReportPath = this.strReportPath;

                // Create a new data source  and bind it to the dataset parameter.
                ReportDataSource rpt = new ReportDataSource("objReportDataSource");
                this.reportViewer1.LocalReport.DataSources.Add(rpt);

                RefreshReport();                
                this.reportViewer1.RefreshReport();

            }
            catch (Exception exp)
            {
                BusinessLogic.HandleException.GetError(exp, "", "", false);
            }
        }

        private void reportViewer1_ReportRefresh(object sender, System.ComponentModel.CancelEventArgs e)
        {
            RefreshReport();
        }
        private void RefreshReport()
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Utility.Classes.AdvancedCursors.WaitCursor01;                
                this.reportViewer1.LocalReport.DataSources[0].Value = myReportDataSource;
                
            }
            catch (Exception exc)
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                rdsMessageBox.Show("نمایش گزارش با خطا مواجه شد\n" + exc.Message, "خطا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }
        
    }
}

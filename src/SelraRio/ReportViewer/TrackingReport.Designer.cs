using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using CrystalDecisions.CrystalReports.Engine;
using Utility;

namespace SelraRio.ReportViewer
{
    public class TrackingReport : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Component Designer generated code
        public bool IsEnglishField;
        SelraRio.BusinessLogic.ReportManager objReport;
        ReportDocument objCrystalReport = new ReportDocument();

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private rdsGroupControl grpFields;
        private Label label1;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer rptViewer;
        public Splitter FilterSpliter;
        public SplitContainer splitContainer1;
        private rdsTextBox txtPreSerial;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing && (objCrystalReport != null))
            {
                rptViewer.ReportSource = null;
                objCrystalReport.Close();
                objCrystalReport.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpFields = new rdsGroupControl();
            this.txtPreSerial = new rdsTextBox();
            this.label1 = new Label();
            this.rptViewer = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.FilterSpliter = new Splitter();
            this.splitContainer1 = new SplitContainer();
            ((System.ComponentModel.ISupportInitialize)(this.grpFields)).BeginInit();
            ((System.Windows.Forms.Control)this.grpFields).SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPreSerial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpFields
            // 
            this.grpFields.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.grpFields.Appearance.Options.UseBackColor = true;
            ((System.Windows.Forms.Control)this.grpFields).Controls.Add((Control)this.txtPreSerial);
            ((System.Windows.Forms.Control)this.grpFields).Controls.Add((Control)this.label1);
            ((System.Windows.Forms.Control)this.grpFields).Dock = DockStyle.Fill;
            ((System.Windows.Forms.Control)this.grpFields).Location = new System.Drawing.Point(3, 0);
            ((System.Windows.Forms.Control)this.grpFields).Name = "grpFields";
            this.grpFields.Size = new System.Drawing.Size(274, 465);
            ((System.Windows.Forms.Control)this.grpFields).TabIndex = 4;
            // 
            // txtPreSerial
            // 
            this.txtPreSerial.EditValue = "";
            this.txtPreSerial.Language = rdsTextBox.Languages.Persian;
            this.txtPreSerial.Location = new System.Drawing.Point(30, 50);
            this.txtPreSerial.Name = "txtPreSerial";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txtPreSerial.Properties)).Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txtPreSerial.Properties)).Appearance.Options.UseFont = true;
            ((System.Windows.Forms.Control)this.txtPreSerial).Size = new System.Drawing.Size(171, 22);
            ((System.Windows.Forms.Control)this.txtPreSerial).TabIndex = 15;
            this.txtPreSerial.TextType = rdsTextBox.InputType.Numeric;
            this.txtPreSerial.ValidChar = null;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            ((System.Windows.Forms.Control)this.label1).Location = new System.Drawing.Point(135, 25);
            ((System.Windows.Forms.Control)this.label1).Name = "label1";
            this.label1.Size = new System.Drawing.Size(128, 13);
            ((System.Windows.Forms.Control)this.label1).TabIndex = 0;
            this.label1.Text = "بارکـد  ردیابــی محصــــول :";
            // 
            // rptViewer
            // 
            this.rptViewer.ActiveViewIndex = -1;
            this.rptViewer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rptViewer.DisplayGroupTree = false;
            ((System.Windows.Forms.Control)this.rptViewer).Dock = DockStyle.Fill;
            ((System.Windows.Forms.Control)this.rptViewer).Location = new System.Drawing.Point(0, 0);
            ((System.Windows.Forms.Control)this.rptViewer).Name = "rptViewer";
            this.rptViewer.SelectionFormula = "";
            ((System.Windows.Forms.Control)this.rptViewer).Size = new System.Drawing.Size(556, 465);
            ((System.Windows.Forms.Control)this.rptViewer).TabIndex = 1;
            this.rptViewer.ViewTimeSelectionFormula = "";
            this.rptViewer.ReportRefresh += new CrystalDecisions.Windows.Forms.RefreshEventHandler(this.rptViewer_ReportRefresh);
            // 
            // FilterSpliter
            // 
            this.FilterSpliter.Cursor = System.Windows.Forms.Cursors.VSplit;
            ((System.Windows.Forms.Control)this.FilterSpliter).Location = new System.Drawing.Point(0, 0);
            this.FilterSpliter.Name = "FilterSpliter";
            this.FilterSpliter.Size = new System.Drawing.Size(3, 465);
            this.FilterSpliter.TabIndex = 2;
            this.FilterSpliter.TabStop = false;
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = System.Drawing.Color.Transparent;
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.FixedPanel = FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add((Control)this.grpFields);
            this.splitContainer1.Panel1.Controls.Add((Control)this.FilterSpliter);
            this.splitContainer1.Panel1.RightToLeft = RightToLeft.Yes;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add((Control)this.rptViewer);
            this.splitContainer1.Panel2.RightToLeft = RightToLeft.Yes;
            this.splitContainer1.Size = new System.Drawing.Size(837, 465);
            this.splitContainer1.SplitterDistance = 277;
            this.splitContainer1.TabIndex = 3;
            // 
            // TrackingReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(837, 465);
            this.Controls.Add((Control)this.splitContainer1);
            this.Name = "TrackingReport";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "گزارش اطلاعات تکمیلی محصول";
            this.Load += new System.EventHandler(this.TrackingReport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grpFields)).EndInit();
            ((System.Windows.Forms.Control)this.grpFields).ResumeLayout(false);
            ((System.Windows.Forms.Control)this.grpFields).PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPreSerial.Properties)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        public TrackingReport()
        {
            InitializeComponent();
            objReport = new SelraRio.BusinessLogic.ReportManager(General.ProductID);
        }
        private void TrackingReport_Load(object sender, EventArgs e)
        {
            try
            {
                rptReport_Load();
            }
            catch (Exception exp)
            {
                BusinessLogic.HandleException.GetError(exp, "", "", false);
            }
        }

        private void rptReport_Load()
        {
            try
            {
                objCrystalReport.Load(".\\ReportItems\\" + General.CompanyName + "\\Tracking.rpt");
                RefreshReport();

                rptViewer.ReportSource = null;
                rptViewer.ReportSource = objCrystalReport;
                this.rptViewer.Show();
            }
            catch (Exception exp)
            {
                rdsMessageBox.Show("نمایش گزارش با خطا مواجه شد\n" + exp.Message, "خطا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        private void RefreshReport()
        {
            try
            {
                Cursor.Current = Utility.Classes.AdvancedCursors.WaitCursor01;
                objCrystalReport.Database.Tables[0].SetDataSource(objReport.GetTrackingReportByPreSerial(txtPreSerial.Text));
                objCrystalReport.Subreports[0].Database.Tables[0].SetDataSource(objReport.GetProductInfo(!string.IsNullOrEmpty(txtPreSerial.Text) ? (" WHERE (PreSerial = '" + txtPreSerial.Text.Replace("'", "''") + "') ") : " WHERE (PreSerial = '-1') ", true, true));
            }
            catch (Exception exp)
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                rdsMessageBox.Show("نمایش گزارش با خطا مواجه شد\n" + exp.Message, "خطا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        private void rptViewer_ReportRefresh(object source, CrystalDecisions.Windows.Forms.ViewerEventArgs e)
        {
            RefreshReport();
        }
    }        
}

namespace SelraRio
{
    partial class ManageSubmittedErrorEx
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.grpFilter = new System.Windows.Forms.rdsGroupControl();
            this.chkIsSendReport = new DevExpress.XtraEditors.CheckEdit();
            this.lblFrom = new System.Windows.Forms.Label();
            this.dtFrom = new Rds.UI.DateTimeSelector();
            this.lblTo = new System.Windows.Forms.Label();
            this.dtTo = new Rds.UI.DateTimeSelector();
            this.lblIPAddress = new System.Windows.Forms.Label();
            this.txtIPAddress = new System.Windows.Forms.rdsTextBox();
            this.lblUserName = new System.Windows.Forms.Label();
            this.txtUserName = new System.Windows.Forms.rdsTextBox();
            this.btnSearch = new System.Windows.Forms.rdsButton();
            this.grpList = new System.Windows.Forms.rdsGroupControl();
            this.grdErrorEx = new DevExpress.XtraGrid.GridControl();
            this.grdViewErrorEx = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grpDetail = new System.Windows.Forms.rdsGroupControl();
            this.txtMessage = new DevExpress.XtraEditors.MemoEdit();
            this.txtStackTrace = new DevExpress.XtraEditors.MemoEdit();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.picScreenShot = new System.Windows.Forms.PictureBox();
            this.btnSetIsSendReport = new System.Windows.Forms.rdsButton();
            ((System.ComponentModel.ISupportInitialize)(this.grpFilter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsSendReport.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIPAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdErrorEx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewErrorEx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMessage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStackTrace.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picScreenShot)).BeginInit();
            this.grpFilter.SuspendLayout();
            this.grpList.SuspendLayout();
            this.grpDetail.SuspendLayout();
            this.SuspendLayout();
            // grpFilter
            this.grpFilter.Controls.Add(this.chkIsSendReport);
            this.grpFilter.Controls.Add(this.lblFrom);
            this.grpFilter.Controls.Add(this.dtFrom);
            this.grpFilter.Controls.Add(this.lblTo);
            this.grpFilter.Controls.Add(this.dtTo);
            this.grpFilter.Controls.Add(this.lblIPAddress);
            this.grpFilter.Controls.Add(this.txtIPAddress);
            this.grpFilter.Controls.Add(this.lblUserName);
            this.grpFilter.Controls.Add(this.txtUserName);
            this.grpFilter.Controls.Add(this.btnSearch);
            this.grpFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpFilter.Location = new System.Drawing.Point(0, 0);
            this.grpFilter.Name = "grpFilter";
            this.grpFilter.Size = new System.Drawing.Size(866, 84);
            this.grpFilter.Text = "جستجو";
            // chkIsSendReport
            this.chkIsSendReport.Location = new System.Drawing.Point(700, 28);
            this.chkIsSendReport.Name = "chkIsSendReport";
            this.chkIsSendReport.Properties.Caption = "ارسال شده";
            this.chkIsSendReport.Size = new System.Drawing.Size(150, 20);
            this.chkIsSendReport.TabIndex = 0;
            // lblFrom
            this.lblFrom.AutoSize = true;
            this.lblFrom.Location = new System.Drawing.Point(640, 31);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Text = "از تاریخ :";
            // dtFrom
            this.dtFrom.Location = new System.Drawing.Point(500, 28);
            this.dtFrom.Name = "dtFrom";
            this.dtFrom.Size = new System.Drawing.Size(130, 20);
            this.dtFrom.TabIndex = 1;
            // lblTo
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(440, 31);
            this.lblTo.Name = "lblTo";
            this.lblTo.Text = "تا تاریخ :";
            // dtTo
            this.dtTo.Location = new System.Drawing.Point(300, 28);
            this.dtTo.Name = "dtTo";
            this.dtTo.Size = new System.Drawing.Size(130, 20);
            this.dtTo.TabIndex = 2;
            // lblIPAddress
            this.lblIPAddress.AutoSize = true;
            this.lblIPAddress.Location = new System.Drawing.Point(760, 57);
            this.lblIPAddress.Name = "lblIPAddress";
            this.lblIPAddress.Text = "آدرس IP :";
            // txtIPAddress
            this.txtIPAddress.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtIPAddress.Location = new System.Drawing.Point(600, 54);
            this.txtIPAddress.Name = "txtIPAddress";
            this.txtIPAddress.Size = new System.Drawing.Size(150, 20);
            this.txtIPAddress.TabIndex = 3;
            // lblUserName
            this.lblUserName.AutoSize = true;
            this.lblUserName.Location = new System.Drawing.Point(540, 57);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Text = "کاربر :";
            // txtUserName
            this.txtUserName.Language = System.Windows.Forms.rdsTextBox.Languages.English;
            this.txtUserName.Location = new System.Drawing.Point(380, 54);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(150, 20);
            this.txtUserName.TabIndex = 4;
            // btnSearch
            this.btnSearch.Location = new System.Drawing.Point(200, 52);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(90, 24);
            this.btnSearch.TabIndex = 5;
            this.btnSearch.Text = "جستجو";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // grpList
            this.grpList.Controls.Add(this.grdErrorEx);
            this.grpList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpList.Location = new System.Drawing.Point(0, 84);
            this.grpList.Name = "grpList";
            this.grpList.Size = new System.Drawing.Size(866, 296);
            this.grpList.Text = "لیست خطاها";
            // grdErrorEx
            this.grdErrorEx.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdErrorEx.MainView = this.grdViewErrorEx;
            this.grdErrorEx.Name = "grdErrorEx";
            this.grdErrorEx.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grdViewErrorEx });
            // grdViewErrorEx
            this.grdViewErrorEx.GridControl = this.grdErrorEx;
            this.grdViewErrorEx.Name = "grdViewErrorEx";
            this.grdViewErrorEx.OptionsBehavior.Editable = false;
            this.grdViewErrorEx.OptionsView.ShowGroupPanel = false;
            this.grdViewErrorEx.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grdViewErrorEx_FocusedRowChanged);
            // grpDetail
            this.grpDetail.Controls.Add(this.txtMessage);
            this.grpDetail.Controls.Add(this.txtStackTrace);
            this.grpDetail.Controls.Add(this.txtDescription);
            this.grpDetail.Controls.Add(this.picScreenShot);
            this.grpDetail.Controls.Add(this.btnSetIsSendReport);
            this.grpDetail.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpDetail.Location = new System.Drawing.Point(0, 380);
            this.grpDetail.Name = "grpDetail";
            this.grpDetail.Size = new System.Drawing.Size(866, 200);
            this.grpDetail.Text = "جزئیات خطا";
            // txtMessage
            this.txtMessage.Location = new System.Drawing.Point(586, 26);
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.Properties.ReadOnly = true;
            this.txtMessage.Size = new System.Drawing.Size(270, 80);
            // txtStackTrace
            this.txtStackTrace.Location = new System.Drawing.Point(306, 26);
            this.txtStackTrace.Name = "txtStackTrace";
            this.txtStackTrace.Properties.ReadOnly = true;
            this.txtStackTrace.Size = new System.Drawing.Size(270, 164);
            // txtDescription
            this.txtDescription.Location = new System.Drawing.Point(586, 112);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Properties.ReadOnly = true;
            this.txtDescription.Size = new System.Drawing.Size(270, 50);
            // picScreenShot
            this.picScreenShot.Location = new System.Drawing.Point(10, 26);
            this.picScreenShot.Name = "picScreenShot";
            this.picScreenShot.Size = new System.Drawing.Size(286, 164);
            this.picScreenShot.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // btnSetIsSendReport
            this.btnSetIsSendReport.Location = new System.Drawing.Point(736, 168);
            this.btnSetIsSendReport.Name = "btnSetIsSendReport";
            this.btnSetIsSendReport.Size = new System.Drawing.Size(120, 24);
            this.btnSetIsSendReport.Text = "ثبت بررسی خطا";
            this.btnSetIsSendReport.Click += new System.EventHandler(this.btnSetIsSendReport_Click);
            // ManageSubmittedErrorEx
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(866, 580);
            this.Controls.Add(this.grpList);
            this.Controls.Add(this.grpDetail);
            this.Controls.Add(this.grpFilter);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ManageSubmittedErrorEx";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "مدیریت خطاهای ارسالی";
            this.Load += new System.EventHandler(this.ManageSubmittedErrorEx_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grpFilter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsSendReport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIPAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdErrorEx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewErrorEx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMessage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStackTrace.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picScreenShot)).EndInit();
            this.grpFilter.ResumeLayout(false);
            this.grpFilter.PerformLayout();
            this.grpList.ResumeLayout(false);
            this.grpDetail.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.rdsGroupControl grpFilter;
        private DevExpress.XtraEditors.CheckEdit chkIsSendReport;
        private System.Windows.Forms.Label lblFrom;
        private Rds.UI.DateTimeSelector dtFrom;
        private System.Windows.Forms.Label lblTo;
        private Rds.UI.DateTimeSelector dtTo;
        private System.Windows.Forms.Label lblIPAddress;
        private System.Windows.Forms.rdsTextBox txtIPAddress;
        private System.Windows.Forms.Label lblUserName;
        private System.Windows.Forms.rdsTextBox txtUserName;
        private System.Windows.Forms.rdsButton btnSearch;
        private System.Windows.Forms.rdsGroupControl grpList;
        private DevExpress.XtraGrid.GridControl grdErrorEx;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewErrorEx;
        private System.Windows.Forms.rdsGroupControl grpDetail;
        private DevExpress.XtraEditors.MemoEdit txtMessage;
        private DevExpress.XtraEditors.MemoEdit txtStackTrace;
        private DevExpress.XtraEditors.MemoEdit txtDescription;
        private System.Windows.Forms.PictureBox picScreenShot;
        private System.Windows.Forms.rdsButton btnSetIsSendReport;
    }
}

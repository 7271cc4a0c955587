namespace SelraRio.PerformanceOfOperatorDevices
{
    partial class PerformanceOfOperatorsDevices
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlTop = new System.Windows.Forms.FlowLayoutPanel();
            this.txtReferenceNo = new System.Windows.Forms.TextBox();
            this.cmbProcess = new DevExpress.XtraEditors.LookUpEdit();
            this.cmbZone = new DevExpress.XtraEditors.LookUpEdit();
            this.cmbStation = new DevExpress.XtraEditors.LookUpEdit();
            this.cmbTeam = new DevExpress.XtraEditors.LookUpEdit();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.btnStartAll = new DevExpress.XtraEditors.SimpleButton();
            this.btnEndAll = new DevExpress.XtraEditors.SimpleButton();
            this.btnPauseAll = new DevExpress.XtraEditors.SimpleButton();
            this.btnError = new DevExpress.XtraEditors.SimpleButton();
            this.lblErorNumber = new System.Windows.Forms.Label();
            this.grdPOD = new DevExpress.XtraGrid.GridControl();
            this.grdViewPOD = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colChildName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colParentName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStartDateTimePersian = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEndDateTimePersian = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReasonStopping = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoStart = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colStart = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoEnd = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colEnd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoStop = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colStop = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoEditStartDate = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colEditStartDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoEditEndDate = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colEditEndDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoEditReasonStopping = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colEditReasonStopping = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoDelete = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colDelete = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Timer = new System.Windows.Forms.Timer(this.components);
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.txtReferenceNo);
            this.pnlTop.Controls.Add(this.cmbProcess);
            this.pnlTop.Controls.Add(this.cmbZone);
            this.pnlTop.Controls.Add(this.cmbStation);
            this.pnlTop.Controls.Add(this.cmbTeam);
            this.pnlTop.Controls.Add(this.btnSearch);
            this.pnlTop.Controls.Add(this.btnStartAll);
            this.pnlTop.Controls.Add(this.btnEndAll);
            this.pnlTop.Controls.Add(this.btnPauseAll);
            this.pnlTop.Controls.Add(this.btnError);
            this.pnlTop.Controls.Add(this.lblErorNumber);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(1000, 64);
            // 
            // txtReferenceNo
            // 
            this.txtReferenceNo.Name = "txtReferenceNo";
            this.txtReferenceNo.Size = new System.Drawing.Size(150, 20);
            this.txtReferenceNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtReferenceNo_KeyDown);
            // 
            // cmbProcess
            // 
            this.cmbProcess.Name = "cmbProcess";
            this.cmbProcess.Properties.NullText = "فرآیند";
            this.cmbProcess.Size = new System.Drawing.Size(130, 20);
            this.cmbProcess.EditValueChanged += new System.EventHandler(this.cmbProcess_EditValueChanged);
            // 
            // cmbZone
            // 
            this.cmbZone.Name = "cmbZone";
            this.cmbZone.Properties.NullText = "ناحیه";
            this.cmbZone.Size = new System.Drawing.Size(130, 20);
            // 
            // cmbStation
            // 
            this.cmbStation.Name = "cmbStation";
            this.cmbStation.Properties.NullText = "ایستگاه";
            this.cmbStation.Size = new System.Drawing.Size(130, 20);
            this.cmbStation.EditValueChanged += new System.EventHandler(this.cmbStation_EditValueChanged);
            // 
            // cmbTeam
            // 
            this.cmbTeam.Name = "cmbTeam";
            this.cmbTeam.Properties.NullText = "تیم";
            this.cmbTeam.Size = new System.Drawing.Size(130, 20);
            this.cmbTeam.EditValueChanged += new System.EventHandler(this.cmbTeam_EditValueChanged);
            // 
            // btnSearch
            // 
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(100, 24);
            this.btnSearch.Text = "جستجو";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnStartAll
            // 
            this.btnStartAll.Name = "btnStartAll";
            this.btnStartAll.Size = new System.Drawing.Size(100, 24);
            this.btnStartAll.Text = "شروع همه";
            this.btnStartAll.Click += new System.EventHandler(this.btnStartAll_Click);
            // 
            // btnEndAll
            // 
            this.btnEndAll.Name = "btnEndAll";
            this.btnEndAll.Size = new System.Drawing.Size(100, 24);
            this.btnEndAll.Text = "پایان همه";
            this.btnEndAll.Click += new System.EventHandler(this.btnEndAll_Click);
            // 
            // btnPauseAll
            // 
            this.btnPauseAll.Name = "btnPauseAll";
            this.btnPauseAll.Size = new System.Drawing.Size(100, 24);
            this.btnPauseAll.Text = "توقف / ادامه همه";
            this.btnPauseAll.Click += new System.EventHandler(this.btnPauseAll_Click);
            // 
            // btnError
            // 
            this.btnError.Name = "btnError";
            this.btnError.Image = SelraRio.Properties.Resources.RedErrors24;
            this.btnError.Size = new System.Drawing.Size(30, 24);
            this.btnError.Click += new System.EventHandler(this.btnError_Click);
            // 
            // lblErorNumber
            // 
            this.lblErorNumber.AutoSize = true;
            this.lblErorNumber.ForeColor = System.Drawing.Color.Red;
            this.lblErorNumber.Name = "lblErorNumber";
            this.lblErorNumber.Visible = false;
            // 
            // grdPOD
            // 
            this.grdPOD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdPOD.MainView = this.grdViewPOD;
            this.grdPOD.Name = "grdPOD";
            this.grdPOD.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repoStart, this.repoEnd, this.repoStop, this.repoEditStartDate, this.repoEditEndDate, this.repoEditReasonStopping, this.repoDelete });
            this.grdPOD.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grdViewPOD });
            // 
            // grdViewPOD
            // 
            this.grdViewPOD.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colChildName, this.colParentName, this.colStationName, this.colStartDateTimePersian, this.colEndDateTimePersian, this.colReasonStopping, this.colStatus, this.colStart, this.colEnd, this.colStop, this.colEditStartDate, this.colEditEndDate, this.colEditReasonStopping, this.colDelete });
            this.grdViewPOD.GridControl = this.grdPOD;
            this.grdViewPOD.Name = "grdViewPOD";
            this.grdViewPOD.OptionsView.ShowGroupPanel = false;
            // 
            // colChildName
            // 
            this.colChildName.Caption = "نام";
            this.colChildName.FieldName = "ChildName";
            this.colChildName.Name = "colChildName";
            this.colChildName.OptionsColumn.AllowEdit = false;
            this.colChildName.Visible = true;
            this.colChildName.VisibleIndex = 0;
            // 
            // colParentName
            // 
            this.colParentName.Caption = "والد";
            this.colParentName.FieldName = "ParentName";
            this.colParentName.Name = "colParentName";
            this.colParentName.OptionsColumn.AllowEdit = false;
            this.colParentName.Visible = true;
            this.colParentName.VisibleIndex = 1;
            // 
            // colStationName
            // 
            this.colStationName.Caption = "ایستگاه";
            this.colStationName.FieldName = "StationName";
            this.colStationName.Name = "colStationName";
            this.colStationName.OptionsColumn.AllowEdit = false;
            this.colStationName.Visible = true;
            this.colStationName.VisibleIndex = 2;
            // 
            // colStartDateTimePersian
            // 
            this.colStartDateTimePersian.Caption = "شروع";
            this.colStartDateTimePersian.FieldName = "StartDateTimePersian";
            this.colStartDateTimePersian.Name = "colStartDateTimePersian";
            this.colStartDateTimePersian.OptionsColumn.AllowEdit = false;
            this.colStartDateTimePersian.Visible = true;
            this.colStartDateTimePersian.VisibleIndex = 3;
            // 
            // colEndDateTimePersian
            // 
            this.colEndDateTimePersian.Caption = "پایان";
            this.colEndDateTimePersian.FieldName = "EndDateTimePersian";
            this.colEndDateTimePersian.Name = "colEndDateTimePersian";
            this.colEndDateTimePersian.OptionsColumn.AllowEdit = false;
            this.colEndDateTimePersian.Visible = true;
            this.colEndDateTimePersian.VisibleIndex = 4;
            // 
            // colReasonStopping
            // 
            this.colReasonStopping.Caption = "علت توقف";
            this.colReasonStopping.FieldName = "ReasonStopping";
            this.colReasonStopping.Name = "colReasonStopping";
            this.colReasonStopping.OptionsColumn.AllowEdit = false;
            this.colReasonStopping.Visible = true;
            this.colReasonStopping.VisibleIndex = 5;
            // 
            // colStatus
            // 
            this.colStatus.Caption = "وضعیت";
            this.colStatus.FieldName = "Status";
            this.colStatus.Name = "colStatus";
            this.colStatus.OptionsColumn.AllowEdit = false;
            this.colStatus.Visible = true;
            this.colStatus.VisibleIndex = 6;
            // 
            // colStart
            // 
            this.colStart.Caption = "شروع";
            this.colStart.ColumnEdit = this.repoStart;
            this.colStart.Name = "colStart";
            this.colStart.Visible = true;
            this.colStart.VisibleIndex = 7;
            // 
            // repoStart
            // 
            this.repoStart.AutoHeight = false;
            this.repoStart.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.repoStart.Name = "repoStart";
            this.repoStart.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repoStart.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repoStart_ButtonClick);
            // 
            // colEnd
            // 
            this.colEnd.Caption = "پایان";
            this.colEnd.ColumnEdit = this.repoEnd;
            this.colEnd.Name = "colEnd";
            this.colEnd.Visible = true;
            this.colEnd.VisibleIndex = 8;
            // 
            // repoEnd
            // 
            this.repoEnd.AutoHeight = false;
            this.repoEnd.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.repoEnd.Name = "repoEnd";
            this.repoEnd.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repoEnd.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repoEnd_ButtonClick);
            // 
            // colStop
            // 
            this.colStop.Caption = "توقف / ادامه";
            this.colStop.ColumnEdit = this.repoStop;
            this.colStop.Name = "colStop";
            this.colStop.Visible = true;
            this.colStop.VisibleIndex = 9;
            // 
            // repoStop
            // 
            this.repoStop.AutoHeight = false;
            this.repoStop.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.repoStop.Name = "repoStop";
            this.repoStop.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repoStop.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repoStop_ButtonClick);
            // 
            // colEditStartDate
            // 
            this.colEditStartDate.Caption = "ویرایش شروع";
            this.colEditStartDate.ColumnEdit = this.repoEditStartDate;
            this.colEditStartDate.Name = "colEditStartDate";
            this.colEditStartDate.Visible = true;
            this.colEditStartDate.VisibleIndex = 10;
            // 
            // repoEditStartDate
            // 
            this.repoEditStartDate.AutoHeight = false;
            this.repoEditStartDate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.repoEditStartDate.Name = "repoEditStartDate";
            this.repoEditStartDate.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repoEditStartDate.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repoEditStartDate_ButtonClick);
            // 
            // colEditEndDate
            // 
            this.colEditEndDate.Caption = "ویرایش پایان";
            this.colEditEndDate.ColumnEdit = this.repoEditEndDate;
            this.colEditEndDate.Name = "colEditEndDate";
            this.colEditEndDate.Visible = true;
            this.colEditEndDate.VisibleIndex = 11;
            // 
            // repoEditEndDate
            // 
            this.repoEditEndDate.AutoHeight = false;
            this.repoEditEndDate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.repoEditEndDate.Name = "repoEditEndDate";
            this.repoEditEndDate.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repoEditEndDate.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repoEditEndDate_ButtonClick);
            // 
            // colEditReasonStopping
            // 
            this.colEditReasonStopping.Caption = "ویرایش علت توقف";
            this.colEditReasonStopping.ColumnEdit = this.repoEditReasonStopping;
            this.colEditReasonStopping.Name = "colEditReasonStopping";
            this.colEditReasonStopping.Visible = true;
            this.colEditReasonStopping.VisibleIndex = 12;
            // 
            // repoEditReasonStopping
            // 
            this.repoEditReasonStopping.AutoHeight = false;
            this.repoEditReasonStopping.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.repoEditReasonStopping.Name = "repoEditReasonStopping";
            this.repoEditReasonStopping.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repoEditReasonStopping.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repoEditReasonStopping_ButtonClick);
            // 
            // colDelete
            // 
            this.colDelete.Caption = "حذف";
            this.colDelete.ColumnEdit = this.repoDelete;
            this.colDelete.Name = "colDelete";
            this.colDelete.Visible = true;
            this.colDelete.VisibleIndex = 13;
            // 
            // repoDelete
            // 
            this.repoDelete.AutoHeight = false;
            this.repoDelete.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.repoDelete.Name = "repoDelete";
            this.repoDelete.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repoDelete.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repoDelete_ButtonClick);
            // 
            // Timer
            // 
            this.Timer.Interval = 500;
            this.Timer.Tick += new System.EventHandler(this._timer_Tick);
            // 
            // PerformanceOfOperatorsDevices
            // 
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.grdPOD);
            this.Controls.Add(this.pnlTop);
            this.Name = "PerformanceOfOperatorsDevices";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "عملکرد اپراتورها و دستگاه ها";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.PerformanceOfOperatorsDevices_FormClosed);
            this.Load += new System.EventHandler(this.PerformanceOfOperatorsDevices_Load);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel pnlTop;
        private System.Windows.Forms.TextBox txtReferenceNo;
        private DevExpress.XtraEditors.LookUpEdit cmbProcess;
        private DevExpress.XtraEditors.LookUpEdit cmbZone;
        private DevExpress.XtraEditors.LookUpEdit cmbStation;
        private DevExpress.XtraEditors.LookUpEdit cmbTeam;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.SimpleButton btnStartAll;
        private DevExpress.XtraEditors.SimpleButton btnEndAll;
        private DevExpress.XtraEditors.SimpleButton btnPauseAll;
        private DevExpress.XtraEditors.SimpleButton btnError;
        private System.Windows.Forms.Label lblErorNumber;
        private DevExpress.XtraGrid.GridControl grdPOD;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewPOD;
        private DevExpress.XtraGrid.Columns.GridColumn colChildName;
        private DevExpress.XtraGrid.Columns.GridColumn colParentName;
        private DevExpress.XtraGrid.Columns.GridColumn colStationName;
        private DevExpress.XtraGrid.Columns.GridColumn colStartDateTimePersian;
        private DevExpress.XtraGrid.Columns.GridColumn colEndDateTimePersian;
        private DevExpress.XtraGrid.Columns.GridColumn colReasonStopping;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colStart;
        private DevExpress.XtraGrid.Columns.GridColumn colEnd;
        private DevExpress.XtraGrid.Columns.GridColumn colStop;
        private DevExpress.XtraGrid.Columns.GridColumn colEditStartDate;
        private DevExpress.XtraGrid.Columns.GridColumn colEditEndDate;
        private DevExpress.XtraGrid.Columns.GridColumn colEditReasonStopping;
        private DevExpress.XtraGrid.Columns.GridColumn colDelete;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repoStart;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repoEnd;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repoStop;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repoEditStartDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repoEditEndDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repoEditReasonStopping;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repoDelete;
        private System.Windows.Forms.Timer Timer;
    }
}

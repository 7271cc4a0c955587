/*
 * Shows the clients that ClientChangeDataManager reports as using the application and lets an
 * operator remove one. Each load, refresh click and delete runs the same path: the manager's table
 * goes into dtIPs, and dtIPs is bound to the grid. The delete handler reads the IP cell of the
 * focused row, passes it to RemoveClientByIP and then reloads. Any exception is passed to
 * HandleException.GetError.
 */
using System;
using System.Data;
using DevExpress.XtraEditors.Controls;
using SelraRio.BusinessLogic;
using SelraRio.Properties;
using SharedLibrary;

namespace SelraRio.PackingUI
{
    /// <summary>
    /// Lists the workstations currently using the application and lets an operator remove one by
    /// its IP; the grid is read-only apart from the delete button column.
    /// </summary>
    public class UserIPList : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl grdIPList;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewIPList;
        private DevExpress.XtraGrid.Columns.GridColumn colDelete;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItembtnDelete;
        private DevExpress.XtraGrid.Columns.GridColumn ColIP;
        private DevExpress.XtraGrid.Columns.GridColumn colExpireDate;
        private DevExpress.XtraEditors.SimpleButton btnRefreshList;
        private DevExpress.XtraGrid.Columns.GridColumn colViewName;

        /// <summary>
        /// One manager instance serves every load, refresh and delete for the life of the form.
        /// </summary>
        ClientChangeDataManager objCDM = new ClientChangeDataManager();
        /// <summary>
        /// Starts empty and is replaced as a whole by each successful GetData, never merged.
        /// </summary>
        System.Data.DataTable dtIPs = new System.Data.DataTable();

        public UserIPList()
        {
            this.InitializeComponent();
        }
        private void UserIPList_Load(object sender, EventArgs e)
        {
            this.GetData();
        }

        private void GetData()
        {
            try
            {
                // The table is replaced on every load, so the grid always shows a fresh query;
                // rows are never edited in place.
                this.dtIPs = objCDM.GetAllClientsCurrentlyUsingApplication();
                // The grid binds columns by FieldName "IP", "ViewName" and "ExpireAfter", so the
                // returned table needs those column names for its cells to fill.
                this.grdIPList.DataSource = this.dtIPs;
            }
            catch (Exception ex)
            {
                // If the query throws, dtIPs and the grid keep the previous table, so the grid
                // goes on showing the last rows it loaded.
                HandleException.GetError(ex, "", "");
            }

        }

        private void repositoryItembtnDelete_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                // Guards against a click with no focused row or an empty IP, which would otherwise
                // pass a blank address to the remove call.
                if (this.grdViewIPList.GetFocusedRow() == null || this.grdViewIPList.GetFocusedRowCellValue("IP").IsNullOrEmpty())
                    return;
                // After removal the list is requeried rather than the row deleted locally, so the
                // grid reflects whatever the manager now reports.
                this.objCDM.RemoveClientByIP(this.grdViewIPList.GetFocusedRowCellValue("IP").ToString());
                this.GetData();
            }
            catch (Exception ex)
            {
                // If the remove call throws, GetData is skipped and the row stays visible.
                HandleException.GetError(ex, "", "");
            }
        }

        private void btnRefreshList_Click(object sender, EventArgs e)
        {
            this.GetData();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// colDelete has no FieldName, so it is unbound and only hosts the button editor.
        /// DisableTextEditor leaves just the glyph button clickable.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.grdIPList = new DevExpress.XtraGrid.GridControl();
            this.grdViewIPList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDelete = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItembtnDelete = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.ColIP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExpireDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnRefreshList = new DevExpress.XtraEditors.SimpleButton();
            this.colViewName = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grdIPList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewIPList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItembtnDelete)).BeginInit();
            this.SuspendLayout();
            // 
            // grdIPList
            // 
            this.grdIPList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdIPList.Location = new System.Drawing.Point(0, 0);
            this.grdIPList.MainView = this.grdViewIPList;
            this.grdIPList.Name = "grdIPList";
            this.grdIPList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItembtnDelete});
            this.grdIPList.Size = new System.Drawing.Size(1022, 840);
            this.grdIPList.TabIndex = 0;
            this.grdIPList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdViewIPList});
            // 
            // grdViewIPList
            // 
            this.grdViewIPList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDelete,
            this.ColIP,
            this.colViewName,
            this.colExpireDate});
            this.grdViewIPList.GridControl = this.grdIPList;
            this.grdViewIPList.Name = "grdViewIPList";
            this.grdViewIPList.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.grdViewIPList.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.grdViewIPList.OptionsCustomization.AllowColumnMoving = false;
            this.grdViewIPList.OptionsCustomization.AllowFilter = false;
            this.grdViewIPList.OptionsCustomization.AllowQuickHideColumns = false;
            this.grdViewIPList.OptionsFilter.AllowColumnMRUFilterList = false;
            this.grdViewIPList.OptionsFilter.AllowFilterEditor = false;
            this.grdViewIPList.OptionsFind.AlwaysVisible = true;
            this.grdViewIPList.OptionsFind.FindNullPrompt = "... جستجو";
            this.grdViewIPList.OptionsMenu.EnableColumnMenu = false;
            this.grdViewIPList.OptionsMenu.EnableFooterMenu = false;
            this.grdViewIPList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdViewIPList.OptionsView.EnableAppearanceOddRow = true;
            this.grdViewIPList.OptionsView.ShowGroupPanel = false;
            // 
            // colDelete
            // 
            this.colDelete.Caption = "حذف از سیستم";
            this.colDelete.ColumnEdit = this.repositoryItembtnDelete;
            this.colDelete.Name = "colDelete";
            this.colDelete.OptionsColumn.AllowSize = false;
            this.colDelete.OptionsColumn.FixedWidth = true;
            this.colDelete.Visible = true;
            this.colDelete.VisibleIndex = 3;
            this.colDelete.Width = 123;
            // 
            // repositoryItembtnDelete
            // 
            this.repositoryItembtnDelete.AutoHeight = false;
            editorButtonImageOptions1.Image = Resources.deleteuser24;
            this.repositoryItembtnDelete.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItembtnDelete.Name = "repositoryItembtnDelete";
            this.repositoryItembtnDelete.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryItembtnDelete.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItembtnDelete_ButtonClick);
            // 
            // ColIP
            // 
            this.ColIP.Caption = "IP";
            this.ColIP.FieldName = "IP";
            this.ColIP.Name = "ColIP";
            this.ColIP.OptionsColumn.ReadOnly = true;
            this.ColIP.Visible = true;
            this.ColIP.VisibleIndex = 0;
            // 
            // colExpireDate
            // 
            this.colExpireDate.Caption = "تاریخ انقضاء";
            this.colExpireDate.DisplayFormat.FormatString = "yyyy/MM/dd  HH:mm:ss";
            this.colExpireDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colExpireDate.FieldName = "ExpireAfter";
            this.colExpireDate.Name = "colExpireDate";
            this.colExpireDate.OptionsColumn.AllowEdit = false;
            this.colExpireDate.Visible = true;
            this.colExpireDate.VisibleIndex = 2;
            // 
            // btnRefreshList
            // 
            this.btnRefreshList.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnRefreshList.ImageOptions.Image = Resources.refresh16;
            this.btnRefreshList.Location = new System.Drawing.Point(441, 0);
            this.btnRefreshList.Name = "btnRefreshList";
            this.btnRefreshList.Size = new System.Drawing.Size(103, 23);
            this.btnRefreshList.TabIndex = 1;
            this.btnRefreshList.Text = "بازخوانی لیست";
            this.btnRefreshList.Click += new System.EventHandler(this.btnRefreshList_Click);
            // 
            // colViewName
            // 
            this.colViewName.Caption = "نام";
            this.colViewName.FieldName = "ViewName";
            this.colViewName.Name = "colViewName";
            this.colViewName.OptionsColumn.ReadOnly = true;
            this.colViewName.Visible = true;
            this.colViewName.VisibleIndex = 1;
            // 
            // UserIPList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1022, 840);
            this.Controls.Add(this.btnRefreshList);
            this.Controls.Add(this.grdIPList);
            this.Name = "UserIPList";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "لیست کاربران متصل به سیستم";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.UserIPList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdIPList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewIPList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItembtnDelete)).EndInit();
            this.ResumeLayout(false);
        }
    }
}

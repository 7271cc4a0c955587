namespace SelraRio.WarehouseUI
{
    partial class UserXPermission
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
            this.pnlTop = new System.Windows.Forms.Panel();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.txtPagingCurrentPage = new System.Windows.Forms.TextBox();
            this.tabTotalPermission = new DevExpress.XtraTab.XtraTabControl();
            this.tabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.tabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.tabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.grdUser = new DevExpress.XtraGrid.GridControl();
            this.grdViewUser = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grdPermission = new DevExpress.XtraGrid.GridControl();
            this.grdViewPermission = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grdUser2 = new DevExpress.XtraGrid.GridControl();
            this.grdViewUser2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grdPermission2 = new DevExpress.XtraGrid.GridControl();
            this.grdViewPermission2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grdUser3 = new DevExpress.XtraGrid.GridControl();
            this.grdViewUser3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grdPermission3 = new DevExpress.XtraGrid.GridControl();
            this.grdViewPermission3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grdPermissionLine = new DevExpress.XtraGrid.GridControl();
            this.grdViewPermissionLine = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.cmbPermissionType = new DevExpress.XtraEditors.LookUpEdit();
            this.cmbStore = new DevExpress.XtraEditors.LookUpEdit();
            this.cmbPermissionType2 = new DevExpress.XtraEditors.LookUpEdit();
            this.cmbStore2 = new DevExpress.XtraEditors.LookUpEdit();
            this.cmbStore3 = new DevExpress.XtraEditors.LookUpEdit();
            this.tabTotalPermission.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.btnSearch);
            this.pnlTop.Controls.Add(this.txtPagingCurrentPage);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(900, 32);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(780, 4);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(110, 24);
            this.btnSearch.Text = "جستجو";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // txtPagingCurrentPage
            // 
            this.txtPagingCurrentPage.Location = new System.Drawing.Point(10, 6);
            this.txtPagingCurrentPage.Name = "txtPagingCurrentPage";
            this.txtPagingCurrentPage.Size = new System.Drawing.Size(50, 20);
            // 
            // tabTotalPermission
            // 
            this.tabTotalPermission.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabTotalPermission.Name = "tabTotalPermission";
            this.tabTotalPermission.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { this.tabPage1, this.tabPage2, this.tabPage3 });
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.grdPermission);
            this.tabPage1.Controls.Add(this.grdUser);
            this.tabPage1.Controls.Add(this.cmbPermissionType);
            this.tabPage1.Controls.Add(this.cmbStore);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Text = "مجوزها";
            // 
            // cmbPermissionType
            // 
            this.cmbPermissionType.Dock = System.Windows.Forms.DockStyle.Top;
            this.cmbPermissionType.Name = "cmbPermissionType";
            this.cmbPermissionType.Properties.NullText = "نوع مجوز";
            // 
            // cmbStore
            // 
            this.cmbStore.Dock = System.Windows.Forms.DockStyle.Top;
            this.cmbStore.Name = "cmbStore";
            this.cmbStore.Properties.NullText = "انبار";
            // 
            // grdUser
            // 
            this.grdUser.Dock = System.Windows.Forms.DockStyle.Right;
            this.grdUser.MainView = this.grdViewUser;
            this.grdUser.Name = "grdUser";
            this.grdUser.Size = new System.Drawing.Size(300, 200);
            this.grdUser.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grdViewUser });
            this.grdViewUser.GridControl = this.grdUser;
            this.grdViewUser.Name = "grdViewUser";
            this.grdViewUser.OptionsView.ShowGroupPanel = false;
            // 
            // grdPermission
            // 
            this.grdPermission.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdPermission.MainView = this.grdViewPermission;
            this.grdPermission.Name = "grdPermission";
            this.grdPermission.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grdViewPermission });
            this.grdViewPermission.GridControl = this.grdPermission;
            this.grdViewPermission.Name = "grdViewPermission";
            this.grdViewPermission.OptionsView.ShowGroupPanel = false;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.grdPermission2);
            this.tabPage2.Controls.Add(this.grdUser2);
            this.tabPage2.Controls.Add(this.cmbPermissionType2);
            this.tabPage2.Controls.Add(this.cmbStore2);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Text = "مجوزهای انتخابی";
            // 
            // cmbPermissionType2
            // 
            this.cmbPermissionType2.Dock = System.Windows.Forms.DockStyle.Top;
            this.cmbPermissionType2.Name = "cmbPermissionType2";
            this.cmbPermissionType2.Properties.NullText = "نوع مجوز";
            // 
            // cmbStore2
            // 
            this.cmbStore2.Dock = System.Windows.Forms.DockStyle.Top;
            this.cmbStore2.Name = "cmbStore2";
            this.cmbStore2.Properties.NullText = "انبار";
            // 
            // grdUser2
            // 
            this.grdUser2.Dock = System.Windows.Forms.DockStyle.Right;
            this.grdUser2.MainView = this.grdViewUser2;
            this.grdUser2.Name = "grdUser2";
            this.grdUser2.Size = new System.Drawing.Size(300, 200);
            this.grdUser2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grdViewUser2 });
            this.grdViewUser2.GridControl = this.grdUser2;
            this.grdViewUser2.Name = "grdViewUser2";
            this.grdViewUser2.OptionsView.ShowGroupPanel = false;
            // 
            // grdPermission2
            // 
            this.grdPermission2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdPermission2.MainView = this.grdViewPermission2;
            this.grdPermission2.Name = "grdPermission2";
            this.grdPermission2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grdViewPermission2 });
            this.grdViewPermission2.GridControl = this.grdPermission2;
            this.grdViewPermission2.Name = "grdViewPermission2";
            this.grdViewPermission2.OptionsView.ShowGroupPanel = false;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.grdPermission3);
            this.tabPage3.Controls.Add(this.grdUser3);
            this.tabPage3.Controls.Add(this.cmbStore3);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Text = "موقعیت ها";
            // 
            // cmbStore3
            // 
            this.cmbStore3.Dock = System.Windows.Forms.DockStyle.Top;
            this.cmbStore3.Name = "cmbStore3";
            this.cmbStore3.Properties.NullText = "انبار";
            // 
            // grdUser3
            // 
            this.grdUser3.Dock = System.Windows.Forms.DockStyle.Right;
            this.grdUser3.MainView = this.grdViewUser3;
            this.grdUser3.Name = "grdUser3";
            this.grdUser3.Size = new System.Drawing.Size(300, 200);
            this.grdUser3.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grdViewUser3 });
            this.grdViewUser3.GridControl = this.grdUser3;
            this.grdViewUser3.Name = "grdViewUser3";
            this.grdViewUser3.OptionsView.ShowGroupPanel = false;
            // 
            // grdPermission3
            // 
            this.grdPermission3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdPermission3.MainView = this.grdViewPermission3;
            this.grdPermission3.Name = "grdPermission3";
            this.grdPermission3.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grdViewPermission3 });
            this.grdViewPermission3.GridControl = this.grdPermission3;
            this.grdViewPermission3.Name = "grdViewPermission3";
            this.grdViewPermission3.OptionsView.ShowGroupPanel = false;
            this.grdViewPermission.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grdViewPermission_FocusedRowChanged);
            // 
            // grdPermissionLine
            // 
            this.grdPermissionLine.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grdPermissionLine.MainView = this.grdViewPermissionLine;
            this.grdPermissionLine.Name = "grdPermissionLine";
            this.grdPermissionLine.Size = new System.Drawing.Size(900, 200);
            this.grdPermissionLine.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grdViewPermissionLine });
            this.grdViewPermissionLine.GridControl = this.grdPermissionLine;
            this.grdViewPermissionLine.Name = "grdViewPermissionLine";
            this.grdViewPermissionLine.OptionsView.ShowGroupPanel = false;
            // 
            // UserXPermission
            // 
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.tabTotalPermission);
            this.Controls.Add(this.grdPermissionLine);
            this.Controls.Add(this.pnlTop);
            this.Name = "UserXPermission";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "دسترسی کاربران به مجوزها";
            this.Load += new System.EventHandler(this.UserXPermission_Load);
            this.tabTotalPermission.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlTop;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private System.Windows.Forms.TextBox txtPagingCurrentPage;
        private DevExpress.XtraTab.XtraTabControl tabTotalPermission;
        private DevExpress.XtraTab.XtraTabPage tabPage1;
        private DevExpress.XtraTab.XtraTabPage tabPage2;
        private DevExpress.XtraTab.XtraTabPage tabPage3;
        private DevExpress.XtraGrid.GridControl grdUser;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewUser;
        private DevExpress.XtraGrid.GridControl grdPermission;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewPermission;
        private DevExpress.XtraGrid.GridControl grdUser2;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewUser2;
        private DevExpress.XtraGrid.GridControl grdPermission2;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewPermission2;
        private DevExpress.XtraGrid.GridControl grdUser3;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewUser3;
        private DevExpress.XtraGrid.GridControl grdPermission3;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewPermission3;
        private DevExpress.XtraGrid.GridControl grdPermissionLine;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewPermissionLine;
        private DevExpress.XtraEditors.LookUpEdit cmbPermissionType;
        private DevExpress.XtraEditors.LookUpEdit cmbStore;
        private DevExpress.XtraEditors.LookUpEdit cmbPermissionType2;
        private DevExpress.XtraEditors.LookUpEdit cmbStore2;
        private DevExpress.XtraEditors.LookUpEdit cmbStore3;
    }
}

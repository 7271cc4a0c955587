using System.Windows.Forms;

namespace Reports.DashboardViewer
{
    partial class DashboardView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DashboardView));
            this.DashboardViewer = new Stimulsoft.Dashboard.Viewer.StiDashboardViewerControl();
            this.navigationAllPage = new DevExpress.XtraBars.Navigation.NavigationPane();
            this.navigationPFilter = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.pnlFields = new System.Windows.Forms.Panel();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.checkBoxDependency = new System.Windows.Forms.CheckBox();
            this.btnRefreshFilters = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.rdsButton();
            ((System.ComponentModel.ISupportInitialize)(this.navigationAllPage)).BeginInit();
            this.navigationAllPage.SuspendLayout();
            this.navigationPFilter.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // DashboardViewer
            // 
            this.DashboardViewer.BackColor = System.Drawing.Color.White;
            this.DashboardViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DashboardViewer.ElementFullScreen.IsActivated = false;
            this.DashboardViewer.Location = new System.Drawing.Point(0, 0);
            this.DashboardViewer.Margin = new System.Windows.Forms.Padding(2);
            this.DashboardViewer.Name = "DashboardViewer";
            this.DashboardViewer.Size = new System.Drawing.Size(940, 592);
            this.DashboardViewer.TabIndex = 0;
            this.DashboardViewer.ViewerFullScreen.IsActivated = false;
            // 
            // navigationAllPage
            // 
            this.navigationAllPage.AllowResize = false;
            this.navigationAllPage.Controls.Add(this.navigationPFilter);
            this.navigationAllPage.DisableLiveResize = true;
            this.navigationAllPage.Dock = System.Windows.Forms.DockStyle.Right;
            this.navigationAllPage.ItemOrientation = System.Windows.Forms.Orientation.Vertical;
            this.navigationAllPage.Location = new System.Drawing.Point(940, 0);
            this.navigationAllPage.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.navigationAllPage.Name = "navigationAllPage";
            this.navigationAllPage.OverlayResizeZoneThickness = -5;
            this.navigationAllPage.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.navigationPFilter});
            this.navigationAllPage.PageProperties.AllowHtmlDraw = false;
            this.navigationAllPage.PageProperties.ShowExpandButton = false;
            this.navigationAllPage.PageProperties.ShowMode = DevExpress.XtraBars.Navigation.ItemShowMode.ImageAndText;
            this.navigationAllPage.RegularSize = new System.Drawing.Size(326, 592);
            this.navigationAllPage.SelectedPage = this.navigationPFilter;
            this.navigationAllPage.Size = new System.Drawing.Size(27, 592);
            this.navigationAllPage.State = DevExpress.XtraBars.Navigation.NavigationPaneState.Collapsed;
            this.navigationAllPage.TabIndex = 3;
            this.navigationAllPage.StateChanged += new DevExpress.XtraBars.Navigation.StateChangedEventHandler(this.navigationAllPage_StateChanged);
            // 
            // navigationPFilter
            // 
            this.navigationPFilter.AutoScroll = true;
            this.navigationPFilter.BackgroundPadding = new System.Windows.Forms.Padding(0);
            this.navigationPFilter.Caption = "فیلتر";
            this.navigationPFilter.Controls.Add(this.pnlFields);
            this.navigationPFilter.Controls.Add(this.btnSearch);
            this.navigationPFilter.Controls.Add(this.pnlTop);
            this.navigationPFilter.Name = "navigationPFilter";
            this.navigationPFilter.Size = new System.Drawing.Size(298, 551);
            // 
            // pnlFields
            // 
            this.pnlFields.AutoScroll = true;
            this.pnlFields.BackColor = System.Drawing.Color.Transparent;
            this.pnlFields.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlFields.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFields.Location = new System.Drawing.Point(0, 29);
            this.pnlFields.Name = "pnlFields";
            this.pnlFields.Padding = new System.Windows.Forms.Padding(3);
            this.pnlFields.Size = new System.Drawing.Size(298, 498);
            this.pnlFields.TabIndex = 35;
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = System.Drawing.Color.Transparent;
            this.pnlTop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlTop.Controls.Add(this.checkBoxDependency);
            this.pnlTop.Controls.Add(this.btnRefreshFilters);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(298, 29);
            this.pnlTop.TabIndex = 36;
            // 
            // checkBoxDependency
            // 
            this.checkBoxDependency.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxDependency.AutoSize = true;
            this.checkBoxDependency.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.checkBoxDependency.Location = new System.Drawing.Point(30, 7);
            this.checkBoxDependency.Name = "checkBoxDependency";
            this.checkBoxDependency.Size = new System.Drawing.Size(156, 17);
            this.checkBoxDependency.TabIndex = 26;
            this.checkBoxDependency.Text = "فیلترها به هم وابسته باشند";
            this.checkBoxDependency.UseVisualStyleBackColor = true;
            this.checkBoxDependency.CheckedChanged += new System.EventHandler(this.checkBoxDependency_CheckedChanged);
            // 
            // btnRefreshFilters
            // 
            this.btnRefreshFilters.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefreshFilters.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnRefreshFilters.Image = ((System.Drawing.Image)(resources.GetObject("btnRefreshFilters.Image")));
            this.btnRefreshFilters.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRefreshFilters.Location = new System.Drawing.Point(189, 3);
            this.btnRefreshFilters.Name = "btnRefreshFilters";
            this.btnRefreshFilters.Size = new System.Drawing.Size(106, 23);
            this.btnRefreshFilters.TabIndex = 25;
            this.btnRefreshFilters.Text = "بازخوانی فیلترها";
            this.btnRefreshFilters.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRefreshFilters.UseVisualStyleBackColor = true;
            this.btnRefreshFilters.Click += new System.EventHandler(this.btnRefreshFilters_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSearch.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnSearch.Appearance.Options.UseFont = true;
            this.btnSearch.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnSearch.ImageOptions.Image = global::Reports.Properties.Resources.refresh16;
            this.btnSearch.Location = new System.Drawing.Point(0, 527);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(298, 24);
            this.btnSearch.TabIndex = 37;
            this.btnSearch.Tag = "InVis";
            this.btnSearch.Text = "جســــــتجو";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // DashboardView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(967, 592);
            this.Controls.Add(this.DashboardViewer);
            this.Controls.Add(this.navigationAllPage);
            this.Name = "DashboardView";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "داشبورد";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.DashboardView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.navigationAllPage)).EndInit();
            this.navigationAllPage.ResumeLayout(false);
            this.navigationPFilter.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        DevExpress.XtraBars.Navigation.NavigationPane navigationAllPage;
        DevExpress.XtraBars.Navigation.NavigationPage navigationPFilter;
        System.Windows.Forms.Panel pnlFields;
        Panel pnlTop;
        CheckBox checkBoxDependency;
        Button btnRefreshFilters;
        Stimulsoft.Dashboard.Viewer.StiDashboardViewerControl DashboardViewer;
        rdsButton btnSearch;
    }
}

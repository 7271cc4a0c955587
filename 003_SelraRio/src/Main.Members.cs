using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using Model.View;
using SelraRio.BusinessLogic;
using SelraRio.PackingUI;
using SharedLibrary;
using Utility;

namespace SelraRio
{
    public partial class Main
    {
        // What Login hands over: the user's button permissions and the menu rows of the product.
        internal List<ButtonPermission> lstButtonPermission;
        internal SharedLibrary.Product.ViewModel dtProduct;
        internal DashboardManager objDashboard = new DashboardManager();

        public Main(List<ButtonPermission> buttonPermission, List<MenuClass> lstMenu)
        {
            lstButtonPermission = buttonPermission;
            lstMenuFromDB = lstMenu ?? new List<MenuClass>();
            dtProduct = ProductManager.Product;
            InitializeComponent();
            Recipt.ItemClick += Recipt_ItemClick;
            Havale.ItemClick += Havale_ItemClick;
            StuffRecipt.ItemClick += StuffRecipt_ItemClick;
            StuffHavale.ItemClick += StuffHavale_ItemClick;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>Removes the dashboard buttons that CreateMainMenu4Ribbon adds.</summary>
        private void ClearMainMenu()
        {
            ribG_Dashboard.ItemLinks.Clear();
        }

        /// <summary>Shows the pages, groups and items the user's menu rows allow, then the dashboards.</summary>
        private void CreateMainMenu4Ribbon()
        {
            if (!General.IsCriticalAdminMode)
                foreach (RibbonPage page in RibbonMain.Pages)
                {
                    SetMenuVisibleOrInvisible(page.Groups, null, lstMenuFromDB);
                    page.Visible = page.Groups.Cast<RibbonPageGroup>().Any(g => g.Visible);
                }
            CreateDashboardMainRebiionMenu();
        }

        private void SetPopupMenuVisibleOrInvisible(BarItemLinkCollection links, List<MenuClass> lstMenu)
        {
            foreach (BarItemLink link in links)
                link.Visible = lstMenu.Any(p => p.MenuName == link.Item.Name && p.Visible);
        }

        /// <summary>Polls the server for this client's change flags and shows the order-point warning.</summary>
        private async void RestListTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                var res = await new ClientChangeDataManager().GetClientChangeDataByClientID(General.ClientIPAddress?.ToString(), true);
                var row = res?.Data?.FirstOrDefault();
                chkOrderPoint(row != null && (row.OrderPointCount > 0 || row.OrderPointCountStuff > 0));
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "خطا در دریافت تغییرات", "", false);
            }
        }

        private void timerBlinkOfBtnStatusOfOrderNo_Tick(object sender, EventArgs e)
        {
            btnStatusOfOrderNo.Visibility = btnStatusOfOrderNo.Visibility == BarItemVisibility.Always ? BarItemVisibility.Never : BarItemVisibility.Always;
        }

        private void Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            RibbonMain.Toolbar.SaveLayoutToRegistry("Software\\Mirenix\\IA");
            notifyIcon.Visible = false;
            FormProvider.LoginM.Close();
        }

        private void Main_MdiChildActivate(object sender, EventArgs e)
        {
            txtBarcodeControl.Text = "";
        }

        private void Main_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
                General.ShowHelp(ActiveMdiChild ?? this);
        }

        private void Main_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>Minimized, the window goes to the tray; the tray menu shows it again.</summary>
        private void Main_Resize(object sender, EventArgs e)
        {
            if (WindowState == FormWindowState.Minimized)
                ToolStripItem_Click(ToolStripItemHide, e);
        }

        private void ToolStripItem_Click(object sender, EventArgs e)
        {
            if (sender == ToolStripItemExit)
            {
                Close();
                return;
            }
            bool show = sender == ToolStripItemshow;
            notifyIcon.Visible = !show;
            ToolStripItemshow.Visible = !show;
            ToolStripItemHide.Visible = show;
            if (show)
            {
                Show();
                WindowState = FormWindowState.Maximized;
                Activate();
            }
            else
                Hide();
        }
    }
}

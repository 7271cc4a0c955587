/*
 * A driver picker that loads all drivers once on Load, shows them in a read-only grid and narrows
 * the rows as the user types. Every filter change re-queries the cached lstDriver instead of
 * reloading from DriverManager. Double-click or Enter copies the focused row's ID into DriverID
 * and ends the dialog, while Escape disposes the form without reading a row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SelraRio.BusinessLogic;
using SharedLibrary.Driver;

namespace SelraRio.WarehouseUI
{
    public partial class DriverList : DevExpress.XtraEditors.XtraForm
    {
        DriverManager objDriverManager = new DriverManager();
        List<ViewModel> lstDriver = new List<ViewModel>();

        /// <summary>
        /// Stays 0 unless the caller sets it or a focused row is chosen.
        /// </summary>
        public int DriverID { get; set; }
        public DriverList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Ends the dialog without disposing it, so the caller can still read DriverID after the form is shown
        /// modally. With no focused row, DriverID keeps its previous value.
        /// </summary>
        void CloseWindow()
        {
            if (grdViewDriver.GetFocusedRowCellValue("ID") != null)
            {
                DriverID = Convert.ToInt32(grdViewDriver.GetFocusedRowCellValue("ID").ToString());
            }
            // Set to Cancel even when a row was picked, so callers can't tell a choice from a
            // dismissal by DialogResult alone.
            this.DialogResult = DialogResult.Cancel;
        }

        private void txtFilterDriver_TextChanged(object sender, EventArgs e)
        {
           FillGrid();
        }

        void FillGrid()
        {
            try
            {
                // Case-insensitive substring match over four fields; an empty filter matches every
                // row, and typing "ab" keeps a driver named "Abbas".
                grdDriver.DataSource = lstDriver.Where(p => p.Driver.ToUpper().Contains(txtFilterDrivers.Text.ToUpper()) || p.CarryMachine.ToUpper().Contains(txtFilterDrivers.Text.ToUpper())
                || p.DriverMobile.ToUpper().Contains(txtFilterDrivers.Text.ToUpper()) || p.MachineNo.ToUpper().Contains(txtFilterDrivers.Text.ToUpper()))
                .ToList();
                // Runs after each rebinding so the captions and hidden columns apply to the grid's
                // current columns.
                SetGridProperty();
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        void SetGridProperty()
        {
            this.grdViewDriver.Columns["ID"].Visible = false;
            this.grdViewDriver.Columns["CertificationNo"].Visible = false;
            this.grdViewDriver.Columns["Driver"].Caption = "راننده";
            this.grdViewDriver.Columns["CarryMachine"].Caption = "ماشین حمل";
            this.grdViewDriver.Columns["DriverMobile"].Caption = "موبایل راننده";
            this.grdViewDriver.Columns["MachineNo"].Caption = "شماره ماشین";
            this.grdViewDriver.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        }

        private void DriverList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // Unlike Enter, this disposes the form without reading the focused row.
                this.Dispose();
            }
            else if (e.KeyCode == Keys.Enter)
            {
                CloseWindow();
            }
        }

        private void DriverList_Load(object sender, EventArgs e)
        {
            try
            {
                // Fetched once; later filtering works only on this list.
                lstDriver = objDriverManager.GetDriversList();
                FillGrid();
            }
            catch (Exception err)
            {
                HandleException.GetError(err, "", "", false);
            }
        }

        private void grdViewDriver_DoubleClick(object sender, EventArgs e)
        {
            CloseWindow();
        }
    }
}

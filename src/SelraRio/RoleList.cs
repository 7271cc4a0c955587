/*
 * Shows roles from RoleManager in a read-only checkbox grid, refilters on each change of the
 * filter box, and exposes checked rows through SelectedRoles. Load and every filter change call
 * FillGrid, which reloads the full list and keeps rows whose Code, Name or NameEng contains the
 * filter, ignoring case. Accept closes the form, while Escape and Cancel dispose it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SelraRio;
using SelraRio.BusinessLogic;
using static SelraRio.BusinessLogic.RoleManager;
using SelraRio.WarehouseUI;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;

namespace SelraRio
{
    public partial class RoleList : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private RoleManager objRole = new RoleManager();

        /// <summary>
        /// Returns the rows whose IsSelect is true, the field the grid's checkbox selector is bound
        /// to, or an empty list when no data source has been set.
        /// </summary>
        public List<clsRole> SelectedRoles
        {
            get
            {
                return (((grdRoleList.DataSource ?? new List<clsRole>()) as List<clsRole>)
                    .Where(w => w.IsSelect == true)).ToList();
            }
        }

        public RoleList()
        {
            InitializeComponent();
        }

        private void TypesList_Load(object sender, EventArgs e)
        {
            FillGrid("");
        }
        void FillGrid(string filter)
        {
            try
            {
                List<clsRole> List = objRole.GetRoleList();
                // The list is fetched again on every call, and an empty filter keeps every row
                // because Contains("") is true.
                grdRoleList.DataSource = List.Where(w =>
                     w.Code.ToUpper().Contains(filter.ToUpper()) || 
                     w.Name.ToUpper().Contains(filter.ToUpper()) ||
                     w.NameEng.ToUpper().Contains(filter.ToUpper())
                       ).ToList();

                // IsSelect is hidden as a plain column but still drives the checkbox selector.
                grdViewRoleList.Columns["ID"].Visible = false;
                grdViewRoleList.Columns["Active"].Visible = false;
                grdViewRoleList.Columns["IsSelect"].Visible = false;


                grdViewRoleList.Columns["Code"].Caption = "کد";
                grdViewRoleList.Columns["Name"].Caption = "نام ";
                grdViewRoleList.Columns["NameEng"].Caption = "نام لاتين";
                grdViewRoleList.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            }
            catch (Exception ex)
            { HandleException.GetError(ex, "", "", false); }
        }

        private void TypesList_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set on the form, so Escape reaches this handler even while a child
            // control has focus.
            if (e.KeyCode == Keys.Escape)
                this.Dispose();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            frmRole frm = new frmRole();
            frm.Name = "CMDFormRole";

            frm.ShowDialog();
            // Reloads so edits made in the dialog appear, but with an empty filter, so the grid no
            // longer matches any text still in the filter box.
            FillGrid("");
            frm.Dispose();
        }

        private void btnAccept_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        { this.Dispose(); }

        private void txtFilter_TextChanged(object sender, EventArgs e)
        {
            FillGrid(txtFilter.Text);
        }
    }
}

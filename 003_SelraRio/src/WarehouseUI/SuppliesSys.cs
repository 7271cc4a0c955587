using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SelraRio.BusinessLogic;
using SharedLibrary;
using SharedLibrary.Enum;
using Utility;

namespace SelraRio.WarehouseUI
{
    /// <summary>
    /// The supplies screen of one step (request for goods or purchase, their approvals, inquiry,
    /// purchase order …): its header, its line grid and the New/Edit/Delete/Save/Cancel/Print/Excel
    /// bar whose clicks btnActions_OnClick (SuppliesSys.Designer.cs) handles. The tree holds that
    /// handler only; this is the rest of the form it reads.
    /// </summary>
    public partial class SuppliesSys
    {
        private readonly SuppliesManager objSuppliesSys = new SuppliesManager();
        private readonly PermissionManager objPermission = new PermissionManager(PermissionFormType.ExitForm);
        private readonly StuffPermissionManager objStuffPermission = new StuffPermissionManager();
        private readonly Reports.Class.PrintReportSupplie PrintRepSupplie = new Reports.Class.PrintReportSupplie();
        private List<Model.View.ButtonPermission> lstButtonSuppliesSys = new List<Model.View.ButtonPermission>();
        private List<Model.Table.Store.StoreRow> lstStore = new List<Model.Table.Store.StoreRow>();
        private SharedLibrary.Product.ViewModel drProduct;
        private bool EditBool;
        private int DraftedSuppliesSys;
        private int PermissionID;

        public SuppliesSysFormType SuppliesSysFormType { get; private set; }
        public int SuppliesSysID { get; set; } = -1;
        public int UserID => General.CurrentUserID;

        /// <summary>The active period of the first store the user may use (-1: none); the print of a document reads it.</summary>
        private int ActivePeriodIDThisStore => lstStore.Count > 0 ? General.GetActivePeriodIDByStore(lstStore[0].StoreID) : -1;

        public SuppliesSys(SuppliesSysFormType formType)
        {
            SuppliesSysFormType = formType;
            InitializeComponent();
        }

        private void SuppliesSys_Load(object sender, EventArgs e)
        {
            try
            {
                lstButtonSuppliesSys = new ObjectUserManager().GetrdsButtonsPermission(General.CurrentUserID, General.ProductID, Name);
                lstStore = new StoreManager().GetStoreListByUserAccess(General.CurrentUserID, true);
                drProduct = ProductManager.Product;
                btnActions.btnNewVisible = SuppliesSysFormType != SuppliesSysFormType.InquiryManagement;
                CancelMode();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        /// <summary>The cost center's property value (TypesID) that the permission lines of a line carry; null when it has none.</summary>
        private int? GetTypeIDByCostCenter(string CostCenterID)
        {
            if (CostCenterID.ToInt32() <= 0)
                return null;
            DataTable dt = new CostCenterManager().GetCostCenterByID(CostCenterID);
            if (dt.Rows.Count == 0 || !dt.Columns.Contains("TypesID") || dt.Rows[0]["TypesID"].IsNullOrDBNull())
                return null;
            return dt.Rows[0]["TypesID"].ToInt32();
        }

        private bool ValidateForm()
        {
            if (txtFromToName.Tag.IsNullOrEmpty())
            {
                rdsMessageBox.Show("طرف حساب انتخاب نشده است", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtFromToName.Focus();
                return false;
            }
            return true;
        }

        private void ClearScreen()
        {
            SuppliesSysID = -1;
            DraftedSuppliesSys = 0;
            txtSuppliesSysNo.Text = "";
            txtBaseDocNo.Text = "";
            txtBaseDocNo.Tag = null;
            txtFromToName.Text = "";
            txtFromToName.Tag = null;
            txtComment.Text = "";
            txtUser.Text = "";
            txtUser.Tag = null;
            DateTimeSelectorSupplies.Value = DateTime.Now;
            grdSuppliesSys.DataSource = null;
        }

        private void EnableHeader(bool enabled)
        {
            foreach (Control c in new Control[] { txtSuppliesSysNo, txtBaseDocNo, txtFromToName, txtComment, DateTimeSelectorSupplies })
                c.Enabled = enabled;
            grdSuppliesSys.ReadOnly = !enabled;
            btnFindSupplies.Enabled = !enabled;
        }

        private void DefaultMode()
        {
            EditBool = false;
            EnableHeader(false);
        }

        private void NewMode()
        {
            ClearScreen();
            EditBool = false;
            txtUser.Text = General.CurrentUserName;
            txtUser.Tag = UserID;
            EnableHeader(true);
            txtSuppliesSysNo.Focus();
        }

        private void EditMode()
        {
            EditBool = true;
            EnableHeader(true);
        }

        private void CancelMode()
        {
            ClearScreen();
            DefaultMode();
        }

        #region Designer

        private System.ComponentModel.IContainer components = null;
        private CustomControls.rdsButtons btnActions;
        private System.Windows.Forms.rdsButton btnPrint;
        private System.Windows.Forms.rdsButton btnFindSupplies;
        private System.Windows.Forms.rdsTextBox txtSuppliesSysNo;
        private System.Windows.Forms.rdsTextBox txtBaseDocNo;
        private System.Windows.Forms.rdsTextBox txtFromToName;
        private System.Windows.Forms.rdsTextBox txtComment;
        private System.Windows.Forms.rdsTextBox txtUser;
        private Rds.UI.DateTimeSelector DateTimeSelectorSupplies;
        private System.Windows.Forms.DataGridView grdSuppliesSys;
        private System.Windows.Forms.TableLayoutPanel tblHeader;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnActions = new CustomControls.rdsButtons();
            this.btnFindSupplies = new System.Windows.Forms.rdsButton();
            this.txtSuppliesSysNo = new System.Windows.Forms.rdsTextBox();
            this.txtBaseDocNo = new System.Windows.Forms.rdsTextBox();
            this.txtFromToName = new System.Windows.Forms.rdsTextBox();
            this.txtComment = new System.Windows.Forms.rdsTextBox();
            this.txtUser = new System.Windows.Forms.rdsTextBox();
            this.DateTimeSelectorSupplies = new Rds.UI.DateTimeSelector();
            this.grdSuppliesSys = new System.Windows.Forms.DataGridView();
            this.tblHeader = new System.Windows.Forms.TableLayoutPanel();
            this.SuspendLayout();
            // btnActions
            this.btnActions.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnActions.Name = "btnActions";
            this.btnActions.btnNew_OnClick += new System.EventHandler(this.btnActions_OnClick);
            this.btnActions.btnEdit_OnClick += new System.EventHandler(this.btnActions_OnClick);
            this.btnActions.btnDelete_OnClick += new System.EventHandler(this.btnActions_OnClick);
            this.btnActions.btnSave_OnClick += new System.EventHandler(this.btnActions_OnClick);
            this.btnActions.btnCancel_OnClick += new System.EventHandler(this.btnActions_OnClick);
            this.btnActions.btnPrint_OnClick += new System.EventHandler(this.btnActions_OnClick);
            this.btnActions.btnExcel_OnClick += new System.EventHandler(this.btnActions_OnClick);
            this.btnPrint = this.btnActions.btnPrint;
            // btnFindSupplies
            this.btnFindSupplies.Name = "btnFindSupplies";
            this.btnFindSupplies.Text = "جستجو";
            // header
            this.tblHeader.ColumnCount = 4;
            this.tblHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.tblHeader.AutoSize = true;
            this.tblHeader.Name = "tblHeader";
            AddField("شماره", this.txtSuppliesSysNo, "txtSuppliesSysNo");
            AddField("تاریخ", this.DateTimeSelectorSupplies, "DateTimeSelectorSupplies");
            AddField("طرف حساب", this.txtFromToName, "txtFromToName");
            AddField("سند مبنا", this.txtBaseDocNo, "txtBaseDocNo");
            AddField("کاربر", this.txtUser, "txtUser");
            AddField("توضیحات", this.txtComment, "txtComment");
            this.txtUser.ReadOnly = true;
            this.tblHeader.Controls.Add(this.btnFindSupplies);
            // grdSuppliesSys
            this.grdSuppliesSys.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdSuppliesSys.Name = "grdSuppliesSys";
            this.grdSuppliesSys.AllowUserToAddRows = false;
            // SuppliesSys
            this.ClientSize = new System.Drawing.Size(900, 520);
            this.Controls.Add(this.grdSuppliesSys);
            this.Controls.Add(this.tblHeader);
            this.Controls.Add(this.btnActions);
            this.Name = "SuppliesSys";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "سیستم تدارکات";
            this.Load += new System.EventHandler(this.SuppliesSys_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void AddField(string caption, Control editor, string name)
        {
            editor.Name = name;
            editor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblHeader.Controls.Add(new System.Windows.Forms.Label { Text = caption, AutoSize = true, Anchor = System.Windows.Forms.AnchorStyles.Right });
            this.tblHeader.Controls.Add(editor);
        }

        #endregion
    }
}

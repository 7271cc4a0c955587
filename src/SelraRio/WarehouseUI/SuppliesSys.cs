/*
 * Runs one step of the supplies workflow as a right-to-left WinForms screen. A header holding the
 * number, date, counterparty, base document, user and comment sits above a grid of goods lines,
 * and all seven action-bar buttons route to btnActions_OnClick. Load reads the user's button
 * permissions and accessible stores, then CancelMode leaves an empty, locked screen. The mode
 * methods share EditBool and the header's Enabled state, and btnFindSupplies_Click reads
 * txtComment.Enabled to tell a new document, which copies a base document of PreviousStep, from a
 * shown one. Control tags carry IDs while their text carries names.
 */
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
    /// bar whose clicks btnActions_OnClick (SuppliesSys.Actions.cs) handles. The tree holds that
    /// handler only; this is the rest of the form it reads.
    /// </summary>
    public partial class SuppliesSys
    {
        private readonly SuppliesManager objSuppliesSys = new SuppliesManager();
        private readonly PermissionManager objPermission = new PermissionManager(PermissionFormType.ExitForm);
        private readonly StuffPermissionManager objStuffPermission = new StuffPermissionManager();
        private readonly Reports.Class.PrintReportSupplie PrintRepSupplie = new Reports.Class.PrintReportSupplie();
        /// <summary>
        /// Filled on Load with this user's button permissions for the form named by Name; it starts
        /// empty, so reads before Load see no rows.
        /// </summary>
        private List<Model.View.ButtonPermission> lstButtonSuppliesSys = new List<Model.View.ButtonPermission>();
        /// <summary>
        /// Stores the user may access, in the order StoreManager returns them;
        /// ActivePeriodIDThisStore looks only at the first.
        /// </summary>
        private List<Model.Table.Store.StoreRow> lstStore = new List<Model.Table.Store.StoreRow>();
        private SharedLibrary.Product.ViewModel drProduct;
        /// <summary>
        /// True only from EditMode until the next DefaultMode or NewMode; EnableHeader reads it to
        /// lock the document search while a saved document is edited.
        /// </summary>
        private bool EditBool;
        /// <summary>
        /// 1 when the shown document's DraftedSupplies flag is set, else 0; ClearScreen puts it
        /// back to 0.
        /// </summary>
        private int DraftedSuppliesSys;
        private int PermissionID;

        public SuppliesSysFormType SuppliesSysFormType { get; private set; }
        /// <summary>
        /// -1 means no saved document is shown; ClearScreen restores it and a plain pick in
        /// btnFindSupplies_Click sets the chosen ID.
        /// </summary>
        public int SuppliesSysID { get; set; } = -1;
        public int UserID => General.CurrentUserID;

        /// <summary>The active period of the first store the user may use (-1: none); the print of a document reads it.</summary>
        private int ActivePeriodIDThisStore => lstStore.Count > 0 ? General.GetActivePeriodIDByStore(lstStore[0].StoreID) : -1;

        public SuppliesSys(SuppliesSysFormType formType)
        {
            // The step is set before InitializeComponent and, with a private setter that only this
            // constructor uses, stays fixed for the form's life.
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
                // Inquiry management starts no new documents, so its New button is hidden.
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
            // Empty IDs and the -1 that SetLineDefaults gives a line convert to zero or less and
            // stop here without a lookup.
            if (CostCenterID.ToInt32() <= 0)
                return null;
            DataTable dt = new CostCenterManager().GetCostCenterByID(CostCenterID);
            // A missing row, a result without a TypesID column or a null value all give null
            // instead of an exception.
            if (dt.Rows.Count == 0 || !dt.Columns.Contains("TypesID") || dt.Rows[0]["TypesID"].IsNullOrDBNull())
                return null;
            return dt.Rows[0]["TypesID"].ToInt32();
        }

        private bool ValidateForm()
        {
            // The counterparty is judged by its Tag, the ID set by btnFromTo_Click or a loaded
            // document, not by the visible text.
            if (txtFromToName.Tag.IsNullOrEmpty())
            {
                rdsMessageBox.Show("طرف حساب انتخاب نشده است", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtFromToName.Focus();
                return false;
            }
            // The save walks every grid row: the row for typing a new line goes first.
            grdSuppliesSys.EndEdit();
            // The add-row stays off until EnableHeader runs again.
            grdSuppliesSys.AllowUserToAddRows = false;
            return true;
        }

        /// <summary>The step whose documents this step's documents are based on (null: the first step).</summary>
        private SuppliesSysFormType? PreviousStep
        {
            get
            {
                // Steps in workflow order. ReqGood at index 0 and any step not listed, such as
                // InquiryManagement (IndexOf gives -1), yield null; for Inquiry at index 4 the
                // result is ReqBuyAccept.
                var steps = new[] { SuppliesSysFormType.ReqGood, SuppliesSysFormType.ReqGoodAccept, SuppliesSysFormType.ReqBuy, SuppliesSysFormType.ReqBuyAccept,
                                    SuppliesSysFormType.Inquiry, SuppliesSysFormType.InquiryAccept, SuppliesSysFormType.OrderBuy };
                int i = Array.IndexOf(steps, SuppliesSysFormType);
                return i > 0 ? steps[i - 1] : (SuppliesSysFormType?)null;
            }
        }

        private void btnFromTo_Click(object sender, EventArgs e)
        {
            try
            {
                FromToFilter frm = new FromToFilter(true);
                frm.Name = "mnuFromTo";
                frm.Text = "طرف حساب";
                // The dialog opens filtered by the name already shown.
                frm.txtFilter.Text = txtFromToName.Text;
                frm.Expander1.Collapse = true;
                frm.ShowDialog();
                // Closing the dialog without a choice keeps the earlier counterparty.
                if (frm.SelectedItem != null)
                {
                    txtFromToName.Tag = frm.SelectedItem.ID;
                    txtFromToName.Text = frm.SelectedItem.Name;
                }
                // A form shown with ShowDialog is not disposed when it closes, so it is released
                // here.
                frm.Dispose();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }

        /// <summary>
        /// In a new document: picks the earlier step's document it is based on and takes its
        /// counterparty and lines. Otherwise: picks a document of this step to show, edit or delete.
        /// </summary>
        private void btnFindSupplies_Click(object sender, EventArgs e)
        {
            try
            {
                // The comment box is enabled after both NewMode and EditMode, but EnableHeader
                // disables this button while EditBool is set, so an enabled header reaching here
                // means a new document.
                bool baseDoc = txtComment.Enabled;
                if (baseDoc && PreviousStep == null)
                    return;
                // A base pick lists documents of the previous step with 1 as the third argument; a
                // plain pick lists this step's documents.
                DataRow dr = PickSupplies(baseDoc ? objSuppliesSys.GetSupplies(null, (int)PreviousStep, 1) : objSuppliesSys.GetSupplies(null, (int)SuppliesSysFormType));
                if (dr == null)
                    return;
                // Lines are cleared only after a pick, so cancelling the list keeps the current
                // grid.
                grdSuppliesSys.Rows.Clear();
                if (baseDoc)
                {
                    txtBaseDocNo.Tag = dr["ID"].ToString();
                    txtBaseDocNo.Text = dr["SuppliesNo"].ToString();
                }
                else
                {
                    // ClearScreen also resets SuppliesSysID and the drafted flag before the picked
                    // document's values fill them.
                    ClearScreen();
                    SuppliesSysID = dr["ID"].ToInt32();
                    DraftedSuppliesSys = dr["DraftedSupplies"].ToBoolean() ? 1 : 0;
                    txtSuppliesSysNo.Text = dr["SuppliesNo"].ToString();
                    DateTimeSelectorSupplies.Value = dr["SuppliesDate"].ToDateTime();
                    txtComment.Text = dr["Comment"].ToString();
                    // A null Tag marks a document without a base.
                    txtBaseDocNo.Tag = dr["BaseDocID"].IsNullOrDBNullOrEmpty() ? null : dr["BaseDocID"].ToString();
                    txtBaseDocNo.Text = ValueOf(dr, "BaseDocNo");
                    txtUser.Tag = dr["UserID"].ToString();
                    txtUser.Text = ValueOf(dr, "UserFullName");
                }
                // In a base pick this copies the earlier document's counterparty into the new one.
                txtFromToName.Tag = dr["FromToID"].ToString();
                txtFromToName.Text = dr["FromToName"].ToString();
                // The second argument follows the same base or plain choice as the list query.
                DataTable dtLines = objSuppliesSys.GetSuppliesLineBySuppliesID(dr["ID"].ToString(), baseDoc ? "1" : "0");
                foreach (DataRow line in dtLines.Rows)
                {
                    DataGridViewRow row = grdSuppliesSys.Rows[grdSuppliesSys.Rows.Add()];
                    // Defaults go in first, so columns the line table lacks or leaves empty keep
                    // them while present values overwrite them.
                    SetLineDefaults(row);
                    foreach (DataGridViewColumn col in grdSuppliesSys.Columns)
                    {
                        // The grid's SuppliesLineID column reads SupplieLineID when the table has
                        // that spelling; every other column reads its same-named table column, and
                        // columns missing from the table are skipped.
                        string name = col.Name == "SuppliesLineID" && dtLines.Columns.Contains("SupplieLineID") ? "SupplieLineID" : col.Name;
                        if (dtLines.Columns.Contains(name) && !line[name].IsNullOrDBNullOrEmpty())
                            row.Cells[col.Name].Value = line[name];
                    }
                    // A line taken from the base document is a new line of this one; a shown line keeps its user.
                    row.Cells["RowStatus"].Value = baseDoc ? 1 : 0;
                    // A copied line keeps no line ID of the base document.
                    if (baseDoc)
                        row.Cells["SuppliesLineID"].Value = null;
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }

        /// <summary>
        /// Gives an empty string when the list lacks the column, so lists without BaseDocNo or
        /// UserFullName still load.
        /// </summary>
        private static string ValueOf(DataRow dr, string name) => dr.Table.Columns.Contains(name) ? dr[name].ToString() : "";

        /// <summary>The document list to pick from; null when none is picked.</summary>
        private DataRow PickSupplies(DataTable dt)
        {
            // A throwaway modal list built in code; using disposes it on every return path.
            using (var frm = new Form { Name = "SuppliesFind", Text = "جستجو", RightToLeft = RightToLeft.Yes, RightToLeftLayout = true, StartPosition = FormStartPosition.CenterParent, Size = new System.Drawing.Size(700, 400) })
            {
                var grd = new DataGridView { Name = "grdFind", Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, DataSource = dt };
                // The button's DialogResult closes the form with OK; a double-click on a data row
                // does the same, and header double-clicks (row -1) are ignored.
                var btnOk = new rdsButton { Name = "btnOk", Text = "انتخاب", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
                grd.CellDoubleClick += (s, a) => { if (a.RowIndex >= 0) frm.DialogResult = DialogResult.OK; };
                frm.Controls.Add(grd);
                frm.Controls.Add(btnOk);
                frm.AcceptButton = btnOk;
                // Cancel, closing the window, or a list with no current row all give null.
                if (frm.ShowDialog(this) != DialogResult.OK || grd.CurrentRow == null)
                    return null;
                // The grid is bound to dt, so each item is a DataRowView whose Row is the table's
                // own row, hidden columns included.
                return ((DataRowView)grd.CurrentRow.DataBoundItem).Row;
            }
        }

        /// <summary>A code typed on a line finds its good.</summary>
        private void grdSuppliesSys_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (grdSuppliesSys.Columns[e.ColumnIndex].Name != "GoodCode")
                    return;
                // Mono ends the edit of its new row before the row is added, and that row's cells read empty until then.
                if (e.RowIndex == grdSuppliesSys.NewRowIndex)
                {
                    // The queued call runs after the current message; if the row is still the new
                    // row by then, the edit is dropped without a lookup.
                    BeginInvoke(new Action(() => { if (e.RowIndex != grdSuppliesSys.NewRowIndex) grdSuppliesSys_CellEndEdit(sender, e); }));
                    return;
                }
                DataGridViewRow row = grdSuppliesSys.Rows[e.RowIndex];
                // An empty code skips the lookup and takes the not-found path; the search matches
                // either code, and the first returned row wins.
                DataTable dt = row.Cells["GoodCode"].Value.IsNullOrEmpty() ? new DataTable() : new GoodCodeManager().GetGoodCodeByGoodCodeOrSecGoodCode(row.Cells["GoodCode"].Value.ToString());
                if (dt.Rows.Count == 0)
                {
                    // Clearing the ID and name keeps a good from an earlier code from staying on
                    // the line.
                    row.Cells["GoodCodeID"].Value = null;
                    row.Cells["GoodCodeName"].Value = null;
                    rdsMessageBox.Show("کالا یافت نشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                row.Cells["GoodCodeID"].Value = dt.Rows[0]["ID"];
                row.Cells["GoodCodeName"].Value = dt.Rows[0]["GoodCodeName"];
                // Only a hand-typed line lacks RowStatus; loaded and copied lines keep what
                // btnFindSupplies_Click set.
                if (row.Cells["RowStatus"].Value == null)
                    SetLineDefaults(row);
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }

        /// <summary>A new line: first priority, first status, no cost center; the current user's.</summary>
        private static void SetLineDefaults(DataGridViewRow row)
        {
            row.Cells["RequestPriorityID"].Value = 1;
            row.Cells["SuppliesLineStatusID"].Value = 1;
            // -1 falls under the zero-or-less check in GetTypeIDByCostCenter, which then gives
            // null.
            row.Cells["CostCenterID"].Value = -1;
            row.Cells["RowStatus"].Value = 1;
            row.Cells["CanEdit"].Value = true;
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
            // The binding is dropped first because a data-bound grid's rows can't be cleared
            // directly.
            grdSuppliesSys.DataSource = null;
            grdSuppliesSys.Rows.Clear();
        }

        private void EnableHeader(bool enabled)
        {
            // txtUser is left out; it stays read-only and only code fills it.
            foreach (Control c in new Control[] { txtSuppliesSysNo, txtBaseDocNo, txtFromToName, btnFromTo, txtComment, DateTimeSelectorSupplies })
                c.Enabled = enabled;
            // A locked screen also gets a read-only grid with no row for typing.
            grdSuppliesSys.ReadOnly = !enabled;
            grdSuppliesSys.AllowUserToAddRows = enabled;
            // Not while editing a saved document; in a new one it finds the document it is based on.
            btnFindSupplies.Enabled = !EditBool;
        }

        private void DefaultMode()
        {
            EditBool = false;
            EnableHeader(false);
        }

        private void NewMode()
        {
            // ClearScreen runs first, so the current user set next is not wiped.
            ClearScreen();
            EditBool = false;
            txtUser.Text = General.CurrentUserName;
            txtUser.Tag = UserID;
            EnableHeader(true);
            txtSuppliesSysNo.Focus();
        }

        private void EditMode()
        {
            // EditBool must be set before EnableHeader, which reads it to disable the document
            // search; the shown values stay in place.
            EditBool = true;
            EnableHeader(true);
        }

        private void CancelMode()
        {
            // Clearing and locking together return the screen to its state after Load.
            ClearScreen();
            DefaultMode();
        }

        #region Designer

        private System.ComponentModel.IContainer components = null;
        private CustomControls.rdsButtons btnActions;
        private System.Windows.Forms.rdsButton btnPrint;
        private System.Windows.Forms.rdsButton btnFindSupplies;
        private System.Windows.Forms.rdsButton btnFromTo;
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

        /// <summary>
        /// All seven action buttons share btnActions_OnClick, and btnPrint is the bar's own print
        /// button. Grid columns with a blank caption are hidden and carry IDs and state, and only
        /// GoodCodeName is read-only because CellEndEdit fills it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnActions = new CustomControls.rdsButtons();
            this.btnFindSupplies = new System.Windows.Forms.rdsButton();
            this.btnFromTo = new System.Windows.Forms.rdsButton();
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
            this.btnFindSupplies.Click += new System.EventHandler(this.btnFindSupplies_Click);
            // btnFromTo
            this.btnFromTo.Name = "btnFromTo";
            this.btnFromTo.Text = "...";
            this.btnFromTo.Click += new System.EventHandler(this.btnFromTo_Click);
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
            this.tblHeader.Controls.Add(this.btnFromTo);
            // grdSuppliesSys
            this.grdSuppliesSys.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdSuppliesSys.Name = "grdSuppliesSys";
            this.grdSuppliesSys.AllowUserToAddRows = false;
            this.grdSuppliesSys.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            foreach (var (name, caption) in new[] { ("GoodCode", "کد کالا"), ("GoodCodeName", "نام کالا"), ("Qty1", "مقدار"), ("Qty2", "مقدار 2"), ("SuppliesLineComment", "توضیحات"),
                                                    ("GoodCodeID", ""), ("CorrectionQty1", ""), ("CorrectionQty2", ""), ("RequestPriorityID", ""), ("SuppliesLineStatusID", ""),
                                                    ("CostCenterID", ""), ("StoreID", ""), ("FromToID", ""), ("ExitPermissionQty", ""), ("PermissionID", ""), ("PermissionLineID", ""),
                                                    ("Price", ""), ("SuppliesLineID", ""), ("RowStatus", ""), ("UserID", ""), ("CanEdit", "") })
                this.grdSuppliesSys.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn { Name = name, HeaderText = caption, Visible = caption != "", ReadOnly = name == "GoodCodeName" });
            this.grdSuppliesSys.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdSuppliesSys_CellEndEdit);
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

        /// <summary>
        /// Each call adds a caption label and then its editor, so the four-column table holds two
        /// caption and editor pairs per row in call order.
        /// </summary>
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

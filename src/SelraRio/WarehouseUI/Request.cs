/*
 * Builds and edits a stock request: a header with request number, a FromTo party, a comment and a
 * period, plus a grid of goods lines with quantities, which RequestManager saves, edits or
 * deletes. Load builds the base goods query kept in strSQL, loads the user's button permissions,
 * fills the period combo and disables the fields. On first show the user must pick a store, and
 * that store's active period is selected. The btnActions strip sends New, Edit, Save, Delete and
 * Cancel to one handler, and each action is checked against the permissions. Each grid row keeps
 * the good's ID in the hidden ID column and its saved line ID in the Qty cell's Tag ("-1" for an
 * unsaved line); saved lines the user removes are queued in TempID and deleted when the request is
 * saved.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Linq;
using SelraRio.ReportViewer;
using SelraRio.BusinessLogic;
using Utility;


namespace SelraRio.WarehouseUI
{
    public partial class Request : DevExpress.XtraBars.Ribbon.RibbonForm
    {

        /// <summary>
        /// True after Edit and false after New; Save reads it to decide whether to send the
        /// existing header and line IDs or "-1", and to skip the duplicate-number check.
        /// </summary>
        bool EditBool;
        /// <summary>
        /// Zero means no saved request is loaded; New resets it to 0, while Find and Save set it to
        /// a real ID.
        /// </summary>
        private int _RequestID;

        /// <summary>
        /// Maps field names to values for the good last picked in GoodsBrowser; the dictionary
        /// overload of ShowDocInformations reads the keys ObjectFullName, ObjectFullCode, ID and
        /// Unit from it.
        /// </summary>
        public Dictionary<string, string> Parameters;

        /// <summary>
        /// Base goods-info query built on load; the by-ID and by-code queries are derived from it,
        /// so Load must run before any good lookup.
        /// </summary>
        private string _strSQL;

        public int RequestID
        {
            set { _RequestID = value; }
            get { return _RequestID; }
        }
        public string strSQL
        {
            set { _strSQL = value; }
            get { return _strSQL; }
        }
        /// <summary>
        /// Last query built from a code typed into the grid in CellEndEdit.
        /// </summary>
        public string strSQLByGoodCode;

        private string _strSQLByID;

        private int _RequestLineID;

        public string strSQLByID
        {
            set { _strSQLByID = value; }
            get { return _strSQLByID; }
        }

        public int RequestLineID
        {
            set { _RequestLineID = value; }
            get { return _RequestLineID; }
        }
        /// <summary>
        /// Taken from cmbPeriod when searching; -1 stands for no active period for the chosen
        /// store.
        /// </summary>
        public int PeriodID
        {
            set { _PeriodID = value; }
            get { return _PeriodID; }
        }
        /// <summary>
        /// Always the logged-in user; it has no setter, and Save sends it as the request's user.
        /// </summary>
        public int UserID
        {
            get { return General.CurrentUserID; }
        }

        /// <summary>
        /// Result of the last duplicate-good check. It starts as true, and ValidateForm refuses to
        /// save while it is false.
        /// </summary>
        public Boolean ResultRepeatCode = true;
        public string[] ParametersRequest;
        WarehouseInOutManager objWarehouseInoutmanager = new WarehouseInOutManager();
        PeriodManager objPeriodLogic = new PeriodManager();
        UsersManager objUsers = new UsersManager();
        RequestManager objRequest = new RequestManager(General.ProductID);
        GoodPropertyManager objProperty = new GoodPropertyManager();
        FromToManager objFromTo = new FromToManager();
        /// <summary>
        /// Line IDs (Qty Tag values) of saved lines removed from the grid; Save deletes them after
        /// writing the remaining lines, and Cancel discards them.
        /// </summary>
        List<string> TempID = new List<string>();
        /// <summary>
        /// Stays -1 until a store is chosen in Request_Shown.
        /// </summary>
        private int StoreID = -1;
        public int key1;
        /// <summary>
        /// Loaded in Load; every button handler checks the clicked button's Name against this list
        /// before doing anything.
        /// </summary>
        private List<Model.View.ButtonPermission> lstButtonPermission;
        private int _PeriodID;
        private bool selectedStore;
        /// <summary>
        /// Row whose browser button was last clicked.
        /// </summary>
        private int CurrentRowIndex;

        public Request()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The order matters here: strSQL must exist before any goods lookup, the permissions
        /// before any button is used, and the fields stay disabled until New or Edit. Any failure
        /// is passed to HandleException and the form stays open.
        /// </summary>
        private void RequestSerial_Load(object sender, EventArgs e)
        {
            try
            {
                strSQL = objRequest.MakeGoodInfoSQLQuery(General.ProductID);
                DataTable dt = TransactionManager.ExecuteQuery(strSQL, false);
                // Starts empty, with capacity equal to the query's column count; it only holds
                // values once a good is picked.
                Parameters = new Dictionary<string, string>(dt.Columns.Count);
                // Makes every browser cell show the column's Text "..." as its button caption.
                ObjectBrowser.UseColumnTextForButtonValue = true;

                // گرفتن دسترسی ها
                lstButtonPermission = new ObjectUserManager().GetrdsButtonsPermission(General.CurrentUserID, General.ProductID, Name);

                SharedLibrary.User.ViewModel objView = objUsers.GetUsersByID(UserID);
                lblUser.Text = objView.FirstName + " " + objView.LastName;

                // Save sends this label's text as the request date, so the date shown is the date
                // stored.
                lblDate.Text = General.SolarDateNow().ToString();

                SetGridDetailStyle();

                EnabelFormControls(false);
                this.Text = "سفارش " + General.ProductName.ToString();

                // The combo is filled but locked; only the store choice in Request_Shown sets its
                // value.
                Fillcmb(cmbPeriod);
                cmbPeriod.Enabled = false;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "");
            }
        }

        /// <summary>
        /// Binds the periods for the current product and user, with ID as the value member, so
        /// SelectedValue is the period ID that Find and Save use. On error the combo stays unbound
        /// and the error goes to HandleException.
        /// </summary>
        public void Fillcmb(ComboBox cmb)
        {
            try
            {
                List<SharedLibrary.Period.ViewModelForGetAllPeriodCache> objView = new List<SharedLibrary.Period.ViewModelForGetAllPeriodCache>();

                objView = objPeriodLogic.GetPeriodByProductID(General.ProductID, General.CurrentUserID);

                cmb.ValueMember = "ID";
                cmb.DisplayMember = "Name";
                cmb.DataSource = objView;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "");
            }
        }

        #region Methods

        #region Event Handling Methods  

        /// <summary>
        /// Sizes columns as a percentage of the grid width using integer division. For a grid 788
        /// wide: name 788*50/100 = 394, code 788*17/100 = 133, Qty 788*15/100 = 118, and the
        /// browser column is fixed at 30. Every column, including ObjectFullName (which the
        /// designer marks NotSortable), is switched to automatic sorting.
        /// </summary>
        private void SetGridDetailStyle()
        {
            foreach (DataGridViewColumn c in this.grdRequestDetail.Columns)
            {
                this.grdRequestDetail.Columns["ObjectBrowser"].Width = 30;

                switch (c.Name)
                {
                    case "ObjectFullName":
                        c.Width = this.grdRequestDetail.Width * 50 / 100;
                        break;
                    case "Qty":
                        c.Width = this.grdRequestDetail.Width * 15 / 100;
                        break;
                    case "ObjectFullCode":
                        c.Width = this.grdRequestDetail.Width * 17 / 100;
                        break;
                    case "UnitName":
                        c.Width = grdRequestDetail.Width * 18 / 100;
                        break;

                }
                c.SortMode = DataGridViewColumnSortMode.Automatic;
                this.grdRequestDetail.Refresh();
            }
        }

        #endregion

        #region Buttons

        /// <summary>
        /// Opens FromToFilter modally, pre-filtered with the current name. A selection stores the
        /// party's ID in txtFromToName.Tag, which Save sends as the FromTo ID, and fills the name
        /// and code; closing the dialog without a choice leaves the fields unchanged.
        /// </summary>
        private void btnFromTo_Click(object sender, EventArgs e)
        {
            try
            {
                FromToFilter objForm = new FromToFilter(true, 0,0, SharedLibrary.Enum.FixRole.Empty);
                objForm.Name = "mnuFromTo";
                objForm.Text = "رسید از / حواله به";
                objForm.txtFilter.Text = txtFromToName.Text;
                objForm.Expander1.Collapse = true;
                objForm.ShowDialog();

                if (objForm.SelectedItem != null)
                {
                    txtFromToName.Tag = objForm.SelectedItem.ID;
                    txtFromToName.Text = objForm.SelectedItem.Name;
                    txtFromToCode.Text = objForm.SelectedItem.Code;
                } 
                objForm.Dispose();
                objForm = null;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "");
            }
        }

        /// <summary>
        /// Reacts only to Enter. The Tag is cleared first so a stale ID is not kept from an earlier
        /// party. If exactly one party matches the code, all three values are filled; if none or
        /// several match, only the code box is emptied.
        /// </summary>
        private void txtFromToCode_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData != Keys.Enter) return;

                txtFromToName.Tag = null;

                String tmp = txtFromToCode.Text;
                txtFromToCode.Text = tmp;

                List<Model.Table.FromTo.FromToRow> lstFrom = objFromTo.GetFromToByCode(txtFromToCode.Text);

                if (lstFrom.Count == 1)
                {
                    txtFromToName.Tag = lstFrom[0].ID;
                    txtFromToName.Text = lstFrom[0].Name;
                    txtFromToCode.Text = lstFrom[0].Code;
                }
                else
                {
                    txtFromToCode.Text = "";
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "");
            }
        }

        /// <summary>
        /// The permission check uses the sender's Name, which is why btnNew and the request loader
        /// pass btnAdd. The new row becomes the current row with focus on its code cell, and its
        /// Qty Tag "-1" marks it as a line not yet saved.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            Control btn = (Control)sender;
            if (!General.Instance.GetButtonPermission(lstButtonPermission, btn.Name))
            {
                rdsMessageBox.Show("عدم دسترسی", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            grdRequestDetail.Rows.Add();
            grdRequestDetail.CurrentCell = grdRequestDetail.Rows[grdRequestDetail.Rows.Count - 1].Cells[0];
            grdRequestDetail.Focus();
            grdRequestDetail.CurrentRow.Cells["Qty"].Tag = "-1";
        }

        /// <summary>
        /// If the current line has a saved ID, that ID is queued in TempID. The row leaves the grid
        /// at once, but the database delete happens only on Save. With no current row, nothing
        /// happens.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            Control btn = (Control)sender;
            if (!General.Instance.GetButtonPermission(lstButtonPermission, btn.Name))
            {
                rdsMessageBox.Show("عدم دسترسی", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            if (grdRequestDetail.CurrentRow != null)
            {
                if (grdRequestDetail.CurrentRow.Cells["Qty"].Tag.ToString() != "-1")
                    TempID.Add(grdRequestDetail.CurrentRow.Cells["Qty"].Tag.ToString());

                grdRequestDetail.Rows.Remove(grdRequestDetail.CurrentRow);
            }
        }

        #endregion   Buttons  

        /// <summary>
        /// Acts only on the browser column of a data row (the header row has index -1). If a good
        /// is picked (GoodID &gt; 0), the current row is filled from the first parameter set and
        /// then checked for duplicates; cancelling the browser leaves the row unchanged.
        /// </summary>
        private void grdRequestDetail_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex < 0 || e.ColumnIndex != grdRequestDetail.Columns["ObjectBrowser"].Index) return;
                CurrentRowIndex = e.RowIndex;
                GoodsBrowser objGoodsBrowser = new GoodsBrowser(-1, SharedLibrary.Enum.PermissionFormType.Request);
                objGoodsBrowser.Top = Top + 200;
                objGoodsBrowser.Left = Left - 50;
                objGoodsBrowser.ShowDialog();
                if (objGoodsBrowser.GoodID > 0)
                {
                    Parameters = objGoodsBrowser.Parameters[0];
                    this.ShowDocInformations(Parameters, Parameters.Count);
                    ResultRepeatCode = ValidateRepeatCode();
                    if (ResultRepeatCode == false)
                        return;
                }
                objGoodsBrowser.Dispose();
                objGoodsBrowser = null;


            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "");
            }
        }

        /// <summary>
        /// Compares the current row's good ID with every other row's and marks the code cell on a
        /// match. With only one row it always returns true. Example: IDs 5, 7, 5 with row 2 current
        /// gives a match at i = 0, so the error is set and the result is false. The error text is
        /// cleared only when no match is found.
        /// </summary>
        private bool ValidateRepeatCode()
        {
            bool result = true;
            if (grdRequestDetail.Rows.Count > 1)
            {
                for (int i = 0; i < grdRequestDetail.Rows.Count; i++)
                {
                    if (grdRequestDetail.Rows[i].Cells["ID"].Value != null)
                    {
                        if (grdRequestDetail.CurrentRow.Cells["ID"].Value.ToString() == grdRequestDetail.Rows[i].Cells["ID"].Value.ToString()
                            && grdRequestDetail.CurrentRow.Index != i)
                        {
                            grdRequestDetail.CurrentRow.Cells["ObjectFullCode"].ErrorText = "کد کالا تکراری می باشد";
                            result = false;
                        }
                    }
                }
                if (result)
                    grdRequestDetail.CurrentRow.Cells["ObjectFullCode"].ErrorText = "";
            }
            return result;
        }

        /// <summary>
        /// Writes the good's name (in single quotes followed by three spaces), code, ID and unit
        /// into the current row. It then moves the current cell to Qty so the user types the
        /// quantity next.
        /// </summary>
        private void ShowDocInformations(Dictionary<string, string> Parameters, int ColumnsCount)
        {
            grdRequestDetail.Rows[grdRequestDetail.CurrentRow.Index].Cells["ObjectFullName"].Value = string.Empty;
            grdRequestDetail.Rows[grdRequestDetail.CurrentRow.Index].Cells["ObjectFullName"].Value += "'" + Parameters["ObjectFullName"].ToString() + "'   ";

            grdRequestDetail.Rows[grdRequestDetail.CurrentRow.Index].Cells["ObjectFullCode"].Value = Parameters["ObjectFullCode"].ToString();
            grdRequestDetail.Rows[grdRequestDetail.CurrentRow.Index].Cells["ID"].Value = Parameters["ID"].ToString();
            grdRequestDetail.CurrentCell = grdRequestDetail.CurrentRow.Cells["Qty"];
            grdRequestDetail.Rows[grdRequestDetail.CurrentRow.Index].Cells["Unit"].Value = Parameters["Unit"].ToString();
        }

        /// <summary>
        /// The sender's Name picks the action. Cancel is reset to false on entry and set to true on
        /// every path that stops a save, and when an exception is caught.
        /// </summary>
        private void btnActions_OnClick(object sender, EventArgs e)
        {
            SimpleButton btn = (SimpleButton)sender;
            btnActions.Cancel = false;
            if (!General.Instance.GetButtonPermission(lstButtonPermission, btn.Name))
            {
                rdsMessageBox.Show("عدم دسترسی", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            try
            {
                string clickedButton = btn.Name;
                switch (clickedButton)
                {
                    #region rdsButtons

                    // Clears and enables the fields, adds the first empty line, and switches to
                    // new-request mode. Find stays disabled until Cancel.
                    case "btnNew":
                        btnFindRequest.Enabled = false;
                        ClearFormControls();
                        EnabelFormControls(true);
                        btnAdd_Click(this.btnAdd, new EventArgs());
                        EditBool = false;
                        RequestID = 0;
                        lblDate.Text = General.SolarDateNow().ToString();
                        break;
                    case "btnDelete":
                        // Runs only for a loaded request. It refuses if any warehouse in/out
                        // document uses the request; otherwise it deletes each line by its Qty Tag
                        // and then the header, but the header is deleted only if the grid has
                        // rows.
                        if (RequestID != 0)
                        {
                            DataTable dtwi = new DataTable();
                            dtwi = objWarehouseInoutmanager.GetWarehouseInOutByRequestID(RequestID);

                            if (dtwi.Rows.Count > 0)
                            {
                                rdsMessageBox.Show("این درخواست در حواله استفاده شده است.امکان حذف آن را ندارید", "");
                                return;
                            }



                            if (this.grdRequestDetail.Rows.Count > 0)
                            {
                                int i;
                                for (i = 0; i < this.grdRequestDetail.Rows.Count; i++)
                                {
                                    objRequest.DeleteRequestLineByID(this.grdRequestDetail.Rows[i].Cells["Qty"].Tag.ToString());
                                }
                                objRequest.DeleteRequestByID(RequestID.ToString());
                            }
                            rdsMessageBox.Show("درخواست با شماره '" + txtRequestNo.Text + "' با موفقیت حذف شد", ""
                                , MessageBoxButtons.OK, MessageBoxIcon.Information);
                            ClearFormControls();

                        }
                        break;
                    // Reloads the request from the database, which replaces any unsaved grid
                    // edits.
                    case "btnEdit":
                        btnFindRequest.Enabled = false;

                        EnabelFormControls(true);
                        EditBool = true;
                        ShowDocInformations(RequestID);
                        break;
                    // Disables the fields and drops queued line deletions; the grid keeps what it
                    // shows.
                    case "btnCancel":
                        btnFindRequest.Enabled = true;
                        EnabelFormControls(false);
                        TempID.Clear();
                        break;
                    // When the number is empty the save always stops. Answering Yes fills in the
                    // next number from GetLastRequestNo, answering No focuses the box, and either
                    // way Save must be clicked again. A number already in use is rejected only in
                    // new mode.
                    case "btnSave":
                        if (ValidateForm())
                        {
                            if (txtRequestNo.Text == string.Empty)
                            {
                                if (rdsMessageBox.Show(" شماره درخواست وارد نشده است." + "آیا سیستم شماره درخواست را وارد نماید؟", ""
                                   , MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                                    txtRequestNo.Focus();
                                else
                                {
                                    txtRequestNo.Text = objRequest.GetLastRequestNo();
                                }
                                btnActions.Cancel = true;
                                return;
                            }

                            DataTable dtRequest = objRequest.GetRequestByRequestNo(txtRequestNo.Text);
                            if (dtRequest.Rows.Count > 0 && EditBool == false)
                            {
                                rdsMessageBox.Show(" شماره درخواست تکراری است ", "");
                                btnActions.Cancel = true;
                                return;
                            }

                            if (this.grdRequestDetail.Rows.Count > 0)
                            {
                                // The header ID is the existing one only when editing a saved
                                // request, otherwise "-1". The returned ID replaces RequestID and
                                // is then used for every line. The FromTo ID is read from
                                // txtFromToName.Tag, which only the browser, the Enter lookup or a
                                // load set.
                                RequestID = objRequest.SaveRequest(EditBool == true && RequestID != 0 ? RequestID.ToString() : "-1", txtRequestNo.Text
                            , this.txtFromToName.Tag.ToString(), this.UserID.ToString(), lblDate.Text, txtComment.Text, cmbPeriod.SelectedValue.ToString(), "0");

                                for (int i = 0; i < this.grdRequestDetail.Rows.Count; i++)
                                {
                                    // In edit mode the line ID is the Qty Tag, which is "-1" for
                                    // rows added during the edit; in new mode it is always "-1".
                                    int LineID = objRequest.SaveRequestLine(EditBool == true ? grdRequestDetail.Rows[i].Cells["Qty"].Tag.ToString() : "-1", this.RequestID.ToString(),
                                                                        this.grdRequestDetail.Rows[i].Cells["ID"].Value.ToString(),
                                                                        this.grdRequestDetail.Rows[i].Cells["Qty"].Value.ToString());
                                }

                                // Queued deletions run only after the remaining lines are written.
                                if (TempID.Count > 0)
                                {
                                    for (int i = 0; i < TempID.Count; i++)
                                    {
                                        objRequest.DeleteRequestLineByID(TempID[i]);
                                    }
                                    TempID.Clear();
                                }

                                EnabelFormControls(false);
                            }
                            else
                            {
                                rdsMessageBox.Show("لیست کالا خالی می باشد", "");
                                btnActions.Cancel = true;
                            }
                        }
                        else
                            btnActions.Cancel = true;

                        break;
                    default:
                        break;

                        #endregion   rdsButtons               
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "");
                btnActions.Cancel = true;
            }
        }

        /// <summary>
        /// Checks the duplicate flag first and stops at once if it is false. Otherwise it checks
        /// every grid cell and the three boxes without stopping early, so every empty field is
        /// marked in one pass.
        /// </summary>
        private bool ValidateForm()
        {
            bool result = true;
            if (!ResultRepeatCode)
            {
                rdsMessageBox.Show("کد کالای تکراری وجود دارد", "");
                return false;
            }
            foreach (DataGridViewRow drv in grdRequestDetail.Rows)
            {
                foreach (DataGridViewCell cell in drv.Cells)
                {
                    if (!ValidateGridViewCell(cell.RowIndex, cell.ColumnIndex))
                        result = false;
                }
            }
            if (!Validate_TextBox(txtRequestNo))
                result = false;
            if (!Validate_TextBox(txtFromToName))
                result = false;
            if (!Validate_TextBox(txtFromToCode))
                result = false;

            return result;
        }

        /// <summary>
        /// Only the Qty, name and code columns are checked; for other columns it returns true
        /// without touching ErrorText. A cell fails only when its Value is null, and passing clears
        /// any old error.
        /// </summary>
        private bool ValidateGridViewCell(int RowIndex, int ColumnIndex)
        {
            bool result = true;
            String ColumnName = grdRequestDetail.Columns[ColumnIndex].Name;
            DataGridViewCell Cell = grdRequestDetail.Rows[RowIndex].Cells[ColumnIndex];
            if (ColumnName == "Qty" || ColumnName == "ObjectFullName" || ColumnName == "ObjectFullCode")
            {
                if (Cell.Value == null)
                {
                    Cell.ErrorText = "مقداری وارد نشده است";
                    result = false;
                }
                else
                {
                    Cell.ErrorText = "";
                    result = true;
                }
            }
            return result;
        }

        /// <summary>
        /// Fails only on exactly empty text; the error icon goes to the right of the box, and
        /// non-empty text clears the error.
        /// </summary>
        private bool Validate_TextBox(rdsMultilineTextBox Control)
        {
            if (Control.Text == "")
            {
                errorProvider.SetError(Control, "مقداری وارد نشده است");
                errorProvider.SetIconAlignment(Control, ErrorIconAlignment.MiddleRight);
                return false;
            }
            else
            {
                errorProvider.SetError(Control, "");
                return true;
            }
        }

        /// <summary>
        /// Same rule as the overload above, for single-line boxes.
        /// </summary>
        private bool Validate_TextBox(rdsTextBox Control)
        {
            if (Control.Text == "")
            {
                errorProvider.SetError(Control, "مقداری وارد نشده است");
                errorProvider.SetIconAlignment(Control, ErrorIconAlignment.MiddleRight);
                return false;
            }
            else
            {
                errorProvider.SetError(Control, "");
                return true;
            }
        }

        /// <summary>
        /// Pre-fills the next request number from GetLastRequestNo, then empties the party, the
        /// comment and all grid rows.
        /// </summary>
        private void ClearFormControls()
        {
            try
            {
                txtRequestNo.Text = objRequest.GetLastRequestNo();
                txtFromToCode.Text = "";
                txtFromToName.Text = "";
                txtComment.Text = "";
                grdRequestDetail.Rows.Clear();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "");
            }
        }

        private void EnabelFormControls(bool Enabel)
        {
            try
            {
                // The group's fields, not the group: the find button in it stays usable (New/Edit/Cancel set it) and the
                // period stays fixed (the store chosen on opening sets it).
                foreach (Control c in grpDetail.Controls) if (c != btnFindRequest && c != cmbPeriod) c.Enabled = Enabel;
                // The line buttons and the grid follow the same switch, so lines can be changed
                // only in New or Edit mode.
                btnAdd.Enabled = Enabel;
                btnDelete.Enabled = Enabel;
                grdRequestDetail.Enabled = Enabel;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "");
            }
        }

        /// <summary>
        /// Reads the period from the combo and throws with a message when it is -1, the value
        /// Request_Shown sets when the chosen store has no active period. A RequestID above 0 from
        /// RequestBrowser means a request was chosen; it is loaded for viewing and the fields stay
        /// disabled until Edit.
        /// </summary>
        private void btnFindRequest_Click(object sender, EventArgs e)
        {

            PeriodID = Convert.ToInt32(cmbPeriod.SelectedValue);

            if (PeriodID == -1)
                throw new Exception("دوره فعالی برای این انبار و کاربر جاری،وجود ندارد");

            RequestBrowser objForm = new RequestBrowser(this.PeriodID);

            objForm.Top = this.Top + 100;
            objForm.Left = this.Left + 50;
            objForm.ShowDialog();
            if (objForm.RequestID > 0)
            {
                lblDate.Text = objForm.RequestDate.ToString();
                this.RequestID = objForm.RequestID;
                ShowDocInformations(this.RequestID);
            }
            objForm.Dispose();
            objForm = null;
        }

        /// <summary>
        /// Fills the header from the request row and its FromTo party, then rebuilds the grid. For
        /// each line it adds a row through btnAdd_Click (so that row becomes current), sets its Qty
        /// and its line ID in the Tag, and fills the good fields through the dictionary overload
        /// with Parameters. Errors are shown in a message box.
        /// </summary>
        public void ShowDocInformations(int RequestID)
        {
            try
            {
                DataTable dt = new DataTable();
                dt = objRequest.GetRequestByID(RequestID.ToString());
                var obj = objFromTo.GetFromToByID(Convert.ToInt32(dt.Rows[0]["FromToID"]));
                if (dt.Rows.Count > 0)
                {
                    this.txtRequestNo.Text = dt.Rows[0]["RequestNo"].ToString();
                    this.txtComment.Text = dt.Rows[0]["Comment"].ToString();                   
                    txtFromToName.Tag = obj.ID;
                    txtFromToName.Text = obj.Name;
                    txtFromToCode.Text = obj.Code;
                }
                grdRequestDetail.Rows.Clear();
                DataTable dtLine = objRequest.GetRequestLineByRequestID(RequestID.ToString());

                for (int i = 0; i < dtLine.Rows.Count; i++)
                {
                    strSQLByID = objRequest.MakeGoodInfoSQLQueryByID(strSQL, Convert.ToInt32(dtLine.Rows[i]["GoodCodeID"]));
                    DataTable dtGood = TransactionManager.ExecuteQuery(strSQLByID, false);
                    btnAdd_Click(btnAdd, new EventArgs());
                    grdRequestDetail.Rows[grdRequestDetail.CurrentRow.Index].Cells["Qty"].Value = dtLine.Rows[i]["Qty"].ToString();
                    grdRequestDetail.Rows[grdRequestDetail.CurrentRow.Index].Cells["Qty"].Tag = dtLine.Rows[i]["RequestLineID"].ToString();
                    ShowDocInformations(Parameters, Parameters.Count);
                }
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message, "");
            }
        }

        /// <summary>
        /// Runs only when editing ends in the code column (index 0) with a non-null value. The
        /// typed code is looked up with a query built from strSQL; if a good is found, the row is
        /// filled and checked for duplicates, and if not, the row keeps the typed text.
        /// </summary>
        private void grdRequestDetail_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (grdRequestDetail.CurrentRow.Cells["ObjectFullCode"].Value != null
                && grdRequestDetail.CurrentCell.ColumnIndex == 0)
            {
                strSQLByGoodCode = objRequest.MakeGoodInfoSQLQueryByGoodCode(strSQL, grdRequestDetail.CurrentRow.Cells["ObjectFullCode"].Value.ToString());
                DataTable dtGood = TransactionManager.ExecuteQuery(strSQLByGoodCode, false);
                if (dtGood.Rows.Count > 0)
                {
                    this.ShowDocInformations(Parameters, dtGood.Columns.Count);
                    ResultRepeatCode = ValidateRepeatCode();
                    if (ResultRepeatCode == false)
                        return;
                }
            }
        }

        /// <summary>
        /// The grid reuses its editing control, so the key filter is removed first every time to
        /// keep it from being attached twice. It is then attached only for the code (0) and Qty (3)
        /// columns.
        /// </summary>
        private void grdRequestDetail_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            e.Control.KeyPress -= new KeyPressEventHandler(Column1_KeyPress);

            if (grdRequestDetail.CurrentCell.ColumnIndex == 0 || grdRequestDetail.CurrentCell.ColumnIndex == 3) //Desired Column
            {
                TextBox tb = e.Control as TextBox;
                if (tb != null)
                {
                    tb.KeyPress += new KeyPressEventHandler(Column1_KeyPress);
                }
            }
        }

        /// <summary>
        /// Lets through only digits and control keys such as Backspace, so a decimal point cannot
        /// be typed and quantities are whole numbers.
        /// </summary>
        private void Column1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            
        }
   
        /// <summary>
        /// Opens the request report for the current RequestID as a modal dialog.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            RequestReport f = new RequestReport("PrintRequest", RequestID.ToString());
            f.Name = "PrintRequest";
            f.ShowDialog();

        }

        private void Request_Shown(object sender, EventArgs e)
        {
            try
            {
                // When no store has been chosen yet, the user must pick one. With no accessible
                // store, or if the dialog is cancelled, the form closes.
                if (!selectedStore)
                {
                    var lstStore = new StoreManager().GetStoreByUserAccess(new SharedLibrary.Store.QueryModel { UserID = General.CurrentUserID, HasFullAccess = true, IsStuffStore = false });
                    if (lstStore.Count > 0)
                    {
                        SelectStore objSelect = new SelectStore(false);
                        objSelect.ShowDialog();
                        if (objSelect.DialogResult == DialogResult.Cancel)
                        {
                            this.Close();
                            return;
                        }
                        StoreID = objSelect.StoreId.Value;
                        // Finds the General.ActivePeriod entry whose value has this StoreID and
                        // selects its key in the combo, or -1 if there is none. Example: store 3
                        // with an active entry under key 12 selects period 12.
                        cmbPeriod.SelectedValue = General.ActivePeriod.Values.FirstOrDefault(fd => fd.StoreID == StoreID) != null ? General.ActivePeriod.FirstOrDefault(fd => fd.Value.StoreID == StoreID).Key : -1;
                        objSelect.Dispose();
                        objSelect = null;
                    }
                    else
                    {
                        rdsMessageBox.Show("شما به هیچ انباری دسترسی ندارید", "عدم دسترسی به انبار", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "");
            }
        }

        #endregion

        /// <summary>
        /// Opens the help for this form.
        /// </summary>
        private void btnHelp_Click(object sender, EventArgs e)
        {
            General.ShowHelp(this);
        }
    }
    
  
}

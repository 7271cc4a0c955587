/*
 * Shows loading mouths in a grid and lets the user add, edit, delete, export them, or print a
 * barcode label for the selected one. Selecting a row copies its code, names and id into the edit
 * boxes and LoadingMouthID. NewMode or EditMode then locks the grid, unlocks the detail panel and
 * sets EditBool. On Save, the shared button handler calls Validation and then picks insert or
 * update from EditBool. DefaultMode returns the form to browsing after a save or cancel, and the
 * Load handler fills the grid before it fetches button permissions.
 */
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SelraRio.BusinessLogic;
using Microsoft.Reporting.WinForms;
using rdsControls;
using General = Utility.General;

namespace SelraRio.WarehouseUI
{
    /// <summary>
    /// Form state is spread over the grid's current row, the three edit boxes, LoadingMouthID and
    /// EditBool. Save and Validation read all of them, so FillTexts and the mode methods must keep
    /// them in step.
    /// </summary>
    public class LoadingMouth : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Fields (2)

        /// <summary>
        /// Fetched with this form's Name as a key, so renaming the form changes which permission
        /// set is requested.
        /// </summary>
        private System.Collections.Generic.List<Model.View.ButtonPermission>
            lstButtonPermission;

        /// <summary>
        /// Starts false and is not reset by DefaultMode, so it keeps the last mode's value until
        /// New or Edit is clicked again.
        /// </summary>
        private bool EditBool;

        #endregion Fields

        #region Constructors (1)

        public LoadingMouth()
        {
            // Builds the controls and wires every handler. The grid data and permissions are
            // loaded later, in the Load handler.
            InitializeComponent();
        }

        #endregion Constructors

        #region private Methods (11)

        /// <summary>
        /// Shared handler for every button on btnActions; it branches on the sender's control name,
        /// so renaming a button inside rdsButtons silently disables its case here. Any exception
        /// sets btnActions.Cancel so the button bar does not carry on as if the action succeeded.
        /// </summary>
        private void btn_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Reset on each click so a failure on an earlier click does not cancel this one.
                btnActions.Cancel = false;
                // The as cast gives null for a sender that is not a SimpleButton, and reading Name
                // then throws into the catch.
                var btn = sender as SimpleButton;
                string strName = btn.Name;
                switch (strName)
                {
                    case "btnNew":
                        // Clearing comes before NewMode so the detail panel opens empty.
                        ClearTexts();
                        NewMode();
                        break;
                    case "btnEdit":
                        EditMode();
                        break;
                    case "btnSave":
                        string strLoadingMouthID;

                        // With an empty grid, CurrentRow would be null, so the id falls back to
                        // "-1" instead of reading a cell.
                        if (grdMouth.Rows.Count == 0)
                        {
                            strLoadingMouthID = "-1";
                        }
                        else
                        {
                            strLoadingMouthID = grdMouth.CurrentRow.Cells["ID"].Value.ToString();
                            // The id is read again from the row here, so the update targets the
                            // row that is selected at save time.
                            LoadingMouthID = System.Convert.ToInt32(grdMouth.CurrentRow.Cells["ID"].Value.ToString());
                        }

                        // The id of the selected row is ignored when adding; "-1" is what tells
                        // InsertUpdateLoadingMouth to insert rather than update.
                        if (!EditBool)
                        {
                            strLoadingMouthID = "-1";
                        }
                        // Validation reads LoadingMouthID, so the assignment above must stay
                        // before this call.
                        if (Validation())
                        {
                            // The fourth argument is always the string "0". The text goes through
                            // untrimmed, so surrounding spaces are stored. Example: editing the
                            // row with ID 7 sends "7", while a new entry sends "-1".
                            objLoadingMouth.InsertUpdateLoadingMouth(strLoadingMouthID, txtName.Text,
                                                                     txtNameEng.Text, System.Convert.ToString(0),
                                                                     txtCode.Text);
                            rdsMessageBox.Show("اطلاعات با موفقیت ثیت گردید");
                            // Reload before DefaultMode re-enables the grid, so the user never
                            // selects a stale row.
                            FillGrid();
                            DefaultMode();
                        }
                        break;
                    case "btnDelete":
                        // Runs without a CurrentRow check, so on an empty grid this throws and the
                        // catch below reports it.
                        objLoadingMouth.DeleteLoadingMouthByID(grdMouth.CurrentRow.Cells["ID"].Value.ToString());
                        rdsMessageBox.Show("اطلاعات با موفقیت حذف گردید");
                        FillGrid();
                        break;
                    case "btnCancel":
                        // Unsaved changes in the boxes are simply dropped, because only Save
                        // writes them anywhere.
                        DefaultMode();
                        FillGrid();
                        break;
                    case "btnExcel":
                        // Exports from the grid control itself, so the file reflects the last
                        // FillGrid rather than a fresh query.
                        rdsControls.General.Export2Excel(grdMouth, false);
                        break;
                    case "btnPrint":

                        // Printing needs a selected row for the code and name; with none, the
                        // click does nothing.
                        if (grdMouth.CurrentRow == null)
                            return;

                        // No rows are supplied. The code and name reach the label as parameters
                        // instead.
                        DataTable dtTable = new DataTable();
                        ReportParameter[] param = new ReportParameter[3];
                        // The "#LM" prefix is used for both the printed text and the encoded
                        // barcode value, so the two always match; change both together.
                        param[0] = new ReportParameter("Code", "#LM" + grdMouth.CurrentRow.Cells["Code"].Value.ToString());
                        param[1] = new ReportParameter("Name", grdMouth.CurrentRow.Cells["Name"].Value.ToString());
                        // The final true marks the report parameter as visible. The image is read
                        // from imgBarcode.jpg in the temp folder as a file URI, so that file must
                        // be written there before the report renders.
                        param[2] = new ReportParameter("imgBarcode", "file:" + System.Environment.GetEnvironmentVariable("temp") + "\\imgBarcode.jpg", true);

                        // A single barcode entry whose value repeats the parameter text. For
                        // example, code 12 yields "#LM12" both printed and encoded.
                        var symbologyClass = new System.Collections.Generic.List<Barcode_SymbologyClass>();
                        Barcode_SymbologyClass symbology1 = new Barcode_SymbologyClass();
                        symbology1.strBarcodeName = "Barcode";
                        symbology1.strBarcodeValue = "#LM" + grdMouth.CurrentRow.Cells["Code"].Value.ToString();
                        symbology1.strSymbologyID = 1;
                        symbologyClass.Add(symbology1);

                        // The label template is chosen per company, so every company folder needs
                        // its own Types\LoadingMouth.rdlc.
                        new Printing().Run(@".\Labels\" + General.CompanyName + @"\Types\LoadingMouth.rdlc", "",
                                           symbologyClass, "", param, dtTable, "", rdsTextBox.Languages.Persian,
                                           true);

                        break;


                }
            }
            catch (System.Exception ex)
            {
                btnActions.Cancel = true;

                HandleException.GetError(ex);
            }

        }

        private void btnHelp_Click(object sender, System.EventArgs e)
        {
            General.ShowHelp(this);
        }

        private void ClearTexts()
        {
            try
            {
                // LoadingMouthID is left unchanged, which does not affect a new entry because save
                // then sends "-1".
                txtName.Text = "";
                txtNameEng.Text = "";
                txtCode.Text = "";
            }
            catch (System.Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// Browse state: the grid can be used and the detail group is locked.
        /// </summary>
        private void DefaultMode()
        {
            try
            {
                // The boxes are not cleared, so they keep showing the selected row's values.
                grdMouth.Enabled = true;
                groupPanel2.Enabled = false;
            }
            catch (System.Exception ex)
            {
                HandleException.GetError(ex);
            }

        }

        /// <summary>
        /// EditBool decides both the id passed on save and which duplicate check Validation
        /// applies.
        /// </summary>
        private void EditMode()
        {
            try
            {
                // Locking the grid stops the selection from changing mid-edit, which keeps
                // LoadingMouthID pinned to the row being edited.
                grdMouth.Enabled = false;
                groupPanel2.Enabled = true;
                EditBool = true;
                txtCode.Focus();
            }
            catch (System.Exception ex)
            {

                HandleException.GetError(ex);
            }

        }

        /// <summary>
        /// The column names set here must match what GetLoadingMouth returns; a missing column
        /// throws and is reported by the catch.
        /// </summary>
        public void FillGrid()
        {
            try
            {
                // Columns are generated from the returned table on each bind, so the hiding and
                // headers below are reapplied on every call.
                grdMouth.DataSource = objLoadingMouth.GetLoadingMouth();
                grdMouth.Columns["ID"].Visible = false;
                grdMouth.Columns["PermissionID"].Visible = false;
                grdMouth.Columns["Name"].HeaderText = "نام";
                grdMouth.Columns["NameEng"].HeaderText = "نام انگليسي";
                grdMouth.Columns["Code"].HeaderText = "کد";
            }
            catch (System.Exception ex)
            {

                HandleException.GetError(ex);
            }

        }

        /// <summary>
        /// Keeps the edit boxes and LoadingMouthID in step with the selected row, because
        /// Validation and save both read them.
        /// </summary>
        private void FillTexts()
        {
            try
            {
                // With no current row, for example an empty grid, the boxes and LoadingMouthID
                // keep their previous values.
                if (grdMouth.CurrentRow != null)
                {
                    txtCode.Text = grdMouth.CurrentRow.Cells["Code"].Value.ToString();
                    txtName.Text = grdMouth.CurrentRow.Cells["Name"].Value.ToString();
                    txtNameEng.Text = grdMouth.CurrentRow.Cells["NameEng"].Value.ToString();
                    // A row whose ID is 5 sets LoadingMouthID to 5. A non-numeric ID throws and is
                    // reported by the catch.
                    LoadingMouthID = System.Convert.ToInt32(grdMouth.CurrentRow.Cells["ID"].Value.ToString());
                }

            }
            catch (System.Exception ex)
            {

                HandleException.GetError(ex);
            }

        }

        private void grdMouth_SelectionChanged(object sender, System.EventArgs e)
        {
            try
            {
                FillTexts();
            }
            catch (System.Exception ex)
            {
                HandleException.GetError(ex);
            }
        }



        /// <summary>
        /// The grid is filled before permissions are loaded, so the first SelectionChanged fires
        /// while lstButtonPermission is still null.
        /// </summary>
        private void LoadingMouth_Load(object sender, System.EventArgs e)
        {
            FillGrid();
            lstButtonPermission = new ObjectUserManager().GetrdsButtonsPermission(General.CurrentUserID,
                                                                                  General.ProductID, Name);
        }

        /// <summary>
        /// Clearing EditBool makes save insert and switches Validation to the new-code duplicate
        /// check.
        /// </summary>
        private void NewMode()
        {
            try
            {
                // Same locking as EditMode. Only the EditBool value differs, and it drives insert
                // versus update.
                grdMouth.Enabled = false;
                groupPanel2.Enabled = true;
                EditBool = false;
                txtCode.Focus();
            }
            catch (System.Exception ex)
            {

                HandleException.GetError(ex);
            }

        }

        /// <summary>
        /// Checks run in order and stop at the first failure, each showing its own message. The
        /// code is required, then checked for duplicates, then the name is required. The English
        /// name is never required.
        /// </summary>
        public bool Validation()
        {
            // Only the exact empty string fails here. A code made of spaces gets past this check.
            if (txtCode.Text == "")
            {
                rdsMessageBox.Show("کد دهانه را وارد نمایید");
                return false;
            }

            DataTable dtTable = new DataTable();
            // Both lookups run whatever the mode, but this result only matters when EditBool is
            // false.
            dtTable = objLoadingMouth.GetLoadingMouthByCode(txtCode.Text);

            // In new mode, any existing row with this code counts as a duplicate.
            if (dtTable.Rows.Count > 0 && !EditBool)
            {
                rdsMessageBox.Show("کد نکراری میباشد");
                return false;
            }

            // In edit mode, the check uses both the code and LoadingMouthID, so LoadingMouthID
            // must be the id of the row being edited before this runs.
            dtTable = objLoadingMouth.GetLoadingMouthByCodeAndID(txtCode.Text, LoadingMouthID.ToString());

            // In edit mode, any row this lookup returns rejects the save. Which rows count is
            // decided by GetLoadingMouthByCodeAndID.
            if (dtTable.Rows.Count > 0 && EditBool)
            {
                rdsMessageBox.Show("کد نکراری میباشد");
                return false;
            }

            // The name is checked last, so a duplicate code is reported first even when the name
            // is also empty.
            if (txtName.Text == "")
            {
                rdsMessageBox.Show("نام دهانه را وارد نمایید");
                return false;
            }
            return true;
        }

        #endregion private Methods

        #region private Fields (1)

        /// <summary>
        /// Dispose disposes this container only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion private Fields

        #region internal Properties (1)

        /// <summary>
        /// Written by FillTexts and by the save path, and read by Validation. Outside code can set
        /// it, but the next selection change overwrites it.
        /// </summary>
        public int LoadingMouthID
        {
            get
            { return _LoadingMouthID; }
            set
            { _LoadingMouthID = value; }
        }

        #endregion internal Properties

        #region private Properties (1)

        /// <summary>
        /// One manager per form instance, created with the form before Load runs, so FillGrid can
        /// use it at once.
        /// </summary>
        private BusinessLogic.LoadingMouthManager objLoadingMouth =
            new BusinessLogic.LoadingMouthManager();

        #endregion private Properties

        #region Private Fields

        private int _LoadingMouthID;

        #endregion Private Fields

        #region Dispose

        /// <summary>
        ///     Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit dispose. The base class then
            // disposes the controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Dispose

        #region Code generated by the Windows Form Designer (5)

        /// <summary>
        ///     This method is required for Windows Form designer support.
        ///     Do not change the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.Label lblMouthName;
            System.Windows.Forms.Label lblNameEng;
            System.Windows.Forms.Label lblID;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 =
                new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 =
                new System.Windows.Forms.DataGridViewCellStyle();
            txtCode = new rdsTextBox();
            txtNameEng = new rdsTextBox();
            txtName = new rdsTextBox();
            grdMouth = new System.Windows.Forms.DataGridView();
            grpAction = new System.Windows.Forms.rdsGroupControl();
            btnHelp = new System.Windows.Forms.rdsButton();
            imgSearch = new System.Windows.Forms.PictureBox();
            txtFilter = new System.Windows.Forms.rdsTextBox();
            btnActions = new CustomControls.rdsButtons();
            grpDetail = new System.Windows.Forms.rdsGroupControl();
            groupPanel2 = new System.Windows.Forms.rdsGroupControl();
            lblMouthName = new System.Windows.Forms.Label();
            lblNameEng = new System.Windows.Forms.Label();
            lblID = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize) (txtCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (txtNameEng.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (grdMouth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (grpAction)).BeginInit();
            grpAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (imgSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (txtFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (grpDetail)).BeginInit();
            grpDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (groupPanel2)).BeginInit();
            groupPanel2.SuspendLayout();
            SuspendLayout();
            // 
            // lblMouthName
            // 
            lblMouthName.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            lblMouthName.AutoSize = true;
            lblMouthName.Location = new System.Drawing.Point(712, 53);
            lblMouthName.Name = "lblMouthName";
            lblMouthName.Size = new System.Drawing.Size(69, 17);
            lblMouthName.TabIndex = 3;
            lblMouthName.Text = "نام دهانه :";
            // 
            // lblNameEng
            // 
            lblNameEng.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            lblNameEng.AutoSize = true;
            lblNameEng.Location = new System.Drawing.Point(712, 76);
            lblNameEng.Name = "lblNameEng";
            lblNameEng.Size = new System.Drawing.Size(126, 17);
            lblNameEng.TabIndex = 5;
            lblNameEng.Text = "نام انگلیسی دهانه :";
            // 
            // lblID
            // 
            lblID.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            lblID.AutoSize = true;
            lblID.Location = new System.Drawing.Point(712, 28);
            lblID.Name = "lblID";
            lblID.Size = new System.Drawing.Size(68, 17);
            lblID.TabIndex = 7;
            lblID.Text = "کد دهانه :";
            // 
            // txtCode
            // 
            txtCode.Anchor = ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                                                                     | System.Windows.Forms.AnchorStyles.Right))));
            txtCode.Language = rdsTextBox.Languages.English;
            txtCode.Location = new System.Drawing.Point(330, 28);
            txtCode.Name = "txtCode";
            txtCode.Size = new System.Drawing.Size(376, 22);
            txtCode.TabIndex = 3;
            txtCode.TextType = rdsTextBox.InputType.Integer;
            txtCode.ValidChar = null;
            // 
            // txtNameEng
            // 
            txtNameEng.Anchor = ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                                                                        | System.Windows.Forms.AnchorStyles.Right))));
            txtNameEng.Language = rdsTextBox.Languages.English;
            txtNameEng.Location = new System.Drawing.Point(20, 76);
            txtNameEng.Name = "txtNameEng";
            txtNameEng.Size = new System.Drawing.Size(686, 22);
            txtNameEng.TabIndex = 6;
            txtNameEng.TextType = rdsTextBox.InputType.All;
            txtNameEng.ValidChar = null;
            // 
            // txtName
            // 
            txtName.Anchor = ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                                                                     | System.Windows.Forms.AnchorStyles.Right))));
            txtName.Language = rdsTextBox.Languages.Persian;
            txtName.Location = new System.Drawing.Point(20, 52);
            txtName.Name = "txtName";
            txtName.Size = new System.Drawing.Size(686, 22);
            txtName.TabIndex = 4;
            txtName.TextType = rdsTextBox.InputType.All;
            txtName.ValidChar = null;
            // 
            // grdMouth
            // 
            grdMouth.AllowUserToAddRows = false;
            grdMouth.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (224)))), ((int) (((byte) (224)))), ((int) (((byte) (224)))));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int) (((byte) (167)))), ((int) (((byte) (167)))), ((int) (((byte) (167)))));
            grdMouth.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            grdMouth.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            grdMouth.BackgroundColor = System.Drawing.Color.FromArgb(((int) (((byte) (224)))), ((int) (((byte) (224)))), ((int) (((byte) (224)))));
            grdMouth.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 7.8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (32)))), ((int) (((byte) (31)))), ((int) (((byte) (53)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int) (((byte) (167)))), ((int) (((byte) (167)))), ((int) (((byte) (167)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            grdMouth.DefaultCellStyle = dataGridViewCellStyle2;
            grdMouth.Dock = System.Windows.Forms.DockStyle.Fill;
            grdMouth.Location = new System.Drawing.Point(2, 25);
            grdMouth.MultiSelect = false;
            grdMouth.Name = "grdMouth";
            grdMouth.ReadOnly = true;
            grdMouth.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            grdMouth.Size = new System.Drawing.Size(865, 410);
            grdMouth.TabIndex = 15;
            grdMouth.SelectionChanged += grdMouth_SelectionChanged;
            // 
            // grpAction
            // 
            grpAction.Appearance.BackColor = System.Drawing.Color.Transparent;
            grpAction.Appearance.Options.UseBackColor = true;
            grpAction.Controls.Add(btnHelp);
            grpAction.Controls.Add(imgSearch);
            grpAction.Controls.Add(txtFilter);
            grpAction.Controls.Add(btnActions);
            grpAction.Dock = System.Windows.Forms.DockStyle.Top;
            grpAction.Location = new System.Drawing.Point(0, 0);
            grpAction.Name = "grpAction";
            grpAction.Size = new System.Drawing.Size(869, 53);
            grpAction.TabIndex = 17;
            grpAction.Text = "عمليات";
            // 
            // btnHelp
            // 
            btnHelp.ImageOptions.Image = Properties.Resources.index_16x16;
            btnHelp.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            btnHelp.Location = new System.Drawing.Point(0, 0);
            btnHelp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            btnHelp.Name = "btnHelp";
            btnHelp.Size = new System.Drawing.Size(25, 25);
            btnHelp.TabIndex = 40;
            btnHelp.ToolTip = "راهنما";
            btnHelp.Click += btnHelp_Click;
            // 
            // imgSearch
            // 
            imgSearch.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            imgSearch.BackColor = System.Drawing.Color.Transparent;
            imgSearch.Image = Properties.Resources.find16;
            imgSearch.Location = new System.Drawing.Point(262, 29);
            imgSearch.Name = "imgSearch";
            imgSearch.Size = new System.Drawing.Size(25, 21);
            imgSearch.TabIndex = 34;
            imgSearch.TabStop = false;
            // 
            // txtFilter
            // 
            txtFilter.Anchor = ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                                                                       | System.Windows.Forms.AnchorStyles.Right))));
            txtFilter.Language = rdsTextBox.Languages.Persian;
            txtFilter.Location = new System.Drawing.Point(2, 26);
            txtFilter.Name = "txtFilter";
            txtFilter.Properties.NullValuePrompt = "جستجو";
            txtFilter.Properties.NullValuePromptShowForEmptyValue = true;
            txtFilter.Size = new System.Drawing.Size(254, 22);
            txtFilter.TabIndex = 33;
            txtFilter.TextType = rdsTextBox.InputType.All;
            txtFilter.ValidChar = null;
            // 
            // btnActions
            // 
            btnActions.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            btnActions.BackColor = System.Drawing.Color.Transparent;
            btnActions.btnCancelText = "انصراف";
            btnActions.btnDeleteText = "حذف";
            btnActions.btnEditText = "ویرایش";
            btnActions.btnExcelText = "اکسل";
            btnActions.btnNewText = "جدید";
            btnActions.btnNewVisible = true;
            btnActions.btnPrintText = "چاپ";
            btnActions.btnSaveText = "ذخیره";
            btnActions.Cancel = false;
            btnActions.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) (178));
            btnActions.HideQuestions = false;
            btnActions.IsEditMode = false;
            btnActions.Location = new System.Drawing.Point(313, 26);
            btnActions.Margin = new System.Windows.Forms.Padding(0);
            btnActions.Name = "btnActions";
            btnActions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            btnActions.Size = new System.Drawing.Size(537, 24);
            btnActions.TabIndex = 14;
            btnActions.btnNew_OnClick += btn_Click;
            btnActions.btnEdit_OnClick += btn_Click;
            btnActions.btnSave_OnClick += btn_Click;
            btnActions.btnDelete_OnClick += btn_Click;
            btnActions.btnCancel_OnClick += btn_Click;
            btnActions.btnExcel_OnClick += btn_Click;
            btnActions.btnPrint_OnClick += btn_Click;
            // 
            // grpDetail
            // 
            grpDetail.Appearance.BackColor = System.Drawing.Color.Transparent;
            grpDetail.Appearance.Options.UseBackColor = true;
            grpDetail.Controls.Add(grdMouth);
            grpDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            grpDetail.Location = new System.Drawing.Point(0, 53);
            grpDetail.Name = "grpDetail";
            grpDetail.Size = new System.Drawing.Size(869, 437);
            grpDetail.TabIndex = 19;
            grpDetail.Text = "دهانه های بارگیری انبار";
            // 
            // groupPanel2
            // 
            groupPanel2.Appearance.BackColor = System.Drawing.Color.Transparent;
            groupPanel2.Appearance.Options.UseBackColor = true;
            groupPanel2.Controls.Add(txtCode);
            groupPanel2.Controls.Add(txtNameEng);
            groupPanel2.Controls.Add(lblNameEng);
            groupPanel2.Controls.Add(lblID);
            groupPanel2.Controls.Add(lblMouthName);
            groupPanel2.Controls.Add(txtName);
            groupPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            groupPanel2.Location = new System.Drawing.Point(0, 490);
            groupPanel2.Name = "groupPanel2";
            groupPanel2.Size = new System.Drawing.Size(869, 102);
            groupPanel2.TabIndex = 20;
            groupPanel2.Text = "دهانه بارگیری";
            // 
            // LoadingMouth
            // 
            Appearance.Options.UseFont = true;
            AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackgroundImageLayoutStore = System.Windows.Forms.ImageLayout.Stretch;
            BackgroundImageStore = Properties.Resources.Gray;
            ClientSize = new System.Drawing.Size(869, 592);
            Controls.Add(grpDetail);
            Controls.Add(groupPanel2);
            Controls.Add(grpAction);
            Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) (0));
            KeyPreview = true;
            MinimumSize = new System.Drawing.Size(750, 530);
            Name = "LoadingMouth";
            RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "دهانه های بارگیری";
            Load += LoadingMouth_Load;
            ((System.ComponentModel.ISupportInitialize) (txtCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (txtNameEng.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (grdMouth)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (grpAction)).EndInit();
            grpAction.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (imgSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (txtFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (grpDetail)).EndInit();
            grpDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (groupPanel2)).EndInit();
            groupPanel2.ResumeLayout(false);
            groupPanel2.PerformLayout();
            ResumeLayout(false);
        }

        private rdsTextBox txtCode;
        private rdsTextBox txtNameEng;
        private rdsTextBox txtName;
        private System.Windows.Forms.DataGridView grdMouth;
        private System.Windows.Forms.rdsGroupControl grpAction;
        private System.Windows.Forms.PictureBox imgSearch;
        public rdsTextBox txtFilter;
        /// <summary>
        /// All seven of its button events route to btn_Click, which sets its Cancel property to
        /// report failure.
        /// </summary>
        private CustomControls.rdsButtons btnActions;
        private System.Windows.Forms.rdsGroupControl grpDetail;
        private System.Windows.Forms.rdsGroupControl groupPanel2;
        /// <summary>
        /// Has its own Click handler rather than going through btn_Click.
        /// </summary>
        private System.Windows.Forms.rdsButton btnHelp;

        #endregion Code generated by the Windows Form Designer
    }
}

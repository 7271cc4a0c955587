/*
 * Edits many-to-many links between the types of one property and the types of its child
 * properties. The right-hand grid lists the property's types. The constructor builds one add
 * button, remove button, grid and label on the left panel for each child property. Selecting a row
 * in the right-hand grid loads that type's linked child types into the child grids. Each loaded
 * link is tracked in lstLink with an action flag. Add and remove clicks change only these flags
 * and the grid rows until SaveLink writes the flagged entries and resets them, so changes exist
 * only in memory until saved.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SharedLibrary;
using SelraRio.BusinessLogic;
using Utility;


namespace SelraRio
{
    public class ParentChildTypesN_N : DevExpress.XtraEditors.XtraForm
    {
        List<Model.View.ButtonPermission> lstButtonPermission;
        /// <summary>
        /// Set on load to the parent property's ID, and only when GetParentProp returns a property.
        /// </summary>
        string ParentID;
        string _ParentNameEng;
        string _ParentName;
        int _PropertyID;
        string _ParentNameFillGrid;
        string _PropertyName;
        /// <summary>
        /// Type ID whose row in GridProp is selected after loading; null leaves the default
        /// selection.
        /// </summary>
        int? TypesID;
        /// <summary>
        /// Links for the currently selected GridProp row, one entry per child type shown. Action is
        /// Non for links loaded from the store, Insert for new ones and Delete for removed saved
        /// ones.
        /// </summary>
        List<LinkClass> lstLink = new List<LinkClass>();
        TypesManager objTypes = new TypesManager();
        GoodPropertyManager objPropLogic = new GoodPropertyManager();

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.rdsGroupControl grpFields;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.rdsGroupControl rdsGroupControl1;
        private System.Windows.Forms.rdsGroupControl grpLink;
        private System.Windows.Forms.DataGridView GridProp;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnReload;
        private System.Windows.Forms.rdsButton btnHelp;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Panel panlMain;

        #region ----------- Property -----------------
        /// <summary>
        /// Finds a combo box named "cmb" plus ParentNameEng anywhere in the form's control tree.
        /// Controls.Find returns an empty array when there is none, so indexing [0] then throws.
        /// </summary>
        string ParentTypeID
        {
            get
            {
                return ((ComboBox)this.Controls.Find("cmb" + ParentNameEng, true)[0]).SelectedValue.ToString();
            }
        }
 
        public string ParentNameEng
        {
            get
            {
                return _ParentNameEng;
            }

            set
            {
                _ParentNameEng = value;
            }
        }

        public string ParentName
        {
            get
            {
                return _ParentName;
            }

            set
            {
                _ParentName = value;
            }
        }

        public int PropertyID
        {
            get
            {
                return _PropertyID;
            }

            set
            {
                _PropertyID = value;
            }
        }

        /// <summary>
        /// When non-empty, FillGrid loads types through GetAllTypesByParentChildID with this value;
        /// otherwise it loads them by PropertyID alone.
        /// </summary>
        public string ParentNameFillGrid
        {
            get
            {
                return _ParentNameFillGrid;
            }

            set
            {
                _ParentNameFillGrid = value;
            }
        }

        public string PropertyName
        {
            get
            {
                return _PropertyName;
            }

            set
            {
                _PropertyName = value;
            }
        }
        #endregion

        #region ----------- Constructor ---------------

        /// <summary>
        /// Builds one row of child controls for each n-n child property. Each row gets an equal
        /// share of panel1's height, so with a 650-pixel panel and 5 children each row is 130
        /// pixels high. With no children the loop never runs, so the division is never reached.
        /// </summary>
        public ParentChildTypesN_N(string _ParentNameFillGrid, int _PropertyID, int? _TypesID = null)
        {
            InitializeComponent();
            this.PropertyID = _PropertyID;
            TypesID = _TypesID;
            this.ParentNameFillGrid = _ParentNameFillGrid;
            SharedLibrary.Prop.GoodPropertyModel dr = new SharedLibrary.Prop.GoodPropertyModel();
            dr = GoodPropertyManager.GetPropertiesByID(this.PropertyID);
            this.Text = dr.Name;
            List<SharedLibrary.Prop.GoodPropertyModel> lstChildProp = new List<SharedLibrary.Prop.GoodPropertyModel>();
            lstChildProp = GoodPropertyManager.GetChild_n_n_ByParentID(this.PropertyID);
            for (int i = 0; i < lstChildProp.Count; i++)
            {
                CreateChildControls(lstChildProp[i], panel1.Height / lstChildProp.Count, i);
            }
        }
 
        #endregion

        /// <summary>
        /// ControlCount is the row index and ControlsHeight the row height. Each control's Y offset
        /// is index times height: the add button at the top, the remove button 30 pixels lower, the
        /// grid at X 47 with 4 pixels of gap, and the label at X 350.
        /// </summary>
        private void CreateChildControls(SharedLibrary
            .Prop.GoodPropertyModel dr, int ControlsHeight, int ControlCount)
        {
            // Rows are at least 80 pixels so both 25-pixel buttons fit. With 10 children on a
            // 650-pixel panel the share is 65, raised to 80, and panel1 scrolls because AutoScroll
            // is on.
            if (ControlsHeight < 80)
                ControlsHeight = 80;
            DataGridViewCellStyle style1 = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            //createing controls
            Button btn = new Button();
            btn.Image = Properties.Resources.add16;
            btn.Location = new System.Drawing.Point(14, (ControlCount * ControlsHeight));
            // Both buttons get this same name. The click handlers strip the three-character "btn"
            // prefix to find the grid named "grd" plus the same NameEng.
            btn.Name = "btn" + dr.NameEng;
            btn.Size = new System.Drawing.Size(27, 25);
            btn.TabIndex = 20;
            btn.UseVisualStyleBackColor = true;
            // The add button and the grid both carry the child property's SimilarID in Tag.
            // FillGridLink casts the grid's Tag to int as the child property filter.
            btn.Tag = dr.SimilarID;
            btn.Click += new EventHandler(btnAddProperty_Click);

            Button btnRemove = new Button();
            btnRemove.Image = Properties.Resources.delete16;
            btnRemove.Location = new System.Drawing.Point(14, 30 + (ControlCount * ControlsHeight));
            btnRemove.Name = "btn" + dr.NameEng;
            btnRemove.Size = new System.Drawing.Size(27, 25);
            btnRemove.TabIndex = 20;
            btnRemove.UseVisualStyleBackColor = true;
            btnRemove.Click += new EventHandler(btnDeleteProperty_Click);

            DataGridView grd = new System.Windows.Forms.DataGridView();
            grd.AllowUserToAddRows = false;
            grd.AllowUserToDeleteRows = false;
            grd.AllowUserToResizeColumns = true;
            grd.AllowUserToResizeRows = false;
            style1.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            style1.ForeColor = System.Drawing.Color.Black;
            style1.SelectionBackColor = System.Drawing.Color.FromArgb(167, 167, 167);
            grd.AlternatingRowsDefaultCellStyle = style1;
            grd.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            grd.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            style2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style2.BackColor = System.Drawing.Color.White;
            style2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            style2.ForeColor = System.Drawing.Color.Black;
            style2.SelectionBackColor = System.Drawing.Color.FromArgb(167, 167, 167);
            style2.SelectionForeColor = System.Drawing.Color.White;
            style2.WrapMode = DataGridViewTriState.False;
            grd.DefaultCellStyle = style2;
            grd.Location = new System.Drawing.Point(47, (ControlCount * ControlsHeight));
            grd.MultiSelect = false;
            grd.Name = "grd" + dr.NameEng;
            grd.ReadOnly = true;
            grd.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            grd.Size = new System.Drawing.Size(300, ControlsHeight - 4);
            grd.TabIndex = 19;
            grd.Tag = dr.SimilarID;
            grd.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

            Label lbl = new Label();
            lbl.AutoSize = true;
            lbl.Location = new System.Drawing.Point(350, (6 + ControlCount * ControlsHeight));
            lbl.Name = "lbl" + dr.NameEng;
            lbl.Size = new System.Drawing.Size(65, 13);
            lbl.TabIndex = 0;
            lbl.Text = dr.Name + " :";

            panel1.Controls.Add(btn);
            panel1.Controls.Add(btnRemove);
            panel1.Controls.Add(grd);
            panel1.Controls.Add(lbl);
        }

        /// <summary>
        /// Opens the type picker for the child property and adds each selected type as a link to
        /// the selected GridProp row. A type already linked and not marked Delete is skipped, so
        /// picking it twice adds no duplicate.
        /// </summary>
        private void btnAddProperty_Click(object sender, EventArgs e)
        {
            try
            {
                // Tag holds SimilarID; that property is looked up again and its own SimilarID
                // picks which types the dialog lists.
                string PropertyID = GoodPropertyManager.GetPropertiesByID((int)(sender as Button).Tag).SimilarID.Value.ToString();
                TypesList frmTypes = new TypesList(false, Convert.ToInt32(PropertyID));
                frmTypes.ShowDialog();
                if (frmTypes.lstTypesFiled.Where(p => p.IsSelected == true).Any())
                {
                    foreach (Model.Table.Types.TypesFieldRow dr in frmTypes.lstTypesFiled.Where(p => p.IsSelected == true))
                    {
                        LinkClass link = lstLink.FirstOrDefault(fd => fd.ChildID == dr.ID && fd.ParentID == GridProp.SelectedRows[0].Cells["ID"].Value.ToInt32());
                        string ctlName = (sender as Button).Name.Substring(3, (sender as Button).Name.Length - 3);
                        DataGridView grd = this.panel1.Controls.Find("grd" + ctlName, true)[0] as DataGridView;
                        // A link marked Delete had its grid row removed, so re-adding it puts the
                        // row back.
                        if (link.IsNull() || link.Action == (int)General.EnumAction.Delete)
                        {
                            grd.Rows.Add(new string[] { dr.ID.ToString(), dr.PropID.ToString(), dr.Code.ToString(), dr.Name.ToString(), dr.NameEng.ToString() });
                        }
                        if (link.IsNull())
                        {
                            LinkClass objLink = new LinkClass();
                            objLink.Action = (int)General.EnumAction.Insert;
                            objLink.ChildID = dr.ID;
                            objLink.ParentID = GridProp.SelectedRows[0].Cells["ID"].Value.ToInt32();
                            lstLink.Add(objLink);
                        }
                        else if (link.Action == (int)General.EnumAction.Delete)
                        {
                            link.Action = (int)General.EnumAction.Non;
                        }
                    }
                }
                frmTypes.Dispose();
                frmTypes = null;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "");
            }
        }

        /// <summary>
        /// Removes the selected child row. A saved link (Non) is marked Delete so SaveLink deletes
        /// it. Any other entry is a pending Insert never written, so it is simply dropped from
        /// lstLink.
        /// </summary>
        private void btnDeleteProperty_Click(object sender, EventArgs e)
        {
            DataGridView grd;
            try
            {
                string ctlName = (sender as Button).Name.Substring(3, (sender as Button).Name.Length - 3);
                grd = this.panel1.Controls.Find("grd" + ctlName, true)[0] as DataGridView;
                if (grd.SelectedRows.Count > 0)
                {
                    // First throws when no entry matches; the catch below reports it.
                    LinkClass link = lstLink.First(fd => fd.ChildID == grd.SelectedRows[0].Cells["ID"].Value.ToInt32()
                       && fd.ParentID == GridProp.SelectedRows[0].Cells["ID"].Value.ToInt32());
                    if (link.Action == (int)General.EnumAction.Non)
                    {
                        link.Action = (int)General.EnumAction.Delete;
                    }
                    else
                    {
                        lstLink.Remove(link);
                    }
                    grd.Rows.Remove(grd.SelectedRows[0]);
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "");
            }
        }

        /// <summary>
        /// Fills GridProp, records the parent property, loads the current user's button permissions
        /// for this form's Name, then selects the TypesID row if one was passed.
        /// </summary>
        private void ParentChildTypesN_N_Load(object sender, EventArgs e)
        {
            try
            {
                FillGrid();
                SharedLibrary.Prop.GoodPropertyModel dr = GoodPropertyManager.GetParentProp(Convert.ToInt32(PropertyID.ToString()));
                if (dr != null)
                    this.ParentID = dr.ID.ToString();
                lstButtonPermission = new ObjectUserManager().GetrdsButtonsPermission(global::Utility.General.CurrentUserID, global::Utility.General.ProductID, this.Name);
                if (TypesID != null && GridProp.RowCount > 0)
                {
                    // SingleOrDefault returns null when no row matches and throws if more than one
                    // row has the ID.
                    DataGridViewRow dataGridViewRow = GridProp.Rows.Cast<DataGridViewRow>().SingleOrDefault(sd => sd.Cells["ID"].Value.ToInt32() == TypesID);
                    if (dataGridViewRow != null)
                    {
                        General.SetGridSelectedIndex(GridProp, dataGridViewRow.Index);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
        /// Binds GridProp to the type table, hides the internal columns and sets the visible
        /// headers.
        /// </summary>
        private void FillGrid()
        {
            try
            {
                DataTable dtTypes = new DataTable();
                if (!string.IsNullOrEmpty(ParentNameFillGrid))
                {
                    dtTypes = objTypes.GetAllTypesByParentChildID(ParentNameFillGrid, PropertyID.ToString());
                }
                else
                {
                    dtTypes = this.objTypes.GetTypesByPropID(PropertyID.ToString());
                }
                GridProp.DataSource = dtTypes;
                GridProp.Columns["ID"].Visible = false;
                GridProp.Columns["PropID"].Visible = false;
                GridProp.Columns["TypesImage"].Visible = false;
                GridProp.Columns["IsExist1"].Visible = false;
                GridProp.Columns["StrSubject"].Visible = false;

                GridProp.Columns["Code"].HeaderText = "کد";
                GridProp.Columns["Name"].HeaderText = "نام ويژگی";
                GridProp.Columns["NameEng"].HeaderText = "نام انگليسي ويژگی";
                // For one configured company name, and only when the form's Name has this value,
                // the NameEng header is relabelled.
                if (global::Utility.General.CompanyName == "Selvoro" && this.Name == "TrackingCode")
                {
                    GridProp.Columns["NameEng"].HeaderText = "نام رنگ";
                }
                GridProp.Columns["Visible"].HeaderText = "نمایش";
                GridProp.Columns["Visible"].Visible = false;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "");
            }
        }

        /// <summary>
        /// Before switching to another type, offers to save pending edits. The entries keep the
        /// previous row's ParentID, so they are saved against that row even though the selection
        /// has already moved.
        /// </summary>
        private void GridProp_SelectionChanged(object sender, EventArgs e)
        {
            if (lstLink.Count(c => c.Action != (int)General.EnumAction.Non) > 0)
            {
                SaveLink();
            }
            // ShowChildTypes clears lstLink, so edits the user declined to save are dropped here.
            ShowChildTypes();
        }

        /// <summary>
        /// Rebuilds every child grid for the selected GridProp row, starting from an empty lstLink.
        /// With no selection the list stays empty and the grids keep their old rows.
        /// </summary>
        void ShowChildTypes()
        {
            lstLink.Clear();
            if (GridProp.SelectedRows.Count > 0)
            {
                foreach (Control ctl in panel1.Controls)
                {
                    // Exact type comparison picks out the generated child grids. GridProp sits in
                    // grpLink, not panel1, so it is never reloaded here.
                    if (ctl.GetType().ToString() == typeof(DataGridView).ToString())
                    {
                        FillGridLink(ctl as DataGridView);
                    }
                }
            }
        }
        
        /// <summary>
        /// Clears the grid and adds its five columns on first use only. It then loads the types
        /// linked to the selected parent row for the child property in grd.Tag, adding one Non
        /// entry to lstLink per row.
        /// </summary>
        private void FillGridLink(DataGridView grd)
        {
            try
            {
                grd.Rows.Clear();
                if (grd.Columns.Count == 0)
                {
                    grd.Columns.Add("ID", "ID");
                    grd.Columns.Add("PropID", "PropID");
                    grd.Columns.Add("Code", "کد");
                    grd.Columns.Add("Name", "نام");
                    grd.Columns.Add("NameEng", "نام لاتین");
                    grd.Columns["ID"].Visible = false;
                    grd.Columns["PropID"].Visible = false;
                }
                DataTable dtLink = new DataTable();
                // Cell values from a bound DataTable are boxed ints, so the nullable cast unboxes
                // them directly.
                dtLink = TypesManager.GetTypesByParentChildID((int?)GridProp.SelectedRows[0].Cells["ID"].Value, (int)grd.Tag);
                foreach (DataRow dr in dtLink.Rows)
                {
                    grd.Rows.Add(new string[] { dr["ID"].ToString(), dr["PropID"].ToString(), dr["Code"].ToString(), dr["Name"].ToString(), dr["NameEng"].ToString() });
                    LinkClass objLink = new LinkClass();
                    objLink.ID = null;
                    objLink.Action = (int)General.EnumAction.Non;
                    objLink.ChildID = dr["ID"].ToInt32();
                    objLink.ParentID = GridProp.SelectedRows[0].Cells["ID"].Value.ToInt32();

                    lstLink.Add(objLink);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                SaveLink();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "");
            }
        }

        /// <summary>
        /// Asks for confirmation, then writes each flagged entry: actions compared above Non are
        /// saved as links and actions below Non are deleted. The ToList snapshot lets the list be
        /// modified after the loop.
        /// </summary>
        void SaveLink()
        {
            if (DialogResult.Yes == rdsMessageBox.Show("آیا اطلاعات تغییر یافته ذخیره گردد؟", "ذخیره اطلاعات",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
            {
                foreach (LinkClass dr in lstLink.Where(w => w.Action != (int)General.EnumAction.Non).ToList())
                {
                    if (dr.Action > (int)General.EnumAction.Non)
                    {
                        objTypes.SaveLink(dr.ParentID.ToString(), dr.ChildID.ToString(), "0");
                    }
                    else if (dr.Action < (int)General.EnumAction.Non)
                    {
                        objTypes.DeleteLink(dr.ParentID.ToString(), dr.ChildID.ToString());
                    }
                }
                // Clears TypesManager's static type lists so later reads reload them and see the
                // new links.
                TypesManager.TypesAllList = null;
                TypesManager.TypesList = null;
                // The list is brought in line with the saved links only when the user answers Yes.
                // If the user declines, the pending entries stay in the list.
                lstLink.RemoveAll(r => r.Action == (int)General.EnumAction.Delete);
                lstLink.ForEach(f => f.Action = (int)General.EnumAction.Non);
            }
        }

        /// <summary>
        /// Reloads the child grids from the store without prompting, discarding unsaved link edits.
        /// </summary>
        private void btnReload_Click(object sender, EventArgs e)
        {
            ShowChildTypes();
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            global::Utility.General.ShowHelp(this);
        }

        /// <summary>
        /// Deletes the selected type after a confirmation that defaults to No. The delete, cache
        /// clear, grid refill and client change notice run inside one transaction, which is rolled
        /// back on any exception.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (rdsMessageBox.Show("آیا " + this.Text + " انتخابی حذف گردد؟", "هشدار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    return;
                TransactionManager.BeginTransaction();
                string ID;
                // With no rows or no single selected row, ID becomes -1 and the transaction is
                // begun and ended with nothing deleted.
                if (GridProp.Rows.Count == 0 || GridProp.SelectedRows.Count != 1)
                    ID = "-1";
                else
                    ID = GridProp.SelectedRows[0].Cells["ID"].Value.ToString();
                if (ID!="-1")
                {
                    objTypes.DeleteTypes(ID);
                    TypesManager.TypesAllList = null;
                    TypesManager.TypesList = null;
                    FillGrid();
                   new ClientChangeDataManager().UpdateClientChangeDataAll_TypesChange(true);
                    
                }
                TransactionManager.EndTransaction();
            }
            catch (Exception ex)
            {
                TransactionManager.RollBackTransaction();
                HandleException.GetError(ex, "");
            }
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
        /// Lays out two areas. grpFields is docked left and holds the scrolling panel1 that
        /// CreateChildControls fills. panlMain fills the rest with GridProp above an operations
        /// group holding Delete, Save and Reload. The form is right-to-left with a fixed
        /// tool-window border.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grpFields = new System.Windows.Forms.rdsGroupControl();
            this.btnHelp = new System.Windows.Forms.rdsButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rdsGroupControl1 = new System.Windows.Forms.rdsGroupControl();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnReload = new System.Windows.Forms.Button();
            this.grpLink = new System.Windows.Forms.rdsGroupControl();
            this.GridProp = new System.Windows.Forms.DataGridView();
            this.btnDelete = new System.Windows.Forms.Button();
            this.panlMain = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.grpFields)).BeginInit();
            this.grpFields.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdsGroupControl1)).BeginInit();
            this.rdsGroupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpLink)).BeginInit();
            this.grpLink.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridProp)).BeginInit();
            this.panlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpFields
            // 
            this.grpFields.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.grpFields.Appearance.Options.UseBackColor = true;
            this.grpFields.Controls.Add(this.btnHelp);
            this.grpFields.Controls.Add(this.panel1);
            this.grpFields.Dock = System.Windows.Forms.DockStyle.Left;
            this.grpFields.Location = new System.Drawing.Point(0, 0);
            this.grpFields.Name = "grpFields";
            this.grpFields.Size = new System.Drawing.Size(482, 672);
            this.grpFields.TabIndex = 1;
            // 
            // btnHelp
            // 
            this.btnHelp.ImageOptions.Image = Properties.Resources.index_16x16;
            this.btnHelp.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnHelp.Location = new System.Drawing.Point(0, 0);
            this.btnHelp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(25, 25);
            this.btnHelp.TabIndex = 43;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(2, 20);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(478, 650);
            this.panel1.TabIndex = 0;
            // 
            // rdsGroupControl1
            // 
            this.rdsGroupControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rdsGroupControl1.Appearance.Options.UseBackColor = true;
            this.rdsGroupControl1.Controls.Add(this.btnDelete);
            this.rdsGroupControl1.Controls.Add(this.btnSave);
            this.rdsGroupControl1.Controls.Add(this.btnReload);
            this.rdsGroupControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.rdsGroupControl1.Location = new System.Drawing.Point(0, 608);
            this.rdsGroupControl1.Name = "rdsGroupControl1";
            this.rdsGroupControl1.Size = new System.Drawing.Size(462, 64);
            this.rdsGroupControl1.TabIndex = 15;
            this.rdsGroupControl1.Text = "عمليات";
            // 
            // btnSave
            // 
            this.btnSave.Image = Properties.Resources.saveas24;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.Location = new System.Drawing.Point(353, 23);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(104, 35);
            this.btnSave.TabIndex = 14;
            this.btnSave.Text = "ذخيره ";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnReload
            // 
            this.btnReload.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnReload.Image = Properties.Resources.refresh24;
            this.btnReload.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnReload.Location = new System.Drawing.Point(5, 23);
            this.btnReload.Name = "btnReload";
            this.btnReload.Size = new System.Drawing.Size(104, 35);
            this.btnReload.TabIndex = 13;
            this.btnReload.Text = "بازخواني ";
            this.btnReload.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnReload.UseVisualStyleBackColor = true;
            this.btnReload.Click += new System.EventHandler(this.btnReload_Click);
            // 
            // grpLink
            // 
            this.grpLink.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.grpLink.Appearance.ForeColor = System.Drawing.Color.Black;
            this.grpLink.Appearance.Options.UseBackColor = true;
            this.grpLink.Appearance.Options.UseForeColor = true;
            this.grpLink.Controls.Add(this.GridProp);
            this.grpLink.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpLink.Location = new System.Drawing.Point(0, 0);
            this.grpLink.Name = "grpLink";
            this.grpLink.Size = new System.Drawing.Size(462, 608);
            this.grpLink.TabIndex = 22;
            // 
            // GridProp
            // 
            this.GridProp.AllowUserToAddRows = false;
            this.GridProp.AllowUserToDeleteRows = false;
            this.GridProp.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(167, 167, 167);
            this.GridProp.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.GridProp.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.GridProp.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.GridProp.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(167, 167, 167);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridProp.DefaultCellStyle = dataGridViewCellStyle2;
            this.GridProp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridProp.Location = new System.Drawing.Point(2, 20);
            this.GridProp.MultiSelect = false;
            this.GridProp.Name = "GridProp";
            this.GridProp.ReadOnly = true;
            this.GridProp.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GridProp.Size = new System.Drawing.Size(458, 586);
            this.GridProp.TabIndex = 18;
            this.GridProp.SelectionChanged += new System.EventHandler(this.GridProp_SelectionChanged);
            // 
            // btnDelete
            // 
            this.btnDelete.Image = Properties.Resources.delete24;
            this.btnDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDelete.Location = new System.Drawing.Point(221, 23);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(104, 35);
            this.btnDelete.TabIndex = 15;
            this.btnDelete.Text = "حذف";
            this.btnDelete.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // panlMain
            // 
            this.panlMain.Controls.Add(this.grpLink);
            this.panlMain.Controls.Add(this.rdsGroupControl1);
            this.panlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panlMain.Location = new System.Drawing.Point(482, 0);
            this.panlMain.Name = "panlMain";
            this.panlMain.Size = new System.Drawing.Size(462, 672);
            this.panlMain.TabIndex = 23;
            // 
            // ParentChildTypesN_N
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayoutStore = System.Windows.Forms.ImageLayout.Stretch;
            this.BackgroundImageStore = Properties.Resources.Gray;
            this.ClientSize = new System.Drawing.Size(944, 672);
            this.Controls.Add(this.panlMain);
            this.Controls.Add(this.grpFields);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "ParentChildTypesN_N";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ParentChildTypesN_N";
            this.Load += new System.EventHandler(this.ParentChildTypesN_N_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grpFields)).EndInit();
            this.grpFields.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rdsGroupControl1)).EndInit();
            this.rdsGroupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpLink)).EndInit();
            this.grpLink.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridProp)).EndInit();
            this.panlMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}

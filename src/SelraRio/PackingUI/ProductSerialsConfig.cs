/*
 * A form that chooses which properties make up a product's part serials and stores that choice for
 * each type row of one related property, or once for all products. Load fills the property combo
 * and restores the mode, property and type from the first stored row. Picking a property
 * (FillChild) either fills the type grid at once or, when the property has a parent, builds parent
 * lookups whose chosen value filters the types; clicking a type loads its stored rows into the
 * serial-part grid. Each grid row carries a RowState in its Tag that edits and deletions update,
 * and SaveData turns those states into deletes, inserts and updates inside one transaction.
 * DtProductSerialConfig and txtSerialCount are shared by these steps; the count box is always
 * written through SettxtSerialCountNotCallEventTextChanged so writing it does not rebuild the grid
 * again.
 */
using SelraRio.BusinessLogic;
using Model.Table.Properties;
using SharedLibrary;
using SharedLibrary.Prop;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using General = Utility.General;

namespace SelraRio.PackingUI
{
    public class ProductSerialsConfig : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Instance used for the stored serial-config queries and writes; the type list itself is
        /// read from the static TypesManager.TypesList.
        /// </summary>
        TypesManager objTypesManager = new TypesManager();
        /// <summary>
        /// Stored config rows of the selected type: FillgrdPropIDForSerialPart uses its row count
        /// as the least number of grid rows and copies row i into grid row i. FillChild and
        /// grdTypesIDForParent_Click reset it before reloading.
        /// </summary>
        DataTable DtProductSerialConfig = new DataTable();
        /// <summary>
        /// Properties bound to cmbRelatedPropID, with ID as value and Name as text.
        /// </summary>
        List<GoodPropertyModel> lstGoodPropertyManager;
        /// <summary>
        /// Builds the parent lookups in pnlParent and applies label customization; created on Load
        /// and again on demand in FindParentProperty.
        /// </summary>
        PackingClass cPacking;
        /// <summary>
        /// Set by FillChild; FindParentProperty compares against it to decide which lookup gets the
        /// handler that loads the child types.
        /// </summary>
        GoodPropertyModel parentOfSelectedProp;

        public ProductSerialsConfig()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Wired only to rdoConfigAllProduct, so NewValue true means switching to the all-products
        /// mode; only that direction is checked for a chosen property and type.
        /// </summary>
        private void rdoConfig_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            if (e.NewValue.ToBoolean())
            {
                if (grdTypesIDForParent.SelectedRows.Count == 0 || cmbRelatedPropID.SelectedValue.IsNull())
                {
                    rdsMessageBox.Show("ابتدا یک ویژگی و آیتم آن را انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    e.Cancel = true;
                }
            }

            // pnl is enabled exactly when the all-products mode is off. Example: switching on with
            // no type selected cancels, OldValue false, so pnl stays enabled; a valid switch on
            // gives NewValue true and disables it; switching off enables it.
            pnl.Enabled = e.Cancel ? !e.OldValue.ToBoolean() : !e.NewValue.ToBoolean();

            if (!pnl.Enabled)
            {
                // With pnl disabled the stored rows no longer match the chosen mode, so every
                // stored row is marked for writing on the next save.
                for (int i = 0; i < grdPropIDForSerialPart.Rows.Count; i++)
                {
                    if ((RowState)grdPropIDForSerialPart.Rows[i].Tag == RowState.Unchanged)
                    {
                        grdPropIDForSerialPart.Rows[i].Tag = RowState.Modified;//در ذخیره همه را حذف و مجدد اضافه می شود
                    }
                }
            }
        }
        /// <summary>
        /// Binds the property combo with its change handler detached, so setting DataSource and
        /// SelectedIndex does not run FillChild; SelectedIndex -1 leaves nothing chosen until Load
        /// or the user picks one.
        /// </summary>
        private void FillcmbRelatedPropID()
        {
            lstGoodPropertyManager = new List<GoodPropertyModel>();
            lstGoodPropertyManager = GoodPropertyManager.GetPropertiesBySelectionModeS(2, 1);
            // The designer already attaches this handler, so the -= and += pair keeps exactly one
            // subscription.
            cmbRelatedPropID.SelectedValueChanged -= new EventHandler(cmbRelatedPropID_SelectedValueChanged);
            cmbRelatedPropID.DataSource = lstGoodPropertyManager;
            cmbRelatedPropID.DisplayMember = "Name";
            cmbRelatedPropID.ValueMember = "ID";
            cmbRelatedPropID.SelectedIndex = -1;
            cmbRelatedPropID.SelectedValueChanged += new EventHandler(cmbRelatedPropID_SelectedValueChanged);
        }
        /// <summary>
        /// Walks up the parent chain of PropID and builds one lookup and label per level in
        /// pnlParent.
        /// </summary>
        private void FindParentProperty(int PropID)
        {
            if (cPacking == null)
            {
                // Load normally creates it; this covers a call that arrives before Load has run.
                cPacking = new PackingClass(this, General.ProductID);
            }
            try
            {
                GoodPropertyModel objPropIDForParent = GoodPropertyManager.GetPropertiesByID(PropID);
                if (!objPropIDForParent.ParentID.IsNullOrDBNull())
                {
                    // A RelationType of 3 stops the climb at this level. The recursion runs before
                    // this level's controls are made, so the top ancestor's controls are created
                    // first.
                    if (objPropIDForParent.RelationType != 3)
                        FindParentProperty(objPropIDForParent.ParentID.Value);
                }
                // Controls.Find searches all children for the created "cmb"/"lbl" controls by
                // NameEng; if none is found the [0] index throws and the catch below reports it.
                cPacking.CreateControls(objPropIDForParent.ID, objPropIDForParent.SimilarID.Value, objPropIDForParent.Name, "Name", objPropIDForParent.NameEng, Convert.ToInt32(objPropIDForParent.InputType), 1, pnlParent, false, true, null);
                (Controls.Find("cmb" + objPropIDForParent.NameEng, true)[0] as DevExpress.XtraEditors.LookUpEdit).Anchor = AnchorStyles.Top | (General.LanguageIsRtl ? AnchorStyles.Right : AnchorStyles.Left);
                (Controls.Find("lbl" + objPropIDForParent.NameEng, true)[0] as rdsLabel).Anchor = AnchorStyles.Top | (General.LanguageIsRtl ? AnchorStyles.Right : AnchorStyles.Left);
                // Only the lookup for the direct parent of the chosen property reloads the type
                // grid when its value changes; higher levels only narrow what the user picks
                // there.
                if (objPropIDForParent.ID == parentOfSelectedProp.ID)
                {
                    (Controls.Find("cmb" + objPropIDForParent.NameEng, true)[0] as DevExpress.XtraEditors.LookUpEdit).EditValueChanged += new EventHandler(cmbFillChild_SelectedValueChanged);
                }
            }
            catch (Exception ex)
            {
                // Errors are passed to HandleException, so a failed level leaves the panel partly
                // built instead of closing the form.
                HandleException.GetError(ex, "", "", false);
            }
        }

        /// <summary>
        /// این روش به عنوان یک روش پاکسازی استفاده می شود که عناصر کنترل در قسمت پدر را پاک می کند
        /// </summary>
        private void FillChild()
        {
            try
            {
                // Every dependent view is cleared first, so picking an empty property leaves the
                // form blank.
                pnlParent.Controls.Clear();

                DtProductSerialConfig = new DataTable();
                grdPropIDForSerialPart.DataSource = null;
                grdPropIDForSerialPart.Columns.Clear();
                SettxtSerialCountNotCallEventTextChanged(string.Empty);

                if (!cmbRelatedPropID.SelectedValue.IsNullOrEmpty())
                {
                    grdTypesIDForParent.DataSource = null;
                    // When a parent exists the type grid stays empty here and is filled later by
                    // cmbFillChild_SelectedValueChanged once the parent lookup has a value.
                    parentOfSelectedProp = GoodPropertyManager.GetParentProp(cmbRelatedPropID.SelectedValue.ToInt32());
                    //اگر ویژگی انتخاب شده یک پدر داشت باید اجازه پر کردن الدر خود ویژگی را بدهند
                    if (parentOfSelectedProp != null)
                    {
                        FindParentProperty(parentOfSelectedProp.ID);
                    }
                    if (parentOfSelectedProp == null)
                    {
                        // Without a parent, the types are the entries of the cached list whose
                        // PropID equals the chosen property.
                        var objResultTypesList = (from w in TypesManager.TypesList
                                                  where w.PropID == cmbRelatedPropID.SelectedValue.ToInt32()
                                                  select w)
                                                  .ToList();
                        FillgrdTypesIDForParent(objResultTypesList);
                    }

                }
                // Loads the stored rows of whichever type row the grid selects after binding.
                if (grdTypesIDForParent.Rows.Count > 0)
                {
                    grdTypesIDForParent_Click(null, null);
                }

            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }
        /// <summary>
        /// Load order matters: the combo is bound first, then the stored choice restores mode,
        /// property and type row.
        /// </summary>
        private void ProductSerialsConfig_Load(object sender, EventArgs e)
        {
            cPacking = new PackingClass(this, General.ProductID);

            FillcmbRelatedPropID();

            DtProductSerialConfig = objTypesManager.GetFirstRowOfProductSerialConfig();
            int? rowIndexTypesIDForParent = null;
            if (DtProductSerialConfig.Rows.Count > 0)
            {
                int configTypesIDForParent = DtProductSerialConfig.Rows[0]["TypesIDForParent"].ToInt32();

                // The two check edits share RadioGroupIndex 1, so checking this one unchecks the
                // all-products option; the stored flag is inverted for that reason.
                this.rdoConfigProperty.Checked = !DtProductSerialConfig.Rows[0]["ConfigAllPorduct"].ToBoolean();
                // Setting SelectedValue fires cmbRelatedPropID_SelectedValueChanged, which runs
                // FillChild and fills the type grid the next line searches.
                cmbRelatedPropID.SelectedValue = DtProductSerialConfig.Rows[0]["RelatedPropID"].ToInt32();
                // Null when the stored type is not in the grid, including when the property has a
                // parent and the grid is still empty.
                rowIndexTypesIDForParent = grdTypesIDForParent.Rows.Cast<DataGridViewRow>().FirstOrDefault(f => f.Cells["ID"].Value.ToInt32() == configTypesIDForParent)?.Index;
            }
            else
            {
                this.rdoConfigProperty.Checked = true;
            }
            FillChild(); //در صورتی که رَدیفی از تنظیمات وجود ندارد نیز نیاز است این متد فراخوانی شود
            // FillChild has just reset the selection, so the stored type row is selected again and
            // its config loaded.
            if (rowIndexTypesIDForParent != null)
            {
                General.SetGridSelectedIndex(grdTypesIDForParent, rowIndexTypesIDForParent.Value);
                grdTypesIDForParent_Click(null, null);
            }
        }
        #region eventMethodes

        private void cmbRelatedPropID_SelectedValueChanged(object sender, EventArgs e)
        {
            FillChild();
        }
        /// <summary>
        /// Handler attached by FindParentProperty to the direct parent's lookup; its EditValue is
        /// the chosen parent value used to filter child types.
        /// </summary>
        private void cmbFillChild_SelectedValueChanged(object sender, EventArgs e)
        {
            var propIDForParent = (sender as DevExpress.XtraEditors.BaseEdit).EditValue;
            // A cleared lookup gives null and leaves the grid as it was.
            if (propIDForParent == null)
            {
                return;
            }
            int propID = cmbRelatedPropID.SelectedValue.ToInt32();
            // Types under the chosen parent value for the chosen related property.
            var objResultTypesList = objTypesManager.GetAllTypesByParentChildID(propIDForParent.ToInt32(), propID);
            FillgrdTypesIDForParent(objResultTypesList);
            grdTypesIDForParent_Click(null, null);
        }
        /// <summary>
        /// Binds the given types to the type grid and shows only Code and Name; the hidden ID
        /// column is still read elsewhere for the selected row.
        /// </summary>
        private void FillgrdTypesIDForParent(List<TypesClass> dt)
        {
            // With no property chosen the grid is left untouched.
            if (cmbRelatedPropID.SelectedIndex != -1)
            {
                grdTypesIDForParent.DataSource = dt;
                foreach (DataGridViewColumn item in grdTypesIDForParent.Columns)
                {
                    if(item.Name != "Name" && item.Name != "Code")
                    {                        
                        item.Visible = false;
                    }
                }
                grdTypesIDForParent.Columns["Code"].HeaderText = "کد کالا";
                grdTypesIDForParent.Columns["Name"].HeaderText = "نام کالا";
                grdTypesIDForParent.Columns["Code"].DisplayIndex = 0;
                grdTypesIDForParent.Columns["Name"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                // Loads the stored rows for the first selected row right after binding.
                grdTypesIDForParent_Click(null, null);
            }
        }
        private void txtSerialCount_TextChanged(object sender, EventArgs e)
        {
            // Typing a count rebuilds the serial-part grid to that many rows.
            FillgrdPropIDForSerialPart();
        }
        /// <summary>
        /// Rebuilds the serial-part grid from the typed count and the stored rows in
        /// DtProductSerialConfig.
        /// </summary>
        private void FillgrdPropIDForSerialPart()
        {
            try
            {
                if (grdTypesIDForParent.SelectedRows.Count == 0 || cmbRelatedPropID.SelectedValue.IsNull())
                {
                    rdsMessageBox.Show("ابتدا یک ویژگی و آیتم آن را انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    return;
                }
                // && binds before ||, so stored rows alone allow the rebuild. Example: text "abc"
                // with 2 stored rows passes with serialCount 0, which is raised to 2 below.
                if (int.TryParse(txtSerialCount.Text, out int serialCount) && serialCount > 0 || DtProductSerialConfig.Rows.Count > 0)
                {
                    // Properties offered for each serial part, copied through the
                    // GoodPropertyModel constructor.
                    var objResultPropList = new List<GoodPropertyModel>();
                    objResultPropList = GoodPropertyManager.GetPropertiesBySelectionMode(0)
                        .ConvertAll<GoodPropertyModel>(convert => new GoodPropertyModel(convert));

                    // First entry pairs the related property with the selected type; one entry
                    // follows for each parent lookup that holds a whole-number value.
                    var lstPropOfTypes = new List<PropertiesLabelCustomizationRow>();
                    lstPropOfTypes.Add(new PropertiesLabelCustomizationRow
                    {
                        PropOfTypesID = cmbRelatedPropID.SelectedValue.ToInt32(),
                        TypesID = grdTypesIDForParent.SelectedRows[0].Cells["ID"].Value.ToInt32()
                    });
                    foreach (var item in pnlParent.Controls.OfType<DevExpress.XtraEditors.LookUpEdit>().ToList())
                    {
                        if (int.TryParse(item.EditValue?.ToString(), out int propID))
                        {
                            int propOfTypesID = -1;
                            var tag = item.Tag;
                            // A lookup Tag is either a plain number or a Tuple whose first item is
                            // the property-of-types ID.
                            if (tag.GetType() != typeof(Tuple<int, int>))
                            {
                                propOfTypesID = Convert.ToInt32(tag);
                            }
                            else
                            {
                                propOfTypesID = ((Tuple<int, int>)tag).Item1;
                            }
                            lstPropOfTypes.Add(new PropertiesLabelCustomizationRow
                            {
                                PropOfTypesID = propOfTypesID,
                                TypesID = propID
                            });
                        }
                    }
                    cPacking.SetPropertiesCustomization(objResultPropList, lstPropOfTypes);

                    // With no property to offer, the method returns and the grid keeps its
                    // previous state.
                    if (objResultPropList.Count == 0)
                        return;
                    // The count cannot exceed the properties offered. Example: typed 5 with 3
                    // properties gives 3, and the box shows "3" without a second rebuild.
                    if (objResultPropList.Count < serialCount)
                    {
                        serialCount = objResultPropList.Count;
                        SettxtSerialCountNotCallEventTextChanged(objResultPropList.Count.ToString());
                    }
                    // The combo column holds property IDs and shows names; the hidden ID column
                    // holds the stored row's ID for updates and deletes.
                    DataGridViewComboBoxColumn cboColumn = new DataGridViewComboBoxColumn();
                    DataGridViewTextBoxColumn txtColumn = new DataGridViewTextBoxColumn();
                    cboColumn.DataSource = objResultPropList;

                    cboColumn.HeaderText = "انتخاب ویژگی";
                    cboColumn.DataPropertyName = "Name";
                    cboColumn.Name = "PropIDForSerialPart";
                    cboColumn.ValueMember = "ID";
                    cboColumn.DisplayMember = "Name";
                    txtColumn.Name = "ID";
                    txtColumn.DataPropertyName = "ID";
                    txtColumn.Visible = false;
                    grdPropIDForSerialPart.Columns.Clear();
                    grdPropIDForSerialPart.Columns.AddRange(cboColumn, txtColumn);
                    grdPropIDForSerialPart.AllowUserToDeleteRows = true;
                    grdPropIDForSerialPart.AllowUserToAddRows = false;
                    grdPropIDForSerialPart.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;


                    // The count cannot drop below the stored rows. Example: 4 stored rows and a
                    // typed 2 give 4 grid rows; fewer rows come only from deleting rows.
                    if (DtProductSerialConfig.Rows.Count > serialCount)
                    {
                        serialCount = DtProductSerialConfig.Rows.Count;
                        SettxtSerialCountNotCallEventTextChanged(serialCount.ToString());
                    }
                    // Adds serialCount empty rows to the freshly built columns.
                    grdPropIDForSerialPart.Rows.Add(serialCount);
                    for (int i = 0; i < serialCount; i++)
                    {
                        if (DtProductSerialConfig.Rows.Count > i)
                        {
                            // Values are set before the Tag, so the CellValueChanged this fires
                            // sees a null Tag and does not mark the row Modified.
                            grdPropIDForSerialPart.Rows[i].Cells["PropIDForSerialPart"].Value = DtProductSerialConfig.Rows[i]["PropIDForSerialPart"].ToInt32();
                            grdPropIDForSerialPart.Rows[i].Cells["ID"].Value = DtProductSerialConfig.Rows[i]["ID"].ToInt32();
                            grdPropIDForSerialPart.Rows[i].Tag = RowState.Unchanged;
                        }
                        else
                        {
                            // Rows beyond the stored ones are new and are inserted on save.
                            grdPropIDForSerialPart.Rows[i].Tag = RowState.Added;
                        }
                    }
                }
                else
                {
                    // A zero or unreadable count with no stored rows leaves an empty grid.
                    grdPropIDForSerialPart.Columns.Clear();
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }
        /// <summary>
        /// Dispatches on the button name; only btnSave is handled.
        /// </summary>
        private void btn_Click(object sender, EventArgs e)
        {
            try
            {
                Button btn = (Button)sender;
                {
                    switch (btn.Name)
                    {
                        case "btnSave":
                            SaveData();
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }
        /// <summary>
        /// Writes the grid to storage inside one transaction, using each row's Tag to pick delete,
        /// insert, update or skip.
        /// </summary>
        private void SaveData()
        {
            try
            {
                if (grdTypesIDForParent.SelectedRows.Count == 0 || cmbRelatedPropID.SelectedValue.IsNull())
                {
                    rdsMessageBox.Show("ابتدا یک ویژگی و آیتم آن را انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    return;
                }
                int id = -1;
                int typesIDForParent = grdTypesIDForParent.SelectedRows[0].Cells["ID"].Value.ToInt32();
                int relatedPropID = cmbRelatedPropID.SelectedValue.ToInt32();
                bool isAllProductValue = this.rdoConfigAllProduct.Checked;
                bool deleteAllStored = false;

                // The first stored row tells which related property and mode are saved now.
                DataTable dtFirstRow = objTypesManager.GetFirstRowOfProductSerialConfig();
                if (dtFirstRow.Rows.Count > 0)
                {
                    // Changing the related property or the mode makes every stored row invalid.
                    // After confirmation, all stored rows are deleted and every grid row that is
                    // not Deleted is marked Added so it is inserted again. This delete runs inside
                    // the transaction, so a rollback brings the rows back.
                    if (dtFirstRow.Rows[0]["RelatedPropID"].ToInt32() != relatedPropID
                        || dtFirstRow.Rows[0]["ConfigAllPorduct"].ToBoolean() != this.rdoConfigAllProduct.Checked)
                    {
                        if (rdsMessageBox.Show("دیتای قبلی از بین خواهد رفت، آیا ادامه می دهید؟", "هشدار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.No)
                        {
                            // Answering No returns before the transaction starts, so nothing is
                            // written.
                            return;
                        }
                        deleteAllStored = true;
                        for (int i = 0; i < grdPropIDForSerialPart.Rows.Count; i++)
                        {
                            if ((RowState)grdPropIDForSerialPart.Rows[i].Tag != RowState.Deleted)
                                grdPropIDForSerialPart.Rows[i].Tag = RowState.Added;
                        }
                    }
                }
                TransactionManager.BeginTransaction();
                if (deleteAllStored)
                    objTypesManager.DeleteAllProductSerialConfig();
                // serialIndex counts only rows that stay, so positions stay consecutive. Example:
                // rows A Added, B Deleted, C Added give A index 1, B deleted, C index 2.
                int serialIndex = 1;//ردیف یک از سریال اصلی است 
                for (int i = 0; i < grdPropIDForSerialPart.Rows.Count; i++)
                {
                    // Rows with no property chosen are skipped entirely and take no index.
                    if (!grdPropIDForSerialPart.Rows[i].Cells["PropIDForSerialPart"].Value.IsNullOrDBNullOrEmpty())
                    {
                        if ((int)grdPropIDForSerialPart.Rows[i].Tag == (int)RowState.Deleted)
                        {
                            objTypesManager.DeleteProductSerialConfigByID(grdPropIDForSerialPart.Rows[i].Cells["ID"].Value.ToString());
                        }
                        else if ((RowState)grdPropIDForSerialPart.Rows[i].Tag != RowState.Unchanged)
                        {
                            // The stored ID is reused only for a Modified row while the related
                            // property is unchanged; otherwise -1 is passed and a new row is
                            // inserted.
                            id = dtFirstRow.Rows.Count > 0 && dtFirstRow.Rows[0]["RelatedPropID"].ToInt32() == relatedPropID && ((RowState)grdPropIDForSerialPart.Rows[i].Tag == RowState.Modified) ?
                                grdPropIDForSerialPart.Rows[i].Cells["ID"].Value.ToInt32() : -1;
                            int propIDForSerialPart = Convert.ToInt32(grdPropIDForSerialPart.Rows[i].Cells["PropIDForSerialPart"].Value);
                            objTypesManager.InsertUpdateProductSerialConfig(id, typesIDForParent, propIDForSerialPart, serialIndex, relatedPropID, isAllProductValue);
                        }
                        if ((int)grdPropIDForSerialPart.Rows[i].Tag != (int)RowState.Deleted)
                        {
                            serialIndex++;
                        }
                    }
                }
                // The commit happens only after every row is written; any exception rolls all of
                // them back.
                TransactionManager.EndTransaction();
                // Reloads the selected type from storage so the grid rows and their Tags match
                // what was saved.
                grdTypesIDForParent_Click(null, null);
                rdsMessageBox.Show("اطلاعات با موفقیت ذخیره شد", "");
            }
            catch (Exception ex)
            {
                TransactionManager.RollBackTransaction();
                HandleException.GetError(ex, "", "", false);
            }
        }

        /// <summary>
        /// این متد برای ست کردن متن تکست خانه تعداد سریالهای محصول بدون اینکه متد تکست تغییر را فراخوانی کند کار میکند.این متد هنگامی استفاده شده که در گرید تعداد سریالها پاک می شود و باید متن توی تکست باکس تغییر بدون عملیات خاصی تغییر کند.
        /// </summary>
        /// <param name="value"></param>
        private void SettxtSerialCountNotCallEventTextChanged(string value)
        {
            // Needed because FillgrdPropIDForSerialPart writes this box itself and would otherwise
            // rebuild the grid from inside its own rebuild.
            txtSerialCount.TextChanged -= new EventHandler(txtSerialCount_TextChanged);
            txtSerialCount.Text = value;
            txtSerialCount.TextChanged += new EventHandler(txtSerialCount_TextChanged);
        }
        /// <summary>
        /// Called both by the grid and, with null arguments, from code after any change of type
        /// list or save.
        /// </summary>
        private void grdTypesIDForParent_Click(object sender, EventArgs e)
        {
            DtProductSerialConfig = new DataTable();
            grdPropIDForSerialPart.DataSource = null;
            grdPropIDForSerialPart.Columns.Clear();
            SettxtSerialCountNotCallEventTextChanged(string.Empty);

            if (grdTypesIDForParent.SelectedRows.Count == 0)
                return;
            int typesIDForParent = grdTypesIDForParent.SelectedRows[0].Cells["ID"].Value.ToInt32();
            DtProductSerialConfig = objTypesManager.GetProductSerialConfigByTypesIDForParent(typesIDForParent);

            // The box starts at the stored row count. Example: 0 stored rows gives "0", and the
            // rebuild then only clears the grid.
            SettxtSerialCountNotCallEventTextChanged(DtProductSerialConfig.Rows.Count.ToString());
            FillgrdPropIDForSerialPart();
        }
        /// <summary>
        /// Stored rows (Unchanged or Modified) are not removed: the deletion is cancelled, the row
        /// is hidden and tagged Deleted so SaveData deletes it by ID. Added rows are hidden and
        /// then removed by the grid.
        /// </summary>
        private void grdPropIDForSerialPart_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            try
            {
                if ((RowState)e.Row.Tag == RowState.Unchanged || (RowState)e.Row.Tag == RowState.Modified)
                {
                    e.Cancel = true;
                    e.Row.Tag = RowState.Deleted;
                }
                e.Row.Visible = false;
                // The row being removed is still in Rows at this point but hidden, so counting
                // visible rows excludes it. Example: 3 rows, delete one, the box shows "2".
                SettxtSerialCountNotCallEventTextChanged(grdPropIDForSerialPart.Rows.Cast<DataGridViewRow>().Count(c => c.Visible).ToString());
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message, "");
            }
        }
        /// <summary>
        /// Keeps each property on at most one row and tracks whether a stored row was changed.
        /// </summary>
        private void grdPropIDForSerialPart_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                bool isModify = false;
                if (grdPropIDForSerialPart.Columns[e.ColumnIndex].Name == "PropIDForSerialPart")
                {
                    // Mono's combo cell keeps the shown name: the cell takes the property's ID, as on Windows.
                    var cell = grdPropIDForSerialPart.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    if (cell.Value is string name)
                    {
                        // This assignment runs this handler again with the integer ID, and the
                        // checks below run on that pass.
                        cell.Value = ((List<GoodPropertyModel>)((DataGridViewComboBoxColumn)cell.OwningColumn).DataSource).First(p => p.Name == name).ID;
                        return;
                    }
                    // Looks for another row that already holds the same property, hidden rows
                    // included.
                    var selectedProp = grdPropIDForSerialPart.Rows.Cast<DataGridViewRow>().FirstOrDefault(fd => fd.Index != e.RowIndex && !fd.Cells["PropIDForSerialPart"].Value.IsNullOrDBNullOrEmpty() && fd.Cells["PropIDForSerialPart"].Value.ToInt32() == grdPropIDForSerialPart.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToInt32());
                    if (selectedProp == null)
                    {
                        isModify = true;
                    }
                    else if ((int)selectedProp.Tag == (int)RowState.Deleted)
                    {
                        selectedProp.Tag = RowState.Unchanged;
                        selectedProp.Visible = true;
                        grdPropIDForSerialPart.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = null;
                    }
                    else
                    {
                        // A visible row already has this property, so the new choice is cleared.
                        grdPropIDForSerialPart.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = null;
                    }
                }

                //اگر ویژگی تغییری نکرده و مغایر با موارد حذف شده نیز نباشد باید به حالت جدید سطر تغییر شود
                if (isModify && grdPropIDForSerialPart.Rows[e.RowIndex].Tag != null && (RowState)grdPropIDForSerialPart.Rows[e.RowIndex].Tag == RowState.Unchanged)
                    grdPropIDForSerialPart.Rows[e.RowIndex].Tag = RowState.Modified;
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message, "");
            }
        }

        /// <summary>Mono's combo cell shows its value as it is: the cell shows the property's name, as on Windows.</summary>
        private void grdPropIDForSerialPart_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // The column's DataSource is the property list built in FillgrdPropIDForSerialPart; an
            // ID not in it shows as empty.
            if (grdPropIDForSerialPart.Columns[e.ColumnIndex] is DataGridViewComboBoxColumn column && e.Value is int id)
            {
                e.Value = ((List<GoodPropertyModel>)column.DataSource).FirstOrDefault(p => p.ID == id)?.Name;
                // Marks the display text as final so the grid does not format the raw ID further.
                e.FormattingApplied = true;
            }
        }
        /// <summary>
        /// این روال برای فراخوانی خودکار کمبوباکس سطر در زیگرید تخصیص یافته است که بدون نیاز به کلیک مجدد کاربر منوی کشویی باز شود
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdPropIDForSerialPart_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                var hit = grdPropIDForSerialPart.HitTest(e.X, e.Y);
                // Acts only while the left button is held over the combo column of an existing
                // row; NewRowIndex is -1 here since adding rows is off.
                if (!hit.Equals(DataGridView.HitTestInfo.Nowhere) &&
                    e.Button == MouseButtons.Left &&
                    hit.ColumnIndex == grdPropIDForSerialPart.Columns["PropIDForSerialPart"].Index &&
                    hit.RowIndex > -1 && hit.RowIndex < grdPropIDForSerialPart.RowCount &&
                    hit.RowIndex != grdPropIDForSerialPart.NewRowIndex)
                {
                    grdPropIDForSerialPart.BeginEdit(true);//در رفتن کشویی گزینه
                    ((ComboBox)grdPropIDForSerialPart.EditingControl).DroppedDown = true;
                }
            }
            catch { }
        }

        /// <summary>
        /// مربوط به فراخوانی کشویی گزینه هنگام قرار گیری اشاره گر بر روی سطر
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdPropIDForSerialPart_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            try
            {
                if (grdPropIDForSerialPart.IsCurrentCellDirty)
                {
                    // Committing as soon as the cell turns dirty makes CellValueChanged fire when
                    // a combo item is picked rather than when the cell loses focus.
                    grdPropIDForSerialPart.CommitEdit(DataGridViewDataErrorContexts.Commit);
                }
            }
            catch { }
        }
        #endregion
        /// <summary>
        /// Disposes the designer's component container along with the form.
        /// </summary>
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
        ///     Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.CheckEdit rdoConfigProperty;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbRelatedPropID;
        private System.Windows.Forms.Panel panelPropParent;
        private System.Windows.Forms.DataGridView grdTypesIDForParent;
        private rdsGroupControl rdsGroupControl2;
        private System.Windows.Forms.Panel pnl;
        private System.Windows.Forms.DataGridView grdPropIDForSerialPart;
        private System.Windows.Forms.TextBox txtSerialCount;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Panel pnlParent;
        private DevExpress.XtraEditors.CheckEdit rdoConfigAllProduct;
        private System.Windows.Forms.Label label2;

        /// <summary>
        /// Designer layout and event wiring. rdoConfigAllProduct starts checked and pnl starts
        /// disabled, which fits the pnl rule in rdoConfig_EditValueChanging; the grid, combo, text
        /// box and button handlers above are attached here.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.rdoConfigProperty = new DevExpress.XtraEditors.CheckEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbRelatedPropID = new System.Windows.Forms.ComboBox();
            this.panelPropParent = new System.Windows.Forms.Panel();
            this.grdTypesIDForParent = new System.Windows.Forms.DataGridView();
            this.rdsGroupControl2 = new System.Windows.Forms.rdsGroupControl();
            this.pnlParent = new System.Windows.Forms.Panel();
            this.pnl = new System.Windows.Forms.Panel();
            this.grdPropIDForSerialPart = new System.Windows.Forms.DataGridView();
            this.txtSerialCount = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnSave = new System.Windows.Forms.Button();
            this.rdoConfigAllProduct = new DevExpress.XtraEditors.CheckEdit();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.rdoConfigProperty.Properties)).BeginInit();
            this.panelPropParent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdTypesIDForParent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdsGroupControl2)).BeginInit();
            this.rdsGroupControl2.SuspendLayout();
            this.pnl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdPropIDForSerialPart)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdoConfigAllProduct.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // rdoConfigProperty
            // 
            this.rdoConfigProperty.Location = new System.Drawing.Point(580, 35);
            this.rdoConfigProperty.Name = "rdoConfigProperty";
            this.rdoConfigProperty.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rdoConfigProperty.Properties.Appearance.Options.UseBackColor = true;
            this.rdoConfigProperty.Properties.Caption = "تعداد سریالهای قطعات وابسته به ویژگی زیر باشد";
            this.rdoConfigProperty.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgRadio2;
            this.rdoConfigProperty.Properties.RadioGroupIndex = 1;
            this.rdoConfigProperty.Size = new System.Drawing.Size(250, 20);
            this.rdoConfigProperty.TabIndex = 1;
            this.rdoConfigProperty.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(609, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(173, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "ویژگی مرتبط با تعداد سریال قطعات :";
            // 
            // cmbRelatedPropID
            // 
            this.cmbRelatedPropID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRelatedPropID.FormattingEnabled = true;
            this.cmbRelatedPropID.Location = new System.Drawing.Point(460, 12);
            this.cmbRelatedPropID.Name = "cmbRelatedPropID";
            this.cmbRelatedPropID.Size = new System.Drawing.Size(143, 21);
            this.cmbRelatedPropID.TabIndex = 3;
            this.cmbRelatedPropID.SelectedValueChanged += new System.EventHandler(this.cmbRelatedPropID_SelectedValueChanged);
            // 
            // panelPropParent
            // 
            this.panelPropParent.BackColor = System.Drawing.Color.Transparent;
            this.panelPropParent.Controls.Add(this.grdTypesIDForParent);
            this.panelPropParent.Controls.Add(this.rdsGroupControl2);
            this.panelPropParent.Location = new System.Drawing.Point(7, 39);
            this.panelPropParent.Name = "panelPropParent";
            this.panelPropParent.Size = new System.Drawing.Size(836, 231);
            this.panelPropParent.TabIndex = 4;
            // 
            // grdTypesIDForParent
            // 
            this.grdTypesIDForParent.AllowUserToAddRows = false;
            this.grdTypesIDForParent.AllowUserToDeleteRows = false;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdTypesIDForParent.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.grdTypesIDForParent.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdTypesIDForParent.DefaultCellStyle = dataGridViewCellStyle6;
            this.grdTypesIDForParent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdTypesIDForParent.Location = new System.Drawing.Point(0, 0);
            this.grdTypesIDForParent.Name = "grdTypesIDForParent";
            this.grdTypesIDForParent.ReadOnly = true;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdTypesIDForParent.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.grdTypesIDForParent.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdTypesIDForParent.Size = new System.Drawing.Size(543, 231);
            this.grdTypesIDForParent.TabIndex = 0;
            this.grdTypesIDForParent.Click += new System.EventHandler(this.grdTypesIDForParent_Click);
            // 
            // rdsGroupControl2
            // 
            this.rdsGroupControl2.Controls.Add(this.pnlParent);
            this.rdsGroupControl2.Dock = System.Windows.Forms.DockStyle.Right;
            this.rdsGroupControl2.Location = new System.Drawing.Point(543, 0);
            this.rdsGroupControl2.Name = "rdsGroupControl2";
            this.rdsGroupControl2.Size = new System.Drawing.Size(293, 231);
            this.rdsGroupControl2.TabIndex = 1;
            this.rdsGroupControl2.Text = "ویژگیهای پدر";
            // 
            // pnlParent
            // 
            this.pnlParent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlParent.Location = new System.Drawing.Point(2, 23);
            this.pnlParent.Name = "pnlParent";
            this.pnlParent.Size = new System.Drawing.Size(289, 206);
            this.pnlParent.TabIndex = 0;
            // 
            // pnl
            // 
            this.pnl.BackColor = System.Drawing.Color.Transparent;
            this.pnl.Controls.Add(this.panelPropParent);
            this.pnl.Controls.Add(this.cmbRelatedPropID);
            this.pnl.Controls.Add(this.label1);
            this.pnl.Enabled = false;
            this.pnl.Location = new System.Drawing.Point(0, 58);
            this.pnl.Name = "pnl";
            this.pnl.Size = new System.Drawing.Size(843, 273);
            this.pnl.TabIndex = 5;
            // 
            // grdPropIDForSerialPart
            // 
            this.grdPropIDForSerialPart.AllowUserToAddRows = false;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdPropIDForSerialPart.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.grdPropIDForSerialPart.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdPropIDForSerialPart.DefaultCellStyle = dataGridViewCellStyle9;
            this.grdPropIDForSerialPart.Location = new System.Drawing.Point(9, 352);
            this.grdPropIDForSerialPart.Name = "grdPropIDForSerialPart";
            this.grdPropIDForSerialPart.Size = new System.Drawing.Size(539, 203);
            this.grdPropIDForSerialPart.TabIndex = 6;
            this.grdPropIDForSerialPart.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdPropIDForSerialPart_CellValueChanged);
            this.grdPropIDForSerialPart.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.grdPropIDForSerialPart_CellFormatting);
            this.grdPropIDForSerialPart.CurrentCellDirtyStateChanged += new System.EventHandler(this.grdPropIDForSerialPart_CurrentCellDirtyStateChanged);
            this.grdPropIDForSerialPart.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.grdPropIDForSerialPart_UserDeletingRow);
            this.grdPropIDForSerialPart.MouseMove += new System.Windows.Forms.MouseEventHandler(this.grdPropIDForSerialPart_MouseMove);
            // 
            // txtSerialCount
            // 
            this.txtSerialCount.Location = new System.Drawing.Point(554, 352);
            this.txtSerialCount.Name = "txtSerialCount";
            this.txtSerialCount.Size = new System.Drawing.Size(101, 21);
            this.txtSerialCount.TabIndex = 13;
            this.txtSerialCount.TextChanged += new System.EventHandler(this.txtSerialCount_TextChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(661, 355);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(155, 13);
            this.label5.TabIndex = 14;
            this.label5.Text = "تعداد سریالهای قطعات محصول :";
            // 
            // panel1
            // 
            this.panel1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.btnSave);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.txtSerialCount);
            this.panel1.Controls.Add(this.grdPropIDForSerialPart);
            this.panel1.Controls.Add(this.rdoConfigProperty);
            this.panel1.Controls.Add(this.rdoConfigAllProduct);
            this.panel1.Controls.Add(this.pnl);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(846, 609);
            this.panel1.TabIndex = 15;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnSave.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnSave.Image = global::SelraRio.Properties.Resources.saveas24;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.Location = new System.Drawing.Point(357, 574);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(132, 32);
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "ذخیره";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btn_Click);
            // 
            // rdoConfigAllProduct
            // 
            this.rdoConfigAllProduct.EditValue = true;
            this.rdoConfigAllProduct.Location = new System.Drawing.Point(547, 12);
            this.rdoConfigAllProduct.Name = "rdoConfigAllProduct";
            this.rdoConfigAllProduct.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rdoConfigAllProduct.Properties.Appearance.Options.UseBackColor = true;
            this.rdoConfigAllProduct.Properties.Caption = "تعداد سریالهای قطعات برای همه محصولات یکسان باشد";
            this.rdoConfigAllProduct.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgRadio2;
            this.rdoConfigAllProduct.Properties.RadioGroupIndex = 1;
            this.rdoConfigAllProduct.Size = new System.Drawing.Size(283, 20);
            this.rdoConfigAllProduct.TabIndex = 0;
            this.rdoConfigAllProduct.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.rdoConfig_EditValueChanging);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(204, 338);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(342, 13);
            this.label2.TabIndex = 15;
            this.label2.Text = "حذف: سطر مورد نظر را از قسمت کناری انتخاب کرده و کلید Delete را بزنید";
            // 
            // ProductSerialsConfig
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayoutStore = System.Windows.Forms.ImageLayout.Stretch;
            this.BackgroundImageStore = global::SelraRio.Properties.Resources.Gray;
            this.ClientSize = new System.Drawing.Size(846, 609);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.Name = "ProductSerialsConfig";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تنظیمات سریالهای محصول";
            this.Load += new System.EventHandler(this.ProductSerialsConfig_Load);
            ((System.ComponentModel.ISupportInitialize)(this.rdoConfigProperty.Properties)).EndInit();
            this.panelPropParent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdTypesIDForParent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdsGroupControl2)).EndInit();
            this.rdsGroupControl2.ResumeLayout(false);
            this.pnl.ResumeLayout(false);
            this.pnl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdPropIDForSerialPart)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdoConfigAllProduct.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}

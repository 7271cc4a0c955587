/*
 * Shows and edits the product and its properties: one grid holds the single product from
 * ProductManager.Product, and another lists the properties defined for it. Two sets of buttons
 * each switch between a default, a new and an edit state, and the EditBool or EditBoolProduct flag
 * set by those modes tells the save handlers whether to insert or update. The load handler fills
 * the product grid and selects its first row. It then binds the property combo boxes, several of
 * them filtered by ProductID, which the selection handler reads from the selected product row.
 * Saving a property also stores the captions of its two extra fields under the ID that the save
 * returns, and then reloads the property grid.
 */
using SelraRio.BusinessLogic;
using SelraRio.Classes;
using Model.Table;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using static SharedLibrary.Extension;

namespace SelraRio
{
    public partial class BaseDefinition : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// One manager object per data area is created with the form and reused by every handler.
        /// Of these, objTypes, objProperty, objProduct, objGoodCode and objBaseDefinitionClass are
        /// the ones this code calls.
        /// </summary>
        private TypesValidWeightManager objTypesValidWeight = new TypesValidWeightManager();
        private ProductLabelManager objProductLabel = new ProductLabelManager();
        private SequenceManager objSeq = new SequenceManager();
        private FunctionalityFieldManager objFunctionalityField = new FunctionalityFieldManager();
        private List<FunctionalityField> lstFunction = new List<FunctionalityField>();
        private SerialFormatManager objSerialFormat = new SerialFormatManager();
        private List<SerialFormatClass> lstItem = new List<SerialFormatClass>();
        private List<SerialFormatClass> lstSelectedItem = new List<SerialFormatClass>();
        private GoodCodeManager objGoodCode = new GoodCodeManager();
        WarehouseInOutClass objWarehouseInOutClass = new WarehouseInOutClass();
        private TypesManager objTypes = new TypesManager();
        StoreManager objStoreManager = new StoreManager();
        GoodPropertyManager objProperty = new GoodPropertyManager();
        BaseDefinitionClass objBaseDefinitionClass = new BaseDefinitionClass();
        private bool IsAutoChangechkCheckReturnDoc = true;
        ProductManager objProduct = new ProductManager();
        private ObjectsManager objObjects = new ObjectsManager();
        MenuManager objMenu = new MenuManager();
        private GoodCodeFormatManager objGoodCodeFormatLogic = new GoodCodeFormatManager();

        public BaseDefinition()
        {
            InitializeComponent();

        }

        private void frmBaseDefinition_Load(object sender, EventArgs e)

        {
            try
            {
                // The product grid is filled and given focus before anything else, so that a
                // product row exists to select before the combo fills below use ProductID.
                FillProductsGrid();
                DefaultMode();
                DefaultModeProduct();
                GridProducts.Focus();
                SetSerialFormatElements();
                chkAccept.Checked = true;
                TrackingDefaultMode();
                // Selecting row 0 gives FillProductsTexts and the save and delete handlers, which
                // all read SelectedRows[0], a row to work on.
                if (GridProducts.Rows.Count > 0)
                    GridProducts.Rows[0].Selected = true;

                DataTable dt = new DataTable();
                dt = objGoodCode.GetGoodCodeUnit();
                // ValueMember and DisplayMember are set before DataSource, so the binding uses the
                // GoodCodeUnitID and UnitName columns as soon as the data arrives.
                cmbGoodCodeUnit.ValueMember = "GoodCodeUnitID";
                cmbGoodCodeUnit.DisplayMember = "UnitName";
                cmbGoodCodeUnit.DataSource = dt;

                objBaseDefinitionClass.FillCmbProps(cmbPropertyLED, false, isFill5and4: true);

                objBaseDefinitionClass.FillCmbProps(cmbGoodsErrorType, false, isFill5and4: true);

                // The same product ID is passed each time, with a different int array and optional
                // flags for each combo. The weight-palletting combo filled here can be replaced by
                // FillCmbPropIDForWeightPalletting further down.
                objBaseDefinitionClass.FillCmbPropIdForAllCombobox(ProductID, cmbPropIDForWeightPalletting, false, new int[] { 2, 0 });
                objBaseDefinitionClass.FillCmbPropIdForAllCombobox(ProductID, cmbPropIDForPackWeight, false, new int[] { 2, 0 });
                objBaseDefinitionClass.FillCmbPropIdForAllCombobox(ProductID, cmbPropIDForPalettingDuringProduction, false, new int[] { 2, 1 }, true);
                // These four fixed options are for automatic document entry on the bill of
                // materials: no document (0), both (1), serial only (2) and quantity only (3). The
                // ID is the value that gets stored.
                var AutoDocEntryBoth = new List<CommonRow>()
                {
                    new CommonRow() { ID = 0, Name = "بدون سند" },
                    new CommonRow() { ID = 1, Name = "هر دو" },
                    new CommonRow() { ID = 2, Name = "فقط سریالی" },
                    new CommonRow() { ID = 3, Name = "فقط تعدادی" },
                };
                cmbAutoDocForBOM.DataSource = AutoDocEntryBoth;
                cmbAutoDocForBOM.ValueMember = "ID";
                cmbAutoDocForBOM.DisplayMember = "Name";
                // An extra choice with ID -2, meaning "do it as multi-level", is appended to the
                // table behind this combo. This needs the earlier fill to have bound a DataTable
                // with ID and Name columns. Otherwise the as-cast yields null, and the resulting
                // exception skips the rest of the load.
                DataRow dr = (cmbPropIDForPalettingDuringProduction.DataSource as DataTable).NewRow();
                dr["ID"] = -2;
                dr["Name"] = "به صورت چند سطحی انجام شود";
                (cmbPropIDForPalettingDuringProduction.DataSource as DataTable).Rows.Add(dr);
                objBaseDefinitionClass.FillCmbPropIdForAllCombobox(ProductID, cmbPropIDTrackingProcess, false, new int[] { 2, 1 });
                objBaseDefinitionClass.FillCmbPropIdForAllCombobox(ProductID, cmbProp4CalcBomQty, false, new int[] { 2, 0, 4 }, true);
                // The packing and weight combos are filled after the generic fills, so their own
                // lists win wherever they bind one.
                FillCmbSeqPropCheckInPacking();
                FillCmbPropIDForWeightPalletting();
                // No LED property is preselected, so the user must choose one explicitly.
                cmbPropertyLED.SelectedIndex = -1;
                objBaseDefinitionClass.FillCmbPropIdForAllCombobox(ProductID, cmbPropertyBarcodeFormat, false, new int[] { 2, 1 }, false, -1);
            }
            catch (Exception ex)
            {
                // Any failure stops the load at that step and is reported through HandleException.
                // Controls after the failing step stay unfilled.
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// Fills "grdTypesExtraField" by data read from Types table
        /// </summary>
        /// <param name="PropID">The ID of record to be read from table Types in database</param>
        private void FillGrdTypesExtraField(int PropID)
        {
            // This builds the quoted list 'IsExist1','StrSubject', which selects the captions of
            // only these two fields for the given property.
            string filters = "'" + "IsExist1" + "'" + ",'" + "StrSubject" + "'";
            DataTable dtTypesExtraField = objTypes.GetTypesExtraFieldCaptionByFieldAndPropID(filters, PropID);
            // The grid always starts with two placeholder rows, IsExist1 and StrSubject, with
            // caption ID -1 and an empty caption. Each stored caption overwrites the row with
            // the same field name. A row left at -1 is treated as new by
            // SaveTypesExtraFieldCaption.
            grdTypesExtraField.Rows.Clear();
            grdTypesExtraField.Rows.Add(-1, "IsExist1", "");
            grdTypesExtraField.Rows.Add(-1, "StrSubject", "");
            // Each stored row is matched against both placeholder rows by field name. A stored
            // field with any other name is ignored, and if two stored rows share a field, the
            // later one wins.
            for (int i = 0; i < dtTypesExtraField.Rows.Count; i++)
            {
                foreach (DataGridViewRow row in grdTypesExtraField.Rows)
                {
                    if (string.Equals(row.Cells["Field"].Value as string, dtTypesExtraField.Rows[i]["Field"].ToString()))
                        row.SetValues(dtTypesExtraField.Rows[i]["ID"], dtTypesExtraField.Rows[i]["Field"], dtTypesExtraField.Rows[i]["Caption"]);
                }
            }
        }

        /// <summary>
        /// Selection mode 4 is the code btnSave_Click stores for weight properties. The combo is
        /// rebound only when at least one such property exists; otherwise it keeps the list it got
        /// during load.
        /// </summary>
        private void FillCmbPropIDForWeightPalletting()
        {
            var lst = GoodPropertyManager.GetPropertiesBySelectionMode(4);
            if (lst.Count > 0)
            {
                cmbPropIDForWeightPalletting.DataSource = lst;
                cmbPropIDForWeightPalletting.DisplayMember = "Name";
                cmbPropIDForWeightPalletting.ValueMember = "ID";
            }
        }

        private void FillProductsGrid()
        {
            try
            {
                // The grid is bound to a one-element list, so it only ever shows the current
                // product.
                GridProducts.DataSource = new List<SharedLibrary.Product.ViewModel>() { ProductManager.Product };
                // The column collection enumerates as plain objects, hence the casts. The
                // exact-type checks hide only text, checkbox and image columns, and the four
                // columns below are then made visible again with Persian headers.
                foreach (var column in GridProducts.Columns)
                {
                    if (column.GetType() == typeof(DataGridViewTextBoxColumn))
                    {
                        (column as DataGridViewTextBoxColumn).Visible = false;
                    }
                    else if (column.GetType() == typeof(DataGridViewCheckBoxColumn))
                    {
                        (column as DataGridViewCheckBoxColumn).Visible = false;
                    }
                    else if (column.GetType() == typeof(DataGridViewImageColumn))
                    {
                        (column as DataGridViewImageColumn).Visible = false;
                    }
                }

                GridProducts.Columns["Code"].HeaderText = "کد";
                GridProducts.Columns["Name"].HeaderText = "نام محصول";
                GridProducts.Columns["NameEng"].HeaderText = "نام لاتين";
                GridProducts.Columns["UnitName"].HeaderText = "واحد اصلی";
                GridProducts.Columns["Code"].Visible = true;
                GridProducts.Columns["Name"].Visible = true;
                GridProducts.Columns["NameEng"].Visible = true;
                GridProducts.Columns["UnitName"].Visible = true;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// Reads the whole file into a byte array. A missing or unreadable file throws to the
        /// caller, and btnSaveProduct_Click's handler reports it.
        /// </summary>
        public static byte[] GetPhoto(string filePath)
        {
            FileStream fs = null;

            try
            {
                fs = new FileStream(filePath, FileMode.Open, FileAccess.Read);
                using (BinaryReader br = new BinaryReader(fs))
                {
                    byte[] image = br.ReadBytes((int)fs.Length);
                    // fs is cleared because disposing the BinaryReader also closes the stream. The
                    // finally block therefore closes fs only when the reader was never created.
                    fs = null;
                    return image;
                }
            }
            finally
            {
                if (fs != null) fs.Close();
            }
        }

        private void FillProductsTexts()
        {
            try
            {
                // Each text field reads a cell's Value.ToString(). A null cell throws, the catch
                // reports it, and the fields after that cell keep their old values.
                if (GridProducts.SelectedRows.Count > 0)
                {
                    txtEmail.Text = GridProducts.SelectedRows[0].Cells["Email"].Value.ToString();
                    txtCodeProducts.Text = GridProducts.SelectedRows[0].Cells["Code"].Value.ToString();
                    txtNameProducts.Text = GridProducts.SelectedRows[0].Cells["Name"].Value.ToString();
                    txtNameEngProducts.Text = GridProducts.SelectedRows[0].Cells["NameEng"].Value.ToString();
                    cmbGoodCodeUnit.SelectedValue = GridProducts.SelectedRows[0].Cells["DefaultGoodCodeUnitID"].Value.ToString();
                    // The picture is replaced only when the cell holds bytes. For a product
                    // without an image, the previous picture stays on screen.
                    if (!GridProducts.SelectedRows[0].Cells["BackgroundImage"].Value.IsNullOrDBNull())
                    {
                        picBackground.Image = System.Drawing.Image.FromStream(new MemoryStream((byte[])GridProducts.SelectedRows[0].Cells["BackgroundImage"].Value));
                    }

                    txtCompanyName.Text = GridProducts.SelectedRows[0].Cells["CompanyName"].Value.ToString();

                    // The three tab captions include the product name, padded with spaces, so the
                    // property, code-structure and barcode tabs show which product they belong to.
                    tabControl1.TabPages["PropertyTab"].Text = "     تعريف ويژگي هاي " + txtNameProducts.Text + "     ";
                    tabControl1.TabPages["GoodCodeTab"].Text = "     ساختار کدمحصول " + txtNameProducts.Text + "     ";
                    tabControl1.TabPages["SerialFormatTab"].Text = "     ساختار بارکد " + txtNameProducts.Text + "     ";
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// Only the code, the two names and the unit are cleared. Email, company name and the
        /// background picture keep their values for a new product.
        /// </summary>
        private void ClearProductsTexts()
        {
            try
            {
                txtCodeProducts.Text = "";
                txtNameProducts.Text = "";
                txtNameEngProducts.Text = "";
                cmbGoodCodeUnit.SelectedValue = -1;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            try
            {
                ClearProductsTexts();
                ClearPropTexts();
                NewMode();
                // The two placeholder rows are rebuilt the same way FillGrdTypesExtraField does,
                // so a new property starts with uncaptioned IsExist1 and StrSubject rows at ID -1.
                grdTypesExtraField.Rows.Clear();
                grdTypesExtraField.Rows.Add(-1, "IsExist1", "");
                grdTypesExtraField.Rows.Add(-1, "StrSubject", "");
                // Focus goes by the TabIndex of the selected page: page 0 gets the product code
                // box, and any other page gets the property name box.
                if (tabControl1.SelectedTab.TabIndex == 0)
                {
                    txtCodeProducts.Focus();
                }
                else
                {
                    txtNameProp.Focus();
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult answer = EditBool ? rdsMessageBox.Show("آيا مايل به ويرايش هستيد؟", "ويرايش کردن", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) : rdsMessageBox.Show("آيا مي خواهيد اضافه کنيد؟", "اضافه کردن", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

                if (answer == DialogResult.Yes)
                {
                    // A format code is required only when no free-form type is chosen. For
                    // example, with rdoEffSel or rdoNonEffSel checked and txtFormatCode empty,
                    // this throws, and the catch shows the message.
                    if (!rdoText.Checked && !rdoWeight.Checked && !rdoDate.Checked && !rdoSolarDate.Checked
                        && !rdoFormula.Checked && !rdoPicture.Checked && txtFormatCode.Text.IsNullOrEmpty())
                    {
                        btnPreview.Focus();
                        throw new Exception("فرمت کد انتخاب نشده است.");
                    }
                    else if (txtLocation.Text.IsNullOrEmpty())
                    {
                        btnPreview.Focus();
                        throw new Exception("محل نمایش انتخاب نشده است");
                    }

                    string ID;
                    int rsltpro;

                    // Maps the checked type radio to the stored selection-mode number. Note that
                    // weight is 4 and date is 5, which is not the radio order. If nothing is
                    // checked, -1 is sent.
                    int SelectionMode = -1;
                    if (rdoText.Checked)
                        SelectionMode = 0;
                    else if (rdoEffSel.Checked)
                        SelectionMode = 1;
                    else if (rdoNonEffSel.Checked)
                        SelectionMode = 2;
                    else if (rdoSolarDate.Checked)
                        SelectionMode = 3;
                    else if (rdoDate.Checked)
                        SelectionMode = 5;
                    else if (rdoWeight.Checked)
                        SelectionMode = 4;
                    else if (rdoFormula.Checked)
                        SelectionMode = 8;
                    else if (rdoPicture.Checked)
                        SelectionMode = 9;

                    int InputType = 6;
                    // Every control in grpInputType is cast to RadioButton, so any other kind of
                    // control there raises an InvalidCastException. If no radio is checked,
                    // InputType stays 6 (String).
                    foreach (Control mb in grpInputType.Controls)
                    {
                        if (((RadioButton)mb).Checked)
                        {
                            switch (mb.Name)
                            {
                                case "Alphanumeric":
                                    InputType = 0;
                                    break;
                                case "Decimal":
                                    InputType = 1;
                                    break;
                                case "Integer":
                                    InputType = 2;
                                    break;
                                case "nonAlphanumeric":
                                    InputType = 3;
                                    break;
                                case "PositiveDecimal":
                                    InputType = 4;
                                    break;
                                case "PositiveInteger":
                                    InputType = 5;
                                    break;
                                case "String":
                                    InputType = 6;
                                    break;
                            }
                        }
                    }

                    // Without a parent, both Parent and NodeStatus are -1. With a parent,
                    // NodeStatus encodes the relation: 1:1 → 1, 1:n → 2, n:n → 3, n:1 → 4. It
                    // stays -1 if no relation radio is checked.
                    int NodeStatus = -1; int Parent;
                    if (chkHasParent.Checked == false)
                    {
                        NodeStatus = -1; Parent = -1;
                    }
                    else
                    {
                        Parent = Convert.ToInt16(cmbParent.SelectedValue);

                        if (rdo1_1.Checked == true) NodeStatus = 1;
                        else if (rdo1_n.Checked == true) NodeStatus = 2;
                        else if (rdon_n.Checked == true) NodeStatus = 3;
                        else if (rdon_1.Checked == true) NodeStatus = 4;
                    }
                    int similarPropID;
                    if (cmbSimilarID.SelectedValue == null)
                        similarPropID = -1;
                    else
                        similarPropID = Convert.ToInt32(cmbSimilarID.SelectedValue.ToString());


                    // When the grid has rows, the selected property's ID is sent even in new mode.
                    // EditBool is what tells SaveProp whether to update that row or add a new one.
                    if (GridProp.Rows.Count == 0) ID = "-1";
                    else
                        ID = GridProp.SelectedRows[0].Cells["ID"].Value.ToString();

                    // Substring(6, 1) sends only the seventh character of txtLocation, so a
                    // location text shorter than seven characters throws. For example, "abcdefG"
                    // sends "G". The check value is forced to 1 when chkCheckValue is disabled.
                    // Tracking sends true, packing sends false and neither sends null.
                    // txtNameEngProp.Tag must be set, since its ToString() supplies OldPropName.
                    rsltpro = objProperty.SaveProp(ID, txtNameProp.Text, txtNameEngProp.Text, GridProducts.SelectedRows[0].Cells["ID"].Value.ToString(),
                        Parent.ToString(), NodeStatus.ToString(), SelectionMode.ToString(), txtFormatCode.Text.ToString(), txtLocation.Text.Substring(6, 1), chkRemember.Checked, InputType,
                        chkCheckValue.Enabled ? chkCheckValue.Checked ? 1 : 0 : 1, similarPropID,
                        rdoTracking.Checked ? true : rdoPacking.Checked ? false : (bool?)null,
                        chkClearValue.Checked ? 1 : 0,
                        EditBool, chkIsMultiValue.Checked, OldPropName: txtNameEngProp.Tag.ToString());
                    // The static property list is cleared and the client-change flag is raised
                    // after every property save.
                    GoodPropertyManager.PropertyList = null;
                    new ClientChangeDataManager().UpdateClientChangeDataAll_PropertyChange(true);
                    // The captions are saved under rsltpro, the ID that SaveProp returns, so a
                    // newly added property gets its captions attached as well.
                    SaveTypesExtraFieldCaption(rsltpro);
                    objProperty.UpdateParentQty();

                    // The selected row index is kept in GridProp.Tag so the same position can be
                    // reselected after FillPropGrid reloads the grid. If the reload yields fewer
                    // rows, that reselection throws.
                    if (GridProp.Rows.Count > 0)
                        GridProp.Tag = GridProp.SelectedRows[0].Index;
                    // The parent and similar-property combos are refilled, so a newly added
                    // property can be chosen as a parent or similar property straight away.
                    objBaseDefinitionClass.FillCmbProps(cmbParent, false, true);

                    objBaseDefinitionClass.FillCmbProps(cmbSimilarID);

                    DefaultMode();
                    FillPropGrid(Convert.ToInt32(GridProducts.SelectedRows[0].Cells["ID"].Value));
                    if (GridProp.Tag != null)
                        GridProp.Rows[(int)GridProp.Tag].Selected = true;
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }
        /// <summary>
        /// Inserts/ updates a record in Types table just for 2 Fields. 
        /// If the row's caption ID is -1 and it has a caption, then a record is inserted in 'Types' table in database.
        /// Otherwise Caption is updated in 'Types' table for the row's caption ID in database.
        /// </summary>
        private void SaveTypesExtraFieldCaption(int PropID)
        {
            if (grdTypesExtraField.RowCount > 0)
            {
                // The cells at index 1 hold the field names. With the placeholder rows, these are
                // IsExist1 and StrSubject, so the test passes. The grid needs at least two rows
                // here, or Rows[1] throws.
                if (!string.IsNullOrEmpty(grdTypesExtraField.Rows[0].Cells[1].Value.ToString()) || !string.IsNullOrEmpty(grdTypesExtraField.Rows[1].Cells[1].Value.ToString()))
                {
                    // Example: a row (-1, "IsExist1", "Exists") is inserted, a row (-1,
                    // "StrSubject", "") is skipped, and a row (15, "StrSubject", "") updates
                    // caption 15 to an empty string.
                    for (int i = 0; i < grdTypesExtraField.RowCount; i++)
                    {
                        int rslt = grdTypesExtraField.Rows[i].Cells["TypesExtraFieldCaptionID"].Value.ToInt32();
                        if (rslt == -1)
                        {
                            if (!string.IsNullOrEmpty(grdTypesExtraField.Rows[i].Cells["Caption"].Value.ToString()))
                            {
                                objTypes.InsertTypesExtraFieldCaption(-1, grdTypesExtraField.Rows[i].Cells["Field"].Value.ToString(), PropID, grdTypesExtraField.Rows[i].Cells["Caption"].Value.ToString());
                            }
                            else
                            {
                                continue;
                            }
                        }
                        else
                        {
                            // For an existing caption, the field is sent as an empty string and
                            // only the ID, the property and the caption text are passed. A null
                            // caption cell is passed as null rather than as text.
                            objTypes.InsertTypesExtraFieldCaption(grdTypesExtraField.Rows[i].Cells["TypesExtraFieldCaptionID"].Value.ToInt32(), "", PropID, grdTypesExtraField.Rows[i].Cells["Caption"].Value == null ? null : grdTypesExtraField.Rows[i].Cells["Caption"].Value.ToString());
                        }
                    }
                }
            }

        }


        private void btnEdit_Click(object sender, EventArgs e)
        {
            EditMode();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult answer = rdsMessageBox.Show("آيا مي خواهيد حذف کنيد؟", "حذف کردن", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

                if (answer == DialogResult.Yes)
                {
                    // Page index 0 deletes the whole product. Any other page deletes the selected
                    // property.
                    if (tabControl1.SelectedTab.TabIndex == 0)
                    {

                        objProduct.DeleteProducts(GridProducts.SelectedRows[0].Cells["ID"].Value.ToString());
                        FillProductsGrid();
                    }
                    else
                    {
                        // A property is deleted only when no other property names it as a parent.
                        // Its extra-field captions are removed first, then the property itself.
                        if (GoodPropertyManager.GetPropByParentID(Convert.ToInt32(GridProp.SelectedRows[0].Cells["ID"].Value)).Count == 0)
                        {
                            objTypes.DeleteTypesExtraFieldCaption(GridProp.SelectedRows[0].Cells["ID"].Value.ToString());
                            objProperty.DeleteProp(GridProp.SelectedRows[0].Cells["ID"].Value.ToString());
                            GoodPropertyManager.PropertyList = null;
                            new ClientChangeDataManager().UpdateClientChangeDataAll_PropertyChange(true);
                            FillPropGrid(Convert.ToInt32(GridProducts.SelectedRows[0].Cells["ID"].Value));
                        }
                        else
                        {
                            rdsMessageBox.Show("!ويژگي مورد نظر داراي فرزند است و نمي توان آنرا حذف كرد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        }
                    }
                    // The buttons return to the default state even when the delete was refused
                    // because of child properties.
                    DefaultMode();

                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // Cancelling restores the buttons, then reloads both detail panels from the
                // selected grid rows, discarding unsaved edits.
                DefaultMode();

                FillPropTexts();
                FillProductsTexts();

            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }

        }

        private void btnNewProduct_Click(object sender, EventArgs e)
        {
            try
            {
                ClearProductsTexts();
                NewModeProduct();
                txtCodeProducts.Focus();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void btnSaveProduct_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult answer;
                if (EditBoolProduct)
                {
                    answer = rdsMessageBox.Show("آيا مايل به ويرايش هستيد؟", "ويرايش کردن", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                }
                else
                {
                    answer = rdsMessageBox.Show("آيا مي خواهيد اضافه کنيد؟", "اضافه کردن", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                }
                if (answer == DialogResult.Yes)
                {
                    string ID;
                    byte[] image = null;
                    // The image comes from the file in _fname if one is set, or else from the
                    // picture currently shown, converted to bytes. If neither exists, null is
                    // saved.
                    if (_fname != null)
                    {
                        image = BaseDefinition.GetPhoto(_fname);
                    }
                    else if (picBackground.Image != null)
                    {
                        ImageConverter converter = new ImageConverter();

                        image = converter.ConvertTo(picBackground.Image, typeof(byte[])) as byte[];
                    }

                    // As with properties, the selected row's ID is sent in new mode too.
                    // EditBoolProduct decides between insert and update.
                    if (GridProducts.Rows.Count == 0) ID = "-1";
                    else
                        ID = GridProducts.SelectedRows[0].Cells["ID"].Value.ToString();

                    // SelectedValue is unboxed straight to int, so it must hold a boxed int. An
                    // empty selection throws here, and the catch reports it.
                    int rslt = objProduct.SaveProducts(ID, txtCodeProducts.Text, txtNameProducts.Text, txtNameEngProducts.Text, txtCompanyName.Text, (int)cmbGoodCodeUnit.SelectedValue, image, EditBoolProduct, txtEmail.Text);
                    FillProductsGrid();
                    DefaultModeProduct();
                    // reLoadSetting is raised after every product save.
                    reLoadSetting = true;
                }

            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void btnEditProduct_Click(object sender, EventArgs e)
        {
            EditModeProduct();
        }

        private void btnDeleteProduct_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult answer = rdsMessageBox.Show("آيا مي خواهيد حذف کنيد؟", "حذف کردن", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (answer == DialogResult.Yes)
                {
                    objProduct.DeleteProducts(GridProducts.SelectedRows[0].Cells["ID"].Value.ToString());
                    FillProductsGrid();
                    DefaultModeProduct();
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void btnCancelProduct_Click(object sender, EventArgs e)
        {
            try
            {
                // DefaultModeProduct leaves EditBoolProduct unchanged. Only NewModeProduct and
                // EditModeProduct set it, before the next save.
                DefaultModeProduct();
                FillProductsTexts();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void NewMode()
        {
            try
            {
                // New mode locks the grid and the up/down panel so the selection cannot change
                // while a new property is being entered. EditBool false makes the save an insert.
                btnNew.Enabled = false;
                btnEdit.Enabled = false;
                btnSave.Enabled = true;
                btnDelete.Enabled = false;
                btnCancel.Enabled = true;
                GridProp.Enabled = false;
                pnlUpDown.Enabled = false;
                rdsGroupControlDetailProp.Enabled = true;
                EditBool = false;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void DefaultMode()
        {
            try
            {
                // The default state unlocks the grid and disables the detail panel. It also
                // re-enables the type group and the picture radio, which EditMode may have
                // disabled.
                btnNew.Enabled = true;
                btnEdit.Enabled = true;
                btnSave.Enabled = false;
                btnDelete.Enabled = true;
                btnCancel.Enabled = false;
                GridProp.Enabled = true;
                pnlUpDown.Enabled = true;
                rdsGroupControlDetailProp.Enabled = false;
                EditBool = false;
                grpFieldType.Enabled = rdoPicture.Enabled = true;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void EditMode()
        {
            try
            {
                btnNew.Enabled = false;
                btnEdit.Enabled = false;
                btnSave.Enabled = true;
                btnDelete.Enabled = false;
                btnCancel.Enabled = true;
                GridProp.Enabled = false;
                pnlUpDown.Enabled = false;
                rdsGroupControlDetailProp.Enabled = true;
                EditBool = true;
                // The inner assignment enables rdoPicture only for a picture property and disables
                // the type group in that case. For other properties, the picture radio is disabled
                // and the group stays enabled. So an existing property cannot change to or from
                // picture.
                grpFieldType.Enabled = !(rdoPicture.Enabled = rdoPicture.Checked);
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }
        
        private void NewModeProduct()
        {
            try
            {
                btnNewProduct.Enabled = false;
                btnEditProduct.Enabled = false;
                btnSaveProduct.Enabled = true;
                btnDeleteProduct.Enabled = false;
                btnCancelProduct.Enabled = true;
                GridProducts.Enabled = false;
                rdsGroupControlDetailProduct.Enabled = true;
                EditBoolProduct = false;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void DefaultModeProduct()
        {
            try
            {
                btnNewProduct.Enabled = true;
                btnEditProduct.Enabled = true;
                btnSaveProduct.Enabled = false;
                btnDeleteProduct.Enabled = true;
                btnCancelProduct.Enabled = false;
                GridProducts.Enabled = true;
                rdsGroupControlDetailProduct.Enabled = false;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void EditModeProduct()
        {
            try
            {
                btnNewProduct.Enabled = false;
                btnEditProduct.Enabled = false;
                btnSaveProduct.Enabled = true;
                btnDeleteProduct.Enabled = false;
                btnCancelProduct.Enabled = true;
                GridProducts.Enabled = false;
                rdsGroupControlDetailProduct.Enabled = true;
                EditBoolProduct = true;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        #region Color
        private readonly List<Color> Colors = new List<Color>();

        #endregion Color

        private void ProductsGrid_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // ProductID changes only when a row is selected, but the text fields are refreshed
                // on every selection change.
                if (GridProducts.SelectedRows.Count > 0)
                {
                    ProductID = Convert.ToInt32(GridProducts.SelectedRows[0].Cells["ID"].Value.ToString());
                }
                FillProductsTexts();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }
    }
}

/*
 * Lets a user maintain the value list of one goods property: a grid of its types with code, name,
 * English name, image and visibility, plus one drop-down per linked child property. The
 * constructor loads the parent property and its children. The Load handler builds the child combos
 * and fills the grid. Each grid focus change copies the focused row into the right-hand panel,
 * including its image, labels and valid weights. All toolbar buttons share one click handler that
 * checks permissions, switches between default, new and edit modes, and saves or deletes inside a
 * transaction, clearing the shared type caches afterwards so the next reload re-reads the
 * database.
 */
namespace SelraRio
{
    #region using namespace
    using Model;
    using Model.View;
    using BusinessLogic;
    using SharedLibrary;
    using System;
    using System.Windows.Forms;
    using System.Data;
    using DevExpress.XtraGrid.Columns;
    using System.IO;
    using System.Drawing.Printing;
    using System.Drawing;
    using System.Resources;
    using System.Collections.Generic;
    using System.Linq;
    using rdsControls;
    using CustomControls;
    using General = Utility.General;

    #endregion

    public partial class ParentTypes : DevExpress.XtraEditors.XtraForm
    {

        #region Defualt

        /// <summary>
        /// Receives the id of the parent property whose types are listed; every later query uses
        /// it.
        /// </summary>
        public ParentTypes(Int32 _PropertyID)
        {
            try
            {
                InitializeComponent();
                this.PropertyID = _PropertyID;
                // Loads the parent property, which supplies the form title, the code format and
                // the input type of the name boxes.
                ParentProp = GoodPropertyManager.GetPropertiesByID(PropertyID);
                // Child properties linked one-to-many come first; the many-to-one list is loaded
                // only when that list is empty. Each child becomes a combo column in the editor
                // and a hidden grid column.
                ChildDT = GoodPropertyManager.GetChild_1_n_ByParentID(PropertyID);
                if (ChildDT.Count == 0)
                {
                    ChildDT = GoodPropertyManager.GetChild_n_1_ByParentID(PropertyID);
                }
                this.Text = ParentProp.Name;
                rdsGroupControlDetailProp.Text = ParentProp.Name;
                // The format code rides on the label's Tag so validation and key filtering can
                // read it later. An empty format shows no hint text.
                lblFormatCode.Tag = ParentProp.FormatCode;
                // Both name boxes get the input type whose index is stored on the parent property.
                txtNameProp.TextType = rdsTextBox.GetInputTypeByIndex(Convert.ToInt32(ParentProp.InputType.ToString()));
                txtNameEngProp.TextType = rdsTextBox.GetInputTypeByIndex(Convert.ToInt32(ParentProp.InputType.ToString()));
                if (lblFormatCode.Tag.ToString() != "")
                {
                    lblFormatCode.Text = "(" + ParentProp.FormatCode + ")";
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }

        /// <summary>
        /// The order of steps matters. The combos have to exist before FillGrid, because FillGrid
        /// triggers FillPropTexts, which sets the combos from the focused row. The extra-field
        /// captions also have to be loaded before FillGrid reads them.
        /// </summary>
        private void frmParentTypes_Load(object sender, EventArgs e)
        {
            try
            {
                // Label assignment is offered only for the one property the product names for
                // labelling; elsewhere the label group stays hidden and Save skips label checks.
                if (ProductManager.Product.PropIDForLabel != PropertyID)
                    grpLabel.Visible = false;

                // Min and max weight fields appear only for the property configured for valid
                // weights. Otherwise the top group is shortened to 203 pixels to close the gap
                // left by the hidden panel.
                if (PropertyID == General.ValidWeight.PropIDRelatedValidWeight)
                {
                    pnlValidWeight.Visible = true;
                }
                else
                {
                    pnlValidWeight.Visible = false;
                    grpTopRight.Height = 203;
                }

                FillComboboxes();
                CreateColntrols();
                dtTypesExtraFieldCaption = objTypesLogic.GetTypesExtraFieldCaptionByPropID(PropertyID);
                // IsExist1 is shown only when the caption table has a row whose Field is IsExist1.
                ShowIsExist1 = dtTypesExtraFieldCaption.Rows.Count > 0 && dtTypesExtraFieldCaption.Select("Field = 'IsExist1'").Count() > 0;
                FillGrid();
                DefaultMode();
                // With no many-to-many children the child button is hidden and the action bar is
                // centred. For example, a 600 pixel group and a 400 pixel bar put the bar at Left
                // 100.
                if (objProperty.GetChild_n_n_ByParentID(PropertyID.ToString()).Rows.Count == 0)
                {
                    btnChild.Visible = false;
                    btnActions.Left = (grpAction.Width - btnActions.Width) / 2;
                }
                // Permissions are loaded per user, product and form name. btn_Click depends on
                // this list for every button press.
                this.lstButtonPermission =
                    new ObjectUserManager().GetrdsButtonsPermission(General.CurrentUserID, General.ProductID, this.Name);
                // A separate btnSuperEdit permission turns on super-edit, which is passed to
                // SaveTypes and enables the change log on save.
                if (General.Instance.GetButtonPermission(lstButtonPermission, "btnSuperEdit"))
                {
                    SuperEditBool = true;
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }

        /// <summary>
        /// Adds one combo and one caption label per child property, stacked 27 pixels apart
        /// starting at 27 (row 1 at 27, row 2 at 54).
        /// </summary>
        private void CreateColntrols()
        {
            try
            {
                int i = 1;
                foreach (SharedLibrary.Prop.GoodPropertyModel p in ChildDT)
                {
                    ComboBox c1 = new ComboBox();
                    this.rdsGroupControlDetailProp.Controls.Add(c1);
                    // The combo is named after the child's English name, which is also the grid
                    // column name. FillPropTexts relies on this to find the value to select.
                    c1.Name = p.NameEng;
                    c1.Top = 27 * (i);
                    c1.Width = 150;
                    // The combo's right edge sits at three fifths of the group width. With a 500
                    // pixel group the combo starts at 300 - 150 = 150, and the label follows at
                    // 150 + 150 + 5 = 305.
                    c1.Left = (rdsGroupControlDetailProp.Width) * 3 / 5 - c1.Width;
                    c1.DropDownStyle = ComboBoxStyle.DropDownList;
                    DataTable dtProp = new DataTable();
                    // The combo lists the child property's own types, displaying Name and storing
                    // ID.
                    dtProp = objTypesLogic.GetTypesByPropID(p.ID.ToString());
                    c1.DataSource = dtProp;
                    c1.DisplayMember = dtProp.Columns["Name"].ToString();
                    c1.ValueMember = dtProp.Columns["ID"].ToString();
                    // The child property id is kept in Tag; Save passes it to SaveLink to identify
                    // which link the selected value belongs to.
                    c1.Tag = p.ID.ToString();
                    rdsLabel l1 = new rdsLabel();
                    this.rdsGroupControlDetailProp.Controls.Add(l1);
                    // The post-increment here advances the row counter, so the combo and its label
                    // share the same Top.
                    l1.Top = 27 * i++;
                    l1.Left = c1.Width + c1.Left + 5;
                    l1.Text = p.Name + " :";
                    l1.RightToLeft = RightToLeft.Yes;
                    l1.AutoSize = true;
                }

            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }
        #endregion
        #region property 

        /// <summary>
        /// True when the IsExist1 column should be visible and saved. Set once in Load.
        /// </summary>
        private Boolean ShowIsExist1;
        /// <summary>
        /// Caption rows for extra type fields of this property, read on every FillGrid call.
        /// </summary>
        private DataTable dtTypesExtraFieldCaption;
        TypesManager objTypesLogic = new TypesManager();
        TypesValidWeightManager objTypesValidWeight = new TypesValidWeightManager();
        public int PropertyID { get { return _PropID; } set { _PropID = value; } }
        /// <summary>
        /// Distinguishes an edit from a new record when saving. NewMode and EditMode set it;
        /// DefaultMode leaves it as it is.
        /// </summary>
        private Boolean EditBool = false;
        private Boolean SuperEditBool = false;
        private List<ButtonPermission> lstButtonPermission;
        private int _PropID;
        TypesLabelManager objTypesLabelLogic = new TypesLabelManager();
        GoodPropertyManager objProperty = new GoodPropertyManager();
        TypesLabelManager objTypesLabel = new TypesLabelManager();
        GoodManager objGood = new GoodManager();
        /// <summary>
        /// Every .mrt label file found on disk for every label group, numbered from 1 as it is
        /// found.
        /// </summary>
        List<LabelsClass> lstAllLabels = new List<LabelsClass>();
        /// <summary>
        /// Labels assigned to the focused type. Reloaded from the database on focus change, edited
        /// only in memory, and written back on Save.
        /// </summary>
        List<LabelsClass> lstSelectLabels = new List<LabelsClass>();
        SharedLibrary.Prop.GoodPropertyModel ParentProp = new SharedLibrary.Prop.GoodPropertyModel();
        /// <summary>
        /// Child properties that drive the dynamic combos and the hidden link columns.
        /// </summary>
        List<SharedLibrary.Prop.GoodPropertyModel> ChildDT = new List<SharedLibrary.Prop.GoodPropertyModel>();
        private DataGridViewComboBoxEditingControl eComboBoxControl;
        DataTable dtLabelGroup = new DataTable();

        #endregion

        #region Fill

        /// <summary>
        /// Reloads the grid from the database. The optional search text is passed to the query, so
        /// filtering happens at the source, not in the view.
        /// </summary>
        private void FillGrid(string txtSearch = "")
        {
            try
            {
                DataTable dtParentChildProp = new DataTable();
                var result = objTypesLogic.GetParentChildProp(ChildDT, txtSearch);
                dtParentChildProp = result.Item1;
                int rowsHaveTransaction = result.Item2;
                // The focused handle is captured before rebinding. The focus handler is then
                // invoked by hand because rebinding may not raise it, and the editor panel must
                // show the row now focused.
                int rowHandle = grdViewProp.FocusedRowHandle;
                grdProp.DataSource = dtParentChildProp;
                grdViewProp_FocusedRowChanged(grdViewProp, new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs(0, rowHandle));

                if (grdViewProp.Columns.Count > 0)
                {
                    foreach (SharedLibrary.Prop.GoodPropertyModel row in ChildDT)
                    {
                        // Child link values are edited through the combos, so their raw columns
                        // are hidden.
                        grdViewProp.Columns[row.NameEng].Visible = false;
                    }
                    grdViewProp.Columns["ParentID"].Visible = false;
                    grdViewProp.Columns["ID"].Visible = false;
                    grdViewProp.Columns["TypesImage"].Visible = false;
                    grdViewProp.Columns["Name"].Caption = ParentProp.Name;
                    grdViewProp.Columns["NameEng"].Caption = "نام لاتين";
                    grdViewProp.Columns["Code"].Caption = "کد";
                    grdViewProp.Columns["Visible"].Caption = "نمایش";
                }
                // The IsExist1 column may not be in the result, so it is looked up before being
                // touched.
                var column = grdViewProp.Columns.FirstOrDefault(col => col.FieldName == "IsExist1");
                if (column != null)
                {
                    grdViewProp.Columns["IsExist1"].Visible = ShowIsExist1;
                }
                DataRow[] row_Col = dtTypesExtraFieldCaption.Rows.Count > 0 ? dtTypesExtraFieldCaption.Select("Field = 'IsExist1'") : null;
                int index = 0;
                if (row_Col != null && row_Col.Length > 0)
                {
                    index = dtTypesExtraFieldCaption.Rows.IndexOf(row_Col[0]);
                    // The caption comes from the matching caption row, or is blank when the field
                    // is not shown.
                    grdViewProp.Columns["IsExist1"].Caption = ShowIsExist1 ? dtTypesExtraFieldCaption.Rows[index]["Caption"].ToString() : "";
                }

                foreach (GridColumn column1 in grdViewProp.Columns)
                {
                    // Every column except Visible is read-only, so the only inline edit is the
                    // visibility checkbox, which grdViewProp_CellValueChanged saves at once.
                    column1.OptionsColumn.ReadOnly = column1.FieldName != "Visible";
                }

            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }

        private void grdViewProp_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                // The event arguments are ignored; the panel is always refilled from the current
                // focused row.
                FillPropTexts();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }

        /// <summary>
        /// Copies the focused grid row into the editor: texts, image, child combos, then assigned
        /// labels and valid weights when those sections are visible.
        /// </summary>
        private void FillPropTexts()
        {
            try
            {
                DataTable dtTypes = new DataTable();
                if (grdViewProp.SelectedRowsCount > 0)
                {
                    txtCodeProp.Text = grdViewProp.GetFocusedRowCellValue("Code").ToString();
                    // The original code is kept in Tag so Save can tell whether the code changed
                    // and only then check for duplicates.
                    txtCodeProp.Tag = grdViewProp.GetFocusedRowCellValue("Code").ToString();
                    txtNameProp.Text = grdViewProp.GetFocusedRowCellValue("Name").ToString();
                    txtNameEngProp.Text = grdViewProp.GetFocusedRowCellValue("NameEng").ToString();
                    if (grdViewProp.SelectedRowsCount == 0)
                        return;

                    // Images are first looked up in the static type cache by ID. Only a cache miss
                    // or a null image goes to the database.
                    if (TypesManager.TypesList.SingleOrDefault(p => p.ID == grdViewProp.GetFocusedRowCellValue("ID").ToInt32()) != null &&
                        TypesManager.TypesList.Single(p => p.ID == grdViewProp.GetFocusedRowCellValue("ID").ToInt32()).TypesImage != null)
                    {
                        picTypesImage.Image = Image.FromStream(new MemoryStream(
                            TypesManager.TypesList.Single(p => p.ID == grdViewProp.GetFocusedRowCellValue("ID").ToInt32()).TypesImage));

                    }
                    else
                    {
                        DataRowCollection dr = objTypesLogic.GetTypesByIDFromDB(grdViewProp.GetFocusedRowCellValue("ID").ToInt32()).Rows;
                        if (dr.Count > 0)
                        {
                            DataRow r = dr[0];
                            if (r["TypesImage"] != DBNull.Value)
                            {
                                // The database column holds the image as Base64 text. It is
                                // decoded for display and also stored in the cached entry, so
                                // later visits skip the query.
                                byte[] b = r["TypesImage"].FromBase64String();
                                picTypesImage.Image = Image.FromStream(new MemoryStream(b));
                                var cachedType = TypesManager.TypesList.SingleOrDefault(p => p.ID == grdViewProp.GetFocusedRowCellValue("ID").ToInt32());
                                if (cachedType != null)
                                    cachedType.TypesImage = r["TypesImage"].FromBase64String();

                            }
                            else
                            {
                                //DefaultImage
                                Image img = new Bitmap(1, 1);
                                using (Graphics gImage = Graphics.FromImage(img))
                                {
                                    //add a background color
                                    gImage.FillRectangle(Brushes.White, 0, 0, 1, 1);
                                }
                                // With no stored image, a 1x1 white bitmap is put into the cache
                                // while the picture box is cleared. On later visits to that type
                                // the cached bitmap is found and shown instead.
                                if (TypesManager.TypesList.SingleOrDefault(p => p.ID == grdViewProp.GetFocusedRowCellValue("ID").ToInt32()) != null)
                                    TypesManager.TypesList.Single(p => p.ID == grdViewProp.GetFocusedRowCellValue("ID").ToInt32()).TypesImage = General.ImageToByteArray(img, true);
                                picTypesImage.Image = null;

                            }

                        }
                    }

                    // Each dynamic combo selects the value held in the grid column that shares its
                    // name.
                    foreach (var item in rdsGroupControlDetailProp.Controls)
                    {
                        if (item.GetType() == typeof(ComboBox))
                        {
                            (item as ComboBox).SelectedValue = grdViewProp.GetFocusedRowCellValue((item as ComboBox).Name.ToString());

                        }
                    }


                }
                //Label

                if (grpLabel.Visible && grdViewProp.SelectedRowsCount != 0)
                {
                    // Assigned labels are re-read from the database each time focus moves,
                    // replacing any unsaved in-memory edits. The display name is the part of the
                    // path after the last backslash.
                    dtTypes = objTypesLabelLogic.FindLabelPathByTypesID(grdViewProp.GetFocusedRowCellValue("ID").ToString());
                    lstSelectLabels.Clear();
                    foreach (DataRow dr in dtTypes.Rows)
                    {
                        lstSelectLabels.Add(new LabelsClass()
                        {
                            ID = Convert.ToInt32(dr["ID"]),
                            LabelGroup = dr["GroupName"].ToString(),
                            LabelGroupID = Convert.ToInt32(dr["LabelGroupID"]),
                            LabelName = dr["LabelPath"].ToString().SplitAndGetLastOne('\\'),
                            LabelPath = dr["LabelPath"].ToString(),
                            PrinterName = dr["PrinterName"].ToString()
                        });
                    }
                    FillGrdLabels();
                }

                //Type Valid Weight
                if (pnlValidWeight.Visible)
                {
                    // The weight boxes are cleared first so a type without a stored range shows
                    // blanks rather than the previous type's values. If several rows come back,
                    // the last one wins.
                    txtMaxValidWeight.Text = "";
                    txtMinValidWeight.Text = "";

                    DataTable dtValidWeight = new DataTable();
                    dtValidWeight = objTypesValidWeight.FindValidWeightByTypesID(grdViewProp.GetFocusedRowCellValue("ID").ToString());

                    foreach (DataRow dr in dtValidWeight.Rows)
                    {
                        txtMinValidWeight.Text = dr["MinWeight"].ToString();
                        txtMaxValidWeight.Text = dr["MaxWeight"].ToString();

                    }
                    dtValidWeight.Dispose();
                    dtValidWeight = null;
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }

        /// <summary>
        /// Fills the label-group, label-name and printer combos. It runs once from Load.
        /// </summary>
        private void FillComboboxes()
        {
            try
            {
                dtLabelGroup = objTypesLabel.GetLabelGroup();
                cmbLabelGroup.ValueMember = "ID";
                cmbLabelGroup.DisplayMember = "GroupName";
                cmbLabelGroup.DataSource = dtLabelGroup;
                // The first group is selected before the files are scanned so the name list below
                // can be filtered by it.
                cmbLabelGroup.SelectedIndex = 0;

                foreach (DataRow dr in dtLabelGroup.Rows)
                {
                    // Files are scanned under .\Labels\<company>\<group English name>. Only names
                    // ending in the extension mrt are kept, and names containing Eng.mrt are
                    // skipped.
                    foreach (var file in Directory.GetFiles(@".\Labels\" + General.CompanyName + @"\" + dr["GroupNameEng"].ToString()))
                    {
                        if (!file.ToString().Contains("Eng.mrt") && file.ToString().SplitAndGetLastOne('.') == "mrt")
                            lstAllLabels.Add(new LabelsClass()
                            {
                                ID = lstAllLabels.Count == 0 ? 1 :
                                        lstAllLabels.Max(p => p.ID) + 1,
                                LabelGroup = dr["GroupNameEng"].ToString(),
                                LabelGroupID = Convert.ToInt32(dr["ID"]),
                                LabelName = file.ToString().SplitAndGetLastOne('\\'),
                                LabelPath = file.ToString()

                            });
                    }
                }

                // The name combo shows only labels of the selected group;
                // cmbLabelGroup_SelectedIndexChanged repeats this filter whenever the group
                // changes.
                cmbLabelName.DataSource = lstAllLabels.Where(p => p.LabelGroupID ==
                                                Convert.ToInt32(cmbLabelGroup.SelectedValue)).ToList();
                cmbLabelName.ValueMember = "ID";
                cmbLabelName.DisplayMember = "LabelName";

                cmbPrinterName.Items.Clear();
                foreach (string PrtStr in PrinterSettings.InstalledPrinters)
                {
                    cmbPrinterName.Items.Add(PrtStr);
                }
                // The second installed printer is preselected.
                cmbPrinterName.SelectedIndex = 1;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }
        #endregion

        /// <summary>
        /// Empties the editor for a new record. A SelectedValue of -1 leaves each child combo
        /// without a selection.
        /// </summary>
        private void ClearPropTexts()
        {
            try
            {
                txtCodeProp.Text = "";
                txtCodeProp.Tag = "";
                txtNameProp.Text = "";
                txtNameEngProp.Text = "";
                picTypesImage.Image = null;
                foreach (var item in rdsGroupControlDetailProp.Controls)
                {
                    if (item.GetType() == typeof(ComboBox))
                    {
                        (item as ComboBox).SelectedValue = -1;

                    }
                }
            }

            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }

        }

        /// <summary>
        /// Handles every action button and the child button, dispatching on the sender's Name.
        /// btnActions.Cancel is the flag reported back to the action bar. It is reset here and set
        /// to true when a step is refused or fails.
        /// </summary>
        private void btn_Click(object sender, EventArgs e)
        {
            try
            {
                btnActions.Cancel = false;
                DevExpress.XtraEditors.SimpleButton btn = (DevExpress.XtraEditors.SimpleButton)sender;
                // The button's Name is the permission key, so a denied button does nothing beyond
                // the message.
                if (!General.Instance.GetButtonPermission(lstButtonPermission, btn.Name))
                {
                    rdsMessageBox.Show("عدم دسترسی", "خطا", MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    return;
                }

                switch (btn.Name)
                {
                    case "btnEdit":
                        EditMode();
                        break;
                    case "btnSave":
                        {
                            // A failed format or weight check is raised as an exception, so it
                            // goes through the catch, which rolls back and sets Cancel.
                            if (!ValidateForm())
                                throw new Exception("کد نامعتبر است");
                            else
                            {
                                // The duplicate check runs only when the code differs from the
                                // original in Tag, and it compares against the rows currently
                                // loaded in the grid, which the filter text can narrow.
                                if (txtCodeProp.Text != txtCodeProp.Tag.ToString())
                                {
                                    for (int i = 0; i < grdViewProp.DataRowCount; i++)
                                    {
                                        if (txtCodeProp.Text == (grdViewProp.GetRowCellValue(i, "Code").ToString()))
                                            throw new Exception("کد تکراری است");
                                    }
                                }
                                // When label assignment is active, a type must have at least one
                                // label. Save stops before any transaction starts.
                                if (grpLabel.Visible && grdLabels.Rows.Count == 0)
                                {
                                    rdsMessageBox.Show("لیبل جهت لیبلینگ انتخاب نشده است", "خطا",
                                        MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                                    btnActions.Cancel = true;
                                    grdLabels.Focus();
                                    return;
                                }

                                string id = "";
                                // An empty grid sends id -1 to SaveTypes; otherwise the focused
                                // row's ID is used.
                                if (grdViewProp.RowCount == 0)
                                    id = "-1";
                                else
                                    id = grdViewProp.GetFocusedRowCellValue("ID").ToString();
                                TransactionManager.BeginTransaction();
                                // The image is resized to 300x300 before it is converted to bytes
                                // for storage.
                                Image NewImage = General.resizeImage(picTypesImage.Image, new Size(300, 300));
                                byte[] imgBytes = null;
                                imgBytes = General.ImageToByteArray(NewImage, true);

                                // result[0] is the saved type's id, used by every follow-up write
                                // below. result[1] carries a status that is checked after commit.
                                var result = objTypesLogic.SaveTypes(id, txtCodeProp.Text, txtNameProp.Text, txtNameEngProp.Text, PropertyID.ToString(), (grdViewProp.SelectedRowsCount > 0 && grdViewProp.GetFocusedRowCellValue("ID") != null) ?
                                    Convert.ToBoolean(grdViewProp.GetFocusedRowCellValue(EditBool ? "Visible" : "ID")) : false, true,
                                    EditBool, imgBytes, null, true, SuperEditBool: SuperEditBool);
                                foreach (var item in rdsGroupControlDetailProp.Controls)
                                {
                                    if (item.GetType() == typeof(ComboBox))
                                    {
                                        // One link is saved per child combo: the selected child
                                        // type against the child property id held in Tag.
                                        objTypesLogic.SaveLink(result[0], (item as ComboBox).SelectedValue.ToString(), (item as ComboBox).Tag.ToString(), EditBool);
                                    }
                                }
                                // In super-edit, the edit is logged as "ID:<id>-->" followed by
                                // old-->new code and old-->new name, each part only when it
                                // changed. For example, code 10 changed to 12 with the same name
                                // gives "ID:5-->10-->12 | ".
                                if (SuperEditBool && EditBool)
                                {
                                    objGood.InsertLogForms(SharedLibrary.Enum.FormType.Type, SharedLibrary.Enum.DocState.Edit, "ID:" + id + "-->"
                                        + (txtCodeProp.Text == grdViewProp.GetFocusedRowCellValue("Code").ToString() ? "" : (grdViewProp.GetFocusedRowCellValue("Code").ToString() + "-->" + txtCodeProp.Text)) +
                                        " | " + (txtNameProp.Text == grdViewProp.GetFocusedRowCellValue("Name").ToString() ? "" : (grdViewProp.GetFocusedRowCellValue("Name").ToString() + "-->" + txtNameProp.Text)));
                                }
                                if (grpLabel.Visible)
                                {
                                    // Labels are replaced wholesale: all existing rows for the
                                    // type are deleted, then the in-memory list is reinserted.
                                    objTypesLabel.DeleteTypesLabelByTypesID(result[0]);
                                    foreach (var lb in lstSelectLabels)
                                    {
                                        objTypesLabel.InsertUpdateTypesLabel(result[0], lb.LabelPath, lb.PrinterName,
                                                                                lb.LabelGroupID);
                                    }
                                }

                                if (pnlValidWeight.Visible)
                                {
                                    objTypesValidWeight.InsertUpdateTypesValidWeight(result[0], txtMinValidWeight.Text, txtMaxValidWeight.Text);

                                }
                                TransactionManager.EndTransaction();
                                // Both static type caches are cleared so the next reader reloads
                                // them with the saved changes.
                                TypesManager.TypesAllList = null;
                                TypesManager.TypesList = null;
                                FillGrid();

                                DefaultMode();
                                // This status is checked only after the commit and refresh. The
                                // catch below shows it as a formatted message and leaves Cancel
                                // false.
                                if (result[1].StartsWith("DontEditHaveTransaction"))
                                    throw new Exception(result[1]);

                            }
                            break;
                        }
                    case "btnDelete":
                        {
                            // Deletion runs inside a transaction. When the grid is empty the id is
                            // -1 and nothing is deleted.
                            TransactionManager.BeginTransaction();
                            string id = (grdViewProp.RowCount == 0) ? "-1" : grdViewProp.GetFocusedRowCellValue("ID").ToString();
                            if (id != "-1")
                            {
                                objTypesLogic.DeleteTypes(id);
                                TypesManager.TypesAllList = null;
                                TypesManager.TypesList = null;
                                FillGrid();
                                DefaultMode();
                            }
                            TransactionManager.EndTransaction();
                            break;
                        }
                    case "btnCancel":
                        DefaultMode();
                        FillPropTexts();
                        break;
                    case "btnChild":
                        // Child types are edited in a modal form that needs exactly one focused
                        // type. The form is given this form's Name.
                        if (grdViewProp.SelectedRowsCount != 1)
                        {
                            rdsMessageBox.Show(General.ResManager.GetString("msgSelectRow"),
                            General.ResManager.GetString("msgErrorTitle"),
                            MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                            return;
                        }
                        var name = this.Name;
                        var frm = new ParentChildTypesN_N("", PropertyID, grdViewProp.GetFocusedRowCellValue("ID").ToInt32())
                        {
                            Name = name
                        };
                        frm.ShowDialog();
                        frm.Dispose();
                        break;
                    case "btnExcel":
                        {
                            SaveFileDialog sfd = new SaveFileDialog();
                            sfd.Filter = "Excel files (*.xlsx)|*.xlsx|Excel File (2003) .xls|*.xls";
                            sfd.RestoreDirectory = true;
                            if (sfd.ShowDialog() == DialogResult.OK)
                            {
                                if (sfd.FileName != "")
                                {
                                    // FilterIndex is 1-based and follows the filter string: 1
                                    // exports xlsx, 2 exports xls.
                                    switch (sfd.FilterIndex)
                                    {
                                        case 1:
                                            grdViewProp.ExportToXlsx(sfd.FileName);
                                            break;
                                        case 2:
                                            grdViewProp.ExportToXls(sfd.FileName);
                                            break;
                                    }

                                }
                            }
                            break;
                        }
                    case "btnPrint":
                        {
                            // Printing needs a real data row, not the filter row or a group row.
                            // Code, name, property id and type id are passed to the TypesLabel.mrt
                            // report under the company label folder.
                            if (grdViewProp.GetFocusedRow() != null && !grdViewProp.IsFilterRow(grdViewProp.FocusedRowHandle) && !grdViewProp.IsGroupRow(grdViewProp.FocusedRowHandle))
                            {

                                var dic = new Dictionary<string, object>()
                              {
                                  { "Code", grdViewProp.GetFocusedRowCellValue("Code").ToString() },
                                  { "Name", grdViewProp.GetFocusedRowCellValue("Name").ToString() },
                                  { "PropID", PropertyID },
                                  { "ID", grdViewProp.GetFocusedRowCellValue("ID").ToInt32() }

                              };
                                Printing objPrint = new Printing();

                                Printing.Object4Print objPrint4Print = new Printing.Object4Print();
                                objPrint4Print.PathAndPrinter = new string[]
                                  {
                                        @".\Labels\" +
                                        General.CompanyName + @"\Types\TypesLabel.mrt"
                                  };
                                objPrint.RunStimulBusinessObject(objPrint4Print, 1, dic, true, null);
                                break;
                            }
                            break;
                        }
                    case "btnNew":
                        // The editor is cleared before switching mode so a new record does not
                        // inherit the previous row's values.
                        ClearPropTexts();
                        NewMode();
                        txtCodeProp.Focus();
                        break;


                }
            }
            catch (Exception ex)
            {
                // Any failure rolls back the open transaction and marks the action as cancelled.
                TransactionManager.RollBackTransaction();
                btnActions.Cancel = true;
                if (ex.Message.StartsWith("DontEditHaveTransaction"))
                {
                    // The message is expected to contain dot-separated parts. For
                    // "DontEditHaveTransaction.A.B", A and B fill the two placeholders of the
                    // resource text.
                    rdsMessageBox.Show(String.Format(General.ResManager.GetString("msgDontEditHaveTransaction"), ex.Message.Split('.')[1], ex.Message.Split('.')[2]),
                                         General.ResManager.GetString("msgErrorTitle"), MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    btnActions.Cancel = false;
                }
                else
                {
                    HandleException.GetError(ex, "", "", false);
                }
            }
        }

        /// <summary>
        /// Every check runs without short-circuiting, so each invalid field gets its own error
        /// marker in one pass.
        /// </summary>
        private bool ValidateForm()
        {
            bool isValid = true;
            // The code is checked against the format stored on lblFormatCode's Tag, and
            // errInvalidCode marks txtCodeProp when the check fails.
            if (!General.CheckCodeFormat(txtCodeProp.Text, lblFormatCode.Tag.ToString(), (txtCodeProp, errInvalidCode)))
                isValid = false;
            if (pnlValidWeight.Visible)
                if (!Validate_Weight(txtMinValidWeight)) isValid = false;
            if (pnlValidWeight.Visible)
                if (!Validate_Weight(txtMaxValidWeight)) isValid = false;


            return isValid;
        }

        /// <summary>
        /// Rejects only an empty box or a lone dot. The box's numeric input type limits what else
        /// can be typed.
        /// </summary>
        private bool Validate_Weight(rdsTextBox Control)
        {
            if (Control.Text == "" || Control.Text == ".")
            {
                errInvalidCode.SetError(Control, "وزن نامعتبر است");
                errInvalidCode.SetIconAlignment(
                    Control, ErrorIconAlignment.MiddleLeft);
                return false;
            }
            // Passing an empty message clears any earlier marker on the control.
            errInvalidCode.SetError(Control, "");
            return true;
        }

        /// <summary>
        /// Locks the grid and unlocks the editor. EditBool false tells Save to insert.
        /// </summary>
        private void NewMode()
        {
            try
            {
                grdProp.Enabled = false;
                panelR.Enabled = true;
                EditBool = false;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }

        /// <summary>
        /// Returns to browsing: the grid is enabled and the editor locked.
        /// </summary>
        private void DefaultMode()
        {
            try
            {
                grdProp.Enabled = true;
                panelR.Enabled = false;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }

        /// <summary>
        /// Same locking as NewMode, but EditBool true makes Save update the focused type.
        /// </summary>
        private void EditMode()
        {
            try
            {
                grdProp.Enabled = false;
                panelR.Enabled = true;
                EditBool = true;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }

        private void txtCodeProp_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // The typed character is replaced by whatever CheckChar returns for the current
                // format code, which it reads from the label's Tag found by name.
                e.KeyChar = rdsTextBox.CheckChar(txtCodeProp, base.Controls.Find("lblFormatCode", true)[0].Tag.ToString(), e.KeyChar);
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }

        private void ParentTypes_Shown(object sender, EventArgs e)
        {
            grdProp.Focus();
        }

        /// <summary>
        /// Only shows or clears the error marker. It does not set e.Cancel, so focus can still
        /// leave the box.
        /// </summary>
        private void txtCodeProp_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            General.CheckCodeFormat(txtCodeProp.Text, lblFormatCode.Tag.ToString(), (txtCodeProp, errInvalidCode));
        }
        #region label

        private void grdLabels_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                this.eComboBoxControl = (DataGridViewComboBoxEditingControl)e.Control;
                eComboBoxControl.DropDownStyle = ComboBoxStyle.DropDown;
                eComboBoxControl.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                eComboBoxControl.AutoCompleteSource = AutoCompleteSource.ListItems;
                eComboBoxControl.FlatStyle = FlatStyle.Popup;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }

        /// <summary>
        /// Adds the chosen label to the in-memory list with the next ID (1 when empty, otherwise
        /// max + 1). The path is built from the company folder, the group row's third column and
        /// the label file name.
        /// </summary>
        private void btnAddLabel_Click(object sender, EventArgs e)
        {
            try
            {
                lstSelectLabels.Add(new LabelsClass()
                {
                    ID = lstSelectLabels.Count == 0 ? 1 :
                           lstSelectLabels.Max(p => p.ID) + 1,
                    LabelGroup = cmbLabelGroup.Text,
                    LabelGroupID = Convert.ToInt32(cmbLabelGroup.SelectedValue),
                    LabelName = cmbLabelName.Text,
                    PrinterName = cmbPrinterName.Text,
                    LabelPath = @".\Labels\" + General.CompanyName + @"\" +
                    dtLabelGroup.Select("ID=" + cmbLabelGroup.SelectedValue)[0].ItemArray[2] + @"\" + cmbLabelName.Text
                });
                FillGrdLabels();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }

        private void FillGrdLabels()
        {
            try
            {
                // The source is set to null first because rebinding the same List instance would
                // not refresh the grid; the columns are then hidden and captioned again.
                grdLabels.DataSource = null;
                grdLabels.DataSource = lstSelectLabels;
                grdLabels.Columns["ID"].Visible = false;
                grdLabels.Columns["LabelGroupID"].Visible = false;
                grdLabels.Columns["LabelGroup"].HeaderText = "گروهبندی";
                grdLabels.Columns["LabelName"].HeaderText = "نام لیبل";
                grdLabels.Columns["PrinterName"].HeaderText = "نام پرینتر";
                grdLabels.Columns["LabelPath"].Visible = false;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }

        private void btnDeleteLabel_Click(object sender, EventArgs e)
        {
            try
            {
                // The label to remove is found through the hidden ID of the selected grid row.
                lstSelectLabels.Remove(
                                lstSelectLabels.SingleOrDefault(p => p.ID == Convert.ToInt32(grdLabels.SelectedRows[0].Cells["ID"].Value)));
                FillGrdLabels();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }

        /// <summary>
        /// A visibility toggle is saved immediately, outside the edit modes, using the editor's
        /// current texts and image. IsExist1 is sent only when it is shown.
        /// </summary>
        private void grdViewProp_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            try
            {
                if (e.Column.FieldName == "Visible")
                {
                    byte[] imgBytes = General.ImageToByteArray(picTypesImage.Image, true);
                    objTypesLogic.SaveTypes(grdViewProp.GetRowCellValue(e.RowHandle, "ID").ToString(),
                        txtCodeProp.Text, txtNameProp.Text, txtNameEngProp.Text, PropertyID.ToString()
                        , (bool)grdViewProp.GetRowCellValue(e.RowHandle, "Visible")
                        , ShowIsExist1 && (bool)grdViewProp.GetRowCellValue(e.RowHandle, "IsExist1"), true, imgBytes, null, false, SuperEditBool: SuperEditBool);
                    // The type caches are cleared and the client change marker is raised so other
                    // clients reload types.
                    TypesManager.TypesAllList = null;
                    TypesManager.TypesList = null;
                    ClientChangeDataManager client = new ClientChangeDataManager();
                    client.UpdateClientChangeDataAll_TypesChange(true);
                }

            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }

        }

        /// <summary>
        /// Loads the chosen file into the picture box; it is only stored when the record is saved.
        /// A load failure is reported with the exception message.
        /// </summary>
        private void btnImage_Click(object sender, EventArgs e)
        {
            OpenFileDialog op = new OpenFileDialog();
            op.Title = "Open Photo";
            op.Filter = "(*.jpg)|*.jpg|(*.jpeg)|*.jpeg|(*.gif)|*.gif|(*.bmp) Windows Bitmap Files|*.bmp|(*.png)|*.png|All files (*.*)|*.*";
            if (op.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    picTypesImage.Image = new Bitmap(op.OpenFile());
                }
                catch (Exception ex)
                {
                    rdsMessageBox.Show("Unable to load file: " + ex.Message, "");
                }
            }
            op.Dispose();
        }

        private void btnDeleteImage_Click(object sender, EventArgs e)
        {
            // Clears the picture only; the stored image changes on the next Save.
            picTypesImage.Image = null;
        }

        private void cmbLabelGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Filters the label name list to the newly selected group, as FillComboboxes does
                // at startup.
                cmbLabelName.DataSource = lstAllLabels.Where(p => p.LabelGroupID ==
                                                  Convert.ToInt32(cmbLabelGroup.SelectedValue)).ToList();
                cmbLabelName.ValueMember = "ID";
                cmbLabelName.DisplayMember = "LabelName";
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        private void txtFilter_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Each text change re-queries the database through FillGrid with the filter text.
                FillGrid(txtFilter.Text);
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            General.ShowHelp(this);
        }
    }
}

/*
 * Maintains the items of one subject field, chosen by the ID passed to the constructor. The grid
 * lists every item of that field, and the detail group edits one item's name, Latin name, code,
 * colour and visibility. Each button click first passes a per-user permission check that is loaded
 * at form load. New or Edit unlocks the detail group and locks the grid; Save or Cancel returns to
 * the default mode and reloads the grid. Selecting a grid row copies it into the detail controls,
 * and ticking a grid visibility cell writes that flag straight to storage without Save.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Model.View;
using SelraRio.BusinessLogic;
using SharedLibrary;

namespace SelraRio
{
    /// <summary>
    /// The items of one colour-system subject field (base colours, colours): name, Latin name,
    /// code, the colour itself and visibility; StuffWarehouseSubjects' pattern for the colour
    /// system's subject items.
    /// </summary>
    public partial class ColorSysSubject : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Buttons the current user may use on this form, loaded in the Load handler; btn_Click
        /// checks every click against it.
        /// </summary>
        private List<ButtonPermission> lstButtonPermission;
        /// <summary>
        /// True only between Edit and the next Save or Cancel; Save reads it to choose between
        /// updating the selected row's ID and inserting with ID -1.
        /// </summary>
        private bool EditBool = false;
        private readonly SubjectManager objSubject = new SubjectManager();
        /// <summary>
        /// Selects which subject field's items are loaded and saved; every query and the
        /// insert/update receive it as a string.
        /// </summary>
        private int FieldNameID = -1;

        public ColorSysSubject(int fieldNameID)
        {
            InitializeComponent();
            btnActions.btnPrint.Visible = false;
            btnActions.btnPrint.Tag = "InVis";
            this.FieldNameID = fieldNameID;
        }

        private void ColorSysSubject_Load(object sender, EventArgs e)
        {
            // The detail group is locked before data arrives; FillGrid(-1) matches no ID, so only
            // the previously selected index is restored.
            DefaultMode();
            FillGrid(-1);
            // Keyed on the current user, the product and this form's Name.
            lstButtonPermission = new ObjectUserManager().GetrdsButtonsPermission(global::Utility.General.CurrentUserID, global::Utility.General.ProductID, this.Name);
        }

        private void btn_Click(object sender, EventArgs e)
        {
            try
            {
                // Reset on every click and set back to true on each refusal, failed validation or
                // exception, so it stays false only when the action ran to its end.
                btnActions.Cancel = false;
                SimpleButton TheButton = (SimpleButton)sender;
                // Permission is looked up by the button's Name, so the names in the switch below
                // double as permission keys.
                if (global::Utility.General.Instance.GetButtonPermission(lstButtonPermission, TheButton.Name) == false)
                {
                    rdsMessageBox.Show("عدم دسترسی", (global::Utility.General.ResManager.GetString("msgErrorTitle")), MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    btnActions.Cancel = true;
                    return;
                }
                switch (TheButton.Name)
                {
                    case "btnNew":
                        ClearTexts();
                        NewMode();
                        break;
                    case "btnEdit":
                        EditMode();
                        break;
                    case "btnSave":
                        // -1 marks a new item; the selected row's ID is used only in Edit mode
                        // with rows present. For example, Edit on the row with ID 12 saves with
                        // "12", while New saves with "-1".
                        string strID = "-1";
                        if (grdMain.Rows.Count > 0 && EditBool == true)
                            strID = grdMain.CurrentRow.Cells["ID"].Value.ToString();

                        // ValidateForm always returns two entries, for name and code; any false
                        // entry blocks the save and lists its label, so empty name and code give
                        // "Name,Code".
                        Tuple<bool, String>[] lstValidation = ValidateForm();
                        if (lstValidation.Any(a => a.Item1 == false))
                        {
                            rdsMessageBox.Show(global::Utility.General.ResManager.GetString("msgRequiredField") + "\n" +
                                                  String.Join(",", lstValidation.Where(w => w.Item1 == false).Select(s => s.Item2).ToArray()),
                                               global::Utility.General.ResManager.GetString("msgErrorTitle"), MessageBoxButtons.OK,
                                               MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            btnActions.Cancel = true;
                            return;
                        }
                        // Values are trimmed; the colour is stored as its ARGB integer text (white
                        // gives "-1", since its ARGB is 0xFFFFFFFF) and visibility as "True" or
                        // "False".
                        objSubject.InsertUpdateColorSysSubjectItems(strID, this.FieldNameID.ToString(), txtName.Text.Trim(), txtNameEng.Text.Trim(),
                            txtCode.Text.Trim(), pnlColor.BackColor.ToArgb().ToString(), chkVisible.Checked.ToString());
                        // Reselects the edited row by its ID; after an insert the ID is -1, no row
                        // matches, and the previously selected index is kept.
                        FillGrid(strID.ToInt32());
                        DefaultMode();
                        break;
                    case "btnDelete":
                        // Nothing happens when no row is current.
                        if (grdMain.CurrentRow.IsNullOrEmpty())
                            return;
                        // Deletes by the current row's ID, then reloads with no ID to reselect.
                        objSubject.DeleteColorSysSubjectItemsByID(grdMain.CurrentRow.Cells["ID"].Value.ToString());
                        FillGrid(-1);
                        break;
                    case "btnCancel":
                        DefaultMode();
                        // The reload discards unsaved edits, because FillGrid ends by copying the
                        // current row back into the detail controls.
                        FillGrid(-1);
                        break;
                    case "btnExcel":
                        rdsControls.General.Export2Excel(grdMain, false);
                        break;
                }
            }
            catch (Exception ex)
            {
                btnActions.Cancel = true;
                HandleException.GetError(ex, "", "", false);
            }
        }

        /// <summary>
        /// Locking the grid keeps selection changes from overwriting the fields being typed;
        /// EditBool false makes Save insert.
        /// </summary>
        private void NewMode()
        {
            grpDetail.Enabled = true;
            grdMain.Enabled = false;
            this.EditBool = false;
            txtName.Focus();
        }

        private void DefaultMode()
        {
            grdMain.Enabled = true;
            grpDetail.Enabled = false;
            this.EditBool = false;
        }

        /// <summary>
        /// Same lock as NewMode, but EditBool true makes Save update the row that was current when
        /// Edit was pressed, since the locked grid cannot change it.
        /// </summary>
        private void EditMode()
        {
            grdMain.Enabled = false;
            grpDetail.Enabled = true;
            this.EditBool = true;
            txtName.Focus();
        }

        /// <summary>
        /// Reloads the field's items and restores a selection: the row whose ID equals
        /// IDInsertUpdate if there is one, otherwise the index selected before the reload.
        /// </summary>
        private void FillGrid(int IDInsertUpdate)
        {
            try
            {
                DataTable dt = objSubject.GetColorSysSubjectItemsByFieldNameID(this.FieldNameID.ToString());
                // The index is read before DataSource is replaced, because rebinding replaces
                // every row.
                int currentRow = global::Utility.General.GetGridSelectedIndex(grdMain);
                grdMain.DataSource = dt;
                DataGridViewRow dr = grdMain.Rows.Cast<DataGridViewRow>().Where(r => r.Cells["ID"].Value.ToInt32() == IDInsertUpdate).FirstOrDefault();
                if (dr != null)
                    currentRow = dr.Index;
                global::Utility.General.SetGridSelectedIndex(grdMain, currentRow);

                // Column setup runs only when binding produced columns; Colors may be absent from
                // the result and is hidden when present, its value being shown through pnlColor
                // instead.
                if (grdMain.Columns.Count > 0)
                {
                    grdMain.Columns["ID"].Visible = false;
                    grdMain.Columns["FieldNameID"].Visible = false;
                    if (grdMain.Columns.Contains("Colors"))
                        grdMain.Columns["Colors"].Visible = false;
                    grdMain.Columns["Name"].HeaderText = "نام";
                    grdMain.Columns["NameEng"].HeaderText = "نام لاتین";
                    grdMain.Columns["Code"].HeaderText = "کد";
                    grdMain.Columns["Visible"].HeaderText = "نمایش";
                    // Only the visibility column stays editable, so grid edits reach storage only
                    // through grdMain_CellValueChanged.
                    foreach (DataGridViewColumn col in grdMain.Columns)
                        col.ReadOnly = col.Name != "Visible";
                }
                // The copy is called directly because restoring the selection above may not raise
                // SelectionChanged.
                FillTexts();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }

        /// <summary>
        /// Defaults for a new item: empty texts, a white colour, and visible.
        /// </summary>
        private void ClearTexts()
        {
            txtName.Text = "";
            txtNameEng.Text = "";
            txtCode.Text = "";
            pnlColor.BackColor = Color.White;
            chkVisible.Checked = true;
        }

        private void grdMain_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                FillTexts();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }

        private void FillTexts()
        {
            if (grdMain.CurrentRow == null)
                return;
            // Reads the bound DataRow rather than the cells, so the hidden Colors column is still
            // available; this relies on the DataTable binding that FillGrid sets up.
            var row = ((DataRowView)grdMain.CurrentRow.DataBoundItem).Row;
            txtName.Text = row["Name"].ToString();
            txtNameEng.Text = row["NameEng"].ToString();
            txtCode.Text = row["Code"].ToString();
            // Falls back to white when the column is absent or null; a stored ARGB integer such as
            // -16776961 (0xFF0000FF) gives opaque blue.
            pnlColor.BackColor = row.Table.Columns.Contains("Colors") && !row["Colors"].IsNullOrDBNull() ? Color.FromArgb(row["Colors"].ToInt32()) : Color.White;
            // A null visibility counts as visible, matching the default set by ClearTexts.
            chkVisible.Checked = row["Visible"].IsNullOrDBNull() || row["Visible"].ToBoolean();
        }

        /// <summary>
        /// Entry 0 reports the name and entry 1 the code; each starts as passing and is replaced
        /// when its text is empty, so only these two fields are required.
        /// </summary>
        private Tuple<bool, string>[] ValidateForm()
        {
            Tuple<bool, string>[] lstValidation = new Tuple<bool, string>[] { new Tuple<bool, string>(true, ""),
                                                                              new Tuple<bool, string>(true, "") };
            if (txtName.Text.IsNullOrEmpty())
                lstValidation[0] = new Tuple<bool, string>(false, "Name");
            if (txtCode.Text.IsNullOrEmpty())
                lstValidation[1] = new Tuple<bool, string>(false, "Code");
            return lstValidation;
        }

        private void pnlColor_Click(object sender, EventArgs e)
        {
            // The dialog opens on the current colour and changes the panel only on OK; the colour
            // reaches storage only with Save.
            using (var dlg = new ColorDialog { Color = pnlColor.BackColor })
                if (dlg.ShowDialog() == DialogResult.OK)
                    pnlColor.BackColor = dlg.Color;
        }

        /// <summary>
        /// Toggles the visibility cell in code when a click lands inside it, turning null into true
        /// and ignoring header clicks (row -1); setting Value raises CellValueChanged, which stores
        /// the flag.
        /// </summary>
        private void grdMain_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0 && grdMain.Columns[e.ColumnIndex].Name == "Visible")
                    grdMain.Rows[e.RowIndex].Cells["Visible"].Value = grdMain.Rows[e.RowIndex].Cells["Visible"].Value.IsNullOrDBNull() ? true : !grdMain.Rows[e.RowIndex].Cells["Visible"].Value.ToBoolean();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }

        private void grdMain_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Writes the new visibility for the row's ID at once, without Save; header events
                // and null values are skipped.
                if (e.RowIndex != -1 && grdMain.Columns[e.ColumnIndex].Name == "Visible" && !grdMain.Rows[e.RowIndex].Cells["Visible"].Value.IsNullOrDBNull())
                    objSubject.UpdateVisibleColorSysSubjectItemsByID(grdMain.Rows[e.RowIndex].Cells["ID"].Value.ToString(),
                                   grdMain.Rows[e.RowIndex].Cells["Visible"].Value.ToBoolean());
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            global::Utility.General.ShowHelp(this);
        }
    }
}

/*
 * Edits colour systems as one header with child lines and per-line base-colour rows. All of these
 * are held in two in-memory lists until one save posts them together with the header fields.
 * Selecting a header in grdHeaders loads its lines and colours into lstLines and lstLineColors,
 * and ShowLines and ShowLineColors filter those lists into the two child grids. New child rows
 * exist only in memory until the save, while deleting a stored line or colour calls the manager at
 * once and marks the row Deleted. The action bar drives the modes: New or Edit unlocks the detail
 * and line groups and locks the header grid, and Save, Cancel or Delete go back to the default
 * mode and reload the list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Model.Table.ColorSys;
using Model.View;
using SelraRio.BusinessLogic;
using SharedLibrary;
using Utility;

namespace SelraRio
{
    /// <summary>
    /// The colour systems: a header (string code, weight per part, its colour) with its lines (part
    /// code, part number) and each line's base colours and quantities, saved together; the saved
    /// headers are listed and opened again. Location's list-and-detail pattern.
    /// </summary>
    public partial class ColorSystem : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private readonly ColorSysManager objColorSys = new ColorSysManager();
        /// <summary>
        /// Filled in Load for this form's name; btn_Click checks every action against it.
        /// </summary>
        private List<ButtonPermission> lstButtonPermission;
        /// <summary>
        /// Lines of the open header, including rows marked Deleted. FillTexts or btnNew replace the
        /// whole list, so the grids must be rebound through ShowLines after each replacement.
        /// </summary>
        private IList<ColorSysLineRow> lstLines = new BindingList<ColorSysLineRow>();
        /// <summary>
        /// Colour rows of all lines of the open header together. Each row belongs to its line
        /// through ColorSysLineID, which ShowLineColors uses to pick the current line's rows.
        /// </summary>
        private IList<ColorsOfColorSysLineRow> lstLineColors = new BindingList<ColorsOfColorSysLineRow>();
        /// <summary>
        /// True after Edit so Save sends the selected header's ID; set false by NewMode so Save
        /// sends -1.
        /// </summary>
        private bool EditBool;
        /// <summary>
        /// Counter for temporary line IDs, reset to 0 in NewMode: the first line added gets -1 and
        /// the next -2, so new lines stay distinct from each other.
        /// </summary>
        private int NewLineID;

        public ColorSystem()
        {
            InitializeComponent();
            // btn_Click has no case for printing, so its button is hidden.
            btnActions.btnPrint.Visible = false;
        }

        private void ColorSystem_Load(object sender, EventArgs e)
        {
            // One call fetches the items for both combos, and Items splits them by subject.
            var items = objColorSys.GetLstVisibleColorSysSubjectItems();
            cmbSubjectColor.DataSource = Items(items, "SubjectColor");
            cmbSubjectColor.DisplayMember = "Name";
            cmbSubjectColor.ValueMember = "ID";
            cmbBaseColor.DataSource = Items(items, "SubjectBaseColor");
            cmbBaseColor.DisplayMember = "Name";
            cmbBaseColor.ValueMember = "ID";
            // DefaultMode leaves the detail groups read-only; FillGrid then shows the first
            // header's data in them.
            DefaultMode();
            FillGrid();
            lstButtonPermission = new ObjectUserManager().GetrdsButtonsPermission(General.CurrentUserID, General.ProductID, this.Name);
        }

        /// <summary>The visible items of the colour-system subject of that name (SubjectColor, SubjectBaseColor).</summary>
        private static List<ColorSysSubjectItemsRow> Items(List<ColorSysSubjectItemsRow> items, string subjectName)
        {
            // Looks up the subject by name among the subjects with FormTypeID 2, then keeps the
            // items carrying that subject's FieldNameID. An unknown name gives an empty list, so
            // the combo is left empty rather than failing.
            var subject = SubjectManager.AllListFormSubjectsFieldName.FirstOrDefault(fd => fd.FormTypeID == 2 && fd.SubjectName == subjectName);
            return subject == null ? new List<ColorSysSubjectItemsRow>() : items.Where(w => w.FieldNameID == subject.FieldNameID).ToList();
        }

        private void btn_Click(object sender, EventArgs e)
        {
            try
            {
                // Cancel is cleared on each click and set back to true on the refusal and error
                // paths below.
                btnActions.Cancel = false;
                var btn = (DevExpress.XtraEditors.SimpleButton)sender;
                // The sender's control name, such as btnNew or btnSave, is both the permission key
                // and the switch key.
                if (!General.Instance.GetButtonPermission(lstButtonPermission, btn.Name))
                {
                    rdsMessageBox.Show("عدم دسترسی", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    btnActions.Cancel = true;
                    return;
                }
                switch (btn.Name)
                {
                    case "btnNew":
                        // New clears the header fields and both lists; ShowLines then rebinds the
                        // child grids to the empty lists.
                        txtStringCode.Text = "";
                        txtWeightPerPart.Text = "";
                        lstLines = new BindingList<ColorSysLineRow>();
                        lstLineColors = new BindingList<ColorsOfColorSysLineRow>();
                        ShowLines();
                        NewMode();
                        break;
                    case "btnEdit":
                        if (grdHeaders.CurrentRow == null)
                        {
                            btnActions.Cancel = true;
                            return;
                        }
                        EditMode();
                        break;
                    case "btnSave":
                        if (txtStringCode.Text.Trim() == "")
                        {
                            rdsMessageBox.Show("کد رشته وارد نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            btnActions.Cancel = true;
                            return;
                        }
                        // -1 stands for a new header; in edit mode the current row's ID is sent.
                        // The header grid is disabled while editing, so its current row is still
                        // the header that was opened.
                        string HeaderID = EditBool ? grdHeaders.CurrentRow.Cells["ID"].Value.ToString() : "-1";
                        // Lines and colours go as tables that carry every row, Deleted ones
                        // included, each with its status as an int. New lines still hold their
                        // negative IDs, which their colour rows reference through ColorSysLineID.
                        objColorSys.InsertUpdateColorSystem3Tbl(ToTable(lstLines), ToTable(lstLineColors), HeaderID, txtStringCode.Text.Trim(),
                            txtWeightPerPart.Text.Trim(), General.CurrentUserID.ToString(), cmbSubjectColor.SelectedValue?.ToString(), "", "", "", "", "");
                        FillGrid();
                        DefaultMode();
                        break;
                    case "btnDelete":
                        if (grdHeaders.CurrentRow == null)
                            return;
                        // Deletes the selected header by its ID, then reloads the list.
                        objColorSys.DeleteColorSysHeaderByID(grdHeaders.CurrentRow.Cells["ID"].Value.ToString());
                        FillGrid();
                        break;
                    case "btnCancel":
                        // Unsaved lines and colours are dropped because FillGrid reloads the
                        // current header through FillTexts. Stored rows deleted earlier stay
                        // deleted, since those calls have already run.
                        DefaultMode();
                        FillGrid();
                        break;
                    case "btnExcel":
                        rdsControls.General.Export2Excel(grdHeaders, false);
                        break;
                }
            }
            catch (Exception ex)
            {
                // Any failure marks the action cancelled and is reported through HandleException.
                btnActions.Cancel = true;
                HandleException.GetError(ex);
            }
        }

        /// <summary>A list of rows as the table the save posts (one column per property, the row state included).</summary>
        private static DataTable ToTable<T>(IEnumerable<T> rows)
        {
            var dt = new DataTable();
            var props = typeof(T).GetProperties();
            foreach (var p in props)
                dt.Columns.Add(p.Name, Nullable.GetUnderlyingType(p.PropertyType) ?? (p.PropertyType.IsEnum ? typeof(int) : p.PropertyType));
            foreach (var row in rows)
                dt.Rows.Add(props.Select(p => p.PropertyType.IsEnum ? (int)p.GetValue(row) : p.GetValue(row) ?? DBNull.Value).ToArray());
            return dt;
        }

        private void NewMode()
        {
            // Opens the detail and line groups and locks the header grid, so a selection change
            // cannot reload the fields in the middle of an edit.
            grpDetail.Enabled = true;
            grpLines.Enabled = true;
            grdHeaders.Enabled = false;
            EditBool = false;
            NewLineID = 0;
        }

        private void EditMode()
        {
            // Edit shares New's layout and counter reset but keeps the loaded lines and marks the
            // save as an update.
            NewMode();
            EditBool = true;
        }

        private void DefaultMode()
        {
            // Re-enabling the header grid lets its selection changes load headers again through
            // grdHeaders_SelectionChanged.
            grdHeaders.Enabled = true;
            grpDetail.Enabled = false;
            grpLines.Enabled = false;
        }

        private void FillGrid()
        {
            try
            {
                // Reloads the header list; the ID column stays for lookups but is hidden.
                grdHeaders.DataSource = objColorSys.GetColorSysHeaderItemsTree();
                if (grdHeaders.Columns.Contains("ID"))
                    grdHeaders.Columns["ID"].Visible = false;
                // Loads the detail of whichever row is current after rebinding. With an empty list
                // FillTexts returns at once and the fields keep their values.
                FillTexts();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void FillTexts()
        {
            // There is nothing to load with no current row, or while the bound data has no ID
            // column.
            if (grdHeaders.CurrentRow == null || !grdHeaders.Columns.Contains("ID"))
                return;
            // One call returns the header table and the line and colour lists as a tuple. The
            // header is read from row 0, so the table needs at least one row.
            var system = objColorSys.GetColorSysHeaderAndLineByHeaderID(grdHeaders.CurrentRow.Cells["ID"].Value.ToString());
            var header = system.Item1.Rows[0];
            txtStringCode.Text = header["StringCode"].ToString();
            txtWeightPerPart.Text = header["WeightPerPart"].ToString();
            cmbSubjectColor.SelectedValue = header["SubjectColorID"].ToInt32();
            // The loaded lists replace whatever was being edited, and ShowLines rebinds both child
            // grids.
            lstLines = system.Item2;
            lstLineColors = system.Item3;
            ShowLines();
        }

        private void grdHeaders_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // The header grid is disabled while editing, so a selection change then does not
                // overwrite unsaved fields.
                if (grdHeaders.Enabled)
                    FillTexts();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void ShowLines()
        {
            // Rows marked Deleted stay in lstLines for the save but are filtered out here. The
            // grid gets a new list, so adding to or removing from lstLines shows only after
            // ShowLines runs again.
            grdLines.DataSource = lstLines.Where(w => w.StatusOfItem != RowStatus.Deleted).ToList();
            foreach (DataGridViewColumn col in grdLines.Columns)
                col.Visible = col.Name == "ColorPartCode" || col.Name == "PartNo";
            grdLines.Columns["ColorPartCode"].HeaderText = "کد قطعه";
            grdLines.Columns["PartNo"].HeaderText = "تعداد قطعه";
            // The colour grid follows the line that is current after rebinding.
            ShowLineColors();
        }

        /// <summary>
        /// Null when no line row is focused; used by ShowLineColors and by the add and delete
        /// handlers.
        /// </summary>
        private ColorSysLineRow CurrentLine => grdLines.CurrentRow?.DataBoundItem as ColorSysLineRow;

        private void ShowLineColors()
        {
            var line = CurrentLine;
            // Picks the colours whose ColorSysLineID matches the current line's ID, which for an
            // unsaved line is its negative temporary ID. With no current line the grid is empty.
            grdLineColors.DataSource = line == null ? new List<ColorsOfColorSysLineRow>()
                : lstLineColors.Where(w => w.ColorSysLineID == line.ID && w.StatusOfItem != RowStatus.Deleted).ToList();
            foreach (DataGridViewColumn col in grdLineColors.Columns)
                col.Visible = col.Name == "SubjectBaseColorID" || col.Name == "ColorQty" || col.Name == "Weighed";
            grdLineColors.Columns["SubjectBaseColorID"].HeaderText = "رنگ پایه";
            grdLineColors.Columns["ColorQty"].HeaderText = "مقدار";
            grdLineColors.Columns["Weighed"].HeaderText = "توزین شده";
        }

        private void grdLines_SelectionChanged(object sender, EventArgs e)
        {
            ShowLineColors();
        }

        private void btnAddLine_Click(object sender, EventArgs e)
        {
            if (txtColorPartCode.Text.Trim() == "")
            {
                rdsMessageBox.Show("کد قطعه وارد نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return;
            }
            // A new line has a negative ID until it is saved; its colours refer to it by that ID.
            lstLines.Add(new ColorSysLineRow { ID = --NewLineID, ColorPartCode = txtColorPartCode.Text.Trim(), PartNo = txtPartNo.Text.ToIntNull(), StatusOfItem = RowStatus.NewRow });
            // Only the part code is cleared, so the part number stays for the next line.
            txtColorPartCode.Text = "";
            ShowLines();
            // Moves the selection to the added line, which is the last row because ShowLines keeps
            // list order.
            grdLines.CurrentCell = grdLines.Rows[grdLines.Rows.Count - 1].Cells["ColorPartCode"];
        }

        private void btnDeleteLine_Click(object sender, EventArgs e)
        {
            try
            {
                var line = CurrentLine;
                if (line == null)
                    return;
                // An unsaved line is just removed from the list. A stored line is deleted at once
                // through the manager, then kept as Deleted so ShowLines hides it while the next
                // save still carries it.
                if (line.StatusOfItem == RowStatus.NewRow)
                    lstLines.Remove(line);
                else
                {
                    objColorSys.DeleteColorSysLineByID(line.ID.ToString());
                    line.StatusOfItem = RowStatus.Deleted;
                }
                ShowLines();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void btnAddColor_Click(object sender, EventArgs e)
        {
            var line = CurrentLine;
            // A line must be focused, a base colour chosen and the quantity must parse as a
            // decimal. For example, "12" passes, while "" or "abc" stops here with a warning.
            if (line == null || cmbBaseColor.SelectedValue == null || !decimal.TryParse(txtColorQty.Text, out decimal qty))
            {
                rdsMessageBox.Show("رنگ پایه و مقدار را وارد کنید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return;
            }
            // The colour is tied to its line by the line's ID, which is negative for a line not
            // yet saved.
            lstLineColors.Add(new ColorsOfColorSysLineRow { ColorSysLineID = line.ID, SubjectBaseColorID = cmbBaseColor.SelectedValue.ToInt32(), ColorQty = qty, StatusOfItem = RowStatus.NewRow });
            txtColorQty.Text = "";
            ShowLineColors();
        }

        private void btnDeleteColor_Click(object sender, EventArgs e)
        {
            try
            {
                if (!(grdLineColors.CurrentRow?.DataBoundItem is ColorsOfColorSysLineRow color))
                    return;
                if (color.StatusOfItem == RowStatus.NewRow)
                    lstLineColors.Remove(color);
                else
                {
                    // A stored colour is deleted by its LineColorsID rather than by its line's ID,
                    // then kept as Deleted for the save.
                    objColorSys.DeleteColorSysLineColorsByID(color.LineColorsID.ToString());
                    color.StatusOfItem = RowStatus.Deleted;
                }
                ShowLineColors();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }
    }
}

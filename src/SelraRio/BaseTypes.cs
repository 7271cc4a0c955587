/*
 * Lets the user list, add, edit and delete the types of one property in a form built entirely in
 * code. Choosing a grid row loads it into the editor and sets editID. The New button, and every
 * reload, clears editID, so the next save inserts. Save and delete go through TypesManager, drop
 * its static type lists, then reload the grid.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SelraRio.BusinessLogic;
using SharedLibrary;

namespace SelraRio
{
    /// <summary>
    /// Edits the options (types) of one property: code, name, Latin name and whether it is shown.
    /// </summary>
    public class BaseTypes : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Fixed for the form's life. Every load and save is scoped to this property.
        /// </summary>
        private readonly int PropertyID;
        private readonly TypesManager objTypes = new TypesManager();
        /// <summary>
        /// Read-only, single, full-row selection: the grid only chooses the row the editor works
        /// on.
        /// </summary>
        private readonly DataGridView grdTypes = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false };
        private readonly TextBox txtCode = new TextBox { Dock = DockStyle.Top };
        private readonly TextBox txtName = new TextBox { Dock = DockStyle.Top };
        private readonly TextBox txtNameEng = new TextBox { Dock = DockStyle.Top };
        private readonly CheckBox chkVisible = new CheckBox { Dock = DockStyle.Top, Text = "نمایش", Checked = true };
        private readonly Button btnNew = new Button { Name = "btnNew", Text = "جدید", Dock = DockStyle.Left };
        private readonly Button btnSave = new Button { Name = "btnSave", Text = "ذخیره", Dock = DockStyle.Left };
        private readonly Button btnDelete = new Button { Name = "btnDelete", Text = "حذف", Dock = DockStyle.Left };
        /// <summary>
        /// Null means the editor holds a new type. Otherwise it is the ID of the selected row and
        /// is sent as the ID to update.
        /// </summary>
        private string editID;
        /// <summary>
        /// The selected row's image is kept so an edit sends it back with the other fields.
        /// </summary>
        private byte[] editImage;

        public BaseTypes(int PropertyID)
        {
            this.PropertyID = PropertyID;
            // Top-docked controls stack with the last-added one outermost, so they are added
            // bottom-up. The code label ends up on top and the check box at the bottom. The form
            // follows the same rule: the buttons panel and detail panel are placed first, and the
            // fill grid takes what is left.
            var pnlDetail = new Panel { Dock = DockStyle.Top, Height = 140 };
            var pnlButtons = new Panel { Dock = DockStyle.Bottom, Height = 30 };
            pnlDetail.Controls.Add(chkVisible);
            pnlDetail.Controls.Add(txtNameEng);
            pnlDetail.Controls.Add(new Label { Text = "نام لاتین", Dock = DockStyle.Top });
            pnlDetail.Controls.Add(txtName);
            pnlDetail.Controls.Add(new Label { Text = "نام", Dock = DockStyle.Top });
            pnlDetail.Controls.Add(txtCode);
            pnlDetail.Controls.Add(new Label { Text = "کد", Dock = DockStyle.Top });
            pnlButtons.Controls.Add(btnDelete);
            pnlButtons.Controls.Add(btnSave);
            pnlButtons.Controls.Add(btnNew);
            Controls.Add(grdTypes);
            Controls.Add(pnlDetail);
            Controls.Add(pnlButtons);
            Name = "BaseTypes";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(480, 460);
            // New only clears the editor. Nothing is saved until Save is pressed.
            btnNew.Click += (s, e) => ClearTexts();
            btnSave.Click += btnSave_Click;
            btnDelete.Click += btnDelete_Click;
            grdTypes.SelectionChanged += grdTypes_SelectionChanged;
            Load += BaseTypes_Load;
        }

        private void BaseTypes_Load(object sender, EventArgs e)
        {
            try
            {
                Text = GoodPropertyManager.GetPropertiesByID(PropertyID).Name;
                FillGrid();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }

        private void FillGrid()
        {
            // Binding can raise SelectionChanged and load the first row. ClearTexts then runs
            // after it, so after every reload the editor is back in new mode.
            grdTypes.DataSource = objTypes.GetTypesByPropID(PropertyID.ToString());
            ClearTexts();
        }

        private void ClearTexts()
        {
            editID = null;
            editImage = null;
            txtCode.Text = txtName.Text = txtNameEng.Text = "";
            chkVisible.Checked = true;
        }

        private void grdTypes_SelectionChanged(object sender, EventArgs e)
        {
            // Ignores the event when there is no current row or it is not a bound DataRowView.
            if (grdTypes.CurrentRow?.DataBoundItem is DataRowView row)
            {
                editID = row["ID"].ToString();
                txtCode.Text = row["Code"].ToString();
                txtName.Text = row["Name"].ToString();
                txtNameEng.Text = row["NameEng"].ToString();
                chkVisible.Checked = row["Visible"].ToBoolean();
                // The image is read only when the result has a TypesImage column. Otherwise it is
                // null.
                editImage = row.Row.Table.Columns.Contains("TypesImage") ? row["TypesImage"] as byte[] : null;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // A blank name is refused before any call. Code and Latin name may be empty.
                if (txtName.Text.Trim() == "")
                {
                    rdsMessageBox.Show("نام وارد نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }
                // "-1" and EditBool false mean insert, while the selected ID with EditBool true
                // means update. Values are trimmed before sending.
                var result = objTypes.SaveTypes(editID ?? "-1", txtCode.Text.Trim(), txtName.Text.Trim(), txtNameEng.Text.Trim(), PropertyID.ToString(),
                    chkVisible.Checked, null, EditBool: editID != null, TypesImage: editImage, ChkTransaction: true);
                // A non-empty second element of the result means the type is in use by goods and
                // was not edited. The grid is still reloaded afterwards.
                if (result.Length > 1 && result[1] != "")
                    rdsMessageBox.Show("این آیتم در کالاها استفاده شده است و ویرایش نشد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                // Both static type lists on TypesManager are dropped after any change, here and on
                // delete.
                TypesManager.TypesAllList = null;
                TypesManager.TypesList = null;
                FillGrid();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Without a selected row there is nothing to delete. A selected row is deleted at
                // once, with no confirmation.
                if (editID == null) return;
                objTypes.DeleteTypes(editID);
                TypesManager.TypesAllList = null;
                TypesManager.TypesList = null;
                FillGrid();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }
    }
}

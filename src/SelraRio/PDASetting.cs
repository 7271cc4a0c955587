/*
 * Builds a settings form in code: one label and one editor per name in Settings, where names in
 * Flags get a check box and the rest get a text box, all kept in fields by setting name. On load,
 * the first row of GetSetting fills each field whose column exists. On save, values are gathered
 * in Settings order, every non-flag value must parse as an int, and they are passed by position to
 * UpdateSetting. The order of Settings is therefore the contract with UpdateSetting: v[i] is
 * Settings[i].
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SelraRio.BusinessLogic;

namespace SelraRio
{
    /// <summary>
    /// The handheld (PDA) settings: each of the settings PdaManager.UpdateSetting sends, read back
    /// from GetSetting; flags as check boxes, lengths and document types as text.
    /// </summary>
    public class PDASetting : DevExpress.XtraEditors.XtraForm
    {
        // In the order UpdateSetting takes them.
        private static readonly string[] Settings = { "PaletType", "PaletLen", "PaletGoodLen", "BarcodeLength", "SerialLen", "LabelingAndStored", "IsMultiUnit", "StoreExitPermission", "StoreReceiptPermission", "LabelingReceiptPermission", "AutoSwitchGoodCodeInLabeling", "WarehouseInOutLocation", "IsActiveDivideSerial", "StuffStoreExitPermission", "StuffStoreReciptPermission", "StuffExitPermissionCheckQty", "IsCheckExactNumberOfCharactersForBarcode", "IsActiveLoadFromDataStore" };
        /// <summary>
        /// A name listed here gets a check box and skips the numeric check. Any other setting must
        /// hold an integer before the form will save.
        /// </summary>
        private static readonly string[] Flags = { "LabelingAndStored", "IsMultiUnit", "AutoSwitchGoodCodeInLabeling", "IsActiveDivideSerial", "StuffExitPermissionCheckQty", "IsCheckExactNumberOfCharactersForBarcode", "IsActiveLoadFromDataStore" };
        /// <summary>
        /// Keyed by setting name, which is also the column name read from GetSetting.
        /// </summary>
        private readonly Dictionary<string, Control> fields = new Dictionary<string, Control>();
        private readonly PdaManager objPda = new PdaManager();
        private System.Windows.Forms.rdsButton btnSave;

        public PDASetting()
        {
            Text = "تنظیمات PDA";
            RightToLeft = RightToLeft.Yes;
            ClientSize = new System.Drawing.Size(520, 620);
            // With two columns, each label and its editor, added one after the other, share a row.
            var pnl = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoScroll = true, Name = "pnlSettings" };
            foreach (string name in Settings)
            {
                // The Name prefix chk or txt follows the editor type.
                Control field = Flags.Contains(name) ? (Control)new CheckBox { Name = "chk" + name, AutoSize = true } : new TextBox { Name = "txt" + name, Width = 200 };
                fields[name] = field;
                pnl.Controls.Add(new Label { Text = name, AutoSize = true });
                pnl.Controls.Add(field);
            }
            btnSave = new System.Windows.Forms.rdsButton { Name = "btnSave", Text = "ذخیره", Dock = DockStyle.Bottom, Height = 30 };
            btnSave.Click += btnSave_Click;
            Controls.Add(pnl);
            Controls.Add(btnSave);
            Load += PDASetting_Load;
        }

        private void PDASetting_Load(object sender, EventArgs e)
        {
            try
            {
                DataTable dt = objPda.GetSetting();
                // With no stored row, every field keeps its default (unchecked or empty).
                if (dt.Rows.Count == 0)
                    return;
                // Settings with no matching column are skipped and keep their defaults.
                foreach (var field in fields.Where(f => dt.Columns.Contains(f.Key)))
                {
                    object value = dt.Rows[0][field.Key];
                    // DBNull counts as unchecked. Convert.ToBoolean accepts a bool, a number
                    // (nonzero is true) or the text "True"/"False".
                    if (field.Value is CheckBox chk)
                        chk.Checked = value != DBNull.Value && Convert.ToBoolean(value);
                    else
                        field.Value.Text = Convert.ToString(value);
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
                // Check boxes give "True"/"False" and text boxes their trimmed text, in the same
                // index order as Settings.
                string[] v = Settings.Select(s => fields[s] is CheckBox chk ? chk.Checked.ToString() : fields[s].Text.Trim()).ToArray();
                // The index i of v matches Settings[i], so only non-flag values are tested. For
                // example, PaletLen "12" passes, while "" or "1.5" stops the save with a warning.
                if (v.Where((s, i) => !Flags.Contains(Settings[i])).Any(s => !int.TryParse(s, out _)))
                {
                    rdsMessageBox.Show("مقادیر عددی تنظیمات را وارد کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }
                // Eighteen values in Settings order. Adding a setting needs the array, Flags if it
                // is a flag, and this call changed together.
                objPda.UpdateSetting(v[0], v[1], v[2], v[3], v[4], v[5], v[6], v[7], v[8], v[9], v[10], v[11], v[12], v[13], v[14], v[15], v[16], v[17]);
                rdsMessageBox.Show("تنظیمات ذخیره شد", "ذخیره", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }
    }
}

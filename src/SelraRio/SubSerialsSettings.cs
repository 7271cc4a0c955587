/*
 * Lets the user set sub-serial digit lengths and move good codes between a list that gets
 * sub-serials and a list that does not. On Load the three length properties fill the text boxes,
 * and GridConfigure splits every good code by whether GoodCodesWithoutSubSerialID is null into
 * dtHave and dtNotHave, each bound to its grid. The two arrow buttons call
 * InsertDeleteGoodCodesWithoutSubSerial for each selected row and then move that row between the
 * tables by its ID key. Saving writes a registry override for a length only when it differs from
 * the format list's value, and otherwise removes the override.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using Utility.Classes;

using SelraRio.BusinessLogic;
using Janus.Windows.GridEX;
using DevExpress.XtraEditors;
using Microsoft.Win32;
using SharedLibrary;

namespace SelraRio
{
    public partial class  SubSerialsSettings : DevExpress.XtraEditors.XtraForm
    {
        private GoodCodeManager objGoodCode = new GoodCodeManager();
        /// <summary>
        /// Source of the reference lengths that btnSaveSerialLenFormat_Click compares the text
        /// boxes against.
        /// </summary>
        List<SerialFormatClass> lstSubserialFormat = new List<SerialFormatClass>();

        /// <summary>
        /// Both tables are replaced in GridConfigure and given an ID primary key there, which the
        /// move handlers need for Rows.Find.
        /// </summary>
        DataTable dtHave = new DataTable();
        DataTable dtNotHave = new DataTable();
        public SubSerialsSettings(List<SerialFormatClass> _lstSubserialFormat)
        {
            InitializeComponent();
            // Keeps the caller's list reference as is; the properties below are set separately.
            lstSubserialFormat = _lstSubserialFormat;
        }

        /// <summary>
        /// The length properties are read only here, so they must be set before the form is shown.
        /// </summary>
        private void SubSerialsSettings_Load(object sender, EventArgs e)
        {
            try
            {
                txtSerialTypesCounterLen.Text = SerialTypesCounterLen.ToString();
                txtSerialTypesDateLen.Text = SerialTypesDateLen.ToString();
                txtSerialTypesLen.Text = SerialTypesLen.ToString();

                GridConfigure();
            }
            catch (Exception ex)
            {
                // GridConfigure rethrows its errors, so a load failure, including the no-rows
                // case, ends up here.
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// Rebuilds both tables and grids from the database; an empty result is raised as an error
        /// instead of showing empty grids.
        /// </summary>
        private void GridConfigure()
        {
            try
            {
                DataTable dtMain = new DataTable();
                dtMain = objGoodCode.GetAllGoodCodeAndGoodCodesWithoutSubSerial();
                if (dtMain.Rows.Count == 0)
                {
                    throw new Exception("هیچ کدکالایی یافت نشد");
                }
                // A null or DBNull GoodCodesWithoutSubSerialID means the code has no exclusion
                // record, so it belongs in the "has sub-serial" table.
                var query =
                     from r in dtMain.AsEnumerable()
                     where r["GoodCodesWithoutSubSerialID"].IsNullOrDBNull() == true
                     select r;
                // CopyToDataTable throws on an empty sequence, so an empty result falls back to a
                // schema-only clone.
                dtHave = query.Count() < 1 ? dtMain.Clone() : query.CopyToDataTable();

                var query1 =
                     from r in dtMain.AsEnumerable()
                     where r["GoodCodesWithoutSubSerialID"].IsNullOrDBNull() == false
                     select r;
                // Cloning dtHave still gives dtMain's schema, since dtHave is either a copy or a
                // clone of it.
                dtNotHave = query1.Count() < 1 ? dtHave.Clone() : query1.CopyToDataTable();
                GridHave.DataSource = dtHave;
                // RetrieveStructure builds the grid columns from the bound table; the column
                // lookups that follow depend on it running first.
                GridHave.RetrieveStructure();
                GridHave.RootTable.Columns["ID"].Visible = false;
                GridHave.RootTable.Columns["GoodCodesWithoutSubSerialID"].Visible = false;
                GridHave.RootTable.Columns["GoodCode"].Caption = "کد کالا";
                GridHave.RootTable.Columns["SecGoodCode"].Caption = "کد فرعی";
                GridHave.RootTable.Columns["GoodCodeName"].Caption = "شرح کالا";

                GridNotHave.DataSource = dtNotHave;
                GridNotHave.RetrieveStructure();
                GridNotHave.RootTable.Columns["ID"].Visible = false;
                GridNotHave.RootTable.Columns["GoodCodesWithoutSubSerialID"].Visible = false;
                GridNotHave.RootTable.Columns["GoodCode"].Caption = "کد کالا";
                GridNotHave.RootTable.Columns["SecGoodCode"].Caption = "کد فرعی";
                GridNotHave.RootTable.Columns["GoodCodeName"].Caption = "شرح کالا";

                // A primary key on ID lets the move handlers find and remove a row by its ID.
                dtHave.Columns["ID"].Unique = dtNotHave.Columns["ID"].Unique = true;
                dtHave.PrimaryKey = new DataColumn[] { dtHave.Columns["ID"] };
                dtNotHave.PrimaryKey = new DataColumn[] { dtNotHave.Columns["ID"] };

                // Both grids sort ascending by GoodCode, so rows added by the move handlers appear
                // in code order.
                GridEXSortKey sortKey = new GridEXSortKey(GridHave.RootTable.Columns["GoodCode"], Janus.Windows.GridEX.SortOrder.Ascending);
                GridHave.RootTable.SortKeys.Add(sortKey);
                GridEXSortKey sortKey1 = new GridEXSortKey(GridNotHave.RootTable.Columns["GoodCode"], Janus.Windows.GridEX.SortOrder.Ascending);
                GridNotHave.RootTable.SortKeys.Add(sortKey1);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }


        /// <summary>
        /// Any key other than a digit or backspace both clears the whole box and is swallowed;
        /// typing "a" into "12" leaves it empty.
        /// </summary>
        private void txtOnlyNum_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!"0123456789\b".Contains(Convert.ToString(e.KeyChar)))
            {
                ((TextBox)sender).Text = "";
                e.Handled = true;
            }
        }

        /// <summary>
        /// Empty boxes become "0" first, so every later comparison works on a number string.
        /// </summary>
        private void btnSaveSerialLenFormat_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtSerialTypesLen.Text)) {
                txtSerialTypesLen.Text = "0";
            }

            if (string.IsNullOrEmpty(txtSerialTypesDateLen.Text))
            {
                txtSerialTypesDateLen.Text = "0";
            }

            if (string.IsNullOrEmpty(txtSerialTypesCounterLen.Text))
            {
                txtSerialTypesCounterLen.Text = "0";
            }

                // The comparison is textual: with a configured counter length of 4, typing "04"
                // differs from "4" and is written as an override.
                if (SerialFormatManager.GetSubSerialConfigLen(lstSubserialFormat, "SubSerialCounter").ToString() != txtSerialTypesCounterLen.Text)
                {
                   RegisteryManager.WriteStringValue(@"Software\Mirenix\IA", "IA_SubS_CounterL", txtSerialTypesCounterLen.Text, true);
                }
                else
                {
                    // When the value equals the configured one, the override is dropped and the
                    // box shows the configured value; key?. skips a missing key and false skips a
                    // missing value.
                    using (RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\Mirenix\IA", true))
                    {
                        key?.DeleteValue("IA_SubS_CounterL", false);
                    }

                    txtSerialTypesCounterLen.Text = SerialFormatManager.GetSubSerialConfigLen(lstSubserialFormat, "SubSerialCounter").ToString();
                }

            if (SerialFormatManager.GetSubSerialConfigLen(lstSubserialFormat, "ProductDate").ToString() != txtSerialTypesDateLen.Text)
                {
                   RegisteryManager.WriteStringValue(@"Software\Mirenix\IA", "IA_SubS_DateL", txtSerialTypesDateLen.Text, true);
                }
                else
                {
                    using (RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\Mirenix\IA", true))
                    {
                        key?.DeleteValue("IA_SubS_DateL", false);
                    }

                    txtSerialTypesDateLen.Text = SerialFormatManager.GetSubSerialConfigLen(lstSubserialFormat, "ProductDate").ToString();
                }
            // The total length is compared against the combined configured length of the counter
            // and date parts together.
            if (SerialFormatManager.GetSubSerialConfigLen(lstSubserialFormat, new string[] { "SubSerialCounter", "ProductDate" }).ToString() != txtSerialTypesLen.Text)
            {
                RegisteryManager.WriteStringValue(@"Software\Mirenix\IA", "IA_SubS_TypesL", txtSerialTypesLen.Text, true);
            }
            else
            {
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\Mirenix\IA", true))
                {
                    key?.DeleteValue("IA_SubS_TypesL", false);
                }

                txtSerialTypesLen.Text = SerialFormatManager.GetSubSerialConfigLen(lstSubserialFormat, new string[] { "SubSerialCounter", "ProductDate" }).ToString();
            }

        }

        /// <summary>
        /// Moves each selected record row from GridHave to GridNotHave; group or header rows are
        /// filtered out before the loop.
        /// </summary>
        private void btnNotSS_Click(object sender, EventArgs e)
        {
            try
            {
                List<GridEXSelectedItem> selectedItemsHave = new List<GridEXSelectedItem>(GridHave.SelectedItems.Cast<GridEXSelectedItem>().Where(w => w.RowType == RowType.Record).ToList());
                foreach (var item in selectedItemsHave)
                {
                    // "-1" in the first argument and the good code ID in the second creates the
                    // exclusion record; its returned ID is stored so the row can later be moved
                    // back.
                    var GoodCodesWithoutSubSerialID = objGoodCode.InsertDeleteGoodCodesWithoutSubSerial("-1",item.GetRow().Cells["ID"].Value.ToString());
                    DataRow rowNotHave = dtNotHave.NewRow();
                    rowNotHave["ID"] = item.GetRow().Cells["ID"].Value.ToInt32();
                    rowNotHave["GoodCodesWithoutSubSerialID"] = GoodCodesWithoutSubSerialID;
                    rowNotHave["GoodCode"] = item.GetRow().Cells["GoodCode"].Value;
                    rowNotHave["SecGoodCode"] = item.GetRow().Cells["SecGoodCode"].Value;
                    rowNotHave["GoodCodeName"] = item.GetRow().Cells["GoodCodeName"].Value;
                    dtNotHave.Rows.Add(rowNotHave);
                    // The row leaves dtHave only after the database call and the add succeed; an
                    // exception stops the loop, leaving earlier rows already moved.
                    DataRow rowHave = dtHave.Rows.Find(item.GetRow().Cells["ID"].Value.ToInt32());
                    dtHave.Rows.Remove(rowHave);

                }
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Reverse of btnNotSS_Click: the existing exclusion ID goes first and "-1" second, so the
        /// record is deleted.
        /// </summary>
        private void btnHaveSS_Click(object sender, EventArgs e)
        {
            try
            {
                List<GridEXSelectedItem> selectedItemsNotHave = new List<GridEXSelectedItem>(GridNotHave.SelectedItems.Cast<GridEXSelectedItem>().Where(w => w.RowType == RowType.Record).ToList());
                foreach (var item in selectedItemsNotHave)
                {
                    var GoodCodesWithoutSubSerialID = objGoodCode.InsertDeleteGoodCodesWithoutSubSerial(item.GetRow().Cells["GoodCodesWithoutSubSerialID"].Value.ToString(),"-1");
                    // GoodCodesWithoutSubSerialID is left unset, which keeps the row null like the
                    // rows GridConfigure puts in dtHave.
                    DataRow rowHave = dtHave.NewRow();
                    rowHave["ID"] = item.GetRow().Cells["ID"].Value.ToInt32();
                    rowHave["GoodCode"] = item.GetRow().Cells["GoodCode"].Value;
                    rowHave["SecGoodCode"] = item.GetRow().Cells["SecGoodCode"].Value;
                    rowHave["GoodCodeName"] = item.GetRow().Cells["GoodCodeName"].Value;
                    dtHave.Rows.Add(rowHave);
                    DataRow rowNotHave = dtNotHave.Rows.Find(item.GetRow().Cells["ID"].Value.ToInt32());
                    dtNotHave.Rows.Remove(rowNotHave);
                }
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region Properties
        /// <summary>
        /// Set before the form is shown and read only in SubSerialsSettings_Load; saving does not
        /// update these properties.
        /// </summary>
        public int SerialTypesCounterLen { get; set; }

        public int SerialTypesDateLen { get; set; }

        public int SerialTypesLen { get; set; }
        #endregion Properties

    }
}

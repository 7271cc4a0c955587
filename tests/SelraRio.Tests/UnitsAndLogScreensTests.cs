/*
 * These tests drive the unit, shift, default-value, form-log and spreadsheet-import screens
 * through their own buttons and controls, the way a user would. Most tests open a form, make
 * changes and save, then open a fresh form to check what was actually stored. The constructor logs
 * in through the shared ServerFixture before each test, because xUnit builds a new class instance
 * per test. The Api collection keeps these tests from running in parallel with other tests in that
 * collection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using static SelraRio.Tests.Session;

namespace SelraRio.Tests
{
    /// <summary>The definition screens of the units, shifts, default values and the form log, through their own buttons against the server stand-in.</summary>
    [Collection("Api")]
    public class UnitsAndLogScreensTests : IClassFixture<ServerFixture>
    {
        public UnitsAndLogScreensTests(ServerFixture server) { LogIn(server); }

        // Two units are added (an empty name is refused with the screen's message), listed again on reopening, one edited, one deleted.
        [Fact]
        public void GoodCodeUnitsAreAddedEditedAndDeleted()
        {
            using (var form = Open<PackingUI.GoodCodeUnit>())
            {
                // The texts returned by both clicks are joined, so the refusal message is found
                // whichever click raised it.
                Assert.Contains("نام واحد را وارد کنید", string.Join("", Click(form, "btnNew").Concat(Click(form, "btnSave"))));
                foreach (var name in new[] { "متر", "لیتر" })
                {
                    Click(form, "btnNew");
                    Get<TextBox>(form, "txtUnitName").Text = name;
                    Get<ComboBox>(form, "cmbDataType").Text = "decimal";
                    Quiet(Click(form, "btnSave"));
                }
            }
            // A second instance is opened so the grid shows what was saved, not what the first
            // form still holds.
            using (var form = Open<PackingUI.GoodCodeUnit>())
            {
                var view = Get<GridView>(form, "grdViewMain");
                // LocateByValue gives a row handle, or a negative handle when no row has that
                // name; the asserts below rely on this.
                int Row(string name) => view.LocateByValue("UnitName", name);
                Assert.True(Row("متر") >= 0 && Row("لیتر") >= 0);
                // Focusing a row is what makes btnSave update that unit, not add a new one; the
                // rename check at the end depends on it.
                view.FocusedRowHandle = Row("متر");
                Get<TextBox>(form, "txtUnitName").Text = "سانتی متر";
                Click(form, "btnSave");
                view.FocusedRowHandle = Row("لیتر");
                Click(form, "btnDelete");
                // "متر" must be gone because it was renamed, and "لیتر" because it was deleted.
                Assert.True(Row("سانتی متر") >= 0 && Row("متر") < 0 && Row("لیتر") < 0);
                // The rename must keep the data type chosen when the unit was added.
                Assert.Equal("decimal", view.GetRowCellValue(Row("سانتی متر"), "DataType"));
            }
        }

        // Two shifts are saved with their weekday times (a shift without a name is refused), listed again on
        // reopening with the times, then one is edited and the other deleted.
        [Fact]
        public void ShiftsAreSavedWithTheirWeekdayTimes()
        {
            using (var form = Open<PackingUI.ShiftTime>("CMDShiftTime"))
            {
                // The shift buttons sit inside an rdsButtons control, so they are pressed with
                // PerformClick inside Dialogs rather than clicked by name.
                var actions = Get<CustomControls.rdsButtons>(form, "btnShiftActions");
                var times = Get<DataGridView>(form, "grdTimes");
                Dialogs(() => actions.btnNew.PerformClick());
                // Only the number is filled, so the save is refused for the missing name.
                Get<TextBox>(form, "txtShiftID").Text = "1";
                Assert.Contains("شماره و نام شیفت را وارد کنید", string.Join("", Dialogs(() => actions.btnSave.PerformClick())));
                foreach (var (id, name, start) in new[] { ("5", "صبح", "06:00:00"), ("7", "عصر", "14:00:00") })
                {
                    // The first shift uses the new mode entered above; the second needs btnNew
                    // pressed again.
                    if (id == "7") Dialogs(() => actions.btnNew.PerformClick());
                    Get<TextBox>(form, "txtShiftID").Text = id;
                    Get<TextBox>(form, "txtShiftName").Text = name;
                    times.Rows[0].Cells["StartTime"].Value = start;
                    Quiet(Dialogs(() => actions.btnSave.PerformClick()));
                }
            }
            using (var form = Open<PackingUI.ShiftTime>("CMDShiftTime"))
            {
                var actions = Get<CustomControls.rdsButtons>(form, "btnShiftActions");
                var view = Get<GridView>(form, "grdViewMain");
                int Row(string name) => view.LocateByValue("ShiftName", name);
                // Focusing a shift loads its weekday times into grdTimes, which the next assert
                // reads back.
                view.FocusedRowHandle = Row("عصر");
                Assert.Equal("14:00:00", Get<DataGridView>(form, "grdTimes").Rows[0].Cells["StartTime"].Value);
                // btnEdit must be pressed before the name is changed for the save to update this
                // shift.
                Dialogs(() => actions.btnEdit.PerformClick());
                Get<TextBox>(form, "txtShiftName").Text = "شب";
                Quiet(Dialogs(() => actions.btnSave.PerformClick()));
                view.FocusedRowHandle = Row("صبح");
                Dialogs(() => actions.btnDelete.PerformClick());
                Assert.True(Row("شب") >= 0 && Row("عصر") < 0 && Row("صبح") < 0);
            }
        }

        // The form log lists what the screens logged, with the user who did it; the document number, form, state and date narrow it.
        [Fact]
        public void FormLogListsTheLoggedDocumentsByNumber()
        {
            // Two log entries with known numbers, form types and states are written directly, so
            // each filter below has a known answer.
            var goods = new BusinessLogic.GoodManager();
            goods.InsertLogForms(SharedLibrary.Enum.FormType.GoodCode, SharedLibrary.Enum.DocState.New, "L-1");
            goods.InsertLogForms(SharedLibrary.Enum.FormType.Permission, SharedLibrary.Enum.DocState.Delete, "L-2");
            using (var form = Open<PackingUI.LogForms>())
            {
                var rows = (System.Collections.Generic.List<Model.View.LogFormsRow>)Get<DevExpress.XtraGrid.GridControl>(form, "grdMain").DataSource;
                // The numbers are sorted so the check does not depend on the grid's order.
                Assert.Equal(new[] { "L-1", "L-2" }, rows.Select(r => r.DocNo).OrderBy(n => n));
                Get<TextBox>(form, "txtDocNo").Text = "L-2";
                Quiet(Click(form, "btnRefresh"));
                var row = Assert.Single((System.Collections.Generic.List<Model.View.LogFormsRow>)Get<DevExpress.XtraGrid.GridControl>(form, "grdMain").DataSource);
                // The row shows the state's display name and the user's name, not their ids.
                Assert.Equal(("حذف", "admin"), (row.DocStateName, row.User));
                // Sets a combo box by SelectedValue, or a date picker by Value, according to the
                // control's name prefix. It then refreshes and returns the listed document
                // numbers, sorted.
                List<string> Listed(string box, object value)
                {
                    if (box.StartsWith("cmb")) Get<ComboBox>(form, box).SelectedValue = value; else Get<DateTimePicker>(form, box).Value = (DateTime)value;
                    Quiet(Click(form, "btnRefresh"));
                    return ((List<Model.View.LogFormsRow>)Get<DevExpress.XtraGrid.GridControl>(form, "grdMain").DataSource).Select(r => r.DocNo).OrderBy(n => n).ToList();
                }
                // The number filter is cleared, but the other filters stay set between calls. For
                // example, the state filter below is combined with the GoodCode form type, so L-1
                // (New) is dropped.
                Get<TextBox>(form, "txtDocNo").Text = "";
                Assert.Equal(new[] { "L-1" }, Listed("cmbFormType", (int)SharedLibrary.Enum.FormType.GoodCode));
                Assert.Empty(Listed("cmbDocState", (int)SharedLibrary.Enum.DocState.Delete));
                // Setting the form type to 0 clears that filter. The Delete state filter still
                // applies, so the user filter returns L-2 alone.
                Listed("cmbFormType", 0);
                Assert.Equal(new[] { "L-2" }, Listed("cmbUser", 1));
                // The from-date only filters when the picker is checked; tomorrow's date then
                // excludes both entries, which were logged today.
                Get<DateTimePicker>(form, "dtFrom").Checked = true;
                Assert.Empty(Listed("dtFrom", DateTime.Today.AddDays(1)));
            }
        }

        // Default values: a property without types takes a typed value (none typed is refused); two are saved,
        // listed again on reopening, one made inactive, one deleted.
        [Fact]
        public void PropertyDefaultValuesAreSavedToggledAndDeleted()
        {
            // Creates a property with no types, so the screen takes a typed default value for it.
            new BusinessLogic.GoodPropertyManager().SaveProp("", "ابعاد", "Size", Utility.General.ProductID.ToString(), "", "0", "1", "", "0", false, 1, 0, 0, null, 0, false, false, "");
            // The static property list is cleared so the screen reads the list again, including
            // the new property.
            BusinessLogic.GoodPropertyManager.PropertyList = null;
            using (var form = Open(new PackingUI.PropertiesDefValue(false)))
            {
                // Saving with no property or value chosen is refused.
                Assert.Contains("ویژگی و مقدار پیش فرض را انتخاب کنید", string.Join("", Click(form, "btnSave")));
                foreach (var value in new[] { "10x20", "30x40" })
                {
                    Click(form, "btnNew");
                    Get<TextBox>(form, "txtValue").Text = value;
                    Quiet(Click(form, "btnSave"));
                }
            }
            using (var form = Open(new PackingUI.PropertiesDefValue(false)))
            {
                var view = Get<GridView>(form, "grdViewMain");
                int Row(string value) => view.LocateByValue("Value", value);
                view.FocusedRowHandle = Row("10x20");
                // btnActive toggles the focused value, and the grid row must show it as inactive.
                Click(form, "btnActive");
                Assert.False((bool)view.GetRowCellValue(Row("10x20"), "IsActive"));
                view.FocusedRowHandle = Row("30x40");
                Click(form, "btnDelete");
                Assert.True(Row("10x20") >= 0 && Row("30x40") < 0);
            }
        }

        // An import needs its table chosen; the rows read from a file are saved to it, the imports listed
        // (raw SQL: the stand-in answers none) and made into goods, with no error on the way.
        [Fact]
        public void ExcelRowsAreSavedToTheChosenImportTable()
        {
            using (var form = Open<PackingUI.ImportFileFromExcel>("CMDImportFileFromExcel"))
            {
                // Saving with no table chosen is refused.
                Assert.Contains("قالب ورود اطلاعات را انتخاب کنید", string.Join("", Click(form, "btnSave")));
                // The table list and the file come from SQL Server and OleDb, which this machine lacks.
                Get<ComboBox>(form, "cmbTable").DataSource = new[] { new Model.Table.ImportDataFromExcel.TableList { Title = "کالا", TableName = "ImportGood" } };
                // Once a table is set, the save is refused next for the missing spreadsheet.
                Assert.Contains("ابتدا فایل اکسل را انتخاب کنید", string.Join("", Click(form, "btnSave")));
                var sheet = new System.Data.DataTable();
                sheet.Columns.Add("GoodCode");
                sheet.Rows.Add("1001");
                sheet.Rows.Add("1002");
                // The private dtExcel field is set to a two-row sheet, so the save works on these
                // rows as if they came from a file.
                typeof(PackingUI.ImportFileFromExcel).GetField("dtExcel", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(form, sheet);
                Quiet(Click(form, "btnSave"));
                // The checkbox becomes enabled once the save has gone through to the listing step.
                Assert.True(Get<CheckBox>(form, "chkShowAllUserImportData").Enabled);
                // Every dialog shown must be a plain message box. Assert.All also passes when the
                // click shows no dialog at all.
                Assert.All(Click(form, "btnConvertToGood"), d => Assert.StartsWith("MessageBox", d));
            }
        }
    }
}

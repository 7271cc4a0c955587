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

        // As Main opens a menu item's screen: named after the item, whose permission rows it reads.
        static T Open<T>(string item = null) where T : Form, new()
        {
            var form = new T();
            form.Name = item ?? form.Name;
            form.Show();
            Application.DoEvents();
            return form;
        }

        // Two units are added (an empty name is refused with the screen's message), listed again on reopening, one edited, one deleted.
        [Fact]
        public void GoodCodeUnitsAreAddedEditedAndDeleted()
        {
            using (var form = Open<PackingUI.GoodCodeUnit>())
            {
                Assert.Contains("نام واحد را وارد کنید", string.Join("", Click(form, "btnNew").Concat(Click(form, "btnSave"))));
                foreach (var name in new[] { "متر", "لیتر" })
                {
                    Click(form, "btnNew");
                    Get<TextBox>(form, "txtUnitName").Text = name;
                    Get<ComboBox>(form, "cmbDataType").Text = "decimal";
                    Assert.Empty(Click(form, "btnSave"));
                }
            }
            using (var form = Open<PackingUI.GoodCodeUnit>())
            {
                var view = Get<GridView>(form, "grdViewMain");
                int Row(string name) => view.LocateByValue("UnitName", name);
                Assert.True(Row("متر") >= 0 && Row("لیتر") >= 0);
                view.FocusedRowHandle = Row("متر");
                Get<TextBox>(form, "txtUnitName").Text = "سانتی متر";
                Click(form, "btnSave");
                view.FocusedRowHandle = Row("لیتر");
                Click(form, "btnDelete");
                Assert.True(Row("سانتی متر") >= 0 && Row("متر") < 0 && Row("لیتر") < 0);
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
                var actions = Get<CustomControls.rdsButtons>(form, "btnShiftActions");
                var times = Get<DataGridView>(form, "grdTimes");
                Dialogs(() => actions.btnNew.PerformClick());
                Get<TextBox>(form, "txtShiftID").Text = "1";
                Assert.Contains("شماره و نام شیفت را وارد کنید", string.Join("", Dialogs(() => actions.btnSave.PerformClick())));
                foreach (var (id, name, start) in new[] { ("1", "صبح", "06:00:00"), ("2", "عصر", "14:00:00") })
                {
                    if (id == "2") Dialogs(() => actions.btnNew.PerformClick());
                    Get<TextBox>(form, "txtShiftID").Text = id;
                    Get<TextBox>(form, "txtShiftName").Text = name;
                    times.Rows[0].Cells["StartTime"].Value = start;
                    Assert.Empty(Dialogs(() => actions.btnSave.PerformClick()));
                }
            }
            using (var form = Open<PackingUI.ShiftTime>("CMDShiftTime"))
            {
                var actions = Get<CustomControls.rdsButtons>(form, "btnShiftActions");
                var view = Get<GridView>(form, "grdViewMain");
                int Row(string name) => view.LocateByValue("ShiftName", name);
                view.FocusedRowHandle = Row("عصر");
                Assert.Equal("14:00:00", Get<DataGridView>(form, "grdTimes").Rows[0].Cells["StartTime"].Value);
                Dialogs(() => actions.btnEdit.PerformClick());
                Get<TextBox>(form, "txtShiftName").Text = "شب";
                Assert.Empty(Dialogs(() => actions.btnSave.PerformClick()));
                view.FocusedRowHandle = Row("صبح");
                Dialogs(() => actions.btnDelete.PerformClick());
                Assert.True(Row("شب") >= 0 && Row("عصر") < 0 && Row("صبح") < 0);
            }
        }
    }
}

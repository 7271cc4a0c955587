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

        static T Open<T>() where T : Form, new()
        {
            var form = new T();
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
    }
}

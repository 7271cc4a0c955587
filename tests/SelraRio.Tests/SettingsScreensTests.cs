using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace SelraRio.Tests
{
    /// <summary>
    /// Base-definition and settings screens through their own buttons against the server stand-in:
    /// two records saved, found again after reopening, one edited and one deleted, and the screen's
    /// own message for an empty required field.
    /// </summary>
    [Collection("Api")]
    public class SettingsScreensTests : IClassFixture<ServerFixture>
    {
        readonly ServerFixture server;

        public SettingsScreensTests(ServerFixture server)
        {
            this.server = server;
            Session.LogIn(server);
        }

        /// <summary>Opens the screen as Main's menu item does (named after the item, whose button rights it reads).</summary>
        static T Open<T>(T form, string item) where T : Form
        {
            form.Name = item;
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>Presses the rdsButtons strip's buttons in turn (a delete without its question) and returns the messages raised.</summary>
        static List<string> Press(Form form, params string[] buttons)
        {
            var strip = Session.Get<CustomControls.rdsButtons>(form, "btnActions");
            strip.HideQuestions = true;
            return buttons.SelectMany(b => Session.Dialogs(() => Session.Get<Control>(strip, b).GetType().GetMethod("PerformClick").Invoke(Session.Get<Control>(strip, b), null))).ToList();
        }

        static void Type(Form form, params (string box, string text)[] values)
        {
            foreach (var (box, text) in values) Session.Get<Control>(form, box).Text = text;
        }

        static List<string> Column(Form form, string view, string field)
        {
            var v = Session.Get<GridView>(form, view);
            return Enumerable.Range(0, v.RowCount).Select(i => v.GetRowCellValue(i, field)?.ToString()).ToList();
        }

        static void Focus(Form form, string view, string field, string value)
        {
            var v = Session.Get<GridView>(form, view);
            v.FocusedRowHandle = v.LocateByValue(field, value);
            Application.DoEvents();
        }

        [Fact]
        public void ShiftSupervisorsAreDefinedWithAHashedPassword()
        {
            using (var form = Open(new ShiftSupervisor(), "CMDShiftSupervisor"))
            {
                foreach (var (code, name) in new[] { ("S1", "Ali"), ("S2", "Reza") })
                {
                    Press(form, "btnNew");
                    Type(form, ("txtCode", code), ("txtName", name), ("txtPassword", "p" + code));
                    Assert.Empty(Press(form, "btnSave"));
                }
                Press(form, "btnNew");
                Type(form, ("txtCode", "S3"), ("txtPassword", "x"));
                Assert.Contains(Press(form, "btnSave"), d => d.Contains("نام سرپرست را وارد نمایید"));
                Press(form, "btnCancel");
            }
            using (var form = Open(new ShiftSupervisor(), "CMDShiftSupervisor"))
            {
                Assert.Equal(new[] { "Ali", "Reza" }, Column(form, "grdViewShiftSupervisor", "ShiftSupervisorName"));
                Focus(form, "grdViewShiftSupervisor", "ShiftSupervisorCode", "S1");
                Press(form, "btnEdit");
                Type(form, ("txtName", "Ali Karimi"));
                Assert.Empty(Press(form, "btnSave"));
                Focus(form, "grdViewShiftSupervisor", "ShiftSupervisorCode", "S2");
                Assert.Empty(Press(form, "btnDelete"));
                Assert.Equal(new[] { "Ali Karimi" }, Column(form, "grdViewShiftSupervisor", "ShiftSupervisorName"));
            }
            // The supervisor's password check (ValidateBySupervisorPassword) compares the hash; an edit without a new password keeps it.
            var row = new BusinessLogic.ShiftSupervisorManager().GetShiftSupervisor().Rows[0];
            Assert.Equal(Utility.General.GetHashPass("pS1"), row["Password"].ToString());
        }

        [Fact]
        public void LoadingTypesAreDefinedEditedAndDeleted()
        {
            using (var form = Open(new WarehouseUI.LoadingType(), "CMDLoadingType"))
            {
                foreach (var (code, name) in new[] { ("L1", "فله"), ("L2", "پالت") })
                {
                    Press(form, "btnNew");
                    Type(form, ("txtCode", code), ("txtName", name), ("txtNameEng", name + "E"));
                    Assert.Empty(Press(form, "btnSave"));
                }
                Press(form, "btnNew");
                Type(form, ("txtName", "کارتن"));
                Assert.Contains(Press(form, "btnSave"), d => d.Contains("کد نوع بارگیری را وارد نمایید"));
                Press(form, "btnCancel");
            }
            using (var form = Open(new WarehouseUI.LoadingType(), "CMDLoadingType"))
            {
                Assert.Equal(new[] { "فله", "پالت" }, Column(form, "grdViewLoadingType", "LoadingName"));
                Focus(form, "grdViewLoadingType", "LoadingCode", "L2");
                Press(form, "btnEdit");
                Type(form, ("txtName", "پالتی"));
                Assert.Empty(Press(form, "btnSave"));
                Focus(form, "grdViewLoadingType", "LoadingCode", "L1");
                Assert.Empty(Press(form, "btnDelete"));
                Assert.Equal(new[] { "L2 پالتی پالتE" }, Enumerable.Range(0, 1).Select(i => string.Join(" ", Column(form, "grdViewLoadingType", "LoadingCode")[i], Column(form, "grdViewLoadingType", "LoadingName")[i], Column(form, "grdViewLoadingType", "LoadingNameEng")[i])));
            }
        }

        [Fact]
        public void CountiesAreDefinedUnderTheChosenProvince()
        {
            void State(Form form) { Session.Get<DevExpress.XtraEditors.LookUpEdit>(form, "cmbState").EditValue = 1; Application.DoEvents(); }
            using (var form = Open(new WarehouseUI.CountyCity(), "CMDCountyCity"))
            {
                State(form);
                foreach (var name in new[] { "کرج", "شمیرانات" })
                {
                    Press(form, "btnNew");
                    Type(form, ("txtCountyCity", name));
                    Assert.Empty(Press(form, "btnSave"));
                }
                Press(form, "btnNew");
                Type(form, ("txtCountyCityEng", "Rey"));
                Assert.Contains(Press(form, "btnSave"), d => d.Contains("نام شهرستان وارد نشده است"));
                Press(form, "btnCancel");
            }
            using (var form = Open(new WarehouseUI.CountyCity(), "CMDCountyCity"))
            {
                State(form);
                Assert.Equal(new[] { "تهران", "شمیرانات", "کرج" }, Column(form, "grdViewCountyCity", "CountCity"));
                Focus(form, "grdViewCountyCity", "CountCity", "کرج");
                Press(form, "btnEdit");
                Type(form, ("txtCountyCityEng", "Karaj"));
                Assert.Empty(Press(form, "btnSave"));
                Focus(form, "grdViewCountyCity", "CountCity", "شمیرانات");
                Assert.Empty(Press(form, "btnDelete"));
                Assert.Equal(new[] { "Tehran", "Karaj" }, Column(form, "grdViewCountyCity", "CountyCityEng"));
            }
        }
    }
}

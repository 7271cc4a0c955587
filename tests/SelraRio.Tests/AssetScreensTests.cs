using System.Data;
using System.Linq;
using System.Windows.Forms;
using SharedLibrary;
using Xunit;
using static SelraRio.Tests.Session;

namespace SelraRio.Tests
{
    /// <summary>The asset screens and the handheld file load, through their own buttons against the server stand-in.</summary>
    [Collection("Api")]
    public class AssetScreensTests : IClassFixture<ServerFixture>
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so the login runs again before each one.
        /// </summary>
        public AssetScreensTests(ServerFixture server) { LogIn(server); }

        static CustomControls.rdsButtons Actions(Form form) => Get<CustomControls.rdsButtons>(form, "btnActions");

        /// <summary>
        /// The selector picks one button field of the bar, for example a =&gt; a.btnSave. It is
        /// cast to a SimpleButton and clicked inside Dialogs, and the list returned holds the
        /// messages raised by that click.
        /// </summary>
        static System.Collections.Generic.List<string> Press(Form form, System.Func<CustomControls.rdsButtons, Control> button) =>
            Dialogs(() => ((DevExpress.XtraEditors.SimpleButton)button(Actions(form))).PerformClick());

        // Saves one row of a ComboBoxCRUD list (a group, sub group or company) and returns its ID.
        static int Define(string list, string code, string name, int group = 0)
        {
            // The list name is passed as both the first and the second argument; group defaults to
            // 0 for lists with no parent, as in the group and company calls below.
            using (var form = Open(new SelraRio.Asset.ComboBoxCRUD(list, list, group)))
            {
                // New comes before typing so the save creates a row rather than changing the
                // current one.
                Press(form, a => a.btnNew);
                Get<Control>(form, "txtCode").Text = code;
                Get<Control>(form, "txtComboBoxCRUDName").Text = name;
                Quiet(Press(form, a => a.btnSave));
                // The ID is found by name in the form's dtAllData. Single throws if the save left
                // no row or if the name repeats, so names must be unique within a list.
                return form.dtAllData.Rows.Cast<DataRow>().Single(r => r["Name"].ToString() == name)["ID"].ToInt32();
            }
        }

        // Two sub groups in a group and a company are defined (the screen's extra buttons open their lists),
        // two assets saved (an empty plate is refused) at a location with a person, listed on reopening
        // with their place and company, one moved to another person and one deleted.
        [Fact]
        public void AssetsAreDefinedMovedAndListed()
        {
            // The save calls in this file all pass "-1" as the ID of the row they create.
            var manager = new BusinessLogic.AssetManager();
            manager.SaveLocation("-1", "انبار اموال", "L1", null);
            manager.SaveCostCenter("-1", "اداری", "C1");
            manager.SavePerson(new SharedLibrary.Asset.Person.SaveModel { Code = "P1", FName = "علی", LName = "رضایی" });
            manager.SavePerson(new SharedLibrary.Asset.Person.SaveModel { Code = "P2", FName = "مینا", LName = "کریمی" });
            // The location's ID is read back by its code, and persons are keyed by code, so later
            // steps can pick them as "P1" or "P2".
            int location = manager.GetLocationTree().Rows.Cast<DataRow>().Single(r => r["Code"].ToString() == "L1")["ID"].ToInt32();
            var persons = manager.GetPerson().Rows.Cast<DataRow>().ToDictionary(r => r["Code"].ToString(), r => r["ID"].ToInt32());

            int group = Define("AssetTypeGroup", "1", "رایانه");
            int laptop = Define("AssetType", "11", "لپ تاپ", group), printer = Define("AssetType", "12", "چاپگر", group);
            int company = Define("AssetCompany", "S1", "پارس");
            // Both sub groups must be listed under the group ID that Define returned.
            Assert.Equal(2, manager.GetAssetTypeByAssetTypeGroupID(group).Rows.Count);

            using (var form = Open(new SelraRio.Asset.Asset(), "CMDAssetType"))
            {
                // The extra button opens the ComboBoxCRUD list, and its name shows up among the
                // raised messages.
                Assert.Contains("ComboBoxCRUD", string.Join("", Click(form, "btnAddAssetTypeGroup")));
                Press(form, a => a.btnNew);
                // Saving straight after New, with nothing typed, must give the plate message. The
                // loop below presses New again before each asset.
                Assert.Contains("پلاک را وارد کنید", string.Join("", Press(form, a => a.btnSave)));
                // Plate 1001 is a laptop held by P1, and plate 1002 is a printer held by P2; both
                // share the company and the location.
                foreach (var (pelak, type, person) in new[] { ("1001", laptop, "P1"), ("1002", printer, "P2") })
                {
                    Press(form, a => a.btnNew);
                    Get<Control>(form, "txtPelak").Text = pelak;
                    Get<DevExpress.XtraEditors.LookUpEdit>(form, "cmbAssetType").EditValue = type;
                    Get<DevExpress.XtraEditors.LookUpEdit>(form, "cmbCompany").EditValue = company;
                    Get<DevExpress.XtraEditors.LookUpEdit>(form, "cmbLocation").EditValue = location;
                    Get<DevExpress.XtraEditors.LookUpEdit>(form, "cmbPerson").EditValue = persons[person];
                    Quiet(Press(form, a => a.btnSave));
                }
            }
            // The same form, opened under the management item, lists the saved assets in grdAsset.
            using (var form = Open(new SelraRio.Asset.Asset(), "CMDAssetMNG"))
            {
                var grid = Get<DataGridView>(form, "grdAsset");
                // SingleOrDefault lets Row return null, which the delete check below relies on.
                DataGridViewRow Row(string pelak) => grid.Rows.Cast<DataGridViewRow>().SingleOrDefault(r => r.Cells["Pelak"].Value.ToString() == pelak);
                Assert.NotNull(Row("1001"));
                Assert.Equal("پارس", Row("1002").Cells["CompanyName"].Value.ToString());
                // Moving the current cell to a row must load that row's location, person and asset
                // type into the lookups.
                grid.CurrentCell = Row("1002").Cells["Pelak"];
                Assert.Equal(location, Get<DevExpress.XtraEditors.LookUpEdit>(form, "cmbLocation").EditValue.ToInt32());
                Assert.Equal(persons["P2"], Get<DevExpress.XtraEditors.LookUpEdit>(form, "cmbPerson").EditValue.ToInt32());
                Assert.Equal(printer, Get<DevExpress.XtraEditors.LookUpEdit>(form, "cmbAssetType").EditValue.ToInt32());

                // Plate 1002 is edited from P2 to P1 through Edit and Save.
                Press(form, a => a.btnEdit);
                Get<DevExpress.XtraEditors.LookUpEdit>(form, "cmbPerson").EditValue = persons["P1"];
                Quiet(Press(form, a => a.btnSave));
                // Plate 1001 is made current and deleted, so Row returns null for it afterwards.
                grid.CurrentCell = Row("1001").Cells["Pelak"];
                Press(form, a => a.btnDelete);
                Assert.Null(Row("1001"));
                // Plate 1002 is made current again to show that its edited person, P1, was saved.
                grid.CurrentCell = Row("1002").Cells["Pelak"];
                Assert.Equal(persons["P1"], Get<DevExpress.XtraEditors.LookUpEdit>(form, "cmbPerson").EditValue.ToInt32());
            }
        }

        // A sub group of the location tree, edited through the tree's menu and saved, stays under its group.
        [Fact]
        public void AnEditedLocationGroupStaysUnderItsGroup()
        {
            var manager = new BusinessLogic.AssetManager();
            // ID re-reads the tree on each call and returns a string, because SaveLocation takes
            // the parent as a string.
            string ID(string code) => manager.GetLocationTree().Rows.Cast<DataRow>().Single(r => r["Code"].ToString() == code)["ID"].ToString();
            manager.SaveLocation("-1", "ساختمان", "LG1", null);
            // LG2 is saved with LG1's ID as its parent.
            manager.SaveLocation("-1", "طبقه", "LG2", ID("LG1"));
            using (var form = Open(new SelraRio.Asset.Location(), "CMDAssetLocation"))
            {
                var tree = Get<DevExpress.XtraTreeList.TreeList>(form, "treeLocation");
                // FindNodeByFieldValue is given the ID as an int, so the string from ID is
                // converted first.
                tree.FocusedNode = tree.FindNodeByFieldValue("ID", ID("LG2").ToInt32());
                // The menu handler is not public, so it is invoked by reflection with the Edit
                // menu item as sender, the way a click would call it.
                Quiet(Dialogs(() => form.GetType().GetMethod("TStripMnuItmAction_Click", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(form, new object[] { Get<ToolStripMenuItem>(form, "TStripMnuItmEdit"), System.EventArgs.Empty })));
                form.Controls.Find("txtNameGroupStuff", true).Single().Text = "طبقه اول";
                Quiet(Dialogs(((DevExpress.XtraEditors.SimpleButton)form.Controls.Find("btnSaveGroupStuff", true).Single()).PerformClick));
            }
            var saved = manager.GetLocationTree().Rows.Cast<DataRow>().Single(r => r["Code"].ToString() == "LG2");
            // Name and parent are compared as one tuple; the parent must still be LG1 after the
            // edit.
            Assert.Equal(("طبقه اول", ID("LG1")), (saved["Name"].ToString(), saved["ParentID"].ToString()));
        }
    

        // A Ctrl+click on the selected row unselects it and leaves it current: its edit still saves.
        [Fact]
        public void ACostCentreEditedWithItsRowUnselectedIsSaved()
        {
            var manager = new BusinessLogic.AssetManager();
            manager.SaveCostCenter("-1", "مالی", "C3");
            using (var form = Open(new SelraRio.Asset.CostCenter(), "CMDAssetCostCenter"))
            {
                var grid = Get<DataGridView>(form, "grdCostCenter");
                // Setting CurrentCell and then calling ClearSelection leaves C3 current with no
                // row selected, the state a Ctrl+click on the selected row gives.
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["Code"].Value.ToString() == "C3").Cells["Code"];
                grid.ClearSelection();
                Press(form, a => a.btnEdit);
                Get<Control>(form, "txtCostCenterName").Text = "مالی و اداری";
                Quiet(Press(form, a => a.btnSave));
            }
            // A fresh manager reads the cost centre back from the server.
            Assert.Equal("مالی و اداری", new BusinessLogic.AssetManager().GetCostCenter().Rows.Cast<DataRow>().Single(r => r["Code"].ToString() == "C3")["Name"]);
        }

        // A user's sites saved when the server refuses the insert (a local peer answers: the stand-in keeps no
        // user's sites): the old sites' delete runs in the insert's transaction, not committed first, and is
        // rolled back, and the error is shown.
        [Fact]
        public void AUserSitesSaveWhoseInsertFailsRollsBackTheDelete()
        {
            // The real base URL is kept so the finally block can restore it for the tests that
            // follow.
            string url = API.Api.BaseUrl;
            using (var peer = new ApiPeer())
            {
                // Replies are chosen by path suffix. BeginTransaction hands out connection id c1,
                // the insert returns an Error entry, and any other path gets an empty root.
                peer.Reply = (path, body) =>
                    path.EndsWith("BeginTransaction") ? (200, "{\"ClientInfo\":[{\"ClientConnectionId\":\"c1\"}]}")
                    : path.EndsWith("GetUsers2") ? (200, "{\"IsSuccess\":true,\"StatusCode\":200,\"Data\":[{\"ID\":7,\"UserName\":\"u7\"}]}")
                    : path.EndsWith("GetLocationTree") ? (200, "{\"root\":[{\"ID\":3,\"Code\":\"L3\",\"Name\":\"انبار\",\"GroupLocationID\":null,\"ParentID\":null}]}")
                    : path.EndsWith("BulkInsertUserXlocation") ? (200, "{\"Error\":[{\"Message\":\"insert refused\"}]}")
                    : (200, "{\"root\":[]}");
                API.Api.BaseUrl = peer.BaseUrl;
                try
                {
                    using (var form = Open(new SelraRio.Asset.UserXLocationNew()))
                    {
                        // Single holds because the peer lists exactly one user and one location.
                        Get<System.Collections.Generic.List<SelraRio.Asset.UserSelect>>(form, "lstUsers").Single().Checked = true;
                        Get<System.Collections.Generic.List<SelraRio.Asset.LocationSelect>>(form, "lstLocations").Single().Checked = true;
                        // The insert's error text must reach the raised messages.
                        Assert.Contains("insert refused", string.Join("", Click(form, "btnSave")));
                    }
                }
                finally { API.Api.BaseUrl = url; API.Api.ClientConnectionId = null; }
                // Only the transaction and user-location requests are kept, in the order the peer
                // received them.
                var steps = peer.Requests.Where(r => r.Path.Contains("Transaction") || r.Path.Contains("UserX") || r.Path.Contains("XUser")).ToList();
                // The delete comes after BeginTransaction and before the insert, and the call
                // after the failed insert is RollBackTransaction, not a commit.
                Assert.Equal(new[] { "BeginTransaction", "DeleteLocationXUserByUserID", "BulkInsertUserXlocation", "RollBackTransaction" }, steps.Select(r => r.Path.Split('/').Last()));
                // The delete carries the c1 connection id, so it ran inside the transaction that
                // was rolled back.
                Assert.Equal("c1", steps[1].Headers["ClientConnectionId"]);
            }
        }

        // Two persons are saved with their cost centres (one without a name is refused), listed on reopening,
        // one given a new web password; two settings are saved and read back, one without a name refused.
        [Fact]
        public void AssetPersonsAndSettingsAreSavedAndReadBack()
        {
            // The cost centre saved here is expected below to be the one ticked, as the last item
            // of lstCostCenter.
            new BusinessLogic.AssetManager().SaveCostCenter("-1", "فنی", "C2");
            using (var form = Open(new SelraRio.Asset.Person(), "CMDAssetPerson"))
            {
                var centres = Get<CheckedListBox>(form, "lstCostCenter");
                Press(form, a => a.btnNew);
                Get<Control>(form, "txtCode").Text = "K1";
                // A code with no first or last name must be refused with the name message.
                Assert.Contains("نام و نام خانوادگی را وارد کنید", string.Join("", Press(form, a => a.btnSave)));
                foreach (var (code, name) in new[] { ("K1", "حسن"), ("K2", "زهرا") })
                {
                    Press(form, a => a.btnNew);
                    Get<Control>(form, "txtCode").Text = code;
                    Get<Control>(form, "txtFName").Text = name;
                    Get<Control>(form, "txtLName").Text = "احمدی";
                    // Each person ticks the list's last cost centre before saving.
                    centres.SetItemChecked(centres.Items.Count - 1, true);
                    Quiet(Press(form, a => a.btnSave));
                }
            }
            using (var form = Open(new SelraRio.Asset.Person(), "CMDAssetPerson"))
            {
                var grid = Get<DataGridView>(form, "grdPerson");
                var row = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["Code"].Value.ToString() == "K2");
                // K1 must be listed exactly once, so the refused save left no extra row.
                Assert.Single(grid.Rows.Cast<DataGridViewRow>(), r => r.Cells["Code"].Value.ToString() == "K1");
                grid.CurrentCell = row.Cells["Code"];
                var centres = Get<CheckedListBox>(form, "lstCostCenter");
                // Only فنی must be ticked for K2, loaded when its row became current.
                Assert.Equal("فنی", ((DataRowView)centres.CheckedItems.Cast<object>().Single())["Name"]);
                // An empty password is refused first; the same button then accepts 1234.
                Assert.Contains("رمز عبور را وارد کنید", string.Join("", Click(form, "btnSetNewPassword")));
                Get<Control>(form, "txtPassword").Text = "1234";
                Assert.Contains("رمز عبور ثبت شد", string.Join("", Click(form, "btnSetNewPassword")));
            }
            // The Password column reads back exactly as typed.
            Assert.Equal("1234", new BusinessLogic.AssetManager().GetPerson().Rows.Cast<DataRow>().Single(r => r["Code"].ToString() == "K2")["Password"]);

            using (var form = Open(new SelraRio.Asset.Config()))
            {
                // Typed into the grid's last row; a filled last row gets the next blank one.
                var grid = Get<DataGridView>(form, "grdConfig");
                // BeginEdit opens the cell's editor, EndEdit commits the typed text, and DoEvents
                // lets the grid finish its pending work, such as adding the next blank row, before
                // the next step.
                void Type(int row, string column, string text)
                {
                    grid.CurrentCell = grid.Rows[row].Cells[column];
                    grid.BeginEdit(true);
                    grid.EditingControl.Text = text;
                    grid.EndEdit();
                    Application.DoEvents();
                }
                // The last row is the blank new row.
                int first = grid.RowCount - 1;
                Type(first, "Value", "x");
                // A value with no name is refused.
                Assert.Contains("نام تنظیم را وارد کنید", string.Join("", Click(form, "btnSave")));
                Type(first, "Name", "PelakLen");
                // Naming the first row makes a new blank row. If the grid had n rows, PelakLen
                // sits at n-1, HasSignature is typed at n, and the next blank row goes to n+1, so
                // RowCount-2 equals n and points at HasSignature.
                Type(grid.RowCount - 1, "Name", "HasSignature");
                Type(grid.RowCount - 2, "Value", "1");
                Assert.Contains("تنظیمات ذخیره شد", string.Join("", Click(form, "btnSave")));
            }
            using (var form = Open(new SelraRio.Asset.Config()))
            {
                // The grid's DataTable is read back as a Name-to-Value map.
                var rows = ((DataTable)Get<DataGridView>(form, "grdConfig").DataSource).Rows.Cast<DataRow>().ToDictionary(r => r["Name"].ToString(), r => r["Value"].ToString());
                Assert.Equal("x", rows["PelakLen"]);
                Assert.Equal("1", rows["HasSignature"]);
            }
        }
    }
}

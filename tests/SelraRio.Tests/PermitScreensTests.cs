using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SelraRio.BusinessLogic;
using SelraRio.WarehouseUI;
using SharedLibrary.Enum;
using Xunit;
using static SelraRio.Tests.Session;

namespace SelraRio.Tests
{
    /// <summary>
    /// The permit, stuff batch, document list, expiry warning and stuff pricing screens, through
    /// their own buttons against the web API server stand-in.
    /// </summary>
    [Collection("Api")]
    public class PermitScreensTests : IClassFixture<ServerFixture>
    {
        const BindingFlags Own = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        readonly ServerFixture server;

        public PermitScreensTests(ServerFixture server) { this.server = server; LogIn(server); }

        /// <summary>Presses a button of the form's New/Edit/Save/Delete bar as a user does.</summary>
        static System.Collections.Generic.List<string> Press(Form form, string bar, string button) => Dialogs(() =>
        {
            var buttons = Get<CustomControls.rdsButtons>(form, bar);
            typeof(CustomControls.rdsButtons).GetMethod("Button_Click", Own).Invoke(buttons, new[] { Get<object>(buttons, button), EventArgs.Empty });
        });

        static object Call(object form, string method, params object[] args) => form.GetType().GetMethod(method, Own).Invoke(form, args);

        // The move permit asks for a destination store besides the source store, refuses the same
        // store as both, and saves a header to the other store with its two lines.
        [Fact]
        public void MovePermitGoesFromOneStoreToAnother()
        {
            new StoreManager().InsertUpdateStore(-1, "3", "انبار دوم", "", false, false, false, null);
            var second = new StoreManager().GetStoreList(true).Single(s => s.Name == "انبار دوم").StoreID;
            using (var form = new Permission(PermissionFormType.Move))
            {
                Dialogs(() => { form.Show(); Application.DoEvents(); });
                var storeTo = Get<ComboBox>(form, "cmbStoreTo");
                Assert.True(storeTo.Visible);
                Press(form, "btnActions", "btnNew");
                Get<Control>(form, "txtPermissionNo").Text = "71";
                var grid = Get<DataGridView>(form, "grdPermission");
                foreach (var (id, count) in new[] { (11, "5"), (12, "3") })
                {
                    Call(form, "CreateNewRow", true);
                    var cells = grid.Rows[grid.Rows.Count - 1].Cells;
                    cells["ID"].Value = id;
                    cells["GoodCode"].Value = "G" + id;
                    cells["Count"].Value = count;
                }
                storeTo.SelectedValue = Get<int>(form, "StoreID");
                Assert.Contains(Press(form, "btnActions", "btnSave"), m => m.Contains("انبار مبدا با انبار مقصد نمی تواند برابر باشد"));

                storeTo.SelectedValue = second;
                Call(form, "cmbStoreTo_SelectionChangeCommitted", storeTo, EventArgs.Empty);
                Assert.Contains(Press(form, "btnActions", "btnSave"), m => m.Contains("شماره مجوز جابه جایی 71 با موفقیت ثبت شد"));
                var saved = new PermissionManager(PermissionFormType.Move).GetPermission().Rows.Cast<DataRow>().Single(r => r["PermissionNo"].ToString() == "71");
                Assert.Equal(second.ToString(), saved["StoreDestinationID"].ToString());
                Assert.Equal(((int)PermissionFormType.Move).ToString(), saved["PermissionTypeID"].ToString());
                Assert.Equal(new[] { "11 5", "12 3" }, new PermissionManager(PermissionFormType.Move).GetPermissionLineByPermissionID(saved["ID"].ToString()).Rows.Cast<DataRow>()
                    .Select(r => r["GoodCodeID"] + " " + r["Qty"]).OrderBy(x => x));
            }
        }
            // A stuff batch is defined for a stuff good on the batch screen (its name is required),
        // two are listed and one deleted; the stuff receipt reads the good's batches from there.
        [Fact]
        public void StuffBatchIsDefinedAndOfferedToTheStuffReceipt()
        {
            var good = API.Api.POST("GoodCode/InsertGoodCode", new Dictionary<string, object> { { "GoodCode", "S-701" }, { "IsStuff", "True" } }, "root").Rows[0][0].ToString();
            using (var form = new StuffBatch(false, -1, null))
            {
                Dialogs(() => { form.Show(); Application.DoEvents(); });
                foreach (var name in new[] { "", "B1", "B2" })
                {
                    Press(form, "btnAction", "btnNew");
                    Get<Control>(form, "txtGoodCode").Text = "S-701";
                    Get<Control>(form, "txtName").Text = name;
                    Get<Rds.UI.DateTimeSelector>(form, "dtExpireDate").Value = new DateTime(2027, 1, 1);
                    var said = Press(form, "btnAction", "btnSave");
                    if (name == "") { Assert.Contains(said, m => m.Contains("نام وارد نشده است.")); Press(form, "btnAction", "btnCancel"); }
                }
                var grid = Get<DataGridView>(form, "dgvStuffBatch");
                Assert.Equal(new[] { "B1", "B2" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["StuffBatchName"].Value.ToString()));
                grid.Rows[1].Selected = true;
                Dialogs(() => Call(form, "btnAction_OnClick", Get<CustomControls.rdsButtons>(form, "btnAction").btnDelete, EventArgs.Empty));
                Assert.Equal(new[] { "B1" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["StuffBatchName"].Value.ToString()));
            }
            var offered = new StuffBatchManager().GetStuffBatchByParentID(good);
            Assert.Equal("B1", offered.Rows.Cast<DataRow>().Single()["StuffBatchName"].ToString());
        }
    }
}

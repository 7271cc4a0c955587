using System;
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
    }
}

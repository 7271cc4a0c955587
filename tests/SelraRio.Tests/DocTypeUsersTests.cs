using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using static SelraRio.Tests.Session;
using static SelraRio.Tests.SettingsScreensTests;

namespace SelraRio.Tests
{
    /// <summary>
    /// The document types screen through its own buttons, and a right granted in the Users screen
    /// reaching a new user who logs in through the Login form.
    /// </summary>
    [Collection("Api")]
    public class DocTypeUsersTests : IClassFixture<ServerFixture>
    {
        public DocTypeUsersTests(ServerFixture server) { LogIn(server); }

        /// <summary>Presses a button of the screen's rdsButtons bar (a delete without its question); returns the messages raised.</summary>
        static List<string> Press(Form form, string bar, string button)
        {
            var strip = Get<CustomControls.rdsButtons>(form, bar);
            strip.HideQuestions = true;
            return Dialogs(() => Get<DevExpress.XtraEditors.SimpleButton>(strip, button).PerformClick());
        }

        static DataGridViewRow Row(Form form, string name) =>
            Get<DataGridView>(form, "grdBaseData").Rows.Cast<DataGridViewRow>().SingleOrDefault(r => r.Cells["Name"].Value.ToString() == name);

        static void Select(Form form, string name)
        {
            Get<DataGridView>(form, "grdBaseData").CurrentCell = Row(form, name).Cells["Code"];
            Application.DoEvents();
        }

        // Two types saved (an empty code refused with the screen's message), listed on reopening with
        // the action, store, reference-document check and draft flag saved, one edited and one deleted.
        [Fact]
        public void DocumentTypesAreDefinedListedEditedAndDeleted()
        {
            using (var form = Open(new WarehouseUI.DocType(Utility.General.ProductID), "CMDDocType"))
            {
                foreach (var (code, name, decrease) in new[] { ("71", "رسید تولید", false), ("72", "حواله فروش", true) })
                {
                    Press(form, "rdsButtons1", "btnNew");
                    Type(form, ("txtCode", code), ("txtName", name), ("txtNameEng", "T" + code));
                    Get<RadioButton>(form, decrease ? "rdoDecrease" : "rdoReduce").Checked = true;
                    Get<CheckedListBox>(form, "clbStores").SetItemChecked(decrease ? 1 : 0, true);
                    Get<ComboBox>(form, "cmbRefDoc").SelectedValue = decrease ? 2 : 1;
                    Get<CheckBox>(form, "chkIsDrafted").Checked = decrease;
                    Quiet(Press(form, "rdsButtons1", "btnSave"));
                }
                Press(form, "rdsButtons1", "btnNew");
                Type(form, ("txtName", "بی کد"));
                Assert.Contains(Press(form, "rdsButtons1", "btnSave"), d => d.Contains("کد نوع سند را وارد نمایید"));
                Press(form, "rdsButtons1", "btnCancel");
            }
            using (var form = Open(new WarehouseUI.DocType(Utility.General.ProductID), "CMDDocType"))
            {
                Select(form, "حواله فروش");
                Assert.True(Get<RadioButton>(form, "rdoDecrease").Checked);
                // Its store and reference-document check, as saved.
                var stores = Get<CheckedListBox>(form, "clbStores");
                Assert.Equal(new[] { ((Model.Table.Store.StoreRow)stores.Items[1]).Name }, stores.CheckedItems.Cast<Model.Table.Store.StoreRow>().Select(st => st.Name));
                Assert.Equal(2, Get<ComboBox>(form, "cmbRefDoc").SelectedValue);
                Assert.True(Get<CheckBox>(form, "chkIsDrafted").Checked);
                Press(form, "rdsButtons1", "btnEdit");
                Type(form, ("txtName", "حواله فروش داخلی"));
                Quiet(Press(form, "rdsButtons1", "btnSave"));
                Select(form, "رسید تولید");
                Quiet(Press(form, "rdsButtons1", "btnDelete"));
                Assert.Null(Row(form, "رسید تولید"));
                Assert.Equal("72", Row(form, "حواله فروش داخلی").Cells["Code"].Value.ToString());
            }
        }

        // «نوع عمل» reads its rights under "DocType": the admin saves two invoice types there, listed on reopening.
        [Fact]
        public void TheAdminDefinesInvoiceTypes()
        {
            var types = new[] { ("81", "فروش نقدی"), ("82", "خرید امانی") };
            using (var form = Open(new InvoiceUI.InvoiceType(Utility.General.ProductID), "CMDInvoiceType"))
                foreach (var (code, name) in types)
                {
                    Quiet(Press(form, "rdsButtons1", "btnNew"));
                    Type(form, ("txtCode", code), ("txtName", name), ("txtNameEng", "I" + code));
                    Quiet(Press(form, "rdsButtons1", "btnSave"));
                }
            using (var form = Open(new InvoiceUI.InvoiceType(Utility.General.ProductID), "CMDInvoiceType"))
                Assert.All(types, t => Assert.Equal(t.Item1, Row(form, t.Item2)?.Cells["Code"].Value.ToString()));
        }

        // The admin edits a good in the good codes screen: its edit button (btnEditCMDGoodCode) is his, and the
        // good's use in documents is counted before its properties open.
        [Fact]
        public void TheAdminEditsAGood()
        {
            var goods = new BusinessLogic.GoodCodeManager();
            int id = System.Convert.ToInt32(goods.InsertGoodCode("4321", 1, "", "").Rows[0][0]);
            goods.UpdateGoodCode(new SharedLibrary.GoodCode.UpdateGoodCodeModel { ID = id, GoodCode = "4321", GoodCodeName = "کالا", GoodCodeUnitID = 1, Visible = true });
            using (var form = Open(new GoodCode(false), "CMDGoodCode"))
            {
                var view = Get<GridView>(form, "grdViewProp");
                view.FocusedRowHandle = view.LocateByValue("GoodCode", "4321");
                Quiet(PermitScreensTests.Press(form, "btnActions", "btnEdit"));
                Type(form, ("txtGoodCodeName", "کالای ویرایش شده"));
                Assert.DoesNotContain(PermitScreensTests.Press(form, "btnActions", "btnSave"), d => d.Contains("خطا"));
            }
            Assert.Equal("کالای ویرایش شده", goods.GetGoodCodeByGoodCode("4321").Rows[0]["GoodCodeName"]);
        }

        // Screens by their ribbon item, its caption and their button bar.
        static readonly (string item, string caption, string bar)[] Screens = { ("CMDLoadingType", "نوع بارگیری", "btnActions"),
            ("CMDGoodsError", "علت های رد/تایید محصول", "btnAction"), ("CMDCity", "شهر ها", "btnCityActions"), ("CMDDriver", "رانندگان", "btnActions") };

        // Admin makes a user in Users and grants him New and Save of four screens, each found once in the tree under
        // its menu caption; reopened, Users shows them ticked and saves them again; logged in through the Login form,
        // the user opens each from the menu, where New and Save are his and Delete is refused.
        [Fact]
        public void ARightGrantedInUsersReachesTheUserAtHisNextLogin()
        {
            // The clerk's rights tree: his New and Save nodes of the screens.
            List<DevExpress.XtraTreeList.Nodes.TreeListNode> Granted(Form form)
            {
                var users = Get<GridView>(form, "grdViewUsers");
                users.FocusedRowHandle = users.LocateByValue("UserName", "clerk");
                Get<DevExpress.XtraTab.XtraTabControl>(form, "xtraTabControl1").SelectedTabPage = Get<DevExpress.XtraTab.XtraTabPage>(form, "tabPermission");
                Application.DoEvents();
                var nodes = Get<DevExpress.XtraTreeList.TreeList>(form, "ObjectsTree").GetNodeList();
                return Screens.SelectMany(s => nodes.Single(n => n.GetValue("ObjectName").ToString() == s.caption).Nodes.Cast<DevExpress.XtraTreeList.Nodes.TreeListNode>()
                    .Where(n => new[] { "btnNew", "btnSave" }.Contains(n.GetValue("ObjectNameEng").ToString()))).ToList();
            }
            using (var form = Open(new Users(Utility.General.ProductID, false), "CMDUsers"))
            {
                Press(form, "btnActions", "btnNew");
                Type(form, ("txtUserName", "clerk"), ("txtPassword", "pw1"), ("txtRePassword", "pw1"), ("txtFirstName", "علی"), ("txtLastName", "کاری"), ("txtPersonnelCode", "12"));
                Get<DevExpress.XtraEditors.CheckEdit>(form, "chkIsActive").Checked = true;
                Quiet(Press(form, "btnActions", "btnSave"));
                foreach (var node in Granted(form))
                    node.Checked = true;
                Dialogs(() => Get<DevExpress.XtraEditors.SimpleButton>(form, "btnSaveAccess").PerformClick());
            }
            using (var form = Open(new Users(Utility.General.ProductID, false), "CMDUsers"))
            {
                Assert.Equal(Enumerable.Repeat(true, 8), Granted(form).Select(n => n.Checked));
                Dialogs(() => Get<DevExpress.XtraEditors.SimpleButton>(form, "btnSaveAccess").PerformClick());
            }
            var objects = new BusinessLogic.ObjectsManager().GetObjects(Utility.General.ProductID);
            Assert.Equal(objects.Count, objects.Select(o => o.ID).Distinct().Count());
            Assert.All(objects.Where(o => o.ParentID != null), o => Assert.Contains(objects, p => p.ID == o.ParentID));
            try
            {
                LogInAs("clerk", "pw1", main =>
                {
                    Assert.Equal("clerk", Utility.General.CurrentUserName);
                    foreach (var (item, _, bar) in Screens)
                    {
                        Quiet(Dialogs(() => Get<DevExpress.XtraBars.BarItem>(main, item).PerformClick()));
                        using (var form = main.MdiChildren.Single(f => f.Name == item))
                        {
                            Assert.DoesNotContain(Press(form, bar, "btnNew").Concat(Press(form, bar, "btnSave")), d => d.Contains("عدم دسترسی"));
                            Assert.Contains(Press(form, bar, "btnDelete"), d => d.Contains("عدم دسترسی"));
                        }
                    }
                });
            }
            finally
            {
                LogInAs("admin", "admin");
            }
            Assert.Equal(1, Utility.General.CurrentUserID);
            // «بازسازی منوها» rebuilds the tree from Main's ribbon with each screen's buttons, and no message.
            LogInAs("admin", "admin", main =>
            {
                using (var form = Open(new Users(Utility.General.ProductID, false), "CMDUsers"))
                {
                    Quiet(Dialogs(() => Get<DevExpress.XtraEditors.SimpleButton>(form, "btnReloadObject").PerformClick()));
                    var nodes = Get<DevExpress.XtraTreeList.TreeList>(form, "ObjectsTree").GetNodeList();
                    Assert.All(Screens, s => Assert.Contains(nodes.Single(n => n.GetValue("ObjectNameEng").ToString() == s.item).Nodes.Cast<DevExpress.XtraTreeList.Nodes.TreeListNode>(), n => n.GetValue("ObjectNameEng").ToString() == "btnSave"));
                }
            });
        }
    }
}

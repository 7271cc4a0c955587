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
        internal static System.Collections.Generic.List<string> Press(Form form, string bar, string button) => Dialogs(() =>
        {
            var buttons = Get<CustomControls.rdsButtons>(form, bar);
            typeof(CustomControls.rdsButtons).GetMethod("Button_Click", Own).Invoke(buttons, new[] { Get<object>(buttons, button), EventArgs.Empty });
        });

        /// <summary>Clicks a button whose screen handles all its buttons in btn_Click.</summary>
        internal static System.Collections.Generic.List<string> Btn(Form form, string button) => Dialogs(() => Call(form, "btn_Click", Get<object>(form, button), EventArgs.Empty));

        internal static object Call(object form, string method, params object[] args) => form.GetType().GetMethod(method, Own).Invoke(form, args);

        /// <summary>Stuff goods as CMDStuffGroup makes them: saved in a group made from the group tree's menu.</summary>
        internal static void DefineStuff(params string[] codes)
        {
            using (var form = Open(new Stuff(false), "CMDStuffGroup"))
            {
                var tree = Get<DevExpress.XtraTreeList.TreeList>(form, "treeLstStuffG");
                if (tree.Nodes.Count == 0) Quiet(Dialogs(() => Call(form, "TStripMnuItmAction_Click", Get<ToolStripMenuItem>(form, "TStripMnuItmNew"), EventArgs.Empty)));
                var at = tree.ViewInfo.RowsInfo[tree.Nodes[0]].Bounds;
                MouseClick(tree.Controls[0], new System.Drawing.Point(at.X + at.Width / 2, at.Y + at.Height / 2));
                foreach (var code in codes)
                {
                    Press(form, "btnAction", "btnNew");
                    Get<Control>(form, "txtCodeStuff").Text = code;
                    Get<Control>(form, "txtNameStuff").Text = "ماده " + code;
                    Quiet(Press(form, "btnAction", "btnSave"));
                }
            }
        }

        // The stuff screen opened again on the group made before (its node clicked) takes a second good into that group.
        [Fact]
        public void TheStuffScreenOpenedAgainAddsAGoodToItsGroup()
        {
            DefineStuff("S-601");
            DefineStuff("S-602");
            var group = new StuffManager().GetStuffGroups().Rows[0]["StuffGroupID"].ToString();
            Assert.Equal(new[] { "S-601", "S-602" }, new StuffManager().GetStuffByStuffGroupID(group).Rows.Cast<DataRow>().Select(r => r["GoodCode"].ToString())
                .Where(c => c.StartsWith("S-6")).OrderBy(c => c));
        }

        // The move permit asks for a destination store besides the source store, refuses the same
        // store as both, and saves a header to the other store with its two lines, shown again when reopened by its number.
        [Fact]
        public void MovePermitGoesFromOneStoreToAnother()
        {
            var second = new StoreManager().GetStoreList(true).Single(s => s.Name == "انبار ۲").StoreID;
            var goods = new[] { "G11", "G12" }.ToDictionary(c => c, c => new GoodCodeManager().InsertGoodCode(c, 1, "", "").Rows[0][0].ToString());
            using (var form = new Permission(PermissionFormType.Move))
            {
                Dialogs(() => { form.Show(); Application.DoEvents(); });
                var storeTo = Get<ComboBox>(form, "cmbStoreTo");
                Assert.True(storeTo.Visible);
                Press(form, "btnActions", "btnNew");
                Get<Control>(form, "txtPermissionNo").Text = "71";
                var grid = Get<DataGridView>(form, "grdPermission");
                foreach (var (code, count) in new[] { ("G11", "5"), ("G12", "3") })
                {
                    Call(form, "CreateNewRow", true);
                    var cells = grid.Rows[grid.Rows.Count - 1].Cells;
                    cells["ID"].Value = goods[code];
                    cells["GoodCode"].Value = code;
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
                Assert.Equal(new[] { goods["G11"] + " 5", goods["G12"] + " 3" }, new PermissionManager(PermissionFormType.Move).GetPermissionLineByPermissionID(saved["ID"].ToString()).Rows.Cast<DataRow>()
                    .Select(r => r["GoodCodeID"] + " " + r["Qty"]).OrderBy(x => x));
            }
            // Reopened by its number (a move permit has no party).
            using (var form = new Permission(PermissionFormType.Move))
            {
                Dialogs(() => { form.Show(); Application.DoEvents(); });
                Get<Control>(form, "txtPermissionNo").Text = "71";
                Quiet(Dialogs(() => Call(form, "txtPermissionNo_KeyDown", form, new KeyEventArgs(Keys.Enter))));
                Assert.Equal(new[] { "G11 5", "G12 3" }, Get<DataGridView>(form, "grdPermission").Rows.Cast<DataGridViewRow>().Where(r => r.Cells["GoodCode"].Value != null)
                    .Select(r => r.Cells["GoodCode"].Value + " " + r.Cells["Count"].Value).OrderBy(x => x));
            }
        }
        // An invoice picked with the permit's invoice button (btnFindInvoice) brings its lines into the permit's grid, one row
        // a line with its good and count.
        [Fact]
        public void InvoicePickedInAPermitBringsItsLines()
        {
            using (var form = new Permission(PermissionFormType.Receipt))
            {
                Dialogs(() => { form.Show(); Application.DoEvents(); });
                Press(form, "btnActions", "btnNew");
                var header = API.Api.POST("Invoice/SaveInvoice", new Dictionary<string, object> { ["ID"] = "-1", ["InvoiceTypeID"] = ((int)InvoiceTypeItems.NoSinicFactor).ToString(), ["InvoiceNo"] = "5501", ["StoreID"] = Get<int>(form, "StoreID").ToString() }).Rows[0]["ID"].ToString();
                foreach (var (code, count) in new[] { ("G55", "4"), ("G56", "2") })
                    API.Api.POST("Invoice/SaveInvoiceLine", new Dictionary<string, object> { ["ID"] = "-1", ["InvoiceHeaderID"] = header, ["GoodCode"] = code, ["Count"] = count });
                Quiet(InDialog<InvoiceList>(() => Call(form, "btnFindInvoice_Click", form, EventArgs.Empty), d => Call(d, "btnSelect_Click", d, EventArgs.Empty)));
                Assert.Equal(new[] { "G55 4", "G56 2" }, Get<DataGridView>(form, "grdPermission").Rows.Cast<DataGridViewRow>()
                    .Select(r => r.Cells["GoodCode"].Value + " " + r.Cells["Count"].Value));
            }
        }
        // The receipt permit's print menu (btnPrint) offers the templates of its type from Labels/<company>/Permission, and the
        // one chosen opens on the permit.
        [Fact]
        public void ReceiptPermitPrintsOnItsTemplate()
        {
            using (var form = new Permission(PermissionFormType.Receipt) { Name = "CMDRequestpermission" })
            {
                Dialogs(() => { form.Show(); Application.DoEvents(); });
                var items = Get<DevExpress.XtraBars.PopupMenu>(form, "popupMenu4btnPrint").ItemLinks.Cast<DevExpress.XtraBars.BarItemLink>().Select(l => l.Item).ToList();
                Assert.Equal(new[] { "ReceiptPermission" }, items.Select(i => i.Caption));
                Press(form, "btnActions", "btnNew");
                Call(form, "CreateNewRow", true);
                Quiet(Dialogs(() => items[0].PerformClick()));
                Application.OpenForms.Cast<Form>().Single(f => f.Text == "ReceiptPermission").Close();
            }
        }
            // A stuff batch is defined for a stuff good of CMDStuffGroup on the batch screen (its name is required),
        // two are listed and one deleted; the stuff receipt reads the good's batches from there.
        [Fact]
        public void StuffBatchIsDefinedAndOfferedToTheStuffReceipt()
        {
            DefineStuff("S-701");
            var good = new GoodCodeManager().GetGoodCodeByGoodCode("S-701", true).Rows[0]["ID"].ToString();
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
            // The expiry warning opens under the name Main looks it up by and lists the stuff goods'
        // expiries from the server without an error.
        [Fact]
        public void ExpireDateWarningListsUnderItsName()
        {
            using (var form = new ExpireDateWarning())
            {
                Assert.Empty(Dialogs(() => { form.Show(); Application.DoEvents(); }));
                Assert.Same(form, Application.OpenForms["ExpireDateWarning"]);
                Assert.Empty(Click(form, "btnSearch"));
                Assert.NotNull(Get<DevExpress.XtraGrid.GridControl>(form, "grdExpire").DataSource);
            }
        }

        // Pricing the issues asks for a store first; with the stuff store chosen it lists the
        // store's issues and prices them.
        [Fact]
        public void StuffIssuesArePricedPerStore()
        {
            using (var form = new StuffWarehouseHavPricing { Name = "CMDStuffWarehouseHavPricing" })
            {
                Dialogs(() => { form.Show(); Application.DoEvents(); });
                Func<string, System.Collections.Generic.List<string>> press = name => Dialogs(() => form.btn_Click(Get<object>(form, name), EventArgs.Empty));
                Assert.Contains(press("btnSave"), m => m.Contains("ابتدا انبار را انتخاب کنید"));
                Get<DevExpress.XtraEditors.SearchLookUpEdit>(form, "cmbStore").EditValue = 2;
                Assert.Empty(Click(form, "btnSearch"));
                Assert.Contains(press("btnSave"), m => m.Contains("قیمت گذاری حواله ها انجام شد"));
            }
        }
            // A receipt and an issue saved with two lines each are listed by the document list under
        // their own type, for the chosen store and for every active period; a search needs a type.
        [Fact]
        public void ListOfDocumentsListsTheStoredDocumentsOfAType()
        {
            var manager = new WarehouseInOutManager();
            foreach (var (type, docNo) in new[] { ("1", "801"), ("3", "802") })
            {
                int id = int.Parse(manager.SaveWarehouseInOut(-1, "1", docNo, "1405/02/01", type, "1", "1", "", "", "", "", "", "", "", "", "", null, null, "", "", null, "", null, "", "",
                    "", "", "", "", null, null, "", null, 1).Rows[0][0].ToString());
                manager.SaveWarehouseInOutLine("-1", "11", id, null, null, null, 2);
                manager.SaveWarehouseInOutLine("-1", "12", id, null, null, null, 3);
            }
            using (var form = new ListOfDocuments())
            {
                Dialogs(() => { form.Show(); Application.DoEvents(); });
                var docType = Get<ComboBox>(form, "cmbDocType");
                var store = Get<DevExpress.XtraEditors.LookUpEdit>(form, "cmbStore");
                var grid = Get<DevExpress.XtraGrid.GridControl>(form, "grdRecDraft");
                System.Collections.Generic.List<string> Listed() => ((DataTable)grid.DataSource).Rows.Cast<DataRow>().Select(r => r["DocNo"].ToString()).Where(n => n.StartsWith("80")).ToList();
                docType.SelectedValue = 1;
                store.EditValue = 1;
                Assert.Empty(Click(form, "btnSearch"));
                Assert.Equal(new[] { "801" }, Listed());
                docType.SelectedValue = 3;
                Assert.Empty(Click(form, "btnSearch"));
                Assert.Equal(new[] { "802" }, Listed());
                store.EditValue = null;
                Assert.Empty(Click(form, "btnSearch"));
                Assert.Equal(new[] { "802" }, Listed());
                docType.SelectedIndex = -1;
                docType.SelectedIndex = -1;
                Assert.Contains(Click(form, "btnSearch"), m => m.Contains("ابتدا نوع سند را انتخاب کنید"));
            }
        }
            // A stuff receipt permit needs its counterparty; saved with two lines of CMDStuffGroup's stuff goods it is
        // found again by its number with both lines, and once deleted it is found no more.
        [Fact]
        public void StuffPermitIsSavedFoundByItsNumberAndDeleted()
        {
            DefineStuff("S-801", "S-802");
            using (var form = new StuffPermission(false, PermissionFormType.ReciptStuff) { Name = "CMDStuffPermissionRecipt" })
            {
                Dialogs(() => { form.Show(); Application.DoEvents(); });
                Press(form, "btnActions", "btnNew");
                var number = Get<Control>(form, "txtPermissionNo");
                number.Text = "91";
                var grid = Get<DataGridView>(form, "grdPermission");
                // Each line typed into the grid's new-row line, cell by cell.
                foreach (var (code, count) in new[] { ("S-801", "4"), ("S-802", "6") })
                {
                    int row = grid.NewRowIndex;
                    foreach (var (column, text) in new[] { ("GoodCode", code), ("Count", count) })
                    {
                        grid.CurrentCell = grid.Rows[row].Cells[column];
                        grid.BeginEdit(true);
                        grid.EditingControl.Text = text;
                        grid.EndEdit();
                    }
                }
                Assert.Contains(Press(form, "btnActions", "btnSave"), m => m.Contains("نام مشتری را وارد نمایید"));
                Get<ComboBox>(form, "cmbFromTo").SelectedIndex = 0;
                Assert.Contains(Press(form, "btnActions", "btnSave"), m => m.Contains("شماره مجوز 91 با موفقیت ثبت شد"));

                Press(form, "btnActions", "btnNew");
                Press(form, "btnActions", "btnCancel");
                Assert.Equal(0, grid.Rows.Count);
                number.Text = "91";
                Dialogs(() => Call(form, "txtPermissionNo_KeyDown", number, new KeyEventArgs(Keys.Enter)));
                Assert.Equal(new[] { "S-801 4", "S-802 6" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["GoodCode"].Value + " " + r.Cells["Count"].Value));

                Dialogs(() => Call(form, "btnActions_OnClick", Get<CustomControls.rdsButtons>(form, "btnActions").btnDelete, EventArgs.Empty));
                number.Text = "91";
                Assert.Contains(Dialogs(() => Call(form, "txtPermissionNo_KeyDown", number, new KeyEventArgs(Keys.Enter))), m => m.Contains("مجوز یافت نشد"));
            }
        }
            // The counterparty picker, answered with its own double-click, fills the permit's field and
        // leaves the permit usable (a picker that only hid itself left its owner disabled under Mono).
        [Fact]
        public void CounterpartyPickedInAPermitLeavesItUsable()
        {
            using (var form = new Permission(PermissionFormType.Permission) { Name = "CMDPermission" })
            {
                Dialogs(() => { form.Show(); Application.DoEvents(); });
                var field = Get<Control>(form, "txtFromToName");
                int picked = 0;
                using (var picker = new Timer { Interval = 100 })
                {
                    picker.Tick += (s, e) =>
                    {
                        foreach (var f in Application.OpenForms.OfType<FromToFilter>().Where(f => f.Visible).ToList())
                        {
                            picked++;
                            Call(f, "grdViewFromTo_DoubleClick", null, EventArgs.Empty);
                        }
                    };
                    picker.Start();
                    Call(form, "txtFromToName_ButtonClick", field, null);
                }
                Assert.Equal(1, picked);
                Assert.True(form.Enabled);
                Assert.NotEqual("", field.Text);
            }
        }

        // The total permit is made of ticked permits only, and is looked for by its number.
        [Fact]
        public void TotalPermitNeedsTickedPermits()
        {
            using (var form = new BasePermission { Name = "CMDCreateTotalPermission" })
            {
                Dialogs(() => { form.Show(); Application.DoEvents(); });
                Get<ComboBox>(form, "cmbStore").SelectedValue = 1;
                Assert.Empty(Click(form, "btnSearch"));
                Assert.Contains(Btn(form, "btnSave"), m => m.Contains("مجوزی انتخاب نشده است"));
                var number = Get<Control>(form, "txtBasePermissionNo");
                number.Text = "9999";
                Assert.Contains(Dialogs(() => Call(form, "txtBasePermissionNo_KeyDown", number, new KeyEventArgs(Keys.Enter))), m => m.Contains("مجوز یافت نشد"));
            }
        }

        // Counting a stuff store asks for the store, then lists the goods of the counting stage.
        [Fact]
        public void StuffCountingAsksForTheStoreThenLists()
        {
            using (var form = new FixStuffWarehouseCounting { Name = "CMDFixStuffWarehouseCounting" })
            {
                Dialogs(() => { form.Show(); Application.DoEvents(); });
                Assert.Contains(Btn(form, "btnSearch"), m => m.Contains("ابتدا انبار را انتخاب کنید"));
                Get<ComboBox>(form, "cmbStore").SelectedValue = 2;
                Assert.Empty(Btn(form, "btnSearch"));
                Assert.NotNull(Get<DataGridView>(form, "grdFix").DataSource);
            }
        }

        // «دهانه های بارگیری»: after two saves and after a cancel, the list takes the user's clicks (its browse mode locked the
        // group holding the list, not the detail fields), and an edit saves the clicked row.
        [Fact]
        public void LoadingMouthListTakesClicksAfterSaveAndCancel()
        {
            using (var form = Open(new LoadingMouth(), "CMDLoadingMouth"))
            {
                var grid = Get<DataGridView>(form, "grdMouth");
                void ClickRow(string code)
                {
                    var at = grid.GetCellDisplayRectangle(grid.Columns["Name"].Index, grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["Code"].Value.ToString() == code).Index, false);
                    MouseClick(grid, new System.Drawing.Point(at.X + at.Width / 2, at.Y + at.Height / 2));
                    Assert.Equal(code, grid.CurrentRow.Cells["Code"].Value.ToString());
                }
                foreach (var code in new[] { "L81", "L82" })
                {
                    Press(form, "btnActions", "btnNew");
                    Get<Control>(form, "txtCode").Text = code;
                    Get<Control>(form, "txtName").Text = "دهانه " + code;
                    Press(form, "btnActions", "btnSave");
                }
                ClickRow("L81");
                Press(form, "btnActions", "btnNew");
                Press(form, "btnActions", "btnCancel");
                ClickRow("L82");
                Press(form, "btnActions", "btnEdit");
                Get<Control>(form, "txtName").Text = "دهانه دوم";
                Press(form, "btnActions", "btnSave");
                Assert.Equal("دهانه دوم", new LoadingMouthManager().GetLoadingMouthByCode("L82").Rows[0]["Name"]);
            }
        }
    }
}

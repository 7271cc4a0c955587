using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SelraRio.BusinessLogic;
using SelraRio.WarehouseUI;
using SharedLibrary.Enum;
using Xunit;
using static SelraRio.Tests.Session;

namespace SelraRio.Tests
{
    /// <summary>
    /// A stuff receipt from Main's stuff document item, on a stand-in of its own.
    /// </summary>
    [Collection("Api")]
    public class StuffReceiptTests : IClassFixture<ServerFixture>
    {
        public StuffReceiptTests(ServerFixture server) { Session.LogIn(server); }

        /// <summary>A new stuff receipt, opened from Main's stuff document item.</summary>
        internal static StuffWarehouseInOut Receipt(Main main)
        {
            var item = Get<DevExpress.XtraBars.Ribbon.RibbonPageGroup>(main, "ribG_DocTypeStuff").ItemLinks.Cast<DevExpress.XtraBars.BarItemLink>()
                .Single(l => l.Item.Name.StartsWith("_mnuStuffDocStuffReceipt")).Item;
            Dialogs(() => item.PerformClick());
            return main.MdiChildren.OfType<StuffWarehouseInOut>().Single();
        }

        // The receipt (its type needs no base document) with two lines added in its grid on a batch, their quantities typed in
        // their cells, saves, asking first for its counter-party; found again by its document search in the screen opened anew, it shows both lines
        // and the cost centre picked by its name (the two of «مرکز هزینه») and its counter-party, and saves again a line's new quantity.
        [Fact]
        public void AStuffReceiptIsSavedFromItsScreen()
        {
            PermitScreensTests.DefineStuff("SR-1");
            int good = Convert.ToInt32(new BusinessLogic.GoodCodeManager().GetGoodCodeByGoodCode("SR-1", true).Rows[0]["ID"]);
            int batch = new BusinessLogic.StuffBatchManager().InsertUpdateStuffBatch("-1", good.ToString(), "بچ ۱", "", null, "", "", "True");
            foreach (var (name, code) in new[] { ("اداری", "C1"), ("فنی", "C2") }) new BusinessLogic.AssetManager().SaveCostCenter("-1", name, code);
            BusinessLogic.StuffManager.lstAllStuffAndStuffBatch = null;
            Session.LogInAs("admin", "admin", main =>
            {
                var item = Session.Get<DevExpress.XtraBars.Ribbon.RibbonPageGroup>(main, "ribG_DocTypeStuff").ItemLinks.Cast<DevExpress.XtraBars.BarItemLink>()
                    .Single(l => l.Item.Name.StartsWith("_mnuStuffDocStuffReceipt")).Item;
                Session.Dialogs(() => item.PerformClick());
                var form = main.MdiChildren.OfType<WarehouseUI.StuffWarehouseInOut>().Single();
                var grid = Session.Get<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridViewStuffLine");
                foreach (var qty in new[] { 5, 3 })
                {
                    Session.Click(form, "toolStripBtnAddLine");
                    grid.SetFocusedRowCellValue("GoodCodeID", good);
                    grid.SetFocusedRowCellValue("StuffBatchID", batch);
                    grid.FocusedColumn = grid.Columns["Qty"];
                    Session.Quiet(Session.Dialogs(grid.ShowEditor));
                    grid.ActiveEditor.EditValue = qty.ToString();
                    grid.CloseEditor();
                }
                Session.Get<ComboBox>(form, "cmbCostCenter").SelectedIndex = 1;
                string Save() => string.Join("\n", Session.Dialogs(() => form.btn_Click(Session.Get<object>(form, "btnSave"), EventArgs.Empty)));
                Assert.Contains("طرف حساب مشخص نشده است", Save());
                Session.Get<System.Windows.Forms.Control>(form, "txtFromToName").Tag = 1;
                Assert.DoesNotContain("لطفا سند مبنا را انتخاب کنید", Save());
                Assert.Equal("1", Session.Get<System.Windows.Forms.Control>(form, "txtDocNo").Text);
                Session.Dialogs(form.Close);
                Session.Dialogs(() => item.PerformClick());
                form = main.MdiChildren.OfType<WarehouseUI.StuffWarehouseInOut>().Single();
                Assert.Empty(Session.Get<System.Collections.IList>(form, "lstStuffs"));
                Session.InDialog<WarehouseUI.WarehouseInOutList>(() => Session.Click(form, "btnFindDoc"), list => Session.Click(list, "btnSelect"));
                var lines = Session.Get<System.Collections.IList>(form, "lstStuffs").Cast<Model.Table.StuffWarehouse.StuffWarehouseInOutLine>();
                Assert.Equal(new[] { (batch, 5m), (batch, 3m) }, lines.Select(l => (l.StuffBatchID ?? 0, l.Qty)));
                Assert.Equal("فنی", Session.Get<ComboBox>(form, "cmbCostCenter").Text);
                Assert.Equal("شرکت نمونه", Session.Get<System.Windows.Forms.Control>(form, "txtFromToName").Text);
                Session.Get<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridViewStuffLine").SetRowCellValue(0, "Qty", 6m);
                Assert.Contains("سند با موفقیت ثبت شد", Save());
                Session.InDialog<WarehouseUI.WarehouseInOutList>(() => Session.Click(form, "btnFindDoc"), list => Session.Click(list, "btnSelect"));
                Assert.Equal(new[] { 6m, 3m }, lines.Select(l => l.Qty));
            });
        }
    }

    /// <summary>A stuff receipt from a stuff receipt permit, on a stand-in of its own (its goods, batches and numbers stay apart).</summary>
    [Collection("Api")]
    public class StuffReceiptFromPermitTests : IClassFixture<ServerFixture>
    {
        public StuffReceiptFromPermitTests(ServerFixture server) { LogIn(server); }

        // A stuff receipt made from the quantities read on a stuff receipt permit (two lines on their batches) saves, is
        // saved again after an edit, and «ریالی کردن اسناد» lists its lines and prices one.
        [Fact]
        public void StuffReceiptFromAPermitIsSavedAndPriced()
        {
            new CostCenterManager().SaveCostCenter("-1", "مرکز", "Center", "C9");
            OnPermit("95", new[] { "PR-1", "PR-2" }, (1, "6"), (0, "4"));
            LogInAs("admin", "admin", main =>
            {
                var form = FromPermit(main, "95");
                foreach (var note in new[] { "", "edited" })
                {
                    Get<Control>(form, "txtDescription").Text = note;
                    Assert.Contains(Dialogs(() => form.btn_Click(Get<object>(form, "btnSave"), EventArgs.Empty)), m => m.Contains("سند با موفقیت ثبت شد"));
                }
                form.Close();
                using (var pricing = Open(new StuffWarehouseRecPricing(), "CMDStuffWarehouseRecPricing"))
                {
                    Get<DevExpress.XtraEditors.SearchLookUpEdit>(pricing, "cmbStore").EditValue = 2;
                    Quiet(InDialog<WarehouseInOutList>(() => Click(pricing, "btnFindDoc"), list => Click(list, "btnSelect")));
                    var lines = Get<System.Collections.IList>(pricing, "lstWarehouseInOutLine").Cast<SharedLibrary.WarehouseInOutLine.StuffWarehouseRecPricingViewModel>();
                    var grid = Get<DevExpress.XtraGrid.GridControl>(pricing, "gridStuffLine").Controls.OfType<DataGridView>().Single();
                    grid.CurrentCell = grid.Rows[0].Cells["colPrice"]; // the price typed in the first line, then the second line clicked
                    grid.BeginEdit(true);
                    Get<DevExpress.XtraGrid.Views.Grid.GridView>(pricing, "gridViewStuffLine").EditingValue = "100";
                    grid.EndEdit();
                    grid.CurrentCell = grid.Rows[1].Cells["colPrice"];
                    Dialogs(() => pricing.btn_Click(Get<object>(pricing, "btnSave"), EventArgs.Empty));
                    Assert.Equal(new[] { "ماده PR-2 6 100", "ماده PR-1 4 " }, lines.Select(l => l.GoodCodeName + " " + l.Qty + " " + l.Price));
                }
            });
        }

        // On the stuff receipt permit screen: a new permit numbered no with a line of 10 of each of the new stuff goods (each
        // with a batch), or the permit of that number found again where no goods are given; then the quantities read on its lines.
        internal static void OnPermit(string no, string[] codes, params (int row, string qty)[] reads)
        {
            if (codes != null)
            {
                PermitScreensTests.DefineStuff(codes);
                foreach (var c in codes)
                    new StuffBatchManager().InsertUpdateStuffBatch("-1", new GoodCodeManager().GetGoodCodeByGoodCode(c, true).Rows[0]["ID"].ToString(), "B " + c, "", null, "", "", "True");
                StuffManager.lstAllStuffAndStuffBatch = null;
            }
            using (var permit = new StuffPermission(false, PermissionFormType.ReciptStuff) { Name = "CMDStuffPermissionRecipt" })
            {
                Dialogs(permit.Show);
                var number = Get<Control>(permit, "txtPermissionNo");
                var grid = Get<DataGridView>(permit, "grdPermission");
                if (codes == null)
                {
                    number.Text = no;
                    Quiet(Dialogs(() => PermitScreensTests.Call(permit, "txtPermissionNo_KeyDown", number, new KeyEventArgs(Keys.Enter))));
                }
                else
                {
                    PermitScreensTests.Press(permit, "btnActions", "btnNew");
                    number.Text = no;
                    foreach (var code in codes)
                    {
                        int i = grid.Rows.Add();
                        grid.Rows[i].Cells["GoodCode"].Value = code;
                        grid.Rows[i].Cells["Count"].Value = "10";
                    }
                    Get<ComboBox>(permit, "cmbFromTo").SelectedIndex = 0;
                    PermitScreensTests.Press(permit, "btnActions", "btnSave");
                }
                foreach (var (row, qty) in reads)
                {
                    grid.CurrentCell = grid.Rows[row].Cells["GoodCode"];
                    Get<Control>(permit, "txtReadQty").Text = qty;
                    Quiet(Dialogs(() => PermitScreensTests.Call(permit, "btnRead_Click", null, EventArgs.Empty)));
                }
            }
        }

        // A stuff receipt opened from Main's menu, with the permit numbered no picked in its permit browser.
        internal static StuffWarehouseInOut FromPermit(Main main, string no)
        {
            var form = StuffReceiptTests.Receipt(main);
            Quiet(InDialog<PermissionBrowser>(() => Click(form, "btnPermissionFind"), b =>
            {
                Get<DevExpress.XtraGrid.Views.Grid.GridView>(b, "grdViewPermission").FocusedRowHandle = ((DataTable)Get<DevExpress.XtraGrid.GridControl>(b, "grdPermission").DataSource)
                    .Rows.Cast<DataRow>().ToList().FindIndex(r => r["PermissionNo"].ToString() == no);
                Click(b, "btnSelect");
            }));
            return form;
        }
    }

    /// <summary>Two stuff receipts from one permit, on a stand-in of its own (the pricing above finds the only receipt of its store).</summary>
    [Collection("Api")]
    public class StuffReceiptsFromOnePermitTests : IClassFixture<ServerFixture>
    {
        public StuffReceiptsFromOnePermitTests(ServerFixture server) { LogIn(server); }

        // After a receipt took a permit's two reads, a second receipt from that permit brings none of them; after one more read
        // on the permit, it brings only that read.
        [Fact]
        public void ASecondReceiptFromAPermitTakesOnlyTheReadsNotReceived()
        {
            new CostCenterManager().SaveCostCenter("-1", "مرکز", "Center", "C8");
            StuffReceiptFromPermitTests.OnPermit("96", new[] { "PS-1", "PS-2" }, (1, "6"), (0, "4"));
            LogInAs("admin", "admin", main =>
            {
                var form = StuffReceiptFromPermitTests.FromPermit(main, "96");
                System.Collections.Generic.IEnumerable<string> Lines() => Get<System.Collections.IList>(form, "lstStuffs").Cast<Model.Table.StuffWarehouse.StuffWarehouseInOutLine>().Select(l => l.GoodCode + " " + l.Qty);
                Assert.Equal(new[] { "PS-2 6", "PS-1 4" }, Lines());
                Assert.Contains(Dialogs(() => form.btn_Click(Get<object>(form, "btnSave"), EventArgs.Empty)), m => m.Contains("سند با موفقیت ثبت شد"));
                form.Close();
                form = StuffReceiptFromPermitTests.FromPermit(main, "96");
                Assert.Empty(Lines());
                form.Close();
                StuffReceiptFromPermitTests.OnPermit("96", null, (1, "2"));
                form = StuffReceiptFromPermitTests.FromPermit(main, "96");
                Assert.Equal(new[] { "PS-2 2" }, Lines());
            });
        }

        // A receipt from a permit with two lines of 10 of one good saves a line of 15 of it: more than each line holds, not more than both.
        [Fact]
        public void ALineLargerThanEachPermitLineOfItsGoodSaves()
        {
            new CostCenterManager().SaveCostCenter("-1", "مرکز", "Center", "C6");
            StuffReceiptFromPermitTests.OnPermit("99", new[] { "PT-1", "PT-1" });
            int good = Convert.ToInt32(new GoodCodeManager().GetGoodCodeByGoodCode("PT-1", true).Rows[0]["ID"]);
            LogInAs("admin", "admin", main =>
            {
                var form = StuffReceiptFromPermitTests.FromPermit(main, "99");
                var grid = Get<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridViewStuffLine");
                Click(form, "toolStripBtnAddLine");
                grid.SetFocusedRowCellValue("GoodCodeID", good);
                grid.SetFocusedRowCellValue("StuffBatchID", Convert.ToInt32(new StuffBatchManager().GetStuffBatchByParentID(good.ToString()).Rows[0]["StuffBatchID"]));
                grid.SetFocusedRowCellValue("Qty", 15m);
                Assert.Contains(Dialogs(() => form.btn_Click(Get<object>(form, "btnSave"), EventArgs.Empty)), m => m.Contains("سند با موفقیت ثبت شد"));
            });
        }
    }

    /// <summary>A stuff receipt opened before its goods, batches and permit are made, on a stand-in of its own.</summary>
    [Collection("Api")]
    public class StuffReceiptGoodsRefreshTests : IClassFixture<ServerFixture>
    {
        public StuffReceiptGoodsRefreshTests(ServerFixture server) { LogIn(server); }

        // With the receipt screen open, two goods with a batch each and a permit with reads on them are made; the refresh button
        // of the «کالا» cell's editor, clicked, reloads the goods (offered in that cell) and batches, so the receipt from the
        // permit shows both batches and saves, found again with both lines.
        [Fact]
        public void TheGoodsRefreshButtonBringsBatchesMadeAfterTheScreenOpened()
        {
            new CostCenterManager().SaveCostCenter("-1", "مرکز", "Center", "C7");
            LogInAs("admin", "admin", main =>
            {
                var form = StuffReceiptTests.Receipt(main);
                StuffReceiptFromPermitTests.OnPermit("97", new[] { "RF-1", "RF-2" }, (1, "6"), (0, "4"));
                var grid = Get<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridViewStuffLine");
                Click(form, "toolStripBtnAddLine");
                grid.FocusedColumn = grid.Columns["GoodCodeID"];
                Quiet(Dialogs(grid.ShowEditor));
                var refresh = grid.ActiveEditor.Controls.Cast<Control>().Single(c => c.Text == "Refresh");
                MouseClick(refresh, new System.Drawing.Point(refresh.Width / 2, refresh.Height / 2));
                var offered = (System.Collections.IEnumerable)((DevExpress.XtraEditors.GridLookUpEdit)grid.ActiveEditor).Properties.DataSource;
                Assert.Equal(new[] { "RF-1", "RF-2" }, offered.Cast<Model.Table.StuffAndStuffBatch.StuffAndStuffBatchRow>().Select(r => r.GoodCode));
                StuffReceiptFromPermitTests.FromPermit(main, "97");
                System.Collections.Generic.IEnumerable<string> Batches() => Enumerable.Range(0, grid.RowCount).Select(i => grid.GetRowCellDisplayText(i, "StuffBatchID"));
                Assert.Equal(new[] { "B RF-2", "B RF-1" }, Batches());
                Assert.Contains(Dialogs(() => form.btn_Click(Get<object>(form, "btnSave"), EventArgs.Empty)), m => m.Contains("سند با موفقیت ثبت شد"));
                Quiet(InDialog<WarehouseInOutList>(() => Click(form, "btnFindDoc"), list => Click(list, "btnSelect")));
                Assert.Equal(new[] { "B RF-2", "B RF-1" }, Batches());
            });
        }
    }

    /// <summary>A stuff receipt on a stand-in of its own, where no batch was ever made.</summary>
    [Collection("Api")]
    public class StuffReceiptWithoutBatchesTests : IClassFixture<ServerFixture>
    {
        public StuffReceiptWithoutBatchesTests(ServerFixture server) { LogIn(server); }

        // Two goods of «تعریف گروه مواد» without a batch are offered in the receipt's «کالا» list.
        [Fact]
        public void GoodsWithoutABatchAreOffered()
        {
            PermitScreensTests.DefineStuff("NB-1", "NB-2");
            StuffManager.lstAllStuffAndStuffBatch = null;
            LogInAs("admin", "admin", main =>
            {
                var form = StuffReceiptTests.Receipt(main);
                var offered = (System.Collections.IEnumerable)Get<DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit>(form, "repositoryItemGridLookUpEditStuff").DataSource;
                Assert.Equal(new[] { "NB-1", "NB-2" }, offered.Cast<Model.Table.StuffAndStuffBatch.StuffAndStuffBatchRow>().Select(r => r.GoodCode));
            });
        }
    }
}

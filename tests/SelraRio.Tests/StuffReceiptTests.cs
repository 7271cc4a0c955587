using System;
using System.Linq;
using Xunit;

namespace SelraRio.Tests
{
    /// <summary>
    /// A stuff receipt from Main's stuff document item, on a stand-in of its own.
    /// </summary>
    [Collection("Api")]
    public class StuffReceiptTests : IClassFixture<ServerFixture>
    {
        public StuffReceiptTests(ServerFixture server) { Session.LogIn(server); }

        // The receipt (its type needs no base document) with two lines added in its grid on a batch, their quantities typed in
        // their cells, saves, asking first for its counter-party; found again by its document search in the screen opened anew, it shows both lines.
        [Fact]
        public void AStuffReceiptIsSavedFromItsScreen()
        {
            PermitScreensTests.DefineStuff("SR-1");
            int good = Convert.ToInt32(new BusinessLogic.GoodCodeManager().GetGoodCodeByGoodCode("SR-1", true).Rows[0]["ID"]);
            int batch = new BusinessLogic.StuffBatchManager().InsertUpdateStuffBatch("-1", good.ToString(), "بچ ۱", "", null, "", "", "True");
            new BusinessLogic.CostCenterManager().SaveCostCenter("-1", "مرکز", "Center", "C1");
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
            });
        }
    }
}

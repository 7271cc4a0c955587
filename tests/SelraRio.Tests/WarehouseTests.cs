using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SelraRio.WarehouseUI;
using Xunit;

namespace SelraRio.Tests
{
    /// <summary>
    /// The rules the warehouse screens compute before or beside the server calls, through the
    /// screens' own handlers against the web API server stand-in.
    /// </summary>
    [Collection("Api")]
    public class WarehouseTests : IClassFixture<ServerFixture>
    {
        const BindingFlags Own = BindingFlags.Instance | BindingFlags.NonPublic;

        public WarehouseTests(ServerFixture server) { server.Use(); }

        static object Line(string docNo, string goodCode, int qty = 0)
        {
            var type = typeof(HavControl).Assembly.GetType("SelraRio.WarehouseUI.ControlHaveClass");
            var line = Activator.CreateInstance(type, true);
            type.GetProperty("DocNo").SetValue(line, docNo);
            type.GetProperty("GoodCode").SetValue(line, goodCode);
            type.GetProperty("Qty").SetValue(line, qty);
            type.GetProperty("Map").SetValue(line, "");
            type.GetProperty("Size").SetValue(line, "");
            type.GetProperty("BackColor").SetValue(line, "");
            return line;
        }

        static void SetList(HavControl form, string field, IEnumerable<object> lines)
        {
            var list = (IList)Activator.CreateInstance(typeof(HavControl).GetField(field, Own).FieldType);
            foreach (var l in lines) list.Add(l);
            typeof(HavControl).GetField(field, Own).SetValue(form, list);
        }

        /// <summary>Runs the draft check of HavControl: order lines from the spreadsheet against serials read by the handheld.</summary>
        static List<string> CheckDraft(object[] ordered, object[] scanned, string havNo, string excelNo)
        {
            var dialogs = new List<string>();
            using (var form = new HavControl())
            using (var closer = new Timer { Interval = 200 })
            {
                closer.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList()) { dialogs.Add(f.Text); f.Close(); } };
                closer.Start();
                form.Show();
                Application.DoEvents();
                SetList(form, "lstControlHavClass", ordered);
                SetList(form, "lstSerialsInfo", scanned);
                foreach (var (name, text) in new[] { ("cmbDocNo", havNo), ("cmbExcelDocNo", excelNo) })
                {
                    var combo = (ComboBox)typeof(HavControl).GetField(name, Own).GetValue(form);
                    combo.Items.Add(text);
                    combo.SelectedIndex = 0;
                }
                typeof(HavControl).GetMethod("btnResult_Click", Own).Invoke(form, new object[] { form, EventArgs.Empty });
                Application.DoEvents();
                var grid = (DataGridView)typeof(HavControl).GetField("grdResult", Own).GetValue(form);
                Assert.Empty(dialogs);
                return grid.Rows.Cast<DataGridViewRow>()
                    .Select(r => $"{r.Cells["GoodCode"].Value} {r.Cells["AllQty"].Value} {r.Cells["Count"].Value} {r.Cells["Difference"].Value}" + (r.DefaultCellStyle.BackColor == System.Drawing.Color.FromArgb(255, 192, 192) ? " shaded" : ""))
                    .OrderBy(x => x).ToList();
            }
        }

        // Per good code: the ordered quantity, the serials read for this draft, and what remains;
        // serials read for another draft do not count, a good read but not ordered remains negative,
        // and every row whose read count differs from the order is shaded.
        [Fact]
        public void DraftCheckCountsSerialsOfTheDraftAndTheRemains()
        {
            var ordered = new[] { Line("X1", "A", 10), Line("X1", "C", 2) };
            var scanned = Enumerable.Repeat(0, 7).Select(_ => Line("H1", "A"))
                .Concat(new[] { Line("H2", "A"), Line("H1", "C"), Line("H1", "C") })
                .Concat(Enumerable.Repeat(0, 4).Select(_ => Line("H1", "B"))).ToArray();

            var rows = CheckDraft(ordered, scanned, "H1", "X1");

            Assert.Equal(new[] { "A 10 7 3 shaded", "B 0 4 -4 shaded", "C 2 2 0" }, rows);
        }

        // Before a save the permission form refuses a good code entered twice with the same line
        // property (the same good with another property is another line) and a count that is not a
        // positive number; the total of the lines counts a blank count as 0.
        [Fact]
        public void PermissionLinesRefuseARepeatedGoodAndTypeAndANonPositiveCount()
        {
            SelraRio.BusinessLogic.ProductManager.Product = null;
            using (var form = new Permission(SharedLibrary.Enum.PermissionFormType.Exit))
            {
                var t = typeof(Permission);
                var grid = (DataGridView)t.GetField("grdPermission", Own).GetValue(form);
                foreach (var (code, type, count) in new[] { ("A", "1", "5"), ("A", "1", "3"), ("A", "2", "4"), ("B", "", "0"), ("C", "", "") })
                {
                    t.GetMethod("CreateNewRow", Own).Invoke(form, new object[] { true });
                    var cells = grid.Rows[grid.Rows.Count - 1].Cells;
                    cells["GoodCode"].Value = code;
                    cells["TypesID"].Value = type;
                    cells["Count"].Value = count;
                }

                Assert.True((bool)t.GetMethod("chkGRD_RepeatCode", Own).Invoke(form, null));
                Assert.Equal(new[] { true, true, false, false, false }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["GoodCode"].ErrorText != ""));
                Assert.Equal(new[] { true, true, true, false, false }, Enumerable.Range(0, 5).Select(i => (bool)t.GetMethod("ValidateGridViewCell", Own).Invoke(form, new object[] { i, "Count" })));
                t.GetMethod("SetTotalOfPermissionLine", Own).Invoke(form, null);
                Assert.Equal("12", ((Label)t.GetField("lblTotalOfPermissionLine", Own).GetValue(form)).Text);
            }
        }

        // Before an issue on a permission is saved, the lines read here plus those read in other
        // documents are set against each good's permitted quantity: going over stops the save with
        // the excess, falling short is only noted, and exactly the permitted quantity passes.
        [Fact]
        public void IssueOnAPermissionStopsOnlyAnExcessOverTheRemains()
        {
            SelraRio.BusinessLogic.ProductManager.Product = null;
            using (var form = new WarehouseInOut(new Model.View.DocTypeView { ID = 1, ActionCode = -1 }, null))
            {
                var t = typeof(WarehouseInOut);
                t.GetMethod("PreparingForm", Own).Invoke(form, null);
                var goods = new System.Data.DataTable();
                goods.Columns.Add("ID", typeof(int));
                goods.Columns.Add("GoodCode");
                goods.Columns.Add("GoodCodeName");
                goods.Rows.Add(5, "G5", "Five");
                goods.Rows.Add(6, "G6", "Six");
                ((DevExpress.XtraGrid.GridControl)t.GetField("grdPermissionLine", Own).GetValue(form)).DataSource = goods;
                var permitted = new List<SharedLibrary.Permission.PermissionLineForWarehouseViewModel>
                {
                    new SharedLibrary.Permission.PermissionLineForWarehouseViewModel { GoodCodeID = 5, Qty = 10, ReadedQtyInOtherDoc = 3 },
                    new SharedLibrary.Permission.PermissionLineForWarehouseViewModel { GoodCodeID = 6, Qty = 4 },
                };
                (string, bool) Check(decimal five, decimal six) => ((string, bool))t.GetMethod("CheckPermissionQty", Own).Invoke(form, new object[] { false,
                    new[] { (5, five / 2), (5, five / 2), (6, six) }.Select(l => new SharedLibrary.WarehouseInOutLine.WarehouseInOutLineViewModel { GoodCodeID = l.Item1, Qty = l.Item2 }).ToList(), permitted });

                Assert.Equal(("", false), Check(7, 4));
                var over = Check(8, 4);
                Assert.True(over.Item2);
                Assert.Contains("Five(G5): \u202B\u200F\u200F1 تا بیش", over.Item1);
                var under = Check(7, 1);
                Assert.False(under.Item2);
                Assert.Contains("Six(G6): \u202B\u200F\u200F3 تا کمتر", under.Item1);
            }
        }

        // The line totals the invoice screen hands the server: price × quantity less the discount;
        // the good's tax and levy rates apply to that amount only on an official invoice; the
        // final price adds them and the additions.
        [Fact]
        public void InvoiceLineTotalsTaxOnlyAnOfficialInvoiceAfterTheDiscount()
        {
            SelraRio.BusinessLogic.ProductManager.Product = null;
            using (var form = new InvoiceForm(SharedLibrary.Enum.InvoiceTypeItems.Invoice))
            {
                form.Show();
                var t = typeof(InvoiceForm);
                var line = new Model.Table.Invoice.InvoiceLine { Qty = 3, Price = 100, Discount = 20, Tax = 9, Complications = 1, Additions = 5 };
                ((List<Model.Table.Invoice.InvoiceLine>)t.GetField("lstStuffs", Own).GetValue(form)).Add(line);
                form.SetgridViewStuffLineDataSource();
                var official = (DevExpress.XtraEditors.ToggleSwitch)t.GetField("btnOnOff", Own).GetValue(form);
                official.IsOn = false;
                Assert.Equal((280m, 0m, 0m, 285m), (line.TotalPrice_Discount, line.TotalPriceTax, line.TotalPriceComplications, line.FinalPrice));
                official.IsOn = true;
                Assert.Equal((280m, 25.2m, 2.8m, 313m), (line.TotalPrice_Discount, line.TotalPriceTax, line.TotalPriceComplications, line.FinalPrice));
            }
        }

        // An order point being edited takes the store picked in its store box, not only its new value.
        [Fact]
        public void EditedOrderPointKeepsThePickedStore()
        {
            using (var form = new Stuff(false))
            {
                form.Show();
                var t = typeof(Stuff);
                form.SelectedID = 1;
                var point = new SharedLibrary.OrderPointGoodCodeXStore.OrderPointGoodCodeXStoreViewModel { ID = 5, GoodCodeID = 1, StoreID = 1, StoreName = "A", OrderPoint = 3 };
                var points = new List<SharedLibrary.OrderPointGoodCodeXStore.OrderPointGoodCodeXStoreViewModel> { point };
                var store = (DevExpress.XtraEditors.LookUpEdit)t.GetField("cmbOPStore", Own).GetValue(form);
                store.Properties.ValueMember = "StoreID";
                store.Properties.DisplayMember = "Name";
                store.Properties.DataSource = new List<Model.Table.Store.StoreRow> { new Model.Table.Store.StoreRow { StoreID = 1, Name = "A" }, new Model.Table.Store.StoreRow { StoreID = 2, Name = "B" } };
                t.GetField("LstOrderPointGoodCodeXStore", Own).SetValue(form, points);
                ((DevExpress.XtraGrid.GridControl)t.GetField("grdOrderPointGoodCodeXStore", Own).GetValue(form)).DataSource = points;
                ((DevExpress.XtraGrid.Views.Grid.GridView)t.GetField("grdViewOrderPointGoodCodeXStore", Own).GetValue(form)).FocusedRowHandle = 0;
                t.GetMethod("OrderPointEditMode", Own).Invoke(form, null);
                store.EditValue = 2;
                ((Control)t.GetField("txtOPOrderPoint", Own).GetValue(form)).Text = "7";
                t.GetMethod("InsertUpdateOrderPointGoodCodeXStore", Own).Invoke(form, null);
                Assert.Equal((7m, 2, "B"), (point.OrderPoint, point.StoreID, point.StoreName));
            }
        }

        // Before a stuff document is saved, a line on a tracked batch needs exactly one tracking
        // serial per unit of its quantity; serials marked deleted do not count.
        [Fact]
        public void StuffDocumentNeedsOneLiveTrackingSerialPerUnit()
        {
            SelraRio.BusinessLogic.ProductManager.Product = null;
            using (var form = new StuffWarehouseInOut(new Model.View.DocTypeView { ID = 1, DocAction = "-1", RefDocID = "" }))
            using (var closer = new Timer { Interval = 200 })
            {
                closer.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList()) f.Close(); };
                closer.Start();
                var t = typeof(StuffWarehouseInOut);
                t.GetField("lstAllStuffAndStuffBatch", Own).SetValue(form, new List<Model.Table.StuffAndStuffBatch.StuffAndStuffBatchRow> { new Model.Table.StuffAndStuffBatch.StuffAndStuffBatchRow { GoodCodeID = 1, StuffBatchID = 7, IsTrackingNo = true } });
                var line = new Model.Table.StuffWarehouse.StuffWarehouseInOutLine { ID = -1, GoodCodeID = 1, StuffBatchID = 7, Qty = 2, ActionOfItem = SharedLibrary.RowStatus.New };
                ((System.ComponentModel.BindingList<Model.Table.StuffWarehouse.StuffWarehouseInOutLine>)t.GetField("lstStuffs", Own).GetValue(form)).Add(line);
                bool Check(params SharedLibrary.RowStatus[] serials)
                {
                    line.lstTracking = serials.Select((st, i) => new Model.Table.StuffWarehouse.StuffTracking { Serial = "S" + i, ActionOfItem = st }).ToList();
                    return (bool)t.GetMethod("CheckStuffTrackingStatus", Own).Invoke(form, null);
                }

                Assert.True(Check(SharedLibrary.RowStatus.New, SharedLibrary.RowStatus.Saved, SharedLibrary.RowStatus.Deleted));
                Assert.False(Check(SharedLibrary.RowStatus.New, SharedLibrary.RowStatus.Deleted));
                Assert.False(Check());
            }
        }
    }
}

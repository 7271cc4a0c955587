using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace SelraRio.Tests
{
    /// <summary>
    /// The warehouse jobs that reach the server stand-in's computed answers (goods in locations,
    /// goods on pallets, a serial's tracking), through the screens' own buttons.
    /// </summary>
    [Collection("Api")]
    public class ServerWarehouseTests : IClassFixture<ServerFixture>
    {
        const BindingFlags Own = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        public ServerWarehouseTests(ServerFixture server) { Session.LogIn(server); }

        static T Open<T>(T form, string name) where T : Form
        {
            form.Name = name;
            Session.Dialogs(() => { form.Show(); Application.DoEvents(); });
            return form;
        }

        static void Enter(Form form, string box, string text)
        {
            var c = Session.Get<Control>(form, box);
            c.Text = text;
            Session.Dialogs(() => form.GetType().GetMethod(box + "_KeyDown", Own).Invoke(form, new object[] { c, new KeyEventArgs(Keys.Enter) }));
        }

        static List<string> Column(DevExpress.XtraGrid.Views.Grid.GridView view, string field) =>
            Enumerable.Range(0, view.RowCount).Select(i => Convert.ToString(view.GetRowCellValue(i, field))).ToList();

        static DevExpress.XtraGrid.Views.Grid.GridView View(Form form, string name) => Session.Get<DevExpress.XtraGrid.Views.Grid.GridView>(form, name);

        /// <summary>A packed good, as packing stores it.</summary>
        static string Good(string serial, string goodCodeID = "1") =>
            API.Api.POST("Good/InsertGood", new Dictionary<string, object> { ["ID"] = "", ["Serial"] = serial, ["Barcode"] = serial, ["GoodCodeID"] = goodCodeID, ["GoodCode"] = "100" + goodCodeID, ["TotalQty"] = "1" }).Rows[0]["ID"].ToString();

        // Serials packed onto two pallets, both put into a parent pallet made with the next pallet
        // number; the pallet screen lists them with their goods; one pallet is emptied again; an
        // assembly group scans a pallet and gets its goods.
        [Fact]
        public void PalletsHoldTheirGoodsUntilEmptied()
        {
            foreach (var s in new[] { "W101", "W102", "W201" }) Good(s);
            using (var form = Open(new PackingUI.PaletPacking(), "CMDPaletPacking"))
            {
                foreach (var (pallet, serials) in new[] { ("PW1", new[] { "W101", "W102" }), ("PW2", new[] { "W201" }) })
                {
                    Session.Get<Control>(form, "txtPalet").Text = pallet;
                    foreach (var s in serials) Enter(form, "txtSerial", s);
                    Assert.Contains(Session.Click(form, "btnSavePalet"), m => m.Contains("ثبت با موفقیت انجام شد"));
                    Assert.Equal(serials, Column(View(form, "grdViewSerials"), "Serial"));
                }
                Session.Click(form, "btnNewParentPalet");
                string parent = Session.Get<Control>(form, "txtParentPalet").Text;
                Assert.StartsWith("P", parent);
                Enter(form, "txtChildPalet", "PW1");
                Enter(form, "txtChildPalet", "PW2");
                Assert.Contains(Session.Click(form, "btnSavePaletInPalet"), m => m.Contains("ثبت با موفقیت انجام شد"));
                Assert.Equal(new[] { "W101", "W102", "W201" }, Column(View(form, "grdViewPalets"), "Serial"));
            }
            using (var form = Open(new PackingUI.Palet(), "CMDSavePalet"))
            {
                var pallets = View(form, "grdViewMain");
                var listed = Column(pallets, "PaletSerial");
                Assert.Contains("PW1", listed);
                pallets.FocusedRowHandle = listed.IndexOf("PW2");
                Assert.Equal(new[] { "W201" }, Column(View(form, "grdViewGoods"), "Serial"));
            }
            using (var form = Open(new PackingUI.DeletePaletPacking(), "CMDDeletePaletPacking"))
            {
                Enter(form, "txtPalet", "PW1");
                Assert.Equal(new[] { "W101", "W102" }, Column(View(form, "grdViewMain"), "Serial"));
                Assert.Contains(Session.Click(form, "btnDelete"), m => m.Contains("حذف  با موفقیت انجام شد"));
                Assert.Equal(0, View(form, "grdViewMain").RowCount);
            }
            using (var form = Open(new PackingUI.AssemblyGoodGroup(), "CMDAssemblyGoodGroup"))
            {
                Enter(form, "txtBarcode", "PW2");
                Assert.Equal(new[] { "W201" }, Column(View(form, "grdViewScanned"), "Barcode"));
                Assert.Equal(new[] { "1001" }, Column(View(form, "grdViewScanned"), "GoodCode"));
            }
        }
    }
}

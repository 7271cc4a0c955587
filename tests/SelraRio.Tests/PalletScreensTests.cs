using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace SelraRio.Tests
{
    /// <summary>
    /// The pallet, assembly-group, part-label and sequence screens through their own buttons against
    /// the server stand-in, opened under the ribbon item's name as Main opens them.
    /// </summary>
    [Collection("Api")]
    public class PalletScreensTests : IClassFixture<ServerFixture>
    {
        const BindingFlags Own = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        readonly ServerFixture server;

        public PalletScreensTests(ServerFixture server) { this.server = server; Session.LogIn(server); }

        /// <summary>The named controls that the form shows with no room (a layout item without a place).</summary>
        static System.Collections.Generic.List<string> Unplaced(Form form, params string[] names) =>
            names.Where(n => Session.Get<Control>(form, n).Width == 0 || Session.Get<Control>(form, n).Height == 0).ToList();

        static void Type(Form form, string box, string text, bool enter = true)
        {
            var c = Session.Get<Control>(form, box);
            c.Text = text;
            if (enter)
                Session.Dialogs(() => form.GetType().GetMethod(box + "_KeyDown", Own).Invoke(form, new object[] { c, new KeyEventArgs(Keys.Enter) }));
        }

        // Serials onto a pallet, pallets into a parent pallet, then the pallet emptied again; an
        // empty pallet number gives the screen's own message.
        [Fact]
        public void SerialsArePackedOnAPalletPalletsIntoAPalletAndThePalletIsEmptied()
        {
            using (var form = Session.Open<PackingUI.PaletPacking>("CMDPaletPacking"))
            {
                Assert.True(Session.Get<DevExpress.XtraTab.XtraTabPage>(form, "tabPalet").PageVisible);
                Type(form, "txtSerial", "S1001");
                Assert.Contains("شماره پالت وارد نشده است", string.Join("|", Session.Click(form, "btnSavePalet")));
                Type(form, "txtPalet", "P100001", false);
                Type(form, "txtSerial", "S1002");
                Type(form, "txtSerial", "S1002");
                Assert.Equal(2, Session.Get<DevExpress.XtraGrid.Views.Grid.GridView>(form, "grdViewSerials").RowCount);
                Assert.Contains("ثبت با موفقیت انجام شد", string.Join("|", Session.Click(form, "btnSavePalet")));

                Type(form, "txtParentPalet", "P200001", false);
                Type(form, "txtChildPalet", "P100001");
                Type(form, "txtChildPalet", "P100002");
                Assert.Contains("ثبت با موفقیت انجام شد", string.Join("|", Session.Click(form, "btnSavePaletInPalet")));
            }
            using (var form = Session.Open<PackingUI.DeletePaletPacking>("CMDDeletePaletPacking"))
            {
                Assert.Contains("شماره پالت وارد نشده است", string.Join("|", Session.Click(form, "btnDelete")));
                Type(form, "txtPalet", "P100001");
                Assert.Contains("حذف  با موفقیت انجام شد", string.Join("|", Session.Click(form, "btnDelete")));
            }
        }
            // A group is made from scanned barcodes (its header saved, the assembly form opened on its
        // barcodes, its fields and buttons in their places) and is listed when the screen opens again;
        // the assembly form as Main opens it shows its parent barcode box, which reads a barcode, and "جدید" clears it.
        [Fact]
        public void AnAssemblyGroupIsMadeFromScannedBarcodes()
        {
            // A packed good, as packing stores it.
            API.Api.POST("Good/InsertGood", new System.Collections.Generic.Dictionary<string, object> { ["ID"] = "", ["Barcode"] = "B7001", ["Serial"] = "B7001", ["GoodCodeID"] = "1", ["GoodCode"] = "1001", ["TotalQty"] = "1" }, "root");
            System.Collections.Generic.List<string> unplaced = null;
            using (var form = Session.Open<PackingUI.AssemblyGoodGroup>("CMDAssemblyGoodGroup"))
            {
                Type(form, "txtBarcode", "B7001");
                Assert.True(Session.Get<DevExpress.XtraGrid.Views.Grid.GridView>(form, "grdViewScanned").RowCount > 0);
                Assert.Contains("نام وارد نشده است", string.Join("|", Session.Click(form, "btnSave")));
                Type(form, "txtGroupName", "گروه یک", false);
                Session.InDialog<PackingUI.AssemblyGood>(() => Session.Click(form, "btnSave"), frm => { unplaced = Unplaced(frm, "txtBarcode", "cmbRevision", "btnQuickNote", "grdBOM"); frm.Close(); });
                Assert.Equal(new string[0], unplaced);
            }
            using (var form = Session.Open<PackingUI.AssemblyGoodGroup>("CMDAssemblyGoodGroup"))
            {
                var list = (System.Data.DataTable)Session.Get<DevExpress.XtraGrid.GridControl>(form, "grdMain").DataSource;
                Assert.Contains(list.Rows.Cast<System.Data.DataRow>(), r => r["Name"].ToString() == "گروه یک");
            }
            using (var form = new PackingUI.AssemblyGood { OpenFromMainForm = true })
            {
                Session.Dialogs(() => { form.Show(); Application.DoEvents(); });
                Assert.Empty(Unplaced(form, "txtAssemblyGoodBarcode", "btnNewAssemblyBarcode", "txtBarcode", "btnAdminMode", "grdBOM"));
                // The admin password box and its two buttons sit side by side in their panel, none over another.
                var admin = new[] { "txtPassWord", "btnConfirmPass", "btnCancelAdminMode" }.Select(n => Session.Get<Control>(form, n).Bounds).ToList();
                Assert.DoesNotContain(admin, a => admin.Count(b => a.IntersectsWith(b)) > 1);
                // The box and the button as the user uses them: Enter in the box, a click on the button.
                var box = Session.Get<Control>(form, "txtAssemblyGoodBarcode");
                box.Text = "X-unknown";
                var said = Session.Dialogs(() => typeof(Control).GetMethod("OnKeyDown", Own).Invoke(box, new object[] { new KeyEventArgs(Keys.Enter) }));
                Assert.True(said.Count > 0 || Session.Get<Control>(form, "lblError").Text.Contains("X-unknown"));
                Session.Dialogs(() => Session.Get<DevExpress.XtraEditors.SimpleButton>(form, "btnNewAssemblyBarcode").PerformClick());
                Assert.Equal("", Session.Get<Control>(form, "txtAssemblyGoodBarcode").Text);
            }
        }

        // Part labels: the property and the count are required; with one chosen and a count the screen goes on to
        // the print and stores the part's last serial (on a machine without a printer it stops there).
        [Fact]
        public void PartLabelsGoToThePrintForTheChosenPropertyAndCount()
        {
            // A part property, as the property screen saves it.
            new BusinessLogic.GoodPropertyManager().SaveProp("", "قطعه الف", "PartA", Utility.General.ProductID.ToString(), "", "0", "1", "", "0", false, 1, 0, 0, null, 0, false, false, "");
            BusinessLogic.GoodPropertyManager.PropertyList = null;
            using (var form = Session.Open<PackingUI.PartsLabling>("CMDPartsLabling"))
            {
                Assert.Contains("ویژگی انتخاب نشده است", string.Join("|", Session.Click(form, "btnPrint")));
                var prop = Session.Get<ComboBox>(form, "cmbProp");
                Assert.True(prop.Items.Count > 0);
                prop.SelectedIndex = 0;
                Type(form, "txtCount", "", false);
                Assert.Contains("مقداری وارد نشده است", string.Join("|", Session.Click(form, "btnPrint")));
                Type(form, "txtCount", "2", false);
                var said = string.Join("|", Session.Click(form, "btnPrint"));
                Assert.DoesNotContain("ویژگی انتخاب نشده است", said);
                if (System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count == 0)
                    Assert.Contains("پرینتر انتخاب نشده است", said);
                else
                {
                    // Printed: the part's last serial is stored.
                    Assert.Equal("", said);
                    Assert.Contains(new BusinessLogic.PrintSerialPartsManager().GetPrintSerialPartsList(), p => p.Lastserial == 2);
                }
            }
        }

        // The pallet screen: an empty pallet number gives its message, scanned serials are put on
        // the pallet (the sequence levels screen opens a seeded level's tracking: ServerWarehouseTests).
        [Fact]
        public void PaletSavesScannedSerials()
        {
            using (var form = Session.Open<PackingUI.Palet>("CMDSavePalet"))
            {
                Type(form, "txtSerial", "S3001");
                Assert.Contains("شماره پالت وارد نشده است", string.Join("|", Session.Click(form, "btnSave")));
                Type(form, "txtPalet", "P300001", false);
                Assert.Contains("ثبت با موفقیت انجام شد", string.Join("|", Session.Click(form, "btnSave")));
            }
        }

        // «پالت ثابت» from Main's menu lists the document types; the removal ticks of two types and the product's
        // automatic emptying come back when it opens again, and a document's save reads the ticks of its type.
        [Fact]
        public void PalletStableListsTheDocumentTypesAndKeepsTheirTicks()
        {
            Session.LogInAs("admin", "admin", main =>
            {
                PackingUI.PalletStableRemovalConfig Open() { Session.Quiet(Session.Dialogs(() => Session.Get<DevExpress.XtraBars.BarItem>(main, "CMDPaletStable").PerformClick())); return main.MdiChildren.OfType<PackingUI.PalletStableRemovalConfig>().Single(); }
                DevExpress.XtraGrid.Views.Grid.GridView View(Form f) => Session.Get<DevExpress.XtraGrid.Views.Grid.GridView>(f, "grdViewDocType");
                int Row(Form f, string type) => View(f).LocateByValue(0, View(f).Columns["DocTypeName"], type);
                using (var form = Open())
                {
                    Assert.True(Row(form, "حواله") >= 0 && Row(form, "رسید کالا") >= 0);
                    foreach (var (type, column) in new[] { ("حواله", "RemoveFromPalletAfterReadBySerial"), ("رسید کالا", "RemoveFromPalletAfterReadByPallet") })
                        Session.Quiet(Session.Dialogs(() => View(form).SetRowCellValue(Row(form, type), column, true)));
                    Session.Quiet(Session.Dialogs(() => Session.Get<CheckBox>(form, "chkIsPaletAutoNull").Checked = true));
                    form.Close();
                }
                using (var form = Open())
                {
                    Assert.Equal((true, false), ((bool)View(form).GetRowCellValue(Row(form, "حواله"), "RemoveFromPalletAfterReadBySerial"), (bool)View(form).GetRowCellValue(Row(form, "حواله"), "RemoveFromPalletAfterReadByPallet")));
                    Assert.True((bool)View(form).GetRowCellValue(Row(form, "رسید کالا"), "RemoveFromPalletAfterReadByPallet"));
                    Assert.True(Session.Get<CheckBox>(form, "chkIsPaletAutoNull").Checked);
                }
            });
            var read = new BusinessLogic.PaletManager().GetPalletStableRemovalConfigByDocTypeID(3); // the seeded حواله
            Assert.Equal((true, false), (read.RemoveFromPalletAfterReadBySerial, read.RemoveFromPalletAfterReadByPallet));
        }

        // A line of a produce permit on a product without the auto-request option fills in: the
        // BOM columns its lines and save read are there (hidden), and the line has no BOM.
        [Fact]
        public void AProducePermitLineFillsWithoutTheAutoRequestOption()
        {
            BusinessLogic.ProductManager.Product = null;
            using (var form = new WarehouseUI.Permission(SharedLibrary.Enum.PermissionFormType.Produce))
            {
                var t = form.GetType();
                var grid = Session.Get<DataGridView>(form, "grdPermission");
                Assert.Empty(Session.Dialogs(() =>
                {
                    t.GetMethod("CreateNewRow", Own).Invoke(form, new object[] { true });
                    var line = new System.Collections.Generic.Dictionary<string, string> { ["ID"] = "1", ["GoodCode"] = "1001", ["Count"] = "2" };
                    t.GetMethod("ShowDocInformations", Own, null, new[] { typeof(System.Collections.Generic.Dictionary<string, string>), typeof(int), typeof(System.Collections.Generic.List<SharedLibrary.BOM.BOMRevisionModel>) }, null)
                        .Invoke(form, new object[] { line, 0, null });
                }));
                Assert.Equal("1001", grid.Rows[0].Cells["GoodCode"].Value);
                Assert.False(grid.Columns["RevisionID"].Visible);
                Assert.NotEqual(true, grid.Rows[0].Cells["HaveBom"].Value);
            }
        }
    }
}

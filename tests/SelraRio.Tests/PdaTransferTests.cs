/*
 * Drives the handheld and asset screens end to end. Each test seeds the server through the
 * managers or raw API posts, opens a form and presses its buttons through the Session helpers. It
 * then checks the dialog texts the handlers raise and what the server returns afterwards. The
 * device file test reads from the folder named by SELRARIO_PDA_FOLDER and swaps the loader's
 * serial format list, and both are undone in finally. Tests of the Api collection run one at a
 * time against the shared server fixture, and the constructor logs in again for each test, since
 * xUnit builds a new instance per test.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using SharedLibrary;
using Xunit;
using static SelraRio.Tests.Session;

namespace SelraRio.Tests
{
    /// <summary>The handheld file load and sync and the asset label and import, through their own buttons against the server stand-in.</summary>
    [Collection("Api")]
    public class PdaTransferTests : IClassFixture<ServerFixture>
    {
        public PdaTransferTests(ServerFixture server) { LogIn(server); }

        // The device's receipt file of two serials is read into the list and loaded into the chosen store
        // (a save without a store is refused), each a good of the good code its serial holds.
        [Fact]
        public void DeviceFileSerialsAreLoadedIntoAStore()
        {
            string device = Path.Combine(Path.GetTempPath(), "pda-" + Guid.NewGuid().ToString("N"));
            // The current temp variable is kept so finally can restore it after the test points it
            // at the system temp path.
            string temp = Environment.GetEnvironmentVariable("temp");
            var formats = BusinessLogic.SerialFormatManager.SerialFormatList;
            Directory.CreateDirectory(device);
            // The product's packing serial: a good code of four, then a counter of four.
            API.Api.POST("GoodCode/InsertGoodCode", new Dictionary<string, object> { { "GoodCode", "1000" } }, "root");
            // With a four-digit good code then a four-digit counter, serial 10000001 splits into
            // good 1000 and counter 0001; that good code is checked for both serials at the end.
            new BusinessLogic.SerialFormatManager().AddSerialFormat(1, "Packing", "کد کالا", "GoodCode", "4", "0", null, 1, "1", "");
            new BusinessLogic.SerialFormatManager().AddSerialFormat(1, "Packing", "شمارنده", "SerialCounter", "4", "0", null, 2, "1", "");
            // The handheld also sends what it scanned to the server, as an archive of barcodes.
            new BusinessLogic.PdaManagerWin().SavePdaArchive("50", "9", "2026-12-13T09:00:00", "1", "", "False");
            foreach (var serial in new[] { "10000001", "10000002" })
                API.Api.POST("pda/InsertPdaArchiveLine", new Dictionary<string, object> { { "PdaArchiveID", "50" }, { "Barcode", serial } }, "root");
            // Each line is an eight-character serial followed by five more digits. The grid is
            // expected to show only the first eight, the length of the single Serial item set
            // below.
            File.WriteAllLines(Path.Combine(device, "Rec.txt"), new[] { "10000001" + "00750", "10000002" + "01250" });
            try
            {
                Environment.SetEnvironmentVariable("SELRARIO_PDA_FOLDER", device);
                Environment.SetEnvironmentVariable("temp", Path.GetTempPath());
                // For the test, the loader's format list becomes one Packing item eight characters
                // long; finally sets it to null.
                BusinessLogic.SerialFormatManager.SerialFormatList = new List<global::SerialFormatClass>
                    { new global::SerialFormatClass { ItemNameEng = "Serial", LabelGroup = "Packing", ItemLenght = 8 } };
                using (var form = Open(new PackingUI.LoadPDAFile(), "CMDLoadPDAFile"))
                {
                    // The dialog texts the click produced are joined into one string so Contains
                    // can search them for the success message.
                    Assert.Contains("خواندن اطلاعات با موفقیت انجام شد", string.Join("", Click(form, "btnGetRec")));
                    var grid = Get<DataGridView>(form, "grdSerial");
                    Assert.Equal(new[] { "10000001", "10000002" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Serial"].Value.ToString()));
                    Assert.Contains("انبار را انتخاب کنید", string.Join("", Click(form, "btnSave")));
                    var store = Get<ComboBox>(form, "cmbStore");
                    // The last store in the list is chosen; its shown name is what the success
                    // message and the per-serial store checks compare against.
                    store.SelectedIndex = store.Items.Count - 1;
                    Assert.Contains("2 سریال در انبار " + store.Text + " ثبت شد", string.Join("", Click(form, "btnSave")));
                    foreach (var serial in new[] { "10000001", "10000002" })
                    {
                        Assert.Equal(store.Text, new BusinessLogic.WarehouseInOutManager().GetStoreNameBySerial(serial, Utility.General.ProductID));
                        // Single fails unless exactly one good row comes back for the serial, and
                        // that row must carry good code 1000.
                        Assert.Equal("1000", new BusinessLogic.GoodManager(Utility.General.ProductID).GetGoodBySerial(serial, Utility.General.ProductID, 1).Rows.Cast<DataRow>().Single()["GoodCode"].ToString());
                    }
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable("SELRARIO_PDA_FOLDER", null);
                Environment.SetEnvironmentVariable("temp", temp);
                BusinessLogic.SerialFormatManager.SerialFormatList = null;
                Directory.Delete(device, true);
            }
        }

        // Two devices' archives are listed with their barcodes; one gets its device name (an empty name
        // is refused) and is synced, which shows on reopening.
        [Fact]
        public void PdaArchivesAreListedAndSynced()
        {
            var pda = new BusinessLogic.PdaManagerWin();
            // Archives 70 and 80 carry info IDs 7 and 8, which the grid shows in PdaInfoID; only
            // archive 80 gets barcode lines.
            pda.SavePdaArchive("70", "7", "2026-12-13T10:00:00", "1", "", "False");
            pda.SavePdaArchive("80", "8", "2026-12-13T11:00:00", "1", "", "False");
            foreach (var barcode in new[] { "B-81", "B-82" })
                API.Api.POST("pda/InsertPdaArchiveLine", new Dictionary<string, object> { { "PdaArchiveID", "80" }, { "Barcode", barcode } }, "root");
            // Finds a grid row by PdaInfoID; Single throws if the row is missing or repeated, so
            // the bare call below asserts archive 7 is listed exactly once.
            Func<DataGridView, string, DataGridViewRow> of = (grid, info) => grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["PdaInfoID"].Value.ToString() == info);
            using (var form = Open(new SyncPDA(), "CMDSyncPDA"))
            {
                var grid = Get<DataGridView>(form, "grdArchive");
                of(grid, "7");
                // DataGridView refuses a hidden cell as the current cell, so the first visible
                // cell of row 8 is used; making it current fills the line grid with that archive's
                // barcodes.
                grid.CurrentCell = of(grid, "8").Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                Assert.Equal(new[] { "B-81", "B-82" }, Get<DataGridView>(form, "grdLine").Rows.Cast<DataGridViewRow>().Select(r => ((SharedLibrary.PdaArchive.PdaArchiveViewLine)r.DataBoundItem).Barcode));
                Get<TextBox>(form, "txtDevice").Text = "";
                Assert.Contains("نام دستگاه را وارد کنید", string.Join("", Click(form, "btnEdit")));
                Get<TextBox>(form, "txtDevice").Text = "انبار ۱";
                Quiet(Click(form, "btnEdit"));
                // Row 8 is made current again before the save; after reopening, only this archive
                // shows as synced.
                grid.CurrentCell = of(grid, "8").Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                Quiet(Click(form, "btnSave"));
            }
            using (var form = Open(new SyncPDA(), "CMDSyncPDA"))
            {
                var grid = Get<DataGridView>(form, "grdArchive");
                // Cell values are compared as strings, so the sync flags read False and True.
                Assert.Equal(new[] { "False", "True" }, new[] { "7", "8" }.Select(i => of(grid, i).Cells["IsSynced"].Value.ToString()));
                // Count is 2, from the two lines posted for archive 80.
                Assert.Equal(new[] { "انبار ۱", "مدیر سیستم", "2" }, new[] { "Device", "User", "Count" }.Select(c => of(grid, "8").Cells[c].Value.ToString()));
            }
        }

        /// <summary>
        /// Returns the number the manager's save gives back; the import test uses it as the asset's
        /// ID for its history lookups.
        /// </summary>
        static int SaveAsset(BusinessLogic.AssetManager manager, string pelak) =>
            manager.SaveAsset(new SharedLibrary.Asset.Asset.SaveModel { Pelak = pelak, AssetTypeID = 1 });

        // Two assets' label goes to the PDF printer (none chosen is refused).
        [Fact]
        public void AssetLabelsPrintToThePdfPrinter()
        {
            var manager = new BusinessLogic.AssetManager();
            SaveAsset(manager, "2001");
            SaveAsset(manager, "2002");
            // PDFs present before printing, so Printed can report what appeared after the print.
            var before = ReportTemplatesTests.Pdfs();
            using (var form = Open(new Asset.AssetPrint(), "CMDAssetPrint"))
            {
                var grid = Get<DataGridView>(form, "grdAsset");
                // With no row selected the print is refused, and the printer combo already stands
                // on PDF.
                grid.ClearSelection();
                Assert.Contains("اموالی انتخاب نشده است", string.Join("", Click(form, "btnPrint")));
                Assert.Equal("PDF", Get<ComboBox>(form, "cmbPrinter").SelectedItem);
                foreach (DataGridViewRow row in grid.Rows) row.Selected = true;
                Quiet(Click(form, "btnPrint"));
            }
            Assert.NotNull(ReportTemplatesTests.Printed(before));
        }

        // A sheet moving two assets to a person, location and cost centre is saved as their next place
        // (a save before a sheet is read is refused). The sheet itself is read through OleDb, which Mono lacks.
        [Fact]
        public void AssetMovesAreImportedFromASheet()
        {
            var manager = new BusinessLogic.AssetManager();
            manager.SaveLocation("-1", "اتاق ۲", "L9", null);
            manager.SaveCostCenter("-1", "مالی", "C9");
            manager.SavePerson(new SharedLibrary.Asset.Person.SaveModel { Code = "P9", FName = "رضا", LName = "نوری" });
            // a and b are the saved assets' IDs, used at the end to read each asset's history.
            int a = SaveAsset(manager, "3001"), b = SaveAsset(manager, "3002");
            using (var form = Open(new Asset.ImportAssetMng(), "CMDImportAssetMng"))
            {
                Assert.Contains("ابتدا فایل اکسل را انتخاب کنید", string.Join("", Click(form, "btnSave")));
                var sheet = new DataTable();
                foreach (var column in new[] { "Pelak", "PersonCode", "LocationCode", "CostCenterCode" }) sheet.Columns.Add(column);
                sheet.Rows.Add("3001", "P9", "L9", "C9");
                sheet.Rows.Add("3002", "P9", "L9", "C9");
                // The sheet is put straight into the form's private dtExcel field in place of
                // reading a file.
                typeof(Asset.ImportAssetMng).GetField("dtExcel", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(form, sheet);
                Assert.Contains("2 ردیف ثبت شد", string.Join("", Click(form, "btnSave")));
            }
            // The person and location are found by their codes, to learn the IDs the server gave
            // them.
            int person = manager.GetPerson().Rows.Cast<DataRow>().Single(r => r["Code"].ToString() == "P9")["ID"].ToInt32();
            int location = manager.GetLocationTree().Rows.Cast<DataRow>().Single(r => r["Code"].ToString() == "L9")["ID"].ToInt32();
            foreach (var asset in new[] { a, b })
            {
                // Each asset's last history row is taken as its newest place and must point at the
                // imported person and location; the cost centre is not compared.
                var place = manager.GetAssetMngByAssetID(asset).Rows.Cast<DataRow>().Last();
                Assert.Equal((person, location), (place["PersonID"].ToInt32(), place["LocationID"].ToInt32()));
            }
        }
    }
}

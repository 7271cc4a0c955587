using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SelraRio.BusinessLogic;
using SharedLibrary.Enum;
using Xunit;
using static SelraRio.Tests.PermitScreensTests;
using static SelraRio.Tests.Session;

namespace SelraRio.Tests
{
    /// <summary>
    /// Palletting, the print file, the KDC tracking sync, the production permit and Main's sequence
    /// items, through their own buttons against the web API server stand-in.
    /// </summary>
    [Collection("Api")]
    public class ProductionPartTwoTests : IClassFixture<ServerFixture>
    {
        public ProductionPartTwoTests(ServerFixture server) { LogIn(server); }

        // A production permit on a product without the auto-request option saves its header and
        // its lines; without a customer the screen gives its own message.
        [Fact]
        public void AProductionPermitSavesOnAProductWithoutAutoRequest()
        {
            ProductManager.Product = null;
            using (var form = new WarehouseUI.Permission(PermissionFormType.Production))
            {
                Dialogs(() => { form.Show(); Application.DoEvents(); });
                Press(form, "btnActions", "btnNew");
                var grid = Get<DataGridView>(form, "grdPermission");
                Call(form, "CreateNewRow", true);
                var cells = grid.Rows[grid.Rows.Count - 1].Cells;
                cells["ID"].Value = 1;
                cells["GoodCode"].Value = "1001";
                cells["Count"].Value = "4";
                Assert.False(grid.Columns["RevisionID"]?.Visible ?? false);
                Get<Control>(form, "txtPermissionNo").Text = "81";
                Assert.Contains(Press(form, "btnActions", "btnSave"), m => m.Contains("نام مشتری را وارد نمایید"));
                var customer = Get<Control>(form, "txtFromToName");
                customer.Text = "شرکت نمونه";
                customer.Tag = 1;
                var said = Press(form, "btnActions", "btnSave");
                Assert.Contains(said, m => m.Contains("81") && m.Contains("با موفقیت ثبت شد"));
                var saved = new PermissionManager(PermissionFormType.Production).GetPermission().Rows.Cast<DataRow>().Single(r => r["PermissionNo"].ToString() == "81");
                Assert.Equal(new[] { "1 4" }, new PermissionManager(PermissionFormType.Production).GetPermissionLineByPermissionID(saved["ID"].ToString()).Rows.Cast<DataRow>()
                    .Select(r => r["GoodCodeID"] + " " + r["Qty"]));
            }
        }

        // The KDC collector's records of a sequence, typed one a line, are saved as the serials'
        // tracking of the chosen sequence; a record of the wrong shape is listed as an error, and
        // no records give the screen's own message.
        [Fact]
        public void KdcRecordsAreSavedAsTheSequencesTracking()
        {
            new GoodPropertyManager().SaveProp("", "طول", "KdcLen", Utility.General.ProductID.ToString(), "", "0", "1", "", "0", false, 1, 0, 0, null, 0, false, false, "");
            GoodPropertyManager.PropertyList = null;
            var sequences = new SequenceManager();
            sequences.InsertSquence(Utility.General.ProductID, "KDC", "Kdc", true, null, true, false);
            int seq = Convert.ToInt32(sequences.GetSeqByProductID(Utility.General.ProductID).Rows.Cast<DataRow>().Single(r => r["SequenceNameEng"].ToString() == "Kdc")["SequenceID"]);
            int prop = GoodPropertyManager.GetPropertiesByNameEngAndProductID("KdcLen").ID;
            sequences.InsertSeqXProp(prop, seq, "False");
            using (var form = Open(new PackingUI.SequenceTrackingKDC(), "CMDsyncKDC"))
            {
                var view = Get<DevExpress.XtraGrid.Views.Grid.GridView>(form, "grdViewMain");
                var rows = ((DataTable)Get<DevExpress.XtraGrid.GridControl>(form, "grdMain").DataSource).Rows.Cast<DataRow>().ToList();
                view.FocusedRowHandle = rows.FindIndex(r => r["SequenceNameEng"].ToString() == "Kdc");
                Assert.Equal("PreSerial , KdcLen", Get<Control>(form, "lblFormat").Text);
                Assert.Contains(Click(form, "btnSave"), m => m.Contains("اطلاعاتی وارد نشده است"));
                Get<TextBox>(form, "txtRecords").Text = "K1,12\r\nK2,15\r\nK3";
                Assert.Contains(Click(form, "btnSave"), m => m.Contains("2 رکورد با موفقیت ثبت شد"));
                Assert.Equal("K3", Get<DataGridView>(form, "grdErrors").Rows.Cast<DataGridViewRow>().Single().Cells["Record"].Value);
            }
            var tracking = new TrackingManager();
            var master = tracking.GetTrackingMasterByPreSerial_SeqID("K2", seq).Rows.Cast<DataRow>().Single()["ID"].ToString();
            Assert.Equal(new[] { "KdcLen 15" }, tracking.GetTrackingByPreSerial_SeqID("K2", seq).Rows.Cast<DataRow>().Where(r => r["TrackingMasterID"].ToString() == master)
                .Select(r => GoodPropertyManager.PropertyList.Single(p => p.ID.ToString() == r["PropID"].ToString()).NameEng + " " + r["Value"]));
            Assert.Single(tracking.GetTrackingMasterByPreSerial_SeqID("K1", seq).Rows.Cast<DataRow>());
        }

        // A sequence defined on the base definitions' tracking tab gets its own tracking item in
        // Main at the next login, which opens the sequence's tracking; its Latin name is required.
        [Fact]
        public void MainOpensTheTrackingOfADefinedSequence()
        {
            using (var form = new BaseDefinition { ProductID = Utility.General.ProductID })
            {
                Click(form, "btnNewTracking");
                Get<Control>(form, "txtSequenceName").Text = "برش";
                Assert.Contains(Click(form, "btnSaveTracking"), m => m.Contains("نام لاتین مرحله وارد نشده است"));
                Get<Control>(form, "txtSequenceNameEng").Text = "Slice";
                Quiet(Click(form, "btnSaveTracking"));
            }
            var product = ProductManager.Product.NameEng;
            int id = Convert.ToInt32(new SequenceManager().GetSeqByProductID(Utility.General.ProductID).Rows.Cast<DataRow>().Single(r => r["SequenceNameEng"].ToString() == "Slice")["SequenceID"]);
            // The item shown, as the base definitions' menu tab saves it.
            new MenuManager().InsertUpdateMenu("-1", Utility.General.ProductID.ToString(), "_mnuSeqSlice" + product, true);
            LogInAs("admin", "admin", main =>
            {
                var item = Get<DevExpress.XtraBars.Ribbon.RibbonPageGroup>(main, "ribG_TrackingAction").ItemLinks.Cast<DevExpress.XtraBars.BarItemLink>()
                    .Single(l => l.Item.Name == "_mnuSeqSlice" + product);
                Assert.True(item.Visible);
                Quiet(Dialogs(() => item.Item.PerformClick()));
                Assert.Equal(id, Get<int>(main.MdiChildren.OfType<SequenceTracking>().Single(), "SequenceID"));
            });
        }

        // Palletting asks for the pallet level, says so for a pallet that is not there, then goes
        // from the chosen pallet and weight properties to the server's SQL for the pallet's goods
        // and weights (the first commit's MakeGoodSQLQueryForPalletting), which the stand-in answers empty.
        [Fact]
        public void PallettingGoesFromThePalletToItsGoodsQuery()
        {
            // A pallet, as the server's table holds it (the product's pallet level is seeded).
            API.Api.POST("Palet/InsertPalet", new Dictionary<string, object> { ["ID"] = "", ["PaletID"] = "41", ["PaletSerial"] = "PL41", ["ProductID"] = Utility.General.ProductID.ToString() }, "root");
            new GoodPropertyManager().SaveProp("", "وزن خالص", "NetW", Utility.General.ProductID.ToString(), "", "0", "1", "", "0", false, 1, 0, 0, null, 0, false, false, "");
            GoodPropertyManager.PropertyList = null;
            using (var form = Open(new PackingUI.Palletting(), "CMDPalletting"))
            {
                Get<Control>(form, "txtPalet").Text = "PL41";
                Assert.Contains(Click(form, "btnShow"), m => m.Contains("سطح پالت انتخاب نشده است"));
                Get<ComboBox>(form, "cmbPaletLevel").SelectedIndex = 0;
                var weight = GoodPropertyManager.GetPropertiesByNameEngAndProductID("NetW").ID;
                Get<ComboBox>(form, "cmbWeightProp").SelectedValue = weight;
                Get<ComboBox>(form, "cmbPackWeightProp").SelectedValue = weight;
                Get<Control>(form, "txtPalet").Text = "PL40";
                Assert.Contains(Click(form, "btnShow"), m => m.Contains("پالت یافت نشد"));
                Get<Control>(form, "txtPalet").Text = "PL41";
                var said = Click(form, "btnShow");
                Assert.Contains(said, m => m.Contains("MakeGoodSQLQueryForPalletting"));
            }
        }

        // The print file lists the day's imported rows (the server's SQL, empty from the stand-in:
        // Print then gives the screen's own message); rows as the server lists them print to the
        // machine's PDF printer and the print is logged for the print-file report.
        [Fact]
        public void PrintFilePrintsTheImportedRowsAndLogsThePrint()
        {
            var before = ReportTemplatesTests.Pdfs();
            using (var form = Open(new PackingUI.PrintFileForm(), "CMDPrintFile"))
            {
                Assert.Contains(Click(form, "btnPrint"), m => m.Contains("ردیفی برای چاپ وجود ندارد"));
                var rows = new DataTable();
                foreach (var c in new[] { "ID", "Serial", "PrintCount" }) rows.Columns.Add(c);
                rows.Rows.Add("1", "IMP-1", "0");
                rows.Rows.Add("2", "IMP-2", "0");
                Get<DevExpress.XtraGrid.GridControl>(form, "grdMain").DataSource = rows;
                Assert.Empty(Click(form, "btnPrint"));
            }
            Assert.NotNull(ReportTemplatesTests.Printed(before));
            var log = API.Api.POST("ImportExcelConfig/GetImportDataFromExcelPrintLog", new Dictionary<string, object>(), "root").Rows.Cast<DataRow>().Single();
            Assert.Equal("ImportDataFromExcel", log["TableName"].ToString());
            Assert.Contains("CreateDateTime >=", log["WhereClause"].ToString());
        }
    }
}

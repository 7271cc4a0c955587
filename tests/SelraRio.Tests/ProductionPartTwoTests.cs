using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SelraRio.BusinessLogic;
using SharedLibrary.Enum;
using Xunit;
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
        const BindingFlags Own = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        readonly ServerFixture server;

        public ProductionPartTwoTests(ServerFixture server) { this.server = server; LogIn(server); }

        static object Call(object form, string method, params object[] args) => form.GetType().GetMethod(method, Own).Invoke(form, args);

        static List<string> Press(Form form, string bar, string button) => Dialogs(() =>
        {
            var buttons = Get<CustomControls.rdsButtons>(form, bar);
            typeof(CustomControls.rdsButtons).GetMethod("Button_Click", Own).Invoke(buttons, new[] { Get<object>(buttons, button), EventArgs.Empty });
        });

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
                Assert.False(grid.Columns["RevisionID"].Visible);
                Call(form, "CreateNewRow", true);
                var cells = grid.Rows[grid.Rows.Count - 1].Cells;
                cells["ID"].Value = 1;
                cells["GoodCode"].Value = "1001";
                cells["Count"].Value = "4";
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
            // The sequence's property by its Latin name, as the server's reader gives it.
            API.Api.POST("Tracking/InsertPropertiesNameEng", new Dictionary<string, object> { ["ID"] = "", ["NameEng"] = "KdcLen", ["SequenceID"] = seq.ToString() }, "root");
            using (var form = new PackingUI.SequenceTrackingKDC { Name = "CMDsyncKDC" })
            {
                Assert.Empty(Dialogs(() => { form.Show(); Application.DoEvents(); }));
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
    }
}

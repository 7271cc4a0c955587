using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SelraRio.Tests
{
    /// <summary>
    /// The location, invoice-setting, real-weight, divide and supplies screens, through their own
    /// buttons against the web API server stand-in, logged in as the program does.
    /// </summary>
    [Collection("Api")]
    public class LocationInvoiceScreensTests : IClassFixture<ServerFixture>
    {
        public LocationInvoiceScreensTests(ServerFixture server) { Session.LogIn(server); }

        /// <summary>Presses a button of the screen's New/Edit/Save/Delete bar.</summary>
        static List<string> Press(Form form, string bar, string button)
        {
            var buttons = Session.Get<CustomControls.rdsButtons>(form, bar);
            var b = (Control)buttons.GetType().GetField(button).GetValue(buttons);
            return Session.Dialogs(() => ((DevExpress.XtraEditors.SimpleButton)b).PerformClick());
        }

        static List<string> Column(DevExpress.XtraGrid.Views.Grid.GridView view, string field) =>
            Enumerable.Range(0, view.RowCount).Select(i => Convert.ToString(view.GetRowCellValue(i, field))).ToList();

        // Invoice descriptions: an empty title is refused with the screen's message; two saved are
        // listed when the screen opens again (and by the invoice's description picker); one edited, one deleted.
        [Fact]
        public void InvoiceSettingKeepsDescriptions()
        {
            using (var form = Session.Open(new WarehouseUI.Invoice.InvoiceSetting(), "CMDInvoiceSetting"))
            {
                Press(form, "btnActions", "btnNew");
                Assert.Contains(Press(form, "btnActions", "btnSave"), m => m.Contains("عنوان شرح وارد نشده است"));
                foreach (var title in new[] { "شرح یک", "شرح دو" })
                {
                    Press(form, "btnActions", "btnNew");
                    Session.Get<Control>(form, "txtTitle").Text = title;
                    Session.Get<Control>(form, "txtDescription").Text = title + " متن";
                    Assert.Empty(Press(form, "btnActions", "btnSave"));
                }
            }
            using (var form = Session.Open(new WarehouseUI.Invoice.InvoiceSetting(), "CMDInvoiceSetting"))
            {
                var view = Session.Get<DevExpress.XtraGrid.Views.Grid.GridView>(form, "grdViewDescription");
                Assert.Equal(new[] { "شرح یک", "شرح دو" }, Column(view, "DescriptionTitle").Where(t => t.StartsWith("شرح ")));
                view.FocusedRowHandle = Column(view, "DescriptionTitle").IndexOf("شرح یک");
                Press(form, "btnActions", "btnEdit");
                Session.Get<Control>(form, "txtTitle").Text = "شرح سه";
                Assert.Empty(Press(form, "btnActions", "btnSave"));
                view.FocusedRowHandle = Column(view, "DescriptionTitle").IndexOf("شرح دو");
                Press(form, "btnActions", "btnDelete");
                Assert.Equal(new[] { "شرح سه" }, Column(view, "DescriptionTitle").Where(t => t.StartsWith("شرح ")));
            }
        }

        // Real weight of a receipt: without a picked document the screen says so; a receipt of the
        // receipt type, picked by type and number, goes through the receipt path to the server.
        [Fact]
        public void RealWeightOfAPickedReceipt()
        {
            API.Api.POST("WarehouseInOut/SaveWarehouseInOut", new Dictionary<string, object> { ["ID"] = "-1", ["DocTypeID"] = "1", ["DocNo"] = "7001" });
            using (var form = Session.Open(new PackingUI.CalcRealWeight(), "CMDCalcRealWeight"))
            {
                Assert.Contains(Session.Click(form, "btnCalc"), m => m.Contains("شماره سند را وارد کنید"));
                var docType = Session.Get<ComboBox>(form, "cmbDocType");
                docType.SelectedValue = 1;
                var docs = Session.Get<ComboBox>(form, "txtDocID");
                docs.SelectedIndex = ((DataTable)docs.DataSource).Rows.Cast<DataRow>().ToList().FindIndex(r => r["DocNo"].ToString() == "7001");
                Session.Get<Control>(form, "txtRealWeight").Text = "12.5";
                Assert.Contains(Session.Click(form, "btnCalc"), m => m.Contains("وزن واقعی محاسبه شد"));
            }
        }

        // Invoice documents: a search without an invoice type is refused with the screen's message;
        // with one, that type's invoices are listed and the first one's lines shown.
        [Fact]
        public void InvoiceDocumentsListsATypesInvoices()
        {
            var type = API.Api.POST("Invoice/SaveInvoiceType", new Dictionary<string, object> { ["ID"] = "-1", ["InvoiceTypename"] = "فروش" }).Rows[0]["ID"].ToString();
            foreach (var no in new[] { "801", "802" })
                API.Api.POST("Invoice/SaveInvoice", new Dictionary<string, object> { ["ID"] = "-1", ["InvoiceTypeID"] = type, ["InvoiceNo"] = no });
            using (var form = Session.Open(new WarehouseUI.Invoice.InvoiceDocument(), "CMDListOfInvoiceDocument"))
            {
                Assert.Contains(Session.Click(form, "btnSearch"), m => m.Contains("لطفا نوع فاکتور را انتخاب کنید"));
                Session.Get<ComboBox>(form, "cmbInvoiceType").SelectedValue = Convert.ToInt32(type);
                Assert.Empty(Session.Click(form, "btnSearch"));
                Assert.Equal(new[] { "801", "802" }, Column(Session.Get<DevExpress.XtraGrid.Views.Grid.GridView>(form, "grdViewInvoice"), "InvoiceNo"));
            }
        }

        /// <summary>Two locations of a store, as LocationManager.SaveLocation defines them.</summary>
        static List<Guid> TwoLocations(int store, string row)
        {
            var ids = new List<Guid> { Guid.NewGuid(), Guid.NewGuid() };
            var manager = new BusinessLogic.LocationManager();
            for (int i = 0; i < 2; i++)
                manager.SaveLocation(ids[i], 1, "10", row, (i + 1).ToString(), "1", "", store.ToString());
            return ids;
        }

        // LocationShow: the serial store's two locations are listed, each shows what it holds; the
        // serial search without a serial gives the screen's message.
        [Fact]
        public void LocationShowListsTheStoresLocations()
        {
            var ids = TwoLocations(1, "A");
            using (var form = Session.Open(new WarehouseUI.LocationShow(), "CMDShowLocation"))
            {
                Session.Get<ComboBox>(form, "cmbStore").SelectedValue = 1;
                var view = Session.Get<DevExpress.XtraGrid.Views.Grid.GridView>(form, "grdViewLocation");
                var listed = Column(view, "LocationID");
                Assert.All(ids, i => Assert.Contains(i.ToString(), listed));
                Assert.Empty(Session.Dialogs(() => view.FocusedRowHandle = listed.IndexOf(ids[1].ToString())));
                Assert.Empty(Session.Click(form, "btnAllGoodCodes"));
                Assert.Contains(Session.Click(form, "btnFindSerial"), m => m.Contains("سریال را وارد کنید"));
            }
        }

        // StuffLocationShow: stuff put into the stuff store's two locations (as a stuff receipt puts
        // it) is listed as located; one is freed; adding needs a stuff without a location picked.
        [Fact]
        public void StuffLocationShowListsAndFreesLocatedStuff()
        {
            var ids = TwoLocations(2, "B");
            var manager = new BusinessLogic.LocationManager();
            foreach (var id in ids)
                manager.SaveLocationXGood("5", null, id.ToString(), "3", "1", "false");
            using (var form = Session.Open(new WarehouseUI.StuffLocationShow(), "CMDStuffShowLocation"))
            {
                var view = Session.Get<DevExpress.XtraGrid.Views.Grid.GridView>(form, "grdViewStuffLocation");
                Assert.Equal(ids.Select(i => i.ToString()), Column(view, "LocationID"));
                Assert.Equal(2, Session.Get<ComboBox>(form, "cmbLocation").Items.Count);
                Assert.Empty(Session.Click(form, "btnDelete"));
                Assert.Equal(new[] { ids[1].ToString() }, Column(view, "LocationID"));
                Session.Get<RadioButton>(form, "rdoNotLocated").Checked = true;
                Assert.Contains(Session.Click(form, "btnAdd"), m => m.Contains("ابتدا یک/چند سطر را انتخاب کنید"));
            }
        }

        // LocationByRec: the store's locations are offered to put a receipt's goods into; saving with
        // no goods picked gives the screen's message.
        [Fact]
        public void LocationByRecOffersTheStoresLocations()
        {
            TwoLocations(1, "C");
            using (var form = Session.Open(new WarehouseUI.LocationByRec(), "CMDLocationByRec"))
            {
                Session.Get<ComboBox>(form, "cmbStore").SelectedValue = 1;
                Assert.True(Session.Get<ComboBox>(form, "cmbLocation").Items.Count >= 2);
                Assert.Contains(Session.Click(form, "btnSave"), m => m.Contains("ابتدا یک/چند سطر را انتخاب کنید"));
            }
        }
    }
}

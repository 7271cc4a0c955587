/*
 * Drives the warehouse and packing screens end to end against the server that ServerFixture
 * provides. Each test seeds rows through managers or raw API.Api.POST calls, opens screens under
 * their menu names, fills and clicks them, and reads their grids back. The shared helpers are
 * these: Enter types into a box and invokes the form's private "box_KeyDown" handler with Enter,
 * Column turns a grid column into strings, View fetches a named GridView, and Good posts a packed
 * good. PackedGoodsReceiptTests reaches these helpers through `using static`. The two tests that
 * change product settings or the serial-format cache reset them in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static SelraRio.Tests.ServerWarehouseTests;

namespace SelraRio.Tests
{
    /// <summary>
    /// The warehouse jobs that reach the server stand-in's computed answers (goods in locations,
    /// goods on pallets, a serial's tracking), through the screens' own buttons.
    /// </summary>
    [Collection("Api")]
    public class ServerWarehouseTests : IClassFixture<ServerFixture>
    {
        /// <summary>
        /// Private and public instance members, so reflection can reach event handlers and
        /// protected methods such as OnClick and WndProc.
        /// </summary>
        internal const BindingFlags Own = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>
        /// Each test starts logged in, because xUnit builds a new instance for each test.
        /// </summary>
        public ServerWarehouseTests(ServerFixture server) { Session.LogIn(server); }

        /// <summary>
        /// Mimics typing and pressing Enter. The text is set first, then the form's handler named
        /// after the box plus "_KeyDown" is invoked with the box as sender. GetMethod returns null
        /// when the form has no such handler, and Invoke then throws.
        /// </summary>
        internal static void Enter(Form form, string box, string text)
        {
            var c = Session.Get<Control>(form, box);
            c.Text = text;
            // Wrapped in Session.Dialogs so that dialogs raised by the handler are collected
            // instead of blocking.
            Session.Dialogs(() => form.GetType().GetMethod(box + "_KeyDown", Own).Invoke(form, new object[] { c, new KeyEventArgs(Keys.Enter) }));
        }

        /// <summary>
        /// Reads the cell of each row from 0 to RowCount - 1. Convert.ToString turns null or DBNull
        /// into "", so empty cells compare as "".
        /// </summary>
        internal static List<string> Column(DevExpress.XtraGrid.Views.Grid.GridView view, string field) =>
            Enumerable.Range(0, view.RowCount).Select(i => Convert.ToString(view.GetRowCellValue(i, field))).ToList();

        internal static DevExpress.XtraGrid.Views.Grid.GridView View(Form form, string name) => Session.Get<DevExpress.XtraGrid.Views.Grid.GridView>(form, name);

        /// <summary>A packed good, as packing stores it.</summary>
        static string Good(string serial, string goodCodeID = "1") =>
            API.Api.POST("Good/InsertGood", new Dictionary<string, object> { ["ID"] = "", ["Serial"] = serial, ["Barcode"] = serial, ["GoodCodeID"] = goodCodeID, ["GoodCode"] = "100" + goodCodeID, ["TotalQty"] = "1" }).Rows[0]["ID"].ToString();

        // Serials packed onto two pallets, both put into a parent pallet made with the next pallet
        // number; the pallet screen lists them with their goods; one pallet is emptied again; an
        // assembly group scans a pallet and gets its goods.
        [Fact]
        public void PalletsHoldTheirGoodsUntilEmptied()
        {
            // Three packed goods that the pallets below take by serial.
            foreach (var s in new[] { "W101", "W102", "W201" }) Good(s);
            using (var form = Session.Open(new PackingUI.PaletPacking(), "CMDPaletPacking"))
            {
                foreach (var (pallet, serials) in new[] { ("PW1", new[] { "W101", "W102" }), ("PW2", new[] { "W201" }) })
                {
                    // The pallet number is typed into the box directly, while each serial goes
                    // through Enter so that its KeyDown handler adds it.
                    Session.Get<Control>(form, "txtPalet").Text = pallet;
                    foreach (var s in serials) Enter(form, "txtSerial", s);
                    Assert.Contains(Session.Click(form, "btnSavePalet"), m => m.Contains("ثبت با موفقیت انجام شد"));
                    // After the save the serial grid lists exactly this pallet's serials, in scan
                    // order.
                    Assert.Equal(serials, Column(View(form, "grdViewSerials"), "Serial"));
                }
                // Asks for a new parent pallet. Its generated number starts with "P", as checked
                // below.
                Session.Click(form, "btnNewParentPalet");
                string parent = Session.Get<Control>(form, "txtParentPalet").Text;
                Assert.StartsWith("P", parent);
                Enter(form, "txtChildPalet", "PW1");
                Enter(form, "txtChildPalet", "PW2");
                Assert.Contains(Session.Click(form, "btnSavePaletInPalet"), m => m.Contains("ثبت با موفقیت انجام شد"));
                // The parent pallet holds the goods of both children, so the grid shows all three
                // serials.
                Assert.Equal(new[] { "W101", "W102", "W201" }, Column(View(form, "grdViewPalets"), "Serial"));
            }
            using (var form = Session.Open(new PackingUI.Palet(), "CMDSavePalet"))
            {
                var pallets = View(form, "grdViewMain");
                var listed = Column(pallets, "PaletSerial");
                Assert.Contains("PW1", listed);
                // Focusing the PW2 row loads that pallet's goods into the second grid. IndexOf
                // returns -1 if PW2 were missing.
                pallets.FocusedRowHandle = listed.IndexOf("PW2");
                Assert.Equal(new[] { "W201" }, Column(View(form, "grdViewGoods"), "Serial"));
            }
            using (var form = Session.Open(new PackingUI.DeletePaletPacking(), "CMDDeletePaletPacking"))
            {
                // Entering PW1 lists its two goods. Deleting empties the grid, which leaves PW2 to
                // be scanned below.
                Enter(form, "txtPalet", "PW1");
                Assert.Equal(new[] { "W101", "W102" }, Column(View(form, "grdViewMain"), "Serial"));
                Assert.Contains(Session.Click(form, "btnDelete"), m => m.Contains("حذف  با موفقیت انجام شد"));
                Assert.Equal(0, View(form, "grdViewMain").RowCount);
            }
            using (var form = Session.Open(new PackingUI.AssemblyGoodGroup(), "CMDAssemblyGoodGroup"))
            {
                // A pallet number scanned as a barcode expands to its goods, and GoodCode is the
                // "1001" that Good posted.
                Enter(form, "txtBarcode", "PW2");
                Assert.Equal(new[] { "W201" }, Column(View(form, "grdViewScanned"), "Barcode"));
                Assert.Equal(new[] { "1001" }, Column(View(form, "grdViewScanned"), "GoodCode"));
            }
        }

        /// <summary>A location of a store, as LocationManager.SaveLocation defines it.</summary>
        static Guid Location(int store, string x, string capacity, bool oneGoodCode = false)
        {
            // The caller makes the Guid so it can compare it later with the screens' LocationID
            // column.
            var id = Guid.NewGuid();
            // The capacity is passed as text. oneGoodCode limits the location to a single good
            // code.
            new BusinessLogic.LocationManager().SaveLocation(id, 1, capacity, x, "1", "1", "", store.ToString(), oneGoodCode);
            return id;
        }

        // Goods of a receipt put into two locations by LocationByRec (its goods, raw SQL, given as
        // the server's query would); a location for one good code refuses another; LocationShow
        // lists each location's goods and the good codes kept in them, and a found serial's location.
        [Fact]
        public void GoodsPutIntoLocationsAreShownThere()
        {
            // L takes one good code only. M has no such limit. Both have capacity 10 in store 1.
            var loc = new[] { Location(1, "L", "10", true), Location(1, "M", "10") };
            // L101 and L102 are of good code 1, and L201 is of good code 2, chosen by position.
            var ids = new[] { "L101", "L102", "L201" }.Select((s, i) => Good(s, i < 2 ? "1" : "2")).ToList();
            var receipt = new DataTable();
            foreach (var c in new[] { "GoodCodeID", "GoodCode", "IDs" }) receipt.Columns.Add(c);
            // Each receipt row carries the IDs of its goods joined by commas, one row per good
            // code.
            receipt.Rows.Add("1", "1001", ids[0] + "," + ids[1]);
            receipt.Rows.Add("2", "1002", ids[2]);
            using (var form = Session.Open(new WarehouseUI.LocationByRec(), "CMDLocationByRec"))
            {
                Session.Get<ComboBox>(form, "cmbStore").SelectedValue = 1;
                // Rebinds the receipt table before each save, focuses the given row and picks a
                // location, then returns the dialogs raised by btnSave.
                List<string> Put(int row, Guid location)
                {
                    Session.Get<DevExpress.XtraGrid.GridControl>(form, "grdGoods").DataSource = receipt;
                    View(form, "grdViewGoods").FocusedRowHandle = row;
                    Session.Get<ComboBox>(form, "cmbLocation").SelectedValue = location;
                    return Session.Click(form, "btnSave");
                }
                Assert.Contains(Put(0, loc[0]), m => m.Contains("ثبت با موفقیت انجام شد"));
                // L already holds good code 1, and it takes one good code only, so good code 2 is
                // refused there.
                Assert.Contains(Put(1, loc[0]), m => m.Contains("امکان درج کالا در این موقعیت وجود ندارد"));
                Assert.Contains(Put(1, loc[1]), m => m.Contains("ثبت با موفقیت انجام شد"));
            }
            using (var form = Session.Open(new WarehouseUI.LocationShow(), "CMDShowLocation"))
            {
                Session.Get<ComboBox>(form, "cmbStore").SelectedValue = 1;
                var locations = View(form, "grdViewLocation");
                var listed = Column(locations, "LocationID");
                // The focus change loads the goods of that location. Session.Dialogs collects any
                // dialog it raises.
                Session.Dialogs(() => locations.FocusedRowHandle = listed.IndexOf(loc[0].ToString()));
                Assert.Equal(new[] { "L101", "L102" }, Column(View(form, "grdViewGood"), "Serial"));
                Session.Dialogs(() => locations.FocusedRowHandle = listed.IndexOf(loc[1].ToString()));
                Assert.Equal(new[] { "L201" }, Column(View(form, "grdViewGood"), "Serial"));
                // Lists each good code kept in the store's locations, here codes 1 and 2.
                Assert.Empty(Session.Click(form, "btnAllGoodCodes"));
                Assert.Equal(new[] { "1", "2" }, Column(View(form, "grdViewGoodCode"), "ID"));
                // A found serial shows its own location, not an asset's place.
                new BusinessLogic.AssetManager().SaveLocation("-1", "اتاق", "R1", null);
                Session.Get<Control>(form, "txtSerial").Text = "L201";
                Assert.Empty(Session.Click(form, "btnFindSerial"));
                // After the search, the location grid is narrowed to M and the goods grid to L201.
                Assert.Equal(new[] { loc[1].ToString() }, Column(locations, "LocationID"));
                Assert.Equal(new[] { "L201" }, Column(View(form, "grdViewGood"), "Serial"));
            }
        }

        // Stuff received into the stuff store is listed as not located; part of it is put into a
        // location, which is then full; the other location is listed as empty.
        [Fact]
        public void StuffIsLocatedUntilItsLocationIsFull()
        {
            // Two locations of capacity 4 in store 2.
            var loc = new[] { Location(2, "S", "4"), Location(2, "T", "4") };
            int batch = new BusinessLogic.StuffBatchManager().InsertUpdateStuffBatch("-1", "1", "بچ ۱", "", null, "", "", "True");
            // A receipt header of type 4 into store 2, period 2. The line below puts 10 of the
            // batch into it.
            var header = API.Api.POST("StuffWarehouseInOut/SaveStuffWarehouseInOut", new Dictionary<string, object> { ["ID"] = "-1", ["DocTypeID"] = "4", ["StoreID"] = "2", ["PeriodID"] = "2" }).Rows[0]["ID"].ToString();
            API.Api.POST("StuffWarehouseInOut/InsertUpdateStuffWarehouseInOutLine", new Dictionary<string, object> { ["ID"] = "-1", ["IOHeaderID"] = header, ["StuffBatchID"] = batch.ToString(), ["Qty"] = "10" });
            using (var form = Session.Open(new WarehouseUI.StuffLocationShow(), "CMDStuffShowLocation"))
            {
                Session.Get<ComboBox>(form, "cmbStore").SelectedValue = 2;
                var grid = View(form, "grdViewStuffLocation");
                Session.Get<RadioButton>(form, "rdoNotLocated").Checked = true;
                // Nothing is located yet, so the whole 10 is listed as not located.
                Assert.Equal(new[] { "10" }, Column(grid, "Qty"));
                Session.Get<ComboBox>(form, "cmbLocation").SelectedValue = loc[0];
                Session.Get<Control>(form, "txtQty").Text = "4";
                // Putting 4 into S leaves 10 - 4 = 6 unlocated.
                Assert.Empty(Session.Click(form, "btnAdd"));
                Assert.Equal(new[] { "6" }, Column(grid, "Qty"));
                Session.Get<RadioButton>(form, "rdoLocated").Checked = true;
                Assert.Equal(new[] { loc[0].ToString() }, Column(grid, "LocationID"));
                // S now holds 4 of its capacity of 4, so it counts as full. T holds nothing and is
                // listed among the empty locations.
                Session.Get<RadioButton>(form, "rdoFullLocations").Checked = true;
                Assert.Equal(new[] { loc[0].ToString() }, Column(grid, "LocationID"));
                Session.Get<RadioButton>(form, "rdoNullLocations").Checked = true;
                Assert.Contains(loc[1].ToString(), Column(grid, "LocationID"));
                Assert.DoesNotContain(loc[0].ToString(), Column(grid, "LocationID"));
            }
        }

        // A stuff good's code scanned in a stuff move adds a line of its batch, made in CMDStuffBatch (a code without a batch
        // takes the good's first), only when the store holds some: received less issued in the store's period. The move
        // saves, its line read back and on its receipt, and its store holds no more. Reopened, its line deleted and saved
        // again, it holds none on reopening, nor does its receipt.
        [Fact]
        public void AStuffMoveTakesALineOfABatchFromTheStoresStock()
        {
            var stuffs = new BusinessLogic.StuffManager();
            var batches = new BusinessLogic.StuffBatchManager();
            int group = int.Parse(stuffs.InsertUpdateStuffGroup("-1", "گروه", "SMG", "", null));
            int stuff = stuffs.InsertUpdateStuff(new SharedLibrary.Stuff.SaveModel { StuffCode = "SM-1", StuffName = "ماده", StuffGroupID = group, GoodUnitID = 1, Visible = true });
            using (var form = Session.Open(new WarehouseUI.StuffBatch(false, -1, null), "CMDStuffBatch"))
            {
                // The batch is made through the batch screen's own buttons. The Press helper
                // belongs to PermitScreensTests.
                PermitScreensTests.Press(form, "btnAction", "btnNew");
                Session.Get<Control>(form, "txtGoodCode").Text = "SM-1";
                Session.Get<Control>(form, "txtName").Text = "بچ انتقال";
                Session.Quiet(PermitScreensTests.Press(form, "btnAction", "btnSave"));
            }
            // The batch's key, read through its parent stuff, is used by all the moves below.
            string batch = batches.GetStuffBatchByParentID(stuff.ToString()).Rows[0]["StuffBatchID"].ToString();
            // Turns on IsActiveAutoSystemBatch for product 1. The two cache resets that follow
            // make the screens read the new setting and the new batch.
            BusinessLogic.TransactionManager.ExecuteQuery("Update Products Set IsActiveAutoSystemBatch = 1 Where ID = 1", false);
            BusinessLogic.ProductManager.Product = null;
            BusinessLogic.StuffManager.lstAllStuffAndStuffBatch = null;
            try
            {
                // Three rounds: nothing moved (no line), a receipt of 10 and an issue of 3 (one
                // line of 10 - 3 = 7), then nothing new (the 7 has already moved, so no line
                // again).
                foreach (var (moves, lines) in new[] { (new (string, string)[0], 0), (new[] { ("4", "10"), ("5", "3") }, 1), (new (string, string)[0], 0) })
                {
                    foreach (var (type, qty) in moves)
                    {
                        // A header of the given type into store 4, period 4. Type 4 adds the
                        // quantity and type 5 takes it away, which gives the 7 below.
                        var header = API.Api.POST("StuffWarehouseInOut/SaveStuffWarehouseInOut", new Dictionary<string, object> { ["ID"] = "-1", ["DocTypeID"] = type, ["StoreID"] = "4", ["PeriodID"] = "4" }).Rows[0]["ID"].ToString();
                        API.Api.POST("StuffWarehouseInOut/InsertUpdateStuffWarehouseInOutLine", new Dictionary<string, object> { ["ID"] = "-1", ["IOHeaderID"] = header, ["StuffBatchID"] = batch, ["Qty"] = qty });
                    }
                    using (var form = new WarehouseUI.StuffWarehouseMobility { Name = "CMDStuffMobility" })
                    {
                        // The only dialogs shown on opening are the store picker's.
                        Assert.All(Session.Dialogs(form.Show), d => Assert.StartsWith("SelectStore", d));
                        Session.Get<ComboBox>(form, "cmbStore").SelectedValue = 4;
                        Enter(form, "txtBarcode", "SM-1");
                        var added = Session.Get<System.Collections.IList>(form, "lstStuffs").Cast<Model.Table.StuffWarehouse.StuffWarehouseInOutLine>().ToList();
                        Assert.Equal(lines, added.Count);
                        // The added line is this batch with the stock left in store 4, 7.
                        if (lines > 0) Assert.Equal((batch, 7m), (added[0].StuffBatchID.ToString(), added[0].Qty));
                        // Rounds with no moves only check that no line was added and do not save.
                        if (moves.Length == 0) continue;
                        Session.Get<ComboBox>(form, "cmbDestinationStore").SelectedValue = 2;
                        // btn_Click is called directly with the save button as sender. It raises
                        // two dialogs, and the second carries the move-saved message.
                        var said = Session.Dialogs(() => form.btn_Click(Session.Get<object>(form, "btnSave"), EventArgs.Empty));
                        Assert.Equal(2, said.Count);
                        Assert.Contains("جابه جایی بین انبار با موفقیت ثبت شد", said[1]);
                        Assert.True(Session.Get<System.Collections.IList>(form, "lstStuffs").Cast<Model.Table.StuffWarehouse.StuffWarehouseInOutLine>().Single().ID > 0);
                        // The receipt side of the move, in store 2, holds the same 7 as one line.
                        Assert.Equal("7", new BusinessLogic.StuffWarehouseInOutManager().GetStuffWarehouseInOutLineByStuffWarehouseInOutID(Session.Get<int>(form, "RecieptWarehouseInOutID")).Rows.Cast<DataRow>().Single()["Qty"].ToString());
                    }
                }
                using (var form = new WarehouseUI.StuffWarehouseMobility { Name = "CMDStuffMobility" })
                {
                    Session.Dialogs(form.Show);
                    Session.Get<ComboBox>(form, "cmbStore").SelectedValue = 4;
                    Session.Get<ComboBox>(form, "cmbDestinationStore").SelectedValue = 2;
                    // The saved move is reopened from its list twice: first with its one line,
                    // which is deleted and saved, then with no lines.
                    foreach (int lines in new[] { 1, 0 })
                    {
                        Session.InDialog<WarehouseUI.WarehouseInOutList>(() => Session.Click(form, "btnFindDoc"), list => Session.Click(list, "btnSelect"));
                        Assert.Equal(lines, Session.Get<System.Collections.IList>(form, "lstStuffs").Count);
                        Assert.Equal("1", Session.Get<Control>(form, "txtDocNo").Text);
                        if (lines == 0) break;
                        Session.Click(form, "toolStripBtnDelLine");
                        Assert.Contains("جابه جایی بین انبار با موفقیت ثبت شد", Session.Dialogs(() => form.btn_Click(Session.Get<object>(form, "btnSave"), EventArgs.Empty)).Last());
                    }
                    // After the line is deleted, the receipt side of the move has no lines either.
                    Assert.Empty(new BusinessLogic.StuffWarehouseInOutManager().GetStuffWarehouseInOutLineByStuffWarehouseInOutID(Session.Get<int>(form, "RecieptWarehouseInOutID")).Rows);
                }
            }
            finally
            {
                // Runs even when an assertion fails, so later tests see the setting off again and
                // reload the product.
                BusinessLogic.TransactionManager.ExecuteQuery("Update Products Set IsActiveAutoSystemBatch = 0 Where ID = 1", false);
                BusinessLogic.ProductManager.Product = null;
            }
        }

        // Cancelling the stuff move's store picker, which it shows on opening from Main, closes the screen and leaves the program running.
        [Fact]
        public void CancellingTheStuffMovesStorePickerClosesOnlyItsScreen()
        {
            Session.LogInAs("admin", "admin", main =>
            {
                // The menu click opens the store picker as a dialog. Cancelling it must keep the
                // move screen out of the main form's MDI children.
                Session.Quiet(Session.InDialog<SelectStore>(Session.Get<DevExpress.XtraBars.BarItem>(main, "CMDStuffMobility").PerformClick, d => d.CancelButton.PerformClick()));
                Assert.DoesNotContain(main.MdiChildren, f => f.Name == "CMDStuffMobility");
            });
        }

        // A store made in the store screen (its details disabled and cleared before New enables them) with «انبار تعدادی» ticked by
        // a click where the user clicks is a stuff store: the stuff move's store picker offers it.
        [Fact]
        public void AStoreTickedAsAStuffStoreIsOfferedToTheStuffPickers()
        {
            using (var form = Session.Open(new WarehouseUI.Store(), "CMDStore"))
            {
                var actions = Session.Get<CustomControls.rdsButtons>(form, "btnStoreActions");
                // New enables the store details, which must be filled after this click.
                Session.Quiet(Session.Dialogs(actions.btnNew.PerformClick));
                Session.Get<Control>(form, "txtCode").Text = "ST-9";
                Session.Get<Control>(form, "txtName").Text = "انبار مواد";
                var tick = Session.Get<Control>(form, "chkIsStuffStore");
                // Finds the enabled child control under the checkbox's centre, or the checkbox
                // itself, so the click reaches what lies under the pointer.
                var under = tick.GetChildAtPoint(new System.Drawing.Point(tick.Width / 2, tick.Height / 2), GetChildAtPointSkip.Disabled) ?? tick;
                // OnClick is protected, so it is invoked by reflection, as a real mouse click
                // would run it.
                typeof(Control).GetMethod("OnClick", Own).Invoke(under, new object[] { EventArgs.Empty });
                Session.Quiet(Session.Dialogs(actions.btnSave.PerformClick));
            }
            var picker = new ComboBox();
            // Fills a fresh combo with the stores the current user may pick, as the stuff pickers
            // do. Its DataSource is a list of StoreRow.
            new WarehouseInOutClass().FillcmbStoreByUserAccess(picker, Utility.General.CurrentUserID, true, null, null, true, null);
            Assert.Contains("ST-9", ((List<Model.Table.Store.StoreRow>)picker.DataSource).Select(s => s.Code));
        }

        // Sequences, as the sequence definition saves them, with a property each: the levels screen
        // opens a level's tracking, where each serial has its own values and one serial's tracking
        // is deleted; the assembly tracking offers only the assembly sequences (the seeded one and
        // this one) and refuses a part already assembled into another serial.
        [Fact]
        public void ASerialsTrackingIsItsOwnAndIsDeleted()
        {
            var seq = new BusinessLogic.SequenceManager();
            // A property saved with many default arguments. Its ID is returned and linked to both
            // sequences below.
            int prop = new BusinessLogic.GoodPropertyManager().SaveProp("", "طول", "Len", "1", "", "0", "1", "", "0", false, 1, 0, 0, null, 0, false, false, "");
            // Clears the cached property list so the new property is seen.
            BusinessLogic.GoodPropertyManager.PropertyList = null;
            seq.InsertSquence(1, "برش", "Cut", false, null, true, false);
            // The last argument is true only for this sequence, and it is the one the assembly
            // tracking offers.
            seq.InsertSquence(1, "مونتاژ", "Mount", false, null, true, true);
            // Maps each sequence name to its ID. ToDictionary throws if two sequences of product 1
            // share a name.
            var ids = seq.GetSeqByProductID(1).Rows.Cast<DataRow>().ToDictionary(r => r["SequenceName"].ToString(), r => Convert.ToInt32(r["SequenceID"]));
            foreach (var id in ids.Values) seq.InsertSeqXProp(prop, id, "0");
            using (var form = Session.Open(new PackingUI.SequanceLevels(), "CMDSeqLevels"))
            {
                var levels = View(form, "grdViewMain");
                levels.FocusedRowHandle = Column(levels, "SequenceName").IndexOf("برش");
                // btnOpen opens the tracking form outside this using block, so that form is found
                // among the open forms.
                Session.Click(form, "btnOpen");
            }
            using (var tracking = Application.OpenForms.OfType<SequenceTracking>().Single())
            {
                // The first value cell. The same cell object is checked after each serial is
                // loaded.
                var value = Session.Get<DataGridView>(tracking, "grdValues").Rows[0].Cells["Value"];
                foreach (var (serial, v) in new[] { ("T100", "25"), ("T200", "") })
                {
                    Enter(tracking, "txtPreSerial", serial);
                    // Each serial starts with an empty value, so T200 does not inherit T100's 25.
                    // T200 is not saved.
                    Assert.Equal("", value.Value);
                    value.Value = v;
                    if (v != "") Assert.Empty(Session.Click(tracking, "btnSave"));
                }
                Enter(tracking, "txtPreSerial", "T100");
                // Re-entering T100 loads its stored 25. The delete then clears both the value and
                // the saved state.
                Assert.Equal("25", value.Value);
                Assert.Empty(Session.Click(tracking, "btnDelete"));
                Assert.Equal("ثبت نشده", Session.Get<Control>(tracking, "lblState").Text);
                Assert.Equal("", value.Value);
            }
            using (var form = Session.Open(new AssemblyTracking(), "CMDAssemblyTracking"))
            {
                var sequences = Session.Get<ComboBox>(form, "cmbSequence");
                // The combo offers exactly the seeded assembly sequence and the new one, in that
                // order. Index 1 is therefore the new one, linked to prop.
                Assert.Equal(new[] { ids["مونتاژ نهایی"], ids["مونتاژ"] }, ((DataTable)sequences.DataSource).Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["SequenceID"])));
                sequences.SelectedIndex = 1;
                Assert.Equal(prop, Convert.ToInt32(Session.Get<ComboBox>(form, "cmbProp").SelectedValue));
                Enter(form, "txtPreSerial", "A100");
                Session.Get<Control>(form, "txtPartSerial").Text = "PART1";
                Session.Click(form, "btnAddPart");
                Assert.Empty(Session.Click(form, "btnSave"));
                Assert.Equal(new[] { "PART1" }, Session.Get<DataGridView>(form, "grdAssembled").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["SerialNo"].Value.ToString()));
                Enter(form, "txtPreSerial", "A200");
                Session.Get<Control>(form, "txtPartSerial").Text = "PART1";
                // PART1 is already assembled into A100, so adding it to A200 is refused.
                Assert.Contains(Session.Click(form, "btnAddPart"), m => m.Contains("این قطعه قبلا مونتاژ شده است"));
            }
        }

        // Documents of the automatic issue: a draft of three serials and a receipt bringing one of
        // them back with a serial the draft never had; the draft's serials are gathered, the receipt
        // takes its serial out and lists the other as foreign, and the draft button opens a new
        // draft with the two serials left; reopened, the screen shows the types it was closed on.
        [Fact]
        public void AutomaticDocHandsTheSerialsNotReturnedToANewDocument()
        {
            var manager = new BusinessLogic.WarehouseInOutManager();
            // Maps each serial to the ID of its posted good, so document lines can refer to goods
            // by serial.
            var goods = new[] { "A101", "A102", "A103", "A104" }.ToDictionary(s => s, s => Good(s));
            // A type 3 document numbered 901 with three serials, and a type 1 document numbered
            // 902 that brings back A101 along with A104, which 901 never had.
            foreach (var (type, docNo, serials) in new[] { ("3", "901", new[] { "A101", "A102", "A103" }), ("1", "902", new[] { "A101", "A104" }) })
            {
                // -1 saves a new header, and the first cell of the result holds its ID.
                int id = int.Parse(manager.SaveWarehouseInOut(-1, "1", docNo, "1405/02/01", type, "1", "1", "", "", "", "", "", "", "", "", "", null, null, "", "", null, "", null, "", "",
                    "", "", "", "", null, null, "", null, 1).Rows[0][0].ToString());
                foreach (var s in serials) manager.SaveWarehouseInOutLine("-1", goods[s], id, null, null, null, 1);
            }
            using (var form = Session.Open(new WarehouseUI.AutomaticDoc(), "CMDAutomaticDoc"))
            {
                DataGridView Grid(string name) => Session.Get<DataGridView>(form, name);
                List<string> Cells(string grid, string column) => Grid(grid).Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[column].Value)).ToList();
                // Index 0 of each combo picks the document types whose lists fill grdReceipt and
                // grdDraft.
                Session.Quiet(Session.Dialogs(() => Session.Get<ComboBox>(form, "cmbReceipt").SelectedIndex = 0));
                Session.Quiet(Session.Dialogs(() => Session.Get<ComboBox>(form, "cmbDraft").SelectedIndex = 0));
                Assert.Equal(new[] { "901" }, Cells("grdDraft", "DocNo"));
                Assert.Equal(new[] { "902" }, Cells("grdReceipt", "DocNo"));
                Assert.Equal(new[] { "3" }, Cells("grdDraft", "CountSerial"));
                Grid("grdDraft").Rows[0].Selected = true;
                // Gathers the selected draft's three serials into the serial grid.
                Assert.Empty(Session.Click(form, "btnDraftInlstSerial"));
                Assert.Equal(new[] { "A101", "A102", "A103" }, Cells("grdSerial", "Serial"));
                Grid("grdReceipt").Rows[0].Selected = true;
                // Takes out the receipt's serials: A101 leaves the list, and A104, which the draft
                // never had, goes to the missing list. Two serials remain.
                Assert.Empty(Session.Click(form, "btnReceiptOutlstSerial"));
                Assert.Equal(new[] { "A102", "A103" }, Cells("grdSerial", "Serial"));
                Assert.Equal(new[] { "A104" }, Cells("grdMissSerial", "Serial"));
                Assert.Equal("2", Session.Get<Control>(form, "lblCountShow").Text);
                // A snapshot of the open forms, so the form opened by btnDraft is the single
                // WarehouseInOut that was not there before.
                var before = Application.OpenForms.Cast<Form>().ToList();
                Session.Dialogs(Session.Get<Control>(form, "grpActionButton").Controls.Cast<Button>().Single(b => b.Name == "btnDraft").PerformClick);
                using (var draft = Application.OpenForms.OfType<WarehouseUI.WarehouseInOut>().Except(before).Single())
                    Assert.Equal(new[] { "A102", "A103" }, ((System.Collections.IEnumerable)Session.Get<object>(draft, "lstSerials")).Cast<object>().Select(l => (string)l.GetType().GetProperty("Serial").GetValue(l)));
                // The selected types are recorded before closing, and a new screen must open with
                // the same values.
                var types = new[] { "cmbReceipt", "cmbDraft" }.Select(c => Session.Get<ComboBox>(form, c).SelectedValue).ToList();
                form.Close();
                using (var again = Session.Open(new WarehouseUI.AutomaticDoc(), "CMDAutomaticDoc"))
                {
                    Assert.Equal(types, new[] { "cmbReceipt", "cmbDraft" }.Select(c => Session.Get<ComboBox>(again, c).SelectedValue));
                    again.Close();
                }
            }
        }

        // A receipt open in its screen is refused an edit once the document list finalizes it, and is
        // saved again once the list returns it to temporary. It was saved without a number, as the screen posts an empty box, and took the next.
        [Fact]
        public void ReceiptFinalizedInTheListIsRefusedAnEditUntilReturnedToTemporary()
        {
            var manager = new BusinessLogic.WarehouseInOutManager();
            // DocNo "-1" asks for a new number, and the saved row returns the number assigned.
            var saved = manager.SaveWarehouseInOut(-1, "1", "-1", "1405/02/01", "1", "1", "1", "", "", "", "", "", "", "", "", "", null, null, "", "", null, "", null, "", "",
                "", "", "", "", null, null, "", null, 1).Rows[0];
            int id = int.Parse(saved[0].ToString());
            string no = saved["DocNo"].ToString();
            Assert.True(int.Parse(no) > 0, no);
            manager.SaveWarehouseInOutLine("-1", Good("F101"), id, null, null, null, 1);
            // A cost center with code "1" exists before the screen opens.
            new BusinessLogic.CostCenterManager().SaveCostCenter("-1", "مرکز", "Center", "1");
            Session.LogInAs("admin", "admin", main =>
            {
                // Opens the receipt screen through the ribbon item whose name ends with the
                // current product's English name.
                Session.Dialogs(Session.Get<DevExpress.XtraBars.Ribbon.RibbonPageGroup>(main, "ribG_DocType").ItemLinks.Cast<DevExpress.XtraBars.BarItemLink>()
                    .Single(l => l.Item.Name == "_mnuReceipt" + BusinessLogic.ProductManager.Product.NameEng).Item.PerformClick);
                var receipt = main.MdiChildren.OfType<WarehouseUI.WarehouseInOut>().Single();
                // Loading by number puts the receipt on screen before the list changes its status.
                Enter(receipt, "txtDocNo", no);
                List<string> Save() => Session.Dialogs(() => receipt.btn_Click(Session.Get<object>(receipt, "btnSave"), EventArgs.Empty));
                Session.Quiet(Session.Dialogs(Session.Get<DevExpress.XtraBars.BarItem>(main, "CMDListOfDocuments").PerformClick));
                var list = main.MdiChildren.OfType<WarehouseUI.ListOfDocuments>().Single();
                Session.Get<ComboBox>(list, "cmbDocType").SelectedValue = 1;
                Session.Get<DevExpress.XtraEditors.LookUpEdit>(list, "cmbStore").EditValue = 1;
                // Searches the list, selects only this receipt's row, and presses the given status
                // button.
                void Status(string button)
                {
                    Session.Quiet(Session.Click(list, "btnSearch"));
                    var docs = View(list, "grdViewRecDraft");
                    docs.ClearSelection();
                    docs.SelectRow(Column(docs, "DocNo").IndexOf(no));
                    Session.Quiet(Session.Dialogs(Session.Get<DevExpress.XtraEditors.SimpleButton>(list, button).PerformClick));
                }
                Status("btnChangeDocStatus");
                // While the receipt is finalized, saving from the open screen is refused with the
                // message that points to the document list.
                Assert.Contains(Save(), m => m.Contains("برای ویرایش سند، لطفاً ابتدا از طریق فرم «لیست اسناد انبار» وضعیت سند را به حالت قابل ویرایش تغییر دهید"));
                Status("btnChangeDocStatusToTemporary");
                Assert.Contains(Save(), m => m.Contains("سند با موفقیت ثبت شد"));
                // Finalized again, the list names its status, and the receipt reopened is refused under that name.
                Status("btnChangeDocStatus");
                Session.Quiet(Session.Click(list, "btnSearch"));
                // The status column of this receipt's row is read by the position of its number.
                Assert.Equal("دائم", Column(View(list, "grdViewRecDraft"), "WarehouseStatusName")[Column(View(list, "grdViewRecDraft"), "DocNo").IndexOf(no)]);
                Enter(receipt, "txtDocNo", no);
                // Reloaded after the second finalizing, the refusal names the status shown in the
                // list.
                Assert.Contains(Save(), m => m.Contains("سند در وضعیت «دائم» قرار دارد"));
            });
        }
    }

    /// <summary>A warehouse receipt of the goods Packing makes, on a stand-in of its own (Packing places no field of a property saved
    /// without its place, as the tracking test's is).</summary>
    [Collection("Api")]
    public class PackedGoodsReceiptTests : IClassFixture<ServerFixture>
    {
        /// <summary>
        /// Logs in for each test, as the warehouse tests do.
        /// </summary>
        public PackedGoodsReceiptTests(ServerFixture server) { Session.LogIn(server); }

        // Four items Packing saves, of two good codes, take the next serials of the packing serial format; a receipt on «انبار» scanning
        // two, their quantities typed, saves and reopens with both, each with its good's name and unit, and a serial Packing never gave
        // is listed «تعریف نشده» and left out; a second receipt of the other two (the first's serial again «قبلا رسيد شده است») and a havale
        // of the first two, their quantities their stock, each reopen with their own lines, the first receipt with its two; a move saves
        // and reopens a serial in stock.
        [Fact]
        public void PackedItemsAreReceivedByTheirSerials()
        {
            var shifts = new BusinessLogic.ShiftTimeManager();
            // Shift 1 with times from 00:00:00 to 23:59:59 for each d from 1 to 7. A supervisor
            // and personnel are then saved for it.
            shifts.InsertUpdateShift(0, "1", "S1", "S1", true, false);
            for (int d = 1; d <= 7; d++) shifts.InsertUpdateShiftTime(1, d, "00:00:00", "23:59:59");
            new BusinessLogic.ShiftSupervisorManager().InsertUpdateShiftSupervisor(0, "1", "Sup", "Sup", "1");
            new BusinessLogic.ShiftPersonnelManager().InsertUpdateShiftPersonnel(0, "Per", "Per", 1, true, true);
            var codes = new BusinessLogic.GoodCodeManager();
            // Good code 1001 has unit 1 and 1002 has unit 2. The units' names are checked on the
            // receipt.
            foreach (var (code, name, unit) in new[] { ("1001", "کالا", 1), ("1002", "کالای دوم", 2) })
                codes.UpdateGoodCode(new SharedLibrary.GoodCode.UpdateGoodCodeModel { ID = Convert.ToInt32(codes.InsertGoodCode(code, 1, "", "").Rows[0][0]), GoodCode = code, GoodCodeName = name, GoodCodeUnitID = unit, Visible = true });
            new BusinessLogic.CostCenterManager().SaveCostCenter("-1", "مرکز", "Center", "1");
            // A packing serial format of length 6, which gives the serials 000001 to 000004 used
            // below.
            new BusinessLogic.SerialFormatManager().AddSerialFormat(Utility.General.ProductID, "Packing", "سریال محصول", "Serial", "6", "0", null, 1, "1", "");
            // The format and product caches are cleared so that Packing reads the new format.
            BusinessLogic.SerialFormatManager.SerialFormatList = null;
            BusinessLogic.ProductManager.Product = null;
            try
            {
                Packing packing = null;
                // The constructor runs inside Session.Dialogs, so the instance is captured in the
                // outer variable.
                Session.Quiet(Session.Dialogs(() => packing = new Packing(1, new SharedLibrary.SubProduct.SubProductData(), PackingFormInterfaceMode.Normal)));
                using (var form = Session.Open(packing, "_mnuActionDemo"))
                {
                    Session.Get<DevExpress.XtraEditors.LookUpEdit>(form, "cmbShiftSupervisor").EditValue = 1;
                    Session.Get<DevExpress.XtraEditors.LookUpEdit>(form, "cmbShift").EditValue = 1;
                    // i % 2 + 1 alternates the codes: 000001 and 000003 are of 1001, and 000002
                    // and 000004 are of 1002.
                    for (int i = 0; i < 4; i++)
                    {
                        Session.Get<Control>(form, "txtGoodCode").Text = "100" + (i % 2 + 1);
                        // Packing's btn_Click is invoked by reflection with btnSave, found in
                        // nested controls by Controls.Find(..., true).
                        Session.Dialogs(() => typeof(Packing).GetMethod("btn_Click", Own).Invoke(form, new object[] { form.Controls.Find("btnSave", true)[0], EventArgs.Empty }));
                    }
                }
                Session.LogInAs("admin", "admin", main =>
                {
                    // Opens a document screen by type through its ribbon item and returns the
                    // newest WarehouseInOut child of the main form.
                    WarehouseUI.WarehouseInOut Document(string type)
                    {
                        Session.Dialogs(Session.Get<DevExpress.XtraBars.Ribbon.RibbonPageGroup>(main, "ribG_DocType").ItemLinks.Cast<DevExpress.XtraBars.BarItemLink>()
                            .Single(l => l.Item.Name == "_mnu" + type + BusinessLogic.ProductManager.Product.NameEng).Item.PerformClick);
                        return main.MdiChildren.OfType<WarehouseUI.WarehouseInOut>().Last();
                    }
                    // A serial typed key by key and Enter, as the keyboard reaches the serial box (WM_CHAR, WM_KEYDOWN).
                    void Type(Form doc, string serial)
                    {
                        var box = Session.Get<Control>(doc, "txtSerialFrom");
                        // 0x102 is WM_CHAR, sent once for each character. 0x100 is WM_KEYDOWN for
                        // Enter (13), followed by WM_CHAR 13. All go through the box's WndProc,
                        // and reading box.Handle creates the handle if needed.
                        Session.Quiet(Session.Dialogs(() => { foreach (var (msg, key) in serial.Select(c => (0x102, (int)c)).Concat(new[] { (0x100, 13), (0x102, 13) }))
                            typeof(Control).GetMethod("WndProc", Own).Invoke(box, new object[] { Message.Create(box.Handle, msg, (IntPtr)key, IntPtr.Zero) }); }));
                    }
                    // The serials typed, a receipt's quantities typed, then saved; the number saved.
                    string Save(WarehouseUI.WarehouseInOut doc, string[] serials, string[] statuses)
                    {
                        foreach (var serial in serials)
                        {
                            Type(doc, serial);
                            // When DocAction is positive, quantity 1 is typed into the newest row.
                            if (doc.DocAction > 0) View(doc, "grdViewSerial").SetRowCellValue(View(doc, "grdViewSerial").RowCount - 1, "Qty", 1m);
                        }
                        // Statuses are compared by exact text, so each expected string must match,
                        // trailing spaces included.
                        Assert.Equal(statuses, Column(View(doc, "grdViewSerial"), "StatusName"));
                        // The party code "1" and the first cost center are filled in before
                        // saving.
                        Enter(doc, "txtFromToCode", "1");
                        Session.Get<ComboBox>(doc, "cmbCostCenter").SelectedIndex = 0;
                        Assert.Contains(Session.Dialogs(() => doc.btn_Click(Session.Get<object>(doc, "btnSave"), EventArgs.Empty)), m => m.Contains("سند با موفقیت ثبت شد"));
                        return Session.Get<Control>(doc, "txtDocNo").Text;
                    }
                    void Shows(WarehouseUI.WarehouseInOut doc, string number, params string[] serials)
                    {
                        Enter(doc, "txtDocNo", number);
                        Assert.Equal(serials, Column(View(doc, "grdViewSerial"), "Serial"));
                    }
                    var receipt = Document("Receipt");
                    // 000009 was never packed, so it is marked as not defined and left out of the
                    // saved receipt, as Shows checks.
                    string first = Save(receipt, new[] { "000001", "000002", "000009" }, new[] { "معتبر", "معتبر", "تعریف نشده" });
                    Shows(receipt, first, "000001", "000002");
                    Assert.Equal(new[] { "کالا", "کالای دوم" }, Column(View(receipt, "grdViewSerial"), "GoodCodeName"));
                    Assert.Equal(new[] { "عدد", "کیلوگرم" }, Column(View(receipt, "grdViewSerial"), "UnitName"));
                    Session.Dialogs(() => receipt.btn_Click(Session.Get<object>(receipt, "btnNew"), EventArgs.Empty));
                    // The status for 000001 has a trailing space in its literal, which the exact
                    // comparison at the Assert.Equal(statuses, ...) line requires.
                    string second = Save(receipt, new[] { "000003", "000004", "000001" }, new[] { "معتبر", "معتبر", "قبلا رسيد شده است " });
                    // Reopening the first receipt still shows only its own two lines after the
                    // second receipt is saved.
                    Shows(receipt, first, "000001", "000002");
                    Shows(receipt, second, "000003", "000004");
                    var draft = Document("Draft");
                    Shows(draft, Save(draft, new[] { "000001", "000002" }, new[] { "معتبر", "معتبر" }), "000001", "000002");
                    Shows(receipt, first, "000001", "000002");
                    // A move from «انبار» to «انبار ۲» (picked as the screen opens) of a received serial and of one the havale issued, saved,
                    // holds the first on its issue and on its receipt (so it has left «انبار»), and reopens from its list with it.
                    Session.InDialog<SelectStore>(Session.Get<DevExpress.XtraBars.BarItem>(main, "CMDMobility").PerformClick, d => { Session.Get<ComboBox>(d, "cmbDestinationStore").SelectedValue = 3; d.AcceptButton.PerformClick(); });
                    var move = main.MdiChildren.OfType<WarehouseUI.WarehouseMobility>().Single();
                    Type(move, "000003");
                    Type(move, "000001");
                    // 000001 left the stock through the draft, so it is marked as not in stock,
                    // while 000003 is valid.
                    Assert.Equal(new[] { "معتبر", "در انبار موجود نیست" }, Column(View(move, "grdViewSerial"), "StatusName"));
                    Assert.Equal(new[] { "عدد", "عدد" }, Column(View(move, "grdViewSerial"), "UnitName"));
                    Session.Get<ComboBox>(move, "cmbCostCenter").SelectedIndex = 0;
                    Assert.Contains(Session.Dialogs(() => move.btn_Click(Session.Get<object>(move, "btnSave"), EventArgs.Empty)), m => m.Contains("جابه جایی بین انبار با موفقیت ثبت شد"));
                    // Both sides of the move, the issue and the receipt, hold only 000003.
                    foreach (var id in new[] { move.HavWarehouseInOutID, move.RecieptWarehouseInOutID })
                        Assert.Equal("000003", new BusinessLogic.WarehouseInOutManager().GetWarehouseInOutLineByWarehouseInOutID(new SharedLibrary.WarehouseInOut.WarehouseInOutLineQueryModel { WarehouseInOutID = id }).Single().Serial);
                    Session.Dialogs(() => move.btn_Click(Session.Get<object>(move, "btnNew"), EventArgs.Empty));
                    Type(move, "000003");
                    // A new move in the same source store now finds 000003 gone.
                    Assert.Equal(new[] { "در انبار موجود نیست" }, Column(View(move, "grdViewSerial"), "StatusName"));
                    Session.InDialog<WarehouseUI.WarehouseInOutList>(() => Session.Click(move, "btnFindDoc"), list => Session.Click(list, "btnSelect"));
                    // Reopened from the document list, the move is number 1 with the single serial
                    // 000003.
                    Assert.Equal(("1", "000003"), (Session.Get<Control>(move, "txtDocNo").Text, string.Join(" ", Column(View(move, "grdViewSerial"), "Serial"))));
                });
            }
            finally { BusinessLogic.SerialFormatManager.SerialFormatList = null; }
        }
    }
}

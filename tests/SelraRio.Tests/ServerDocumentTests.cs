/*
 * Drives the warehouse screens end to end against the shared server fixture: a test opens a form,
 * sets its controls or private fields through reflection, presses its buttons or calls its
 * handlers, and then compares grids, lists and stored records with expected values. Where a test
 * needs data, it first creates goods, users, cities or documents through the business managers or
 * API posts, and often reopens the screen or reads the record back to prove the save. Call, Set
 * and Column wrap the reflection and grid reads. Where a test changes static state (admin mode,
 * cached product or invoice settings, a thread exception handler), it restores that state in a
 * finally block.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static SelraRio.Tests.Session;

namespace SelraRio.Tests
{
    /// <summary>
    /// The document jobs that go through the server stand-in's document steps (invoices and their
    /// lines, counts, a user's stores, scalar look-ups), through the screens' own buttons.
    /// </summary>
    [Collection("Api")]
    public class ServerDocumentTests : IClassFixture<ServerFixture>
    {
        /// <summary>
        /// Public is included with NonPublic, so Call and Set reach a member whatever its access; a
        /// handler made public and a private field are both found by name alone.
        /// </summary>
        const BindingFlags Own = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>
        /// Each test in the class starts logged in through the fixture; the "Api" collection keeps
        /// these tests from running in parallel with the others that share the server.
        /// </summary>
        public ServerDocumentTests(ServerFixture server) { LogIn(server); }

        /// <summary>
        /// Looks the method up by name only, so a name with overloads throws
        /// AmbiguousMatchException and a missing name gives a null method and a
        /// NullReferenceException; exceptions thrown inside the method come back wrapped in
        /// TargetInvocationException.
        /// </summary>
        static object Call(object o, string method, params object[] args) => o.GetType().GetMethod(method, Own).Invoke(o, args);

        /// <summary>
        /// Reaches fields only, not properties; the form's own field is written directly, without
        /// passing through any setter or event.
        /// </summary>
        static void Set(object o, string field, object value) => o.GetType().GetField(field, Own).SetValue(o, value);

        /// <summary>
        /// Reads one column of every visible row in view order; Convert.ToString turns a null cell
        /// into an empty string, so a blank cell compares as "".
        /// </summary>
        static List<string> Column(DevExpress.XtraGrid.Views.Grid.GridView view, string field) =>
            Enumerable.Range(0, view.RowCount).Select(i => Convert.ToString(view.GetRowCellValue(i, field))).ToList();

        // Pre-invoices saved in the invoice screen take consecutive numbers; the invoice document
        // list pages them by their type and shows the focused one's lines; one, picked in the list that the number's find
        // button opens, reopens in the invoice screen with its number, its customer's name and its line. No customer: the
        // screen's message.
        [Fact]
        public void PreInvoicesAreNumberedListedWithTheirLinesAndReopened()
        {
            // InsertGoodCode returns a table whose first cell is the new goods code ID; that ID is
            // put on the invoice lines and checked against the lines shown later.
            int good = Convert.ToInt32(new BusinessLogic.GoodCodeManager().InsertGoodCode("INV-1", 1, "").Rows[0][0]);
            var numbers = new List<string>();
            // Two pre-invoices are saved, with quantities 2 and then 5, so the list below can tell
            // the first one's line (quantity 2) from the second's.
            foreach (var qty in new[] { 2m, 5m })
                using (var form = Open(new WarehouseUI.InvoiceForm(SharedLibrary.Enum.InvoiceTypeItems.PreInvoice), "CMDPreInvoice"))
                {
                    var save = Get<object>(form, "btnSave");
                    // Only on the first pass: saving before a party is set must give the screen's
                    // no-party message and not save, so the numbering still starts at 1.
                    if (qty == 2m) Assert.Contains(Dialogs(() => form.btn_Click(save, EventArgs.Empty)), m => m.Contains("طرف حساب انتخاب نشده است"));
                    // The party ID is written straight into the form's field instead of going
                    // through the party picker; party 1 is the one whose name is checked when the
                    // invoice reopens.
                    Set(form, "myFromToID", 1);
                    // The line is added to the form's list with ActionOfItem NewInsert, so the
                    // save treats it as a line to insert rather than one already stored.
                    Get<List<Model.Table.Invoice.InvoiceLine>>(form, "lstStuffs").Add(new Model.Table.Invoice.InvoiceLine { GoodCodeID = good, Qty = qty, Price = 10, ActionOfItem = Model.Table.Invoice.ActionItems.NewInsert });
                    Assert.Contains(Dialogs(() => form.btn_Click(save, EventArgs.Empty)), m => m.Contains("با موفقیت ثبت شد"));
                    // The number is read after the save; for the two passes it must come out as
                    // "1" and "2", consecutive and in save order.
                    numbers.Add(Get<Control>(form, "txtInvoiceNo").Text);
                }
            Assert.Equal(new[] { "1", "2" }, numbers);

            int first;
            using (var form = Open(new WarehouseUI.Invoice.InvoiceDocument(), "CMDListOfInvoiceDocument"))
            {
                // The combo's values are the enum's integer values, so the pre-invoice type is
                // selected by casting it.
                Get<ComboBox>(form, "cmbInvoiceType").SelectedValue = (int)SharedLibrary.Enum.InvoiceTypeItems.PreInvoice;
                // A search that finds documents must show no message at all.
                Assert.Empty(Click(form, "btnSearch"));
                var invoices = Get<DevExpress.XtraGrid.Views.Grid.GridView>(form, "grdViewInvoice");
                Assert.Equal(new[] { "1", "2" }, Column(invoices, "InvoiceNo"));
                // Both invoices fit on one page, so the pager reads page 1 of 1.
                Assert.Equal("1 / 1", Get<Control>(form, "lblPage").Text);
                var lines = Get<DevExpress.XtraGrid.Views.Grid.GridView>(form, "grdViewLines");
                // The lines grid follows the focused invoice, which is the first row after a
                // search: it shows only that invoice's single line, goods ID plus quantity 2, for
                // example "12 2" when the goods ID is 12.
                Assert.Equal(new[] { good + " 2" }, Enumerable.Range(0, lines.RowCount).Select(i => lines.GetRowCellValue(i, "GoodCodeID") + " " + Convert.ToDecimal(lines.GetRowCellValue(i, "Qty"))));
                // The header ID of invoice 1 is kept so it can be found by ID in the picking list
                // opened from the invoice screen.
                first = Convert.ToInt32(invoices.GetRowCellValue(0, "InvoiceHeaderID"));
            }
            using (var form = Open(new WarehouseUI.InvoiceForm(SharedLibrary.Enum.InvoiceTypeItems.PreInvoice), "CMDPreInvoice"))
            {
                // The invoice number box is a spin editor; its find button lives among the spin's
                // child controls, not as a field of the form.
                var no = Get<DevExpress.XtraEditors.SpinEdit>(form, "txtInvoiceNo");
                // The button is told apart as the only child that is not a TextBox and has no
                // text; Single throws if there is none or more than one, which makes a layout
                // change fail here.
                var find = no.Controls.Cast<Control>().Single(c => !(c is TextBox) && c.Text == ""); // the find16 button beside the spin
                // The find button is clicked with a real mouse click at its centre rather than
                // through a handler; the list dialog it opens is worked inside the InDialog
                // callback.
                Quiet(InDialog<WarehouseUI.InvoiceList>(() => MouseClick(find, new System.Drawing.Point(find.Width / 2, find.Height / 2)), list =>
                {
                    var view = Get<DevExpress.XtraGrid.Views.Grid.GridView>(list, "grdViewInvoice");
                    // The row whose ID column equals the saved header ID is focused, then
                    // btnSelect hands that invoice back to the invoice screen.
                    view.FocusedRowHandle = Column(view, "ID").IndexOf(first.ToString());
                    Quiet(Click(list, "btnSelect"));
                }));
                Assert.Equal("1", no.Text);
                // Reopening fills the party name from party 1, which was set by ID when the
                // invoice was saved.
                Assert.Equal("شرکت نمونه", Get<Control>(form, "txtFromToName").Text);
                Assert.Equal(new[] { good }, Get<List<Model.Table.Invoice.InvoiceLine>>(form, "lstStuffs").Select(l => l.GoodCodeID));
            }
        }
        // Goods picked one after the other in the new item row's look-up («شرح کالا») make lines in pick order, each with its
        // code and unit; the quantity and price typed right after each pick give that line's total after the discount, which the
        // saved invoice shows again when reopened.
        [Fact]
        public void GoodsPickedInTheNewItemRowStayInPickOrderAndReopenWithTheirTotals()
        {
            // Two goods codes are inserted so that pick order can be seen in the lines' order
            // numbers.
            int good = Convert.ToInt32(new BusinessLogic.GoodCodeManager().InsertGoodCode("INV-4", 1, "").Rows[0][0]);
            int nut = Convert.ToInt32(new BusinessLogic.GoodCodeManager().InsertGoodCode("INV-5", 1, "").Rows[0][0]);
            // The static list of visible goods codes is reset before the screen opens; the look-up
            // must offer the two goods inserted just above.
            BusinessLogic.GoodCodeManager.lstAllVisibleGoodCode = null;
            using (var form = Open(new WarehouseUI.InvoiceForm(SharedLibrary.Enum.InvoiceTypeItems.PreInvoice), "CMDPreInvoice"))
            {
                var view = Get<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridViewInvoiceLine");
                List<Model.Table.Invoice.InvoiceLine> Lines() => Get<List<Model.Table.Invoice.InvoiceLine>>(form, "lstStuffs");
                // Each edit focuses a cell, opens its editor, sets the value and closes the
                // editor, so the grid's own edit events run as they would for typed input; any
                // message shown is collected and set aside by Quiet.
                void Enter(int row, string field, object value) => Quiet(Dialogs(() =>
                {
                    view.FocusedRowHandle = row;
                    view.FocusedColumn = view.Columns[field];
                    view.ShowEditor();
                    view.ActiveEditor.EditValue = value;
                    view.CloseEditor();
                }));
                foreach (var (id, qty) in new[] { (good, "3"), (nut, "2") })
                {
                    // Picking a goods ID in the new item row creates a line; after the pick the
                    // focus sits on that new line, so quantity and price are typed at the focused
                    // row handle.
                    Enter(DevExpress.XtraGrid.GridControl.NewItemRowHandle, "GoodCodeID", id);
                    Enter(view.FocusedRowHandle, "Qty", qty);
                    Enter(view.FocusedRowHandle, "Price", "10");
                }
                // Each line shows its code, unit, order number and quantity; the order numbers 1
                // and 2 follow the pick order, and the quantities are 3 and 2 as typed.
                Assert.Equal(new[] { "INV-4 عدد 1 3", "INV-5 عدد 2 2" }, Enumerable.Range(0, view.RowCount).Select(i => (Model.Table.Invoice.InvoiceLine)view.GetRow(i)).Select(l => $"{l.GoodCode} {l.Measure} {l.OrderNo} {l.Qty:0}"));
                Set(form, "myFromToID", 1);
                Assert.Contains(Dialogs(() => form.btn_Click(Get<object>(form, "btnSave"), EventArgs.Empty)), m => m.Contains("با موفقیت ثبت شد"));
                // The invoice is loaded again by the header ID the save left in the form, so the
                // totals checked next come from the stored invoice rather than the lines in
                // memory.
                Quiet(Dialogs(() => Call(form, "LoadInvoice", Get<int>(form, "InvoiceHeaderID"))));
                // With no discount entered, each total after discount is quantity times price: 3 ×
                // 10 = 30 and 2 × 10 = 20.
                Assert.Equal(new[] { (good, 30m), (nut, 20m) }, Lines().Select(l => (l.GoodCodeID, l.TotalPrice_Discount)));
            }
        }

        // The sale, purchase and return items open the invoice screen under their own titles. The base definitions' warehouse
        // settings are saved (the pricing type the purchase asks for, an invoice setting ticked, which shows ticked again); then a
        // sale invoice and a purchase invoice of two lines are saved; a return takes the saved sale invoice's lines by its number
        // and is saved on it for part of the quantity. Each is listed under its type and reopens by its number as itself, with its
        // own lines.
        [Fact]
        public void SalePurchaseAndReturnInvoicesAreSavedListedAndReopened()
        {
            int good = Convert.ToInt32(new BusinessLogic.GoodCodeManager().InsertGoodCode("INV-2", 1, "").Rows[0][0]);
            int nut = Convert.ToInt32(new BusinessLogic.GoodCodeManager().InsertGoodCode("INV-3", 1, "").Rows[0][0]);
            // Opens the base definitions and switches to the warehouse settings tab; the tab
            // change may show messages, which are collected and ignored.
            BaseDefinition Settings()
            {
                var form = Open(new BaseDefinition(), "CMDBaseDefinition");
                Quiet(Dialogs(() => Get<TabControl>(form, "tabControl1").SelectedTab = Get<TabPage>(form, "WarehouseSettingTab")));
                return form;
            }
            using (var form = Settings())
            {
                // Index 1 of the pricing type combo is the pricing type the purchase invoice asks
                // for; the test only checks that this index is saved and shown again.
                Get<ComboBox>(form, "cmbPricingType").SelectedIndex = 1; // میانگین موزون
                Get<DevExpress.XtraEditors.CheckEdit>(form, "chkCheckRemainQtyForPermission").Checked = true;
                // The save must show exactly one message.
                Assert.Single(Click(form, "btnSaveWarehouseSetting"));
                Quiet(Dialogs(form.Close));
            }
            // A new instance of the screen must load the saved settings: the check box ticked and
            // the pricing index still 1.
            using (var form = Settings())
                Assert.True(Get<DevExpress.XtraEditors.CheckEdit>(form, "chkCheckRemainQtyForPermission").Checked && Get<ComboBox>(form, "cmbPricingType").SelectedIndex == 1);
            var saved = new Dictionary<SharedLibrary.Enum.InvoiceTypeItems, string>();
            // LogInAs and the invoice screens change static product and invoice settings; the
            // finally block clears them so later tests don't start with values left over from
            // here.
            try
            {
                LogInAs("admin", "admin", main =>
                {
                    // Opens an invoice screen through the main window's menu item, finds the MDI
                    // child named after that item, and checks its title; Single fails if the item
                    // opened no screen or more than one.
                    WarehouseUI.InvoiceForm Item(string name, string title)
                    {
                        Quiet(Dialogs(() => Get<DevExpress.XtraBars.BarItem>(main, name).PerformClick()));
                        var form = main.MdiChildren.OfType<WarehouseUI.InvoiceForm>().Single(f => f.Name == name);
                        Assert.Equal(title, form.Text);
                        return form;
                    }
                    List<string> Save(WarehouseUI.InvoiceForm form) => Dialogs(() => form.btn_Click(Get<object>(form, "btnSave"), EventArgs.Empty));
                    List<Model.Table.Invoice.InvoiceLine> Lines(WarehouseUI.InvoiceForm form) => Get<List<Model.Table.Invoice.InvoiceLine>>(form, "lstStuffs");
                    // Quantities per type: the sale takes 4 of the goods, the purchase 6, and the
                    // return takes back 1 of the sale's 4.
                    var qty = new Dictionary<SharedLibrary.Enum.InvoiceTypeItems, decimal> { [SharedLibrary.Enum.InvoiceTypeItems.Invoice] = 4, [SharedLibrary.Enum.InvoiceTypeItems.PurchaseInvoice] = 6, [SharedLibrary.Enum.InvoiceTypeItems.ReturnInvoice] = 1 };
                    foreach (var (name, title, type) in new[] { ("CMDInvoice", "فاکتور", SharedLibrary.Enum.InvoiceTypeItems.Invoice), ("CMDPurchaseInvoice", "فاکتور خرید", SharedLibrary.Enum.InvoiceTypeItems.PurchaseInvoice) })
                    {
                        var form = Item(name, title);
                        Set(form, "myFromToID", 1);
                        Lines(form).Add(new Model.Table.Invoice.InvoiceLine { GoodCodeID = good, Qty = qty[type], Price = 10, ActionOfItem = Model.Table.Invoice.ActionItems.NewInsert });
                        // Only the purchase invoice gets a second line, 2 of the second goods at
                        // price 5, so the reopened lists differ by type.
                        if (type == SharedLibrary.Enum.InvoiceTypeItems.PurchaseInvoice) Lines(form).Add(new Model.Table.Invoice.InvoiceLine { GoodCodeID = nut, Qty = 2, Price = 5, ActionOfItem = Model.Table.Invoice.ActionItems.NewInsert });
                        Assert.Contains(Save(form), m => m.Contains("با موفقیت ثبت شد"));
                        // Each saved number is kept by type; the list search and the reopening
                        // below use it.
                        saved[type] = Get<Control>(form, "txtInvoiceNo").Text;
                    }
                    var ret = Item("CMDReturnInvoice", "فاکتور برگشتی");
                    Get<Control>(ret, "txtPreInvoiceNo").Text = saved[SharedLibrary.Enum.InvoiceTypeItems.Invoice];
                    // Pressing Enter in the pre-invoice number box loads the sale invoice into the
                    // return screen, so InvoiceHeaderID then holds the sale's header ID, read on
                    // the next line before the return is saved.
                    Quiet(Dialogs(() => Call(ret, "txtPreInvoiceNo_KeyDown", ret, new KeyEventArgs(Keys.Enter))));
                    int sale = Get<int>(ret, "InvoiceHeaderID");
                    // Adding a line takes the sale's line into the return; Single then demands
                    // exactly one line, and its quantity is cut to 1.
                    Quiet(Dialogs(() => Get<ToolStripButton>(ret, "toolStripBtnAddLine").PerformClick()));
                    Lines(ret).Single().Qty = qty[SharedLibrary.Enum.InvoiceTypeItems.ReturnInvoice];
                    Assert.Contains(Save(ret), m => m.Contains("با موفقیت ثبت شد"));
                    saved[SharedLibrary.Enum.InvoiceTypeItems.ReturnInvoice] = Get<Control>(ret, "txtInvoiceNo").Text;
                    // After the save, InvoiceHeaderID holds the return's own header; that header's
                    // ParentID must be the sale's ID read before the save.
                    Assert.Equal(sale.ToString(), new BusinessLogic.InvoiceManager().GetInvoiceHeaderByInvoiceHeaderID(Get<int>(ret, "InvoiceHeaderID")).Rows[0]["ParentID"].ToString());

                    Quiet(Dialogs(() => Get<DevExpress.XtraBars.BarItem>(main, "CMDListOfInvoiceDocument").PerformClick()));
                    var list = main.MdiChildren.OfType<WarehouseUI.Invoice.InvoiceDocument>().Single();
                    // Each saved document is searched under its own type and must appear in the
                    // list; then the open invoice screen of that type reloads it by number.
                    foreach (var doc in saved)
                    {
                        Get<ComboBox>(list, "cmbInvoiceType").SelectedValue = (int)doc.Key;
                        Quiet(Click(list, "btnSearch"));
                        Assert.Contains(doc.Value, Column(Get<DevExpress.XtraGrid.Views.Grid.GridView>(list, "grdViewInvoice"), "InvoiceNo"));
                        // There is one open invoice screen per type, found by its private invoice
                        // type field; Single fails if two screens share a type.
                        var form = main.MdiChildren.OfType<WarehouseUI.InvoiceForm>().Single(f => Get<SharedLibrary.Enum.InvoiceTypeItems>(f, "InvoiceTypeID") == doc.Key);
                        // btnNew clears the screen first, so the lines checked below can only come
                        // from loading the typed number.
                        Quiet(Dialogs(() => form.btn_Click(Get<object>(form, "btnNew"), EventArgs.Empty)));
                        Get<Control>(form, "txtInvoiceNo").Text = doc.Value;
                        Quiet(Dialogs(() => Call(form, "txtInvoiceNo_KeyDown_1", form, new KeyEventArgs(Keys.Enter))));
                        // Expected lines: the first goods with that type's quantity (4, 6 or 1),
                        // plus the second goods with quantity 2 for the purchase only.
                        Assert.Equal(new[] { good + " " + qty[doc.Key] }.Concat(doc.Key == SharedLibrary.Enum.InvoiceTypeItems.PurchaseInvoice ? new[] { nut + " 2" } : new string[0]), Lines(form).Select(l => l.GoodCodeID + " " + l.Qty));
                    }
                });
            }
            finally { BusinessLogic.ProductManager.Product = null; BusinessLogic.InvoiceManager.InvoiceConfig = null; }
        }

        // Two parties saved in «طرف حساب ها», a company and a person, show their names in its list and in an invoice's
        // party picker; the one picked there by its name is the invoice's customer.
        [Fact]
        public void NewPartiesShowTheirNamesAndArePickedByName()
        {
            // One name is a single word and one has two words: the first word goes to the first or
            // company name box and any second word to the last name box.
            var names = new[] { "Acme", "John Smith" };
            using (var form = Open(new WarehouseUI.FromTo(), "CMDFromTo"))
            {
                foreach (var name in names)
                {
                    Quiet(PermitScreensTests.Press(form, "btnAction", "btnNew"));
                    // The first name is saved as a company and the second as a person, so both
                    // kinds of party show their names.
                    Get<RadioButton>(form, name == "Acme" ? "rdaCompany" : "rdaPersonal").Checked = true;
                    Get<Control>(form, "txtFirstCompanyName").Text = name.Split(' ')[0];
                    Get<Control>(form, "txtLastName").Text = name.Split(' ').Skip(1).FirstOrDefault() ?? "";
                    Quiet(PermitScreensTests.Press(form, "btnAction", "btnSave"));
                }
                // Assert.Subset checks the typed names are contained in the listed names; the list
                // may hold other parties as well.
                Assert.Subset(new HashSet<string>(Column(Get<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridViewFromTo"), "FromToNameAndCompany")), new HashSet<string>(names));
            }
            using (var form = Open(new WarehouseUI.InvoiceForm(SharedLibrary.Enum.InvoiceTypeItems.PurchaseInvoice), "CMDPurchaseInvoice"))
            using (var picker = new Timer { Interval = 100 })
            {
                List<string> listed = null;
                // A WinForms timer ticks on the UI thread's message loop, so it can act on the
                // party picker while the click that opens it is still running; every 100 ms it
                // looks for visible pickers.
                picker.Tick += (s, e) =>
                {
                    foreach (var f in Application.OpenForms.OfType<WarehouseUI.FromToFilter>().Where(f => f.Visible).ToList())
                    {
                        var view = Get<DevExpress.XtraGrid.Views.Grid.GridView>(f, "grdViewFromTo");
                        listed = Column(view, "FromToNameAndCompany");
                        // The second name is focused and selected, and the picker's double-click
                        // handler is called so it returns that party to the invoice.
                        view.FocusedRowHandle = listed.IndexOf(names[1]);
                        view.SelectRow(view.FocusedRowHandle);
                        Call(f, "grdViewFromTo_DoubleClick", null, EventArgs.Empty);
                    }
                };
                picker.Start();
                Call(form, "btnFromTo_Click", null, EventArgs.Empty);
                // The picker must have listed both new names, read from its grid just before the
                // pick.
                Assert.Subset(new HashSet<string>(listed), new HashSet<string>(names));
                Assert.Equal(names[1], Get<Control>(form, "txtFromToName").Text);
            }
        }

        // Parties made with the counterparty picker's own «جدید» and «ذخیره» are stored with the names typed for them; one
        // edited there without retyping its detail code keeps its own, not the one typed for the party saved after it.
        [Fact]
        public void APartyMadeInThePickerKeepsItsNames()
        {
            // The picker is opened as a screen of its own, where its «جدید» and «ذخیره» buttons
            // save parties.
            using (var form = Open(new WarehouseUI.FromToFilter(true), "mnuFromTo"))
            {
                foreach (var (code, name, detail) in new[] { ("P-41", "پارس", "D-41"), ("P-42", "Alborz", "D-42") })
                {
                    Quiet(PermitScreensTests.Press(form, "btnAction", "btnNew"));
                    Get<Control>(form, "txtCode").Text = code;
                    Get<Control>(form, "txtName").Text = name;
                    Get<Control>(form, "txtNameEng").Text = "Pars";
                    // Each party gets its own detail code, so a mix-up shows up as P-41 carrying
                    // D-42, the code typed for the party saved after it.
                    Get<Control>(form, "txtDetailCode").Text = detail;
                    Quiet(PermitScreensTests.Press(form, "btnAction", "btnSave"));
                }
                var view = Get<DevExpress.XtraGrid.Views.Grid.GridView>(form, "grdViewFromTo");
                // LocateByValue returns the row handle whose Code is P-41; that party is then
                // edited and saved without retyping anything.
                view.FocusedRowHandle = view.LocateByValue("Code", "P-41");
                Quiet(PermitScreensTests.Press(form, "btnAction", "btnEdit"));
                Quiet(PermitScreensTests.Press(form, "btnAction", "btnSave"));
            }
            // The stored party is read back by code; its first name, English name and detail code
            // must be those typed when it was created.
            var saved = new BusinessLogic.FromToManager().GetFromTo(Utility.General.ProductID, null).Single(p => p.Code == "P-41");
            Assert.Equal("پارس Pars D-41", saved.FirstCompanyName + " " + saved.FirstCompanyNameEng + " " + saved.DetailCode);
        }

        // A party edited in «طرف حساب» (InvoiceUI) without retyping its phone keeps its own phone, not the one typed for the
        // party saved before it.
        [Fact]
        public void APartyEditedWithoutRetypingKeepsItsPhone()
        {
            Utility.General.IsCriticalAdminMode = true; // the screen's rights key "FromTo" has no rows in the stand-in
            // The admin mode is reset in finally so later tests are not run with it still on.
            try
            {
                using (var form = Open(new InvoiceUI.FromTo(Utility.General.ProductID)))
                {
                    foreach (var (code, phone) in new[] { ("I-51", "0211111"), ("I-52", "0212222") })
                    {
                        // The second party is saved with its own phone, which is left in the phone
                        // box when the first party is edited next.
                        Quiet(PermitScreensTests.Press(form, "rdsButtons1", "btnNew"));
                        Get<Control>(form, "txtCode").Text = code;
                        Get<Control>(form, "txtName").Text = "طرف " + code;
                        Get<Control>(form, "txtPhoneNumber").Text = phone;
                        Quiet(PermitScreensTests.Press(form, "rdsButtons1", "btnSave"));
                    }
                    var grid = Get<DataGridView>(form, "grdFromTo");
                    // Setting the current cell on the I-51 row makes it the party that btnEdit
                    // picks up.
                    grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["Code"].Value.ToString() == "I-51").Cells["Code"];
                    Quiet(PermitScreensTests.Press(form, "rdsButtons1", "btnEdit"));
                    Quiet(PermitScreensTests.Press(form, "rdsButtons1", "btnSave"));
                }
                // The stored phone of I-51 must still be the one it was saved with, not 0212222,
                // typed for I-52.
                Assert.Equal("0211111", new BusinessLogic.FromToManager().GetFromTo(Utility.General.ProductID, null).Single(p => p.Code == "I-51").PhoneNumber);
            }
            finally
            {
                Utility.General.IsCriticalAdminMode = false;
            }
        }

        // A party's addresses («اطلاعات تکمیلی» → آدرس in «طرف حساب ها»): two saved with a click on the row's save button, one
        // with its postal code, state, county and city, are listed with them when the definitions open again; one without an
        // address gets the screen's message. (An exception thrown in the grid's events is kept: unhandled, Mono ends the windows.)
        [Fact]
        public void APartysAddressesAreSavedAndListedAgainWithTheirCity()
        {
            // SaveCity returns the new city's ID, which goes into the first address's city cell
            // and is checked again in the listing.
            int city = new BusinessLogic.CityManager().SaveCity(null, 1, "Karaj", "Karaj");
            var fields = new[] { "Value", "ZipCode", "StateID", "CountyCityID", "CityID" };
            var thrown = new List<string>();
            // Exceptions raised in the grid's event handlers reach Application.ThreadException;
            // this handler keeps their messages, and after it is removed the list must be empty.
            System.Threading.ThreadExceptionEventHandler keep = (s, e) => thrown.Add(e.Exception.Message);
            Application.ThreadException += keep;
            try
            {
                using (var form = Open(new WarehouseUI.FromTo(), "CMDFromTo"))
                {
                    var parties = Get<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridViewFromTo");
                    // Opens the party's item definitions by choosing the address item in the party
                    // grid's item column, runs work on the dialog's grid with a save action, and
                    // closes the dialog; it returns the messages shown.
                    List<string> Addresses(Action<DevExpress.XtraGrid.Views.Grid.GridView, Action> work) => InDialog<WarehouseUI.FromToItemDefinition>(() =>
                    {
                        parties.FocusedRowHandle = Column(parties, "ID").IndexOf("1");
                        parties.FocusedColumn = parties.Columns.First(c => c.Name == "colFromToItem");
                        parties.ShowEditor();
                        parties.ActiveEditor.EditValue = ((DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox)parties.FocusedColumn.ColumnEdit).Items.First(i => i.Description == "آدرس").Value;
                    }, d =>
                    {
                        var view = Get<DevExpress.XtraGrid.Views.Grid.GridView>(d, "grdViewCompeleteDetail");
                        var grid = Get<DataGridView>(Get<object>(d, "grdCompeleteDetail"), "Grid");
                        work(view, () =>
                        {
                            // Save clicks the centre of the accept cell of the inner DataGridView,
                            // using the focused row handle of the DevExpress view as the
                            // DataGridView row index.
                            var at = grid.GetCellDisplayRectangle(grid.Columns["colAccept"].Index, view.FocusedRowHandle, false);
                            MouseClick(grid, new System.Drawing.Point(at.X + at.Width / 2, at.Y + at.Height / 2));
                        });
                        d.Close();
                    });
                    var said = Addresses((view, save) =>
                    {
                        // Three rows are tried: a full address with postal code, state, county and
                        // city; a street alone; and a postal code "9" with no street, which must
                        // be refused.
                        foreach (var cells in new[] { new object[] { "Main St", "123", 1, 1, city }, new object[] { "Side St" }, new object[] { null, "9" } })
                        {
                            view.FocusedRowHandle = DevExpress.XtraGrid.GridControl.NewItemRowHandle;
                            // Zip pairs each value with its field in order and drops nulls, so
                            // shorter rows set only their leading fields and the third row sets
                            // only ZipCode.
                            foreach (var (field, value) in fields.Zip(cells, (f, v) => (f, v)).Where(c => c.v != null))
                                Quiet(Dialogs(() =>
                                {
                                    view.FocusedColumn = view.Columns[field];
                                    view.ShowEditor();
                                    view.ActiveEditor.EditValue = value;
                                    view.CloseEditor();
                                }));
                            save();
                        }
                    });
                    // Apart from the prompts that ask whether to add, exactly one message must
                    // remain, and it must be the empty-address message for the third row.
                    Assert.Contains("آدرس نمی تواند خالی باشد", Assert.Single(said, m => !m.Contains("آيا مي خواهيد اضافه کنيد؟")));
                    var listed = new List<string>();
                    // Reopening the definitions reads every row's five fields joined by spaces;
                    // the save work is not used here.
                    Quiet(Addresses((view, save) => listed = Enumerable.Range(0, view.RowCount).Select(i => string.Join(" ", fields.Select(c => view.GetRowCellValue(i, c)))).ToList()));
                    // The street-only row joins four empty fields, so it ends with four spaces:
                    // "Side St" plus four separators.
                    Assert.Equal(new[] { "Main St 123 1 1 " + city, "Side St    " }, listed);
                }
            }
            finally { Application.ThreadException -= keep; }
            Assert.Empty(thrown);
        }

            // A user's stores: the access tab lists every store; the ticked ones are saved with their
        // access and come back linked when the tab opens again; a change updates the same link.
        [Fact]
        public void UsersStoresAreSavedAndListedAgain()
        {
            // Passing a null ID inserts the user and returns its new ID, which the form is then
            // pointed at.
            int id = new BusinessLogic.UsersManager().InsertUpdateUsers(null, "storeclerk", "HASH", "a", "b", "", "", "", "", Utility.General.ProductID, 1, true, "78", null);
            using (var form = Open(new Users(Utility.General.ProductID, false), "CMDUsers"))
            {
                Set(form, "UserID", id);
                List<Model.Table.Store.StoreRow> Stores()
                {
                    // Selecting the user tab before the permission tab makes the permission tab a
                    // fresh selection on every call, and the store grid's data source is read
                    // after it.
                    var tabs = Get<DevExpress.XtraTab.XtraTabControl>(form, "xtraTabControl1");
                    tabs.SelectedTabPage = Get<DevExpress.XtraTab.XtraTabPage>(form, "tabUser");
                    tabs.SelectedTabPage = Get<DevExpress.XtraTab.XtraTabPage>(form, "tabPermission");
                    return (List<Model.Table.Store.StoreRow>)Get<DevExpress.XtraGrid.GridControl>(form, "grdStore").DataSource;
                }
                var stores = Stores();
                // All four stores are listed, and -1 in UserXStoreID marks a store with no link to
                // this user yet.
                Assert.Equal(new[] { 1, 2, 3, 4 }, stores.Select(r => r.StoreID));
                Assert.All(stores, r => Assert.Equal(-1, r.UserXStoreID));
                foreach (var r in stores.Where(r => r.StoreID == 2 || r.StoreID == 3)) { r.IsSelect = true; r.HasFullAccess = true; }
                // Saving the access may ask to confirm the edit; any other message fails the test.
                Assert.Empty(Dialogs(() => Call(form, "btn_Click", Get<object>(form, "btnSaveAccess"), EventArgs.Empty)).Where(m => !m.Contains("آيا مايل به ويرايش هستيد")));
                stores = Stores();
                // After saving, only stores 2 and 3 have a positive link ID, both with full
                // access.
                Assert.Equal(new[] { 2, 3 }, stores.Where(r => r.UserXStoreID > 0 && r.HasFullAccess).Select(r => r.StoreID));
                var two = stores.Single(r => r.StoreID == 2);
                // Store 2 is changed from full access to source access; the next save must update
                // its existing link, and store 3 keeps its own.
                two.IsSelect = true; two.HasFullAccess = false; two.HasSourceAccess = true;
                Dialogs(() => Call(form, "btn_Click", Get<object>(form, "btnSaveAccess"), EventArgs.Empty));
                stores = Stores();
                // Expected per linked store: ID, full access, source access; store 2 now reads "2
                // False True" and store 3 is unchanged as "3 True False".
                Assert.Equal(new[] { "2 False True", "3 True False" }, stores.Where(r => r.UserXStoreID > 0).Select(r => r.StoreID + " " + r.HasFullAccess + " " + r.HasSourceAccess));
            }
        }
            // Stuff issues are priced at the average of the stuff's receipts in the store and period,
        // weighted by quantity: the pricing screen lists the store's issue line and prices it.
        [Fact]
        public void StuffIssueIsPricedAtItsReceiptsAverage()
        {
            int good = Convert.ToInt32(new BusinessLogic.GoodCodeManager().InsertGoodCode("PRC-1", 1, "").Rows[0][0]);
            // Posting -1 as the batch ID inserts a new batch for the goods code; the first cell of
            // the reply is its ID.
            int batch = Convert.ToInt32(API.Api.POST("StuffBatch/InsertUpdateStuffBatch", new Dictionary<string, object> { { "StuffBatchID", "-1" }, { "GoodCodeID", good.ToString() }, { "StuffBatchName", "P1" } }, "root").Rows[0][0]);
            var manager = new BusinessLogic.StuffWarehouseInOutManager();
            // Doc saves a document of the given type and number with -1 as its ID, so each call
            // inserts, and returns the new document's ID.
            int Doc(string type, string no) => Convert.ToInt32(manager.SaveStuffWarehouseInOut(-1, "1", no, "1405/02/01", type, "1", "", "2", "", "", "", "", "", "", "", "", "", "", "", "", 2, "", "", "", "").Rows[0][0]);
            int receipt = Doc("4", "601"), issue = Doc("5", "602");
            // Two receipt lines of the batch: 2 at 100 and 6 at 120; the issue line below takes 3
            // and has no price.
            manager.InsertUpdateStuffWarehouseInOutLine(-1, receipt, batch, "2", "", "100", "", "");
            manager.InsertUpdateStuffWarehouseInOutLine(-1, receipt, batch, "6", "", "120", "", "");
            manager.InsertUpdateStuffWarehouseInOutLine(-1, issue, batch, "3", "", "", "", "");
            using (var form = Open(new WarehouseUI.StuffWarehouseHavPricing(), "CMDStuffWarehouseHavPricing"))
            {
                Get<DevExpress.XtraEditors.SearchLookUpEdit>(form, "cmbStore").EditValue = 2;
                Assert.Empty(Click(form, "btnSearch"));
                DataTable Lines() => (DataTable)Get<DevExpress.XtraGrid.GridControl>(form, "grdStuffLine").DataSource;
                // Before pricing, the store's issue line is listed with its number, code and
                // quantity and an empty price, hence the trailing space.
                Assert.Equal(new[] { "602 PRC-1 3 " }, Lines().Rows.Cast<DataRow>().Select(r => r["DocNo"] + " " + r["GoodCode"] + " " + r["Qty"] + " " + r["Price"]));
                Assert.Contains(Dialogs(() => form.btn_Click(Get<object>(form, "btnSave"), EventArgs.Empty)), m => m.Contains("قیمت گذاری حواله ها انجام شد"));
                // Weighted by quantity, the price is (2 × 100 + 6 × 120) / (2 + 6) = 920 / 8 =
                // 115.
                Assert.Equal(new[] { 115m }, Lines().Rows.Cast<DataRow>().Select(r => (decimal)r["Price"]));
                // A serial store lists its issue lines with their unit price.
                var serial = new BusinessLogic.WarehouseInOutManager();
                int id = int.Parse(serial.SaveWarehouseInOut(-1, "1", "603", "1405/02/01", "3", "1", "1", "", "", "", "", "", "", "", "", "", null, null, "", "", null, "", null, "", "",
                    "", "", "", "", null, null, "", null, 1).Rows[0][0].ToString());
                // A line on a document in store 1; its unit price, 50, is what the listing below
                // shows.
                serial.SaveWarehouseInOutLine("-1", "31", id, 50m, 100m, null, 2);
                Get<DevExpress.XtraEditors.SearchLookUpEdit>(form, "cmbStore").EditValue = 1;
                Assert.Empty(Click(form, "btnSearch"));
                Assert.Equal(new[] { "603 50" }, Lines().Rows.Cast<DataRow>().Select(r => r["DocNo"] + " " + Convert.ToInt32(r["Price"])));
            }
        }

        // Permits of a type in the store's period are offered for a total permit until one takes
        // them: two ticked make a total permit that lists them, and they are offered no more until it is deleted.
        [Fact]
        public void TotalPermitTakesTheOfferedPermits()
        {
            // The manager works on exit permits, and two are saved under numbers 501 and 502, with
            // "-1" as the ID so each call inserts.
            var permits = new BusinessLogic.PermissionManager(SharedLibrary.Enum.PermissionFormType.Exit);
            foreach (var no in new[] { "501", "502" })
                permits.SavePermission("-1", no, "1", "1", "1405/02/01", "", "1", "0", "1", "-1", ((short)SharedLibrary.Enum.PermissionFormType.Exit).ToString(), "0");
            using (var form = Open(new BasePermission(), "CMDCreateTotalPermission"))
            {
                Get<ComboBox>(form, "cmbStore").SelectedValue = 1;
                Assert.Empty(Click(form, "btnSearch"));
                var grid = Get<DataGridView>(form, "grdPermission");
                List<string> Offered() => grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["PermissionNo"].Value.ToString()).ToList();
                Assert.Equal(new[] { "501", "502" }, Offered());
                // Ticking both rows' select cells makes both permits part of the total permit
                // saved next.
                foreach (DataGridViewRow r in grid.Rows) r.Cells["Select"].Value = true;
                Assert.Contains(Dialogs(() => Call(form, "btn_Click", Get<object>(form, "btnSave"), EventArgs.Empty)), m => m.Contains("با موفقیت ثبت شد"));
                // Once taken by the total permit, neither permit is offered any more.
                Assert.Empty(Offered());
                var joined = (DataTable)Get<DataGridView>(form, "grdBase").DataSource;
                Assert.Equal(new[] { "501", "502" }, joined.Rows.Cast<DataRow>().Select(r => r["PermissionNo"].ToString()));
                string no = Get<Control>(form, "txtBasePermissionNo").Text;
                // Deleting the total permit must show no message and returns both permits to the
                // offered list.
                Assert.Empty(Dialogs(() => Call(form, "btn_Click", Get<object>(form, "btnDelete"), EventArgs.Empty)));
                Assert.Equal(new[] { "501", "502" }, Offered());
                Get<Control>(form, "txtBasePermissionNo").Text = no;
                // Looking up the deleted total permit's number by Enter must give the screen's
                // not-found message.
                Assert.Contains(Dialogs(() => Call(form, "txtBasePermissionNo_KeyDown", Get<Control>(form, "txtBasePermissionNo"), new KeyEventArgs(Keys.Enter))), m => m.Contains("مجوز یافت نشد"));
            }
        }
            // Quantities read against a stuff permit's line are listed under the permit and one is taken back.
        [Fact]
        public void StuffPermitReadsAreListedAndTakenBack()
        {
            new BusinessLogic.GoodCodeManager().InsertGoodCode("RD-1", 1, "");
            using (var form = new StuffPermission(false, SharedLibrary.Enum.PermissionFormType.ReciptStuff) { Name = "CMDStuffPermissionRecipt" })
            {
                // The form is shown and its pending events are run inside Dialogs, so messages
                // shown while loading don't block the test.
                Dialogs(() => { form.Show(); Application.DoEvents(); });
                var bar = Get<CustomControls.rdsButtons>(form, "btnActions");
                // Press calls the button bar's shared click handler with the named button as its
                // sender.
                void Press(string b) => Dialogs(() => Call(bar, "Button_Click", Get<object>(bar, b), EventArgs.Empty));
                Press("btnNew");
                Get<Control>(form, "txtPermissionNo").Text = "93";
                var grid = Get<DataGridView>(form, "grdPermission");
                // One permit line is typed straight into the grid: goods code RD-1, count 10.
                int i = grid.Rows.Add();
                grid.Rows[i].Cells["GoodCode"].Value = "RD-1";
                grid.Rows[i].Cells["Count"].Value = "10";
                Get<ComboBox>(form, "cmbFromTo").SelectedIndex = 0;
                Press("btnSave");
                // Making the saved line the current cell tells the screen which line the reads go
                // against.
                grid.CurrentCell = grid.Rows[0].Cells["GoodCode"];
                var view = Get<DevExpress.XtraGrid.Views.Grid.GridView>(form, "grdReadedView");
                foreach (var qty in new[] { "4", "3" })
                {
                    Get<Control>(form, "txtReadQty").Text = qty;
                    Assert.Empty(Dialogs(() => Call(form, "btnRead_Click", null, EventArgs.Empty)));
                }
                // The two reads are listed in the order made.
                Assert.Equal(new[] { "4", "3" }, Column(view, "Qty"));
                // The first read (4) is focused, so the delete removes it and leaves the read of
                // 3.
                view.FocusedRowHandle = 0;
                Assert.Empty(Dialogs(() => Call(form, "btnDeleteRead_Click", null, EventArgs.Empty)));
                Assert.Equal(new[] { "3" }, Column(view, "Qty"));
            }
        }

        // A document checked against the one made from it (its WareHouseRefID): each serial read there,
        // not read, and read beyond it.
        [Fact]
        public void HavControlSetsEachSerialOfADocumentAgainstTheDocumentMadeFromIt()
        {
            var manager = new BusinessLogic.WarehouseInOutManager();
            // Doc takes the referenced document's ID as its last argument; the reading document
            // refers to the draft this way.
            int Doc(string no, string type, string refID) => int.Parse(manager.SaveWarehouseInOut(-1, "1", no, "1405/02/01", type, "1", "1", "", "", "", "", "", "", "", "", "", null, null, "", "", null, "", null, "", "",
                "", "", "", "", null, null, "", null, 1, refID).Rows[0][0].ToString());
            // Three goods are made with serials HC1 to HC3 through the API; their IDs are used as
            // the lines' goods.
            var goods = new[] { "HC1", "HC2", "HC3" }.Select(serial => API.Api.POST("Good/InsertGood", new Dictionary<string, object> { ["ID"] = "", ["Serial"] = serial, ["GoodCodeID"] = "1" }, "root").Rows[0]["ID"].ToString()).ToList();
            int draft = Doc("8101", "3", null), reading = Doc("8102", "1", draft.ToString());
            // The draft holds HC1 and HC2, the reading holds HC1 and HC3, so each serial falls in
            // a different case.
            foreach (var (good, doc) in new[] { (goods[0], draft), (goods[1], draft), (goods[0], reading), (goods[2], reading) })
                manager.SaveWarehouseInOutLine("-1", good, doc, null, null, null, 1);
            using (var form = Open(new WarehouseUI.Report.WarehouseHavControlReport(), "CMDWarehouseHavControlReport"))
            {
                Set(form, "_warehouseInOutID", draft);
                Quiet(Dialogs(() => Call(form, "FillGrid", true)));
                var rows = ((DataTable)Get<DevExpress.XtraGrid.GridControl>(form, "grdControl").DataSource).Rows.Cast<DataRow>();
                // Status per serial: HC1 is in both documents (1), HC2 only in the draft and not
                // read (0), HC3 only in the reading, beyond the draft (2); a missing number reads
                // as empty.
                Assert.Equal(new[] { "HC1 8101 8102 1", "HC2 8101  0", "HC3  8102 2" }, rows.Select(r => r["Serial"] + " " + r["PDocNo"] + " " + r["CDocNo"] + " " + r["Status"]));
            }
        }

        // A receipt's lines are shown when it is picked for its real weight.
        [Fact]
        public void RealWeightShowsThePickedReceiptsLines()
        {
            var manager = new BusinessLogic.WarehouseInOutManager();
            // A document of type "1" with number 7101 and two lines, goods 21 and 22, is saved for
            // the screen to find.
            int id = int.Parse(manager.SaveWarehouseInOut(-1, "1", "7101", "1405/02/01", "1", "1", "1", "", "", "", "", "", "", "", "", "", null, null, "", "", null, "", null, "", "",
                "", "", "", "", null, null, "", null, 1).Rows[0][0].ToString());
            manager.SaveWarehouseInOutLine("-1", "21", id, null, null, null, 2);
            manager.SaveWarehouseInOutLine("-1", "22", id, null, null, null, 3);
            using (var form = Open(new PackingUI.CalcRealWeight(), "CMDCalcRealWeight"))
            {
                // The document type is set to 1, the type the document was saved with, so 7101 is
                // among the documents offered.
                Get<ComboBox>(form, "cmbDocType").SelectedValue = 1;
                var docs = Get<ComboBox>(form, "txtDocID");
                // Choosing the document by index is what brings its lines into the grid read
                // below.
                docs.SelectedIndex = ((DataTable)docs.DataSource).Rows.Cast<DataRow>().ToList().FindIndex(r => r["DocNo"].ToString() == "7101");
                var lines = (DataTable)Get<DataGridView>(form, "grdLines").DataSource;
                Assert.Equal(new[] { "21", "22" }, lines.Rows.Cast<DataRow>().Select(r => r["GoodID"].ToString()));
            }
        }
        // A new order (CMDRequest) takes the chosen store's period, a counterparty by its code and two goods picked in
        // its lines' goods browser; it saves and is found again through its find button (usable again after a cancel) with its two lines.
        [Fact]
        public void RequestWithTwoGoodsIsSavedAndFoundAgain()
        {
            // Two goods codes are inserted so the goods browser can offer both.
            foreach (var code in new[] { "REQ-1", "REQ-2" }) new BusinessLogic.GoodCodeManager().InsertGoodCode(code, 1, "");
            using (var form = new WarehouseUI.Request { Name = "CMDRequest" })
            {
                // Showing the form and running its pending events inside Dialogs keeps load-time
                // messages from blocking the test.
                Dialogs(() => { form.Show(); Application.DoEvents(); });
                PermitScreensTests.Press(form, "btnActions", "btnNew");
                // The number is read right after btnNew, which fills it in; it is used later to
                // find the saved order.
                var number = Get<Control>(form, "txtRequestNo").Text;
                var fromTo = Get<Control>(form, "txtFromToCode");
                fromTo.Text = "1";
                // Pressing Enter in the counterparty code box loads counterparty 1 by its code.
                Call(form, "txtFromToCode_KeyDown", fromTo, new KeyEventArgs(Keys.Enter));
                var grid = Get<DataGridView>(form, "grdRequestDetail");
                foreach (var good in new[] { "REQ-1", "REQ-2" })
                {
                    // The first line exists after btnNew; the second goods needs a row added
                    // first.
                    if (good == "REQ-2") Click(form, "btnAdd");
                    // Clicking the browser cell of the last row opens the goods browser, where the
                    // goods is selected by its code and returned to that row.
                    Quiet(InDialog<WarehouseUI.GoodsBrowser>(() => Call(form, "grdRequestDetail_CellClick", grid, new DataGridViewCellEventArgs(grid.Columns["ObjectBrowser"].Index, grid.Rows.Count - 1)), browser =>
                    {
                        var view = Get<DevExpress.XtraGrid.Views.Grid.GridView>(browser, "grdViewGoods");
                        view.FocusedRowHandle = Column(view, "GoodCode").IndexOf(good);
                        view.SelectRow(view.FocusedRowHandle);
                        Click(browser, "btnSelect");
                    }));
                    // The quantity goes into the row just filled: 2 for the first goods and 3 for
                    // the second.
                    grid.Rows[grid.Rows.Count - 1].Cells["Qty"].Value = good == "REQ-1" ? "2" : "3";
                }
                Assert.Empty(PermitScreensTests.Press(form, "btnActions", "btnSave"));
                PermitScreensTests.Press(form, "btnActions", "btnNew");
                // New and then Cancel must leave the find button usable again.
                PermitScreensTests.Press(form, "btnActions", "btnCancel");
                Assert.True(Get<Control>(form, "btnFindRequest").Enabled);
                Quiet(InDialog<WarehouseUI.RequestBrowser>(() => Click(form, "btnFindRequest"), browser =>
                {
                    var view = Get<DevExpress.XtraGrid.Views.Grid.GridView>(browser, "grdViewRequest");
                    // The saved order is focused in the browser by the number read after btnNew.
                    view.FocusedRowHandle = Column(view, "RequestNo").IndexOf(number);
                    Click(browser, "btnSelect");
                }));
                Assert.Equal(number, Get<Control>(form, "txtRequestNo").Text);
                // The reloaded order must show both lines with their quantities, 2 and 3, in the
                // order entered.
                Assert.Equal(new[] { "2", "3" }, grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["Qty"].Value)));
            }
        }
    }
}

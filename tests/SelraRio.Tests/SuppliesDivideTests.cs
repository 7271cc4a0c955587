/*
 * Drives the supplies document screens and the serial divide and merge screens through their own
 * click and key handlers, reached by reflection, after logging in against the test server. Answer
 * is the core: it runs an action while a timer answers every modal dialog that action opens,
 * picking rows in the counterparty and supplies finders and recording the text of each other
 * dialog. Press, Find and Call build on it. The first test saves a goods request and then carries
 * document 602 through each later step, checking that each step links to the one before. The other
 * two check that the divide and merge screens refuse to work until their product properties are
 * set.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SelraRio.BusinessLogic;
using SelraRio.WarehouseUI;
using SharedLibrary.Enum;
using Xunit;
using static SelraRio.Tests.Session;

namespace SelraRio.Tests
{
    /// <summary>
    /// The supplies steps and the serial divide screen, through their own buttons against the web
    /// API server stand-in.
    /// </summary>
    [Collection("Api")]
    public class SuppliesDivideTests : IClassFixture<ServerFixture>
    {
        /// <summary>
        /// Lets reflection reach the forms' private handlers, controls and string fields as well as
        /// public ones.
        /// </summary>
        const BindingFlags Own = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>
        /// xUnit builds a new instance for every test, so each test logs in again before it touches
        /// a screen.
        /// </summary>
        public SuppliesDivideTests(ServerFixture server) { LogIn(server); }

        /// <summary>Runs the action as Session.Dialogs does, answering the pickers it opens: the counterparty
        /// list takes its first row, the supplies list the row <paramref name="pick"/> chooses.</summary>
        static List<string> Answer(Action action, Func<DataRow, bool> pick = null)
        {
            var said = new List<string>();
            // Forms already open are noted here so that only dialogs opened by the action get
            // answered.
            var before = Application.OpenForms.Cast<Form>().ToList();
            using (var picker = new Timer { Interval = 100 })
            {
                // A modal dialog runs its own message loop, so this timer still ticks while the
                // action is blocked inside ShowDialog.
                picker.Tick += (s, e) =>
                {
                    // The list is copied first because answering a dialog closes it, which changes
                    // Application.OpenForms during the loop.
                    foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && !before.Contains(f) && f.GetType().Name != "Splash").ToList())
                        if (f is FromToFilter)
                            f.GetType().GetMethod("grdViewFromTo_DoubleClick", Own).Invoke(f, new object[] { null, EventArgs.Empty });
                        else if (f.Name == "SuppliesFind")
                        {
                            var grid = (DataGridView)f.Controls["grdFind"];
                            // The pick delegate must be given whenever the action can open the
                            // supplies finder, or this line throws.
                            var row = grid.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => pick(((DataRowView)r.DataBoundItem).Row));
                            // DataGridView rejects a hidden cell as CurrentCell, so the row is
                            // selected through its first visible cell.
                            if (row != null) grid.CurrentCell = row.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                            // When no row matches, the finder is closed without a choice and the
                            // screen keeps what it had.
                            if (row != null) f.AcceptButton.PerformClick(); else f.Close();
                        }
                        else
                        {
                            // Records the caption, the text of every nested control and every
                            // string field. Messages a dialog holds only in a field can still be
                            // asserted on.
                            said.Add(f.Text + " " + string.Join(" ", Texts(f).Concat(f.GetType().GetFields(Own).Where(x => x.FieldType == typeof(string)).Select(x => (string)x.GetValue(f)))));
                            if (f.AcceptButton != null) f.AcceptButton.PerformClick(); else f.Close();
                        }
                };
                picker.Start();
                // Runs synchronously; it returns only after every dialog it opened has been
                // answered.
                action();
                // Handles any messages still queued before the timer is disposed.
                Application.DoEvents();
            }
            return said;
        }

        /// <summary>
        /// Walks the control tree depth first and keeps only the texts that are not blank.
        /// </summary>
        static IEnumerable<string> Texts(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x.Text }.Concat(Texts(x))).Where(t => !string.IsNullOrWhiteSpace(t));

        /// <summary>
        /// Calls a handler by name. A misspelt name makes GetMethod return null, and the Invoke
        /// call then throws.
        /// </summary>
        static void Call(Form form, string method, params object[] args) => form.GetType().GetMethod(method, Own).Invoke(form, args);

        /// <summary>
        /// Every toolbar button goes through the shared Button_Click of the rdsButtons control,
        /// with the named child button as sender, as a real click would.
        /// </summary>
        static List<string> Press(Form form, string button, Func<DataRow, bool> pick = null) => Answer(() =>
        {
            var buttons = Get<CustomControls.rdsButtons>(form, "btnActions");
            typeof(CustomControls.rdsButtons).GetMethod("Button_Click", Own).Invoke(buttons, new[] { Get<object>(buttons, button), EventArgs.Empty });
        }, pick);

        static List<string> Find(Form form, Func<DataRow, bool> pick) => Answer(() => Call(form, "btnFindSupplies_Click", Get<object>(form, "btnFindSupplies"), EventArgs.Empty), pick);

        // A goods request needs its counterparty; two are saved, found again by the screen's find, one
        // edited and one deleted. Each later step finds the step before's document, takes its
        // counterparty and lines, and is saved on it, up to the purchase order.
        [Fact]
        public void SupplyRequestGoesThroughItsSteps()
        {
            // The goods are created first so that a code typed into the grid can be resolved to
            // its name.
            foreach (var code in new[] { "SP-1", "SP-2" })
                API.Api.POST("GoodCode/InsertGoodCode", new Dictionary<string, object> { { "GoodCode", code }, { "GoodCodeName", "کالای " + code } }, "root");
            var manager = new SuppliesManager();
            // Both values are compared as strings because the row values are boxed. For example,
            // doc(ReqGood, "601") matches only request 601 and none of the later steps that reuse
            // a number.
            Func<SuppliesSysFormType, string, Func<DataRow, bool>> doc = (type, no) => r => r["SuppliesNo"].ToString() == no && r["SuppliesTypeID"].ToString() == ((int)type).ToString();
            // Returns null when the document is gone. It throws if two documents of one type share
            // a number.
            Func<SuppliesSysFormType, string, DataRow> stored = (type, no) => manager.GetSupplies(null, (int)type).Rows.Cast<DataRow>().SingleOrDefault(doc(type, no));

            using (var form = Open(new SuppliesSys(SuppliesSysFormType.ReqGood), "CMDSuppliesReqGood"))
            {
                var grid = Get<DataGridView>(form, "grdSuppliesSys");
                // Document 601 gets one line and document 602 gets two.
                foreach (var (no, codes) in new[] { ("601", new[] { "SP-2" }), ("602", new[] { "SP-1", "SP-2" }) })
                {
                    Press(form, "btnNew");
                    Get<Control>(form, "txtSuppliesSysNo").Text = no;
                    foreach (var code in codes)
                    {
                        // The code typed into the grid's new row fills the good's name at once; then its quantity.
                        var row = grid.Rows[grid.NewRowIndex];
                        // Quiet and Dialogs absorb any prompt that editing a cell raises.
                        foreach (var (column, text) in new[] { ("GoodCode", code), ("Qty1", "4") })
                            Quiet(Dialogs(() =>
                            {
                                // The value goes through the editing control and EndEdit so that
                                // the grid's own edit handlers run and fill the good's name.
                                grid.CurrentCell = row.Cells[column];
                                grid.BeginEdit(true);
                                grid.EditingControl.Text = text;
                                grid.EndEdit();
                            }));
                        Assert.Equal("کالای " + code, row.Cells["GoodCodeName"].Value);
                    }
                    // Only 602 is first saved without a counterparty, to check that the save is
                    // refused. 601 goes straight to choosing one.
                    if (no == "602") Assert.Contains(Press(form, "btnSave"), m => m.Contains("طرف حساب انتخاب نشده است"));
                    Answer(() => Call(form, "btnFromTo_Click", Get<object>(form, "btnFromTo"), EventArgs.Empty));
                    Assert.Contains(Press(form, "btnSave"), m => m.Contains("با موفقیت ثبت گردید"));
                }
            }
            using (var form = Open(new SuppliesSys(SuppliesSysFormType.ReqGood), "CMDSuppliesReqGood"))
            {
                var grid = Get<DataGridView>(form, "grdSuppliesSys");
                Find(form, doc(SuppliesSysFormType.ReqGood, "601"));
                Assert.Equal(new[] { "SP-2" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["GoodCode"].Value.ToString()));
                // The ID is read before the delete because stored returns null afterwards.
                string deleted = stored(SuppliesSysFormType.ReqGood, "601")["ID"].ToString();
                Assert.Contains(Press(form, "btnDelete"), m => m.Contains("حذف با موفقیت انجام شد"));
                Assert.Null(stored(SuppliesSysFormType.ReqGood, "601"));
                // Deleting the header also removes its lines.
                Assert.Equal(0, manager.GetSuppliesLineBySuppliesID(deleted, "0").Rows.Count);
                Find(form, doc(SuppliesSysFormType.ReqGood, "602"));
                Assert.Equal("شرکت نمونه", Get<Control>(form, "txtFromToName").Text);
                Assert.Equal(2, grid.Rows.Count);
                Press(form, "btnEdit");
                Get<Control>(form, "txtComment").Text = "فوری";
                Assert.Contains(Press(form, "btnSave"), m => m.Contains("ویرایش اطلاعات با موفقیت ثبت گردید"));
                Assert.Equal("فوری", stored(SuppliesSysFormType.ReqGood, "602")["Comment"].ToString());
            }

            // Each step in this order is based on the step listed before it.
            var steps = new[] { ("CMDSuppliesReqGoodAccept", SuppliesSysFormType.ReqGoodAccept), ("CMDSuppliesReqBuy", SuppliesSysFormType.ReqBuy),
                                ("CMDSuppliesReqBuyAccept", SuppliesSysFormType.ReqBuyAccept), ("CMDSuppliesInquirys", SuppliesSysFormType.Inquiry),
                                ("CMDSuppliesInquiryAccept", SuppliesSysFormType.InquiryAccept), ("CMDSuppliesOrderBuy", SuppliesSysFormType.OrderBuy) };
            var previous = SuppliesSysFormType.ReqGood;
            foreach (var (menu, type) in steps)
            {
                using (var form = Open(new SuppliesSys(type), menu))
                {
                    Press(form, "btnNew");
                    // The finder loads the previous step's 602 into this new document.
                    Find(form, doc(previous, "602"));
                    // Only rows with a good are counted, so the grid's empty new row is left out.
                    Assert.Equal(2, Get<DataGridView>(form, "grdSuppliesSys").Rows.Cast<DataGridViewRow>().Count(r => r.Cells["GoodCodeID"].Value != null));
                    // The number 602 can be reused because documents are told apart by their type.
                    Get<Control>(form, "txtSuppliesSysNo").Text = "602";
                    Assert.Contains(Press(form, "btnSave"), m => m.Contains("با موفقیت ثبت گردید"));
                }
                var saved = stored(type, "602");
                // BaseDocID must hold the ID of the previous step's document, which is what forms
                // the chain.
                Assert.Equal(stored(previous, "602")["ID"].ToString(), saved["BaseDocID"].ToString());
                // The counterparty chosen on the request is carried through to every later step.
                Assert.Equal("1", saved["FromToID"].ToString());
                Assert.Equal(2, manager.GetSuppliesLineBySuppliesID(saved["ID"].ToString(), "0").Rows.Count);
                previous = type;
            }
            // Each step lists only its own documents; a later step's document shows its base and user,
            // and a document that another is based on cannot be deleted.
            Assert.All(manager.GetSupplies(null, (int)SuppliesSysFormType.ReqBuy).Rows.Cast<DataRow>(), r => Assert.Equal("3", r["SuppliesTypeID"].ToString()));
            using (var form = Open(new SuppliesSys(SuppliesSysFormType.ReqBuy), "CMDSuppliesReqBuy"))
            {
                Find(form, doc(SuppliesSysFormType.ReqBuy, "602"));
                Assert.Equal(("602", "مدیر سیستم"), (Get<Control>(form, "txtBaseDocNo").Text, Get<Control>(form, "txtUser").Text));
                // Deleting this document is refused because the next step's 602 is based on it.
                Assert.Contains(Press(form, "btnDelete"), m => m.Contains("قابل حذف نمی باشد"));
                Assert.NotNull(stored(SuppliesSysFormType.ReqBuy, "602"));
            }
        }

        // The divide screen, opened as the menu opens it, asks for the product's split settings first;
        // with a split property set it asks for a serial before dividing, and a scanned serial is
        // looked up by the server's raw SQL (which the stand-in answers empty: no such serial).
        [Fact]
        public void DivideScreenNeedsItsSettingsAndASerial()
        {
            // Each call builds a fresh screen, so the same sequence can be run before and after
            // the settings are saved.
            Func<List<string>> open = () =>
            {
                var said = new List<string>();
                // The form is given the menu command's name, as the menu would name it.
                using (var form = new WarehouseInOutDivide("", 0, null) { Name = "CMDDivideSerial" })
                {
                    // Show runs inside Dialogs so that messages raised while the form loads are
                    // captured too.
                    said.AddRange(Dialogs(() => { form.Show(); Application.DoEvents(); }));
                    // Divide is pressed before any serial has been entered.
                    said.AddRange(Click(form, "btnDivide"));
                    Get<Control>(form, "txtBarcode").Text = "X-1";
                    // Pressing Enter in the barcode box starts the serial lookup.
                    said.AddRange(Dialogs(() => Call(form, "txtBarcode_KeyDown", Get<Control>(form, "txtBarcode"), new KeyEventArgs(Keys.Return))));
                }
                return said;
            };
            // On the first run no split property exists yet, so the screen reports that its
            // settings are missing.
            Assert.Contains(open(), m => m.Contains("تنظیمات مربوط به این فرم انجام نشده است"));
            var manager = new GoodPropertyManager();
            // SaveProp returns the new property's ID, which is then flagged for split serials on
            // the current product.
            int prop = manager.SaveProp("", "طول", "Length", Utility.General.ProductID.ToString(), "", "0", "0", "", "0", false, 1, 0, 0, null, 0, false, false, "");
            manager.InsertPropsForSplitSerials(prop, Utility.General.ProductID, true, "");
            var said2 = open();
            Assert.DoesNotContain(said2, m => m.Contains("تنظیمات مربوط به این فرم انجام نشده است"));
            Assert.Contains(said2, m => m.Contains("ابتدا سریال را وارد کنید"));
            Assert.Contains(said2, m => m.Contains("سریال وجود ندارد"));
        }

        // The merge screen says its settings are not made while the product's properties hold no merge property; with
        // one kept, a scanned serial is looked up by raw SQL (which the stand-in answers empty) and Merge asks for two serials.
        [Fact]
        public void MergeScreenNeedsItsSettingsAndTwoSerials()
        {
            // This local function hides Session.Open inside this test.
            List<string> Open(Func<Form, List<string>> work)
            {
                using (var form = new PackingUI.MergeGood { Name = "CMDMergeGood" })
                {
                    var said = Dialogs(() => { form.Show(); Application.DoEvents(); });
                    // The form can dispose itself while it loads when its settings are missing, so
                    // the work step is skipped in that case.
                    if (!form.IsDisposed) said.AddRange(work(form));
                    return said;
                }
            }
            var manager = new GoodPropertyManager();
            int prop = manager.SaveProp("", "عرض", "Width", Utility.General.ProductID.ToString(), "", "0", "0", "", "0", false, 1, 0, 0, null, 0, false, false, "");
            // The property exists but is not yet flagged for merging, so the settings message
            // still appears.
            Assert.Contains(Open(f => new List<string>()), m => m.Contains("تنظیمات مربوط به این فرم انجام نشده است"));
            manager.InsertPropsForMergeSerials(prop, Utility.General.ProductID, true, "");
            var said = Open(form =>
            {
                Get<Control>(form, "txtBarcode").Text = "M-1";
                // Merge is pressed after a lookup that found nothing, so fewer than two serials
                // are held.
                return Dialogs(() => Call(form, "txtBarcode_KeyDown", Get<Control>(form, "txtBarcode"), new KeyEventArgs(Keys.Return))).Concat(Click(form, "btnMerge")).ToList();
            });
            Assert.DoesNotContain(said, m => m.Contains("تنظیمات مربوط به این فرم انجام نشده است"));
            Assert.Contains(said, m => m.Contains("سریال وجود ندارد"));
            Assert.Contains(said, m => m.Contains("حداقل دو سریال"));
        }
    }
}

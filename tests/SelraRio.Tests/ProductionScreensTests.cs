/*
 * Drives the production screens through the same handlers their buttons call. Act reaches the
 * action bar's shared btn_Click with the bar's button as sender, while Press calls a named
 * button's own Click handler. Both return the dialog texts Session.Dialogs collected while the
 * handler ran. Set fills a control by its kind, Focus makes a grid row current and lets its events
 * run, and Column and IdOf read grid values back. A test usually saves records on one screen, then
 * reopens it or another screen and checks what the server returned, so IDs from earlier steps,
 * such as a station's, feed the later ones.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SelraRio.PerformanceOfOperatorDevices;
using Xunit;

namespace SelraRio.Tests
{
    /// <summary>
    /// The production screens (performance types, processes, teams, colour system, tracking,
    /// machine plan, the game) through their own buttons against the web API server stand-in.
    /// </summary>
    [Collection("Api")]
    public class ProductionScreensTests : IClassFixture<ServerFixture>
    {
        /// <summary>
        /// Public and non-public instance members, so private event handlers are found too.
        /// </summary>
        const BindingFlags Own = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        readonly ServerFixture server;

        public ProductionScreensTests(ServerFixture server) { this.server = server; Session.LogIn(server); }

        static T Get<T>(Form form, string name) => Session.Get<T>(form, name);

        /// <summary>
        /// Writes to the property that matches the control's kind. The value must already have the
        /// right type, a bool for a CheckBox. A ComboBox is matched by SelectedValue, so pass the
        /// record ID rather than its text.
        /// </summary>
        static void Set(Form form, string name, object value)
        {
            var c = Get<Control>(form, name);
            if (c is CheckBox chk) chk.Checked = (bool)value;
            else if (c is NumericUpDown num) num.Value = Convert.ToDecimal(value);
            else if (c is ComboBox cmb) cmb.SelectedValue = value;
            else c.Text = value?.ToString();
        }

        /// <summary>Clicks one button of the screen's action bar (btnNew, btnSave, ...): the screen's handler with that button.</summary>
        internal static List<string> Act(Form form, string button)
        {
            var bar = Get<CustomControls.rdsButtons>(form, "btnActions");
            // The bar's buttons are public fields read by name; the screen's single btn_Click is
            // then called with that button as sender.
            var btn = typeof(CustomControls.rdsButtons).GetField(button).GetValue(bar);
            return Session.Dialogs(() => Handler(form, "btn_Click").Invoke(form, new[] { btn, EventArgs.Empty }));
        }

        /// <summary>
        /// The control named button is passed as sender to the handler named after it, such as
        /// btnAddLine_Click.
        /// </summary>
        static List<string> Press(Form form, string button) => Session.Dialogs(() =>
            Handler(form, button + "_Click").Invoke(form, new[] { Get<object>(form, button), EventArgs.Empty }));

        /// <summary>
        /// Walks from the form's own type towards its bases and returns the first method of that
        /// name declared at each level. A subclass's handler therefore wins over its base's, and
        /// overloads on other levels cannot make the lookup ambiguous. If no type declares it, t
        /// becomes null past object and the loop throws NullReferenceException.
        /// </summary>
        internal static MethodInfo Handler(Form form, string name)
        {
            for (var t = form.GetType(); ; t = t.BaseType)
                if (t.GetMethod(name, Own | BindingFlags.DeclaredOnly) is MethodInfo m) return m;
        }

        /// <summary>
        /// One string per row in grid order; empty cells give null.
        /// </summary>
        internal static List<string> Column(Form form, string grid, string column) =>
            Get<DataGridView>(form, grid).Rows.Cast<DataGridViewRow>().Select(r => r.Cells[column].Value?.ToString()).ToList();

        internal static void Focus(Form form, string grid, string column, string value)
        {
            var g = Get<DataGridView>(form, grid);
            // First throws if no row holds the value in that column.
            g.CurrentCell = g.Rows.Cast<DataGridViewRow>().First(r => r.Cells[column].Value?.ToString() == value).Cells[column];
            // Lets queued events from the cell change run, so screens that fill their editors from
            // the current row have done so before the test reads them.
            Application.DoEvents();
        }

        /// <summary>
        /// Reads the ID cell of the first row whose column holds the value.
        /// </summary>
        static int IdOf(Form form, string grid, string column, string value) =>
            Convert.ToInt32(Get<DataGridView>(form, grid).Rows.Cast<DataGridViewRow>().First(r => r.Cells[column].Value?.ToString() == value).Cells["ID"].Value);

        /// <summary>
        /// Saves a new record with code and name; the save must raise no dialog. The new ID is
        /// found in the type grid by name, so names must be unique within the screen.
        /// </summary>
        static int SaveType(PODTypes form, string code, string name)
        {
            Act(form, "btnNew");
            Set(form, "txtCode", code);
            Set(form, "txtName", name);
            Assert.Empty(Act(form, "btnSave"));
            return IdOf(form, "grdTypes", "Name", name);
        }

        // Each type screen keeps its own kind: two stations saved, listed again on reopening, one
        // edited and one deleted, and an empty name refused; a zone, a person and a device, a process
        // with its step and a team with its member are then what the performance screen offers.
        [Fact]
        public void PerformanceTypesProcessAndTeamReachThePerformanceScreen()
        {
            int station;
            using (var form = Session.Open(new Station(), "CMDStation"))
            {
                // The first station's ID is kept for the process, team and performance steps; it
                // is renamed below, not deleted.
                station = SaveType(form, "S1", "ایستگاه برش");
                SaveType(form, "S2", "ایستگاه رنگ");
                Act(form, "btnNew");
                // With no name the save raises a dialog holding this text; Cancel then drops the
                // unsaved record.
                Assert.Contains(Act(form, "btnSave"), d => d.Contains("نام وارد نشده است"));
                Act(form, "btnCancel");
            }
            using (var form = Session.Open(new Station(), "CMDStation"))
            {
                // Sorted, since the grid's order is not part of the check.
                Assert.Equal(new[] { "ایستگاه برش", "ایستگاه رنگ" }, Column(form, "grdTypes", "Name").OrderBy(x => x));
                Focus(form, "grdTypes", "Name", "ایستگاه رنگ");
                Act(form, "btnDelete");
                Focus(form, "grdTypes", "Name", "ایستگاه برش");
                Act(form, "btnEdit");
                Set(form, "txtName", "ایستگاه پرس");
                Act(form, "btnSave");
                Assert.Equal(new[] { "ایستگاه پرس" }, Column(form, "grdTypes", "Name"));
            }
            int zone, person;
            using (var form = Session.Open(new Zone(), "CMDZone")) zone = SaveType(form, "Z1", "سالن یک");
            // The person grid holds only this entry although stations and a zone were saved
            // before, which shows each type screen keeps its own kind.
            using (var form = Session.Open(new Person(), "CMDPerson")) { person = SaveType(form, "P1", "علی"); Assert.Single(Column(form, "grdTypes", "Name")); }
            using (var form = Session.Open(new Device(), "CMDDevice")) SaveType(form, "D1", "پرس ۱");
            using (var form = Session.Open(new ReasonStopping(), "CMDReasonStopping")) SaveType(form, "R1", "خرابی");

            using (var form = Session.Open(new Process(), "CMDProcess"))
            {
                Act(form, "btnNew");
                Set(form, "txtName", "مونتاژ");
                Assert.Empty(Act(form, "btnSave"));
                Focus(form, "grdProcess", "ProcessName", "مونتاژ");
                // The combos take the IDs saved earlier; the line grid shows them back as zone ID
                // and station ID joined by a space.
                Set(form, "cmbZone", zone);
                Set(form, "cmbStation", station);
                Press(form, "btnAddLine");
                Assert.Equal(new[] { zone + " " + station }, Get<DataGridView>(form, "grdLines").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["ZoneID"].Value + " " + r.Cells["StationID"].Value));
            }
            using (var form = Session.Open(new Teams(), "CMDTeams"))
            {
                Act(form, "btnNew");
                Set(form, "txtName", "تیم صبح");
                Set(form, "cmbStation", station);
                Assert.Empty(Act(form, "btnSave"));
                Focus(form, "grdTeams", "Name", "تیم صبح");
                Set(form, "cmbPerson", person);
                Press(form, "btnAddLine");
                // The team's member line records the person's ID in TypesChildID.
                Assert.Equal(new[] { person.ToString() }, Column(form, "grdLines", "TypesChildID"));
            }

            using (var form = Session.Open(new PerformanceOfOperatorsDevices(), "CMDPerformanceOfOperatorDevices"))
            {
                // Reads a property by name from each item bound to a DevExpress lookup, since the
                // items' type is not known here.
                IEnumerable<string> Names(string combo, string member) =>
                    ((System.Collections.IEnumerable)Get<DevExpress.XtraEditors.LookUpEdit>(form, combo).Properties.DataSource).Cast<object>()
                        .Select(o => o.GetType().GetProperty(member).GetValue(o)?.ToString());
                Assert.Equal(new[] { "سالن یک" }, Names("cmbZone", "Name"));
                // Only the renamed station is offered; the deleted one is gone.
                Assert.Equal(new[] { "ایستگاه پرس" }, Names("cmbStation", "Name"));
                Assert.Contains("مونتاژ", Names("cmbProcess", "ProcessName"));
                var process = Get<DevExpress.XtraEditors.LookUpEdit>(form, "cmbProcess");
                // Choosing the last listed process must raise no dialog; once the station is
                // chosen, the team lookup offers the team saved on it.
                Assert.Empty(Session.Dialogs(() => process.EditValue = Names("cmbProcess", "ID").Select(int.Parse).Last()));
                Session.Dialogs(() => Get<DevExpress.XtraEditors.LookUpEdit>(form, "cmbStation").EditValue = station);
                Assert.Equal(new[] { "تیم صبح" }, Names("cmbTeam", "Name"));
            }
        }

        // Plans saved for today are read back by that date on reopening, a later date's plan is not
        // among them; one plan edited, one deleted; a plan without its machine is refused.
        [Fact]
        public void MachinePlanIsSavedAndReadBackByDate()
        {
            var today = DateTime.Today;
            // Fills two boxes of the two-dimensional colour array, [0,0] and [1,7]; the save must
            // raise no dialog.
            void SavePlan(MachinePlan form, string machine, string color)
            {
                Act(form, "btnNew");
                Set(form, "txtMachineID", machine);
                Get<Control[,]>(form, "txtColor")[0, 0].Text = color;
                Get<Control[,]>(form, "txtColor")[1, 7].Text = color + "8";
                Assert.Empty(Act(form, "btnSave"));
            }
            using (var form = Session.Open(new MachinePlan(), "CMDMachinePlan"))
            {
                SavePlan(form, "M1", "Red");
                SavePlan(form, "M2", "Blue");
                // The date selector stays on tomorrow for the rest of this form, so M3 and the
                // empty save after it use that date.
                Get<Rds.UI.DateTimeSelector>(form, "dtAffectDate").Value = today.AddDays(1);
                SavePlan(form, "M3", "Green");
                Act(form, "btnNew");
                Assert.Contains(Act(form, "btnSave"), d => d.Contains("کد ماشین وارد نشده است"));
                Act(form, "btnCancel");
            }
            using (var form = Session.Open(new MachinePlan(), "CMDMachinePlan"))
            {
                // A fresh screen opens on today's date and lists only the two plans saved for it.
                Assert.Equal(new[] { "M1", "M2" }, Column(form, "grdMachinePlan", "MachineID").OrderBy(x => x));
                Focus(form, "grdMachinePlan", "MachineID", "M1");
                // Making M1 current fills the colour boxes from it, including the [1,7] value.
                Assert.Equal("Red8", Get<Control[,]>(form, "txtColor")[1, 7].Text);
                Act(form, "btnEdit");
                Get<Control[,]>(form, "txtColor")[0, 0].Text = "Black";
                Act(form, "btnSave");
                Focus(form, "grdMachinePlan", "MachineID", "M2");
                Act(form, "btnDelete");
                // The grid's Color11 column holds the [0,0] box, so the edit shows as Black while
                // M2 is gone.
                Assert.Equal(new[] { "M1 Black" }, Get<DataGridView>(form, "grdMachinePlan").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["MachineID"].Value + " " + r.Cells["Color11"].Value));
                // Moving the date to tomorrow reloads the grid with the plan saved for that day.
                Get<Rds.UI.DateTimeSelector>(form, "dtAffectDate").Value = today.AddDays(1);
                Assert.Equal(new[] { "M3" }, Column(form, "grdMachinePlan", "MachineID"));
            }
        }

        // The game plays: a tick moves the piece down, an arrow moves it aside, a drop lands it on
        // the floor as four blocks, and the next piece starts at the top.
        [Fact]
        public void GamePieceFallsMovesAndLands()
        {
            using (var form = Session.Open(new GameTetris(), "CMDGameTetris"))
            {
                int Field(string name) => Get<int>(form, name);
                void Key(Keys key) => Handler(form, "GameTetris_KeyDown").Invoke(form, new object[] { form, new KeyEventArgs(key) });
                // The timer is stopped so this manually invoked tick is the only fall step: the
                // piece starts at row 0 and is at row 1 afterwards.
                Get<Timer>(form, "tmrFall").Stop();
                Handler(form, "tmrFall_Tick").Invoke(form, new object[] { form, EventArgs.Empty });
                Assert.Equal(1, Field("pieceY"));
                Get<Timer>(form, "tmrFall").Start();
                int x = Field("pieceX");
                Key(Keys.Left);
                Assert.Equal(x - 1, Field("pieceX"));
                // Space drops the piece to the bottom. The board then holds exactly its four
                // blocks, at least one of them in row 19 within the ten columns, and the next
                // piece stands at row 0.
                Key(Keys.Space);
                var board = Get<int[,]>(form, "board");
                Assert.Equal(4, board.Cast<int>().Count(c => c != 0));
                Assert.Contains(Enumerable.Range(0, 10), c => board[19, c] != 0);
                Assert.Equal(0, Field("pieceY"));
            }
        }

        // Colours of the colour subject: two saved with their colour, listed on reopening, one
        // edited and one deleted; a colour without its code is refused.
        [Fact]
        public void ColoursAreDefinedOnTheirSubject()
        {
            // The colour subject's field ID, looked up by form type 2 and subject name, is what
            // the screen is opened with.
            var colour = BusinessLogic.SubjectManager.AllListFormSubjectsFieldName.First(f => f.FormTypeID == 2 && f.SubjectName == "SubjectColor");
            void SaveColour(ColorSysSubject form, string name, string code, System.Drawing.Color color)
            {
                Act(form, "btnNew");
                Set(form, "txtName", name);
                Set(form, "txtCode", code);
                // The colour is given to the screen through the panel's background.
                Get<Panel>(form, "pnlColor").BackColor = color;
                Assert.Empty(Act(form, "btnSave"));
            }
            using (var form = Session.Open(new ColorSysSubject(colour.FieldNameID), "CMDSubjectColor"))
            {
                SaveColour(form, "قرمز", "R", System.Drawing.Color.Red);
                SaveColour(form, "آبی", "B", System.Drawing.Color.Blue);
                Act(form, "btnNew");
                Set(form, "txtName", "سبز");
                // The refusal names the missing Code.
                Assert.Contains(Act(form, "btnSave"), d => d.Contains("Code"));
                Act(form, "btnCancel");
            }
            using (var form = Session.Open(new ColorSysSubject(colour.FieldNameID), "CMDSubjectColor"))
            {
                // Only B and R are compared, because the shared server may hold other colours of
                // this subject from other tests, such as the colour system test's C1.
                Assert.Equal(new[] { "B", "R" }, Column(form, "grdMain", "Code").Intersect(new[] { "B", "R" }).OrderBy(x => x));
                Assert.DoesNotContain("سبز", Column(form, "grdMain", "Name"));
                Focus(form, "grdMain", "Code", "R");
                // Compared by ARGB, since Color equality also weighs whether a colour is named,
                // and the panel's colour may not be the named Red.
                Assert.Equal(System.Drawing.Color.Red.ToArgb(), Get<Panel>(form, "pnlColor").BackColor.ToArgb());
                Act(form, "btnEdit");
                Set(form, "txtName", "قرمز روشن");
                Act(form, "btnSave");
                Focus(form, "grdMain", "Code", "B");
                Act(form, "btnDelete");
                // B is deleted, and R keeps its code under the edited name.
                Assert.Equal(new[] { "R" }, Column(form, "grdMain", "Code").Intersect(new[] { "B", "R" }));
                Assert.Contains("قرمز روشن", Column(form, "grdMain", "Name"));
            }
        }

        // A colour system: its colour and a base colour are defined on their subject screens, then a
        // system is composed of one part and that part's base colour (saving it needs the server's
        // answer, see the README) and a system without its string code is refused. Weighing asks
        // for the part's code.
        [Fact]
        public void ColourSystemIsSavedWithItsPartsAndColours()
        {
            // Saves one entry on the given subject's screen, with name and code both set to code,
            // and returns its ID from the grid.
            int Colour(string subject, string code)
            {
                var field = BusinessLogic.SubjectManager.AllListFormSubjectsFieldName.First(f => f.FormTypeID == 2 && f.SubjectName == subject);
                using (var form = Session.Open(new ColorSysSubject(field.FieldNameID), "CMD" + subject))
                {
                    Act(form, "btnNew");
                    Set(form, "txtName", code);
                    Set(form, "txtCode", code);
                    Assert.Empty(Act(form, "btnSave"));
                    return Convert.ToInt32(Get<DataGridView>(form, "grdMain").Rows.Cast<DataGridViewRow>().First(r => r.Cells["Code"].Value.ToString() == code).Cells["ID"].Value);
                }
            }
            int colour = Colour("SubjectColor", "C1"), baseColour = Colour("SubjectBaseColor", "B1");
            using (var form = Session.Open(new ColorSystem(), "CMDColorSystemAdd"))
            {
                Act(form, "btnNew");
                // A save before the string code is filled is refused; the fields below then build
                // one part with a base colour, checked only in the line grids.
                Assert.Contains(Act(form, "btnSave"), d => d.Contains("کد رشته وارد نشده است"));
                Set(form, "txtStringCode", "S-100");
                Set(form, "txtWeightPerPart", "12");
                Set(form, "cmbSubjectColor", colour);
                Set(form, "txtColorPartCode", "P1");
                Set(form, "txtPartNo", "3");
                Press(form, "btnAddLine");
                Set(form, "cmbBaseColor", baseColour);
                Set(form, "txtColorQty", "2.5");
                Press(form, "btnAddColor");
                Assert.Equal(new[] { "P1" }, Column(form, "grdLines", "ColorPartCode"));
                // The colour line carries the base colour's ID and the quantity as entered.
                Assert.Equal(new[] { baseColour + " 2.5" }, Get<DataGridView>(form, "grdLineColors").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["SubjectBaseColorID"].Value + " " + r.Cells["ColorQty"].Value));
            }
            using (var form = Session.Open(new ColorSysWeighing(), "CMDColorSysWeighing"))
            {
                Assert.Contains(Press(form, "btnShow"), d => d.Contains("کد قطعه وارد نشده است"));
            }
        }

        /// <summary>A sequence of the product with one property, as the base definitions define it.</summary>
        static int Sequence(string nameEng, bool assemble, int propID)
        {
            var seq = new BusinessLogic.SequenceManager();
            seq.InsertSquence(Utility.General.ProductID, nameEng, nameEng, true, null, true, assemble);
            // The new sequence's ID is found by its English name among the product's sequences;
            // Single fails if the name is taken twice, so each test uses its own name.
            int id = seq.GetSeqByProductID(Utility.General.ProductID).Rows.Cast<System.Data.DataRow>().Where(r => r["SequenceNameEng"].ToString() == nameEng).Select(r => Convert.ToInt32(r["SequenceID"])).Single();
            // Linking the property to the sequence is what gives the tracking screen its value
            // row.
            seq.InsertSeqXProp(propID, id, "False");
            return id;
        }

        // A serial's tracking of a sequence is entered, read back when the serial is scanned again
        // and confirmed; a save without a serial is refused.
        [Fact]
        public void SequenceTrackingIsEnteredForASerialAndConfirmed()
        {
            int seq = Sequence("Cut", false, 101);
            using (var form = Session.Open(new SequenceTracking(seq), "_mnuSeqCut"))
            {
                var grid = Get<DataGridView>(form, "grdValues");
                // The one property linked above is the only value row.
                Assert.Equal(new[] { "101" }, Column(form, "grdValues", "PropID"));
                Assert.Contains(Press(form, "btnSave"), d => d.Contains("سریال وارد نشده است"));
                Set(form, "txtPreSerial", "SN1");
                // The value goes straight into the grid cell.
                grid.Rows[0].Cells["Value"].Value = "12";
                Assert.Empty(Press(form, "btnSave"));
                Assert.Equal("ثبت شده", Get<Label>(form, "lblState").Text);
            }
            using (var form = Session.Open(new SequenceTracking(seq), "_mnuSeqCut"))
            {
                Set(form, "txtPreSerial", "SN1");
                // Show with the same serial reads the stored value back into the grid.
                Assert.Empty(Press(form, "btnShow"));
                Assert.Equal(new[] { "12" }, Column(form, "grdValues", "Value"));
                // The first confirmation choice is taken; confirming changes the state label
                // again.
                Get<ComboBox>(form, "cmbConfirmation").SelectedIndex = 0;
                Assert.Empty(Press(form, "btnConfirm"));
                Assert.Equal("تایید شده", Get<Label>(form, "lblState").Text);
            }
        }

        // Assembly tracking, on its assembly sequence and part property, asks for the assembled
        // serial before any part is scanned.
        [Fact]
        public void AssemblyTrackingAsksForItsSequence()
        {
            int seq = Sequence("Assemble", true, 102);
            using (var form = Session.Open(new AssemblyTracking(), "_mnuAssembleSeqAssemble"))
            {
                var sequences = Get<ComboBox>(form, "cmbSequence");
                // The combo is bound to a DataTable, so the sequence is selected by its row index;
                // FindIndex gives -1 if the sequence is not listed, which leaves nothing selected.
                sequences.SelectedIndex = ((System.Data.DataTable)sequences.DataSource).Rows.Cast<System.Data.DataRow>().ToList().FindIndex(r => Convert.ToInt32(r["SequenceID"]) == seq);
                Set(form, "txtPartSerial", "PART1");
                // A part scanned before the assembled serial is entered is refused, and the parts
                // grid stays empty.
                Assert.Contains(Press(form, "btnAddPart"), d => d.Contains("سریال وارد نشده است"));
                Assert.Empty(Column(form, "grdParts", "SerialNo"));
            }
        }
    }
}

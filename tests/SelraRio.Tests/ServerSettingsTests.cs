/*
 * Seeds rows with the business managers, then drives the settings, performance and colour-system
 * screens through their own buttons and handlers, checking what those screens read back from the
 * server of ServerFixture. The helpers imported from ProductionScreensTests and Session open a
 * form under its menu name, fetch a named member of the form, press a button, and return the
 * dialog texts the action raised. Assert.Empty on that result therefore means the action showed no
 * message. The Api collection stops xUnit from running these tests in parallel with the other
 * tests of that collection, so the stored rows are only touched by one test at a time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SelraRio.PerformanceOfOperatorDevices;
using Xunit;
using static SelraRio.Tests.ProductionScreensTests;
using static SelraRio.Tests.Session;

namespace SelraRio.Tests
{
    /// <summary>
    /// What the server stand-in answers for the settings, performance and colour-system screens,
    /// driven through the screens' own buttons: the rows read back with the columns each screen reads.
    /// </summary>
    [Collection("Api")]
    public class ServerSettingsTests : IClassFixture<ServerFixture>
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so each test starts from its own login on
        /// the one shared fixture.
        /// </summary>
        public ServerSettingsTests(ServerFixture server) => Session.LogIn(server);

        // A zone's station link lists the station's name; the sheets the handheld made for a
        // reference at a zone's station are found with their persons' and station's names, all
        // started at once (start time and status), then all ended keeping their start time.
        [Fact]
        public void PerformanceSheetsAreFoundByReferenceStartedAndEndedTogether()
        {
            // Rows are seeded straight through the manager, so only the reading and button side
            // goes through the screens.
            var pod = new Logic.BusinessLogic.PerformanceOfOperatorsDevicesManager();
            // SaveTypes returns the new row's ID, and later calls and the lookup editors take that
            // ID as their key.
            int zone = pod.SaveTypes(null, 4, "سالن دو", "Z2", true), station = pod.SaveTypes(null, 3, "ایستگاه جوش", "S9", true);
            // Each person is saved with its name doubling as its code, and the IDs are kept in the
            // same order as the names.
            var persons = new[] { "رضا", "مینا" }.Select(n => pod.SaveTypes(null, 1, n, n, true)).ToList();
            // The zone screen's station grid shows only linked stations, so without this link the
            // next assertion would find nothing.
            pod.SaveLink(null, zone, station);
            using (var form = Open(new Zone(), "CMDZone"))
            {
                // Focusing the zone's row is what fills grdStations with that zone's links.
                Focus(form, "grdTypes", "Name", "سالن دو");
                Assert.Equal(new[] { "ایستگاه جوش" }, Column(form, "grdStations", "ChildName"));
            }
            // The search below filters on this same zone, station and reference, so all three must
            // match what is typed on the form.
            int header = pod.SavePODHeader(null, zone, station, 0, "REF-7");
            // Each person gets one line under the header and one time sheet with nulls for its
            // times, which is why the search finds status 0.
            foreach (var person in persons) pod.SaveTimeSheet(null, pod.SavePODLine(null, header, person, null), null, null, null);
            using (var form = Open(new PerformanceOfOperatorsDevices(), "CMDPerformanceOfOperatorDevices"))
            {
                // The list is read again on every call, so each assertion sees it as the last
                // button left it.
                List<SharedLibrary.POD.TimeSheet.ViewModel> Sheets() => Get<List<SharedLibrary.POD.TimeSheet.ViewModel>>(form, "lstTimeSheet");
                // The change runs inside Session.Dialogs so that any message box raised by the
                // editor's handlers is collected instead of blocking the test.
                Session.Dialogs(() => Get<DevExpress.XtraEditors.LookUpEdit>(form, "cmbZone").EditValue = zone);
                Session.Dialogs(() => Get<DevExpress.XtraEditors.LookUpEdit>(form, "cmbStation").EditValue = station);
                Get<TextBox>(form, "txtReferenceNo").Text = "REF-7";
                Assert.Empty(Click(form, "btnSearch"));
                // The names are sorted because the search's row order is not what this test
                // checks.
                Assert.Equal(new[] { "رضا", "مینا" }, Sheets().Select(s => s.ChildName).OrderBy(n => n));
                // Each sheet is checked as one joined string: the station name, then the header
                // ID, then status. With header 12 that is the station name followed by "12 0".
                Assert.All(Sheets(), s => Assert.Equal("ایستگاه جوش " + header + " 0", s.StationName + " " + s.HeaderID + " " + s.Status));
                Assert.Empty(Click(form, "btnStartAll"));
                // Status 1 with a start time, and a Persian start text with the expected prefix;
                // the second argument is only the failure message.
                Assert.All(Sheets(), s => Assert.True(s.Status == 1 && s.StartDateTime != null && s.StartDateTimePersian.StartsWith("14"), s.Status + " " + s.StartDateTimePersian));
                // The start times are kept to prove afterwards that ending leaves them untouched.
                var started = Sheets().Select(s => s.StartDateTime).ToList();
                // Waiting over a second makes the end time strictly later than the start time,
                // even if times are kept only to whole seconds.
                System.Threading.Thread.Sleep(1100);
                Assert.Empty(Click(form, "btnEndAll"));
                Assert.All(Sheets(), s => Assert.True(s.Status == 2 && s.EndDateTime > s.StartDateTime));
                // The comparison depends on order, so it relies on the search returning the sheets
                // in the same order both times.
                Assert.Equal(started, Sheets().Select(s => s.StartDateTime).ToList());
            }
        }

        // A sheet ended before it was started, confirmed as started and ended at once, is stored
        // ended with both its start and its end time.
        [Fact]
        public void PerformanceSheetEndedBeforeItsStartKeepsBothTimes()
        {
            var pod = new Logic.BusinessLogic.PerformanceOfOperatorsDevicesManager();
            int zone = pod.SaveTypes(null, 4, "سالن سه", "Z3", true), station = pod.SaveTypes(null, 3, "ایستگاه برش", "S8", true);
            pod.SaveLink(null, zone, station);
            int header = pod.SavePODHeader(null, zone, station, 0, "REF-8");
            // The nested call saves the person, its line and a time sheet with no start, in that
            // order, since each call takes the ID returned by the one inside it.
            pod.SaveTimeSheet(null, pod.SavePODLine(null, header, pod.SaveTypes(null, 1, "نادر", "N8", true), null), null, null, null);
            using (var form = Open(new PerformanceOfOperatorsDevices(), "CMDPerformanceOfOperatorDevices"))
            {
                Session.Dialogs(() => Get<DevExpress.XtraEditors.LookUpEdit>(form, "cmbZone").EditValue = zone);
                Session.Dialogs(() => Get<DevExpress.XtraEditors.LookUpEdit>(form, "cmbStation").EditValue = station);
                Get<TextBox>(form, "txtReferenceNo").Text = "REF-8";
                Assert.Empty(Click(form, "btnSearch"));
                // Handler finds the form's event method by name, and Invoke calls it with the form
                // as sender, as the grid's end button would. The collected dialogs must include
                // the not-started message.
                Assert.Contains(Session.Dialogs(() => Handler(form, "repoEnd_ButtonClick").Invoke(form, new object[] { form, new DevExpress.XtraEditors.Controls.ButtonPressedEventArgs(null) })),
                    d => d.Contains("هنوز شروع نشده است"));
                // Assert.Single also shows that ending the sheet updated it instead of adding a
                // second sheet.
                var sheet = Assert.Single(Get<List<SharedLibrary.POD.TimeSheet.ViewModel>>(form, "lstTimeSheet"));
                Assert.True(sheet.Status == 2 && sheet.StartDateTime != null && sheet.EndDateTime != null, sheet.Status + " " + sheet.StartDateTime + " " + sheet.EndDateTime);
            }
        }

        // Colour systems: two composed of a part and its base colour, listed on reopening and read
        // back with their parts and colours; one deleted. Weighing finds a part's colour by the
        // part's code with the colour's name and marks it weighed by the user.
        [Fact]
        public void ColourSystemsAreReadBackWeighedAndDeleted()
        {
            // Creates one colour subject row through its own definition screen and returns that
            // row's ID from the grid.
            int Colour(string subject, string code)
            {
                // First throws if no field of form type 2 has this subject name, so the subject
                // must already be defined.
                var field = BusinessLogic.SubjectManager.AllListFormSubjectsFieldName.First(f => f.FormTypeID == 2 && f.SubjectName == subject);
                using (var form = Open(new ColorSysSubject(field.FieldNameID), "CMD" + subject))
                {
                    Act(form, "btnNew");
                    Get<Control>(form, "txtName").Text = "رنگ " + code;
                    Get<Control>(form, "txtCode").Text = code;
                    Assert.Empty(Act(form, "btnSave"));
                    // The saved row is found in grdMain by its code, so the code must be unique
                    // among the listed rows.
                    return Convert.ToInt32(Get<DataGridView>(form, "grdMain").Rows.Cast<DataGridViewRow>().First(r => r.Cells["Code"].Value.ToString() == code).Cells["ID"].Value);
                }
            }
            // These two IDs are what Compose selects in the colour and base-colour combo boxes.
            int colour = Colour("SubjectColor", "W1"), baseColour = Colour("SubjectBaseColor", "WB");
            // Each call saves one system with weight 7, one line of the given part code with part
            // count 4, and one base colour with quantity 3. The later reads check exactly these
            // values.
            void Compose(ColorSystem form, string code, string part)
            {
                Act(form, "btnNew");
                Get<Control>(form, "txtStringCode").Text = code;
                Get<Control>(form, "txtWeightPerPart").Text = "7";
                Get<ComboBox>(form, "cmbSubjectColor").SelectedValue = colour;
                Get<Control>(form, "txtColorPartCode").Text = part;
                Get<Control>(form, "txtPartNo").Text = "4";
                Click(form, "btnAddLine");
                Get<ComboBox>(form, "cmbBaseColor").SelectedValue = baseColour;
                Get<Control>(form, "txtColorQty").Text = "3";
                Click(form, "btnAddColor");
                Assert.Empty(Act(form, "btnSave"));
            }
            // Both systems are saved in one form session; reopening the screen below shows they
            // were stored, not just held by the form.
            using (var form = Open(new ColorSystem(), "CMDColorSystemAdd"))
            {
                Compose(form, "SYS-1", "PA");
                Compose(form, "SYS-2", "PB");
            }
            using (var form = Open(new ColorSystem(), "CMDColorSystemAdd"))
            {
                Assert.Equal(new[] { "SYS-1", "SYS-2" }, Column(form, "grdHeaders", "StringCode"));
                Focus(form, "grdHeaders", "StringCode", "SYS-2");
                Assert.Equal("7", Get<Control>(form, "txtWeightPerPart").Text);
                Assert.Equal(new[] { "PB 4" }, Get<DataGridView>(form, "grdLines").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["ColorPartCode"].Value + " " + r.Cells["PartNo"].Value));
                // Convert.ToDecimal turns the cell into a decimal whatever numeric type the column
                // comes back as.
                Assert.Equal(new[] { baseColour + " 3" }, Get<DataGridView>(form, "grdLineColors").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["SubjectBaseColorID"].Value + " " + Convert.ToDecimal(r.Cells["ColorQty"].Value)));
                // The delete acts on the focused SYS-2, so only SYS-1 may remain.
                Assert.Empty(Act(form, "btnDelete"));
                Assert.Equal(new[] { "SYS-1" }, Column(form, "grdHeaders", "StringCode"));
            }
            using (var form = Open(new ColorSysWeighing(), "CMDColorSysWeighing"))
            {
                // PA is the part of SYS-1, which survived the delete, so its colour is still
                // found.
                Get<Control>(form, "txtLineCode").Text = "PA";
                Assert.Empty(Click(form, "btnShow"));
                // The name is the one the Colour helper built for the code WB.
                Assert.Equal(new[] { "رنگ WB" }, Column(form, "grdColors", "ColorName"));
                Assert.Equal("تعداد قطعه : 4", Get<Label>(form, "lblPartNo").Text);
                Assert.Empty(Click(form, "btnWeighed"));
                // One press marks the colour weighed with a weighed part count of 1.
                Assert.Equal(new[] { "True 1" }, Get<DataGridView>(form, "grdColors").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Weighed"].Value + " " + r.Cells["WeighedPartNo"].Value));
                // A second press is refused with the already-weighed message, so a colour is never
                // weighed twice.
                Assert.Contains(Click(form, "btnWeighed"), d => d.Contains("قبلا توزین شده است"));
            }
        }

        // A part code that no colour system holds shows no colours and no part count, not an error.
        [Fact]
        public void WeighingAPartWithNoColoursShowsNone()
        {
            using (var form = Open(new ColorSysWeighing(), "CMDColorSysWeighing"))
            {
                // No test here saves a system with this part code.
                Get<Control>(form, "txtLineCode").Text = "NO-PART";
                Assert.Empty(Click(form, "btnShow"));
                Assert.Equal(0, Get<DataGridView>(form, "grdColors").Rows.Count);
                // The label is still set, with a count of 0, instead of being left empty.
                Assert.Equal("تعداد قطعه : 0", Get<Label>(form, "lblPartNo").Text);
            }
        }

        // The clients using the program (each login's row) are listed by address with their user;
        // one removed leaves the list.
        [Fact]
        public void ClientsUsingTheProgramAreListedAndRemoved()
        {
            var clients = new BusinessLogic.ClientChangeDataManager();
            // Two client rows are inserted for user 1 with all three flags false.
            clients.InsertClientChangeData("10.0.0.21", 1, false, false, false);
            clients.InsertClientChangeData("10.0.0.22", 1, false, false, false);
            using (var form = Open(new PackingUI.UserIPList(), "CMDUserIPList"))
            {
                var view = Get<DevExpress.XtraGrid.Views.Grid.GridView>(form, "grdViewIPList");
                var ips = Get<System.Data.DataTable>(form, "dtIPs");
                // Superset is used because logins add rows of their own, so the table may hold
                // more than these two.
                Assert.Superset(new HashSet<string> { "10.0.0.21", "10.0.0.22" }, new HashSet<string>(ips.Rows.Cast<System.Data.DataRow>().Select(r => r["IP"].ToString())));
                // The row's index in dtIPs is used as the grid's row handle, which holds while the
                // view shows the table's rows in their own order.
                view.FocusedRowHandle = ips.Rows.Cast<System.Data.DataRow>().ToList().FindIndex(r => r["IP"].ToString() == "10.0.0.21");
                // The delete handler is called with null event arguments and must raise no dialog.
                Assert.Empty(Session.Dialogs(() => Handler(form, "repositoryItembtnDelete_ButtonClick").Invoke(form, new object[] { form, null })));
                // dtIPs is fetched again after the delete so the check sees the list as the form
                // now holds it.
                var left = Get<System.Data.DataTable>(form, "dtIPs").Rows.Cast<System.Data.DataRow>().Select(r => r["IP"].ToString()).ToList();
                Assert.DoesNotContain("10.0.0.21", left);
                Assert.Contains("10.0.0.22", left);
            }
        }
    }
}

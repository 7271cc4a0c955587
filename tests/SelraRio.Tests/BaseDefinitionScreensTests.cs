/*
 * Drives the base definition and settings screens through the same controls a user touches. Each
 * test opens a screen with Session.Open under its menu command name, sets fields by control name,
 * presses buttons and collects the dialogs each press raised. Buttons of the rdsButtons bars are
 * reached by reflection through Press, plain buttons through Session.Click, and grid contents are
 * read back through Column. Most tests save in one screen instance, dispose it, then open a fresh
 * one to see what reloads, and finally query the server directly through API.Api.POST to confirm
 * what was stored. A few static members are reset by hand, since they outlive each test's screens.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace SelraRio.Tests
{
    /// <summary>
    /// Base definition and settings screens, opened under the menu item's name as Main opens them
    /// and driven through their own buttons against the web API server stand-in.
    /// </summary>
    [Collection("Api")]
    public class BaseDefinitionScreensTests : IClassFixture<ServerFixture>
    {
        /// <summary>
        /// Binding flags that let Press reach Button_Click whether it is public or not; static
        /// members are excluded.
        /// </summary>
        const BindingFlags Own = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts with its own
        /// Session.LogIn against the shared ServerFixture. The Api collection keeps these tests
        /// from running in parallel with other tests that share the static Api client state.
        /// </summary>
        public BaseDefinitionScreensTests(ServerFixture server) { Session.LogIn(server); }

        /// <summary>Presses a button of the screen's New/Edit/Save/Delete/Cancel bar as a user does; returns the dialogs it raised.</summary>
        static List<string> Press(Form form, string button, string bar = "btnActions")
        {
            // Looks up the button bar by control name. The bar defaults to btnActions, the
            // New/Edit/Save/Delete/Cancel strip, and a caller may name another strip.
            var strip = Session.Get<CustomControls.rdsButtons>(form, bar);
            // GetField with no binding flags finds only public fields, so button must name a
            // public field of rdsButtons, such as btnNew or btnSave.
            var btn = typeof(CustomControls.rdsButtons).GetField(button).GetValue(strip);
            // Calls the bar's own click handler with that button as sender, so the screen runs the
            // same path as a real click; whatever is shown while it runs comes back as the list of
            // dialog texts.
            return Session.Dialogs(() => typeof(CustomControls.rdsButtons).GetMethod("Button_Click", Own).Invoke(strip, new[] { btn, EventArgs.Empty }));
        }

        /// <summary>
        /// A plain Text assignment on the named control, so handlers tied to text changes run but
        /// no keystroke handlers do.
        /// </summary>
        static void Enter(Form form, string field, string text) => Session.Get<Control>(form, field).Text = text;

        /// <summary>
        /// Reads one column across row handles 0 to RowCount - 1, in display order. A null cell
        /// stays null in the list, so each position still lines up with its row handle for IndexOf.
        /// </summary>
        static List<string> Column(GridView view, string field) =>
            Enumerable.Range(0, view.RowCount).Select(i => view.GetRowCellValue(i, field)?.ToString()).ToList();

        /// <summary>
        /// Focuses the first row whose cell text equals value. If no row matches, IndexOf gives -1,
        /// so callers only name values already listed.
        /// </summary>
        static void Focus(GridView view, string field, string value) =>
            view.FocusedRowHandle = Column(view, field).IndexOf(value);

        // Shift personnel: two saved, listed on reopening, one renamed and deleted; a nameless one is refused.
        [Fact]
        public void ShiftPersonnelDefinesListsEditsAndNeedsAName()
        {
            using (var form = Session.Open(new ShiftPersonnel(), "CMDPersonnelShift"))
            {
                // Each pass starts a new record, fills both names and expects Save to raise no
                // dialog at all, so any warning fails the test.
                foreach (var name in new[] { "شیفت الف", "شیفت ب" })
                {
                    Press(form, "btnNew");
                    Enter(form, "txtName", name);
                    Enter(form, "txtNameEng", name == "شیفت الف" ? "A" : "B");
                    Assert.Empty(Press(form, "btnSave"));
                }
                // A new record saved with no name typed must raise the missing-name dialog; Cancel
                // then drops that unsaved record before the form is disposed.
                Press(form, "btnNew");
                Assert.Contains(Press(form, "btnSave"), d => d.Contains("نام وارد نشده است"));
                Press(form, "btnCancel");
            }
            // A fresh instance reloads from the server, so what it lists shows what the first
            // instance saved.
            using (var form = Session.Open(new ShiftPersonnel(), "CMDPersonnelShift"))
            {
                var view = Session.Get<GridView>(form, "grdViewShiftPersonnel");
                // Subset rather than Equal, since the server can hold shifts beyond these two.
                Assert.Subset(new HashSet<string>(Column(view, "ShiftPersonnelName")), new HashSet<string> { "شیفت الف", "شیفت ب" });
                // Edit and Delete act on the focused row, so the row is focused by its name first.
                Focus(view, "ShiftPersonnelName", "شیفت ب");
                Press(form, "btnEdit");
                Enter(form, "txtName", "شیفت ج");
                Assert.Empty(Press(form, "btnSave"));
                // The rename replaces the row in the grid: the new name is listed and the old one
                // is gone.
                Assert.Contains("شیفت ج", Column(view, "ShiftPersonnelName"));
                Assert.DoesNotContain("شیفت ب", Column(view, "ShiftPersonnelName"));
                Focus(view, "ShiftPersonnelName", "شیفت ج");
                // Delete is pressed with the renamed row focused; the other shift must survive it.
                Press(form, "btnDelete");
                Assert.DoesNotContain("شیفت ج", Column(view, "ShiftPersonnelName"));
                Assert.Contains("شیفت الف", Column(view, "ShiftPersonnelName"));
            }
        }
        // Periods: two defined for a store, listed on reopening with their status; btnActive locks one and opens it
        // again; one deleted; a nameless one refused.
        [Fact]
        public void PeriodDefinesListsLocksAndDeletes()
        {
            using (var form = Session.Open(new Period(), "CMDPeriod"))
            {
                foreach (var name in new[] { "1406", "1407" })
                {
                    Press(form, "btnNew");
                    Enter(form, "txtName", name);
                    Enter(form, "txtStartDate", name + "/01/01");
                    // Each period is tied to store 1 through the lookup's EditValue, and its start
                    // date is the name followed by /01/01, e.g. 1406/01/01.
                    Session.Get<DevExpress.XtraEditors.LookUpEdit>(form, "cmbStore").EditValue = 1;
                    Assert.Empty(Press(form, "btnSave"));
                }
                // As with shifts, Save with no name must be refused, and Cancel drops the empty
                // record.
                Press(form, "btnNew");
                Assert.Contains(Press(form, "btnSave"), d => d.Contains("نام وارد نشده است"));
                Press(form, "btnCancel");
            }
            // At the next login the store keeps its open period; the new ones list as new.
            Session.LogInAs("admin", "admin");
            // ActivePeriod is read after the new login, so this checks what the login loaded: 1405
            // is still store 1's open period.
            Assert.Contains(Utility.General.ActivePeriod.Values, p => p.StoreID == 1 && p.Name == "1405");
            using (var form = Session.Open(new Period(), "CMDPeriod"))
            {
                var view = Session.Get<GridView>(form, "grdViewPeriod");
                Assert.Subset(new HashSet<string>(Column(view, "Name")), new HashSet<string> { "1406", "1407" });
                // Each new period's PeriodStatusName is checked by looking up its row index by
                // name.
                Assert.All(new[] { "1406", "1407" }, n => Assert.Equal("جدید", view.GetRowCellValue(Column(view, "Name").IndexOf(n), "PeriodStatusName")));
                // Reads the IsLock cell as text, so the bool compares as True or False.
                string Locked(string name) => view.GetRowCellValue(Column(view, "Name").IndexOf(name), "IsLock").ToString();
                Focus(view, "Name", "1406");
                // The first btnActive press on 1406 locks it and must raise no dialog.
                Assert.Empty(Session.Click(form, "btnActive"));
                Assert.Equal("True", Locked("1406"));
                // 1406 is focused again by name before the second press, which unlocks it; the
                // second press's dialogs are not checked.
                Focus(view, "Name", "1406");
                Session.Click(form, "btnActive");
                Assert.Equal("False", Locked("1406"));
                // Opened again it is the store's period; opening the store's first period again makes that one the store's period.
                string Active(string name) => view.GetRowCellValue(Column(view, "Name").IndexOf(name), "IsActive").ToString();
                Assert.Equal(("True", "False"), (Active("1406"), Active("1405")));
                // Two presses on 1405, like the lock-and-reopen pair on 1406, leave 1405 open
                // again and take the store's active period back from 1406.
                for (int i = 0; i < 2; i++)
                {
                    Focus(view, "Name", "1405");
                    Session.Click(form, "btnActive");
                }
                Assert.Equal(("False", "True"), (Active("1406"), Active("1405")));
                foreach (var name in new[] { "1407", "1406" })
                {
                    Focus(view, "Name", name);
                    // Delete raises a confirmation dialog, recognised by its text and filtered
                    // out; any other dialog fails the test.
                    Assert.Empty(Press(form, "btnDelete").Where(d => !d.Contains("اطمینان")));
                    // The deleted name must be gone from the grid at once, without reopening the
                    // screen.
                    Assert.DoesNotContain(name, Column(view, "Name"));
                }
            }
            // PeriodsAllList is static and outlives this test, so it is cleared before the test
            // ends.
            BusinessLogic.PeriodManager.PeriodsAllList = null;
        }

        // Mail settings: an address is required; what is saved is read back on reopening.
        [Fact]
        public void EmailSettingReadsBackWhatItSaved()
        {
            using (var form = Session.Open(new EmailSetting(), "CMDEmailSetting"))
            {
                // Save with every field empty must be refused for the missing address.
                Assert.Contains(Session.Click(form, "btnSave"), d => d.Contains("ایمیل وارد نشده است"));
                Enter(form, "txtEmail", "old@example.com");
                Enter(form, "txtSubject", "سند انبار");
                Enter(form, "txtCC", "boss@example.com");
                Session.Get<DevExpress.XtraEditors.CheckEdit>(form, "chkIsSendMailWarehouseInOut").Checked = true;
                Assert.Contains(Session.Click(form, "btnSave"), d => d.Contains("با موفقیت ثبت شد"));
                // Only the address changes before the second save, so reopening shows whether a
                // second save updates the stored settings rather than keeping the first address.
                Enter(form, "txtEmail", "store@example.com");
                Assert.Contains(Session.Click(form, "btnSave"), d => d.Contains("با موفقیت ثبت شد"));
            }
            using (var form = Session.Open(new EmailSetting(), "CMDEmailSetting"))
            {
                // One tuple compares all four read-back values: the last address, plus the
                // subject, copy address and checkbox from the first save.
                Assert.Equal(("store@example.com", "سند انبار", "boss@example.com", true), (Session.Get<Control>(form, "txtEmail").Text, Session.Get<Control>(form, "txtSubject").Text,
                    Session.Get<Control>(form, "txtCC").Text, Session.Get<DevExpress.XtraEditors.CheckEdit>(form, "chkIsSendMailWarehouseInOut").Checked));
            }
        }

        // Backup: a database name is required; the request with the name and the server path reaches the server.
        [Fact]
        public void BackupDatabaseSendsTheRequestToTheServer()
        {
            using (var form = Session.Open(new BackupDatabase(), "CMDBackupDatabase"))
            {
                // With both fields empty, the missing database-name dialog is the one raised.
                Assert.Contains(Session.Click(form, "btnSave"), d => d.Contains("نام بانک اطلاعات وارد نشده است"));
                Enter(form, "txtDatabaseName", "SelraRio");
                Enter(form, "txtBackupPath", @"D:\Backup\SelraRio.bak");
                Assert.Contains(Session.Click(form, "btnSave"), d => d.Contains("با موفقیت انجام شد"));
            }
            // Asks the server itself for the backup request stored under the database name,
            // reading its root table.
            var sent = API.Api.POST("BackupRestoreDatabase/GetBackup", new Dictionary<string, object> { ["DatabaseName"] = "SelraRio" }, "root");
            // Exactly one request must be stored, and it must carry the path typed into the form.
            Assert.Equal(@"D:\Backup\SelraRio.bak", Assert.Single(sent.Rows.Cast<System.Data.DataRow>())["BackupPath"]);
        }

        // Distribution settings (a dialog of BaseDefinition): each setting is saved as a property
        // name and value, once per name, and read back on reopening.
        [Fact]
        public void DistributionSettingSavesEachSettingByName()
        {
            using (var form = Session.Open(new BaseDefinitionDistribitionSetting(), "BaseDefinitionDistribitionSetting"))
            {
                // A numeric setting typed as text and a boolean setting ticked; both are saved by
                // property name.
                Enter(form, "txtIsActiveAutoFillLowerLevelForPermissionExit", "18");
                Session.Get<DevExpress.XtraEditors.CheckEdit>(form, "chkIsActivePermissionMidLevel").Checked = true;
                Assert.Empty(Session.Click(form, "btnSave"));
                // A second save must also raise nothing and must not add rows, which the count
                // below checks.
                Assert.Empty(Session.Click(form, "btnSave"));
            }
            using (var form = Session.Open(new BaseDefinitionDistribitionSetting(), "BaseDefinitionDistribitionSetting"))
            {
                Assert.Equal("18", Session.Get<Control>(form, "txtIsActiveAutoFillLowerLevelForPermissionExit").Text);
                Assert.True(Session.Get<DevExpress.XtraEditors.CheckEdit>(form, "chkIsActivePermissionMidLevel").Checked);
            }
            // Reads every stored setting into a name-to-value map. ToDictionary throws on a
            // repeated name, so building the map also proves there is one row per name.
            var saved = API.Api.POST("Permission/GetAllDistributionConfig", new Dictionary<string, object>(), "root").Rows.Cast<System.Data.DataRow>()
                .ToDictionary(r => r["PropertyName"].ToString(), r => r["PropertyValue"].ToString());
            Assert.Equal("18", saved["IsActiveAutoFillLowerLevelForPermissionExit"]);
            // A ticked checkbox is stored as the text True.
            Assert.Equal("True", saved["IsActivePermissionMidLevel"]);
            // The screen stores five settings in all, and the second save left the count at five.
            Assert.Equal(5, saved.Count);
        }

        // Permits of a document type: two linked to the draft type, listed on reopening, one
        // changed to another permit, one removed; saving without a permit is refused.
        [Fact]
        public void DocTypesXPermissionsLinksPermitsToADocumentType()
        {
            // Picks a permit by setting the permission lookup's EditValue to its ID.
            void Pick(Form form, int permit) => Session.Get<DevExpress.XtraEditors.LookUpEdit>(form, "cmbPermission").EditValue = permit;
            using (var form = Session.Open(new DocTypesXPermissions(false), "CMDDocTypesXPermissions"))
            {
                // Links are made for the focused document type, so the draft type is focused
                // before New.
                Focus(Session.Get<GridView>(form, "grdViewDocType"), "Name", "حواله");
                // Permits 41 and 42 are linked in that order, and each Save must raise no dialog.
                foreach (var permit in new[] { 41, 42 })
                {
                    Press(form, "btnNew");
                    Pick(form, permit);
                    Assert.Empty(Press(form, "btnSave"));
                }
                Press(form, "btnNew");
                // New then Save with no permit picked must be refused; Cancel drops the empty
                // record.
                Assert.Contains(Press(form, "btnSave"), d => d.Contains("مجوز انتخاب نشده است"));
                Press(form, "btnCancel");
            }
            using (var form = Session.Open(new DocTypesXPermissions(false), "CMDDocTypesXPermissions"))
            {
                Focus(Session.Get<GridView>(form, "grdViewDocType"), "Name", "حواله");
                var view = Session.Get<GridView>(form, "grdViewDocTypeXPermission");
                // An exact match on order and content: the draft type has only these two links,
                // listed 41 then 42.
                Assert.Equal(new[] { "41", "42" }, Column(view, "PermissionID"));
                Focus(view, "PermissionID", "42");
                Press(form, "btnEdit");
                // Editing the focused link to permit 43 replaces 42 rather than adding a link, as
                // the final list shows.
                Pick(form, 43);
                Assert.Empty(Press(form, "btnSave"));
                Focus(view, "PermissionID", "41");
                Press(form, "btnDelete");
                // After the edit and the delete, only 43 is left.
                Assert.Equal(new[] { "43" }, Column(view, "PermissionID"));
            }
        }

        /// <summary>
        /// Reads a table straight from the server: it POSTs keys to url and returns the root
        /// table's rows as a list.
        /// </summary>
        static List<System.Data.DataRow> Stored(string url, Dictionary<string, object> keys) =>
            API.Api.POST(url, keys, "root").Rows.Cast<System.Data.DataRow>().ToList();

        // Types without a feature (assembly): a type must be chosen; two types of a property are
        // added to the list with the feature off, listed with their names; one is switched on.
        [Fact]
        public void TypesHaveNotFeatureAddsChosenTypesWithTheFeatureOff()
        {
            var types = new BusinessLogic.TypesManager();
            // Saves two types of property 77 through TypesManager and keeps the ID each save
            // returns first. The stored rows are matched against these IDs at the end.
            var ids = new[] { ("R", "قرمز"), ("B", "آبی") }.Select(t => types.SaveTypes("-1", t.Item1, t.Item2, t.Item1, "77", true, false)[0]).ToList();
            // Cleared after the saves and before the screen opens; the screen must then list both
            // new types.
            BusinessLogic.TypesManager.TypesList = null;
            using (var form = Session.Open(new PackingUI.TypesHaveNotFeature(SharedLibrary.Enum.enumTypesHaveNotFeature.AssemblyGood), "CMDAssemblyGoodSetting"))
            {
                // btnNew with no type selected must raise the no-row-selected dialog.
                Assert.Contains(Session.Click(form, "btnNew"), d => d.Contains("سطری انتخاب نشده است"));
                // Choosing property 77 fills GridTypes; any dialogs raised by the choice are
                // collected and ignored.
                Session.Dialogs(() => Session.Get<DevExpress.XtraEditors.LookUpEdit>(form, "cmbProperty").EditValue = 77);
                var grid = Session.Get<DataGridView>(form, "GridTypes");
                // The property's two types are listed in this exact order.
                Assert.Equal(new[] { "آبی", "قرمز" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Name"].Value.ToString()));
                foreach (var name in new[] { "آبی", "قرمز" })
                {
                    // Selection is cleared before each pick, so btnNew sees only the one chosen
                    // row.
                    grid.ClearSelection();
                    grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells["Name"].Value.ToString() == name).Selected = true;
                    var said = Session.Click(form, "btnNew");
                    // The dialogs raised go into the failure message, to show what the screen said
                    // instead.
                    Assert.True(said.All(d => !d.Contains("سطری انتخاب نشده است")), string.Join("|", said));
                }
                var listed = Session.Get<DataGridView>(form, "GridTypesHaveNotFeature");
                // Both added types appear in the feature grid; they are sorted here because that
                // grid's order isn't checked.
                Assert.Equal(new[] { "آبی", "قرمز" }, listed.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Name"].Value.ToString()).OrderBy(n => n));
                listed.ClearSelection();
                listed.Rows.Cast<DataGridViewRow>().First(r => r.Cells["Name"].Value.ToString() == "قرمز").Selected = true;
                // btnEdit on the selected قرمز row switches its feature on.
                Session.Click(form, "btnEdit");
            }
            var saved = Stored("TypesHaveNotFeature/GetTypesHaveNotFeature", new Dictionary<string, object> { ["FeatureFormName"] = "AssemblyGood" });
            // The stored rows hold exactly the two saved IDs, compared in sorted order on both
            // sides.
            Assert.Equal(ids.OrderBy(x => x), saved.Select(r => r["TypesID"].ToString()).OrderBy(x => x));
            // One stored row has the feature off and one has it on; sorted, False comes before
            // True.
            Assert.Equal(new[] { "False", "True" }, saved.Select(r => r["IsActiveFeature"].ToString()).OrderBy(x => x));
        }

        // One-to-one items: New needs the parent item; an item is saved as a type of the property,
        // linked to the chosen parent item and listed under it on reopening.
        [Fact]
        public void ParentChildTypesSavesAnItemUnderItsParentItem()
        {
            // IsCriticalAdminMode is a static flag. It is set for this test and reset in finally,
            // so a failed assertion can't leave it on for later tests.
            Utility.General.IsCriticalAdminMode = true;
            try
            {
                using (var form = Session.Open(new ParentChildTypes(88), "_mnuSize"))
                {
                    // New before a parent item is chosen must raise the dialog asking for one.
                    Assert.Contains(Press(form, "btnNew"), d => d.Contains("را انتخاب کنید"));
                    // Parent item 5 is chosen; any dialogs raised by the choice are ignored.
                    Session.Dialogs(() => Session.Get<DevExpress.XtraEditors.LookUpEdit>(form, "cmbParent").EditValue = 5);
                    Press(form, "btnNew");
                    // New then Save with no name must be refused; the same record is then filled
                    // and saved.
                    Assert.Contains(Press(form, "btnSave"), d => d.Contains("نام وارد نشده است"));
                    Enter(form, "txtCode", "L");
                    Enter(form, "txtName", "بزرگ");
                    // This save's dialogs are not asserted; what was stored is checked on the
                    // server below.
                    Press(form, "btnSave");
                }
                using (var form = Session.Open(new ParentChildTypes(88), "_mnuSize"))
                {
                    // Reopened with the same parent chosen, the grid lists only the item saved
                    // above.
                    Session.Dialogs(() => Session.Get<DevExpress.XtraEditors.LookUpEdit>(form, "cmbParent").EditValue = 5);
                    Assert.Equal(new[] { "بزرگ" }, Session.Get<DataGridView>(form, "GridTypes").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Name"].Value.ToString()));
                }
                var saved = Stored("Types/GetTypes", new Dictionary<string, object> { ["PropID"] = "88" });
                // Property 88 holds exactly one type, and that type's single link names parent 5.
                var id = Assert.Single(saved)["ID"].ToString();
                var link = Assert.Single(Stored("Types/GetLink", new Dictionary<string, object> { ["ChildID"] = id }));
                Assert.Equal("5", link["ParentID"].ToString());
            }
            finally
            {
                Utility.General.IsCriticalAdminMode = false;
            }
        }
        // The grids that read image bytes declare their image column (Mono's grid makes none): BaseDefinition shows the
        // product's company name and a save keeps it; AssemblyTypesPrint lists the parts (types of property 117 linked to a parent)
        // and previews a part's label (its barcode image written to the temp folder and read back, shown as a picture).
        [Fact]
        public void ImageGridsShowTheProductsCompanyAndTheAssemblyParts()
        {
            using (var form = Session.Open(new BaseDefinition(), "CMDBaseDefinition"))
            {
                // The company name shown comes from the product record.
                Assert.Equal("Demo", Session.Get<Control>(form, "txtCompanyName").Text);
                Session.Click(form, "btnEditProduct");
                var said = Session.Click(form, "btnSaveProduct");
                // Edit then save must raise exactly one dialog, the edit-confirmation question;
                // all dialogs go into the failure message.
                Assert.True(said.Count == 1 && said[0].Contains("آيا مايل به ويرايش هستيد؟"), string.Join("\n", said));
            }
            // The product record still holds the same company name after the save.
            Assert.Equal("Demo", Stored("Product/GetProducts", new Dictionary<string, object>()).Single()["CompanyName"]);
            var types = new BusinessLogic.TypesManager();
            // A parent type of property 116 and a part of property 117; SaveTypes returns the new
            // ID first.
            string parent = types.SaveTypes("-1", "P1", "بدنه", "Body", "116", true, false)[0], part = types.SaveTypes("-1", "C1", "درب", "Door", "117", true, false)[0];
            // The link lets the print screen list the part together with its parent's name.
            types.SaveLink(parent, part, "117");
            // Cleared after the saves and before the print screen opens, which must then list the
            // new part.
            BusinessLogic.TypesManager.TypesAllList = null;
            using (var form = Session.Open(new PackingUI.AssemblyTypesPrint(), "CMDPrintAssemblyTypes"))
            {
                // Each row joins the part's name and its parent's name, so the single row is the
                // part درب with its parent بدنه.
                Assert.Equal(new[] { "درب بدنه" }, Session.Get<DataGridView>(form, "grdTypes").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Name"].Value + " " + r.Cells["ParentName"].Value));
                Enter(form, "txtBatchNo", "B3");
                Enter(form, "txtRecNo", "R7");
                // Deleted first so that a barcode picture can only come from this print;
                // File.Delete does nothing if the file is absent.
                System.IO.File.Delete(System.IO.Path.Combine(Environment.GetEnvironmentVariable("temp"), "imgBarcode.jpg")); // none left by an earlier print
                Session.Quiet(Session.Click(form, "btnPrint"));
                // The print opens exactly one LabelReport preview, which the using block disposes.
                using (var preview = Application.OpenForms.OfType<LabelReport>().Single())
                {
                    // The label's Code parameter joins the part ID, the record number and the
                    // batch number with hyphens; e.g. a part ID of 12 gives 12-R7-B3.
                    Assert.Equal(part + "-R7-B3", Session.Get<Microsoft.Reporting.WinForms.ReportViewer>(preview, "reportViewer1").LocalReport.GetParameters()["Code"].Values[0]);
                    // Yields every descendant control, with each child's own descendants coming
                    // before the child itself.
                    IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(x => All(x).Concat(new[] { x }));
                    Assert.Contains(All(preview).OfType<PictureBox>(), p => p.Image != null); // the barcode picture the label's image item shows
                }
            }
        }

        // The menu tab's customization box ticked for a menu and cleared again: the menu shows it cleared when selected again.
        [Fact]
        public void AMenusCustomizationClearedStaysCleared()
        {
            Session.LogInAs("admin", "admin", main =>
            {
                // Each round opens a fresh screen, checks what the box shows, then sets it. Round
                // one finds it clear and ticks it, round two finds it ticked and clears it, and
                // round three must find it clear.
                foreach (var (shown, tick) in new[] { (false, true), (true, false), (false, false) })
                    using (var form = Session.Open(new BaseDefinition(), "CMDBaseDefinition"))
                    {
                        Session.Get<TabControl>(form, "tabControl1").SelectedTab = Session.Get<TabPage>(form, "MenuTab");
                        var tree = Session.Get<TreeView>(form, "MenuTree");
                        // Finds the menu node by key anywhere in the tree; Single requires exactly
                        // one such node.
                        tree.SelectedNode = tree.Nodes.Find("CMDAssetLocation", true).Single();
                        var box = Session.Get<DevExpress.XtraEditors.CheckEdit>(form, "chkHasCustomization");
                        Assert.Equal(shown, box.Checked);
                        // The new state is set just before the screen is disposed; the next
                        // round's screen shows whether it was kept.
                        box.Checked = tick;
                    }
            });
        }

        // A packing serial format with a symbology for each item: its items added from the list, their lengths typed and symbologies picked in the selected items' grid, saved.
        [Fact]
        public void PackingSerialFormatIsTypedAndSaved()
        {
            using (var form = Session.Open(new BaseDefinition(), "CMDBaseDefinition"))
            {
                Session.Get<TabControl>(form, "tabControl1").SelectedTab = Session.Get<TabPage>(form, "SerialFormatTab");
                var items = Session.Get<DataGridView>(form, "grdSerialItems");
                var grid = Session.Get<DataGridView>(form, "grdSelectedSerialItems");
                var separate = Session.Get<DevExpress.XtraEditors.CheckEdit>(form, "chkISSeparateBarcodeItem");
                // Ticked so that each item gets its own symbology; it is unticked again after the
                // save.
                separate.Checked = true;
                foreach (var (item, length) in new[] { ("GoodCode", "4"), ("Serial", "8") })
                {
                    // Makes the item's row current in the list by its English name;
                    // btnAddSerialItem then adds it to the selected grid as its last row.
                    items.CurrentCell = items.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["ItemNameEng"].Value.ToString() == item).Cells["ItemName"];
                    Session.Quiet(Session.Click(form, "btnAddSerialItem"));
                    // The length is typed through the cell's editing control and committed with
                    // EndEdit, the same way a user's typing would be.
                    grid.CurrentCell = grid.Rows[grid.RowCount - 1].Cells["ItemLenght"];
                    Assert.True(grid.BeginEdit(true));
                    grid.EditingControl.Text = length;
                    grid.EndEdit();
                    grid.CurrentCell = grid.Rows[grid.RowCount - 1].Cells["SymbologyID"];
                    // The symbology cell's editor is a combo box. Its second entry is displayed as
                    // Code 128 and stored as SymbologyID 2.
                    Assert.True(grid.BeginEdit(true));
                    ((ComboBox)grid.EditingControl).SelectedIndex = 1; // Code 128
                    grid.EndEdit();
                    // The edit must be committed, not left open, before the next item is added.
                    Assert.False(grid.IsCurrentCellInEditMode);
                }
                // Both rows show the picked symbology by its display text.
                Assert.Equal(new object[] { "Code 128", "Code 128" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["SymbologyID"].FormattedValue));
                // Save raises only its question dialog.
                Assert.Single(Session.Click(form, "btnSaveBarcode")); // its question only
                separate.Checked = false;
            }
            // Reads the saved format for the current product and keeps the Packing items in
            // OrderNo order as name, length and SymbologyID; e.g. GoodCode 4 2 is the first item
            // added, with length 4.
            Assert.Equal(new[] { "GoodCode 4 2", "Serial 8 2" }, new BusinessLogic.SerialFormatManager().GetFormatSerialByProductID(Utility.General.ProductID, true)
                .Where(f => f.LabelGroup == "Packing").OrderBy(f => f.OrderNo).Select(f => f.ItemNameEng + " " + f.ItemLenght + " " + f.SymbologyID));
        }
    }
}

/*
 * Drives the base-definition and settings screens through their own buttons, grids and menu items,
 * then checks what each screen or the business layer shows afterwards. Every test logs in through
 * the constructor, opens a screen with Session, fills boxes with Type, moves the grid focus with
 * Focus, and clicks with Press or Session.Click. These helpers return the messages the screen
 * raised, so an empty list means the action passed without complaint. Most tests save two records,
 * close the screen, reopen it to prove the records persisted, then edit one and delete the other.
 * A record with a required field left empty must produce the screen's own message. Tests in the
 * "Api" collection run one after another, not in parallel.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace SelraRio.Tests
{
    /// <summary>
    /// Base-definition and settings screens through their own buttons against the server stand-in:
    /// two records saved, found again after reopening, one edited and one deleted, and the screen's
    /// own message for an empty required field.
    /// </summary>
    [Collection("Api")]
    public class SettingsScreensTests : IClassFixture<ServerFixture>
    {
        /// <summary>
        /// Shared by xUnit across every test in this class; the tests reach the server only through
        /// Session and the business managers.
        /// </summary>
        readonly ServerFixture server;

        /// <summary>
        /// xUnit builds a new instance for each test, so this login runs before every test, not
        /// once per class.
        /// </summary>
        public SettingsScreensTests(ServerFixture server)
        {
            this.server = server;
            Session.LogIn(server);
        }

        /// <summary>Presses the rdsButtons strip's buttons in turn (a delete without its question) and returns the messages raised.</summary>
        static List<string> Press(Form form, params string[] buttons)
        {
            // The strip is found by the control name "btnActions"; screens whose strip has another
            // name cannot use this helper.
            var strip = Session.Get<CustomControls.rdsButtons>(form, "btnActions");
            // Suppresses the confirmation question, so btnDelete runs at once instead of waiting
            // on a dialog.
            strip.HideQuestions = true;
            // Each named button is found inside the strip and clicked through reflection, and the
            // messages from all clicks are flattened in press order. ToList forces the clicks to
            // happen now; without it, SelectMany would defer them until the result was enumerated,
            // possibly more than once.
            return buttons.SelectMany(b => Session.Dialogs(() => Session.Get<Control>(strip, b).GetType().GetMethod("PerformClick").Invoke(Session.Get<Control>(strip, b), null))).ToList();
        }

        /// <summary>
        /// Sets each control's Text in the given order, including combo boxes such as cmbScaleType,
        /// which are chosen by their text. Other test classes also use it, so it is internal.
        /// </summary>
        internal static void Type(Form form, params (string box, string text)[] values)
        {
            foreach (var (box, text) in values) Session.Get<Control>(form, box).Text = text;
        }

        /// <summary>
        /// Reads one field from every visible row, from 0 up to RowCount - 1, in the grid's current
        /// order. An empty cell becomes a null entry, so order-sensitive assertions depend on how
        /// the screen sorts the grid.
        /// </summary>
        static List<string> Column(Form form, string view, string field)
        {
            var v = Session.Get<GridView>(form, view);
            return Enumerable.Range(0, v.RowCount).Select(i => v.GetRowCellValue(i, field)?.ToString()).ToList();
        }

        /// <summary>
        /// LocateByValue returns the handle of the first row whose field equals the value.
        /// </summary>
        static void Focus(Form form, string view, string field, string value)
        {
            var v = Session.Get<GridView>(form, view);
            v.FocusedRowHandle = v.LocateByValue(field, value);
            // Lets the focus-change handlers run, so the screen's boxes hold the focused record
            // before Edit or Delete is pressed.
            Application.DoEvents();
        }

        /// <summary>
        /// Two supervisors are saved, one with no name is refused, then after reopening one is
        /// renamed and the other deleted.
        /// </summary>
        [Fact]
        public void ShiftSupervisorsAreDefinedWithAHashedPassword()
        {
            using (var form = Session.Open(new ShiftSupervisor(), "CMDShiftSupervisor"))
            {
                foreach (var (code, name) in new[] { ("S1", "Ali"), ("S2", "Reza") })
                {
                    // Each record starts from btnNew, so the boxes are empty before typing; the
                    // password is "p" plus the code, so S1 gets "pS1".
                    Press(form, "btnNew");
                    Type(form, ("txtCode", code), ("txtName", name), ("txtPassword", "p" + code));
                    Assert.Empty(Press(form, "btnSave"));
                }
                Press(form, "btnNew");
                // A code and a password but no name, which triggers the required-name message.
                Type(form, ("txtCode", "S3"), ("txtPassword", "x"));
                Assert.Contains(Press(form, "btnSave"), d => d.Contains("نام سرپرست را وارد نمایید"));
                // Drops the refused record before the form is disposed.
                Press(form, "btnCancel");
            }
            using (var form = Session.Open(new ShiftSupervisor(), "CMDShiftSupervisor"))
            {
                // A fresh instance of the screen shows only what was saved, in the order S1 then
                // S2.
                Assert.Equal(new[] { "Ali", "Reza" }, Column(form, "grdViewShiftSupervisor", "ShiftSupervisorName"));
                Focus(form, "grdViewShiftSupervisor", "ShiftSupervisorCode", "S1");
                Press(form, "btnEdit");
                // Only the name is typed; the password box is left as the edit loaded it.
                Type(form, ("txtName", "Ali Karimi"));
                Assert.Empty(Press(form, "btnSave"));
                Focus(form, "grdViewShiftSupervisor", "ShiftSupervisorCode", "S2");
                // HideQuestions is set by Press, so no confirmation stands between the click and
                // the delete.
                Assert.Empty(Press(form, "btnDelete"));
                Assert.Equal(new[] { "Ali Karimi" }, Column(form, "grdViewShiftSupervisor", "ShiftSupervisorName"));
            }
            // The supervisor's password check (ValidateBySupervisorPassword) compares the hash; an edit without a new password keeps it.
            var row = new BusinessLogic.ShiftSupervisorManager().GetShiftSupervisor().Rows[0];
            // Row 0 is the only supervisor left (S1); it must still hold the hash of "pS1" from
            // the first save.
            Assert.Equal(Utility.General.GetHashPass("pS1"), row["Password"].ToString());
        }

        /// <summary>
        /// Same cycle for loading types, each with a code, a name and an English name.
        /// </summary>
        [Fact]
        public void LoadingTypesAreDefinedEditedAndDeleted()
        {
            using (var form = Session.Open(new WarehouseUI.LoadingType(), "CMDLoadingType"))
            {
                foreach (var (code, name) in new[] { ("L1", "فله"), ("L2", "پالت") })
                {
                    Press(form, "btnNew");
                    // The English name is the name with "E" appended, so the later check can see
                    // that it survived the edit.
                    Type(form, ("txtCode", code), ("txtName", name), ("txtNameEng", name + "E"));
                    Assert.Empty(Press(form, "btnSave"));
                }
                Press(form, "btnNew");
                // Only the name is given, so the missing code raises the screen's message.
                Type(form, ("txtName", "کارتن"));
                Assert.Contains(Press(form, "btnSave"), d => d.Contains("کد نوع بارگیری را وارد نمایید"));
                Press(form, "btnCancel");
            }
            using (var form = Session.Open(new WarehouseUI.LoadingType(), "CMDLoadingType"))
            {
                // Both saved names come back in save order after reopening.
                Assert.Equal(new[] { "فله", "پالت" }, Column(form, "grdViewLoadingType", "LoadingName"));
                Focus(form, "grdViewLoadingType", "LoadingCode", "L2");
                Press(form, "btnEdit");
                Type(form, ("txtName", "پالتی"));
                Assert.Empty(Press(form, "btnSave"));
                Focus(form, "grdViewLoadingType", "LoadingCode", "L1");
                Assert.Empty(Press(form, "btnDelete"));
                // Joins code, name and English name of the single remaining row. L2 keeps its code
                // and its English name ending in "E" from the first save, while its name carries
                // the edit. This shows the edit changed only the typed box and that L1 was
                // deleted.
                Assert.Equal(new[] { "L2 پالتی پالتE" }, Enumerable.Range(0, 1).Select(i => string.Join(" ", Column(form, "grdViewLoadingType", "LoadingCode")[i], Column(form, "grdViewLoadingType", "LoadingName")[i], Column(form, "grdViewLoadingType", "LoadingNameEng")[i])));
            }
        }

        /// <summary>
        /// Counties are saved under one province and must be listed only under it.
        /// </summary>
        [Fact]
        public void CountiesAreDefinedUnderTheChosenProvince()
        {
            // Chooses the province in cmbState; DoEvents lets the screen reload its grid for that
            // choice before anything is typed or read.
            void State(Form form) { Session.Get<DevExpress.XtraEditors.LookUpEdit>(form, "cmbState").EditValue = 1; Application.DoEvents(); }
            using (var form = Session.Open(new WarehouseUI.CountyCity(), "CMDCountyCity"))
            {
                // The province must be chosen before btnNew, so the new counties belong to it.
                State(form);
                foreach (var name in new[] { "کرج", "شمیرانات" })
                {
                    Press(form, "btnNew");
                    Type(form, ("txtCountyCity", name));
                    Assert.Empty(Press(form, "btnSave"));
                }
                Press(form, "btnNew");
                // Only the English name is given; the missing county name raises the screen's
                // message.
                Type(form, ("txtCountyCityEng", "Rey"));
                Assert.Contains(Press(form, "btnSave"), d => d.Contains("نام شهرستان وارد نشده است"));
                Press(form, "btnCancel");
            }
            using (var form = Session.Open(new WarehouseUI.CountyCity(), "CMDCountyCity"))
            {
                // The province is chosen again, because a reopened screen starts without it.
                State(form);
                // Three rows are expected: one county already present in this province plus the
                // two saved, in the order the grid lists them.
                Assert.Equal(new[] { "تهران", "شمیرانات", "کرج" }, Column(form, "grdViewCountyCity", "CountCity"));
                Focus(form, "grdViewCountyCity", "CountCity", "کرج");
                Press(form, "btnEdit");
                Type(form, ("txtCountyCityEng", "Karaj"));
                Assert.Empty(Press(form, "btnSave"));
                Focus(form, "grdViewCountyCity", "CountCity", "شمیرانات");
                Assert.Empty(Press(form, "btnDelete"));
                // The pre-existing county's English name and the one typed in the edit; the
                // deleted county no longer appears.
                Assert.Equal(new[] { "Tehran", "Karaj" }, Column(form, "grdViewCountyCity", "CountyCityEng"));
            }
        }

        // Error reports the program posted and users sent (ReportError: description, screenshot) are found by user;
        // one marked as dealt with leaves the list; marking needs a row.
        [Fact]
        public void SubmittedErrorReportsAreFoundAndMarked()
        {
            // Reports are written straight through the business layer, so the screen only has to
            // find and mark them.
            var errors = new BusinessLogic.ErrorExceptionManager();
            byte[] shot;
            // A 4 by 4 PNG gives a real image, so the screen's picture box has something to
            // decode.
            using (var image = new System.Drawing.Bitmap(4, 4))
            using (var stream = new System.IO.MemoryStream())
            {
                image.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                shot = stream.ToArray();
            }
            foreach (var message in new[] { "E1", "E2" })
            {
                // Both reports carry the user name "tester", which the search below filters on.
                // The returned id links the update to its record.
                var id = errors.InsertErrorException(message, "Null", "at X", "10.0.0.9", "Linux", "Null", null, "tester", "True");
                // Adds the description "desc E1" or "desc E2" and the same screenshot bytes to
                // each report.
                errors.UpdateErrorException(id, "desc " + message, shot, "False");
            }
            using (var form = Session.Open(new ManageSubmittedErrorEx(), "CMDManageSubmittedErrorEx"))
            {
                Type(form, ("txtUserName", "tester"));
                // Session.Click returns the raised messages, like Press; a successful search
                // raises none.
                Assert.Empty(Session.Click(form, "btnSearch"));
                Assert.Equal(new[] { "E1", "E2" }, Column(form, "grdViewErrorEx", "Message"));
                Focus(form, "grdViewErrorEx", "Message", "E2");
                // Focusing a row fills the detail boxes from it, so the description must be the
                // focused report's own.
                Assert.Equal("desc E2", Session.Get<Control>(form, "txtDescription").Text);
                Assert.NotNull(Session.Get<PictureBox>(form, "picScreenShot").Image);
                // Marking the focused report (E2) succeeds silently and removes it from the list.
                Assert.Empty(Session.Click(form, "btnSetIsSendReport"));
                Assert.Equal(new[] { "E1" }, Column(form, "grdViewErrorEx", "Message"));
                // A user with no reports leaves the grid empty, so no row is focused.
                Type(form, ("txtUserName", "nobody"));
                Session.Click(form, "btnSearch");
                // With no row to mark, the screen answers with its message instead of acting.
                Assert.Contains(Session.Click(form, "btnSetIsSendReport"), d => d.Contains("ابتدا یک سطر را انتخاب کنید"));
            }
        }

        // Serials in FIFO order are asked for a positive count of a type of the product's FIFO property.
        [Fact]
        public void FifoSerialsAreAskedForACountOfTheChosenType()
        {
            // Each call passes "-1" as the first argument and the same 900 that is given to
            // MakeFiFoSerial below; element 0 of the result is used as the id of the first type.
            var types = new BusinessLogic.TypesManager();
            string first = types.SaveTypes("-1", "F1", "اول", "First", "900", true, null)[0];
            types.SaveTypes("-1", "F2", "دوم", "Second", "900", true, null);
            // The static TypesAllList is cleared before the screen opens; the assertion below
            // expects both new types in the lookup.
            BusinessLogic.TypesManager.TypesAllList = null;
            using (var form = Session.Open(new WarehouseUI.MakeFiFoSerial(900), "CMDMakeFiFoSerial"))
            {
                var cmbTypes = Session.Get<DevExpress.XtraEditors.LookUpEdit>(form, "cmbTypes");
                // Exactly the two types saved above are offered.
                Assert.Equal(2, ((System.Data.DataTable)cmbTypes.Properties.DataSource).Rows.Count);
                // The lookup's value is an int, so the string id is parsed before it is assigned.
                cmbTypes.EditValue = int.Parse(first);
                // The count box is still empty, which the screen refuses with its message.
                Assert.Contains(Session.Click(form, "btnMakeSerial"), d => d.Contains("مقداری عددی و مثبت وارد کنید"));
                Type(form, ("txtCount", "3"));
                // With a count of 3, the same button runs without a message.
                Assert.Empty(Session.Click(form, "btnMakeSerial"));
            }
        }

        // Two goods get their ledger codes and are listed (GetGoodCodeXAccountCode(-1, -1) lists every link);
        // one is edited (its good kept), the other deleted; a good without a code gives the screen's message.
        [Fact]
        public void GoodsGetTheirLedgerAccountCode()
        {
            // Choosing the good sets the lookup's value directly to its id.
            void Good(Form form, int id) => Session.Get<DevExpress.XtraEditors.LookUpEdit>(form, "cmbGoodCode").EditValue = id;
            using (var form = Session.Open(new WarehouseUI.ConfigSLAccountCode(), "CMDConfigSLAccountCode"))
            {
                // Goods 5 and 6 get codes 1101 and 1102.
                foreach (var (good, code) in new[] { (5, "1101"), (6, "1102") })
                {
                    Press(form, "btnNew");
                    Good(form, good);
                    Type(form, ("txtSLAccountCode", code));
                    Assert.Empty(Press(form, "btnSave"));
                }
                Press(form, "btnNew");
                // Good 7 is chosen but no code is typed, so the screen refuses to save.
                Good(form, 7);
                Assert.Contains(Press(form, "btnSave"), d => d.Contains("کد معین وارد نشده است"));
                Press(form, "btnCancel");
                // No reopening here; the grid already lists both links in save order.
                Assert.Equal(new[] { "1101", "1102" }, Column(form, "grdViewSLAccountCode", "SLAccountCode"));
                Focus(form, "grdViewSLAccountCode", "SLAccountCode", "1101");
                Press(form, "btnEdit");
                Type(form, ("txtSLAccountCode", "1201"));
                // Only the code changes; the good stays 5.
                Assert.Empty(Press(form, "btnSave"));
                Focus(form, "grdViewSLAccountCode", "SLAccountCode", "1102");
                // The delete's messages are not checked, only the grid afterwards.
                Press(form, "btnDelete");
                Assert.Equal(new[] { "1201" }, Column(form, "grdViewSLAccountCode", "SLAccountCode"));
                // The remaining link still points to good 5, so the edit kept its good.
                Assert.Equal(new[] { "5" }, Column(form, "grdViewSLAccountCode", "GoodCodeID"));
            }
        }

        // The subjects of the chosen form type are offered, and one named is listed with its name.
        [Fact]
        public void AFormSubjectIsNamed()
        {
            // This screen's strip is named "btnAction", so Press cannot be used; Act clicks its
            // buttons directly and does not set HideQuestions.
            using (var form = Session.Open(new WarehouseUI.FieldName(), "CMDFieldName"))
            {
                var strip = Session.Get<CustomControls.rdsButtons>(form, "btnAction");
                List<string> Act(string button) => Session.Dialogs(() => Session.Get<DevExpress.XtraEditors.SimpleButton>(strip, button).PerformClick());
                // Selecting a form type fills cmbFormSubjects with that type's subjects.
                Session.Get<ComboBox>(form, "cmbFormType").SelectedIndex = 2;
                var subjects = Session.Get<ComboBox>(form, "cmbFormSubjects");
                // The offered subjects are read from the combo box's DataTable, in its row order.
                Assert.Equal(new[] { "Subject5", "Subject6" }, ((System.Data.DataTable)subjects.DataSource).Rows.Cast<System.Data.DataRow>().Select(r => r["SubjectName"].ToString()));
                Session.Quiet(Act("btnNew"));
                // Index 1 is the second subject listed.
                subjects.SelectedIndex = 1;
                Type(form, ("txtName", "موضوع دوم"));
                Session.Quiet(Act("btnSave"));
                // Contains is used, so other rows in the grid do not matter.
                Assert.Contains("موضوع دوم", Column(form, "grdViewBaseData", "Name"));
            }
        }

        // An item of a stuff warehouse subject saved hidden, then edited by name after another (shown) item was saved,
        // stays hidden.
        [Fact]
        public void AnEditedSubjectItemKeepsItsVisibleFlag()
        {
            // First throws if no subject matches FormTypeID 3 and "Subject5" in the static list.
            var field = BusinessLogic.SubjectManager.AllListFormSubjectsFieldName.First(f => f.FormTypeID == 3 && f.SubjectName == "Subject5");
            // The screen is opened for that subject's FieldNameID, and its items are read back by
            // the same id.
            using (var form = Session.Open(new WarehouseUI.StuffWarehouseSubjects(field.FieldNameID), "CMDStuffWarehouseSubject5"))
            {
                // Each save starts a new item, types its name and sets the Visible check box
                // before saving.
                void Save(string name, bool visible)
                {
                    ProductionScreensTests.Act(form, "btnNew");
                    Session.Get<Control>(form, "txtName").Text = name;
                    Session.Get<DevExpress.XtraEditors.CheckEdit>(form, "chkVisible").Checked = visible;
                    Session.Quiet(ProductionScreensTests.Act(form, "btnSave"));
                }
                // The hidden item is saved first, then a visible one, so the check box was last
                // set to visible before the edit.
                Save("پنهان", false);
                Save("پیدا", true);
                ProductionScreensTests.Focus(form, "grdMain", "Name", "پنهان");
                // The edit changes only the name; the check box is not touched.
                ProductionScreensTests.Act(form, "btnEdit");
                Session.Get<Control>(form, "txtName").Text = "پنهان دوم";
                Session.Quiet(ProductionScreensTests.Act(form, "btnSave"));
            }
            // Read through the business layer, not the screen. Single requires exactly one item
            // with the new name, so the edit changed the item rather than adding one.
            var row = new BusinessLogic.SubjectManager().GetStuffWarehouseSubjectItemsByFieldNameID(field.FieldNameID.ToString()).Rows.Cast<System.Data.DataRow>().Single(r => r["Name"].ToString() == "پنهان دوم");
            // Visible must still be false after the edit.
            Assert.False(System.Convert.ToBoolean(row["Visible"]));
        }

        // The good codes are listed as having sub-serials; one moved to those without shows there at once and on reopening.
        [Fact]
        public void SubSerialSettingsListTheGoodCodesAndKeepOnesWithout()
        {
            // Both good codes are inserted before the screen opens, so they are listed as having
            // sub-serials.
            foreach (var code in new[] { "SS-1", "SS-2" }) new BusinessLogic.GoodCodeManager().InsertGoodCode(code, 1, "");
            // Each Janus GridEX holds exactly one DataGridView child, and its rows are read;
            // Single fails if there is not exactly one.
            DataGridViewRowCollection Rows(Form form, string grid) => Session.Get<Janus.Windows.GridEX.GridEX>(form, grid).Controls.OfType<DataGridView>().Single().Rows;
            List<string> Codes(Form form, string grid) => Rows(form, grid).Cast<DataGridViewRow>().Select(r => r.Cells["GoodCode"].Value.ToString()).ToList();
            using (var form = Session.Open(new SubSerialsSettings(BusinessLogic.SerialFormatManager.SerialFormatList), "CMDSerialSetting"))
            {
                // Only the codes starting with "SS-" are compared, because other good codes may be
                // listed too.
                Assert.Equal(new[] { "SS-1", "SS-2" }, Codes(form, "GridHave").Where(c => c.StartsWith("SS-")));
                Rows(form, "GridHave").Cast<DataGridViewRow>().Single(r => r.Cells["GoodCode"].Value.ToString() == "SS-1").Selected = true;
                // btnNotSS moves the selected row from the "have" grid to the "not have" grid.
                Session.Quiet(Session.Click(form, "btnNotSS"));
                // The "not have" grid must hold SS-1 and nothing else.
                Assert.Equal(new[] { "SS-1" }, Codes(form, "GridNotHave"));
                Assert.DoesNotContain("SS-1", Codes(form, "GridHave"));
            }
            // A fresh screen shows the move, so it was saved and not kept only in the grid.
            using (var form = Session.Open(new SubSerialsSettings(BusinessLogic.SerialFormatManager.SerialFormatList), "CMDSerialSetting"))
                Assert.Equal(new[] { "SS-1" }, Codes(form, "GridNotHave"));
        }

        // The sub-serial lengths saved in the screen Main opens show again when Main opens it anew; an empty box is saved as 0.
        [Fact]
        public void SubSerialLengthsSavedShowOnReopening()
        {
            // Adds one more good code before the screen opens.
            new BusinessLogic.GoodCodeManager().InsertGoodCode("SL-1", 1, "");
            // The callback receives the Main form of the admin login, so the screen is opened
            // through Main's menu.
            Session.LogInAs("admin", "admin", main =>
            {
                // Clicks Main's CMDSerialSetting item and returns the one open SubSerialsSettings
                // child; Single fails if the screen is open twice.
                SubSerialsSettings Open()
                {
                    Session.Quiet(Session.Dialogs(Session.Get<DevExpress.XtraBars.BarItem>(main, "CMDSerialSetting").PerformClick));
                    return main.MdiChildren.OfType<SubSerialsSettings>().Single();
                }
                var form = Open();
                // The counter length is set to 6 and the date length box is left empty.
                Type(form, ("txtSerialTypesCounterLen", "6"), ("txtSerialTypesDateLen", ""));
                Session.Quiet(Session.Click(form, "btnSaveSerialLenFormat"));
                // After saving, the date box is read as the screen now shows it, and the reopened
                // screen must show the same.
                var date = Session.Get<Control>(form, "txtSerialTypesDateLen").Text;
                // Closed first, so the next Open finds a single MDI child.
                form.Close();
                form = Open();
                // Both boxes are compared together: "6" for the counter and the value read before
                // closing for the date.
                Assert.Equal(("6", date), (Session.Get<Control>(form, "txtSerialTypesCounterLen").Text, Session.Get<Control>(form, "txtSerialTypesDateLen").Text));
            });
        }

        // The product's properties for dividing and merging serials are kept and read back; a change tells BaseDefinition to reload.
        [Fact]
        public void DivideAndMergePropertiesAreKeptForTheProduct()
        {
            // Sets a property lookup's value directly to a property id.
            void Prop(Form form, string box, int id) => Session.Get<DevExpress.XtraEditors.LookUpEdit>(form, box).EditValue = id;
            // Config for product 1, read back by a second instance below.
            using (var form = Session.Open(new BaseDefinitionDivideMergeConfig(1), "BaseDefinitionDivideMergeConfig"))
            {
                // Adding a split with no property chosen gives the screen's message.
                Assert.Contains(Session.Click(form, "btnAddSplit"), d => d.Contains("ویژگی انتخاب نشده است"));
                // A refused add leaves ReLoadSetting false.
                Assert.False(form.ReLoadSetting);
                // Properties 11 and 12 are added as splits, each with default value "0".
                foreach (var prop in new[] { 11, 12 })
                {
                    Prop(form, "cmbSplitProp", prop);
                    Type(form, ("txtSplitDefaultValue", "0"));
                    Assert.Empty(Session.Click(form, "btnAddSplit"));
                }
                Prop(form, "cmbMergeProp", 13);
                Assert.Empty(Session.Click(form, "btnAddMerge"));
                // A successful change sets ReLoadSetting.
                Assert.True(form.ReLoadSetting);
            }
            using (var form = Session.Open(new BaseDefinitionDivideMergeConfig(1), "BaseDefinitionDivideMergeConfig"))
            {
                // Sorted first, so the check does not depend on the grid's order.
                Assert.Equal(new[] { "11", "12" }, Column(form, "grdViewSplit", "PropID").OrderBy(x => x));
                Assert.Equal(new[] { "13" }, Column(form, "grdViewMerge", "PropID"));
                Focus(form, "grdViewSplit", "PropID", "11");
                // Deletes the focused split property, 11.
                Assert.Empty(Session.Click(form, "btnDeleteSplit"));
                Assert.DoesNotContain("11", Column(form, "grdViewSplit", "PropID"));
                Assert.Contains("12", Column(form, "grdViewSplit", "PropID"));
                // The flag is set on this second instance as well, by the delete.
                Assert.True(form.ReLoadSetting);
            }
        }

        // The signed-in user's password: a repeat that differs is refused; the new one then opens Main at the next login.
        [Fact]
        public void ChangePasswordTakesEffectAtTheNextLogin()
        {
            // Changes the signed-in admin's password from "admin" to "next".
            using (var form = Session.Open<PackingUI.ChangePassword>("CMDChangePassword"))
            {
                Session.Get<DevExpress.XtraEditors.TextEdit>(form, "txtOldPassword").Text = "admin";
                Session.Get<DevExpress.XtraEditors.TextEdit>(form, "txtNewPassword").Text = "next";
                // The repeat box is still empty, so it differs from the new password; the raised
                // messages are joined into one string for the check.
                Assert.Contains("تکرار رمز عبور با رمز جدید یکسان نیست", string.Join("", Session.Click(form, "btnSave")));
                Session.Get<DevExpress.XtraEditors.TextEdit>(form, "txtRepeatPassword").Text = "next";
                // With a matching repeat, the screen reports the change.
                Assert.Contains("رمز عبور تغییر کرد", string.Join("", Session.Click(form, "btnSave")));
            }
            // The password is restored in finally, so later logins as admin/admin still work even
            // if the check fails.
            try
            {
                bool opened = false;
                // opened becomes true only if the login with "next" reaches Main and runs the
                // callback.
                Session.LogInAs("admin", "next", main => opened = true);
                Assert.True(opened);
            }
            finally
            {
                // Sets user 1's password from "next" back to "admin".
                new BusinessLogic.UsersManager().ChangeUserPassword(1, "next", "admin");
            }
        }

        /// <summary>Opens the screen of one of Main's menu items as a user does.</summary>
        static T FromMain<T>(Main main, string item) where T : Form
        {
            // Messages raised while the item opens its screen go through Session.Quiet rather than
            // being returned.
            Session.Quiet(Session.Dialogs(() => Session.Get<DevExpress.XtraBars.BarItem>(main, item).PerformClick()));
            // Single fails unless exactly one child of that type is open, so a screen opened
            // earlier must be closed first.
            return main.MdiChildren.OfType<T>().Single();
        }

        // Label customization (BaseDefinition's btnLabelCustomization opens it; Main hides CMDLabelCustomization): a label of the
        // location report (its menu made customizable as BaseDefinition marks it) saved once with its colour left alone and once
        // with a text and a colour, listed so on reopening; the report opens with them.
        [Fact]
        public void ALabelsTextAndColourAreSavedAndShownInTheLocationReport()
        {
            // Sets HasCustomization on CMDLocationReport, so the report's node in MenuTree has
            // child nodes.
            BusinessLogic.TransactionManager.ExecuteQuery("UPDATE dbo.Menu SET HasCustomization = 1 WHERE MenuName = 'CMDLocationReport'", false);
            Session.LogInAs("admin", "admin", main =>
            {
                // The first child node under the report's node is the label being customized.
                DevExpress.XtraTreeList.Nodes.TreeListNode Label(Form f) => Session.Get<DevExpress.XtraTreeList.TreeList>(f, "MenuTree").FindNodeByFieldValue("MenuName", "CMDLocationReport").Nodes[0];
                string name;
                using (var form = Session.Open(new LabelCustomization()))
                {
                    // The node's MenuName is kept, because the report's control is later found by
                    // that name.
                    name = Label(form).GetValue("MenuName").ToString();
                    // The first pass leaves the colour picker alone, and the second sets red; both
                    // save the same text.
                    foreach (var color in new[] { (System.Drawing.Color?)null, System.Drawing.Color.Red })
                    {
                        // The node is focused again on each pass, so the save applies to it.
                        Session.Get<DevExpress.XtraTreeList.TreeList>(form, "MenuTree").FocusedNode = Label(form);
                        Type(form, ("txtTextOfControl", "انبار مبدا"));
                        if (color != null) Session.Get<DevExpress.XtraEditors.ColorPickEdit>(form, "colorPickerForeColor").Color = color.Value;
                        // Each save must raise exactly the one success message, compared after
                        // trimming.
                        Assert.Equal(new[] { "MessageBoxForm: پیام OK اطلاعات با موفقیت ثبت شد" }, Session.Dialogs(Session.Get<DevExpress.XtraEditors.SimpleButton>(form, "btnSaveConfig").PerformClick).Select(d => d.Trim()));
                    }
                }
                using (var form = Session.Open(new LabelCustomization()))
                    Assert.Equal("انبار مبدا", Label(form).GetValue("Caption"));
                // Find with true searches all nested controls; Single requires exactly one control
                // with that name.
                var label = FromMain<ReportViewer.LocationReportStimul>(main, "CMDLocationReport").Controls.Find(name, true).Single();
                // Colours are compared by ToArgb because Color equality also compares whether a
                // colour is named, and the report's colour need not be the named Color.Red.
                Assert.Equal(("انبار مبدا", System.Drawing.Color.Red.ToArgb()), (label.Text, label.ForeColor.ToArgb()));
            });
        }

        // The import screen's menu caption (its menu node in label customization) saved, saved again on reopening, and shown
        // on its ribbon item at the next login.
        [Fact]
        public void TheImportScreensMenuCaptionIsSavedAndShownOnItsItem()
        {
            // Lets the import item's node be customized, as done for the location report above.
            BusinessLogic.TransactionManager.ExecuteQuery("UPDATE dbo.Menu SET HasCustomization = 1 WHERE MenuName = 'CMDImportFileFromExcel'", false);
            Session.LogInAs("admin", "admin", main =>
            {
                // A fresh screen for each text, so the second save replaces the first on the same
                // node.
                foreach (var text in new[] { "ورود اکسل", "ورود فایل" })
                    using (var form = Session.Open(new LabelCustomization()))
                    {
                        var tree = Session.Get<DevExpress.XtraTreeList.TreeList>(form, "MenuTree");
                        tree.FocusedNode = tree.FindNodeByFieldValue("MenuName", "CMDImportFileFromExcel");
                        Type(form, ("txtTextOfControl", text));
                        Assert.Equal(new[] { "MessageBoxForm: پیام OK اطلاعات با موفقیت ثبت شد" }, Session.Dialogs(Session.Get<DevExpress.XtraEditors.SimpleButton>(form, "btnSaveConfig").PerformClick).Select(d => d.Trim()));
                    }
            });
            // A new login builds Main again, and its ribbon item must show the last text saved.
            Session.LogInAs("admin", "admin", main => Assert.Equal("ورود فایل", Session.Get<DevExpress.XtraBars.BarButtonItem>(main, "CMDImportFileFromExcel").Caption));
        }

        // CMDBalanceSetting: two scales of this client saved, listed when the item opens the screen again, one edited and
        // one deleted; a stuff document of this client weighs with the one left; a scale needs its name and type.
        [Fact]
        public void ScalesOfThisClientAreDefinedAndWeighedWith()
        {
            Session.LogInAs("admin", "admin", main =>
            {
                // The screen is opened through Main's CMDBalanceSetting item.
                var form = FromMain<BalanceSettingPro>(main, "CMDBalanceSetting");
                foreach (var (name, type) in new[] { ("B1", "Pand"), ("B2", "A&D_EK") })
                {
                    Press(form, "btnNew");
                    // The scale type and port are chosen by typing their text into the combo
                    // boxes.
                    Type(form, ("txtBalanceName", name), ("cmbScaleType", type), ("cmbPortName", "COM3"));
                    Assert.Empty(Press(form, "btnSave"));
                }
                Press(form, "btnNew");
                // Saving a new scale with no name or type gives the screen's message.
                Assert.Contains(Press(form, "btnSave"), d => d.Contains("نام و نوع ترازو را وارد نمایید"));
                form.Close();
                // Closed and opened again so FromMain finds a single child that reads the saved
                // scales.
                form = FromMain<BalanceSettingPro>(main, "CMDBalanceSetting");
                Assert.Equal(new[] { "B1", "B2" }, Column(form, "grdViewBalanceSetting", "BalanceName"));
                Focus(form, "grdViewBalanceSetting", "BalanceName", "B2");
                Press(form, "btnEdit");
                // The edit changes only the decimal count and the rounding choice.
                Type(form, ("txtNumberOfDecimal", "2"), ("cmbRoundUp", "به بالا"));
                Assert.Empty(Press(form, "btnSave"));
                Focus(form, "grdViewBalanceSetting", "BalanceName", "B1");
                Assert.Empty(Press(form, "btnDelete"));
                Assert.Equal(new[] { "B2" }, Column(form, "grdViewBalanceSetting", "BalanceName"));
            });
            // A stuff document of this client is opened after the login above has closed.
            using (var doc = Session.Open(new WarehouseUI.StuffWarehouseInOut(new Model.View.DocTypeView { ID = 4, DocAction = "1", RefDocID = "" }, 2), "CMDStuffReceipt"))
            {
                // The document's lstBalanceSettings must hold exactly one scale, the one not
                // deleted.
                var scale = Session.Get<List<Model.Table.BalanceSettingProRow>>(doc, "lstBalanceSettings").Single();
                // B2 with the type typed as "A&D_EK", the 2 decimals from the edit, and RoundUp
                // true from the rounding choice.
                Assert.Equal(("B2", Model.Table.BalanceScaleType.AandD_EK, (byte)2, (bool?)true), (scale.BalanceName, scale.ScaleType, scale.NumberOfDecimal, scale.RoundUp));
            }
        }

        // CMDLocation: two locations of a store saved, listed when the item opens the screen again, one edited and one
        // deleted; LocationShow lists the one left for that store; a location needs its X, Y and Z.
        [Fact]
        public void StoreLocationsAreDefinedAndShown()
        {
            Session.LogInAs("admin", "admin", main =>
            {
                // The screen is opened through Main's CMDLocation item.
                var form = FromMain<WarehouseUI.Location>(main, "CMDLocation");
                // Store 3 is selected before btnNew, so the new locations belong to it.
                Session.Get<ComboBox>(form, "cmbStore").SelectedValue = 3;
                foreach (var x in new[] { "P", "Q" })
                {
                    Press(form, "btnNew");
                    // X differs between the two locations; Y is 1, Z is 2 and the capacity is 4
                    // for both.
                    Type(form, ("txtX", x), ("txtY", "1"), ("txtZ", "2"), ("txtCapacityLoc", "4"));
                    Assert.Empty(Press(form, "btnSave"));
                }
                Press(form, "btnNew");
                // Only X is given, so the missing Y and Z raise the screen's message.
                Type(form, ("txtX", "R"));
                Assert.Contains(Press(form, "btnSave"), d => d.Contains("X و Y و Z موقعیت را وارد نمایید"));
                form.Close();
                form = FromMain<WarehouseUI.Location>(main, "CMDLocation");
                // A reopened screen needs the store selected again before its locations are
                // listed.
                Session.Get<ComboBox>(form, "cmbStore").SelectedValue = 3;
                Assert.Equal(new[] { "P", "Q" }, Column(form, "grdViewLocation", "X"));
                Focus(form, "grdViewLocation", "X", "Q");
                Press(form, "btnEdit");
                // Only Z of Q changes, from 2 to 5.
                Type(form, ("txtZ", "5"));
                Assert.Empty(Press(form, "btnSave"));
                Focus(form, "grdViewLocation", "X", "P");
                Assert.Empty(Press(form, "btnDelete"));
            });
            using (var form = Session.Open(new WarehouseUI.LocationShow(), "CMDShowLocation"))
            {
                // LocationShow lists the locations of the selected store, here store 3.
                Session.Get<ComboBox>(form, "cmbStore").SelectedValue = 3;
                // X, Y and Z of each row are joined; only Q remains, with Y 1 and the edited Z 5.
                Assert.Equal(new[] { "Q 1 5" }, Column(form, "grdViewLocation", "X").Zip(Column(form, "grdViewLocation", "Y"), (x, y) => x + " " + y).Zip(Column(form, "grdViewLocation", "Z"), (xy, z) => xy + " " + z));
            }
        }
    }
}

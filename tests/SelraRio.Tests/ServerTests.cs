/*
 * Runs the client's business-logic managers against the server that ServerFixture provides, and
 * checks that what one manager call saves comes back through the matching read, list, update or
 * delete call. Most tests create their own rows under distinct codes and look them up by those
 * codes, not by position. The later tests drive real screens through the Session helpers: they
 * open a form by its menu name, fill controls, press buttons or invoke private handlers by
 * reflection, and collect the dialogs raised on the way. Static caches such as
 * lstAllStuffAndStuffBatch, TypesList and lstAllVisibleGoodCode are set to null before a read so
 * that the next access reloads them. The "Api" collection keeps xUnit from running this class in
 * parallel with the other classes of that collection.
 */
using System;
using System.Linq;
using SelraRio.BusinessLogic;
using Xunit;

namespace SelraRio.Tests
{
    /// <summary>The client's managers against the web API server stand-in.</summary>
    [Collection("Api")]
    public class ServerTests : IClassFixture<ServerFixture>
    {
        /// <summary>
        /// xUnit builds a new test-class instance for each test, so every test gets its own
        /// CostCenterManager.
        /// </summary>
        readonly CostCenterManager costCenters = new CostCenterManager();
        /// <summary>
        /// Kept so that the screen tests can pass it to Session.LogIn.
        /// </summary>
        readonly ServerFixture server;

        /// <summary>
        /// Runs for every test, because each test has its own instance, so server.Use() is called
        /// before each test body.
        /// </summary>
        public ServerTests(ServerFixture server) { this.server = server; server.Use(); }

        /// <summary>
        /// Finds the cost center by its code, or returns null when none has it. SingleOrDefault
        /// throws when two rows share a code, so each test that calls this uses a code of its own.
        /// </summary>
        CostCenterManager.clsCostCenter Saved(string code) =>
            costCenters.GetCostCenterList().SingleOrDefault(c => c.CostCenterCode == code);

        [Fact]
        public void SavedCostCenterComesBackInList()
        {
            // An empty ID string asks for a new row, and the assertion on ID > 0 below shows that
            // one was created. The tests also use "-1" and "0" as the ID of a new row.
            costCenters.SaveCostCenter("", "مرکز", "Centre", "S1");
            var saved = Saved("S1");
            Assert.NotNull(saved);
            Assert.Equal("Centre", saved.CostCenterNameEng);
            // A positive ID proves that the server assigned a key, not just that it echoed the
            // input.
            Assert.True(saved.ID > 0);
        }

        [Fact]
        public void SavedCityComesBackByItsNewID()
        {
            var cities = new CityManager();
            // A null ID inserts a city, and SaveCity returns the new key, which is then used
            // directly for the read.
            int id = cities.SaveCity(null, 3, "شهر", "Town");
            Assert.Equal("Town", cities.GetCityByID(id).CityEng);
        }

        [Fact]
        public void SaveWithAnIDUpdatesThatRow()
        {
            // Saved as a new row with "-1", then re-saved under its real ID, so the second call
            // must update this row rather than add one.
            costCenters.SaveCostCenter("-1", "قبل", "Before", "U1");
            int id = Saved("U1").ID;
            costCenters.SaveCostCenter(id.ToString(), "بعد", "After", "U1");
            Assert.Equal("After", Saved("U1").CostCenterNameEng);
            // The ID stays the same and Saved still finds exactly one U1 row, so the update did
            // not insert a duplicate.
            Assert.Equal(id, Saved("U1").ID);
        }

        [Fact]
        public void DeletedCostCenterLeavesTheList()
        {
            costCenters.SaveCostCenter("0", "حذف", "Gone", "D1");
            // The delete call takes the key as a string, so the int ID is converted first.
            costCenters.DeleteCostCenterByID(Saved("D1").ID.ToString());
            Assert.Null(Saved("D1"));
        }

        [Fact]
        public void RollBackUndoesWhatTheTransactionSaved()
        {
            // Opening a transaction sets Api.ClientConnectionId. Saves made while it is set belong
            // to that transaction until the rollback.
            TransactionManager.BeginTransaction();
            Assert.False(string.IsNullOrEmpty(API.Api.ClientConnectionId));
            costCenters.SaveCostCenter("", "موقت", "Temporary", "T1");
            // The row can be seen inside the transaction before the rollback, so the null check
            // after the rollback proves that the rollback removed it.
            Assert.NotNull(Saved("T1"));
            TransactionManager.RollBackTransaction();
            // The rollback clears the connection ID back to null, so later calls no longer run
            // under a transaction.
            Assert.Null(API.Api.ClientConnectionId);
            Assert.Null(Saved("T1"));
        }

        [Fact]
        public void SavedGroupComesBackUnderItsOwnKeyName()
        {
            var stuff = new StuffManager();
            // InsertUpdateStuffGroup returns the new key as a string. The row is found by its code
            // and its StuffGroupID column is compared as text with that key.
            string id = stuff.InsertUpdateStuffGroup("-1", "گروه", "G1", "", null);
            var row = stuff.GetStuffGroups().Rows.Cast<System.Data.DataRow>().Single(r => r["StuffGroupCode"].ToString() == "G1");
            Assert.Equal(id, row["StuffGroupID"].ToString());
        }

        // The seeded admin holds each button his screens check, under the screen (the good's edit, the documents' status changes).
        [Fact]
        public void SeededAdminMayUseTheButtonsOfADefinitionScreen()
        {
            // User 1 and the seeded screens. A tuple list lets one test check several screen and
            // button pairs, and the assertion message names the pair that failed.
            foreach (var (screen, button) in new[] { ("CMDCity", "btnSave"), ("CMDGoodCode", "btnEditCMDGoodCode"), ("CMDListOfDocuments", "btnChangeDocStatus"), ("CMDListOfDocuments", "btnChangeDocStatusToTemporary") })
                Assert.True(Utility.General.Instance.GetButtonPermission(new ObjectUserManager().GetrdsButtonsPermission(1, 1, screen), button), screen + " " + button);
        }

        // A permit saved as the permit screen saves it (header, then a line of a good made in کد کالا).
        static (PermissionManager, int) Permit(string period, string fromTo, string goodCode, string qty)
        {
            // The Exit form type selects exit permits. The permit number is requested before
            // saving so that the header takes the next free number for this period.
            var permits = new PermissionManager(SharedLibrary.Enum.PermissionFormType.Exit);
            string no = permits.GetLastPermissionNo(period, "1");
            // "-1" saves a new header, and the returned int ID is the parent key of the line
            // below.
            int id = permits.SavePermission("-1", no, fromTo, "1", "1405/01/02", "", period, "0", "1", "-1", "1", "0");
            // InsertGoodCode returns a table whose first cell holds the new good's ID, which the
            // line refers to.
            var good = new GoodCodeManager().InsertGoodCode(goodCode, 1, "", "").Rows[0][0].ToString();
            // Only the line's good and quantity vary. The caller receives the manager and the
            // header ID so that it can read or delete the permit afterwards.
            permits.SavePermissionLine("-1", id.ToString(), good, qty, "1", "", "0", "");
            return (permits, id);
        }

        [Fact]
        public void NextNumberFollowsTheStoredNumbersOfThePeriod()
        {
            var permits = new PermissionManager(SharedLibrary.Enum.PermissionFormType.Exit);
            // The number before any permit of this test exists. One saved permit must raise it by
            // exactly one, for example from 5 to 6.
            int first = int.Parse(permits.GetLastPermissionNo("3", "1"));
            Permit("3", "1", "N1", "1");
            Assert.Equal(first + 1, int.Parse(permits.GetLastPermissionNo("3", "1")));
            // The same period with "2" as the second argument has no stored permits, so numbering
            // starts at "1".
            Assert.Equal("1", permits.GetLastPermissionNo("3", "2"));
            // At least one FromTo row exists, the seeded party that permits refer to as "1".
            Assert.True(long.Parse(new FromToManager().GetMAxFromToID()) >= 1);
        }

        [Fact]
        public void HeaderLinesComeBackWithTheirGoodsAndGoWithTheHeader()
        {
            var (permits, id) = Permit("4", "1", "L1", "7");
            // Empty grid options, the header ID and paging arguments 1 and 4. Single() requires
            // exactly one line for this header.
            var line = permits.MakeGoodInfoSQLQueryByPermissionID(new System.Collections.Generic.List<SharedLibrary.GridOption.GridOptionModel>(), id, 1, 4).Rows.Cast<System.Data.DataRow>().Single();
            Assert.Equal("L1", line["GoodCode"].ToString());
            Assert.Equal("7", line["Count"].ToString());
            permits.DeletePermissionByID(id.ToString());
            // After the header is deleted, the same query returns no lines, so lines do not
            // outlive their header.
            Assert.Equal(0, permits.MakeGoodInfoSQLQueryByPermissionID(new System.Collections.Generic.List<SharedLibrary.GridOption.GridOptionModel>(), id, 1, 4).Rows.Count);
        }

        [Fact]
        public void ARowNamesTheRowsItsIDsPointTo()
        {
            var (permits, id) = Permit("3", "1", "F1", "2");
            // Item1 of the returned tuple is the table of permits. The row is matched by its ID,
            // and FromToName must resolve the header's FromTo ID "1" to the seeded party's name.
            var row = permits.GetPermissionForUserXPermission(1, 3, 1, 100, false).Item1.Rows.Cast<System.Data.DataRow>().Single(r => r["ID"].ToString() == id.ToString());
            Assert.Equal("شرکت نمونه", row["FromToName"].ToString());
        }

        [Fact]
        public void AddStoresAsInsertAndANameOfTheSameWordsReadsIt()
        {
            var formats = new SerialFormatManager();
            // The item length is passed as the string "6" and read back as the int ItemLenght 6,
            // so the stored value is parsed on the way back.
            formats.AddSerialFormat(1, "LG", "قطعه", "Part", "6", "0", null, 1, "1", "");
            Assert.Equal(6, formats.GetFormatSerialByProductID(1, true).Single(f => f.LabelGroup == "LG").ItemLenght);
        }

        [Fact]
        public void ANameMistypedOrShortenedFromItsControllersIsTheControllers()
        {
            var sequences = new SequenceManager();
            sequences.InsertSquence(1, "توالی", "Seq1", true, null, true, false);
            var row = sequences.GetSeqByProductID(1).Rows.Cast<System.Data.DataRow>().Single(r => r["SequenceNameEng"].ToString() == "Seq1");
            // The ID read from the list row must reopen the same sequence by itself.
            Assert.Equal("Seq1", sequences.GetSequenceByID(Convert.ToInt32(row["ID"])).Rows[0]["SequenceNameEng"]);
        }

        [Fact]
        public void ANameLedByItsAreaIsTheControllers()
        {
            var pod = new Logic.BusinessLogic.PerformanceOfOperatorsDevicesManager();
            // A null ID inserts a new type under property 9, and reading by property 9 must return
            // just this one.
            pod.SaveTypes(null, 9, "نوع", "T9", true);
            Assert.Equal("T9", pod.GetTypesByPropID(9).Single().Code);
        }

        [Fact]
        public void ADocumentIsReadFromItsHeaderRows()
        {
            var invoices = new InvoiceManager();
            // -1 makes a new header with invoice number 51. The value 77 passed here is the same
            // one GetInvoice filters by below.
            invoices.InserUpdateInvoiceHeader(-1, "", 51, "", 1, 1, 1, 77, "", null, null, "", "", null, true, "1405/01/02", "", false, "", null);
            Assert.Equal("51", invoices.GetInvoice(77, 1, 10, "").Rows.Cast<System.Data.DataRow>().Single()["InvoiceNo"].ToString());
        }

        [Fact]
        public void RightsGrantedInUsersReachTheUser()
        {
            // A rights table in the shape that InsertUpdateUserObject takes: user 5 with three
            // object IDs, the third inactive.
            var rights = new System.Data.DataTable();
            rights.Columns.Add("UserID", typeof(int));
            rights.Columns.Add("ObjectID", typeof(int));
            rights.Columns.Add("IsActive", typeof(bool));
            rights.Rows.Add(5, 706, true);
            rights.Rows.Add(5, 709, true);
            rights.Rows.Add(5, 710, false);
            var users = new ObjectUserManager();
            users.InsertUpdateUserObject(rights, "1", 1);
            // Reads the button rights of user 5 on the good-code screen after the first save.
            var buttons = users.GetrdsButtonsPermission(5, 1, "CMDGoodCode");
            Assert.True(Utility.General.Instance.GetButtonPermission(buttons, "btnSave"));
            Assert.False(Utility.General.Instance.GetButtonPermission(buttons, "btnDelete"));
            // The second save drops the third right and deactivates the second. btnSave becomes
            // refused afterwards, so a re-save replaces what the first save granted.
            rights.Rows.RemoveAt(2);
            rights.Rows[1]["IsActive"] = false;
            users.InsertUpdateUserObject(rights, "1", 1);
            Assert.False(Utility.General.Instance.GetButtonPermission(users.GetrdsButtonsPermission(5, 1, "CMDGoodCode"), "btnSave"));
        }

        [Fact]
        public void AVisibleListGivesItsViewColumnsAndLeavesHiddenRowsOut()
        {
            var goods = new GoodCodeManager();
            foreach (var (code, visible) in new[] { ("V1", true), ("V2", false) })
            {
                // Each good is inserted and then updated, because Visible and the name are only
                // set by UpdateGoodCode.
                int id = Convert.ToInt32(goods.InsertGoodCode(code, 1, "", "").Rows[0][0]);
                goods.UpdateGoodCode(new SharedLibrary.GoodCode.UpdateGoodCodeModel { ID = id, GoodCode = code, GoodCodeName = "کالا " + code, GoodCodeUnitID = 1, Visible = visible });
            }
            var listed = goods.GetListAllVisibleGoodCode();
            Assert.Equal("کالا V1", listed.Single(g => g.GoodCode == "V1").GoodCodeName);
            // V2 was saved with Visible false, so the visible list must leave it out completely.
            Assert.DoesNotContain(listed, g => g.GoodCode == "V2");
        }

        [Fact]
        public void ANumberedEntityIsItsOwnUnlessItsNumberlessNameIsStored()
        {
            var subjects = new SubjectManager();
            // The two subjects are saved to separate tables. GetSubject5 must return only the
            // first, which Single() checks.
            subjects.InsertUpdateSubject5("", "پنج");
            subjects.InsertUpdateSubject6("", "شش");
            Assert.Equal("پنج", subjects.GetSubject5().Rows.Cast<System.Data.DataRow>().Single()["Name"]);
            // Exactly one user named admin exists for user list 1.
            Assert.Equal(1, new UsersManager().GetUsers(1).Count(u => u.UserName == "admin"));
        }

        [Fact]
        public void AViewAnswersAStoredColumnUnderTheNameItsReaderTakes()
        {
            var clients = new ClientChangeDataManager();
            clients.InsertClientChangeData("10.0.0.9", 1, false, false, false);
            // The client row is found by the value read back from its IP column.
            Assert.Contains(clients.GetAllClientsCurrentlyUsingApplication().Rows.Cast<System.Data.DataRow>(), r => r["IP"].ToString() == "10.0.0.9");
        }

        [Fact]
        public void AKeyNamingAViewColumnFiltersOnItsSource()
        {
            var assets = new AssetManager();
            assets.SaveLocation("", "گروه", "GL", "");
            // Locations without a group are read with an empty group ID. The GL row's ID becomes
            // the group of the next location.
            string group = assets.GetLocationByGroupID("").Rows.Cast<System.Data.DataRow>().Single(r => r["Code"].ToString() == "GL")["ID"].ToString();
            assets.SaveLocation("", "قفسه", "S1", group);
            var listed = assets.GetLocationByGroupID(group).Rows.Cast<System.Data.DataRow>().ToList();
            Assert.Equal("S1", listed.Single()["Code"]);
            // Filtering by the group returns only the child S1, and its GroupLocationID column
            // carries the group's ID.
            Assert.Equal(group, listed.Single()["GroupLocationID"].ToString());
        }

        [Fact]
        public void ALogRowIsStampedWhenStoredAndNamesItsUser()
        {
            // The log row takes the current user, so this user is set before saving, and the test
            // reads the name "admin" back for user 1.
            Utility.General.CurrentUserID = 1;
            var goods = new GoodManager();
            goods.InsertLogForms(SharedLibrary.Enum.FormType.GoodCode, SharedLibrary.Enum.DocState.New, "D7");
            var log = goods.GetLogForms("").Single(l => l.DocNo == "D7");
            Assert.Equal("admin", log.User);
            // DocDate is the Persian-calendar form of today's date, stamped when the row is
            // stored.
            Assert.Equal(SharedLibrary.Extension.ToPersianDate(DateTime.Now), log.DocDate);
        }

        // A plain UPDATE by the ID, and by another column as BaseDefinition marks a menu by its name:
        // LabelCustomization then lists that menu. Another SQL changes nothing.
        [Fact]
        public void APlainUpdateOfOneTableByOneColumnChangesTheStoredRows()
        {
            // The value contains a comma and a doubled quote. Both must reach the column as one
            // literal, with the doubled quote stored as a single quote.
            TransactionManager.ExecuteQuery("Update Products Set Email = N'a@b, c''d' , CheckSeqPropIDInPacking_S = 4 Where ID = 1", false);
            var product = new ProductManager().GetProducts().Rows.Cast<System.Data.DataRow>().Single(r => r["ID"].ToString() == "1");
            Assert.Equal("a@b, c'd", product["Email"]);
            Assert.Equal("4", product["CheckSeqPropIDInPacking_S"].ToString());
            // A WHERE clause with a second condition on another column returns no rows and leaves
            // Email as it was, as the next assertion checks.
            Assert.Equal(0, TransactionManager.ExecuteQuery("Update Products Set Email = N'x' Where Code = 1 And ID = 1", false).Rows.Count);
            // Rows[0] is assumed to be product 1 here.
            Assert.Equal("a@b, c'd", new ProductManager().GetProducts().Rows[0]["Email"]);
            // Logs in before marking the menu so that the LabelCustomization screen opened below
            // reads the new flag.
            Session.LogIn(server);
            TransactionManager.ExecuteQuery("UPDATE dbo.Menu SET HasCustomization = 1 WHERE MenuName = 'CMDConfigSLAccountCode'", false);
            // LogInAs runs the callback with the main form while logged in as admin, and the
            // screen is opened and disposed inside it.
            Session.LogInAs("admin", "admin", main =>
            {
                using (var form = Session.Open(new LabelCustomization(), "CMDLabelCustomization"))
                    Assert.NotNull(Session.Get<DevExpress.XtraTreeList.TreeList>(form, "MenuTree").FindNodeByFieldValue("MenuName", "CMDConfigSLAccountCode"));
            });
        }

        [Fact]
        public void APasswordChangeChecksTheOldHashAndTakesEffect()
        {
            var users = new UsersManager();
            // A wrong old password is refused and changes nothing, so the next call still succeeds
            // with the old "admin".
            Assert.False(users.ChangeUserPassword(1, "wrong", "next"));
            Assert.True(users.ChangeUserPassword(1, "admin", "next"));
            // The stored Password holds GetHashPass of the new password, not the plain text.
            Assert.Equal(Utility.General.GetHashPass("next"), users.GetUserByUserName(1, "admin").Password);
            // Sets the password back to "admin", which the LogInAs("admin", "admin") calls in
            // other tests depend on.
            Assert.True(users.ChangeUserPassword(1, "next", "admin"));
        }

        // The user a permit's serial reading joins to it (PermissionSerial) is its user when the permit's users are asked for.
        [Fact]
        public void AUserJoinedToAPermitIsAmongItsUsers()
        {
            var users = new UsersManager();
            // A null ID inserts a link of user 1 to permission 4242. Reading by 4242 must return
            // only this link, formatted as "ID UserID".
            int id = users.SaveUserXPermission(null, 1, 4242);
            Assert.Equal(new[] { id + " 1" }, users.GetUserXPermissionByPermissionID(4242).Select(u => u.ID + " " + u.UserID));
        }

        [Fact]
        public void AnUpdateKeepsTheColumnsItWasNotSent()
        {
            var pod = new Logic.BusinessLogic.PerformanceOfOperatorsDevicesManager();
            var start = new DateTime(2026, 1, 2, 8, 0, 0);
            // Saved with only a start time. The null arguments leave the other fields empty.
            int id = pod.SaveTimeSheet(null, 3, start, null, null, 1);
            // The start is passed as null and only the end is given, so the stored start must
            // survive the update.
            pod.UpdateEndAndStartDate(id, null, start.AddHours(2), 2);
            var sheet = pod.GetTimeSheetByFilters(null, null, null).Single(t => t.ID == id);
            Assert.Equal(start, sheet.StartDateTime);
            Assert.Equal(start.AddHours(2), sheet.EndDateTime);
        }

        [Fact]
        public void ALookupByCodeAndIDFindsTheCodeOnOtherRowsOnly()
        {
            var doors = new LoadingMouthManager();
            doors.InsertUpdateLoadingMouth("", "در", "Door", "", "C9");
            // Looks the new row up by its code alone to get its ID.
            string id = doors.GetLoadingMouthByCode("C9").Rows[0]["ID"].ToString();
            // Searching with the row's own ID finds nothing, because the lookup excludes that ID.
            // With ID "0" the same code is found once.
            Assert.Equal(0, doors.GetLoadingMouthByCodeAndID("C9", id).Rows.Count);
            Assert.Equal(1, doors.GetLoadingMouthByCodeAndID("C9", "0").Rows.Count);
        }

        [Fact]
        public void AListOfTwoEntitiesGivesEachRowWithItsRowsOfTheOther()
        {
            int group = int.Parse(new StuffManager().InsertUpdateStuffGroup("-1", "گروه ب", "GB", "", null));
            // The stuff is placed in the group just made and returns its int ID, which becomes the
            // batch's parent.
            int stuff = new StuffManager().InsertUpdateStuff(new SharedLibrary.Stuff.SaveModel { StuffCode = "B1", StuffName = "ماده", StuffGroupID = group, GoodUnitID = 1, Visible = true });
            new StuffBatchManager().InsertUpdateStuffBatch("", stuff.ToString(), "بچ ۱", "", null, "", "", "True");
            // The combined list has one row per stuff and batch pair. Filtering on GoodCode B1
            // must leave only the batch just saved.
            var rows = new CrmTaskManager().GetAllStuffAndStuffBatch(false).Rows.Cast<System.Data.DataRow>().Where(r => r["GoodCode"].ToString() == "B1").ToList();
            Assert.Equal("بچ ۱", rows.Single()["StuffBatchName"]);
            // A view's constant (IsTrackingNo=false) answers only where the row has no value of its own.
            new StuffManager().UpdateStuffBoolsByID(stuff.ToString(), "True", "0", "True");
            // Clears the static cache so that the next access reloads it with the flags just
            // updated.
            StuffManager.lstAllStuffAndStuffBatch = null;
            Assert.True(StuffManager.lstAllStuffAndStuffBatch.Single(r => r.GoodCode == "B1").IsTrackingNo);
        }

        // A flag posted empty (a type saved without IsExist1) reads back as NULL, as a bit column does.
        [Fact]
        public void AFlagPostedEmptyReadsBackAsNull()
        {
            new TypesManager().SaveTypes("-1", "T9", "نوع", "Type9", "1", true, null);
            // Clears the cached list so the type just saved is read from the server. IsExist1 was
            // posted as null and reads back as false.
            TypesManager.TypesList = null;
            Assert.False(TypesManager.TypesList.Single(t => t.Code == "T9").IsExist1);
        }

        // The columns a reader takes from the rows a view joins: a permit without a party has the party's
        // name and code empty, a line its good's code and its own ID as PermissionLineID, a good its
        // Category, a request its document's DocNo and a party its name made of its first and last names.
        [Fact]
        public void AViewGivesTheColumnsItsReaderTakesFromTheRowsItJoins()
        {
            // FromTo "-1" saves the permit with no party.
            var (permits, id) = Permit("1", "-1", "W7", "2");
            // The permit's number is looked up through the list by ID, then used to reopen the
            // permit by number with type 1 and the trailing argument 1.
            var permit = permits.GetPermissionByPermissionNoAndPermissionTypeID(int.Parse(permits.GetPermission().Rows.Cast<System.Data.DataRow>().Single(r => r["ID"].ToString() == id.ToString())["PermissionNo"].ToString()), 1, 1);
            Assert.Equal(DBNull.Value, permit.Rows[0]["FromToName"]);
            var line = permits.GetSimplePermissionLineByPermissionID(id.ToString(), false).Rows.Cast<System.Data.DataRow>().Single();
            Assert.Equal("W7", line["GoodCode"]);
            Assert.NotEqual(DBNull.Value, line["PermissionLineID"]);
            // Clears the cached list so that W7, made by Permit above, is included when it
            // reloads.
            GoodCodeManager.lstAllVisibleGoodCode = null;
            Assert.Equal("سریالی", GoodCodeManager.lstAllVisibleGoodCode.First(g => g.GoodCode == "W7").Category);

            // "0" as ID saves a new party. Its first and last names must come back joined with a
            // space as FromToName.
            int party = new FromToManager().SaveFromTo("0", "F9", "علی", "کاری", "Ali", "Kari", null, "1", "", "", "", "", true, null, "", true, false, "", "", "", "", null, "", "");
            var requests = new RequestManager(1);
            int request = requests.SaveRequest("-1", "9", party.ToString(), "1", "1405/01/02", "", "1", "False");
            // Posts a document that points at the request directly through the API. The request
            // list then shows that document's number, 61.
            API.Api.POST("WarehouseInOut/SaveWarehouseInOut", new System.Collections.Generic.Dictionary<string, object> { { "ID", "-1" }, { "DocNo", "61" }, { "RequestID", request.ToString() } }, "root");
            var listed = requests.GetRequestList().Single(r => r.RequestID == request);
            Assert.Equal("61", listed.DocNo);
            Assert.Equal("علی کاری", listed.FromToName);
        }

        // As a user does it: two exit permits of one period saved through the permit screen's own
        // buttons take consecutive numbers, and one reopened by its number shows its customer and line.
        [Fact]
        public void TwoPermitsSaveWithConsecutiveNumbersAndReopenWithTheirLinesAndCustomer()
        {
            Session.LogIn(server);
            string good = new GoodCodeManager().InsertGoodCode("P1", 1, "", "").Rows[0][0].ToString();
            var numbers = new System.Collections.Generic.List<string>();
            System.Windows.Forms.DataGridView grid = null;
            // Opens a fresh permit screen under Session.Dialogs and stores its grid in the outer
            // variable, so the code after each Open reads the grid of the form just opened.
            WarehouseUI.Permission Open()
            {
                // The Name matches the menu entry whose permissions the screen checks.
                var form = new WarehouseUI.Permission(SharedLibrary.Enum.PermissionFormType.Exit) { Name = "CMDReceiptpermission" };
                Session.Dialogs(() => { form.Show(); System.Windows.Forms.Application.DoEvents(); });
                grid = Session.Get<System.Windows.Forms.DataGridView>(form, "grdPermission");
                return form;
            }
            using (var form = Open())
            {
                var actions = Session.Get<CustomControls.rdsButtons>(form, "btnActions");
                foreach (var qty in new[] { "3", "4" })
                {
                    // btnNew starts an empty permit. Both values of the customer box are set
                    // below, its shown name and its Tag value 1.
                    Session.Dialogs(() => actions.btnNew.PerformClick());
                    var customer = Session.Get<System.Windows.Forms.Control>(form, "txtFromToName");
                    customer.Text = "شرکت نمونه";
                    customer.Tag = 1;
                    // CreateNewRow is private, so it is invoked by reflection with true to append
                    // a grid row. That row's cells are then filled.
                    form.GetType().GetMethod("CreateNewRow", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(form, new object[] { true });
                    var cells = grid.Rows[grid.Rows.Count - 1].Cells;
                    cells["ID"].Value = good;
                    cells["GoodCode"].Value = "P1";
                    cells["Count"].Value = qty;
                    // The number the screen proposes is recorded before saving, because New
                    // assigns it.
                    numbers.Add(Session.Get<System.Windows.Forms.Control>(form, "txtPermissionNo").Text);
                    // No dialog raised while saving may contain the error word checked here.
                    Assert.DoesNotContain(Session.Dialogs(() => actions.btnSave.PerformClick()), d => d.Contains("خطا"));
                }
            }
            // The two saves must have taken consecutive numbers, for example 12 then 13.
            Assert.Equal(int.Parse(numbers[0]) + 1, int.Parse(numbers[1]));
            using (var form = Open())
            {
                Session.Get<System.Windows.Forms.Control>(form, "txtPermissionNo").Text = numbers[1];
                // Types the second number and runs the private KeyDown handler with Enter, which
                // loads that permit. No dialog may appear.
                Assert.Empty(Session.Dialogs(() => form.GetType().GetMethod("txtPermissionNo_KeyDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(form, new object[] { form, new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.Enter) })));
                Assert.Equal("شرکت نمونه", Session.Get<System.Windows.Forms.Control>(form, "txtFromToName").Text);
                // The reopened permit is the second one, so its line carries quantity 4, not 3.
                Assert.Equal("4", grid.Rows[0].Cells["Count"].Value.ToString());
                Assert.Equal("P1", grid.Rows[0].Cells["GoodCode"].Value.ToString());
            }
        }

        // A party linked to a role in FormRole is stored by the save's bulk insert and listed on reopening.
        [Fact]
        public void APartyLinkedToARoleIsKeptAfterSaveAndReopening()
        {
            Session.LogIn(server);
            // Shorthand for fetching a named DevExpress GridView from a form.
            DevExpress.XtraGrid.Views.Grid.GridView View(System.Windows.Forms.Form form, string name) => Session.Get<DevExpress.XtraGrid.Views.Grid.GridView>(form, name);
            using (var form = Session.Open(new WarehouseUI.frmRole(), "CMDFormRole"))
            {
                var strip = Session.Get<CustomControls.rdsButtons>(form, "btnRoleActions");
                // Presses a button of the role screen's button strip and passes the dialogs it
                // raises to Session.Quiet.
                void Press(string button) => Session.Quiet(Session.Dialogs(() => Session.Get<DevExpress.XtraEditors.SimpleButton>(strip, button).PerformClick()));
                Press("btnEdit");
                // Selects the first party in the party grid, which is then linked to the role by
                // btnAddFromToToRole.
                View(form, "grdViewFromTo").SelectRow(0);
                Session.Quiet(Session.Click(form, "btnAddFromToToRole"));
                Press("btnSave");
            }
            // A fresh instance of the screen, so the linked party must come from storage rather
            // than the earlier form's state.
            using (var form = Session.Open(new WarehouseUI.frmRole(), "CMDFormRole"))
                Assert.Equal("شرکت نمونه", View(form, "grdViewFromToXRole").GetRowCellValue(0, "FromToTitle"));
        }

        // ProductBOM lists the goods; one focused gets a bill of materials (a version without lines) and is listed with it.
        [Fact]
        public void ProductBOMMakesABillOfMaterialsForAListedGood()
        {
            Session.LogIn(server);
            // This InsertGoodCode overload takes three arguments.
            new GoodCodeManager().InsertGoodCode("BOM-1", 1, "");
            using (var form = Session.Open(new PackingUI.ProductBOM(), "CMDBillOfMaterial"))
            {
                var goods = Session.Get<DevExpress.XtraGrid.Views.Grid.GridView>(form, "grdViewGoodCode");
                var strip = Session.Get<CustomControls.rdsButtons>(form, "btnActions");
                System.Collections.Generic.List<string> Press(string button) => Session.Dialogs(() => Session.Get<DevExpress.XtraEditors.SimpleButton>(strip, button).PerformClick());
                // LocateByValue finds the row handle of BOM-1, and focusing it makes that good the
                // one that is edited.
                goods.FocusedRowHandle = goods.LocateByValue("GoodCode", "BOM-1");
                Session.Quiet(Press("btnEdit"));
                Session.Get<System.Windows.Forms.Control>(form, "txtBOMname").Text = "BOM یک";
                // The save returns a message about a missing version, yet the name is still
                // stored, as the grid check below shows.
                Assert.Contains(Press("btnSave"), m => m.Contains("هیچ ورژنی وارد نشده است"));
                Assert.Equal("BOM یک", goods.GetRowCellValue(goods.LocateByValue("GoodCode", "BOM-1"), "BillOfMaterialName"));
            }
        }

        [Fact]
        public void WrongTokenIsRejected()
        {
            // Replaces the token with the encryption of a different text, so the next call must be
            // rejected.
            API.Api.Token = rdsControls.General.Encrypt("not-the-token");
            var ex = Assert.Throws<Exception>(() => costCenters.GetCostCenterList());
            // The exception message starts with the server's token-check text.
            Assert.StartsWith("Token چک شود", ex.Message);
        }
    }
}

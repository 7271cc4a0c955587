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
        const BindingFlags Own = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        public BaseDefinitionScreensTests(ServerFixture server) { Session.LogIn(server); }

        static T Open<T>(T form, string name) where T : Form
        {
            form.Name = name;
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>Presses a button of the screen's New/Edit/Save/Delete/Cancel bar as a user does; returns the dialogs it raised.</summary>
        static List<string> Press(Form form, string button, string bar = "btnActions")
        {
            var strip = Session.Get<CustomControls.rdsButtons>(form, bar);
            var btn = typeof(CustomControls.rdsButtons).GetField(button).GetValue(strip);
            return Session.Dialogs(() => typeof(CustomControls.rdsButtons).GetMethod("Button_Click", Own).Invoke(strip, new[] { btn, EventArgs.Empty }));
        }

        static void Enter(Form form, string field, string text) => Session.Get<Control>(form, field).Text = text;

        static List<string> Column(GridView view, string field) =>
            Enumerable.Range(0, view.RowCount).Select(i => view.GetRowCellValue(i, field)?.ToString()).ToList();

        static void Focus(GridView view, string field, string value) =>
            view.FocusedRowHandle = Column(view, field).IndexOf(value);

        // Shift personnel: two saved, listed on reopening, one renamed; a nameless one is refused.
        [Fact]
        public void ShiftPersonnelDefinesListsEditsAndNeedsAName()
        {
            using (var form = Open(new ShiftPersonnel(), "CMDPersonnelShift"))
            {
                foreach (var name in new[] { "شیفت الف", "شیفت ب" })
                {
                    Press(form, "btnNew");
                    Enter(form, "txtName", name);
                    Enter(form, "txtNameEng", name == "شیفت الف" ? "A" : "B");
                    Assert.Empty(Press(form, "btnSave"));
                }
                Press(form, "btnNew");
                Assert.Contains(Press(form, "btnSave"), d => d.Contains("نام وارد نشده است"));
                Press(form, "btnCancel");
            }
            using (var form = Open(new ShiftPersonnel(), "CMDPersonnelShift"))
            {
                var view = Session.Get<GridView>(form, "grdViewShiftPersonnel");
                Assert.Subset(new HashSet<string>(Column(view, "ShiftPersonnelName")), new HashSet<string> { "شیفت الف", "شیفت ب" });
                Focus(view, "ShiftPersonnelName", "شیفت ب");
                Press(form, "btnEdit");
                Enter(form, "txtName", "شیفت ج");
                Assert.Empty(Press(form, "btnSave"));
                Assert.Contains("شیفت ج", Column(view, "ShiftPersonnelName"));
                Assert.DoesNotContain("شیفت ب", Column(view, "ShiftPersonnelName"));
            }
        }
            // Periods: two defined for a store, listed on reopening; btnActive locks one and opens it
        // again; one deleted; a nameless one refused.
        [Fact]
        public void PeriodDefinesListsLocksAndDeletes()
        {
            using (var form = Open(new Period(), "CMDPeriod"))
            {
                foreach (var name in new[] { "1406", "1407" })
                {
                    Press(form, "btnNew");
                    Enter(form, "txtName", name);
                    Enter(form, "txtStartDate", name + "/01/01");
                    Session.Get<DevExpress.XtraEditors.LookUpEdit>(form, "cmbStore").EditValue = 1;
                    Assert.Empty(Press(form, "btnSave"));
                }
                Press(form, "btnNew");
                Assert.Contains(Press(form, "btnSave"), d => d.Contains("نام وارد نشده است"));
                Press(form, "btnCancel");
            }
            using (var form = Open(new Period(), "CMDPeriod"))
            {
                var view = Session.Get<GridView>(form, "grdViewPeriod");
                Assert.Subset(new HashSet<string>(Column(view, "Name")), new HashSet<string> { "1406", "1407" });
                string Locked(string name) => view.GetRowCellValue(Column(view, "Name").IndexOf(name), "IsLock").ToString();
                Focus(view, "Name", "1406");
                Assert.Empty(Session.Click(form, "btnActive"));
                Assert.Equal("True", Locked("1406"));
                Focus(view, "Name", "1406");
                Session.Click(form, "btnActive");
                Assert.Equal("False", Locked("1406"));
                foreach (var name in new[] { "1407", "1406" })
                {
                    Focus(view, "Name", name);
                    Assert.Empty(Press(form, "btnDelete").Where(d => !d.Contains("اطمینان")));
                    Assert.DoesNotContain(name, Column(view, "Name"));
                }
            }
            BusinessLogic.PeriodManager.PeriodsAllList = null;
        }

        // Mail settings: an address is required; what is saved is read back on reopening.
        [Fact]
        public void EmailSettingReadsBackWhatItSaved()
        {
            using (var form = Open(new EmailSetting(), "CMDEmailSetting"))
            {
                Assert.Contains(Session.Click(form, "btnSave"), d => d.Contains("ایمیل وارد نشده است"));
                Enter(form, "txtEmail", "store@example.com");
                Enter(form, "txtSubject", "سند انبار");
                Enter(form, "txtCC", "boss@example.com");
                Session.Get<DevExpress.XtraEditors.CheckEdit>(form, "chkIsSendMailWarehouseInOut").Checked = true;
                Assert.Contains(Session.Click(form, "btnSave"), d => d.Contains("با موفقیت ثبت شد"));
            }
            using (var form = Open(new EmailSetting(), "CMDEmailSetting"))
            {
                Assert.Equal(("store@example.com", "سند انبار", "boss@example.com", true), (Session.Get<Control>(form, "txtEmail").Text, Session.Get<Control>(form, "txtSubject").Text,
                    Session.Get<Control>(form, "txtCC").Text, Session.Get<DevExpress.XtraEditors.CheckEdit>(form, "chkIsSendMailWarehouseInOut").Checked));
            }
        }

        // Backup: a database name is required; the request with the name and the server path reaches the server.
        [Fact]
        public void BackupDatabaseSendsTheRequestToTheServer()
        {
            using (var form = Open(new BackupDatabase(), "CMDBackupDatabase"))
            {
                Assert.Contains(Session.Click(form, "btnSave"), d => d.Contains("نام بانک اطلاعات وارد نشده است"));
                Enter(form, "txtDatabaseName", "SelraRio");
                Enter(form, "txtBackupPath", @"D:\Backup\SelraRio.bak");
                Assert.Contains(Session.Click(form, "btnSave"), d => d.Contains("با موفقیت انجام شد"));
            }
            var sent = API.Api.POST("BackupRestoreDatabase/GetBackup", new Dictionary<string, object> { ["DatabaseName"] = "SelraRio" }, "root");
            Assert.Equal(@"D:\Backup\SelraRio.bak", Assert.Single(sent.Rows.Cast<System.Data.DataRow>())["BackupPath"]);
        }

        // Distribution settings (a dialog of BaseDefinition): each setting is saved as a property
        // name and value. (The stand-in keeps them as rows; reading them back as one object on
        // reopening, Permission/GetDistributionConfig, is the server's part.)
        [Fact]
        public void DistributionSettingSavesEachSettingByName()
        {
            using (var form = Open(new BaseDefinitionDistribitionSetting(), "BaseDefinitionDistribitionSetting"))
            {
                Enter(form, "txtIsActiveAutoFillLowerLevelForPermissionExit", "18");
                Session.Get<DevExpress.XtraEditors.CheckEdit>(form, "chkIsActivePermissionMidLevel").Checked = true;
                Assert.Empty(Session.Click(form, "btnSave"));
            }
            var saved = API.Api.POST("Permission/GetAllDistributionConfig", new Dictionary<string, object>(), "root").Rows.Cast<System.Data.DataRow>()
                .ToDictionary(r => r["PropertyName"].ToString(), r => r["PropertyValue"].ToString());
            Assert.Equal("18", saved["IsActiveAutoFillLowerLevelForPermissionExit"]);
            Assert.Equal("True", saved["IsActivePermissionMidLevel"]);
            Assert.Equal(5, saved.Count);
        }
    }
}

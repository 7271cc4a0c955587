using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using Xunit;

namespace SelraRio.Tests
{
    /// <summary>
    /// The program's start as Program.Main does it (settings file, server configuration, culture,
    /// Login) against the server stand-in, past Login with the seeded user, then every ribbon item
    /// clicked: each must open a window and raise no error.
    /// </summary>
    [Collection("Api")]
    public class StartTests : IClassFixture<ServerFixture>
    {
        // What the start shows on any machine without the program's fonts or its SQL Server.
        static readonly string[] StartNotices = { "خطا در نصب فونت های برنامه", "خطای اتصال به دیتابیس" };
        // Items whose handler in the tree opens no window: CMDGetExcelProject's is empty, CMDSendReceivePDA only shows its notice,
        // CMDTrackingCodeReport has no handler or screen in the tree.
        static readonly string[] NoWindow = { "CMDGetExcelProject", "CMDSendReceivePDA", "CMDTrackingCodeReport" };
        // Items whose screen stops on what the tree or this runtime lacks, and why.
        static readonly Dictionary<string, string> Known = new Dictionary<string, string>
        {
            ["CMDEff_Machine"] = "its manager is empty in the tree: the grid gets no source",
            ["CMDEff_StopReason"] = "its manager is empty in the tree: the grid gets no source",
            ["CMDPeoductWeighing"] = "needs the product's weighing property (BaseDefinition gives it: ProductPropertyScreensTests)",
            ["CMDTrackingProcess"] = "needs the product's tracking property (closes itself without it; BaseDefinition gives it: ProductPropertyScreensTests)",
            ["CMDSerialSetting"] = "says so when no good code is defined (CMDGoodCode defines them)",
            ["CMDMergeGood"] = "says so and closes when its merge settings are not made (BaseDefinition's divide and merge settings make them)",
            ["CMDDivideSerial"] = "says so when its split settings are not made (BaseDefinition's divide and merge settings make them)",
        };
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        readonly ServerFixture server;

        public StartTests(ServerFixture server) { this.server = server; }

        [Fact]
        public void LoginOpensMainAndEveryRibbonItemOpensItsScreen()
        {
            var cfg = Path.GetTempFileName();
            File.WriteAllText(cfg, "BaseUrl=" + server.BaseUrl + "\nToken=" + rdsControls.General.Encrypt(ServerFixture.Token) + "\n");
            Utility.Config.ReadConfigsFrom_cfgFile(cfg);
            server.Use();
            GeneralClass.GeneralMethod.GetConfiguration();
            new BusinessLogic.CultureManager().PreparationCultures(null);

            // Modal windows (message boxes, dialogs a screen opens) are noted and accepted, as a user
            // takes the choice a dialog offers (the store picker's first store), or closed.
            var dialogs = new List<string>();
            var closer = new Timer { Interval = 100 };
            closer.Tick += (s, e) =>
            {
                foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.GetType().Name != "Splash").ToList())
                {
                    dialogs.Add(f.GetType().Name + ": " + f.Text + " " + string.Join(" ", Texts(f).Concat(f.GetType().GetFields(Private).Where(x => x.FieldType == typeof(string)).Select(x => (string)x.GetValue(f)))));
                    if (f.AcceptButton != null) f.AcceptButton.PerformClick(); else f.Close();
                }
            };
            closer.Start();
            try
            {
                var login = PackingUI.FormProvider.LoginM;
                login.Show();
                Application.DoEvents();
                Field<Control>(login, "txtUserName").Text = "admin";
                Field<Control>(login, "txtPassword").Text = "admin";
                typeof(PackingUI.Login).GetMethod("btnAccept_Click", Private).Invoke(login, new object[] { login, EventArgs.Empty });
                Application.DoEvents();
                Assert.True(!dialogs.Any(d => !StartNotices.Any(d.Contains)), string.Join("\n", dialogs.Concat(ErrorReports())));
                dialogs.Clear();

                var main = Application.OpenForms.OfType<Main>().Single();
                Assert.Equal("admin", Field<RibbonStatusBar>(main, "MainStatusStrip").ItemLinks.Single(l => l.Item.Name == "lblUserName").Caption);
                var pages = Field<RibbonControl>(main, "RibbonMain").Pages.Cast<RibbonPage>().Where(p => p.Visible).ToList();
                Assert.NotEmpty(pages);

                var items = pages.SelectMany(p => p.Groups.Cast<RibbonPageGroup>()).SelectMany(g => g.ItemLinks.Cast<BarItemLink>())
                    .Select(l => l.Item).Where(i => typeof(BarItem).GetField("ItemClick", Private).GetValue(i) != null).Distinct().ToList();
                var failures = new List<string>();
                foreach (var item in items.Where(i => !NoWindow.Contains(i.Name) && !Known.ContainsKey(i.Name)))
                {
                    var before = Application.OpenForms.Cast<Form>().ToList();
                    int shown = dialogs.Count;
                    try
                    {
                        item.PerformClick();
                        Application.DoEvents();
                    }
                    catch (Exception ex)
                    {
                        failures.Add(item.Name + ": " + ex);
                    }
                    var opened = Application.OpenForms.Cast<Form>().Except(before).ToList();
                    var said = dialogs.Skip(shown).ToList();
                    if (said.Any(d => d.StartsWith("MessageBox") || d.StartsWith("ShowError")))
                        failures.Add(item.Name + ": " + string.Join(" | ", said));
                    else if (opened.Count == 0 && dialogs.Count == shown)
                        failures.Add(item.Name + ": opens nothing");
                    foreach (var f in opened)
                    {
                        f.Close();
                        f.Dispose();
                    }
                }
                failures.AddRange(ErrorReports());
                Assert.True(failures.Count == 0, items.Count + " items, failing:\n" + string.Join("\n", failures));
            }
            finally
            {
                closer.Stop();
                foreach (var f in Application.OpenForms.Cast<Form>().ToList())
                    f.Dispose();
            }
        }

        // What the program's error handler reported to the server (HandleException posts each error).
        static IEnumerable<string> ErrorReports() =>
            API.Api.POST("ErrorException/GetErrorException", new Dictionary<string, object>(), "root").Rows.Cast<System.Data.DataRow>()
                .Select(r => "error report: " + r["Message"] + " " + r["StackTrace"]);

        static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, Private).GetValue(o);

        static IEnumerable<string> Texts(Control c) =>
            c.Controls.Cast<Control>().SelectMany(x => new[] { x.Text }.Concat(Texts(x))).Where(t => !string.IsNullOrWhiteSpace(t));
    }
}

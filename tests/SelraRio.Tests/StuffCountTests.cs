using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Xunit;

namespace SelraRio.Tests
{
    /// <summary>
    /// A stuff store's count from Main's ribbon (CMDFixStuffWarehouse, CMDFixWarehouseInOut and the counting screen), on a
    /// stand-in of its own, as the count moves its store's period through the counting stages.
    /// </summary>
    [Collection("Api")]
    public class StuffCountTests : IClassFixture<ServerFixture>
    {
        public StuffCountTests(ServerFixture server) { Session.LogIn(server); }

        static double Status(int period) => new BusinessLogic.PeriodManager().GetPeriodByID(period).PeriodStatusID;

        // The class's stuff goods, defined once on its stand-in whichever test comes first.
        static bool defined;
        static void DefineGoods() { if (!defined) PermitScreensTests.DefineStuff("C-1", "C-2"); defined = true; }

        // CMDFixStuffWarehouse on the stuff store, its period in progress (status 3): the start moves the period to the first
        // count and the user's team of goods saves at once; the counting screen (CMDFixStuffWarehouseCounting) lists no row in the
        // first count nor in the second (the count's rows come from the stock by raw SQL, empty from the stand-in; the next stage adds none);
        // after the third the end finds no difference to post, and the period goes back to in progress.
        [Fact]
        public void ACountTakesItsPeriodThroughTheStagesAndBack()
        {
            DefineGoods();
            Session.LogInAs("admin", "admin", main =>
            {
                Assert.All(Session.Dialogs(Session.Get<BarItem>(main, "CMDFixStuffWarehouse").PerformClick), d => Assert.StartsWith("SelectStore", d));
                var form = main.MdiChildren.Single(f => f.Name == "CMDFixStuffWarehouse");
                Assert.Contains(Session.Click(form, "btnStart"), d => d.Contains("شمارش اول"));
                Assert.Equal(4, Status(2));
                foreach (var good in Session.Get<List<Model.View.AllVisibleGoodCodeView>>(form, "lstGoodCodeToShow")) good.CheckState = true;
                Assert.Contains(Session.Click(form, "btnSaveTeamList"), d => d.Contains("ثبت با موفقیت انجام شد"));
                Assert.Equal(2, new BusinessLogic.StuffWarehouseInOutManager().GetFixWarehouseTeamByPerioIDAndCountingNo(2, 1).Rows.Count);
                Session.Quiet(Session.Dialogs(Session.Get<BarItem>(main, "CMDFixStuffWarehouseCounting").PerformClick));
                var counting = main.MdiChildren.Single(f => f.Name == "CMDFixStuffWarehouseCounting");
                Session.Get<ComboBox>(counting, "cmbStore").SelectedValue = 2;
                foreach (int stage in new[] { 1, 2 })
                {
                    if (stage == 2) Session.Click(form, "btnStart");
                    Session.Get<NumericUpDown>(counting, "numCountingNo").Value = stage;
                    Session.Quiet(PermitScreensTests.Btn(counting, "btnSearch"));
                    Assert.Empty(((DataTable)Session.Get<DataGridView>(counting, "grdFix").DataSource).Rows);
                }
                Assert.Equal(4.2, Status(2));
                Session.Click(form, "btnStart");
                Assert.Equal(4.3, Status(2));
                Assert.Contains(Session.Click(form, "btnEnd"), d => d.Contains("هیچ شمارشی انجام نشده است"));
                Session.Click(form, "btnUpdatePeriodStatusToNormal");
                Assert.Equal(3, Status(2));
            });
        }

        // A count taken back to in progress (btnReturnToPeriviusStage, status 3) saves no team of goods, as none is saved before the
        // count starts: no team rows for a stage before the first count.
        [Fact]
        public void ACountTakenBackToInProgressSavesNoTeam()
        {
            DefineGoods();
            Session.LogInAs("admin", "admin", main =>
            {
                Session.Dialogs(Session.Get<BarItem>(main, "CMDFixStuffWarehouse").PerformClick);
                var form = main.MdiChildren.Single(f => f.Name == "CMDFixStuffWarehouse");
                Session.Click(form, "btnStart");
                Session.Click(form, "btnReturnToPeriviusStage");
                Assert.Equal(3, Status(2));
                foreach (var good in Session.Get<List<Model.View.AllVisibleGoodCodeView>>(form, "lstGoodCodeToShow")) good.CheckState = true;
                Assert.DoesNotContain(Session.Click(form, "btnSaveTeamList"), d => d.Contains("ثبت با موفقیت انجام شد"));
                Assert.Empty(API.Api.POST("StuffWarehouseInOut/GetFixWarehouseTeamByPeriodIDAndCountingNo", new Dictionary<string, object> { ["PeriodID"] = "2", ["CountingNo"] = "-1" }).Rows);
            });
        }

        // CMDFixWarehouseInOut on the other stuff store once its period is closed (status 5): the screen says no period is found and
        // closes, and the program goes on (closed inside its Load, the MDI child ended the program under Mono).
        [Fact]
        public void ACountOfAStoreWithoutAnOpenPeriodSaysSoAndClosesOnlyItsScreen()
        {
            new BusinessLogic.PeriodManager().UpdatePeriodStatusID(4, 5);
            Session.LogInAs("admin", "admin", main =>
            {
                var said = Session.InDialog<SelectStore>(Session.Get<BarItem>(main, "CMDFixWarehouseInOut").PerformClick, d =>
                {
                    Session.Get<ComboBox>(d, "cmbStore").SelectedValue = 4;
                    d.AcceptButton.PerformClick();
                });
                Assert.Contains(said, d => d.Contains("دوره ای یافت نشد"));
                Assert.DoesNotContain(main.MdiChildren, f => f.Name == "CMDFixWarehouseInOut");
            });
        }
    }
}

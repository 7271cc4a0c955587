using System.Linq;
using System.Windows.Forms;
using SelraRio.BusinessLogic;
using Xunit;
using static SelraRio.Tests.Session;

namespace SelraRio.Tests
{
    /// <summary>
    /// A property given as the base definitions save one (no parent, no similar property), its values entered from its
    /// item in Main, and a good given one of them in the good codes screen (on a server of its own: a good is saved only
    /// with a value of every list property).
    /// </summary>
    [Collection("Api")]
    public class PropertyValuesTests : IClassFixture<ServerFixture>
    {
        public PropertyValuesTests(ServerFixture server) { LogIn(server); }

        // A list property's item in Main (shown as the base definitions' menu tab saves it) opens the screen of its values
        // (BaseTypes: it has no relation); the two values entered there are offered by the good codes screen, and a good saved
        // with one shows it again when the screen is reopened.
        [Fact]
        public void APropertysValuesReachAGood()
        {
            new GoodPropertyManager().SaveProp("-1", "پرداخت", "Finish", Utility.General.ProductID.ToString(), "-1", "-1", "1", "00", "1", false, 6, 1, -1, null, 0, false, false, "");
            GoodPropertyManager.PropertyList = null;
            new MenuManager().InsertUpdateMenu("-1", Utility.General.ProductID.ToString(), "_mnuFinish", true);
            LogInAs("admin", "admin", main =>
            {
                var item = Get<DevExpress.XtraBars.Ribbon.RibbonPageGroup>(main, "ribG_Prop").ItemLinks.Cast<DevExpress.XtraBars.BarItemLink>().Single(l => l.Item.Name == "_mnuFinish");
                Assert.True(item.Visible);
                Quiet(Dialogs(() => item.Item.PerformClick()));
                var values = main.MdiChildren.OfType<BaseTypes>().Single();
                foreach (var name in new[] { "مات", "براق" })
                {
                    Get<TextBox>(values, "txtName").Text = name;
                    Quiet(Click(values, "btnSave"));
                }
            });
            var goods = new GoodCodeManager();
            int id = System.Convert.ToInt32(goods.InsertGoodCode("5566", 1, "", "").Rows[0][0]);
            goods.UpdateGoodCode(new SharedLibrary.GoodCode.UpdateGoodCodeModel { ID = id, GoodCode = "5566", GoodCodeName = "کاشی", GoodCodeUnitID = 1, Visible = true });
            DevExpress.XtraEditors.LookUpEdit Finish(Form form)
            {
                var view = Get<DevExpress.XtraGrid.Views.Grid.GridView>(form, "grdViewProp");
                view.FocusedRowHandle = view.LocateByValue("GoodCode", "5566");
                return (DevExpress.XtraEditors.LookUpEdit)form.Controls.Find("cmbFinish", true).Single();
            }
            object gloss;
            using (var form = Open(new GoodCode(false), "CMDGoodCode"))
            {
                var offered = ((System.Data.DataTable)Finish(form).Properties.DataSource).Rows.Cast<System.Data.DataRow>();
                Assert.Equal(new[] { "مات", "براق" }, offered.Select(r => r["Name"].ToString()));
                Quiet(PermitScreensTests.Press(form, "btnActions", "btnEdit"));
                Finish(form).EditValue = gloss = offered.Last()["ID"];
                Assert.DoesNotContain(PermitScreensTests.Press(form, "btnActions", "btnSave"), d => d.Contains("خطا"));
            }
            using (var form = Open(new GoodCode(false), "CMDGoodCode"))
                Assert.Equal(gloss.ToString(), Finish(form).EditValue?.ToString());
        }
    }
}

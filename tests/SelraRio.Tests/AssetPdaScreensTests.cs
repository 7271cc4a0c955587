using System.Linq;
using System.Windows.Forms;
using Xunit;
using static SelraRio.Tests.Session;

namespace SelraRio.Tests
{
    /// <summary>The handheld settings and the asset screens, through their own buttons against the server stand-in.</summary>
    [Collection("Api")]
    public class AssetPdaScreensTests : IClassFixture<ServerFixture>
    {
        public AssetPdaScreensTests(ServerFixture server) { LogIn(server); }

        static Control Field(Form form, string name) => form.Controls.Find(name, true).Single();

        // The settings are refused with an empty length, saved, read back on reopening, and saved again over the same row.
        [Fact]
        public void PdaSettingsAreSavedAndReadBack()
        {
            using (var form = Open(new PDASetting()))
            {
                Assert.Contains("مقادیر عددی تنظیمات را وارد کنید", string.Join("", Click(form, "btnSave")));
                foreach (var txt in form.Controls.Find("pnlSettings", true).Single().Controls.OfType<TextBox>()) txt.Text = "7";
                ((CheckBox)Field(form, "chkIsMultiUnit")).Checked = true;
                Assert.All(Click(form, "btnSave"), d => Assert.Contains("تنظیمات ذخیره شد", d));
            }
            using (var form = Open(new BaseDefinitionPDAConfig()))
            {
                Assert.Equal("7", Field(form, "txtSerialLen").Text);
                Assert.True(((CheckBox)Field(form, "chkIsMultiUnit")).Checked);
                Field(form, "txtSerialLen").Text = "12";
                Click(form, "btnSave");
            }
            using (var form = Open(new PDASetting()))
                Assert.Equal("12", Field(form, "txtSerialLen").Text);
        }
    }
}

using System.Collections.Generic;
using System.Reflection;
using System.Runtime.Serialization;
using Model.Table;
using Model.Table.ApiCompanyModel;
using SelraRio.Classes;
using SharedLibrary.Enum;
using Xunit;

namespace SelraRio.Tests
{
    public class ScreenRulesTests
    {
        static string Weight(string raw, byte decimals, bool? roundUp)
        {
            // "Pand" drives no port of this control, so nothing is opened.
            var balance = new BalanceSettingProRow("Pand") { NumberOfDecimal = decimals, RoundUp = roundUp };
            using (var control = new BalanceInitialize(balance))
            {
                control.WeightText = raw;
                return control.WeightText;
            }
        }

        // A scale reading is shown to the decimals the scale is set to; a set rounding drops them up or down;
        // a scale with no decimals rounds to the nearest whole number.
        [Fact]
        public void ScaleWeightFollowsDecimalsAndRounding()
        {
            Assert.Equal("12.35", Weight("12.3456", 2, null));
            Assert.Equal("13", Weight("12.3456", 2, true));
            Assert.Equal("12", Weight("12.3456", 2, false));
            Assert.Equal("13", Weight("12.6", 0, null));
        }

        // Before a packing step saves, the weight read is checked against the product's allowed range
        // (the untyped range when no property picks the type); the limits themselves are allowed.
        [Fact]
        public void PackingWeightCheckFollowsTheAllowedRange()
        {
            const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
            var packing = (Packing)FormatterServices.GetUninitializedObject(typeof(Packing));
            System.GC.SuppressFinalize(packing);
            typeof(Packing).GetProperty("drProduct", Private).SetValue(packing, new SharedLibrary.Product.ViewModel { PropIDForValidWeight = 7 });
            typeof(Packing).GetField("lstValidWeight", Private).SetValue(packing, new List<TypesValidWeight> { new TypesValidWeight { TypesID = "", MinWeight = "10", MaxWeight = "20.5" } });
            var validate = typeof(Packing).GetMethod("ValidateWeight", Private);
            bool Valid(float weight) => (bool)validate.Invoke(packing, new object[] { weight });

            Assert.True(Valid(10f) && Valid(15f) && Valid(20.5f));
            Assert.False(Valid(9.9f));
            Assert.False(Valid(20.6f));
        }

        // Ticking type, quantity and from-to of the issue permission check together makes it the full
        // check (the flags the warehouse settings save), and the full check locks the three.
        [Fact]
        public void PermissionChecksTickedTogetherBecomeTheFullCheck()
        {
            using (var form = new BaseDefinition())
            {
                object Field(string name) => typeof(BaseDefinition).GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(form);
                ((System.Windows.Forms.RadioButton)Field("rdioChkPermissionInHav")).Checked = true;
                foreach (var name in new[] { "chkTypeChkPermissionInHav", "chkQtyChkPermissionInHav" })
                    ((DevExpress.XtraEditors.CheckEdit)Field(name)).Checked = true;
                var full = (DevExpress.XtraEditors.CheckEdit)Field("chkFullChkPermissionInHav");
                Assert.False(full.Checked);
                ((DevExpress.XtraEditors.CheckEdit)Field("chkFromToChkPermissionInHav")).Checked = true;
                Assert.True(full.Checked);
                Assert.False(((DevExpress.XtraEditors.CheckEdit)Field("chkTypeChkPermissionInHav")).Enabled);
            }
        }

        // The API settings screen sorts each company's methods into its document and other lists by their IDs.
        [Fact]
        public void ApiCompanyMethodsEachHaveAGroup()
        {
            foreach (var (company, methods) in new[] { (CompanyOfApi.Tadbir, typeof(TadbirMethod)), (CompanyOfApi.Hamkaran, typeof(HamkaranMethod)), (CompanyOfApi.Negasht, typeof(NegashtMethod)), (CompanyOfApi.NornevelMirenix, typeof(NornevelRdMethod)) })
                foreach (int id in System.Enum.GetValues(methods))
                    Assert.NotEqual(0, (int)new ApiCompanyMethod(company) { MethodID = id }.MethodGroup);
        }
    }

    [Collection("Api")]
    public class UsersScreenTests : IClassFixture<ServerFixture>
    {
        const System.Reflection.BindingFlags Own = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;

        public UsersScreenTests(ServerFixture server) { server.Use(); }

        static void Click(Users form, string button) =>
            typeof(Users).GetMethod("btn_Click", Own).Invoke(form, new object[] { new System.Windows.Forms.Control { Name = button }, System.EventArgs.Empty });

        // Saving a user sends the stored password as it is when it was not retyped, and the hash of a
        // new one; hashing the stored hash again would lock the user out.
        [Fact]
        public void SavingAUserHashesOnlyANewPassword()
        {
            Utility.General.CurrentUserName = "admin";
            var users = new BusinessLogic.UsersManager();
            int id = users.InsertUpdateUsers(null, "clerk", "STOREDHASH", "a", "b", "", "", "", "", Utility.General.ProductID, 1, true, "77", null);
            using (var form = new Users(Utility.General.ProductID, false))
            {
                form.Show();
                typeof(Users).GetField("UserID", Own).SetValue(form, id);
                typeof(Users).GetMethod("FillDetailUserText", Own).Invoke(form, new object[] { id });
                Click(form, "btnEdit");
                Click(form, "btnSave");
                Assert.Equal("STOREDHASH", users.GetUsersByID(id).Password);

                typeof(Users).GetMethod("FillDetailUserText", Own).Invoke(form, new object[] { id });
                foreach (var box in new[] { "txtPassword", "txtRePassword" })
                    ((System.Windows.Forms.Control)typeof(Users).GetField(box, Own).GetValue(form)).Text = "secret";
                Click(form, "btnEdit");
                Click(form, "btnSave");
                Assert.Equal(Utility.General.GetHashPass("secret"), users.GetUsersByID(id).Password);
            }
        }
    }
}

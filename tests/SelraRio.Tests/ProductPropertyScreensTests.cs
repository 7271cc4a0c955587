using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SelraRio.BusinessLogic;
using Xunit;
using static SelraRio.Tests.Session;

namespace SelraRio.Tests
{
    /// <summary>
    /// The screens that need a property of the product, given in the base definitions as a user does there,
    /// opened under their menu item's name as Main opens them.
    /// </summary>
    [Collection("Api")]
    public class ProductPropertyScreensTests : IClassFixture<ServerFixture>
    {
        public ProductPropertyScreensTests(ServerFixture server) { LogIn(server); }

        // A property as the base definitions' property tab saves one without a parent.
        static int Property(string name, string nameEng, int selectionMode) =>
            new GoodPropertyManager().SaveProp("-1", name, nameEng, Utility.General.ProductID.ToString(), "-1", "-1", selectionMode.ToString(), "00", "1", false, 6, 1, -1, false, 0, false, false, "");

        static void Show(BaseDefinition form, string tab) =>
            Get<TabControl>(form, "tabControl1").SelectedTab = Get<TabPage>(form, tab);

        // A weight property ticked in the packing settings' valid-weight tab and saved gives the weighing screen its
        // scale field; its save asks for a serial first, and a serial of the packing format is looked up by the server's
        // SQL (GoodManager.GetSerialInfo), which the stand-in answers empty: not valid.
        [Fact]
        public void WeighingTakesTheWeightPropertyOfThePackingSettings()
        {
            int weight = Property("وزن", "Weight", 4);
            new SerialFormatManager().AddSerialFormat(Utility.General.ProductID, "Packing", "سریال محصول", "Serial", "10", "0", null, 1, "1", "");
            SerialFormatManager.SerialFormatList = null;
            try
            {
                using (var form = Open(new BaseDefinition(), "CMDBaseDefinition"))
                {
                    Dialogs(() => Show(form, "PackingSettingTab")); // its scalar functions' list stops its last settings (README)
                    Get<DevExpress.XtraEditors.CheckEdit>(form, "chkPropIDForValidWeight").Checked = true;
                    Get<ComboBox>(form, "cmbWeightProp").SelectedValue = weight;
                    var said = Click(form, "btnSavePackingSetting");
                    Assert.True(said.Count == 1 && said[0].Contains("آيا مايل به ثبت هستيد؟"), string.Join("\n", said));
                    Quiet(Dialogs(() => Show(form, "TrackingTab")));
                }
                using (var form = Open(new ProductWeighting(), "CMDPeoductWeighing"))
                {
                    Assert.Single(form.Controls.Find("txtWeight", true).OfType<rdsWeightTextBox>());
                    List<string> Handle(string handler, object sender, System.EventArgs e) => Dialogs(() =>
                        typeof(ProductWeighting).GetMethod(handler, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(form, new[] { sender, e }));
                    Assert.Contains(Handle("Button_Click", Get<Button>(form, "btnSave"), System.EventArgs.Empty), d => d.Contains("سریال معتبر وارد گردد"));
                    var serial = Get<Control>(form, "txtSerial");
                    serial.Text = "1405000001";
                    Assert.Contains(Handle("txtGrossWeight_KeyDown", serial, new KeyEventArgs(Keys.Return)), d => d.Contains("سریال نامعتبر"));
                    Quiet(Dialogs(form.Close));
                }
            }
            finally { ProductManager.Product = null; SerialFormatManager.SerialFormatList = null; }
        }

        // A list property picked on the tracking tab and saved gives the tracking process list its picker; no screen
        // makes tracking processes, so its confirm finds none.
        [Fact]
        public void TrackingProcessListTakesTheTrackingPropertyOfTheTrackingTab()
        {
            int color = Property("رنگ", "Color", 1);
            try
            {
                using (var form = Open(new BaseDefinition(), "CMDBaseDefinition"))
                {
                    Quiet(Dialogs(() => Show(form, "TrackingTab")));
                    Get<ComboBox>(form, "cmbPropIDTrackingProcess").SelectedValue = color;
                    Assert.Contains(Click(form, "btnSaveSettingTracking"), d => d.Contains("تنظیمات ردیابی با موفقیت ذخیره شد"));
                    Quiet(Dialogs(form.Close));
                }
                using (var form = Open(new TrackingProcessList(), "CMDTrackingProcess"))
                {
                    Assert.Single(form.Controls.Find("cmbColor", true));
                    Assert.Contains(Click(form, "btnOk"), d => d.Contains("رکورد معتبری وجود ندارد"));
                }
            }
            finally { ProductManager.Product = null; }
        }

        // A part's property picked in the serial-part grid's combo is saved and shown by its name when the screen opens again.
        [Fact]
        public void ProductSerialsConfigSavesThePartPickedInItsGrid()
        {
            int model = Property("مدل", "Model", 1);
            Property("شماره موتور", "MotorNo", 0);
            new TypesManager().SaveTypes("-1", "M1", "مدل یک", "Model1", model.ToString(), true, null);
            TypesManager.TypesList = null;
            using (var form = Open(new PackingUI.ProductSerialsConfig(), "CMDProductSerialsConfig"))
            {
                Get<ComboBox>(form, "cmbRelatedPropID").SelectedValue = model;
                Get<Control>(form, "txtSerialCount").Text = "1";
                var grid = Get<DataGridView>(form, "grdPropIDForSerialPart");
                grid.CurrentCell = grid.Rows[0].Cells["PropIDForSerialPart"];
                grid.BeginEdit(true);
                ((ComboBox)grid.EditingControl).SelectedIndex = 0;
                grid.EndEdit();
                Assert.Contains(Dialogs(() => form.GetType().GetMethod("btn_Click", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(form, new[] { Get<object>(form, "btnSave"), System.EventArgs.Empty })), d => d.Contains("اطلاعات با موفقیت ذخیره شد"));
            }
            using (var form = Open(new PackingUI.ProductSerialsConfig(), "CMDProductSerialsConfig"))
                Assert.Equal("شماره موتور", Get<DataGridView>(form, "grdPropIDForSerialPart").Rows[0].Cells["PropIDForSerialPart"].FormattedValue);
        }

        // Saved a second time without picking the item again, the item's serial part is stored once: the first save's rows
        // are no longer new. (The related property of a stored configuration is kept, so that no save asks to drop it.)
        [Fact]
        public void ProductSerialsConfigSavedTwiceStoresThePartOnce()
        {
            var stored = new TypesManager().GetFirstRowOfProductSerialConfig();
            int kind = stored.Rows.Count > 0 ? System.Convert.ToInt32(stored.Rows[0]["RelatedPropID"]) : Property("نوع", "Kind", 1);
            Property("شماره شاسی", "ChassisNo", 0);
            new TypesManager().SaveTypes("-1", "K1", "نوع یک", "Kind1", kind.ToString(), true, null);
            TypesManager.TypesList = null;
            var own = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
            using (var form = Open(new PackingUI.ProductSerialsConfig(), "CMDProductSerialsConfig"))
            {
                Get<ComboBox>(form, "cmbRelatedPropID").SelectedValue = kind;
                var items = Get<DataGridView>(form, "grdTypesIDForParent");
                Utility.General.SetGridSelectedIndex(items, items.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["Code"].Value.ToString() == "K1").Index);
                form.GetType().GetMethod("grdTypesIDForParent_Click", own).Invoke(form, new object[] { items, System.EventArgs.Empty });
                Get<Control>(form, "txtSerialCount").Text = "1";
                var grid = Get<DataGridView>(form, "grdPropIDForSerialPart");
                grid.CurrentCell = grid.Rows[0].Cells["PropIDForSerialPart"];
                grid.BeginEdit(true);
                ((ComboBox)grid.EditingControl).SelectedIndex = 0;
                grid.EndEdit();
                for (int i = 0; i < 2; i++)
                    Assert.Contains(Dialogs(() => form.GetType().GetMethod("btn_Click", own).Invoke(form, new[] { Get<object>(form, "btnSave"), System.EventArgs.Empty })),
                        d => d.Contains("اطلاعات با موفقیت ذخیره شد"));
                int item = System.Convert.ToInt32(items.SelectedRows[0].Cells["ID"].Value);
                Assert.Equal(1, new TypesManager().GetProductSerialConfigByTypesIDForParent(item).Rows.Count);
            }
        }

        // «ساختار کد»: a list property's character dropped on the first slot is saved with the fixed slots and comes back on reopening,
        // first in the format Packing makes its codes by.
        [Fact]
        public void GoodCodeFormatTakesAPropertysCharacter()
        {
            int color = Property("رنگ", "Color", 1);
            Label Slot(Form form, int i) => (Label)form.Controls.Find("lblFormat" + i, true).Single();
            BaseDefinition OpenFormat()
            {
                var form = Open(new BaseDefinition(), "CMDBaseDefinition");
                Quiet(Dialogs(() => Show(form, "GoodCodeTab")));
                return form;
            }
            using (var form = OpenFormat())
            {
                Click(form, "btnEditFormat");
                var character = Get<Control>(form, "grpProps").Controls.OfType<Label>().First(l => l.Tag?.ToString() == color + "~0");
                character.Location = Get<Control>(form, "grpResult").Location + (System.Drawing.Size)Slot(form, 0).Location;
                typeof(BaseDefinition).GetMethod("lblField_MouseUp", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(form, new object[] { character, new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0) });
                Assert.Single(Click(form, "btnSaveFormat")); // its question only
            }
            using (var form = OpenFormat())
                Assert.Equal(new[] { color + "~0", "0", "0", "0" }, Enumerable.Range(0, 4).Select(i => i == 0 ? Slot(form, i).Tag?.ToString() : Slot(form, i).Text));
            Assert.Equal(new[] { "Color", "0", "0", "0" }, new GoodCodeFormatManager().GetFormatGoodCodeByProductID(1, true).Select(f => f.NameEng ?? f.ConstChar));
        }
    }
}

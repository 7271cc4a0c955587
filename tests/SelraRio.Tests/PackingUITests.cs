using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using Model.Table.GoodCode;
using Model.View;
using SelraRio.PackingUI;
using SharedLibrary;
using Xunit;

namespace SelraRio.Tests
{
    /// <summary>
    /// The rules the assembly and merge screens compute before they call the server, through the forms' own code against the
    /// web API server stand-in.
    /// </summary>
    [Collection("Api")]
    public class PackingUITests : IClassFixture<ServerFixture>
    {
        const BindingFlags Own = BindingFlags.Instance | BindingFlags.NonPublic;

        public PackingUITests(ServerFixture server) { Session.LogIn(server); }

        static BOMForSerial Line(int goodCodeID, int? childID, RowStatus state, int oldChildID = -1) =>
            new BOMForSerial { GoodCodeID = goodCodeID, ChildID = childID, State = state, OldChildID = oldChildID, ReadedQty = childID == null ? 0 : 1, DeletetReadedQty = childID == null ? 1 : (decimal?)null };

        // A removed read leaves the list when its good has other lines; the last line of a good stays as the
        // line the product still needs, reset to unread when the assembly is being edited; a line already
        // reset (OldChildID -1) is left alone.
        [Fact]
        public void RemovedReadsLeaveButTheLastLineOfAGoodStays()
        {
            using (var form = new AssemblyGood { IsEdit = true })
            {
                var list = (List<BOMForSerial>)typeof(AssemblyGood).GetField("lstBomEx", Own).GetValue(form);
                var removed = Line(1, null, RowStatus.Deleted, 11);
                var kept = Line(1, 12, RowStatus.Saved);
                var last = Line(2, null, RowStatus.Deleted, 21);
                var reset = Line(3, null, RowStatus.Deleted);
                list.AddRange(new[] { removed, kept, last, reset });

                typeof(AssemblyGood).GetMethod("DeleteFromlstBomEx", Own).Invoke(form, null);

                Assert.Equal(new[] { kept, last, reset }, list.ToArray());
                Assert.Equal(RowStatus.Saved, last.State);
                Assert.Equal(-1, last.OldChildID);
                Assert.Null(last.DeletetReadedQty);
                Assert.Equal(RowStatus.Deleted, reset.State);
            }
        }

        // Opened from Main, the assembly screen calls a barcode no good has invalid.
        [Fact]
        public void AnUnknownAssemblyBarcodeIsInvalid()
        {
            using (var form = Session.Open(new AssemblyGood { OpenFromMainForm = true }, "CMDAssemblyGood"))
            {
                var box = Session.Get<System.Windows.Forms.Control>(form, "txtAssemblyGoodBarcode");
                box.Text = "NO-SUCH-1";
                Session.Quiet(Session.Dialogs(() => typeof(AssemblyGood).GetMethod("txtAssemblyGoodBarcode_KeyDown", Own).Invoke(form, new object[] { box, new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.Enter) })));
                Assert.Equal("بارکد NO-SUCH-1 نامعتبر", Session.Get<System.Windows.Forms.Control>(form, "lblError").Text);
            }
        }

        // The assembly template of a good without a bill (automatic batches) takes a batch read by its stuff's code, and
        // gives it up again when the code is read in remove mode, or by its row's delete button. Each change ends with the
        // screen's own "Developing" note.
        [Fact]
        public void ABatchReadIntoTheAssemblyTemplateIsRemovedAgain()
        {
            var stuffs = new SelraRio.BusinessLogic.StuffManager();
            int stuff = stuffs.InsertUpdateStuff(new SharedLibrary.Stuff.SaveModel { StuffCode = "7301", StuffName = "پیچ", StuffGroupID = int.Parse(stuffs.InsertUpdateStuffGroup("-1", "گروه", "AGC", "", null)), GoodUnitID = 1, Visible = true });
            int batch = new SelraRio.BusinessLogic.StuffBatchManager().InsertUpdateStuffBatch("-1", stuff.ToString(), "بچ پیچ", "", null, "", "", "True");
            new SelraRio.BusinessLogic.GoodCodeManager().InsertGoodCode("7300", 1, "");
            using (var form = Session.Open(new AssemblyGoodContinuous(true) { GoodCode = "7300" }))
            {
                var list = (List<BOMForSerial>)typeof(AssemblyGoodContinuous).GetField("lstBomForGrid", Own).GetValue(form);
                var box = Session.Get<System.Windows.Forms.Control>(form, "txtBarcode");
                List<string> Read() => Session.Dialogs(() =>
                {
                    box.Text = "7301";
                    typeof(AssemblyGoodContinuous).GetMethod("txtBarcode_KeyDown", Own).Invoke(form, new object[] { box, new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.Enter) });
                });
                Assert.All(Read(), m => Assert.Contains("Developing", m));
                Assert.Equal(batch, list.Single().ChildID);
                Session.Quiet(Session.Click(form, "btnAddDelete"));
                Assert.All(Read(), m => Assert.Contains("Developing", m));
                Assert.Null(list.Single().ChildID);
                Assert.Null(list.Single().Batch_Serial);
                // Read again, the batch is given up by its row's delete button too, once confirmed.
                Session.Quiet(Session.Click(form, "btnAddDelete"));
                Read();
                Assert.Equal(batch, list.Single().ChildID);
                Assert.All(Session.Dialogs(() => typeof(AssemblyGoodContinuous).GetMethod("repoItemButtonDeleteRow_ButtonClick", Own).Invoke(form, new object[] { null,
                    new DevExpress.XtraEditors.Controls.ButtonPressedEventArgs(new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)) })),
                    m => Assert.True(m.Contains("بچ پیچ") || m.Contains("Developing"), m));
                Assert.Null(list.Single().ChildID);
            }
        }

        // With shifts and a weight property whose valid range the packing settings give, Packing opens with its title and the
        // weight box and saves an item in the shift that covers now; the shift that does not is refused (its CheckTimeOfShift).
        // With a list property in the good code and a good saved in «کد کالا», two new codes typed with two values are inserted;
        // before there is one, an item saves with no good code.
        [Fact]
        public void PackingWithAShiftOpensAndSaves()
        {
            var shifts = new SelraRio.BusinessLogic.ShiftTimeManager();
            for (int s = 1; s <= 2; s++)
            {
                shifts.InsertUpdateShift(0, s.ToString(), "S" + s, "S" + s, true, false);
                for (int d = 1; d <= 7; d++) shifts.InsertUpdateShiftTime(s, d, s == 1 ? "00:00:00" : "01:00:00", s == 1 ? "23:59:59" : "01:00:01");
            }
            new SelraRio.BusinessLogic.ShiftSupervisorManager().InsertUpdateShiftSupervisor(0, "1", "Sup", "Sup", "1");
            new SelraRio.BusinessLogic.ShiftPersonnelManager().InsertUpdateShiftPersonnel(0, "Per", "Per", 1, true, true);
            Packing plain = null; // without a list property an item saves with no good code
            Session.Quiet(Session.Dialogs(() => plain = new Packing(1, new SharedLibrary.SubProduct.SubProductData(), PackingFormInterfaceMode.Normal)));
            using (var form = Session.Open(plain, "_mnuActionDemo"))
            {
                foreach (var box in new[] { "cmbShiftSupervisor", "cmbShift" }) Session.Get<DevExpress.XtraEditors.LookUpEdit>(form, box).EditValue = 1;
                Session.Dialogs(() => typeof(Packing).GetMethod("btn_Click", Own).Invoke(form, new object[] { form.Controls.Find("btnSave", true)[0], EventArgs.Empty }));
                Assert.EndsWith("Was Printed", Session.Get<System.Windows.Forms.ToolStripLabel>(form, "lblStatus").Text);
            }
            var goods = new SelraRio.BusinessLogic.GoodCodeManager();
            goods.UpdateGoodCode(new SharedLibrary.GoodCode.UpdateGoodCodeModel { ID = Convert.ToInt32(goods.InsertGoodCode("1001", 1, "", "").Rows[0][0]), GoodCode = "1001", GoodCodeName = "کالا", GoodCodeUnitID = 1, Visible = true });
            int color = new SelraRio.BusinessLogic.GoodPropertyManager().SaveProp("-1", "رنگ", "Color", "1", "-1", "-1", "1", "00", "1", false, 6, 1, -1, null, 0, false, false, "");
            var colors = new[] { "قرمز", "آبی" }.Select(n => new SelraRio.BusinessLogic.TypesManager().SaveTypes("-1", "", n, "", color.ToString(), true, null)[0].ToInt32()).ToArray();
            SelraRio.BusinessLogic.GoodPropertyManager.PropertyList = null; // the lists the screen above cached
            SelraRio.BusinessLogic.TypesManager.TypesList = SelraRio.BusinessLogic.TypesManager.TypesAllList = null;
            int weight = new SelraRio.BusinessLogic.GoodPropertyManager().SaveProp("-1", "وزن", "Weight", "1", "-1", "-1", "4", "00", "1", false, 6, 1, -1, false, 0, false, false, "");
            try
            {
                using (var form = Session.Open(new BaseDefinition(), "CMDBaseDefinition"))
                {
                    Session.Dialogs(() => Session.Get<System.Windows.Forms.TabControl>(form, "tabControl1").SelectedTab = Session.Get<System.Windows.Forms.TabPage>(form, "PackingSettingTab"));
                    Session.Get<DevExpress.XtraEditors.CheckEdit>(form, "chkPropIDForValidWeight").Checked = true;
                    Session.Get<System.Windows.Forms.ComboBox>(form, "cmbWeightProp").SelectedValue = weight;
                    Session.Get<System.Windows.Forms.RadioButton>(form, "rdoValidWeightForAll").Checked = true;
                    Session.Get<System.Windows.Forms.Control>(form, "txtMinValidWeight").Text = "10";
                    Session.Get<System.Windows.Forms.Control>(form, "txtMaxValidWeight").Text = "20";
                    Session.Click(form, "btnSavePackingSetting");
                    Session.Dialogs(form.Close);
                }
                SelraRio.BusinessLogic.ProductManager.Product = null;
                Packing packing = null;
                Session.Quiet(Session.Dialogs(() => packing = new Packing(1, new SharedLibrary.SubProduct.SubProductData(), PackingFormInterfaceMode.Normal)));
                using (var form = Session.Open(packing, "_mnuActionDemo"))
                {
                    Assert.Equal("محصول نمونه", form.Text);
                    Assert.True(((System.Windows.Forms.ScrollableControl)Session.Get<System.Windows.Forms.Control>(form, "grpFields1")).VerticalScroll.Visible); // area 1 scrolls to the weight below its fields
                    var box = form.Controls.Find("txtWeight", true).OfType<System.Windows.Forms.rdsWeightTextBox>().Single();
                    var status = Session.Get<System.Windows.Forms.ToolStripLabel>(form, "lblStatus");
                    Session.Get<DevExpress.XtraEditors.LookUpEdit>(form, "cmbShiftSupervisor").EditValue = 1;
                    string Save(int shift, string code = "1001", int value = 0)
                    {
                        Session.Get<System.Windows.Forms.Control>(form, "txtGoodCode").Text = code;
                        ((DevExpress.XtraEditors.LookUpEdit)form.Controls.Find("cmbColor", true).Single()).EditValue = colors[value];
                        Session.Get<DevExpress.XtraEditors.LookUpEdit>(form, "cmbShift").EditValue = shift;
                        box.txtWeight.Text = "15";
                        status.Text = "";
                        Session.Dialogs(() => typeof(Packing).GetMethod("btn_Click", Own).Invoke(form, new object[] { form.Controls.Find("btnSave", true)[0], EventArgs.Empty }));
                        return status.Text;
                    }
                    // A saved item goes on to its label (none is set: "0 Label Was Printed").
                    Assert.EndsWith("Was Printed", Save(1));
                    Assert.EndsWith("Was Printed", Save(1, "2001"));
                    Assert.EndsWith("Was Printed", Save(1, "2002", 1));
                    Assert.Equal("", Save(2));
                }
                using (var form = Session.Open(new GoodCode(false), "CMDGoodCode"))
                {
                    var view = Session.Get<DevExpress.XtraGrid.Views.Grid.GridView>(form, "grdViewProp");
                    Assert.Equal(colors, new[] { "2001", "2002" }.Select(c => view.GetRowCellValue(view.LocateByValue("GoodCode", c), "ColorID").ToInt32()));
                }
            }
            finally { SelraRio.BusinessLogic.ProductManager.Product = null; }
        }

        // A merge lists one quantity per merge property for each child serial (text that is no number counts 0).
        // With a fixed barcode a serial is refused only once the children already listed reach the limit (primary
        // quantity), so the serial that crosses it is still taken.
        [Fact]
        public void MergeListsEachChildsQuantitiesUntilTheLimitIsReached()
        {
            SelraRio.BusinessLogic.ProductManager.Product = null;
            using (var form = new MergeGood("B1", 10))
            {
                var props = new DataTable();
                props.Columns.Add("ID", typeof(int));
                foreach (var c in new[] { "NameEng", "Name", "SelectionMode", "ParentID" }) props.Columns.Add(c);
                props.Rows.Add(7, "Weight", "وزن", "0", DBNull.Value);
                props.Rows.Add(8, "Qty", "تعداد", "0", DBNull.Value);
                typeof(MergeGood).GetField("PropsForMergeSerial", Own).SetValue(form, props);
                typeof(MergeGood).GetField("dtPropsForEditSerialAfterMerge", Own).SetValue(form, props.Clone());
                var goods = new DataTable();
                foreach (var c in new[] { "ID", "Eng_Serial", "Eng_GoodIDReferMerge", "Eng_sumWeight", "Eng_Weight", "Eng_Qty" }) goods.Columns.Add(c);
                bool Add(int id, string weight, string qty) => (bool)typeof(MergeGood).GetMethod("AddToList", Own)
                    .Invoke(form, new object[] { goods.Rows.Add(id, "S" + id, DBNull.Value, DBNull.Value, weight, qty), true });

                // The refusal's message box is closed as it opens.
                var closer = new System.Windows.Forms.Timer { Interval = 50, Enabled = true };
                closer.Tick += (s, e) => System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.Modal).ToList().ForEach(f => f.Close());
                Assert.True(Add(1, "6.5", "2"));
                Assert.True(Add(2, "3", "x"));
                Assert.True(Add(3, "4", "1"));
                Assert.False(Add(4, "1", "1"));
                closer.Dispose();

                var list = (List<PropXValue_Merge>)typeof(MergeGood).GetField("lstPropXValue", Own).GetValue(form);
                Assert.Equal(new[] { 1, 1, 2, 2, 3, 3 }, list.Select(v => v.GoodID));
                Assert.Equal(new[] { 7, 8, 7, 8, 7, 8 }, list.Select(v => v.propID));
                Assert.Equal(new[] { 6.5m, 2, 3, 0, 4, 1 }, list.Select(v => v.Value));
            }
        }
    }
}

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static SelraRio.Tests.Session;

namespace SelraRio.Tests
{
    /// <summary>
    /// Reports, labels and dashboards open their shipped templates through the screens' own code,
    /// and a label prints to this machine's printer (CUPS' PDF printer, see .ci/run).
    /// </summary>
    [Collection("Api")]
    public class ReportTemplatesTests : IClassFixture<ServerFixture>
    {
        public ReportTemplatesTests(ServerFixture server) { LogIn(server); }

        [Fact]
        public void SupplyReportOfTheMenuLoadsItsStimulsoftTemplate()
        {
            // The step Main passes (SupplieReqGood) names the request-for-goods template.
            using (var form = new SelraRio.ReportViewer.SupplieStepReportStimul(SharedLibrary.Enum.SuppliesSysFormType.SupplieReqGood))
            {
                Open(form);
                Assert.Empty(Click(form, "btnRefresh_Report"));
                var report = Get<Stimulsoft.Report.StiReport>(form, "stiReport1");
                Assert.Equal("SupplieRequestGoodReport", report.ReportName);
                Assert.Equal(Get<Control>(form, "FromDateP").Text, report["FromDate"]);
            }
        }

        // A good picked in the supply report's filter closes the parenthesis its condition opens.
        [Fact]
        public void SupplyReportFilteredByAGoodHasBalancedParentheses()
        {
            using (var form = new SelraRio.ReportViewer.SupplieStepReportStimul(SharedLibrary.Enum.SuppliesSysFormType.SupplieReqGood))
            {
                Open(form);
                typeof(Reports.Class.AllGoodCodeControl).GetMethod("SetNewEditValue", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(Get<Control>(form, "AllGoodCodeControl1"), new object[] { new[] { 1 } });   // as a good ticked in its list
                Assert.Empty(Click(form, "btnRefresh_Report"));
                var sql = ((Stimulsoft.Report.Dictionary.StiSqlSource)Get<Stimulsoft.Report.StiReport>(form, "stiReport1").DataSources.Items[0]).SqlCommand;
                Assert.Contains("GoodCode.ID IN(1)", sql);
                Assert.Equal(sql.Count(c => c == '('), sql.Count(c => c == ')'));
            }
        }

        [Fact]
        public void ReportViewerReportFillsTheParametersItsTemplateDeclares()
        {
            using (var form = new SelraRio.ReportViewer.ProductionDividedReport())
            {
                Open(form);
                var report = Get<Microsoft.Reporting.WinForms.ReportViewer>(form, "reportViewer1").LocalReport;
                Assert.Equal(Get<Control>(form, "FromDate").Text, report.GetParameters()["FromDate"].Values[0]);
                Assert.Equal("-1", report.GetParameters()["ReportReferSerial"].Values[0]);
            }
        }

        [Fact]
        public void CrystalReportLoadsItsTemplateTables()
        {
            using (var form = new SelraRio.ReportViewer.TrackingReport())
            {
                Open(form);
                var report = Get<CrystalDecisions.CrystalReports.Engine.ReportDocument>(form, "objCrystalReport");
                Assert.Equal("Tracking", report.Database.Tables[0].Name);
            }
        }

        [Fact]
        public void ReportScreensOfTheMenuOpenTheirTemplates()
        {
            var today = Utility.General.SolarDateNow();
            foreach (var form in new Form[] { new SelraRio.ReportViewer.ProductionNoReceipt(), new SelraRio.ReportViewer.DocDifference(),
                new SelraRio.ReportViewer.RequestReport(), new SelraRio.ReportViewer.RequestReport("PrintRequest", "1") })
                using (form)
                {
                    Open(form);
                    var report = Get<Microsoft.Reporting.WinForms.ReportViewer>(form, "reportViewer1").LocalReport;
                    Assert.Equal(today, report.GetParameters()["ReportDate"].Values[0]);
                    Assert.NotNull(report.DataSources["objReportDataSource"].Value);
                }
            foreach (var form in new Form[] { new SelraRio.ReportViewer.WarehouseDocReportStimul(), new SelraRio.ReportViewer.WarehouseDocPriceReportStimul() })
                using (form)
                {
                    Open(form);
                    Assert.Equal(today, Get<Stimulsoft.Report.StiReport>(form, "stiReport1")["ReportDate"]);
                }
        }

        [Fact]
        public void DashboardDefinedInItsScreenOpensItsTemplate()
        {
            int id;
            using (var definition = new BaseDefinitionDashboard())
            {
                // The user fills the grid's last, blank row; Save stores it and no blank row.
                Open(definition);
                var grid = Get<DataGridView>(definition, "grdMenu");
                var cells = grid.Rows[grid.RowCount - 1].Cells;
                cells["Name"].Value = "داشبورد انبار"; cells["NameEng"].Value = "Store"; cells["ReportName"].Value = "Dashboard"; cells["Visible"].Value = true;
                Assert.Contains(Click(definition, "btnSave"), d => d.Contains("ثبت انجام شد"));
                id = Get<System.ComponentModel.BindingList<SharedLibrary.DashboardMenu.ViewModel>>(definition, "lstMenu").Single(m => m.NameEng == "Store").ID;
            }
            Assert.DoesNotContain(new BusinessLogic.DashboardManager().GetDashboardList(null, null), m => string.IsNullOrEmpty(m.Name));
            // At the next login Main's «داشبورد» page shows it, and its item opens the viewer.
            LogInAs("admin", "admin", main =>
            {
                Assert.True(Get<DevExpress.XtraBars.Ribbon.RibbonPage>(main, "TabDashboard").Visible);
                var item = Get<DevExpress.XtraBars.Ribbon.RibbonPageGroup>(main, "ribG_Dashboard").ItemLinks.Cast<DevExpress.XtraBars.BarItemLink>().Single(l => (int)l.Item.Tag == id).Item;
                Quiet(Dialogs(() => item.PerformClick()));
                using (var form = Application.OpenForms.OfType<Reports.DashboardViewer.DashboardView>().Single())
                {
                    Assert.Equal("داشبورد انبار", form.Text);
                    Assert.Equal("Dashboard", Get<Stimulsoft.Dashboard.Viewer.StiDashboardViewerControl>(form, "DashboardViewer").Report.ReportName);
                }
            });
        }

        static readonly string folder = Path.Combine(Environment.GetEnvironmentVariable("HOME") ?? "/root", "PDF");

        internal static string[] Pdfs() => Directory.Exists(folder) ? Directory.GetFiles(folder) : new string[0];

        /// <summary>The PDF the printer wrote since <paramref name="before"/> (null when none came within two minutes: a busy machine's CUPS is slow).</summary>
        internal static string Printed(string[] before)
        {
            string printed = null;
            for (int i = 0; i < 240 && printed == null; i++, Thread.Sleep(500))
                printed = Pdfs().Except(before).FirstOrDefault(f => f.EndsWith(".pdf"));
            return printed;
        }

        [Fact]
        public void PreSerialLabelsPrintToThePdfPrinter()
        {
            var before = Pdfs();
            string last;
            // A first use: no mode is left in the registry, so the screen opens in none and the user picks plain packing.
            Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\Mirenix\IA").DeleteValue("IA_PreSerial_State", false);
            using (var form = Open(new SelraRio.PrintPreSerial(), "CMDPrintPreSerial"))
            {
                Get<CheckBox>(form, "chkPaletPrinting").Checked = false;
                Get<RadioButton>(form, "rdoPacking").Checked = true;
                Assert.Equal(new object[] { "PreSerialLabels" }, Get<ComboBox>(form, "cmbLabels").Items.Cast<object>());
                var printer = Get<ComboBox>(form, "cmbPrinter");
                Assert.Equal("PDF", printer.SelectedItem);
                Get<CheckBox>(form, "chkPreview").Checked = false;
                Get<Control>(form, "txtSerialCount").Text = "2";
                Assert.Empty(Click(form, "btnSave"));
                last = Get<Label>(form, "lblLastSerial").Text;
                form.Close();
            }
            // The next print goes on from the product's last printed serial.
            using (var form = new SelraRio.PrintPreSerial())
            {
                Open(form, "CMDPrintPreSerial");
                Assert.Equal(last, Get<Label>(form, "lblLastSerial").Text);
            }
            Assert.NotNull(Printed(before));
        }

        // A tracking batch printed again by reprint keeps its serials, so the next opening goes on
        // from the batch's last serial.
        [Fact]
        public void TrackingSerialsReprintedGoOnFromTheBatch()
        {
            string last;
            using (var form = Open(new SelraRio.PrintPreSerial(), "CMDPrintPreSerial"))
            {
                Get<CheckBox>(form, "chkPaletPrinting").Checked = false;
                Get<RadioButton>(form, "rdoTracking").Checked = true;
                Get<CheckBox>(form, "chkPreview").Checked = false;
                Assert.Empty(Click(form, "btnSave"));
                last = Get<Label>(form, "lblLastSerial").Text;
                Assert.Empty(Click(form, "btnRePrint"));
                form.Close();
            }
            using (var form = new SelraRio.PrintPreSerial())
            {
                Open(form, "CMDPrintPreSerial");
                Get<RadioButton>(form, "rdoTracking").Checked = true;
                Assert.Equal(last, Get<Label>(form, "lblLastSerial").Text);
            }
        }

        // A grid's print (the users list, printed from its preview) reaches the PDF printer with the grid's values.
        [Fact]
        public void GridPrintHoldsItsValuesInThePdf()
        {
            new BusinessLogic.UsersManager().InsertUpdateUsers(null, "printed", "pw", "چاپ", "شده", "", "09120000077", "", "", Utility.General.ProductID, 1, true, "77", null);
            var before = Pdfs();
            using (var form = Open(new Users(Utility.General.ProductID, false), "CMDUsers"))
                Quiet(InDialog<Form>(() => PermitScreensTests.Press(form, "btnActions", "btnPrint"), preview =>
                {
                    Dialogs(preview.Controls.OfType<ToolStrip>().Single().Items[0].PerformClick);
                    preview.Close();
                }));
            var printed = Printed(before);
            Assert.NotNull(printed);
            using (var pdftotext = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("pdftotext", "\"" + printed + "\" -") { RedirectStandardOutput = true, UseShellExecute = false }))
            {
                var text = pdftotext.StandardOutput.ReadToEnd();
                Assert.Contains("printed", text);
                Assert.Contains("09120000077", text);
            }
        }
        // Main's items of the seeded sequences' reports open their templates (the assembly one fills its parameters); CMDInOutByFromToReportStimul opens
        // the stuff report screen on its template, whose SQL sources lose both placeholders; the stuff cardex reads its SQL source.
        [Fact]
        public void MenuItemsOfTheSequenceAndStuffReportsOpenTheirTemplates()
        {
            LogInAs("admin", "admin", main =>
            {
                var today = Utility.General.SolarDateNow();
                var product = BusinessLogic.ProductManager.Product.NameEng;
                var items = Get<DevExpress.XtraBars.Ribbon.RibbonPageGroup>(main, "ribG_Reports").ItemLinks.Cast<DevExpress.XtraBars.BarItemLink>().Select(l => l.Item).ToList();
                foreach (var (name, template) in new[] { ("_mnuReportQuality" + product, "Quality"), ("_mnuAssembleReportFinalAssembly" + product, "FinalAssembly") })
                {
                    Quiet(Dialogs(items.Single(i => i.Name == name).PerformClick));
                    var report = Get<Microsoft.Reporting.WinForms.ReportViewer>(main.MdiChildren.Single(f => f.Name == name), "reportViewer1").LocalReport;
                    Assert.Equal(@".\ReportItems\Demo\" + template + "Report.rdlc", report.ReportPath);
                }
                Assert.Equal(today, Get<Microsoft.Reporting.WinForms.ReportViewer>(main.MdiChildren.OfType<SelraRio.ReportViewer.AssemblySequenceReport>().Single(), "reportViewer1")
                    .LocalReport.GetParameters()["ReportDate"].Values[0]);
                Quiet(Dialogs(Get<DevExpress.XtraBars.BarItem>(main, "CMDInOutByFromToReportStimul").PerformClick));
                var sources = Get<Stimulsoft.Report.StiReport>(main.MdiChildren.OfType<SelraRio.ReportViewer.Stuff.AcceptedDraftReport>().Single(), "stiReport1").DataSources.Items;
                var sql = ((Stimulsoft.Report.Dictionary.StiSqlSource)Assert.Single(sources)).SqlCommand;
                Assert.StartsWith("SELECT * FROM StuffWarehouseInOut WHERE 1 = 1  AND  1 = 1", sql);
                Assert.DoesNotContain("--$", sql);
                Quiet(Dialogs(Get<DevExpress.XtraBars.BarItem>(main, "CMDStuffCardexReport").PerformClick));
                Assert.Single(Get<Stimulsoft.Report.StiReport>(main.MdiChildren.OfType<SelraRio.ReportViewer.Stuff.StuffCardexReport>().Single(), "stiReport1").DataSources.Items);
            });
        }
        // Main's reports page is taller than the screen: it continues in submenus "..." that each fit the screen and hold every item
        // of the page; the last of them (CMDWarehouseHavControlReport) opens its screen from there.
        [Fact]
        public void EveryItemOfTheReportsPageIsOnTheScreenAndTheLastOpensItsScreen()
        {
            LogInAs("admin", "admin", main =>
            {
                main.Bounds = Screen.FromControl(main).WorkingArea;   // as maximized, so that the page's menu is on the strip
                var page = Get<DevExpress.XtraBars.Ribbon.RibbonPage>(main, "TabReports");
                var strip = Get<DevExpress.XtraBars.Ribbon.RibbonControl>(main, "RibbonMain").Controls.OfType<MenuStrip>().Single();
                var shown = new System.Collections.Generic.List<ToolStripItem>();
                for (var menu = strip.Items.OfType<ToolStripMenuItem>().Single(i => i.Tag == page); menu != null; menu = menu.DropDownItems.OfType<ToolStripMenuItem>().SingleOrDefault(i => i.Text == "..."))
                {
                    menu.ShowDropDown();
                    Application.DoEvents();
                    Assert.InRange(menu.DropDown.Bounds.Bottom, 0, Screen.FromControl(main).WorkingArea.Bottom);
                    shown.AddRange(menu.DropDownItems.Cast<ToolStripItem>());
                }
                Assert.All(page.Groups.SelectMany(g => g.ItemLinks.Cast<DevExpress.XtraBars.BarItemLink>()).Where(l => l.Item.IsVisible), l => Assert.Contains(shown, t => t.Tag == l));
                Quiet(Dialogs(shown.Single(t => (t.Tag as DevExpress.XtraBars.BarItemLink)?.Item.Name == "CMDWarehouseHavControlReport").PerformClick));
                Assert.Single(main.MdiChildren, f => f.Name == "CMDWarehouseHavControlReport");
            });
        }
        // The report screens' store filter: two stores ticked with the mouse in its drop-down are the filter, their periods are listed
        // and CMDInOutByFromToReportStimul's counterparty list is filled from them.
        [Fact]
        public void TwoStoresTickedInTheStoreFilterFillThePeriodsAndCounterparties()
        {
            LogInAs("admin", "admin", main =>
            {
                Quiet(Dialogs(Get<DevExpress.XtraBars.BarItem>(main, "CMDInOutByFromToReportStimul").PerformClick));
                var screen = main.MdiChildren.OfType<SelraRio.ReportViewer.Stuff.AcceptedDraftReport>().Single();
                var store = Get<Reports.Class.StoreControl>(screen, "cmbStore");
                var edit = Get<DevExpress.XtraEditors.SearchLookUpEdit>(store, "cmbStore");
                edit.ShowPopup();
                var grid = edit.Properties.PopupView.GridControl.Controls.OfType<DataGridView>().Single();
                var mouse = typeof(Control).GetMethods(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                foreach (var row in new[] { 0, 1 })
                {
                    var at = grid.GetCellDisplayRectangle(0, row, false);
                    var e = new MouseEventArgs(MouseButtons.Left, 1, at.X + at.Width / 2, at.Y + at.Height / 2, 0);
                    foreach (var step in new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick" })
                        Quiet(Dialogs(() => mouse.Single(m => m.Name == step).Invoke(grid, new object[] { e })));
                }
                edit.ClosePopup();
                Assert.Equal(new[] { 2, 4 }, store.EditValue);
                Assert.Equal(2, ((System.Collections.IList)Get<DevExpress.XtraEditors.CheckedListBoxControl>(screen, "chlPeriodID").DataSource).Count);
                Assert.NotEmpty((System.Collections.IList)Get<DevExpress.XtraEditors.GridLookUpEdit>(screen, "cmbFromTo").Properties.DataSource);
            });
        }
        // The labels that print a barcode picture (Printing writes it, the imgBarcode parameter names it) place it: a loading mouth's, printed
        // from «دهانه های بارگیری» for each of two rows, shows that row's picture; a machine's (Eff_Machine's manager is empty, so the row is
        // the test's) and a weighing's (ProductWeighting prints it for a serial the stand-in's SQL does not find) show one too.
        [Fact]
        public void LabelsShowTheBarcodePictureOfTheirRow()
        {
            string Picture(Func<List<string>> print)
            {
                Quiet(print());
                using (var preview = Application.OpenForms.OfType<LabelReport>().Last())
                using (var png = new MemoryStream())
                {
                    IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(x => All(x).Concat(new[] { x }));
                    All(preview).OfType<PictureBox>().Single().Image.Save(png, System.Drawing.Imaging.ImageFormat.Png);
                    return Convert.ToBase64String(png.ToArray());
                }
            }
            var pictures = new List<string>();
            using (var form = Open(new SelraRio.WarehouseUI.LoadingMouth(), "CMDLoadingMouth"))
                foreach (var code in new[] { "L71", "L72" })
                {
                    PermitScreensTests.Press(form, "btnActions", "btnNew");
                    Get<Control>(form, "txtCode").Text = code;
                    Get<Control>(form, "txtName").Text = "دهانه " + code;
                    Assert.Contains(PermitScreensTests.Press(form, "btnActions", "btnSave"), d => d.Contains("اطلاعات با موفقیت ثیت گردید"));
                    var grid = Get<DataGridView>(form, "grdMouth");
                    grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["Code"].Value.ToString() == code).Cells["Name"];
                    pictures.Add(Picture(() => PermitScreensTests.Press(form, "btnActions", "btnPrint")));
                }
            Assert.NotEqual(pictures[0], pictures[1]);
            using (var form = new SelraRio.Efficiency.Eff_Machine { Name = "CMDEff_Machine" })
            {
                Dialogs(form.Show);
                var machines = new System.Data.DataTable();
                foreach (var column in new[] { "MachineID", "MachineCode", "MachineName", "MachineNameEng" }) machines.Columns.Add(column);
                machines.Rows.Add("3", "M3", "پرس", "Press");
                Quiet(Dialogs(() => Get<DataGridView>(form, "grdMachine").DataSource = machines));
                Picture(() => PermitScreensTests.Press(form, "btnActions", "btnPrint"));
            }
            var weight = @".\Labels\Demo\Weight\WeightLabel.rdlc";
            var barcode = new List<Barcode_SymbologyClass> { new Barcode_SymbologyClass { strBarcodeName = "Barcode", strBarcodeValue = "1", strSymbologyID = 1 } };
            Picture(() => Dialogs(() => new Printing().Run(weight, "", barcode, "", new PackingClass(null, Utility.General.ProductID).MakeParameterForLabel(1, weight,
                new Dictionary<string, string>(), barcode), new System.Data.DataTable(), "", rdsTextBox.Languages.English, true)));
        }

        // Two labels whose goods repeat unevenly are each split into one entry per good, every entry in its place, as Packing
        // hands them (here with no label file set, so each entry reports its error and is not printed).
        [Fact]
        public void TwoLabelsWithRepeatedGoodsAreEachSplit()
        {
            var error = "لیبل جهت چاپ مشخص نشده است";
            Printing.Object4Print Label(string ids, string a, string b) => new Printing.Object4Print
            {
                IDs = ids,
                PathAndPrinter = new[] { "", "PDF" },
                Error = new Dictionary<string, string> { { a, error }, { b, error } }
            };
            var labels = new List<Printing.Object4Print> { Label("1,1,2,", "1,", "2,"), Label("3,3,4,", "3,", "4,") };
            List<Printing.IDsPrinted> printed = null;
            Dialogs(() => printed = new Printing().RunStimul(labels, 1, new Dictionary<string, string>(), false, 0));
            Assert.Equal(new[] { "1,1,", "2,", "3,3,", "4," }, printed.Select(p => p.IDs));
        }

        // A label that prints a barcode item's text (here the good code's, GoodCodeText) takes it from that item, as it takes its picture.
        [Fact]
        public void LabelTakesTheTextOfItsBarcodeItem()
        {
            var label = Path.Combine(Path.GetTempPath(), "GoodCodeTextLabel.rdlc");
            File.WriteAllText(label, "<?xml version=\"1.0\" encoding=\"utf-8\"?><Report xmlns=\"http://schemas.microsoft.com/sqlserver/reporting/2008/01/reportdefinition\">"
                + "<ReportParameters><ReportParameter Name=\"GoodCodeText\"><DataType>String</DataType></ReportParameter></ReportParameters></Report>");
            var barcode = new List<Barcode_SymbologyClass> { new Barcode_SymbologyClass { strBarcodeName = "GoodCode", strBarcodeValue = "1001", strSymbologyID = 1 } };
            var parameters = new PackingClass(null, Utility.General.ProductID).MakeParameterForLabel(1, label, new Dictionary<string, string>(), barcode);
            Assert.Equal("1001", parameters.Single(p => p.Name == "GoodCodeText").Values[0]);
        }
    }
}

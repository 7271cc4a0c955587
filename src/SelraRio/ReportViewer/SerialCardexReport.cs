/*
 * Shows a serial cardex report in a local ReportViewer, filtered by the serial, pallet,
 * sub-serial, barcode or carpet number typed into the side panel. Load picks a report definition
 * per company, registers three named data sources and calls RefreshReport, which chooses a filter
 * from whichever input is filled and loads goods, warehouse and QC data into those sources. The
 * TextChanged handlers clear the other inputs so one filter drives each query. Pressing Enter in a
 * box, or using the viewer's own refresh, runs the query again. A caller that sets
 * FromAssemblyGoodReport and ParentFormSerial before the form loads gets the panel hidden and the
 * report preloaded for that serial.
 */
using DevExpress.XtraEditors;
using SelraRio.BusinessLogic;
using Microsoft.Reporting.WinForms;
using Model.Table.Palet;
using SharedLibrary;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Utility.Classes;
using Utility;

namespace SelraRio.ReportViewer
{
    public partial class SerialCardexReport : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Created once in the constructor with General.ProductID. Every query in RefreshReport
        /// goes through this instance.
        /// </summary>
        ReportManager objReportManager;
        /// <summary>
        /// Loaded on the first serial query and reused afterwards, so pallet levels added while the
        /// form is open are not seen until it is reopened.
        /// </summary>
        List<PaletLevelRow> lstPalletLevel;
        public SerialCardexReport()
        {
            InitializeComponent();
            objReportManager = new ReportManager(General.ProductID);
        }

        private void CardexReport_Load(object sender, EventArgs e)
        {
            try
            {
                // Only for this one company name do the carpet-number controls appear. Otherwise
                // txtCarpetNo stays hidden and empty, and RefreshReport always takes the barcode
                // or serial branch.
                if (General.CompanyName == "Ixnono")
                {
                    txtCarpetNo.Visible = true;
                    lblCarpetNo.Visible = true;
                }
                // The path is relative to the current working directory, with one folder per
                // company name, so each company can supply its own layout.
                reportViewer1.LocalReport.ReportPath = ".\\ReportItems\\" + General.CompanyName + "\\SerialCardex.rdlc";
                // These names must match the dataset names in the report definition. RefreshReport
                // looks the sources up by the same strings, so all three must be added before it
                // first runs.
                ReportDataSource myReportDataSourceGood = new ReportDataSource("objGoodReportDataSource");
                ReportDataSource myReportDataSourceWarehouse = new ReportDataSource("objWarehouseReportDataSource");
                ReportDataSource myReportDataSourceQC = new ReportDataSource("objQCDataSource");
                reportViewer1.LocalReport.DataSources.Add(myReportDataSourceGood);
                reportViewer1.LocalReport.DataSources.Add(myReportDataSourceWarehouse);
                reportViewer1.LocalReport.DataSources.Add(myReportDataSourceQC);
                // RefreshReport fills the data sources and reportViewer1.RefreshReport renders
                // them, so both calls are needed, in this order.
                RefreshReport();
                reportViewer1.RefreshReport();
                var pProduct = ProductManager.Product;
                // Reads properties the caller must set before the form loads. A null
                // ParentFormSerial throws here, and the catch below shows the message.
                if (FromAssemblyGoodReport)
                {
                    splitContainer1.Panel1Collapsed = true;
                    txtSerial.Text = ParentFormSerial.ToString();
                    RefreshReport();
                    reportViewer1.RefreshReport();
                }
                // EnableSubSerialForm is nullable, and null is treated the same as false, which
                // hides the sub-serial box and its label.
                if(pProduct.EnableSubSerialForm != null)
                {
                    this.txtSubSerial.Visible = this.lblSubSerial.Visible = (bool)pProduct.EnableSubSerialForm;
                }
                else
                {
                    this.txtSubSerial.Visible = this.lblSubSerial.Visible = false;
                }
            }
            catch (Exception e1)
            {
                // Adds the message of the inner exception's inner exception when there is one, and
                // otherwise only the outer message.
                rdsMessageBox.Show(e1.Message + "\n msg : " + e1.InnerException?.InnerException?.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// The viewer's refresh runs the queries again with whatever the inputs hold now.
        /// </summary>
        private void reportViewer1_ReportRefresh(object sender, CancelEventArgs e)
        {
            RefreshReport();
        }

        /// <summary>
        /// Doubles single quotes so the value fits inside a SQL string literal, for example O'Neil
        /// becomes O''Neil. Null stays null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// نمایش اطلاعات گزارش
        /// </summary>
        private void RefreshReport()
        {
            try
            {
                Cursor.Current = AdvancedCursors.WaitCursor01;
                reportViewer1.LocalReport.EnableExternalImages = true;
                // The array is sized to the parameter count, and every parameter fills exactly one
                // slot, so i ends equal to the length. imgBarcode points to a file in the temp
                // folder, which is why external images are enabled above. Any parameter not listed
                // is set to an empty string.
                ReportParameter[] reportParameters = new ReportParameter[reportViewer1.LocalReport.GetParameters().Count];
                int i = 0;
                foreach (var item in reportViewer1.LocalReport.GetParameters())
                {
                    switch (item.Name)
                    {
                        case "ReportDate":
                            reportParameters[i++] = new ReportParameter("ReportDate", General.SolarDateNow());
                            break;
                        case "imgBarcode":
                            reportParameters[i++] = new ReportParameter("imgBarcode", @"file:" + System.Environment.GetEnvironmentVariable("temp") + "\\imgBarcode.jpg", true);
                            break;
                        default:
                            reportParameters[i++] = new ReportParameter(item.Name, "", true);
                            break;
                    }
                }
                reportViewer1.LocalReport.SetParameters(reportParameters);
                // Precedence: a carpet number wins over a barcode, and a barcode wins over a
                // serial or sub-serial.
                if (txtCarpetNo.Text.IsNullOrEmpty())
                {
                    if (txtBarcode.Text.IsNullOrEmpty())
                    {
                        // A serial that starts with a letter is treated as a possible pallet
                        // serial.
                        bool paletFilter = !string.IsNullOrEmpty(txtSerial.Text) && char.IsLetter(txtSerial.Text[0]);
                        PaletManager pm = new PaletManager();
                        if (lstPalletLevel == null)
                        {
                            lstPalletLevel = pm.GetListPalletLevel();
                        }
                        string paletChildIds = "";
                        // Abbreviation is compared with the serial's first character. Only a match
                        // with a known pallet level triggers the child-pallet lookup.
                        if (paletFilter && lstPalletLevel.Any(a => a.Abbreviation == txtSerial.Text[0]))
                        {
                            paletChildIds = pm.GetAllPaletChildIDsByParentPaletSerial(txtSerial.Text);
                        }
                        // Three cases. A letter-led serial with no child IDs matches either the
                        // Palet or the Serial column. One with child IDs matches Good.PaletID
                        // against that list, for example IN(4,7). Any other serial matches Serial
                        // only.
                        string filterGood = paletFilter
                            ? paletChildIds == "" ? @" WHERE ((Palet = '" + EscapeSql(txtSerial.Text) + @"') OR (Serial = '" + EscapeSql(txtSerial.Text) + @"')) "
                            : @" WHERE Good.PaletID IN(" + paletChildIds + ") "
                            : @" WHERE (Serial = '" + EscapeSql(txtSerial.Text) + @"') ";
                        // This placeholder filter is used when neither a serial nor a sub-serial
                        // is given. The sub-serial filter applies only when the serial is empty.
                        string filter = @" WHERE (Serial = '-1') ";
                        if (txtSerial.Text.IsNullOrEmpty() && !txtSubSerial.Text.IsNullOrEmpty())
                        {
                            filter = $@" WHERE  Good.ID IN(SELECT SubSerial.GoodID FROM SubSerial 
											WHERE(SubSerial.SubSerial = '{EscapeSql(txtSubSerial.Text)}'))";
                        }
						else if (!txtSerial.Text.IsNullOrEmpty())
                        {
                            filter = filterGood; ;
                        }
                        reportViewer1.LocalReport.DataSources["objGoodReportDataSource"].Value
                            = objReportManager.GetProductInfo(
                            filter, true, true);
                        // The warehouse and QC sources are keyed on the serial text alone, so a
                        // sub-serial search passes "-1" to them. A pallet serial is passed as
                        // typed.
                        reportViewer1.LocalReport.DataSources["objWarehouseReportDataSource"].Value
                            = objReportManager.GetSerialCardexInfo(General.ProductID, !string.IsNullOrEmpty(txtSerial.Text) ? txtSerial.Text : "-1", "");
                        reportViewer1.LocalReport.DataSources["objQCDataSource"].Value
                          = objReportManager.GetQCInfo(!string.IsNullOrEmpty(txtSerial.Text) ? " WHERE ( Good.Serial = '" + EscapeSql(txtSerial.Text) + "' ) " : @" WHERE (Serial = '-1') ");
                    }
                    else
                    {
                        reportViewer1.LocalReport.DataSources["objGoodReportDataSource"].Value
                            = objReportManager.GetProductInfo(!string.IsNullOrEmpty(txtBarcode.Text) ? " WHERE (Barcode = '" + EscapeSql(txtBarcode.Text) + "') " : " WHERE (Barcode = '-1') ", true, true);
                        reportViewer1.LocalReport.DataSources["objWarehouseReportDataSource"].Value
                            = objReportManager.GetSerialCardexInfo(General.ProductID, "", !string.IsNullOrEmpty(txtBarcode.Text) ? txtBarcode.Text : "-1");
                        reportViewer1.LocalReport.DataSources["objQCDataSource"].Value
                          = objReportManager.GetQCInfo(!string.IsNullOrEmpty(txtBarcode.Text) ? " WHERE ( Good.Barcode = '" + EscapeSql(txtBarcode.Text) + "' ) " : " WHERE ( Good.Barcode = '-1') ");
                    }
                }
                else
                {
                    // Looks up the carpet number first. Exactly one row means its serial feeds all
                    // three sources. More than one row throws, and the catch shows the message.
                    // Zero rows falls through to the placeholder filters.
                    DataTable dtGood = objReportManager.GetProductInfo(" WHERE (CarpetNo = '" + EscapeSql(txtCarpetNo.Text) + "') ", true, true);
                    if (dtGood.Rows.Count == 1)
                    {
                        reportViewer1.LocalReport.DataSources["objGoodReportDataSource"].Value
                            = objReportManager.GetProductInfo(
                                       " WHERE (Serial = '" + EscapeSql(dtGood.Rows[0]["Serial"]?.ToString()) + "') "
                                       , true, true);
                        reportViewer1.LocalReport.DataSources["objWarehouseReportDataSource"].Value
                          = objReportManager.GetSerialCardexInfo(General.ProductID, dtGood.Rows[0]["Serial"].ToString(), "");
                        reportViewer1.LocalReport.DataSources["objQCDataSource"].Value
                          = objReportManager.GetQCInfo(" WHERE ( Good.Serial = '" + EscapeSql(dtGood.Rows[0]["Serial"]?.ToString()) + "' ) ");
                    }
                    else if (dtGood.Rows.Count > 1)
                    {
                        throw new Exception("شماره فرش تکراری است");
                    }
                    else if (dtGood.Rows.Count >= 0)
                    {
                        reportViewer1.LocalReport.DataSources["objGoodReportDataSource"].Value
                          = objReportManager.GetProductInfo(" WHERE (Serial = '-1') ", true, true);
                        reportViewer1.LocalReport.DataSources["objWarehouseReportDataSource"].Value
                          = objReportManager.GetSerialCardexInfo(General.ProductID, "-1", "");
                        reportViewer1.LocalReport.DataSources["objQCDataSource"].Value
                          = objReportManager.GetQCInfo(@" WHERE (Serial = '-1') ");
                    }

                }
            }
            catch (Exception e)
            {
                // Resets the cursor before the message box so the wait cursor does not stay up
                // while the dialog is open. The finally block resets it again on every path.
                Cursor.Current = Cursors.Default;
                rdsMessageBox.Show("نمایش گزارش با خطا مواجه شد\n" + e.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Skipped when the form was opened from the assembly good report. Clearing the other boxes
        /// fires their handlers, but each returns early on empty text, so the clearing does not
        /// cascade.
        /// </summary>
        private void txtSerial_TextChanged(object sender, EventArgs e)
        {
            if (!FromAssemblyGoodReport && !txtSerial.Text.IsNullOrEmpty())
            {
                txtCarpetNo.Text = "";
                txtBarcode.Text = "";
                txtSubSerial.Text = "";
            }
        }
        /// <summary>
        /// A non-empty carpet number makes it the only active filter.
        /// </summary>
        private void txtCarpetNo_TextChanged(object sender, EventArgs e)
        {
            if (txtCarpetNo.Text.IsNullOrEmpty()) return;
            txtSerial.Text = "";
            txtBarcode.Text = "";
            txtSubSerial.Text = "";
        }
        /// <summary>
        /// Shared by the serial, barcode and sub-serial boxes. Enter refreshes the data and then
        /// renders it.
        /// </summary>
        private void txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                RefreshReport();
                reportViewer1.RefreshReport();
            }
        }

        /// <summary>
        /// When the text ends with a newline, it is trimmed and selected so the next input replaces
        /// it. Setting Text fires this handler again, but the trimmed text no longer ends with a
        /// newline, so it stops there.
        /// </summary>
        private void txtBarcode_TextChanged(object sender, EventArgs e)
        {
            if (txtBarcode.Text.IsNullOrEmpty()) return;
            txtCarpetNo.Text = "";
            txtSerial.Text = "";
            txtSubSerial.Text = "";
            if (txtBarcode.Text.EndsWith(Environment.NewLine))
            {
                txtBarcode.Text = txtBarcode.Text.Trim();
                txtBarcode.Refresh();
                txtBarcode.SelectAll();
            }
        }

        /// <summary>
        /// When true, the form hides the filter panel on load, and txtSerial_TextChanged no longer
        /// clears the other inputs.
        /// </summary>
        public bool FromAssemblyGoodReport { get; set; }

        /// <summary>
        /// Copied into txtSerial on load when FromAssemblyGoodReport is true.
        /// </summary>
        public string ParentFormSerial { get; set; }
        /// <summary>
        /// A non-empty sub-serial clears the serial. That is required, because RefreshReport uses
        /// the sub-serial only when the serial is empty.
        /// </summary>
        private void txtSubSerial_TextChanged(object sender, EventArgs e)
        {
            if (txtSubSerial.Text.IsNullOrEmpty()) return;
            txtCarpetNo.Text = "";
            txtSerial.Text = "";
            txtBarcode.Text = "";
        }

    }
}

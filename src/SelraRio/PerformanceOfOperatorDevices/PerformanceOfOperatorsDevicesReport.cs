/*
 * Runs a filtered query against the report view, binds the rows to the grid, and manages named
 * grid layouts stored in the registry. A search builds a WHERE clause from the date range and
 * reference number, and the date and reference columns are found by name prefix. After binding,
 * each column's caption and Tag are set from its field name. The two custom-draw handlers use that
 * Tag to show second-based sums as hours:minutes:seconds. Layout names live as one comma-separated
 * registry value, and the cached layoutNames array is filled on Load, refilled after saving and
 * shrunk on delete. Closing the form saves the current layout under the selected name, or under
 * Default when none is selected.
 */
#region Using Directives

using System;
using DevExpress.XtraEditors;
using SelraRio;
using SelraRio.BusinessLogic;
using SharedLibrary;
using System.Data;
using System.Linq;
using DevExpress.Data;
using DevExpress.Utils;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Utility.Classes;
using DevExpress.XtraGrid.Views.Grid;
using Utility;

#endregion Using Directives

namespace SelraRio.PerformanceOfOperatorDevices
{
    public partial class PerformanceOfOperatorsDevicesReport : XtraForm
    {
        /// <summary>
        /// Base registry path for saved layouts. Each layout is a subkey, "\Default" or
        /// "\&lt;layout name&gt;", and the same suffix rule is repeated in SetDataSource,
        /// SaveLayoutToRegistry and cmbGridLayout_EditValueChanged, so all three must change
        /// together.
        /// </summary>
        private const string regSubKey = @"Software\Mirenix\IA\GRDimension\PerformanceOfOperatorDevices";

        /// <summary>
        /// Report helper built once per form from the product id; every search goes through its
        /// ExecuteReportView.
        /// </summary>
        ReportManager objReport = new ReportManager(General.ProductID);


        #region Constructor

        public PerformanceOfOperatorsDevicesReport()
        {
            InitializeComponent();
        }


        #endregion Constructor


        #region Events

        #region Form

        /// <summary>
        /// Persists column and grouping changes made during the session, so the selected layout
        /// opens the same way next time.
        /// </summary>
        private void PerformanceOfOperatorsDevicesReport_FormClosed(object sender, FormClosedEventArgs e)
        {
            SaveLayoutToRegistry();
        }


        #endregion

        #region Search

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                SetDataSource();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// With the default ReadFromReg = true the grid keeps its current layout; only
        /// btnRefreshGrid passes false, which reapplies the stored layout after binding.
        /// </summary>
        private void SetDataSource(bool ReadFromReg = true)
        {
            try
            {
                // The view's column names are read first because the date and reference columns
                // are identified by prefix, not by a fixed name; a column such as
                // "ReferenceNo_Abc" would become the reference filter field.
                DataTable dtCol = TransactionManager.GetColumnNamesOfQuery($"SELECT * from rpt.VW_ReportPerformanceofDevice");

                string ReferenceNoField = "";
                string CreateDateTime = "";

                // Each match overwrites the variable, so if several columns share a prefix, the
                // last one listed is used.
                foreach (DataRow item in dtCol.Rows)
                {
                    if (item["ColumnName"].ToString().StartsWith("CreateDateTime_"))
                    {
                        CreateDateTime = item["ColumnName"].ToString();
                    }
                    else if (item["ColumnName"].ToString().StartsWith("ReferenceNo_"))
                    {
                        ReferenceNoField = item["ColumnName"].ToString();
                    }
                }


                // The always-true "(1 = 1)" lets every optional condition be appended with a
                // leading AND; with no filters set, every row of the view is returned.
                string sqlWhere = "Where (1 = 1)";

                #region Date

                if (FromDate.Value.HasValue)
                {
                    // The selected date is converted with ToEnglishDate to yyyy/MM/dd and given
                    // midnight, so the whole first day is included.
                    sqlWhere = sqlWhere + $" AND [{CreateDateTime}] >= '{FromDate.Value.Value.ToEnglishDate("yyyy/MM/dd")} 00:00:00.000'";
                }

                if (ToDate.Value.HasValue)
                {
                    // The end-of-day time makes the upper bound cover the last selected day as
                    // well.
                    sqlWhere = sqlWhere + $" AND [{CreateDateTime}] <= '{ToDate.Value.Value.ToEnglishDate("yyyy/MM/dd")} 23:59:59.000'";
                }


                #endregion Date



                #region ReferenceNo

                // The filter is added only when the box has text. The value is trimmed and single
                // quotes are doubled so it stays one SQL string literal, e.g. O'Neil becomes
                // 'O''Neil'.
                if (!txtReferenceNo.Text.IsNullOrEmpty())
                {
                    sqlWhere = sqlWhere + $" AND [{ReferenceNoField}] = '{txtReferenceNo.Text.Trim().Replace("'", "''")}'";
                }

                #endregion ReferenceNo

                // Returns all columns ("*") of the view that pass sqlWhere.
                DataTable dtDate = objReport.ExecuteReportView(sqlWhere, "rpt.VW_ReportPerformanceofDevice", "*");

                // An empty result clears the grid rather than leaving the previous search's rows
                // on screen.
                if (dtDate.Rows.Count > 0)
                {
                    grdPODReport.DataSource = dtDate;

                    foreach (GridColumn gridColumn in grdViewPODReport.Columns)
                    {
                        // A field name with an underscore is split: the part after the first
                        // underscore becomes the caption and the part before becomes the Tag. For
                        // example, "WorkingSecond_Total" gets Tag "WorkingSecond" and caption
                        // "Total"; "A_B_C" gets caption "B". Both draw handlers read this Tag.
                        if (gridColumn.FieldName.Contains("_"))
                        {
                            gridColumn.Caption = gridColumn.FieldName.Split('_')[1];

                            gridColumn.Tag = gridColumn.FieldName.Split('_')[0];
                        }
                    }
                }
                else
                {
                    grdPODReport.DataSource = null;
                }

                #region grid layout

                {
                    // An empty selection maps to the Default subkey, matching the save path.
                    string layoutNameReg = cmbGridLayout.EditValue.IsNullOrEmpty() ? @"\Default" : @"\" + cmbGridLayout.EditValue.ToString();

                    // Runs only on the refresh path, so a stored layout overrides whatever the
                    // user changed since.
                    if (!ReadFromReg)
                        General.RestoreGridLayoutFromRegistry(grdPODReport, "grdViewPODReport", regSubKey + layoutNameReg);
                }

                #endregion grid layout

            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// Rewrites only Sum summaries of underscore columns tagged WorkingSecond or PausingSecond,
        /// and leaves all other summaries as drawn. The number after '=' in the display text is
        /// taken as seconds. For example, 90061 gives a TimeSpan of 1 day 1:01:01; TotalHours is
        /// about 25.02, which is above 23, so the text ends "25:1:1". Minutes and seconds are not
        /// zero-padded.
        /// </summary>
        private void grdViewPODReport_CustomDrawGroupRowCell(object sender, DevExpress.XtraGrid.Views.Base.RowGroupRowCellEventArgs e)
        {
            try
            {
                if (!e.SummaryItem.FieldName.Contains("_") || !e.GroupRow.HasColumnSummaryItems || e.SummaryItem.SummaryType != DevExpress.Data.SummaryItemType.Sum) return;

                // The Tag comes from the grid column whose field matches the summary item, because
                // the group event does not carry the column's Tag directly.
                string tag = grdViewPODReport.Columns.First(x => x.FieldName == e.SummaryItem.FieldName).Tag.ToString();

                if (tag == "WorkingSecond" || tag == "PausingSecond")
                {
                    if (e.DisplayText.Contains("="))
                    {
                        TimeSpan t = TimeSpan.FromSeconds(e.DisplayText.Split('=')[1].ToDouble());
                        // Above 23 total hours the floored TotalHours is shown, so whole days fold
                        // into the hour count instead of being dropped by Hours.
                        e.DisplayText = string.Format("جمع : {0}:{1}:{2}",
                                             t.TotalHours > 23 ? Math.Floor(t.TotalHours) : t.Hours,
                                             t.Minutes,
                                             t.Seconds);
                    }
                }

            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// Footer counterpart of the group-row handler, using the same seconds-to-time conversion
        /// under a grand-total label. Here the Tag is read straight from the footer cell's column.
        /// </summary>
        private void grdViewPODReport_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
            try
            {
                if (!e.Info.Column.FieldName.Contains("_") || e.Info.SummaryItem.SummaryType != DevExpress.Data.SummaryItemType.Sum) return;

                string tag = e.Info.Column.Tag.ToString();

                if (tag == "WorkingSecond" || tag == "PausingSecond")
                {
                    if (e.Info.DisplayText.Contains("="))
                    {
                        TimeSpan t = TimeSpan.FromSeconds(e.Info.DisplayText.Split('=')[1].ToDouble());
                        e.Info.DisplayText = string.Format("جمع کل : {0}:{1}:{2}",
                                             t.TotalHours > 23 ? Math.Floor(t.TotalHours) : t.Hours,
                                             t.Minutes,
                                             t.Seconds);
                    }
                }

            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }


        /// <summary>
        /// Reruns the search and then reapplies the stored layout of the selected name, resetting
        /// the grid's arrangement.
        /// </summary>
        private void btnRefreshGrid_Click(object sender, EventArgs e)
        {
            SetDataSource(false);
        }

        /// <summary>
        /// Pressing Enter in the reference box runs the same search as the search button.
        /// </summary>
        private void txtReferenceNo_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    SetDataSource();
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        #endregion Search

        /// <summary>
        /// The preview reflects the grid as currently filtered, grouped and laid out; filter info
        /// is printed per the view's PrintFilterInfo option.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                grdViewPODReport.ShowRibbonPrintPreview();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Filter = "Excel files (*.xlsx)|*.xlsx|Excel File (2003) .xls|*.xls";
                saveFileDialog.RestoreDirectory = true;
                if (saveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    if (saveFileDialog.FileName != "")
                    {
                        // FilterIndex is 1-based and follows the filter string's order: 1 is
                        // .xlsx, 2 is the older .xls.
                        switch (saveFileDialog.FilterIndex)
                        {
                            case 1:
                                grdViewPODReport.ExportToXlsx(saveFileDialog.FileName);
                                break;
                            case 2:
                                grdViewPODReport.ExportToXls(saveFileDialog.FileName);
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// Index 0 aligns group summaries under their columns and keeps grouped columns visible;
        /// index 1 turns both off.
        /// </summary>
        private void rdoGridSetting_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (rdoGridSetting.SelectedIndex == 0)
            {
                grdViewPODReport.OptionsBehavior.AlignGroupSummaryInGroupRow = DefaultBoolean.True;
                grdViewPODReport.OptionsView.ShowGroupedColumns = true;
            }
            else if (rdoGridSetting.SelectedIndex == 1)
            {
                grdViewPODReport.OptionsBehavior.AlignGroupSummaryInGroupRow = DefaultBoolean.False;
                grdViewPODReport.OptionsView.ShowGroupedColumns = false;
            }
        }
        #endregion


        #region Grid Layout
        /// <summary>
        /// Has two modes. If the name box is visible (opened by the Plus button), the name is
        /// validated, added to the name list and saved as a new layout subkey. Otherwise the
        /// currently selected layout is overwritten. Both paths then reload the list into the
        /// combo.
        /// </summary>
        private void btnSaveSetting_Click(object sender, EventArgs e)
        {
            try
            {
                //set config name
                if (txtLayoutName.Visible)
                {
                    if (txtLayoutName.Text.IsNullOrEmpty())
                    {
                        rdsMessageBox.Show("نام را وارد کنید", "");
                        return;
                    }
                    else if (txtLayoutName.Text.Contains(","))
                    {
                        rdsMessageBox.Show("نام وارد شده نباید شامل کاراکتر ',' باشد", "");
                        return;
                    }

                    string layoutName = txtLayoutName.Text.Trim();

                    if (!string.IsNullOrEmpty(RegisteryManager.GetStringValue(@"Software\Mirenix\IA", "IA_POD_GridConfigNames")))
                    {
                        string layoutNames = RegisteryManager.GetStringValue(@"Software\Mirenix\IA", "IA_POD_GridConfigNames");

                        // The new name is appended after a comma, e.g. the list "A" plus "B"
                        // becomes "A,B".
                        RegisteryManager.WriteStringValue(@"Software\Mirenix\IA", "IA_POD_GridConfigNames", layoutNames + "," + layoutName, true);
                    }
                    else
                    {
                        RegisteryManager.WriteStringValue(@"Software\Mirenix\IA", "IA_POD_GridConfigNames", layoutName, true);
                    }

                    // Hiding the box returns the next save to overwrite mode.
                    txtLayoutName.Visible = lblLayoutName.Visible = false;

                    grdViewPODReport.SaveLayoutToRegistry(regSubKey + @"\" + layoutName);
                }
                else
                {
                    //save grid
                    SaveLayoutToRegistry();
                }

                //get config name
                if (!string.IsNullOrEmpty(RegisteryManager.GetStringValue(@"Software\Mirenix\IA", "IA_POD_GridConfigNames")))
                {
                    string layoutNames = RegisteryManager.GetStringValue(@"Software\Mirenix\IA", "IA_POD_GridConfigNames");

                    // Refreshes the shared array that the delete handler filters.
                    this.layoutNames = layoutNames.Split(',');
 
                    cmbGridLayout.Properties.DataSource = this.layoutNames;
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// Shared by form closing and the save button; writes to the subkey of the selected name,
        /// or Default when none is selected.
        /// </summary>
        private void SaveLayoutToRegistry()
        {
            try
            {
                //save grid
                string layoutNameReg = cmbGridLayout.EditValue.IsNullOrEmpty() ? @"\Default" : @"\" + cmbGridLayout.EditValue.ToString();

                grdViewPODReport.SaveLayoutToRegistry(regSubKey + layoutNameReg);
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// Choosing a name applies that stored layout; clearing the selection restores the Default
        /// one.
        /// </summary>
        private void cmbGridLayout_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                string layoutNameReg = cmbGridLayout.EditValue.IsNullOrEmpty() ? @"\Default" : @"\" + cmbGridLayout.EditValue.ToString();

                General.RestoreGridLayoutFromRegistry(grdPODReport, "grdViewPODReport", regSubKey + layoutNameReg);
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }

        /// <summary>
        /// Cached layout names, also used as the combo's data source. It is set on Load and after
        /// saving, and shrunk on delete.
        /// </summary>
        string[] layoutNames;
        /// <summary>
        /// Only fills the layout list; the grid stays empty until a search runs.
        /// </summary>
        private void PerformanceOfOperatorsDevicesReport_Load(object sender, EventArgs e)
        {
            try
            {
                //get config name
                if (!string.IsNullOrEmpty(RegisteryManager.GetStringValue(@"Software\Mirenix\IA", "IA_POD_GridConfigNames")))
                {
                    string layoutNames = RegisteryManager.GetStringValue(@"Software\Mirenix\IA", "IA_POD_GridConfigNames");

                    this.layoutNames = layoutNames.Split(',');

                    cmbGridLayout.Properties.DataSource = this.layoutNames;
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }



        /// <summary>
        /// Plus reveals the name box for a new layout; Delete removes the selected name from the
        /// list after a confirmation.
        /// </summary>
        private void cmbGridLayout_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
                {
                    txtLayoutName.Visible = lblLayoutName.Visible = true;

                    txtLayoutName.Focus();
                }
                else if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
                {
                    if (cmbGridLayout.EditValue.IsNullOrDBNullOrEmpty())
                    {
                        return;
                    }

                    // The answer is stored in the form's own DialogResult property and then
                    // compared.
                    DialogResult = rdsMessageBox.Show("آیا از حذف اطمینان دارید ؟", "هشدار", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1);

                    if (DialogResult == DialogResult.No)
                        return;

                    //remove grid layout from col object
                    if (!layoutNames.FirstOrDefault(x=>x == cmbGridLayout.EditValue.ToString()).IsNullOrEmpty())
                    {
                        layoutNames = layoutNames.Where(x => x != cmbGridLayout.EditValue.ToString()).ToArray();
                    }

                    // Removing the last name joins to an empty string, which is written as the
                    // stored list.
                    var res = string.Join(",", layoutNames); //update grid layout name in config

                    if (!res.IsNullOrEmpty())
                    {
                        RegisteryManager.WriteStringValue(@"Software\Mirenix\IA", "IA_POD_GridConfigNames", res, true);
                    }
                    else 
                    {
                        RegisteryManager.WriteStringValue(@"Software\Mirenix\IA", "IA_POD_GridConfigNames", "", true);
                    }


                    // Rebinds the shortened list. Clearing EditValue raises EditValueChanged,
                    // which restores the Default layout.
                    cmbGridLayout.Properties.DataSource = layoutNames;

                    cmbGridLayout.EditValue = null;
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }

        }
        #endregion Grid layout

    }
}

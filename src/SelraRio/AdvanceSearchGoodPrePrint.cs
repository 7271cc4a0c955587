/*
 * Collects search filters for pre-printed good records and turns them into a SQL condition string
 * that the caller reads from WhereClause after the dialog closes. The fixed fields (user, good
 * codes, GS1, date and time range, serial range, barcode) and the property editors generated at
 * runtime into pnlFields each add an " AND (...)" term in btnSreach_Click. In plain mode a click
 * builds the condition and closes the dialog with OK. When chkSeleteSerials is ticked, the lower
 * grid panel opens and btnSreach_Click is called with splitContainerControl1 as sender, so it only
 * builds the condition; FillGrid then runs MainQuery plus that condition and the user ticks rows,
 * whose IDs are returned in SelectedGoodsID. HaveSelectedSerials, WhereClause and SelectedGoodsID
 * are the shared results, and FormClosing clears them when the user cancels.
 */
using SelraRio.BusinessLogic;
using SharedLibrary;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Utility.Classes;
using Utility;

namespace SelraRio
{
    public partial class AdvanceSearchGoodPrePrint : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// True while the row-selection grid is active. It makes btnSreach_Click gather the ticked
        /// row IDs, and tells the caller to use SelectedGoodsID. It is reset when the checkbox is
        /// cleared and when the dialog is cancelled.
        /// </summary>
        public bool HaveSelectedSerials { get; private set; } = false;

        /// <summary>
        /// Makes Load apply its defaults (today's dates, user list, saved dependency flag) only on
        /// the first show. On later shows Load only re-syncs HaveSelectedSerials from the checkbox.
        /// </summary>
        private bool IsFirstShow;

        private WarehouseInOutClass objWarehouseInOutClass = new WarehouseInOutClass();

        /// <summary>
        /// Single-quoted, comma-separated ID values, e.g. '5','9'. It is empty unless rows were
        /// ticked in the grid.
        /// </summary>
        public string SelectedGoodsID { get; private set; } = "";

        /// <summary>
        /// Built only from " AND (...)" terms so it can be appended straight after MainQuery's
        /// WHERE (IsRemoved = 0). It is empty when no filter was given or the dialog was cancelled.
        /// </summary>
        public string WhereClause { get; private set; } = "";

        /// <summary>
        /// When true, CreatePropControl skips properties that are related to the good, and the flag
        /// is passed on to the query builder.
        /// </summary>
        private bool IsStuffBatchFromlabeling { get; set; } = false;

        /// <summary>
        /// Base select built once in the constructor. FillGrid always receives this string followed
        /// by WhereClause.
        /// </summary>
        private string MainQuery = "";


        /// <summary>
        /// InitializeComponent must run before CreatePropControl, because the generated editors are
        /// added to pnlFields. Any exception is only reported through HandleException, so the form
        /// can still open partly built.
        /// </summary>
        public AdvanceSearchGoodPrePrint(bool _IsStuffBatchFromlabeling = false)
        {
            try
            {
                InitializeComponent();

                IsStuffBatchFromlabeling = _IsStuffBatchFromlabeling;

                // The trailing WHERE is what lets every later condition start with AND.
                MainQuery = new GoodPrePrintManager().MakeInfoSQLQuery(false, false, true, IsStuffBatchFromlabeling) + " WHERE (IsRemoved = 0) ";

                // IsClear is false here because pnlFields holds no generated editors yet.
                CreatePropControl(false);
                IsFirstShow = true;
                // Persian date display is on only for the fa-IR culture, which overrides the
                // designer's setting.
                FromDate.UsePersianFormat = ToDate.UsePersianFormat = General.LanguageCulture == "fa-IR" ? true : false;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }

        /// <summary>
        /// Builds one label-and-editor pair per property whose SelectionMode is RelatedToGood,
        /// using PackingClass. It lays the pairs out as nine rows per column in two columns. With
        /// IsClear true the old controls are removed first, so a refresh does not stack duplicates.
        /// </summary>
        void CreatePropControl(bool IsClear)
        {
            if (IsClear)
            {
                pnlFields.Controls.Clear();
            }

            int p = 0;
            foreach (SharedLibrary.Prop.GoodPropertyModel PropRow in GoodPropertyManager.PropertyList.Where(w => w.SelectionMode == (byte)SelraRio.BusinessLogic.GoodProductionLineManager.PropLevelMode.RelatedToGood))
            {
                // The Where filter already keeps only RelatedToGood rows, so when
                // IsStuffBatchFromlabeling is set every row is skipped and pnlFields stays empty.
                if (IsStuffBatchFromlabeling && PropRow.SelectionMode == (byte)SelraRio.BusinessLogic.GoodProductionLineManager.PropLevelMode.RelatedToGood)
                    continue;

                // SimilarID is used as the lookup key when it is present, and a SelectionMode of 8
                // is passed on as 0. The positioning methods later find these controls by a cmb,
                // txt, dpk or lbl prefix plus NameEng.
                new PackingClass(this, General.ProductID)
                    .CreateControls(PropRow.ID, PropRow.SimilarID.HasValue ? PropRow.SimilarID : PropRow.ID,
                    PropRow.Name, "Name", PropRow.NameEng, PropRow.InputType, PropRow.SelectionMode == 8 ? 0 : PropRow.SelectionMode, pnlFields, false,
                     checkBoxDependency.Checked, null);
                if (General.LanguageIsRtl)
                {
                    // Index p maps to row p for the first nine properties and to row p-9 in the
                    // second column after that. For example, p = 11 gives row 2, column 1; past 18
                    // properties the second column simply grows longer.
                    SetControlLoc(PropRow.NameEng, p < 9 ? p : p - 9, p >= 9 ? 1 : 0);
                }
                else
                {
                    SetControlLoc_L2R(PropRow.NameEng, p < 9 ? p : p - 9, p >= 9 ? 1 : 0);
                }
                p++;
            }
        }

        /// <summary>
        /// Right-to-left layout. Logical column 0 is swapped to physical column 1, so filling
        /// starts on the right. The editor goes at col*270+30 and its label 150 pixels further
        /// right. Example: row 2, col 0 becomes col 1, giving the editor Left 300 and Top 82, and
        /// the label Left 450 and Top 83.
        /// </summary>
        private void SetControlLoc(string PropertyNameEng, int row, int col)
        {
            int offset = 30, distanceX = 270, distanceY = 26;
            if (col == 0)
            {
                col = 1;
            }
            else if (col == 1)
            {
                col = 0;
            }
            // Only the first prefix that matches, in the order cmb, txt, dpk, is positioned. The
            // true argument makes Find search nested controls as well.
            if (pnlFields.Controls.Find("cmb" + PropertyNameEng, true).Count() > 0)
            {
                pnlFields.Controls.Find("cmb" + PropertyNameEng, true)[0].Left = col * distanceX + offset;
                pnlFields.Controls.Find("cmb" + PropertyNameEng, true)[0].Top = row * distanceY + offset;
            }
            else if (pnlFields.Controls.Find("txt" + PropertyNameEng, true).Count() > 0)
            {
                pnlFields.Controls.Find("txt" + PropertyNameEng, true)[0].Left = col * distanceX + offset;
                pnlFields.Controls.Find("txt" + PropertyNameEng, true)[0].Top = row * distanceY + offset;
            }
            else if (pnlFields.Controls.Find("dpk" + PropertyNameEng, true).Count() > 0)
            {
                var ctrl = pnlFields.Controls.Find("dpk" + PropertyNameEng, true)[0];
                ctrl.Left = col * distanceX + offset;
                ctrl.Top = row * distanceY + offset;
                // Date pickers start with an unticked checkbox, and DateTimeSelector starts with
                // empty text. Either way they add no condition until the user sets them, because
                // btnSreach_Click tests Checked and non-empty Text.
                if (ctrl.GetType() == typeof(DateTimePicker))
                {
                    ((DateTimePicker)ctrl).ShowCheckBox = true;
                    ((DateTimePicker)ctrl).Checked = false;
                }
                if (ctrl.GetType() == typeof(Rds.UI.DateTimeSelector))
                {
                    ((Rds.UI.DateTimeSelector)ctrl).Text = "";
                }
            }
            // Requires a control named lbl plus NameEng to exist; otherwise the [0] index throws.
            pnlFields.Controls.Find("lbl" + PropertyNameEng, true)[0].Left = (col * distanceX) + offset + 150;
            pnlFields.Controls.Find("lbl" + PropertyNameEng, true)[0].Top = row * distanceY + offset + 1;
        }

        /// <summary>
        /// Left-to-right layout. Here col becomes an absolute X position: column 0 at half the
        /// panel width minus 150, column 1 at the width minus 180. With a 600-pixel panel that
        /// gives 150 and 420. The editor sits 5 pixels left of that, and its label ends 2 pixels
        /// before the editor.
        /// </summary>
        private void SetControlLoc_L2R(string PropertyNameEng, int row, int col)
        {
            int offset = 30, distanceY = 26;

            if (col == 0)
            {
                col = (pnlFields.Width / 2) - 150;
            }
            else if (col == 1)
            {
                col = pnlFields.Width - (150 + offset);
            }

            Control ctrl = null;
            if (pnlFields.Controls.Find("cmb" + PropertyNameEng, true).Count() > 0)
            {
                ctrl = pnlFields.Controls.Find("cmb" + PropertyNameEng, true)[0];
            }
            else if (pnlFields.Controls.Find("txt" + PropertyNameEng, true).Count() > 0)
            {
                ctrl = pnlFields.Controls.Find("txt" + PropertyNameEng, true)[0];
            }
            else if (pnlFields.Controls.Find("dpk" + PropertyNameEng, true).Count() > 0)
            {
                ctrl = pnlFields.Controls.Find("dpk" + PropertyNameEng, true)[0];
                if (ctrl.GetType() == typeof(DateTimePicker))
                {
                    ((DateTimePicker)ctrl).ShowCheckBox = true;
                    ((DateTimePicker)ctrl).Checked = false;
                }
                if (ctrl.GetType() == typeof(Rds.UI.DateTimeSelector))
                {
                    ((Rds.UI.DateTimeSelector)ctrl).Text = "";
                }

            }
            // If no editor with any of the three prefixes exists, neither the editor nor the label
            // is moved.
            if (ctrl.IsNullOrEmpty())
            {
                return;
            }

            ctrl.Left = col - 5;
            ctrl.Top = row * distanceY + offset;
            pnlFields.Controls.Find("lbl" + PropertyNameEng, true)[0].Left = ctrl.Left - (pnlFields.Controls.Find("lbl" + PropertyNameEng, true)[0].Size.Width + 2);
            pnlFields.Controls.Find("lbl" + PropertyNameEng, true)[0].Top = row * distanceY + offset + 1;
        }

        /// <summary>
        /// Both time checkboxes share this handler. Each time picker is enabled only while its
        /// checkbox is ticked, and btnSreach_Click adds time conditions from the same checkboxes.
        /// </summary>
        private void chkEnableTime_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                FromTime.Enabled = chkEnableFromTime.Checked;
                ToTime.Enabled = chkEnableToTime.Checked;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void AdvanceSearchGoodPrePrint_Load(object sender, EventArgs e)
        {
            try
            {
                // The defaults below run only on the first show, so a reshown dialog keeps the
                // user's earlier entries.
                if (IsFirstShow)
                {
                    FromDate.Value = DateTime.Now;
                    ToDate.Value = DateTime.Now;

                    foreach (Control CurCtl in pnlFields.Controls)
                    {
                        if (CurCtl.GetType() == typeof(ComboBox))
                        {
                            ((CurCtl as ComboBox)).SelectedIndex = -1;
                        }

                    }
                    // Fills the user combo. An empty or zero selection later adds no user
                    // condition.
                    objWarehouseInOutClass.FillcmbUserDevexpress(cmbUser);

                    // Restores the dependency choice saved as the text "True" or "False". Setting
                    // Checked raises CheckedChanged, which writes the same value back. The editors
                    // were already built in the constructor, so the restored flag only reaches
                    // editors built later, e.g. through btnRefreshFilters.
                    if (!RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "IA_Recent_DependencyFiltersForGoodPrePrint").IsNullOrEmpty())
                        checkBoxDependency.Checked = Convert.ToBoolean(RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "IA_Recent_DependencyFiltersForGoodPrePrint"));

                    IsFirstShow = false;
                }
                else
                {
                    // On a reshow the flag is realigned with the checkbox, since a cancelled close
                    // may have cleared it.
                    HaveSelectedSerials = chkSeleteSerials.Checked;
                }
            }
            catch (Exception ex)
            {
                ShowMsg("نمایش گزارش با خطا مواجه شد\n" + ex.Message);
            }
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a '...' SQL literal; e.g. O'Neil becomes
        /// O''Neil. Null is returned as null.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Rebuilds WhereClause from scratch on every call, from every filled field in a fixed
        /// order. When the sender is splitContainerControl1 (grid code), it stops after building. A
        /// real click also collects the ticked IDs in selection mode and then sets DialogResult to
        /// OK, which closes the modal dialog. Any failure is rethrown with a prefixed message.
        /// </summary>
        private void btnSreach_Click(object sender, EventArgs e)
        {
            try
            {
                WhereClause = "";

                // The selected user is added only when its value is positive. The value is
                // appended as it is, without quotes.
                if (!cmbUser.EditValue.IsNullOrEmpty() && cmbUser.EditValue.ToInt32() > 0)
                {
                    WhereClause += " AND (GoodPrePrint.UserID = " + cmbUser.EditValue + ") ";
                }
                if (!string.IsNullOrEmpty(rdsGoodCode.Text))
                {
                    WhereClause += " AND (GoodCode = '" + SqlText(rdsGoodCode.Text.Trim()) + "')";
                }
                if (!string.IsNullOrEmpty(rdsSecGoodCode.Text))
                {
                    WhereClause += " AND (SecGoodCode = '" + SqlText(rdsSecGoodCode.Text.Trim()) + "')";
                }

                if (!string.IsNullOrEmpty(rdsGS1.Text))
                {
                    WhereClause += " AND ( GS1 = '" + SqlText(rdsGS1.Text.Trim()) + "')";
                }

                if (FromDate.Value.HasValue && !string.IsNullOrEmpty(FromDate.Text))
                {
                    WhereClause += " AND (ProductDate >= '" + FromDate.Text + "')";
                }
                if (ToDate.Value.HasValue && !string.IsNullOrEmpty(ToDate.Text))
                {
                    WhereClause += " AND (ProductDate <= '" + ToDate.Text + "')";
                }
                // These terms compare CreateDateTime, formatted as fixed-width yyyy-MM-dd HH:mm:ss
                // text, with the Gregorian date plus the picker time. For example, a From date D
                // with 08:30:00 gives >= 'D 08:30:00'. Fixed-width text sorts in the same order as
                // the moments, so string comparison works as a range.
                if (chkEnableFromTime.Checked)
                {

                    if (FromDate.Value.HasValue || FromDate.Value.HasValue)
                    {
                        WhereClause += " AND (FORMAT(GoodPrePrint.CreateDateTime,'yyyy-MM-dd HH:mm:ss') >= '" + FromDate.Value.Value.ToEnglishDate("yyyy-MM-dd") + " " + FromTime.Value.ToString("HH:mm:ss") + "') ";
                    }
                }
                if (chkEnableToTime.Checked)
                {
                    if (ToDate.Value.HasValue || ToDate.Value.HasValue)
                    {
                        WhereClause += " AND (FORMAT(GoodPrePrint.CreateDateTime,'yyyy-MM-dd HH:mm:ss') <= '" + ToDate.Value.Value.ToEnglishDate("yyyy-MM-dd") + " " + ToTime.Value.ToString("HH:mm:ss") + "') ";
                    }
                }

                // Serial bounds are compared as strings, so ordering follows text order, not
                // numeric value.
                if (!string.IsNullOrEmpty(txtFromSerial.Text))
                {
                    WhereClause += " AND (Serial >= '" + SqlText(txtFromSerial.Text) + "')";
                }
                if (!string.IsNullOrEmpty(txtToSerial.Text))
                {
                    WhereClause += " AND (Serial <= '" + SqlText(txtToSerial.Text) + "')";
                }

                if (!string.IsNullOrEmpty(txtBarcode.Text))
                {
                    WhereClause += " AND (GoodPrePrint.Barcode = '" + SqlText(txtBarcode.Text.Trim()) + "')";
                }

                // Each generated editor maps to a column named after its control name with the
                // three-letter prefix removed. For example, cmbColor adds ColorID = value, txtSize
                // adds Size = 'text', and date controls add an equality on their displayed text.
                // Only exact type matches are considered.
                foreach (Control CurCtl in pnlFields.Controls)
                {
                    if (CurCtl.GetType() == typeof(rdsComboBox))
                    {
                        if ((CurCtl as rdsComboBox).ItemIndex > -1)
                            WhereClause += " AND (" + (CurCtl as rdsComboBox).Name.Substring(3, (CurCtl as rdsComboBox).Name.Length - 3) + "ID = " + (CurCtl as rdsComboBox).EditValue + ")";
                    }

                    if (CurCtl.GetType() == typeof(rdsTextBox))
                    {
                        if (!string.IsNullOrEmpty((CurCtl as rdsTextBox).Text))
                            WhereClause += " AND (" + (CurCtl as rdsTextBox).Name.Substring(3, (CurCtl as rdsTextBox).Name.Length - 3) + " = '" + SqlText((CurCtl as rdsTextBox).Text) + "')";
                    }

                    if (CurCtl.GetType() == typeof(DateTimePicker))
                    {
                        if ((CurCtl as DateTimePicker).Checked)
                            WhereClause += " AND (" + (CurCtl as DateTimePicker).Name.Substring(3, (CurCtl as DateTimePicker).Name.Length - 3) + " = '" + (CurCtl as DateTimePicker).Text + "')";

                    }

                    if (CurCtl.GetType() == typeof(Rds.UI.DateTimeSelector))
                    {
                        if ((CurCtl as Rds.UI.DateTimeSelector).Value.HasValue && !string.IsNullOrEmpty((CurCtl as Rds.UI.DateTimeSelector).Text))
                            WhereClause += " AND (" + (CurCtl as Rds.UI.DateTimeSelector).Name.Substring(3, (CurCtl as Rds.UI.DateTimeSelector).Name.Length - 3) + " = '" + (CurCtl as Rds.UI.DateTimeSelector).Text + "')";

                    }
                }
                // With no condition at all, WhereClause is left holding a never-true term, and the
                // exception reaches the caller through the catch below.
                if (string.IsNullOrEmpty(WhereClause))
                {
                    WhereClause += " (1 = 0) ";
                    throw new Exception("شرطی برای جستجو انتخاب نشده است");
                }

                // Calls coming from the grid code pass splitContainerControl1, so they return here
                // with only WhereClause built.
                if (sender.GetType() != splitContainerControl1.GetType())
                {
                    if (HaveSelectedSerials)
                    {
                        SelectedGoodsID = "";
                        // In check-box row selection mode bound to IsSelect, the ticked rows are
                        // the selected rows. For example, ticked IDs 5 and 9 produce '5','9' once
                        // the trailing comma is trimmed.
                        foreach (var row in grdViewGoodPrePrint.GetSelectedRows())
                        {
                            SelectedGoodsID += string.Format("'{0}',", grdViewGoodPrePrint.GetRowCellValue(row, "ID"));
                        }

                        SelectedGoodsID = SelectedGoodsID.TrimEnd(',');
                        // If nothing is ticked, a message is shown and the dialog stays open
                        // without a result.
                        if (SelectedGoodsID.IsNullOrDBNullOrEmpty())
                        {
                            ShowMsg("سریالی برای جستجو انتخاب نشده است");
                            return;
                        }
                    }
                    DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                throw new Exception("نمایش گزارش با خطا مواجه شد\n" + ex.Message);
            }
        }



        /// <summary>
        /// Rebuilds every property editor, passing the current dependency checkbox state, and
        /// discards any values entered in them.
        /// </summary>
        private void btnRefreshFilters_Click(object sender, EventArgs e)
        {
            CreatePropControl(true);
        }

        /// <summary>
        /// Saves each change as "True" or "False" so the next Load can restore it.
        /// </summary>
        private void checkBoxDependency_CheckedChanged(object sender, EventArgs e)
        {
            RegisteryManager.WriteStringValue("Software\\Mirenix\\IA", "IA_Recent_DependencyFiltersForGoodPrePrint", checkBoxDependency.Checked.ToString(), true);
        }

        private void AdvanceSearchGoodPrePrint_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing the window without OK clears the results, so the caller does not act on an
            // abandoned search. An OK close keeps them.
            if (e.CloseReason == CloseReason.UserClosing && DialogResult != DialogResult.OK)
            {
                WhereClause = "";
                HaveSelectedSerials = false;
            }
        }



        /// <summary>
        /// Wraps the query in a batch that returns one JSON string and binds the result to the
        /// grid. It then hides ID, IsSelect and the other listed columns and makes every column
        /// except IsSelect read-only. Finally it turns on check-box row selection bound to IsSelect
        /// and sizes and sorts the named columns, which must exist in the result.
        /// </summary>
        void FillGrid(string strSQL)
        {
            try
            {

                // For example, "SELECT ... WHERE (IsRemoved = 0) AND (GoodCode = 'X')" becomes a
                // declare of @json set to that select with FOR JSON PATH, INCLUDE_NULL_VALUES and
                // a root node, followed by Select @json.
                strSQL = "declare @json nvarchar(max) =( \n" + strSQL + "\nfor json path,INCLUDE_NULL_VALUES,root('root')) Select @json ";
                Cursor.Current = AdvancedCursors.WaitCursor01;
                grdGoodPrePrint.DataSource = TransactionManager.ExecuteQuery(strSQL, false);

                if (grdViewGoodPrePrint.Columns.Count > 0)
                {


                    foreach (DevExpress.XtraGrid.Columns.GridColumn col in grdViewGoodPrePrint.Columns)
                    {
                        col.Visible = !new string[] { "ID", "IsSelect", "حذف شده", "ویرایش توسط", "آخرین ویرایش" }.Contains(col.FieldName);
                        col.OptionsColumn.ReadOnly = col.FieldName != "IsSelect";
                    }

                    grdViewGoodPrePrint.Columns["IsSelect"].Caption = " ";

                    grdViewGoodPrePrint.OptionsSelection.MultiSelect = true;
                    grdViewGoodPrePrint.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
                    grdViewGoodPrePrint.OptionsSelection.CheckBoxSelectorField = "IsSelect";

                    grdViewGoodPrePrint.OptionsView.ColumnAutoWidth = true;
                    grdViewGoodPrePrint.BestFitColumns();
                    grdViewGoodPrePrint.Columns["سريال"].BestFit();
                    grdViewGoodPrePrint.Columns["تاريخ لیبلینگ"].BestFit();
                    grdViewGoodPrePrint.Columns["كد كالا"].BestFit();
                    grdViewGoodPrePrint.Columns["شرح کالا"].BestFit();
                    grdViewGoodPrePrint.Columns["سريال"].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
                }

            }
            catch (Exception ex)
            {
                // Errors are shown and not rethrown. The finally block still restores the cursor.
                ShowMsg("خطا در بازنشانی ستون های جدول\n" + ex.Message);
                return;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Collapsing the panel is always allowed, but expanding it is cancelled unless selection
        /// mode is on.
        /// </summary>
        private void splitContainerControl1_SplitGroupPanelCollapsing(object sender, DevExpress.XtraEditors.SplitGroupPanelCollapsingEventArgs e)
        {
            if (!chkSeleteSerials.Checked && !e.Collapsing)
                e.Cancel = true;
        }

        /// <summary>
        /// Handles pasted or scanned barcodes. Nothing happens until the text contains a newline.
        /// Then each non-empty line is trimmed, matched against the barcode column, and that row's
        /// IsSelect is toggled. For example, "A\r\nB\r\n" toggles rows A and B and then clears the
        /// box; the clearing re-enters this handler with empty text, which does nothing. Scanning
        /// the same barcode twice unticks its row.
        /// </summary>
        private void txtSelectFilterSerial_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(txtSelectFilterSerial.Text))
                {
                    // A bare line break is cleared without any lookup.
                    if (txtSelectFilterSerial.Text == "\r\n")
                        txtSelectFilterSerial.Text = "";

                    else if (txtSelectFilterSerial.Text.Contains('\n'))
                    {

                        string SerialText = txtSelectFilterSerial.Text;
                        foreach (string Serial in SerialText.Split('\n'))
                        {
                            if (!string.IsNullOrEmpty(Serial.Replace('\r', ' ').Trim()))
                            {
                                int rowHandle = grdViewGoodPrePrint.LocateByValue("بارکد", Serial.Replace('\r', ' ').Trim());
                                if (grdViewGoodPrePrint.IsValidRowHandle(rowHandle))
                                {
                                    // A null IsSelect is read as false, so the first toggle ticks
                                    // the row.
                                    grdViewGoodPrePrint.SetRowCellValue(rowHandle, "IsSelect", !grdViewGoodPrePrint.GetRowCellValue(rowHandle, "IsSelect").ToBooleanNull().GetValueOrDefault());
                                    grdViewGoodPrePrint.RefreshData();
                                }
                            }
                        }

                        txtSelectFilterSerial.Text = "";
                    }


                }

            }
            catch (Exception ex)
            {
                ShowMsg(ex.Message);
            }

        }

        /// <summary>
        /// Clears the placeholder so typed or scanned text starts empty.
        /// </summary>
        private void txtSelectFilterSerial_Enter(object sender, EventArgs e)
        {
            txtSelectFilterSerial.BackColor = System.Drawing.Color.BlanchedAlmond;
            txtSelectFilterSerial.Text = "";
            txtSelectFilterSerial.ForeColor = System.Drawing.Color.Black;
        }

        private void txtSelectFilterSerial_Leave(object sender, EventArgs e)
        {

            // Puts back the placeholder text. It holds no newline, so TextChanged leaves it alone.
            txtSelectFilterSerial.Text = "جستجو با بارکد ...";
            txtSelectFilterSerial.BackColor = System.Drawing.Color.DimGray;
            txtSelectFilterSerial.ForeColor = System.Drawing.SystemColors.ScrollBar;

        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            General.ShowHelp(this);
        }

        /// <summary>
        /// Ticking the checkbox opens the grid and switches btnSreach to its confirm caption and
        /// icon. The grid is loaded only while btnSearchSerials is disabled, and that button is
        /// enabled afterwards. Unticking collapses the panel, disables btnSearchSerials so the next
        /// tick reloads the grid, and restores the search caption.
        /// </summary>
        private void chkSeleteSerials_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSeleteSerials.Checked)
            {
                try
                {
                    if (MainQuery.IsNullOrEmpty())
                        return;

                    splitContainerControl1.Collapsed = false;
                    HaveSelectedSerials = true;
                    btnSreach.Text = "تــایـیـد";
                    btnSreach.ImageOptions.Image = Properties.Resources.add24;
                    if (!btnSearchSerials.Enabled)
                    {
                        // If no filter was entered, btnSreach_Click throws and FillGrid is
                        // skipped. The message is shown, while the panel stays open and
                        // HaveSelectedSerials stays true.
                        btnSreach_Click(splitContainerControl1, e);
                        FillGrid(MainQuery + WhereClause);
                        btnSearchSerials.Enabled = true;
                    }
                }
                catch (Exception ex)
                {
                    ShowMsg(ex.Message);
                }
            }
            else
            {
                try
                {
                    splitContainerControl1.Collapsed = true;
                    btnSearchSerials.Enabled = false;
                    HaveSelectedSerials = false;
                    btnSreach.ImageOptions.Image = Properties.Resources.find16;
                    btnSreach.Text = "جستجو";
                }
                catch (Exception ex) { ShowMsg(ex.Message); }

            }
        }

        /// <summary>
        /// Reloads the grid with the current filters without closing the dialog.
        /// </summary>
        private void btnSearchSerials_Click(object sender, EventArgs e)
        {
            try
            {
                btnSreach_Click(splitContainerControl1, e);
                FillGrid(MainQuery + WhereClause);

            }
            catch (Exception ex)
            {
                ShowMsg(ex.Message);
            }
        }

        /// <summary>
        /// Drops TopMost while the message box is open so the box can come to the front. It then
        /// always sets TopMost back to true, whatever the form's earlier state was.
        /// </summary>
        private void ShowMsg(string msg)
        {
            try
            {
                this.TopMost = false;
                rdsMessageBox.Show(msg, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
            finally
            {
                this.TopMost = true;
            }
        }
    }
}

/*
 * Backs part of the Permission form: the print-report popup menu, the grid column-settings dialog,
 * the person/company lookup under txtFromToName, importing invoice lines, loading a permission by
 * its number, the line total and row numbering. Report menu items are built from .mrt files on
 * disk; clicking one puts the report name in btnPrint.Tag and passes control to
 * btnActions_OnClick. The lookup goes from Enter (query and show lookupFromList), to typing
 * (narrowing by a DataView RowFilter), to double-click (writing the ID into txtFromToName.Tag and
 * the name into Text). txtFromToName.Tag is cleared when a search starts and when a lookup step
 * fails, so it holds an ID only after a pick.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using SelraRio.BusinessLogic;
using SelraRio.WarehouseUI;
using Model.Table;
using Reports.Class;
using SharedLibrary;
using SharedLibrary.Enum;
using SharedLibrary.GridOption;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Application = System.Windows.Forms.Application;
using Control = System.Windows.Forms.Control;
using Font = System.Drawing.Font;

namespace SelraRio.WarehouseUI
{
    public partial class Permission : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Scans the Labels\&lt;CompanyName&gt;\Permission folder, relative to the current
        /// directory, for .mrt files and adds one popup item per report. Names starting with an
        /// underscore, or not starting with the prefix for the current PermissionType, are skipped.
        /// The caption is the file name up to its first dot, so "X.mrt" gives "X" and "X.v2.mrt"
        /// also gives "X". Any exception, such as a missing folder, ends the scan and shows a
        /// message that no report file was found.
        /// </summary>
        private void FillPopupMenu4btnPrint()
        {
            try
            {
                var prefix = PrintRepPermission.GetPermissionPrefixByType(PermissionType);
                var LabelsDir = $@".\Labels\{(global::Utility.General.CompanyName)}\Permission";
                var files = Directory.GetFiles(LabelsDir).Where(w => w.EndsWith(".mrt")).ToArray();
                foreach (var file in files)
                {
                    var name = file.SplitAndGetLastOne('\\');
                    if (name.StartsWith("_")) continue;
                    if (!name.StartsWith(prefix)) continue;
                    // Each item is added inside its own BeginUpdate/EndUpdate pair, so the bar
                    // manager refreshes once per added item.
                    barManager1.BeginUpdate();
                    var newItem = new DevExpress.XtraBars.BarButtonItem(barManager1, name.Split('.')[0]) { ImageOptions = { Image = Properties.Resources.textbox_16x16 } };
                    popupMenu4btnPrint.AddItem(newItem);
                    newItem.ItemClick += new ItemClickEventHandler(ReportItem_ItemClick);
                    barManager1.Items.Add(newItem);
                    barManager1.EndUpdate();
                }
            }
            catch
            {
                rdsMessageBox.Show("فایلی برای گزارش پیدا نشد", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }
        /// <summary>
        /// Passes btnPrint as the sender so the shared action handler runs as it does for the print
        /// button. The chosen report's caption is in btnPrint.Tag when the handler runs.
        /// </summary>
        private void ReportItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                btnPrint.Tag = e.Item.Caption;//نام فایل مرتبط با گزارش انتخابی
                btnActions_OnClick(btnPrint, e);
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message + "خطا در نمایش گزارش", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }


        private void toolStripbtnFilterGrid_Click(object sender, EventArgs e)
        {
            try
            {
                // With no grid columns the lists below would stay empty, so CreateNewRow(false) is
                // run first in that case.
                if (grdPermission.Columns.Count == 0)
                {
                    CreateNewRow(false); 
                }

                // These quantity columns get GroupIndex 1 in the settings dialog and every other
                // column gets 0.
                var groupCol = new string[] { "TotalQty", "Qty", "QtyReservation", "QtyReadyToLoad" };
                lstGridOptionCol = new List<GridOptionModel>();
                var rowHeight = 0;
                if (File.Exists(objGridOptionManager.SettingDirectory + "\\" + fileName))
                {
                    XmlGridOptionModel item = objGridOptionManager.ReadXML(fileName, this.fixcol);
                    lstGridOptionCol = item.Items;

                    foreach (var objOptionModel in lstGridOptionCol) // تنظیم گروهی موارد
                    {
                        objOptionModel.GroupIndex = groupCol.Contains(objOptionModel.ColName) ? 1 : 0;

                        // Non-fixed columns take their current on-screen width, or 10 if the saved
                        // column no longer exists in the grid. Fixed columns keep the width read
                        // from the file.
                        if (objOptionModel.ColIsFixColumn == false)
                            objOptionModel.ColWidth = grdPermission.Columns.Cast<DataGridViewColumn>().FirstOrDefault(w => w.Name == objOptionModel.ColName)?.Width ?? 10;
                    }
                    rowHeight = item.DGV_RowHeight;
                }
                else //اگر هیچ فایلی در آدرسی که پروژه می خواند وجود نداشت ما خودمان یک لیست درست می کنیم و به فرم می فرستیم
                {
                    // Without a saved file, only visible columns are offered, each marked active
                    // and marked fixed when its name is in fixcol.
                    lstGridOptionCol.AddRange(grdPermission.Columns.Cast<DataGridViewColumn>()
                        .Where(w => w.Visible).Select(s => new GridOptionModel
                        {
                            ColIsFixColumn = fixcol.Contains(s.Name),
                            ColIsActive = true,
                            ColName = s.Name,
                            ColHeaderText = s.HeaderText,
                            ColDisplayIndex = s.DisplayIndex,
                            ColWidth = s.Width,
                            GroupIndex = groupCol.Contains(s.Name) ? 1 : 0
                        }));
                    rowHeight = grdPermission.RowTemplate.Height;
                }

                using (GridFilterColumnOption obj = new GridFilterColumnOption
                {                    
                    xmlGridOption = new XmlGridOptionModel { DGV_RowHeight = rowHeight, Items = lstGridOptionCol },
                    DGV_Name = fileName,
                })
                {
                    // Only OK applies the dialog's row height and column list to the grid. Any
                    // other result leaves the grid as it was.
                    var objRst = obj.ShowDialog();

                    if (objRst == DialogResult.OK)
                    {
                        grdPermission.RowTemplate.Height = obj.xmlGridOption.DGV_RowHeight;
                        objGridOptionManager.SetConfig(grdPermission, obj.xmlGridOption.Items);
                    }
                }
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message + "خطا در تنظیمات جدول", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Enter with at least three characters runs a search and opens the result list under the
        /// text box. Shorter text does nothing.
        /// </summary>
        private void txtFromToName_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    if (txtFromToName.Text.Length > 2)
                    {
                        txtFromToName.Tag = null;
                        lookupFromList.Width = txtFromToName.Width;

                        // Both positions are taken relative to the form's location so they can be
                        // compared. If the box is at Y 100 with height 20 and the list at Y 150,
                        // Top is reduced by 150 - 100 - 20 = 30, so the list starts at 120, the
                        // box's bottom edge.
                        Point actPos = txtFromToName.PointToScreen(Point.Empty);
                        Point relPos = new Point(actPos.X - this.Location.X, actPos.Y - this.Location.Y);
                        Point lstActPos = lookupFromList.PointToScreen(Point.Empty);
                        Point lstRelPos = new Point(lstActPos.X - this.Location.X, lstActPos.Y - this.Location.Y);

                        lookupFromList.Left = relPos.X;
                        lookupFromList.Top -= lstRelPos.Y - relPos.Y - txtFromToName.Height;
                        // The search covers all roles in the current store, matched on the typed
                        // text.
                        this.lookupFromDGV.DataSource = objFromTo.GetFromToByFilterName(this.StoreID, (int)FixRole.All, txtFromToName.Text);

                        // Column setup runs only when the result has columns. It expects ID,
                        // NameEng, Code, Name and RolesName; a missing one throws, and the catch
                        // puts the error marker in the box.
                        if (lookupFromDGV.Columns.Count != 0)
                        {
                            this.lookupFromDGV.Columns["ID"].Visible = false;
                            this.lookupFromDGV.Columns["NameEng"].Visible = false;
                            this.lookupFromDGV.Columns["Code"].HeaderText = "كد";
                            this.lookupFromDGV.Columns["Name"].HeaderText = "شخص / شرکت";
                            this.lookupFromDGV.Columns["RolesName"].HeaderText = "نقش ها";

                        }
                        // Showing the list raises VisibleChanged, which sizes it to its rows. An
                        // empty result keeps the list hidden.
                        lookupFromList.Visible = lookupFromDGV.Rows.Count != 0;

                    }
                }
            }
            catch (Exception ex)
            {
                txtFromToName.Tag = null;
                txtFromToName.Text = "خطا!";
                rdsMessageBox.Show(ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        private void lookupFromDGV_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A RowIndex of -1 is the header row and is ignored.
                if (e.RowIndex > -1)
                {
                    lookupFromList.Visible = false;

                    // A null ID or Name cell throws here, and the catch clears the Tag and hides
                    // the list. Setting Text raises TextChanged, but the list is already hidden,
                    // so no filter is applied there.
                    txtFromToName.Tag = lookupFromDGV.Rows[e.RowIndex].Cells["ID"].Value.ToString();
                    txtFromToName.Text = lookupFromDGV.Rows[e.RowIndex].Cells["Name"].Value.ToString();
                }
            }
            catch
            {
                txtFromToName.Tag = null;
                txtFromToName.Text = "خطا!";
                lookupFromList.Visible = false;

            }
        }

        /// <summary>
        /// When focus leaves the box for a click inside the open list, the list stays visible so
        /// the double-click can land. Any other focus loss hides it.
        /// </summary>
        private void txtFromToName_Leave(object sender, EventArgs e)
        {
            if (lookupFromList.Visible)
            {
                Point ptLookupList = lookupFromList.PointToScreen(Point.Empty);
                if (Control.MousePosition.X >= ptLookupList.X && Control.MousePosition.X <= ptLookupList.X + this.lookupFromList.Width && Control.MousePosition.Y >= ptLookupList.Y && Control.MousePosition.Y <= ptLookupList.Y + this.lookupFromList.Height)
                    return;

                lookupFromList.Visible = false;
            }
        }

        private void txtFromToName_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Nothing is filtered until an Enter search has bound a data source.
                if (Extension.IsNull(lookupFromDGV.DataSource))
                    return;

                // Filtering starts at four characters, one more than Enter needs. The row count
                // checked is the table's full count, not the filtered view, so narrowing to zero
                // matches still lets later edits widen the filter again. For example, typing
                // "abcd" filters on Name like '%abcd%'.
                if (txtFromToName.Text.Length > 3 && ((DataTable)this.lookupFromDGV.DataSource).Rows.Count > 0 && lookupFromList.Visible)
                {
                    (this.lookupFromDGV.DataSource as DataTable).DefaultView.RowFilter = string.Format("Name like '%{0}%'", EscapeRowFilterLike(txtFromToName.Text));
                    resizelookupFromList();
                }

                // Clearing the box hides the list but keeps its data source and filter.
                if (txtFromToName.Text.Length == 0)
                {
                    lookupFromList.Visible = false;
                    return;
                }
            }
            catch
            {
                txtFromToName.Tag = null;
                txtFromToName.Text = "خطا!";
                lookupFromList.Visible = false;
            }
        }

        /// <summary>
        /// Makes typed text literal inside a quoted DataView LIKE pattern. Wildcards and brackets
        /// are wrapped in brackets, and single quotes are doubled so they cannot close the literal.
        /// For example, "50%'s" becomes "50[%]''s".
        /// </summary>
        private static string EscapeRowFilterLike(string value)
        {
            var sb = new StringBuilder(value.Length);
            foreach (var ch in value)
            {
                if (ch == '*' || ch == '%' || ch == '[' || ch == ']') sb.Append('[').Append(ch).Append(']');
                else if (ch == '\'') sb.Append("''");
                else sb.Append(ch);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Moving the mouse off the list puts focus back in the text box, so typing can continue
        /// without a click.
        /// </summary>
        private void lookupFromDGV_MouseLeave(object sender, EventArgs e)
        {
            txtFromToName.Focus();
        }

        /// <summary>
        /// Sizes the list to its header plus all visible rows plus 10 pixels, capped at 280. For
        /// example, a 25-pixel header with 5 rows of 22 gives 25 + 110 + 10 = 145. With 15 such
        /// rows the total is 365, so the height becomes 280.
        /// </summary>
        private void resizelookupFromList()
        {
            var newHeight = this.lookupFromDGV.ColumnHeadersHeight + this.lookupFromDGV.Rows.OfType<DataGridViewRow>().Where(r => r.Visible).Sum(r => r.Height) + 10;
            int maxHeight = 280;
            if (maxHeight > newHeight)
            {
                lookupFromList.Height = newHeight;
                return;
            }
            lookupFromList.Height = maxHeight;

        }

        /// <summary>
        /// Resizes each time the list becomes visible, since its rows may have changed since it was
        /// last shown.
        /// </summary>
        private void lookupFromList_VisibleChanged(object sender, EventArgs e)
        {
            if (lookupFromList.Visible)
            {
                resizelookupFromList();
            }
        }
        private void SetTotalOfPermissionLine()
        {
            try
            {
                // Cells that are null, DBNull or empty count as 0, so blank lines do not stop the
                // total.
                lblTotalOfPermissionLine.Text = Convert.ToString(grdPermission.Rows.Cast<DataGridViewRow>().Sum(s => Extension.IsNullOrDBNullOrEmpty(s.Cells["Count"].Value) ? 0 : Extension.ToDecimal(s.Cells["Count"].Value)));
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        private void btnFindInvoice_Click(object sender, EventArgs e)
        {
            try
            {
                // Buy and any type other than Sale open the list of NoSinicFactor invoices; only
                // Sale opens SinicFactor ones.
                InvoiceList obj = new InvoiceList(PermissionType == PermissionFormType.Buy ? InvoiceTypeItems.NoSinicFactor : PermissionType == PermissionFormType.Sale ? InvoiceTypeItems.SinicFactor : InvoiceTypeItems.NoSinicFactor);
                obj.Top = this.Top + 200;
                obj.Left = this.Left + 300;
                obj.FromPermissionForm = true;
                obj.StoreID = StoreID;
                obj.ShowDialog();
                // An InvoiceHeaderID above zero means an invoice was chosen in the dialog;
                // otherwise nothing is added.
                if (obj.InvoiceHeaderID > 0)
                {
                    InvoiceManager objInvoice = new InvoiceManager();
                    DataTable dtInvoice = objInvoice.GetInvoiceLineByInvoiceHeaderIDForPermissionForm(obj.InvoiceHeaderID, StoreID);
                    if (dtInvoice.Rows.Count > 0)
                    {
                        // Each invoice line fills the row added for it, as goods picked in the
                        // goods browser do, with their revisions fetched once for all lines.
                        var revisions = GetListGoodCodeRevision(dtInvoice.Rows.Cast<DataRow>().Select(r => r["ID"].ToString()).ToArray());
                        foreach (DataRow item in dtInvoice.Rows)
                        {                            
                            CreateNewRow(true);
                            // Each invoice row becomes a column-name-to-string map. It fills the
                            // last grid row, the one CreateNewRow(true) has just appended.
                            ShowDocInformations(dtInvoice.Columns.Cast<DataColumn>().ToDictionary(c => c.ColumnName, c => item[c].ToString()), grdPermission.Rows.Count - 1, revisions);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                BusinessLogic.HandleException.GetError(ex, "", "", false);
            }
        }

        private void txtFromToName_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                // For the Permission type the picker filters on all roles and is titled for
                // choosing a customer. Other types use no fixed role.
                FromToFilter frm = new FromToFilter(true, storeID: StoreID, _fixRoleType: PermissionType == PermissionFormType.Permission ? FixRole.All : FixRole.None);
                frm.Name = "mnuFromTo";
                frm.Text = PermissionType == PermissionFormType.Permission ? "انتخاب مشتری" : "رسید از / حواله به";
                // The current text is used as the picker's starting filter.
                frm.txtFilter.Text = txtFromToName.Text;
                frm.Expander1.Collapse = true;
                frm.ShowDialog();
                // Closing the picker without a selection leaves both the ID and the name as they
                // were.
                if (frm.SelectedItem != null)
                {
                    txtFromToName.Tag = frm.SelectedItem.ID;
                    txtFromToName.Text = frm.SelectedItem.Name;
                }
                // Forms shown with ShowDialog are not disposed when closed, so the picker is
                // disposed here.
                frm.Dispose(); frm = null;
            }
            catch (Exception ex)
            {
                BusinessLogic.HandleException.GetError(ex, "", "", false);
            }
        }

        private void txtPermissionNo_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // Non-numeric input is rejected before the wait cursor is set. The finally
                    // block still resets the cursor to the default.
                    if (!txtPermissionNo.Text.Trim().IsNumeric())
                    {
                        rdsMessageBox.Show("مقدار وارد شده صحیح نمیباشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return;
                    }

                    Cursor.Current = Utility.Classes.AdvancedCursors.WaitCursor01;
                    var dtGridPermission = objPermission.GetPermissionByPermissionNoAndPermissionTypeID(Extension.ToInt32(txtPermissionNo.Text.Trim()), Extension.ToInt32(PermissionType), this.StoreID);
                    // Only the first returned row is used for the header. With no match, id is -1
                    // and LoadDataToForm receives null.
                    var id = dtGridPermission.Rows.Count > 0 ? Extension.ToInt32(dtGridPermission.Rows[0]["PermissionID"]) : -1;
                    var initialRow = dtGridPermission.Rows.Count > 0 ? 
                        new GridPermission {
                            PermissionID = id,
                            PermissionNo = dtGridPermission.Rows[0]["PermissionNo"].ToString(),
                            PermissionDate = dtGridPermission.Rows[0]["PermissionDate"].ToString(),
                            Comment = dtGridPermission.Rows[0]["Comment"].ToString(),
                            FromToName = dtGridPermission.Rows[0]["FromToName"].ToString(),
                            FromToID = Extension.ToInt32(dtGridPermission.Rows[0]["FromToID"]),
                            FromToDetailCode = dtGridPermission.Rows[0]["FromToDetailCode"].ToString(),
                            FromToCode = dtGridPermission.Rows[0]["FromToCode"].ToString(),
                            StoreDestinationID = dtGridPermission.Rows[0]["SelectedStoreDID"].ToIntNull(),
                            DraftedPermission = Extension.ToBooleanNull(dtGridPermission.Rows[0]["DraftedPermission"]) ?? false
                        } : null;

                    LoadDataToForm(initialRow, true);
                }
                return;
            }
            catch (Exception ex)
            {
                BusinessLogic.HandleException.GetError(ex, "", "", false);
                return;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void grdPermission_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            try
            {
                // Numbers each row header from 1 (row index 0 shows "1"), but only while the
                // header has no value. A header that already has a value is left unchanged.
                if (e.RowIndex >= 0 && grdPermission.Rows[e.RowIndex].HeaderCell.Value == null)
                    grdPermission.Rows[e.RowIndex].HeaderCell.Value = string.Format("{0}", e.RowIndex + 1);
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show("خطا در ساخت شماره سطرها\n" + e.ErrorText + "\n" + ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The designer's components are released only on an explicit Dispose, not from the
            // finalizer path; the base form is disposed in both cases.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

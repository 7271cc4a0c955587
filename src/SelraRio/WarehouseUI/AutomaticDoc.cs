/*
 * Reconciles warehouse serial numbers between draft documents and receipt documents for the
 * current product, then opens a new document prefilled with the serials left unmatched. Two combo
 * boxes choose a doc type for each side (DocAction -1 for drafts, 1 for receipts), and each grid
 * below lists that type's documents, filtered by the chosen customer name. Moving a draft into the
 * serial list adds its line serials with status 1. Moving a receipt marks matching serials 0 and
 * adds serials found elsewhere as -1. Action buttons built at load pass the status-1 serials to a
 * WarehouseInOut form, and both combo selections are kept in the registry between sessions.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using SelraRio.BusinessLogic;
using SharedLibrary.Enum;
using System.Linq;
using Model.Table.WarehouseInOut;
using SharedLibrary;
using Model.Table.WarehouseInOutLine;
using SharedLibrary.Product;
using SharedLibrary.WarehouseInOut;
using Model.View;
using Utility;

namespace SelraRio.WarehouseUI
{
    /// <summary>
    /// صدور اتوماتیک سند
    /// </summary>
    public partial class AutomaticDoc : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Working set shared by all the move buttons. Status 1 means taken from a draft and not
        /// yet matched, 0 means matched by a receipt, and -1 means seen in a receipt but not in any
        /// moved draft. Each serial appears at most once, because entries are added only when the
        /// serial is absent or has just been removed.
        /// </summary>
        List<AutomaticDocSerial> lstSerials = new List<AutomaticDocSerial>();
        DocTypeManager objDocType = new DocTypeManager();
        WarehouseInOutManager objWarehouseInOut = new WarehouseInOutManager();

        public AutomaticDoc()
        {
            InitializeComponent();
        }

        private void AutomaticDoc_Load(object sender, EventArgs e)
        {
            try
            {
                // Combos are bound before the saved IDs are restored below, because the restore
                // reads the ID column type from their DataSource. Binding also raises
                // SelectedValueChanged, which fills the document grids.
                FillCmb(cmbReceipt, 1);
                FillCmb(cmbDraft, -1);
                // If this throws, the catch below runs and the registry restore is skipped, so the
                // combos keep their first row.
                CreateControlsForReport();
                if (!string.IsNullOrEmpty(Utility.Classes.RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "IA_cmbReceipt_AutomaticDoc")))
                {
                    // The registry holds the ID as a string. It is converted to the ID column's
                    // type because SelectedValue matches on the value, and a string would not
                    // equal a numeric ID.
                    cmbReceipt.SelectedValue = Convert.ChangeType(Utility.Classes.RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "IA_cmbReceipt_AutomaticDoc").ToString(), ((DataTable)cmbReceipt.DataSource).Columns["ID"].DataType);
                }
                if (!string.IsNullOrEmpty(Utility.Classes.RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "IA_cmbDraft_AutomaticDoc")))
                {
                    cmbDraft.SelectedValue = Convert.ChangeType(Utility.Classes.RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "IA_cmbDraft_AutomaticDoc").ToString(), ((DataTable)cmbDraft.DataSource).Columns["ID"].DataType);
                }
            }
            catch (Exception exp)
            {
                HandleException.GetError(exp, "", "", false);
            }
        }

        private void FillCmb(ComboBox cmb, int DocAction)
        {
            try
            {
                DataTable _dt = new DataTable();
                // Only doc types that are neither beginners nor finishers, for the given action,
                // fill this combo.
                _dt = objDocType.GetDocTypeNonFinisher_BiginerByDocAction(General.ProductID.ToString(), DocAction, "1");
                // ValueMember and DisplayMember are set before DataSource, so the first
                // SelectedValueChanged raised by binding already yields an ID and not a
                // DataRowView.
                cmb.ValueMember = _dt.Columns["ID"].ToString();
                cmb.DisplayMember = _dt.Columns["Name"].ToString();

                cmb.DataSource = _dt;
            }
            catch (Exception exp)
            {
                rdsMessageBox.Show(exp.Message, String.Empty);
            }
        }

        private void btnFromTo_Click(object sender, EventArgs e)
        {
            try
            {
                // Shown modally. If the user closes it without choosing, the previous customer
                // stays in place, and both grids are still refreshed below.
                FromToFilter frm = new FromToFilter(true, 0, 0, FixRole.SelraRio);
                frm.Name = "mnuFromTo";
                frm.Text = "";
                frm.Expander1.Collapse = true;
                frm.ShowDialog();
                if (frm.SelectedItem != null)
                {
                    // Tag keeps the customer ID, but FillGrid filters by the displayed name.
                    rdsFromToName.Tag = frm.SelectedItem.ID;
                    rdsFromToName.Text = frm.SelectedItem.Name;
                    rdsFromToCode.Text = frm.SelectedItem.Code;
                }
                frm.Dispose();
                frm = null;
                // A combo with no selection makes SelectedValue null, and the ToString call
                // throws; HandleException then reports it.
                FillGrid(grdDraft, cmbDraft.SelectedValue.ToString(), "-1");
                FillGrid(grdReceipt, cmbReceipt.SelectedValue.ToString(), "1");
            }
            catch (Exception exp)
            {
                HandleException.GetError(exp, "", "", false);
            }
        }

        private void FillGrid(DataGridView GridName, string DocTypeID, string DocAction)
        {
            try
            {
                // Filters by product, doc type, action sign and customer name; the blank arguments
                // leave the other filters empty.
                GridName.DataSource = objWarehouseInOut.GetWarehouseInOutByFilter(General.ProductID, DocTypeID, DocAction, "", "", rdsFromToName.Text, "");
                // A type without documents answers an empty list, which comes without columns (its JSON has no row to
                // name them), so there is nothing to hide or caption.
                if (GridName.Columns.Count == 0)
                    return;
                // Columns are looked up by name, so a result without one of these columns throws,
                // and the message box reports it.
                GridName.Columns["ID"].Visible = false;
                GridName.Columns["DocAction"].Visible = false;
                GridName.Columns["NameEng"].Visible = false;
                GridName.Columns["Code"].Visible = false;
                GridName.Columns["DocNo"].HeaderText = "سند";
                GridName.Columns["Name"].HeaderText = "نوع سند";
                GridName.Columns["FromToName"].HeaderText = "مشتری";
                GridName.Columns["CountSerial"].HeaderText = "تعداد سریال";
                GridName.Columns["DocDate"].HeaderText = "تاریخ";
                GridName.Columns["Description"].HeaderText = "توضیحات";

            }
            catch (Exception exp)
            {
                rdsMessageBox.Show(exp.Message, String.Empty);
            }
        }


        private void FillGridSerial(DataGridView Grid, int Where)
        {
            try
            {
                // Clearing the source first makes the grid drop the old columns before it binds
                // the new filtered snapshot.
                Grid.DataSource = null;
                Grid.DataSource = lstSerials.Where(p => p.status == Where).Select(p => p).ToList();
                Grid.Columns["Status"].Visible = false;
                Grid.Columns["DocID"].Visible = false;
                Grid.Columns["Serial"].HeaderText = "سریال";
                Grid.Columns["DocNo"].HeaderText = "شماره سند";
                Grid.Columns["DocTypeName"].HeaderText = "نوع سند";

                // The count always covers status 1 and is refreshed only when the main serial grid
                // is redrawn.
                if (Grid.Name.ToString() == "grdSerial")
                    lblCountShow.Text = lstSerials.Where(p => p.status == 1).Count().ToString();
            }
            catch (Exception exp)
            {
                rdsMessageBox.Show(exp.Message, String.Empty);
            }
        }

        private void cmbReceipt_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbReceipt.SelectedValue != null)
                {
                    FillGrid(grdReceipt, cmbReceipt.SelectedValue.ToString(), "1");
                }
            }
            catch (Exception exp)
            {
                rdsMessageBox.Show(exp.Message, String.Empty);
            }
        }

        private void cmbDraft_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbDraft.SelectedValue != null)
                {
                    FillGrid(grdDraft, cmbDraft.SelectedValue.ToString(), "-1");
                }
            }
            catch (Exception exp)
            {
                rdsMessageBox.Show(exp.Message, String.Empty);
            }
        }

        AutomaticDocSerial newItemSerial;
        private void btnDraftInlstSerial_Click(object sender, EventArgs e)
        {
            try
            {
                // Uses the first selected draft row; with no selection, the indexer throws and the
                // message box shows it.
                var lstWLine = objWarehouseInOut.GetWarehouseInOutLineByWarehouseInOutID(new WarehouseInOutLineQueryModel()
                {
                    WarehouseInOutID = Convert.ToInt32(grdDraft.SelectedRows[0].Cells["ID"].Value)
                });
                if (lstWLine.Count > 0)
                {
                    for (int i = 0; i < lstWLine.Count; i++)
                    {
                        // A new serial is credited to this draft with status 1.
                        if (!lstSerials.Any(p => p.Serial == lstWLine[i].Serial))
                        {
                            InsertSerialToList(lstWLine[i].Serial, Convert.ToInt32(grdDraft.SelectedRows[0].Cells["DocNo"].Value), grdDraft.SelectedRows[0].Cells["Name"].Value.ToString(),
                                Convert.ToInt32(grdDraft.SelectedRows[0].Cells["ID"].Value), 1);
                        }
                        else
                        {
                            AutomaticDocSerial objAS = new AutomaticDocSerial();
                            // Single finds exactly one entry here, because the list holds each
                            // serial at most once.
                            objAS = lstSerials.Single(p => p.Serial == lstWLine[i].Serial);
                            // A serial first seen in a receipt (-1) is replaced by a fresh
                            // status-1 entry carrying this draft's number, type and ID. Entries
                            // already at 1 or 0 are left alone, so a serial listed in two drafts
                            // stays with the first one moved. Example: list {B:-1}, draft lines A
                            // and B gives {B:1, A:1}.
                            if (objAS.status == -1)
                            {
                                lstSerials.Remove(objAS);
                                InsertSerialToList(lstWLine[i].Serial, Convert.ToInt32(grdDraft.SelectedRows[0].Cells["DocNo"].Value), grdDraft.SelectedRows[0].Cells["Name"].Value.ToString(),
                                Convert.ToInt32(grdDraft.SelectedRows[0].Cells["ID"].Value), 1);
                            }
                        }
                    }
                }
                FillGridSerial(grdSerial, 1);
            }
            catch (Exception exp)
            {
                rdsMessageBox.Show(exp.Message, String.Empty);
            }
        }

        private void btnDraftOutlstSerial_Click(object sender, EventArgs e)
        {
            try
            {
                // Removes every entry whose DocID equals the selected draft's ID, whatever its
                // status, so serials already matched by a receipt are dropped too.
                lstSerials.RemoveAll(p => p.DocID == Convert.ToInt32(grdDraft.SelectedRows[0].Cells["ID"].Value));
                FillGridSerial(grdSerial, 1);
            }
            catch (Exception exp)
            {
                rdsMessageBox.Show(exp.Message, String.Empty);
            }
        }

        private void InsertSerialToList(string Serial, int DocNo, string DocTypeName, int DocID, int Status)
        {
            try
            {
                // Also kept in the newItemSerial field, which ends up holding the last entry
                // added.
                newItemSerial = new AutomaticDocSerial
                {
                    Serial = Serial,
                    DocNo = DocNo,
                    DocTypeName = DocTypeName,
                    DocID = DocID,
                    status = Status
                };
                lstSerials.Add(newItemSerial);
            }
            catch (Exception exp)
            {
                rdsMessageBox.Show(exp.Message, String.Empty);
            }
        }

        public void CreateControlsForReport()
        {
            try
            {
                // Each doc type of the product that is neither beginner nor finisher gets one
                // button in the action group.
                DataTable _dt = objDocType.GetDocType(General.ProductID.ToString(), "1");
                foreach (DataRow _dr in _dt.Rows)
                {
                    if (!Convert.ToBoolean(_dr["IsBeginer"]) && !Convert.ToBoolean(_dr["IsFinisher"]))
                    {
                        CreateButton(_dr["NameEng"].ToString(), _dr["Name"].ToString(), Convert.ToInt32(_dr["ID"]), Convert.ToInt32(_dr["ActionCode"]), grpActionButton);
                    }
                }
            }
            catch (Exception ex)
            {
                // Rethrown with a wrapped message so the Load handler reports it through
                // HandleException.
                throw new Exception("ساخت آیتم های ویژگی محصول با خطا مواجه شد\n" + ex.Message);
            }
        }

        private void CreateButton(string NameEng, string DisplayName, int DocID, int ActionCode, Control Container)
        {
            try
            {
                Button objChildBtn = new Button();
                // The "btn" prefix is stripped again in btnChild_Click to build the child form
                // name, and Tag carries the doc type ID.
                objChildBtn.Name = "btn" + NameEng;
                objChildBtn.Tag = DocID;
                objChildBtn.Width = 130;
                objChildBtn.Height = 33;
                objChildBtn.Text = DisplayName;
                objChildBtn.Top = 15;
                // ActionCode 1 is shown green and every other code pink.
                if (ActionCode == 1)
                {
                    objChildBtn.BackColor = Color.PaleGreen;
                }
                else
                {
                    objChildBtn.BackColor = Color.LightPink;
                }
                if (Container.Controls.Count == 0)
                {
                    objChildBtn.Left = 30;
                }
                else
                {
                    // Buttons line up left to right with a 5-pixel gap after the last control in
                    // the container. With width 130, the lefts run 30, 165, 300.
                    objChildBtn.Left = Container.Controls[Container.Controls.Count - 1].Left + Container.Controls[Container.Controls.Count - 1].Width + 5;
                }
                Container.Controls.Add(objChildBtn);

                objChildBtn.Click += new EventHandler(btnChild_Click);
            }
            catch (Exception exp)
            {
                rdsMessageBox.Show(exp.Message, String.Empty);
            }
        }

        private void btnChild_Click(object sender, EventArgs e)
        {
            try
            {
                // Drops the three-character "btn" prefix, so a button named "btnAbc" yields
                // "_mnuAbc" followed by General.ProductNameEng.
                string FormName = "_mnu" + ((Button)sender).Name.Substring(3, ((Button)sender).Name.Length - 3) + General.ProductNameEng;

                int DocID = Convert.ToInt32(((Button)sender).Tag);
                DataTable _dt = new DataTable();
                _dt = objDocType.GetDocTypeByID(DocID);
                DocTypeView objDocTypeView = new DocTypeView();
                // Each row overwrites the view, so with several rows the last one wins. With no
                // rows, the view keeps its default values.
                foreach (DataRow _dr in _dt.Rows)
                {
                    objDocTypeView.ID = _dr["ID"].ToInt32();
                    objDocTypeView.Code = _dr["Code"].ToString();
                    objDocTypeView.Name = _dr["Name"].ToString();
                    objDocTypeView.NameEng = _dr["NameEng"].ToString();
                    objDocTypeView.ActionCode = _dr["ActionCode"].ToInt32();
                    objDocTypeView.DocAction = _dr["DocAction"].ToString();
                    objDocTypeView.ProductID = _dr["ProductID"].ToInt32();
                    objDocTypeView.IsBeginer = _dr["IsBeginer"].ToBoolean();
                    objDocTypeView.IsFinisher = _dr["IsFinisher"].ToBoolean();
                    objDocTypeView.IsReturn = _dr["IsReturn"].ToBoolean();
                    objDocTypeView.RefDocID = _dr["RefDocID"].ToString();
                    objDocTypeView.IsReplaceStoreWithFromTo = _dr["IsReplaceStoreWithFromTo"].ToBoolean();
                    objDocTypeView.HavChild = _dr["HavChild"].ToBoolean();
                    objDocTypeView.IsCheckRefDoc = _dr["IsCheckRefDoc"].ToIntNull();
                    objDocTypeView.WithPermissionOnly = _dr["WithPermissionOnly"].ToBoolean();
                }

                // Shown non-modally with the status-1 serials taken when the button is clicked;
                // serials moved later are not added to the open form.
                WarehouseInOut WHInOut = new WarehouseInOut(objDocTypeView, lstSerials.Where(p => p.status == 1).Select(p => p).ToList());
                WHInOut.Name = FormName;
                WHInOut.Text = ((Button)sender).Text;
                WHInOut.Show();
            }
            catch (Exception exp)
            {
                rdsMessageBox.Show(exp.Message, String.Empty);
            }
        }

        /// <summary>
        /// افزودن آیتم های مغایر در گرید سریال
        /// </summary>
        private void btnReceiptOutlstSerial_Click(object sender, EventArgs e)
        {
            try
            {
                var lstWLine = objWarehouseInOut.GetWarehouseInOutLineByWarehouseInOutID(new WarehouseInOutLineQueryModel()
                {
                    WarehouseInOutID = Convert.ToInt32(grdReceipt.SelectedRows[0].Cells["ID"].Value)
                });
                DataTable _dtInfo = new DataTable();
                for (int i = 0; i < lstWLine.Count; i++)
                {
                    string lst = lstWLine[i].Serial;
                    // A serial already taken from a draft (status 1 or 0) counts as matched and
                    // gets status 0, which drops it from the main serial grid.
                    if (lstSerials.Any(p => p.Serial == lst && p.status != -1))
                    {
                        AutomaticDocSerial p = lstSerials.SingleOrDefault(m => m.Serial == lst);
                        p.status = 0;
                    }
                    else
                    {
                        // Otherwise the serial's own document is looked up; if nothing is found,
                        // the serial is skipped.
                        _dtInfo = objWarehouseInOut.GetInformationDocBySerial(lst);
                        if (_dtInfo.Rows.Count != 0)
                        {
                            // Excludes serials already present as -1, so moving the same receipt
                            // twice adds no duplicates. The lookup is repeated before the insert
                            // and its first row is used.
                            if (!lstSerials.Any(p => p.Serial == lst))
                            {
                                _dtInfo = objWarehouseInOut.GetInformationDocBySerial(lst);
                                InsertSerialToList(_dtInfo.Rows[0]["Serial"].ToString(), Convert.ToInt32(_dtInfo.Rows[0]["DocNo"]),
                                    _dtInfo.Rows[0]["DocTypeName"].ToString(), Convert.ToInt32(_dtInfo.Rows[0]["DocID"]), -1);
                            }
                        }
                    }
                }
                // Both grids are redrawn. Example: list {A:1, B:1} and receipt lines A and C, with
                // C found in some document, gives {A:0, B:1, C:-1}: grdSerial shows B with a count
                // of 1, and grdMissSerial shows C.
                FillGridSerial(grdSerial, 1);
                FillGridSerial(grdMissSerial, -1);
            }
            catch (Exception exp)
            {
                rdsMessageBox.Show(exp.Message, String.Empty);
            }
        }

        private void AutomaticDoc_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Writes the IDs under the same keys that Load reads. A combo with no selection leaves
            // the value stored earlier unchanged.
            if (cmbDraft.SelectedValue != null)
                Utility.Classes.RegisteryManager.WriteStringValue("Software\\Mirenix\\IA", "IA_cmbDraft_AutomaticDoc", cmbDraft.SelectedValue.ToString(), true);
            if (cmbReceipt.SelectedValue != null)
                Utility.Classes.RegisteryManager.WriteStringValue("Software\\Mirenix\\IA", "IA_cmbReceipt_AutomaticDoc", cmbReceipt.SelectedValue.ToString(), true);
        }
    }
}

/*
 * Resets the warehouse in/out form for a new document, binds the stuff-line grid, exports the
 * loaded document's rows to a chosen file format, fixes the store when the form is first shown,
 * and looks up the from/to party by code or by name. SetgridViewStuffLineDataSource is reused by
 * NewDoc and FinalActions, so every rebind applies the same filter that hides removed lines. The
 * store chosen in the Shown handler is held in cmbStore, whose selected value the party picker and
 * the name lookup read to scope their queries. Export reads its rows from
 * objStuffWarehouseInOut.GetExportData for StuffWarehouseInOutID, so the file holds the rows of
 * whichever document that ID currently names.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SelraRio.BusinessLogic;
using SharedLibrary;
using SharedLibrary.Enum;
using SharedLibrary.Store;
using Utility.Classes;
using static Utility.General;
using static SelraRio.BusinessLogic.DocTypeXRoleManager;
using static SelraRio.BusinessLogic.FromToXRoleManager;
using Utility;

namespace SelraRio.WarehouseUI
{
    public partial class StuffWarehouseInOut : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Binds lstStuffs to the stuff-line grid and refreshes it. The filter that hides lines
        /// whose ActionOfItem is RowStatus.Removed is set only when the view has no active filter,
        /// so a filter already in place is kept. Removed lines stay in lstStuffs and are only
        /// hidden from view. Any failure is shown in an error box and is not passed to the caller.
        /// </summary>
        public void SetgridViewStuffLineDataSource()
        {
            try
            {
                if (gridViewStuffLine.ActiveFilterCriteria == null)
                {
                    DevExpress.Data.Filtering.CriteriaOperator filter = new DevExpress.Data.Filtering.BinaryOperator("ActionOfItem", RowStatus.Removed,
                        DevExpress.Data.Filtering.BinaryOperatorType.NotEqual);
                    gridViewStuffLine.ActiveFilterCriteria = filter;
                }
                gridStuffLine.DataSource = lstStuffs;
                // RefreshData makes the view read the bound list again and apply its filter to the
                // current items.
                gridViewStuffLine.RefreshData();
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message, "Error-E7", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Clears the header fields, the line list and the warehouse and consignee relations so the
        /// form can take a fresh document. EditBool becomes false, StuffWarehouseInOutID and
        /// RefStuffWarehouseInOutID become 0 and PermissionID becomes -1. Every visible grid column
        /// is made editable again. After that, Price is locked for a negative DocAction and
        /// HasPermission is always locked.
        /// </summary>
        private void NewDoc()
        {
            txtBarname.Text = "";
            txtDescription.Text = "";
            txtDocNo.Tag = "";
            txtDocNo.Text = "";
            txtDocNo.EditValue = null;
            txtPermissionNo.Text = "";
            PermissionID = -1;
            // The document date defaults to now, and the picker is enabled only when
            // CurrentUserIsAdmin is true.
            cmbDocDate.Value = DateTime.Now;
            cmbDocDate.Enabled = General.CurrentUserIsAdmin;
            txtFromToName.Text = "";
            txtFromToName.Tag = null;
            txtCustomerAddress.Text = string.Empty;
            txtFromToCode.Text = string.Empty;
            txtSubject1.Text = string.Empty;
            txtSubject2.Text = string.Empty;
            txtSubject3.Text = string.Empty;
            txtSubject4.Text = string.Empty;
            txtIncomingNo.Text = string.Empty;
            // SelectedIndex -1 leaves both combo boxes with no item chosen.
            cmbSubject5.SelectedIndex = -1;
            cmbSubject6.SelectedIndex = -1;
            txtDriver.Text = "";
            txtCarryMachine.Text = "";
            txtDriverMobile.Text = "";
            txtMachineNo.Text = "";
            txtCertificationNo.Text = "";

            // The list is emptied before the rebind, so the grid shows no lines for the new
            // document.
            lstStuffs.Clear();
            SetgridViewStuffLineDataSource();
            EditBool = false;
            // When locations are active, the LocationAddressID column is shown directly after
            // Qty2.
            if (locationIsActive)
            {
                LocationAddressID.Visible = true;
                LocationAddressID.VisibleIndex = Qty2.VisibleIndex + 1;
            }

            // The serial counter restarts at 0/0, and the serial grid and goods picture are
            // cleared with it.
            lblSerialCount.Text = "0/0";
            CreateDateTimeThisDoc = null;
            grdSerialInfo.DataSource = null;
            picBoxGoodInfo.Image = null;
            
            cmbUser.SelectedValue = General.CurrentUserID;
            lblMessage1.Text = "";
            // Picks the first status when the combo has items and no selection otherwise, so an
            // empty list never gets index 0.
            cmbStatusOfDoc.SelectedIndex = cmbStatusOfDoc.Items.Count > 0 ? 0 : -1;
            // The Shown handler reads selectedStore to decide whether the user must pick a store.
            selectedStore = false;

            // Both fields are assigned the same new DataTable instance, so they share one empty
            // table until one of them is reassigned.
            dtPermission = dtPermissionLine = new DataTable();
            // Every visible column is made editable first, and the steps below then lock Price and
            // HasPermission again. That order is what leaves those two columns read-only.
            for (int i = 0; i < gridViewStuffLine.VisibleColumns.Count; i++)
            {
                gridViewStuffLine.VisibleColumns[i].OptionsColumn.AllowEdit = true;
            }

            // For a negative DocAction the Price column is read-only. For any other value it keeps
            // the edit right set just above.
            if (DocAction < 0)
            {
                Price.OptionsColumn.AllowEdit = false;
            }
            
            // HasPermission is never user-editable after a reset, whatever DocAction is.
            HasPermission.OptionsColumn.AllowEdit = false;
            
            //Warehouse relations
            StuffWarehouseInOutID = 0;
            cmbDestinationStore.EditValue = null;
            txtRefDoc.Text = "";
            RefStuffWarehouseInOutID = 0;
            lstRefDocStuffs.Clear();
            toolStripBtnAddLine.Enabled = true;
            StopBalance(true);
            lstLocationAddress.Clear();
            //End of warehouse relations

            //Outing to consignee relations
            txtInvoiceNo.Text = "";
            // Unbinding empties the permission-line grid, together with the invoice number cleared
            // above.
            grdPermissionLine.DataSource = null;
            //End of Outing to consignee relations
        }

        /// <summary>
        /// Opens the from/to picker scoped to this DocTypeID and the selected store, pre-filled
        /// with the name already typed. It copies the ID, name, code and address of the chosen
        /// entry into the form. If the dialog closes with nothing selected, the current fields stay
        /// as they were. The dialog is disposed after use, and errors go to HandleException without
        /// being rethrown.
        /// </summary>
        private void btnFromTo_Click(object sender, EventArgs e)
        {
            try
            {
                // cmbStore.SelectedValue is converted with ToInt32, so the store fixed in the
                // Shown handler decides which entries the picker offers.
                FromToFilter objFromToFilter = new FromToFilter(true, this.DocTypeID, cmbStore.SelectedValue.ToInt32(), FixRole.EMPTY);
                objFromToFilter.Name = "mnuFromTo";
                objFromToFilter.Text = "رسید از / حواله به";
                objFromToFilter.txtFilter.Text = txtFromToName.Text;
                objFromToFilter.Expander1.Collapse = true;
                objFromToFilter.ShowDialog();

                if (objFromToFilter.SelectedItem != null)
                {
                    // The party ID lives in txtFromToName.Tag rather than in a field. The code and
                    // name lookups below clear this Tag before searching.
                    txtFromToName.Tag = objFromToFilter.SelectedItem.ID;
                    txtFromToName.Text = objFromToFilter.SelectedItem.Name;
                    txtFromToCode.Text = objFromToFilter.SelectedItem.Code;
                    txtCustomerAddress.Text = objFromToFilter.SelectedItem.Address;
                }
                objFromToFilter.Dispose();
                objFromToFilter = null;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }

        /// <summary>
        /// F3 runs the document search and Ctrl+N opens the from/to picker. Other keys are not
        /// handled here.
        /// </summary>
        private void StuffWarehouseInOut_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                btnFindDoc_Click(this, e);
            }
            else if (e.Control && e.KeyCode == Keys.N)
            {
                btnFromTo_Click(this, e);
            }
        }

        /// <summary>
        /// Clears txtSerialTo, rebinds the grid through the shared filter logic and restores the
        /// default cursor.
        /// </summary>
        private void FinalActions()
        {
            txtSerialTo = "";
            SetgridViewStuffLineDataSource();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Writes the current document's rows to a file whose type is chosen by the Save dialog's
        /// filter. The button's Name must be allowed in lstButtonPermission, and otherwise a
        /// no-access warning is shown and nothing is read. Every format that reads columns by name
        /// needs those columns in the table GetExportData returns. Errors while writing show an
        /// 'Unable to Save file' box. Errors before the dialog, such as loading the rows, go to
        /// HandleException.
        /// </summary>
        private void btnExportData_Click(object sender, EventArgs e)
        {
            // The cast requires sender to be a SimpleButton, and it runs before the try block.
            DevExpress.XtraEditors.SimpleButton objbtn = (DevExpress.XtraEditors.SimpleButton)sender;

            try
            {
                if (!General.Instance.GetButtonPermission(lstButtonPermission, objbtn.Name))
                {
                    rdsMessageBox.Show("عدم دسترسی", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }
                DataTable dt = new DataTable();
                dt = objStuffWarehouseInOut.GetExportData(this.StuffWarehouseInOutID);
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Title = "Save File";
                saveFileDialog.Filter = "Text File *.txt|*.txt|XML File *.xml|*.xml|Nosa XML File *.xml|*.xml|CSV *.csv|*.csv|DBF File(Foxpro) *.dbf|*.dbf|Excel File .xlsx|*.xlsx";
                // The default file name is R_ for DocAction 1 and H_ for any other value, followed
                // by the document number, e.g. R_1024.
                saveFileDialog.FileName = (DocAction == 1 ? "R" : "H") + "_" + txtDocNo.Text;
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        System.IO.FileStream fs;
                        System.IO.StreamWriter sw;
                        // FilterIndex is 1-based and follows the order of the Filter string: 1
                        // text, 2 XML, 3 the second XML layout, 4 CSV, 5 DBF and 6 Excel.
                        switch (saveFileDialog.FilterIndex)
                        {
                            // Text and CSV share one writer. OpenFile creates or truncates the
                            // chosen file, which is closed at once so a StreamWriter can reopen it
                            // by path. Each row becomes one line of its values' ToString text
                            // joined by commas, with no comma after the last column, e.g. 12,
                            // Bolt, 3 becomes 12,Bolt,3.
                            case 1: 
                            case 4:
                                fs = (System.IO.FileStream)saveFileDialog.OpenFile();
                                fs.Close();
                                sw = new System.IO.StreamWriter(fs.Name);
                                for (int ri = 0; ri < dt.Rows.Count; ri++)
                                {
                                    for (int ci = 0; ci < dt.Columns.Count; ci++)
                                    {
                                        sw.Write(dt.Rows[ri][ci].ToString());
                                        if (ci != dt.Columns.Count - 1) sw.Write(",");
                                    }
                                    sw.WriteLine();
                                }
                                sw.Close();
                                break;
                            case 2:
                                dt.WriteXml(saveFileDialog.FileName);
                                dt.WriteXml(saveFileDialog.FileName, true);
                                dt.WriteXml(saveFileDialog.FileName, false);
                                dt.WriteXml(saveFileDialog.FileName, System.Data.XmlWriteMode.DiffGram);
                                dt.WriteXml(saveFileDialog.FileName, System.Data.XmlWriteMode.IgnoreSchema);
                                dt.WriteXml(saveFileDialog.FileName, System.Data.XmlWriteMode.WriteSchema);
                                break;
                            // Uses the same create, close and reopen-by-path step as the text
                            // case. The row table must hold every column named below, or the
                            // indexer throws and the inner catch reports it.
                            case 3:
                                fs = (System.IO.FileStream)saveFileDialog.OpenFile();
                                fs.Close();
                                sw = new System.IO.StreamWriter(fs.Name);
                                // Each row becomes one _InvTrans element, and the listed columns
                                // become its attributes. The column values are written as their
                                // ToString text, escaped for XML.
                                sw.WriteLine("<?xml version=\"1.0\" encoding=\"UTF-8\" ?> ");
                                // All row elements sit inside one _XPXML root, which is closed
                                // after the loop.
                                sw.WriteLine("<_XPXML>");
                                //====================================
                                foreach (DataRow dr in dt.Rows)
                                {
                                    sw.Write("<_InvTrans TransKind=\"");
                                    // SecurityElement.Escape turns &, <, >, double quote and
                                    // apostrophe into entities, so a value cannot end the
                                    // attribute's quoting early.
                                    sw.Write(System.Security.SecurityElement.Escape(dr["TransKind"].ToString()));
                                    sw.Write("\" Stock=\"");
                                    sw.Write(System.Security.SecurityElement.Escape(dr["Stock"].ToString()));
                                    sw.Write("\" IC=\"");
                                    sw.Write(System.Security.SecurityElement.Escape(dr["IC"].ToString()));
                                    sw.Write("\" Mat=\"");
                                    sw.Write(System.Security.SecurityElement.Escape(dr["Mat"].ToString()));
                                    sw.Write("\" Amount=\"");
                                    sw.Write(System.Security.SecurityElement.Escape(dr["Amount"].ToString()));
                                    sw.Write("\" Price=\"");
                                    sw.Write(System.Security.SecurityElement.Escape(dr["Price"].ToString()));
                                    sw.Write("\" OppKind=\"");
                                    sw.Write(System.Security.SecurityElement.Escape(dr["OppKind"].ToString()));
                                    sw.Write("\" Desc=\"");
                                    sw.Write(System.Security.SecurityElement.Escape(dr["Desc"].ToString()));
                                    sw.WriteLine("\" />");
                                }
                                //====================================
                                sw.WriteLine("</_XPXML>");
                                sw.Close();
                                break;
                            // Builds a dBase file by copying the header of a template DBF and
                            // appending fixed-width records. The template must exist at
                            // Resources\DOC.DBF under Application.StartupPath, and only its header
                            // bytes are read.
                            case 5:
                                #region "Create dbf file-------------------------------------------------------"
                                int HeaderByteCount = 0;
                                int RowWidth = 0;
                                byte[] b = new byte[1024];
                                int i = 0;
                                string MasterPath = Application.StartupPath + @"\Resources\DOC.DBF";
                                int[] Arr = new int[100];
                                int CountFields = 9;
                                // For the nine fields this gives 32 * 9 + 34 = 322 header bytes to
                                // copy from the template.
                                HeaderByteCount = (32 * CountFields) + 34;

                                System.IO.FileStream outFile = new System.IO.FileStream(saveFileDialog.FileName,
                                System.IO.FileMode.Create, System.IO.FileAccess.Write, System.IO.FileShare.Write);

                                System.IO.FileStream writerOfMainFile = new System.IO.FileStream(MasterPath,
                                System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read);

                                System.IO.BinaryReader binaryReader = new System.IO.BinaryReader(writerOfMainFile);
                                System.IO.BinaryWriter writerOfDest = new System.IO.BinaryWriter(outFile);
                                // Bytes 4 to 7 of a dBase header hold the record count, low byte
                                // first, and the divisions split the row count into those four
                                // bytes. For 300 rows: 300 / 16777216 = 0 goes into b[7], 300 /
                                // 65536 = 0 into b[6], 300 / 256 = 1 into b[5], and 300 % 256 = 44
                                // into b[4].
                                int A = dt.Rows.Count;
                                b = binaryReader.ReadBytes(HeaderByteCount);
                                int C = A / 16777216;
                                b[7] = (byte)C;
                                A = A % 16777216;
                                C = A / 65536;
                                b[6] = (byte)C;
                                A = A % 65536;
                                C = A / 256;
                                b[5] = (byte)C;
                                A = A % 256;
                                b[4] = (byte)A;

                                // The patched header is written first, and the records follow it
                                // directly in the same stream.
                                writerOfDest.Write(b);

                                // These are the fixed column widths of the nine fields, in the
                                // order they are written below: CustomerCode, CustomerNo, OrderNo,
                                // GoodsTypeCode, Qty, Date, Time, Serial and WarehouseCode. Every
                                // value is cut to its width or left-padded with spaces up to it.
                                Arr[0] = 5;
                                Arr[1] = 4;
                                Arr[2] = 7;
                                Arr[3] = 12;
                                Arr[4] = 1;
                                Arr[5] = 10;
                                Arr[6] = 8;
                                Arr[7] = 10;
                                Arr[8] = 2;
                                string MiddleStr = "";
                                // Sums all 100 widths. Only the first nine are set and the rest
                                // are zero, so the total is 5+4+7+12+1+10+8+10+2 = 59, and the
                                // increment makes RowWidth 60.
                                for (int k = 0; k < 100; k++)
                                {
                                    RowWidth = RowWidth + Arr[k];
                                }
                                RowWidth++;
                                // Each row reuses buffer b from index 0, with i as the write
                                // position in b and N as the index into Arr for the current field.
                                // A field is cut to its width or left-padded with spaces, then
                                // each char is cast to one byte. For example, CustomerCode "42"
                                // becomes "   42" and "1234567" becomes "12345".
                                foreach (DataRow dr in dt.Rows)
                                {
                                    i = 0;
                                    int N = 0;
                                    MiddleStr = dr["CustomerCode"].ToString();
                                    if (MiddleStr.Length > Arr[N]) MiddleStr = MiddleStr.Substring(0, Arr[N]);
                                    while (MiddleStr.Length < Arr[N])
                                    {
                                        MiddleStr = " " + MiddleStr;
                                    }
                                    N++;
                                    char[] tarr = MiddleStr.ToCharArray();
                                    foreach (char cw in tarr)
                                    {
                                        // Casting a char to byte keeps only its low 8 bits.
                                        b[i++] = (byte)cw;
                                    }
                                    MiddleStr = dr["CustomerNo"].ToString();
                                    if (MiddleStr.Length > Arr[N]) MiddleStr = MiddleStr.Substring(0, Arr[N]);
                                    while (MiddleStr.Length < Arr[N])
                                    {
                                        MiddleStr = " " + MiddleStr;
                                    }
                                    N++;
                                    tarr = MiddleStr.ToCharArray();
                                    foreach (char cw in tarr)
                                    {
                                        b[i++] = (byte)cw;
                                    }
                                    MiddleStr = dr["OrderNo"].ToString();
                                    if (MiddleStr.Length > Arr[N]) MiddleStr = MiddleStr.Substring(0, Arr[N]);
                                    while (MiddleStr.Length < Arr[N])
                                    {
                                        MiddleStr = " " + MiddleStr;
                                    }
                                    N++;

                                    tarr = MiddleStr.ToCharArray();
                                    foreach (char cw in tarr)
                                    {
                                        b[i++] = (byte)cw;
                                    }
                                    MiddleStr = dr["GoodsTypeCode"].ToString();
                                    if (MiddleStr.Length > Arr[N]) MiddleStr = MiddleStr.Substring(0, Arr[N]);
                                    while (MiddleStr.Length < Arr[N])
                                    {
                                        MiddleStr = " " + MiddleStr;
                                    }
                                    N++;
                                    tarr = MiddleStr.ToCharArray();
                                    foreach (char cw in tarr)
                                    {
                                        b[i++] = (byte)cw;
                                    }
                                    // Qty has a width of 1, so only its first character is kept,
                                    // e.g. "25" is written as "2".
                                    MiddleStr = dr["Qty"].ToString();
                                    if (MiddleStr.Length > Arr[N]) MiddleStr = MiddleStr.Substring(0, Arr[N]);
                                    while (MiddleStr.Length < Arr[N])
                                    {
                                        MiddleStr = " " + MiddleStr;
                                    }
                                    N++;
                                    tarr = MiddleStr.ToCharArray();
                                    foreach (char cw in tarr)
                                    {
                                        b[i++] = (byte)cw;
                                    }
                                    // Date is taken from the value's ToString text, so its form
                                    // depends on the column type and the current culture before it
                                    // is fitted to 10 characters.
                                    MiddleStr = dr["Date"].ToString();
                                    if (MiddleStr.Length > Arr[N]) MiddleStr = MiddleStr.Substring(0, Arr[N]);
                                    while (MiddleStr.Length < Arr[N])
                                    {
                                        MiddleStr = " " + MiddleStr;
                                    }
                                    N++;
                                    tarr = MiddleStr.ToCharArray();
                                    foreach (char cw in tarr)
                                    {
                                        b[i++] = (byte)cw;
                                    }
                                    MiddleStr = dr["Time"].ToString();
                                    if (MiddleStr.Length > Arr[N]) MiddleStr = MiddleStr.Substring(0, Arr[N]);
                                    while (MiddleStr.Length < Arr[N])
                                    {
                                        MiddleStr = " " + MiddleStr;
                                    }
                                    N++;
                                    tarr = MiddleStr.ToCharArray();
                                    foreach (char cw in tarr)
                                    {
                                        b[i++] = (byte)cw;
                                    }
                                    MiddleStr = dr["Serial"].ToString();
                                    if (MiddleStr.Length > Arr[N]) MiddleStr = MiddleStr.Substring(0, Arr[N]);
                                    while (MiddleStr.Length < Arr[N])
                                    {
                                        MiddleStr = " " + MiddleStr;
                                    }
                                    N++;
                                    tarr = MiddleStr.ToCharArray();
                                    foreach (char cw in tarr)
                                    {
                                        b[i++] = (byte)cw;
                                    }
                                    MiddleStr = dr["WarehouseCode"].ToString();
                                    if (MiddleStr.Length > Arr[N]) MiddleStr = MiddleStr.Substring(0, Arr[N]);
                                    while (MiddleStr.Length < Arr[N])
                                    {
                                        MiddleStr = " " + MiddleStr;
                                    }
                                    N++;
                                    tarr = MiddleStr.ToCharArray();
                                    foreach (char cw in tarr)
                                    {
                                        b[i++] = (byte)cw;
                                    }
                                    // Writes the first 60 bytes of b as one record. The nine
                                    // fields fill indexes 0 to 58. Index 59 is not written in the
                                    // loop and keeps whatever b held there, which on the first row
                                    // is the header copy.
                                    writerOfDest.Write(b, 0, RowWidth);
                                }
                                // Closing the BinaryWriter also closes and flushes outFile beneath
                                // it. The template reader is closed separately.
                                binaryReader.Close();
                                writerOfDest.Close();
                                outFile.Close();
                                #endregion
                                break;
                            case 6:
                                Utility.ExcelTools.SaveToExcelNew(dt, saveFileDialog.FileName);
                                break;
                        }
                    }
                    catch (Exception ex)
                    {
                        // Write failures from every format land here and are shown to the user.
                        // The outer catch sees failures from the permission check, the data load
                        // and the dialog.
                        rdsMessageBox.Show("Unable to Save file: " + ex.Message, "");
                    }
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex, "", "", false);
            }
        }

        /// <summary>
        /// Fixes the store the document belongs to once the form is first displayed. When
        /// selectedStore is false, the user picks from the stores they can access, and Cancel
        /// closes the form. With no accessible store, a notice is shown and the form closes. When
        /// selectedStore is true, the store comes from StoreIDFromConstructor, or -1 if it is null.
        /// StuffWarehouseInOutShown is true only while this handler runs; it is cleared in finally.
        /// </summary>
        private void StuffWarehouseInOut_Shown(object sender, EventArgs e)
        {
            try
            {
                StuffWarehouseInOutShown = true;
                if (!selectedStore)
                {
                    // Here the store list only serves to test whether the current user can reach
                    // any store before the picker opens.
                    List<SharedLibrary.Store.ViewModel> storeList = new StoreManager().GetStoreByUserAccess(new SharedLibrary.Store.QueryModel
                    {
                        UserID = General.CurrentUserID,
                        HasFullAccess = true
                    });

                    if (storeList.Count > 0)
                    {
                        SelectStore selectStore = new SelectStore(this.DocTypeID, false, true);

                        selectStore.ShowDialog();
                        if (selectStore.DialogResult == DialogResult.Cancel)
                        {
                            Close();
                            return;
                        }

                        this.cmbStore.SelectedValue = selectStore.StoreId;
                        // For DocAction 1 in a store flagged IsCheckGoodCode, the store's allowed
                        // goods codes are loaded into aValidGoodCodeForStore.
                        if (DocAction == 1 && ((Model.Table.Store.StoreRow)this.cmbStore.SelectedItem).IsCheckGoodCode)
                        {
                            string[] otherGoodCodes;
                            aValidGoodCodeForStore =
                                this.objGoodCodeXStore.GeAllGoodCodeXStore(
                                    "-1",
                                    cmbStore.SelectedValue.ToString(),
                                    out otherGoodCodes);
                        }
                        selectStore.Dispose();
                        selectStore = null;
                    }
                    else
                    {
                        rdsMessageBox.Show("شما به هیچ انباری دسترسی ندارید", "عدم دسترسی به انبار", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                        Close();
                    }
                }
                else
                {
                    this.cmbStore.SelectedValue = StoreIDFromConstructor != null ? StoreIDFromConstructor.Value : -1;
                }
                // The store combo is locked once its value is set, so the document's store cannot
                // be changed from this form afterwards.
                cmbStore.Enabled = false;
            }
            catch (Exception ex)
            {
                // Any failure while choosing the store closes the form after HandleException has
                // dealt with the error.
                HandleException.GetError(ex, "", "", false);
                Close();
            }
            finally
            {
                // Restores the navigation pane width from a stored registry string. This happens
                // only when a value exists and the pane is not collapsed, and ToInt32 converts the
                // string.
                if (!RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "IA_WIOS_SpliterX").IsNullOrEmpty() && navigationPane1.State != DevExpress.XtraBars.Navigation.NavigationPaneState.Collapsed)
                    navigationPane1.Width = RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "IA_WIOS_SpliterX").ToInt32();
                StuffWarehouseInOutShown = false;
            }
        }

        /// <summary>
        /// Looks up a party by its typed code when Enter is pressed. The chosen ID in
        /// txtFromToName.Tag is cleared before the lookup, so a failed search leaves no earlier
        /// party bound. Exactly one match fills ID, name, code and address. Zero or several matches
        /// clear the code and name boxes.
        /// </summary>
        private void txtFromToCode_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // KeyData must equal Enter exactly, so Enter pressed with a modifier such as Shift
                // is ignored.
                if (e.KeyData != Keys.Enter)
                    return;

                txtFromToName.Tag = null;
                string txt1 = txtFromToCode.Text;
                txtFromToCode.Text = txt1;
                List<Model.Table.FromTo.FromToRow> lst = objFromTo.GetFromToByCode(txtFromToCode.Text);
                if (lst.Count == 1)
                {
                    txtFromToName.Tag = lst[0].ID;
                    txtFromToName.Text = lst[0].Name;
                    txtFromToCode.Text = lst[0].Code;
                    txtCustomerAddress.Text = lst[0].Address;
                }
                else
                {
                    txtFromToCode.Text = "";
                    txtFromToName.Text = "";
                }
            }
            catch (Exception exc)
            {
                HandleException.GetError(exc, "", "", false);
            }
        }

        /// <summary>
        /// On Enter with more than two typed characters, searches parties by name within the
        /// selected store and shows the hits in a drop-down grid under the name box. Results are
        /// narrowed to parties holding one of the roles linked to DocTypeID. The code box and both
        /// Tags are cleared first, so no earlier party stays bound while the list is shown.
        /// </summary>
        private void txtFromToName_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter && txtFromToName.Text.Length > 2)
                {
                    var objDocTypeXRoleManager = new DocTypeXRoleManager();
                    var objFromToXRoleManager = new FromToXRoleManager();
                    DataTable dtFinal = new DataTable();
                    List<clsDocTypeXRole> lstDocTypeXRoleByDocTypeID = new List<clsDocTypeXRole>();
                    List<clsFromToXRole> lstFinal = new List<clsFromToXRole>();

                    txtFromToCode.Text = "";
                    txtFromToCode.Tag = null;
                    txtFromToName.Tag = null;
                    DataTable dt1 = objFromTo.GetFromToByFilterName(cmbStore.SelectedValue.ToInt32(),-1, txtFromToName.Text);

                    // Converts both controls' screen points to offsets from the form location,
                    // then uses the vertical gap to move the list's top to the name box's bottom
                    // edge. E.g. a box at 200 with height 20 and a list at 260 moves the list up
                    // by 260 - 200 - 20 = 40, to 220.
                    lookupFromList.Width = txtFromToName.Width;
                    Point pt2 = txtFromToName.PointToScreen(Point.Empty);
                    Point pt22 = new Point(pt2.X - this.Location.X, pt2.Y - this.Location.Y);
                    Point pt3 = lookupFromList.PointToScreen(Point.Empty);
                    Point pt33 = new Point(pt3.X - this.Location.X, pt3.Y - this.Location.Y);
                    lookupFromList.Left = pt22.X;
                    lookupFromList.Top = lookupFromList.Top - (pt33.Y - pt22.Y - txtFromToName.Height);

                    // Role filtering runs only for a positive DocTypeID with at least one linked
                    // role. Parties matching the text are fetched once. Then, for each role of the
                    // document type, the entries with that RoleID are appended to lstFinal. A
                    // party holding two such roles is appended twice, and the Any test below
                    // treats that like one match.
                    if (DocTypeID > 0)
                    {
                        lstDocTypeXRoleByDocTypeID = objDocTypeXRoleManager.FillDocTypeXRoleList(objDocTypeXRoleManager.GetDocTypeXRoleByDocTypeID(DocTypeID));
                        if (lstDocTypeXRoleByDocTypeID.Any())
                        {
                            List<clsFromToXRole> lstFromToByTxt = new List<clsFromToXRole>();
                            List<clsFromToXRole> lstFromToByRoleID = new List<clsFromToXRole>();

                            lstFromToByTxt = objFromToXRoleManager.FillFromToXRoleList(objFromToXRoleManager.GetFromToXRoleByFilter(txtFromToName.Text));
                            foreach (clsDocTypeXRole item in lstDocTypeXRoleByDocTypeID)
                            {
                                lstFromToByRoleID = new List<clsFromToXRole>();
                                lstFromToByRoleID = lstFromToByTxt.Where(x => x.RoleID == item.RoleID).ToList();
                                lstFinal.AddRange(lstFromToByRoleID);
                            }
                        }

                    }

                    // Rows of dt1 are copied into a clone of its schema only when their ID appears
                    // in lstFinal. When lstFinal is empty or DocTypeID is not positive, dtFinal
                    // stays the empty table with no columns, so the list stays hidden.
                    if (lstFinal.Any() && DocTypeID > 0)
                    {
                        dtFinal.Clear();
                        dtFinal = dt1.Clone();
                        foreach (DataRow item in dt1.Rows)
                        {
                            bool any = lstFinal.Any(x => x.FromToID == item["ID"].ToInt32());
                            if (any)
                            {
                                dtFinal.Rows.Add(item.ItemArray);
                            }
                        }
                    }

                    lookupFromDGV.DataSource = dtFinal;
                    // Column setup is skipped when the bound table has no columns, so the named
                    // columns below are only touched when they exist.
                    if (lookupFromDGV.Columns.Count != 0)
                    {
                        lookupFromDGV.Columns["ID"].Visible = false;
                        lookupFromDGV.Columns["NameEng"].Visible = false;
                        lookupFromDGV.Columns["Code"].HeaderText = "كد";
                        lookupFromDGV.Columns["Name"].HeaderText = "شخص / شرکت";
                        lookupFromDGV.Columns["RolesName"].HeaderText = "نقش ها";
                    }
                    // The list is visible only when at least one row passed the role filter.
                    lookupFromList.Visible = lookupFromDGV.Rows.Count != 0;
               
                }

            }
            catch (Exception exc)
            {

                // On failure the name box shows an error marker and both Tags are cleared so no
                // party stays bound, then the exception message is shown.
                txtFromToName.Tag = null;
                txtFromToName.Text = "خطا!";

                txtFromToCode.Tag = null;

                rdsMessageBox.Show(exc.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }
    }
}

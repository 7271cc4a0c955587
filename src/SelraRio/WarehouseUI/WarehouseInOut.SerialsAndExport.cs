/*
 * Holds the part of the warehouse receipt/issue form that resets the form, adds serials, loads
 * documents by number, exports a document and picks the store when the form opens. Serials reach
 * the grid through btnAddSerial_Click or InsertSerialOfPaletToGrid. Both build a goods query
 * model, ask objGood for matching goods and pass each result to InsertSerialToGrid. NewDoc clears
 * every header field and the serial lists, and txtDocNo_ShowDocAfterDocNoChange calls it before
 * loading a document found by its number in the active period. The export handler writes the data
 * for the current WarehouseInOutID in whichever of six formats the save dialog's filter index
 * selects. The Shown handler fixes the store before any of this, and later code reads that store
 * from cmbStore or StoreID.
 */
#pragma warning disable 1591

using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SharedLibrary;
using SelraRio.BusinessLogic;
using Utility;

namespace SelraRio.WarehouseUI
{
	public partial class WarehouseInOut : DevExpress.XtraEditors.XtraForm
	{
        /// <summary>
        /// Returns the form to a blank new document: texts cleared, PermissionID set to -1,
        /// WarehouseInOutID and RefWarehouseInOutID set to 0, serial lists emptied and the main tab
        /// shown. Callers that load a document run this first, so nothing from the previous
        /// document is left behind.
        /// </summary>
        private void NewDoc()
        {
            //------Input---------
            this.txtBarname.Text = "";
            this.txtCarryMachine.Text = "";
            this.txtDescription.Text = "";
            this.txtDocNo.Tag = "";
            this.txtDocNo.Text = "";
            this.txtDocNo.EditValue = null; 
            this.txtPermissionNo.Text = "";
            this.txtPermissionNo.Properties.ReadOnly = false;
            this.DateTimeSelectorPermission.Enabled = true;
            PermissionID = -1;
            this.DateTimeSelectorPermission.Text = null;
            txtSerialFrom.Text = "";
            this.txtDriver.Text = "";
            this.txtMachineNo.Text = "";
            this.txtCertificationNo.Text = "";
            this.txtRequestNo.Text = "";
            this.txtAttachmentPath.Text = "";

            cmbDocNo.Items.Clear();
            cmbDocDate.Value = DateTime.Now;
            // The document date stays editable only for admin users; everyone else keeps the
            // current time set just above.
            this.cmbDocDate.Enabled = General.CurrentUserIsAdmin;

            // When the form is a beginner or finisher document, the from/to party is kept across
            // new documents instead of being cleared.
            if (!IsBeginer && !IsFinisher)
            {
            this.txtFromToName.Text = "";
                this.txtFromToName.Tag = null;
                this.txtFromToCode.Text = string.Empty;
                this.txtFromToCode.Tag = null;
            }
            this.lblEmail.Text = "";
            txtCustomerAddress.Text = string.Empty;
            this.txtSubject1.Text = string.Empty;
            this.txtSubject2.Text = string.Empty;
            this.txtSubject3.Text = string.Empty;
            this.txtSubject4.Text = string.Empty;
            txtBeamNo.Text = string.Empty;
            txtIncomingNo.Text = string.Empty;
            this.cmbSubject5.EditValue = null;
            this.cmbSubject6.EditValue = null;
            this.cmbLoadingType.SelectedIndex = -1;

            this.lstSerials.Clear();
            // The grid is rebound right after lstSerials is cleared, so the emptied list shows at
            // once.
            this.SetgrdSerialDataSource();
            this.EditBool = false;
            lblSerialCount.Text = "0/0";
            TransDate = DateTime.Now;
            this.grdSerialInfo.DataSource = null;
            this.cmbUser.SelectedValue = General.CurrentUserID;
            this.lblMessage1.Text = "";

            this.tabPaneW.SelectedPage = this.tabHeaderPageMain;
            WarehouseInOutID = 0;
            // The destination store is cleared only when it stands in for the from/to party.
            if (IsReplaceStoreWithFromTo) this.cmbDestinationStore.EditValue = null;

            cmbStatusOfDoc.SelectedIndex = 0;
            txtRefDoc.Text = "";
            RefWarehouseInOutID = 0;
            lstRefSerials.Clear();
            grdPermissionLine.DataSource = null;

        }

        /// <summary>
        /// Opens the from/to picker for this document type and the selected store, pre-filtered by
        /// the current name. It copies the chosen item into the form: ID into txtFromToName.Tag,
        /// DetailCode into txtFromToCode.Tag, plus name, code, email and address. Closing the
        /// picker without a selection leaves the form unchanged.
        /// </summary>
        private void btnFromTo_Click(object sender, EventArgs e)
        {
            try
            {
                // cmbStore.SelectedValue must be set, since it is parsed as an int here; the Shown
                // handler sets it.
                SelraRio.WarehouseUI.FromToFilter frmFromToFilter = new FromToFilter(true, DocTypeID, int.Parse(cmbStore.SelectedValue.ToString()),SharedLibrary.Enum.FixRole.None);

                frmFromToFilter.Name = "mnuFromTo";
                frmFromToFilter.Text = "رسید از / حواله به";


                if (!Extension.IsNullOrEmpty(txtFromToName.Text))
                    frmFromToFilter.txtFilter.Text = txtFromToName.Text;
                frmFromToFilter.Expander1.Collapse = true;
                frmFromToFilter.ShowDialog();

                if (frmFromToFilter.SelectedItem != null)
                {


                    // This Tag holds the party ID that cmbFromTo_SelectedIndexChanged later casts
                    // to int.
                    this.txtFromToName.Tag = frmFromToFilter.SelectedItem.ID;
                    this.txtFromToName.Text = frmFromToFilter.SelectedItem.Name;
                    this.txtFromToCode.Text = frmFromToFilter.SelectedItem.Code;
                    this.txtFromToCode.Tag = frmFromToFilter.SelectedItem.DetailCode;
                    lblEmail.Text = frmFromToFilter.SelectedItem.Email;
                    this.txtCustomerAddress.Text = frmFromToFilter.SelectedItem.Address;
                } 
                frmFromToFilter.Dispose();
                frmFromToFilter = null;
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }

}
        #region Methods Private

        /// <summary>
        /// F3 opens document search, and Ctrl+N opens the from/to picker.
        /// </summary>
        private void WarehouseInOut_KeyDown(object sender, KeyEventArgs e)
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
        /// On Enter, loads the document whose number is in the spin editor; the found/not-found
        /// result is not used here, and errors are shown through HandleException.
        /// </summary>
        private void txtDocNo_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    txtDocNo_ShowDocAfterDocNoChange(Convert.ToInt32(txtDocNo.Value));
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
            

        }

        /// <summary>
        /// Looks up a document by number in the active period of the current store and shows it,
        /// returning true when found. The store is the StoreID field, or cmbStore when that field
        /// is 0. When no document matches, it returns false and leaves a blank form whose number
        /// editor is limited to the period's document number range.
        /// </summary>
        private bool txtDocNo_ShowDocAfterDocNoChange(int _docNo)
        {
            try
            {


                int _warehouseInOutID = -1;

                DataTable dt = null;
                // ActivePeriod yields key/value pairs; FirstOrDefault gives a default pair with a
                // null Value when no period matches the store, which the next check catches. The
                // pair's Key is the period ID used in the queries below.
                var FinPeriod = global::Utility.General.ActivePeriod.FirstOrDefault(fd => fd.Value.StoreID == (this.StoreID == 0 ? cmbStore.SelectedValue.ToInt32() : this.StoreID));

                if (FinPeriod.Value == null)
                    throw new Exception("دوره فعالی برای این انبار و کاربر جاری،وجود ندارد");

                // The form is cleared before the lookup, so a number that matches nothing still
                // leaves an empty form.
                NewDoc();

                dt = objWarehouseInOut.GetWarehouseInOutByDocNo_DocTypeID(_docNo, DocTypeID, FinPeriod.Key);
                if (dt.Rows.Count > 0)
                {
                    _warehouseInOutID = Convert.ToInt32(dt.Rows[0]["ID"].ToString());
                }
                if (_warehouseInOutID > -1)
                {
                    this.WarehouseInOutID = _warehouseInOutID;
                    this.ShowDocInformation(_warehouseInOutID);
                    return true;
                }
                else
                {
                    var result = objWarehouseInOut.GetMaxMinWarehouseInOutDocNo(DocTypeID, FinPeriod.Key);
                    // When the period has no documents, the range falls back to 1 to 2.
                    this.txtDocNo.Properties.MaxValue = (decimal)result.MaxDocNo.GetValueOrDefault(2);
                    this.txtDocNo.Properties.MinValue = (decimal)result.MinDocNo.GetValueOrDefault(1);
                    // The typed number is kept in Tag after the miss.
                    this.txtDocNo.Tag = this.txtDocNo.Text;

                    return false;
                }
            }
            catch (Exception ex)
            {
                // Errors are rethrown with the same message and inner exception for the caller's
                // handler.
                throw new Exception(ex.Message, ex.InnerException);
            }
        }

        /// <summary>
        /// Adds serials to the grid in one of three modes: several pasted lines, a pallet code or
        /// pallet range, or a plain serial or serial range. Each mode fills a query model and
        /// inserts every good it returns. The grid's document number is cmbDocNo's text, or "-1"
        /// when it is empty.
        /// </summary>
        private void btnAddSerial_Click(object sender, EventArgs e)
        {
            try
            {
                //-------------------Continuous_Serial-------------------
                string txtSerialTo = "";
                // In range mode, the start and end come from SerialFrom_SerialTo. Otherwise the
                // end equals the typed start, so a single serial is queried as a range of one.
                if (SerialFrom_SerialTo.IsSerialFrom_SerialTo)
                {
                    txtSerialFrom.Text = SerialFrom_SerialTo.SerialFrom;
                    txtSerialTo = SerialFrom_SerialTo.SerialTo;
                }
                else txtSerialTo = txtSerialFrom.Text;
                //----------------------------------------------------

                if (this.txtSerialFrom.Text.Contains("\r\n"))
                {
                    // The test is on txtSerialFrom but the split is on txtSerialTo. Outside range
                    // mode these hold the same text, so each pasted line is looked up on its own.
                    string[] lstserials = System.Text.RegularExpressions.Regex.Split(txtSerialTo, "\r\n");
                    foreach (string _serial in lstserials)
                    {
                        if (_serial != "")
                        {
                            // Shorter lines throw, and longer ones are cut to serialLen. For
                            // example, with serialLen 10 the line "ABCDEFGHIJKL" is looked up as
                            // "ABCDEFGHIJ".
                            if (_serial.Length < serialLen)
                            {
                                throw new Exception("طول سریال باید " + serialLen + "باشد ");
                            }
                            var _goodByBarcodeAndPalletModel = new SharedLibrary.Good
                                .GoodByBarcodeAndPalletWithWarehouseFieldsQueryModel(objPermission.PropForPermissionLine);



                            _goodByBarcodeAndPalletModel.BarcodeData = _serial.Substring(0, serialLen);
                            _goodByBarcodeAndPalletModel.ToBarcode = _serial.Substring(0, serialLen);
                            _goodByBarcodeAndPalletModel.PeriodID = global::Utility.General.GetActiveAndStatusValidPeriodIDByStore(this.StoreID == 0 ? cmbStore.SelectedValue.ToInt32() : this.StoreID, IsFinisher);
                            // IsHav is true when the document action is negative.
                            _goodByBarcodeAndPalletModel.IsHav = DocAction < 0;
                            _goodByBarcodeAndPalletModel.BarcodeType = SharedLibrary.Enum.BarcodeType_Sql.BarcodeData;
                            _goodByBarcodeAndPalletModel.IsReturnDoc = IsReturn;

                            var list = objGood.GetGoodByBarcodeAndPalletWithWarehouseFields(_goodByBarcodeAndPalletModel);

                            // When the lookup finds nothing, the serial is still added with a null
                            // good.
                            InsertSerialToGrid(
                                 list?.FirstOrDefault(),
                                _serial.Substring(0, serialLen), string.IsNullOrEmpty(cmbDocNo.Text) ? "-1" : cmbDocNo.Text,
                                cmbStore.SelectedValue.ToInt32(), "", null, false);
                        }
                    }
                }
                else
                {
                    // An empty input returns here without running FinalActions or resetting the
                    // range flag.
                    if (txtSerialFrom.Text.Length <= 0) return;

                    var _goodByBarcodeAndPalletModel = new SharedLibrary.Good
                           .GoodByBarcodeAndPalletWithWarehouseFieldsQueryModel(objPermission.PropForPermissionLine);

                    // The input counts as a pallet when the first letter of either the start or
                    // the end appears in any configured pallet abbreviation string. The check
                    // needs at least one configured abbreviation.
                    bool _palletAbbr = ((lstPaletAbbreviation.Count > 0) && ((lstPaletAbbreviation.Where(w => w.Contains(txtSerialFrom.Text.Substring(0, 1).ToUpper()))).Any() ||
                        (lstPaletAbbreviation.Where(w => w.Contains(txtSerialTo.Substring(0, 1).ToUpper()))).Any()));
                    // With no abbreviation match, a leading "P" still marks a pallet. That case is
                    // queried as PalletData rather than PalletFromTo.
                    bool _palletZeroValueSettingAbbr = (!_palletAbbr) && (txtSerialFrom.Text.Substring(0, 1).ToUpper() == "P");
                    if ((txtSerialFrom.Text.Length > 0 && _palletAbbr) || _palletZeroValueSettingAbbr)
                    {
                        // For abbreviation pallets, both ends must match an abbreviation; in every
                        // pallet case both ends must start with the same letter.
                        if (!_palletZeroValueSettingAbbr)
                        {
                            if (!(lstPaletAbbreviation.Where(w => w.Contains(txtSerialFrom.Text.Substring(0, 1).ToUpper()))).Any()) throw new Exception("سریال پالت ابتدایی نامعتبر است");
                            if (!(lstPaletAbbreviation.Where(w => w.Contains(txtSerialTo.Substring(0, 1).ToUpper()))).Any()) throw new Exception("سریال پالت نهایی نامعتبر است");
                        }
                        if (txtSerialFrom.Text.Substring(0, 1).ToUpper() != txtSerialTo.Substring(0, 1).ToUpper()) throw new Exception("سریال ابتدایی پالت با پالت نهایی تطابق ندارد");

                        _goodByBarcodeAndPalletModel.BarcodeData = txtSerialFrom.Text;

                        _goodByBarcodeAndPalletModel.ToBarcode = txtSerialTo;


                        _goodByBarcodeAndPalletModel.PeriodID = General.GetActiveAndStatusValidPeriodIDByStore(this.StoreID == 0 ? cmbStore.SelectedValue.ToInt32() : this.StoreID, IsFinisher);
                        _goodByBarcodeAndPalletModel.IsHav = DocAction < 0;
                        // Pallet goods are inserted with the last argument true, and the serial
                        // paths pass false.
                        _goodByBarcodeAndPalletModel.BarcodeType = _palletZeroValueSettingAbbr ? SharedLibrary.Enum.BarcodeType_Sql.PalletData : SharedLibrary.Enum.BarcodeType_Sql.PalletFromTo;
                        _goodByBarcodeAndPalletModel.IsReturnDoc = IsReturn;

                        var list = objGood.GetGoodByBarcodeAndPalletWithWarehouseFields(_goodByBarcodeAndPalletModel);
                        if (list != null)
                        {
                            foreach (var i in list)
                                InsertSerialToGrid(i,i.Serial, string.IsNullOrEmpty(cmbDocNo.Text) ? "-1" : cmbDocNo.Text, cmbStore.SelectedValue.ToInt32(), "", null, true);

                        }
                    }
                    else
                    {
                        // Both ends must be at least serialLen long; the Substring calls then cut
                        // them to exactly serialLen.
                        if (txtSerialFrom.Text.Length < serialLen) throw new Exception("سریال ابتدایی نامعتبر است");
                        if (txtSerialTo.Length < serialLen) throw new Exception("سریال نهایی نامعتبر است");

                        _goodByBarcodeAndPalletModel.BarcodeData = txtSerialFrom.Text.Substring(0, txtSerialFrom.Text.Length < serialLen ? txtSerialFrom.Text.Length : serialLen);
                        _goodByBarcodeAndPalletModel.ToBarcode = txtSerialTo.Substring(0, txtSerialTo.Length < serialLen ? txtSerialTo.Length : serialLen);

                        _goodByBarcodeAndPalletModel.PeriodID = global::Utility.General.GetActiveAndStatusValidPeriodIDByStore(this.StoreID == 0 ? cmbStore.SelectedValue.ToInt32() : this.StoreID, IsFinisher);
                        _goodByBarcodeAndPalletModel.IsHav = DocAction < 0;
                        _goodByBarcodeAndPalletModel.BarcodeType = SharedLibrary.Enum.BarcodeType_Sql.BarcodeData;
                        _goodByBarcodeAndPalletModel.IsReturnDoc = IsReturn;

                        var list = objGood.GetGoodByBarcodeAndPalletWithWarehouseFields(_goodByBarcodeAndPalletModel);
                        // No matching good still adds the full typed start text as one serial with
                        // a null good.
                        if (list == null || list.Count == 0)
                        {
                            InsertSerialToGrid(
                                null,
                                txtSerialFrom.Text, string.IsNullOrEmpty(cmbDocNo.Text) ? "-1" : cmbDocNo.Text,
                                cmbStore.SelectedValue.ToInt32(), "", null, false);
                        }
                        else
                        {
                            foreach (var i in list)
                                InsertSerialToGrid(i,i.Serial, string.IsNullOrEmpty(cmbDocNo.Text) ? "-1" : cmbDocNo.Text, cmbStore.SelectedValue.ToInt32(), "", null, false);

                        }
                    }
                }
                // FinalActions runs on success and in the catch, so the input is cleared and the
                // grid rebound either way. The range flag is reset only on success.
                FinalActions();

                SerialFrom_SerialTo.IsSerialFrom_SerialTo = false;
            }
            catch (Exception ex)
            {
                FinalActions();
                HandleException.GetError(ex, "", "", true);
            }

        }

        /// <summary>
        /// Inserts every serial on one pallet for a given document, store and customer. Codes that
        /// do not start with "P" are ignored. A StoreID of 0 falls back to the selected store for
        /// the period lookup; the StoreID parameter takes the place of the form field inside this
        /// method.
        /// </summary>
        private void InsertSerialOfPaletToGrid(string Palet, string DocNo, int StoreID, string CustomerCode)
        {
            if (Palet.StartsWith("P"))
            {
                var _goodByBarcodeAndPalletModel = new SharedLibrary.Good
                              .GoodByBarcodeAndPalletWithWarehouseFieldsQueryModel(objPermission.PropForPermissionLine);

                _goodByBarcodeAndPalletModel.BarcodeData = Palet;
                _goodByBarcodeAndPalletModel.ToBarcode = Palet;

                _goodByBarcodeAndPalletModel.PeriodID = global::Utility.General.GetActiveAndStatusValidPeriodIDByStore(StoreID == 0 ? cmbStore.SelectedValue.ToInt32() : StoreID, IsFinisher);
                _goodByBarcodeAndPalletModel.IsHav = DocAction < 0;
                _goodByBarcodeAndPalletModel.BarcodeType = SharedLibrary.Enum.BarcodeType_Sql.PalletData;
                _goodByBarcodeAndPalletModel.IsReturnDoc = IsReturn;

                var list = objGood.GetGoodByBarcodeAndPalletWithWarehouseFields(_goodByBarcodeAndPalletModel);
                if (list != null)
                {
                    foreach (var i in list)
                        InsertSerialToGrid(i, i.Serial, DocNo, StoreID, CustomerCode, null, true);

                }
            }
        }

        /// <summary>
        /// Clears the serial input, rebinds the grid, returns focus to the input and restores the
        /// default cursor after an add.
        /// </summary>
        private void FinalActions()
        {
            //------------------
            // Final Action
            //------------------
            this.txtSerialFrom.Text = "";
            this.SetgrdSerialDataSource();
            this.txtSerialFrom.Focus();
            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Copies the selected request number into txtRequestNo and refilters the grid. If any
        /// serial carries that document number, the first one's customer code is put in
        /// txtFromToCode. A simulated Enter key then runs that box's own lookup.
        /// </summary>
        private void cmbDocNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                this.txtRequestNo.Text = cmbDocNo.Text;
                this.SetgrdSerialDataSource();
                if (lstSerials.Where(p => p.DocNo == cmbDocNo.Text).Any())
                {
                    this.txtFromToCode.Text = lstSerials.Where(p => p.DocNo == cmbDocNo.Text).FirstOrDefault().CustomerCode;
                    txtFromToCode_KeyDown(txtFromToCode, new KeyEventArgs(Keys.Enter));
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }

        }

        /// <summary>
        /// Enter with non-empty input runs the add handler; the input is cleared again afterwards.
        /// </summary>
        private void txtSerial_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && !string.IsNullOrEmpty(this.txtSerialFrom.Text))
            {
                btnAddSerial_Click(this.btnAddSerial, e);
                txtSerialFrom.Text = "";
            }
        }

        /// <summary>
        /// Exports the current document's data to a file after a per-button permission check. The
        /// sender must be a SimpleButton, since its Name is the permission key. Write errors inside
        /// the save branch are shown as a message, and other errors go to HandleException.
        /// </summary>
        private void btnExportData_Click(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.SimpleButton button = (DevExpress.XtraEditors.SimpleButton)sender;
            try
            {
                if (!global::Utility.General.Instance.GetButtonPermission(lstButtonPermission, button.Name))
                {
                    global::rdsMessageBox.Show("عدم دسترسی", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }
                DataTable dt = new DataTable();

                dt = objWarehouseInOut.GetExportData(WarehouseInOutID);
                SaveFileDialog saveFileDialog1 = new SaveFileDialog();

                saveFileDialog1.Title = "Save File";
                // Filter indexes used below: 1 text, 2 XML, 3 Nosa XML, 4 CSV, 5 DBF, 6 Excel.
                saveFileDialog1.Filter = "Text File *.txt|*.txt|XML File *.xml|*.xml|Nosa XML File *.xml|*.xml|CSV *.csv|*.csv|DBF File(Foxpro) *.dbf|*.dbf|Excel File .xlsx|*.xlsx";
                // The default name starts with "R" when DocAction is 1 and "H" otherwise, followed
                // by the document number.
                saveFileDialog1.FileName = (DocAction == 1 ? "R" : "H") + "_" + txtDocNo.Text;

                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        switch (saveFileDialog1.FilterIndex)
                        {
                            case 1:
                            case 4:
                                // Text and CSV share one writer. OpenFile creates the file, the
                                // stream is closed, and a StreamWriter reopens it by path. Each
                                // row becomes the columns' string values joined by commas.
                                using (System.IO.FileStream myStream = (System.IO.FileStream)saveFileDialog1.OpenFile())
                                {
                                    myStream.Close();
                                    StreamWriter writer = new StreamWriter(myStream.Name);
                                    for (int i = 0; i < dt.Rows.Count; i++)
                                    {
                                        for (int j = 0; j < dt.Columns.Count; j++)
                                        {
                                            writer.Write(dt.Rows[i][j].ToString());
                                            if (j != dt.Columns.Count - 1)
                                            {
                                                writer.Write(",");
                                            }
                                        }
                                        writer.WriteLine();
                                    }
                                    writer.Close();
                                }
                                break;

                            case 2:
                                dt.WriteXml(saveFileDialog1.FileName);
                                dt.WriteXml(saveFileDialog1.FileName, true);
                                dt.WriteXml(saveFileDialog1.FileName, false);
                                dt.WriteXml(saveFileDialog1.FileName, XmlWriteMode.DiffGram);
                                dt.WriteXml(saveFileDialog1.FileName, XmlWriteMode.IgnoreSchema);
                                dt.WriteXml(saveFileDialog1.FileName, XmlWriteMode.WriteSchema);

                                break;

                            case 3: //---------------Nosa XML---------------
                                // Writes one _InvTrans element per row whose attributes copy the
                                // TransKind, Stock, IC, Mat, Amount, Price, OppKind and Desc
                                // columns. Each row must carry all of these columns.
                                using (System.IO.FileStream mStream = (System.IO.FileStream)saveFileDialog1.OpenFile())
                                {
                                    mStream.Close();
                                    StreamWriter myWriter = new StreamWriter(mStream.Name);
                                    myWriter.WriteLine("<?xml version=\"1.0\" encoding=\"UTF-8\" ?> ");
                                    myWriter.WriteLine("<_XPXML>");
                                    foreach (DataRow row in dt.Rows)
                                    {
                                        myWriter.Write("<_InvTrans TransKind=\"");
                                        myWriter.Write(row["TransKind"].ToString());
                                        myWriter.Write("\" Stock=\"");
                                        myWriter.Write(row["Stock"].ToString());
                                        myWriter.Write("\" IC=\"");
                                        myWriter.Write(row["IC"].ToString());
                                        myWriter.Write("\" Mat=\"");
                                        myWriter.Write(row["Mat"].ToString());
                                        myWriter.Write("\" Amount=\"");
                                        myWriter.Write(row["Amount"].ToString());
                                        myWriter.Write("\" Price=\"");
                                        myWriter.Write(row["Price"].ToString());
                                        myWriter.Write("\" OppKind=\"");
                                        myWriter.Write(row["OppKind"].ToString());
                                        myWriter.Write("\" Desc=\"");
                                        myWriter.Write(row["Desc"].ToString());
                                        myWriter.WriteLine("\" />");
                                    }
                                    myWriter.WriteLine("</_XPXML>");
                                    myWriter.Close();
                                }
                                break;

                            // Builds a DBF file by copying the header from the DOC.DBF template
                            // under Resources, patching in the record count, then writing one
                            // fixed-width record per row.
                            case 5:
                                int _numRec = 0;
                                int _numRecSize = 0;
                                byte[] bt = new byte[1024];
                                int _txtLen = 0;
                                string sPathWindow = Application.StartupPath + "\\Resources\\DOC.DBF";
                                int[] _sizesF = new int[100];
                                int _numFields = 9;

                                // The header length is 32 bytes per field plus 34, so with 9
                                // fields 322 bytes are copied from the template.
                                _txtLen = (32 * _numFields) + 34;
                                FileStream fsOutFile = new FileStream(saveFileDialog1.FileName, FileMode.Create, FileAccess.Write, FileShare.Write);
                                FileStream fStream = new FileStream(sPathWindow, FileMode.Open, FileAccess.Read, FileShare.Read);
                                BinaryReader br = new BinaryReader(fStream);
                                BinaryWriter writerdbf = new BinaryWriter(fsOutFile);

                                //----------------------------------
                                _numRec = dt.Rows.Count;
                                //Header 
                                bt = br.ReadBytes(_txtLen);
                                // Bytes 4 to 7 of the header get the row count, least significant
                                // byte first. For example, 70000 rows give bt[7]=0, bt[6]=1
                                // (remainder 4464), bt[5]=17 (remainder 112) and bt[4]=112.
                                int ssii = _numRec / 16777216;
                                bt[7] = (byte)ssii;
                                _numRec = _numRec % 16777216;

                                ssii = _numRec / 65536;
                                bt[6] = (byte)ssii;
                                _numRec = _numRec % 65536;

                                ssii = _numRec / 256;
                                bt[5] = (byte)ssii;
                                _numRec = _numRec % 256;

                                bt[4] = (byte)_numRec;
                                writerdbf.Write(bt);
                                // Field widths, in the order of the columns written below: 5, 4,
                                // 7, 12, 1, 10, 8, 10, 2.
                                _sizesF[0] = 5;
                                _sizesF[1] = 4;
                                _sizesF[2] = 7;
                                _sizesF[3] = 12;
                                _sizesF[4] = 1;
                                _sizesF[5] = 10;
                                _sizesF[6] = 8;
                                _sizesF[7] = 10;
                                _sizesF[8] = 2;

                                // The unused entries of the 100-slot array are zero, so the sum is
                                // 59. Adding 1 gives 60 bytes written per record.
                                for (int ii = 0; ii < 100; ii++)
                                    _numRecSize = _numRecSize + _sizesF[ii];
                                _numRecSize = _numRecSize + 1;
                                string txt;
                                int _orderSize = 0;
                                foreach (DataRow dr in dt.Rows)
                                {
                                    // For each column, the value is padded on the left with spaces
                                    // to its width and its characters are copied into bt one byte
                                    // each, with _orderSize advancing. For example, CustomerNo
                                    // "12" becomes "  12".
                                    _orderSize = 0;
                                    int _fields = 0;

                                    txt = dr["CustomerCode"].ToString();
                                    while (txt.Length < _sizesF[_fields]) txt = " " + txt;
                                    _fields = _fields + 1;
                                    foreach (char j in txt.ToCharArray())
                                        bt[_orderSize++] = (byte)j;

                                    txt = dr["CustomerNo"].ToString();
                                    while (txt.Length < _sizesF[_fields]) txt = " " + txt;
                                    _fields = _fields + 1;
                                    foreach (char j in txt.ToCharArray())
                                        bt[_orderSize++] = (byte)j;

                                    txt = dr["OrderNo"].ToString();
                                    while (txt.Length < _sizesF[_fields]) txt = " " + txt;
                                    _fields = _fields + 1;
                                    foreach (char j in txt.ToCharArray())
                                        bt[_orderSize++] = (byte)j;

                                    txt = dr["GoodsTypeCode"].ToString();
                                    while (txt.Length < _sizesF[_fields]) txt = " " + txt;
                                    _fields = _fields + 1;
                                    foreach (char j in txt.ToCharArray())
                                        bt[_orderSize++] = (byte)j;

                                    txt = dr["Qty"].ToString();
                                    while (txt.Length < _sizesF[_fields]) txt = " " + txt;
                                    _fields = _fields + 1;
                                    foreach (char j in txt.ToCharArray())
                                        bt[_orderSize++] = (byte)j;

                                    txt = dr["Date"].ToString();
                                    while (txt.Length < _sizesF[_fields]) txt = " " + txt;
                                    _fields = _fields + 1;
                                    foreach (char j in txt.ToCharArray())
                                        bt[_orderSize++] = (byte)j;

                                    txt = dr["Time"].ToString();
                                    while (txt.Length < _sizesF[_fields]) txt = " " + txt;
                                    _fields = _fields + 1;
                                    foreach (char j in txt.ToCharArray())
                                        bt[_orderSize++] = (byte)j;

                                    txt = dr["Serial"].ToString();
                                    while (txt.Length < _sizesF[_fields]) txt = " " + txt;
                                    _fields = _fields + 1;
                                    foreach (char j in txt.ToCharArray())
                                        bt[_orderSize++] = (byte)j;

                                    txt = dr["WarehouseCode"].ToString();
                                    while (txt.Length < _sizesF[_fields]) txt = " " + txt;
                                    _fields = _fields + 1;
                                    foreach (char j in txt.ToCharArray())
                                        bt[_orderSize++] = (byte)j;

                                    writerdbf.Write(bt, 0, _numRecSize);
                                }
                                // The template reader and the output writer are closed only after
                                // all records are written.
                                br.Close();
                                writerdbf.Close();
                                fsOutFile.Close();
                                break;
                            case 6:

                                // Excel output goes through the shared Excel helper.
                                Utility.ExcelTools.SaveToExcelNew(dt, saveFileDialog1.FileName);
                                break;
                        }

                    }
                    catch (Exception ex)
                    {
                        rdsMessageBox.Show("Unable to Save file: " + ex.Message, "");
                    }

                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }

}

        /// <summary>
        /// Rebinds the serial grid on every change of the serial filter text.
        /// </summary>
        private void txtFilterSerial_TextChanged(object sender, EventArgs e)
        {
            this.SetgrdSerialDataSource();
        }

        /// <summary>
        /// Refreshes the from/to code and address from the party ID in txtFromToName.Tag. Both
        /// boxes are cleared when there is no ID or no party is found.
        /// </summary>
        private void cmbFromTo_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.txtFromToName.Tag == null)
                {
                    this.txtFromToCode.Text = "";
                    this.txtCustomerAddress.Text = "";
                    return;
                }
                var _fromToRow = objFromTo.GetFromToByID((int)this.txtFromToName.Tag);
                if (_fromToRow != null)
                {
                    this.txtFromToCode.Text = _fromToRow.Code;
                    this.txtCustomerAddress.Text = _fromToRow.Address;
                }
                else
                {
                    this.txtFromToCode.Text = "";
                    this.txtCustomerAddress.Text = "";
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }
        #endregion
		/// <summary>
		/// Fixes the store once the form is visible. If no store was chosen beforehand, the user
		/// picks one from the stores they have full access to. The form closes when the user
		/// cancels, when no store is accessible, or when an error occurs. Once chosen, the store
		/// combo is locked.
		/// </summary>
		private void WarehouseInOut_Shown(object sender, EventArgs e)
        {
            try
            {
                // WarehouseInOutShown is true only while this handler runs; the finally block sets
                // it back to false.
                WarehouseInOutShown = true;
                if (!selectedStore)
                {
                    // اگر انتخاب انبار از فرم های بیرونی صورت گیرد اینجا باز نمیشود
                    lstStoreByUserAccess = new StoreManager().GetStoreByUserAccess(new SharedLibrary.Store.QueryModel()
                    {UserID = global::Utility.General.CurrentUserID,
                        HasSourceAccess = null,

                        HasDestinationAccess = null,
                        HasFullAccess = true,

                    });
                    // The store selection dialog opens only when the user can access at least one
                    // store; otherwise a message is shown and the form closes.
                    if (lstStoreByUserAccess.Count > 0)
                    {

                        SelectStore frmSelectStore = new SelectStore(this.DocTypeID, false, false);
                        frmSelectStore.ShowDialog();
                        if (frmSelectStore.DialogResult == DialogResult.Cancel)
                        {
                            this.Close();
                            return;
                        }
                        this.cmbStore.SelectedValue = frmSelectStore.StoreId;
                        // The combo items must be StoreRow objects; the chosen store's flags set
                        // CheckQC and IsCheckReturnDoc on the form.
                        if (((Model.Table.Store.StoreRow)cmbStore.SelectedItem).CheckQC)
                        {
                            this.CheckQC = true;
                        }
                        else this.CheckQC = false;

                        string[] _result = null;
                        // The list of valid good codes is loaded only for documents with DocAction
                        // 1 in stores that have IsCheckGoodCode set.
                        if ((DocAction == 1) && ((Model.Table.Store.StoreRow)cmbStore.SelectedItem).IsCheckGoodCode)
                        {
                            this.aValidGoodCodeForStore = objGoodCodeXStore.GeAllGoodCodeXStore("-1", this.cmbStore.SelectedValue.ToString(), out _result);
                        }


                        this.IsCheckReturnDoc = ((Model.Table.Store.StoreRow)cmbStore.SelectedItem).IsCheckReturnDoc;

                        frmSelectStore.Dispose();
                        frmSelectStore = null;

                        cmbStore.Enabled = false;
                    }
                    else
                    {
                        rdsMessageBox.Show("شما به هیچ انباری دسترسی ندارید", "عدم دسترسی به انبار", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                        this.Close();
                    }
                }
                else
                {
                    // A store chosen before the form opened is applied and locked. This branch
                    // sets only the good-code list, not CheckQC or IsCheckReturnDoc.
                    cmbStore.SelectedValue = this.StoreID;
                    cmbStore.Enabled = false;

                    string[] _result = null;
                    if ((DocAction == 1) && ((Model.Table.Store.StoreRow)cmbStore.SelectedItem).IsCheckGoodCode)
                    {
                        this.aValidGoodCodeForStore = objGoodCodeXStore.GeAllGoodCodeXStore("-1", this.cmbStore.SelectedValue.ToString(), out _result);
                    }
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
                this.Close();
            }
            finally
            {
                // Runs even after Close: it restores the saved splitter position from the registry
                // when a value is stored, then re-applies the serial grid layout.
                if (!Extension.IsNullOrEmpty(Utility.Classes.RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "IA_WIO_SpliterX")))
                    this.splitContainer1.SplitterPosition = Extension.ToInt32(Utility.Classes.RegisteryManager.GetStringValue("Software\\Mirenix\\IA", "IA_WIO_SpliterX"));

                WarehouseInOutShown = false;
                this.grdViewSerial_Layout(sender, e);
            }

        }
    }
}

#pragma warning restore 1591

/*
 * Shows a borderless dialog with one input row per serial part, plus an optional manual serial
 * row, and turns the user's entries into PartSerialsDic. Load reads the current product's
 * settings, which decide whether the manual serial row exists and how long the serial must be, and
 * then builds the rows. Pressing Return in a row moves focus to the topmost empty row, or accepts
 * once every row is filled. Scanned text that starts with "#" goes through the hidden
 * txtAllBarcode, which spreads its values over several rows. Callers read PartSerialsDic after the
 * dialog returns OK.
 */
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using SelraRio.BusinessLogic;
using SelraRio.Classes;
using SelraRio.Properties;
using SharedLibrary;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SelraRio
{
    public partial class PartSerialGroupView : RibbonForm
    {
        #region Properties
        /// <summary>
        /// Copied from the product on Load; when true, an extra serial row keyed -5 is added and
        /// its length can be checked.
        /// </summary>
        bool ActiveManualSerial;
        public Dictionary<int, string> PartSerialsDic { get; private set; }
        DataTable DtSerials = new DataTable();
        int? BarcodeSerialTypesID = null;
        /// <summary>
        /// -1 means no length check; it changes only when the product asks for length control and a
        /// matching "Packing" "Serial" format exists.
        /// </summary>
        int SerialLen = -1;
        #endregion

        #region Constructors
        /// <summary>
        /// Dt must have OrderNo, PropIDForSerialPart and lblName columns. The type id is used only
        /// when the product has PropIDForBarcodeSerial.
        /// </summary>
        public PartSerialGroupView(DataTable Dt, int? barcodeSerialTypesID)
        {
            InitializeComponent();
            DtSerials = Dt;
            this.BarcodeSerialTypesID = barcodeSerialTypesID;
        }
        #endregion

        #region Event
        private void PartSerialGroupView_Load(object sender, EventArgs e)
        {
            var viewModel = ProductManager.Product;
            ActiveManualSerial = viewModel.ManualSerial;
            if (viewModel.IsControlSerialLenWhenManualSerial)
            {
                SerialFormatClass serialFormat = null;
                if (viewModel.PropIDForBarcodeSerial != null)
                    serialFormat = SerialFormatManager.SerialFormatList.FirstOrDefault(fd => fd.LabelGroup == "Packing" && fd.TypesID == BarcodeSerialTypesID && fd.ItemNameEng == "Serial");
                else
                    serialFormat = SerialFormatManager.SerialFormatList.FirstOrDefault(fd => fd.LabelGroup == "Packing" && fd.ItemNameEng == "Serial");
                if (serialFormat != null)
                {
                    SerialLen = serialFormat.ItemLenght;
                }
            }

            // Created in Load, so it is null until the form has loaded. The capacity is one per
            // part row plus the serial row, e.g. 3 rows with manual serial on gives 4.
            PartSerialsDic = new Dictionary<int, string>(DtSerials.Rows.Count + (ActiveManualSerial ? 1 : 0));
            CreateSerialParts();
        }
        private void txtBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData == Keys.Return)
                {
                    var txt = sender as TextEdit;
                    lblError.Text = "";
                    if (txt.Text.IsNullOrDBNullOrEmpty() || txt.Parent.GetType() != typeof(SelraRio.Classes.BarcodeTextBox)) return;
                    // A row in scanner mode rejects typed text that lacks the "#" prefix and
                    // restores its previous value.
                    if ((txt.Parent as BarcodeTextBox).BtnImageIsScaner && !txt.Text.StartsWith("#"))
                    {
                        txt.Text = txt.OldEditValue.IsNull() ? "" : txt.OldEditValue.ToString();
                    }
                    else if (txt.Text.StartsWith("#"))
                    {
                        // Text starting with "#" is sent on to txtAllBarcode to fill other rows,
                        // and this row gets its old value back.
                        txtAllBarcode.Text = txt.Text;
                        txt.Text = txt.OldEditValue.IsNull() ? "" : txt.OldEditValue.ToString();
                        txtAllBarcode_KeyDown(txtAllBarcode, e);
                    }
                    // The rows sit in Controls as C,B,A,Serial, and Dock Top lays out higher
                    // indexes first, so Serial is drawn at the top. LastOrDefault therefore picks
                    // the empty row nearest the top.
                    var nextControl = rdsGroupControl1.Controls.OfType<BarcodeTextBox>().Select(s => s.txt).LastOrDefault(f => f.Text.IsNullOrDBNullOrEmpty());
                    if (nextControl != null)
                    {
                        nextControl.Focus();
                        // Deferred until focus handling finishes, so the select-all is not
                        // overwritten by the caret placement.
                        BeginInvoke(new MethodInvoker(() =>
                        {
                            nextControl.SelectionStart = 0;
                            nextControl.SelectionLength = nextControl.Text.Length;
                        }));
                    }
                    else
                    {
                        btnAccept_Click(sender, e);
                    }
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }
        private void SetByBarcode(string str)
        {
            try
            {
                // Expects "#propID-value" pairs separated by commas, e.g. "#12-ABC,15-XYZ" gives
                // (12,"ABC") and (15,"XYZ"). It stops at the first pair with a non-numeric id or a
                // value that contains '-', but pairs applied before that stay filled.
                str = str.Replace("#", "");
                for (int i = 0; i < str.Split(',').Count(); i++)
                {
                    var row = str.Split(',')[i].ToString();
                    if (row.Split('-').Count() != 2) return;
                    string prop = row.Split('-')[0].ToString();
                    string val = row.Split('-')[1].ToString();
                    if (!int.TryParse(prop, out int propID)) return;
                    var property = GoodPropertyManager.GetPropertiesByID(propID);
                    if (property.IsNull()) { lblError.Text = @"ویژگی یافت نشد!"; return; }
                    // Only properties with SelectionMode 0 are written. The target is found by the
                    // "txt"+NameEng name given in CreateSerialParts.
                    if (property.SelectionMode == 0)
                    {
                        var ctr = this.Controls.Find("txt" + property.NameEng, true);
                        if (ctr.Length > 0) ctr[0].Text = val;
                    }

                }
            }
            catch (Exception e)
            {
                // Only the message is kept; txtAllBarcode_KeyDown catches and reports it.
                throw new Exception(e.Message);
            }
        }
        private void CreateSerialParts()
        {
            try
            {
                // Rows are taken in ascending OrderNo order, and BringToFront puts each new row at
                // index 0. With Dock Top, lower OrderNo rows are therefore drawn higher.
                foreach (DataRow row in DtSerials.Select("", "OrderNo ASC"))
                {
                    BarcodeTextBox barcodeTextBox1 = new BarcodeTextBox(
                        "txt" + GoodPropertyManager.GetPropertiesByID(row["PropIDForSerialPart"].ToInt32())?.NameEng,
                        "lbl" + row["OrderNo"].ToString(),
                        "btn" + row["OrderNo"].ToString(),
            row["lblName"].ToString(), row["PropIDForSerialPart"].ToInt32()
                    );
                    // The outer control is named by property id, while the inner box carries
                    // "txt"+NameEng. If the property is not found, that inner name is just "txt".
                    barcodeTextBox1.Name = "txt_" + row["PropIDForSerialPart"].ToString();
                    barcodeTextBox1.Dock = DockStyle.Top;
                    barcodeTextBox1.Size = new Size(386, 49);
                    barcodeTextBox1.TabIndex = row["OrderNo"].ToInt32();
                    barcodeTextBox1.txt.KeyDown += new KeyEventHandler(this.txtBarcode_KeyDown);
                    this.rdsGroupControl1.Controls.Add(barcodeTextBox1);
                    barcodeTextBox1.BringToFront();
                }

                // Added last without BringToFront, so it docks above every part row.
                if (ActiveManualSerial)
                {
                    BarcodeTextBox barcodeTextBox1 = new BarcodeTextBox(
                        "txtSerial_",
                        "lblSerial_",
                        "btnSerial_",
            "سریال", -5
                    );
                    barcodeTextBox1.Name = "txtSerial_";
                    barcodeTextBox1.Dock = DockStyle.Top;
                    barcodeTextBox1.Size = new Size(386, 49);
                    barcodeTextBox1.TabIndex = 0;
                    barcodeTextBox1.txt.KeyDown += new KeyEventHandler(this.txtBarcode_KeyDown);
                    this.rdsGroupControl1.Controls.Add(barcodeTextBox1);
                }
            }
            catch (Exception e)
            {
                HandleException.GetError(e);
            }
        }
        private void TxtBarcode_Enter(object sender, EventArgs e)
        {
            TextEdit edit = (TextEdit)sender;
            BeginInvoke(new MethodInvoker(() =>
            {
                edit.SelectionStart = 0;
                edit.SelectionLength = edit.Text.Length;
            }));
        }
        private void PartSerialGroupView_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set, so these keys reach the form even while a row has focus. Setting
            // DialogResult closes a modal dialog.
            if (e.KeyData == Keys.Escape)
            {
                this.DialogResult = DialogResult.Cancel;
            }
            else if (e.KeyData == Keys.F3)
            {
                this.btnAccept_Click(sender, e);
            }
        }
        private void btnAccept_Click(object sender, EventArgs e)
        {
            try
            {
                // Rows are checked in Controls order and the first empty one stops the accept. The
                // serial row is also held to SerialLen characters when that value is set.
                foreach (var txtCopy in rdsGroupControl1.Controls.OfType<BarcodeTextBox>().Select(s => s.txt))
                {
                    if (txtCopy.Text.IsNullOrDBNullOrEmpty())
                    {
                        lblError.Text = "مقداری برای " + txtCopy.ToolTip + " وارد نشده است";
                        txtCopy.Focus();
                        return;
                    }
                    else if (SerialLen != -1 && txtCopy.Name == "txtSerial_" && txtCopy.Text.Length != SerialLen)
                    {
                        lblError.Text = "طول سریال نامعتبر";
                        txtCopy.Focus();
                        return;
                    }
                    // Existing keys are overwritten, so accepting again after a failed attempt
                    // replaces values already stored. Rows sharing a Tag keep the last value.
                    if (PartSerialsDic.ContainsKey(txtCopy.Tag.ToInt32()))
                        PartSerialsDic[txtCopy.Tag.ToInt32()] = txtCopy.Text;
                    else
                        PartSerialsDic.Add(txtCopy.Tag.ToInt32(), txtCopy.Text);
                }
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        private void txtAllBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Non-"#" text is treated as a plain serial and put, trimmed, into the serial row.
                if (e.KeyCode == Keys.Return)
                {
                    if (txtAllBarcode.Text.StartsWith("#"))
                        SetByBarcode(txtAllBarcode.Text);
                    else
                    {
                        var ctr = this.Controls.Find("txtSerial_", true);
                        if (ctr.Length > 0) ctr[0].Text = txtAllBarcode.Text.Trim();
                    }
                }
            }
            catch (Exception ex)
            {
                HandleException.GetError(ex);
            }
            finally
            {
                // Runs even after an error, clearing the box so the next scan starts empty.
                this.txtAllBarcode.Text = "";
                this.txtAllBarcode.Focus();
            }
        }
        #endregion
    }
}

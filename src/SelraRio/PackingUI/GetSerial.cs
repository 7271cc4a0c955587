/*
 * Modal dialog that reads one serial. The caller sets ForPallet, PalletLevelName, GoodCode and
 * optionally SubProductCode before showing it, and Load builds the caption from them. OK accepts
 * the trimmed text only if it is not empty and, when SubProductCode is set, contains it. Enter and
 * Escape act as OK and Cancel through AcceptButton and CancelButton, and Serial stays null when
 * the dialog is cancelled.
 */
using System;
using System.Windows.Forms;

namespace SelraRio.PackingUI
{
    /// <summary>
    /// Asks the operator to scan or type a serial, e.g. the serial of the next pallet of a level.
    /// </summary>
    public class GetSerial : DevExpress.XtraEditors.XtraForm
    {
        private readonly TextBox txtSerial = new TextBox { Dock = DockStyle.Top };
        private readonly Label lblCaption = new Label { Dock = DockStyle.Top, Height = 40 };

        public GetSerial()
        {
            var btnOk = new Button { Text = "تایید", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            var btnCancel = new Button { Text = "انصراف", DialogResult = DialogResult.Cancel, Dock = DockStyle.Bottom };
            btnOk.Click += btnOk_Click;
            Controls.Add(txtSerial);
            Controls.Add(lblCaption);
            Controls.Add(btnOk);
            Controls.Add(btnCancel);
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            Text = "دریافت سریال";
            Name = "GetSerial";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new System.Drawing.Size(360, 130);
            Load += GetSerial_Load;
        }

        /// <param name="barcodeSerialTypesID">The type whose barcode serial format the serial follows, if any.</param>
        public GetSerial(int? barcodeSerialTypesID) : this()
        {
            // BarcodeSerialTypesID is set only here, so it is null after the parameterless
            // constructor.
            BarcodeSerialTypesID = barcodeSerialTypesID;
        }

        public int? BarcodeSerialTypesID { get; }
        /// <summary>True when the serial is a pallet's.</summary>
        public bool ForPallet { get; set; }
        public string GoodCode { get; set; }
        public int PalletlevelID { get; set; }
        public string PalletLevelName { get; set; }
        /// <summary>When set, the serial must hold this sub-product code.</summary>
        public string SubProductCode { get; set; }
        /// <summary>The serial entered.</summary>
        public string Serial { get; private set; }

        private void GetSerial_Load(object sender, EventArgs e)
        {
            // With ForPallet the level name follows the caption's word for serial, and a non-empty
            // GoodCode appends the good code.
            lblCaption.Text = (ForPallet ? "سریال " + PalletLevelName : "سریال") + (string.IsNullOrEmpty(GoodCode) ? "" : " - کد کالا: " + GoodCode);
            txtSerial.Focus();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            string serial = txtSerial.Text.Trim();
            // The test is a case-sensitive substring match. With SubProductCode "A12", a serial
            // "P-A12-0007" passes and "P-B07" is refused; an empty SubProductCode skips the test.
            if (serial.Length == 0 || (!string.IsNullOrEmpty(SubProductCode) && !serial.Contains(SubProductCode)))
            {
                rdsMessageBox.Show(serial.Length == 0 ? "سریال وارد نشده است" : "سریال با کد زیرمحصول " + SubProductCode + " همخوانی ندارد",
                    "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                // The OK button has already copied DialogResult.OK to the form before this handler
                // runs, so resetting it to None is what keeps the dialog open for another try.
                DialogResult = DialogResult.None;
                return;
            }
            Serial = serial;
        }
    }
}

/*
 * A weight field made of a numeric rdsTextBox and a check box. The constructor reads from the
 * registry, through BalanceSetting keys, the scale type, port name, baud rate and related-property
 * value, and uses them to configure one of the three serial ports. Checking the box opens that
 * port and makes the text read-only; unchecking it closes the port and allows typing again. Each
 * chunk the port delivers is scanned for its last number, which is posted to the UI thread as the
 * text.
 */
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO.Ports;
using System.Text.RegularExpressions;
using rdsControls.Forms;
using Utility.Classes;

namespace System.Windows.Forms
{
    /// <summary>
    /// The weight box of the packing screens: while chkEnabled is checked it reads the scale on
    /// the serial port that BalanceSetting chose for this computer (Pand, Sadr or Tozin) and
    /// shows the weight; unchecked, the weight is typed by hand. Selected_RelatedProperty is the
    /// property value ("NameEng_ID") that the scale selects.
    /// </summary>
    public class rdsWeightTextBox : UserControl
    {
        public enum BalanceType
        {
            Pand,
            Sadr,
            Tozin
        }

        public rdsTextBox txtWeight;
        public CheckBox chkEnabled;
        public SerialPort PandSerialPort, SadrSerialPort, TozinSerialPort;
        private readonly BalanceType balanceType;

        public rdsWeightTextBox()
        {
            txtWeight = new rdsTextBox { Name = "txtWeight", TextType = rdsTextBox.InputType.Numeric, Dock = DockStyle.Fill };
            chkEnabled = new CheckBox { Name = "chkEnabled", Dock = DockStyle.Right, Width = 18 };
            PandSerialPort = new SerialPort();
            SadrSerialPort = new SerialPort();
            TozinSerialPort = new SerialPort();
            Controls.Add(txtWeight);
            Controls.Add(chkEnabled);
            Size = new Size(150, 21);

            // If the setting is missing or unparsable, TryParse leaves balanceType at the enum's
            // first member, and ScalePort then returns its fallback port.
            Enum.TryParse(RegisteryManager.GetStringValue(BalanceSetting.RegistryKey, BalanceSetting.KeyType), out balanceType);
            Selected_RelatedProperty = RegisteryManager.GetStringValue(BalanceSetting.RegistryKey, BalanceSetting.KeyRelatedProperty) ?? "";
            // This control names, configures and subscribes only the selected port. It falls back
            // to COM1 and 2400 baud when the registry lacks those values or holds an unparsable
            // baud rate.
            SerialPort port = ScalePort;
            port.PortName = RegisteryManager.GetStringValue(BalanceSetting.RegistryKey, BalanceSetting.KeyPort) ?? "COM1";
            port.BaudRate = int.TryParse(RegisteryManager.GetStringValue(BalanceSetting.RegistryKey, BalanceSetting.KeyBaudRate), out int baud) ? baud : 2400;
            port.DataReceived += ScalePort_DataReceived;
            chkEnabled.CheckedChanged += chkEnabled_CheckedChanged;
        }

        [Browsable(false)]
        public string Selected_RelatedProperty { get; set; }

        public string WeightText
        {
            get { return txtWeight.Text; }
            set { txtWeight.Text = value; }
        }

        public Color txtForeColor
        {
            get { return txtWeight.ForeColor; }
            set { txtWeight.ForeColor = value; }
        }

        SerialPort ScalePort
        {
            // balanceType is readonly and set only in the constructor, so every call returns the
            // same port object.
            get { return balanceType == BalanceType.Sadr ? SadrSerialPort : balanceType == BalanceType.Tozin ? TozinSerialPort : PandSerialPort; }
        }

        private void chkEnabled_CheckedChanged(object sender, EventArgs e)
        {
            // ReadOnly is set before the port call, so it follows the check box even when opening
            // throws.
            txtWeight.Properties.ReadOnly = chkEnabled.Checked;
            try
            {
                if (chkEnabled.Checked && !ScalePort.IsOpen)
                    ScalePort.Open();
                else if (!chkEnabled.Checked && ScalePort.IsOpen)
                    ScalePort.Close();
            }
            catch (Exception ex)
            {
                // Unchecking raises CheckedChanged again. On that pass the port is not open, so
                // neither branch runs and the handler only makes the text editable.
                chkEnabled.Checked = false;
                rdsMessageBox.Show(string.Format("{0} خطا در برقراری ارتباط با درگاه\n{1}", ScalePort.PortName, ex.Message), "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>The scale sends its reading as text; the last number in what arrived is the weight.</summary>
        private void ScalePort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                // DataReceived runs on a thread-pool thread. Example: a chunk "ST 12.50kg 12.55"
                // gives the matches 12.50 and 12.55, and only the last one is used.
                MatchCollection numbers = Regex.Matches(((SerialPort)sender).ReadExisting(), @"\d+(\.\d+)?");
                // BeginInvoke throws when there is no window handle, so readings that arrive
                // before the control is created, or after its handle is destroyed, are skipped.
                if (numbers.Count == 0 || !IsHandleCreated) return;
                // Parsing and reformatting with the invariant culture keeps '.' as the separator,
                // e.g. "012.50" becomes "12.50".
                string weight = decimal.Parse(numbers[numbers.Count - 1].Value, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
                // BeginInvoke queues the assignment on the UI thread and does not wait for it.
                BeginInvoke(new Action(() => txtWeight.Text = weight));
            }
            catch (Exception)
            {
                // A broken frame is dropped; the next one brings the weight.
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                PandSerialPort.Dispose();
                SadrSerialPort.Dispose();
                TozinSerialPort.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

/*
 * Reads weights from a scale on a serial port and keeps the latest reading in a hidden, read-only
 * text box. The constructor stores the scale settings and builds the decimal format, then creates
 * the ports and timers. InitializePort then configures and opens the port, if any, that matches
 * the scale type. Each port's DataReceived handler runs off the UI thread, parses its own frame
 * layout and uses BeginInvoke to post the text to LineReceived or si_DataReceived, which write
 * txtWeight. WeightText reads that text back and rounds or formats it from the settings. StopPort
 * and StartPort close and reopen ports, and Telmarco scales are polled by a timer.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;
using Model.Table;
using System.Diagnostics;
using System.IO;
using SharedLibrary;
using DevExpress.XtraEditors.Controls;


namespace SelraRio.Classes
{
    /// <summary>
    /// A user control whose only child is txtWeight. Callers read the weight through WeightText,
    /// since the text box is hidden by InitializeComponent.
    /// </summary>
    public class BalanceInitialize : UserControl
    {
        #region Members
        /// <summary>
        /// Scale settings passed to the constructor. They are read on every parse and format, so
        /// they pick the port, the frame layout and the rounding.
        /// </summary>
        private BalanceSettingProRow balanceName;
        private delegate void LineReceivedEvent(string line);
        private delegate void UpdateDelegate();
        /// <summary>
        /// BufIdx is the scan position in Buff used only by the Tozin handler. FormatOfDecimal is a
        /// .NET custom format string built once in the constructor, such as "0.000" for three
        /// decimals.
        /// </summary>
        int BufIdx=0;string FormatOfDecimal = string.Empty;
        /// <summary>
        /// Write position into buffer for the Pand handler. It is reset to 0 after each frame, so
        /// bytes are in practice written at index 0.
        /// </summary>
        public int bufIdx;
        /// <summary>
        /// Receive buffer for the Tozin handler. Each event reads at most BUFSIZE bytes into its
        /// start.
        /// </summary>
        byte [] Buff=new byte[1024];
        int BUFSIZE = 64;
        /// <summary>
        /// Last nonzero Smd5Cel reading. LineReceived shows it in place of a "0" reading.
        /// </summary>
        string lastWeight = "0";
        /// <summary>
        /// Byte buffer for the Pand family. Marker bytes are read into it at index bufIdx.
        /// </summary>
        public byte[] buffer = new byte[1048576];
        int MAXBUFIDX = 1024;

        private System.ComponentModel.IContainer components;
        private System.IO.Ports.SerialPort serialPort;
        private System.Windows.Forms.Timer PandTimer;
        public System.Windows.Forms.rdsTextBox txtWeight;
        private System.Windows.Forms.Timer SadrTimer;
        /// <summary>
        /// The three public ports plus serialPort form four ports, one per scale family.
        /// InitializePort opens at most one of them.
        /// </summary>
        public System.IO.Ports.SerialPort TozinSerialPort;
        public System.IO.Ports.SerialPort PandSerialPort;
        public System.IO.Ports.SerialPort SadrSerialPort;
        #endregion

        private delegate void SetWeightDeleg(string text);


        #region Constructor

        /// <summary>
        /// The order matters: FormatOfDecimal needs the settings, and InitializePort needs the
        /// ports and timers that InitializeComponent creates.
        /// </summary>
        public BalanceInitialize(BalanceSettingProRow _balance)
        {
            balanceName = _balance;
            // Builds one '0' per decimal place, so NumberOfDecimal 2 gives "0.00". A negative
            // count makes the string constructor throw.
            FormatOfDecimal = "0."+new string('0',(int)balanceName.NumberOfDecimal);
            InitializeComponent();
            InitializePort();
        }
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // Posts "0" into txtWeight once the control has a handle, so the first read of
            // WeightText starts from zero instead of the designer text.
            this.BeginInvoke(new SetWeightDeleg(si_DataReceived), new object[] { "0" });
        }
        /// <summary>
        /// Runs when a child control is removed from this control. It closes and disposes
        /// PandSerialPort and sets the field to null, so any later call that touches PandSerialPort
        /// sees null.
        /// </summary>
        protected override void OnControlRemoved(ControlEventArgs e)
        {
            base.OnControlRemoved(e);
            if (PandSerialPort.IsOpen) PandSerialPort.Close();
            PandSerialPort.Dispose();
            PandSerialPort = null;
        }
        #endregion

        #region Public Property
        /// <summary>
        /// The getter rounds the raw text by priority: with NumberOfDecimal &lt;= 0 the value is
        /// rounded to a whole number; otherwise a set RoundUp chooses Ceiling or Floor, also whole;
        /// otherwise FormatOfDecimal is applied. For example, with 2 decimals and no RoundUp, text
        /// "12.345" is formatted with "0.00". With RoundUp true it becomes "13". The setter writes
        /// the text unchanged.
        /// </summary>
        public string WeightText
        {
            get
            {
                // Returns an empty string when the settings row reports IsNull, before any
                // parsing.
                if(balanceName.IsNull())
                    return "";
                //اگر تعدادصفر داشت گرد شده برگردانده شود بدون اعشار 
                if (balanceName.NumberOfDecimal<=0)
                    return System.Math.Round(this.txtWeight.Text.ToDecimal()).ToString("0");
                //اگر روند مشخص شده باشد روند توزین شده انجام شود
                if (balanceName.RoundUp.HasValue)
                {
                    if (balanceName.RoundUp.Value)
                        return  System.Math.Ceiling(this.txtWeight.Text.ToDecimal()).ToString();
                    return System.Math.Floor(this.txtWeight.Text.ToDecimal()).ToString();

                }
                // Formatting with FormatOfDecimal pads or rounds to the configured places, so 3
                // decimals turns 1.5 into "1.500".
                return this.txtWeight.Text.ToDecimal().ToString(FormatOfDecimal);
            }
            set { txtWeight.Text = value; }
        }
        #endregion

        #region Events
        private void WeightTextBox_Load(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Normalises the text when focus leaves the box. A leading point becomes "0.", and empty
        /// text becomes "0". decimal.Parse then only validates the result, and its value is
        /// discarded.
        /// </summary>
        private void txtWeight_Leave(object sender, EventArgs e)
        {
            try
            {
                // ".75" becomes "0.75" so that it parses.
                if (txtWeight.Text.StartsWith("."))
                {
                    txtWeight.Text = "0" + txtWeight.Text;
                }
                if (txtWeight.Text == string.Empty)
                {
                    // Sets the text directly and also queues the same "0" through si_DataReceived,
                    // which runs later on the UI thread.
                    this.BeginInvoke(new SetWeightDeleg(si_DataReceived), new object[] { "0" });
                    txtWeight.Text = "0";
                }

                decimal d = decimal.Parse(txtWeight.Text);
            }
            catch (Exception ex)
            {
                // Any parse failure shows an error, queues a reset to "0" and puts focus back in
                // the box.
                rdsMessageBox.Show("وزن نامعتبر", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                this.BeginInvoke(new SetWeightDeleg(si_DataReceived), new object[] { "0" });
                txtWeight.Focus();
            }
        }
        #endregion

        #region Method

        /// <summary>
        /// Closes all four ports and disables both timers first, so a call always starts from a
        /// closed state. It then maps the stop-bit and parity text to enum values and opens the one
        /// port that matches ScaleType. Any failure is reported with the port name and ends in
        /// StopPort.
        /// </summary>
        void InitializePort()
        {
            try
            {

                if (serialPort.IsOpen)
                    serialPort.Close();

                if (TozinSerialPort.IsOpen)
                    TozinSerialPort.Close();

                if (SadrSerialPort.IsOpen)
                    SadrSerialPort.Close();

                if (PandSerialPort.IsOpen)
                    PandSerialPort.Close();
                PandTimer.Enabled = false;
                SadrTimer.Enabled = false;

                // These defaults stay in place when the stored text matches none of the switch
                // cases below.
                StopBits stopbits = StopBits.None;
                Parity parity = Parity.Even;
                // A missing row or a ScaleType of None throws. The catch below then reports it and
                // stops all ports.
                if (balanceName == null || balanceName.ScaleType == BalanceScaleType.None)
                    throw new Exception("ترازو بدرستی تعریف نشده است");

                switch (balanceName.StopBits)
                {
                    case "None":
                        stopbits = StopBits.None;
                        break;
                    case "One":
                        stopbits = StopBits.One;
                        break;
                    case "OnePointFive":
                        stopbits = StopBits.OnePointFive;
                        break;
                    case "Two":
                        stopbits = StopBits.Two;
                        break;

                }

                switch (balanceName.Parity)
                {
                    case "None":
                        parity = Parity.None;
                        break;
                    case "Odd":
                        parity = Parity.Odd;
                        break;
                    case "Even":
                        parity = Parity.Even;
                        break;
                    case "Mark":
                        parity = Parity.Mark;
                        break;
                    case "Space":
                        parity = Parity.Space;
                        break;
                }

                // Each scale family owns one port object, and its DataReceived handler parses that
                // family's frames. Scale types not listed open no port.
                switch (balanceName.ScaleType)
                {
                    case BalanceScaleType.Pand6400:
                    case BalanceScaleType.Pand15000:
                    case BalanceScaleType.Afzoodar:
                    case BalanceScaleType.Faran:
                    case BalanceScaleType.Faran2:
                    case BalanceScaleType.Faran3:
                    case BalanceScaleType.Pioneer:
                    case BalanceScaleType.Parspoyandeh:
                    case BalanceScaleType.Core:
                        PandSerialPort.PortName = balanceName.PortName;
                        PandSerialPort.BaudRate = balanceName.BaudRate;
                        PandSerialPort.DataBits = (int)balanceName.DataBits;
                        PandSerialPort.Parity = parity;
                        PandSerialPort.StopBits = stopbits;

                        if (!PandSerialPort.IsOpen)
                            PandSerialPort.Open();

                        break;



                    // Pand6400S opens no port here; it only enables PandTimer, whose Tick goes to
                    // Timer_Tick.
                    case BalanceScaleType.Pand6400S:

                        PandTimer.Enabled = true;
                        break;
                    case BalanceScaleType.Smd5Cel:


                        serialPort.PortName = balanceName.PortName;
                        serialPort.BaudRate = balanceName.BaudRate;
                        serialPort.DataBits = (int)balanceName.DataBits;
                        serialPort.Parity = parity;
                        serialPort.StopBits = stopbits;
                        // These subscriptions are added on each call of InitializePort, in
                        // addition to the designer's DataReceived subscription.
                        serialPort.DataReceived += new SerialDataReceivedEventHandler(serialPort_DataReceived);
                        serialPort.Disposed += new EventHandler(serialPort_Disposed);


                        if (!serialPort.IsOpen)
                            serialPort.Open();

                        break;

                    // Mettler frames arrive on TozinSerialPort and pass through
                    // TozinSerialPort_DataReceived and ConvertTozin.
                    case BalanceScaleType.Mettler:


                        TozinSerialPort.PortName = balanceName.PortName;
                        TozinSerialPort.BaudRate = balanceName.BaudRate;
                        TozinSerialPort.DataBits = (int)balanceName.DataBits;
                        TozinSerialPort.Parity = parity;
                        TozinSerialPort.StopBits = stopbits;

                        if (!TozinSerialPort.IsOpen)
                            TozinSerialPort.Open();

                        break;
                    // Telmarco is polled: SadrTimer writes a request every 200 ms, and
                    // SadrSerialPort_DataReceived parses each reply.
                    case BalanceScaleType.Telmarco:
                        SadrTimer.Enabled = true;
                        SadrSerialPort.PortName = balanceName.PortName;
                        SadrSerialPort.BaudRate = balanceName.BaudRate;
                        SadrSerialPort.DataBits = (int)balanceName.DataBits;
                        SadrSerialPort.Parity = parity;
                        SadrSerialPort.StopBits = stopbits;
                        if (!SadrSerialPort.IsOpen)
                            SadrSerialPort.Open();
                        break;


                }

            }
            catch (Exception ex)
            {
                // The message depends on whether a port name was configured. In both cases the
                // exception text is appended, and StopPort closes anything that was opened.
                if (balanceName.PortName.IsNullOrDBNullOrEmpty())
                    rdsMessageBox.Show(string.Format("نام درگاه مشخص نشده است\n{0}", ex)
                        , "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                else
                    rdsMessageBox.Show(string.Format("{0} خطا در برقراری ارتباط با درگاه\n{1}", balanceName.PortName, ex)
                        , "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                StopPort();
            }
        }

        /// <summary>
        /// Closes serialPort if it is still open when the component is disposed.
        /// </summary>
        private void serialPort_Disposed(object sender, EventArgs e)
        {
            if (serialPort.IsOpen)
                serialPort.Close();
        }

        /// <summary>
        /// Takes four bytes, with buffer[0] as the lowest, and joins the low 7 bits of each into
        /// one number. Only the low 3 bits of buffer[3] are used, giving 24 bits in all. For
        /// example, {1, 1, 0, 0} gives 1 + 1*128 = 129. The result is posted to LineReceived as
        /// text. The input array is changed in place.
        /// </summary>
        private void ConvertTozin(byte[] buffer)
        {
            try
            {

                // Clears bit 7 of the lowest byte. Each later step then shifts the next byte down
                // and moves its low bits into the free high bits of the byte before it.
                buffer[0] = (byte)(((byte)(buffer[0] << 1)) >> 1);
                int j;
                byte temp;
                temp = (byte)(buffer[1] % 2);
                buffer[0] = (byte)(temp << 7 | buffer[0]);
                buffer[1] = (byte)(buffer[1] >> 1);
                buffer[1] = (byte)(((byte)(buffer[1] << 2)) >> 2);
                temp = (byte)(buffer[2] % 4);
                buffer[1] = (byte)(temp << 6 | buffer[1]);
                buffer[2] = (byte)(buffer[2] >> 2);
                buffer[2] = (byte)(((byte)(buffer[2] << 3)) >> 3);
                temp = (byte)(buffer[3] % 8);
                buffer[2] = (byte)(temp << 5 | buffer[2]);
                buffer[3] = (byte)(buffer[3] >> 3);
                String str = "";
                long sum = 0;
                int ss = 0;
                // Each loop takes bits least-significant first and prepends them. After three
                // loops str holds 24 characters, with buffer[2]'s bits first and buffer[0]'s last.
                for (j = 1; j <= 8; j++)
                {
                    ss = buffer[0] % 2;
                    buffer[0] = (byte)(buffer[0] / 2);
                    str = ss.ToString() + str;
                }
                for (j = 1; j <= 8; j++)
                {
                    ss = buffer[1] % 2;
                    buffer[1] = (byte)(buffer[1] / 2);
                    str = ss.ToString() + str;
                }
                for (j = 1; j <= 8; j++)
                {
                    ss = buffer[2] % 2;
                    buffer[2] = (byte)(buffer[2] / 2);
                    str = ss.ToString() + str;
                }
                int i = 0;

                // Reads str from its last character upward, adding 2^i for each '1'. The sum
                // equals buffer[2]*65536 + buffer[1]*256 + buffer[0].
                for (j = 23; j >= 0; j--)
                {
                    if (str[j] == '1')
                    {
                        sum += Power(2, i);
                    }
                    i++;
                }

                // The event runs on a serial-port worker thread, so the text is marshalled to the
                // UI thread before it touches txtWeight.
                this.BeginInvoke(new LineReceivedEvent(this.LineReceived), new object[] { sum.ToString() });
            }
            catch (Exception ex) { rdsMessageBox.Show("ConvertTozin " + ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1); }
        }

        /// <summary>
        /// Returns x raised to y by repeated multiplication, with 1 for any y &lt;= 0. For example,
        /// Power(2, 10) = 1024.
        /// </summary>
        long Power(int x, int y)
        {
            long l__1 = 0;
            try
            {


                long res;
                res = 1;
                if (y > 0)
                {
                    for (int i = 0; i < y; i++)
                        res = res * (long)x;
                }
                return res;
            }
            catch (Exception ex) { rdsMessageBox.Show("Power " + ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);  return l__1; }
        }

        /// <summary>
        /// Runs on the UI thread. It turns a raw line into weight text for each scale type and
        /// writes it to txtWeight. Parse errors are shown as a message box and leave the previous
        /// text.
        /// </summary>
        private void LineReceived(string line)
        {
            try
            {
                if (balanceName.ScaleType == BalanceScaleType.Smd5Cel)
                {
                    //"ST,GS, +     0.32KG
                    if (line.ToUpper().Contains("KG"))
                    {
                        // Keeps the characters from index 5 up to the first "KG" and trims them. A
                        // line without "KG" becomes "Error".
                        line = line.Substring(5, line.ToUpper().IndexOf("KG") - 5).Trim();
                        // A "0" reading is replaced by the last nonzero one, so a zero from the
                        // scale does not clear the shown weight.
                        if (line == "0")
                            line = lastWeight;
                        else
                            lastWeight = line;
                    }
                    else
                    {
                        line = "Error";
                    }
                }
                else if(balanceName.ScaleType==BalanceScaleType.Mettler)
                {
                    // For Mettler, the 24-bit count from ConvertTozin is divided by 1000, so 12345
                    // becomes "12.345".
                    line = (Convert.ToDecimal(line) / 1000).ToString();
                }
                else if (balanceName.ScaleType == BalanceScaleType.Pand6400 || balanceName.ScaleType == BalanceScaleType.Pand15000)
                {
                    line = (Convert.ToDecimal(line) / 1000).ToString();
                }
                txtWeight.Text = line;
            }
            catch (Exception ex) { rdsMessageBox.Show("LineRec " + ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1); }
        }

        private void Timer_Tick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Reads one line from the Smd5Cel port and passes it to LineReceived on the UI thread.
        /// Errors, including ReadLine timeouts, are dropped silently.
        /// </summary>
        private void serialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                Debug.WriteLine("Tersus");
                // The IsOpen check keeps ReadLine from being called on a port closed by StopPort
                // while an event was pending.
                if (balanceName.ScaleType == BalanceScaleType.Smd5Cel&&serialPort.IsOpen)
                {
                    string line = serialPort.ReadLine();
                    this.BeginInvoke(new LineReceivedEvent(this.LineReceived), new object[] { line });

                }
            }
            catch (Exception ex)
            {
                return;
            }
        }

        private void TozinSerialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                Debug.WriteLine("Tozin");

                // Up to BUFSIZE bytes are read. The scan below looks for byte 147 in the bytes just
                // read, and the four bytes after it are stored in reverse order, last byte into
                // buf[0]. If 147 is missing or fewer than four bytes follow it, the data is ignored.
                int count = TozinSerialPort.Read(Buff, 0, BUFSIZE);
                byte[] buf = new Byte[4];
                // The loop leaves BufIdx just past the first 147. If no 147 is found, BufIdx ends
                // at count.
                for (BufIdx = 0; BufIdx < count; )
                    if (Buff[BufIdx++] == 147) break;
                if (BufIdx + 4 > count)
                    return;
                buf[3] = Buff[BufIdx++]; buf[2] = Buff[BufIdx++]; buf[1] = Buff[BufIdx++]; buf[0] = Buff[BufIdx++];
                // buf now holds the four bytes that followed the marker, in reverse, so the fourth
                // byte becomes the lowest group in ConvertTozin.
                ConvertTozin(buf);
            }
            catch (Exception ex) { return; }
        }
        /// <summary>
        /// Parses one frame per event for all scale types on PandSerialPort and posts the weight
        /// text through si_DataReceived. The blocking ReadByte and ReadLine calls can wait for more
        /// bytes within the same event. Any exception, such as a parse failure, drops the frame
        /// silently.
        /// </summary>
        private void PandSerialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                // The Pand6400, Pand15000 and Faran2 frames are binary. They are synchronised on a
                // byte of value 187 and read as two digits per byte through ConvertToHex.
                if (balanceName.ScaleType == BalanceScaleType.Pand6400 || balanceName.ScaleType == BalanceScaleType.Pand15000 || balanceName.ScaleType == BalanceScaleType.Faran2)
                {
                    buffer[bufIdx] = (byte)PandSerialPort.ReadByte();

                    byte[] buffer2 = new byte[20];
                    int Idx = 0;
                    // Discards bytes until a 187 arrives, so the reads that follow start right
                    // after it.
                    while (buffer[bufIdx] != 187)
                    {
                        buffer[bufIdx] = (byte)PandSerialPort.ReadByte();
                    }
                    double Res = 0;
                    if (buffer[bufIdx] == 187)
                    {
                        if (balanceName.ScaleType == BalanceScaleType.Pand6400)
                        {
                            buffer2[0] = (byte)PandSerialPort.ReadByte();
                            buffer2[1] = (byte)PandSerialPort.ReadByte();
                            buffer2[2] = (byte)PandSerialPort.ReadByte();
                            buffer2[3] = (byte)PandSerialPort.ReadByte();
                            // Joins the two-digit text of three bytes into six digits and divides
                            // by 1000. Bytes 0x01, 0x23 and 0x45 give "012345", which becomes
                            // 12.345.
                            Res = Convert.ToDouble((Convert.ToDouble(ConvertToHex(int.Parse(buffer2[0].ToString())) + ConvertToHex(int.Parse(buffer2[1].ToString())) + ConvertToHex(int.Parse(buffer2[2].ToString()))) / 1000));
                            // A value above 1000 is rebuilt from bytes 1 to 3 and divided by
                            // -1000. The result is zero or negative, so the clamp below makes it
                            // 0.
                            if (Res > 1000)
                            {
                                Res = Convert.ToDouble((Convert.ToDouble(ConvertToHex(int.Parse(buffer2[1].ToString())) + ConvertToHex(int.Parse(buffer2[2].ToString())) + ConvertToHex(int.Parse(buffer2[3].ToString()))) / -1000));
                            }
                            if (Res < 0)
                                Res = 0;
                            this.BeginInvoke(new SetWeightDeleg(si_DataReceived), new object[] { (Res / 1).ToString() });

                        }
                        else if (balanceName.ScaleType == BalanceScaleType.Pand15000)
                        {
                            // Skips any extra 187 bytes. The first byte after them is then
                            // overwritten by the next read, so it is discarded.
                            buffer2[0] = (byte)PandSerialPort.ReadByte();
                            while (buffer2[0] == 187)
                                buffer2[0] = (byte)PandSerialPort.ReadByte();

                            buffer2[0] = (byte)PandSerialPort.ReadByte();
                            buffer2[1] = (byte)PandSerialPort.ReadByte();
                            buffer2[2] = (byte)PandSerialPort.ReadByte();
                            buffer2[3] = (byte)PandSerialPort.ReadByte();
                            buffer2[4] = (byte)PandSerialPort.ReadByte();
                            // Only two data bytes are used, as four digits over 10. For example,
                            // 0x12 and 0x34 give "1234", which becomes 123.4.
                            Res = Convert.ToDouble((Convert.ToDouble(ConvertToHex(int.Parse(buffer2[0].ToString())) + ConvertToHex(int.Parse(buffer2[1].ToString()))) / 10));
                            if (Res < 0)
                                Res = 0;
                            this.BeginInvoke(new SetWeightDeleg(si_DataReceived), new object[] { (Res / 1).ToString() });

                        }
                        else if (balanceName.ScaleType == BalanceScaleType.Faran2)
                        {
                            // Unlike Pand15000, the first non-187 byte is kept as the first data
                            // byte.
                            buffer2[0] = (byte)PandSerialPort.ReadByte();
                            while (buffer2[0] == ((byte)187))
                                buffer2[0] = (byte)PandSerialPort.ReadByte();
                            buffer2[1] = (byte)PandSerialPort.ReadByte();
                            buffer2[2] = (byte)PandSerialPort.ReadByte();
                            buffer2[3] = (byte)PandSerialPort.ReadByte();
                            buffer2[4] = (byte)PandSerialPort.ReadByte();
                            // Three bytes give six digits divided by 10. For example, 0x01, 0x23
                            // and 0x45 give 1234.5.
                            Res = Convert.ToDouble((Convert.ToDouble(ConvertToHex(int.Parse(buffer2[0].ToString())) + ConvertToHex(int.Parse(buffer2[1].ToString())) + ConvertToHex(int.Parse(buffer2[2].ToString()))) / 10));
                            if (Res < 0)
                                Res = 0;
                            this.BeginInvoke(new SetWeightDeleg(si_DataReceived), new object[] { (Res / 1).ToString() });

                        }
                        // This reopens PandSerialPort, only for small readings whose text is five
                        // characters long with the point at index 1, such as "1.234".
                        if (Res < 2 && Res.ToString().Trim().Length == 5 && Res.ToString().IndexOf(".") == 1)
                        {
                            PandSerialPort.Close();
                            bufIdx = 0;
                            PandSerialPort.Open();
                        }

                        bufIdx = 0;
                    }
                    else
                        if (Idx >= MAXBUFIDX)
                            bufIdx = 0;
                        else
                            bufIdx++;

                }
                else if (balanceName.ScaleType == BalanceScaleType.Faran)
                {
                    // The Faran layout is a comma-separated line. The third field, without its
                    // minus sign, point and "kg", is the value.
                    string res = PandSerialPort.ReadLine();
                    string[] s = res.Split(',');
                    if (s.Length < 3)
                        return;
                    // Removing the point joins the digits, so " 12.345kg" becomes 12345. Any minus
                    // sign is dropped.
                    res = Convert.ToDouble(s[2].Trim().Replace("-", "").Replace(".", "").Replace("kg", "")).ToString();
                    this.BeginInvoke(new SetWeightDeleg(si_DataReceived), new object[] { res.ToString() });

                }
                else if (balanceName.ScaleType == BalanceScaleType.Faran3)
                {
                    // Appends the decimal text of each of 7 bytes' values. Byte values 0 to 9 give
                    // a seven-digit number, and larger values add more digits.
                    string Msg = "";
                    for (int i = 0; i < 7; i++)
                    {
                        Msg += PandSerialPort.ReadByte().ToString();
                    }

                    if (Msg.Length < 7)
                        return;
                    this.BeginInvoke(new SetWeightDeleg(si_DataReceived), new object[] { Convert.ToDouble(Msg).ToString() });

                }
                else if (balanceName.ScaleType == BalanceScaleType.Afzoodar || balanceName.ScaleType == BalanceScaleType.Pioneer)
                {
                   

                    // Takes whatever text is buffered and drops it when fewer than 7 characters
                    // remain after trimming.
                    string res = PandSerialPort.ReadExisting();
                    if (res.Trim().Length < 7)
                        return;
                    bool ispond = false;
                    if (res.Contains("kg"))
                        ispond = true;
                    // Strips "wn" and "kg" and parses the rest. When the text contained "kg" and
                    // the configured unit is not "kg", the value is multiplied by 1000. For
                    // example, "wn1.250kg" with unit "g" gives 1250.
                    res = ispond ? (Convert.ToDouble(res.Trim().Replace("wn", "").Replace("kg", "")) *
                    (balanceName.UnitName.ToLower() != "kg" ? 1000 : 1)).ToString() : Convert.ToDouble(res.Trim().Replace("wn", "").Replace("kg", "")).ToString();

                    this.BeginInvoke(new SetWeightDeleg(si_DataReceived), new object[] { res.ToString() });

                }
                else if (balanceName.ScaleType == BalanceScaleType.Parspoyandeh)
                {
                    // The Parspoyandeh layout is "label: value g". The text after the first colon
                    // has "g" removed and its first character dropped.
                    string res = PandSerialPort.ReadLine();

                    if (!res.Contains(":"))
                        return;
                    // For example, "W: 12.5g" gives " 12.5", and Substring(1) removes the space,
                    // leaving 12.5.
                    res = Convert.ToDouble(res.Split(':')[1].Replace("g", "").Substring(1).Trim()).ToString();

                    this.BeginInvoke(new SetWeightDeleg(si_DataReceived), new object[] { res.ToString() });

                }
                else if (balanceName.ScaleType == BalanceScaleType.Core)
                {
                    string res = PandSerialPort.ReadLine();

                    if (!res.Contains(","))
                        return;
                    // Same handling as Parspoyandeh, but the value is the second comma-separated
                    // field.
                    res = Convert.ToDouble(res.Split(',')[1].Replace("g", "").Substring(1).Trim()).ToString();

                    this.BeginInvoke(new SetWeightDeleg(si_DataReceived), new object[] { res.ToString() });
                }
            }
            catch (Exception Ex)
            {
                return;
            }
        }
        /// <summary>
        /// Target of every BeginInvoke that uses SetWeightDeleg, so it always runs on the UI
        /// thread. It writes the trimmed text.
        /// </summary>
        private void si_DataReceived(string data)
        {
            txtWeight.Text = data.Trim();
        }

        /// <summary>
        /// Writes Dec/16 and Dec%16 as decimal text one after the other. For a byte whose two hex
        /// digits are both 0 to 9, this gives those digits: 0x25 (37) gives "25", and 0x1A (26)
        /// gives "110".
        /// </summary>
        private string ConvertToHex(int Dec)
        {
            string f = (Dec / 16).ToString();
            int m = Dec % 16;
            f += m.ToString();
            return f;
        }

        /// <summary>
        /// Starts cmd twice through the same Process object: first a CD into the startup folder,
        /// then a silent regsvr32 of the ocx. It then copies Port.dll and Port2.dll, when present,
        /// into the Windows System32 folder, overwriting existing files.
        /// </summary>
        void RegisterScalesDll()
        {
            try
            {
                Process p = new Process();
                try
                {
                    // The CD runs in its own cmd process, so it does not change the directory of
                    // this process or of the later regsvr32 process.
                    p.StartInfo.FileName = "CMD";
                    p.StartInfo.Arguments = "/C CD \"" + Application.StartupPath + "\"";
                    p.StartInfo.CreateNoWindow = true;
                    p.StartInfo.UseShellExecute = false;
                    p.Start();

                    p.StartInfo.FileName = "CMD";
                    p.StartInfo.Arguments = "/C Regsvr32 /S SMDNETOCX-V2.ocx";
                    p.StartInfo.CreateNoWindow = true;
                    p.StartInfo.UseShellExecute = false;
                    p.Start();
                    // The copy targets the System32 folder under %windir%. Errors in this inner
                    // block are ignored; only a failure to create or dispose the Process is shown.
                    if (File.Exists(Application.StartupPath + @"\Port.dll"))
                        File.Copy(Application.StartupPath + @"\Port.dll", Path.Combine(Environment.GetEnvironmentVariable("windir"), "System32") + @"\Port.dll", true);
                    if (File.Exists(Application.StartupPath + @"\Port2.dll"))
                        File.Copy(Application.StartupPath + @"\Port2.dll", Path.Combine(Environment.GetEnvironmentVariable("windir"), "System32") + @"\Port2.dll", true);
                }
                catch (Exception ex)
                {
                }
                p.Dispose();
            }
            catch (Exception ex)
            {
                rdsMessageBox.Show(ex.Message, "");
            }
        }
        /// <summary>
        /// Reads a fixed 16-byte Telmarco reply. Characters 1 to 10 are treated as ASCII digits of
        /// the weight in thousandths. Each ReadByte blocks until its byte arrives or the port times
        /// out.
        /// </summary>
        private void SadrSerialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                byte[] tmpBuffer = new byte[20];
                tmpBuffer[0] = (byte)SadrSerialPort.ReadByte();
                tmpBuffer[1] = (byte)SadrSerialPort.ReadByte();
                tmpBuffer[2] = (byte)SadrSerialPort.ReadByte();
                tmpBuffer[3] = (byte)SadrSerialPort.ReadByte();
                tmpBuffer[4] = (byte)SadrSerialPort.ReadByte();
                tmpBuffer[5] = (byte)SadrSerialPort.ReadByte();
                tmpBuffer[6] = (byte)SadrSerialPort.ReadByte();
                tmpBuffer[7] = (byte)SadrSerialPort.ReadByte();
                tmpBuffer[8] = (byte)SadrSerialPort.ReadByte();
                tmpBuffer[9] = (byte)SadrSerialPort.ReadByte();
                tmpBuffer[10] = (byte)SadrSerialPort.ReadByte();
                tmpBuffer[11] = (byte)SadrSerialPort.ReadByte();
                tmpBuffer[12] = (byte)SadrSerialPort.ReadByte();
                tmpBuffer[13] = (byte)SadrSerialPort.ReadByte();
                tmpBuffer[14] = (byte)SadrSerialPort.ReadByte();
                tmpBuffer[15] = (byte)SadrSerialPort.ReadByte();

                string Temp = "";
                // Byte 0 and bytes 11 to 15 are read only to consume the frame. They are not part
                // of the number.
                for (int i = 1; i <= 10; i++)
                {
                    Temp += Convert.ToChar(tmpBuffer[i]).ToString();
                }
                Temp = Temp.Trim();

                // For example, "     12345" trims to "12345", which becomes 12.345.
                this.BeginInvoke(new SetWeightDeleg(si_DataReceived), new object[] { (Convert.ToDouble(Temp) / 1000).ToString() });

            }
            catch (Exception ex)
            {
                return;
            }
        }
        private void SadrTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                // Every 200 ms, while the port is open, this writes "*" followed by the port's
                // NewLine. Each write asks for one reply frame.
                if (SadrSerialPort.IsOpen)
                    SadrSerialPort.WriteLine("*");
            }
            catch (Exception ex)
            {
                return;
            }
        }
        /// <summary>
        /// متوقف کردن درگاه
        /// </summary>
        public void StopPort()
        {
            try
            {
                // Disables the timers first so that SadrTimer does not write to a port being
                // closed. Any error is rethrown with only its message, which loses the original
                // stack.
                PandTimer.Enabled = false;
                SadrTimer.Enabled = false;
                if (serialPort.IsOpen)
                    serialPort.Close();

                if (TozinSerialPort.IsOpen)
                    TozinSerialPort.Close();

                if (PandSerialPort.IsOpen)
                    PandSerialPort.Close();

                if (SadrSerialPort.IsOpen)
                    SadrSerialPort.Close();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// شروع درگاه
        /// </summary>
        public void StartPort(BalanceScaleType scaleType)
        {
            // Reopens only the port for the given scale type and leaves its settings unchanged.
            // For Telmarco it also restarts polling after the port is open.
            try
            {
                // This only reopens ports that InitializePort already configured. Pand6400S falls
                // to default and is not reopened.
                switch (scaleType)
                {
                    case BalanceScaleType.Pand6400:
                    case BalanceScaleType.Pand15000:
                    case BalanceScaleType.Afzoodar:
                    case BalanceScaleType.Faran:
                    case BalanceScaleType.Faran2:
                    case BalanceScaleType.Faran3:
                    case BalanceScaleType.Pioneer:
                    case BalanceScaleType.Parspoyandeh:
                    case BalanceScaleType.Core:
                        if (!PandSerialPort.IsOpen)
                            PandSerialPort.Open();
                        break;
                    case BalanceScaleType.Smd5Cel:
                        if (!serialPort.IsOpen)
                            serialPort.Open();
                        break;
                    case BalanceScaleType.Mettler:
                        if (!TozinSerialPort.IsOpen)
                            TozinSerialPort.Open();
                        break;
                    case BalanceScaleType.Telmarco:
                        if (!SadrSerialPort.IsOpen)
                            SadrSerialPort.Open();
                        SadrTimer.Enabled = true;
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Disposing components also disposes the four ports and two timers, because
        /// InitializeComponent creates them in that container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the ports and timers inside components and wires each port to its own
        /// DataReceived handler. It sets SadrTimer to 200 ms and makes txtWeight read-only and
        /// hidden. The port names and rates set here are defaults that InitializePort overwrites
        /// for the port it opens.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.serialPort = new System.IO.Ports.SerialPort(this.components);
            this.PandTimer = new System.Windows.Forms.Timer(this.components);
            this.TozinSerialPort = new System.IO.Ports.SerialPort(this.components);
            this.PandSerialPort = new System.IO.Ports.SerialPort(this.components);
            this.SadrSerialPort = new System.IO.Ports.SerialPort(this.components);
            this.SadrTimer = new System.Windows.Forms.Timer(this.components);
            this.txtWeight = new System.Windows.Forms.rdsTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.txtWeight.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // serialPort
            // 
            this.serialPort.Parity = System.IO.Ports.Parity.Even;
            this.serialPort.PortName = "COM3";
            this.serialPort.StopBits = System.IO.Ports.StopBits.Two;
            this.serialPort.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialPort_DataReceived);
            // 
            // PandTimer
            // 
            this.PandTimer.Interval = 2000;
            this.PandTimer.Tick += new System.EventHandler(this.Timer_Tick);
            // 
            // TozinSerialPort
            // 
            this.TozinSerialPort.PortName = "COM3";
            this.TozinSerialPort.StopBits = System.IO.Ports.StopBits.Two;
            this.TozinSerialPort.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.TozinSerialPort_DataReceived);
            // 
            // PandSerialPort
            // 
            this.PandSerialPort.BaudRate = 2400;
            this.PandSerialPort.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.PandSerialPort_DataReceived);
            // 
            // SadrSerialPort
            // 
            this.SadrSerialPort.BaudRate = 2400;
            this.SadrSerialPort.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.SadrSerialPort_DataReceived);
            // 
            // SadrTimer
            // 
            this.SadrTimer.Interval = 200;
            this.SadrTimer.Tick += new System.EventHandler(this.SadrTimer_Tick);
            // 
            // txtWeight
            // 
            this.txtWeight.EditValue = "12.365";
            this.txtWeight.Name = "txtWeight";
            this.txtWeight.Properties.ReadOnly = true;
            this.txtWeight.TabIndex = 0;
            this.txtWeight.TextType = System.Windows.Forms.rdsTextBox.InputType.Numeric;
            this.txtWeight.ValidChar = "";
            this.txtWeight.Leave += new System.EventHandler(this.txtWeight_Leave);
            // 
            // BalanceInitialize
            // 
            this.Controls.Add(this.txtWeight);
            this.Name = "rdsWeightTextBox";
            this.txtWeight.Visible = false;
            this.Size = new System.Drawing.Size(152, 25);
            this.Load += new System.EventHandler(this.WeightTextBox_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtWeight.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}

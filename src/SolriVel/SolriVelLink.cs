using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using SolriVel.SerialPortCOM;

namespace SolriVel
{
    /// <summary>
    /// The link of one scale: its state, the frames' checksums, sending a command and waiting for its answer, and the
    /// listener that cuts the received bytes into packets and reads their answers.
    /// New-protocol (and NewVersion) frames: unique code, BSD checksum, total length, command, data.
    /// Old-protocol frames: whole five-byte records; the first is 0, 0, command, total length, CRC and each
    /// following record holds four data bytes and their CRC.
    /// Numbers in the data are little-endian.
    /// </summary>
    public partial class SolriVel
    {
        #region State

        public byte UniqueCodePC = 0x55;
        public byte UniqueCodeScale = 0xAA;
        public byte Model;
        public byte Version1;
        public byte VersionBord;
        public string ModelName = "";
        public int MemoryCapacity;
        public bool isNewProtocol;
        public bool NewVersion;
        public string ErrComment = "";
        public string PreBar = "";
        public byte[] Scale2ShopDir = new byte[256];

        /// <summary>
        /// The last weight read from the scale, in grams.
        /// </summary>
        public uint Weight;

        public string addressIP = "";
        public string addressIPport = "";
        public string CommPort = "";
        public NetworkStream netWorkStream;
        private System.Net.Sockets.TcpClient tcpClient;
        private ComPort serialPort;
        public bool started;
        private bool _isConnected;
        public bool isConnected => _isConnected;

        public bool isActive;
        public bool isAvailable;
        public bool isActiveIPport;
        public bool isPortOpen;
        public bool isTcpClientOrangeStatus;
        public bool GreenStatus;
        public bool BeforeStatus;
        public bool FindIPsState;
        public bool CRCscaleWithoutModelDetected;
        public DateTime lastOnlineCheck = DateTime.Now;
        private bool flagWriteDateForScale;

        public bool IsDLLWithSale;
        public bool IsDLLWithoutDatabase;
        public int databaseID;
        public bool writeLog;
        public bool writeLogDetail;
        public bool writeLogToTextFile;
        public NewDLL.OnlineLog OnlineLog = new NewDLL.OnlineLog();

        /// <summary>
        /// Sale rows read from the scale, 11 values per sale: weighed flag, goods code, goods name, date, memory
        /// number, count, price or weight, invoice number, name hash, time and item number.
        /// </summary>
        public List<object> SalesArray = new List<object>();
        public int SaleNumber;
        public bool isReceivedSalePacket;
        public bool AppendKalaBusy;
        private bool isSalePacketFail;

        public int CommandTimeoutDefault = 3000;
        public int CommandTimeout = 3000;
        private bool OCXBusy, WaitingAck, ActivationBusy, InputBusy, DisplayBusy, terminateCommand, responseReceived;
        private byte CurrentCommand, CurrentCommandLen, CurrentAckNo, CurrentAckLen;
        private ushort SpecialDelay;

        private struct CommandInfo
        {
            public byte commandLen, ackNo, ackPackLen;
            public int specialDelay;
        }

        // Old-protocol commands: frame length sent, answers expected, answer length and extra wait (ms).
        private readonly CommandInfo[] commands = BuildCommands();

        private static CommandInfo[] BuildCommands()
        {
            var table = new CommandInfo[256];
            for (int i = 0; i < table.Length; i++)
                table[i] = new CommandInfo { commandLen = 5, ackNo = 1, ackPackLen = 10 };
            table[CmdOldActivate].commandLen = 10;
            table[CmdOldActivate].specialDelay = 2000;
            table[CmdOldWriteClockDate].commandLen = 15;
            table[CmdOldWriteClockDate].ackPackLen = 5;
            return table;
        }

        private const byte CmdOldReadVersion = 9, CmdOldActivate = 10, CmdOldWriteClockDate = 11, CmdScaleInfo = 15, CmdOldReadDisplay = 24;
        private const byte CmdGetWeight = 7, CmdGetFirmwareVersion = 10, CmdGetScaleModel = 11, CmdSendFactorItems = 144;

        private readonly string[] strTemp = new string[256];
        private Thread threadListenForPackets;
        private Thread threadCheckScaleAvailibility;
        private static readonly Encoding Code1256 = Encoding.GetEncoding(1256);

        #endregion

        #region Start and links

        /// <summary>
        /// Sets the scale up on a network client or on a serial port, then starts its listener and availability watch.
        /// </summary>
        public void SolriVelFunction(bool Network, string ComPortName, string IP, ref System.Net.Sockets.TcpClient client, int BaudRate, bool _NewVersion, bool _isNewProtocol, bool _writeLog)
        {
            NewVersion = _NewVersion;
            isNewProtocol = _isNewProtocol;
            writeLog = _writeLog;
            addressIP = Network ? IP : "";
            CommPort = ComPortName;
            FillScal2ShopDir();
            if (Network)
            {
                TcpClient(client);
                if (client.Connected)
                    netWorkStream = client.GetStream();
            }
            else
            {
                serialPort = new ComPort(ComPortName, BaudRate);
                try
                {
                    serialPort.Open();
                    isPortOpen = true;
                }
                catch (Exception ex)
                {
                    ErrComment = ex.Message;
                    WriteToLogFile("Serial port " + ComPortName + " : " + ex.Message, "");
                }
            }
            started = true;
            StartThreadListenForPackets();
            threadCheckScaleAvailibility = new Thread(checkScaleAvailibility) { IsBackground = true };
            threadCheckScaleAvailibility.Start();
        }

        /// <summary>
        /// Takes a new network client when one is given, and returns the current one.
        /// </summary>
        public System.Net.Sockets.TcpClient TcpClient(System.Net.Sockets.TcpClient client = null)
        {
            if (client != null)
            {
                tcpClient = client;
                _isConnected = client.Connected;
            }
            return tcpClient;
        }

        public void TcpClientClose()
        {
            _isConnected = false;
            tcpClient.Close();
        }

        public void TcpClientShutdown() => tcpClient.Client.Shutdown(SocketShutdown.Both);

        public void DeActiveSerialPort()
        {
            isPortOpen = false;
            serialPort?.Close();
        }

        public void StartThreadListenForPackets()
        {
            try { threadListenForPackets?.Abort(); }
            catch (Exception) { }
            threadListenForPackets = new Thread(ListenForPackets) { IsBackground = true };
            threadListenForPackets.Start();
        }

        private int LinkIndex => addressIP.Length > 0 ? IPAddress.Parse(addressIP).GetAddressBytes()[3] : 0;

        private void ListenForPackets()
        {
            var buffer = new byte[1024];
            NetworkStream stream = netWorkStream ?? (addressIP.Length > 0 ? tcpClient?.GetStream() : null);
            while (true)
            {
                int count;
                try
                {
                    count = addressIP.Length > 0 ? stream.Read(buffer, 0, buffer.Length) : serialPort.IsOpen ? serialPort.Read(buffer) : -1;
                }
                catch (Exception ex)
                {
                    WriteToLogFile("ListenForPackets : " + ex.Message, "");
                    count = -1;
                }
                if (count < 0 || (count == 0 && addressIP.Length > 0))
                {
                    _isConnected = false;
                    return;
                }
                if (count > 0)
                    ReceiveBytes(buffer, count);
            }
        }

        /// <summary>
        /// Adds received bytes to the link's buffer and handles every whole packet in it. A packet that is not
        /// whole waits for the rest; one from another sender, of a wrong length or with a wrong checksum empties the
        /// buffer.
        /// </summary>
        private void ReceiveBytes(byte[] buffer, int count)
        {
            int index = LinkIndex;
            strTemp[index] = (strTemp[index] ?? "") + Code1256.GetString(buffer, 0, count);
            while (true)
            {
                byte[] bytes = Code1256.GetBytes(strTemp[index]);
                bool newFrames = isNewProtocol || NewVersion;
                if (bytes.Length < (newFrames ? 4 : 5))
                    return;
                bool identification = bytes.Length >= 5 && bytes[0] == 0 && bytes[1] == 0 && bytes[2] == 46 && bytes[3] == 4 && bytes[4] == 0x15;
                int length = identification ? 10 : newFrames ? bytes[2] : bytes[3];
                bool header = identification || bytes[0] == (newFrames ? UniqueCodeScale : 0);
                if (header && length >= 4 && bytes.Length < length)
                    return;
                byte[] packet = new byte[Math.Min(Math.Max(length, 0), bytes.Length)];
                Array.Copy(bytes, packet, packet.Length);
                if (!header || length < 4 || !IsValidLenghtPacket(packet))
                {
                    strTemp[index] = "";
                    return;
                }
                if (!identification && !IsValidPacket(strTemp[index]))
                {
                    WriteToLogFile("Packet checksum is not valid", "");
                    strTemp[index] = "";
                    return;
                }
                strTemp[index] = strTemp[index].Substring(length);
                lastOnlineCheck = DateTime.Now;
                if (!identification)
                    ReadAnswer(packet);
            }
        }

        /// <summary>
        /// Reads the answer of one packet into the scale's state and marks the pending command answered.
        /// </summary>
        private void ReadAnswer(byte[] packet)
        {
            byte command;
            byte[] data;
            if (isNewProtocol || NewVersion)
            {
                command = packet[3];
                data = new byte[packet.Length - 4];
                Array.Copy(packet, 4, data, 0, data.Length);
            }
            else
            {
                if (packet.Length < 5 || packet.Length % 5 != 0)
                    return;
                for (int r = 0; r < packet.Length; r += 5)
                    if (CRC(packet[r], packet[r + 1], packet[r + 2], packet[r + 3]) != packet[r + 4])
                    {
                        WriteToLogFile("Packet CRC is not valid", "");
                        return;
                    }
                if (string.IsNullOrEmpty(ModelName))
                    CRCscaleWithoutModelDetected = true;
                command = packet[2];
                data = new byte[packet.Length / 5 * 4 - 4];
                for (int r = 5, d = 0; r < packet.Length; r += 5, d += 4)
                    Array.Copy(packet, r, data, d, 4);
            }

            bool oldProtocol = !isNewProtocol && !NewVersion;
            if (data.Length >= 4 && ((!oldProtocol && command == CmdGetWeight) || (oldProtocol && command == CmdOldReadDisplay)))
                Weight = BitConverter.ToUInt32(data, 0);
            else if (data.Length >= 2 && ((isNewProtocol && command == CmdGetFirmwareVersion) || (!isNewProtocol && command == CmdOldReadVersion)))
            {
                Version1 = data[0];
                VersionBord = data[1];
            }
            else if (data.Length >= 1 && ((isNewProtocol && command == CmdGetScaleModel) || (!isNewProtocol && command == CmdScaleInfo)))
            {
                Model = data[0];
                _ModelName(Model);
            }
            else if (data.Length >= 1 && ((isNewProtocol && command == CmdSendFactorItems) || (!isNewProtocol && command == CmdOldActivate)))
                ReadSales(data);

            if (command == CurrentCommand)
            {
                WaitingAck = false;
                responseReceived = true;
            }
        }

        /// <summary>
        /// Sale data: the number of sales, then 45 bytes a sale: weighed flag (1), goods code (2), memory number (2),
        /// count (4), price or weight (4), invoice number (4), year (2), month, day, hour, minute, second, item number
        /// (1 each), name hash (4) and the goods name (16, code page 1256, padded with zeros).
        /// </summary>
        private void ReadSales(byte[] data)
        {
            const int size = 45;
            int number = data[0];
            if (data.Length < 1 + number * size)
                return;
            var sales = new List<object>();
            for (int s = 0, p = 1; s < number; s++, p += size)
            {
                sales.Add(data[p]);
                sales.Add(BitConverter.ToUInt16(data, p + 1));
                sales.Add(Code1256.GetString(data, p + 29, 16).TrimEnd('\0', ' '));
                sales.Add(BitConverter.ToUInt16(data, p + 17).ToString("0000") + "/" + data[p + 19].ToString("00") + "/" + data[p + 20].ToString("00"));
                sales.Add(BitConverter.ToUInt16(data, p + 3));
                sales.Add(BitConverter.ToUInt32(data, p + 5));
                sales.Add(BitConverter.ToUInt32(data, p + 9));
                sales.Add(BitConverter.ToUInt32(data, p + 13).ToString());
                sales.Add(BitConverter.ToInt32(data, p + 25));
                sales.Add(data[p + 21].ToString("00") + ":" + data[p + 22].ToString("00") + ":" + data[p + 23].ToString("00"));
                sales.Add((int)data[p + 24]);
            }
            SalesArray = sales;
            SaleNumber = number;
            isReceivedSalePacket = number > 0;
        }

        #endregion

        #region Checksums

        /// <summary>
        /// The BSD checksum (rotate right by one bit, then add the byte) of bytes from index start up to end.
        /// </summary>
        private byte BSD(byte[] bytes, int start, int end)
        {
            int sum = 0;
            for (int i = start; i < end && i < bytes.Length; i++)
                sum = (((sum >> 1) | ((sum & 1) << 7)) + bytes[i]) & 0xFF;
            return (byte)sum;
        }

        /// <summary>
        /// The checksum of a frame: from byte 2 (the total length) through the declared length, so the unique code
        /// and the checksum byte itself are left out.
        /// </summary>
        public byte BSD(byte[] frame) => BSD(frame, 2, frame[2]);

        public byte BSD(byte[] frame, string comment) => BSD(frame);

        /// <summary>
        /// The CRC-8 (polynomial 0x07) of one old-protocol record.
        /// </summary>
        private byte CRC(byte b0, byte b1, byte b2, byte b3)
        {
            int crc = 0;
            foreach (byte b in new[] { b0, b1, b2, b3 })
            {
                crc ^= b;
                for (int bit = 0; bit < 8; bit++)
                    crc = (crc & 0x80) != 0 ? ((crc << 1) ^ 0x07) & 0xFF : (crc << 1) & 0xFF;
            }
            return (byte)crc;
        }

        #endregion

        #region Sending

        public void ResetStatus()
        {
            OCXBusy = false;
            WaitingAck = false;
            responseReceived = false;
            terminateCommand = false;
            ErrComment = "";
        }

        private void ResetStatusForActivate()
        {
            ResetStatus();
            ActivationBusy = true;
        }

        /// <summary>
        /// Sends the first Len bytes of a frame (chars of code page 1256) over the scale's link.
        /// </summary>
        private bool sendTOcom(byte Len, char[] SendBuffer)
        {
            try
            {
                byte[] bytes = Code1256.GetBytes(SendBuffer, 0, Len);
                if (addressIP.Length > 0)
                    netWorkStream.Write(bytes, 0, bytes.Length);
                else
                    serialPort.Write(bytes);
                WaitingAck = true;
                return true;
            }
            catch (Exception ex)
            {
                ErrComment = ex.Message;
                WriteToLogFile("sendTOcom : " + ex.Message, "");
                return false;
            }
        }

        /// <summary>
        /// Waits up to CommandTimeout (plus the command's extra delay) for the answer to the current command.
        /// </summary>
        private bool WaitForResponse()
        {
            DateTime until = DateTime.Now.AddMilliseconds(CommandTimeout + SpecialDelay);
            while (!responseReceived && DateTime.Now < until)
                Thread.Sleep(5);
            ActivationBusy = false;
            if (!responseReceived)
                ErrComment = "پاسخی از ترازو دریافت نشد";
            return responseReceived;
        }

        private bool SendNew(byte command, string name, params byte[] data)
        {
            if (!isReadyForSendCommand())
                return false;
            _InitializForSendCommand(command);
            byte[] frame = new byte[4 + data.Length];
            frame[0] = UniqueCodePC;
            frame[2] = (byte)frame.Length;
            frame[3] = command;
            data.CopyTo(frame, 4);
            frame[1] = BSD(frame);
            bool flag = sendTOcom((byte)frame.Length, Code1256.GetChars(frame));
            WriteToLogFile(name + " :" + flag, "");
            return TeminatingSendCommand(flag);
        }

        private bool SendOld(byte command, string name, params byte[] data)
        {
            if (!isReadyForSendCommand())
                return false;
            if (command == CmdOldActivate)
                InitializForSendRDMCommand(command);
            else
                InitializForSendCommand(command);
            byte[] frame = new byte[CurrentCommandLen];
            frame[2] = command;
            frame[3] = CurrentCommandLen;
            for (int r = 5, d = 0; r < frame.Length; r += 5, d += 4)
                for (int k = 0; k < 4 && d + k < data.Length; k++)
                    frame[r + k] = data[d + k];
            for (int r = 0; r < frame.Length; r += 5)
                frame[r + 4] = CRC(frame[r], frame[r + 1], frame[r + 2], frame[r + 3]);
            bool flag = sendTOcom((byte)frame.Length, Code1256.GetChars(frame));
            WriteToLogFile(name + " :" + flag, "");
            return TeminatingSendCommand(flag);
        }

        public bool _GetFirmwareVersion() => SendNew(CmdGetFirmwareVersion, "_GetFirmwareVersion");

        public bool _GetScaleModel() => SendNew(CmdGetScaleModel, "_GetScaleModel") && !string.IsNullOrEmpty(ModelName);

        /// <summary>
        /// Asks a new-protocol scale for up to Count sales, from the next unread one or again from the last batch.
        /// </summary>
        public bool _SendFactorItems(byte Count, bool Next) => SendNew(CmdSendFactorItems, "_SendFactorItems", Count, (byte)(Next ? 0x66 : 0xAA));

        // The commands below are old-protocol ones; a NewVersion scale takes them in new-protocol frames.
        private bool SendOldOrNewVersion(byte command, string name, params byte[] data)
            => NewVersion ? SendNew(command, name, data) : SendOld(command, name, data);

        public bool ReadVersion() => SendOldOrNewVersion(CmdOldReadVersion, "ReadVersion");

        /// <summary>
        /// Asks an old-protocol scale for up to Count sales (the old protocol's activation).
        /// </summary>
        public bool ActivateScale(byte Count, bool Next) => SendOldOrNewVersion(CmdOldActivate, "ActivateScale", Count, (byte)(Next ? 0x66 : 0xAA));

        public bool WriteClockDate(byte Minute, byte Hour, byte Day, byte Month, ushort Year)
            => SendOldOrNewVersion(CmdOldWriteClockDate, "WriteClockDate", Minute, Hour, Day, Month, (byte)(Year % 256), (byte)(Year / 256));

        #endregion

        #region Helpers

        /// <summary>
        /// Models 20, 25 and 30 are the PLUS scales; every other known model is an MDS scale.
        /// </summary>
        private static bool IsScaleMDS(byte model) => model > 0 && model != 20 && model != 25 && model != 30;

        /// <summary>
        /// Turns text into the scale's own character codes (the reverse of Scale2ShopDir), as a comma-separated list
        /// of decimal values. A character the scale lacks becomes its space code.
        /// </summary>
        private void FillConvertStringToCodeDesimal(string text, ref string codes)
        {
            var list = new List<string>();
            foreach (byte b in Code1256.GetBytes(text))
            {
                int code = Array.IndexOf(Scale2ShopDir, b);
                list.Add((code < 0 ? 0x2c : code).ToString());
            }
            codes = string.Join(",", list);
        }

        /// <summary>
        /// Keeps the last 5000 lines in OnlineLog when writeLog is on, and appends to a text file in the temp folder
        /// when writeLogToTextFile is on.
        /// </summary>
        public bool WriteToLogFile(string text, string FileName = "")
        {
            try
            {
                if (writeLog)
                {
                    lock (OnlineLog)
                    {
                        while (OnlineLog.OnlineLogList.Count >= 5000)
                            OnlineLog.OnlineLogList.RemoveAt(0);
                        OnlineLog.OnlineLogList.Add(new NewDLL.LogNewDll { logDateTime = DateTime.Now.ToString("HH::mm::ss::fff"), logMessage = text });
                    }
                }
                if (writeLogToTextFile)
                    File.AppendAllText(Path.Combine(Path.GetTempPath(), string.IsNullOrEmpty(FileName) ? "SolriVel" + LinkIndex + ".txt" : FileName),
                        DateTime.Now.ToString("HH:mm:ss.fff") + " : " + text + Environment.NewLine);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        #endregion
    }
}

/*
 * Validates raw frames received from the scale, selects the protocol from the reported model and
 * firmware numbers, builds and sends command frames, and runs a background loop that tracks
 * whether the scale is still online. The protocol flags isNewProtocol and NewVersion, set by
 * _ModelName, decide which packet checks and which frame layout apply. The legacy layout is five
 * bytes ending in a CRC, while the newer layout puts a header code first, a checksum at index 1
 * and the total length at index 2. Each command follows the same sequence: an Initializ... helper
 * sets OCXBusy, then sendTOcom sends the frame, then TeminatingSendCommand waits for the reply and
 * clears OCXBusy. The availability loop reads lastOnlineCheck to decide online status and once a
 * day writes the Persian-calendar date and time to the scale.
 */
using System;
using System.Text;
using System.Net.Sockets;
using System.Threading;
using System.Net;
using System.Globalization;
using SolriVel.WMI;
using SolriVel.SerialPortCOM;
using System.Management;
using System.Data;


namespace SolriVel
{
    public partial class SolriVel         // " OCX "
    {
        /// <summary>
        /// Decides whether a received byte buffer is complete enough to parse, and sets
        /// isSalePacketFail when the buffer cannot be a valid frame. The rules depend on the
        /// protocol flags, and isNewProtocol is tested before NewVersion. The method reads indexes
        /// 0 to 4 directly, so callers pass at least five bytes. When the buffer is rejected, its
        /// first bytes are written to the log.
        /// </summary>
        private bool IsValidLenghtPacket(byte[] bytes)
        {
            bool flagIsValid = false;
            // Cleared on every call so that isSalePacketFail describes only the buffer being
            // checked now, not an earlier one.
            this.isSalePacketFail = false;
            if (isNewProtocol)
            {
                // A frame that starts with the fixed header 0,0,46,4,0x15 has its own rule: it is
                // accepted once at least 10 bytes are present. Any other frame is accepted when
                // the buffer holds at least as many bytes as the declared length in byte 2 and
                // byte 0 is the scale's code.
                if ((bytes[0] == 0) && (bytes[1] == 0) && (bytes[2] == 46) && (bytes[3] == 4) && (bytes[4] == 0x15) && (!(bytes.Length < 10)))
                {
                    flagIsValid = true;
                }
                else if ((bytes[0] == 0) && (bytes[1] == 0) && (bytes[2] == 46) && (bytes[3] == 4) && (bytes[4] == 0x15) && (bytes.Length < 10))
                {
                    // This branch changes no value, but it matters. Because it matches first, a
                    // short header frame never reaches the last branch. That branch would
                    // otherwise set isSalePacketFail whenever UniqueCodeScale is not zero. As a
                    // result, a short header frame is rejected but not marked as failed.
                    flagIsValid = false;
                }
                else if (bytes.Length >= bytes[2] && bytes[0] == UniqueCodeScale)
                {
                    flagIsValid = true;
                }
                else if (!(bytes[0] == UniqueCodeScale))
                {
                    // A frame whose first byte is not the scale's code is marked as failed. A
                    // frame that starts with the right code but is shorter than its declared
                    // length is rejected without being marked.
                    this.isSalePacketFail = true;
                }

            }
            else if (NewVersion)
            {
                // Newer-version firmware uses the same four rules as the new protocol, in the same
                // order.
                if ((bytes[0] == 0) && (bytes[1] == 0) && (bytes[2] == 46) && (bytes[3] == 4) && (bytes[4] == 0x15) && (!(bytes.Length < 10)))
                {
                    flagIsValid = true;
                }
                else if ((bytes[0] == 0) && (bytes[1] == 0) && (bytes[2] == 46) && (bytes[3] == 4) && (bytes[4] == 0x15) && (bytes.Length < 10))
                {
                    flagIsValid = false;
                }
                else if (bytes.Length >= bytes[2] && bytes[0] == UniqueCodeScale)
                {
                    flagIsValid = true;
                }
                else if (!(bytes[0] == UniqueCodeScale))
                {
                    this.isSalePacketFail = true;
                }
            }
            else
            {
                // The legacy protocol needs byte 0 to be zero and at least five bytes. Any other
                // buffer is rejected without being marked as failed.
                if (bytes[0] == 0 && !(bytes.Length < 5))
                {
                    if ((bytes[0] == 0) && (bytes[1] == 0) && (bytes[2] == 46) && (bytes[3] == 4) && (bytes[4] == 0x15) && (bytes.Length >= 10))
                    {
                        flagIsValid = true;
                    }
                    else if ((bytes[0] == 0) && (bytes[1] == 0) && (bytes[2] == 46) && (bytes[3] == 4) && (bytes[4] == 0x15) && (bytes.Length < 10))
                    {
                        flagIsValid = false;
                    }
                    else
                    {
                        // Outside the special header, legacy data comes as whole 5-byte records.
                        // For example, a 15-byte buffer is accepted, while a 12-byte buffer that
                        // starts 0,0 is rejected and marked as failed.
                        if (bytes.Length % 5 == 0)
                        {
                            flagIsValid = true;
                        }
                        else if ((bytes[0] == 0) && (bytes[1] == 0))
                        {
                            this.isSalePacketFail = true;
                        }
                    }
                }
            }
            if (flagIsValid == false)
            {
                string strBytes = "";
                try
                {
                    // The log shows at most the first 20 bytes, formatted as "#index:value , ".
                    // For example, a buffer 0,0,8 logs "#0:0 , #1:0 , #2:8 , ". The catch logs
                    // whatever part of the text was built before an error.
                    int count = 20;
                    if (bytes.Length < 20)
                        count = bytes.Length;
                    for (int j = 0; j < count; j++)
                        strBytes = strBytes + "#" + j.ToString() + ":" + bytes[j].ToString() + " , ";
                    WriteToLogFile("IsValidLenghtPacket Len=" + bytes.Length.ToString() + "  bytes=" + strBytes + " and  isSalePacketFail=" + isSalePacketFail.ToString(), "");
                }
                catch (Exception ex)
                {
                    WriteToLogFile("IsValidLenghtPacket Len=" + bytes.Length.ToString() + "  bytes=" + strBytes + " and  isSalePacketFail=" + isSalePacketFail.ToString() + "Exception=" + ex.Message, "");
                }
            }

            return flagIsValid;
        }

        /// <summary>
        /// Checks the checksum of a received frame given as a string. The string is turned into
        /// bytes with code page 1256, and the method compares byte 1 with the BSD checksum taken
        /// from offset 2 over the declared length in byte 2. Legacy frames skip the check and
        /// always pass. Any exception, such as a frame that is too short, results in false.
        /// </summary>
        private bool IsValidPacket(string strPacket)
        {
            bool flagIsValid = true;
            try
            {
                byte[] bytes = Encoding.GetEncoding(1256).GetBytes(strPacket.ToCharArray());
                string packet = strPacket;
                byte checkSum = 0;
                if (isNewProtocol || NewVersion)
                {
                    // When the string is longer than its declared length, the checked bytes come
                    // from this connection's strTemp slot, cut to the declared length. For
                    // example, a 12-character string with byte 2 equal to 9 checks the first 9
                    // characters of strTemp[index].
                    if (bytes[2] < strPacket.Length)
                    {
                        int index = 0;
                        if (addressIP.Length > 0)
                            index = IPAddress.Parse(addressIP).GetAddressBytes()[3];
                        packet = strTemp[index].Substring(0, bytes[2]);
                        bytes = Encoding.GetEncoding(1256).GetBytes(packet.ToCharArray());
                        checkSum = BSD(bytes, 2, bytes[2]);
                    }
                    else if (bytes[2] == strPacket.Length)
                        checkSum = BSD(bytes, 2, bytes[2]);
                }
                // When the declared length is larger than the string, checkSum stays 0, so the
                // frame passes only if its byte 1 is also 0.
                if (isNewProtocol || NewVersion)
                {
                    if (!(bytes[1] == checkSum))
                        flagIsValid = false;
                }
            }
            catch (Exception)
            {
                flagIsValid = false;
            }
            return flagIsValid;
        }

        /// <summary>
        /// Stops the listener thread, the TCP connection, the availability thread and the serial
        /// port. Each step has its own try block, so an error in one step, for example on a
        /// connection that was never opened, does not stop the remaining steps.
        /// </summary>
        public void Dispose()
        {
            try
            {
                threadListenForPackets.Abort();
            }
            catch (Exception e) { }

            try
            {
                tcpClient.Close();
            }
            catch (Exception e) { }

            try
            {
                tcpClient.Client.Shutdown(SocketShutdown.Both);
            }
            catch (Exception e) { }

            try
            {
                threadCheckScaleAvailibility.Abort();
            }
            catch (Exception e) { }
            try
            {
                Thread.Yield();
            }
            catch (Exception e) { }

            try { DeActiveSerialPort(); }
            catch (Exception e) { }
        }

        /// <summary>
        /// Runs forever and wakes about once a second. It decides from lastOnlineCheck whether the
        /// scale is still reachable and updates isActive, isAvailable, isActiveIPport and
        /// isTcpClientOrangeStatus to match. Dispose stops it by aborting
        /// threadCheckScaleAvailibility. While the scale is active, it also sets the scale's date
        /// and clock during the 02:00 hour.
        /// </summary>
        public void checkScaleAvailibility()
        {
            int TimeDiff = 0;
            DateTime timeCheck;
            bool flagCheckSCaleAvailability=true;
            while (true)
            {
                if (flagCheckSCaleAvailability)
                {
                    // The stale check runs once in each minute whose number is a multiple of 10.
                    // flagCheckSCaleAvailability is cleared after the check so it does not repeat
                    // every second of that minute.
                    if (DateTime.Now.Minute % 10 == 0)
                    {
                        bool flagCheckDifferenceDay = false;
                        timeCheck = DateTime.Now;
                        // Both times are turned into seconds since midnight. For example, a last
                        // check at 10:00:00 (36000 s) and a current time of 10:06:00 (36360 s)
                        // give 360, which is over 300 seconds, so the scale is marked offline.
                        TimeDiff = (timeCheck.Hour * 60 * 60 + timeCheck.Minute * 60 + timeCheck.Second) - (lastOnlineCheck.Hour * 60 * 60 + lastOnlineCheck.Minute * 60 + lastOnlineCheck.Second);
                        string lastCheck = lastOnlineCheck.Hour.ToString() + ":" + lastOnlineCheck.Minute.ToString() + ":" + lastOnlineCheck.Second.ToString();
                        // The time-of-day difference is not valid across midnight, so a change of
                        // day-of-month forces the value 301, which counts as stale.
                        if (timeCheck.Day != lastOnlineCheck.Day)
                        {
                            TimeDiff = 301;
                            flagCheckDifferenceDay = true;
                        }
                        flagCheckSCaleAvailability = false;
                        if (TimeDiff > 300)
                        {
                            isAvailable = false;
                            isActive = false;
                            isActiveIPport = false;
                            isTcpClientOrangeStatus = true;
                            if (flagCheckDifferenceDay)
                                WriteToLogFile("checkScaleAvailibility is running . . . . Diff=301=" + TimeDiff.ToString() + "   , lastOnlineCheck=" + lastCheck, "");
                            else
                                WriteToLogFile("checkScaleAvailibility is running . . . . Diff>300 =" + TimeDiff.ToString() + "   , lastOnlineCheck=" + lastCheck, "");
                        }
                        else
                        {
                            WriteToLogFile("checkScaleAvailibility is running . . . . Diff<300 =" + TimeDiff.ToString() + "   , lastOnlineCheck=" + lastCheck, "");
                        }
                    }
                }
                else
                {
                    // The once-per-ten-minutes check is armed again as soon as the minute is no
                    // longer a multiple of 10.
                    if (DateTime.Now.Minute % 10 > 0)
                    {
                        flagCheckSCaleAvailability = true;
                    }
                }

                System.Threading.Thread.Sleep(1);

                // This block runs only while isActive is true. Because the block itself never sets
                // isActive back to true once it is false, the per-second checks stop after the
                // first failure.
                if (isActive)
                {


                    try
                    {
                        timeCheck = DateTime.Now;
                        TimeDiff = (timeCheck.Hour * 60 * 60 + timeCheck.Minute * 60 + timeCheck.Second) - (lastOnlineCheck.Hour * 60 * 60 + lastOnlineCheck.Minute * 60 + lastOnlineCheck.Second);
                        // isAvailable starts out as the link-level flag. Every branch below then
                        // sets it again.
                        if (addressIP.Length > 0)
                            isAvailable =  isActiveIPport;
                        else
                            isAvailable = isPortOpen;

                        if (addressIP.Length > 0)
                        {
                            if (tcpClient.Client != null)
                            {
                                // A socket that is not connected marks everything down right away
                                // and also clears _isConnected, whatever the elapsed time.
                                if (!tcpClient.Connected)
                                {
                                    isActiveIPport = false;
                                    WriteToLogFile("isActiveIPport set to =fasle  by checkScaleAvailibility1 : socket is not connected", "");
                                    isAvailable = false;
                                    isActive = false;
                                    _isConnected = false;
                                    isTcpClientOrangeStatus = true;
                                }
                                else
                                {
                                    // Two thresholds apply to the elapsed time. Above 300 seconds
                                    // the TCP link is also flagged down. From 81 to 300 seconds
                                    // only isActive and isAvailable are cleared, and
                                    // isActiveIPport is kept. At 80 seconds or less all three
                                    // flags are set to true.
                                    if (TimeDiff > 300)
                                    {
                                        isAvailable = false;
                                        isActive = false;
                                        isActiveIPport = false;
                                        isTcpClientOrangeStatus = true;
                                        WriteToLogFile("isActiveIPport set to =fasle  by checkScaleAvailibility4 : socket is not connected", "");
                                    }
                                    else
                                    {
                                        // When more than 80 seconds pass without a reply on a
                                        // connected socket, the scale shows the orange status but
                                        // keeps isActiveIPport.
                                        if (TimeDiff > 80)
                                        {
                                            isAvailable = false;
                                            isActive = false;
                                            isTcpClientOrangeStatus = true;
                                        }
                                        else
                                        {
                                            isActive = true;
                                            isActiveIPport = true;
                                            isAvailable = true;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                isActiveIPport = false;
                                WriteToLogFile("isActiveIPport set to =false by checkScaleAvailibility3 : tcpClient is null", "");
                                isAvailable = false;
                                isActive = false;
                            }

                        }
                        else
                        {
                            // On the serial link only the 80-second limit applies. A recent reply
                            // sets isPortOpen back to true.
                            if (TimeDiff > 80 )
                            {
                                isAvailable = false;
                                isActive = false;
                            }
                            else
                            {
                                isActive = true;
                                isPortOpen = true;
                                isAvailable = true;
                            }
                        }

                        if (isActive)
                        {
                            // The date and clock are written during the 02:00 hour.
                            // flagWriteDateForScale takes the result of the send, so a failed
                            // write is tried again every second within that hour. After a success,
                            // no further writes happen until something clears the flag, and this
                            // loop never clears it.
                            if (DateTime.Now.Hour == 2)
                            {
                                if (!flagWriteDateForScale)
                                {

                                    PersianCalendar pc = new PersianCalendar();
                                    System.DateTime dt = DateTime.Now;
                                    // The format-then-convert round trip gives back the plain
                                    // number. For example, month 7 becomes "07" and then the byte
                                    // 7.
                                    ushort year = Convert.ToUInt16(pc.GetYear(dt).ToString("#0000"));
                                    byte month = Convert.ToByte(pc.GetMonth(dt).ToString("#00"));
                                    byte day = Convert.ToByte(pc.GetDayOfMonth(dt).ToString("#00"));
                                    byte hour = Convert.ToByte(pc.GetHour(dt).ToString("#00"));
                                    byte min = Convert.ToByte(pc.GetMinute(dt).ToString("#00"));
                                    byte sec = Convert.ToByte(pc.GetSecond(dt).ToString("#00"));
                                    // New-protocol scales take a single combined frame with mode
                                    // 1. Other scales use WriteClockDate, which takes its
                                    // arguments in minute, hour, day, month, year order.
                                    if (isNewProtocol)
                                        flagWriteDateForScale = _SetDateClock(year, month, day, 1, hour, min, sec);
                                    else
                                        flagWriteDateForScale = WriteClockDate(min, hour, day, month, year);
                                }
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        // Any exception in the check marks the scale unavailable. The next pass
                        // then skips the check block, because isActive is now false.
                        isActiveIPport = false;
                        WriteToLogFile("isActiveIPport set to =false by checkScaleAvailibility4 , Exeception error=" + ex.Message, "");
                        isAvailable = false;
                        isActive = false;
                    }
                }
                try
                {
                    // This one-second sleep sets the polling rate of the loop.
                    System.Threading.Thread.Sleep(1000);
                }
                catch (Exception ex)
                {
                    WriteToLogFile("Exeption #1010    ***" + ex.Message, "checkScaleAvailibility.txt");
                }
            }
        }




        /// <summary>
        /// Turns a model number into ModelName, MemoryCapacity and the protocol flags, using
        /// Version1 and VersionBord for the older models. It returns true when the model is
        /// recognized. Every case that changes the flags sets at most one of isNewProtocol and
        /// NewVersion to true. Model 0 returns true and changes nothing. An unknown model clears
        /// ModelName and returns false.
        /// </summary>
        bool _ModelName(byte ScaleModelNumber)
        {
            bool flag = false;

            switch (ScaleModelNumber)
            {
                case 1:
                    // Models 1 to 4 are recognized only when Version1 is below 70. Otherwise
                    // nothing is changed and the method returns false.
                    if (Version1 < 70)
                    {
                        ModelName = "MDS11000";
                        NewVersion = false;
                        isNewProtocol = false;
                        MemoryCapacity = 1015;
                        // For model 1 the capacity depends on the version: 315 for versions 37 and
                        // 126, and 350 for all other versions.
                        if (this.Version1 == 37)
                            MemoryCapacity = 315;
                        else if (this.Version1 == 126)
                            MemoryCapacity = 315;
                        else
                            MemoryCapacity = 350;

                        flag = true;
                    }
                    break;
                case 2:
                    if (Version1 < 70)
                    {
                        ModelName = "MDS14000";
                        NewVersion = false;
                        isNewProtocol = false;
                        if (this.Version1 == 37)
                            MemoryCapacity = 315;
                        else if (this.Version1 == 126)
                            MemoryCapacity = 315;
                        else
                            MemoryCapacity = 1015;
                        flag = true;
                    }
                    break;
                case 3:
                    if (Version1 < 70)
                    {
                        ModelName = "MDS15000";
                        NewVersion = false;
                        isNewProtocol = false;
                        MemoryCapacity = 180;
                        flag = true;
                    }
                    break;
                case 4:
                    if (Version1 < 70)
                    {
                        ModelName = "MDS13000";
                        NewVersion = false;
                        isNewProtocol = false;
                        MemoryCapacity = 10;
                        flag = true;
                    }
                    break;
                case 10:
                    isNewProtocol = false;
                    // Newer-version framing applies from Version1 129 upward, and also to the
                    // separate versions 55, 65, 79, 89 and 113.
                    if (Version1 >= 129 || Version1 == 55 || Version1 == 65 || Version1 == 79 || Version1 == 89 || Version1 == 113)
                        NewVersion = true;
                    else
                        NewVersion = false;
                    // The capacity rules are checked in order and the first match wins. For
                    // example, version 53 gives 315, version 51 gives 1015, and version 131 on
                    // board 5 gives 1050.
                    if (Version1 <= 46)
                        MemoryCapacity = 350;
                    else if ((Version1 == 53) || (Version1 == 54) || (Version1 == 126) || (Version1 == 127) || (Version1 == 128))
                        MemoryCapacity = 315;
                    else if ((Version1 == 50) || (Version1 == 51) || (Version1 == 52))
                        MemoryCapacity = 1015;
                    else if (Version1 >= 130)
                    {
                        // From version 130 upward the capacity depends on the board. When
                        // VersionBord is below 4, MemoryCapacity keeps its previous value.
                        if (VersionBord == 4)
                            MemoryCapacity = 350;
                        else if (VersionBord >= 5)
                            MemoryCapacity = 1050;
                    }
                    else
                        MemoryCapacity = 1015;
                    ModelName = "MDS11000";
                    flag = true;
                    break;
                case 12:
                    isNewProtocol = false;
                    if (Version1 >= 130)
                    {
                        NewVersion = true;
                        MemoryCapacity = 350;
                    }
                    else
                    {
                        NewVersion = false;
                        MemoryCapacity = 10;
                    }
                    ModelName = "MDS13000";
                    flag = true;
                    break;
                case 13:
                    isNewProtocol = false;
                    if (Version1 >= 130)
                    {
                        NewVersion = true;
                        MemoryCapacity = 350;
                    }
                    else
                    {
                        NewVersion = false;
                        MemoryCapacity = 10;
                    }
                    ModelName = "MDS13000T";
                    flag = true;
                    break;
                case 14:
                    isNewProtocol = false;
                    if (Version1 >= 129 || Version1 == 55 || Version1 == 65 || Version1 == 79 || Version1 == 89 || Version1 == 113)
                        NewVersion = true;
                    else
                        NewVersion = false;
                    if (Version1 <= 52)
                    {
                        MemoryCapacity = 350;
                    }
                    else if ((Version1 == 37) || (Version1 == 55) || (Version1 == 129) || (Version1 == 53) || (Version1 == 54) || (Version1 == 125) || (Version1 == 126) || (Version1 == 127) || (Version1 == 128))
                    {
                        MemoryCapacity = 315;
                    }
                    else if (Version1 >= 130)
                    {
                        if (VersionBord == 4)
                            MemoryCapacity = 350;
                        else if (VersionBord >= 5)
                            MemoryCapacity = 1050;
                    }
                    else
                    {
                        MemoryCapacity = 1015;
                    }
                    ModelName = "MDS14000";
                    flag = true;
                    break;
                case 16:
                    isNewProtocol = false;
                    if (Version1 >= 129 || Version1 == 55 || Version1 == 65 || Version1 == 79 || Version1 == 89 || Version1 == 113)
                        NewVersion = true;
                    else
                        NewVersion = false;
                    if (Version1 <= 27)
                        MemoryCapacity = 350;
                    else if ((Version1 == 53) || (Version1 == 54) || (Version1 == 55) || (Version1 == 126) || (Version1 == 127) || (Version1 == 128) || (Version1 == 129))
                        MemoryCapacity = 315;
                    else if (Version1 >= 130)
                    {
                        if (VersionBord == 4)
                            MemoryCapacity = 350;
                        else if (VersionBord >= 5)
                            MemoryCapacity = 1050;
                    }
                    else
                        MemoryCapacity = 1015;

                    ModelName = "MDS15000A";
                    flag = true;
                    break;
                case 17:
                    isNewProtocol = false;
                    if (Version1 >= 129 || Version1 == 55 || Version1 == 65 || Version1 == 79 || Version1 == 89 || Version1 == 113)
                        NewVersion = true;
                    else
                        NewVersion = false;
                    if (Version1 <= 33)
                        MemoryCapacity = 350;
                    else if ((Version1 == 53) || (Version1 == 54) || (Version1 == 55) || (Version1 == 125) || (Version1 == 126) || (Version1 == 127) || (Version1 == 128) || (Version1 == 129))
                        MemoryCapacity = 315;
                    else if (Version1 >= 130)
                    {
                        if (VersionBord == 4)
                            MemoryCapacity = 350;
                        else if (VersionBord >= 5)
                            MemoryCapacity = 1050;
                    }
                    else
                        MemoryCapacity = 1015;

                    ModelName = "MDS15000AP";
                    flag = true;
                    break;
                case 18:
                    isNewProtocol = false;
                    if (Version1 >= 129 || Version1 == 55 || Version1 == 65 || Version1 == 79 || Version1 == 89 || Version1 == 113)
                        NewVersion = true;
                    else
                        NewVersion = false;
                    if (Version1 <= 27)
                        MemoryCapacity = 180;
                    else if (Version1 == 126)
                        MemoryCapacity = 315;
                    else if ((Version1 == 53) || (Version1 == 54) || (Version1 == 55) || (Version1 == 127) || (Version1 == 128) || (Version1 == 129))
                        MemoryCapacity = 306;
                    else if (Version1 >= 130)
                    {
                        if (VersionBord == 4)
                            MemoryCapacity = 342;
                        else if (VersionBord >= 5)
                            MemoryCapacity = 1044;
                    }
                    else
                        MemoryCapacity = 1008;
                    ModelName = "MDS15000B";
                    flag = true;
                    break;
                case 19:
                    isNewProtocol = false;
                    if (Version1 >= 129 || Version1 == 55 || Version1 == 65 || Version1 == 79 || Version1 == 89 || Version1 == 113)
                        NewVersion = true;
                    else
                        NewVersion = false;

                    if (Version1 <= 31)
                        MemoryCapacity = 180;
                    else if ((Version1 == 32) || (Version1 == 33))
                        MemoryCapacity = 342;
                    else if ((Version1 == 125) || (Version1 == 126))
                        MemoryCapacity = 315;
                    else if ((Version1 == 53) || (Version1 == 54) || (Version1 == 55) || (Version1 == 127) || (Version1 == 128) || (Version1 == 129))
                        MemoryCapacity = 306;
                    else if (Version1 >= 130)
                    {
                        if (VersionBord == 4)
                            MemoryCapacity = 342;
                        else if (VersionBord >= 5)
                            MemoryCapacity = 1044;
                    }
                    else
                        MemoryCapacity = 1008;
                    ModelName = "MDS15000BP";
                    flag = true;
                    break;
                case 20:
                    // Models 20 to 55 always use the new protocol with fixed capacities. For these
                    // models, Version1 and VersionBord are not read.
                    MemoryCapacity = 10000;
                    ModelName = "MDS14000 PLUS";
                    isNewProtocol = true;
                    NewVersion = false;
                    flag = true;
                    break;

                case 25:
                    MemoryCapacity = 10000;
                    ModelName = "MDS17000 PLUS";
                    isNewProtocol = true;
                    NewVersion = false;
                    flag = true;
                    break;

                case 30:
                    MemoryCapacity = 10000;
                    ModelName = "MDS15000 PLUS";
                    isNewProtocol = true;
                    NewVersion = false;
                    flag = true;
                    break;

                case 40:
                    MemoryCapacity = 10000;
                    ModelName = "MDS20000";
                    isNewProtocol = true;
                    NewVersion = false;
                    flag = true;
                    break;
                case 50:
                    MemoryCapacity = 2000;
                    ModelName = "MDS14000D";
                    isNewProtocol = true;
                    NewVersion = false;
                    flag = true;
                    break;
                case 52:
                    MemoryCapacity = 2000;
                    ModelName = "MDS16000AP";
                    isNewProtocol = true;
                    NewVersion = false;
                    flag = true;
                    break;
                case 53:
                    MemoryCapacity = 2000;
                    ModelName = "MDS16000A";
                    isNewProtocol = true;
                    NewVersion = false;
                    flag = true;
                    break;
                case 54:
                    MemoryCapacity = 2000;
                    ModelName = "MDS16000BP";
                    isNewProtocol = true;
                    NewVersion = false;
                    flag = true;
                    break;
                case 55:
                    MemoryCapacity = 2000;
                    ModelName = "MDS16000B";
                    isNewProtocol = true;
                    NewVersion = false;
                    flag = true;
                    break;
                case 0:
                    // Model 0 counts as recognized but leaves ModelName, capacity and the flags as
                    // they were.
                    flag = true;
                    break;
                default:
                    // Only this branch clears ModelName. All other cases write a name or leave the
                    // old one in place.
                    ModelName = "";
                    break;
            }
            return flag;

        }


        /// <summary>
        /// Maps a key code from the scale to a one-character string, using the Scale2ShopDir table
        /// and code page 1256. FillScal2ShopDir must have filled the table before this is called. A
        /// byte key cannot exceed index 255 of that 256-entry table.
        /// </summary>
        public string ConvertScal2ShopDir(byte KeyID)
        {
            string flag = "";
            if (KeyID != 0x2e)
            {
                byte[] chrB = new byte[1];
                chrB[0] = this.Scale2ShopDir[KeyID];
                flag = System.Text.Encoding.GetEncoding(1256).GetString(chrB);
            }
            else
            {
                // Key 0x2E, one past the last specially filled entry 0x2D, returns this fixed
                // two-byte string instead of a table lookup.
                byte[] chrB = new byte[2];
                chrB[0] = 0xE1;
                chrB[1] = 0xc7;
                flag= System.Text.Encoding.GetEncoding(1256).GetString(chrB);
            }
            return flag;
        }


        public void SaveLog(string logMessage)
        {
        }


        /// <summary>
        /// Builds the 256-entry table that ConvertScal2ShopDir reads. Every entry is first set to
        /// 32, and then indexes 0 to 0x2D are given specific code-page-1256 bytes. Keys above 0x2D
        /// keep the value 32.
        /// </summary>
        private void FillScal2ShopDir()
        {
            for (int i = 0; i < 256; i++)
                this.Scale2ShopDir[i] = 32;
            this.Scale2ShopDir[0] = 0x30;
            this.Scale2ShopDir[1] = 0x31;
            this.Scale2ShopDir[2] = 0x32;
            this.Scale2ShopDir[3] = 0x33;
            this.Scale2ShopDir[4] = 0x34;
            this.Scale2ShopDir[5] = 0x35;
            this.Scale2ShopDir[6] = 0x36;
            this.Scale2ShopDir[7] = 0x37;
            this.Scale2ShopDir[8] = 0x38;
            this.Scale2ShopDir[9] = 0x39;
            this.Scale2ShopDir[10] = 0xc2;
            this.Scale2ShopDir[11] = 0xc7;
            if (this.Model == 3)
            {
                this.Scale2ShopDir[10] = 0xc2;
                this.Scale2ShopDir[11] = 0xc7;
            }
            this.Scale2ShopDir[12] = 200;
            this.Scale2ShopDir[13] = 0x81;
            this.Scale2ShopDir[14] = 0xca;
            this.Scale2ShopDir[15] = 0xcb;
            this.Scale2ShopDir[0x10] = 0xcc;
            this.Scale2ShopDir[0x11] = 0x8d;
            this.Scale2ShopDir[0x12] = 0xcd;
            this.Scale2ShopDir[0x13] = 0xce;
            this.Scale2ShopDir[20] = 0xcf;
            this.Scale2ShopDir[0x15] = 0xd0;
            this.Scale2ShopDir[0x16] = 0xd1;
            this.Scale2ShopDir[0x17] = 210;
            this.Scale2ShopDir[0x18] = 0x8e;
            this.Scale2ShopDir[0x19] = 0xd3;
            this.Scale2ShopDir[0x1a] = 0xd4;
            this.Scale2ShopDir[0x1b] = 0xd5;
            this.Scale2ShopDir[0x1c] = 0xd6;
            this.Scale2ShopDir[0x1d] = 0xd8;
            this.Scale2ShopDir[30] = 0xd9;
            this.Scale2ShopDir[0x1f] = 0xda;
            this.Scale2ShopDir[0x20] = 0xdb;
            this.Scale2ShopDir[0x21] = 0xdd;
            this.Scale2ShopDir[0x22] = 0xde;
            this.Scale2ShopDir[0x23] = 0x98;
            this.Scale2ShopDir[0x24] = 0x90;
            this.Scale2ShopDir[0x25] = 0xe1;
            this.Scale2ShopDir[0x26] = 0xe3;
            this.Scale2ShopDir[0x27] = 0xe4;
            this.Scale2ShopDir[40] = 230;
            this.Scale2ShopDir[0x29] = 0xe5;
            this.Scale2ShopDir[0x2a] = 0xed;
            this.Scale2ShopDir[0x2b] = 0xed;
            this.Scale2ShopDir[0x2c] = 0x20;
            this.Scale2ShopDir[0x2d] = 220;
        }

        /// <summary>
        /// Normalizes a serial number to ten digits. It trims the input and strips the PreBar
        /// prefix when the input starts with it. The result must be exactly 6 or 10 digits, and a
        /// 6-digit serial is padded with four zeros. Any other input returns an empty string.
        /// </summary>
        public string TrueSerial(string SerialNo)
        {
            byte length;
            string trueSerialNo;
            string TrueSerial = "";
            string serialX = SerialNo;

            TrueSerial = "";
            serialX = serialX.Trim();
            length = (byte)PreBar.Length;
            // The prefix is removed only when it appears at the very start of the input. For
            // example, with prefix P, "P123456" becomes "123456".
            if (serialX.IndexOf(PreBar) == 0)
            {
                serialX = serialX.Substring(length);
            }
            length = (byte)serialX.Length;
            // Lengths other than 6 or 10 are rejected here, before the digit check.
            if ((length != 6) && (length != 10))
                return "";
            bool flag = true;
            if (length == 6 || length == 10)
            {
                for (int index = 0; index < length; index++)
                {
                    trueSerialNo = serialX.Substring(index, 1);
                    // Position 6 must hold a digit, like every other position, so 10-character
                    // serials are all digits.
                    if (index == 6)
                    {
                        if ("0123456789".IndexOf(trueSerialNo) < 0)
                            flag = false;
                    }
                    else
                    {
                        if ("0123456789".IndexOf(trueSerialNo) < 0)
                            flag = false;
                    }
                }
                if (flag)
                {
                    TrueSerial = serialX;
                    // Padding turns "123456" into "1234560000", so both accepted lengths return
                    // ten characters.
                    if (length == 6)
                        TrueSerial += "0000";
                }
            }
            SaveLog("TrueSerial" + TrueSerial);
            return TrueSerial;
        }

        /// <summary>
        /// Asks the scale for its description and reports whether the send and the wait for a reply
        /// both succeeded. Newer-version firmware uses command 17 in the 4-byte layout. All other
        /// firmware uses command 8 in the legacy 5-byte layout.
        /// </summary>
        public bool ReadDescription()
        {
            bool flag = false;
            if (isReadyForSendCommand())
            {
                if (NewVersion)
                {
                    _InitializForSendCommand(17);
                    byte[] sendBytes1 = new byte[4];
                    const byte Len = 4;
                    sendBytes1[0] = UniqueCodePC;
                    sendBytes1[2] = 4;
                    sendBytes1[3] = 17;
                    // The checksum is computed last so that it covers the header code, length and
                    // command bytes already in place.
                    sendBytes1[1] = BSD(sendBytes1, "");

                    char[] sendBytes = Encoding.GetEncoding(1256).GetChars(sendBytes1);
                    flag = sendTOcom(Len, sendBytes);
                    WriteToLogFile("ReadDescription :" + flag.ToString(), "");
                    flag = TeminatingSendCommand(flag);
                }
                else
                {
                    // The legacy frame is 0,0, then the command number, then the command length
                    // from the commands table, then a CRC over those four bytes. The table lookup
                    // also sets the expected reply details.
                    InitializForSendCommand(8);
                    byte Len = 5;
                    byte[] sendBytes1 = new byte[5];
                    const byte id1 = 8;
                    sendBytes1[0] = 0;
                    sendBytes1[1] = 0;
                    sendBytes1[2] = id1;
                    sendBytes1[3] = commands[id1].commandLen;
                    sendBytes1[4] = CRC(sendBytes1[0], sendBytes1[1], sendBytes1[2], sendBytes1[3]);

                    char[] sendBytes = Encoding.GetEncoding(1256).GetChars(sendBytes1);                    
                    flag = sendTOcom(Len, sendBytes);
                    WriteToLogFile("ReadDescription :" + flag.ToString(), "");
                    flag = TeminatingSendCommand(flag);
                }
            }
            return flag;
        }

        /// <summary>
        /// Requests scale information with command 15 in both layouts. Only the framing depends on
        /// NewVersion. Sending, logging and waiting for the reply work the same way for both
        /// layouts.
        /// </summary>
        public bool ReadScaleInfo()
        {
            bool flag = false;
            if (isReadyForSendCommand())
            {
                char[] sendBytes;
                byte Len;
                if (NewVersion)
                {
                    _InitializForSendCommand(15);
                    Len = 4;
                    byte[] sendBytes1 = new byte[4];
                    sendBytes1[0] = UniqueCodePC;
                    sendBytes1[2] = 4;
                    sendBytes1[3] = 15;
                    sendBytes1[1] = BSD(sendBytes1, "");

                    sendBytes = Encoding.GetEncoding(1256).GetChars(sendBytes1);
                }
                else
                {
                    InitializForSendCommand(15);
                    Len = 5;
                    byte[] sendBytes1 = new byte[5];
                    const byte id1 = 15;
                    sendBytes1[0] = 0;
                    sendBytes1[1] = 0;
                    sendBytes1[2] = id1;
                    sendBytes1[3] = commands[id1].commandLen;
                    sendBytes1[4] = CRC(sendBytes1[0], sendBytes1[1], sendBytes1[2], sendBytes1[3]);

                    sendBytes = Encoding.GetEncoding(1256).GetChars(sendBytes1);
                }                
                flag = sendTOcom(Len, sendBytes);
                WriteToLogFile("ReadScaleInfo :" + flag.ToString(), "");
                flag = TeminatingSendCommand(flag);
            }
            return flag;
        }
        public bool isReadyForSendRDM()
        {
            return true;
        }

        /// <summary>
        /// This check returns true unconditionally, so the guards in the send methods always pass
        /// and their else paths never run.
        /// </summary>
        public bool isReadyForSendCommand()
        {
            return true;
        }
        public bool isReadyForSendCommand2()
        {
            bool flag = false;
            flag = true;
            if (WaitingAck == true)
            {
            }
            else if (ActivationBusy == true)
            {
            }
            else if ((InputBusy == true && DisplayBusy != true) || (OCXBusy == true && DisplayBusy != true))
            {
            }
            else
            {
                flag = true;
            }
            return flag;
        }

        /// <summary>
        /// Same as InitializForSendCommand except that it calls ResetStatusForActivate instead of
        /// ResetStatus. It marks the control busy and loads the command's length, reply number,
        /// reply length and delay from the commands table.
        /// </summary>
        private void InitializForSendRDMCommand(byte command)
        {
            ResetStatusForActivate();
            OCXBusy = true;
            CurrentCommand = command;
            CurrentCommandLen = commands[CurrentCommand].commandLen;
            CurrentAckNo = commands[CurrentCommand].ackNo;
            CurrentAckLen = commands[CurrentCommand].ackPackLen;
            SpecialDelay = (ushort)(commands[CurrentCommand].specialDelay);

        }

        /// <summary>
        /// Prepares a legacy-layout command. The fields loaded from the commands table tell the
        /// reply handling what to expect. OCXBusy stays set until TeminatingSendCommand clears it,
        /// so every call must be paired with that method.
        /// </summary>
        private void InitializForSendCommand(byte command)
        {
            ResetStatus();
            OCXBusy = true;
            CurrentCommand = command;
            CurrentCommandLen = commands[CurrentCommand].commandLen;
            CurrentAckNo = commands[CurrentCommand].ackNo;
            CurrentAckLen = commands[CurrentCommand].ackPackLen;
            SpecialDelay = (ushort)(commands[CurrentCommand].specialDelay);

        }
        /// <summary>
        /// Prepares a new-layout command. Only CurrentCommand is set, and CurrentCommandLen,
        /// CurrentAckNo, CurrentAckLen and SpecialDelay keep the values from the previous command.
        /// </summary>
        private void _InitializForSendCommand(byte command)
        {
            ResetStatus();
            OCXBusy = true;
            CurrentCommand = command;
        }
        /// <summary>
        /// Finishes a send. If sending failed, the result is false. Otherwise the result is
        /// whatever WaitForResponse returns. OCXBusy is cleared on every path, so the next command
        /// is not blocked.
        /// </summary>
        private bool TeminatingSendCommand(bool flag)
        {
            bool flagFinal = flag;
            if (flag == true)
            {
                if (WaitForResponse())
                {
                    flagFinal = true;
                    OCXBusy = false;
                }
                else
                {
                    flagFinal = false;
                    OCXBusy = false;
                }
            }
            else
            {
                OCXBusy = false;
            }
            // terminateCommand keeps the final result after the method returns.
            terminateCommand = flagFinal;
            return flagFinal;
        }

        /// <summary>
        /// Reads the display contents with legacy command 24, whatever the protocol flags are.
        /// </summary>
        public bool ReadDisplay()
        {
            bool flag = false;
            if (isReadyForSendCommand())
            {
                SaveLog("isReadyForSendCommand = true");
                InitializForSendCommand(24);
                byte Len = 5;
                byte[] sendBytes1 = new byte[5];
                const byte id1 = 24;
                sendBytes1[0] = 0;
                sendBytes1[1] = 0;
                sendBytes1[2] = id1;
                sendBytes1[3] = commands[id1].commandLen;
                sendBytes1[4] = CRC(sendBytes1[0], sendBytes1[1], sendBytes1[2], sendBytes1[3]);

                char[] sendBytes = Encoding.GetEncoding(1256).GetChars(sendBytes1);
                flag = sendTOcom(Len, sendBytes);
                WriteToLogFile("ReadDisplay :" + flag.ToString(), "");
                flag = TeminatingSendCommand(flag);
            }
            else
                SaveLog("isReadyForSendCommand = false");
            return flag;
        }
        /// <summary>
        /// Sets the scale clock with new-layout command 1. The time bytes go second, minute, hour
        /// in that order, and the frame is 7 bytes long.
        /// </summary>
        public bool _SetClock(byte CurrentHour, byte CurrentMin, byte CurrentSecond)
        {
            bool flag = false;
            if (isReadyForSendCommand())
            {
                _InitializForSendCommand(1);
                byte Len = 7;
                byte[] sendBytes1 = new byte[7];
                const byte id1 = 1;
                sendBytes1[0] = UniqueCodePC;
                sendBytes1[2] = 7;
                sendBytes1[3] = id1;
                sendBytes1[4] = CurrentSecond;
                sendBytes1[5] = CurrentMin;
                sendBytes1[6] = CurrentHour;
                sendBytes1[1] = BSD(sendBytes1, "");

                char[] sendBytes = Encoding.GetEncoding(1256).GetChars(sendBytes1);
                flag = sendTOcom(Len, sendBytes);
                WriteToLogFile("_SetClock :" + flag.ToString(), "");
                flag = TeminatingSendCommand(flag);
            }
            return flag;
        }
        /// <summary>
        /// Sets the date with command 2. The frame carries day, month, the year low byte, the year
        /// high byte, and then the mode byte.
        /// </summary>
        public bool _SetDate(ushort CurrentYear, byte CurrentMonth, byte CurrentDay, byte CurrentMode)
        {
            bool flag = false;
            if (isReadyForSendCommand())
            {
                _InitializForSendCommand(2);
                byte Len = 9;
                byte[] sendBytes1 = new byte[9];
                const byte id1 = 2;
                // The year is split into bytes with the low byte first. For example, 1402 gives
                // 1402 / 256 = 5 and 1402 % 256 = 122, so byte 6 is 122 and byte 7 is 5.
                byte val = Convert.ToByte(CurrentYear / 256);
                byte val1 = Convert.ToByte(CurrentYear % 256);
                sendBytes1[0] = UniqueCodePC;
                sendBytes1[2] = 9;
                sendBytes1[3] = id1;
                sendBytes1[4] = CurrentDay;
                sendBytes1[5] = CurrentMonth;
                sendBytes1[6] = val1;
                sendBytes1[7] = val;
                sendBytes1[8] = CurrentMode;
                sendBytes1[1] = BSD(sendBytes1, "");

                char[] sendBytes = Encoding.GetEncoding(1256).GetChars(sendBytes1);
                flag = sendTOcom(Len, sendBytes);
                WriteToLogFile("_SetDate :" + flag.ToString(), "");
                flag = TeminatingSendCommand(flag);

            }
            return flag;
        }
        /// <summary>
        /// Sets the date and time together with command 3 in a 12-byte frame. The layout is the
        /// same as _SetDate, followed by second, minute and hour. The availability loop calls this
        /// with mode 1.
        /// </summary>
        public bool _SetDateClock(ushort CurrentYear, byte CurrentMonth, byte CurrentDay, byte CurrentMode, byte CurrentHour, byte CurrentMin, byte CurrentSecond)
        {
            bool flag = false;
            if (isReadyForSendCommand())
            {
                _InitializForSendCommand(3);
                byte Len = 12;
                byte[] sendBytes1 = new byte[12];
                const byte id1 = 3;
                byte val = Convert.ToByte(CurrentYear / 256);
                byte val1 = Convert.ToByte(CurrentYear % 256);
                sendBytes1[0] = UniqueCodePC;
                sendBytes1[2] = 12;
                sendBytes1[3] = id1;
                sendBytes1[4] = CurrentDay;
                sendBytes1[5] = CurrentMonth;
                sendBytes1[6] = val1;
                sendBytes1[7] = val;
                sendBytes1[8] = CurrentMode;
                sendBytes1[9] = CurrentSecond;
                sendBytes1[10] = CurrentMin;
                sendBytes1[11] = CurrentHour;
                sendBytes1[1] = BSD(sendBytes1, "");

                char[] sendBytes = Encoding.GetEncoding(1256).GetChars(sendBytes1);
                flag = sendTOcom(Len, sendBytes);
                WriteToLogFile("_SetDateClock :" + flag.ToString(), "");
                flag = TeminatingSendCommand(flag);
            }
            return flag;
        }
        /// <summary>
        /// Requests the clock with command 4. The return value reports only whether the send and
        /// the wait for a reply succeeded, and no time is returned here.
        /// </summary>
        public bool _GetClock()
        {
            bool flag = false;
            if (isReadyForSendCommand())
            {
                _InitializForSendCommand(4);
                byte Len = 4;
                byte[] sendBytes1 = new byte[4];
                const byte id1 = 4;
                sendBytes1[0] = UniqueCodePC;
                sendBytes1[2] = 4;
                sendBytes1[3] = id1;
                sendBytes1[1] = BSD(sendBytes1, "");

                char[] sendBytes = Encoding.GetEncoding(1256).GetChars(sendBytes1);
                flag = sendTOcom(Len, sendBytes);
                WriteToLogFile("_GetClock :" + flag.ToString(), "");
                flag = TeminatingSendCommand(flag);
            }
            return flag;
        }
        /// <summary>
        /// Requests the date with command 5, sending the mode byte in position 4. Only the success
        /// of the send and wait is returned.
        /// </summary>
        public bool _GetDate(byte CurrentMode)
        {
            bool flag = false;
            if (isReadyForSendCommand())
            {
                _InitializForSendCommand(5);
                byte Len = 5;
                byte[] sendBytes1 = new byte[5];
                const byte id1 = 5;
                sendBytes1[0] = UniqueCodePC;
                sendBytes1[2] = 5;
                sendBytes1[3] = id1;
                sendBytes1[4] = CurrentMode;
                sendBytes1[1] = BSD(sendBytes1, "");

                char[] sendBytes = Encoding.GetEncoding(1256).GetChars(sendBytes1);
                flag = sendTOcom(Len, sendBytes);
                WriteToLogFile("_GetDate :" + flag.ToString(), "");
                flag = TeminatingSendCommand(flag);
            }
            return flag;
        }
        /// <summary>
        /// Requests the date and clock together with command 6, sending the mode byte in position
        /// 4. Only the success of the send and wait is returned.
        /// </summary>
        public bool _GetDateClock(byte CurrentMode)
        {
            bool flag = false;
            if (isReadyForSendCommand())
            {
                _InitializForSendCommand(6);
                byte Len = 5;
                byte[] sendBytes1 = new byte[5];
                const byte id1 = 6;
                sendBytes1[0] = UniqueCodePC;
                sendBytes1[2] = 5;
                sendBytes1[3] = id1;
                sendBytes1[4] = CurrentMode;
                sendBytes1[1] = BSD(sendBytes1, "");

                char[] sendBytes = Encoding.GetEncoding(1256).GetChars(sendBytes1);
                flag = sendTOcom(Len, sendBytes);
                WriteToLogFile("_GetDateClock :" + flag.ToString(), "");
                flag = TeminatingSendCommand(flag);
            }
            return flag;
        }
        /// <summary>
        /// Requests the current weight with command 7 in a 4-byte frame. The method returns only
        /// whether the send and the wait for a reply succeeded.
        /// </summary>
        public bool _GetWeight()
        {
            bool flag = false;
            if (isReadyForSendCommand())
            {
                _InitializForSendCommand(7);
                byte Len = 4;
                byte[] sendBytes1 = new byte[4];
                const byte id1 = 7;
                sendBytes1[0] = UniqueCodePC;
                sendBytes1[2] = 4;
                sendBytes1[3] = id1;
                sendBytes1[1] = BSD(sendBytes1, "");

                char[] sendBytes = Encoding.GetEncoding(1256).GetChars(sendBytes1);
                flag = sendTOcom(Len, sendBytes);
                WriteToLogFile("_GetWeight :" + flag.ToString(), "");
                flag = TeminatingSendCommand(flag);
            }
            return flag;
        }

    }
}

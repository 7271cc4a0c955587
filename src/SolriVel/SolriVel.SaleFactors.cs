/*
 * Builds and sends fixed-layout binary command frames over the serial link for sale-invoice
 * operations on the scale: deleting invoices, reading and setting the manager lock, reading the
 * last invoice number, reading and writing the two invoice message texts, uploading item codes
 * with prices, and moving the invoice-item pointer. Each command follows the same sequence. It
 * checks isReadyForSendCommand, calls _InitializForSendCommand with the command byte, and fills a
 * byte array with UniqueCodePC, the total length and the command byte. It then fills byte 1 from
 * BSD, converts the array to chars with code page 1256, sends it with sendTOcom and passes that
 * result through TeminatingSendCommand. Each method returns only that final boolean. EnterKey is a
 * separate lookup from key names to single key-code bytes.
 */
using System;
using System.Text;
using System.IO.Ports;
using System.Timers;
using System.Management;
using System.IO.Compression;


namespace SolriVel
{
    public partial class SolriVel
    {
        #region SaleFactor

        #region Commands

        /// <summary>
        /// این دستور عملیات پاک کردن فاکتورهای فروش انجام داده را انجام می دهد
        /// </summary>
        /// <returns></returns>

        public bool _DeleteSaleFactors()
        {
            // Result flag; it stays false and is returned unchanged whenever the device is not
            // ready to take a command.
            bool g = false;
            byte ComByte;
            ComByte = 151;
            // The model and firmware check runs before the readiness check, so on an unsupported
            // scale the method sets ErrComment and returns false without calling
            // _InitializForSendCommand or touching the port.
            if (IsScaleMDS(this.Model) && this.Version1 >= 136) // MDS
            { }
            else
            {
                this.ErrComment = "این دستور فقط برای ترازوهای ام دی اس  از نسخه 136 به بالا می باشد";
                return false;

            }
            // When the device is not ready, nothing is built or sent and the method returns the
            // initial false.
            if (this.isReadyForSendCommand())
            {
                byte TotalLen;
                TotalLen = 4;
                byte[] ComArr = new byte[(int)TotalLen];

                // Prepares the shared send state for this command byte before the frame is built;
                // every command in this file makes this call before its first send.
                this._InitializForSendCommand(ComByte);
                // Frame layout shared by every command here: byte 0 is the PC unique code, byte 1
                // is the BSD value, byte 2 is the total frame length and byte 3 is the command
                // byte; any parameters start at byte 4.
                ComArr[0] = this.UniqueCodePC;
                ComArr[2] = 4;
                ComArr[3] = ComByte;
                // BSD receives the array only after bytes 0, 2 and 3 are written, so moving this
                // line earlier would compute it over an incomplete frame. Byte 1 is still zero at
                // this point.
                ComArr[1] = this.BSD(ComArr);

                // Windows-1256 is a single-byte code page, so each frame byte becomes exactly one
                // char, and the char count matches TotalLen passed to sendTOcom.
                char[] SendBuffer = Encoding.GetEncoding(1256).GetChars(ComArr);

                // The raw send result is logged and then handed to TeminatingSendCommand, whose
                // return value replaces it as the method's result.
                g = this.sendTOcom(TotalLen, SendBuffer);
                this.WriteToLogFile("_DeleteSaleFactoes :" + g.ToString());
                // The 40000 timeout is raised only around TeminatingSendCommand for this command.
                // The other commands here keep the current CommandTimeout.
                this.CommandTimeout = 40000;
                g = this.TeminatingSendCommand(g);
                // Restores the default so later commands do not inherit the long timeout; this
                // line is reached only if TeminatingSendCommand returns normally.
                this.CommandTimeout = this.CommandTimeoutDefault;
            }
            return g;
        }


        /// <summary>
        /// دریافت قفل بودن مدیر
        /// </summary>
        /// <returns></returns>
        public bool _GetManagerLock()
        {
            bool g = false;
            byte ComByte;

            if (this.isReadyForSendCommand())
            {
                ComByte = 129;
                byte TotalLen;
                TotalLen = 4;
                byte[] ComArr = new byte[(int)TotalLen];

                this._InitializForSendCommand(ComByte);

                ComArr[0] = this.UniqueCodePC;
                ComArr[2] = 4;
                ComArr[3] = ComByte;
                ComArr[1] = this.BSD(ComArr);
                char[] SendBuffer = Encoding.GetEncoding(1256).GetChars(ComArr);
                // Four-byte request with no parameters, built like the delete command but with no
                // model check and no timeout change.
                g = this.sendTOcom(TotalLen, SendBuffer);
                this.WriteToLogFile("_GetManagerLock :" + g.ToString());
                g = this.TeminatingSendCommand(g);
            }
            return g;
        }

        /// <summary>
        /// اعمال قفل یا بازکردن قفل مدیر
        /// </summary>
        /// <param name="Active">[ true :فعال سازی قفل - false :غیر فعال سازی قفل]</param>
        /// <returns></returns>
        public bool _SetManagerLock(Boolean Active)
        {
            bool g = false;
            byte ComByte;

            if (this.isReadyForSendCommand())
            {
                ComByte = 130;
                byte TotalLen;
                TotalLen = 5;
                byte[] ComArr = new byte[(int)TotalLen];

                this._InitializForSendCommand(ComByte);

                ComArr[0] = this.UniqueCodePC;
                ComArr[2] = 5;
                ComArr[3] = ComByte;
                // The single parameter byte is 0xAA when Active is true and 0xFF when it is false.
                ComArr[4] = (Byte)(Active ? 170 : 255);//170 =0xAA    255 = 0xFF
                ComArr[1] = this.BSD(ComArr);
                char[] SendBuffer = Encoding.GetEncoding(1256).GetChars(ComArr);
                g = this.sendTOcom(TotalLen, SendBuffer);
                this.WriteToLogFile("_SetManagerLock :" + g.ToString());
                g = this.TeminatingSendCommand(g);

            }
            return g;
        }

        /// <summary>
        /// دریافت اخرین شماره فاکتور فروش
        /// </summary>
        /// <returns></returns>
        public bool _GetLastFactorNumber()
        {
            // Only the success flag is returned. Nothing in this method reads a number back from a
            // reply.
            bool g = false;
            byte ComByte;

            if (this.isReadyForSendCommand())
            {
                ComByte = 143;
                byte TotalLen;
                TotalLen = 4;
                byte[] ComArr = new byte[(int)TotalLen];

                this._InitializForSendCommand(ComByte);

                ComArr[0] = this.UniqueCodePC;
                ComArr[2] = 4;
                ComArr[3] = ComByte;
                ComArr[1] = this.BSD(ComArr);
                char[] SendBuffer = Encoding.GetEncoding(1256).GetChars(ComArr);
                g = this.sendTOcom(TotalLen, SendBuffer);
                this.WriteToLogFile("_GetLastFactorNumber :" + g.ToString());
                g = this.TeminatingSendCommand(g);

            }
            return g;
        }

        /// <summary>
        /// دریافت متن پی ام اول فاکتور فروش 
        /// </summary>
        /// <returns>متن پی ام - متن ارور</returns>
        public bool _GetFactorFirstMessageText()
        {
            // Header-only request; the method returns a bool, and no message text is read or
            // returned in this code.
            bool g = false;
            byte ComByte;

            if (this.isReadyForSendCommand())
            {
                ComByte = 139;
                byte TotalLen;
                TotalLen = 4;
                byte[] ComArr = new byte[(int)TotalLen];

                this._InitializForSendCommand(ComByte);

                ComArr[0] = this.UniqueCodePC;
                ComArr[2] = 4;
                ComArr[3] = ComByte;
                ComArr[1] = this.BSD(ComArr);
                char[] SendBuffer = Encoding.GetEncoding(1256).GetChars(ComArr);
                g = this.sendTOcom(TotalLen, SendBuffer);
                this.WriteToLogFile("_GetFactorFirstMessageText :" + g.ToString());
                g = this.TeminatingSendCommand(g);

            }
            return g;
        }

        /// <summary>
        /// تنظیم متن پی ام اول فاکتور فروش 
        /// </summary>
        /// <returns></returns>
        public bool _SetFactorFirstMessageText(string FactorFirstMessageText)
        {
            bool g = false;
            byte ComByte;

            if (this.isReadyForSendCommand())
            {
                ComByte = 140;
                byte TotalLen;
                // 52 bytes hold the 4-byte header followed by up to 48 text bytes at indices 4 to
                // 51. Positions not filled by the text stay zero.
                TotalLen = 52;
                byte[] ComArr = new byte[(int)TotalLen];

                this._InitializForSendCommand(ComByte);

                ComArr[0] = this.UniqueCodePC;
                ComArr[2] = 52;
                ComArr[3] = ComByte;

                // Leading and trailing whitespace is dropped before conversion, so padding spaces
                // never reach the frame.
                string LastMessText = FactorFirstMessageText.Trim();
                string FactorMessage2ByteDecimal = "";
                // FillConvertStringToCodeDesimal writes the text into a comma-separated string of
                // decimal codes, which is then split and parsed token by token.
                this.FillConvertStringToCodeDesimal(LastMessText, ref FactorMessage2ByteDecimal);
                string[] hex = FactorMessage2ByteDecimal.Split(new char[] { ',' });
                try
                {
                    // Token i goes to index i + 4. The bound i <= 48 would allow index 52, which
                    // is past the 52-byte array and throws inside the try, ending the copy. A
                    // token that Convert.ToByte cannot parse, such as an empty one or a value
                    // above 255, also ends the copy there.
                    for (int i = 0; i < hex.Length; i++)
                        if (i <= ComArr[2] - 4) //ComBytes[2]  total Length
                            ComArr[i + 4] = Convert.ToByte(hex[i]);
                }
                catch (Exception e2)
                {
                    // After an exception the bytes already copied remain and the rest stay zero.
                    // The frame is still finished and sent, and g is overwritten by sendTOcom
                    // below.
                    g = false;
                }
                // The checksum slot is filled only after the text bytes, so it reflects whatever
                // part of the text was copied.
                ComArr[1] = this.BSD(ComArr);
                char[] SendBuffer = Encoding.GetEncoding(1256).GetChars(ComArr);
                g = this.sendTOcom(TotalLen, SendBuffer);
                this.WriteToLogFile("_SetFactorFirstMessageText :" + g.ToString());
                g = this.TeminatingSendCommand(g);

            }
            return g;
        }


        /// <summary>
        /// دریافت متن پی ام دوم فاکتور فروش 
        /// </summary>
        /// <returns>متن پی ام - متن ارور</returns>
        public bool _GetFactorLastMessageText()
        {
            bool g = false;
            byte ComByte;

            if (this.isReadyForSendCommand())
            {
                ComByte = 141;
                byte TotalLen;
                TotalLen = 4;
                byte[] ComArr = new byte[(int)TotalLen];

                this._InitializForSendCommand(ComByte);

                ComArr[0] = this.UniqueCodePC;
                ComArr[2] = 4;
                ComArr[3] = ComByte;
                ComArr[1] = this.BSD(ComArr);
                char[] SendBuffer = Encoding.GetEncoding(1256).GetChars(ComArr);
                g = this.sendTOcom(TotalLen, SendBuffer);
                this.WriteToLogFile("_GetFactorLastMessageText :" + g.ToString());
                g = this.TeminatingSendCommand(g);

            }
            return g;
        }

        /// <summary>
        /// تنظیم متن پی ام دوم فاکتور فروش 
        /// </summary>
        /// <returns></returns>
        public bool _SetFactorLastMessageText(string FactorLastMessageText)
        {
            // Same 52-byte text frame as the first-message setter, differing only in command byte
            // 142 and the log label.
            bool g = false;
            byte ComByte;

            if (this.isReadyForSendCommand())
            {
                ComByte = 142;
                byte TotalLen;
                TotalLen = 52;
                byte[] ComArr = new byte[(int)TotalLen];

                this._InitializForSendCommand(ComByte);

                ComArr[0] = this.UniqueCodePC;
                ComArr[2] = 52;
                ComArr[3] = ComByte;

                string LastMessText = FactorLastMessageText.Trim();
                string FactorMessage2ByteDecimal = "";
                this.FillConvertStringToCodeDesimal(LastMessText, ref FactorMessage2ByteDecimal);
                string[] hex = FactorMessage2ByteDecimal.Split(new char[] { ',' });
                try
                {
                    for (int i = 0; i < hex.Length; i++)
                        if (i <= ComArr[2] - 4) //ComBytes[2]  total Length
                            ComArr[i + 4] = Convert.ToByte(hex[i]);
                }
                catch (Exception e2)
                {
                    g = false;
                }
                ComArr[1] = this.BSD(ComArr);
                char[] SendBuffer = Encoding.GetEncoding(1256).GetChars(ComArr);
                g = this.sendTOcom(TotalLen, SendBuffer);
                this.WriteToLogFile("_SetFactorLastMessageText :" + g.ToString());
                g = this.TeminatingSendCommand(g);

            }
            return g;
        }


        /// <summary>
        /// مقدار دهی آرایه های کدها و مبالغ فاکتوریبرای انتقال اقلام فاکتور
        /// </summary>
        /// <param name="Qty">تعداد اقلام در فاکتور</param>
        /// <param name="KalaCodes">شماره اقلام در فاکتور</param>
        /// <param name="FiForoushes">مبلغ اقلام در فاکتور</param>
        /// <returns></returns>
        public bool _SetKalaFiForoshInGroup(byte Qty, UInt16[] KalaCodes, UInt32[] FiForoushes)
        {
            SaveLog("Start _SetKalaFiForoshInGroup");
            bool g = false;
            // Allowed when either flag is set, but only isNewProtocol builds and sends a frame.
            // With NewVersion alone, the method still calls _InitializForSendCommand and then
            // returns false.
            if (this.isNewProtocol || this.NewVersion)
            {
                if (this.isReadyForSendCommand())
                {
                    byte TotalLen = 0;
                    // Each item takes 6 bytes after a 5-byte header, and the length must fit in
                    // one byte. For example, Qty 41 gives 251 and is accepted, while Qty 42 gives
                    // 257 and returns false before anything is initialized or sent.
                    if (Qty * 6 + 5 > byte.MaxValue)
                        return g;
                    TotalLen = (byte)(Qty * 6 + 5);
                    byte[] ComArr = new byte[(int)TotalLen];
                    // Command 148 is initialized before the protocol branch, so this happens even
                    // when no frame is sent afterward.
                    this._InitializForSendCommand(148);
                    if (this.isNewProtocol)
                    {


                        ComArr[0] = this.UniqueCodePC;
                        ComArr[2] = TotalLen;
                        ComArr[3] = 148;
                        // Byte 4 carries the item count, and item records start at byte 5.
                        ComArr[4] = Qty;

                        Byte LowByte, HighByte;
                        Byte PriceLowByte, PriceMidByte, PriceHighByte, PriceHigh2Byte;
                        UInt32 PriceRemaining;
                        // Precondition: KalaCodes and FiForoushes must each hold at least Qty
                        // entries. A shorter array throws IndexOutOfRangeException here, and
                        // nothing catches it.
                        for (Byte i = 0; i < Qty; i++)
                        {
                            // The item code is written low byte first. For example, code 300 gives
                            // 44 at i*6+5 and 1 at i*6+6.
                            LowByte = (Byte)(KalaCodes[i] % 256);
                            HighByte = (Byte)(KalaCodes[i] / 256);
                            ComArr[i * 6 + 5] = LowByte;
                            ComArr[i * 6 + 6] = HighByte;

                            // The price is split into four bytes, least significant first, by
                            // repeated % 256 and / 256. For example, 70000 gives 112, 17, 1 and 0,
                            // because 1*65536 + 17*256 + 112 = 70000. The last byte takes the
                            // whole remaining quotient, and for a UInt32 that is always below 256.
                            PriceRemaining = FiForoushes[i];
                            PriceLowByte = (Byte)(PriceRemaining % 256);
                            PriceRemaining = PriceRemaining / 256;

                            PriceMidByte = (Byte)(PriceRemaining % 256);
                            PriceRemaining = PriceRemaining / 256;

                            PriceHighByte = (Byte)(PriceRemaining % 256);
                            PriceHigh2Byte = (Byte)(PriceRemaining / 256);


                            ComArr[i * 6 + 7] = PriceLowByte;
                            ComArr[i * 6 + 8] = PriceMidByte;
                            ComArr[i * 6 + 9] = PriceHighByte;
                            ComArr[i * 6 + 10] = PriceHigh2Byte;
                        }

                    }

                    else
                    { g = false; }

                    // Checksum, encoding and send happen only under the new protocol, matching the
                    // branch that filled the item records.
                    if (this.isNewProtocol)
                    {
                        ComArr[1] = this.BSD(ComArr);
                        char[] SendBuffer = Encoding.GetEncoding(1256).GetChars(ComArr);
                        g = this.sendTOcom(TotalLen, SendBuffer);
                        this.WriteToLogFile("_SetKalaFiForoshInGroup :" + g.ToString());
                        g = this.TeminatingSendCommand(g);
                    }

                }
                else
                    SaveLog("_SetKalaFiForoshInGroup : دستور ارسال نشد");
            }
            else
            {
                // Unsupported scales are logged, and the method returns false without any port
                // activity.
                SaveLog("_SetKalaFiForoshInGroup : این دستور برای این مدل ترازو تعریف نشده است");
            }
            return g;
        }

        /// <summary>
        /// جابجایی اشاره گر اقلام فاکتور برای دستیابی به اقلام فاکتور  
        /// </summary>
        /// <param name="Origin">اشاره گر انتهای اقلام فاکتور به ابتدای اقلام فاکتور قرار داده می شود</param>
        /// <param name="Forward">اشاره گر با اندازه گام مشخص شده به انتهای اقلام فاکتور حرکت می کند</param>
        /// <param name="Backward">اشاره گر با اندازه گام مشخص شده به سمت ابتدای اقلام فاکتور حرکت می کند</param>
        /// <param name="MovementAmount">گام حرکت اشاره گر بر روی اقلام فاکتور</param>
        /// <returns></returns>
        public bool _MoveFactorItemsPointer(bool Origin, bool Forward, bool Backward, byte MovementAmount)
        {
            bool g = false;
            byte ComByte;
            if (this.isReadyForSendCommand())
            {
                ComByte = 145;
                // Here initialization comes before the frame is allocated. Either order works
                // because the array does not depend on it.
                this._InitializForSendCommand(ComByte);
                byte TotalLen = 6;
                byte[] ComArr = new byte[(int)TotalLen];
                ComArr[0] = this.UniqueCodePC;
                ComArr[2] = 6;
                ComArr[3] = ComByte;

                // Direction byte precedence: Origin wins over Forward, and Forward wins over
                // Backward. If all three are false, byte 4 stays 0 and the frame is still sent.
                if (Origin)
                    ComArr[4] = 0xAA;

                else if (Forward)
                    ComArr[4] = 0x66;

                else if (Backward)
                    ComArr[4] = 0x55;

                // The step size is sent as given, including 0, and it is included even when Origin
                // is selected.
                ComArr[5] = MovementAmount;
                ComArr[1] = this.BSD(ComArr);

                char[] SendBuffer = Encoding.GetEncoding(1256).GetChars(ComArr);
                g = this.sendTOcom(TotalLen, SendBuffer);
                this.WriteToLogFile("_MoveFactorItemsPointer :" + g.ToString());

                g = this.TeminatingSendCommand(g);

            }
            return g;
        }

        /// <summary>
        /// جابجایی اشاره گر اقلام فاکتور برای دستیابی به اقلام فاکتور  
        /// </summary>
        /// <param name="Origin">اشاره گر انتهای اقلام فاکتور به ابتدای اقلام فاکتور قرار داده می شود</param>
        /// <param name="Forward">اشاره گر با اندازه گام مشخص شده به انتهای اقلام فاکتور حرکت می کند</param>
        /// <param name="MovementAmount">گام حرکت اشاره گر بر روی اقلام فاکتور</param>
        /// <returns></returns>
        public bool _MoveFactorItemsPointer(bool Origin, bool Forward, byte MovementAmount)
        {
            // Overload without Backward: byte 4 is 0xAA for Origin, 0x66 for Forward, and stays 0
            // when neither is set.
            bool g = false;
            byte ComByte;
            if (this.isReadyForSendCommand())
            {
                ComByte = 145;
                this._InitializForSendCommand(ComByte);
                byte TotalLen = 6;
                byte[] ComArr = new byte[(int)TotalLen];
                ComArr[0] = this.UniqueCodePC;
                ComArr[2] = 6;
                ComArr[3] = ComByte;

                if (Origin)
                    ComArr[4] = 0xAA;

                else if (Forward)
                    ComArr[4] = 0x66;

                ComArr[5] = MovementAmount;
                ComArr[1] = this.BSD(ComArr);

                char[] SendBuffer = Encoding.GetEncoding(1256).GetChars(ComArr);
                g = this.sendTOcom(TotalLen, SendBuffer);
                this.WriteToLogFile("_MoveFactorItemsPointer :" + g.ToString());

                g = this.TeminatingSendCommand(g);

            }
            return g;
        }
        #endregion
        #endregion
        /// <summary>
        /// Maps a key name to the one-byte key code used by the scale keypad protocol. Matching is
        /// exact and case-sensitive after trimming, so "mem01" or "f1" fall to the default.
        /// </summary>
        private Byte EnterKey(String key)
        {
            // Trim lets names with surrounding spaces still match. A null key throws
            // NullReferenceException here, before the switch runs.
            key = key.Trim();
            switch (key)
            {
                case "Mem01": return 0x32;

                case "Mem02": return 0x1E;

                case "Mem03": return 0x13;

                case "Mem04": return 0x26;

                case "Mem05": return 0x1C;

                case "Mem06": return 0x11;

                case "Mem07": return 0x1A;

                case "Mem08": return 0x19;

                case "Mem09": return 0x0F;

                case "Mem10": return 0x0E;

                case "Mem11": return 0x64;

                case "Mem12": return 0x28;

                case "Mem13": return 0x1D;

                case "Mem14": return 0x30;

                case "Mem15": return 0x1B;

                case "Mem16": return 0x25;

                case "Mem17": return 0x24;

                case "Mem18": return 0x23;

                case "Mem19": return 0x2D;

                case "Mem20": return 0x18;

                case "Mem21": return 0x5A;

                case "Mem22": return 0x31;

                case "Mem23": return 0x27;

                case "Mem24": return 0x62;

                case "Mem25": return 0x61;

                case "Mem26": return 0x2F;

                case "Mem27": return 0x2E;

                case "Mem28": return 0x5F;

                case "Mem29": return 0x55;

                case "Mem30": return 0x22;

                case "Mem31": return 0x50;

                case "Mem32": return 0x4F;

                case "Mem33": return 0x63;

                case "Mem34": return 0x58;

                case "Mem35": return 0x4D;

                case "Mem36": return 0x57;

                case "Mem37": return 0x60;

                case "Mem38": return 0x4B;

                case "Mem39": return 0x5E;

                case "Mem40": return 0x2C;

                case "Mem41": return 0x46;

                case "Mem42": return 0x45;

                case "Mem43": return 0x59;

                case "Mem44": return 0x4E;

                case "Mem45": return 0x43;

                case "Mem46": return 0x4C;

                case "Mem47": return 0x56;

                case "Mem48": return 0x41;

                case "Mem49": return 0x54;

                case "Mem50": return 0x4A;

                case "Mem51": return 0x3C;

                case "Mem52": return 0x3B;

                case "Mem53": return 0x3A;

                case "Mem54": return 0x44;

                case "Mem55": return 0x39;

                case "Mem56": return 0x42;

                case "Mem57": return 0x38;

                case "Mem58": return 0x37;

                case "Mem59": return 0x36;

                case "Mem60": return 0x40;

                case "F1": return (byte)0x0A;

                case "F2": return (byte)0x14;

                case "F3": return (byte)0x09;

                case "F4": return (byte)0x12;

                case "F5": return (byte)0x08;

                case "F6": return (byte)0x07;

                case "F7": return (byte)0x10;

                case "F8": return (byte)0x06;

                case "F9": return (byte)0x05;

                case "F10": return (byte)0x04;

                case "0": return 0x52;

                case "1": return 0x5C;

                case "2": return 0x2A;

                case "3": return 0x51;

                case "4": return 0x20;

                case "5": return 0x16;

                case "6": return 0x5B;

                case "7": return 0x0C;

                case "8": return 0x02;

                case "9": return 0x15;

                case "Esc": return 0x3F;

                case "Enter": return 0x49;

                case "OnOff": return 0x0B;

                case "Menu": return 0x2B;

                case "Up": return 0x0D;

                case "Down": return 0x53;

                case "Right": return 0x21;

                case "Left": return 0x5D;

                case "Num": return 0x1F;

                case "Tare": return 0x47;

                case "Memory": return (byte)0x01;

                case "Delete": return 0x17;

                case "Edit": return (byte)0x03;

                case "Customer3": return 0x3E;

                case "Customer2": return 0x34;

                case "Customer1": return 0x35;

                case "Cash": return 0x3D;

                case "Report": return 0x48;

                case "Paper": return 0x29;

                case "Print": return 0x33;

                // Any unrecognized name yields 0, which no case above returns. Callers can
                // therefore test for 0 to detect an unknown key.
                default:
                    return 0;
            }
        }



    }
}

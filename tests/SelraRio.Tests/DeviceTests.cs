/*
 * Checks the device layer below the screens: Persian label shaping, a print with no port driver,
 * scale packet framing, weight reads in the new and old protocols, and file transfer to a handheld
 * folder. The scale tests run a real TCP exchange on the loopback address. AskScale plays the
 * scale there, and each test's answer function builds the reply from the command it received. Bsd
 * and Crc compute the checksums that the scale code checks. The handheld test steers the wrapper
 * through an environment variable, which it clears again in finally.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading.Tasks;
using FarsiConverterForZPL;
using PrintMng;
using Xunit;

namespace SelraRio.Tests
{
    public class DeviceTests
    {
        // Label printing: a one-letter word is shaped, then turned back to its isolated form; joined letters keep
        // their initial/medial/final printer codes.
        [Fact]
        public void PersianLabelTextIsShapedToPrinterCodes()
        {
            var p = new LabelParameters("NAME", "ب بابا");
            string zpl = new FarsiConverter().FarsiToZPL(p.ParamValue);
            // Six input characters give six printer characters: the space passes through, and the
            // word's repeated letter pair gives the same pair of codes twice.
            Assert.Equal(new[] { '\u008A', ' ', '\u0087', '\u0082', '\u0087', '\u0082' }, zpl.ToCharArray());
        }

        [Fact]
        public void LabelPrintWithoutPortDriverFailsWithItsOwnException()
        {
            var mng = new PrintMng.PrintMng("LPT1");
            // Assert.Throws matches the exact type, so a subclass of Exception thrown here would
            // fail the check; the message only has to be non-empty.
            var ex = Assert.Throws<Exception>(() => mng.SendToPrinter("^XA^FDNAME^FS^XZ", new[] { new LabelParameters("NAME", "سلام") }, 1, false, ""));
            Assert.False(string.IsNullOrEmpty(ex.Message));
        }

        // Scale: packet framing of the new and old protocols.
        static bool ValidLength(SolriVel.SolriVel scale, params byte[] bytes)
            => (bool)typeof(SolriVel.SolriVel).GetMethod("IsValidLenghtPacket", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(scale, new object[] { bytes });

        [Fact]
        public void ScalePacketLengthFollowsItsProtocol()
        {
            var scale = new SolriVel.SolriVel { isNewProtocol = true };
            // For frames led by 0xAA the third byte has to match the frame length: eight bytes
            // holding 8 pass, the same eight bytes holding 9 fail.
            Assert.True(ValidLength(scale, 0xAA, 0, 8, 7, 1, 2, 3, 4));
            Assert.False(ValidLength(scale, 0xAA, 0, 9, 7, 1, 2, 3, 4));
            // A frame led by zero with 46 in that place is rejected at nine bytes and accepted at
            // ten.
            Assert.False(ValidLength(scale, 0, 0, 46, 4, 0x15, 1, 2, 3, 4));
            Assert.True(ValidLength(scale, 0, 0, 46, 4, 0x15, 1, 2, 3, 4, 5));

            scale.isNewProtocol = false;
            // In the old protocol these cases differ only in byte count: ten zero bytes pass and
            // twelve do not.
            Assert.True(ValidLength(scale, new byte[10]));
            Assert.False(ValidLength(scale, new byte[12]));
        }

        /// <summary>
        /// Rotate-right-and-add checksum over the bytes from index 2 up to the length held in byte
        /// 2, so byte 1, where the checksum sits, is never summed. For the command {0x55, c, 4, 7}:
        /// 0 + 4 = 4, then 4 rotated is 2, and adding 7 gives 9.
        /// </summary>
        static byte Bsd(byte[] f)
        {
            int sum = 0;
            for (int i = 2; i < f[2]; i++)
                sum = (((sum >> 1) | ((sum & 1) << 7)) + f[i]) & 0xFF;
            return (byte)sum;
        }

        /// <summary>
        /// CRC-8 with polynomial 0x07 and start value 0, over the four bytes beginning at at; the
        /// old protocol puts one after each four-byte record.
        /// </summary>
        static byte Crc(byte[] f, int at)
        {
            int crc = 0;
            for (int i = at; i < at + 4; i++)
            {
                crc ^= f[i];
                for (int bit = 0; bit < 8; bit++)
                    crc = (crc & 0x80) != 0 ? ((crc << 1) ^ 0x07) & 0xFF : (crc << 1) & 0xFF;
            }
            return (byte)crc;
        }

        // A local peer plays the scale on TCP: it reads one command frame and answers with the frame made from it.
        static bool AskScale(bool newProtocol, Func<byte[], byte[]> answer, Func<SolriVel.SolriVel, bool> command, out SolriVel.SolriVel scale)
        {
            // Port 0 lets the system pick a free port, which is read back from LocalEndpoint for
            // the connect.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var client = new TcpClient();
            client.Connect(IPAddress.Loopback, ((IPEndPoint)listener.LocalEndpoint).Port);
            // Connect has already completed, so the connection is waiting in the backlog and this
            // accept returns at once on the same thread.
            var peer = listener.AcceptTcpClient();
            var replied = Task.Run(() =>
            {
                var stream = peer.GetStream();
                var request = new byte[64];
                // One Read of up to 64 bytes is taken as the whole command, and the buffer is cut
                // to the n bytes read so the answer function and its assertions see the exact
                // frame.
                int n = stream.Read(request, 0, request.Length);
                Array.Resize(ref request, n);
                var reply = answer(request);
                stream.Write(reply, 0, reply.Length);
            });
            scale = new SolriVel.SolriVel { CommandTimeout = 1000 };
            try
            {
                scale.SolriVelFunction(true, "", "127.0.0.1", ref client, 0, false, newProtocol, false);
                bool ok = command(scale);
                // The wait is bounded so a peer that never got its command cannot hang the test;
                // if the answer function's assertions failed, Wait rethrows them inside an
                // AggregateException.
                replied.Wait(2000);
                return ok;
            }
            finally
            {
                // The scale still goes back to the caller through out after it is disposed here;
                // callers only read its Weight.
                scale.Dispose();
                peer.Close();
                listener.Stop();
            }
        }

        [Fact]
        public void NewProtocolWeightIsReadAndBadChecksumRejected()
        {
            byte[] Weight(byte[] request, bool corrupt)
            {
                // The new-protocol command is four bytes with its checksum in byte 1; with length
                // 4 and command 7 that checksum is 9.
                Assert.Equal(new byte[] { 0x55, Bsd(request), 4, 7 }, request);
                var reply = new byte[] { 0xAA, 0, 8, 7, 0x39, 0x30, 0, 0 };
                // Read low byte first, the weight bytes 0x39, 0x30, 0, 0 give 0x3039 = 12345.
                // Flipping the checksum's low bit makes it mismatch, so that reply is refused.
                reply[1] = (byte)(Bsd(reply) ^ (corrupt ? 1 : 0));
                return reply;
            }
            Assert.True(AskScale(true, r => Weight(r, false), s => s._GetWeight(), out var scale));
            Assert.Equal(12345u, scale.Weight);

            // A fresh scale is made for this call, and the refused reply leaves its weight at 0.
            Assert.False(AskScale(true, r => Weight(r, true), s => s._GetWeight(), out scale));
            Assert.Equal(0u, scale.Weight);
        }

        [Fact]
        public void OldProtocolWeightIsReadFromCrcRecords()
        {
            Assert.True(AskScale(false, request =>
            {
                // The old-protocol command is one four-byte record followed by its CRC.
                Assert.Equal(new byte[] { 0, 0, 24, 5, Crc(request, 0) }, request);
                // Two records, each four bytes followed by its CRC; the second holds 0x39, 0x30,
                // 0, 0, which read low byte first is 12345.
                var reply = new byte[] { 0, 0, 24, 10, 0, 0x39, 0x30, 0, 0, 0 };
                reply[4] = Crc(reply, 0);
                reply[9] = Crc(reply, 5);
                return reply;
            }, s => s.ReadDisplay(), out var scale));
            Assert.Equal(12345u, scale.Weight);
        }

        // PDA transfer through the managed wrapper (FileFromDeviceManagedDll) against the device folder (SELRARIO_PDA_FOLDER).
        [Fact]
        public void PdaFilesGoToAndFromTheDeviceFolder()
        {
            string device = Path.Combine(Path.GetTempPath(), "pda-" + Guid.NewGuid().ToString("N"));
            string local = Path.Combine(Path.GetTempPath(), "pda-local-" + Guid.NewGuid().ToString("N"));
            var link = new FileFromDeviceManagedDll.FileFromDeviceManagedDll();
            try
            {
                Environment.SetEnvironmentVariable("SELRARIO_PDA_FOLDER", device);
                // Before the folder exists Connect returns a non-zero code, and ErrorMsg has text
                // for that code.
                Assert.NotEqual(0, link.Connect());
                Assert.False(string.IsNullOrEmpty(link.ErrorMsg(link.Connect())));

                Directory.CreateDirectory(device);
                File.WriteAllText(local, "1,کالا");
                Assert.Equal(0, link.Connect());
                // Device paths begin with a backslash and resolve inside the device folder, as the
                // next read shows.
                Assert.Equal(0, link.CopyTodevcie(@"\Customers.txt", local));
                Assert.Equal("1,کالا", File.ReadAllText(Path.Combine(device, "Customers.txt")));

                File.Delete(local);
                Assert.Equal(0, link.CopyFromDevice(local, @"\Customers.txt"));
                Assert.Equal("1,کالا", File.ReadAllText(local));

                Assert.Equal(0, link.RemoveFromDevice(@"\Customers.txt"));
                Assert.False(File.Exists(Path.Combine(device, "Customers.txt")));
                // Once the file is removed, copying it back returns a non-zero code.
                Assert.NotEqual(0, link.CopyFromDevice(local, @"\Customers.txt"));
                link.Disconnect();
            }
            finally
            {
                Environment.SetEnvironmentVariable("SELRARIO_PDA_FOLDER", null);
                if (Directory.Exists(device)) Directory.Delete(device, true);
                File.Delete(local);
            }
        }
    }
}

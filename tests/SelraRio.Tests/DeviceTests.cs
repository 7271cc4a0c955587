using System;
using System.IO;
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
            Assert.Equal(new[] { '\u008A', ' ', '\u0087', '\u0082', '\u0087', '\u0082' }, zpl.ToCharArray());
        }

        [Fact]
        public void LabelPrintWithoutPortDriverFailsWithItsOwnException()
        {
            var mng = new PrintMng.PrintMng("LPT1");
            var ex = Assert.Throws<Exception>(() => mng.SendToPrinter("^XA^FDNAME^FS^XZ", new[] { new LabelParameters("NAME", "سلام") }, 1, false, ""));
            Assert.False(string.IsNullOrEmpty(ex.Message));
        }

        // PDA transfer through the managed wrapper of 004 against the device folder (SELRARIO_PDA_FOLDER).
        [Fact]
        public void PdaFilesGoToAndFromTheDeviceFolder()
        {
            string device = Path.Combine(Path.GetTempPath(), "pda-" + Guid.NewGuid().ToString("N"));
            string local = Path.Combine(Path.GetTempPath(), "pda-local-" + Guid.NewGuid().ToString("N"));
            var link = new FileFromDeviceManagedDll.FileFromDeviceManagedDll();
            try
            {
                Environment.SetEnvironmentVariable("SELRARIO_PDA_FOLDER", device);
                Assert.NotEqual(0, link.Connect());
                Assert.False(string.IsNullOrEmpty(link.ErrorMsg(link.Connect())));

                Directory.CreateDirectory(device);
                File.WriteAllText(local, "1,کالا");
                Assert.Equal(0, link.Connect());
                Assert.Equal(0, link.CopyTodevcie(@"\Customers.txt", local));
                Assert.Equal("1,کالا", File.ReadAllText(Path.Combine(device, "Customers.txt")));

                File.Delete(local);
                Assert.Equal(0, link.CopyFromDevice(local, @"\Customers.txt"));
                Assert.Equal("1,کالا", File.ReadAllText(local));

                Assert.Equal(0, link.RemoveFromDevice(@"\Customers.txt"));
                Assert.False(File.Exists(Path.Combine(device, "Customers.txt")));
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

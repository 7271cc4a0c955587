/*
 * Checks that AppConfiguration.Inti fills settings from one configuration row, taking defaults for
 * empty cells and letting a second argument replace the row's LockServerIP.
 */
using System.Data;
using Xunit;

namespace SelraRio.Tests
{
    public class AppConfigurationTests
    {
        /// <summary>
        /// Every column is a string column and only LockServerIP and WeightLen are set, so the
        /// other cells are DBNull; WeightLen "7" shows that a filled cell is parsed to a number.
        /// </summary>
        static DataRow Row(string lockServerIP)
        {
            var t = new DataTable("root");
            foreach (var c in new[] { "PrinterName", "PaletPrinterName", "Connectionstring", "LockServerIP", "IsCrystalReport", "Language",
                "SqlCeDBName", "ChangeStoreDocs", "SerialPartsLen", "SquareLen", "SquareScaleLen", "WeightLen", "WeightScaleLen", "LengthLen",
                "LengthScaleLen", "SerialTypesCounterLen", "SerialTypesDateLen", "SerialTypesLen", "PrefixPreSerial1", "PrefixPreSerial2", "IsDeveloper" })
                t.Columns.Add(c);
            var r = t.NewRow();
            r["LockServerIP"] = lockServerIP;
            r["WeightLen"] = "7";
            t.Rows.Add(r);
            return r;
        }

        [Fact]
        public void EmptyCellsTakeDefaultsAndLocalLockServerWins()
        {
            AppConfiguration.Inti(Row("lock-server"), "127.0.0.1");
            Assert.Equal("127.0.0.1", AppConfiguration.LockServerIP);
            Assert.Equal("Farsi", AppConfiguration.Language);
            Assert.Equal("Store", AppConfiguration.SqlCeDBName);
            Assert.Equal(16, AppConfiguration.SerialTypesLen);
            Assert.Equal(7, AppConfiguration.WeightLen);
            Assert.False(AppConfiguration.IsCrystalReport);

            // With no second argument the row's value stays, which shows the override comes from
            // the argument alone.
            AppConfiguration.Inti(Row("lock-server"));
            Assert.Equal("lock-server", AppConfiguration.LockServerIP);
        }
    }
}

using System;
using System.Runtime.InteropServices;
using SelraRio.GeneralClass;

namespace SelraRio
{
    /// <summary>
    /// Sets the computer's clock to the database server's time. The server gives local time; the
    /// local UTC offset (hours and minutes) turns it into the UTC the system clock takes.
    /// </summary>
    public class SetSystemTimeFromServer
    {
        [StructLayout(LayoutKind.Sequential)]
        private struct SYSTEMTIME
        {
            public short wYear, wMonth, wDayOfWeek, wDay, wHour, wMinute, wSecond, wMilliseconds;
        }

        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern bool SetSystemTime(ref SYSTEMTIME st);

        public SetSystemTimeFromServer(int OffsetHours, int OffsetMinutes)
        {
            DateTime utc = GeneralMethod.ServerDateTime.AddHours(-OffsetHours).AddMinutes(-OffsetMinutes);
            var st = new SYSTEMTIME
            {
                wYear = (short)utc.Year, wMonth = (short)utc.Month, wDayOfWeek = (short)utc.DayOfWeek, wDay = (short)utc.Day,
                wHour = (short)utc.Hour, wMinute = (short)utc.Minute, wSecond = (short)utc.Second, wMilliseconds = (short)utc.Millisecond
            };
            if (!SetSystemTime(ref st))
                throw new System.ComponentModel.Win32Exception(Marshal.GetLastWin32Error());
        }
    }
}

/*
 * Wraps a native library that copies files to and from a device, removes them, and opens or closes
 * a connection. Each public method forwards its arguments unchanged to one static P/Invoke import
 * and returns the native result, keeping no managed state.
 */
using System.Runtime.InteropServices;

namespace FileFromDeviceManagedDll
{
    public class FileFromDeviceManagedDll
    {
        /// <summary>
        /// With no CharSet given, string arguments and results use default ANSI marshaling.
        /// </summary>
        [DllImport("FileFromDeviceUnmanagedDll.dll")]
        private static extern string FFD_ErrorMessage(int err);

        [DllImport("FileFromDeviceUnmanagedDll.dll")]
        private static extern int FFD_CopyFromDevice(string p1, string p2);

        [DllImport("FileFromDeviceUnmanagedDll.dll")]
        private static extern int FFD_RemoveFromDevice(string p1);

        [DllImport("FileFromDeviceUnmanagedDll.dll")]
        private static extern int FFD_CopyToDevice(string p1, string p2);

        [DllImport("FileFromDeviceUnmanagedDll.dll")]
        private static extern int FFD_Connect();

        [DllImport("FileFromDeviceUnmanagedDll.dll")]
        private static extern int FFD_Disconnect();

        /// <summary>
        /// DesFile is passed first, so the native call receives destination then source; the
        /// returned int is not checked here.
        /// </summary>
        public int CopyFromDevice(string DesFile, string SrcFile)
        {
            return FileFromDeviceManagedDll.FFD_CopyFromDevice(DesFile, SrcFile);
        }

        public int RemoveFromDevice(string DesFile)
        {
            return FileFromDeviceManagedDll.FFD_RemoveFromDevice(DesFile);
        }

        public int CopyTodevcie(string DesFile, string SrcFile)
        {
            return FileFromDeviceManagedDll.FFD_CopyToDevice(DesFile, SrcFile);
        }

        /// <summary>
        /// The text for a result code comes from the native library.
        /// </summary>
        public string ErrorMsg(int Error)
        {
            return FileFromDeviceManagedDll.FFD_ErrorMessage(Error);
        }

        public int Connect()
        {
            return FileFromDeviceManagedDll.FFD_Connect();
        }
        
        public int Disconnect()
        {
            return FileFromDeviceManagedDll.FFD_Disconnect();
        }
    }
}

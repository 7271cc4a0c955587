// Stand-in for the PDA link (OpenNETCF RAPI, PortableDevices, FileFromDeviceUnmanagedDll): a folder on this
// machine plays the device. Its path comes from the environment variable SELRARIO_PDA_FOLDER; unset or
// missing means no device is attached.
using System;
using System.IO;

namespace OpenNETCF.Desktop.Communication
{
    internal static class DeviceFolder
    {
        internal const string Setting = "SELRARIO_PDA_FOLDER";

        internal static string Root
        {
            get
            {
                string root = Environment.GetEnvironmentVariable(Setting);
                return string.IsNullOrEmpty(root) || !Directory.Exists(root) ? null : root;
            }
        }

        // A device path such as "\Rec.txt" or "\My Documents\a.txt" under the device folder.
        internal static string Map(string devicePath)
        {
            string root = Root ?? throw new IOException("No device connected (" + Setting + " is not set to a folder).");
            string rel = devicePath.Replace('\\', Path.DirectorySeparatorChar).TrimStart(Path.DirectorySeparatorChar);
            return Path.Combine(root, rel);
        }

        // A desktop path as the program writes it (backslashes, e.g. %temp%\Rec.txt).
        internal static string Local(string path) => Path.DirectorySeparatorChar == '\\' ? path : path.Replace('\\', Path.DirectorySeparatorChar);
    }
}

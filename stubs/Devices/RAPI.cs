// Stand-in for OpenNETCF.Desktop.Communication (RAPI): the ActiveSync link to a Windows CE PDA. The device is the
// folder named by SELRARIO_PDA_FOLDER (see DeviceFolder.cs); connect, exists, copy to/from and delete work there.
using System;
using System.IO;

namespace OpenNETCF.Desktop.Communication
{
    public class RAPIException : Exception
    {
        public RAPIException(string message) : base(message) { }
    }

    public class RAPI : IDisposable
    {
        public bool DevicePresent => DeviceFolder.Root != null;

        public bool Connected { get; private set; }

        public void Connect()
        {
            if (!DevicePresent)
                throw new RAPIException("Could not connect to device");
            Connected = true;
        }

        public void Disconnect() => Connected = false;

        public void Dispose() => Disconnect();

        private string Device(string remoteFileName)
        {
            if (!Connected)
                throw new RAPIException("Must be connected to use this method");
            return DeviceFolder.Map(remoteFileName);
        }

        public bool DeviceFileExists(string remoteFileName) => File.Exists(Device(remoteFileName));

        public void CopyFileFromDevice(string localFileName, string remoteFileName) => CopyFileFromDevice(localFileName, remoteFileName, false);

        public void CopyFileFromDevice(string localFileName, string remoteFileName, bool overwrite)
            => File.Copy(Device(remoteFileName), DeviceFolder.Local(localFileName), overwrite);

        public void CopyFileToDevice(string localFileName, string remoteFileName) => CopyFileToDevice(localFileName, remoteFileName, false);

        public void CopyFileToDevice(string localFileName, string remoteFileName, bool overwrite)
            => File.Copy(DeviceFolder.Local(localFileName), Device(remoteFileName), overwrite);

        public void DeleteDeviceFile(string fileName) => File.Delete(Device(fileName));
    }
}

namespace OpenNETCF.IO.Serial
{
    // The program imports this namespace without using a type of it.
    internal static class NamespaceMarker { }
}

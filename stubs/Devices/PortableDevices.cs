// Stand-in for PortableDevices (a Windows Portable Devices wrapper): the one device is the folder named by
// SELRARIO_PDA_FOLDER (see DeviceFolder.cs). Its root folder is the content entry named "\"; files are listed
// by name without extension, as WPD objects are.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using OpenNETCF.Desktop.Communication;

namespace PortableDevices
{
    public class PortableDeviceCollection : Collection<PortableDevice>
    {
        /// <summary>
        /// Refresh finds at most one device, the device folder when it exists, whereas the Windows
        /// Portable Devices wrapper lists every attached device.
        /// </summary>
        public void Refresh()
        {
            Clear();
            if (DeviceFolder.Root != null)
                Add(new PortableDevice(DeviceFolder.Root));
        }
    }

    public class PortableDeviceObject
    {
        public PortableDeviceObject(string id, string name) { Id = id; Name = name; }
        public string Id { get; }
        public string Name { get; }
    }

    public class PortableDeviceFile : PortableDeviceObject
    {
        public PortableDeviceFile(string id, string name) : base(id, name) { }
        public string Path => Id;
    }

    public class PortableDeviceFolder : PortableDeviceObject
    {
        public PortableDeviceFolder(string id, string name) : base(id, name) { }
        public IList<PortableDeviceObject> Files { get; } = new List<PortableDeviceObject>();
    }

    public class PortableDevice
    {
        private readonly string root;
        private bool connected;

        public PortableDevice(string root) { this.root = root; }

        public string FriendlyName => new DirectoryInfo(root).Name;

        public void Connect()
        {
            if (!Directory.Exists(root))
                throw new IOException("Device not found");
            connected = true;
        }

        public void Disconnect() => connected = false;

        public PortableDeviceFolder GetContents()
        {
            if (!connected)
                throw new IOException("Device not connected");
            var device = new PortableDeviceFolder("DEVICE", "DEVICE");
            var storage = new PortableDeviceFolder(root, @"\");
            foreach (string file in Directory.GetFiles(root))
                storage.Files.Add(new PortableDeviceFile(file, Path.GetFileNameWithoutExtension(file)));
            device.Files.Add(storage);
            return device;
        }

        public void DownloadFile(PortableDeviceFile file, string saveToPath) => File.Copy(file.Id, DeviceFolder.Local(saveToPath), true);

        public void DeleteFile(PortableDeviceFile file) => File.Delete(file.Id);

        public void TransferContentToDevice(string fileName, string parentObjectId)
        {
            string local = DeviceFolder.Local(fileName);
            File.Copy(local, Path.Combine(parentObjectId, Path.GetFileName(local)));
        }
    }
}

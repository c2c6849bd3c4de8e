// Stand-in for OpenNETCF.Desktop.Communication's RAPI, the desktop link to a Windows CE handheld
// (a device, which these machines don't have). A folder on this computer stands for the
// handheld's storage: the folder "Handheld" beside the program. A device path keeps only its file
// name inside that folder.
using System;
using System.IO;

namespace OpenNETCF.Desktop.Communication
{
    public class RAPI : IDisposable
    {
        private readonly string storage = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Handheld");

        public bool Connected { get; private set; }

        // The stand-in handheld is present when its folder exists.
        public bool DevicePresent { get { return Directory.Exists(storage); } }

        public void Connect()
        {
            if (!DevicePresent) throw new RAPIException("No handheld is connected.");
            Connected = true;
        }

        public void Disconnect() { Connected = false; }

        public void CopyFileToDevice(string localFileName, string remoteFileName, bool overwrite)
        {
            File.Copy(localFileName, OnDevice(remoteFileName), overwrite);
        }

        public void CopyFileFromDevice(string localFileName, string remoteFileName, bool overwrite)
        {
            File.Copy(OnDevice(remoteFileName), localFileName, overwrite);
        }

        public void Dispose() { Disconnect(); }

        private string OnDevice(string remoteFileName)
        {
            if (!Connected) throw new RAPIException("Not connected to the handheld.");
            return Path.Combine(storage, remoteFileName.Substring(remoteFileName.LastIndexOf('\\') + 1));
        }
    }

    public class RAPIException : Exception
    {
        public RAPIException(string message) : base(message) { }
    }
}

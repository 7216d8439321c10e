using System;
using System.Management;
using System.Windows.Forms;

namespace PocketReaderSetting
{
    class ComInfo
    {
        ManagementObject Device { get; }
        public string Name { get; }
        public string Id { get; }
        public string Port { get; }
        public ComInfo(ManagementObject obj)
        {
            Device = obj;
            Name = (obj.GetPropertyValue("Caption")).ToString();
            Id = (obj.GetPropertyValue("DeviceID")).ToString();

            var o = Name.LastIndexOf("(");
            Port = Name.Substring(o + 1, Name.Length - (o + 2));
        }
    }
}

/*
 * Wraps a WMI device object, reading its caption and device ID, and takes the port name from the
 * text inside the caption's last opening bracket.
 */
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
            Name = obj.GetPropertyValue("Caption").ToString();
            Id = obj.GetPropertyValue("DeviceID").ToString();

            var bracketIndex = Name.LastIndexOf("(");
            // For example, with the caption "X (COM3)" the bracket is at 2, so the port starts at
            // 3 with length 8-4=4, giving "COM3" and leaving out the closing bracket.
            Port = Name.Substring(bracketIndex + 1, Name.Length - (bracketIndex + 2));
        }
    }
}

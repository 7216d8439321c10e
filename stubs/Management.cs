// WMI (System.Management) の Win32_PnPEntity などのスタンドインです。
// クラスのインスタンスは、環境変数 WMI_<クラス名> が指すテキストファイルの各行 (プロパティを「名前=値」でタブ区切り) です。
using System.Collections.Generic;
using System.IO;

namespace System.Management
{
    /// <summary>
    /// WMIクラス
    /// </summary>
    public class ManagementClass
    {
        private readonly string className;

        public ManagementClass(string className)
        {
            this.className = className;
        }

        public List<ManagementObject> GetInstances()
        {
            var list = new List<ManagementObject>();
            var path = Environment.GetEnvironmentVariable("WMI_" + this.className);
            if (string.IsNullOrEmpty(path) || !File.Exists(path))
                return list;

            foreach (var line in File.ReadAllLines(path))
            {
                if (line.Trim().Length != 0)
                    list.Add(new ManagementObject(line));
            }
            return list;
        }
    }

    /// <summary>
    /// WMIクラスのインスタンス
    /// </summary>
    public class ManagementObject
    {
        private readonly Dictionary<string, string> properties = new Dictionary<string, string>();

        internal ManagementObject(string line)
        {
            foreach (var pair in line.Split('\t'))
            {
                var i = pair.IndexOf('=');
                if (i > 0)
                    this.properties[pair.Substring(0, i)] = pair.Substring(i + 1);
            }
        }

        public object GetPropertyValue(string name)
        {
            string value;
            // An unknown name gives null in this stub, unlike System.Management, which throws
            // ManagementException; values here are always strings, never typed WMI values.
            return this.properties.TryGetValue(name, out value) ? value : null;
        }
    }
}

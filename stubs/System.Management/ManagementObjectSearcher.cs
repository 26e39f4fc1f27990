// Stand-in for WMI (System.Management), which Mono does not implement. It answers the one query
// that EVRORA makes, "select * from Win32_PnPEntity": one device for each serial port file COM<n>
// in the current directory, which is where Mono opens a port named COMn.
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;

namespace System.Management
{
    /// <summary>
    /// A WMI query over the serial ports found in the current directory.
    /// </summary>
    public class ManagementObjectSearcher : IDisposable
    {
        private readonly string queryString;

        public ManagementObjectSearcher(string queryString)
        {
            this.queryString = queryString;
        }

        /// <summary>
        /// Runs the query: every COM&lt;n&gt; entry is a Win32_PnPEntity named "Serial Port (COMn)".
        /// </summary>
        public List<ManagementBaseObject> Get()
        {
            List<ManagementBaseObject> devices = new List<ManagementBaseObject>();
            if (!Regex.IsMatch(queryString, @"^select \* from Win32_PnPEntity$", RegexOptions.IgnoreCase))
            {
                return devices;
            }
            foreach (string path in Directory.GetFileSystemEntries(Directory.GetCurrentDirectory(), "COM*"))
            {
                string name = Path.GetFileName(path);
                if (Regex.IsMatch(name, @"^COM\d+$"))
                {
                    devices.Add(new ManagementBaseObject("Serial Port (" + name + ")"));
                }
            }
            return devices;
        }

        public void Dispose()
        {
        }
    }

    /// <summary>
    /// One device found by a query, with its Name property.
    /// </summary>
    public class ManagementBaseObject
    {
        public ManagementBaseObject(string name)
        {
            Properties = new Dictionary<string, PropertyData>();
            Properties["Name"] = new PropertyData(name);
        }

        public Dictionary<string, PropertyData> Properties { get; private set; }
    }

    /// <summary>
    /// One property value of a device.
    /// </summary>
    public class PropertyData
    {
        public PropertyData(object value)
        {
            Value = value;
        }

        public object Value { get; private set; }
    }
}

// Stand-in for System.Management (WMI), which Mono does not implement. Compiled into the program,
// it takes the place of Mono's for the one query the program makes: Win32_PhysicalMedia's
// SerialNumber, answered with this machine's disk serials (/sys/block/*/serial or device/serial),
// or, where the disks report none, the machine's stable id (/etc/machine-id).
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace System.Management
{
    public class ManagementObject
    {
        private readonly Dictionary<string, object> properties = new Dictionary<string, object>();

        public object this[string propertyName]
        {
            // An unknown name throws KeyNotFoundException here, whereas System.Management throws
            // ManagementException.
            get { return properties[propertyName]; }
            internal set { properties[propertyName] = value; }
        }
    }

    public class ManagementObjectCollection : IEnumerable
    {
        internal readonly List<ManagementObject> items = new List<ManagementObject>();

        public int Count { get { return items.Count; } }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }

    public class ManagementClass
    {
        private readonly string path;

        public ManagementClass(string path)
        {
            this.path = path;
        }

        public ManagementObjectCollection GetInstances()
        {
            // Any class other than Win32_PhysicalMedia throws here, whereas WMI answers for every
            // class it defines.
            if (path != "Win32_PhysicalMedia")
            {
                throw new ManagementException("Invalid class");
            }
            ManagementObjectCollection media = new ManagementObjectCollection();
            if (Directory.Exists("/sys/block"))
            {
                foreach (string disk in Directory.GetDirectories("/sys/block"))
                {
                    foreach (string file in new string[] { "serial", "device/serial" })
                    {
                        string serial = File.Exists(Path.Combine(disk, file)) ? File.ReadAllText(Path.Combine(disk, file)).Trim() : "";
                        if (serial != "")
                        {
                            ManagementObject medium = new ManagementObject();
                            medium["SerialNumber"] = serial;
                            media.items.Add(medium);
                        }
                    }
                }
            }
            if (media.Count == 0)
            {
                ManagementObject machine = new ManagementObject();
                machine["SerialNumber"] = File.ReadAllText("/etc/machine-id").Trim();
                media.items.Add(machine);
            }
            return media;
        }
    }

    public class ManagementException : SystemException
    {
        public ManagementException(string message) : base(message)
        {
        }
    }
}

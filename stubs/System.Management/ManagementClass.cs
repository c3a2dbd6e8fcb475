// Stand-in for Windows WMI (System.Management), whose Mono build throws NotImplementedException in
// ManagementClass.GetInstances(). Only the members the program calls. Win32_PNPEntity instances are
// this machine's USB serial devices, read from Linux's /sys/class/tty; any other class has none.
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace System.Management
{
    public class ManagementClass : IDisposable
    {
        private readonly string className;

        public ManagementClass(string path)
        {
            className = path;
        }

        public ManagementObjectCollection GetInstances()
        {
            var list = new List<ManagementObject>();
            const string ttyRoot = "/sys/class/tty";
            if (className == "Win32_PNPEntity" && Directory.Exists(ttyRoot))
            {
                foreach (string tty in Directory.GetDirectories(ttyRoot))
                {
                    // A USB serial device's tty links to .../usbN/<device>/<interface>/...: walk up
                    // from its device folder to the one holding idVendor and idProduct.
                    string dir = Path.Combine(tty, "device");
                    if (!Directory.Exists(dir)) continue;
                    dir = new DirectoryInfo(dir).FullName;
                    for (int up = 0; up < 4 && dir != null; up++, dir = Path.GetDirectoryName(dir))
                    {
                        string vendor = Path.Combine(dir, "idVendor");
                        if (!File.Exists(vendor)) continue;
                        string product = Path.Combine(dir, "product");
                        string port = "/dev/" + Path.GetFileName(tty);
                        var obj = new ManagementObject();
                        obj.Properties["DeviceID"] = "USB\\VID_" + File.ReadAllText(vendor).Trim().ToUpperInvariant()
                            + "&PID_" + File.ReadAllText(Path.Combine(dir, "idProduct")).Trim().ToUpperInvariant()
                            + "\\" + Path.GetFileName(dir);
                        obj.Properties["Name"] = (File.Exists(product) ? File.ReadAllText(product).Trim() : "USB Serial Device")
                            + " (" + port + ")";
                        list.Add(obj);
                        break;
                    }
                }
            }
            return new ManagementObjectCollection(list);
        }

        // Holds nothing to release; the program disposes it as it would WMI's.
        public void Dispose() { }
    }

    public class ManagementObject
    {
        internal readonly Dictionary<string, object> Properties = new Dictionary<string, object>();

        public object GetPropertyValue(string propertyName)
        {
            object value;
            return Properties.TryGetValue(propertyName, out value) ? value : null;
        }
    }

    public class ManagementObjectCollection : IEnumerable, IDisposable
    {
        private readonly List<ManagementObject> objects;

        internal ManagementObjectCollection(List<ManagementObject> objects)
        {
            this.objects = objects;
        }

        public ManagementObjectEnumerator GetEnumerator()
        {
            return new ManagementObjectEnumerator(objects.GetEnumerator());
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public void Dispose() { }

        public class ManagementObjectEnumerator : IEnumerator
        {
            private List<ManagementObject>.Enumerator inner;

            internal ManagementObjectEnumerator(List<ManagementObject>.Enumerator inner)
            {
                this.inner = inner;
            }

            public ManagementObject Current { get { return inner.Current; } }

            object IEnumerator.Current { get { return Current; } }

            public bool MoveNext() { return inner.MoveNext(); }

            public void Reset() { throw new NotSupportedException(); }
        }
    }
}

// Stand-in for WMI (System.Management), which Mono does not implement. It holds only what the
// program calls: the Win32_Processor class (the registration check in the MainForm constructor,
// Preferences.getuserID) and the Win32_LogicalDisk query (MainForm.getDriveSerial), both read
// from /proc.
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace System.Management
{
    public class ManagementClass
    {
        private readonly string path;

        public ManagementClass(string path)
        {
            this.path = path;
        }

        /// <summary>
        /// One Win32_Processor per physical processor in /proc/cpuinfo. Its ProcessorId is, on x86,
        /// CPUID leaf 1's EDX feature bits and EAX signature in hex, as WMI gives it, rebuilt from
        /// the flags, family, model and stepping; on Arm it is the main ID register (implementer,
        /// variant, architecture, part, revision) in hex.
        /// </summary>
        public ManagementObjectCollection GetInstances()
        {
            if (!path.Equals("Win32_Processor", StringComparison.OrdinalIgnoreCase))
                throw new NotSupportedException("The WMI stand-in has no class " + path);
            List<ManagementObject> processors = new List<ManagementObject>();
            List<string> seen = new List<string>();
            foreach (string block in Regex.Split(File.ReadAllText("/proc/cpuinfo"), @"\n\s*\n"))
            {
                Dictionary<string, string> fields = new Dictionary<string, string>();
                foreach (string line in block.Split('\n'))
                {
                    int colon = line.IndexOf(':');
                    if (colon > 0)
                        fields[line.Substring(0, colon).Trim()] = line.Substring(colon + 1).Trim();
                }
                string id;
                if (fields.ContainsKey("CPU implementer"))
                {
                    id = ((Convert.ToInt64(fields["CPU implementer"], 16) << 24) | (Convert.ToInt64(fields["CPU variant"], 16) << 20)
                        | (0xFL << 16) | (Convert.ToInt64(fields["CPU part"], 16) << 4) | long.Parse(fields["CPU revision"])).ToString("X8");
                }
                else if (fields.ContainsKey("cpu family"))
                {
                    int family = int.Parse(fields["cpu family"]), model = int.Parse(fields["model"]);
                    long eax = (Math.Max(family - 15, 0) << 20) | ((model >> 4) << 16) | (Math.Min(family, 15) << 8) | ((model & 0xF) << 4) | int.Parse(fields["stepping"]);
                    string[] edxBits = { "fpu", "vme", "de", "pse", "tsc", "msr", "pae", "mce", "cx8", "apic", "", "sep", "mtrr", "pge", "mca", "cmov",
                        "pat", "pse36", "pn", "clflush", "", "dts", "acpi", "mmx", "fxsr", "sse", "sse2", "ss", "ht", "tm", "ia64", "pbe" };
                    List<string> flags = new List<string>(fields["flags"].Split(' '));
                    long edx = 0;
                    for (int bit = 0; bit < edxBits.Length; bit++)
                    {
                        if (flags.Contains(edxBits[bit]))
                            edx |= 1L << bit;
                    }
                    id = edx.ToString("X8") + eax.ToString("X8");
                }
                else
                    continue;
                string physical;
                fields.TryGetValue("physical id", out physical);
                if (seen.Contains(physical + "/" + id))
                    continue;
                seen.Add(physical + "/" + id);
                processors.Add(new ManagementObject("ProcessorId", id));
            }
            return new ManagementObjectCollection(processors);
        }
    }

    public class SelectQuery
    {
        public SelectQuery(string className)
        {
            ClassName = className;
        }

        public string ClassName { get; private set; }
    }

    public class ManagementObjectSearcher
    {
        private readonly SelectQuery query;

        public ManagementObjectSearcher(SelectQuery query)
        {
            this.query = query;
        }

        /// <summary>
        /// One Win32_LogicalDisk per drive DriveInfo lists. Name is the drive's name; the
        /// VolumeSerialNumber is 8 hex digits hashed from that mount's device numbers and root in
        /// /proc/self/mountinfo, so it is the same on every run and differs between two mounts
        /// of different folders.
        /// </summary>
        public ManagementObjectCollection Get()
        {
            if (!query.ClassName.Equals("Win32_LogicalDisk", StringComparison.OrdinalIgnoreCase))
                throw new NotSupportedException("The WMI stand-in has no class " + query.ClassName);
            string[] mounts = File.ReadAllLines("/proc/self/mountinfo");
            List<ManagementObject> disks = new List<ManagementObject>();
            foreach (DriveInfo drive in DriveInfo.GetDrives())
            {
                string serial = null;
                foreach (string line in mounts)
                {
                    // Fields: mount id, parent id, major:minor, root, mount point (octal escapes), ...
                    string[] f = line.Split(' ');
                    if (Regex.Replace(f[4], @"\\([0-7]{3})", m => ((char)Convert.ToInt32(m.Groups[1].Value, 8)).ToString()) != drive.Name)
                        continue;
                    uint hash = 2166136261;
                    foreach (byte b in Encoding.UTF8.GetBytes(f[2] + " " + f[3]))
                        hash = (hash ^ b) * 16777619;
                    serial = hash.ToString("X8");
                }
                disks.Add(new ManagementObject("Name", drive.Name, "VolumeSerialNumber", serial));
            }
            return new ManagementObjectCollection(disks);
        }
    }

    public class ManagementObjectCollection : IEnumerable
    {
        private readonly List<ManagementObject> objects;

        internal ManagementObjectCollection(List<ManagementObject> objects)
        {
            this.objects = objects;
        }

        public IEnumerator GetEnumerator()
        {
            return objects.GetEnumerator();
        }
    }

    public class ManagementObject
    {
        internal ManagementObject(params object[] namesAndValues)
        {
            Properties = new PropertyDataCollection();
            for (int i = 0; i < namesAndValues.Length; i += 2)
                Properties.values[(string)namesAndValues[i]] = namesAndValues[i + 1];
        }

        public PropertyDataCollection Properties { get; private set; }
    }

    public class PropertyDataCollection
    {
        // WMI property names are not case-sensitive ("processorID" reads ProcessorId).
        internal readonly Dictionary<string, object> values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        public PropertyData this[string propertyName]
        {
            get { return new PropertyData(values[propertyName]); }
        }
    }

    public class PropertyData
    {
        internal PropertyData(object value)
        {
            Value = value;
        }

        public object Value { get; private set; }
    }
}

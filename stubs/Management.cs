// Stand-in for WMI (System.Management), which Mono leaves unimplemented. A query's class is read
// from this machine's Linux files: Win32_BaseBoard's Product from the DMI board name, and
// Win32_Processor's ProcessorId from /proc/cpuinfo, as CPUID leaf 1's EDX and EAX in hex. A class
// with nothing to read has no instances.
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace System.Management
{
    public class ManagementObjectSearcher
    {
        const string BoardName = "/sys/class/dmi/id/board_name";

        // CPUID leaf 1's EDX feature bits, from bit 0 up, as /proc/cpuinfo names them.
        static readonly string[] EdxFlags = { "fpu", "vme", "de", "pse", "tsc", "msr", "pae", "mce", "cx8", "apic", "", "sep",
            "mtrr", "pge", "mca", "cmov", "pat", "pse36", "pn", "clflush", "", "dts", "acpi", "mmx", "fxsr", "sse", "sse2", "ss",
            "ht", "tm", "ia64", "pbe" };

        readonly string className;

        public ManagementObjectSearcher(string queryString)
        {
            className = queryString.Substring(queryString.LastIndexOf(" from ", StringComparison.OrdinalIgnoreCase) + 6).Trim();
        }

        public ManagementObjectCollection Get()
        {
            var found = new List<ManagementObject>();
            if (className.Equals("Win32_BaseBoard", StringComparison.OrdinalIgnoreCase) && File.Exists(BoardName))
                found.Add(new ManagementObject("Product", File.ReadAllText(BoardName).Trim()));
            else if (className.Equals("Win32_Processor", StringComparison.OrdinalIgnoreCase) && File.Exists("/proc/cpuinfo"))
            {
                // One block a logical processor; WMI has one instance a physical one.
                var seen = new HashSet<string>();
                foreach (string block in File.ReadAllText("/proc/cpuinfo").Split(new[] { "\n\n" }, StringSplitOptions.RemoveEmptyEntries))
                {
                    var fields = block.Split('\n').Where(l => l.Contains(':')).ToLookup(l => l.Substring(0, l.IndexOf(':')).Trim(), l => l.Substring(l.IndexOf(':') + 1).Trim());
                    if (!fields["cpu family"].Any() || !seen.Add(fields["physical id"].FirstOrDefault() ?? ""))
                        continue;
                    int family = int.Parse(fields["cpu family"].First()), model = int.Parse(fields["model"].First());
                    uint eax = uint.Parse(fields["stepping"].First()) | (uint)(model & 0xF) << 4 | (uint)Math.Min(family, 0xF) << 8
                        | (uint)(model >> 4) << 16 | (uint)Math.Max(family - 0xF, 0) << 20;
                    var flags = new HashSet<string>(fields["flags"].FirstOrDefault()?.Split(' ') ?? new string[0]);
                    uint edx = 0;
                    for (int bit = 0; bit < 32; bit++)
                        if (flags.Contains(EdxFlags[bit]))
                            edx |= 1u << bit;
                    found.Add(new ManagementObject("ProcessorId", edx.ToString("X8") + eax.ToString("X8")));
                }
            }
            return new ManagementObjectCollection(found);
        }
    }

    public class ManagementObjectCollection : IEnumerable
    {
        readonly List<ManagementObject> objects;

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
        readonly string name;
        readonly object value;

        internal ManagementObject(string name, object value)
        {
            this.name = name;
            this.value = value;
        }

        public object this[string propertyName]
        {
            get { return string.Equals(propertyName, name, StringComparison.OrdinalIgnoreCase) ? value : throw new ArgumentException("Not found", propertyName); }
        }
    }
}

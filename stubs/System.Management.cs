// Stand-in for WMI: ProcessorId is read from this machine's /proc/cpuinfo.
using System.Collections.Generic;
using System.IO;
using System.Linq;
namespace System.Management
{
    class ManagementClass
    {
        public ManagementClass(string path)
        {
        }
        public ManagementObjectCollection GetInstances()
        {
            // Ignores the constructor's path, unlike WMI, which returns instances of the named
            // class.
            var id = File.ReadLines("/proc/cpuinfo").Select(l => l.Split(':')).First(p => p[0].Trim() == "model" || p[0].Trim() == "CPU part")[1].Trim();
            return new ManagementObjectCollection { new ManagementObject { Properties = { ["ProcessorId"] = new PropertyData { Value = id } } } };
        }
    }
    class ManagementObjectCollection : List<ManagementObject>
    {
    }
    class ManagementObject
    {
        public Dictionary<string, PropertyData> Properties = new Dictionary<string, PropertyData>();
    }
    class PropertyData
    {
        public object Value;
    }
}

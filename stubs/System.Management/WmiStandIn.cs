// STAND-IN for WMI (System.Management), a Windows host service that Mono leaves unimplemented.
// Only the members the program calls are here. It answers a Win32_PnPEntity query with one entity
// per serial port named in the WMI_SERIAL_PORTS setting (environment variable, ports separated by
// ';'), each reported as the programmer's USB serial chip (VID 1A86, PID 7523). The query's
// WHERE clause is not evaluated.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace System.Management
{
    public class ManagementObjectSearcher : IDisposable
    {
        private readonly string query;

        public ManagementObjectSearcher(string queryString)
        {
            query = queryString;
        }

        public ManagementObjectCollection Get()
        {
            if (query.IndexOf("Win32_PnPEntity", StringComparison.OrdinalIgnoreCase) < 0)
                throw new ManagementException("Invalid class");
            string ports = Environment.GetEnvironmentVariable("WMI_SERIAL_PORTS") ?? "";
            return new ManagementObjectCollection(ports.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries)
                .Select((port, i) => new ManagementBaseObject(new Dictionary<string, object>
                {
                    { "DeviceId", "USB\\VID_1A86&PID_7523\\" + (i + 1) },
                    { "Name", "USB-SERIAL CH340 (" + port.Trim() + ")" },
                })).ToList());
        }

        public void Dispose() { }
    }

    public class ManagementObjectCollection : IEnumerable<ManagementBaseObject>
    {
        private readonly List<ManagementBaseObject> items;

        internal ManagementObjectCollection(List<ManagementBaseObject> items)
        {
            this.items = items;
        }

        public IEnumerator<ManagementBaseObject> GetEnumerator() { return items.GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class ManagementBaseObject
    {
        internal ManagementBaseObject(Dictionary<string, object> values)
        {
            Properties = new PropertyDataCollection(values);
        }

        public PropertyDataCollection Properties { get; private set; }
    }

    public class PropertyDataCollection
    {
        private readonly Dictionary<string, object> values;

        internal PropertyDataCollection(Dictionary<string, object> values)
        {
            this.values = new Dictionary<string, object>(values, StringComparer.OrdinalIgnoreCase);
        }

        public PropertyData this[string propertyName]
        {
            get
            {
                if (!values.ContainsKey(propertyName))
                    throw new ManagementException("Not found");
                return new PropertyData(values[propertyName]);
            }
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

    public class ManagementException : Exception
    {
        public ManagementException(string message) : base(message) { }
    }
}

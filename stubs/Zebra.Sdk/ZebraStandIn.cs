// STAND-IN for the Zebra printer SDK (Zebra.Sdk.*), which no package registry serves.
// Only the members the program calls are here. Discovery lists the printers named in the
// ZEBRA_PRINTERS setting (environment variable, names separated by ';'); a connection appends
// what it is sent to "<ZEBRA_OUTPUT_DIR>/<printer name>.zpl" (default folder: zebra-output
// beside the program), so each printed label can be read back.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Zebra.Sdk.Comm
{
    public interface Connection
    {
        void Open();
        void Write(byte[] data);
        void Close();
    }

    public class DriverPrinterConnection : Connection
    {
        private readonly string printerName;
        private FileStream output;

        public DriverPrinterConnection(string printerName)
        {
            this.printerName = printerName;
        }

        public void Open()
        {
            if (!Printer.Discovery.UsbDiscoverer.GetZebraDriverPrinters().Any(p => p.PrinterName == printerName))
                throw new ConnectionException("Printer not found: " + printerName);
            string folder = Environment.GetEnvironmentVariable("ZEBRA_OUTPUT_DIR");
            if (string.IsNullOrEmpty(folder))
                folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "zebra-output");
            Directory.CreateDirectory(folder);
            output = new FileStream(Path.Combine(folder, printerName + ".zpl"), FileMode.Append, FileAccess.Write);
        }

        public void Write(byte[] data)
        {
            if (output == null)
                throw new ConnectionException("Connection is not open");
            output.Write(data, 0, data.Length);
            output.Flush();
        }

        public void Close()
        {
            if (output != null)
                output.Dispose();
            output = null;
        }
    }

    public class ConnectionException : Exception
    {
        public ConnectionException(string message) : base(message) { }
    }
}

namespace Zebra.Sdk.Printer
{
}

namespace Zebra.Sdk.Printer.Discovery
{
    public class DiscoveredPrinterDriver
    {
        public DiscoveredPrinterDriver(string printerName)
        {
            PrinterName = printerName;
        }

        public string PrinterName { get; private set; }
    }

    public static class UsbDiscoverer
    {
        public static List<DiscoveredPrinterDriver> GetZebraDriverPrinters()
        {
            string names = Environment.GetEnvironmentVariable("ZEBRA_PRINTERS") ?? "";
            return names.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(n => new DiscoveredPrinterDriver(n.Trim())).ToList();
        }
    }
}

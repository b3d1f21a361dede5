using System;
using System.Collections.Generic;
using Zebra.Sdk.Comm;
using Zebra.Sdk.Printer.Discovery;
using Zebra.Sdk.Printer;

namespace SolteVio.Help
{
    public static class ZebraPrinterHelper
    {
        /// <summary>
        /// Get list of connected Zebra printers via USB.
        /// </summary>
        public static List<DiscoveredPrinterDriver> GetZebraDevicePrinters()
        {
            var deviceDrivers = new List<DiscoveredPrinterDriver>();
            // Any exception from discovery is swallowed, so callers get an empty or partial list
            // instead of an error and cannot tell failure from no printers.
            try
            {
                // Lists printers installed as Zebra printer drivers on this computer.
                foreach (DiscoveredPrinterDriver driver in UsbDiscoverer.GetZebraDriverPrinters())
                {
                    deviceDrivers.Add(driver);
                }
            }
            catch (Exception)
            {
                // USB discovery failure
            }

            return deviceDrivers;
        }

        /// <summary>
        /// Create DriverPrinterConnection by printer name.
        /// </summary>
        public static Connection CreatePrinterConnection(string printerName)
        {
            // Nothing is checked or opened here; the name must match an installed printer driver.
            return new DriverPrinterConnection(printerName);
        }
    }
}

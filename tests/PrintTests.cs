/*
 * Checks label printing during Write All. Each write with the print box checked appends one ZPL
 * label to the file named after the printer in ZEBRA_OUTPUT_DIR and raises the stored serial
 * number by one. A write with the box cleared adds no label. The output directory is new for each
 * run, so the file holds only this test's labels.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using SolteVio.Help;
using Tests.Support;
using Xunit;

namespace Tests
{
    public class PrintTests
    {
        [Fact]
        public void WriteAllPrintsOneLabelOfThePanelPerWriteOnlyWhilePrintIsChecked()
        {
            Settings.Reset();
            string output = Path.Combine(Path.GetTempPath(), "labels-" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("ZEBRA_PRINTERS", "Test Printer");
            Environment.SetEnvironmentVariable("ZEBRA_OUTPUT_DIR", output);
            string labels = Path.Combine(output, "Test Printer.zpl");
            using (StandIn standIn = new StandIn(16))
            using (PanelHost host = new PanelHost(standIn))
            {
                host.ReadAll();
                // This is the serial number before any label; the first label carries counter + 1,
                // e.g. 41 gives SN:00042.
                int counter = new Configure().GetSerialNumber();
                Ui.Run(() =>
                {
                    // The printer name matches the one listed in ZEBRA_PRINTERS, so labels go to
                    // Test Printer.zpl.
                    host.Panel.SetPrinterDriverName("Test Printer");
                    host.Control<TextBox>("txtLbrCurrentLevel2").Text = "800";
                    host.Control<TextBox>("txtLBRPrintPartNumber").Text = "PN-7";
                    host.Control<CheckBox>("ckbLBREnablePrint").Checked = true;
                });
                host.WriteAll();
                host.WriteAll();
                // The day of year as three digits, a comma and the two-digit year, printed just
                // before SN.
                string day = DateTime.Now.DayOfYear.ToString("D3") + "," + DateTime.Now.Year % 100;
                // Splits between a label's closing ^XZ and the next ^XA, so each piece is one
                // label.
                string[] printed = Regex.Split(File.ReadAllText(labels), @"(?<=\^XZ)(?=\^XA)");
                Assert.Equal(2, printed.Length);
                Assert.Contains("^FD PN-7^FS", printed[0]);
                // The current field joins three levels; the middle one is the 800 typed into level
                // 2 above.
                Assert.Contains("^FD 1000/800/500mA^FS", printed[0]);
                Assert.Contains("^FD " + day + " SN:" + (counter + 1).ToString("D5") + "^FS", printed[0]);
                Assert.Contains(" SN:" + (counter + 2).ToString("D5") + "^FS", printed[1]);
                Assert.Equal(counter + 2, new Configure().GetSerialNumber());

                Ui.Run(() => host.Control<CheckBox>("ckbLBREnablePrint").Checked = false);
                host.WriteAll();
                Assert.Equal("PASS", host.Result);
                // There are still two labels, so the third write printed nothing.
                Assert.Equal(2, Regex.Matches(File.ReadAllText(labels), @"\^XA").Count);
            }
        }
    }
}

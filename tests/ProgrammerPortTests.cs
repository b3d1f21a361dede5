/*
 * Tests how programmer ports are found and kept. Common.GetAllProgramerPortNames takes its names
 * from WMI_SERIAL_PORTS. The port configuration dialog saves its choices to the settings file and
 * MainForm reconnects to them. With programmer type 1 saved, the voltage dimming panel follows
 * whether a simulator answers on the port. Each environment variable is set before the MainForm or
 * call that uses it.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Model;
using SolteVio;
using SolteVio.Help;
using Tests.Support;
using Xunit;

namespace Tests
{
    public class ProgrammerPortTests
    {
        [Fact]
        public void ProgrammerPortsAreTheNamesInTheUsbSerialEntities()
        {
            Environment.SetEnvironmentVariable("WMI_SERIAL_PORTS", "COM7;/tmp/ttyUSB1");
            // The names come back in the order given in the semicolon-separated value.
            Assert.Equal(new[] { "COM7", "/tmp/ttyUSB1" }, Common.GetAllProgramerPortNames());
        }

        [Fact]
        public void PortConfigurationSavesTheChoicesAndMainFormReconnects()
        {
            Settings.Reset();
            Environment.SetEnvironmentVariable("ZEBRA_PRINTERS", "Test Printer");
            using (StandIn standIn = new StandIn(21))
            {
                Environment.SetEnvironmentVariable("WMI_SERIAL_PORTS", standIn.PcPort);
                MainForm main = Ui.Run(() => { MainForm f = new MainForm(); f.Show(); return f; });
                int ticks = 0;
                // Declared first and assigned next, so the lambda can pass itself to Ui.OnForm
                // again.
                Action<CommunicationConfiguration> save = null;
                save = dialog =>
                {
                    // The dialog fills its lists in the background and is enabled when done.
                    if (!dialog.Enabled && ++ticks < 50)
                    {
                        // The handler re-queues itself at most 49 times while the dialog stays
                        // disabled (ticks 1 to 49); after that the assert below fails.
                        Ui.OnForm(save);
                        return;
                    }
                    Assert.True(dialog.Enabled);
                    Assert.Equal(standIn.PcPort, Ui.Get<ComboBox>(dialog, "cmbSerialPort").Text);
                    Assert.Equal(2, Ui.Get<ComboBox>(dialog, "cmbLableSize").Items.Count);
                    // Index 1 is saved as PrintingLableSize="1", which is checked in the file
                    // below.
                    Ui.Get<ComboBox>(dialog, "cmbLableSize").SelectedIndex = 1;
                    Ui.Call(dialog, "btnSavePortInfo_Click", null, EventArgs.Empty);
                };
                Ui.OnForm(save);
                Ui.Run(() => Ui.Call(main, "tsbPortConfiguration_Click", null, EventArgs.Empty));
                Ui.Run(() =>
                {
                    // After the save, the status bar shows the chosen port as active and the
                    // printer from ZEBRA_PRINTERS.
                    Assert.Equal(standIn.PcPort + " Active", Ui.Get<ToolStripStatusLabel>(main, "tsslComPort").Text);
                    Assert.Equal("Test Printer", Ui.Get<ToolStripStatusLabel>(main, "tsslPrinterDriverName").Text);
                    main.Close();
                });
                // The settings file is read after the form closes; the saved XML must carry port,
                // parity, baud rate, printer, label size and programmer type 0.
                string saved = File.ReadAllText(Settings.FilePath);
                Assert.Contains("portname=\"" + standIn.PcPort + "\" parity=\"0\" baudrate=\"19200\"", saved);
                Assert.Contains("printerName=\"Test Printer\"", saved);
                Assert.Contains("PrintingLableSize=\"1\"", saved);
                Assert.Contains("<programmerType Type=\"0\" />", saved);
            }
            Settings.Reset();
        }

        [Fact]
        public void AutomaticRecognitionFindsTheProgrammerAndLosesItWhenItStops()
        {
            Settings.Reset();
            // Programmer type 1 is saved before MainForm is built; with no simulator running on
            // the port, the panel must become disabled.
            new Configure().SaveProgrammerType(1);
            using (StandIn standIn = new StandIn())
            {
                Environment.SetEnvironmentVariable("WMI_SERIAL_PORTS", standIn.PcPort);
                MainForm main = Ui.Run(() => { MainForm f = new MainForm(); f.Show(); return f; });
                VoltageDimmingPanel panel = Ui.Get<VoltageDimmingPanel>(main, "voltageDimmingPanel");
                Assert.True(Ui.WaitFor(() => !panel.Enabled));
                // Starting simulator 21 on the same port enables the panel, and stopping it
                // disables the panel again.
                standIn.StartSimulator(21);
                Assert.True(Ui.WaitFor(() => panel.Enabled));
                standIn.StopSimulator();
                Assert.True(Ui.WaitFor(() => !panel.Enabled));
                Ui.Run(() => main.Close());
            }
            Settings.Reset();
        }
    }
}

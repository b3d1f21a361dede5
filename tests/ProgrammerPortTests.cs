using System;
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
            Assert.Equal(new[] { "COM7", "/tmp/ttyUSB1" }, Common.GetAllProgramerPortNames());
        }

        [Fact]
        public void AutomaticRecognitionFindsTheProgrammerAndLosesItWhenItStops()
        {
            Settings.Reset();
            new Configure().SaveProgrammerType(1);
            using (StandIn standIn = new StandIn())
            {
                Environment.SetEnvironmentVariable("WMI_SERIAL_PORTS", standIn.PcPort);
                MainForm main = Ui.Run(() => { MainForm f = new MainForm(); f.Show(); return f; });
                VoltageDimmingPanel panel = Ui.Get<VoltageDimmingPanel>(main, "voltageDimmingPanel");
                Assert.True(Ui.WaitFor(() => !panel.Enabled));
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

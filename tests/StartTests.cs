/*
 * Opens MainForm against a simulated device linked as COM1 and checks the port status, the loaded
 * panel and the printer-driver label.
 */
using System;
using System.IO;
using System.Windows.Forms;
using SolteVio;
using Tests.Support;
using Xunit;

namespace Tests
{
    public class StartTests
    {
        [Fact]
        public void MainFormOpensWithThePanelAndThePortActive()
        {
            // Starts from default settings with no cached port.
            Settings.Reset();
            // The program's end of the pair is linked as a file named COM1 in the working
            // directory.
            using (new StandIn(21, Path.Combine(Environment.CurrentDirectory, "COM1")))
            {
                MainForm form = Ui.Run(() => { MainForm f = new MainForm(); f.Show(); return f; });
                Assert.True(Ui.WaitFor(() => Ui.Get<ToolStripStatusLabel>(form, "tsslComPort").Text == "COM1 Active"));
                Ui.Run(() =>
                {
                    Assert.IsType<VoltageDimmingPanel>(Ui.Get<Panel>(form, "pnMainPanel").Controls[0]);
                    Assert.Equal("No printer driver", Ui.Get<ToolStripStatusLabel>(form, "tsslPrinterDriverName").Text);
                    form.Close();
                });
            }
        }
    }
}

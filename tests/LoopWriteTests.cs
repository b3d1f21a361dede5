/*
 * Checks that loop write keeps sending write frames to the simulator until its button is pressed a
 * second time. The write count comes from the simulator log. The test logs in and reads first,
 * toggles loop write on and off, then compares the count before and after a pause.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using SolteVio;
using Tests.Support;
using Xunit;

namespace Tests
{
    public class LoopWriteTests
    {
        /// <summary>
        /// Counts log entries carrying this byte sequence; each one is a write frame the simulator
        /// received.
        /// </summary>
        private static int Writes(StandIn standIn)
        {
            return Regex.Matches(standIn.SimulatorLog, "RX 68 10 01 00 ").Count;
        }

        [Fact]
        public void LoopWriteRepeatsUntilStopped()
        {
            Settings.Reset();
            using (StandIn standIn = new StandIn(21, Path.Combine(Environment.CurrentDirectory, "COM1")))
            {
                MainForm main = Ui.Run(() => { MainForm f = new MainForm(); f.Show(); return f; });
                Ui.OnForm<LoginForm>(form =>
                {
                    Ui.Get<TextBox>(form, "txtPassword").Text = "adp12346";
                    Ui.Call(form, "btnLogin_Click", null, EventArgs.Empty);
                });
                Ui.Run(() => Ui.Call(main, "tsmLogin_Click", null, EventArgs.Empty));
                Ui.Run(() => Ui.Call(main, "tsbRead_Click", null, EventArgs.Empty));

                Ui.Run(() => Ui.Call(main, "tsbLoopWrite_Click", null, EventArgs.Empty));
                Assert.True(Ui.WaitFor(() => Writes(standIn) >= 2, 15000));
                Ui.Run(() => Ui.Call(main, "tsbLoopWrite_Click", null, EventArgs.Empty));
                // Waits for the panel to release its communication lock, so a write already under
                // way finishes before the count is taken.
                Ui.WaitFor(() => !Ui.Get<VoltageDimmingPanel>(main, "voltageDimmingPanel").GetCommunicationLockFlag());
                int writes = Writes(standIn);
                // Four seconds with no new matches shows the loop has stopped, and the button text
                // is back to its idle label.
                Thread.Sleep(4000);
                Assert.Equal(writes, Writes(standIn));
                Assert.Equal("Loop Write", Ui.Run(() => Ui.Get<ToolStripButton>(main, "tsbLoopWrite").Text));
                Ui.Run(() => main.Close());
            }
        }
    }
}

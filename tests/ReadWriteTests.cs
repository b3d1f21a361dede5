/*
 * Runs Read All and Write All through PanelHost against simulators of many series. It also checks
 * that changed values round-trip, that a write to a different driver than the one read is refused,
 * and that an out-of-range current blocks the write. Each test gets its own StandIn and PanelHost,
 * disposed in reverse order by the nested using blocks.
 */
using System;
using System.Windows.Forms;
using Tests.Support;
using Xunit;

namespace Tests
{
    public class ReadWriteTests
    {
        /// <summary>Every profile of the stand-in: each series, and driver type 4 of G2 (33).</summary>
        public static TheoryData<int, int> Series()
        {
            // Each series gets driver type 0, and series 33 also runs with driver type 4, giving
            // one extra case.
            TheoryData<int, int> data = new TheoryData<int, int>();
            foreach (int series in new[] { 1, 3, 4, 6, 7, 8, 10, 16, 17, 18, 19, 20, 21, 23, 24, 25, 26, 27, 28, 33, 34, 35, 36, 37 })
                data.Add(series, 0);
            data.Add(33, 4);
            return data;
        }

        [Theory]
        [MemberData(nameof(Series))]
        public void ReadAllThenWriteAllPassesForEverySeries(int series, int driverType)
        {
            using (StandIn standIn = new StandIn(series, null, driverType))
            using (PanelHost host = new PanelHost(standIn))
            {
                host.ReadAll();
                Assert.Equal("Read All Parameters Success", host.Status);
                // The firmware text must be two digits, a dot and two digits.
                Assert.Matches(@"^FW Version: \d\d\.\d\d$", host.FirmwareVersion);
                host.WriteAll();
                Assert.Equal("PASS", host.Result);
            }
        }

        [Theory]
        [InlineData(37, "txtCVCCOoutputCurrent", "1000", "1200")]
        [InlineData(35, "cmbDMXDimmingCurve", "Customer", "Linear")]
        public void ChangedFieldIsWrittenAndReadBack(int series, string field, string read, string changed)
        {
            using (StandIn standIn = new StandIn(series))
            using (PanelHost host = new PanelHost(standIn))
            {
                host.ReadAll();
                // Looked up as a plain Control so one test covers a text box and a combo box; Text
                // is read and set through Ui.Run.
                Control control = host.Control<Control>(field);
                Assert.Equal(read, Ui.Run(() => control.Text));
                Ui.Run(() => control.Text = changed);
                host.WriteAll();
                Assert.Equal("PASS", host.Result);
                // Clearing the field first makes the final read prove that the value came back
                // from the device.
                Ui.Run(() => control.Text = "");
                host.ReadAll();
                Assert.Equal(changed, Ui.Run(() => control.Text));
            }
        }

        [Fact]
        public void WriteToAnotherDriverIsRefusedAndFreesTheLink()
        {
            using (StandIn standIn = new StandIn(21))
            using (PanelHost host = new PanelHost(standIn))
            {
                host.ReadAll();
                // Switching to series 23 after reading series 21 makes the write target a
                // different driver.
                standIn.StopSimulator();
                standIn.StartSimulator(23);
                Assert.ThrowsAny<Exception>(() => host.WriteAll());
                Assert.Equal("Target Driver Information Error", host.Result);
                // After the exception the panel must have released its communication lock.
                Assert.False(Ui.Run(() => host.Panel.GetCommunicationLockFlag()));
            }
        }

        [Fact]
        public void OutOfRangeCurrentIsRefusedAndNothingIsWritten()
        {
            using (StandIn standIn = new StandIn(21))
            using (PanelHost host = new PanelHost(standIn))
            {
                host.ReadAll();
                Ui.Messages.Clear();
                // The value 1501 must be refused for level 1.
                Ui.Run(() => host.Control<TextBox>("txtLbrCurrentLevel1").Text = "1501");
                host.WriteAll();
                Assert.Contains("Level 1 Current Value Wrong", Ui.Messages);
                // No write result is set, and the log has no received frame starting 68 10, the
                // bytes the write frames above begin with.
                Assert.Null(host.Result);
                Assert.DoesNotContain("RX 68 10", standIn.SimulatorLog);
            }
        }
    }
}

/*
 * Tests the customer dimming curves of the Winline series (1 and 4), the DMX series (35), the G2
 * series (33, driver type 4) and the A2B series (10). Each round-trip test opens a StandIn device,
 * reads a curve into a fresh UartProtocolParameter, changes its first and last points, writes it,
 * then reads into a second parameter so the values can only have come from the device. The Excel
 * test drives the EditCustomerCurve form through the Ui helpers, and the refusal tests type an
 * out-of-range level into each editor's grid with no device connected.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Model;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using SolteVio;
using Tests.Support;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The customer dimming curves: read and written through the Model against the stand-in, and
    /// refused by each editor when a level is over the maximum.
    /// </summary>
    public class CustomerCurveTests
    {
        /// <summary>Runs body with a UartProtocolImplement on the stand-in's port for series.</summary>
        private static void WithDevice(int series, Action<UartProtocolImplement> body, int driverType = 0)
        {
            // The StandIn answers as a device of the given series and driver type and is disposed
            // once the body has run.
            using (StandIn standIn = new StandIn(series, null, driverType))
            {
                // CheckConnect must succeed before the body runs, and Disconnect sits in finally
                // so the port is released even when an assertion in the body throws.
                ProtocolFrameImplement frame = standIn.ConnectFrame();
                Assert.True(frame.CheckConnect(null));
                try { body(new UartProtocolImplement(frame)); }
                finally { frame.Disconnect(null); }
            }
        }

        [Theory]
        [InlineData(1, 2)]
        [InlineData(4, 4)]
        public void WinlineCurveIsReadWrittenAndReadBack(int series, int channels)
        {
            WithDevice(series, uart =>
            {
                UartProtocolParameter parameter = new UartProtocolParameter { LedSeries = (byte)series, ChannleNumber = (byte)channels };
                uart.ReadCustomerDimmingCurve(parameter);
                Assert.Equal(500, parameter.CustomerDimmingCurve.Count);
                // The StandIn's Winline curve holds i * 20 at point i on every channel, so point 1
                // is 20 and point 500 is 10000.
                for (int ch = 1; ch <= channels; ch++)
                    Assert.Equal(Enumerable.Range(1, 500).Select(i => (i * 20).ToString()), parameter.CustomerDimmingCurve.Select(p => p.GetChannelValue(ch)));

                // Only the first point of channel 1 and the last point of the last channel change,
                // so the read-back shows that both ends of the curve are written.
                parameter.CustomerDimmingCurve[0].SetChannelValue(1, "4321");
                parameter.CustomerDimmingCurve[499].SetChannelValue(channels, "7");
                uart.WriteCustomerDimmingCurve(parameter);

                UartProtocolParameter again = new UartProtocolParameter { LedSeries = (byte)series, ChannleNumber = (byte)channels };
                uart.ReadCustomerDimmingCurve(again);
                Assert.Equal("4321", again.CustomerDimmingCurve[0].GetChannelValue(1));
                Assert.Equal("7", again.CustomerDimmingCurve[499].GetChannelValue(channels));
                // Point index 1 is still 2 * 20 = 40, which shows the write left the untouched
                // points as they were.
                Assert.Equal("40", again.CustomerDimmingCurve[1].GetChannelValue(1));
            });
        }

        /// <summary>
        /// The Winline editor reads the curve, exports it into the series' Excel template and loads
        /// the file back over changed points (ExcelHelp through OleDb).
        /// </summary>
        [Theory]
        [InlineData(1, 2, new[] { "LightCurve", "CCTCurve" })]
        [InlineData(4, 4, new[] { "Curve1", "Curve2", "Curve3", "Curve4" })]
        public void EditCustomerCurveExportsAndLoadsTheCurve(int series, int channels, string[] header)
        {
            WithDevice(series, uart =>
            {
                UartProtocolParameter parameter = new UartProtocolParameter { LedSeries = (byte)series, ChannleNumber = (byte)channels };
                EditCustomerCurve editor = Ui.Run(() => new EditCustomerCurve(uart, table => { }, parameter));
                // The templates are found beside the exe; under the test host they are in the source tree.
                typeof(EditCustomerCurve).GetField("exelDimmingCurveFilePath", BindingFlags.Instance | BindingFlags.NonPublic)
                    .SetValue(editor, Path.Combine(StandIn.Root, "SolteVio", "Excel", "template_"));
                // A unique file name in the temp folder keeps parallel or repeated runs from
                // sharing a file.
                string file = Path.Combine(Path.GetTempPath(), "curve-" + Guid.NewGuid().ToString("N") + ".xls");
                List<string> curve = Enumerable.Range(1, 500).Select(i => (i * 20).ToString()).ToList();  // the stand-in's curve
                // Messages is locked whenever it is touched; clearing it here means only this
                // test's message boxes are checked.
                lock (Ui.Messages)
                    Ui.Messages.Clear();
                try
                {
                    // The read fills the parameter and the grid from the device before anything is
                    // exported.
                    Ui.Run(() => { editor.Show(); Ui.Call(editor, "btnRead_Click", null, EventArgs.Empty); });
                    // The file path is handed to Ui.OnFileDialog before each click that asks for a
                    // file.
                    Ui.OnFileDialog(file);
                    Ui.Run(() => Ui.Call(editor, "btnExport_Click", null, EventArgs.Empty));
                    // No message means the export finished without an error box.
                    Assert.Empty(Ui.Messages);

                    using (FileStream stream = File.OpenRead(file))
                    {
                        ISheet sheet = new HSSFWorkbook(stream).GetSheet("Sheet1");
                        // LastRowNum is zero-based, so 500 means a header row at row 0 and 500
                        // data rows after it.
                        Assert.Equal(500, sheet.LastRowNum);
                        // The header cells come from the series' template, so each series has its
                        // own column names.
                        Assert.Equal(header, sheet.GetRow(0).Cells.Select(cell => cell.StringCellValue));
                        for (int ch = 1; ch <= channels; ch++)
                            Assert.Equal(curve, Enumerable.Range(1, 500).Select(r => sheet.GetRow(r).GetCell(ch - 1).StringCellValue));
                    }

                    // The points are changed in memory so that a successful load has to put the
                    // exported values back over them.
                    parameter.CustomerDimmingCurve[0].SetChannelValue(1, "4321");
                    parameter.CustomerDimmingCurve[499].SetChannelValue(channels, "7");
                    Ui.OnFileDialog(file);
                    Ui.Run(() => Ui.Call(editor, "btnLoad_Click", null, EventArgs.Empty));
                    Assert.Empty(Ui.Messages);
                    for (int ch = 1; ch <= channels; ch++)
                        Assert.Equal(curve, parameter.CustomerDimmingCurve.Select(p => p.GetChannelValue(ch)));
                    // Row 0, cell 0 of the grid is point 1 of channel 1, which is 1 * 20.
                    Assert.Equal("20", Ui.Run(() => Ui.Get<DataGridView>(editor, "dgvCustomerDimmingCurve").Rows[0].Cells[0].Value));
                }
                finally
                {
                    Ui.Run(() => editor.Close());
                    File.Delete(file);
                }
            });
        }

        [Fact]
        public void DmxCurveIsReadWrittenAndReadBack()
        {
            WithDevice(35, uart =>
            {
                // The DMX curve holds 100 points of i * 10 against a maximum of 1000, read only
                // after both ReadDMXDimmingCurve and ReadAllCustomerCurveParameter.
                UartProtocolParameter parameter = new UartProtocolParameter { LedSeries = Common.DMX_SERIES, DriverTypeInfo = 1 };
                uart.ReadDMXDimmingCurve(parameter);
                uart.ReadAllCustomerCurveParameter(parameter);
                Assert.Equal(1000, parameter.DMXCustomerCurveMaxValue);
                Assert.Equal(Enumerable.Range(1, 100).Select(i => (ushort)(i * 10)), parameter.DMXCustomerCurveData);

                parameter.DMXCustomerCurveData[0] = 15;
                parameter.DMXCustomerCurveData[99] = 999;
                uart.WriteAllCustomerCurveParameter(parameter);

                UartProtocolParameter again = new UartProtocolParameter { LedSeries = Common.DMX_SERIES, DriverTypeInfo = 1 };
                uart.ReadDMXDimmingCurve(again);
                uart.ReadAllCustomerCurveParameter(again);
                // Comparing the whole array checks the 98 unchanged points as well as the two
                // edited ones.
                Assert.Equal(parameter.DMXCustomerCurveData, again.DMXCustomerCurveData);
                Assert.Equal(15, again.DMXCustomerCurveData[0]);
            });
        }

        [Fact]
        public void G2CurveIsReadWrittenAndReadBack()
        {
            // Driver type 4 is passed to the StandIn, the last argument of WithDevice.
            WithDevice(33, uart =>
            {
                UartProtocolParameter parameter = new UartProtocolParameter { LedSeries = Common.G2_SERIES, DriverTypeInfo = Common.G2_SERIES_DC_DC_DIM_1CH };
                uart.ReadLBRDimmingCurve(parameter);
                uart.ReadAllCustomerCurveParameter(parameter);
                Assert.Equal(4095, parameter.G2CustomerCurveMaxValue);
                // The integer division truncates: point 1 is 4095 / 100 = 40 and point 100 is
                // 4095.
                Assert.Equal(Enumerable.Range(1, 100).Select(i => (ushort)(i * 4095 / 100)), parameter.G2CustomerCurveData);

                parameter.G2CustomerCurveData[0] = 15;
                parameter.G2CustomerCurveData[99] = 4000;
                uart.WriteAllCustomerCurveParameter(parameter);

                UartProtocolParameter again = new UartProtocolParameter { LedSeries = Common.G2_SERIES, DriverTypeInfo = Common.G2_SERIES_DC_DC_DIM_1CH };
                uart.ReadLBRDimmingCurve(again);
                uart.ReadAllCustomerCurveParameter(again);
                Assert.Equal(parameter.G2CustomerCurveData, again.G2CustomerCurveData);
                Assert.Equal(4000, again.G2CustomerCurveData[99]);
            }, 4);
        }

        [Fact]
        public void A2BCurveIsReadWrittenAndReadBack()
        {
            WithDevice(10, uart =>
            {
                UartProtocolParameter parameter = new UartProtocolParameter();
                uart.ReadA2BCustomerCurveData(parameter);
                // The A2B curve has 1024 points rising to 1000, rounded: point 1 is round(0.977) =
                // 1 and point 1023 is 1000.
                Assert.Equal(Enumerable.Range(0, 1024).Select(i => (ushort)Math.Round(i * 1000 / 1023.0)), parameter.A2BCustomerDimmingCurveData);

                parameter.A2BCustomerDimmingCurveData[0] = 500;
                parameter.A2BCustomerDimmingCurveData[1023] = 3;
                uart.WriteA2BCustomerDimmingCurve(parameter);

                UartProtocolParameter again = new UartProtocolParameter();
                uart.ReadA2BCustomerCurveData(again);
                Assert.Equal(parameter.A2BCustomerDimmingCurveData, again.A2BCustomerDimmingCurveData);
                Assert.Equal(500, again.A2BCustomerDimmingCurveData[0]);
            });
        }

        /// <summary>
        /// Shows the editor, types value into the grid's cell (row, column) as a user would, clicks
        /// Write and returns the messages shown. No device is connected: a write that got past the
        /// check would end in the progress form's error message instead.
        /// </summary>
        private static List<string> TypeAndWrite(Form editor, int row, int column, string value)
        {
            lock (Ui.Messages)
                Ui.Messages.Clear();
            Ui.Run(() =>
            {
                editor.Show();
                DataGridView grid = Ui.Get<DataGridView>(editor, "dgvCustomerDimmingCurve");
                // Setting CurrentCell before BeginEdit(true) opens that cell's editing control,
                // and the two asserts make sure the edit both started and was committed.
                grid.CurrentCell = grid.Rows[row].Cells[column];
                Assert.True(grid.BeginEdit(true));
                // Setting the editing control's Text and then calling EndEdit commits the value
                // through the grid, as typing would.
                grid.EditingControl.Text = value;
                Assert.True(grid.EndEdit());
                // The Save button's handler is called directly with a null sender, and the form is
                // closed in the same UI call.
                Ui.Call(editor, "btnSave_Click", null, EventArgs.Empty);
                editor.Close();
            });
            // A copy is returned under the lock so later changes to Messages cannot affect the
            // caller's list.
            lock (Ui.Messages)
                return Ui.Messages.ToList();
        }

        /// <summary>
        /// The frame gets a null port, so any write that passed the editor's check would fail.
        /// </summary>
        private static UartProtocolImplement Unconnected() => new UartProtocolImplement(new ProtocolFrameImplement(null));

        /// <summary>A level over the maximum is refused; one that is no level at all is refused with its error.</summary>
        [Theory]
        [InlineData("10001", "The curve data out of range (0-10000)")]
        [InlineData("-1", "Value was either too large or too small for a UInt16.")]
        public void EditCustomerCurveRefusesALevelOverTheMaximum(string level, string message)
        {
            UartProtocolParameter parameter = new UartProtocolParameter { LedSeries = 1, ChannleNumber = 2 };
            // Channel 1 holds i * 20 and channel 2 holds "0", so the grid starts with valid
            // levels.
            parameter.CustomerDimmingCurve = Enumerable.Range(1, 500).Select(i => new CustomerDimmingCurveInfo((i * 20).ToString(), "0", null, null)).ToList();
            EditCustomerCurve editor = Ui.Run(() => new EditCustomerCurve(Unconnected(), table => { }, parameter));

            // Row 3, column 1 is channel 2 of point index 3; "-1" fails the UInt16 parse and the
            // parse error is shown as it is.
            Assert.Equal(new[] { message }, TypeAndWrite(editor, 3, 1, level));
            // The typed text stays in the parameter even though the write is refused.
            Assert.Equal(level, parameter.CustomerDimmingCurve[3].GetChannelValue(2));
        }

        [Fact]
        public void EditCustomerDimmingCurveRefusesALevelOverTheMaximum()
        {
            UartProtocolParameter parameter = new UartProtocolParameter
            {
                LedSeries = Common.DMX_SERIES, DriverTypeInfo = 1,
                DMXCustomerCurveMinValue = 0, DMXCustomerCurveMaxValue = 1000, DMXCustomerCurverMaxNumber = 100,
                DMXCustomerCurveData = Enumerable.Range(1, 100).Select(i => (ushort)(i * 10)).ToArray(),
            };
            // The DMX editor's limit comes from DMXCustomerCurveMaxValue, which is 1000 here.
            EditCustomerDimmingCurve editor = Ui.Run(() => new EditCustomerDimmingCurve(Unconnected(), parameter));

            Assert.Equal(new[] { "level Wrong,Ranges 0 - 1000" }, TypeAndWrite(editor, 5, 0, "1001"));
            // Point index 5 keeps its value 6 * 10 = 60, so a refused level never reaches the
            // data.
            Assert.Equal(60, parameter.DMXCustomerCurveData[5]);
        }

        [Fact]
        public void A2BEditCustomerDimmingCurveRefusesALevelOverTheMaximum()
        {
            // This curve truncates where the read-back test rounds; only its identity is checked
            // below.
            ushort[] curve = Enumerable.Range(0, 1024).Select(i => (ushort)(i * 1000 / 1023)).ToArray();
            UartProtocolParameter parameter = new UartProtocolParameter { A2BCustomerDimmingCurveData = curve };
            A2BEditCustomerDimmingCurve editor = Ui.Run(() => new A2BEditCustomerDimmingCurve(Unconnected(), parameter));

            // Row 1023 is the last of the 1024 points.
            Assert.Equal(new[] { "level Wrong,Ranges 0 - 1000" }, TypeAndWrite(editor, 1023, 0, "1001"));
            // Assert.Same checks that the refused write did not swap in a new array.
            Assert.Same(curve, parameter.A2BCustomerDimmingCurveData);
        }
    }
}

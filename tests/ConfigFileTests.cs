/*
 * Tests exporting and loading configuration files through Configure. ReadAll fills a parameter set
 * through a real UartProtocolImplement over a StandIn connection. RoundTrip writes it to a
 * temporary .cfg file with CreateConfiurationXml and reads it back with GetConfigurationFromXml.
 * Show turns each property into a string so values can be compared by name through reflection. Two
 * further tests drive a VoltageDimmingPanel with no device and check that a bad load or an early
 * export produces one error status.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Model;
using SolteVio;
using SolteVio.Help;
using Tests.Support;
using Xunit;

namespace Tests
{
    /// <summary>Export File and Load File: Configure.CreateConfiurationXml and GetConfigurationFromXml.</summary>
    public class ConfigFileTests
    {
        /// <summary>
        /// Each row pairs a series number with the properties that series must keep through export
        /// and load; LedSeries and FirmwareVersion are added to every row.
        /// </summary>
        [Theory]
        [InlineData(21, "MaxLBRCCTRatio MinLBRCCTRatio LBRLevelCurrent LBRLevelCCTRatio LBRDimmingToOff")]
        [InlineData(33, "DriverTypeInfo G2LevelCurrent G2MinDimmingRatio G2OTPStartTemperature G2NTCStartResistances G2ConstantLumenSetTime G2FadeInTime G2DimmingCurve PartNumber PrintEnableStatus")]
        [InlineData(10, "A2BProgramCurrent A2BDimmingCurve A2BOTPValue A2BDimMaxVoltage A2BCustomerDimmingCurveData PartNumber PrintEnableStatus")]
        public void ExportThenLoadGivesBackWhatReadAllRead(int series, string fields)
        {
            UartProtocolParameter read = ReadAll(series);
            UartProtocolParameter loaded = RoundTrip(read);

            foreach (string name in ("LedSeries FirmwareVersion " + fields).Split(' '))
                Assert.Equal(name + "=" + Show(read, name), name + "=" + Show(loaded, name));
            // Whatever else the load set must also be what was read.
            UartProtocolParameter fresh = new UartProtocolParameter();
            // Indexed properties are skipped because GetValue without index arguments would throw
            // for them. A property that differs from a fresh instance was set by the load, so it
            // must match the value that was read.
            foreach (PropertyInfo prop in typeof(UartProtocolParameter).GetProperties().Where(p => p.GetIndexParameters().Length == 0))
                if (Show(loaded, prop.Name) != Show(fresh, prop.Name))
                    Assert.Equal(prop.Name + "=" + Show(read, prop.Name), prop.Name + "=" + Show(loaded, prop.Name));
        }

        [Fact]
        public void FourChannelSeries1KeepsDmxModeApartFromDimmingMode()
        {
            // DimmingMode 2 and DmxMode 1 differ, so a load that copies one into the other fails
            // the asserts below.
            UartProtocolParameter p = new UartProtocolParameter { LedSeries = 1, ChannleNumber = 4, FirmwareVersion = 6, Current = new int[4], LoadVoltage = new int[4], DimmingMode = 2, DmxMode = 1, DmxStartAddress = 17, DmxDeviceLabel = "Hall" };

            UartProtocolParameter loaded = RoundTrip(p);

            Assert.Equal(1, (int)loaded.DmxMode);
            Assert.Equal(2, (int)loaded.DimmingMode);
            Assert.Equal(17, (int)loaded.DmxStartAddress);
            Assert.Equal("Hall", loaded.DmxDeviceLabel);
        }

        [Fact]
        public void AFileThatIsNotACfgXmlIsRefusedWithTheProgramsMessage()
        {
            Settings.Reset();
            Configure configure = new Configure();
            configure.GetPwmFormXml();
            string file = TempCfg();
            File.WriteAllText(file, "not a configuration file");
            try
            {
                Assert.Throws<ArgumentException>(() => configure.GetConfigurationFromXml(file));
                // A refused load must leave the settings file at Settings.FilePath in place.
                Assert.True(File.Exists(Settings.FilePath));

                // Through the panel, the same file must yield exactly this one status line rather
                // than an exception.
                Assert.Equal(new[] { "Load Parameter File Error" }, StatusesOf(panel => panel.LoadParameter(file)));
                Assert.True(File.Exists(Settings.FilePath));
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void ExportBeforeAnyReadIsReportedAsAnError()
        {
            string file = TempCfg();
            // A new panel has read nothing, so export must report an error and must not create the
            // file.
            Assert.Equal(new[] { "Export Parameter File Error" }, StatusesOf(panel => panel.ExportParameter(file)));
            Assert.False(File.Exists(file));
        }

        /// <summary>The statuses that a panel with no device shows while it runs job.</summary>
        private static List<string> StatusesOf(Action<VoltageDimmingPanel> job)
        {
            List<string> status = new List<string>();
            Ui.Run(() =>
            {
                // Only the first callback records anything; the status text goes into the list and
                // every other callback discards its input.
                VoltageDimmingPanel panel = new VoltageDimmingPanel(new UartProtocolImplement(new ProtocolFrameImplement(null)), (text, color) => status.Add(text), text => { }, (text, color, size, show) => { }, enabled => { });
                job(panel);
                panel.Dispose();
            });
            return status;
        }

        /// <summary>What Read all fills: the series' stand-in read through a real UartProtocolImplement.</summary>
        private static UartProtocolParameter ReadAll(int series)
        {
            using (StandIn standIn = new StandIn(series))
            {
                ProtocolFrameImplement frame = standIn.ConnectFrame();
                // PartNumber and PrintEnableStatus are set here because the series 33 and 10 rows
                // compare them after the round trip.
                UartProtocolParameter p = new UartProtocolParameter { PartNumber = "PN-7", PrintEnableStatus = true, ComandList = new List<FrameInformation>() };
                new UartProtocolImplement(frame).InitUartProtocolParameter(p);
                frame.Disconnect(null);
                return p;
            }
        }

        private static UartProtocolParameter RoundTrip(UartProtocolParameter p)
        {
            string file = TempCfg();
            try
            {
                // Separate Configure instances are used, so the load cannot reuse state left by
                // the export.
                new Configure().CreateConfiurationXml(p, file);
                return new Configure().GetConfigurationFromXml(file);
            }
            finally
            {
                File.Delete(file);
            }
        }

        /// <summary>
        /// The "N" format gives 32 hex digits without hyphens, so each call gets its own file name.
        /// </summary>
        private static string TempCfg() => Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".cfg");

        private static string Show(UartProtocolParameter p, string name)
        {
            object value = typeof(UartProtocolParameter).GetProperty(name).GetValue(p);
            // Collections other than strings are joined with commas, so an int[] {1, 2} shows as
            // "1,2" and compares by content. Convert.ToString turns null into an empty string.
            return value is IEnumerable items && !(value is string) ? string.Join(",", items.Cast<object>()) : Convert.ToString(value);
        }
    }
}

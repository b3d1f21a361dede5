/*
 * Reads a current value from a meter through ProtocolStringImplement and UartStringImplement on
 * the PC end of a StandIn port pair. In one test the simulator answers. In the other the device
 * end is open but silent, and the test reads back everything the library sent.
 */
using System.IO.Ports;
using System.Linq;
using Model;
using Tests.Support;
using Xunit;

namespace Tests
{
    /// <summary>The library's text line link to a digital multimeter (ProtocolStringImplement).</summary>
    public class MultimeterTests
    {
        [Fact]
        public void ReadsTheCurrentLineFromTheMeter()
        {
            using (StandIn standIn = new StandIn(21))
            {
                Assert.Equal("0.1234", Read(standIn));
            }
        }

        [Fact]
        public void SilentMeterGivesTheCommunicationExceptionAfterTheRetries()
        {
            using (StandIn standIn = new StandIn())
            using (SerialPort meter = standIn.OpenDevicePort())
            {
                FrameException error = Assert.ThrowsAny<FrameException>(() => Read(standIn));
                Assert.Equal("Digit Multimeter communication exception", error.Message);
                // Four identical queries arrive: the first send and three retries before the
                // exception.
                Assert.Equal(string.Concat(Enumerable.Repeat("MEAS:CURR?\n", 4)), meter.ReadExisting());
            }
        }

        private static string Read(StandIn standIn)
        {
            ProtocolStringImplement link = new ProtocolStringImplement(new SerialPort(standIn.PcPort, 19200));
            // Status reports from the link go to an empty handler.
            link.protocolPhyLayerStatusHandle = (h, s) => { };
            try
            {
                return new UartStringImplement(link).ReadDigitMultimeterCurrent("MEAS:CURR?");
            }
            finally
            {
                // Disconnecting in finally closes the port even when the read throws, as it does
                // in the silent-meter test.
                link.Disconnect(null);
            }
        }
    }
}

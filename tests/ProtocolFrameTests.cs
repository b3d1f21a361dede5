/*
 * Checks frame building, checksums, retries and reply checks of the protocol classes byte for
 * byte. Each test opens a Link and starts Answer on a background task. The task reads each
 * fixed-length request and writes a scripted reply while the library call runs on the test thread.
 * The test then compares the requests the task collected. UART frames begin with 0x68 and end with
 * a two-byte big-endian sum of all earlier bytes; A2B frames end with a one-byte sum and an end
 * byte.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Threading.Tasks;
using Model;
using Tests.Support;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The protocol library's frame rules, through its public classes joined as MainForm joins
    /// them. The test plays the device on the other end of the pty: it reads each request the
    /// library sent and writes the reply.
    /// </summary>
    public class ProtocolFrameTests
    {
        [Fact]
        public void ReadRequestCarriesABigEndianByteSumAndTheReplyValueIsParsed()
        {
            using (Link link = new Link())
            {
                // Reply sum: 0x68+0x03+0x02+0x01+0x05+0x00 = 0x73, so 00 73 is valid, and its
                // value bytes 01 05 give 0x0105.
                Task<List<byte[]>> device = link.Answer(8, Bytes("68 03 02 01 05 00 73"));
                UartProtocolParameter parameter = new UartProtocolParameter();

                new UartProtocolImplement(link.Frame).ReadFirmwareVersion(parameter);

                // Request sum: 0x68+0x03+0x0A+0x1A+0x00+0x01 = 0x90, sent as 00 90.
                Assert.Equal(Bytes("68 03 0A 1A 00 01 00 90"), device.Result.Single());
                Assert.Equal(0x0105, parameter.FirmwareVersion);
            }
        }

        [Fact]
        public void WriteRequestCarriesByteCountAndDataAndItsReplyIsAccepted()
        {
            using (Link link = new Link())
            {
                // The reply repeats the request's first six bytes, with sum 0x7E.
                Task<List<byte[]>> device = link.Answer(11, Bytes("68 10 01 04 00 01 00 7E"));
                UartProtocolParameter parameter = new UartProtocolParameter { LBRDimmingToOff = 1 };

                new UartProtocolImplement(link.Frame).WriteLBRDimmingToOff(parameter);

                // Byte count 02 and data 00 01 for LBRDimmingToOff = 1 are inserted, and the sum
                // 0x81 covers them too.
                Assert.Equal(Bytes("68 10 01 04 00 01 02 00 01 00 81"), device.Result.Single());
            }
        }

        [Fact]
        public void ReplyWithABadChecksumIsNoReplyAndTheRequestIsSentAgain()
        {
            using (Link link = new Link())
            {
                // The first reply ends in 0x74, one above its true sum 0x73, so the library must
                // drop it and send again.
                Task<List<byte[]>> device = link.Answer(8, Bytes("68 03 02 01 05 00 74"), Bytes("68 03 02 01 05 00 73"));
                UartProtocolParameter parameter = new UartProtocolParameter();

                new UartProtocolImplement(link.Frame).ReadFirmwareVersion(parameter);

                Assert.Equal(2, device.Result.Count);
                // The resent request is identical byte for byte to the first.
                Assert.Equal(device.Result[0], device.Result[1]);
                Assert.Equal(0x0105, parameter.FirmwareVersion);
            }
        }

        [Fact]
        public void NoReplySendsTheRequestOnceAndThreeTimesMoreThenThrows()
        {
            using (Link link = new Link())
            {
                // No Answer task runs here, so every request stays unread on the device end until
                // ReadAll.
                FrameException error = Assert.ThrowsAny<FrameException>(
                    () => new UartProtocolImplement(link.Frame).ReadFirmwareVersion(new UartProtocolParameter()));

                Assert.Equal("CommunicationException", error.GetType().Name);
                byte[] request = Bytes("68 03 0A 1A 00 01 00 90");
                // Four copies of the 8-byte request arrive back to back: one send and three
                // retries.
                Assert.Equal(Enumerable.Repeat(request, 4).SelectMany(b => b), link.ReadAll());
            }
        }

        [Fact]
        public void A2BFrameHasAOneByteChecksumAndOnlyAReplyEndingIn26IsAccepted()
        {
            using (Link link = new Link())
            {
                // The first reply ends with the request's end byte 0x16, so it is no reply.
                Task<List<byte[]>> device = link.Answer(7, Bytes("68 20 20 78 02 01 F4 17 16"), Bytes("68 20 20 78 02 01 F4 17 26"));
                UartProtocolParameter parameter = new UartProtocolParameter();

                new UartProtocolImplement(link.Frame).ReadA2BCurrent(parameter);

                // Request: 0x68+0x20+0x20+0x78+0x00 = 0x120 keeps only its low byte 0x20, then the
                // end byte 0x16. The accepted reply sums to 0x217, giving 0x17, and 01 F4 is 500.
                Assert.Equal(new[] { Bytes("68 20 20 78 00 20 16"), Bytes("68 20 20 78 00 20 16") }, device.Result);
                Assert.Equal(500, parameter.A2BProgramCurrent);
            }
        }

        [Fact]
        public void A2BWriteStatusByte06IsAnErrorAnd05IsSuccess()
        {
            using (Link link = new Link())
            {
                UartProtocolImplement uart = new UartProtocolImplement(link.Frame);
                UartProtocolParameter parameter = new UartProtocolParameter { A2BProgramCurrent = 500 };
                // The one-byte sum of 68 10 20 78 02 01 F4 is 0x207, sent as 07, then the end byte
                // 16.
                byte[] request = Bytes("68 10 20 78 02 01 F4 07 16");

                // Status 06 has a valid sum (0x117, giving 17) and ends in 26, yet the write is
                // refused with the out-of-range message.
                Task<List<byte[]>> device = link.Answer(9, Bytes("68 10 20 78 01 06 17 26"));
                FrameException error = Assert.ThrowsAny<FrameException>(() => uart.WriteA2BOutputCurrent(parameter));
                Assert.Equal("Current is out of range", error.Message);
                Assert.Equal(request, device.Result.Single());

                // Each call needs a new Answer task. Status 05 with sum 16 lets the write return
                // normally.
                device = link.Answer(9, Bytes("68 10 20 78 01 05 16 26"));
                uart.WriteA2BOutputCurrent(parameter);
                Assert.Equal(request, device.Result.Single());
            }
        }

        [Fact]
        public void UpgradeInfoRejectionsComeAsRegisterCount2And3OfTheReply()
        {
            using (Link link = new Link())
            {
                FirmwareUpgradeImplement upgrade = new FirmwareUpgradeImplement(link.Frame);
                // The 64 info bytes, values 1 to 64, follow the 8-byte header, so the request is 1
                // + 72 + 2 = 75 bytes.
                byte[] info = Enumerable.Range(1, 64).Select(i => (byte)i).ToArray();
                byte[] request = Uart(Bytes("10 08 53 00 21 42 00 00").Concat(info).ToArray());

                // Register count 2 in the reply (sum 0xD5) means a file error.
                Task<List<byte[]>> device = link.Answer(request.Length, Bytes("68 10 08 53 00 02 00 D5"));
                FrameException error = Assert.ThrowsAny<FrameException>(() => upgrade.UpgradeInfoDownload(0x0000, info));
                Assert.Equal("Upgrade File Error", error.Message);
                Assert.Equal(request, device.Result.Single());

                // Register count 3 (sum 0xD6) means the timestamp is unchanged.
                device = link.Answer(request.Length, Bytes("68 10 08 53 00 03 00 D6"));
                error = Assert.ThrowsAny<FrameException>(() => upgrade.UpgradeInfoDownload(0x0000, info));
                Assert.Equal("Timestamp Same,No need to upgrade", error.Message);
                Assert.Equal(request, device.Result.Single());
            }
        }

        [Fact]
        public void UpgradeDataFrameNumberErrorComesAsRegisterCount5OfTheReply()
        {
            using (Link link = new Link())
            {
                // The request is 17 bytes: 0x68, a 14-byte body and two sum bytes. The reply's
                // register count 5 (sum 0xD9) means a frame number error.
                Task<List<byte[]>> device = link.Answer(17, Bytes("68 10 08 54 00 05 00 D9"));

                FrameException error = Assert.ThrowsAny<FrameException>(
                    () => new FirmwareUpgradeImplement(link.Frame).UpgradeDataDownload(0x0000, 1, Bytes("AA BB CC DD")));

                Assert.Equal("Upgrade Data Frame Number Error", error.Message);
                // The four data bytes close the body, and the two-byte sum covers all of it.
                Assert.Equal(Uart(Bytes("10 08 54 00 04 08 00 00 00 01 AA BB CC DD")), device.Result.Single());
            }
        }

        private static byte[] Bytes(string hex)
        {
            // Parses space-separated hex pairs; a double space or any non-hex text makes
            // Convert.ToByte throw.
            return hex.Split(' ').Select(h => Convert.ToByte(h, 16)).ToArray();
        }

        /// <summary>A UART frame: 0x68, the body, the 16-bit byte sum big-endian.</summary>
        private static byte[] Uart(byte[] body)
        {
            byte[] frame = new byte[] { 0x68 }.Concat(body).ToArray();
            // The sum includes 0x68. The next line keeps its high and low bytes, e.g. 0x0120 gives
            // 01 20, and any bits above 0xFFFF are dropped.
            int sum = frame.Sum(b => b);
            return frame.Concat(new[] { (byte)(sum >> 8), (byte)sum }).ToArray();
        }

        /// <summary>The library's frame handler on the PC end of a pty pair, and the device end.</summary>
        private sealed class Link : IDisposable
        {
            /// <summary>
            /// Each Link owns its own StandIn port pair and starts no simulator, so only the test
            /// answers.
            /// </summary>
            private readonly StandIn standIn = new StandIn();
            private readonly SerialPort device;
            public readonly ProtocolFrameImplement Frame;

            public Link()
            {
                // The device end is opened before ConnectFrame attaches the library to the PC end.
                device = standIn.OpenDevicePort();
                Frame = standIn.ConnectFrame();
            }

            /// <summary>
            /// Plays the device: for each reply, reads one request of the given length and answers
            /// it. Gives the requests read.
            /// </summary>
            public Task<List<byte[]>> Answer(int requestLength, params byte[][] replies)
            {
                // Runs on the thread pool, so the library call on the test thread can wait for
                // replies while this task supplies them.
                return Task.Run(() =>
                {
                    List<byte[]> requests = new List<byte[]>();
                    foreach (byte[] reply in replies)
                    {
                        byte[] request = new byte[requestLength];
                        // SerialPort.Read can return fewer bytes than asked, so the loop keeps
                        // reading until the whole request has arrived.
                        for (int read = 0; read < requestLength; )
                            read += device.Read(request, read, requestLength - read);
                        requests.Add(request);
                        // The reply is written only after the full request is read, so a resend
                        // counts as the next request.
                        device.Write(reply, 0, reply.Length);
                    }
                    return requests;
                });
            }

            /// <summary>Everything the library has sent that the device has not read yet.</summary>
            public byte[] ReadAll()
            {
                // The short pause lets bytes still in transit reach the device end before
                // BytesToRead is taken.
                System.Threading.Thread.Sleep(100);
                byte[] data = new byte[device.BytesToRead];
                for (int read = 0; read < data.Length; )
                    read += device.Read(data, read, data.Length - read);
                return data;
            }

            public void Dispose()
            {
                // The library side is closed first, then the device end, then the StandIn that
                // owns the pair.
                Frame.Disconnect(null);
                device.Close();
                standIn.Dispose();
            }
        }
    }
}

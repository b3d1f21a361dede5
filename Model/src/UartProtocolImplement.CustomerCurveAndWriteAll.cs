/*
 * Writes a driver's CVCC dimming-voltage range over the UART protocol and routes customer
 * dimming-curve reads and writes to series-specific helpers. WriteCVCCDimmingVoltageRange packs
 * four 16-bit CVCC voltages into an eight-byte payload and frames it as a write command. It throws
 * CommunicationException unless a valid acknowledgement comes back. The ReadAll and WriteAll curve
 * entry points choose G2 or DMX handling from LedSeries, and those handlers then filter on
 * DriverTypeInfo, doing nothing for other driver types. WriteAllParameter runs queued actions
 * against one shared parameter object. CheckChangeCommunicationBaudrate probes the link with
 * ReadMaxPower and toggles the programmer-to-driver baud rate when that probe fails.
 */
using System;
using System.Collections.Generic;

namespace Model
{
    public partial class UartProtocolImplement : AppProtocolImplement
    {
        #region Extend function
        public void WriteCVCCDimmingVoltageRange(UartProtocolParameter uartProtocolParameter)
        {
            byte[] dataContent = new byte[8];

            // Each ushort is split high byte first, so a light-off voltage of 3000 (0x0BB8)
            // becomes 0x0B then 0xB8. The payload order is off, on, dimming minimum, dimming
            // maximum, at byte offsets 0, 2, 4 and 6.
            dataContent[0] = (byte)((uartProtocolParameter.CVCCLightOffVoltage >> 8) & 0xff);
            dataContent[1] = (byte)(uartProtocolParameter.CVCCLightOffVoltage & 0xff);
            dataContent[2] = (byte)((uartProtocolParameter.CVCCLightOnVoltage >> 8) & 0xff);
            dataContent[3] = (byte)(uartProtocolParameter.CVCCLightOnVoltage & 0xff);
            dataContent[4] = (byte)((uartProtocolParameter.CVCCDimmingMinimumVoltage >> 8) & 0xff);
            dataContent[5] = (byte)(uartProtocolParameter.CVCCDimmingMinimumVoltage & 0xff);
            dataContent[6] = (byte)((uartProtocolParameter.CVCCDimmingMaximumVoltage >> 8) & 0xff);
            dataContent[7] = (byte)(uartProtocolParameter.CVCCDimmingMaximumVoltage & 0xff);
            // The length argument is dataContent.Length / 2, so the eight payload bytes are
            // declared as four 16-bit words; adding a field means growing the array in steps of
            // two bytes.
            byte[] sendPacket = this.PackApplicationPackage(
                FUN_WRITE_CMD,
                SET_DIM_VOLTAGE,
                Convert.ToUInt16(dataContent.Length / 2),
                dataContent);

            // Waits NORMAL_CMD_TIMEOUT for each reply and makes at most DEFAULT_RETRY_NUM rounds; a null result means
            // no usable reply came back.
            ReceivePackageInfo receivePackage = this.SendOrReceivePackage(
                sendPacket,
                NORMAL_CMD_TIMEOUT,
                ProtocolFrameAbstract.FrameType.UartCfgCmd,
                DEFAULT_RETRY_NUM
                );

            // A missing reply and a reply whose AckCode is anything but PackageValid lead to the
            // same exception, so callers cannot tell a timeout from a rejected write.
            if ((receivePackage == null) ||
                    (receivePackage.AckCode != ReceivePackageInfo.PackageAck.PackageValid))
            {
                throw new CommunicationException("Write Dimming Voltage Information Exception");
            }
        }

        #endregion
        #region Customer curve

        public void G2ReadCustomerCurveParameter(UartProtocolParameter uartProtocolParameter)
        {
            #region Driver type valid range
            // Only these three driver types go on to the device. Any other value returns at once,
            // with no traffic and no error, so a caller cannot tell a skipped read from a
            // successful one.
            switch (uartProtocolParameter.DriverTypeInfo)
            {   // G2 2CH PWM + G2 2CH CCT + G2 2CH AD/DA/DALI CCT
                case Common.G2_SERIES_DC_DC_DIM_1CH:
                case Common.G2_SERIES_INDEPENDENT_2CH_CCT:
                case Common.SEC_AD010A_1CH_DIM:
                    break;
                default:
                    return;
            }
            #endregion

            // G2 2CH PWM + G2 2CH CCT + G2 2CH AD/DA/DALI CCT
            this.ReadG2CustomerDimmingCurve(uartProtocolParameter);
        }

        public void DMXReadCustomerCurveParameter(UartProtocolParameter uartProtocolParameter)
        {
            // Only DMX_SERIES_AD010A_4CH is read; every other driver type returns silently.
            if (uartProtocolParameter.DriverTypeInfo
                != Common.DMX_SERIES_AD010A_4CH)
            {
                return;
            }
            this.ReadDMXCustomerDimmingCurve(uartProtocolParameter);
        }

        public void ReadAllCustomerCurveParameter(UartProtocolParameter uartProtocolParameter)
        {
            // Any LedSeries other than G2_SERIES or DMX_SERIES falls through the switch, and
            // nothing is read.
            switch (uartProtocolParameter.LedSeries)
            {
                case Common.G2_SERIES:
                    this.G2ReadCustomerCurveParameter(uartProtocolParameter);
                    break;
                case Common.DMX_SERIES:
                    this.DMXReadCustomerCurveParameter(uartProtocolParameter);
                    break;
            }
        }

        public void G2WriteCustomerCurveParameter(UartProtocolParameter uartProtocolParameter)
        {
            #region Driver type valid range
            // Uses the same three-type filter as the read path, so a driver type that can be read
            // can also be written; other types return silently.
            switch (uartProtocolParameter.DriverTypeInfo)
            {   // G2 2CH PWM + G2 2CH CCT + G2 2CH AD/DA/DALI CCT
                case Common.G2_SERIES_DC_DC_DIM_1CH:
                case Common.G2_SERIES_INDEPENDENT_2CH_CCT:
                case Common.SEC_AD010A_1CH_DIM:
                    break;
                default:
                    return;
            }
            #endregion

            // G2 2CH PWM + G2 2CH CCT + G2 2CH AD/DA/DALI CCT
            this.WriteG2CustomerDimmingCurve(uartProtocolParameter);
        }

        public void DMXWriteCustomerCurveParameter(UartProtocolParameter uartProtocolParameter)
        {
            // Only DMX_SERIES_AD010A_4CH is written; every other driver type returns silently.
            if (uartProtocolParameter.DriverTypeInfo
                != Common.DMX_SERIES_AD010A_4CH)
            {
                return;
            }
            this.WriteDMXCustomerDimmingCurve(uartProtocolParameter);
        }

        public void WriteAllCustomerCurveParameter(UartProtocolParameter uartProtocolParameter)
        {
            // Any LedSeries other than G2_SERIES or DMX_SERIES falls through, and nothing is
            // written.
            switch (uartProtocolParameter.LedSeries)
            {
                case Common.G2_SERIES:
                    this.G2WriteCustomerCurveParameter(uartProtocolParameter);
                    break;
                case Common.DMX_SERIES:
                    this.DMXWriteCustomerCurveParameter(uartProtocolParameter);
                    break;
            }
        }

        /// <summary>
        /// Stores a copy of one command exchange under commandName. Both frames are copied into new
        /// arrays, so later reuse of the package's buffers does not change the stored entry.
        /// </summary>
        private void AddWriteCommandFrameInformation(string commandName,
                        UartProtocolParameter uartProtocolParameter,
                        ReceivePackageInfo package)
        {
            FrameInformation frameInformation = new FrameInformation();
            frameInformation.CommandName = commandName;
            frameInformation.SendFrameData = new byte[package.SendFrameData.Length];
            frameInformation.ReceiveFrameData = new byte[package.ReceiveFrameData.Length];
            Array.Copy(package.SendFrameData, 0, frameInformation.SendFrameData, 0, package.SendFrameData.Length);
            Array.Copy(package.ReceiveFrameData, 0, frameInformation.ReceiveFrameData, 0, package.ReceiveFrameData.Length);
            // ComandList is null on a new parameter object, so it is created on first use. Entries
            // are appended in call order and never cleared here.
            if (uartProtocolParameter.ComandList == null)
            {
                uartProtocolParameter.ComandList = new List<FrameInformation>();
            }
            uartProtocolParameter.ComandList.Add(frameInformation);
        }
        #endregion

        #region Write all parameter

        public void WriteAllParameter(UartProtocolParameter uartProtocolParameter,
            Queue<Action<UartProtocolParameter>> saveQueue)
        {
            // The queue is only enumerated, not dequeued, so it still holds every action
            // afterwards and can be replayed. Actions run in FIFO order, and an exception from one
            // action stops the ones after it. An action that enqueues or dequeues on saveQueue
            // during the loop makes the enumerator throw.
            foreach (Action<UartProtocolParameter> action in saveQueue)
            {
                action(uartProtocolParameter);
            }
        }

        #endregion

        public void CheckChangeCommunicationBaudrate(UartProtocolParameter uartProtocolParameter)
        {
            // Only programmers of NEW_PROGRAMMER_TYPE are probed; for any other type the method
            // does nothing.
            if (uartProtocolParameter.ProgrammerType
                == Common.NEW_PROGRAMMER_TYPE)
            {
                try
                {
                    // ReadMaxPower serves as a link probe. If it succeeds, the current baud rate
                    // already works and is left unchanged.
                    this.ReadMaxPower(uartProtocolParameter);
                }
                catch (Exception)
                {
                    // The fallback toggles between two rates. A reading of 115200 switches to
                    // 19200, and any other reading, 19200 included, switches to 115200. The probe
                    // is then retried once.
                    uint currentBaud = this.ReadProgrammerToDriverBaudrate();
                    if (115200 == currentBaud)
                    {
                        currentBaud = 19200;
                    }
                    else
                    {
                        currentBaud = 115200;
                    }
                    this.SetProgrammerToDriverBaudrate(currentBaud);
                    // A failure of the retry is swallowed. The method ends with
                    // OTHER_DRIVER_PROGRAM_BAUD_RATE set and raises nothing, so the caller learns
                    // nothing about whether either rate worked. Exceptions from reading or setting
                    // the baud rate itself still propagate.
                    try
                    {
                        this.ReadMaxPower(uartProtocolParameter);
                    }
                    catch (Exception)
                    {
                        //For recovering 'ref' situation when 'device removing' or
                        //like 'write plmk fail' reconnect device will cause unrecognized the device
                        this.SetProgrammerToDriverBaudrate(Common.OTHER_DRIVER_PROGRAM_BAUD_RATE);
                    }
                }
            }
        }
    }
}

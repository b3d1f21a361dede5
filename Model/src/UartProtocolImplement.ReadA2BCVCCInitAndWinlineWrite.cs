/*
 * Reads and writes LED driver settings over a request/reply link. Each method builds a request
 * with PackApplicationPackage and sends it through SendOrReceivePackage with a timeout and retry
 * count. A null reply, or any ack other than PackageValid, counts as failure; a good reply's
 * payload is decoded into fields of the UartProtocolParameter passed in. Multi-byte values travel
 * big-endian in both directions. InitUartProtocolParameter drives a full read: it probes with the
 * UART register protocol, falls back to the A2B command set if that probe fails, and otherwise
 * picks a per-series list of reads from LedSeries. Every Write method pushes one setting from the
 * parameter object back to the device and throws CommunicationException on the first rejected
 * request.
 */
using System;
using System.Net;
using System.IO.Ports;
using System.Net.Sockets;
using System.Text;

namespace Model
{
    /// <summary>
    /// UartProtocol model class
    /// </summary>
    public partial class UartProtocolImplement : AppProtocolImplement
    {
        #region member functions

        /// <summary>
        /// read a2b current value
        /// </summary>
        /// <param name="UartProtocolParameter"></param>
        public void ReadA2BCurrent(UartProtocolParameter uartProtocolParameter)
        {
            // A2B requests carry only a command code, with no register address or count as the
            // UART requests further down have, and they go out with the A2BCfgCmd frame type.
            byte[] package = PackApplicationPackage(A2_B_READ_CURRENT, null);
            // NORMAL_CMD_TIMEOUT and DEFAULT_RETRY_NUM are used by every request in this class
            // except ReadProgrammerInformation and ReadProgrammerToDriverBaudrate, which pass a
            // timeout of 100.
            ReceivePackageInfo receivePackage = SendOrReceivePackage(package, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.A2BCfgCmd,DEFAULT_RETRY_NUM);
            // A missing reply and a reply with a bad ack are handled alike: both become a
            // CommunicationException, so the parameter field below is left untouched on failure.
            if ((receivePackage == null) || (receivePackage.AckCode != ReceivePackageInfo.PackageAck.PackageValid))
            {
                throw new CommunicationException("read current communication exception");
            }

            // The first two payload bytes hold a big-endian 16-bit value. BitConverter reads them
            // in host order and NetworkToHostOrder swaps them back on little-endian hosts, so
            // bytes 0x01 0x2C give 300.
            short transData = System.Net.IPAddress.NetworkToHostOrder(BitConverter.ToInt16(receivePackage.Package, 0));
            // Casting the signed short to ushort keeps the bit pattern, so bytes 0x9C 0x40 come
            // out as 40000 rather than a negative number.
            uartProtocolParameter.A2BProgramCurrent = (ushort)transData;
        }

        /// <summary>
        /// read dimming curve value
        /// </summary>
        /// <param name="UartProtocolParameter"></param>
        public void ReadA2BDimmingCurve(UartProtocolParameter uartProtocolParameter)
        {
            byte[] package = PackApplicationPackage(A2_B_READ_DIM_CURVE, null);
            ReceivePackageInfo receivePackage = SendOrReceivePackage(package, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.A2BCfgCmd, DEFAULT_RETRY_NUM);
            if ((receivePackage == null) || (receivePackage.AckCode != ReceivePackageInfo.PackageAck.PackageValid))
            {
                throw new CommunicationException("read dimming curve communication exception");
            }

            // Only the first payload byte is used; any further bytes in the reply are ignored.
            uartProtocolParameter.A2BDimmingCurve = receivePackage.Package[0];
        }

        /// <summary>
        /// read customer curve
        /// </summary>
        /// <param name="UartProtocolParameter"></param>
        public void ReadA2BCustomerCurveData(UartProtocolParameter uartProtocolParameter)
        {
            // Reads start at this fixed address and advance in steps of 128. The loop index takes
            // 0, 128, … 1920, so there are 16 requests and the last one addresses 0x3F80 + 0x780 =
            // 0x4700.
            ushort readCurveDataStart = 0x3F80;
            ushort readCurveDataAddr = 0;
            byte[] addrByte = new byte[2];
            // Running write position in the result array. It keeps counting across all 16 replies,
            // so each reply's values land after the previous reply's.
            ushort dataIndex = 0;
            // A fresh 1024-entry array replaces whatever the parameter held. If a request fails
            // part-way, the array stays partly filled, with zeros in the entries not yet reached.
            uartProtocolParameter.A2BCustomerDimmingCurveData = new ushort[1024];

            for (int index = 0; index < 2048; index += 128)
            {
                readCurveDataAddr = (ushort)(readCurveDataStart + index);
                // The address is sent as two bytes, high byte first; for index 128 the address
                // 0x4000 goes out as 0x40 0x00.
                addrByte[0] = (byte)((readCurveDataAddr >> 8) & 0xFF);
                addrByte[1] = (byte)((readCurveDataAddr) & 0xFF);

                // Each request carries only the 2-byte block address; the reply supplies that
                // block's data.
                byte[] package = PackApplicationPackage(A2_B_READ_CURVE_DATA, addrByte);
                ReceivePackageInfo receivePackage = SendOrReceivePackage(package, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.A2BCfgCmd, DEFAULT_RETRY_NUM);

                if ((receivePackage == null) || (receivePackage.AckCode != ReceivePackageInfo.PackageAck.PackageValid))
                {
                    throw new CommunicationException("read customer dimming curve data exception");
                }

                // Besides the ack check, a reply whose first byte equals A2_B_READ_WRITE_ERROR is
                // treated as a rejected address.
                if (receivePackage.Package[0] == A2_B_READ_WRITE_ERROR)
                {
                    throw new CommunicationException("read customer dimming curve data address exception");
                }

                // Payload byte 0 is the status byte checked above, so curve values are read as
                // pairs starting at byte 1. With a 129-byte reply (1 status byte plus 128 data
                // bytes), i runs 0, 2, … 126. That yields 64 values per request, and 16 requests
                // fill exactly the 1024 entries.
                for (int i = 0; i < receivePackage.Package.Length - 1; i += 2)
                {
                    // Bytes i+1 and i+2 form one value, high byte first: 0x03 0xE8 gives 1000.
                    uartProtocolParameter.A2BCustomerDimmingCurveData[dataIndex] = (ushort)((receivePackage.Package[i + 1] << 8) | receivePackage.Package[i + 2]);
                    dataIndex++;
                }
            }
        }

        /// <summary>
        /// read OTP value
        /// </summary>
        /// <param name="UartProtocolParameter"></param>
        public void ReadA2BOTPValue(UartProtocolParameter uartProtocolParameter)
        {
            byte[] package = PackApplicationPackage(A2_B_READ_OTP_VALUE, null);
            ReceivePackageInfo receivePackage = SendOrReceivePackage(package, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.A2BCfgCmd,DEFAULT_RETRY_NUM);
            if ((receivePackage == null) || (receivePackage.AckCode != ReceivePackageInfo.PackageAck.PackageValid))
            {
                throw new CommunicationException("read OTP value communication exception");
            }

            // The current OTP value is one byte read from the device. The settable bounds are
            // fixed application limits from AppLimitValue, not values from the reply.
            uartProtocolParameter.A2BOTPValue = receivePackage.Package[0];
            uartProtocolParameter.A2BSettableMaxOTPValue = (int)AppLimitValue.A2BMAXOTPVALUE;
            uartProtocolParameter.A2BSettableMinOTPValue = (int)AppLimitValue.A2BMINOTPVALUE;
        }

        /// <summary>
        /// read dimming voltage
        /// </summary>
        /// <param name="UartProtocolParameter"></param>
        public void ReadA2BDimmingVoltage(UartProtocolParameter uartProtocolParameter)
        {
            byte[] package = PackApplicationPackage(A2_B_READ_DIM_VOLTAGE, null);
            ReceivePackageInfo receivePackage = SendOrReceivePackage(package, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.A2BCfgCmd, DEFAULT_RETRY_NUM);
            if ((receivePackage == null) || (receivePackage.AckCode != ReceivePackageInfo.PackageAck.PackageValid))
            {
                throw new CommunicationException("read dimming voltage communication exception");
            }

            // The reply holds four big-endian words in this order: maximum dimming voltage,
            // minimum dimming voltage, light-on voltage, light-off voltage.
            // ReadCVCCDimmingVoltageRange uses the reverse order, so the offsets of the two
            // methods are not interchangeable.
            short transData = System.Net.IPAddress.NetworkToHostOrder(BitConverter.ToInt16(receivePackage.Package, 0));
            short dimmingMinVol = System.Net.IPAddress.NetworkToHostOrder(BitConverter.ToInt16(receivePackage.Package, 2));
            short transLightOnData = System.Net.IPAddress.NetworkToHostOrder(BitConverter.ToInt16(receivePackage.Package, 4));
            short tranLightOffData = System.Net.IPAddress.NetworkToHostOrder(BitConverter.ToInt16(receivePackage.Package, 6));

            uartProtocolParameter.A2BLightOffVoltage = (ushort)tranLightOffData;
            uartProtocolParameter.A2BLightOnVoltage = (ushort)transLightOnData;
            uartProtocolParameter.A2BDimMinVoltage = (ushort)dimmingMinVol;
            uartProtocolParameter.A2BDimMaxVoltage = (ushort)transData;
            // As with the OTP bounds, the settable dimming voltage range comes from fixed limits
            // rather than from the reply.
            uartProtocolParameter.A2BSettableMaxDimVoltage = (int)AppLimitValue.A2BMAXDIMVOLTAGEVALUE;
            uartProtocolParameter.A2BSettableMinDimVoltage = (int)AppLimitValue.A2BMINDIMVOLTAGEVALUE;
        }

        /// <summary>
        /// read cvcc current
        /// </summary>
        /// <param name="UartProtocolParameter"></param>
        public void ReadCVCCCurrent(UartProtocolParameter uartProtocolParameter)
        {
            ushort channelParam;
            // The register count depends on the driver type: 1 for the single-channel CV/CC
            // optional type, REG_NUM_1 otherwise. The same count also sizes the result array
            // below.
            if (uartProtocolParameter.DriverTypeInfo == Common.CV_CC_SERIES_1CH_CV_CC_OPTIONAL)
            {
                channelParam = (ushort)1;
            }
            else
            {
                channelParam = REG_NUM_1;
            }
            
            // UART requests add a register address and a count to the function code. The last
            // argument is null because a read sends no data.
            byte[] package = PackApplicationPackage(FUN_READ_CMD, CONF_LEVEL_CURRENT, channelParam, null);

            ReceivePackageInfo receivePackage = SendOrReceivePackage(package, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);
            if ((receivePackage == null) || (receivePackage.AckCode != ReceivePackageInfo.PackageAck.PackageValid))
            {
                throw new CommunicationException("Read Current Communication Exception");
            }

            // There is one entry per requested register. Each is read as a signed big-endian word
            // at offset index*2 and widened to Int32, so a raw 0xFFFF becomes -1, not 65535.
            uartProtocolParameter.CVCCCCOutputCurrent = new Int32[channelParam];

            for (int index = 0; index < channelParam; index++)
            {
                short transData = System.Net.IPAddress.NetworkToHostOrder(BitConverter.ToInt16(receivePackage.Package, index * 2));
                uartProtocolParameter.CVCCCCOutputCurrent[index] = (Int32)transData;
            }
        }

        /// <summary>
        /// read cvcc dimming curve
        /// </summary>
        /// <param name="UartProtocolParameter"></param>
        public void ReadCVCCDimmingCurve(UartProtocolParameter uartProtocolParameter)
        {
            // The request asks for a count of 1, but the reply may carry more: an 8-byte reply
            // also delivers the customer curve words decoded below.
            byte[] package = PackApplicationPackage(FUN_READ_CMD, SET_DIMMING_CURVE, (ushort)1, null);

            ReceivePackageInfo receivePackage = SendOrReceivePackage(package, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);
            // Unlike most reads here, a failed reply does not throw. The fields get all-ones
            // markers (0xFF, 0xFFFF) and the method returns, so CVCCSeriesParameterRead can
            // continue.
            if ((receivePackage == null) || (receivePackage.AckCode != ReceivePackageInfo.PackageAck.PackageValid))
            {
                // set default value for gen1
                uartProtocolParameter.LBRDimmingCurve = 0xFF;
                uartProtocolParameter.CVCCDimmingCurve = 0xFF;
                uartProtocolParameter.CVCCCustomerCurveMinValue = 0xFFFF;
                uartProtocolParameter.CVCCCustomerCurveMaxValue = 0xFFFF;
                uartProtocolParameter.CVCCCustomerCurverMaxNumber = 0xFFFF;
                return;
            }

            short transData = System.Net.IPAddress.NetworkToHostOrder(BitConverter.ToInt16(receivePackage.Package, 0));

            // Only the low byte of the first word is kept; bytes 0x00 0x02 give curve value 2.
            uartProtocolParameter.LBRDimmingCurve = (byte)(transData & 0xFF);

            // The CVCC curve and the three customer-curve words are set only when the reply is
            // exactly 8 bytes. Any other length updates LBRDimmingCurve alone and leaves those
            // fields as they were.
            if (receivePackage.Package.Length == 8)
            {
                // This is the same low byte stored in LBRDimmingCurve, so after an 8-byte reply
                // both fields hold the same curve number.
                uartProtocolParameter.CVCCDimmingCurve = (byte)(transData & 0xFF);

                uartProtocolParameter.CVCCCustomerCurveMinValue =
                    (ushort)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(receivePackage.Package, 2));
                uartProtocolParameter.CVCCCustomerCurveMaxValue =
                    (ushort)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(receivePackage.Package, 4));
                uartProtocolParameter.CVCCCustomerCurverMaxNumber =
                    (ushort)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(receivePackage.Package, 6));
            }
        }

        /// <summary>
        /// read cvcc dimming to off
        /// </summary>
        /// <param name="UartProtocolParameter"></param>
        public void ReadCVCCDimmingToOff(UartProtocolParameter uartProtocolParameter)
        {
            byte[] package = PackApplicationPackage(FUN_READ_CMD, SET_DIM_TO_OFF, (ushort)1, null);

            ReceivePackageInfo receivePackage = SendOrReceivePackage(package, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);
            if ((receivePackage == null) || (receivePackage.AckCode != ReceivePackageInfo.PackageAck.PackageValid))
            {
                throw new CommunicationException("Read Dimming To Off Communication Exception");
            }

            // A single byte carries the setting; the rest of the payload, if any, is not read.
            uartProtocolParameter.CVCCDimmingToOff = receivePackage.Package[0];
        }

        /// <summary>
        /// read cvcc work mode
        /// </summary>
        /// <param name="UartProtocolParameter"></param>
        public void ReadCVCCWorkkMode(UartProtocolParameter uartProtocolParameter)
        {
            byte[] package = PackApplicationPackage(FUN_READ_CMD, SET_CV_CC_WORK_MODE, (ushort)1, null);

            ReceivePackageInfo receivePackage = SendOrReceivePackage(package, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);
            if ((receivePackage == null) || (receivePackage.AckCode != ReceivePackageInfo.PackageAck.PackageValid))
            {
                throw new CommunicationException("Read Dimming To Off Communication Exception");
            }

            // Same one-byte decode as the dimming-to-off read, against the SET_CV_CC_WORK_MODE
            // register.
            uartProtocolParameter.CVCCWorkMode = receivePackage.Package[0];
        }

        /// <summary>
        /// read cvcc cv output voltage
        /// </summary>
        /// <param name="UartProtocolParameter"></param>
        public void ReadCVCCCVOutputVoltage(UartProtocolParameter uartProtocolParameter)
        {
            byte[] package = PackApplicationPackage(FUN_READ_CMD, SET_CV_OUTPUT_VOLTAGE, (ushort)1, null);

            ReceivePackageInfo receivePackage = SendOrReceivePackage(package, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);
            // This read also falls back instead of throwing: all three voltage fields get 0xFFFF
            // when the reply is missing or invalid.
            if ((receivePackage == null) || (receivePackage.AckCode != ReceivePackageInfo.PackageAck.PackageValid))
            {
                // set default value for gen1
                uartProtocolParameter.CVCCCVOutputVoltage = 0xFFFF;
                uartProtocolParameter.CVCCCVOutputVoltageUpperLimit = 0xFFFF;
                uartProtocolParameter.CVCCCVOutputVoltageLowerLimit = 0xFFFF;
                return;
            }

            // The reply gives the upper limit, the lower limit, then the current output voltage,
            // as big-endian words at offsets 0, 2 and 4.
            uartProtocolParameter.CVCCCVOutputVoltageUpperLimit = (ushort)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(receivePackage.Package, 0));
            uartProtocolParameter.CVCCCVOutputVoltageLowerLimit = (ushort)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(receivePackage.Package, 2));
            uartProtocolParameter.CVCCCVOutputVoltage = (ushort)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(receivePackage.Package, 4));
        }

        /// <summary>
        /// read cvcc otp value
        /// </summary>
        /// <param name="UartProtocolParameter"></param>
        public void ReadCVCCOTPValue(UartProtocolParameter volDimParameter)
        {
            // The request passes a count of 2, and the decode below reads 11 payload bytes
            // (offsets 0 to 10), mixing single bytes and big-endian words.
            byte[] package = PackApplicationPackage(FUN_READ_CMD, SET_LINEAR_OTP_VALUE, 2, null);

            ReceivePackageInfo receivePackage = SendOrReceivePackage(package, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);
            if ((receivePackage == null) || (receivePackage.AckCode != ReceivePackageInfo.PackageAck.PackageValid))
            {
                throw new CommunicationException("Read OTP Parameter Communication Exception");
            }

            // Payload layout: byte 0 is the maximum settable temperature and byte 1 the minimum.
            // Bytes 2-3 and 4-5 are the upper and lower limits for minimum output. Bytes 6, 7 and
            // 8 are enable, start temperature and end temperature, and bytes 9-10 are the minimum
            // output ratio. That last word starts at an odd offset, which BitConverter reads
            // without any alignment requirement.
            volDimParameter.CVCCOTPMaxSetTemperature = (Byte)receivePackage.Package[0];
            volDimParameter.CVCCOTPMinSetTemperature = (Byte)receivePackage.Package[1];
            volDimParameter.CVCCOTPMinOutputUpperLimit =
                (UInt16)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(receivePackage.Package, 2));
            volDimParameter.CVCCOTPMinOutputLowerLimit =
                (UInt16)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(receivePackage.Package, 4));
            volDimParameter.CVCCOTPEnable = (Byte)receivePackage.Package[6];
            volDimParameter.CVCCOTPStartTemperature = (Byte)receivePackage.Package[7];
            volDimParameter.CVCCOTPEndTemperature = (Byte)receivePackage.Package[8];
            volDimParameter.CVCCOTPMinOutputRatio =
                (UInt16)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(receivePackage.Package, 9));

            return;
        } // end of ReadCVCCOTPValue()

        /// <summary>
        /// read cvcc dimming voltage
        /// </summary>
        /// <param name="UartProtocolParameter"></param>
        public void ReadCVCCDimmingVoltageRange(UartProtocolParameter volDimParameter)
        {
            byte[] package = PackApplicationPackage(FUN_READ_CMD, SET_DIM_VOLTAGE, (ushort)1, null);

            ReceivePackageInfo receivePackage = SendOrReceivePackage(package, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);
            if ((receivePackage == null) || (receivePackage.AckCode != ReceivePackageInfo.PackageAck.PackageValid))
            {
                throw new CommunicationException("read Dimming Voltage communication exception");
            }

            // Offsets 0, 2, 4 and 6 hold light-off, light-on, minimum and maximum dimming voltage.
            // Each is read signed and then cast to ushort, so the raw 16 bits survive.
            short tranLightOffData = System.Net.IPAddress.NetworkToHostOrder(BitConverter.ToInt16(receivePackage.Package, 0));
            short transLightOnData = System.Net.IPAddress.NetworkToHostOrder(BitConverter.ToInt16(receivePackage.Package, 2));
            short dimmingMinVol = System.Net.IPAddress.NetworkToHostOrder(BitConverter.ToInt16(receivePackage.Package, 4));
            short transData = System.Net.IPAddress.NetworkToHostOrder(BitConverter.ToInt16(receivePackage.Package, 6));

            volDimParameter.CVCCLightOffVoltage = (ushort)tranLightOffData;
            volDimParameter.CVCCLightOnVoltage = (ushort)transLightOnData;
            volDimParameter.CVCCDimmingMinimumVoltage = (ushort)dimmingMinVol;
            volDimParameter.CVCCDimmingMaximumVoltage = (ushort)transData;
        }

        /// <summary>
        /// read cvcc max and min dimming voltage
        /// </summary>
        /// <param name="UartProtocolParameter"></param>
        public void ReadCVCCDimmingVoltageSettingRange(UartProtocolParameter volDimParameter)
        {
            // The request asks for 2 registers and the reply is decoded as two big-endian words:
            // settable maximum at offset 0, settable minimum at offset 2.
            byte[] package = PackApplicationPackage(FUN_READ_CMD, GET_DIM_VOL_SETTING_RANGE, (ushort)2, null);

            ReceivePackageInfo receivePackage = SendOrReceivePackage(package, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);
            // On a failed reply the method does not throw; it stores the fixed pair 9500 and 0 as
            // the settable range and returns.
            if ((receivePackage == null) || (receivePackage.AckCode != ReceivePackageInfo.PackageAck.PackageValid))
            {
                // set default value for gen1
                volDimParameter.CVCCSetMaxDimmingVoltage = 9500;
                volDimParameter.CVCCSetMinDimmingVoltage = 0;
                return;
            }

            volDimParameter.CVCCSetMaxDimmingVoltage = (ushort)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(receivePackage.Package, 0));
            volDimParameter.CVCCSetMinDimmingVoltage = (ushort)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(receivePackage.Package, 2));
        } // end of ReadCVCCDimmingVoltageSettingRange()

        #endregion

        /// <summary>
        /// UartProtocol read all cvcc parameter
        /// </summary>
        /// <param name="UartProtocolParameter"></param>
        private void CVCCSeriesParameterRead(UartProtocolParameter uartProtocolParameter)
        {
            // Only the single-channel CV/CC optional driver type gets any reads; for any other
            // DriverTypeInfo the method returns without doing anything.
            if (uartProtocolParameter.DriverTypeInfo == Common.CV_CC_SERIES_1CH_CV_CC_OPTIONAL)
            {
                // The order matters for error handling. Work mode, dimming-to-off, current, OTP
                // and dimming voltage range throw on failure and stop the sequence. Output
                // voltage, dimming curve and setting range fall back to fixed values and let it
                // continue. DriverTypeInfo is known to be the single-channel type here, so
                // ReadCVCCCurrent asks for one register.
                ReadCVCCWorkkMode(uartProtocolParameter);
                ReadCVCCCVOutputVoltage(uartProtocolParameter);
                ReadCVCCDimmingCurve(uartProtocolParameter);
                ReadCVCCDimmingToOff(uartProtocolParameter);
                ReadCVCCCurrent(uartProtocolParameter);    // read output current
                ReadCVCCOTPValue(uartProtocolParameter);
                ReadCVCCDimmingVoltageSettingRange(uartProtocolParameter);
                ReadCVCCDimmingVoltageRange(uartProtocolParameter);

                return;
            }
        } // end of CVCCSeriesParameterRead()


        /// <summary>
        /// read programmer information
        /// </summary>
        /// <returns>programmer information</returns>
        public string ReadProgrammerInformation()
        {
            // Programmer queries use a fixed timeout of 100 rather than NORMAL_CMD_TIMEOUT.
            byte[] package = PackApplicationPackage(FUN_READ_CMD, PRG_QUERY_COMPANY_INFO, (ushort)1, null);

            ReceivePackageInfo receivePackage = SendOrReceivePackage(package, 100, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);
            if ((receivePackage == null) || (receivePackage.AckCode != ReceivePackageInfo.PackageAck.PackageValid))
            {
                throw new CommunicationException("Read Programer Information wrong");
            }

            // The whole payload is decoded as UTF-8 text, so any padding or zero bytes in the
            // reply end up in the returned string.
            return Encoding.GetEncoding("utf-8").GetString(receivePackage.Package);
        } // end of ReadProgrammerInformation()


        /// <summary>
        /// read programmer baud rate
        /// </summary>
        /// <returns>programmer baud rate</returns>
        public UInt32 ReadProgrammerToDriverBaudrate()
        {
            byte[] package = PackApplicationPackage(FUN_READ_CMD, PRG_SET_TO_DRIVER_BUUD_RATE, (ushort)1, null);

            ReceivePackageInfo receivePackage = SendOrReceivePackage(package, 100, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);
            if ((receivePackage == null) || (receivePackage.AckCode != ReceivePackageInfo.PackageAck.PackageValid))
            {
                throw new CommunicationException("Read Programer Baud Rate Wrong");
            }

            // Four payload bytes form a big-endian 32-bit value: 0x00 0x01 0xC2 0x00 gives 115200.
            return (UInt32)IPAddress.NetworkToHostOrder(BitConverter.ToInt32(receivePackage.Package, 0));
        } // end of ReadProgrammerToDriverBaudrate()


        /// <summary>
        /// set programmer baud rate
        /// </summary>
        /// <param name="baudRate"></param>
        /// <returns>is set successfully</returns>
        public Boolean SetProgrammerToDriverBaudrate(UInt32 baudRate)
        {
            // The rate is split high byte first into four bytes, the same order the read above
            // decodes, so 115200 is sent as 0x00 0x01 0xC2 0x00.
            byte[] tmpParam = new byte[4];

            tmpParam[0] = (byte)((baudRate >> 24) & 0xFF);
            tmpParam[1] = (byte)((baudRate >> 16) & 0xFF);
            tmpParam[2] = (byte)((baudRate >> 8) & 0xFF);
            tmpParam[3] = (byte)(baudRate & 0xFF);

            byte[] package = PackApplicationPackage(FUN_WRITE_CMD, PRG_SET_TO_DRIVER_BUUD_RATE, (ushort)1, tmpParam);

            ReceivePackageInfo receivePackage = SendOrReceivePackage(package, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);
            // Failure is reported by returning false rather than by throwing, so callers have to
            // check the result.
            if ((receivePackage == null) || (receivePackage.AckCode != ReceivePackageInfo.PackageAck.PackageValid))
            {
                return false;
            }

            return true;
        } // end of SetProgrammerToDriverBaudrate()


        /// <summary>
        /// UartProtocol read all parameters
        /// </summary>
        /// <param name="UartProtocolParameter"></param>
        public void InitUartProtocolParameter(UartProtocolParameter uartProtocolParameter)
        {
            // first try to read driver type
            try
            {
                // These two calls are the probe, run in the UART register protocol. Any exception
                // from either, not only CommunicationException, sends control to the A2B fallback
                // below.
                CheckChangeCommunicationBaudrate(uartProtocolParameter);
                ReadMaxPower(uartProtocolParameter);    // first try to read using UART
            }
            catch (Exception)
            {
                // A device that fails the UART probe is tried as an A2B device. If the A2B current
                // read also fails, the caller gets a generic CommunicationException and the
                // original exception is discarded.
                try
                {
                    ReadA2BCurrent(uartProtocolParameter);
                    // On this path LedSeries and FirmwareVersion are assigned locally rather than
                    // read from the device; 1 << 8 = 256 puts 1 in the high byte and 0 in the low
                    // byte.
                    uartProtocolParameter.LedSeries = Common.A2_B_SERIES;
                    uartProtocolParameter.FirmwareVersion = 1 << 8;  // local version 1.0

                }
                catch (Exception)
                {
                    throw new CommunicationException("read parameter communication exception");
                }

                // These remaining A2B reads sit outside the inner try, so their failures reach the
                // caller unwrapped. The return then skips every UART read below.
                ReadA2BDimmingCurve(uartProtocolParameter);
                ReadA2BOTPValue(uartProtocolParameter);
                ReadA2BDimmingVoltage(uartProtocolParameter);
                ReadA2BCustomerCurveData(uartProtocolParameter);

                return;
            }

            // Reached only after the UART probe succeeded. These common reads run for every UART
            // series, and the branches below test LedSeries, ChannleNumber and FirmwareVersion as
            // they stand after them.
            ReadChannelStatus(uartProtocolParameter);
            ReadLoadVoltageRange(uartProtocolParameter);
            ReadMaxSettingCurrent(uartProtocolParameter);
            ReadMinSettingCurrent(uartProtocolParameter);
            ReadFirmwareVersion(uartProtocolParameter);
            // First-series devices branch on channel count. Two-channel units add the dimming
            // mode, four-channel units add the DMX settings, and any other count gets only the
            // shared reads that follow. The return keeps the switch below from running for this
            // series.
            if (uartProtocolParameter.LedSeries == Common.FIRST_LED_SERIES)
            {
                if (uartProtocolParameter.ChannleNumber == 2)
                {
                    ReadDimmingMode(uartProtocolParameter);
                }
                if (uartProtocolParameter.ChannleNumber == 4)
                {
                    ReadDMXStartAddress(uartProtocolParameter);
                    ReadDMXMode(uartProtocolParameter);
                    ReadDMXDeviceLable(uartProtocolParameter);
                }
                ReadOTPValue(uartProtocolParameter);
                ReadSettingCurrent(uartProtocolParameter);
                ReadLoadVoltage(uartProtocolParameter);
                ReadDimmingCurve(uartProtocolParameter);
                ReadCustomerDimmingCurve(uartProtocolParameter);
                return;
            }

            // Each series reads its own list of settings in a fixed order, and any read that
            // throws aborts the rest of that list. Series without a case get only the common reads
            // above.
            switch (uartProtocolParameter.LedSeries)
            {
                case Common.MAC024MB0600U:
                case Common.MAC012MB0300U:
                    ReadDimmingMode(uartProtocolParameter);
                    ReadOTPValue(uartProtocolParameter);
                    ReadSettingCurrent(uartProtocolParameter);
                    ReadLoadVoltage(uartProtocolParameter);
                    ReadDimmingCurve(uartProtocolParameter);
                    ReadCustomerDimmingCurve(uartProtocolParameter);
                    // Minimum dimming ratio and DMX mapping are read only when FirmwareVersion is
                    // at least MIN_DIMMING_RATION_FUN_VERSION; older firmware skips both.
                    if (uartProtocolParameter.FirmwareVersion >= Common.MIN_DIMMING_RATION_FUN_VERSION)
                    {
                        ReadMinDimmingRatio(uartProtocolParameter);
                        ReadDmxMapping(uartProtocolParameter);
                    }

                    break;
                case Common.MAC024MD0600U:
                case Common.MAC012MD0300U:
                    ReadDMXStartAddress(uartProtocolParameter);
                    ReadDMXMode(uartProtocolParameter);
                    ReadDMXDeviceLable(uartProtocolParameter);
                    ReadOTPValue(uartProtocolParameter);
                    ReadSettingCurrent(uartProtocolParameter);
                    ReadLoadVoltage(uartProtocolParameter);
                    ReadDimmingCurve(uartProtocolParameter);
                    ReadCustomerDimmingCurve(uartProtocolParameter);
                    // The DMX power-on level and mapping are gated on
                    // DMX_INCREAS_MAPPING_POWER_ON_FUN_VERSION. The MAC024MD1000U case below reads
                    // them unconditionally, together with the OVP value.
                    if (uartProtocolParameter.FirmwareVersion >= Common.DMX_INCREAS_MAPPING_POWER_ON_FUN_VERSION)
                    {
                        ReadDMXPowerOnLevel(uartProtocolParameter);
                        ReadDmxMapping(uartProtocolParameter);
                    }

                    break;
                case Common.MAC024MD1000U:
                    ReadDMXStartAddress(uartProtocolParameter);
                    ReadDMXMode(uartProtocolParameter);
                    ReadDMXDeviceLable(uartProtocolParameter);
                    ReadOTPValue(uartProtocolParameter);
                    ReadSettingCurrent(uartProtocolParameter);
                    ReadLoadVoltage(uartProtocolParameter);
                    ReadDimmingCurve(uartProtocolParameter);
                    ReadCustomerDimmingCurve(uartProtocolParameter);
                    ReadDMXPowerOnLevel(uartProtocolParameter);
                    ReadDmxMapping(uartProtocolParameter);
                    ReadDmxOVPValue(uartProtocolParameter);
                    break;
                // This case and the next two begin with the same seven LBR reads and differ only
                // in what they add after ReadLBROutputChannelEnable. This one adds OTP, CCT
                // frequency and both dimming voltage reads.
                case Common.MLC012F0300U:
                    ReadLBRCCTRatioRange(uartProtocolParameter);
                    ReadLBRLevelCurrent(uartProtocolParameter);
                    ReadLBRLevelCCTRatio(uartProtocolParameter);
                    ReadLBRMinDimmingRatio(uartProtocolParameter);
                    ReadLBRDimmingToOff(uartProtocolParameter);
                    ReadLBRDimmingMode(uartProtocolParameter);
                    ReadLBROutputChannelEnable(uartProtocolParameter);
                    ReadLBROTPValue(uartProtocolParameter);
                    ReadLBRCCTFrequency(uartProtocolParameter);
                    ReadLBRDimmingVoltageSettingRange(uartProtocolParameter);
                    ReadLBRDimmingVoltageRange(uartProtocolParameter);
                    break;
                case Common.Linear_42_60w_2ch_cct:
                    ReadLBRCCTRatioRange(uartProtocolParameter);
                    ReadLBRLevelCurrent(uartProtocolParameter);
                    ReadLBRLevelCCTRatio(uartProtocolParameter);
                    ReadLBRMinDimmingRatio(uartProtocolParameter);
                    ReadLBRDimmingToOff(uartProtocolParameter);
                    ReadLBRDimmingMode(uartProtocolParameter);
                    ReadLBROutputChannelEnable(uartProtocolParameter);
                    break;
                case Common.SELDEREL_LINEAR_46W_2CH:
                    ReadLBRCCTRatioRange(uartProtocolParameter);
                    ReadLBRLevelCurrent(uartProtocolParameter);
                    ReadLBRLevelCCTRatio(uartProtocolParameter);
                    ReadLBRMinDimmingRatio(uartProtocolParameter);
                    ReadLBRDimmingToOff(uartProtocolParameter);
                    ReadLBRDimmingMode(uartProtocolParameter);
                    ReadLBROutputChannelEnable(uartProtocolParameter);
                    ReadLBRDimmingCurve(uartProtocolParameter);
                    break;
                // This list skips ReadLBROutputChannelEnable and adds the curve, both fade times
                // and the dimming voltage reads.
                case Common.TALVELIN_LINEAR_2CH_W_C_CURRENT:
                    ReadLBRCCTRatioRange(uartProtocolParameter);
                    ReadLBRLevelCurrent(uartProtocolParameter);
                    ReadLBRLevelCCTRatio(uartProtocolParameter);
                    ReadLBRMinDimmingRatio(uartProtocolParameter);
                    ReadLBRDimmingToOff(uartProtocolParameter);
                    ReadLBRDimmingMode(uartProtocolParameter);
                    ReadLBRDimmingCurve(uartProtocolParameter);
                    ReadIntensityFadeTime(uartProtocolParameter);
                    ReadCCTFadeTime(uartProtocolParameter);
                    // The dimming voltage range is read before the setting range here, the
                    // opposite order to the MLC012F0300U case.
                    ReadLBRDimmingVoltageRange(uartProtocolParameter);
                    ReadLBRDimmingVoltageSettingRange(uartProtocolParameter);
                    break;
                // This is the shortest LBR list: no minimum dimming ratio, dimming mode or voltage
                // reads.
                case Common.LBR_TEN_PERCENT:
                    ReadLBRCCTRatioRange(uartProtocolParameter);
                    ReadLBRLevelCurrent(uartProtocolParameter);
                    ReadLBRLevelCCTRatio(uartProtocolParameter);
                    ReadLBRDimmingToOff(uartProtocolParameter);
                    break;
                // Four single-channel types share this list. ht_60_96w_1ch_percent_10 below runs
                // the same reads without ReadLBRMinDimmingRatio.
                case Common.Linear_42_60w_1ch:
                case Common.ht_60_96w_1ch_percent_1:
                case Common.ht_60_96w_1ch_percent_5:
                case Common.NON_ISOLATED_1CH_PERCENT_5:
                    ReadLBRMinDimmingRatio(uartProtocolParameter);
                    ReadLBRDimmingToOff(uartProtocolParameter);
                    ReadLBRLevelCurrent(uartProtocolParameter);
                    ReadLBRDimmingVoltageSettingRange(uartProtocolParameter);
                    ReadLBRDimmingVoltageRange(uartProtocolParameter);
                    ReadlLBRNTCValue(uartProtocolParameter);
                    break;
                case Common.ht_60_96w_1ch_percent_10:
                    ReadLBRDimmingToOff(uartProtocolParameter);
                    ReadLBRLevelCurrent(uartProtocolParameter);
                    ReadLBRDimmingVoltageSettingRange(uartProtocolParameter);
                    ReadLBRDimmingVoltageRange(uartProtocolParameter);
                    ReadlLBRNTCValue(uartProtocolParameter);
                    break;
                // Unlike the other single-channel lists, this one reads the OTP value and no NTC
                // value.
                case Common.VELRORIX_1CH_PERCENT_1:
                case Common.LBR_1CH_PERCENT_1:
                    ReadLBRLevelCurrent(uartProtocolParameter);
                    ReadLBROTPValue(uartProtocolParameter);
                    ReadLBRMinDimmingRatio(uartProtocolParameter);
                    ReadLBRDimmingToOff(uartProtocolParameter);
                    ReadLBRDimmingVoltageSettingRange(uartProtocolParameter);
                    ReadLBRDimmingVoltageRange(uartProtocolParameter);
                    break;
                // The broader series hand off to their own read routines. CV_CC_SERIES goes to
                // CVCCSeriesParameterRead, which reads anything only for the single-channel
                // optional driver type.
                case Common.G2_SERIES:
                    G2SeriesParameterRead(uartProtocolParameter);
                    break;
                case Common.MAC_SERIES:
                    MACSeriesParameterRead(uartProtocolParameter);
                    break;
                case Common.DMX_SERIES:
                    DMXSeriesParameterRead(uartProtocolParameter);
                    break;
                case Common.SWITCH_SERIES:
                    SwitchSeriesParameterRead(uartProtocolParameter);
                    break;
                case Common.CV_CC_SERIES:
                    CVCCSeriesParameterRead(uartProtocolParameter);
                    break;
                default:
                    break;
            }
        }


        /// <summary>
        /// initial dmx parameters
        /// </summary>
        /// <param name="uartProtocolParameter"></param>
        public void InitDMXParameter(UartProtocolParameter uartProtocolParameter)
        {
            // ReadMaxPower runs first. The device ID is then read only for the four listed series
            // values, testing LedSeries as it stands after that call.
            ReadMaxPower(uartProtocolParameter);
            switch (uartProtocolParameter.LedSeries)
            {

                case Common.MAC012MD0300U:
                case Common.MAC024MD1000U:
                case Common.MAC024MD0600U:
                case Common.DMX_SERIES:
                    ReadDMXDeviceId(uartProtocolParameter);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// initial IV
        /// </summary>
        /// <param name="uartProtocolParameter"></param>
        public void ReadChannelPowerInfo(UartProtocolParameter uartProtocolParameter)
        {
            // Refreshes only the channel status and the power and current limits, a subset of the
            // common reads in InitUartProtocolParameter, without touching series-specific
            // settings.
            ReadChannelStatus(uartProtocolParameter);
            ReadMaxPower(uartProtocolParameter);
            ReadMaxSettingCurrent(uartProtocolParameter);
            ReadMinSettingCurrent(uartProtocolParameter);
        }

        /// <summary>
        /// write OTP value
        /// </summary>
        /// <param name="UartProtocolParameter"></param>
        public void WriteOTPValue(UartProtocolParameter uartProtocolParameter)
        {
            // OTPValue is a byte, so OTP >> 8 is always 0 and the high byte sent is always zero: a
            // value of 90 goes out as 0x00 0x5A.
            byte OTP = uartProtocolParameter.OTPValue;
            byte[] tempArr = new byte[2];

            tempArr[0] = (byte)((OTP >> 8) & 0xFF);
            tempArr[1] = (byte)((OTP) & 0xFF);

            // Single-value writes pass a count of 1 with a 2-byte payload and FUN_WRITE_CMD as the
            // function code.
            byte[] package = PackApplicationPackage(FUN_WRITE_CMD, OTP_REG, (ushort)1, tempArr);
            ReceivePackageInfo receivePackage = SendOrReceivePackage(package, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);
            if ((receivePackage == null) || (receivePackage.AckCode != ReceivePackageInfo.PackageAck.PackageValid))
            {
                throw new CommunicationException("Write OTP Exception");
            }
        }

        /// <summary>
        /// write dmx start address
        /// </summary>
        /// <param name="UartProtocolParameter"></param>
        public void WriteDmxStartAddress(UartProtocolParameter uartProtocolParameter)
        {
            ushort dmxStartAddr = uartProtocolParameter.DmxStartAddress;
            byte[] tempArr = new byte[2];

            // The same high-byte-first split as the other single-value writes; start address 300
            // is sent as 0x01 0x2C.
            tempArr[0] = (byte)((dmxStartAddr >> 8) & 0xFF);
            tempArr[1] = (byte)((dmxStartAddr) & 0xFF);

            byte[] package = PackApplicationPackage(FUN_WRITE_CMD, NV_INDEX_START_ADDR_REG, (ushort)1, tempArr);
            ReceivePackageInfo receivePackage = SendOrReceivePackage(package, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);
            if ((receivePackage == null) || (receivePackage.AckCode != ReceivePackageInfo.PackageAck.PackageValid))
            {
                throw new CommunicationException("Write DMX Start Address Exception");
            }
        }

        /// <summary>
        /// write dmx device label
        /// </summary>
        /// <param name="UartProtocolParameter"></param>
        public void WriteDmxDeviceLable(UartProtocolParameter uartProtocolParameter)
        {
            string dmxDeviceLabel = uartProtocolParameter.DmxDeviceLabel;
            byte[] tempArr = null;

            // ascii label is sent as 32 bytes
            if (dmxDeviceLabel == null)
            {
                tempArr = new byte[32];
            }
            else
            {
                // Encoding.ASCII produces one byte per character and replaces any character
                // outside 7-bit ASCII with '?'.
                tempArr = Encoding.ASCII.GetBytes(dmxDeviceLabel);
            }

            byte[] sendArr = new byte[32];
            // Copying into a fixed 32-byte buffer truncates longer labels and zero-pads shorter
            // ones: "Stage 1" fills 7 bytes followed by 25 zeros.
            Array.Copy(tempArr, 0, sendArr, 0, Math.Min(tempArr.Length, sendArr.Length));
            
            // The label write passes DMX_DEVICE_LABLE_NUMBER as its count instead of 1, matching
            // the larger payload.
            byte[] package = PackApplicationPackage(FUN_WRITE_CMD, NV_INDEX_DEVLAB_DATA_REG, DMX_DEVICE_LABLE_NUMBER, sendArr);
            ReceivePackageInfo receivePackage = SendOrReceivePackage(package, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);
            if ((receivePackage == null) || (receivePackage.AckCode != ReceivePackageInfo.PackageAck.PackageValid))
            {
                throw new CommunicationException("Write DMX Device Lable Exception");
            }
        }

        /// <summary>
        /// write dmx mode
        /// </summary>
        /// <param name="UartProtocolParameter"></param>
        public void WriteDmxMode(UartProtocolParameter uartProtocolParameter)
        {
            ushort dmxMode = uartProtocolParameter.DmxMode;
            byte[] tempArr = new byte[2];

            // The mode is a ushort sent high byte first, so mode 2 goes out as 0x00 0x02.
            tempArr[0] = (byte)((dmxMode >> 8) & 0xFF);
            tempArr[1] = (byte)((dmxMode) & 0xFF);

            byte[] package = PackApplicationPackage(FUN_WRITE_CMD, NV_INDEX_MODE_REG, (ushort)1, tempArr);
            ReceivePackageInfo receivePackage = SendOrReceivePackage(package, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);
            if ((receivePackage == null) || (receivePackage.AckCode != ReceivePackageInfo.PackageAck.PackageValid))
            {
                throw new CommunicationException("Write DMX Mode Exception");
            }
        }

        /// <summary>
        /// write dimming curve
        /// </summary>
        /// <param name="UartProtocolParameter"></param>
        public void WriteDimmingCurve(UartProtocolParameter uartProtocolParameter)
        {
            byte Curve = uartProtocolParameter.DimmingCurve;
            byte[] tempArr = new byte[2];
            // The curve register depends on channel count: 4-channel devices switch to
            // NV_INDEX_CURVE_REG below, and every other count keeps DIM_CURVE_REG_ONLY_2CH.
            ushort cmdAddr = DIM_CURVE_REG_ONLY_2CH;

            // The curve is a byte, so the first byte sent is always 0.
            tempArr[0] = (byte)((Curve >> 8) & 0xFF);
            tempArr[1] = (byte)((Curve) & 0xFF);

            if (uartProtocolParameter.ChannleNumber == 4)
            {
                cmdAddr = NV_INDEX_CURVE_REG;
            }

            byte[] package = PackApplicationPackage(FUN_WRITE_CMD, cmdAddr, (ushort)1, tempArr);
            ReceivePackageInfo receivePackage = SendOrReceivePackage(package, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);
            if ((receivePackage == null) || (receivePackage.AckCode != ReceivePackageInfo.PackageAck.PackageValid))
            {
                throw new CommunicationException("Write Dimming Curve Exception");
            }
        }

        /// <summary>
        /// write dimming mode
        /// </summary>
        /// <param name="UartProtocolParameter"></param>
        public void WriteDimmingMode(UartProtocolParameter uartProtocolParameter)
        {
            ushort mode = uartProtocolParameter.DimmingMode;
            byte[] tempArr = new byte[2];

            tempArr[0] = (byte)((mode >> 8) & 0xFF);
            tempArr[1] = (byte)((mode) & 0xFF);

            // The register is fixed to DIM_MODE_REG_ONLY_2CH whatever the channel count.
            byte[] package = PackApplicationPackage(FUN_WRITE_CMD, DIM_MODE_REG_ONLY_2CH, (ushort)1, tempArr);
            ReceivePackageInfo receivePackage = SendOrReceivePackage(package, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);
            if ((receivePackage == null) || (receivePackage.AckCode != ReceivePackageInfo.PackageAck.PackageValid))
            {
                throw new CommunicationException("Write Dimming Mode Exception");
            }
        }

        /// <summary>
        /// write all channel current
        /// </summary>
        /// <param name="UartProtocolParameter"></param>
        public void WriteAllChannelCurrent(UartProtocolParameter uartProtocolParameter)
        {
            // Channels are written one request each, from index 0 upward. Each takes its register
            // from currentAddr and its value from Current at the same index, so both must hold at
            // least ChannleNumber entries.
            for (int index = 0; index < uartProtocolParameter.ChannleNumber; index++)
            {
                ushort addr = currentAddr[index];
                int curValue = uartProtocolParameter.Current[index];
                byte[] tempArr = new byte[2];

                // Only the low 16 bits of the int are sent, high byte first: 1500 goes out as 0x05
                // 0xDC.
                tempArr[0] = (byte)((curValue >> 8) & 0xFF);
                tempArr[1] = (byte)((curValue) & 0xFF);

                byte[] package = PackApplicationPackage(FUN_WRITE_CMD, addr, (ushort)1, tempArr);
                ReceivePackageInfo receivePackage = SendOrReceivePackage(package, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);
                // A rejected channel stops the loop, but channels before it have already been
                // written; the message numbers channels from 1.
                if ((receivePackage == null) || (receivePackage.AckCode != ReceivePackageInfo.PackageAck.PackageValid))
                {
                    throw new CommunicationException("Write channel" + (index + 1) + " current Exception");
                }
            }
        }

        /// <summary>
        /// write all load voltage
        /// </summary>
        /// <param name="UartProtocolParameter"></param>
        public void WriteAllLoadVoltage(UartProtocolParameter uartProtocolParameter)
        {
            // Same per-channel scheme as WriteAllChannelCurrent, using loadVoltageAddr and
            // LoadVoltage, which must each hold at least ChannleNumber entries.
            for (int index = 0; index < uartProtocolParameter.ChannleNumber; index++)
            {
                ushort addr = loadVoltageAddr[index];
                int volValue = uartProtocolParameter.LoadVoltage[index];
                byte[] sendByte = new byte[2];

                // The voltage is truncated to its low 16 bits and sent high byte first, so 2400
                // becomes 0x09 0x60.
                sendByte[0] = (byte)((volValue >> 8) & 0xFF);
                sendByte[1] = (byte)((volValue) & 0xFF);

                byte[] package = PackApplicationPackage(FUN_WRITE_CMD, addr, (ushort)1, sendByte);
                ReceivePackageInfo receivePackage = SendOrReceivePackage(package, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);
                if ((receivePackage == null) || (receivePackage.AckCode != ReceivePackageInfo.PackageAck.PackageValid))
                {
                    throw new CommunicationException("Write Channel" + (index + 1) + " Load Voltage Exception");
                }
            }
        }

        /// <summary>
        /// write customer dimming curve
        /// </summary>
        /// <param name="UartProtocolParameter"></param>
        public void WriteCustomerDimmingCurve(UartProtocolParameter uartProtocolParameter)
        {
            // Each channel's curve goes to its own base register, taken from the 4-channel table
            // when there are exactly 4 channels and from the 2-channel table otherwise.
            for (int index = 0; index < uartProtocolParameter.ChannleNumber; index++)
            {
                ushort sendByteAddr = 0;

                if (uartProtocolParameter.ChannleNumber == 4)
                {
                    sendByteAddr = customerDimCurveAddr4ch[index];
                }
                else
                {
                    sendByteAddr = customerDimCurveAddr2ch[index];
                }

                //write 5 times 100 points
                for (int packetIndex = 0; packetIndex < 5; packetIndex++)
                {
                    // The curve must hold at least 500 points. Packet p carries points p*100 to
                    // p*100+99, so packet 2 sends points 200 to 299 to the base address plus 200.
                    byte[] sendArr = new byte[200];
                    for (int j = 0; j < 100; j++)
                    {
                        // GetChannelValue is called with index + 1, a channel number counted from
                        // 1. Convert.ToUInt16 throws on a numeric value outside 0..65535 rather
                        // than wrapping it.
                        ushort getValue = Convert.ToUInt16(uartProtocolParameter.CustomerDimmingCurve[packetIndex * 100 + j].GetChannelValue(index + 1));
                        // Each point becomes two bytes, high byte first, at positions 2j and 2j+1
                        // of the 200-byte payload.
                        sendArr[j * 2] = (byte)((getValue >> 8) & 0xFF);
                        sendArr[j * 2 + 1] = (byte)(getValue & 0xFF);
                    }

                    // A count of 100 goes with the 200-byte payload, one count per 2-byte point.
                    byte[] package = PackApplicationPackage(FUN_WRITE_CMD, sendByteAddr, (ushort)100, sendArr);
                    ReceivePackageInfo receivePackage = SendOrReceivePackage(package, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);
                    if ((receivePackage == null) || (receivePackage.AckCode != ReceivePackageInfo.PackageAck.PackageValid))
                    {
                        throw new CommunicationException("Write Curve" + (index + 1) + "Exception");
                    }
                    // The address advances by 100 after each packet, matching the 100 points just
                    // written. A failed packet throws and leaves the earlier packets and channels
                    // already written.
                    sendByteAddr += 100;
                }
            }
        }
    }
}

/*
 * Writes driver configuration values from a UartProtocolParameter to a connected device, one
 * setting per method. Most methods pack the relevant fields into a byte payload, with 16-bit
 * values sent high byte first. They wrap the payload with PackApplicationPackage, send it with
 * SendOrReceivePackage and throw when the reply is null or its AckCode is nonzero. The A2B methods
 * use a shorter package form and the A2BCfgCmd frame type, and they also check the first byte of
 * the reply for a device status code. The customer curve writers split long value arrays into
 * several commands sent in order, so a failure partway leaves the earlier blocks already written.
 */
using System.Text;
using System;
using System.Management;

namespace Model
{
    public partial class UartProtocolImplement: AppProtocolImplement
    {
        
        /// <summary>
        /// Sends four 16-bit voltages as eight big-endian bytes in the order light-off, light-on,
        /// dimming minimum, dimming maximum. WriteA2BDimmingVoltage sends its four voltages in the
        /// opposite order, so the two layouts are not interchangeable.
        /// </summary>
        public void WriteG2DimmingVoltageRange(UartProtocolParameter uartProtocolParameter)
        {
            byte[] TempData = new byte[8];
            TempData[0] = (byte)(uartProtocolParameter.G2LightOffVoltage >> 8);
            TempData[1] = (byte)(uartProtocolParameter.G2LightOffVoltage);

            TempData[2] = (byte)(uartProtocolParameter.G2LightOnVoltage >> 8);
            TempData[3] = (byte)(uartProtocolParameter.G2LightOnVoltage);

            TempData[4] = (byte)(uartProtocolParameter.G2DimmingMinimumVoltage >> 8);
            TempData[5] = (byte)(uartProtocolParameter.G2DimmingMinimumVoltage);

            TempData[6] = (byte)(uartProtocolParameter.G2DimmingMaximumVoltage >> 8);
            TempData[7] = (byte)(uartProtocolParameter.G2DimmingMaximumVoltage);

            // The register count comes from the payload size: 8 bytes / 2 = 4, one register per
            // voltage. Adding a field here changes the count automatically.
            byte[] PreparedData = PackApplicationPackage(FUN_WRITE_CMD, SET_DIM_VOLTAGE, (ushort)(TempData.Length / 2), TempData);
            // Each write waits NORMAL_CMD_TIMEOUT for the reply, with DEFAULT_RETRY_NUM retries. A
            // null reply and a nonzero AckCode are both reported as the same CommunicationException.
            ReceivePackageInfo receivedResult = SendOrReceivePackage(PreparedData, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);
            if (receivedResult == null || receivedResult.AckCode != (byte)0x00)
            {
                throw new CommunicationException("Write Dimming Voltage Information Exception");
            }
        }

        /// <summary>
        /// Sends the single 16-bit auxiliary voltage high byte first, so 0x1234 goes out as 0x12
        /// then 0x34, with a register count of 1.
        /// </summary>
        public void WriteG2AuxVoltage(UartProtocolParameter uartProtocolParameter)
        {
            byte[] TempData = new byte[2];
            TempData[0] = (byte)(uartProtocolParameter.G2AuxVoltage >> 8);
            TempData[1] = (byte)(uartProtocolParameter.G2AuxVoltage);

            byte[] PreparedData = PackApplicationPackage(FUN_WRITE_CMD, SET_AUX_VOLTAGE, 0x0001, TempData);
            ReceivePackageInfo receivedResult = SendOrReceivePackage(PreparedData, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);
            if (receivedResult == null || receivedResult.AckCode != (byte)0x00)
            {
                throw new CommunicationException("Write Aux Voltage Exception");
            }
        }

        /// <summary>
        /// The payload is one enable byte followed by ratio/time pairs. Each pair takes four bytes
        /// in the order ratio high, ratio low, time high, time low.
        /// </summary>
        public void WriteG2ConstantLumenInfo(UartProtocolParameter uartProtocolParameter)
        {
            // The buffer size adds the two array lengths separately. With three ratios and three
            // times it is 1 + 6 + 6 = 13 bytes, which matches three four-byte pairs plus the
            // enable byte.
            byte[] TempData = new byte[1 + uartProtocolParameter.G2ConstantLumenSetRatio.Length * 2 + uartProtocolParameter.G2ConstantLumenSetTime.Length * 2];
            TempData[0] = uartProtocolParameter.G2ConstantLumenEnable;

            // The loop stops at the shorter array, so when the lengths differ the bytes past the
            // last full pair stay zero. Pair i starts at offset 1 + 4i; for example, pair 2 fills
            // bytes 9 to 12.
            for (int i = 0; i < uartProtocolParameter.G2ConstantLumenSetRatio.Length && i < uartProtocolParameter.G2ConstantLumenSetTime.Length; i++)
            {
                TempData[1 + (i * 4)] = (byte)(uartProtocolParameter.G2ConstantLumenSetRatio[i] >> 8);
                TempData[2 + (i * 4)] = (byte)(uartProtocolParameter.G2ConstantLumenSetRatio[i]);
                TempData[3 + (i * 4)] = (byte)(uartProtocolParameter.G2ConstantLumenSetTime[i] >> 8);
                TempData[4 + (i * 4)] = (byte)(uartProtocolParameter.G2ConstantLumenSetTime[i]);
            }

            // The register count stays at 1 however many pairs the payload holds.
            byte[] PreparedData = PackApplicationPackage(FUN_WRITE_CMD, SET_CONSTANT_LUMEN, 0x0001, TempData);
            ReceivePackageInfo receivedResult = SendOrReceivePackage(PreparedData, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);
            if (receivedResult == null || receivedResult.AckCode != (byte)0x00)
            {
                throw new CommunicationException("Write Constant Lumen Parameter Exception");
            }
        }

        /// <summary>
        /// Sends the 16-bit OLP value big-endian with the SET_OPP_POWER command. WriteDMXOLPValue
        /// sends the same command and layout, but reads DMXOLPValue instead.
        /// </summary>
        public void WriteG2OLPValue(UartProtocolParameter uartProtocolParameter)
        {
            byte[] TempData = new byte[2];
            TempData[0] = (byte)(uartProtocolParameter.G2OLPValue >> 8);
            TempData[1] = (byte)(uartProtocolParameter.G2OLPValue);

            byte[] PreparedData = PackApplicationPackage(FUN_WRITE_CMD, SET_OPP_POWER, 0x0001, TempData);
            ReceivePackageInfo receivedResult = SendOrReceivePackage(PreparedData, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);
            if (receivedResult == null || receivedResult.AckCode != (byte)0x00)
            {
                throw new CommunicationException("Write OLP Value Exception");
            }
        }

        /// <summary>
        /// Copies the fade time into a local variable, then sends it as two big-endian bytes with a
        /// register count of 1.
        /// </summary>
        public void WriteG2DimmingFadeTime(UartProtocolParameter uartProtocolParameter)
        {
            ushort fadeTimeValue = uartProtocolParameter.G2DimmingFadeTime;
            byte[] TempData = new byte[2];
            TempData[0] = (byte)(fadeTimeValue >> 8);
            TempData[1] = (byte)(fadeTimeValue);

            byte[] PreparedData = PackApplicationPackage(FUN_WRITE_CMD, SET_DIMMING_FADE_TIME, 0x0001, TempData);
            ReceivePackageInfo receivedResult = SendOrReceivePackage(PreparedData, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);
            if (receivedResult == null || receivedResult.AckCode != (byte)0x00)
            {
                throw new CommunicationException("Write Dimming Fade Time Parameter Exception");
            }
        }

        /// <summary>
        /// Sends the 16-bit curve selector under SET_DIMMING_CURVE. The DMX and CVCC curve writers
        /// use the same command and two-byte layout, and they differ only in which parameter field
        /// they read.
        /// </summary>
        public void WriteG2DimmingCurve(UartProtocolParameter uartProtocolParameter)
        {
            ushort curveValue = uartProtocolParameter.G2DimmingCurve;

            byte[] TempData = new byte[2];
            TempData[0] = (byte)(curveValue >> 8);
            TempData[1] = (byte)(curveValue);

            byte[] PreparedData = PackApplicationPackage(FUN_WRITE_CMD, SET_DIMMING_CURVE, 0x0001, TempData);
            ReceivePackageInfo receivedResult = SendOrReceivePackage(PreparedData, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);
            if (receivedResult == null || receivedResult.AckCode != (byte)0x00)
            {
                throw new CommunicationException("Write Dimming Curve Exception");
            }
        }

        /// <summary>
        /// Sends the customer curve in blocks of up to 32 16-bit values, one write command per
        /// block. The command code steps up from SET_CUSTOMER_CURVE_1_64 by the block index, so
        /// block 0 uses the base code and block 2 uses base + 2.
        /// </summary>
        public void WriteG2CustomerDimmingCurve(UartProtocolParameter uartProtocolParameter)
        {
            ushort groupNumber = 0;
            ushort totalNumber = 0;
            ushort singleNumber = 0;

            totalNumber = (ushort)uartProtocolParameter.G2CustomerCurveData.Length;

            // The limit is checked before anything is sent, so an oversized curve writes nothing.
            // An empty curve returns without sending any command and without raising an error.
            if (totalNumber > uartProtocolParameter.G2CustomerCurverMaxNumber)
            {
                throw new CommunicationException("The data length exceeds the limit");
            }
            if (totalNumber == 0)
            {
                return;
            }

            // Ceiling division: 70 values give 70 / 32 = 2 with remainder 6, so 3 blocks.
            groupNumber = (ushort)(totalNumber / 32);
            if ((totalNumber % 32) > 0)
            {
                groupNumber++;
            }
            for (int j = 0; j < groupNumber; j++)
            {
                // totalNumber counts the values not yet placed in a block. With 70 values the
                // first two blocks take 32 each, leaving 38 and then 6, and the third block takes
                // the remaining 6. An exact multiple such as 64 yields two full blocks.
                if (totalNumber < 32)
                {
                    singleNumber = totalNumber;
                }
                else
                {
                    totalNumber -= 32;
                    singleNumber = 32;
                }
                byte[] TempData = new byte[singleNumber * 2];
                for (int i = 0; i < singleNumber; i++)
                {
                    // Block j always starts at value j * 32, so the short last block of a 70-value
                    // curve reads values 64 to 69.
                    var tmp = uartProtocolParameter.G2CustomerCurveData[j * 32 + i];

                    TempData[i * 2] = (byte)(tmp >> 8);
                    TempData[i * 2 + 1] = (byte)(tmp);
                }
                // The register count equals the number of values in the block. A failed block
                // throws immediately, and the blocks before it stay written on the device.
                byte[] PreparedData = PackApplicationPackage(FUN_WRITE_CMD, (ushort)(SET_CUSTOMER_CURVE_1_64 + j), singleNumber, TempData);
                ReceivePackageInfo receivedResult = SendOrReceivePackage(PreparedData, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);
                if (receivedResult == null || receivedResult.AckCode != (byte)0x00)
                {
                    throw new CommunicationException("Write Customer Dimming Curve Exception");
                }
            }
        }

        public void WriteG2DimmingMode(UartProtocolParameter uartProtocolParameter)
        {
            ushort modeValue = uartProtocolParameter.G2DimmingMode;
            byte[] TempData = new byte[2];
            TempData[0] = (byte)(modeValue >> 8);
            TempData[1] = (byte)(modeValue);

            byte[] PreparedData = PackApplicationPackage(FUN_WRITE_CMD, SET_DIMMING_MODE, 0x0001, TempData);
            ReceivePackageInfo receivedResult = SendOrReceivePackage(PreparedData, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);
            if (receivedResult == null || receivedResult.AckCode != (byte)0x00)
            {
                throw new CommunicationException("Write Dimming Mode Exception");
            }
        }

        /// <summary>
        /// Sends 5 ratios when DriverTypeInfo is 0x09 and 4 otherwise. G2LevelCCTRatio must hold at
        /// least that many entries, or the loop throws IndexOutOfRangeException before anything is
        /// sent.
        /// </summary>
        public void WriteG2LevelCCTRatio(UartProtocolParameter uartProtocolParameter)
        {
            ushort numberOfCCT;
            switch (uartProtocolParameter.DriverTypeInfo)
            {
                case 0x09:
                    numberOfCCT = 5;
                    break;
                default:
                    numberOfCCT = 4;
                    break;
            }

            byte[] TempData = new byte[numberOfCCT * 2];
            for (int i = 0; i < numberOfCCT; i++)
            {
                int temp = uartProtocolParameter.G2LevelCCTRatio[i];

                // Each ratio is read as an int, and only its low 16 bits are sent, high byte
                // first.
                TempData[i * 2] = (byte)(temp >> 8);
                TempData[i * 2 + 1] = (byte)(temp);
            }

            // The register count equals the number of ratios, so 4 ratios produce 8 payload bytes
            // and a count of 4.
            byte[] PreparedData = PackApplicationPackage(FUN_WRITE_CMD, CONF_LEVEL_CCT, numberOfCCT, TempData);
            ReceivePackageInfo receivedResult = SendOrReceivePackage(PreparedData, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);
            if (receivedResult == null || receivedResult.AckCode != (byte)0x00)
            {
                throw new CommunicationException("Write CCT Exception");
            }
        }

        /// <summary>
        /// The payload is 5 bytes: the flag byte, then the warm lumen value and the cool lumen
        /// value, each big-endian.
        /// </summary>
        public void WriteG2LumenInfo(UartProtocolParameter uartProtocolParameter)
        {
            byte[] TempData = new byte[5];
            TempData[0] = uartProtocolParameter.G2ConstantLuminousFluxFlag;

            TempData[1] = (byte)(uartProtocolParameter.G2WarmLumenValue >> 8);
            TempData[2] = (byte)(uartProtocolParameter.G2WarmLumenValue);

            TempData[3] = (byte)(uartProtocolParameter.G2CoolLumenValue >> 8);
            TempData[4] = (byte)(uartProtocolParameter.G2CoolLumenValue);

            byte[] PreparedData = PackApplicationPackage(FUN_WRITE_CMD, SET_LED_LUMEN_INFO, 0x0001, TempData);
            ReceivePackageInfo receivedResult = SendOrReceivePackage(PreparedData, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);
            if (receivedResult == null || receivedResult.AckCode != (byte)0x00)
            {
                throw new CommunicationException("Write Lumen Information Exception");
            }
        }

        /// <summary>
        /// Sends the 16-bit channel enable value as two big-endian bytes with a register count of
        /// 1.
        /// </summary>
        public void WriteG2OutputChannelEnable(UartProtocolParameter uartProtocolParameter)
        {
            ushort outputChannelEnableValue = uartProtocolParameter.G2OutputChannelEnable;
            byte[] TempData = new byte[2];
            TempData[0] = (byte)(outputChannelEnableValue >> 8);
            TempData[1] = (byte)(outputChannelEnableValue);

            byte[] PreparedData = PackApplicationPackage(FUN_WRITE_CMD, SET_OUTPUT_CHANNEL, 0x0001, TempData);
            ReceivePackageInfo receivedResult = SendOrReceivePackage(PreparedData, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);
            if (receivedResult == null || receivedResult.AckCode != (byte)0x00)
            {
                throw new CommunicationException("Write Output Channel Enable Exception");
            }
        }
       
        /// <summary>
        /// The OTP layout is the enable byte, the start temperature byte, the end temperature byte,
        /// then the minimum output ratio as a big-endian 16-bit value. WriteDMXOTPInfo and
        /// WriteCVCCOTPInfo send the same command and layout from their own fields.
        /// </summary>
        public void WriteMACOTPInfo(UartProtocolParameter uartProtocolParameter)
        {
            ushort TempOutputRatio = uartProtocolParameter.LBROTPMinOutputRatio;
            byte[] TempData = new byte[5];
            TempData[0] = uartProtocolParameter.LBROTPEnable;
            TempData[1] = uartProtocolParameter.LBROTPStartTemperature;
            TempData[2] = uartProtocolParameter.LBROTPEndTemperature;
            TempData[3] = (byte)(TempOutputRatio >> 8);
            TempData[4] = (byte)(TempOutputRatio);

            byte[] PreparedData = PackApplicationPackage(FUN_WRITE_CMD, SET_LINEAR_OTP_VALUE, 0x0001, TempData);
            ReceivePackageInfo receivedResult = SendOrReceivePackage(PreparedData, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);
            if (receivedResult == null || receivedResult.AckCode != (byte)0x00)
            {
                throw new CommunicationException("Write OTP Parameter Exception");
            }
        }

        /// <summary>
        /// Only the low byte of MACDimmingVoltageLogic reaches the device; for example, a value of
        /// 0x0101 goes out as 0x01.
        /// </summary>
        public void WriteMACDimmingVoltageLogic(UartProtocolParameter uartProtocolParameter)
        {
            ushort TempDimmingVoltageLogic = (ushort)uartProtocolParameter.MACDimmingVoltageLogic;
            byte[] TempData = new byte[1];
            TempData[0] = (byte)TempDimmingVoltageLogic;

            byte[] PreparedData = PackApplicationPackage(FUN_WRITE_CMD, SET_DIM_VOL_NEGATIVE_LOGIC, 0x0001, TempData);
            ReceivePackageInfo receivedResult = SendOrReceivePackage(PreparedData, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);
            if (receivedResult == null || receivedResult.AckCode != (byte)0x00)
            {
                throw new CommunicationException("Write dimming voltage logic Exception");
            }
        }

        /// <summary>
        /// Both branches choose four values, so four 16-bit currents are always sent with a
        /// register count of 4. Current must have at least four entries.
        /// </summary>
        public void WriteDMXCurrent(UartProtocolParameter uartProtocolParameter)
        {
            ushort numberOfCurrent;
            if (uartProtocolParameter.DriverTypeInfo == Common.DMX_SERIES_AD010A_4CH)
            {
                numberOfCurrent = 4;
            }
            else
            {
                numberOfCurrent = 4;
            }

            byte[] TempData = new byte[numberOfCurrent * 2];
            for (int i = 0; i < numberOfCurrent; i++)
            {
                int temp = uartProtocolParameter.Current[i];

                TempData[i * 2] = (byte)(temp >> 8);
                TempData[i * 2 + 1] = (byte)(temp);
            }

            byte[] PreparedData = PackApplicationPackage(FUN_WRITE_CMD, CONF_LEVEL_CURRENT, numberOfCurrent, TempData);
            ReceivePackageInfo receivedResult = SendOrReceivePackage(PreparedData, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);
            if (receivedResult == null || receivedResult.AckCode != (byte)0x00)
            {
                throw new CommunicationException("Write Level Current Exception");
            }
        }

        /// <summary>
        /// Sends one big-endian 16-bit level per channel, ChannleNumber * 2 bytes in total, with
        /// the register count fixed at 1. Zero channels sends an empty payload.
        /// </summary>
        public void WriteDMXSignalLostOutputLevel(UartProtocolParameter uartProtocolParameter)
        {
            byte[] TempData = new byte[uartProtocolParameter.ChannleNumber * 2];
            for (int i = 0; i < uartProtocolParameter.ChannleNumber; i++)
            {
                // DmxSignallostOutputLevel must have at least ChannleNumber entries, or indexing
                // throws before the write is sent.
                ushort temp = uartProtocolParameter.DmxSignallostOutputLevel[i];

                TempData[i * 2] = (byte)(temp >> 8);
                TempData[i * 2 + 1] = (byte)(temp);
            }
            byte[] PreparedData = PackApplicationPackage(FUN_WRITE_CMD, SET_DMX_SIGNAL_LOST_OUTPUT_LEVEL, 0x0001, TempData);
            ReceivePackageInfo receivedResult = SendOrReceivePackage(PreparedData, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);
            if (receivedResult == null || receivedResult.AckCode != (byte)0x00)
            {
                throw new CommunicationException("Write DMX Signal lost output level Exception");
            }
        }

        /// <summary>
        /// Copies one mapping byte per channel, ChannleNumber bytes in total, and sends them with a
        /// register count of 1.
        /// </summary>
        public void WriteNewDMXAddressMapping(UartProtocolParameter uartProtocolParameter)
        {
            byte[] TempData = new byte[uartProtocolParameter.ChannleNumber];

            for (int i = 0; i < uartProtocolParameter.ChannleNumber; i++)
            {
                TempData[i] = uartProtocolParameter.DmxAddressMappingValue[i];
            }

            byte[] PreparedData = PackApplicationPackage(FUN_WRITE_CMD, SET_DMX_ADDRESS_MAPPING, 0x0001, TempData);
            ReceivePackageInfo receivedResult = SendOrReceivePackage(PreparedData, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);
            if (receivedResult == null || receivedResult.AckCode != (byte)0x00)
            {
                throw new CommunicationException("Write DMX mapping address Exception");
            }
        }

        /// <summary>
        /// Copies one status byte per channel from DmxOutputStatus, in channel order, and sends
        /// them with a register count of 1.
        /// </summary>
        public void WriteNewDMXChannelOutputStatus(UartProtocolParameter uartProtocolParameter)
        {
            byte[] TempData = new byte[uartProtocolParameter.ChannleNumber];

            for (int i = 0; i < uartProtocolParameter.ChannleNumber; i++)
            {
                TempData[i] = uartProtocolParameter.DmxOutputStatus[i];
            }

            byte[] PreparedData = PackApplicationPackage(FUN_WRITE_CMD, SET_DMX_OUTPUT_STATUS, 0x0001, TempData);
            ReceivePackageInfo receivedResult = SendOrReceivePackage(PreparedData, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);
            if (receivedResult == null || receivedResult.AckCode != (byte)0x00)
            {
                throw new CommunicationException("Write channel output status Exception");
            }
        }
        /// <summary>
        /// Sends the DMX start address as two big-endian bytes, so address 0x0100 goes out as 0x01
        /// then 0x00.
        /// </summary>
        public void WriteNewDmxStartAddress(UartProtocolParameter uartProtocolParameter)
        {
            ushort value = uartProtocolParameter.DmxStartAddress;
            byte[] TempData = new byte[2];
            TempData[0] = (byte)(value >> 8);
            TempData[1] = (byte)(value);

            byte[] PreparedData = PackApplicationPackage(FUN_WRITE_CMD, SET_DMX_START_ADDRESS, 0x0001, TempData);
            ReceivePackageInfo receivedResult = SendOrReceivePackage(PreparedData, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);
            if (receivedResult == null || receivedResult.AckCode != (byte)0x00)
            {
                throw new CommunicationException("Write DMX Start Address Exception");
            }
        }

        /// <summary>
        /// The payload is 33 bytes: a length byte of 32 followed by 32 label bytes.
        /// </summary>
        public void WriteNewDmxDeviceLable(UartProtocolParameter uartProtocolParameter)
        {
            string lable = uartProtocolParameter.DmxDeviceLabel;
            byte[] TempByte = null;
            // A null or empty label becomes 32 zero bytes, so the device receives an all-zero
            // label field rather than a missing one.
            if (lable == null || lable == "")
            {
                TempByte = new byte[32];
            }
            else
            {
                // Encoding.ASCII replaces each character outside the ASCII range with '?', so
                // every character produces exactly one byte.
                TempByte = System.Text.Encoding.ASCII.GetBytes(lable);
            }
            int lableCount = TempByte.Length;
            byte[] TempData = new byte[33];
            TempData[0] = 32;
            // A label shorter than 32 bytes leaves zero padding after it. A label longer than 32
            // bytes makes Array.Copy throw ArgumentException before anything is sent.
            Array.Copy(TempByte, 0, TempData, 1, TempByte.Length);
            // The register count DMX_DEVICE_LABLE_NUMBER is 16 registers, which covers the 32 label
            // bytes at two bytes per register.
            byte[] PreparedData = PackApplicationPackage(FUN_WRITE_CMD, SET_DMX_DEVICE_LABEL, DMX_DEVICE_LABLE_NUMBER, TempData);
            ReceivePackageInfo receivedResult = SendOrReceivePackage(PreparedData, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);
            if (receivedResult == null || receivedResult.AckCode != (byte)0x00)
            {
                throw new CommunicationException("Write DMX Device Lable Exception");
            }
        }

        /// <summary>
        /// Only the low byte of DmxMode is sent, as a single-byte payload.
        /// </summary>
        public void WriteNewDmxMode(UartProtocolParameter uartProtocolParameter)
        {
            ushort modeValue = uartProtocolParameter.DmxMode;
            byte[] TempData = new byte[1];
            TempData[0] = (byte)(modeValue);
            byte[] PreparedData = PackApplicationPackage(FUN_WRITE_CMD, SET_DMX_ADDR_MODE, 0x0001, TempData);
            ReceivePackageInfo receivedResult = SendOrReceivePackage(PreparedData, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);
            if (receivedResult == null || receivedResult.AckCode != (byte)0x00)
            {
                throw new CommunicationException("Write DMX Mode Exception");
            }
        }

        /// <summary>
        /// Sends DMXDimmingCurve big-endian under the same SET_DIMMING_CURVE command used by the G2
        /// and CVCC curve writes.
        /// </summary>
        public void WriteDMXDimmingCurve(UartProtocolParameter uartProtocolParameter)
        {
            ushort curveValue = uartProtocolParameter.DMXDimmingCurve;

            byte[] TempData = new byte[2];
            TempData[0] = (byte)(curveValue >> 8);
            TempData[1] = (byte)(curveValue);

            byte[] PreparedData = PackApplicationPackage(FUN_WRITE_CMD, SET_DIMMING_CURVE, 0x0001, TempData);
            ReceivePackageInfo receivedResult = SendOrReceivePackage(PreparedData, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);
            if (receivedResult == null || receivedResult.AckCode != (byte)0x00)
            {
                throw new CommunicationException("Write Dimming Curve Exception");
            }
        }

        public void WriteDMXOTPInfo(UartProtocolParameter uartProtocolParameter)
        {
            ushort TempOutputRatio = uartProtocolParameter.DMXOTPMinOutputRatio;
            byte[] TempData = new byte[5];
            TempData[0] = uartProtocolParameter.DMXOTPEnable;
            TempData[1] = uartProtocolParameter.DMXOTPStartTemperature;
            TempData[2] = uartProtocolParameter.DMXOTPEndTemperature;
            TempData[3] = (byte)(TempOutputRatio >> 8);
            TempData[4] = (byte)(TempOutputRatio);

            byte[] PreparedData = PackApplicationPackage(FUN_WRITE_CMD, SET_LINEAR_OTP_VALUE, 0x0001, TempData);
            ReceivePackageInfo receivedResult = SendOrReceivePackage(PreparedData, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);
            if (receivedResult == null || receivedResult.AckCode != (byte)0x00)
            {
                throw new CommunicationException("Write OTP Parameter Exception");
            }
        }

        /// <summary>
        /// Uses the same 32-value blocking as WriteG2CustomerDimmingCurve, but reads
        /// DMXCustomerCurveData and checks it against DMXCustomerCurverMaxNumber. For example, 40
        /// values go out as blocks of 32 and 8.
        /// </summary>
        public void WriteDMXCustomerDimmingCurve(UartProtocolParameter uartProtocolParameter)
        {
            ushort groupNumber = 0;
            ushort totalNumber = 0;
            ushort singleNumber = 0;

            totalNumber = (ushort)uartProtocolParameter.DMXCustomerCurveData.Length;

            if (totalNumber > uartProtocolParameter.DMXCustomerCurverMaxNumber)
            {
                throw new CommunicationException("The data length exceeds the limit");
            }
            if (totalNumber == 0)
            {
                return;
            }

            groupNumber = (ushort)(totalNumber / 32);
            if ((totalNumber % 32) > 0)
            {
                groupNumber++;
            }
            for (int j = 0; j < groupNumber; j++)
            {
                if (totalNumber < 32)
                {
                    singleNumber = totalNumber;
                }
                else
                {
                    totalNumber -= 32;
                    singleNumber = 32;
                }
                byte[] TempData = new byte[singleNumber * 2];
                for (int i = 0; i < singleNumber; i++)
                {
                    var tmp = uartProtocolParameter.DMXCustomerCurveData[j * 32 + i];

                    TempData[i * 2] = (byte)(tmp >> 8);
                    TempData[i * 2 + 1] = (byte)(tmp);
                }
                byte[] PreparedData = PackApplicationPackage(FUN_WRITE_CMD, (ushort)(SET_CUSTOMER_CURVE_1_64 + j), singleNumber, TempData);
                ReceivePackageInfo receivedResult = SendOrReceivePackage(PreparedData, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);
                if (receivedResult == null || receivedResult.AckCode != (byte)0x00)
                {
                    throw new CommunicationException("Write Customer Dimming Curve Exception");
                }
            }
        }

        public void WriteDMXOLPValue(UartProtocolParameter uartProtocolParameter)
        {
            byte[] TempData = new byte[2];
            TempData[0] = (byte)(uartProtocolParameter.DMXOLPValue >> 8);
            TempData[1] = (byte)(uartProtocolParameter.DMXOLPValue);

            byte[] PreparedData = PackApplicationPackage(FUN_WRITE_CMD, SET_OPP_POWER, 0x0001, TempData);
            ReceivePackageInfo receivedResult = SendOrReceivePackage(PreparedData, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);
            if (receivedResult == null || receivedResult.AckCode != (byte)0x00)
            {
                throw new CommunicationException("Write OLP Value Exception");
            }
        }

        /// <summary>
        /// Sends 5 ratios when DriverTypeInfo is 0x02 and 3 for 0x01 or any other value.
        /// SwitchLevelCCTRatio must hold at least that many entries.
        /// </summary>
        public void WriteSwitchLevelCCTRatio(UartProtocolParameter uartProtocolParameter)
        {
            ushort numberOfCCT;
            switch (uartProtocolParameter.DriverTypeInfo)
            {
                case 0x01:
                    numberOfCCT = 3;
                    break;
                case 0x02:
                    numberOfCCT = 5;
                    break;
                default:
                    numberOfCCT = 3;
                    break;
            }

            byte[] TempData = new byte[numberOfCCT * 2];
            for (int i = 0; i < numberOfCCT; i++)
            {
                int temp = uartProtocolParameter.SwitchLevelCCTRatio[i];

                TempData[i * 2] = (byte)(temp >> 8);
                TempData[i * 2 + 1] = (byte)(temp);
            }

            // The register count equals the ratio count: 3 ratios give 6 bytes and a count of 3.
            byte[] PreparedData = PackApplicationPackage(FUN_WRITE_CMD, CONF_LEVEL_CCT, numberOfCCT, TempData);
            ReceivePackageInfo receivedResult = SendOrReceivePackage(PreparedData, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);
            if (receivedResult == null || receivedResult.AckCode != (byte)0x00)
            {
                throw new CommunicationException("Write CCT Exception");
            }
        }

        /// <summary>
        /// The A2B writes call the two-argument PackApplicationPackage, with no function code or
        /// register count. They use the A2BCfgCmd frame type, and after the ack check they read a
        /// status byte from the reply.
        /// </summary>
        public void WriteA2BOutputCurrent(UartProtocolParameter uartProtocolParameter)
        {
            ushort current = uartProtocolParameter.A2BProgramCurrent;
            byte[] TempData = new byte[2];
            TempData[0] = (byte)(current >> 8);
            TempData[1] = (byte)(current);

            // Sends A2BProgramCurrent as two big-endian bytes.
            byte[] PreparedData = PackApplicationPackage(A2_B_WRITE_CURRENT,TempData);
            ReceivePackageInfo receivedResult = SendOrReceivePackage(PreparedData, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.A2BCfgCmd, DEFAULT_RETRY_NUM);
            if (receivedResult == null || receivedResult.AckCode != (byte)0x00)
            {
                throw new CommunicationException("Write current Exception");
            }
            // Package[0] is read only after the null and ack checks pass. Only the two listed
            // error codes throw, and any other status byte is treated as success.
            if (receivedResult.Package[0] == A2_B_READ_WRITE_ERROR)
            {
                throw new CommunicationException("Current is out of range");
            }
            if (receivedResult.Package[0] == A2_B_WRITE_FLASH_ERROR)
            {
                throw new CommunicationException("Write current data error");
            }
        }

        /// <summary>
        /// The voltages go out as max, min, light-on, light-off, each big-endian, for 8 bytes in
        /// total. This is the reverse of the G2 order.
        /// </summary>
        public void WriteA2BDimmingVoltage(UartProtocolParameter uartProtocolParameter)
        {
            byte[] TempData = new byte[8];
            TempData[0] = (byte)(uartProtocolParameter.A2BDimMaxVoltage >> 8);
            TempData[1] = (byte)(uartProtocolParameter.A2BDimMaxVoltage);
            TempData[2] = (byte)(uartProtocolParameter.A2BDimMinVoltage >> 8);
            TempData[3] = (byte)(uartProtocolParameter.A2BDimMinVoltage);
            TempData[4] = (byte)(uartProtocolParameter.A2BLightOnVoltage >> 8);
            TempData[5] = (byte)(uartProtocolParameter.A2BLightOnVoltage);
            TempData[6] = (byte)(uartProtocolParameter.A2BLightOffVoltage >> 8);
            TempData[7] = (byte)(uartProtocolParameter.A2BLightOffVoltage);
      
            byte[] PreparedData = PackApplicationPackage(A2_B_WRITE_DIM_VOLTAGE,TempData);
            ReceivePackageInfo receivedResult = SendOrReceivePackage(PreparedData, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.A2BCfgCmd, DEFAULT_RETRY_NUM);
            if (receivedResult == null || receivedResult.AckCode != (byte)0x00)
            {
                throw new CommunicationException("Write dimming voltage Exception");
            }
            if (receivedResult.Package[0] == A2_B_READ_WRITE_ERROR)
            {
                throw new CommunicationException("Dimming voltage is out of range");
            }
            if (receivedResult.Package[0] == A2_B_WRITE_FLASH_ERROR)
            {
                throw new CommunicationException("Write dimming voltage error");
            }
        }

        /// <summary>
        /// Sends the OTP value as a single byte, so only its low 8 bits reach the device.
        /// </summary>
        public void WriteA2BOTPValue(UartProtocolParameter uartProtocolParameter)
        {
            byte[] TempData = new byte[1];
            TempData[0] = (byte)(uartProtocolParameter.A2BOTPValue);

            byte[] PreparedData = PackApplicationPackage(A2_B_WRITE_OTP_VALUE,TempData);
            ReceivePackageInfo receivedResult = SendOrReceivePackage(PreparedData, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.A2BCfgCmd, DEFAULT_RETRY_NUM);
            if (receivedResult == null || receivedResult.AckCode != (byte)0x00)
            {
                throw new CommunicationException("Write OTP value Exception");
            }
            if (receivedResult.Package[0] == A2_B_READ_WRITE_ERROR)
            {
                throw new CommunicationException("OTP value is out of range");
            }
            if (receivedResult.Package[0] == A2_B_WRITE_FLASH_ERROR)
            {
                throw new CommunicationException("Write OTP value error");
            }
        }

        /// <summary>
        /// Sends the curve selector as a single byte, then applies the same status-byte checks as
        /// the other A2B writes.
        /// </summary>
        public void WriteA2BDimmingCurve(UartProtocolParameter uartProtocolParameter)
        {
            byte[] TempData = new byte[1];
            TempData[0] = (byte)(uartProtocolParameter.A2BDimmingCurve);

            byte[] PreparedData = PackApplicationPackage(A2_B_WRITE_DIM_CURVE,TempData);
            ReceivePackageInfo receivedResult = SendOrReceivePackage(PreparedData, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.A2BCfgCmd, DEFAULT_RETRY_NUM);
            if (receivedResult == null || receivedResult.AckCode != (byte)0x00)
            {
                throw new CommunicationException("Write dimming curve Exception");
            }
            if (receivedResult.Package[0] == A2_B_READ_WRITE_ERROR)
            {
                throw new CommunicationException("Dimming curve is out of range");
            }
            if (receivedResult.Package[0] == A2_B_WRITE_FLASH_ERROR)
            {
                throw new CommunicationException("Write dimming curve error");
            }
        }

        /// <summary>
        /// Writes exactly 1024 curve values in 16 blocks of 64. Each block carries its own 16-bit
        /// target address ahead of the data.
        /// </summary>
        public void WriteA2BCustomerDimmingCurve(UartProtocolParameter uartProtocolParameter)
        {
            ushort startAddr = 0x3F80;
            ushort groupAddr = 0;
            byte singleNumber = 64;
            ushort totalNumber = (ushort)uartProtocolParameter.A2BCustomerDimmingCurveData.Length;
            // Any length other than 1024 throws System.Exception rather than
            // CommunicationException, so callers that catch only CommunicationException will not
            // catch it.
            if (totalNumber != 1024)
            {
                throw new System.Exception("Customer dimming curve data lenght error");
            }

            int j = 0;
            while(j<totalNumber)
            {
                // Each block is 130 bytes: 2 address bytes followed by 64 values at 2 bytes each.
                byte[] TempData = new byte[singleNumber * 2 + 2];

                // The address advances by two per value, since each value takes two bytes. So j =
                // 0 gives 0x3F80, j = 64 gives 0x4000, and the last block, j = 960, gives 0x4700.
                groupAddr = (ushort)(startAddr + j*2);
                TempData[0] = (byte)(groupAddr >> 8);
                TempData[1] = (byte)(groupAddr );

                  for (int i = 0; i < singleNumber; i++)
                 {
                     // Block values are taken in order from index j, so block k covers values 64k
                     // to 64k + 63.
                     var tmp = uartProtocolParameter.A2BCustomerDimmingCurveData[j + i];

                     TempData[i * 2 + 2] = (byte)(tmp >> 8);
                     TempData[i * 2 + 3] = (byte)(tmp);
                 }
                   
                   byte[] PreparedData = PackApplicationPackage(A2_B_WRITE_CURVE_DATA, TempData);
                   ReceivePackageInfo receivedResult = SendOrReceivePackage(PreparedData, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.A2BCfgCmd, DEFAULT_RETRY_NUM);
                   if (receivedResult == null || receivedResult.AckCode != (byte)0x00)
                   {
                       throw new CommunicationException("Write Customer Dimming Curve Exception");
                   }
                   // Status errors here raise System.Exception, not CommunicationException, and
                   // this method also checks A2B_RECOVER_DATA_ERROR. Blocks written before the
                   // failing one stay written.
                   if (receivedResult.Package[0] == A2_B_READ_WRITE_ERROR)
                   {
                       throw new System.Exception("Write addres error");
                   }
                   if (receivedResult.Package[0] == A2_B_RECOVER_DATA_ERROR)
                   {
                       throw new System.Exception("Recover default data error");
                   }
                   if (receivedResult.Package[0] == A2_B_WRITE_FLASH_ERROR)
                   {
                       throw new System.Exception("Write data error");
                   }
                   // Moves to the next block of 64 values; the loop ends after j reaches 1024.
                   j = j + singleNumber;
            }
        }

        /// <summary>
        /// Only the low byte of the mode is sent.
        /// </summary>
        public void WriteCVCCWorkMode(UartProtocolParameter uartProtocolParameter)
        {
            ushort modeValue = uartProtocolParameter.CVCCWorkMode;
            byte[] TempData = new byte[1];
            TempData[0] = (byte)(modeValue);
            byte[] PreparedData = PackApplicationPackage(FUN_WRITE_CMD, SET_CV_CC_WORK_MODE, 0x0001, TempData);
            ReceivePackageInfo receivedResult = SendOrReceivePackage(PreparedData, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);
            if (receivedResult == null || receivedResult.AckCode != (byte)0x00)
            {
                throw new CommunicationException("Write work mode exception");
            }
        }

        /// <summary>
        /// The byte is copied as is into a one-byte payload with a register count of 1.
        /// </summary>
        public void WriteCVCCDimmingToOff(UartProtocolParameter uartProtocolParameter)
        {
            byte value = uartProtocolParameter.CVCCDimmingToOff;

            byte[] TempData = new byte[1];
            TempData[0] = value;
            byte[] PreparedData = PackApplicationPackage(FUN_WRITE_CMD, SET_DIM_TO_OFF, 0x0001, TempData);
            ReceivePackageInfo receivedResult = SendOrReceivePackage(PreparedData, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);
            if (receivedResult == null || receivedResult.AckCode != (byte)0x00)
            {
                throw new CommunicationException("Write Dimming To Off Value Exception");
            }
        }

        /// <summary>
        /// Sends CVCCDimmingCurve big-endian under the shared SET_DIMMING_CURVE command.
        /// </summary>
        public void WriteCVCCDimmingCurve(UartProtocolParameter uartProtocolParameter)
        {
            ushort curveValue = uartProtocolParameter.CVCCDimmingCurve;

            byte[] TempData = new byte[2];
            TempData[0] = (byte)(curveValue >> 8);
            TempData[1] = (byte)(curveValue);

            byte[] PreparedData = PackApplicationPackage(FUN_WRITE_CMD, SET_DIMMING_CURVE, 0x0001, TempData);
            ReceivePackageInfo receivedResult = SendOrReceivePackage(PreparedData, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);
            if (receivedResult == null || receivedResult.AckCode != (byte)0x00)
            {
                throw new CommunicationException("Write Dimming Curve Exception");
            }
        }

        /// <summary>
        /// Both branches choose one value, so only CVCCCCOutputCurrent[0] is sent, as two
        /// big-endian bytes with a register count of 1.
        /// </summary>
        public void WriteCVCCOutputCurrent(UartProtocolParameter uartProtocolParameter)
        {
            ushort numberOfCurrent;
            if (uartProtocolParameter.DriverTypeInfo == Common.DMX_SERIES_AD010A_4CH)
            {
                numberOfCurrent = 1;
            }
            else
            {
                numberOfCurrent = 1;
            }

            byte[] TempData = new byte[numberOfCurrent * 2];
            for (int i = 0; i < numberOfCurrent; i++)
            {
                int temp = uartProtocolParameter.CVCCCCOutputCurrent[i];

                TempData[i * 2] = (byte)(temp >> 8);
                TempData[i * 2 + 1] = (byte)(temp);
            }

            byte[] PreparedData = PackApplicationPackage(FUN_WRITE_CMD, CONF_LEVEL_CURRENT, numberOfCurrent, TempData);
            ReceivePackageInfo receivedResult = SendOrReceivePackage(PreparedData, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);
            if (receivedResult == null || receivedResult.AckCode != (byte)0x00)
            {
                throw new CommunicationException("Write CC Output Current Exception");
            }
        }

        /// <summary>
        /// The voltage is sent big-endian.
        /// </summary>
        public void WriteCVCCCVOutputVoltage(UartProtocolParameter uartProtocolParameter)
        {
            byte[] TempData = new byte[2];
            TempData[0] = (byte)(uartProtocolParameter.CVCCCVOutputVoltage >> 8); 
            TempData[1] = (byte)(uartProtocolParameter.CVCCCVOutputVoltage);

            byte[] PreparedData = PackApplicationPackage(FUN_WRITE_CMD, SET_CV_OUTPUT_VOLTAGE, 0x0001, TempData);
            ReceivePackageInfo receivedResult = SendOrReceivePackage(PreparedData, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);
            if (receivedResult == null || receivedResult.AckCode != (byte)0x00)
            {
                throw new CommunicationException("Write CV Output Voltage Exception");
            }
        }


        /// <summary>
        /// Uses the same five-byte OTP layout and SET_LINEAR_OTP_VALUE command as WriteMACOTPInfo,
        /// reading the CVCC fields instead.
        /// </summary>
        public void WriteCVCCOTPInfo(UartProtocolParameter uartProtocolParameter)
        {
            ushort TempOutputRatio = uartProtocolParameter.CVCCOTPMinOutputRatio;
            byte[] TempData = new byte[5];
            TempData[0] = uartProtocolParameter.CVCCOTPEnable;
            TempData[1] = uartProtocolParameter.CVCCOTPStartTemperature;
            TempData[2] = uartProtocolParameter.CVCCOTPEndTemperature;
            TempData[3] = (byte)(TempOutputRatio >> 8);
            TempData[4] = (byte)(TempOutputRatio);

            byte[] PreparedData = PackApplicationPackage(FUN_WRITE_CMD, SET_LINEAR_OTP_VALUE, 0x0001, TempData);
            ReceivePackageInfo receivedResult = SendOrReceivePackage(PreparedData, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);
            if (receivedResult == null || receivedResult.AckCode != (byte)0x00)
            {
                throw new CommunicationException("Write OTP Parameter Exception");
            }
        }

    }
}

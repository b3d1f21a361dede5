/*
 * Reads configuration values from a connected driver over the UART link and stores them in a
 * UartProtocolParameter object. Each reader builds a read request with PackApplicationPackage,
 * sends it through SendOrReceivePackage with the normal timeout, the UartCfgCmd frame type and the
 * default retry count, then decodes the returned payload at fixed byte offsets. Multi-byte fields
 * arrive big-endian and are decoded by reading them with BitConverter and swapping with
 * IPAddress.NetworkToHostOrder. When there is no reply or the ack is not PackageValid, some
 * readers fill their fields with all-ones sentinels or fixed defaults and return, while others
 * throw CommunicationException. Some readers depend on fields filled earlier, such as
 * DriverTypeInfo or the customer-curve count.
 */
using System;
using System.Net;

namespace Model
{
    public partial class UartProtocolImplement : AppProtocolImplement
    {
        public void ReadLBROutputChannelEnable(UartProtocolParameter volDimParameter)
        {
            // The third argument differs between commands (1 here, 2 for several others) and is
            // passed through unchanged to PackApplicationPackage.
            byte[] package = PackApplicationPackage(FUN_READ_CMD, SET_OUTPUT_CHANNEL, 1);
            ReceivePackageInfo packageInfo = SendOrReceivePackage(package, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);
            // A null reply and an invalid ack are handled the same way: 0xFF marks the value as
            // unread instead of throwing.
            if (packageInfo == null || packageInfo.AckCode!=ReceivePackageInfo.PackageAck.PackageValid)
            {
                volDimParameter.LBROutputChannelEnable = 0XFF;
                return;
            }
            // BitConverter reads in host order and NetworkToHostOrder swaps on little-endian
            // hosts, so the pair is read big-endian either way. For example, payload bytes 0x00
            // 0x03 give 3.
            short outputChanelEnable =IPAddress.NetworkToHostOrder(BitConverter.ToInt16(packageInfo.Package, 0));
            // Only the low byte of the big-endian word is kept, which is payload byte 1. Byte 0 is
            // dropped.
            volDimParameter.LBROutputChannelEnable = (byte)(outputChanelEnable & 0XFF);
        }

        public void ReadLBRDimmingCurve(UartProtocolParameter uartProtocolParameter)
        {
            byte[] package = PackApplicationPackage(FUN_READ_CMD, SET_DIMMING_CURVE, 1);
            ReceivePackageInfo packageInfo = SendOrReceivePackage(package, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);
            // Five fields are reset on failure, so the G2 curve fields read as unknown too. The
            // later ReadG2CustomerDimmingCurve then sees a count of 0xFFFF.
            if (packageInfo == null || packageInfo.AckCode != ReceivePackageInfo.PackageAck.PackageValid)
            {
                uartProtocolParameter.LBRDimmingCurve = 0XFF;
                uartProtocolParameter.G2DimmingCurve = 0XFF;
                uartProtocolParameter.G2CustomerCurveMinValue = 0XFFFF;
                uartProtocolParameter.G2CustomerCurveMaxValue = 0XFFFF;
                uartProtocolParameter.G2CustomerCurverMaxNumber = 0XFFFF;
                return;
            }
            short dimmingCurve = IPAddress.NetworkToHostOrder(BitConverter.ToInt16(packageInfo.Package, 0));
            // The curve selector is the low byte of the first word, so bytes 0x00 0x02 give 2.
            uartProtocolParameter.LBRDimmingCurve = (byte)(dimmingCurve & 0XFF);
            // Only an 8-byte payload carries the extra G2 curve fields. With any other length
            // those fields keep whatever values they already held.
            if (packageInfo.Package.Length == 8)
            {
                // The G2 curve takes the same byte as the LBR curve. It is not read from a
                // separate offset.
                uartProtocolParameter.G2DimmingCurve = (byte)(dimmingCurve & 0XFF);
                uartProtocolParameter.G2CustomerCurveMinValue =
                    (ushort)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(packageInfo.Package, 2));
                uartProtocolParameter.G2CustomerCurveMaxValue =
                    (ushort)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(packageInfo.Package, 4));
                // This count sets how many curve points ReadG2CustomerDimmingCurve requests, so
                // this method must run first for that reader to get a real count.
                uartProtocolParameter.G2CustomerCurverMaxNumber =
                    (ushort)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(packageInfo.Package, 6));
            }
        }

        public void ReadLBROTPValue(UartProtocolParameter volDimParameter)
        {
            byte[] package = PackApplicationPackage(FUN_READ_CMD, SET_OTP_VALUE, 2);
            ReceivePackageInfo packageInfo = SendOrReceivePackage(package, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);
            // On failure only LBROtpValue is marked 0xFF. The max and min set values are left
            // untouched.
            if (packageInfo == null || packageInfo.AckCode != ReceivePackageInfo.PackageAck.PackageValid)
            {
                volDimParameter.LBROtpValue = 0XFF;
                return;
            }
            // The word at offsets 2-3 is decoded before the two single bytes are stored. The
            // stored OTP value is its low byte, payload byte 3.
            var val = IPAddress.NetworkToHostOrder(BitConverter.ToInt16(packageInfo.Package, 2));
            // Bytes 0 and 1 are taken as single bytes, with no byte-order step.
            volDimParameter.LBRSetMaxOTPValue = packageInfo.Package[0];
            volDimParameter.LBRSetMinOTPValue = packageInfo.Package[1];
            volDimParameter.LBROtpValue = (byte)(val & 0XFF);
        }
        /// <summary>
        /// No request is sent here. The field is set to the 0xFFFF sentinel on every call.
        /// </summary>
        public void ReadLBRCCTFrequency(UartProtocolParameter volDimParameter)
        {
            volDimParameter.LBRCCTFrequency = 0XFFFF;
        }

        public void ReadStaticWhiteCCTRatio(UartProtocolParameter volDimParameter)
        {
            byte[] package = PackApplicationPackage(FUN_READ_CMD, SET_STATIC_WHITE_CCT, 1);
            ReceivePackageInfo packageInfo = SendOrReceivePackage(package, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);
            if (packageInfo == null || packageInfo.AckCode!=ReceivePackageInfo.PackageAck.PackageValid)
            {
                volDimParameter.LBRSelderelStaticWhiteCCTRatio = 0XFFFF;
                return;
            }
            var StaticWhiteCCTRatio = IPAddress.NetworkToHostOrder(BitConverter.ToInt16(packageInfo.Package, 0));
            // Casting the signed short to ushort keeps the bit pattern, so a raw 0xFFFF becomes
            // 65535 rather than -1.
            volDimParameter.LBRSelderelStaticWhiteCCTRatio = (ushort)StaticWhiteCCTRatio;
        }

        public void ReadLBRDimmingVoltageRange(UartProtocolParameter volDimParameter)
        {
            byte[] package = PackApplicationPackage(FUN_READ_CMD, SET_DIM_VOLTAGE, 1);
            ReceivePackageInfo packageInfo = SendOrReceivePackage(package, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);
            if (packageInfo == null || packageInfo.AckCode!=ReceivePackageInfo.PackageAck.PackageValid)
            {
                // All four voltage fields share the 0xFFFF sentinel on failure, so callers cannot
                // tell which of them the driver would have returned.
                volDimParameter.LBRLightOffVoltage = 0XFFFF;
                volDimParameter.LBRLightOnVoltage = 0XFFFF;
                volDimParameter.LBRDimmingMinimumVoltage = 0XFFFF;
                volDimParameter.LBRDimmingMaximumVoltage = 0XFFFF;
                return;
            }
            // The payload holds four consecutive big-endian words at offsets 0, 2, 4 and 6, in the
            // order light-off, light-on, dimming minimum and dimming maximum. It must be at least
            // 8 bytes long.
            short left = IPAddress.NetworkToHostOrder(BitConverter.ToInt16(packageInfo.Package, 0));
            short right = IPAddress.NetworkToHostOrder(BitConverter.ToInt16(packageInfo.Package, 2));
            short bottom = IPAddress.NetworkToHostOrder(BitConverter.ToInt16(packageInfo.Package, 4));
            short top = IPAddress.NetworkToHostOrder(BitConverter.ToInt16(packageInfo.Package, 6));
            volDimParameter.LBRLightOffVoltage = (ushort)left;
            volDimParameter.LBRLightOnVoltage = (ushort)right;
            volDimParameter.LBRDimmingMinimumVoltage = (ushort)bottom;
            volDimParameter.LBRDimmingMaximumVoltage = (ushort)top;
        }

        public void ReadLBRDimmingVoltageSettingRange(UartProtocolParameter volDimParameter)
        {
            byte[] package = PackApplicationPackage(FUN_READ_CMD, GET_DIM_VOL_SETTING_RANGE, 2);
            ReceivePackageInfo packageInfo = SendOrReceivePackage(package, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);
            // Unlike most LBR readers, failure here gives usable defaults (maximum 9500, minimum
            // 0) instead of sentinels. A caller can therefore still bound the voltage entry.
            if (packageInfo == null || packageInfo.AckCode!=ReceivePackageInfo.PackageAck.PackageValid)
            {
                volDimParameter.LBRSetMaxDimmingVoltage = 9500;
                volDimParameter.LBRSetMinDimmingVoltage = 0;
                return;
            }
            // Offsets 0-1 hold the maximum and offsets 2-3 the minimum, in that order.
            volDimParameter.LBRSetMaxDimmingVoltage =
                (ushort)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(packageInfo.Package, 0));
            volDimParameter.LBRSetMinDimmingVoltage =
                (ushort)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(packageInfo.Package, 2));
        }

        public void ReadIntensityFadeTime(UartProtocolParameter uartProtocolParameter)
        {
            byte[] package = PackApplicationPackage(FUN_READ_CMD, SET_INTENSITY_FADE_TIME, 1);
            ReceivePackageInfo packageInfo = SendOrReceivePackage(package, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);
            if (packageInfo == null || packageInfo.AckCode != ReceivePackageInfo.PackageAck.PackageValid)
            {
                // A 0xffffff sentinel is written here, while the success path stores a 16-bit
                // value cast to ushort.
                uartProtocolParameter.LBRIntensityFadeTime = 0xffffff;
                return;
            }
            short fadeTimeChanel = IPAddress.NetworkToHostOrder(BitConverter.ToInt16(packageInfo.Package, 0));
            // The fade time is the first big-endian word, reinterpreted as unsigned. Bytes 0x01
            // 0xF4 give 500.
            uartProtocolParameter.LBRIntensityFadeTime = (ushort)fadeTimeChanel;
        }
        public void ReadCCTFadeTime(UartProtocolParameter uartProtocolParameter)
        {
            byte[] package = PackApplicationPackage(FUN_READ_CMD, SET_CCT_FADE_TIME, 1);
            ReceivePackageInfo packageInfo = SendOrReceivePackage(package, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);
            if (packageInfo == null || packageInfo.AckCode != ReceivePackageInfo.PackageAck.PackageValid)
            {
                // This has the same sentinel and decoding as ReadIntensityFadeTime, but it is sent
                // with the SET_CCT_FADE_TIME command.
                uartProtocolParameter.LBRCCTFadeTime = 0xffffff;
                return;
            }
            short fadeTimeChanel = IPAddress.NetworkToHostOrder(BitConverter.ToInt16(packageInfo.Package, 0));
            uartProtocolParameter.LBRCCTFadeTime = (ushort)fadeTimeChanel;
        }

        public void ReadlLBRNTCValue(UartProtocolParameter volDimParameter)
        {
            // The G2 NTC reader sends this same command with the same argument. The two differ
            // only in the target fields and in how failure is handled.
            byte[] package = PackApplicationPackage(FUN_READ_CMD, SET_LINEAR_NTC_VALUE, 2);
            ReceivePackageInfo packageInfo = SendOrReceivePackage(package, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);
            if (packageInfo == null || packageInfo.AckCode != ReceivePackageInfo.PackageAck.PackageValid)
            {
                // Each field gets an all-ones sentinel that matches its width: 32-bit for
                // resistances, 16-bit for output values and 8-bit for the enable flag.
                volDimParameter.LBRNTCResistancesUpperLimit = 0xffffffff;
                volDimParameter.LBRNTCResistancesLowerLimit = 0xffffffff;
                volDimParameter.LBRNTCMinOutputUpperLimit = 0xffff;
                volDimParameter.LBRNTCMinOutputLowerLimit = 0xffff;
                volDimParameter.LBRNTCEnable = 0xff;
                volDimParameter.LBRNTCStartResistances = 0xffffffff;
                volDimParameter.LBRNTCEndResistances = 0xffffffff;
                volDimParameter.LBRNTCMinOutputRatio = 0xffff;
                return;
            }
            // The layout is two 32-bit resistance limits (0-3 and 4-7), two 16-bit output limits
            // (8-9 and 10-11), the enable byte (12), start and end resistances (13-16 and 17-20)
            // and the output ratio (21-22). The payload must therefore be at least 23 bytes.
            volDimParameter.LBRNTCResistancesUpperLimit =
                (uint)IPAddress.NetworkToHostOrder(BitConverter.ToInt32(packageInfo.Package, 0));
            volDimParameter.LBRNTCResistancesLowerLimit =
                (uint)IPAddress.NetworkToHostOrder(BitConverter.ToInt32(packageInfo.Package, 4));
            volDimParameter.LBRNTCMinOutputUpperLimit =
                (ushort)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(packageInfo.Package, 8));
            volDimParameter.LBRNTCMinOutputLowerLimit =
                (ushort)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(packageInfo.Package, 10));
            volDimParameter.LBRNTCEnable = packageInfo.Package[12];
            volDimParameter.LBRNTCStartResistances =
                (uint)IPAddress.NetworkToHostOrder(BitConverter.ToInt32(packageInfo.Package, 13));
            volDimParameter.LBRNTCEndResistances =
                (uint)IPAddress.NetworkToHostOrder(BitConverter.ToInt32(packageInfo.Package, 17));
            volDimParameter.LBRNTCMinOutputRatio =
                (ushort)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(packageInfo.Package, 21));
        }
        public void ReadG2LevelCurrent(UartProtocolParameter volDimParameter)
        {
            ushort dimmingMilliampsSize;
            // DriverTypeInfo must be set before this call. It picks how many current levels to
            // request and decode: 3, 5, 1 or 2.
            switch (volDimParameter.DriverTypeInfo)
            {
                case 0x01:
                case 0x06:
                case 0x09:
                    dimmingMilliampsSize = 3;
                    break;
                case 0x05:
                case 0x07:
                case 0x0B:
                    dimmingMilliampsSize = 5;
                    break;
                case 0x02:
                case 0x03:
                case 0x04:
                case 0x0A:
                case 0x0C:
                case 0x0D:
                case 0x0E:
                    dimmingMilliampsSize = 1;
                    break;
                case 0x08:
                case 0x0F:
                case 0x10:
                case 0x11:
                    dimmingMilliampsSize = 2;
                    break;
                default:
                    // An unlisted driver type falls back to 3 levels, the same as types 0x01, 0x06
                    // and 0x09.
                    dimmingMilliampsSize = 3;
                    break;
            }
            // The level count doubles as the request argument, so the driver is asked for exactly
            // as many entries as are parsed below.
            byte[] package = PackApplicationPackage(FUN_READ_CMD, CONF_LEVEL_CURRENT, dimmingMilliampsSize);
            ReceivePackageInfo packageInfo = SendOrReceivePackage(package, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);
            if (packageInfo == null || packageInfo.AckCode != ReceivePackageInfo.PackageAck.PackageValid)
            {
                // This reader has no sentinel path. Any failed read aborts the caller with
                // CommunicationException.
                throw new CommunicationException("Read Current Communication Exception");
            }
            // A new array replaces any previous one, so its length always matches the count chosen
            // for this driver type.
            volDimParameter.G2LevelCurrent = new int[dimmingMilliampsSize];
            for (var i = 0; i < dimmingMilliampsSize; i++)
            {
                // Entry i comes from bytes 2i and 2i+1. The value is a signed short widened to
                // int, so a raw 0x8000 is stored as -32768.
                var val = IPAddress.NetworkToHostOrder(BitConverter.ToInt16(packageInfo.Package, (i) * 2));
                volDimParameter.G2LevelCurrent[i] = val;
            }
        }

        public void ReadG2MinDimmingRatio(UartProtocolParameter volDimParameter)
        {
            // The reply holds three big-endian words: upper limit (0-1), lower limit (2-3) and
            // current ratio (4-5). It needs at least 6 bytes.
            byte[] package = PackApplicationPackage(FUN_READ_CMD, SET_MINIMUM_DIM_RATIO, 1);
            ReceivePackageInfo packageInfo = SendOrReceivePackage(package, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);
            if (packageInfo == null || packageInfo.AckCode != ReceivePackageInfo.PackageAck.PackageValid)
            {
                throw new CommunicationException("read min dimming ratio communication exception");
            }
            var val = IPAddress.NetworkToHostOrder(BitConverter.ToInt16(packageInfo.Package, 0));
            volDimParameter.G2MinDimmingRatioUpperLimit = (ushort)val;
            val = IPAddress.NetworkToHostOrder(BitConverter.ToInt16(packageInfo.Package, 2));
            volDimParameter.G2MinDimmingRatioLowerLimit = (ushort)val;
            val = IPAddress.NetworkToHostOrder(BitConverter.ToInt16(packageInfo.Package, 4));
            volDimParameter.G2MinDimmingRatio = (ushort)val;
        }
        public void ReadG2DimmingToOff(UartProtocolParameter volDimParameter)
        {
            byte[] package = PackApplicationPackage(FUN_READ_CMD, SET_DIM_TO_OFF, 1);
            ReceivePackageInfo packageInfo = SendOrReceivePackage(package, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);
            if (packageInfo == null || packageInfo.AckCode != ReceivePackageInfo.PackageAck.PackageValid)
            {
                throw new CommunicationException("Read Dimming To Off Communication Exception");
            }
            // The whole setting is the first payload byte, stored without any byte-order step.
            volDimParameter.G2DimmingToOff = packageInfo.Package[0];
        }
        public void ReadG2OTPValue(UartProtocolParameter volDimParameter)
        {
            // The reply layout is: max and min set temperature (bytes 0 and 1), output upper and
            // lower limits (2-3 and 4-5), enable (6), start and end temperature (7 and 8), and
            // minimum output ratio (9-10). That is at least 11 bytes.
            byte[] package = PackApplicationPackage(FUN_READ_CMD, SET_LINEAR_OTP_VALUE, 2);
            ReceivePackageInfo packageInfo = SendOrReceivePackage(package, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);
            if (packageInfo == null || packageInfo.AckCode != ReceivePackageInfo.PackageAck.PackageValid)
            {
                throw new CommunicationException("Read OTP Parameter Communication Exception");
            }
            var val = IPAddress.NetworkToHostOrder(BitConverter.ToInt16(packageInfo.Package, 2));
            // Temperatures are one unsigned byte each, so their range is 0 to 255.
            volDimParameter.G2OTPMaxSetTemperature = packageInfo.Package[0];
            volDimParameter.G2OTPMinSetTemperature = packageInfo.Package[1];
            volDimParameter.G2OTPMinOutputUpperLimit =
                (ushort)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(packageInfo.Package, 2));
            volDimParameter.G2OTPMinOutputLowerLimit =
                (ushort)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(packageInfo.Package, 4));
            volDimParameter.G2OTPEnable = packageInfo.Package[6];
            volDimParameter.G2OTPStartTemperature = packageInfo.Package[7];
            volDimParameter.G2OTPEndTemperature = packageInfo.Package[8];
            // The ratio starts at odd offset 9, right after the three single-byte fields.
            volDimParameter.G2OTPMinOutputRatio =
                (ushort)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(packageInfo.Package, 9));

        }

        public void ReadG2LinearOTPValue(UartProtocolParameter volDimParameter)
        {
            // The command is given as the literal 264 rather than a named constant. The reply
            // layout matches ReadLBROTPValue.
            byte[] package = PackApplicationPackage(FUN_READ_CMD, 264, 2);
            ReceivePackageInfo packageInfo = SendOrReceivePackage(package, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);
            if (packageInfo == null || packageInfo.AckCode != ReceivePackageInfo.PackageAck.PackageValid)
            {
                // On failure this writes the LBR OTP sentinel, and the G2 linear fields keep their
                // previous values.
                volDimParameter.LBROtpValue = 0XFF;
                return;
            }
            var val = IPAddress.NetworkToHostOrder(BitConverter.ToInt16(packageInfo.Package, 2));
            volDimParameter.G2LinearSetMaxOTPValue = packageInfo.Package[0];
            volDimParameter.G2LinearSetMinOTPValue = packageInfo.Package[1];
            // The low byte of the word at offsets 2-3 is stored, which is payload byte 3.
            volDimParameter.G2LinearOTPValue = (byte)(val & 0XFF);
        }

        public void ReadG2NTCValue(UartProtocolParameter volDimParameter)
        {
            // This uses the same command and 23-byte layout as ReadlLBRNTCValue, but a failed read
            // throws instead of filling sentinels.
            byte[] package = PackApplicationPackage(FUN_READ_CMD, SET_LINEAR_NTC_VALUE, 2);
            ReceivePackageInfo packageInfo = SendOrReceivePackage(package, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);
            if (packageInfo == null || packageInfo.AckCode != ReceivePackageInfo.PackageAck.PackageValid)
            {
                throw new CommunicationException("Read NTC Parameter Communication Exception");
            }
            volDimParameter.G2NTCResistancesUpperLimit =
               (uint)IPAddress.NetworkToHostOrder(BitConverter.ToInt32(packageInfo.Package, 0));
            volDimParameter.G2NTCResistancesLowerLimit =
                (uint)IPAddress.NetworkToHostOrder(BitConverter.ToInt32(packageInfo.Package, 4));
            volDimParameter.G2NTCMinOutputUpperLimit =
                (ushort)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(packageInfo.Package, 8));
            volDimParameter.G2NTCMinOutputLowerLimit =
                (ushort)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(packageInfo.Package, 10));
            volDimParameter.G2NTCEnable = packageInfo.Package[12];
            volDimParameter.G2NTCStartResistances =
               (uint)IPAddress.NetworkToHostOrder(BitConverter.ToInt32(packageInfo.Package, 13));
            volDimParameter.G2NTCEndResistances =
                (uint)IPAddress.NetworkToHostOrder(BitConverter.ToInt32(packageInfo.Package, 17));
            volDimParameter.G2NTCMinOutputRatio =
                (ushort)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(packageInfo.Package, 21));
        }

        public void ReadG2ConstantLumen(UartProtocolParameter volDimParameter)
        {
            // The reply is four limit words (0-7), an enable byte (8), then seven ratio/time
            // pairs.
            byte[] package = PackApplicationPackage(FUN_READ_CMD, SET_CONSTANT_LUMEN, 2);
            ReceivePackageInfo packageInfo = SendOrReceivePackage(package, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);
            if (packageInfo == null || packageInfo.AckCode != ReceivePackageInfo.PackageAck.PackageValid)
            {
                throw new CommunicationException("Read Constant Lumen Parameter Communication Exception");
            }

            // The number of ratio/time pairs is 7 for every DriverTypeInfo value.
            byte constantLumenSize;
            if (volDimParameter.DriverTypeInfo == 1)
                constantLumenSize = 7;
            else
                constantLumenSize = 7;

            volDimParameter.G2ConstantLumenSetRatioUpperLimit =
                (ushort)
                    IPAddress.NetworkToHostOrder(BitConverter.ToInt16(packageInfo.Package, 0));
            volDimParameter.G2ConstantLumenSetRatioLowerLimit =
                (ushort)
                    IPAddress.NetworkToHostOrder(BitConverter.ToInt16(packageInfo.Package, 2));
            volDimParameter.G2ConstantLumenSetTimeUpperLimit =
                (ushort)
                    IPAddress.NetworkToHostOrder(BitConverter.ToInt16(packageInfo.Package, 4));
            volDimParameter.G2ConstantLumenSetTimeLowerLimit =
                (ushort)
                    IPAddress.NetworkToHostOrder(BitConverter.ToInt16(packageInfo.Package, 6));
            volDimParameter.G2ConstantLumenEnable = (packageInfo.Package[8]);

            // Both arrays are replaced on each successful read, so earlier contents are never
            // merged.
            volDimParameter.G2ConstantLumenSetRatio = new ushort[constantLumenSize];
            volDimParameter.G2ConstantLumenSetTime = new ushort[constantLumenSize];

            // Pair i starts at 9 + 4i, with the ratio at that offset and the time 2 bytes after
            // it. For i = 6, the ratio sits at 33 and the time at 35, so the payload must be at
            // least 37 bytes.
            for (int i = 0; i < constantLumenSize; i++)
            {
                volDimParameter.G2ConstantLumenSetRatio[i] =
                    (ushort)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(packageInfo.Package, 9 + i * 4));
                volDimParameter.G2ConstantLumenSetTime[i] =
                    (ushort)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(packageInfo.Package, 11 + i * 4));
            }

        }

        public void ReadG2EndLife(UartProtocolParameter volDimParameter)
        {
            // The reply is two limit words, an enable byte at 4, and the time word at 5-6. That is
            // at least 7 bytes.
            byte[] package = PackApplicationPackage(FUN_READ_CMD, SET_END_LIFE, 2);
            ReceivePackageInfo packageInfo = SendOrReceivePackage(package, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);
            if (packageInfo == null || packageInfo.AckCode != ReceivePackageInfo.PackageAck.PackageValid)
            {
                throw new CommunicationException("Read End Life Parameter Communication Exception");
            }

            volDimParameter.G2EndLifeTimeUpperLimit =
                (ushort)
                    IPAddress.NetworkToHostOrder(BitConverter.ToInt16(packageInfo.Package, 0));
            volDimParameter.G2EndLifeTimeLowerLimit =
                (ushort)
                    IPAddress.NetworkToHostOrder(BitConverter.ToInt16(packageInfo.Package, 2));
            volDimParameter.G2EndLifeEnable = (packageInfo.Package[4]);

            // The time word sits at odd offset 5 because the enable byte comes right before it.
            volDimParameter.G2EndLifeTime =
                (ushort)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(packageInfo.Package, 5));
        }

        public void ReadG2FadeIn(UartProtocolParameter volDimParameter)
        {
            // The command is given as the literal 278. The reply uses the same 7-byte limit,
            // enable and value layout as ReadG2EndLife.
            byte[] package = PackApplicationPackage(FUN_READ_CMD, 278, 2);
            ReceivePackageInfo packageInfo = SendOrReceivePackage(package, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);
            if (packageInfo == null || packageInfo.AckCode != ReceivePackageInfo.PackageAck.PackageValid)
            {
                throw new CommunicationException("Read Fade In Parameter Communication Exception");
            }

            volDimParameter.G2FadeInTimeUpperLimit =
                (ushort)
                    IPAddress.NetworkToHostOrder(BitConverter.ToInt16(packageInfo.Package, 0));
            volDimParameter.G2FadeInTimeLowerLimit =
                (ushort)
                    IPAddress.NetworkToHostOrder(BitConverter.ToInt16(packageInfo.Package, 2));
            volDimParameter.G2FadeInEnable = (packageInfo.Package[4]);

            volDimParameter.G2FadeInTime =
                (ushort)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(packageInfo.Package, 5));
        }

        public void ReadG2DimmingOutput(UartProtocolParameter volDimParameter)
        {
            // This is the same 7-byte layout again. Ratio limits sit at 0-3, enable at 4 and the
            // ratio at 5-6.
            byte[] package = PackApplicationPackage(FUN_READ_CMD, SET_DIMMING_OUTPUT, 2);
            ReceivePackageInfo packageInfo = SendOrReceivePackage(package, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);
            if (packageInfo == null || packageInfo.AckCode != ReceivePackageInfo.PackageAck.PackageValid)
            {
                throw new CommunicationException("Read Fix Dimming Parameter Communication Exception");
            }

            volDimParameter.G2DimmingOutputRatioUpperLimit =
                (ushort)
                    IPAddress.NetworkToHostOrder(BitConverter.ToInt16(packageInfo.Package, 0));
            volDimParameter.G2DimmingOutputRatioLowerLimit =
                (ushort)
                    IPAddress.NetworkToHostOrder(BitConverter.ToInt16(packageInfo.Package, 2));
            volDimParameter.G2DimmingOutputEnable = (packageInfo.Package[4]);

            volDimParameter.G2DimmingOutputRatio =
                (ushort)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(packageInfo.Package, 5));
        }

        public void ReadG2DimmingVoltageRange(UartProtocolParameter volDimParameter)
        {
            // This sends the same command as ReadLBRDimmingVoltageRange and decodes the same four
            // words into the G2 fields. A failure throws here rather than writing 0xFFFF.
            byte[] package = PackApplicationPackage(FUN_READ_CMD, SET_DIM_VOLTAGE, 1);
            ReceivePackageInfo packageInfo = SendOrReceivePackage(package, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);
            if (packageInfo == null || packageInfo.AckCode != ReceivePackageInfo.PackageAck.PackageValid)
            {
                throw new CommunicationException("read Dimming Voltage communication exception");
            }
            short left = IPAddress.NetworkToHostOrder(BitConverter.ToInt16(packageInfo.Package, 0));
            short right = IPAddress.NetworkToHostOrder(BitConverter.ToInt16(packageInfo.Package, 2));
            short bottom = IPAddress.NetworkToHostOrder(BitConverter.ToInt16(packageInfo.Package, 4));
            short top = IPAddress.NetworkToHostOrder(BitConverter.ToInt16(packageInfo.Package, 6));
            volDimParameter.G2LightOffVoltage = (ushort)left;
            volDimParameter.G2LightOnVoltage = (ushort)right;
            volDimParameter.G2DimmingMinimumVoltage = (ushort)bottom;
            volDimParameter.G2DimmingMaximumVoltage = (ushort)top;
        }

        /// <summary>
        /// On success this fills the G2 setting range. On failure it writes the 9500 and 0 defaults
        /// to the same fields.
        /// </summary>
        public void ReadG2DimmingVoltageSettingRange(UartProtocolParameter volDimParameter)
        {
            byte[] package = PackApplicationPackage(FUN_READ_CMD, GET_DIM_VOL_SETTING_RANGE, 2);
            ReceivePackageInfo packageInfo = SendOrReceivePackage(package, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);
            if (packageInfo == null || packageInfo.AckCode != ReceivePackageInfo.PackageAck.PackageValid)
            {
                // The fallbacks are the same 9500 and 0 that the LBR setting-range reader uses.
                volDimParameter.G2SetMaxDimmingVoltage = 9500;
                volDimParameter.G2SetMinDimmingVoltage = 0;
                return;
            }
            volDimParameter.G2SetMaxDimmingVoltage =
                (ushort)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(packageInfo.Package, 0));
            volDimParameter.G2SetMinDimmingVoltage =
                (ushort)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(packageInfo.Package, 2));
        }

        public void ReadG2AuxVoltage(UartProtocolParameter volDimParameter)
        {
            // The reply holds the upper limit (0-1), the lower limit (2-3) and the current aux
            // voltage (4-5).
            byte[] package = PackApplicationPackage(FUN_READ_CMD, SET_AUX_VOLTAGE, 1);
            ReceivePackageInfo packageInfo = SendOrReceivePackage(package, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);
            if (packageInfo == null || packageInfo.AckCode != ReceivePackageInfo.PackageAck.PackageValid)
            {
                // All three fields are marked 0xFFFF on failure, unlike the OLP reader below,
                // which throws.
                volDimParameter.G2AuxVoltage = 0XFFFF;
                volDimParameter.G2AuxVoltageUpperLimit = 0XFFFF;
                volDimParameter.G2AuxVoltageLowerLimit = 0XFFFF;
                return;
            }
            volDimParameter.G2AuxVoltageUpperLimit =
                (ushort)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(packageInfo.Package, 0));
            volDimParameter.G2AuxVoltageLowerLimit =
                (ushort)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(packageInfo.Package, 2));
            volDimParameter.G2AuxVoltage =
                (ushort)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(packageInfo.Package, 4));
        }

        public void ReadG2OLPValue(UartProtocolParameter volDimParameter)
        {
            // The reply is the upper limit, lower limit and current value, as three big-endian
            // words at 0, 2 and 4.
            byte[] package = PackApplicationPackage(FUN_READ_CMD, SET_OPP_POWER, 1);
            ReceivePackageInfo packageInfo = SendOrReceivePackage(package, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);
            if (packageInfo == null || packageInfo.AckCode != ReceivePackageInfo.PackageAck.PackageValid)
            {
                throw new CommunicationException("read Aux Voltage communication exception");
            }
            volDimParameter.G2OLPValueUpperLimit =
                (ushort)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(packageInfo.Package, 0));
            volDimParameter.G2OLPValueLowerLimit =
                 (ushort)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(packageInfo.Package, 2));
            volDimParameter.G2OLPValue =
                (ushort)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(packageInfo.Package, 4));
        }
        public void ReadG2DimmingFadeTime(UartProtocolParameter uartProtocolParameter)
        {
            byte[] package = PackApplicationPackage(FUN_READ_CMD, SET_DIMMING_FADE_TIME, 1);
            ReceivePackageInfo packageInfo = SendOrReceivePackage(package, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);
            if (packageInfo == null || packageInfo.AckCode != ReceivePackageInfo.PackageAck.PackageValid)
            {
                // On failure only the fade time is marked 0xFFFF. Both limits keep their previous
                // values.
                uartProtocolParameter.G2DimmingFadeTime = 0XFFFF;
                return;
            }
            // The order is upper limit, lower limit, then the value, in words at 0, 2 and 4.
            uartProtocolParameter.G2DimmingFadeTimeUpperLimit = (ushort)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(packageInfo.Package, 0));

            uartProtocolParameter.G2DimmingFadeTimeLowerLimit = (ushort)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(packageInfo.Package, 2));
            uartProtocolParameter.G2DimmingFadeTime = (ushort)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(packageInfo.Package, 4));
        }

        public void ReadG2DimmingMode(UartProtocolParameter uartProtocolParameter)
        {
            byte[] package = PackApplicationPackage(FUN_READ_CMD, SET_DIMMING_MODE, 1);
            ReceivePackageInfo packageInfo = SendOrReceivePackage(package, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);
            if (packageInfo == null || packageInfo.AckCode != ReceivePackageInfo.PackageAck.PackageValid)
            {
                throw new CommunicationException("read dimming mode communication exception");
            }
            // Only the low byte of the first word is kept, so bytes 0x00 0x01 give mode 1.
            var val = IPAddress.NetworkToHostOrder(BitConverter.ToInt16(packageInfo.Package, 0));
            uartProtocolParameter.G2DimmingMode = (byte)(val & 0XFF);
        }

        public void ReadG2LevelCCTRatio(UartProtocolParameter uartProtocolParameter)
        {
            ushort dimmingCCTRatio;
            // DriverTypeInfo decides how many CCT ratio levels to read. Type 0x09 gets 5, and
            // every other type, including the explicitly listed ones, gets 4.
            switch (uartProtocolParameter.DriverTypeInfo)
            {
                case 0x09:
                    dimmingCCTRatio = 5;
                    break;
                case 0x06:
                case 0x07:
                case 0x08:
                case 0x0F:
                case 0x10:
                case 0x11:
                    dimmingCCTRatio = 4;
                    break;
                default:
                    dimmingCCTRatio = 4;
                    break;
            }

            // As with the current levels, the level count is both the request argument and the
            // number of words decoded.
            byte[] package = PackApplicationPackage(FUN_READ_CMD, CONF_LEVEL_CCT, dimmingCCTRatio);
            ReceivePackageInfo packageInfo = SendOrReceivePackage(package, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);
            if (packageInfo == null || packageInfo.AckCode != ReceivePackageInfo.PackageAck.PackageValid)
            {
                throw new CommunicationException("read level CCT communication exception");
            }
            // Each level is a signed 16-bit word widened to int, so raw values above 0x7FFF become
            // negative.
            uartProtocolParameter.G2LevelCCTRatio = new int[dimmingCCTRatio];
            for (var i = 0; i < dimmingCCTRatio; i++)
            {
                var val = IPAddress.NetworkToHostOrder(BitConverter.ToInt16(packageInfo.Package, i * 2));
                uartProtocolParameter.G2LevelCCTRatio[i] = val;
            }
        }

        /// <summary>
        /// The curve is read in chunks of up to 32 points. Chunk i uses command
        /// SET_CUSTOMER_CURVE_1_64 + i.
        /// </summary>
        public void ReadG2CustomerDimmingCurve(UartProtocolParameter uartProtocolParameter)
        {
            ushort getTimes = 0;
            var getCount = 0;
            ushort readData = 0;
            // The point count comes from G2CustomerCurverMaxNumber, which ReadLBRDimmingCurve
            // fills from an 8-byte reply. That method should run first.
            getCount = uartProtocolParameter.G2CustomerCurverMaxNumber;
            // The array is allocated before the zero check, so a count of 0 leaves an empty array
            // rather than the previous data.
            uartProtocolParameter.G2CustomerCurveData = new ushort[getCount];
            if (uartProtocolParameter.G2CustomerCurverMaxNumber == 0)
            {
                return;
            }
            // Ceiling division: 70 points give 70 / 32 = 2, plus 1 for the remainder of 6, so 3
            // requests.
            getTimes = (ushort)(getCount / 32);
            if (getCount % 32 > 0)
            {
                getTimes++;
            }
            for (var i = 0; i < getTimes; i++)
            {
                // For 70 points the chunks are 32 (leaving 38), 32 (leaving 6), then 6. A final
                // chunk of exactly 32 takes the else branch and leaves the count at 0.
                if (getCount < 32)
                {
                    readData = (ushort)getCount;
                }
                else
                {
                    readData = 32;
                    getCount -= 32;
                }
                byte[] package = PackApplicationPackage(FUN_READ_CMD, (ushort)(SET_CUSTOMER_CURVE_1_64 + i), readData);
                ReceivePackageInfo packageInfo = SendOrReceivePackage(package, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);
                if (packageInfo == null || packageInfo.AckCode != ReceivePackageInfo.PackageAck.PackageValid)
                {
                    throw new CommunicationException("Read customer dimming curve exception");
                }
                // The loop walks the reply's actual length. Each response must hold no more than
                // readData words, or the index overruns the array.
                for (int j = 0; j < packageInfo.Package.Length; j = j + 2)
                {
                    var val = (ushort)(IPAddress.NetworkToHostOrder(BitConverter.ToInt16(packageInfo.Package, j)));
                    // Word j/2 of chunk i lands at i*32 + j/2. For example, byte offset 4 in the
                    // second chunk goes to index 34.
                    uartProtocolParameter.G2CustomerCurveData[i * 32 + (j >> 1)] = val;
                }
            }
        }

        public void ReadG2CCTRatioRange(UartProtocolParameter uartProtocolParameter)
        {
            // The first word packs two single-byte ratios. Longer replies add the CCT values that
            // follow.
            byte[] package = PackApplicationPackage(FUN_READ_CMD, DRIVER_CCT_RANGE, 1);
            ReceivePackageInfo packageInfo = SendOrReceivePackage(package, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);
            if (packageInfo == null || packageInfo.AckCode != ReceivePackageInfo.PackageAck.PackageValid)
            {
                throw new CommunicationException("read cct ratio range communication exception");
            }
            var val = IPAddress.NetworkToHostOrder(BitConverter.ToInt16(packageInfo.Package, 0));
            // The high byte of the big-endian word is the maximum ratio and the low byte the
            // minimum. Bytes 0x64 0x0A give max 100 and min 10.
            uartProtocolParameter.G2MaxCCTRatio = (byte)((val >> 8) & 0XFF);
            uartProtocolParameter.G2MinCCTRatio = (byte)((val) & 0XFF);
            // Only replies longer than 2 bytes carry the CCT values at 2-3 and 4-5. Otherwise
            // MaxCCTValue and MinCCTValue keep their previous values.
            if (packageInfo.Package.Length > 2)
            {
                // These are stored as decoded signed shorts, without the ushort cast used
                // elsewhere in this class.
                uartProtocolParameter.MaxCCTValue = IPAddress.NetworkToHostOrder(BitConverter.ToInt16(packageInfo.Package, 2));
                uartProtocolParameter.MinCCTValue = IPAddress.NetworkToHostOrder(BitConverter.ToInt16(packageInfo.Package, 4));
            }
        }
    }
}

/*
 * Reads device settings over the UART configuration frame type and copies the decoded values into
 * one shared UartProtocolParameter object. Each read method builds a read request with
 * PackApplicationPackage and sends it through SendOrReceivePackage with the normal timeout and the
 * default retry count. When no reply arrives or the ack code is nonzero, it throws
 * CommunicationException; otherwise it parses big-endian 16-bit words and single bytes at fixed
 * offsets of the reply. The per-series dispatchers use DriverTypeInfo to choose which reads run
 * and in what order. Because the dispatchers catch nothing, a failing read stops the sequence and
 * leaves fields from earlier reads already written. Some reads depend on values set earlier, such
 * as ChannleNumber and the custom curve point count.
 */
using System;
using System.Text;
using System.IO.Ports;
using System.Net;


namespace Model
{
    /// <summary>
    /// Uart协议具体实现类
    /// </summary>
    public partial class UartProtocolImplement : AppProtocolImplement
    {

        #region g2 series parameter

        /// <summary>
        ///  读取G2通道独立亮度信息
        /// </summary>
        /// <param name="uartProtocolParameter"></param>
        public void ReadG2Independent2CHLumenInfo(UartProtocolParameter uartProtocolParameter)
        {
            // Requests the lumen block with the read command. The reply is parsed at fixed
            // offsets, so it must hold at least 9 bytes: words at 0 and 2, a flag byte at 4, then
            // words at 5 and 7.
            byte[] txData = PackApplicationPackage(FUN_READ_CMD,
                                                   SET_LED_LUMEN_INFO,
                                                   1, null);

           // A null reply or any nonzero AckCode is raised as CommunicationException before any
           // field is assigned, so no value is written from a rejected reply.
           ReceivePackageInfo receiveData = SendOrReceivePackage(txData, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);

            if (receiveData == null || (int)receiveData.AckCode != 0)
            {
                throw new CommunicationException("read lumens information communication exception");
            }
            // BitConverter reads the two bytes in host order and NetworkToHostOrder swaps them on
            // little-endian hosts, so the pair is always taken as big-endian. The ushort cast
            // keeps the bit pattern: bytes 0xFF 0xFF give -1 as a short and 65535 as a ushort.
            uartProtocolParameter.G2LumenUpperLimit = (ushort)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(receiveData.Package, 0));
            uartProtocolParameter.G2LumenLowerLimit = (ushort)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(receiveData.Package, 2));
            // The flag takes a single byte, which is why the warm and cool words that follow start
            // at the odd offsets 5 and 7.
            uartProtocolParameter.G2ConstantLuminousFluxFlag = receiveData.Package[4];
            // Warm and cool values are stored as they arrive; nothing here checks them against the
            // upper and lower limits read at offsets 0 and 2.
            uartProtocolParameter.G2WarmLumenValue = (ushort)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(receiveData.Package, 5));
            uartProtocolParameter.G2CoolLumenValue = (ushort)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(receiveData.Package, 7));
        }


        /// <summary>
        /// 读取G2输出通道使能
        /// </summary>
        /// <param name="uartProtocolParameter"></param>
        public void ReadG2OutputChannelEnable(UartProtocolParameter uartProtocolParameter)
        {
            // Reads the output channel enable word, of which only the low byte is kept.
            byte[] txData = PackApplicationPackage(FUN_READ_CMD,
                                                   SET_OUTPUT_CHANNEL,
                                                   1, null);

           ReceivePackageInfo receiveData = SendOrReceivePackage(txData, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);

            if (receiveData == null || (int)receiveData.AckCode != 0)
            {
                throw new CommunicationException("read Output Channel Enable communication exception");
            }
            // Masking with 0xFF keeps the low byte of the big-endian word, which is the second
            // reply byte. Bytes 0x00 0x03 give 0x0003 and store 3, and the first byte is dropped.
            short ShortOutputEnableValue = IPAddress.NetworkToHostOrder(BitConverter.ToInt16(receiveData.Package, 0));
            uartProtocolParameter.G2OutputChannelEnable = (byte)(ShortOutputEnableValue & 0xFF);
        }

        /// <summary>
        /// Runs ReadG2MinDimmingRatio but swallows any exception it throws, including
        /// CommunicationException, and writes 65535 to the upper limit, lower limit and ratio
        /// instead. This way a failed read does not abort the G2 sequences for driver types 5 and
        /// 11, which call this wrapper. A value of 65535 in these three fields can come from this
        /// fallback as well as from the device.
        /// </summary>
        public void HLPPercent10ReadMinDimmingRatio(UartProtocolParameter uartProtocolParameter)
        {
            try
            {
                this.ReadG2MinDimmingRatio(uartProtocolParameter);
            }
            catch (Exception)
            {
                // All three fields are set together, so they stay consistent after a failure even
                // if ReadG2MinDimmingRatio wrote some of them before throwing.
                uartProtocolParameter.G2MinDimmingRatioUpperLimit = 65535;
                uartProtocolParameter.G2MinDimmingRatioLowerLimit = 65535;
                uartProtocolParameter.G2MinDimmingRatio = 65535;
            }

        }
        /// <summary>
        /// Chooses the G2 read sequence from DriverTypeInfo and runs it in order on the same
        /// parameter object. None of the calls is wrapped in a try, so an exception from any read
        /// ends the sequence with earlier fields already filled. A DriverTypeInfo with no case runs
        /// no reads and returns silently.
        /// </summary>
        private void G2SeriesParameterRead(Model.UartProtocolParameter uartProtocolParameter)
        {
            switch (uartProtocolParameter.DriverTypeInfo)
            {
                //G2 Channel I
                case 1:                    
                case 7:
                case 10:
                    // Types 1, 7 and 10 share this list of fourteen reads, which several other
                    // cases below are described against.
                    ReadG2LevelCurrent(uartProtocolParameter);
                    ReadG2MinDimmingRatio(uartProtocolParameter);
                    ReadG2DimmingToOff(uartProtocolParameter);
                    ReadLBRDimmingCurve(uartProtocolParameter);
                    ReadG2DimmingVoltageSettingRange(uartProtocolParameter);
                    ReadG2DimmingVoltageRange(uartProtocolParameter);
                    ReadG2OTPValue(uartProtocolParameter);
                    ReadG2NTCValue(uartProtocolParameter);
                    ReadG2ConstantLumen(uartProtocolParameter);
                    ReadG2EndLife(uartProtocolParameter);
                    ReadG2FadeIn(uartProtocolParameter);
                    ReadG2AuxVoltage(uartProtocolParameter);
                    ReadG2OLPValue(uartProtocolParameter);
                    ReadG2DimmingFadeTime(uartProtocolParameter);
                    break;

                //G2 Channel II
                case 2:
                    // Type 2 uses ReadG2LinearOTPValue where other types use ReadG2OTPValue. It
                    // reads no NTC, lumen, fade, auxiliary voltage or OLP values.
                    ReadG2LevelCurrent(uartProtocolParameter);
                    ReadG2MinDimmingRatio(uartProtocolParameter);
                    ReadG2DimmingToOff(uartProtocolParameter);
                    ReadG2DimmingVoltageSettingRange(uartProtocolParameter);
                    ReadG2DimmingVoltageRange(uartProtocolParameter);
                    ReadG2LinearOTPValue(uartProtocolParameter);
                    break;

                //G2 Channel III
                case 3:
                    // Type 3 reads only the level currents and the OTP values.
                    ReadG2LevelCurrent(uartProtocolParameter);
                    ReadG2OTPValue(uartProtocolParameter);
                    break;

                //G2 Channel IV
                case 4:
                    // Type 4 reads the LBR dimming curve before the dimming-to-off value, the
                    // reverse of the other cases. It also adds the customer dimming curve.
                    ReadG2LevelCurrent(uartProtocolParameter);
                    ReadLBRDimmingCurve(uartProtocolParameter);
                    ReadG2DimmingToOff(uartProtocolParameter);
                    ReadG2DimmingVoltageSettingRange(uartProtocolParameter);
                    ReadG2DimmingVoltageRange(uartProtocolParameter);
                    ReadG2OTPValue(uartProtocolParameter);
                    ReadG2CustomerDimmingCurve(uartProtocolParameter);
                    break;

                //G2 Channel V
                case 5:
                    // Type 5 follows the type 1 list, except that the minimum dimming ratio goes
                    // through the fallback wrapper. It also leaves out the LBR dimming curve,
                    // auxiliary voltage and OLP reads.
                    ReadG2LevelCurrent(uartProtocolParameter);
                    HLPPercent10ReadMinDimmingRatio(uartProtocolParameter);
                    ReadG2DimmingToOff(uartProtocolParameter);
                    ReadG2DimmingVoltageSettingRange(uartProtocolParameter);
                    ReadG2DimmingVoltageRange(uartProtocolParameter);
                    ReadG2OTPValue(uartProtocolParameter);
                    ReadG2NTCValue(uartProtocolParameter);
                    ReadG2ConstantLumen(uartProtocolParameter);
                    ReadG2EndLife(uartProtocolParameter);
                    ReadG2FadeIn(uartProtocolParameter);
                    ReadG2DimmingFadeTime(uartProtocolParameter);
                    break;
                // HLP五代
                case 11:
                    // Type 11 is type 5 plus ReadG2OLPValue before the fade time read.
                    ReadG2LevelCurrent(uartProtocolParameter);
                    HLPPercent10ReadMinDimmingRatio(uartProtocolParameter); //特殊处理HLP最小调光比在协议中计数单位为0.1%
                    ReadG2DimmingToOff(uartProtocolParameter);
                    ReadG2DimmingVoltageSettingRange(uartProtocolParameter);
                    ReadG2DimmingVoltageRange(uartProtocolParameter);
                    ReadG2OTPValue(uartProtocolParameter);
                    ReadG2NTCValue(uartProtocolParameter);
                    ReadG2ConstantLumen(uartProtocolParameter);
                    ReadG2EndLife(uartProtocolParameter);
                    ReadG2FadeIn(uartProtocolParameter);
                    ReadG2OLPValue(uartProtocolParameter);
                    ReadG2DimmingFadeTime(uartProtocolParameter);
                    break;
                //G2 Channel VI
                case 6:
                //G2 Channel IX
                case 9:
                    // Types 6 and 9 read the CCT ratio range first and end with the dimming mode
                    // and per-level CCT ratio reads. In between, they follow the type 1 list
                    // without the constant lumen read.
                    ReadG2CCTRatioRange(uartProtocolParameter);
                    ReadG2LevelCurrent(uartProtocolParameter);
                    ReadG2MinDimmingRatio(uartProtocolParameter);
                    ReadG2DimmingToOff(uartProtocolParameter);
                    ReadLBRDimmingCurve(uartProtocolParameter);
                    ReadG2DimmingVoltageSettingRange(uartProtocolParameter);
                    ReadG2DimmingVoltageRange(uartProtocolParameter);
                    ReadG2OTPValue(uartProtocolParameter);
                    ReadG2NTCValue(uartProtocolParameter);
                    ReadG2EndLife(uartProtocolParameter);
                    ReadG2FadeIn(uartProtocolParameter);
                    ReadG2AuxVoltage(uartProtocolParameter);
                    ReadG2OLPValue(uartProtocolParameter);
                    ReadG2DimmingFadeTime(uartProtocolParameter);

                    ReadG2DimmingMode(uartProtocolParameter);
                    ReadG2LevelCCTRatio(uartProtocolParameter);
                    break;
                //G2 Channel XIV
                case 14:
                    // Type 14 is the 6/9 list without the CCT range, dimming mode and level CCT
                    // ratio reads.
                    ReadG2LevelCurrent(uartProtocolParameter);
                    ReadG2MinDimmingRatio(uartProtocolParameter);
                    ReadG2DimmingToOff(uartProtocolParameter);
                    ReadLBRDimmingCurve(uartProtocolParameter);
                    ReadG2DimmingVoltageSettingRange(uartProtocolParameter);
                    ReadG2DimmingVoltageRange(uartProtocolParameter);
                    ReadG2OTPValue(uartProtocolParameter);
                    ReadG2NTCValue(uartProtocolParameter);
                    ReadG2EndLife(uartProtocolParameter);
                    ReadG2FadeIn(uartProtocolParameter);
                    ReadG2AuxVoltage(uartProtocolParameter);
                    ReadG2OLPValue(uartProtocolParameter);
                    ReadG2DimmingFadeTime(uartProtocolParameter);
                    break;
                //G2 Channel XII
                case 12:
                    // Type 12 skips both dimming voltage range reads and the auxiliary voltage
                    // read.
                    ReadG2LevelCurrent(uartProtocolParameter);
                    ReadG2MinDimmingRatio(uartProtocolParameter);
                    ReadG2DimmingToOff(uartProtocolParameter);
                    ReadLBRDimmingCurve(uartProtocolParameter);
                    ReadG2OTPValue(uartProtocolParameter);
                    ReadG2NTCValue(uartProtocolParameter);
                    ReadG2EndLife(uartProtocolParameter);
                    ReadG2FadeIn(uartProtocolParameter);
                    ReadG2OLPValue(uartProtocolParameter);
                    ReadG2DimmingFadeTime(uartProtocolParameter);
                    break;

                //G2 Channel VIII
                case 8:
                    // Type 8 is the 6/9 list plus the customer dimming curve. It then reads the
                    // two-channel lumen block and the output channel enable byte decoded in this
                    // file.
                    ReadG2CCTRatioRange(uartProtocolParameter);
                    ReadG2LevelCurrent(uartProtocolParameter);
                    ReadG2MinDimmingRatio(uartProtocolParameter);
                    ReadG2DimmingToOff(uartProtocolParameter);
                    ReadLBRDimmingCurve(uartProtocolParameter);
                    ReadG2CustomerDimmingCurve(uartProtocolParameter);
                    ReadG2DimmingVoltageSettingRange(uartProtocolParameter);
                    ReadG2DimmingVoltageRange(uartProtocolParameter);
                    ReadG2OTPValue(uartProtocolParameter);
                    ReadG2NTCValue(uartProtocolParameter);
                    ReadG2EndLife(uartProtocolParameter);
                    ReadG2FadeIn(uartProtocolParameter);
                    ReadG2AuxVoltage(uartProtocolParameter);
                    ReadG2OLPValue(uartProtocolParameter);
                    ReadG2DimmingFadeTime(uartProtocolParameter);
                    ReadG2DimmingMode(uartProtocolParameter);
                    ReadG2LevelCCTRatio(uartProtocolParameter);
                    ReadG2Independent2CHLumenInfo(uartProtocolParameter);
                    ReadG2OutputChannelEnable(uartProtocolParameter);
                    break;
                //G2 Channel XIII
                case 13:
                    // Type 13 stops after the OTP read, with no NTC, end-of-life, fade or OLP
                    // reads.
                    ReadG2LevelCurrent(uartProtocolParameter);
                    ReadG2MinDimmingRatio(uartProtocolParameter);
                    ReadG2DimmingToOff(uartProtocolParameter);
                    ReadLBRDimmingCurve(uartProtocolParameter);
                    ReadG2CustomerDimmingCurve(uartProtocolParameter);
                    ReadG2DimmingVoltageSettingRange(uartProtocolParameter);
                    ReadG2DimmingVoltageRange(uartProtocolParameter);
                    ReadG2OTPValue(uartProtocolParameter);
                    break;

                //G2 Channel XV
                case 15:
                    // Type 15 has no dimming voltage, fade or auxiliary voltage reads, but it ends
                    // with the same four CCT and channel reads as type 8.
                    ReadG2CCTRatioRange(uartProtocolParameter);
                    ReadG2LevelCurrent(uartProtocolParameter);
                    ReadG2MinDimmingRatio(uartProtocolParameter);
                    ReadG2DimmingToOff(uartProtocolParameter);
                    ReadLBRDimmingCurve(uartProtocolParameter);
                    ReadG2OTPValue(uartProtocolParameter);
                    ReadG2NTCValue(uartProtocolParameter);
                    ReadG2EndLife(uartProtocolParameter);
                    ReadG2OLPValue(uartProtocolParameter);

                    ReadG2DimmingMode(uartProtocolParameter);
                    ReadG2LevelCCTRatio(uartProtocolParameter);
                    ReadG2Independent2CHLumenInfo(uartProtocolParameter);
                    ReadG2OutputChannelEnable(uartProtocolParameter);
                    break;

                //G2 Channel XVI
                case 16:
                //G2 Channel XVII
                case 17:
                    // Types 16 and 17 read no minimum dimming ratio, dimming-to-off, voltage
                    // range, end-of-life or fade values. They read the auxiliary voltage after the
                    // OLP value.
                    ReadG2CCTRatioRange(uartProtocolParameter);
                    ReadG2LevelCurrent(uartProtocolParameter);
                    ReadLBRDimmingCurve(uartProtocolParameter);
                    ReadG2OTPValue(uartProtocolParameter);
                    ReadG2NTCValue(uartProtocolParameter);
                    ReadG2OLPValue(uartProtocolParameter);
                    ReadG2AuxVoltage(uartProtocolParameter);

                    ReadG2DimmingMode(uartProtocolParameter);
                    ReadG2LevelCCTRatio(uartProtocolParameter);
                    ReadG2Independent2CHLumenInfo(uartProtocolParameter);
                    ReadG2OutputChannelEnable(uartProtocolParameter);
                    break;
            }
        }
        #endregion

        #region mac lbr series parameter

        /// <summary>
        /// 读取OTP参数，用于调光控制
        /// </summary>
        /// <param name="volDimParameter">OTP数据（数组元素依次为：设置低温 0-63  设置高温 0-63  最小电流上限 0-63  最小电流下限 0-63  OTP使能  高温起点 0-63 高温终点 0-63  最小电流的比例 0-63）</param>
        public void ReadMACOTPValue(UartProtocolParameter volDimParameter)
        {
            // Sends the same command code and count as ReadDMXOTPValue and decodes the same
            // layout, but stores into the LBROTP fields. The reply must hold at least 11 bytes:
            // bytes at 0 and 1, words at 2 and 4, bytes at 6, 7 and 8, and a word at 9.
            byte[] txData = PackApplicationPackage(FUN_READ_CMD, SET_LINEAR_OTP_VALUE, 2, null);

           ReceivePackageInfo receiveData = SendOrReceivePackage(txData, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);
            if (receiveData == null || (int)receiveData.AckCode != 0)
            {
                throw new CommunicationException("Read OTP Parameter Communication Exception");
            }
            volDimParameter.LBROTPMaxSetTemperature = receiveData.Package[0];// 设置低温
            volDimParameter.LBROTPMinSetTemperature = receiveData.Package[1];//设置高温

            volDimParameter.LBROTPMinOutputUpperLimit = (ushort)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(receiveData.Package, 2));// 最小处理上限
            volDimParameter.LBROTPMinOutputLowerLimit = (ushort)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(receiveData.Package, 4));// 最小处理下限
            volDimParameter.LBROTPEnable = receiveData.Package[6];

            volDimParameter.LBROTPStartTemperature = receiveData.Package[7];//启动调光OTP温度
            volDimParameter.LBROTPEndTemperature = receiveData.Package[8];//启动调光OTP终点             
            // The word at offset 9 spans bytes 9 and 10, so a shorter reply makes
            // BitConverter.ToInt16 throw here after all the earlier fields were already written.
            volDimParameter.LBROTPMinOutputRatio = (ushort)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(receiveData.Package, 9));  //LBR五代增加的最小OTP电流比。

        }

        /// <summary>
        /// 读取MAC/LBR 最小调光比
        /// </summary>
        /// <param name="volDimParameter"></param>
        public void ReadMACMinDimmingRatio(UartProtocolParameter volDimParameter)
        {
            // The reply carries three big-endian words at offsets 0, 2 and 4 (upper limit, lower
            // limit, ratio), so it must be at least 6 bytes long.
            byte[] txData = PackApplicationPackage(FUN_READ_CMD,
                                                   SET_MINIMUM_DIM_RATIO,
                                                   1, null);

           ReceivePackageInfo receiveData = SendOrReceivePackage(txData, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);
            if (receiveData == null || (int)receiveData.AckCode != 0)
            {
                throw new CommunicationException("read min dimming ratio communication exception");
            }

            // The same Int16 variable is reused for each word and cast to ushort on store, so a
            // word such as 0x8000 is kept as 32768 rather than as a negative number.
            Int16 int16Value = IPAddress.NetworkToHostOrder(BitConverter.ToInt16(receiveData.Package, 0));

            //最小调光比的上限
            volDimParameter.MACMinDimmingRatioUpperLimit = (ushort)int16Value;

            int16Value = IPAddress.NetworkToHostOrder(BitConverter.ToInt16(receiveData.Package, 2));
            //最小调光比的下限
            volDimParameter.MACMinDimmingRatioLowerLimit = (ushort)int16Value;

            int16Value = IPAddress.NetworkToHostOrder(BitConverter.ToInt16(receiveData.Package, 4));
            //最小调光比
            volDimParameter.MACMinDimmingRatio = (ushort)int16Value;

        }

        /// <summary>
        /// 读取MAC的调光输出设置逻辑
        /// </summary>
        public void ReadMACDimmingVoltageLogic(UartProtocolParameter uartProtocolParameter)
        {
            // Reads a one-byte logic setting. Only the first reply byte is used, and any further
            // bytes are ignored.
            byte[] txData = PackApplicationPackage(FUN_READ_CMD, SET_DIM_VOL_NEGATIVE_LOGIC, 1, null);

           ReceivePackageInfo receiveData = SendOrReceivePackage(txData, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);
            if (receiveData == null || (int)receiveData.AckCode != 0)
            {
                throw new CommunicationException("read dimmming voltage logic communication exception");
            }
            uartProtocolParameter.MACDimmingVoltageLogic = receiveData.Package[0];
        }


        /// <summary>
        /// Chooses the MAC or LBR read sequence from DriverTypeInfo. Every case that reads anything
        /// calls the LBR read helpers, whether its label says MAC or LBR. Type 9 and any unlisted
        /// value run no reads. As in the G2 dispatcher, an exception from any read stops the
        /// remaining ones.
        /// </summary>
        private void MACSeriesParameterRead(Model.UartProtocolParameter uartProtocolParameter)
        {
            switch (uartProtocolParameter.DriverTypeInfo)
            {
                #region MAC
                //MAC Channel I
                case 1:
                //MAC Channel II
                case 2:
                //MAC Channel III
                case 7:
                    // Types 1, 2 and 7 share this base list of five reads, which the other
                    // non-empty cases extend.
                    this.ReadLBRMinDimmingRatio(uartProtocolParameter);
                    this.ReadLBRDimmingToOff(uartProtocolParameter);
                    this.ReadLBRLevelCurrent(uartProtocolParameter);
                    this.ReadLBRDimmingVoltageSettingRange(uartProtocolParameter);
                    this.ReadLBRDimmingVoltageRange(uartProtocolParameter);
                    break;

                //MAC Channel IV
                case 8:
                    this.ReadLBRMinDimmingRatio(uartProtocolParameter);
                    this.ReadLBRDimmingToOff(uartProtocolParameter);
                    this.ReadLBRLevelCurrent(uartProtocolParameter);
                    this.ReadLBRDimmingVoltageSettingRange(uartProtocolParameter);
                    this.ReadLBRDimmingVoltageRange(uartProtocolParameter);

                    // Type 8 differs from types 1, 2 and 7 only by this extra read of the dimming
                    // voltage logic byte.
                    this.ReadMACDimmingVoltageLogic(uartProtocolParameter);
                    break;
                //MAC Channel V
                case 4:
                    // Type 4 inserts the CCT ratio range after the minimum dimming ratio.
                    this.ReadLBRMinDimmingRatio(uartProtocolParameter);
                    this.ReadLBRCCTRatioRange(uartProtocolParameter);
                    this.ReadLBRDimmingToOff(uartProtocolParameter);
                    this.ReadLBRLevelCurrent(uartProtocolParameter);
                    this.ReadLBRDimmingVoltageSettingRange(uartProtocolParameter);
                    this.ReadLBRDimmingVoltageRange(uartProtocolParameter);
                    break;
                
                //MAC Channle VII
                case 5:
                //D V ll T， 快速切换
                case 10:
                    // Types 5 and 10 read the CCT ratio range first and add the per-level CCT
                    // ratio after the level currents.
                    this.ReadLBRCCTRatioRange(uartProtocolParameter);
                    this.ReadLBRMinDimmingRatio(uartProtocolParameter);
                    this.ReadLBRDimmingToOff(uartProtocolParameter);
                    this.ReadLBRLevelCurrent(uartProtocolParameter);
                    this.ReadLBRLevelCCTRatio(uartProtocolParameter);
                    this.ReadLBRDimmingVoltageSettingRange(uartProtocolParameter);
                    this.ReadLBRDimmingVoltageRange(uartProtocolParameter);
                    break;               
                #endregion
                #region LBR
                //LBR Channel I
                case 3:
                    // Type 3 is the base list plus the OTP block, which ReadMACOTPValue stores in
                    // the LBROTP fields.
                    this.ReadLBRMinDimmingRatio(uartProtocolParameter);
                    this.ReadLBRDimmingToOff(uartProtocolParameter);
                    this.ReadLBRLevelCurrent(uartProtocolParameter);
                    this.ReadLBRDimmingVoltageSettingRange(uartProtocolParameter);
                    this.ReadLBRDimmingVoltageRange(uartProtocolParameter);
                    //带OTP功能
                    this.ReadMACOTPValue(uartProtocolParameter);
                    break;
                //LBR 6
                case 6:
                    // Type 6 is type 3 plus the NTC values, read after the OTP block.
                    this.ReadLBRMinDimmingRatio(uartProtocolParameter);
                    this.ReadLBRDimmingToOff(uartProtocolParameter);
                    this.ReadLBRLevelCurrent(uartProtocolParameter);
                    this.ReadLBRDimmingVoltageSettingRange(uartProtocolParameter);
                    this.ReadLBRDimmingVoltageRange(uartProtocolParameter);
                    //带OTP功能
                    this.ReadMACOTPValue(uartProtocolParameter);
                    this.ReadlLBRNTCValue(uartProtocolParameter);
                    break;
                //LBR 9
                case 9:
                    // Type 9 has a case but runs no reads, leaving the parameter object unchanged.
                    break;
                #endregion 
            }

        }

        #endregion

        #region dmx series parameter

        /// <summary>
        /// 读取电流值
        /// </summary>
        /// <param name="uartProtocolParameter"></param>
        public void ReadDMXCurrent(Model.UartProtocolParameter uartProtocolParameter)
        {
            // Both branches set 4, so the request count, array length and loop bound are 4 for
            // every driver type. The reply must therefore hold 8 bytes, one big-endian word per
            // level.
            ushort readDataByteLength;
            if (uartProtocolParameter.DriverTypeInfo == 1)
            {
                readDataByteLength = 4;
            }
            else
            {
                readDataByteLength = 4;
            }

            byte[] txData = PackApplicationPackage(FUN_READ_CMD,
                                                   CONF_LEVEL_CURRENT,
                                                   readDataByteLength, null);

           // As with the other reads, the reply is checked before any field is touched.
           ReceivePackageInfo receiveData = SendOrReceivePackage(txData, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);

            if (receiveData == null || (int)receiveData.AckCode != 0)
            {
                throw new CommunicationException("read current communication exception");
            }


            // The new array replaces the earlier one only after a successful reply, so on failure
            // the previous Current values stay in place.
            uartProtocolParameter.Current = new Int32[readDataByteLength];
            for (int loopRow = 0; loopRow < readDataByteLength; loopRow++)
            {
                // Each word is read as a signed Int16 and widened to Int32, so values from 0x8000
                // upward become negative; for example, bytes 0xFF 0xFE give -2. This differs from
                // the ushort casts used elsewhere in this file.
                Int16 int16Value = IPAddress.NetworkToHostOrder(BitConverter.ToInt16(receiveData.Package, loopRow * 2));
                uartProtocolParameter.Current[loopRow] = (Int32)int16Value; ;
            }
        }

        /// <summary>
        /// 读取DMX起始地址
        /// </summary>
        /// <param name="uartProtocolParameter"></param>
        public void ReadDMXStartAddressNew(UartProtocolParameter uartProtocolParameter)
        {
            // Reads the start address as one big-endian word at offset 0, stored as ushort, so a
            // reply of 0x01 0x00 yields 256.
            byte[] txData = PackApplicationPackage(FUN_READ_CMD,
                                                   SET_DMX_START_ADDRESS,
                                                   1,
                                                   null);


           ReceivePackageInfo receiveData = SendOrReceivePackage(txData, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);

            if (receiveData == null || (int)receiveData.AckCode != 0)
            {
                throw new CommunicationException("read dmx start address communication exception");
            }

            Int16 int16Value = IPAddress.NetworkToHostOrder(BitConverter.ToInt16(receiveData.Package, 0));

            uartProtocolParameter.DmxStartAddress = (ushort)int16Value;
        }

        /// <summary>
        /// 读取DMX模式
        /// </summary>
        /// <param name="uartProtocolParameter"></param>
        public void ReadDMXModeNew(UartProtocolParameter uartProtocolParameter)
        {
            // Reads the mode from the first reply byte; any remaining bytes are ignored.
            byte[] txData = PackApplicationPackage(FUN_READ_CMD,
                                                   SET_DMX_ADDR_MODE,
                                                   1,
                                                   null);

           ReceivePackageInfo receiveData = SendOrReceivePackage(txData, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);

            if (receiveData == null || (int)receiveData.AckCode != 0)
            {
                throw new CommunicationException("read dmx mode communication exception");
            }

            uartProtocolParameter.DmxMode = (byte)receiveData.Package[0];
        }

        /// <summary>
        /// 读取DMX设备标签
        /// </summary>
        /// <param name="uartProtocolParameter"></param>
        public void ReadDMXDeviceLableNew(UartProtocolParameter uartProtocolParameter)
        {
            // The count passed here is DMX_DEVICE_LABLE_NUMBER rather than 1. The reply is parsed
            // as a length byte followed by that many label bytes.
            byte[] txData = PackApplicationPackage(FUN_READ_CMD,
                                                   SET_DMX_DEVICE_LABEL,
                                                   DMX_DEVICE_LABLE_NUMBER,
                                                   null);

           ReceivePackageInfo receiveData = SendOrReceivePackage(txData, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);

            if (receiveData == null || (int)receiveData.AckCode != 0)
            {
                throw new CommunicationException("read dmx device lable communication exception");
            }

            //获取DMX设备标签长度
            byte lableLen = receiveData.Package[0];
            // The label length comes from the first reply byte (0 to 255), and the copy requires
            // the reply to hold at least lableLen + 1 bytes. A length of 0 gives an empty array
            // and an empty label.
            byte[] tmpLableValue = new byte[lableLen];
            uartProtocolParameter.DmxDeviceLabelLen = lableLen;
            Array.Copy(receiveData.Package, 1, tmpLableValue, 0, lableLen);
            // Encoding.ASCII turns any byte above 0x7F into '?', so the string has exactly
            // lableLen characters but non-ASCII bytes are not preserved.
            uartProtocolParameter.DmxDeviceLabel = Encoding.ASCII.GetString(tmpLableValue);
        }

        /// <summary>
        /// 读取DMX信号丢失时输出电流针对具有非线性预调的电源
        /// </summary>
        /// <param name="uartProtocolParameter"></param>
        public void ReadDMXSignalLostOutputLevel(UartProtocolParameter uartProtocolParameter)
        {
            // The result array is sized from ChannleNumber and assigned before the request is
            // sent. ChannleNumber must already be set, and after a failed read the field holds a
            // fresh zero-filled array instead of its old values.
            uartProtocolParameter.DmxSignallostOutputLevel = new ushort[uartProtocolParameter.ChannleNumber];
            byte[] txData = PackApplicationPackage(FUN_READ_CMD, SET_DMX_SIGNAL_LOST_OUTPUT_LEVEL, 1, null);

           ReceivePackageInfo receiveData = SendOrReceivePackage(txData, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);

            if (receiveData == null || (int)receiveData.AckCode != 0)
            {
                throw new CommunicationException("read dmx signal lost output level exception");
            }
            // Reads one big-endian word per channel at offset 2 × channel, so 3 channels need a
            // 6-byte reply. The loop bound comes from ChannleNumber, not from the reply length.
            for (int loopCount = 0; loopCount < uartProtocolParameter.ChannleNumber; loopCount++)
            {
                Int16 int16Value = IPAddress.NetworkToHostOrder(BitConverter.ToInt16(receiveData.Package, loopCount * 2));
                uartProtocolParameter.DmxSignallostOutputLevel[loopCount] = (ushort)int16Value; ;
            }
        }

        /// <summary>
        /// 读取dmx地址映射
        /// </summary>
        /// <param name="uartProtocolParameter"></param>
        private void ReadDmxAddressMapping(UartProtocolParameter uartProtocolParameter)
        {
            // Reads one mapping byte per channel from the start of the reply. Unlike
            // ReadDMXSignalLostOutputLevel, the array is allocated only after a successful reply,
            // so a failed read leaves the previous mapping untouched.
            byte[] txData = PackApplicationPackage(FUN_READ_CMD, SET_DMX_ADDRESS_MAPPING, 1, null);

           ReceivePackageInfo receiveData = SendOrReceivePackage(txData, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);

            if (receiveData == null || (int)receiveData.AckCode != 0)
            {
                throw new CommunicationException("read dmx mapping value exception");
            }
            uartProtocolParameter.DmxAddressMappingValue = new byte[uartProtocolParameter.ChannleNumber];
            for (int loopCount = 0; loopCount < uartProtocolParameter.ChannleNumber; loopCount++)
            {
                uartProtocolParameter.DmxAddressMappingValue[loopCount] = receiveData.Package[loopCount];
            }
        }

        /// <summary>
        /// 读取dmx输出状态
        /// </summary>
        /// <param name="uartProtocolParameter"></param>
        private void ReadDmxOutputStatus(UartProtocolParameter uartProtocolParameter)
        {
            // Same shape as ReadDmxAddressMapping: one status byte per channel, so the reply must
            // hold at least ChannleNumber bytes.
            byte[] txData = PackApplicationPackage(FUN_READ_CMD, SET_DMX_OUTPUT_STATUS, 1, null);

           ReceivePackageInfo receiveData = SendOrReceivePackage(txData, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);

            if (receiveData == null || (int)receiveData.AckCode != 0)
            {
                throw new CommunicationException("read dmx output status exception");
            }

            uartProtocolParameter.DmxOutputStatus = new byte[uartProtocolParameter.ChannleNumber];

            for (int loopCount = 0; loopCount < uartProtocolParameter.ChannleNumber; loopCount++)
            {
                uartProtocolParameter.DmxOutputStatus[loopCount] = receiveData.Package[loopCount];
            }
        }

        /// <summary>
        /// 读取DMX调光，输出控制电压
        /// </summary>
        /// <param name="uartProtocolParameter"></param>
        public void ReadDMXDimmingCurve(Model.UartProtocolParameter uartProtocolParameter)
        {
            // Reads the curve selector and the custom curve limits. The reply needs 8 bytes: a
            // word at 0 whose low byte is the curve, then words at 2, 4 and 6.
            byte[] txData = PackApplicationPackage(FUN_READ_CMD,
                                                   SET_DIMMING_CURVE,
                                                   1, null);

           ReceivePackageInfo receiveData = SendOrReceivePackage(txData, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);

            if (receiveData == null || (int)receiveData.AckCode != 0)
            {
                throw new CommunicationException("read dimming curve communication exception");
            }

            Int16 ShortDimmingCurve = IPAddress.NetworkToHostOrder(BitConverter.ToInt16(receiveData.Package, 0));
            // Only the low byte of the first word is kept, which is the second reply byte: 0x00
            // 0x02 stores 2.
            uartProtocolParameter.DMXDimmingCurve = (byte)(ShortDimmingCurve & 0xFF);

            uartProtocolParameter.DMXCustomerCurveMinValue = (ushort)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(receiveData.Package, 2));
            uartProtocolParameter.DMXCustomerCurveMaxValue = (ushort)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(receiveData.Package, 4));
            // The point count set here is what ReadDMXCustomerDimmingCurve uses to size and page
            // its reads, so this method must run before it.
            uartProtocolParameter.DMXCustomerCurverMaxNumber = (ushort)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(receiveData.Package, 6));
        }

        /// <summary>
        /// 读取DMX/DALI面板调光命令，输出控制电压
        /// </summary>
        /// <param name="uartProtocolParameter"></param>
        public void ReadDMXCustomerDimmingCurve(Model.UartProtocolParameter uartProtocolParameter)
        {
            // Reads the custom curve in pages of up to 32 points, fetching each page with its own
            // command code, SET_CUSTOMER_CURVE_1_64 plus the page index.
            ushort DataIndex = 0;
            int DataCount = 0;
            ushort OnceReadCount = 0;

            DataCount = uartProtocolParameter.DMXCustomerCurverMaxNumber;
            // The array is created before the zero check. A point count of 0 therefore leaves an
            // empty array rather than stale data, and no request is sent.
            uartProtocolParameter.DMXCustomerCurveData = new ushort[DataCount];

            if (uartProtocolParameter.DMXCustomerCurverMaxNumber == 0)
            {
                return;
            }

            // The page count is the point count divided by 32, rounded up: 70 points gives 2 full
            // pages plus 1, so 3 pages.
            DataIndex = (ushort)(DataCount / 32);
            if ((DataCount % 32) > 0)
            {
                DataIndex++;
            }

            for (int LoopCount = 0; LoopCount < DataIndex; LoopCount++)
            {
                // DataCount holds the points still to fetch. A full page takes 32 and subtracts
                // it, and the last partial page takes the remainder. Tracing 70 points gives 32
                // (38 left), 32 (6 left), then 6. With exactly 64 points, the second page also
                // takes the else branch and leaves 0.
                if (DataCount < 32)
                {
                    OnceReadCount = (ushort)DataCount;
                }
                else
                {
                    OnceReadCount = 32;
                    DataCount -= 32;
                }
                // The page index is added to the base command code, so the pages use consecutive
                // codes. The per-page count is passed where the single reads pass 1.
                byte[] txData = PackApplicationPackage(FUN_READ_CMD,
                                                       (ushort)(SET_CUSTOMER_CURVE_1_64 + LoopCount), OnceReadCount, null);
               ReceivePackageInfo receiveData = SendOrReceivePackage(txData, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);
                if (receiveData == null || (int)receiveData.AckCode != 0)
                {
                    throw new CommunicationException("Read customer dimming curve exception");
                }

                // The store loop is driven by the reply length, not by OnceReadCount. Each 2-byte
                // word lands at LoopCount × 32 + byte offset / 2, so byte offset 10 of page 2 goes
                // to index 69. The reply must have even length and be no longer than 2 ×
                // OnceReadCount bytes, or ToInt16 or the array index throws.
                for (int Loopindex = 0; Loopindex < receiveData.Package.Length; Loopindex += 2)
                {
                    ushort Temp = (ushort)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(receiveData.Package, Loopindex));
                    uartProtocolParameter.DMXCustomerCurveData[LoopCount * 32 + (Loopindex >> 1)] = Temp;
                }
            }
        }


        /// <summary>
        /// 读取OTP参数，用于调光控制
        /// </summary>
        /// <param name="volDimParameter">OTP数据（数组元素依次为：设置低温 0-63  设置高温 0-63  最小电流上限 0-63  最小电流下限 0-63  OTP使能  高温起点 0-63 高温终点 0-63  最小电流的比例 0-63）</param>
        public void ReadDMXOTPValue(UartProtocolParameter volDimParameter)
        {
            // Same request and byte layout as ReadMACOTPValue, stored into the DMXOTP fields
            // instead. The reply must be at least 11 bytes because the last word spans offsets 9
            // and 10.
            byte[] txData = PackApplicationPackage(FUN_READ_CMD, SET_LINEAR_OTP_VALUE, 2, null);

           ReceivePackageInfo receiveData = SendOrReceivePackage(txData, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);
            if (receiveData == null || (int)receiveData.AckCode != 0)
            {
                throw new CommunicationException("Read OTP Parameter Communication Exception");
            }


            volDimParameter.DMXOTPMaxSetTemperature = receiveData.Package[0];// 设置低温
            volDimParameter.DMXOTPMinSetTemperature = receiveData.Package[1];//设置高温
            volDimParameter.DMXOTPMinOutputUpperLimit = (ushort)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(receiveData.Package, 2));// 最小处理上限
            volDimParameter.DMXOTPMinOutputLowerLimit = (ushort)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(receiveData.Package, 4));// 最小处理下限
            volDimParameter.DMXOTPEnable = receiveData.Package[6];

            volDimParameter.DMXOTPStartTemperature = receiveData.Package[7];//启动调光OTP温度
            volDimParameter.DMXOTPEndTemperature = receiveData.Package[8];//启动调光OTP终点
            //针对升级OTP功能推出新的采样读取
            volDimParameter.DMXOTPMinOutputRatio = (ushort)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(receiveData.Package, 9));
        }


        /// <summary>
        /// 读取OLP
        /// </summary>
        public void ReadDMXOLPValue(UartProtocolParameter volDimParameter)
        {
            // Reads three big-endian words: the upper limit at 0, the lower limit at 2 and the set
            // value at 4, so the reply needs at least 6 bytes.
            byte[] txData = PackApplicationPackage(FUN_READ_CMD,
                                                   SET_OPP_POWER,
                                                   1,
                                                   null);

           ReceivePackageInfo receiveData = SendOrReceivePackage(txData, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);

            if (receiveData == null || (int)receiveData.AckCode != 0)
            {
                throw new CommunicationException("read Aux Voltage communication exception");
            }

            volDimParameter.DMXOLPValueUpperLimit = (ushort)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(receiveData.Package, 0));
            volDimParameter.DMXOLPValueLowerLimit = (ushort)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(receiveData.Package, 2));
            volDimParameter.DMXOLPValue = (ushort)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(receiveData.Package, 4));

        }

        /// <summary>
        /// 读取DMX系列的参数
        /// </summary>
        /// <param name="uartProtocolParameter"></param>
        public void DMXSeriesParameterRead(Model.UartProtocolParameter uartProtocolParameter)
        {
            //DMX Channel I
            if (uartProtocolParameter.DriverTypeInfo == 1)
            {
                // Only DriverTypeInfo 1 reads anything; any other type returns without sending a
                // request.
                ReadDMXStartAddressNew(uartProtocolParameter);
                ReadDMXModeNew(uartProtocolParameter);
                ReadDMXCurrent(uartProtocolParameter);
                ReadDMXDeviceLableNew(uartProtocolParameter);
                // ChannleNumber must be set before this read and the mapping and status reads that
                // follow, because all three size their arrays and loops from it.
                ReadDMXSignalLostOutputLevel(uartProtocolParameter);
                ReadDmxAddressMapping(uartProtocolParameter);
                ReadDmxOutputStatus(uartProtocolParameter);
                // ReadDMXDimmingCurve must precede ReadDMXCustomerDimmingCurve because it supplies
                // the point count. A failure anywhere throws and skips the remaining reads.
                ReadDMXDimmingCurve(uartProtocolParameter);
                ReadDMXCustomerDimmingCurve(uartProtocolParameter);
                this.ReadDMXOTPValue(uartProtocolParameter);
                this.ReadDMXOLPValue(uartProtocolParameter);
            }
        }

        #endregion

        #region switch series

        /// <summary>
        /// 读取SWITCH CCT比值上下限
        /// </summary>
        /// <param name="uartProtocolParameter"></param>
        public void ReadSwitchCCTRatioRange(UartProtocolParameter uartProtocolParameter)
        {
            // Reads a word whose high byte is the maximum ratio and whose low byte is the minimum,
            // optionally followed by two CCT value words.
            byte[] txData = PackApplicationPackage(FUN_READ_CMD,
                                                   DRIVER_CCT_RANGE,
                                                   1, null);

           ReceivePackageInfo receiveData = SendOrReceivePackage(txData, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);

            if (receiveData == null || (int)receiveData.AckCode != 0)
            {
                throw new CommunicationException("read cct ratio range communication exception");
            }
            Int16 int16Value = IPAddress.NetworkToHostOrder(BitConverter.ToInt16(receiveData.Package, 0));

            // The shift and mask split the word: bytes 0x64 0x0A give 0x640A, so the maximum is
            // 100 and the minimum 10. The mask also removes the sign bits that the arithmetic
            // shift copies in when the high byte is 0x80 or more.
            uartProtocolParameter.SwitchMaxCCTRatio = (byte)((int16Value >> 8) & 0xFF);
            uartProtocolParameter.SwitchMinCCTRatio = (byte)(int16Value & 0xFF);

            // The CCT values are read only when the reply is longer than 2 bytes, and the reply
            // must then hold at least 6 bytes because the words sit at 2 and 4. A 2-byte reply
            // leaves MaxCCTValue and MinCCTValue unchanged.
            if (receiveData.Package.Length > 2)
            {
                uartProtocolParameter.MaxCCTValue = IPAddress.NetworkToHostOrder(BitConverter.ToInt16(receiveData.Package, 2));
                uartProtocolParameter.MinCCTValue = IPAddress.NetworkToHostOrder(BitConverter.ToInt16(receiveData.Package, 4));

            }


        }

        /// <summary>
        /// 读取SWITCH 各档CCT比值
        /// </summary>
        /// <param name="uartProtocolParameter"></param>
        public void ReadSwitchLevelCCTRatio(UartProtocolParameter uartProtocolParameter)
        {
            ushort readDataByteLength;


            // The number of CCT levels depends on the driver type: 3 for type 1 and any unlisted
            // type, 5 for type 2. The same count sets the request, array length and loop bound, so
            // type 2 needs a 10-byte reply.
            switch (uartProtocolParameter.DriverTypeInfo)
            {
                case 1:
                    readDataByteLength = 3;
                    break;
                case 2:
                    readDataByteLength = 5;
                    break;
                default:
                    readDataByteLength = 3;
                    break;
            }

            byte[] txData = PackApplicationPackage(FUN_READ_CMD, CONF_LEVEL_CCT, readDataByteLength, null);

           ReceivePackageInfo receiveData = SendOrReceivePackage(txData, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);

            if (receiveData == null || (int)receiveData.AckCode != 0)
            {
                throw new CommunicationException("read level CCT communication exception");
            }

            uartProtocolParameter.SwitchLevelCCTRatio = new Int32[readDataByteLength]; ;
            //响应包中包含了数据
            for (int loopRow = 0; loopRow < readDataByteLength; loopRow++)
            {
                // As in ReadDMXCurrent, each word is taken as a signed Int16 before widening, so
                // 0xFFFF is stored as -1.
                Int16 int16Value = IPAddress.NetworkToHostOrder(BitConverter.ToInt16(receiveData.Package, loopRow * 2));
                uartProtocolParameter.SwitchLevelCCTRatio[loopRow] = (Int32)int16Value; ;

            }
        }

        /// <summary>
        /// 读取Switch系列的参数
        /// </summary>
        /// <param name="uartProtocolParameter"></param>
        private void SwitchSeriesParameterRead(Model.UartProtocolParameter uartProtocolParameter)
        {
            // Types 1 and 2 run the same two reads in the same order, the range first and then the
            // per-level ratios. ReadSwitchLevelCCTRatio picks 3 or 5 levels from the same
            // DriverTypeInfo. Other types read nothing.
            switch (uartProtocolParameter.DriverTypeInfo)
            {
                //Switch Channel I
                case 1:
                    this.ReadSwitchCCTRatioRange(uartProtocolParameter);
                    this.ReadSwitchLevelCCTRatio(uartProtocolParameter);
                    break;
                //Switch Channel II
                case 2:
                    this.ReadSwitchCCTRatioRange(uartProtocolParameter);
                    this.ReadSwitchLevelCCTRatio(uartProtocolParameter);
                    break;
            }
        }

        #endregion
    }
}

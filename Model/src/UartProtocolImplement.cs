/*
 * Reads an LED driver's configuration and status registers over a UART link and stores the decoded
 * values on a UartProtocolParameter. Nearly every read method follows the same path:
 * PackApplicationPackage builds a read frame from FUN_READ_CMD, a register address and a register
 * count, and SendOrReceivePackage exchanges it with a 500 timeout and up to 3 retries. A null
 * reply or a nonzero AckCode throws CommunicationException, except in three LBR reads that store
 * 0xFF instead. Reply payloads are big-endian 16-bit registers, turned into host values by pairing
 * BitConverter with IPAddress byte-order conversion. The parameter object is the shared state:
 * ReadChannelStatus sets the channel count and sizes the per-channel arrays, and ReadMaxPower sets
 * LedSeries, which picks the register counts in the LBR level reads.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Net;

namespace Model
{
    public partial class UartProtocolImplement : AppProtocolImplement
    {
        # region Function Code
        /// <summary>
        /// Timeout passed to every SendOrReceivePackage call in this class; its unit is whatever
        /// the base ReceivePackage path expects.
        /// </summary>
        private const int NORMAL_CMD_TIMEOUT = 500;
        /// <summary>
        /// Retry count handed to SendOrReceivePackage with each frame, so a single request may be
        /// sent up to this many times before a null or failed reply is reported back.
        /// </summary>
        private const byte DEFAULT_RETRY_NUM = 3;
        /// <summary>
        /// Number of points in one channel's customer dimming curve; ReadCustomerDimmingCurve reads
        /// exactly this many registers per channel, as five blocks of
        /// READ_CUSTOMER_DIMMING_CURVE_REG_NUMBER.
        /// </summary>
        private const int CUSTOMER_CURVE_NUM = 500;

        /// <summary>
        /// Function code placed in every frame built in this file; all methods here only read
        /// registers.
        /// </summary>
        private const byte FUN_READ_CMD = 0x03;
        private const byte FUN_WRITE_CMD = 0x10;

        # endregion

        # region Register length
        private const short MAX_REGISTER_NUMBER = 32;
        private const short MIN_REGISTER_NUMBER = 1;
        # endregion

        # region Register Address

        /// <summary>
        /// Addresses in the 0x01xx range are read by the LBR methods further down, each as a plain
        /// read of one or more consecutive registers starting at the address.
        /// </summary>
        private const UInt16 CONF_LEVEL_CURRENT = 0x0100;
        private const UInt16 CONF_LEVEL_CCT = 0x0101;
        private const UInt16 DRIVER_CCT_RANGE = 0x0102;
        private const UInt16 MINIMUM_DIM_RATIO = 0x0103;
        private const UInt16 DIMMING_TO_OFF = 0x0104;

        private const UInt16 SET_DIMMING_MODE = 0x0106;
        private const UInt16 SET_OUTPUT_CHANNEL = 0x0107;
        private const UInt16 SET_OTP_VALUE = 0x0108;          //SET OTP
        private const UInt16 SET_DIMMING_CURVE = 0x0109;
        private const UInt16 SET_CCT_FREQUENCY = 0x010A;
        private const UInt16 SET_STATIC_WHITE_CCT = 0x010B;   //SET Fix CCT Mode
        private const UInt16 SET_INTENSITY_FADE_TIME = 0x010C;
        private const UInt16 SET_CCT_FADE_TIME = 0x010D;
        private const UInt16 SET_DIM_VOLTAGE = 0x010E;
        private const UInt16 GET_DIM_VOL_SETTING_RANGE = 0x010F;
        private const UInt16 SET_MINIMUM_DIM_RATIO = 0x0110;
        private const UInt16 SET_DIM_TO_OFF = 0x0111;
        private const UInt16 SET_LINEAR_OTP_VALUE = 0x0112;
        private const UInt16 SET_LINEAR_NTC_VALUE = 0x0113;
        private const UInt16 SET_CONSTANT_LUMEN = 0x0114;
        private const UInt16 SET_END_LIFE = 0x0115;
        private const UInt16 SET_SOFT_START = 0x0116;
        private const UInt16 SET_DIMMING_OUTPUT = 0x0117;
        private const UInt16 SET_AUX_VOLTAGE = 0x0118;
        private const UInt16 SET_OPP_POWER = 0x0119;                      //Constant Power
        private const UInt16 SET_DIMMING_FADE_TIME = 0x011A;
        private const UInt16 SET_CUSTOMER_CURVE_1_64 = 0x011B;
        private const UInt16 SET_CUSTOMER_CURVE_65_128 = 0x011C;
        private const UInt16 SET_CUSTOMER_CURVE_129_192 = 0x011D;
        private const UInt16 SET_CUSTOMER_CURVE_193_256 = 0x011E;
        private const byte EACH_RW_CUSTOMER_CURVER_REG_NUMBER = 32;
        private const UInt16 SET_DMX_START_ADDRESS = 0x012B;
        private const UInt16 SET_DMX_ADDR_MODE = 0x012C;
        private const UInt16 SET_DMX_DEVICE_LABEL = 0x012D;
        private const UInt16 SET_DMX_SIGNAL_LOST_OUTPUT_LEVEL = 0x012E;
        private const UInt16 SET_DMX_ADDRESS_MAPPING = 0x012F;
        private const UInt16 SET_DMX_OUTPUT_STATUS = 0x0130;
        private const UInt16 SET_LED_LUMEN_INFO = 0x0131;
        private const UInt16 SET_DIM_VOL_NEGATIVE_LOGIC = 0x0132;
        private const UInt16 DRIVER_MAX_POWER = 0x0133;                   //Max power level
        private const UInt16 SAVE_DATA_TO_EEPROM = 0x0134;              //Storage the NVRAM sign value
        private const UInt16 SET_CV_CC_WORK_MODE = 0x0135;              //Set CV CC mode
        private const UInt16 SET_CV_OUTPUT_VOLTAGE = 0x0136;            //Set CV output votlage

        private const UInt16 SET_CALIBRATION_MODE = 0x0801;
        private const UInt16 SET_CALIBRATION_DATA = 0x0802;
        private const UInt16 SAVE_CALIBRATION_DATA = 0x0803;
        private const UInt16 SAVE_TO_DATA_FLASH = 0x0001;
        private const UInt16 PRG_QUERY_COMPANY_INFO = 0x0901;
        private const UInt16 PRG_SET_TO_DRIVER_BUUD_RATE = 0x0902;
        //Just for MAC
        private const UInt16 CHN_CURR_REG_ONLY_2CH = 0x0A05;          //Actual Current for Channel 2
        private const UInt16 CH1_CURR_REG_ONLY_2_4CH = 0x0a06;        //Actual Current for Channel 1
        private const UInt16 CH2_CURR_REG_ONLY_2_4CH = 0x0a07;        //Actual Current for Channel 2
        private const UInt16 CH3_CURR_REG_ONLY_4CH = 0x0a08;          //Actual Current for Channel 3
        private const UInt16 CH4_CURR_REG_ONLY_4CH = 0x0a09;          //Actual Current for Channel 4 
        private const UInt16 MIN_DIMMING_RATIO = 0x0A0B;

        //2 Channel
        private const UInt16 DIM_CURVE_REG_ONLY_2CH = 0x0A0F;
        private const UInt16 OTP_REG = 0x0a14;
        private const UInt16 DIM_MODE_REG_ONLY_2CH = 0x0a15;
        private const UInt16 CH1_LEDVF_REG = 0x0a16;
        private const UInt16 CH2_LEDVF_REG = 0x0a17;
        private const UInt16 CH3_LEDVF_REG = 0x0a18;
        private const UInt16 CH4_LEDVF_REG = 0x0a19;
        private const UInt16 FW_ID_REG = 0x0A1A;

        //4Channel
        private const UInt16 CH1_CURVE_FLAG_REG = 0x0A1F;
        private const UInt16 CH2_CURVE_FLAG_REG = 0x0A20;
        private const UInt16 CH3_CURVE_FLAG_REG = 0x0A21;
        private const UInt16 CH4_CURVE_FLAG_REG = 0x0A22;
        private const UInt16 DRIVER_INFO_REG = 0x0A24;
        private const UInt16 DRIVER_VOLT_RANGE_REG = 0x0A25;
        private const UInt16 DRIVER_CURR_MAX_REG = 0x0A26;
        private const UInt16 DRIVER_CURR_MIN_REG = 0x0A27;
        private const UInt16 DRIVER_CH_STATUS_REG = 0x0A28;
        private const UInt16 DMX_GROUP_CHANNAL_MAPPING_REG = 0x0A29;
        private const UInt16 DMX_CH1_16BIT_POWER_ON_LEVEL_REG = 0x0A2C;
        private const UInt16 DMX_CH2_16BIT_POWER_ON_LEVEL_REG = 0x0A2D;
        private const UInt16 DMX_CH3_16BIT_POWER_ON_LEVEL_REG = 0x0A2E;
        private const UInt16 DMX_CH4_16BIT_POWER_ON_LEVEL_REG = 0x0A2F;
        private const UInt16 DMX_CH1_CH2_8BIT_POWER_ON_LEVEL_REG = 0x0A30;
        private const UInt16 DMX_CH3_CH4_8BIT_POWER_ON_LEVEL_REG = 0x0A31;
        private const UInt16 DMX_OVP_REG = 0x0A33;
        /// <summary>
        /// Base address of a channel's customer curve; one channel's 500 points run from the base
        /// upward, so channel 1 covers 0x5000 through 0x51F3.
        /// </summary>
        private const UInt16 CH1_CUSTOMER_CURVE_REG = 0x5000;
        private const UInt16 CH2_CUSTOMER_CURVE_REG = 0x6000;
        private const UInt16 CH3_CUSTOMER_CURVE_REG = 0x7000;
        private const UInt16 CH4_CUSTOMER_CURVE_REG = 0x8000;
        private const UInt16 NV_INDEX_DEV_ID_REG = 0x0A42;
        private const UInt16 NV_INDEX_START_ADDR_REG = 0x0A44;
        private const UInt16 NV_INDEX_CURVE_REG = 0x0A45;
        private const UInt16 NV_INDEX_MODE_REG = 0x0A46;
        private const UInt16 NV_INDEX_DEVLAB_DATA_REG = 0x0A48;

        /// <summary>
        /// One register is 16 bits, so a one-register read returns a two-byte payload that the
        /// readers decode at offset 0.
        /// </summary>
        private const UInt16 READ_REG_NUMBER = 1;
        private const UInt16 REG_NUM_1 = 1;
        private const UInt16 REG_NUM_2 = 2;
        private const UInt16 REG_NUM_3 = 3;
        private const UInt16 REG_NUM_4 = 4;
        private const UInt16 REG_NUM_5 = 5;
        private const UInt16 REG_NUM_6 = 6;
        private const UInt16 REG_NUM_7 = 7;
        private const UInt16 REG_NUM_8 = 8;
        /// <summary>
        /// Register count requested for the DMX device label; the whole payload returned is decoded
        /// as ASCII text.
        /// </summary>
        private const UInt16 DMX_DEVICE_LABLE_NUMBER = 16;
        /// <summary>
        /// Block size for customer curve reads; five blocks of this size make up the
        /// CUSTOMER_CURVE_NUM points of one channel.
        /// </summary>
        private const UInt16 READ_CUSTOMER_DIMMING_CURVE_REG_NUMBER = 100;
        /// <summary>
        /// Two registers form the 32-bit DMX device ID, decoded with BitConverter.ToInt32 at offset
        /// 0.
        /// </summary>
        private const UInt16 DMX_DEVICE_ID_REG_NUMBER = 2;

        # endregion

        #region LBR Data Flash and Calibration data
        private const UInt16 A2_B_WRITE_CURVE_DATA = 0x0101;
        private const UInt16 A2_B_READ_CURVE_DATA = 0x0111;
        private const UInt16 A2_B_WRITE_DIM_CURVE = 0x0102;
        private const UInt16 A2_B_READ_DIM_CURVE = 0x0112;
        private const UInt16 A2_B_WRITE_DIM_VOLTAGE = 0x0103;
        private const UInt16 A2_B_READ_DIM_VOLTAGE = 0x0113;

        private const UInt16 A2_B_WRITE_CURRENT = 0x1020;
        private const UInt16 A2_B_READ_CURRENT = 0x2020;

        private const UInt16 A2_B_WRITE_OFFSET_CURRENT = 0x1520;
        private const UInt16 A2_B_READ_OFFSET_CURRENT = 0x2520;

        private const UInt16 A2_B_WRITE_OTP_VALUE = 0x1820;
        private const UInt16 A2_B_READ_OTP_VALUE = 0x2820;

        private const byte A2_B_READ_WRITE_ERROR = 0x06;
        private const byte A2_B_WRITE_FLASH_ERROR = 0x03;

        private const byte A2_B_RECOVER_DATA_ERROR = 0x04;
        private const byte A2_B_READ_WRITE_SUCCESS = 0x05;

        #endregion
        #region Member Data

        /// <summary>
        /// Indexed by zero-based channel number in ReadDMXPowerOnLevel, so entry 0 is channel 1; it
        /// has four entries.
        /// </summary>
        private UInt16[] dmx16BitPowerOnLevelAddr = new UInt16[] 
        {
         DMX_CH1_16BIT_POWER_ON_LEVEL_REG,
         DMX_CH2_16BIT_POWER_ON_LEVEL_REG,
         DMX_CH3_16BIT_POWER_ON_LEVEL_REG,
         DMX_CH4_16BIT_POWER_ON_LEVEL_REG
        };

        /// <summary>
        /// Each entry is read once per pair of channels, so a 4-channel driver reads both entries
        /// and a 2-channel driver only the first.
        /// </summary>
        private UInt16[] dmx8BitPowerOnLevelAddr = new UInt16[] 
        {
         DMX_CH1_CH2_8BIT_POWER_ON_LEVEL_REG,
         DMX_CH3_CH4_8BIT_POWER_ON_LEVEL_REG
        };

        /// <summary>
        /// Indexed by zero-based channel in ReadLoadVoltage; the loop runs up to ChannleNumber, so
        /// the count must not exceed these four entries.
        /// </summary>
        private UInt16[] loadVoltageAddr = new UInt16[]{CH1_LEDVF_REG, CH2_LEDVF_REG, 
            CH3_LEDVF_REG, CH4_LEDVF_REG};

        /// <summary>
        /// Indexed by zero-based channel in ReadSettingCurrent in the same way as loadVoltageAddr.
        /// </summary>
        private UInt16[] currentAddr = new UInt16[]{CH1_CURR_REG_ONLY_2_4CH, CH2_CURR_REG_ONLY_2_4CH, 
            CH3_CURR_REG_ONLY_4CH, CH4_CURR_REG_ONLY_4CH};

        /// <summary>
        /// Used when the driver reports four channels; each base address is the start of that
        /// channel's 500-point curve.
        /// </summary>
        private UInt16[] customerDimCurveAddr4ch = new UInt16[]{
            CH1_CUSTOMER_CURVE_REG, CH2_CUSTOMER_CURVE_REG, CH3_CUSTOMER_CURVE_REG, CH4_CUSTOMER_CURVE_REG
        };

        /// <summary>
        /// Used for any channel count other than four; it holds only the first two channel bases.
        /// </summary>
        private UInt16[] customerDimCurveAddr2ch = new UInt16[]{
            CH1_CUSTOMER_CURVE_REG, CH2_CUSTOMER_CURVE_REG
        };

        #endregion

        /// <summary>
        /// Passes the frame handler to the base class, which owns the framing and transport used by
        /// every read below.
        /// </summary>
        public UartProtocolImplement(ProtocolFrameAbstract handle)
            : base(handle)
        {
        }

        /// <summary>
        /// Forwards unchanged to the base implementation.
        /// </summary>
        public override bool SendPackage(byte[] content, ProtocolFrameAbstract.FrameType frameType)
        {
            return base.SendPackage(content, frameType);
        }

        /// <summary>
        /// Forwards unchanged to the base implementation.
        /// </summary>
        public override ReceivePackageInfo ReceivePackage(int timeout, ProtocolFrameAbstract.FrameType frameType)
        {
            return base.ReceivePackage(timeout, frameType);
        }

        /// <summary>
        /// Reads one current register per channel and stores it in Current; Current is allocated by
        /// ReadChannelStatus, so that call must come first and set the same channel count.
        /// </summary>
        public void ReadSettingCurrent(UartProtocolParameter volDimParameter)
        {
            UInt16 addr = currentAddr[0];
            for (int i = 0; i < volDimParameter.ChannleNumber; i++)
            {
                addr = currentAddr[i];
                byte[] frame = PackApplicationPackage(FUN_READ_CMD, addr, READ_REG_NUMBER, null);
                ReceivePackageInfo info = SendOrReceivePackage(frame, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd,
                    DEFAULT_RETRY_NUM);
                if (info == null || info.AckCode != 0)
                {
                    throw new CommunicationException("read current communication exception");
                }

                // Bytes are reversed into host order, so a payload of 0x01 0xF4 decodes to 500;
                // values of 0x8000 and above come out negative because the register is read as
                // Int16 and then widened.
                Int16 current = IPAddress.NetworkToHostOrder(BitConverter.ToInt16(info.Package, 0));
                volDimParameter.Current[i] = (Int32)current;
            }
        }

        /// <summary>
        /// Reads one load voltage register per channel into LoadVoltage, which ReadChannelStatus
        /// allocates; as with the current read, any failed channel aborts the whole loop with an
        /// exception.
        /// </summary>
        public void ReadLoadVoltage(UartProtocolParameter volDimParameter)
        {
            for (int i = 0; i < volDimParameter.ChannleNumber; i++)
            {
                UInt16 addr = loadVoltageAddr[i];
                byte[] frame = PackApplicationPackage(FUN_READ_CMD, addr, READ_REG_NUMBER, null);
                ReceivePackageInfo info = SendOrReceivePackage(frame, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd,
                    DEFAULT_RETRY_NUM);
                if (info == null || info.AckCode != 0)
                {
                    throw new CommunicationException("read load voltage communication exception");
                }

                // Same big-endian decode as the current read, widened from Int16 to Int32 with the
                // sign kept.
                Int16 loadVol = IPAddress.NetworkToHostOrder(BitConverter.ToInt16(info.Package, 0));
                volDimParameter.LoadVoltage[i] = (Int32)loadVol;
            }
        }

        /// <summary>
        /// Read channel number
        /// </summary>
        public void ReadChannelStatus(UartProtocolParameter volDimParameter)
        {
            // Channel count and output flags share one register: the high byte is the count and
            // the low byte the flags.
            byte[] frame = PackApplicationPackage(FUN_READ_CMD, DRIVER_CH_STATUS_REG, READ_REG_NUMBER, null);
            ReceivePackageInfo info = SendOrReceivePackage(frame, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd,
                DEFAULT_RETRY_NUM);
            if (info == null || info.AckCode != 0)
            {
                throw new CommunicationException("read channel number communication exception");
            }

            // The reply is recorded through AddWriteCommandFrameInformation before it is decoded,
            // under the label given here.
            AddWriteCommandFrameInformation("Read channel number", volDimParameter, info);
            Int16 channelStatus = IPAddress.NetworkToHostOrder(BitConverter.ToInt16(info.Package, 0));
            // For a register value of 0x0203 this gives ChannleNumber 2 and ChannelOutputFlag
            // 0x03.
            volDimParameter.ChannleNumber = (byte)((channelStatus >> 8) & 0xFF);
            volDimParameter.ChannelOutputFlag = (byte)(channelStatus & 0xFF);
            // Both arrays are replaced with new ones sized to the new channel count, so any values
            // read before this call are dropped and the per-channel reads must run again
            // afterwards.
            volDimParameter.Current = new Int32[volDimParameter.ChannleNumber];
            volDimParameter.LoadVoltage = new Int32[volDimParameter.ChannleNumber];

        }

        /// <summary>
        /// Maximum power
        /// </summary>
        public void ReadMaxPower(UartProtocolParameter volDimParameter)
        {
            // The driver info register holds LedSeries in its high byte; what the rest of the
            // payload means depends on that series and on the payload length.
            byte[] frame = PackApplicationPackage(FUN_READ_CMD, DRIVER_INFO_REG, READ_REG_NUMBER, null);
            ReceivePackageInfo info = SendOrReceivePackage(frame, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd,
                DEFAULT_RETRY_NUM);
            if (info == null || info.AckCode != 0)
            {
                throw new CommunicationException("read max power communication exception");
            }

            Int16 driverInfo = IPAddress.NetworkToHostOrder(BitConverter.ToInt16(info.Package, 0));

            // LedSeries set here also selects the register counts in ReadLBRLevelCurrent and
            // ReadLBRLevelCCTRatio, so this read has to run before those.
            volDimParameter.LedSeries = (byte)((driverInfo >> 8) & 0xFF);

            // For series 0x21 and above the low byte is the driver type and a second register
            // carries the max power, so the payload must hold at least four bytes.
            if (volDimParameter.LedSeries >= 0x21)
            {
                volDimParameter.DriverTypeInfo = (byte)(driverInfo & 0xff);
                // Reads bytes 2 and 3 as one big-endian value; a payload of 00 22 01 2C gives
                // LedSeries 0x00, DriverTypeInfo 0x22 and MaxPower 300.
                Int16 maxPower = IPAddress.NetworkToHostOrder(BitConverter.ToInt16(info.Package, 2));
                volDimParameter.MaxPower = (UInt16)maxPower;
            }
            else if (info.Package.Length == 3)
            {
                //造成很多程序问题 兼容老版本测试程序工具,通过长度来区分是否支持Max Power
                Int16 upgradeMaxPower = IPAddress.NetworkToHostOrder(BitConverter.ToInt16(info.Package, 1));
                // In the three-byte layout the power value spans bytes 1 and 2, overlapping the
                // low byte of the first register; bytes 0x15 0x00 0x96 give LedSeries 0x15 and
                // MaxPower 150.
                volDimParameter.MaxPower = (UInt16)upgradeMaxPower;
            }
            else
            {
                // Otherwise only the low byte of the first register is kept as the power value, so
                // it is limited to 0 through 255.
                volDimParameter.MaxPower = (byte)(driverInfo & 0xFF);
            }
            // Recorded after decoding, unlike ReadChannelStatus, which records before.
            AddWriteCommandFrameInformation("Read Max Power", volDimParameter, info);
        }

        /// <summary>
        /// Voltage Change Range
        /// </summary>
        public void ReadLoadVoltageRange(UartProtocolParameter volDimParameter)
        {
            // The voltage range has two layouts, told apart by payload length alone.
            byte[] frame = PackApplicationPackage(FUN_READ_CMD, DRIVER_VOLT_RANGE_REG, READ_REG_NUMBER, null);
            ReceivePackageInfo info = SendOrReceivePackage(frame, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd,
                DEFAULT_RETRY_NUM);
            if (info == null || info.AckCode != 0)
            {
                throw new CommunicationException("read load Voltage Change communication exception");
            }
            // A four-byte reply carries full 16-bit maximum and minimum values, at offsets 0 and
            // 2.
            if (info.Package.Length == 4)
            {
                volDimParameter.MaxLoadVoltage = (UInt16)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(info.Package, 0));
                volDimParameter.MinLoadVoltage = (UInt16)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(info.Package, 2));
            }
            else
            {
                // Any other length is read as one register whose high byte is the maximum and low
                // byte the minimum; 0x3C0A gives a maximum of 60 and a minimum of 10.
                Int16 loadVolRange = IPAddress.NetworkToHostOrder(BitConverter.ToInt16(info.Package, 0));
                volDimParameter.MaxLoadVoltage = (byte)((loadVolRange >> 8) & 0xFF);
                volDimParameter.MinLoadVoltage = (byte)(loadVolRange & 0xFF);
            }
        }

        /// <summary>
        /// Maximum setting current
        /// </summary>
        public void ReadMaxSettingCurrent(UartProtocolParameter volDimParameter)
        {
            byte[] frame = PackApplicationPackage(FUN_READ_CMD, DRIVER_CURR_MAX_REG, READ_REG_NUMBER, null);
            ReceivePackageInfo info = SendOrReceivePackage(frame, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd,
                DEFAULT_RETRY_NUM);
            if (info == null || info.AckCode != 0)
            {
                throw new CommunicationException("read max setting current communication exception");
            }

            // The Int16 is sign-extended into int, so a register value of 0xFFFF is stored as -1.
            int maxCurrent = IPAddress.NetworkToHostOrder(BitConverter.ToInt16(info.Package, 0));
            volDimParameter.MaxSetCurrent = maxCurrent;
            AddWriteCommandFrameInformation("Read Max Settable Current", volDimParameter, info);
        }

        /// <summary>
        /// Minimum setting current
        /// </summary>
        public void ReadMinSettingCurrent(UartProtocolParameter volDimParameter)
        {
            byte[] frame = PackApplicationPackage(FUN_READ_CMD, DRIVER_CURR_MIN_REG, READ_REG_NUMBER, null);
            ReceivePackageInfo info = SendOrReceivePackage(frame, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd,
                DEFAULT_RETRY_NUM);
            if (info == null || info.AckCode != 0)
            {
                throw new CommunicationException("read min setting current communication exception");
            }

            // HostToNetworkOrder on an Int16 reverses bytes exactly when NetworkToHostOrder does,
            // so this decodes the same big-endian value as the other reads.
            int minCurrent = IPAddress.HostToNetworkOrder(BitConverter.ToInt16(info.Package, 0));
            volDimParameter.MinSetCurrent = minCurrent;
            AddWriteCommandFrameInformation("Read Min Settable Current", volDimParameter, info);
        }

        /// <summary>
        /// read dimming curve
        /// </summary>
        public void ReadDimmingMode(UartProtocolParameter volDimParameter)
        {
            // The dimming mode is always read from this one register, whatever the channel count.
            UInt16 dimmingModeAddr = DIM_MODE_REG_ONLY_2CH;

            byte[] frame = PackApplicationPackage(FUN_READ_CMD, dimmingModeAddr, READ_REG_NUMBER, null);
            ReceivePackageInfo info = SendOrReceivePackage(frame, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd,
                DEFAULT_RETRY_NUM);
            if (info == null || info.AckCode != 0)
            {
                throw new CommunicationException("read dimming mode communication exception");
            }

            Int16 dimMode = IPAddress.NetworkToHostOrder(BitConverter.ToInt16(info.Package, 0));
            
            // The Int16 to UInt16 cast keeps all 16 bits, so 0xFFFF is stored as 65535 rather than
            // -1.
            volDimParameter.DimmingMode = (UInt16)dimMode;
        }

        /// <summary>
        /// read dimming curve
        /// </summary>
        public void ReadDimmingCurve(UartProtocolParameter volDimParameter)
        {
            UInt16 dimmingCurveAddr = DIM_CURVE_REG_ONLY_2CH;
            // Four-channel drivers keep the curve index at a different register; every other
            // channel count uses the two-channel register.
            if (volDimParameter.ChannleNumber == 4)
            {
                dimmingCurveAddr = NV_INDEX_CURVE_REG;
            }

            byte[] frame = PackApplicationPackage(FUN_READ_CMD, dimmingCurveAddr, READ_REG_NUMBER, null);
            ReceivePackageInfo info = SendOrReceivePackage(frame, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd,
                DEFAULT_RETRY_NUM);
            if (info == null || info.AckCode != 0)
            {
                throw new CommunicationException("read dimming curve communication exception");
            }

            Int16 dimCurve = IPAddress.NetworkToHostOrder(BitConverter.ToInt16(info.Package, 0));
            // Only the low byte of the register is kept; 0x0102 would be stored as 2.
            volDimParameter.DimmingCurve = (byte)dimCurve;
        }

        /// <summary>
        /// Read OTP Value
        /// </summary>
        public void ReadOTPValue(UartProtocolParameter volDimParameter)
        {
            byte[] frame = PackApplicationPackage(FUN_READ_CMD, OTP_REG, READ_REG_NUMBER, null);
            ReceivePackageInfo info = SendOrReceivePackage(frame, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd,
                DEFAULT_RETRY_NUM);
            if (info == null || info.AckCode != 0)
            {
                throw new CommunicationException("read OTP communication exception");
            }

            Int16 otpValue = IPAddress.NetworkToHostOrder(BitConverter.ToInt16(info.Package, 0));
            // The byte cast keeps only the low 8 bits, so a register value of 0x0069 gives 0x69.
            volDimParameter.OTPValue = (byte)otpValue;
        }

        /// <summary>
        /// Read Firmware Version
        /// </summary>
        public void ReadFirmwareVersion(UartProtocolParameter volDimParameter)
        {
            byte[] frame = PackApplicationPackage(FUN_READ_CMD, FW_ID_REG, READ_REG_NUMBER, null);
            ReceivePackageInfo info = SendOrReceivePackage(frame, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd,
                DEFAULT_RETRY_NUM);
            if (info == null || info.AckCode != 0)
            {
                throw new CommunicationException("read firmware version communication exception");
            }

            Int16 fwVersion = IPAddress.NetworkToHostOrder(BitConverter.ToInt16(info.Package, 0));
            // The full 16 bits are kept, so a register of 0x0105 gives a version value of 261.
            volDimParameter.FirmwareVersion = (UInt16)fwVersion;
        }

        /// <summary>
        /// Read DMX start address
        /// </summary>
        public void ReadDMXStartAddress(UartProtocolParameter volDimParameter)
        {
            byte[] frame = PackApplicationPackage(FUN_READ_CMD, NV_INDEX_START_ADDR_REG, READ_REG_NUMBER, null);
            ReceivePackageInfo info = SendOrReceivePackage(frame, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd,
                DEFAULT_RETRY_NUM);
            if (info == null || info.AckCode != 0)
            {
                throw new CommunicationException("read dmx start address communication exception");
            }

            Int16 dmxStartAdd = IPAddress.NetworkToHostOrder(BitConverter.ToInt16(info.Package, 0));
            // The cast to UInt16 keeps the bit pattern; a register of 0x0201 gives start address
            // 513.
            volDimParameter.DmxStartAddress = (UInt16)dmxStartAdd;
        }

        /// <summary>
        /// Read DMX mode
        /// </summary>
        public void ReadDMXMode(UartProtocolParameter volDimParameter)
        {
            byte[] frame = PackApplicationPackage(FUN_READ_CMD, NV_INDEX_MODE_REG, READ_REG_NUMBER, null);
            ReceivePackageInfo info = SendOrReceivePackage(frame, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd,
                DEFAULT_RETRY_NUM);
            if (info == null || info.AckCode != 0)
            {
                throw new CommunicationException("read dmx mode communication exception");
            }

            Int16 dmxMode = IPAddress.NetworkToHostOrder(BitConverter.ToInt16(info.Package, 0));
            // Stored with all 16 bits, using the same decode as the start address read.
            volDimParameter.DmxMode = (UInt16)dmxMode;
        }

        /// <summary>
        /// read dmx device lable
        /// </summary>
        public void ReadDMXDeviceLable(UartProtocolParameter volDimParameter)
        {
            // Sixteen registers are requested, so a full reply is 32 bytes.
            byte[] frame = PackApplicationPackage(FUN_READ_CMD, NV_INDEX_DEVLAB_DATA_REG,
                DMX_DEVICE_LABLE_NUMBER, null);
            ReceivePackageInfo info = SendOrReceivePackage(frame, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd,
                DEFAULT_RETRY_NUM);
            if (info == null || info.AckCode != 0)
            {
                throw new CommunicationException("read dmx device lable communication exception");
            }

            // The copy takes whatever length came back, so a shorter reply yields a shorter label
            // rather than an error.
            byte[] devLabData = new byte[info.Package.Length];
            Array.Copy(info.Package, 0, devLabData, 0, info.Package.Length);

            // Every byte is decoded, including any padding bytes, so trailing zero bytes remain in
            // the string as NUL characters.
            volDimParameter.DmxDeviceLabel = Encoding.ASCII.GetString(devLabData);
        }

        /// <summary>
        /// Read DMX Device ID
        /// </summary>
        public void ReadDMXDeviceId(UartProtocolParameter volDimParameter)
        {
            byte[] frame = PackApplicationPackage(FUN_READ_CMD, NV_INDEX_DEV_ID_REG, 
                DMX_DEVICE_ID_REG_NUMBER, null);
            ReceivePackageInfo info = SendOrReceivePackage(frame, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd,
                DEFAULT_RETRY_NUM);
            if (info == null || info.AckCode != 0)
            {
                throw new CommunicationException("read dmx device id communication exception");
            }

            // Four payload bytes are read as one big-endian Int32; bytes 00 01 00 02 give 65538.
            volDimParameter.DmxDeviceId = IPAddress.NetworkToHostOrder(BitConverter.ToInt32(info.Package, 0));
        }

        /// <summary>
        /// Read Customer Dimming Curve
        /// </summary>
        public void ReadCustomerDimmingCurve(UartProtocolParameter volDimParameter)
        {
            // Reads every channel's 500-point curve in 100-register blocks, then regroups the
            // points into one row per point holding a value for each channel.
            UInt16 customerDimmingCurveAddr = CH1_CUSTOMER_CURVE_REG;

            // Four slots are allocated whatever the channel count; only the first ChannleNumber
            // slots are filled.
            UInt16[][] percentageArray = new UInt16[4][];
            for (int chIdx = 0; chIdx < volDimParameter.ChannleNumber; chIdx++)
            {
                // The base address comes from the four-entry table for 4-channel drivers, and from
                // the two-entry table otherwise, so other counts can use only channel indices 0
                // and 1.
                if (volDimParameter.ChannleNumber == 4)
                {
                    customerDimmingCurveAddr = customerDimCurveAddr4ch[chIdx];
                }
                else
                {
                    customerDimmingCurveAddr = customerDimCurveAddr2ch[chIdx];
                }
                // Each channel gets a fresh 500-entry array, which the five blocks below fill.
                percentageArray[chIdx] = new UInt16[CUSTOMER_CURVE_NUM];
                // Five blocks of 100 registers make up the 500 points; the address moves forward
                // by 100 after each block.
                for (int i = 0; i < 5; i++)
                {
                    byte[] frame = this.PackApplicationPackage(FUN_READ_CMD, customerDimmingCurveAddr,
                        READ_CUSTOMER_DIMMING_CURVE_REG_NUMBER,
                        null);
                    ReceivePackageInfo info = SendOrReceivePackage(frame, NORMAL_CMD_TIMEOUT,
                        ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);
                    if (info == null || info.AckCode != 0)
                    {
                        throw new CommunicationException("Read customer dimming curve exception");
                    }

                    // Two payload bytes make one point; a full block of 100 registers is 200
                    // bytes, giving points 0 through 99 of the block.
                    for (int index = 0; index < info.Package.Length; index += 2)
                    {
                        UInt16 percent = (UInt16)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(info.Package,
                            index));
                        // Point position is block times 100 plus the register index in the block;
                        // block 2 at byte offset 10 fills point 205.
                        percentageArray[chIdx][i * 100 + (index / 2)] = percent;
                    }

                    // Moves to the next block; for channel 1 the blocks start at 0x5000, 0x5064,
                    // 0x50C8, 0x512C and 0x5190.
                    customerDimmingCurveAddr += READ_CUSTOMER_DIMMING_CURVE_REG_NUMBER;
                }
            }

            // Any curve list already on the parameter is replaced, not appended to.
            volDimParameter.CustomerDimmingCurve = new List<CustomerDimmingCurveInfo>();
            // One row per curve point, 500 in all, using the length of channel 1's array.
            for (int i = 0; i < percentageArray[0].Length; i++)
            {
                CustomerDimmingCurveInfo per = new CustomerDimmingCurveInfo();
                for (int k = 0; k < volDimParameter.ChannleNumber; k++)
                {
                    // Channels are passed one-based to SetChannelValue, and each point is stored
                    // as its decimal string.
                    per.SetChannelValue(k + 1, percentageArray[k][i].ToString());
                }

                volDimParameter.CustomerDimmingCurve.Add(per);
            }
        }

        /// <summary>
        /// read dmx signal lost output level
        /// </summary>
        public void ReadDMXPowerOnLevel(UartProtocolParameter dmxDimParameter)
        {
            // The 16-bit levels are read one register per channel into an array sized to
            // ChannleNumber, using the four-entry address table.
            dmxDimParameter.Dmx16BitPowerOnLevel = new UInt16[dmxDimParameter.ChannleNumber];
            for (int i = 0; i < dmxDimParameter.ChannleNumber; i++)
            {
                UInt16 addr = dmx16BitPowerOnLevelAddr[i];
                byte[] frame = PackApplicationPackage(FUN_READ_CMD, addr, REG_NUM_1, null);
                ReceivePackageInfo info = SendOrReceivePackage(frame, NORMAL_CMD_TIMEOUT,
                    ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);
                if (info == null || info.AckCode != 0)
                {
                    throw new CommunicationException("read dmx signal lost output level exception");
                }

                Int16 signalLost = IPAddress.NetworkToHostOrder(BitConverter.ToInt16(info.Package, 0));
                dmxDimParameter.Dmx16BitPowerOnLevel[i] = (UInt16)signalLost;
            }

            // The 8-bit levels use one register per pair of channels, so the count is the channel
            // count halved and rounded down: 4 gives 2 reads, 2 gives 1, 3 gives 1.
            dmxDimParameter.Dmx8BitPowerOnLevel = new UInt16[dmxDimParameter.ChannleNumber / 2];
            for (int i = 0; i < dmxDimParameter.ChannleNumber / 2; i++)
            {
                // Address entry i covers channel pair i, which is channels 1 and 2 for i equal to
                // 0; the whole register is stored without splitting it.
                UInt16 addr = dmx8BitPowerOnLevelAddr[i];
                byte[] frame = PackApplicationPackage(FUN_READ_CMD, addr, REG_NUM_1, null);
                ReceivePackageInfo info = SendOrReceivePackage(frame, NORMAL_CMD_TIMEOUT,
                    ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);
                if (info == null || info.AckCode != 0)
                {
                    throw new CommunicationException("read dmx signal lost output level exception");
                }

                Int16 signalLost = IPAddress.NetworkToHostOrder(BitConverter.ToInt16(info.Package, 0));
                dmxDimParameter.Dmx8BitPowerOnLevel[i] = (UInt16)signalLost;
            }
        }

        /// <summary>
        /// read dmx mapping relationship
        /// </summary>
        private void ReadDmxMapping(UartProtocolParameter dmxDimParameter)
        {
            // Reads the DMX group and channel mapping as one register and stores all 16 bits.
            byte[] frame = PackApplicationPackage(FUN_READ_CMD, DMX_GROUP_CHANNAL_MAPPING_REG, REG_NUM_1, null);
            ReceivePackageInfo info = SendOrReceivePackage(frame, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd,
                DEFAULT_RETRY_NUM);
            if (info == null || info.AckCode != 0)
            {
                throw new CommunicationException("read dmx mapping value exception");
            }

            Int16 mapping = IPAddress.NetworkToHostOrder(BitConverter.ToInt16(info.Package, 0));
            dmxDimParameter.DmxMappingValue = (UInt16)mapping;
        }

        /// <summary>
        /// read minimum dimming ratio
        /// </summary>
        private void ReadMinDimmingRatio(UartProtocolParameter dimParameter)
        {
            // Reads the minimum dimming ratio from the 0x0Axx register block, unlike
            // ReadLBRMinDimmingRatio, which uses MINIMUM_DIM_RATIO in the 0x01xx range.
            byte[] frame = PackApplicationPackage(FUN_READ_CMD, MIN_DIMMING_RATIO, REG_NUM_1, null);
            ReceivePackageInfo info = SendOrReceivePackage(frame, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd,
                DEFAULT_RETRY_NUM);
            if (info == null || info.AckCode != 0)
            {
                throw new CommunicationException("read minimum dimming ration exception");
            }

            Int16 mdr = IPAddress.NetworkToHostOrder(BitConverter.ToInt16(info.Package, 0));
            dimParameter.MinDimmingRatio = (UInt16)mdr;
        }

        /// <summary>
        /// read dmx OVP value
        /// </summary>
        /// <param name="uartProtocolParameter"></param>
        private void ReadDmxOVPValue(UartProtocolParameter uartProtocolParameter)
        {
            // Reads one register and stores all 16 bits as DmxOVPValue.
            byte[] frame = PackApplicationPackage(FUN_READ_CMD, DMX_OVP_REG, REG_NUM_1, null);
            ReceivePackageInfo info = SendOrReceivePackage(frame, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd,
                DEFAULT_RETRY_NUM);
            if (info == null || info.AckCode != 0)
            {
                throw new CommunicationException("read dmx OVP Value exception");
            }

            Int16 ovp = IPAddress.NetworkToHostOrder(BitConverter.ToInt16(info.Package, 0));
            uartProtocolParameter.DmxOVPValue = (UInt16)ovp;
        }

        /// <summary>
        /// Read lbr cct ratio range
        /// </summary>
        public void ReadLBRCCTRatioRange(UartProtocolParameter volDimParameter)
        {
            // The first register holds the maximum ratio in its high byte and the minimum in its
            // low byte.
            byte[] frame = PackApplicationPackage(FUN_READ_CMD, DRIVER_CCT_RANGE, READ_REG_NUMBER, null);
            ReceivePackageInfo info = SendOrReceivePackage(frame, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd,
                DEFAULT_RETRY_NUM);
            if (info == null || info.AckCode != 0)
            {
                throw new CommunicationException("read cct ratio range communication exception");
            }


            Int16 driverInfo = IPAddress.NetworkToHostOrder(BitConverter.ToInt16(info.Package, 0));
            // A register of 0x6405 gives a maximum ratio of 100 and a minimum of 5.
            volDimParameter.MaxLBRCCTRatio = (byte)((driverInfo >> 8) & 0xFF);
            volDimParameter.MinLBRCCTRatio = (byte)(driverInfo & 0xFF);
            // A longer reply also carries maximum and minimum CCT values at offsets 2 and 4, so it
            // must be at least six bytes long.
            if (info.Package.Length > 2)
            {
                volDimParameter.MaxCCTValue = IPAddress.NetworkToHostOrder(BitConverter.ToInt16(info.Package, 2));
                volDimParameter.MinCCTValue = IPAddress.NetworkToHostOrder(BitConverter.ToInt16(info.Package, 4));
            }
        }

        /// <summary>
        /// read lbr level current the specified page.
        /// </summary>
        public void ReadLBRLevelCurrent(UartProtocolParameter volDimParameter)
        {
            // The number of level-current registers depends on LedSeries, which ReadMaxPower sets;
            // unlisted series fall back to 3.
            UInt16 registerNumber;
            switch (volDimParameter.LedSeries)
            {
                case 0x10:
                case 0x15:
                    registerNumber = 3;
                    break;
                case 0x11:
                case 0x12:
                case 0x13:
                case 0x14:
                case 0x17:
                case 0x18:
                    registerNumber = 5;
                    break;
                case 0x19:
                    registerNumber = 2;
                    break;
                case 0x1A:
                case 0x1B:
                    registerNumber = 1;
                    break;
                case 0x1C:
                    registerNumber = 3;
                    break;
                case 0x22:
                    // For series 0x22 the count is computed by
                    // Common.GetMacReadCurrentRegisterNumber from the parameter.
                    registerNumber = Common.GetMacReadCurrentRegisterNumber(volDimParameter);
                    break;
                default:
                    registerNumber = 3;
                    break;
            }
            // All level currents are fetched in one read starting at CONF_LEVEL_CURRENT, so they
            // sit in consecutive registers.
            byte[] frame = PackApplicationPackage(FUN_READ_CMD, CONF_LEVEL_CURRENT, registerNumber, null);
            ReceivePackageInfo info = SendOrReceivePackage(frame, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd,
                DEFAULT_RETRY_NUM);
            if (info == null || info.AckCode != 0)
            {
                throw new CommunicationException("read level current communication exception");
            }


            // The array is sized to the requested count and not to the reply length; series 0x11
            // asks for 5 registers and decodes bytes 0 through 9.
            volDimParameter.LBRLevelCurrent = new Int32[registerNumber];
            for (int i = 0; i < registerNumber; i++)
            {
                // Register i occupies payload bytes 2i and 2i+1, read big-endian and widened with
                // the sign kept.
                Int16 levelCurrent = IPAddress.NetworkToHostOrder(BitConverter.ToInt16(info.Package, i * 2));
                volDimParameter.LBRLevelCurrent[i] = levelCurrent;
            }
        }

        /// <summary>
        /// read lbr level cct ration the specified page.
        /// </summary>
        public void ReadLBRLevelCCTRatio(UartProtocolParameter volDimParameter)
        {
            // Register counts for the CCT ratio levels follow LedSeries the same way; every series
            // not listed, and 0x10, 0x15 and 0x19, uses 4.
            UInt16 registerNumber;
            switch (volDimParameter.LedSeries)
            {
                case 0x10:
                case 0x15:
                    registerNumber = 4;
                    break;
                case 0x11:
                case 0x17:
                    registerNumber = 5;
                    break;
                case 0x19:
                    registerNumber = 4;
                    break;
                case 0x22:
                    // For series 0x22 the count is computed by
                    // Common.GetMacReadCCTRatioRegisterNumber from the parameter.
                    registerNumber = Common.GetMacReadCCTRatioRegisterNumber(volDimParameter);
                    break;
                default:
                    registerNumber = 4;
                    break;
            }
            byte[] frame = PackApplicationPackage(FUN_READ_CMD, CONF_LEVEL_CCT, registerNumber, null);
            ReceivePackageInfo info = SendOrReceivePackage(frame, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd,
                DEFAULT_RETRY_NUM);
            if (info == null || info.AckCode != 0)
            {
                throw new CommunicationException("read level CCT communication exception");
            }

            // Filled the same way as the level currents: one Int32 per register from consecutive
            // byte pairs.
            volDimParameter.LBRLevelCCTRatio = new Int32[registerNumber];
            for (int i = 0; i < registerNumber; i++)
            {
                Int16 levelCCT = IPAddress.NetworkToHostOrder(BitConverter.ToInt16(info.Package, i * 2));
                volDimParameter.LBRLevelCCTRatio[i] = levelCCT;
            }
        }

        /// <summary>
        /// read lbr minimum dimming ratio
        /// </summary>
        public void ReadLBRMinDimmingRatio(UartProtocolParameter volDimParameter)
        {
            // Unlike most reads here, a failed reply does not throw; 0xFF is stored instead, so
            // callers must treat that value as no reading.
            byte[] frame = PackApplicationPackage(FUN_READ_CMD, MINIMUM_DIM_RATIO, READ_REG_NUMBER, null);
            ReceivePackageInfo info = SendOrReceivePackage(frame, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd,
                DEFAULT_RETRY_NUM);
            if (info == null || info.AckCode != 0)
            {
                volDimParameter.LBRMinDimmingRatio = 0xFF;
                return;                
            }

            Int16 dimmingRatio = IPAddress.NetworkToHostOrder(BitConverter.ToInt16(info.Package, 0));
            // Only the low byte is kept, so a register of 0x001E gives 30.
            volDimParameter.LBRMinDimmingRatio = (byte)(dimmingRatio & 0xFF);
        }

        /// <summary>
        /// read lbr dimming to off
        /// </summary>
        public void ReadLBRDimmingToOff(UartProtocolParameter volDimParameter)
        {
            byte[] frame = PackApplicationPackage(FUN_READ_CMD, DIMMING_TO_OFF, READ_REG_NUMBER, null);
            ReceivePackageInfo info = SendOrReceivePackage(frame, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd,
                DEFAULT_RETRY_NUM);
            if (info == null || info.AckCode != 0)
            {
                // A failed reply stores 0xFF instead of throwing, in the same way as the minimum
                // dimming ratio read.
                volDimParameter.LBRDimmingToOff = 0xFF;
                return;
            }

            Int16 dimmingToOff = IPAddress.NetworkToHostOrder(BitConverter.ToInt16(info.Package, 0));
            volDimParameter.LBRDimmingToOff = (byte)(dimmingToOff & 0xFF);
        }

        /// <summary>
        /// read lbr dimming mode
        /// </summary>
        public void ReadLBRDimmingMode(UartProtocolParameter volDimParameter)
        {
            // The dimming mode is read from the SET_DIMMING_MODE address; a failed reply stores
            // 0xFF, and otherwise the low byte of the register is kept.
            byte[] frame = PackApplicationPackage(FUN_READ_CMD, SET_DIMMING_MODE, READ_REG_NUMBER, null);
            ReceivePackageInfo info = SendOrReceivePackage(frame, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd,
                DEFAULT_RETRY_NUM);
            if (info == null || info.AckCode != 0)
            {
                volDimParameter.LBRDimmingMode = 0xFF;
                return;
            }

            Int16 dimmingToOff = IPAddress.NetworkToHostOrder(BitConverter.ToInt16(info.Package, 0));
            volDimParameter.LBRDimmingMode = (byte)(dimmingToOff & 0xFF);
        }
    }
}

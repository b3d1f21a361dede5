/*
 * Holds the numeric codes that identify LED driver series and their sub-types, together with the
 * register counts each type uses when reading current levels and color-temperature ratios. It also
 * holds UI font sizes, label sizes and serial baud rates. Two helpers map a driver sub-type to the
 * number of registers to read. A third helper queries Windows Management Instrumentation for
 * serial ports that belong to USB devices with one fixed vendor/product id. Series codes and
 * sub-type codes are separate tables whose values overlap, so a sub-type value only has meaning
 * together with its series.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management;

namespace Model
{
    public static class Common
    {
        /// <summary>
        /// First-generation series code followed by its sub-type codes, which take the values 0x02
        /// to 0x08.
        /// </summary>
        public const byte FIRST_LED_SERIES = 0x01;                  //LED型号系列
        public const byte MAC012MA0300U = 0x02;                       //12V0.3A恒压电源驱动，无段内调光             
        public const byte MAC012MB0300U = 0x03;                       //12V0.3A恒压电源驱动，段内调光
        public const byte MAC012MD0300U = 0x04;                       //12V0.3A恒压电源驱动，低压模拟调光
        public const byte MAC024MA0600U = 0x05;                       //24V0.6A恒压电源驱动，无段内调光
        public const byte MAC024MB0600U = 0x06;                       //24V0.6A恒压电源驱动，段内调光
        public const byte MAC024MD0600U = 0x07;                       //24V0.6A恒压电源驱动，低压模拟调光
        public const byte MAC024MD1000U = 0x08;                       //24V1A恒压电源驱动，低压模拟调光

        public const byte A2_B_SERIES = 0x0A;                       //A2 IP68浪涌驱动系列

        /// <summary>
        /// These four model names all carry the value 0x10, so the code 0x10 alone maps to any of
        /// them.
        /// </summary>
        public const byte MLC012F0300U = 0x10;                       //12V0.3A隔离恒流驱动，低压模拟调光
        public const byte MLC025F0600U = 0x10;                       //25V0.6A隔离恒流驱动，低压模拟调光
        public const byte MLC035F0880U = 0x10;                       //35V0.88A隔离恒流驱动，低压模拟调光
        public const byte MLC060F2000U = 0x10;                       //60V2A隔离恒流驱动，低压模拟调光
        public const byte Linear_42_60w_2ch_cct = 0x11;
        public const byte Linear_42_60w_1ch = 0x12;                       //42~60V恒流驱动，四个区间逻辑
        public const byte ht_60_96w_1ch_percent_1 = 0x13;
        public const byte ht_60_96w_1ch_percent_10 = 0x14;
        public const byte LBR_TEN_PERCENT = 0x15;                      //LBR，可控硅调光，10%小电流优化
        public const byte SELDEREL_LINEAR_46W_2CH = 0x17;                     //Selderel，1%调光，46W双通道LED驱动
        public const byte ht_60_96w_1ch_percent_5 = 0x18;
        public const byte TALVELIN_LINEAR_2CH_W_C_CURRENT = 0x19;  //Selderel ，2通道灯珠色温与电流正比，9%调光
        public const byte VELRORIX_1CH_PERCENT_1 = 0x1A;               //Velrorix产品
        public const byte LBR_1CH_PERCENT_1 = 0x1B;                    //支持0.1%调光的LBR硅控调光
        public const byte NON_ISOLATED_1CH_PERCENT_5 = 0x1C;

        /// <summary>
        /// Series-level codes from 0x21 to 0x25; each sub-type table below is read within one of
        /// these series.
        /// </summary>
        public const byte G2_SERIES = 0x21;                         //全球初版灯具驱动电源
        public const byte MAC_SERIES = 0x22;                        //MAC系列恒压驱动电源
        public const byte DMX_SERIES = 0x23;                        //DMX协议灯条灯带产品
        public const byte SWITCH_SERIES = 0x24;                     //开关调光调色系列恒流驱动电源
        public const byte CV_CC_SERIES = 0x25;                     // CV/CC 双段恒流恒压驱动器

        /// <summary>
        /// G2 sub-type codes, numbered from 0x01; many of these values also appear in the MAC, DMX,
        /// SWITCH and CV/CC tables below.
        /// </summary>
        public const byte G2_SERIES_COMPACT_1CH = 0x01;             //G2系列的1通道电源
        public const byte G2_SERIES_LINEAR_1CH_MS12F141 = 0x02;    //G2系列的1通道Linear电源，支持MS12-F141     
        public const byte G2_SERIES_DC_DC_NO_DIM_1CH = 0x03;    //G2系列的1通道DC-DC电源，不具有调光功能
        public const byte G2_SERIES_DC_DC_DIM_1CH = 0x04;   // G2系列的1通道DC-DC电源，具有0~5V调光功能     
        public const byte G2_HIGH_LIGHTNING_PROTECTION_1CH_PERCENT_10 = 0x05;      //具有高级防雷功能的硅控调光，调光0-10v
        public const byte G2_SERIES_2CH_3INT_4CCT = 0x06;
        public const byte G2_SERIES_1CH_5INT = 0x07;                //G2系列1通道5int MX-DF20U500
        public const byte G2_SERIES_INDEPENDENT_2CH_CCT = 0x08;  // 2通道独立双色温（同一灯包2Int ）
        public const byte G2_SERIES_2CH_3INT_5CCT = 0x09; 
        public const byte G2_SERIES_1CH_NFC_1INT = 0x0A; // G2，1通 NFC 电源，1个区间
        public const byte G2_HLP_1CH_PERCENT_10_OLP = 0x0B;
        public const byte G2_SERIES_BLE_2CH_DIM = 0x0C;
        public const byte SEC_AD010A_1CH_DIM = 0x0D;
        public const byte G2_SERIES_2CH_DIM_NO_INT_CCT_TW = 0x0E;
        public const byte G2_SERIES_INDEPENDENT_2CH_DALI_DT6 = 0x0F;
        public const byte G2_SERIES_INDEPENDENT_2CH_DALI_DT6_NO_AUX_BUS_POWER = 0x10;
        public const byte G2_SERIES_INDEPENDENT_2CH_DALI_DT6_DT8 = 0x11;

        /// <summary>
        /// MAC sub-type codes that GetMacReadCurrentRegisterNumber and
        /// GetMacReadCCTRatioRegisterNumber compare against; no MAC code is defined for 0x09.
        /// </summary>
        public const byte MAC_SERIES_1CH_3INT = 0x01;              //MAC系列1通道3int 
        public const byte MAC_SERIES_1CH_4INT = 0x02;                //MAC系列1通道4档
        public const byte MAC_SERIES_1CH_3INT_OTP = 0x03;               //1通道3int OTP电源
        public const byte MAC_SERIES_2CH_NO_INT_CCT_CHANGE_DIMMER = 0x04;          //2通道，无区间，可调色温，精确调光，用以支持DALI调光方式  
        public const byte MAC_SERIES_2CH_4INT_4CCT = 0x05;            //2通道，4个区间，4个区间四种色温
        public const byte NON_ISOLATED_1CH_3INT_OTP_NTC = 0x06;                 //非隔离1通道，3个区间，有OTP NTC
        public const byte MAC_SERIES_1CH_5INT = 0x07;            //1通道，5个区间，与MF080N1000U是一致的
        public const byte MAC_SERIES_1CH_3INT_DIM_VOL_LOGIC = 0x08;            //1通道，常见的3个区间，MD150N1050U，在G2的基础上增加了调光电压反逻辑 
        public const byte MAC_SERIES_2CH_3INT_3CCT = 0x0A;       //MAC产品线2通道3int产品

        /// <summary>
        /// The DMX, SWITCH and CV/CC sub-type tables each start again at 0x01.
        /// </summary>
        public const byte DMX_SERIES_AD010A_4CH = 0x01;          //DMX系列AD010A 4通道，电源驱动，2种DMX解码方式
        public const byte SWITCH_SERIES_3CCT = 0X01;             //SWITCH系列3个色温
        public const byte SWITCH_SERIES_5CCT = 0X02;             //SWITCH系列5个色温
        public const byte CV_CC_SERIES_1CH_CV_CC_OPTIONAL = 0X01; // CV/CC 双段恒流恒压驱动器

        /// <summary>
        /// Custom curve limits: the point count and maximum point value for the general format, and
        /// the length and per-mille bounds for the A2 B format.
        /// </summary>
        public const UInt16 CUSTOMER_CURVE_NUMBER = 500;                         //总的自定义曲线点数
        public const UInt16 CUSTOMER_CURVE_MAX_VAL = 10000;                      //最大电流10%
        public const UInt16 CUSTOMER_DIMMING_CURVE_VAL = 0x0003;                  //0x00为色温线性，0x01为光通线性，0x02为色温对数，0x03为光通对数

        public const UInt16 A2_B_CUSTOMER_CURVE_NUMBER = 1024;  //整个自定义曲线的长度，511~1535
        public const UInt16 A2_B_CUSTOMER_CURVE_MAX_VAL = 1000; //千分比的最大值
        public const UInt16 A2_B_CUSTOMER_CURVE_MIN_VAL = 0;    //千分比最小值为0

        /// <summary>
        /// Register counts per current interval; each INT_n value equals n.
        /// </summary>
        public const UInt16 INT_1_CURRENT_REG_NUM = 0x01;
        public const UInt16 INT_2_CURRENT_REG_NUM = 0x02;
        public const UInt16 INT_3_CURRENT_REG_NUM = 0x03;
        public const UInt16 INT_4_CURRENT_REG_NUM = 0x04;
        public const UInt16 INT_5_CURRENT_REG_NUM = 0x05;

        /// <summary>
        /// Per-product register counts, each the number of registers read for that product's
        /// current levels or color-temperature levels.
        /// </summary>
        public const UInt16 LBR_LEVEL_CURRENT_REG_NUMBER = 3;
        public const UInt16 LBR_LEVEL_CCT_REG_NUM = 0x0004;             //LBR 色温档数量
        public const UInt16 NON_ISOLATED_1CH_LEVEL_CURRENT_NUMBER = 3;   //非隔离1CH默认3各档位，主要用于3个OTP电流的读取

        /// <summary>
        /// The 1, 3, 4 and 5 interval counts are returned by GetMacReadCurrentRegisterNumber, and
        /// the 3 and 4 ratio counts by GetMacReadCCTRatioRegisterNumber.
        /// </summary>
        public const UInt16 MAC_SERIES_1INT_CURRENT_LEVEL_REG_NUM = 1;
        public const UInt16 MAC_SERIES_3INT_CURRENT_LEVEL_REG_NUM = 0x03;
        public const UInt16 MAC_SERIES_4INT_CURRENT_LEVEL_REG_NUM = 0x04;
        public const UInt16 MAC_SERIES_5INT_CURRENT_LEVEL_REG_NUM = 0x05;
        public const UInt16 MAC_SERIES_3CCT_RATIO_REG_NUMBER = 3;
        public const UInt16 MAC_SERIES_4CCT_RATIO_REG_NUMBER = 4;

        public const UInt16 LINEAR_2CH_LEVEL_CURRENT_REG_NUMBER = 5;    //5条电流曲线
        public const UInt16 LINEAR_2CH_LEVEL_CCT_REG_NUMBER = 5;        //2通道型号都定义为5档色温  

        public const UInt16 HT_1CH_LEVEL_CURRENT_REG_NUM = 5;
        public const UInt16 SELDEREL_2CH_CURRENT_REG_NUMBER = 2;   //2通道的电流寄存器 2
        public const UInt16 SELDEREL_2CH_LOGIC_CCT_REG_NUMBER = 4;   //2通道的色温寄存器 4

        public const UInt16 VELRORIX_1CH_CURRENT_NUMBER = 0x01;

        public const UInt16 G2_COMPACT_1CH_LEVEL_CURRENT_NUM = 3;

        public const UInt16 G2_5_LEVEL_CURRENT_NUM = 5;

        public const UInt16 G2_INDEPENDENT_2CH_CURRENT_NUM = 2;
        public const byte G2_COMPACT_1CH_CONSTANT_LUMEN_NUM = 0x07;

        public const UInt16 G2_LINEAR_1CH_LEVEL_CURRENT_NUM = 1;

        public const UInt16 G2_LEVEL_4CCT_REG_NUM = 0x04;                 //G2一般是3个色温档，但是也有4个色档的，这时候要注意修改
        public const UInt16 G2_LEVEL_5CCT_REG_NUM = 0x05;

        public const UInt16 DMX_SERIES_AD010A_4CH_REG_NUM = 0x04;      // Label  “6 到21通道的电流”

        public const UInt16 LEVEL_3CCT_REG_NUM = 0x03;
        public const UInt16 LEVEL_5CCT_REG_NUM = 0x05;

        /// <summary>
        /// Dimming-voltage logic flag values: 1 selects positive logic and 0 selects negative
        /// logic.
        /// </summary>
        public const UInt16 DIM_VOL_POSITIVE_LOGIC = 0x0001;
        public const UInt16 DIM_VOL_NEGATIVE_LOGIC = 0x0000;

        public const UInt16 DMX_INCREAS_MAPPING_POWER_ON_FUN_VERSION = 0x0011;

        public const UInt16 DMX_8CH_RGBW_16BIT = 0x00; //分辨率:RGBW 6553   8CH,16bit,0~65535
        public const UInt16 DMX_4CH_RGBW_8BIT = 0x01;  //分辨率RGBW 255     4CH,8bit,0~255

        public const UInt16 MIN_DIMMING_RATION_FUN_VERSION = 0x0006;

        #region 调试助手版本信息
        /// <summary>
        /// Label size selector values 0 and 1.
        /// </summary>
        public const ushort PRINTING_LABLE_SIZE_381MM_127MM = 0x0000; //0:3.81mm * 1.27mm
        public const ushort PRINTING_LABLE_SIZE_5080MM_1778MM = 0x0001; //1:50.8mm*17.78mm
        #endregion

        /// <summary>
        /// Font sizes for the large pass/fail text and for prompt messages, with one constant per
        /// size.
        /// </summary>
        public const float PASS_FAILE_FONT_SIZE = 200f;
        public const float PROMPT_MESSAGE_FONT_SIZE = 20f;
        public const float PROMPT_MESSAGE_FONT_SIZE_40 = 40f;
        public const float PROMPT_MESSAGE_FONT_SIZE_50 = 50f;
        public const float PROMPT_MESSAGE_FONT_SIZE_60 = 60f;
        public const float PROMPT_MESSAGE_FONT_SIZE_70 = 70f;
        public const float PROMPT_MESSAGE_FONT_SIZE_80 = 80f;
        public const float PROMPT_MESSAGE_FONT_SIZE_90 = 90f;
        public const float PROMPT_MESSAGE_FONT_SIZE_100 = 100f;

        public const string CYMEVO_PROGRAMER_INFORMATION = "CymeVo";
        /// <summary>
        /// PC与新编程器之间波特率
        /// </summary>
        public const int PC_TO_NEW_PROGRAMMER_BAUD_RATE = 19200;
        /// <summary>
        /// DMX旧编程器与驱动之间通讯波特率
        /// </summary>
        public const int DMX_DRIVER_PROGRAM_BAUD_RATE = 115200;
        /// <summary>
        /// 其它类型驱动旧编程器与驱动之间通讯波特率
        /// </summary>
        public const int OTHER_DRIVER_PROGRAM_BAUD_RATE = 19200;
        /// <summary>
        /// 旧编程器
        /// </summary>
        public const byte OLD_PROGRAMMER_TYPE = 0;
        /// <summary>
        /// 新编程器
        /// </summary>
        public const byte NEW_PROGRAMMER_TYPE = 1;

        /// <summary>
        /// 获取各种驱动读取电流的寄存器的数量
        /// </summary>
        /// <param name="uartProtocolParameter"></param>
        /// <returns></returns>
        public static ushort GetMacReadCurrentRegisterNumber(UartProtocolParameter uartProtocolParameter)
        {
            // Stays 0 for any sub-type that is not listed, so a caller gets 0 current registers
            // for an unknown driver type.
            ushort regNum = 0;

            // Only DriverTypeInfo is compared, so a value from another series that equals a MAC
            // code gets the MAC count. For example, 0x05 (MAC_SERIES_2CH_4INT_4CCT) returns 4 and
            // 0x07 (MAC_SERIES_1CH_5INT) returns 5.
            switch (uartProtocolParameter.DriverTypeInfo)  //根据协议参数读取不同的LED驱动产品的关联参数（供不同的控件显示）
            {
                case Common.MAC_SERIES_1CH_3INT:
                case Common.MAC_SERIES_1CH_3INT_DIM_VOL_LOGIC:
                    regNum = MAC_SERIES_3INT_CURRENT_LEVEL_REG_NUM;
                    break;
                case Common.MAC_SERIES_1CH_4INT:
                case Common.MAC_SERIES_2CH_4INT_4CCT:
                    regNum = MAC_SERIES_4INT_CURRENT_LEVEL_REG_NUM;
                    break;
                case Common.MAC_SERIES_2CH_NO_INT_CCT_CHANGE_DIMMER:  //无区间
                    regNum = MAC_SERIES_1INT_CURRENT_LEVEL_REG_NUM;
                    break;
                case Common.MAC_SERIES_1CH_3INT_OTP:
                case Common.NON_ISOLATED_1CH_3INT_OTP_NTC:
                case Common.MAC_SERIES_2CH_3INT_3CCT:
                    regNum = MAC_SERIES_3INT_CURRENT_LEVEL_REG_NUM;
                    break;
                case Common.MAC_SERIES_1CH_5INT:  // MF080N1000U, MC011M0600U, MD015N1050U产品，5个区间，无色温
                    regNum = MAC_SERIES_5INT_CURRENT_LEVEL_REG_NUM;
                    break;
            }

            return regNum;
        }

        /// <summary>
        /// 根据不同的产品型号BOM，获取CCT比例寄存器数量
        /// </summary>
        /// <param name="uartProtocolParameter"></param>
        /// <returns></returns>
        public static ushort GetMacReadCCTRatioRegisterNumber(UartProtocolParameter uartProtocolParameter)
        {
            // Returns 0 for every sub-type except the two 2-channel CCT models, which give 4 and 3
            // ratio registers respectively.
            ushort regNum = 0;

            switch (uartProtocolParameter.DriverTypeInfo)  //根据协议参数读取不同的LED驱动产品的关联参数（供不同的控件显示）
            {
                case Common.MAC_SERIES_2CH_4INT_4CCT:
                    regNum = MAC_SERIES_4CCT_RATIO_REG_NUMBER;
                    break;
                case Common.MAC_SERIES_2CH_3INT_3CCT: // MAC系列2通道
                    regNum = MAC_SERIES_3CCT_RATIO_REG_NUMBER;
                    break;
            }

            return regNum;
        }

        /// <summary>
        /// 获取当前计算机真实的对应的编程器端口
        /// </summary>
        /// <returns></returns>
        public static string[] GetAllProgramerPortNames()
        {
            List<string> comportcodesList = new List<string>();

            // WMI query for Plug and Play devices whose display name contains "(COM", the form
            // Windows uses for serial port names.
            using (ManagementObjectSearcher searcher = new ManagementObjectSearcher("select * from Win32_PnPEntity where Name like '%(COM%'"))
            {
                foreach (var porttype in searcher.Get())
                {
                    // Keeps only devices whose DeviceId starts with one fixed USB vendor and
                    // product id prefix and that have a Name value.
                    if (porttype.Properties["DeviceId"].Value.ToString().StartsWith("USB\\VID_1A86&PID_7523") && porttype.Properties["Name"].Value != null)
                    {
                        //一般是该形式：WCH-LINK COMM(COM5)                  
                        string name = porttype.Properties["Name"].Value.ToString();
                        // The port code is taken from just after "(" up to one character before
                        // the end, which assumes the name ends with ")". For example, "Serial Port
                        // (COM5)" has "(" at index 12 and a length of 18, giving Substring(13, 4)
                        // = "COM5".
                        int start = name.IndexOf("(");
                        int end = name.IndexOf(")");

                        //负责提取 COM3、COM5等
                        string portcode = name.Substring(start + 1, name.Length - start - 2);
                        string porttile = name.Substring(0, start - 1);

                        comportcodesList.Add(portcode);
                    }
                }
            }
            //转换为数组
            string[] portNames = new string[comportcodesList.Count];

            // Copies the list into an array in discovery order; when no matching device is
            // present, the result is an empty array.
            for (int i = 0; i < comportcodesList.Count; i++)
            {
                portNames[i] = comportcodesList[i].ToString();
            }
            //返回进行显示
            return portNames;
        }
    }
}

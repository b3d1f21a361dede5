using System;
using System.Collections.Generic;
using System.Linq;
using System.IO.Ports;
using System.Xml;
using System.Windows.Forms;
using Model;
using System.IO;
using System.Security.AccessControl;
using System.Security.Principal;

namespace SolteVio.Help
{
    /// <summary>
    /// 程序配置
    /// </summary>
    public class Configure
    {
         #region 通信协议枚举
        /// <summary>
        /// Only UartProtocol is ever returned or stored by the shown methods.
        /// </summary>
        public enum CommunicationProtocol : int
        {
            UartProtocol = 0,
           A2BProtocol =  1


         }
        #endregion
        #region 变量

         
        //串口
        static SerialPort serialPort = null;
        //程序路径
        private String Path { get; set; }
        //文件名称
        private String FileName { get { return "App.dll"; } }

        /// <summary>
        /// 配置文件路径
        /// </summary>

        public string ConfigFilePath
        {
            // The getter also sets Path, so reading ConfigFilePath is how later Save(Path) calls
            // in this class get the settings file location.
            get
            {   Path = Application.StartupPath;
                Path.TrimEnd(new char[] { '/' });
                // The settings file is App.dll in a dll folder under the startup directory. It is
                // XML despite the extension.
                Path = Path + "/dll/" + FileName;
                return Path;
            }
        }
        #endregion

      

        #region 配置文件
        /// <summary>
        /// Grants the current user full control of the file by reading, changing and writing back
        /// its ACL. It throws if the file is missing or the process cannot change its permissions.
        /// </summary>
        private void AddAccessRult(string filePath)
        {
            FileSecurity fileSecurity = File.GetAccessControl(filePath);
            fileSecurity.AddAccessRule(new FileSystemAccessRule(WindowsIdentity.GetCurrent().User, FileSystemRights.FullControl, AccessControlType.Allow));
            File.SetAccessControl(filePath, fileSecurity);
        }
        /// <summary>
        /// 创建默认的配置文件 2016年12月14日 16:28:41
        /// </summary>
        private void CreatDefaultXml()
        {
            XmlDocument xmlDoc = new XmlDocument();
            XmlDeclaration xmldecl;
            xmldecl = xmlDoc.CreateXmlDeclaration("1.0", "utf-8", null);
            xmlDoc.AppendChild(xmldecl);
            //创建根节点
            XmlElement root = xmlDoc.CreateElement("Root");
            xmlDoc.AppendChild(root);
            //创建串口节点
            XmlElement portconfig = xmlDoc.CreateElement("portconfig");
            portconfig.SetAttribute("portname", "COM1");
            portconfig.SetAttribute("parity", ((int)Parity.None).ToString());
            // This default baud differs from the 115200 used by CreatDefaultCom.
            portconfig.SetAttribute("baudrate", "19200");
            portconfig.SetAttribute("databits", "8");
            portconfig.SetAttribute("stopbits", ((int)StopBits.One).ToString());
            root.AppendChild(portconfig);
            //创建通信协议节点
            XmlElement protocol = xmlDoc.CreateElement("protocol");
            protocol.SetAttribute("Type", "uart");
            root.AppendChild(protocol);
			//Create Repeater Node
			XmlElement repeater = xmlDoc.CreateElement("repeat");
			repeater.SetAttribute("count", "3");
			root.AppendChild(repeater);
            //Create programmerType Node
            XmlElement programmerType = xmlDoc.CreateElement("programmerType");
            programmerType.SetAttribute("Type", "0");
            root.AppendChild(programmerType);
            //创建密码节点
            XmlElement pwm = xmlDoc.CreateElement("pwm");
            pwm.SetAttribute("pwmValue", "adp12346");
            root.AppendChild(pwm);
            //创建标签信息节点
            XmlElement printerName = xmlDoc.CreateElement("printerName");
            printerName.SetAttribute("printerName", "");
            root.AppendChild(printerName);
            XmlElement lableInfo = xmlDoc.CreateElement("LableInfo");
            // The date is stored as a short date string in the current culture's format, so
            // GetSerialNumber's string comparison only matches under the same format.
            lableInfo.SetAttribute("LableDate", System.DateTime.Now.ToShortDateString());
            lableInfo.SetAttribute("SerialNumber", "1");
            root.AppendChild(lableInfo);
            XmlElement printLableSize = xmlDoc.CreateElement("PrintingLableSize");
            printLableSize.SetAttribute("PrintingLableSize", "0");
            root.AppendChild(printLableSize);
            // ConfigFilePath also updates Path, so later saves in this class go to this same file.
            xmlDoc.Save(ConfigFilePath);
        }
        /// <summary>
        /// 创建配置文件的配置数据
        /// </summary>
        /// <param name="uartProtocolParameter">配置数据</param>
        /// <param name="filePath">保存路径</param>
        public void CreateConfiurationXml(UartProtocolParameter uartProtocolParameter,string filePath)
        {
            // With nothing read there is nothing to write, and no file is created or overwritten.
            if (uartProtocolParameter == null)
            {
                throw new ArgumentNullException("uartProtocolParameter");
            }
            XmlDocument xmlDoc = new XmlDocument();
            XmlDeclaration xmldecl;
            xmldecl = xmlDoc.CreateXmlDeclaration("1.0", "utf-8", null);
            xmlDoc.AppendChild(xmldecl);
            //创建根节点
            XmlElement root = xmlDoc.CreateElement("Root");
            xmlDoc.AppendChild(root);
            //Config节点
            XmlElement configParameter = xmlDoc.CreateElement("ConfigParameter");
           
            
            //2017年03月13日
            if (uartProtocolParameter.LedSeries == 10) //创建A2B节点
            {
                CreateA2BAllParameter(uartProtocolParameter, configParameter, xmlDoc, root);
            }
            else
            {
                // With zero channels the ConfigParameter element is still added, but empty, so the
                // saved file has no LedSeries. Reading it back then fails when LedSeries is
                // converted.
                if (uartProtocolParameter.ChannleNumber > 0)
                {
                    configParameter.SetAttribute("ChannelNumber", uartProtocolParameter.ChannleNumber.ToString());//通道数
                    configParameter.SetAttribute("MaxOutPower", uartProtocolParameter.MaxPower.ToString());//最大功率
                    configParameter.SetAttribute("MaxSetCurrent", uartProtocolParameter.MaxSetCurrent.ToString());//最大电流
                    configParameter.SetAttribute("MinSetCurrent", uartProtocolParameter.MinSetCurrent.ToString());//最小电流
                    configParameter.SetAttribute("MaxLoadVoltage", uartProtocolParameter.MaxLoadVoltage.ToString());//最大工作电压
                    configParameter.SetAttribute("MinLoadVoltage", uartProtocolParameter.MinLoadVoltage.ToString());//最小工作电压
                    configParameter.SetAttribute("LedSeries", uartProtocolParameter.LedSeries.ToString());//led系列
                    configParameter.SetAttribute("FirmwareVersion", uartProtocolParameter.FirmwareVersion.ToString());//固件版本
                   
                    // Series 1 with four channels writes DMX attributes. Any other channel count
                    // writes the label-printing attributes instead.
                    if (uartProtocolParameter.LedSeries == 1)                                             //创建winline参数
                    {
                        CreateWinlineParameterToXml(uartProtocolParameter, configParameter);
                        // The custom curve is written only when DimmingCurve is 3 and exactly 500
                        // points exist. Otherwise it is left out silently.
                        CreateWinlineCustomerDimmingCurveToXml(uartProtocolParameter, xmlDoc, root);
                        if (uartProtocolParameter.ChannleNumber == 4)
                        {
                            configParameter.SetAttribute("DmxStartAddress", uartProtocolParameter.DmxStartAddress.ToString()); //起始地址
                            configParameter.SetAttribute("DmxMode", uartProtocolParameter.DmxMode.ToString());//Dmx模式
                            configParameter.SetAttribute("DmxDeviceLable", uartProtocolParameter.DmxDeviceLabel.ToString());//Dmx label
                        }
                        else
                        {
                            CreatePrintParameterToXml(uartProtocolParameter, configParameter);
                        }
                        
                    }
                    else                                             //创建winline参数
                    {
                        switch (uartProtocolParameter.LedSeries)
                        {
                        case 3:
                        case 6:
                            CreateWinlineParameterToXml(uartProtocolParameter, configParameter);
                            CreatePrintParameterToXml(uartProtocolParameter, configParameter);
                            CreateWinlineCustomerDimmingCurveToXml(uartProtocolParameter, xmlDoc, root);
                            // Minimum ratio and mapping exist only from firmware 6. The reader
                            // applies the same version rule and uses 65535 below it.
                            if (uartProtocolParameter.FirmwareVersion >= 6)
                            {
                                configParameter.SetAttribute("MinDimmingRatio", uartProtocolParameter.MinDimmingRatio.ToString());//最小调光百分比
                                configParameter.SetAttribute("DmxAddressMapping", uartProtocolParameter.DmxMappingValue.ToString());//DMX映射方式
                            }
                            break;
                        case 7:
                        case 4:
                            {
                                CreateWinlineParameterToXml(uartProtocolParameter, configParameter);
                                CreateWinlineCustomerDimmingCurveToXml(uartProtocolParameter, xmlDoc, root);
                                configParameter.SetAttribute("DmxStartAddress", uartProtocolParameter.DmxStartAddress.ToString()); //起始地址
                                configParameter.SetAttribute("DmxMode", uartProtocolParameter.DmxMode.ToString());//Dmx模式
                                configParameter.SetAttribute("DmxDeviceLable", uartProtocolParameter.DmxDeviceLabel.ToString());//Dmx label
								// From firmware 17 series 4 and 7 also write print, mapping,
								// power-on levels and output flags. The reader stops at the same
								// version.
								if (uartProtocolParameter.FirmwareVersion >= 17)
								{
                                    CreatePrintParameterToXml(uartProtocolParameter, configParameter);
									configParameter.SetAttribute("DmxAddressMapping", uartProtocolParameter.DmxMappingValue.ToString());//DMX映射方式;
									for (int i = 0; i < uartProtocolParameter.ChannleNumber; i++)
									{
										// Writes one 16-bit power-on level per channel. The array
										// must hold at least ChannleNumber entries, or indexing
										// throws.
										configParameter.SetAttribute("CH" + (i + 1).ToString() + "Dmx16BitPowerOnLevel", uartProtocolParameter.Dmx16BitPowerOnLevel[i].ToString());//通路i的16bit上电电平
									}
									// The 8-bit levels cover half the channels, with integer
									// division: 4 channels write 2 values and 3 channels write 1.
									for (int i = 0; i < uartProtocolParameter.ChannleNumber / 2; i++)
									{
										configParameter.SetAttribute("CH" + (i + 1).ToString() + "Dmx8BitPowerOnLevel", uartProtocolParameter.Dmx8BitPowerOnLevel[i].ToString());//通路i的8bit上电电平
									}
									for (int i = 0; i < uartProtocolParameter.ChannleNumber; i++)
									{
										// Channel i's output flag is bit i of ChannelOutputFlag.
										// For example, a flag of 5 writes CH1Output=1, CH2Output=0
										// and CH3Output=1.
										configParameter.SetAttribute("CH" + (i + 1).ToString() + "Output", ((uartProtocolParameter.ChannelOutputFlag >> i) & 0x01).ToString());//通路i的是否使能输出
									}
								}
                            }
                            break;
                        case 8:
							CreateWinlineParameterToXml(uartProtocolParameter, configParameter);
							CreateWinlineCustomerDimmingCurveToXml(uartProtocolParameter, xmlDoc, root);
                            configParameter.SetAttribute("DmxStartAddress", uartProtocolParameter.DmxStartAddress.ToString()); //起始地址
                            configParameter.SetAttribute("DmxMode", uartProtocolParameter.DmxMode.ToString());//Dmx模式
                            configParameter.SetAttribute("DmxDeviceLable", uartProtocolParameter.DmxDeviceLabel.ToString());//Dmx label
							CreatePrintParameterToXml(uartProtocolParameter, configParameter);
							configParameter.SetAttribute("DmxAddressMapping", uartProtocolParameter.DmxMappingValue.ToString());//DMX映射方式
							configParameter.SetAttribute("DmxOVPValue", uartProtocolParameter.DmxOVPValue.ToString());//DMX电压
							for (int i = 0; i < uartProtocolParameter.ChannleNumber; i++)
							{
								configParameter.SetAttribute("CH" + (i + 1).ToString() + "Dmx16BitPowerOnLevel", uartProtocolParameter.Dmx16BitPowerOnLevel[i].ToString());//通路i的16bit上电电平
							}
							for (int i = 0; i < uartProtocolParameter.ChannleNumber / 2; i++)
							{
								configParameter.SetAttribute("CH" + (i + 1).ToString() + "Dmx8BitPowerOnLevel", uartProtocolParameter.Dmx8BitPowerOnLevel[i].ToString());//通路i的8bit上电电平
							}
							for (int i = 0; i < uartProtocolParameter.ChannleNumber; i++)
							{
								configParameter.SetAttribute("CH" + (i + 1).ToString() + "Output", ((uartProtocolParameter.ChannelOutputFlag >> i) & 0x01).ToString());//通路i的是否使能输出
							}
							break;
                        case 16:
                            configParameter.SetAttribute("MaxLBRCCTRatio", uartProtocolParameter.MaxLBRCCTRatio.ToString());//CCTⅠ类最大值
                            configParameter.SetAttribute("MinLBRCCTRatio", uartProtocolParameter.MinLBRCCTRatio.ToString());//CCTⅠ类最小值
                            CreateLBRParameterToXml(uartProtocolParameter, configParameter);
                            // For series 16 a 255 value means the ratio was absent when loaded, so
                            // it is left out instead of written as 255.
                            if(uartProtocolParameter.LBRMinDimmingRatio != 255)
                                configParameter.SetAttribute("LBRMinDimmingRatio", uartProtocolParameter.LBRMinDimmingRatio.ToString());//led最小调光比
                            if (uartProtocolParameter.LBRDimmingToOff != 255)
                                configParameter.SetAttribute("LBRDimmingToOff", uartProtocolParameter.LBRDimmingToOff.ToString());   //磁保持 是否可以关闭输出
                            CreateLBRDimmingMode(uartProtocolParameter, configParameter);
                            CreateLBROTPValue(uartProtocolParameter, configParameter);
                            CreateLBROutputChannelEnable(uartProtocolParameter, configParameter);
                            CreateLBRDimmingVoltageRange(uartProtocolParameter, configParameter);
                            CreateLBRDimmingVoltageSettingRange(uartProtocolParameter, configParameter);
                            CreatePrintParameterToXml(uartProtocolParameter, configParameter);
                            break;
                        case 17:
                            configParameter.SetAttribute("MaxLBRCCTRatio", uartProtocolParameter.MaxLBRCCTRatio.ToString());//CCTⅠ类最大值
                            configParameter.SetAttribute("MinLBRCCTRatio", uartProtocolParameter.MinLBRCCTRatio.ToString());//CCTⅠ类最小值
                            CreateLBRParameterToXml(uartProtocolParameter, configParameter);
                            // Series 17, 23 and 25 write these two values unconditionally, so a
                            // 255 loaded from an older file is written back as 255.
                            configParameter.SetAttribute("LBRMinDimmingRatio", uartProtocolParameter.LBRMinDimmingRatio.ToString());//led最小调光比
                            configParameter.SetAttribute("LBRDimmingToOff", uartProtocolParameter.LBRDimmingToOff.ToString());   //磁保持 是否可以关闭输出
                            CreateLBRDimmingMode(uartProtocolParameter, configParameter);
                            CreateLBROutputChannelEnable(uartProtocolParameter, configParameter);
                            CreatePrintParameterToXml(uartProtocolParameter, configParameter);
                            break;
                        case 23:
                            configParameter.SetAttribute("MaxLBRCCTRatio", uartProtocolParameter.MaxLBRCCTRatio.ToString());//CCTⅠ类最大值
                            configParameter.SetAttribute("MinLBRCCTRatio", uartProtocolParameter.MinLBRCCTRatio.ToString());//CCTⅠ类最小值
                            CreateLBRParameterToXml(uartProtocolParameter, configParameter);
                            configParameter.SetAttribute("LBRMinDimmingRatio", uartProtocolParameter.LBRMinDimmingRatio.ToString());//led最小调光比
                            configParameter.SetAttribute("LBRDimmingToOff", uartProtocolParameter.LBRDimmingToOff.ToString());   //磁保持 是否可以关闭输出
                            CreateLBRDimmingMode(uartProtocolParameter, configParameter);
                            CreateLBROutputChannelEnable(uartProtocolParameter, configParameter);
                            configParameter.SetAttribute("LBRDimmingCurve", uartProtocolParameter.LBRDimmingCurve.ToString()); //dimming curve;
                            CreatePrintParameterToXml(uartProtocolParameter, configParameter);
                            break;
                        case 25:
                            configParameter.SetAttribute("MaxLBRCCTRatio", uartProtocolParameter.MaxLBRCCTRatio.ToString());//CCTⅠ类最大值
                            configParameter.SetAttribute("MinLBRCCTRatio", uartProtocolParameter.MinLBRCCTRatio.ToString());//CCTⅠ类最小值
                            // The BLX CCT range is written under BLX-prefixed names but taken from
                            // the shared MaxCCTValue and MinCCTValue. The reader uses the same BLX
                            // names.
                            configParameter.SetAttribute("BLXMaxCCTValue", uartProtocolParameter.MaxCCTValue.ToString()); //BLX CCT Range 最大值
                            configParameter.SetAttribute("BLXMinCCTValue", uartProtocolParameter.MinCCTValue.ToString()); //BLX CCT Range 最小值
                            CreateLBRParameterToXml(uartProtocolParameter, configParameter);
                            configParameter.SetAttribute("LBRMinDimmingRatio", uartProtocolParameter.LBRMinDimmingRatio.ToString());//led最小调光比
                            configParameter.SetAttribute("LBRDimmingToOff", uartProtocolParameter.LBRDimmingToOff.ToString());   //磁保持 是否可以关闭输出
                            CreateLBRDimmingMode(uartProtocolParameter, configParameter);
                            configParameter.SetAttribute("LBRDimmingCurve", uartProtocolParameter.LBRDimmingCurve.ToString()); //dimming curve;
                            configParameter.SetAttribute("BLXIntensityFadeTime", uartProtocolParameter.LBRIntensityFadeTime.ToString()); //强度淡出时间
                            configParameter.SetAttribute("BLXCCTFadeTime", uartProtocolParameter.LBRCCTFadeTime.ToString()); //CCT淡出时间
                            CreateLBRDimmingVoltageRange(uartProtocolParameter, configParameter);
                            CreateLBRDimmingVoltageSettingRange(uartProtocolParameter, configParameter);
                            CreatePrintParameterToXml(uartProtocolParameter, configParameter);
                            break;
                        case 21:
                            configParameter.SetAttribute("MaxLBRCCTRatio", uartProtocolParameter.MaxLBRCCTRatio.ToString());//CCTⅠ类最大值
                            configParameter.SetAttribute("MinLBRCCTRatio", uartProtocolParameter.MinLBRCCTRatio.ToString());//CCTⅠ类最小值
                            CreateLBRParameterToXml(uartProtocolParameter, configParameter);
                            // Series 21 writes no print attributes, and its reader does not read
                            // them either.
                            configParameter.SetAttribute("LBRDimmingToOff", uartProtocolParameter.LBRDimmingToOff.ToString());   //磁保持 是否可以关闭输出
                            break;
                        case 18:
                        case 19:
                        case 24:
                        case 28:
                            configParameter.SetAttribute("LBRMinDimmingRatio", uartProtocolParameter.LBRMinDimmingRatio.ToString());//led最小调光比
                            configParameter.SetAttribute("LBRDimmingToOff", uartProtocolParameter.LBRDimmingToOff.ToString());   //磁保持 是否可以关闭输出
                            // These series write only current levels. Their reader uses
                            // LoadLBRCurrentlevel, which gives series 28 three levels and the
                            // others five.
                            CreateLBRCurrentLevelParameterToXml(uartProtocolParameter, configParameter);
                            CreateLBRDimmingVoltageRange(uartProtocolParameter, configParameter);
                            CreateLBRDimmingVoltageSettingRange(uartProtocolParameter, configParameter);
                            CreatePrintParameterToXml(uartProtocolParameter, configParameter);
                            // The NTC section goes last here, but the order of attributes has no
                            // effect on reading, since every value is looked up by name.
                            CreateLBRNTCValue(uartProtocolParameter, configParameter);
                            break;
                        case 20:
                            CreateLBRCurrentLevelParameterToXml(uartProtocolParameter, configParameter);
                            configParameter.SetAttribute("LBRDimmingToOff", uartProtocolParameter.LBRDimmingToOff.ToString());   //磁保持 是否可以关闭输出
                            CreateLBRDimmingVoltageRange(uartProtocolParameter, configParameter);
                            CreateLBRDimmingVoltageSettingRange(uartProtocolParameter, configParameter);
                            CreatePrintParameterToXml(uartProtocolParameter, configParameter);
                            CreateLBRNTCValue(uartProtocolParameter, configParameter);
                            break;
                        case 26:
                        case 27:
                            // Series 26 and 27 write every element of LBRLevelCurrent, but the
                            // reader takes back only Level1Current.
                            CreateLBRCurrentLevelParameterToXml(uartProtocolParameter, configParameter);
                            configParameter.SetAttribute("LBRMinDimmingRatio", uartProtocolParameter.LBRMinDimmingRatio.ToString());//led最小调光比
                            configParameter.SetAttribute("LBRDimmingToOff", uartProtocolParameter.LBRDimmingToOff.ToString());   //是否可以关闭输出
                            CreateLBROTPValue(uartProtocolParameter, configParameter);
                            CreateLBRDimmingVoltageRange(uartProtocolParameter, configParameter);
                            CreateLBRDimmingVoltageSettingRange(uartProtocolParameter, configParameter);
                            CreatePrintParameterToXml(uartProtocolParameter, configParameter);
                            break;
                        case 33:
                            CreateG2AllParameter(uartProtocolParameter, configParameter, xmlDoc, root);
                            break;
                        case 34:
                            CreateMACAllParameter(uartProtocolParameter, configParameter);
                            break;
                        case 35:
                            CreateDMXAllParameter(uartProtocolParameter, configParameter, xmlDoc, root);
                            break;
                        case 36:
                            CreateSwitchAllParameter(uartProtocolParameter, configParameter, xmlDoc, root);
                            break;
                        case 37:
                            CreateCVCCAllParameter(uartProtocolParameter, configParameter, xmlDoc, root);
                            break;
                        default:
                            break;
                        }

                    }
                }
            }
            // ConfigParameter is appended after the helpers. Any CustomerDimmingCurve or
            // customerCurve element they added to root therefore comes before it in the file,
            // which the XPath lookups do not depend on.
            root.AppendChild(configParameter);                                     //保存config
            // Save overwrites any existing file at filePath.
            xmlDoc.Save(filePath);

        }

        /// <summary>
        /// 创建G2 lumen参数
        /// </summary>
        /// <param name="uartProtocolParameter"></param>
        /// <param name="xmlElement"></param>
        private static void CreateG2LumenInfo(UartProtocolParameter uartProtocolParameter, XmlElement xmlElement)
        {
            xmlElement.SetAttribute("G2ConstantLuminousFluxFlag", uartProtocolParameter.G2ConstantLuminousFluxFlag.ToString());//常量光通量使能标志;
            xmlElement.SetAttribute("G2WarmLumenValue", uartProtocolParameter.G2WarmLumenValue.ToString());//暖光lumen值
            xmlElement.SetAttribute("G2CoolLumenValue", uartProtocolParameter.G2CoolLumenValue.ToString());//冷光lumen值
            xmlElement.SetAttribute("G2LumenUpperLimit", uartProtocolParameter.G2LumenUpperLimit.ToString());//lumen值上限;
            xmlElement.SetAttribute("G2LumenLowerLimit", uartProtocolParameter.G2LumenLowerLimit.ToString());//lumen值下限;
        }

        /// <summary>
        /// Writes one LevelNCurrent per array entry, counting from 1. The reader sizes the array by
        /// driver type, so the array length here must match that count.
        /// </summary>
        private static void CreateG2CurrentLevelParameterToXml(UartProtocolParameter uartProtocolParameter, XmlElement configParameter)
        {
            for (int i = 0; i < uartProtocolParameter.G2LevelCurrent.Length; i++)
            {
                configParameter.SetAttribute("Level" + (i + 1).ToString() + "Current", uartProtocolParameter.G2LevelCurrent[i].ToString());
            }
        }

        private static void CreateG2MinimumDimmingRatio(UartProtocolParameter uartProtocolParameter, XmlElement configParameter)
        {
            configParameter.SetAttribute("G2MinDimmingRatio", uartProtocolParameter.G2MinDimmingRatio.ToString());
            configParameter.SetAttribute("G2MinDimmingRatioUpperLimit", uartProtocolParameter.G2MinDimmingRatioUpperLimit.ToString());
            configParameter.SetAttribute("G2MinDimmingRatioLowerLimit", uartProtocolParameter.G2MinDimmingRatioLowerLimit.ToString());
        }

        /// <summary>
        /// HLP variants write the minimum dimming ratio only when none of the three values is the
        /// 65535 "not present" marker, so files for drivers without it stay without it.
        /// </summary>
        private static void CreateG2HLPPercent10MinDimmingRatio(UartProtocolParameter uartProtocolParameter, XmlElement configParameter)
        {
            if ((uartProtocolParameter.G2MinDimmingRatio != 65535) && (uartProtocolParameter.G2MinDimmingRatioLowerLimit != 65535) && (uartProtocolParameter.G2MinDimmingRatioUpperLimit != 65535))
            {
                CreateG2MinimumDimmingRatio(uartProtocolParameter, configParameter);
            }
        }

        private static void CreateG2DimmingToOff(UartProtocolParameter uartProtocolParameter, XmlElement configParameter)
        {
            configParameter.SetAttribute("G2DimmingToOff", uartProtocolParameter.G2DimmingToOff.ToString());
        }

        private static void CreateG2DimmingVoltageRange(UartProtocolParameter uartProtocolParameter, XmlElement configParameter)
        {
            configParameter.SetAttribute("G2LightOffVoltage", uartProtocolParameter.G2LightOffVoltage.ToString());
            configParameter.SetAttribute("G2LightOnVoltage", uartProtocolParameter.G2LightOnVoltage.ToString());
            configParameter.SetAttribute("G2DimmingMaximumVoltage", uartProtocolParameter.G2DimmingMaximumVoltage.ToString());
            configParameter.SetAttribute("G2DimmingMinimumVoltage", uartProtocolParameter.G2DimmingMinimumVoltage.ToString());
            configParameter.SetAttribute("G2SetMaxDimmingVoltage", uartProtocolParameter.G2SetMaxDimmingVoltage.ToString());
            configParameter.SetAttribute("G2SetMinDimmingVoltage", uartProtocolParameter.G2SetMinDimmingVoltage.ToString());
        }

        private static void CreateG2OTPValue(UartProtocolParameter uartProtocolParameter, XmlElement configParameter)
        {
            configParameter.SetAttribute("G2OTPEnable", uartProtocolParameter.G2OTPEnable.ToString());
            configParameter.SetAttribute("G2OTPStartTemperature", uartProtocolParameter.G2OTPStartTemperature.ToString());
            configParameter.SetAttribute("G2OTPEndTemperature", uartProtocolParameter.G2OTPEndTemperature.ToString());
            configParameter.SetAttribute("G2OTPMinOutputRatio", uartProtocolParameter.G2OTPMinOutputRatio.ToString());
            configParameter.SetAttribute("G2OTPMaxSetTemperature", uartProtocolParameter.G2OTPMaxSetTemperature.ToString());
            configParameter.SetAttribute("G2OTPMinSetTemperature", uartProtocolParameter.G2OTPMinSetTemperature.ToString());
            configParameter.SetAttribute("G2OTPMinOutputUpperLimit", uartProtocolParameter.G2OTPMinOutputUpperLimit.ToString());
            configParameter.SetAttribute("G2OTPMinOutputLowerLimit", uartProtocolParameter.G2OTPMinOutputLowerLimit.ToString());
        }

        private static void CreateG2LinearOTPValue(UartProtocolParameter uartProtocolParameter, XmlElement configParameter)
        {
            configParameter.SetAttribute("G2LinearOTPValue", uartProtocolParameter.G2LinearOTPValue.ToString());
            configParameter.SetAttribute("G2LinearSetMaxOTPValue", uartProtocolParameter.G2LinearSetMaxOTPValue.ToString());
            configParameter.SetAttribute("G2LinearSetMinOTPValue", uartProtocolParameter.G2LinearSetMinOTPValue.ToString());
        }

        private static void CreateG2NTCValue(UartProtocolParameter uartProtocolParameter, XmlElement configParameter)
        {
            configParameter.SetAttribute("G2NTCEnable", uartProtocolParameter.G2NTCEnable.ToString());
            configParameter.SetAttribute("G2NTCStartResistances", uartProtocolParameter.G2NTCStartResistances.ToString());
            configParameter.SetAttribute("G2NTCEndResistances", uartProtocolParameter.G2NTCEndResistances.ToString());
            configParameter.SetAttribute("G2NTCMinOutputRatio", uartProtocolParameter.G2NTCMinOutputRatio.ToString());
            configParameter.SetAttribute("G2NTCResistancesUpperLimit", uartProtocolParameter.G2NTCResistancesUpperLimit.ToString());
            configParameter.SetAttribute("G2NTCResistancesLowerLimit", uartProtocolParameter.G2NTCResistancesLowerLimit.ToString());
            configParameter.SetAttribute("G2NTCMinOutputUpperLimit", uartProtocolParameter.G2NTCMinOutputUpperLimit.ToString());
            configParameter.SetAttribute("G2NTCMinOutputLowerLimit", uartProtocolParameter.G2NTCMinOutputLowerLimit.ToString());
        }

        private static void CreateG2ConstantLumen(UartProtocolParameter uartProtocolParameter, XmlElement configParameter)
        {
            configParameter.SetAttribute("G2ConstantLumenEnable", uartProtocolParameter.G2ConstantLumenEnable.ToString());
            for (int i = 0; i < uartProtocolParameter.G2ConstantLumenSetRatio.Length; i++)
            {
                configParameter.SetAttribute("G2ConstantLumenSetRatio" + (i + 1).ToString(), uartProtocolParameter.G2ConstantLumenSetRatio[i].ToString());
            }
            for (int i = 0; i < uartProtocolParameter.G2ConstantLumenSetTime.Length; i++)
            {
                configParameter.SetAttribute("G2ConstantLumenSetTime" + (i + 1).ToString(), uartProtocolParameter.G2ConstantLumenSetTime[i].ToString());
            }
            configParameter.SetAttribute("G2ConstantLumenSetRatioUpperLimit", uartProtocolParameter.G2ConstantLumenSetRatioUpperLimit.ToString());
            configParameter.SetAttribute("G2ConstantLumenSetRatioLowerLimit", uartProtocolParameter.G2ConstantLumenSetRatioLowerLimit.ToString());
            configParameter.SetAttribute("G2ConstantLumenSetTimeUpperLimit", uartProtocolParameter.G2ConstantLumenSetTimeUpperLimit.ToString());
            configParameter.SetAttribute("G2ConstantLumenSetTimeLowerLimit", uartProtocolParameter.G2ConstantLumenSetTimeLowerLimit.ToString());
        }

        private static void CreateG2EndLife(UartProtocolParameter uartProtocolParameter, XmlElement configParameter)
        {
            configParameter.SetAttribute("G2EndLifeEnable", uartProtocolParameter.G2EndLifeEnable.ToString());
            configParameter.SetAttribute("G2EndLifeTime", uartProtocolParameter.G2EndLifeTime.ToString());
            configParameter.SetAttribute("G2EndLifeTimeUpperLimit", uartProtocolParameter.G2EndLifeTimeUpperLimit.ToString());
            configParameter.SetAttribute("G2EndLifeTimeLowerLimit", uartProtocolParameter.G2EndLifeTimeLowerLimit.ToString());
        }

        private static void CreateG2SoftStart(UartProtocolParameter uartProtocolParameter, XmlElement configParameter)
        {
            // The file names these SoftStart while the model names them FadeIn. LoadG2SoftStart
            // maps them back by the same names.
            configParameter.SetAttribute("G2SoftStartEnable", uartProtocolParameter.G2FadeInEnable.ToString());
            configParameter.SetAttribute("G2SoftStartTime", uartProtocolParameter.G2FadeInTime.ToString());
            configParameter.SetAttribute("G2SoftStartTimeUpperLimit", uartProtocolParameter.G2FadeInTimeUpperLimit.ToString());
            configParameter.SetAttribute("G2SoftStartTimeLowerLimit", uartProtocolParameter.G2FadeInTimeLowerLimit.ToString());
        }

        private static void CreateG2DimmingOutput(UartProtocolParameter uartProtocolParameter, XmlElement configParameter)
        {
            configParameter.SetAttribute("G2DimmingOutputEnable", uartProtocolParameter.G2DimmingOutputEnable.ToString());
            configParameter.SetAttribute("G2DimmingOutputRatio", uartProtocolParameter.G2DimmingOutputRatio.ToString());
            configParameter.SetAttribute("G2DimmingOutputRatioUpperLimit", uartProtocolParameter.G2DimmingOutputRatioUpperLimit.ToString());
            configParameter.SetAttribute("G2DimmingOutputRatioLowerLimit", uartProtocolParameter.G2DimmingOutputRatioLowerLimit.ToString());
        }

        private static void CreateG2AuxVoltage(UartProtocolParameter uartProtocolParameter, XmlElement configParameter)
        {
            configParameter.SetAttribute("G2AuxVoltage", uartProtocolParameter.G2AuxVoltage.ToString());
            configParameter.SetAttribute("G2AuxVoltageUpperLimit", uartProtocolParameter.G2AuxVoltageUpperLimit.ToString());
            configParameter.SetAttribute("G2AuxVoltageLowerLimit", uartProtocolParameter.G2AuxVoltageLowerLimit.ToString());
        }

        private static void CreateG2OLPValue(UartProtocolParameter uartProtocolParameter, XmlElement configParameter)
        {
            configParameter.SetAttribute("G2OLPValue", uartProtocolParameter.G2OLPValue.ToString());
            configParameter.SetAttribute("G2OLPValueUpperLimit", uartProtocolParameter.G2OLPValueUpperLimit.ToString());
            configParameter.SetAttribute("G2OLPValueLowerLimit", uartProtocolParameter.G2OLPValueLowerLimit.ToString());
        }

        private static void CreateG2DimmingFadeTime(UartProtocolParameter uartProtocolParameter, XmlElement configParameter)
        {
            configParameter.SetAttribute("G2DimmingFadeTime", uartProtocolParameter.G2DimmingFadeTime.ToString());
            configParameter.SetAttribute("G2DimmingFadeTimeUpperLimit", uartProtocolParameter.G2DimmingFadeTimeUpperLimit.ToString());
            configParameter.SetAttribute("G2DimmingFadeTimeLowerLimit", uartProtocolParameter.G2DimmingFadeTimeLowerLimit.ToString());
        }

        /// <summary>
        /// Writes the curve choice together with the custom-curve limits and point count, so the
        /// reader can size the custom-curve array before reading it.
        /// </summary>
        private static void CreateG2DimmingCurve(UartProtocolParameter uartProtocolParameter, XmlElement xmlElement)
        {
            xmlElement.SetAttribute("G2DimmingCurve", uartProtocolParameter.G2DimmingCurve.ToString());//dimming curve;
            xmlElement.SetAttribute("G2CustomerCurveMaxValue", uartProtocolParameter.G2CustomerCurveMaxValue.ToString()); //2017.08.24
            xmlElement.SetAttribute("G2CustomerCurveMinValue", uartProtocolParameter.G2CustomerCurveMinValue.ToString());
            xmlElement.SetAttribute("G2CustomerCurverMaxNumber", uartProtocolParameter.G2CustomerCurverMaxNumber.ToString());
        }

        /// <summary>
        /// The custom curve is written as its own element under root, beside ConfigParameter. It is
        /// written only when the data exists and its length equals the declared point count, so a
        /// partial curve is never saved.
        /// </summary>
        private static void CreateG2CustomerDimmingCurve(UartProtocolParameter uartProtocolParameter, XmlDocument xmlDoc, XmlElement root)
        {
            if ((uartProtocolParameter.G2CustomerCurveData != null) && (uartProtocolParameter.G2CustomerCurveData.Length == uartProtocolParameter.G2CustomerCurverMaxNumber))
            {
                XmlElement customerCurve = xmlDoc.CreateElement("CustomerDimmingCurve");
                for (int i = 0; i < uartProtocolParameter.G2CustomerCurveData.Length; i++)
                {
                    // Points are numbered from 0 (level0, level1, ...), unlike the Level1-based
                    // names in ConfigParameter.
                    customerCurve.SetAttribute("level" + i.ToString(), uartProtocolParameter.G2CustomerCurveData[i].ToString());
                }
                root.AppendChild(customerCurve);
            }
        }

        private static void CreateG2DimmingMode(UartProtocolParameter uartProtocolParameter, XmlElement configParameter)
        {
            // 255 means no dimming mode was loaded, so the attribute is left out.
            if (uartProtocolParameter.G2DimmingMode != 255)
            {
                configParameter.SetAttribute("G2DimmingMode", uartProtocolParameter.G2DimmingMode.ToString());
            }
        }

        private static void CreateG2CCTLevelParameterToXml(UartProtocolParameter uartProtocolParameter, XmlElement configParameter)
        {
            for (int i = 0; i < uartProtocolParameter.G2LevelCCTRatio.Length; i++)
            {
                configParameter.SetAttribute("Level" + (i + 1).ToString() + "CCTRatio", uartProtocolParameter.G2LevelCCTRatio[i].ToString());
            }
        }

        private static void CreateG2OutputChannelEnable(UartProtocolParameter uartProtocolParameter, XmlElement configParameter)
        {
            if (uartProtocolParameter.G2OutputChannelEnable != 255)
            {
                configParameter.SetAttribute("G2OutputChannelEnable", uartProtocolParameter.G2OutputChannelEnable.ToString());
            }
        }

        /// <summary>
        /// Chooses the G2 sections to write by DriverTypeInfo. Each case must stay in step with the
        /// matching case in LoadG2AllParameter. An unknown driver type writes no attributes.
        /// </summary>
        private void CreateG2AllParameter(UartProtocolParameter uartProtocolParameter, XmlElement configParameter, XmlDocument xmlDoc, XmlElement root)
        {
            switch (uartProtocolParameter.DriverTypeInfo)
            {
                case 1: //恒流
                case 7:
                case 10:
                    {
                        // DriverInfo is written first in every case, and the reader needs it
                        // before it can choose any other section.
                        configParameter.SetAttribute("DriverInfo", uartProtocolParameter.DriverTypeInfo.ToString());
                        CreateG2CurrentLevelParameterToXml(uartProtocolParameter, configParameter);
                        CreateG2MinimumDimmingRatio(uartProtocolParameter, configParameter);
                        CreateG2DimmingToOff(uartProtocolParameter, configParameter);
                        CreateG2DimmingVoltageRange(uartProtocolParameter, configParameter);
                        CreateG2OTPValue(uartProtocolParameter, configParameter);
                        CreateG2NTCValue(uartProtocolParameter, configParameter);
                        CreateG2ConstantLumen(uartProtocolParameter, configParameter);
                        CreateG2EndLife(uartProtocolParameter, configParameter);
                        CreateG2SoftStart(uartProtocolParameter, configParameter);
                        CreateG2AuxVoltage(uartProtocolParameter, configParameter);
                        CreateG2OLPValue(uartProtocolParameter, configParameter);
                        CreateG2DimmingFadeTime(uartProtocolParameter, configParameter);
                        CreatePrintParameterToXml(uartProtocolParameter, configParameter);
                        CreateG2DimmingCurve(uartProtocolParameter, configParameter);
                    }
                    break;

                case 2: //恒压
                    {
                        configParameter.SetAttribute("DriverInfo", uartProtocolParameter.DriverTypeInfo.ToString());
                        CreateG2CurrentLevelParameterToXml(uartProtocolParameter, configParameter);
                        CreateG2MinimumDimmingRatio(uartProtocolParameter, configParameter);
                        CreateG2DimmingToOff(uartProtocolParameter, configParameter);
                        CreateG2DimmingVoltageRange(uartProtocolParameter, configParameter);
                        CreateG2LinearOTPValue(uartProtocolParameter, configParameter);
                        CreatePrintParameterToXml(uartProtocolParameter, configParameter);
                    }
                    break;
                case 4: //交直流
                    configParameter.SetAttribute("DriverInfo", uartProtocolParameter.DriverTypeInfo.ToString());
                    CreateG2CurrentLevelParameterToXml(uartProtocolParameter, configParameter);
                    CreateG2OTPValue(uartProtocolParameter, configParameter);
                    CreateG2DimmingToOff(uartProtocolParameter, configParameter);
                    CreateG2DimmingVoltageRange(uartProtocolParameter, configParameter);
                    CreatePrintParameterToXml(uartProtocolParameter, configParameter);
                    CreateG2DimmingCurve(uartProtocolParameter, configParameter);
                    CreateG2CustomerDimmingCurve(uartProtocolParameter, xmlDoc, root);  //2017.08.24
                    break;
                case 3: //恒压堆栈
                    {
                        configParameter.SetAttribute("DriverInfo", uartProtocolParameter.DriverTypeInfo.ToString());
                        CreateG2CurrentLevelParameterToXml(uartProtocolParameter, configParameter);
                        CreateG2OTPValue(uartProtocolParameter, configParameter);
                        CreatePrintParameterToXml(uartProtocolParameter, configParameter);
                    }
                    break;
                case 5: //HLP3
                    {
                        configParameter.SetAttribute("DriverInfo", uartProtocolParameter.DriverTypeInfo.ToString());
                        CreateG2CurrentLevelParameterToXml(uartProtocolParameter, configParameter);
                        // HLP variants use the guarded ratio writer, so a missing ratio loaded as
                        // 65535 is not written back.
                        CreateG2HLPPercent10MinDimmingRatio(uartProtocolParameter, configParameter);
                        CreateG2DimmingToOff(uartProtocolParameter, configParameter);
                        CreateG2DimmingVoltageRange(uartProtocolParameter, configParameter);
                        CreateG2OTPValue(uartProtocolParameter, configParameter);
                        CreateG2NTCValue(uartProtocolParameter, configParameter);
                        CreateG2ConstantLumen(uartProtocolParameter, configParameter);
                        CreateG2EndLife(uartProtocolParameter, configParameter);
                        CreateG2SoftStart(uartProtocolParameter, configParameter);
                        CreateG2DimmingFadeTime(uartProtocolParameter, configParameter);
                        CreatePrintParameterToXml(uartProtocolParameter, configParameter);
                    }
                    break;
                case 11: //HLP4
                    {
                        configParameter.SetAttribute("DriverInfo", uartProtocolParameter.DriverTypeInfo.ToString());
                        CreateG2CurrentLevelParameterToXml(uartProtocolParameter, configParameter);
                        CreateG2HLPPercent10MinDimmingRatio(uartProtocolParameter, configParameter);
                        CreateG2DimmingToOff(uartProtocolParameter, configParameter);
                        CreateG2DimmingVoltageRange(uartProtocolParameter, configParameter);
                        CreateG2OTPValue(uartProtocolParameter, configParameter);
                        CreateG2NTCValue(uartProtocolParameter, configParameter);
                        CreateG2ConstantLumen(uartProtocolParameter, configParameter);
                        CreateG2EndLife(uartProtocolParameter, configParameter);
                        CreateG2SoftStart(uartProtocolParameter, configParameter);
                        CreateG2OLPValue(uartProtocolParameter, configParameter);
                        CreateG2DimmingFadeTime(uartProtocolParameter, configParameter);
                        CreatePrintParameterToXml(uartProtocolParameter, configParameter);
                    }
                    break;
                case 6: //双色温
                case 9: //BLE DALI双色温
                    {
                        configParameter.SetAttribute("DriverInfo", uartProtocolParameter.DriverTypeInfo.ToString());
                        configParameter.SetAttribute("G2MaxCCTRatio", uartProtocolParameter.G2MaxCCTRatio.ToString());//CCT最大值
                        configParameter.SetAttribute("G2MinCCTRatio", uartProtocolParameter.G2MinCCTRatio.ToString());//CCT最小值
                        CreateG2CurrentLevelParameterToXml(uartProtocolParameter, configParameter);
                        CreateG2MinimumDimmingRatio(uartProtocolParameter, configParameter);
                        CreateG2DimmingToOff(uartProtocolParameter, configParameter);
                        CreateG2DimmingVoltageRange(uartProtocolParameter, configParameter);
                        CreateG2OTPValue(uartProtocolParameter, configParameter);
                        CreateG2NTCValue(uartProtocolParameter, configParameter);
                        CreateG2EndLife(uartProtocolParameter, configParameter);
                        CreateG2SoftStart(uartProtocolParameter, configParameter);
                        CreateG2AuxVoltage(uartProtocolParameter, configParameter);
                        CreateG2OLPValue(uartProtocolParameter, configParameter);
                        CreateG2DimmingFadeTime(uartProtocolParameter, configParameter);
                        CreateG2DimmingMode(uartProtocolParameter, configParameter);
                        CreateG2DimmingCurve(uartProtocolParameter, configParameter);
                        CreateG2CCTLevelParameterToXml(uartProtocolParameter, configParameter);
                        CreatePrintParameterToXml(uartProtocolParameter, configParameter);
                    }
                    break;
				case 14://BLE防反灌电流
					{
						configParameter.SetAttribute("DriverInfo", uartProtocolParameter.DriverTypeInfo.ToString());
						CreateG2CurrentLevelParameterToXml(uartProtocolParameter, configParameter);
						CreateG2MinimumDimmingRatio(uartProtocolParameter, configParameter);
						CreateG2DimmingToOff(uartProtocolParameter, configParameter);
						CreateG2DimmingVoltageRange(uartProtocolParameter, configParameter);
						CreateG2OTPValue(uartProtocolParameter, configParameter);
						CreateG2NTCValue(uartProtocolParameter, configParameter);
						CreateG2EndLife(uartProtocolParameter, configParameter);
						CreateG2SoftStart(uartProtocolParameter, configParameter);
						CreateG2AuxVoltage(uartProtocolParameter, configParameter);
						CreateG2OLPValue(uartProtocolParameter, configParameter);
						CreateG2DimmingFadeTime(uartProtocolParameter, configParameter);
						CreateG2DimmingCurve(uartProtocolParameter, configParameter);
						CreatePrintParameterToXml(uartProtocolParameter, configParameter);
					}
					break;
                case 12: //CCX
                    {
                        configParameter.SetAttribute("DriverInfo", uartProtocolParameter.DriverTypeInfo.ToString());
                        CreateG2CurrentLevelParameterToXml(uartProtocolParameter, configParameter);
                        CreateG2MinimumDimmingRatio(uartProtocolParameter, configParameter);
                        CreateG2DimmingToOff(uartProtocolParameter, configParameter);
                        CreateG2OTPValue(uartProtocolParameter, configParameter);
                        CreateG2NTCValue(uartProtocolParameter, configParameter);
                        CreateG2EndLife(uartProtocolParameter, configParameter);
                        CreateG2SoftStart(uartProtocolParameter, configParameter);
                        CreateG2OLPValue(uartProtocolParameter, configParameter);
                        CreateG2DimmingFadeTime(uartProtocolParameter, configParameter);
                        CreateG2DimmingCurve(uartProtocolParameter, configParameter);
                        CreatePrintParameterToXml(uartProtocolParameter, configParameter);
                    }
                    break;
                case 8: //V2000双色温
                    {
                        configParameter.SetAttribute("DriverInfo", uartProtocolParameter.DriverTypeInfo.ToString());
                        configParameter.SetAttribute("MaxCCTValue", uartProtocolParameter.MaxCCTValue.ToString());//CCT Range 最大值
                        configParameter.SetAttribute("MinCCTValue", uartProtocolParameter.MinCCTValue.ToString());//CCT Range 最小值
                        CreateG2CurrentLevelParameterToXml(uartProtocolParameter, configParameter);
                        CreateG2MinimumDimmingRatio(uartProtocolParameter, configParameter);
                        CreateG2DimmingToOff(uartProtocolParameter, configParameter);
                        CreateG2DimmingVoltageRange(uartProtocolParameter, configParameter);
                        CreateG2OTPValue(uartProtocolParameter, configParameter);
                        CreateG2NTCValue(uartProtocolParameter, configParameter);
                        CreateG2EndLife(uartProtocolParameter, configParameter);
                        CreateG2SoftStart(uartProtocolParameter, configParameter);
                        CreateG2AuxVoltage(uartProtocolParameter, configParameter);
                        CreateG2OLPValue(uartProtocolParameter, configParameter);
                        CreateG2DimmingFadeTime(uartProtocolParameter, configParameter);
                        CreateG2DimmingMode(uartProtocolParameter, configParameter);
                        CreateG2DimmingCurve(uartProtocolParameter, configParameter);
                        CreateG2CustomerDimmingCurve(uartProtocolParameter, xmlDoc, root);
                        CreateG2CCTLevelParameterToXml(uartProtocolParameter, configParameter);
                        CreateG2LumenInfo(uartProtocolParameter, configParameter);
                        CreateG2OutputChannelEnable(uartProtocolParameter, configParameter);
                        CreatePrintParameterToXml(uartProtocolParameter, configParameter);
                    }
                    break;
                case 13: //V2000恒流
                    {
                        configParameter.SetAttribute("DriverInfo", uartProtocolParameter.DriverTypeInfo.ToString());
                        CreateG2CurrentLevelParameterToXml(uartProtocolParameter, configParameter);
                        CreateG2MinimumDimmingRatio(uartProtocolParameter, configParameter);
                        CreateG2DimmingToOff(uartProtocolParameter, configParameter);
                        CreateG2OTPValue(uartProtocolParameter, configParameter);
                        CreateG2DimmingVoltageRange(uartProtocolParameter, configParameter);
                        CreateG2DimmingCurve(uartProtocolParameter, configParameter);
                        CreateG2CustomerDimmingCurve(uartProtocolParameter, xmlDoc, root);
                        CreatePrintParameterToXml(uartProtocolParameter, configParameter);
                    }
                    break;
				case 15://BLE Tunable White//2017--03--31
                    {
                        configParameter.SetAttribute("DriverInfo", uartProtocolParameter.DriverTypeInfo.ToString());
                        configParameter.SetAttribute("MaxCCTValue", uartProtocolParameter.MaxCCTValue.ToString()); //CCT Range 最大值
                        configParameter.SetAttribute("MinCCTValue", uartProtocolParameter.MinCCTValue.ToString()); //CCT Range 最小值
						CreateG2CurrentLevelParameterToXml(uartProtocolParameter, configParameter);
						CreateG2OTPValue(uartProtocolParameter, configParameter);
						CreateG2NTCValue(uartProtocolParameter, configParameter);
						CreateG2AuxVoltage(uartProtocolParameter, configParameter);
						CreateG2OLPValue(uartProtocolParameter, configParameter);
						CreateG2DimmingMode(uartProtocolParameter, configParameter);
						CreateG2DimmingCurve(uartProtocolParameter, configParameter);
                        CreateG2CCTLevelParameterToXml(uartProtocolParameter, configParameter);
                        CreateG2LumenInfo(uartProtocolParameter, configParameter);
                        CreateG2OutputChannelEnable(uartProtocolParameter, configParameter);
                        CreatePrintParameterToXml(uartProtocolParameter, configParameter);
                    }
                    break;
                case 16://blu-dim back
                case 17://bluetooth simple driver
                {
                    configParameter.SetAttribute("DriverInfo", uartProtocolParameter.DriverTypeInfo.ToString());
                    configParameter.SetAttribute("MaxCCTValue", uartProtocolParameter.MaxCCTValue.ToString()); //CCT Range 最大值
                    configParameter.SetAttribute("MinCCTValue", uartProtocolParameter.MinCCTValue.ToString()); //CCT Range 最小值
                    CreateG2CurrentLevelParameterToXml(uartProtocolParameter, configParameter);
                    CreateG2OTPValue(uartProtocolParameter, configParameter);
                    CreateG2NTCValue(uartProtocolParameter, configParameter);
                    CreateG2AuxVoltage(uartProtocolParameter, configParameter);
                    CreateG2OLPValue(uartProtocolParameter, configParameter);
                    CreateG2DimmingMode(uartProtocolParameter, configParameter);
                    CreateG2DimmingCurve(uartProtocolParameter, configParameter);
                    CreateG2CCTLevelParameterToXml(uartProtocolParameter, configParameter);
                    CreateG2LumenInfo(uartProtocolParameter, configParameter);
                    CreateG2OutputChannelEnable(uartProtocolParameter, configParameter);
                    CreatePrintParameterToXml(uartProtocolParameter, configParameter);
                }
                break;
                default:
                    break;
            }

        }

        /// <summary>
        /// Chooses the MAC sections to write by DriverTypeInfo, matching LoadMACAllParameter. An
        /// unmatched type writes nothing.
        /// </summary>
        private void CreateMACAllParameter(UartProtocolParameter uartProtocolParameter, XmlElement configParameter)
        {
            switch (uartProtocolParameter.DriverTypeInfo)
            {
                case 8: //old mac
                    {
                        configParameter.SetAttribute("DriverInfo", uartProtocolParameter.DriverTypeInfo.ToString());
                        CreateLBRCurrentLevelParameterToXml(uartProtocolParameter, configParameter);
                        CreateLBRMinDimmingRatio(uartProtocolParameter, configParameter);
                        configParameter.SetAttribute("LBRDimmingToOff", uartProtocolParameter.LBRDimmingToOff.ToString());   //磁保持 是否可以关闭输出
                        // Only the old MAC (type 8) stores the dimming voltage logic.
                        configParameter.SetAttribute("MACDimmingVoltageLogic", uartProtocolParameter.MACDimmingVoltageLogic.ToString());//调光电压逻辑
                        CreateLBRDimmingVoltageRange(uartProtocolParameter, configParameter);
                        CreateLBRDimmingVoltageSettingRange(uartProtocolParameter, configParameter);
                        CreatePrintParameterToXml(uartProtocolParameter, configParameter);
                    }
                    break;
                case 1: //MAC H   
                case 2: //MAC D
                case 7: //MAC M
                    {
                        configParameter.SetAttribute("DriverInfo", uartProtocolParameter.DriverTypeInfo.ToString());
                        CreateLBRCurrentLevelParameterToXml(uartProtocolParameter, configParameter);
                        CreateLBRMinDimmingRatio(uartProtocolParameter, configParameter);
                        configParameter.SetAttribute("LBRDimmingToOff", uartProtocolParameter.LBRDimmingToOff.ToString());   //磁保持 是否可以关闭输出
                        CreateLBRDimmingVoltageRange(uartProtocolParameter, configParameter);
                        CreateLBRDimmingVoltageSettingRange(uartProtocolParameter, configParameter);
                        CreatePrintParameterToXml(uartProtocolParameter, configParameter);
                    }
                    break;
                case 3:
                    {
                        configParameter.SetAttribute("DriverInfo", uartProtocolParameter.DriverTypeInfo.ToString());
                        CreateLBRCurrentLevelParameterToXml(uartProtocolParameter, configParameter);
                        CreateLBRMinDimmingRatio(uartProtocolParameter, configParameter);
                        configParameter.SetAttribute("LBRDimmingToOff", uartProtocolParameter.LBRDimmingToOff.ToString());   //磁保持 是否可以关闭输出
                        CreateLBRDimmingVoltageRange(uartProtocolParameter, configParameter);
                        CreateLBRDimmingVoltageSettingRange(uartProtocolParameter, configParameter);
                        CreateMACOTPValue(uartProtocolParameter, configParameter);
                        CreatePrintParameterToXml(uartProtocolParameter, configParameter);
                    }
                    break;
                case 4:
                    {
                        // The CCT limits for MAC types 4, 5 and 10 are written before DriverInfo.
                        // Since attributes are read by name, this order does not matter to the
                        // reader.
                        configParameter.SetAttribute("MaxLBRCCTRatio", uartProtocolParameter.MaxLBRCCTRatio.ToString());//CCTⅠ类最大值
                        configParameter.SetAttribute("MinLBRCCTRatio", uartProtocolParameter.MinLBRCCTRatio.ToString());//CCTⅠ类最小值
                        configParameter.SetAttribute("DriverInfo", uartProtocolParameter.DriverTypeInfo.ToString());
                        CreateLBRCurrentLevelParameterToXml(uartProtocolParameter, configParameter);
                        CreateLBRMinDimmingRatio(uartProtocolParameter, configParameter);
                        configParameter.SetAttribute("LBRDimmingToOff", uartProtocolParameter.LBRDimmingToOff.ToString());   //磁保持 是否可以关闭输出
                        CreateLBRDimmingVoltageRange(uartProtocolParameter, configParameter);
                        CreateLBRDimmingVoltageSettingRange(uartProtocolParameter, configParameter);
                        CreatePrintParameterToXml(uartProtocolParameter, configParameter);
						
                    }
                    break;
                case 5:
                case 10:
                    {
                        configParameter.SetAttribute("MaxLBRCCTRatio", uartProtocolParameter.MaxLBRCCTRatio.ToString());//CCTⅠ类最大值
                        configParameter.SetAttribute("MinLBRCCTRatio", uartProtocolParameter.MinLBRCCTRatio.ToString());//CCTⅠ类最小值
                        configParameter.SetAttribute("DriverInfo", uartProtocolParameter.DriverTypeInfo.ToString());
                        CreateLBRCurrentLevelParameterToXml(uartProtocolParameter, configParameter);
                        CreateLBRCCTLevelParameterToXml(uartProtocolParameter, configParameter);
                        CreateLBRMinDimmingRatio(uartProtocolParameter, configParameter);
                        configParameter.SetAttribute("LBRDimmingToOff", uartProtocolParameter.LBRDimmingToOff.ToString());   //磁保持 是否可以关闭输出
                        CreateLBRDimmingVoltageRange(uartProtocolParameter, configParameter);
                        CreateLBRDimmingVoltageSettingRange(uartProtocolParameter, configParameter);
                        CreatePrintParameterToXml(uartProtocolParameter, configParameter);
                    }
                    break;
                case 6:
                case 9:
                    {
                        configParameter.SetAttribute("DriverInfo", uartProtocolParameter.DriverTypeInfo.ToString());
                        CreateLBRCurrentLevelParameterToXml(uartProtocolParameter, configParameter);
                        CreateLBRMinDimmingRatio(uartProtocolParameter, configParameter);
                        configParameter.SetAttribute("LBRDimmingToOff", uartProtocolParameter.LBRDimmingToOff.ToString());   //磁保持 是否可以关闭输出
                        CreateLBRDimmingVoltageRange(uartProtocolParameter, configParameter);
                        CreateLBRDimmingVoltageSettingRange(uartProtocolParameter, configParameter);
                        CreateMACOTPValue(uartProtocolParameter, configParameter);
                        CreateLBRNTCValue(uartProtocolParameter, configParameter);
                        CreatePrintParameterToXml(uartProtocolParameter, configParameter);
                    }
                    break;
            }
        }




        /// <summary>
        /// The DMX series has one layout, for driver type 1. Other types write nothing.
        /// </summary>
        private void CreateDMXAllParameter(UartProtocolParameter uartProtocolParameter, XmlElement configParameter, XmlDocument xmlDoc, XmlElement root)
        {
            switch (uartProtocolParameter.DriverTypeInfo)
            {
                case 1:
                    {
                        configParameter.SetAttribute("DriverInfo", uartProtocolParameter.DriverTypeInfo.ToString());
                        CreateDMXCurrentLevelParameterToXml(uartProtocolParameter, configParameter);
                        CreateDMXAddressMappingParameterToXml(uartProtocolParameter, configParameter);
                        CreateDMXDimmingCurve(uartProtocolParameter, configParameter);
                        CreateDMXCustomerDimmingCurve(uartProtocolParameter, xmlDoc, root);
                        configParameter.SetAttribute("DmxStartAddress", uartProtocolParameter.DmxStartAddress.ToString());
                        // The DMX series writes DmxDeviceLabel, spelled differently from the
                        // Winline series' DmxDeviceLable. LoadDMXAllParameter uses this spelling.
                        configParameter.SetAttribute("DmxDeviceLabel", uartProtocolParameter.DmxDeviceLabel.ToString());
                        configParameter.SetAttribute("DmxMode", uartProtocolParameter.DmxMode.ToString());
                        CreateDMXSignalLostOutputLevelParameterToXml(uartProtocolParameter, configParameter);
                        CreateDMXOutputStatusParameterToXml(uartProtocolParameter, configParameter);
                        CreateDMXOTPValue(uartProtocolParameter, configParameter);
                        CreateDMXOLPValue(uartProtocolParameter, configParameter);
                        CreatePrintParameterToXml(uartProtocolParameter, configParameter);
                    }
                    break;
            }
        }

        private static void CreateDMXCurrentLevelParameterToXml(UartProtocolParameter uartProtocolParameter, XmlElement configParameter)
        {
            for (int i = 0; i < uartProtocolParameter.Current.Length; i++)
            {
                configParameter.SetAttribute("CH" + (i + 1).ToString() + "Current", uartProtocolParameter.Current[i].ToString());
            }
        }
        private static void CreateDMXAddressMappingParameterToXml(UartProtocolParameter uartProtocolParameter, XmlElement configParameter)
        {
            for (int i = 0; i < uartProtocolParameter.DmxAddressMappingValue.Length; i++)
            {
                configParameter.SetAttribute("CH" + (i + 1).ToString() + "AddressMappingValue", uartProtocolParameter.DmxAddressMappingValue[i].ToString());
            }
        }
        private static void CreateDMXSignalLostOutputLevelParameterToXml(UartProtocolParameter uartProtocolParameter, XmlElement configParameter)
        {
            for (int i = 0; i < uartProtocolParameter.DmxSignallostOutputLevel.Length; i++)
            {
                configParameter.SetAttribute("CH" + (i + 1).ToString() + "SignallostOutputLevel", uartProtocolParameter.DmxSignallostOutputLevel[i].ToString());
            }
        }
        private static void CreateDMXOutputStatusParameterToXml(UartProtocolParameter uartProtocolParameter, XmlElement configParameter)
        {
            for (int i = 0; i < uartProtocolParameter.DmxOutputStatus.Length; i++)
            {
                configParameter.SetAttribute("CH" + (i + 1).ToString() + "OutputStatus", uartProtocolParameter.DmxOutputStatus[i].ToString());
            }
        }
        private static void CreateDMXOTPValue(UartProtocolParameter uartProtocolParameter, XmlElement configParameter)
        {
            configParameter.SetAttribute("DMXOTPEnable", uartProtocolParameter.DMXOTPEnable.ToString());
            configParameter.SetAttribute("DMXOTPStartTemperature", uartProtocolParameter.DMXOTPStartTemperature.ToString());
            configParameter.SetAttribute("DMXOTPEndTemperature", uartProtocolParameter.DMXOTPEndTemperature.ToString());
            configParameter.SetAttribute("DMXOTPMinOutputRatio", uartProtocolParameter.DMXOTPMinOutputRatio.ToString());
            configParameter.SetAttribute("DMXOTPMaxSetTemperature", uartProtocolParameter.DMXOTPMaxSetTemperature.ToString());
            configParameter.SetAttribute("DMXOTPMinSetTemperature", uartProtocolParameter.DMXOTPMinSetTemperature.ToString());
            configParameter.SetAttribute("DMXOTPMinOutputUpperLimit", uartProtocolParameter.DMXOTPMinOutputUpperLimit.ToString());
            configParameter.SetAttribute("DMXOTPMinOutputLowerLimit", uartProtocolParameter.DMXOTPMinOutputLowerLimit.ToString());
        }
        private static void CreateDMXOLPValue(UartProtocolParameter uartProtocolParameter, XmlElement configParameter)
        {
            configParameter.SetAttribute("DMXOLPValue", uartProtocolParameter.DMXOLPValue.ToString());
            configParameter.SetAttribute("DMXOLPValueUpperLimit", uartProtocolParameter.DMXOLPValueUpperLimit.ToString());
            configParameter.SetAttribute("DMXOLPValueLowerLimit", uartProtocolParameter.DMXOLPValueLowerLimit.ToString());
        }
        private static void CreateDMXDimmingCurve(UartProtocolParameter uartProtocolParameter, XmlElement xmlElement)
        {
            xmlElement.SetAttribute("DMXDimmingCurve", uartProtocolParameter.DMXDimmingCurve.ToString());//dimming curve;
            xmlElement.SetAttribute("DMXCustomerCurveMaxValue", uartProtocolParameter.DMXCustomerCurveMaxValue.ToString()); //2017.08.24
            xmlElement.SetAttribute("DMXCustomerCurveMinValue", uartProtocolParameter.DMXCustomerCurveMinValue.ToString());
            xmlElement.SetAttribute("DMXCustomerCurverMaxNumber", uartProtocolParameter.DMXCustomerCurverMaxNumber.ToString());
        }
        /// <summary>
        /// Same rule as the G2 custom curve: the element is written only when the data length
        /// equals the declared point count.
        /// </summary>
        private static void CreateDMXCustomerDimmingCurve(UartProtocolParameter uartProtocolParameter, XmlDocument xmlDoc, XmlElement root)
        {
            if ((uartProtocolParameter.DMXCustomerCurveData != null) && (uartProtocolParameter.DMXCustomerCurveData.Length == uartProtocolParameter.DMXCustomerCurverMaxNumber))
            {
                XmlElement customerCurve = xmlDoc.CreateElement("CustomerDimmingCurve");
                for (int i = 0; i < uartProtocolParameter.DMXCustomerCurveData.Length; i++)
                {
                    customerCurve.SetAttribute("level" + i.ToString(), uartProtocolParameter.DMXCustomerCurveData[i].ToString());
                }
                root.AppendChild(customerCurve);
            }
        }

        /// <summary>
        /// Switch types 1 and 2 write only CCT limits and levels, with no print settings. Other
        /// types write nothing.
        /// </summary>
        private void CreateSwitchAllParameter(UartProtocolParameter uartProtocolParameter, XmlElement configParameter, XmlDocument xmlDoc, XmlElement root)
        {
            switch (uartProtocolParameter.DriverTypeInfo)
            {
                case 1: //Switch-Pro
                case 2://Switch-HC/-MC
                    {
                        configParameter.SetAttribute("DriverInfo", uartProtocolParameter.DriverTypeInfo.ToString());
                        configParameter.SetAttribute("SwitchMaxCCTRatio", uartProtocolParameter.SwitchMaxCCTRatio.ToString());//Switch-Pro CCT最大比例
                        configParameter.SetAttribute("SwitchMinCCTRatio", uartProtocolParameter.SwitchMinCCTRatio.ToString());//Switch-Pro CCT最小比例
                        CreateSwitchCCTLevelParameterToXml(uartProtocolParameter, configParameter);
                    }
                    break;
            }
        }
        private static void CreateSwitchCCTLevelParameterToXml(UartProtocolParameter uartProtocolParameter, XmlElement configParameter)
        {
            for (int i = 0; i < uartProtocolParameter.SwitchLevelCCTRatio.Length; i++)
            {
                configParameter.SetAttribute("Level" + (i + 1).ToString() + "CCTRatio", uartProtocolParameter.SwitchLevelCCTRatio[i].ToString());
            }
        }

        private static void CreateA2BOTPValue(UartProtocolParameter uartProtocolParameter, XmlElement configParameter)
        {
            configParameter.SetAttribute("A2BOTPValue", uartProtocolParameter.A2BOTPValue.ToString());//A2B OTP设置值
            configParameter.SetAttribute("A2BSettableMinOTPValue", uartProtocolParameter.A2BSettableMinOTPValue.ToString());//A2B可设置OTP最小设置值
            configParameter.SetAttribute("A2BSettableMaxOTPValue", uartProtocolParameter.A2BSettableMaxOTPValue.ToString());//A2B可设置OTP最大设置值
        }
        private static void CreateA2BDimmingVoltageValue(UartProtocolParameter uartProtocolParameter, XmlElement configParameter)
        {
            configParameter.SetAttribute("A2BLightOffVoltage", uartProtocolParameter.A2BLightOffVoltage.ToString());//A2B光关闭电压
            configParameter.SetAttribute("A2BLightOnVoltage", uartProtocolParameter.A2BLightOnVoltage.ToString());//A2B开灯电压
            configParameter.SetAttribute("A2BDimMinVoltage", uartProtocolParameter.A2BDimMinVoltage.ToString());//A2B调光最小电压
            configParameter.SetAttribute("A2BDimMaxVoltage", uartProtocolParameter.A2BDimMaxVoltage.ToString());//A2B调光最大电压
            configParameter.SetAttribute("A2BSettableMinDimVoltage", uartProtocolParameter.A2BSettableMinDimVoltage.ToString());//A2B可设调光最小电压
            configParameter.SetAttribute("A2BSettableMaxDimVoltage", uartProtocolParameter.A2BSettableMaxDimVoltage.ToString());//A2B可设调光最大电压
        }
        /// <summary>
        /// Writes every A2B curve point as Level1 onward. The reader always expects exactly 1024
        /// points.
        /// </summary>
        private static void CreateA2BCustomerDimmingCurveData(UartProtocolParameter uartProtocolParameter, XmlElement configParameter)
        {
            for (int i = 0; i < uartProtocolParameter.A2BCustomerDimmingCurveData.Length; i++)
            {
                configParameter.SetAttribute("Level" + (i + 1).ToString(), uartProtocolParameter.A2BCustomerDimmingCurveData[i].ToString());
            }
        }

        /// <summary>
        /// 创建A2B协议下的配置参数
        /// </summary>
        /// <param name="uartProtocolParameter"></param>
        /// <param name="configParameter"></param>
        /// <param name="xmlDoc"></param>
        /// <param name="root"></param>
        /// //2017年03月13日
        private void CreateA2BAllParameter(UartProtocolParameter uartProtocolParameter, XmlElement configParameter, XmlDocument xmlDoc, XmlElement root)
        {
            configParameter.SetAttribute("LedSeries", uartProtocolParameter.LedSeries.ToString());//led系列
            configParameter.SetAttribute("FirmwareVersion", uartProtocolParameter.FirmwareVersion.ToString());//固件版本
            configParameter.SetAttribute("A2BProgramCurrent", uartProtocolParameter.A2BProgramCurrent.ToString());//A2B编程电流
            configParameter.SetAttribute("A2BDimmingCurve", uartProtocolParameter.A2BDimmingCurve.ToString());//A2B调光曲线
            CreateA2BOTPValue(uartProtocolParameter, configParameter);
            CreateA2BDimmingVoltageValue(uartProtocolParameter, configParameter);
            CreateA2BCustomerDimmingCurveData(uartProtocolParameter, configParameter);
            CreatePrintParameterToXml(uartProtocolParameter, configParameter);
        }
        //2017年03月13日
        private static void CreateCVCCWorkMode(UartProtocolParameter uartProtocolParameter, XmlElement configParameter)
        {
            // 255 marks "no work mode", so the attribute is left out. The reader has no fallback
            // for a missing work mode, so such a file will not load back.
            if (uartProtocolParameter.CVCCWorkMode != 255)
            {
                configParameter.SetAttribute("CVCCWorkMode", uartProtocolParameter.CVCCWorkMode.ToString());
            }
        }

        private static void CreateCVCCDimmingCurve(UartProtocolParameter uartProtocolParameter, XmlElement xmlElement)
        {
            xmlElement.SetAttribute("CVCCDimmingCurve", uartProtocolParameter.CVCCDimmingCurve.ToString());//dimming curve;
            xmlElement.SetAttribute("CVCCCustomerCurveMaxValue", uartProtocolParameter.CVCCCustomerCurveMaxValue.ToString()); //2017.08.24
            xmlElement.SetAttribute("CVCCCustomerCurveMinValue", uartProtocolParameter.CVCCCustomerCurveMinValue.ToString());
            xmlElement.SetAttribute("CVCCCustomerCurverMaxNumber", uartProtocolParameter.CVCCCustomerCurverMaxNumber.ToString());
        }
        private static void CreateCVCCDimmingToOff(UartProtocolParameter uartProtocolParameter, XmlElement configParameter)
        {
            configParameter.SetAttribute("CVCCDimmingToOff", uartProtocolParameter.CVCCDimmingToOff.ToString());
        }
        private static void CreateCVCCCCOutputCurrentParameterToXml(UartProtocolParameter uartProtocolParameter, XmlElement configParameter)
        {
            for (int i = 0; i < uartProtocolParameter.CVCCCCOutputCurrent.Length; i++)
            {
                configParameter.SetAttribute("CCCurrent" + (i + 1).ToString(), uartProtocolParameter.CVCCCCOutputCurrent[i].ToString());
            }
        }
        private static void CreateCVCCCVOutputVoltage(UartProtocolParameter uartProtocolParameter, XmlElement configParameter)
        {
            configParameter.SetAttribute("CVCCCVOutputVoltage", uartProtocolParameter.CVCCCVOutputVoltage.ToString());
            configParameter.SetAttribute("CVCCCVOutputVoltageUpperLimit", uartProtocolParameter.CVCCCVOutputVoltageUpperLimit.ToString());
            configParameter.SetAttribute("CVCCCVOutputVoltageLowerLimit", uartProtocolParameter.CVCCCVOutputVoltageLowerLimit.ToString());
        }

        private static void CreateCVCCOTPValue(UartProtocolParameter uartProtocolParameter, XmlElement configParameter)
        {
            configParameter.SetAttribute("CVCCOTPEnable", uartProtocolParameter.CVCCOTPEnable.ToString());
            configParameter.SetAttribute("CVCCOTPStartTemperature", uartProtocolParameter.CVCCOTPStartTemperature.ToString());
            configParameter.SetAttribute("CVCCOTPEndTemperature", uartProtocolParameter.CVCCOTPEndTemperature.ToString());
            configParameter.SetAttribute("CVCCOTPMinOutputRatio", uartProtocolParameter.CVCCOTPMinOutputRatio.ToString());
            configParameter.SetAttribute("CVCCOTPMaxSetTemperature", uartProtocolParameter.CVCCOTPMaxSetTemperature.ToString());
            configParameter.SetAttribute("CVCCOTPMinSetTemperature", uartProtocolParameter.CVCCOTPMinSetTemperature.ToString());
            configParameter.SetAttribute("CVCCOTPMinOutputUpperLimit", uartProtocolParameter.CVCCOTPMinOutputUpperLimit.ToString());
            configParameter.SetAttribute("CVCCOTPMinOutputLowerLimit", uartProtocolParameter.CVCCOTPMinOutputLowerLimit.ToString());
        }
        private static void CreateCVCCDimmingVoltageRange(UartProtocolParameter uartProtocolParameter, XmlElement configParameter)
        {
            configParameter.SetAttribute("CVCCLightOffVoltage", uartProtocolParameter.CVCCLightOffVoltage.ToString());
            configParameter.SetAttribute("CVCCLightOnVoltage", uartProtocolParameter.CVCCLightOnVoltage.ToString());
            configParameter.SetAttribute("CVCCDimmingMaximumVoltage", uartProtocolParameter.CVCCDimmingMaximumVoltage.ToString());
            configParameter.SetAttribute("CVCCDimmingMinimumVoltage", uartProtocolParameter.CVCCDimmingMinimumVoltage.ToString());
            configParameter.SetAttribute("CVCCSetMaxDimmingVoltage", uartProtocolParameter.CVCCSetMaxDimmingVoltage.ToString());
            configParameter.SetAttribute("CVCCSetMinDimmingVoltage", uartProtocolParameter.CVCCSetMinDimmingVoltage.ToString());
        }
        /// <summary>
        /// 创建CVCC协议下的配置参数  恒流电交直流照明器件
        /// </summary>
        /// <param name="uartProtocolParameter"></param>
        /// <param name="configParameter"></param>
        /// <param name="xmlDoc"></param>
        /// <param name="root"></param>
        /// //2017年03月18日
        private void CreateCVCCAllParameter(UartProtocolParameter uartProtocolParameter, XmlElement configParameter, XmlDocument xmlDoc, XmlElement root)
        {
            switch (uartProtocolParameter.DriverTypeInfo)
            {
                case 1:
                    configParameter.SetAttribute("DriverInfo", uartProtocolParameter.DriverTypeInfo.ToString());
                    CreateCVCCWorkMode(uartProtocolParameter, configParameter);
                    CreateCVCCDimmingCurve(uartProtocolParameter, configParameter);
                    CreateCVCCDimmingToOff(uartProtocolParameter, configParameter);
                    CreateCVCCCCOutputCurrentParameterToXml(uartProtocolParameter, configParameter);
                    CreateCVCCCVOutputVoltage(uartProtocolParameter, configParameter);
                    CreateCVCCOTPValue(uartProtocolParameter, configParameter);
                    CreateCVCCDimmingVoltageRange(uartProtocolParameter, configParameter);
                    CreatePrintParameterToXml(uartProtocolParameter, configParameter);
                    break;
            }


            
        }
        
        
        private static void CreateLBROTPValue(UartProtocolParameter uartProtocolParameter, XmlElement configParameter)//2017-03-23
        {
            // 255 marks "no OTP loaded", and then all three OTP attributes are left out together.
            if (uartProtocolParameter.LBROtpValue != 255)
            {
                configParameter.SetAttribute("LBROTPValue", uartProtocolParameter.LBROtpValue.ToString());
                configParameter.SetAttribute("LBRSetMaxOTPValue", uartProtocolParameter.LBRSetMaxOTPValue.ToString());
                configParameter.SetAttribute("LBRSetMinOTPValue", uartProtocolParameter.LBRSetMinOTPValue.ToString());
            }
        }
        private static void CreateLBROutputChannelEnable(UartProtocolParameter uartProtocolParameter, XmlElement configParameter)
        {
            // 255 marks "no output channel enable", so the attribute is left out.
            if (uartProtocolParameter.LBROutputChannelEnable != 255)
            {
                configParameter.SetAttribute("LBROutputChannelEnable", uartProtocolParameter.LBROutputChannelEnable.ToString());
            }
        }
        private static void CreateLBRDimmingMode(UartProtocolParameter uartProtocolParameter, XmlElement configParameter)
        {
            if (uartProtocolParameter.LBRDimmingMode != 255)
            {
                configParameter.SetAttribute("LBRDimmingMode", uartProtocolParameter.LBRDimmingMode.ToString());
            }
        }
        private static void CreateLBRDimmingVoltageRange(UartProtocolParameter uartProtocolParameter, XmlElement configParameter)
        {
            // If any of the four voltages carries the 65535 "not present" marker, none of them is
            // written. The set is all or nothing.
            if ((uartProtocolParameter.LBRLightOffVoltage == 65535) || (uartProtocolParameter.LBRLightOnVoltage == 65535)
                || (uartProtocolParameter.LBRDimmingMinimumVoltage == 65535) || (uartProtocolParameter.LBRDimmingMaximumVoltage == 65535))
            {
            }
            else
            {
                configParameter.SetAttribute("LBRLightOff", uartProtocolParameter.LBRLightOffVoltage.ToString());
                configParameter.SetAttribute("LBRLightOn", uartProtocolParameter.LBRLightOnVoltage.ToString());
                configParameter.SetAttribute("LBRDimmingMinimumVoltage", uartProtocolParameter.LBRDimmingMinimumVoltage.ToString());
                configParameter.SetAttribute("LBRDimmingMaximumVoltage", uartProtocolParameter.LBRDimmingMaximumVoltage.ToString());
            }
        }
        private static void CreateLBRDimmingVoltageSettingRange(UartProtocolParameter uartProtocolParameter, XmlElement configParameter)
        {
            configParameter.SetAttribute("LBRSetMinDimmingVoltage", uartProtocolParameter.LBRSetMinDimmingVoltage.ToString());
            configParameter.SetAttribute("LBRSetMaxDimmingVoltage", uartProtocolParameter.LBRSetMaxDimmingVoltage.ToString());
        }

        private static void CreateLBRMinDimmingRatio(UartProtocolParameter uartProtocolParameter, XmlElement configParameter)
        {
            // 255 means no minimum dimming ratio, so the attribute is left out.
            if (uartProtocolParameter.LBRMinDimmingRatio != 255)
            {
                configParameter.SetAttribute("LBRMinDimmingRatio", uartProtocolParameter.LBRMinDimmingRatio.ToString());
            }
        }
        private static void CreateLBRNTCValue(UartProtocolParameter uartProtocolParameter, XmlElement configParameter)
        {
            configParameter.SetAttribute("LBRNTCEnable", uartProtocolParameter.LBRNTCEnable.ToString());
            configParameter.SetAttribute("LBRNTCStartResistances", uartProtocolParameter.LBRNTCStartResistances.ToString());
            configParameter.SetAttribute("LBRNTCEndResistances", uartProtocolParameter.LBRNTCEndResistances.ToString());
            configParameter.SetAttribute("LBRNTCMinOutputRatio", uartProtocolParameter.LBRNTCMinOutputRatio.ToString());
            configParameter.SetAttribute("LBRNTCResistancesUpperLimit", uartProtocolParameter.LBRNTCResistancesUpperLimit.ToString());
            configParameter.SetAttribute("LBRNTCResistancesLowerLimit", uartProtocolParameter.LBRNTCResistancesLowerLimit.ToString());
            configParameter.SetAttribute("LBRNTCMinOutputUpperLimit", uartProtocolParameter.LBRNTCMinOutputUpperLimit.ToString());
            configParameter.SetAttribute("LBRNTCMinOutputLowerLimit", uartProtocolParameter.LBRNTCMinOutputLowerLimit.ToString());
        }
        private static void CreateMACOTPValue(UartProtocolParameter uartProtocolParameter, XmlElement configParameter)
        {
            configParameter.SetAttribute("LBROTPEnable", uartProtocolParameter.LBROTPEnable.ToString());
            configParameter.SetAttribute("LBROTPStartTemperature", uartProtocolParameter.LBROTPStartTemperature.ToString());
            configParameter.SetAttribute("LBROTPEndTemperature", uartProtocolParameter.LBROTPEndTemperature.ToString());
            configParameter.SetAttribute("LBROTPMinOutputRatio", uartProtocolParameter.LBROTPMinOutputRatio.ToString());
            configParameter.SetAttribute("LBROTPMaxSetTemperature", uartProtocolParameter.LBROTPMaxSetTemperature.ToString());
            configParameter.SetAttribute("LBROTPMinSetTemperature", uartProtocolParameter.LBROTPMinSetTemperature.ToString());
            configParameter.SetAttribute("LBROTPMinOutputUpperLimit", uartProtocolParameter.LBROTPMinOutputUpperLimit.ToString());
            configParameter.SetAttribute("LBROTPMinOutputLowerLimit", uartProtocolParameter.LBROTPMinOutputLowerLimit.ToString());
        }

        /// <summary>
        /// 创建WINLINE系列自定义调光曲线 2016年12月16日 16:13:48
        /// </summary>
        /// <param name="uartProtocolParameter"></param>
        /// <param name="xmlDoc"></param>
        /// <param name="root"></param>
        private static void CreateWinlineCustomerDimmingCurveToXml(UartProtocolParameter uartProtocolParameter,XmlDocument xmlDoc,XmlElement root)
        {
            if (uartProtocolParameter.DimmingCurve == 3 && uartProtocolParameter.CustomerDimmingCurve != null && uartProtocolParameter.CustomerDimmingCurve.Count == 500)
            {
                XmlElement customerCurve = xmlDoc.CreateElement("customerCurve");
                for (int j = 0; j < uartProtocolParameter.ChannleNumber; j++)
                {
                    for (int i = 0; i < 500; i++)
                    {
                        // The names join two numbers with no separator, so different pairs can
                        // give the same name. For example, channel 1 point 10 and channel 11 point
                        // 0 both give "Curve110".
                        customerCurve.SetAttribute("Curve" + (j + 1).ToString() + i.ToString(), uartProtocolParameter.CustomerDimmingCurve[i].GetChannelValue(j + 1));
                    }
                }
                root.AppendChild(customerCurve);
            }
        }
        /// <summary>
        /// 创建WINLINE系列通用参数 2016年12月16日 16:15:34
        /// </summary>
        /// <param name="uartProtocolParameter"></param>
        /// <param name="configParameter"></param>
        private static void CreateWinlineParameterToXml(UartProtocolParameter uartProtocolParameter, XmlElement configParameter)
        {
            configParameter.SetAttribute("DimmingCurve", uartProtocolParameter.DimmingCurve.ToString());//调光曲线
            configParameter.SetAttribute("DimmingMode", uartProtocolParameter.DimmingMode.ToString());//调光模式
            configParameter.SetAttribute("OTP", uartProtocolParameter.OTPValue.ToString());//OTP OLP
            // The Current and LoadVoltage arrays must hold at least ChannleNumber entries.
            for (int i = 0; i < uartProtocolParameter.ChannleNumber; i++)
            {
                configParameter.SetAttribute("CH" + (i + 1).ToString() + "Current", uartProtocolParameter.Current[i].ToString());//通路i电流
            }
            for (int i = 0; i < uartProtocolParameter.ChannleNumber; i++)
            {
                configParameter.SetAttribute("CH" + (i + 1).ToString() + "LoadVoltage", uartProtocolParameter.LoadVoltage[i].ToString());//通路i负载电压
            }
        }
        /// <summary>
        /// 创建打印相关的参数 2016年12月27日 18:13:43
        /// </summary>
        /// <param name="uartProtocolParameter"></param>
        /// <param name="configParameter"></param>
        private static void CreatePrintParameterToXml(UartProtocolParameter uartProtocolParameter, XmlElement configParameter)
        {
            // A null part number is replaced with an empty string on the caller's object itself
            // before it is written. This change stays on the object after the save.
            if (uartProtocolParameter.PartNumber == null)
            {
                uartProtocolParameter.PartNumber = "";
            }
            configParameter.SetAttribute("PartNumber", uartProtocolParameter.PartNumber.ToString());
            configParameter.SetAttribute("PrintEnableStatus", uartProtocolParameter.PrintEnableStatus.ToString());
        }
        /// <summary>
        /// 创建MAC系列参数 2016年12月23日 16:02:13
        /// </summary>
        /// <param name="uartProtocolParameter"></param>
        /// <param name="configParameter"></param>
        private static void CreateLBRParameterToXml(UartProtocolParameter uartProtocolParameter, XmlElement configParameter)
        {
            CreateLBRCurrentLevelParameterToXml(uartProtocolParameter, configParameter);
            CreateLBRCCTLevelParameterToXml(uartProtocolParameter, configParameter);
        }
        private static void CreateLBRCCTLevelParameterToXml(UartProtocolParameter uartProtocolParameter, XmlElement configParameter)
        {
            for (int i = 0; i < uartProtocolParameter.LBRLevelCCTRatio.Length; i++)
            {
                configParameter.SetAttribute("Level" + (i + 1).ToString() + "CCTRatio", uartProtocolParameter.LBRLevelCCTRatio[i].ToString());
            }
        }
        private static void CreateLBRCurrentLevelParameterToXml(UartProtocolParameter uartProtocolParameter, XmlElement configParameter)
        {
            for (int i = 0; i < uartProtocolParameter.LBRLevelCurrent.Length; i++)
            {
                configParameter.SetAttribute("Level" + (i + 1).ToString() + "Current", uartProtocolParameter.LBRLevelCurrent[i].ToString());
            }
        }

        #endregion
        #region 加载配置文件并返回程序配置对象
        /// <summary>
        /// 加载配置文件并返回程序配置对象
        /// </summary>
        /// <returns>程序配置对象</returns>
        public UartProtocolParameter GetConfigurationFromXml(string filePath)
        {
            // Reads a product file written by CreateConfiurationXml and rebuilds the parameter
            // object from it. The branch taken is chosen by LedSeries, which is always read first,
            // and must match the branch the writer took for the same series. A file with no
            // Root/ConfigParameter node gives null rather than an exception.
            try
            {
                UartProtocolParameter uartProtocolParameter = null;
                XmlDocument xmlDoc = OpenXML(filePath);
                //获取驱动配置信息
                XmlNode config_ParameterNode = xmlDoc.SelectSingleNode("Root/ConfigParameter");//驱动配置信息
              
                // A missing ConfigParameter node means this file holds no driver settings, so the
                // method returns null and creates no empty object.
                if (config_ParameterNode != null)
                {
                    uartProtocolParameter = new UartProtocolParameter();
                    //2016年12月26日 15:23:44 开始
                    uartProtocolParameter.LedSeries = Convert.ToByte(GetNodeAttributeValue(config_ParameterNode, "LedSeries"));//led系列
                    //2017年03月13日
                    if (uartProtocolParameter.LedSeries == 10) //创建A2B节点
                    {
                        LoadA2BAllParameter(uartProtocolParameter, config_ParameterNode, xmlDoc);
                    }
                    else
                    {
                        // ChannelNumber is read before the per-series loaders run, because
                        // LoadWinlineParameter, the DMX power-on arrays and the custom curve all
                        // size their arrays from it.
                        uartProtocolParameter.ChannleNumber = Convert.ToByte(GetNodeAttributeValue(config_ParameterNode, "ChannelNumber"));//通道数
                        uartProtocolParameter.MaxPower = Convert.ToUInt16(GetNodeAttributeValue(config_ParameterNode, "MaxOutPower"));//最大功率
                        uartProtocolParameter.MaxSetCurrent = Convert.ToInt32(GetNodeAttributeValue(config_ParameterNode, "MaxSetCurrent"));//最大电流
                        uartProtocolParameter.MinSetCurrent = Convert.ToInt32(GetNodeAttributeValue(config_ParameterNode, "MinSetCurrent"));//最小电流
                        uartProtocolParameter.MaxLoadVoltage = Convert.ToUInt16(GetNodeAttributeValue(config_ParameterNode, "MaxLoadVoltage"));//最大工作电压
                        uartProtocolParameter.MinLoadVoltage = Convert.ToUInt16(GetNodeAttributeValue(config_ParameterNode, "MinLoadVoltage"));//最小工作电压
                        // FirmwareVersion must be set here, before the series switch, because the
                        // version checks in LoadMinDimmingRatio, LoadMappingValue and the series
                        // 4/7 branch all test it.
                        uartProtocolParameter.FirmwareVersion = Convert.ToUInt16(GetNodeAttributeValue(config_ParameterNode, "FirmwareVersion"));//固件版本
                        //2016年12月26日 开始
                        if (uartProtocolParameter.LedSeries == 1)
                        {
                            LoadWinlineParameter(uartProtocolParameter, config_ParameterNode);
                            LoadPrintParameter(uartProtocolParameter, config_ParameterNode);
                            LoadWinlineCustomerDimmingCurve(uartProtocolParameter, xmlDoc);
                            // A four-channel series 1 file was written with DMX attributes in
                            // place of the label-printing ones. The print loader above still runs,
                            // but its own catch sets an empty part number and printing off when
                            // those attributes are absent.
                            if (uartProtocolParameter.ChannleNumber == 4)
                            {
                                uartProtocolParameter.DmxMode = Convert.ToByte(GetNodeAttributeValue(config_ParameterNode, "DmxMode"));
                                uartProtocolParameter.DmxStartAddress = Convert.ToUInt16(GetNodeAttributeValue(config_ParameterNode, "DmxStartAddress"));
                                uartProtocolParameter.DmxDeviceLabel = Convert.ToString(GetNodeAttributeValue(config_ParameterNode, "DmxDeviceLable"));
                            }
                            // The two-channel check is separate from the four-channel one. For any
                            // other channel count, series 1 loads neither the DMX fields nor the
                            // dimming-ratio and mapping fields.
                            if (uartProtocolParameter.ChannleNumber == 2)
                            {
                                LoadMinDimmingRatio(uartProtocolParameter, config_ParameterNode);
                                LoadMappingValue(uartProtocolParameter, config_ParameterNode);
                            }
                        }
                        else
                        {
                            switch (uartProtocolParameter.LedSeries)
                            {
                                case 3:
                                case 6:
                                    {
                                        LoadWinlineParameter(uartProtocolParameter, config_ParameterNode);
                                        LoadPrintParameter(uartProtocolParameter, config_ParameterNode);
                                        LoadWinlineCustomerDimmingCurve(uartProtocolParameter, xmlDoc);
                                        // These two loaders test the firmware version themselves,
                                        // so files from firmware below 6 still load and get 65535
                                        // for both fields.
                                        LoadMinDimmingRatio(uartProtocolParameter, config_ParameterNode);
                                        LoadMappingValue(uartProtocolParameter, config_ParameterNode);
                                    }
                                    break;
                                case 4:
                                case 7:
                                    {
                                        LoadWinlineParameter(uartProtocolParameter, config_ParameterNode);
                                        LoadPrintParameter(uartProtocolParameter, config_ParameterNode);
                                        LoadWinlineCustomerDimmingCurve(uartProtocolParameter, xmlDoc);
                                        uartProtocolParameter.DmxMode = Convert.ToByte(GetNodeAttributeValue(config_ParameterNode, "DmxMode"));
                                        uartProtocolParameter.DmxStartAddress = Convert.ToUInt16(GetNodeAttributeValue(config_ParameterNode, "DmxStartAddress"));
                                        uartProtocolParameter.DmxDeviceLabel = Convert.ToString(GetNodeAttributeValue(config_ParameterNode, "DmxDeviceLable"));
										// Files from firmware below 17 were written without the
										// mapping, power-on level and output-flag attributes, so
										// the load stops here. Reading on would throw for a
										// missing attribute.
										if (uartProtocolParameter.FirmwareVersion < 17)
										{
											break;
										}
										uartProtocolParameter.DmxMappingValue = Convert.ToUInt16(GetNodeAttributeValue(config_ParameterNode, "DmxAddressMapping"));//DMX映射方式
										// The 16-bit power-on array has one entry per channel and
										// the 8-bit array has one per pair of channels, matching
										// the loops in the writer. For example, 4 channels give 4
										// and 2 entries; 3 channels give 3 and 1.
										uartProtocolParameter.Dmx16BitPowerOnLevel = new ushort[uartProtocolParameter.ChannleNumber];
										uartProtocolParameter.Dmx8BitPowerOnLevel = new ushort[uartProtocolParameter.ChannleNumber / 2];
										for (int i = 0; i < uartProtocolParameter.ChannleNumber; i++)
										{
											uartProtocolParameter.Dmx16BitPowerOnLevel[i] = Convert.ToUInt16(GetNodeAttributeValue(config_ParameterNode, "CH" + (i + 1).ToString() + "Dmx16BitPowerOnLevel"));//通路i 的16bit上电电平
										}
										for (int i = 0; i < uartProtocolParameter.ChannleNumber/2; i++)
										{
											uartProtocolParameter.Dmx8BitPowerOnLevel[i] = Convert.ToUInt16(GetNodeAttributeValue(config_ParameterNode, "CH" + (i + 1).ToString() + "Dmx8BitPowerOnLevel"));//通路i 的8bit上电电平
										}
										// The per-channel "Output" attributes are packed back into
										// one bit mask with channel 1 in bit 0. For example,
										// CH1=1, CH2=0 and CH3=1 give 0b101 = 5. Only 8 channels
										// fit in the byte mask.
										byte channelOuputFlag=0;
										for (int i = 0; i < uartProtocolParameter.ChannleNumber; i++)
										{
											// Each Output value is shifted by its channel index
											// and ORed in, so a stored value other than 0 or 1
											// would also set the bits of other channels.
											channelOuputFlag |= (byte)((Convert.ToByte(GetNodeAttributeValue(config_ParameterNode, "CH" + (i + 1).ToString() + "Output"))) << i);
										}
										uartProtocolParameter.ChannelOutputFlag = channelOuputFlag;
									}
                                    break;
                                case 8://2017.09.01
                                    {
										LoadWinlineParameter(uartProtocolParameter, config_ParameterNode);
										LoadPrintParameter(uartProtocolParameter, config_ParameterNode);
										LoadWinlineCustomerDimmingCurve(uartProtocolParameter, xmlDoc);
                                        uartProtocolParameter.DmxMode = Convert.ToByte(GetNodeAttributeValue(config_ParameterNode, "DmxMode"));
                                        uartProtocolParameter.DmxStartAddress = Convert.ToUInt16(GetNodeAttributeValue(config_ParameterNode, "DmxStartAddress"));
                                        uartProtocolParameter.DmxDeviceLabel = Convert.ToString(GetNodeAttributeValue(config_ParameterNode, "DmxDeviceLable"));
										uartProtocolParameter.DmxMappingValue = Convert.ToUInt16(GetNodeAttributeValue(config_ParameterNode, "DmxAddressMapping"));//DMX映射方式
                                        // Series 8 writes its DMX fields with no firmware check,
                                        // so they are always read here. A file without them fails
                                        // the whole load.
                                        uartProtocolParameter.DmxOVPValue = Convert.ToUInt16(GetNodeAttributeValue(config_ParameterNode, "DmxOVPValue"));//DMX电压;
										uartProtocolParameter.Dmx16BitPowerOnLevel = new ushort[uartProtocolParameter.ChannleNumber];
										uartProtocolParameter.Dmx8BitPowerOnLevel = new ushort[uartProtocolParameter.ChannleNumber / 2];
                                        for (int i = 0; i < uartProtocolParameter.ChannleNumber; i++)
                                        {
                                            uartProtocolParameter.Dmx16BitPowerOnLevel[i] = Convert.ToUInt16(GetNodeAttributeValue(config_ParameterNode, "CH" + (i + 1).ToString() + "Dmx16BitPowerOnLevel"));//通路i 的16bit上电电平
                                        }
										for (int i = 0; i < uartProtocolParameter.ChannleNumber / 2; i++)
										{
											uartProtocolParameter.Dmx8BitPowerOnLevel[i] = Convert.ToUInt16(GetNodeAttributeValue(config_ParameterNode, "CH" + (i + 1).ToString() + "Dmx8BitPowerOnLevel"));//通路i 的8bit上电电平
										}
										byte channelOuputFlag = 0;
										for (int i = 0; i < uartProtocolParameter.ChannleNumber; i++)
										{
											channelOuputFlag |= (byte)((Convert.ToByte(GetNodeAttributeValue(config_ParameterNode, "CH" + (i + 1).ToString() + "Output"))) << i);
										}
										uartProtocolParameter.ChannelOutputFlag = channelOuputFlag;
									}
                                    break;
                                case 16://BLU-DIM Back
                                    {
                                        LoadLBRParameter(uartProtocolParameter, config_ParameterNode);
                                        LoadLBRMinimumDimmingRatio(uartProtocolParameter, config_ParameterNode);
                                        LoadLBRDimmingToOff(uartProtocolParameter, config_ParameterNode);
                                        LoadLBRDimmingMode(uartProtocolParameter, config_ParameterNode);
                                        LoadLBROTPValue(uartProtocolParameter, config_ParameterNode);
                                        LoadLBROutputChannelEnable(uartProtocolParameter, config_ParameterNode);
                                        LoadLBRDimmingVoltageRange(uartProtocolParameter, config_ParameterNode);
                                        LoadLBRDimmingVoltageSettingRange(uartProtocolParameter, config_ParameterNode);
                                        LoadPrintParameter(uartProtocolParameter, config_ParameterNode);
                                        // A series 16 file never stores LBRCCTFrequency, so the
                                        // load sets it to 65535, the same "not present" value used
                                        // for other absent 16-bit fields.
                                        uartProtocolParameter.LBRCCTFrequency = 65535;
                                    }
                                    break;
                                case 17://BLU-DIM Back 固定五段式----2017-04-011
                                    {
                                        LoadLBRParameter(uartProtocolParameter, config_ParameterNode);
                                        LoadLBRMinimumDimmingRatio(uartProtocolParameter, config_ParameterNode);
                                        LoadLBRDimmingToOff(uartProtocolParameter, config_ParameterNode);
                                        LoadLBRDimmingMode(uartProtocolParameter, config_ParameterNode);
                                        LoadLBROutputChannelEnable(uartProtocolParameter, config_ParameterNode);
                                        LoadPrintParameter(uartProtocolParameter, config_ParameterNode);
                                    }
                                    break;
                                case 23://Switch
                                    {
                                        LoadLBRParameter(uartProtocolParameter, config_ParameterNode);
                                        LoadLBRMinimumDimmingRatio(uartProtocolParameter, config_ParameterNode);
                                        LoadLBRDimmingToOff(uartProtocolParameter, config_ParameterNode);
                                        LoadLBRDimmingMode(uartProtocolParameter, config_ParameterNode);
                                        LoadLBROutputChannelEnable(uartProtocolParameter, config_ParameterNode);
                                        LoadLBRDimmingCurve(uartProtocolParameter, config_ParameterNode);
                                        LoadPrintParameter(uartProtocolParameter, config_ParameterNode);
                                    }
                                    break;
                                case 25:
                                    {
                                        LoadLBRParameter(uartProtocolParameter, config_ParameterNode);
                                        LoadLBRMinimumDimmingRatio(uartProtocolParameter, config_ParameterNode);
                                        LoadLBRDimmingToOff(uartProtocolParameter, config_ParameterNode);
                                        LoadLBRDimmingMode(uartProtocolParameter, config_ParameterNode);
                                        LoadLBRDimmingCurve(uartProtocolParameter, config_ParameterNode);
                                        // The BLX fade-time and CCT-range loaders each catch their
                                        // own failure and fall back to fixed defaults, so older
                                        // series 25 files still load.
                                        LoadBLXIntensityFadeTime(uartProtocolParameter, config_ParameterNode);
                                        LoadBLXCCTFadeTime(uartProtocolParameter, config_ParameterNode);
                                        LoadBLXMaxCCTValue(uartProtocolParameter, config_ParameterNode);
                                        LoadBLXMinCCTValue(uartProtocolParameter, config_ParameterNode);
                                        LoadLBRDimmingVoltageRange(uartProtocolParameter, config_ParameterNode);
                                        LoadLBRDimmingVoltageSettingRange(uartProtocolParameter, config_ParameterNode);
                                        LoadPrintParameter(uartProtocolParameter, config_ParameterNode);
                                    }
                                    break;
                                case 21://led switch
                                    {
                                        LoadLBRParameter(uartProtocolParameter, config_ParameterNode);
                                        LoadLBRDimmingToOff(uartProtocolParameter, config_ParameterNode);//磁保持 是否可以关闭输出
                                    }
                                    break;
                                case 18:
                                case 19:
                                case 24:
                                case 28:
                                    {
                                        // For series 18, 19, 24 and 28 only the current levels are
                                        // loaded. No CCT levels are read, to match the writer's
                                        // branch.
                                        LoadLBRCurrentlevel(uartProtocolParameter, config_ParameterNode);
                                        LoadLBRMinimumDimmingRatio(uartProtocolParameter, config_ParameterNode);
                                        LoadLBRDimmingToOff(uartProtocolParameter, config_ParameterNode);//磁保持 是否可以关闭输出
                                        LoadLBRDimmingVoltageRange(uartProtocolParameter, config_ParameterNode);
                                        LoadLBRDimmingVoltageSettingRange(uartProtocolParameter, config_ParameterNode);
                                        LoadPrintParameter(uartProtocolParameter, config_ParameterNode);
                                        LoadLBRNTCValue(uartProtocolParameter, config_ParameterNode);
                                    }
                                    break;
                                case 20: //HGB
                                    LoadLBRCurrentlevel(uartProtocolParameter, config_ParameterNode);
                                    LoadLBRDimmingToOff(uartProtocolParameter, config_ParameterNode);//磁保持 是否可以关闭输出
                                    LoadLBRDimmingVoltageRange(uartProtocolParameter, config_ParameterNode);
                                    LoadLBRDimmingVoltageSettingRange(uartProtocolParameter, config_ParameterNode);
                                    LoadPrintParameter(uartProtocolParameter, config_ParameterNode);
                                    LoadLBRNTCValue(uartProtocolParameter, config_ParameterNode);
                                    break;
                                case 26:
                                case 27:
                                    // Series 26 and 27 store a single current in Level1Current,
                                    // but the array is still sized to 5 so code that indexes it as
                                    // a five-level series keeps working.
                                    LoadWinline1CHCurrentParameter(uartProtocolParameter, config_ParameterNode);
                                    LoadLBRMinimumDimmingRatio(uartProtocolParameter, config_ParameterNode);
                                    LoadLBRDimmingToOff(uartProtocolParameter, config_ParameterNode);//是否可以关闭输出
                                    LoadLBROTPValue(uartProtocolParameter, config_ParameterNode);
                                    LoadLBRDimmingVoltageRange(uartProtocolParameter, config_ParameterNode);
                                    LoadLBRDimmingVoltageSettingRange(uartProtocolParameter, config_ParameterNode);
                                    LoadPrintParameter(uartProtocolParameter, config_ParameterNode);
                                    break;
                                case 33:
                                    LoadG2AllParameter(uartProtocolParameter, config_ParameterNode, xmlDoc);
                                    break;
                                case 34:                                                    //MAC
                                    LoadMACAllParameter(uartProtocolParameter, config_ParameterNode);
                                    break;
                                case 35:
                                    LoadDMXAllParameter(uartProtocolParameter, config_ParameterNode, xmlDoc);
                                    break;
                                case 36:
                                    LoadSwitchAllParameter(uartProtocolParameter, config_ParameterNode, xmlDoc);
                                    break;
                                case 37:
                                    LoadCVCCAllParameter(uartProtocolParameter, config_ParameterNode, xmlDoc);
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                }
                return uartProtocolParameter;
            }
            catch (Exception ex)
            {
                // Every failure while reading a product file, whether a missing attribute, a value
                // that will not convert or a file that will not load, reaches the caller as an
                // ArgumentException that carries only the original message text.
                throw new ArgumentException(ex.Message);
            }
        }
    
        /// <summary>
        /// Sizes G2LevelCurrent from DriverTypeInfo, then reads Level1Current through
        /// LevelNCurrent. The count must match the G2 variant, or the read throws on a missing
        /// attribute. An unknown type gives an empty array and reads nothing.
        /// </summary>
        private void LoadG2LevelCurrent(UartProtocolParameter uartProtocolParameter, XmlNode node)
        {
            ushort changeLoadStep = 0;
            switch (uartProtocolParameter.DriverTypeInfo)
            {
                case 1:
                case 6:
                case 9:
                    // Driver types 1, 6 and 9 store three current levels.
                    changeLoadStep = 3;
                    break;
                case 5:
                case 7:
                case 11:
                    // Driver types 5, 7 and 11 store five current levels.
                    changeLoadStep = 5;
                    break;
                case 2:
                case 3:
                case 4:
                case 10:
                case 12:
                case 13:
				case 14:
                    // These single-output driver types store one current level.
                    changeLoadStep = 1;
                    break;
                case 8:
                case 15:
                case 16:
                case 17:
                    // Driver types 8, 15, 16 and 17 store two current levels.
                    changeLoadStep = 2;
                    break;
                default:
                    break;
            }
            // The array is replaced on every load, so levels left over from an earlier file never
            // survive into a new one.
            uartProtocolParameter.G2LevelCurrent = new int[changeLoadStep];
            for (int i = 0; i < uartProtocolParameter.G2LevelCurrent.Length; i++)
            {
                uartProtocolParameter.G2LevelCurrent[i] = Convert.ToInt32(GetNodeAttributeValue(node, "Level" + (i + 1).ToString() + "Current"));
            }
        }

        /// <summary>
        /// Sizes G2LevelCCTRatio from DriverTypeInfo and reads Level1CCTRatio and on. Types without
        /// CCT levels get a zero-length array.
        /// </summary>
        private void LoadG2LevelCCTRatio(UartProtocolParameter uartProtocolParameter, XmlNode node)
        {
            ushort CCTRatioCount = 0;
            switch (uartProtocolParameter.DriverTypeInfo)
            {
                case 6:
                    CCTRatioCount = 4;
                    break;
                case 8:
                    CCTRatioCount = 4;
                    break;
				case 9:
					CCTRatioCount = 5;
					break;
				case 15:
				case 16:
				case 17:
					CCTRatioCount = 4;
					break;
                default:
                    break;
            }
            uartProtocolParameter.G2LevelCCTRatio = new int[CCTRatioCount];
            for (int i = 0; i < uartProtocolParameter.G2LevelCCTRatio.Length; i++)
            {
                uartProtocolParameter.G2LevelCCTRatio[i] = Convert.ToInt32(GetNodeAttributeValue(node, "Level" + (i + 1).ToString() + "CCTRatio"));
            }
        }

        private void LoadG2MinimumDimmingRatio(UartProtocolParameter uartProtocolParameter, XmlNode node)
        {
            uartProtocolParameter.G2MinDimmingRatio = Convert.ToUInt16(GetNodeAttributeValue(node, "G2MinDimmingRatio"));
            uartProtocolParameter.G2MinDimmingRatioUpperLimit = Convert.ToUInt16(GetNodeAttributeValue(node, "G2MinDimmingRatioUpperLimit"));
            uartProtocolParameter.G2MinDimmingRatioLowerLimit = Convert.ToUInt16(GetNodeAttributeValue(node, "G2MinDimmingRatioLowerLimit"));
        }


        /// <summary>
        /// Used for HLP3 and HLP4. If any of the three ratio attributes is missing or bad, all
        /// three become 65535. CreateG2HLPPercent10MinDimmingRatio checks for that value and then
        /// leaves these attributes out when the file is saved again.
        /// </summary>
        private void LoadG2HLPPercent10MinDimmingRatio(UartProtocolParameter uartProtocolParameter, XmlNode node)
        {
            try
            {
                LoadG2MinimumDimmingRatio(uartProtocolParameter, node);
            }
            catch (Exception)
            {
                // All three limits are set to 65535 together, even if one was read before the
                // failure, so the writer sees a consistent "not present" state.
                uartProtocolParameter.G2MinDimmingRatio = 65535;
                uartProtocolParameter.G2MinDimmingRatioUpperLimit = 65535;
                uartProtocolParameter.G2MinDimmingRatioLowerLimit = 65535;
            }
        }

        private void LoadG2DimmingToOff(UartProtocolParameter uartProtocolParameter, XmlNode node)
        {
            uartProtocolParameter.G2DimmingToOff = Convert.ToByte(GetNodeAttributeValue(node, "G2DimmingToOff"));
        }

        private void LoadG2DimmingVoltage(UartProtocolParameter uartProtocolParameter, XmlNode node)
        {
            uartProtocolParameter.G2LightOffVoltage = Convert.ToUInt16(GetNodeAttributeValue(node, "G2LightOffVoltage"));
            uartProtocolParameter.G2LightOnVoltage = Convert.ToUInt16(GetNodeAttributeValue(node, "G2LightOnVoltage"));
            uartProtocolParameter.G2DimmingMaximumVoltage = Convert.ToUInt16(GetNodeAttributeValue(node, "G2DimmingMaximumVoltage"));
            uartProtocolParameter.G2DimmingMinimumVoltage = Convert.ToUInt16(GetNodeAttributeValue(node, "G2DimmingMinimumVoltage"));
            uartProtocolParameter.G2SetMaxDimmingVoltage = Convert.ToUInt16(GetNodeAttributeValue(node, "G2SetMaxDimmingVoltage"));
            uartProtocolParameter.G2SetMinDimmingVoltage = Convert.ToUInt16(GetNodeAttributeValue(node, "G2SetMinDimmingVoltage"));
        }

        private void LoadG2OTPValue(UartProtocolParameter uartProtocolParameter, XmlNode node)
        {
            uartProtocolParameter.G2OTPEnable = Convert.ToByte(GetNodeAttributeValue(node, "G2OTPEnable"));
            uartProtocolParameter.G2OTPStartTemperature = Convert.ToByte(GetNodeAttributeValue(node, "G2OTPStartTemperature"));
            uartProtocolParameter.G2OTPEndTemperature = Convert.ToByte(GetNodeAttributeValue(node, "G2OTPEndTemperature"));
            uartProtocolParameter.G2OTPMinOutputRatio = Convert.ToUInt16(GetNodeAttributeValue(node, "G2OTPMinOutputRatio"));
            uartProtocolParameter.G2OTPMaxSetTemperature = Convert.ToByte(GetNodeAttributeValue(node, "G2OTPMaxSetTemperature"));
            uartProtocolParameter.G2OTPMinSetTemperature = Convert.ToByte(GetNodeAttributeValue(node, "G2OTPMinSetTemperature"));
            uartProtocolParameter.G2OTPMinOutputUpperLimit = Convert.ToUInt16(GetNodeAttributeValue(node, "G2OTPMinOutputUpperLimit"));
            uartProtocolParameter.G2OTPMinOutputLowerLimit = Convert.ToUInt16(GetNodeAttributeValue(node, "G2OTPMinOutputLowerLimit"));
        }

        private void LoadG2LinearOTPValue(UartProtocolParameter uartProtocolParameter, XmlNode node)
        {
            uartProtocolParameter.G2LinearOTPValue = Convert.ToByte(GetNodeAttributeValue(node, "G2LinearOTPValue"));
            uartProtocolParameter.G2LinearSetMaxOTPValue = Convert.ToByte(GetNodeAttributeValue(node, "G2LinearSetMaxOTPValue"));
            uartProtocolParameter.G2LinearSetMinOTPValue = Convert.ToByte(GetNodeAttributeValue(node, "G2LinearSetMinOTPValue"));
        }

        private void LoadG2NTCValue(UartProtocolParameter uartProtocolParameter, XmlNode node)
        {
            uartProtocolParameter.G2NTCEnable = Convert.ToByte(GetNodeAttributeValue(node, "G2NTCEnable"));
            uartProtocolParameter.G2NTCStartResistances = Convert.ToUInt32(GetNodeAttributeValue(node, "G2NTCStartResistances"));
            uartProtocolParameter.G2NTCEndResistances = Convert.ToUInt32(GetNodeAttributeValue(node, "G2NTCEndResistances"));
            uartProtocolParameter.G2NTCMinOutputRatio = Convert.ToUInt16(GetNodeAttributeValue(node, "G2NTCMinOutputRatio"));
            uartProtocolParameter.G2NTCResistancesUpperLimit = Convert.ToUInt32(GetNodeAttributeValue(node, "G2NTCResistancesUpperLimit"));
            uartProtocolParameter.G2NTCResistancesLowerLimit = Convert.ToUInt32(GetNodeAttributeValue(node, "G2NTCResistancesLowerLimit"));
            uartProtocolParameter.G2NTCMinOutputUpperLimit = Convert.ToUInt16(GetNodeAttributeValue(node, "G2NTCMinOutputUpperLimit"));
            uartProtocolParameter.G2NTCMinOutputLowerLimit = Convert.ToUInt16(GetNodeAttributeValue(node, "G2NTCMinOutputLowerLimit"));
        }

        /// <summary>
        /// G2ConstantLumenEnable is read first. If it is missing, the method throws before the
        /// ratio and time arrays are replaced.
        /// </summary>
        private void LoadG2ConstantLumen(UartProtocolParameter uartProtocolParameter, XmlNode node)
        {
            uartProtocolParameter.G2ConstantLumenEnable = Convert.ToByte(GetNodeAttributeValue(node, "G2ConstantLumenEnable"));
            ushort setLevelCount = 0;
            if (uartProtocolParameter.DriverTypeInfo == 1)
            {
                setLevelCount = 7;
            }
            else
            {
                setLevelCount = 7;
            }
            // Ratios and times are paired by index, so both arrays share one length. Both branches
            // above set 7.
            uartProtocolParameter.G2ConstantLumenSetRatio = new ushort[setLevelCount];
            uartProtocolParameter.G2ConstantLumenSetTime = new ushort[setLevelCount];
            for (int i = 0; i < uartProtocolParameter.G2ConstantLumenSetRatio.Length; i++)
            {
                uartProtocolParameter.G2ConstantLumenSetRatio[i] = Convert.ToUInt16(GetNodeAttributeValue(node, "G2ConstantLumenSetRatio" + (i + 1).ToString()));
            }
            for (int j = 0; j < uartProtocolParameter.G2ConstantLumenSetTime.Length; j++)
            {
                uartProtocolParameter.G2ConstantLumenSetTime[j] = Convert.ToUInt16(GetNodeAttributeValue(node, "G2ConstantLumenSetTime" + (j + 1).ToString()));
            }
            uartProtocolParameter.G2ConstantLumenSetRatioUpperLimit = Convert.ToUInt16(GetNodeAttributeValue(node, "G2ConstantLumenSetRatioUpperLimit"));
            uartProtocolParameter.G2ConstantLumenSetRatioLowerLimit = Convert.ToUInt16(GetNodeAttributeValue(node, "G2ConstantLumenSetRatioLowerLimit"));
            uartProtocolParameter.G2ConstantLumenSetTimeUpperLimit = Convert.ToUInt16(GetNodeAttributeValue(node, "G2ConstantLumenSetTimeUpperLimit"));
            uartProtocolParameter.G2ConstantLumenSetTimeLowerLimit = Convert.ToUInt16(GetNodeAttributeValue(node, "G2ConstantLumenSetTimeLowerLimit"));
        }

        private void LoadG2EndLife(UartProtocolParameter uartProtocolParameter, XmlNode node)
        {
            uartProtocolParameter.G2EndLifeEnable = Convert.ToByte(GetNodeAttributeValue(node, "G2EndLifeEnable"));
            uartProtocolParameter.G2EndLifeTime = Convert.ToUInt16(GetNodeAttributeValue(node, "G2EndLifeTime"));
            uartProtocolParameter.G2EndLifeTimeUpperLimit = Convert.ToUInt16(GetNodeAttributeValue(node, "G2EndLifeTimeUpperLimit"));
            uartProtocolParameter.G2EndLifeTimeLowerLimit = Convert.ToUInt16(GetNodeAttributeValue(node, "G2EndLifeTimeLowerLimit"));
        }

        private void LoadG2SoftStart(UartProtocolParameter uartProtocolParameter, XmlNode node)
        {
            uartProtocolParameter.G2FadeInEnable = Convert.ToByte(GetNodeAttributeValue(node, "G2SoftStartEnable"));
            uartProtocolParameter.G2FadeInTime = Convert.ToUInt16(GetNodeAttributeValue(node, "G2SoftStartTime"));
            uartProtocolParameter.G2FadeInTimeUpperLimit = Convert.ToUInt16(GetNodeAttributeValue(node, "G2SoftStartTimeUpperLimit"));
            uartProtocolParameter.G2FadeInTimeLowerLimit = Convert.ToUInt16(GetNodeAttributeValue(node, "G2SoftStartTimeLowerLimit"));
        }

        private void LoadG2FixedDimming(UartProtocolParameter uartProtocolParameter, XmlNode node)
        {
            uartProtocolParameter.G2DimmingOutputEnable = Convert.ToByte(GetNodeAttributeValue(node, "G2DimmingOutputEnable"));
            uartProtocolParameter.G2DimmingOutputRatio = Convert.ToUInt16(GetNodeAttributeValue(node, "G2DimmingOutputRatio"));
            uartProtocolParameter.G2DimmingOutputRatioUpperLimit = Convert.ToUInt16(GetNodeAttributeValue(node, "G2DimmingOutputRatioUpperLimit"));
            uartProtocolParameter.G2DimmingOutputRatioLowerLimit = Convert.ToUInt16(GetNodeAttributeValue(node, "G2DimmingOutputRatioLowerLimit"));
        }

        /// <summary>
        /// Older files may lack the auxiliary-voltage attributes. Any failure sets all three to
        /// 65535 instead of failing the load.
        /// </summary>
        private void LoadG2AuxVoltage(UartProtocolParameter uartProtocolParameter, XmlNode node)
        {
            try
            {
                uartProtocolParameter.G2AuxVoltage = Convert.ToUInt16(GetNodeAttributeValue(node, "G2AuxVoltage"));
                uartProtocolParameter.G2AuxVoltageUpperLimit = Convert.ToUInt16(GetNodeAttributeValue(node, "G2AuxVoltageUpperLimit"));
                uartProtocolParameter.G2AuxVoltageLowerLimit = Convert.ToUInt16(GetNodeAttributeValue(node, "G2AuxVoltageLowerLimit"));
            }
            catch (Exception)
            {
                uartProtocolParameter.G2AuxVoltage = 65535;
                uartProtocolParameter.G2AuxVoltageUpperLimit = 65535;
                uartProtocolParameter.G2AuxVoltageLowerLimit = 65535;
            }
        }

        private void LoadG2OLPValue(UartProtocolParameter uartProtocolParameter, XmlNode node)
        {
            uartProtocolParameter.G2OLPValue = Convert.ToUInt16(GetNodeAttributeValue(node, "G2OLPValue"));
            uartProtocolParameter.G2OLPValueUpperLimit = Convert.ToUInt16(GetNodeAttributeValue(node, "G2OLPValueUpperLimit"));
            uartProtocolParameter.G2OLPValueLowerLimit = Convert.ToUInt16(GetNodeAttributeValue(node, "G2OLPValueLowerLimit"));
        }

        /// <summary>
        /// On failure only the fade time itself becomes 65535. The two limits keep whatever was
        /// read before the exception, or their earlier values.
        /// </summary>
        private void LoadG2DimmingFadeTime(UartProtocolParameter uartProtocolParameter, XmlNode node)
        {
            try
            {
                uartProtocolParameter.G2DimmingFadeTime = Convert.ToUInt16(GetNodeAttributeValue(node, "G2DimmingFadeTime"));
                uartProtocolParameter.G2DimmingFadeTimeUpperLimit = Convert.ToUInt16(GetNodeAttributeValue(node, "G2DimmingFadeTimeUpperLimit"));
                uartProtocolParameter.G2DimmingFadeTimeLowerLimit = Convert.ToUInt16(GetNodeAttributeValue(node, "G2DimmingFadeTimeLowerLimit"));
            }
            catch (Exception)
            {
                uartProtocolParameter.G2DimmingFadeTime = 65535;
            }
        }

        /// <summary>
        /// A file without curve attributes loads with 255 for the curve and 65535 for the
        /// custom-curve limits and point count.
        /// </summary>
        private void LoadG2DimmingCurve(UartProtocolParameter uartProtocolParameter, XmlNode node)
        {
            try
            {
                uartProtocolParameter.G2DimmingCurve = Convert.ToUInt16(GetNodeAttributeValue(node, "G2DimmingCurve"));
                uartProtocolParameter.G2CustomerCurveMaxValue = Convert.ToUInt16(GetNodeAttributeValue(node, "G2CustomerCurveMaxValue"));
                uartProtocolParameter.G2CustomerCurveMinValue = Convert.ToUInt16(GetNodeAttributeValue(node, "G2CustomerCurveMinValue"));
                uartProtocolParameter.G2CustomerCurverMaxNumber = Convert.ToUInt16(GetNodeAttributeValue(node, "G2CustomerCurverMaxNumber"));
            }
            catch (Exception)
            {
                // This 65535 point count matters: LoadG2CustomerDimmingCurve sizes its array from
                // it, and the writer only saves a custom curve whose length equals this count.
                uartProtocolParameter.G2DimmingCurve = 255;
                uartProtocolParameter.G2CustomerCurveMaxValue = 65535;
                uartProtocolParameter.G2CustomerCurveMinValue = 65535;
                uartProtocolParameter.G2CustomerCurverMaxNumber = 65535;
            }
        }
        /// <summary>
        /// Reads the CustomerDimmingCurve element written beside ConfigParameter. Points are named
        /// level0, level1 and so on, from zero. The count comes from G2CustomerCurverMaxNumber, so
        /// LoadG2DimmingCurve must run before this method.
        /// </summary>
        private void LoadG2CustomerDimmingCurve(UartProtocolParameter uartProtocolParameter, XmlDocument doc)
        {
            XmlNode customerCurveNode = doc.SelectSingleNode("Root/CustomerDimmingCurve");
            if (customerCurveNode != null)
            {
                // With no CustomerDimmingCurve element the previous G2CustomerCurveData is left as
                // it was.
                ushort[] data = new ushort[uartProtocolParameter.G2CustomerCurverMaxNumber];
                for (int i = 0; i < uartProtocolParameter.G2CustomerCurverMaxNumber; i++)
                {
                    data[i] = Convert.ToUInt16(GetNodeAttributeValue(customerCurveNode, "level" + i.ToString()));
                }
                uartProtocolParameter.G2CustomerCurveData = data;
            }
        }

        /// <summary>
        /// 255 marks "no dimming mode in file". CreateG2DimmingMode skips the attribute when it
        /// sees this value.
        /// </summary>
        private void LoadG2DimmingMode(UartProtocolParameter uartProtocolParameter, XmlNode node)//2017-03-23
        {
            try
            {
                uartProtocolParameter.G2DimmingMode = Convert.ToUInt16(GetNodeAttributeValue(node, "G2DimmingMode"));
            }
            catch (Exception)
            {
                uartProtocolParameter.G2DimmingMode = 255;
            }
        }

        private void LoadG2LumenInfo(UartProtocolParameter uartProtocolParameter, XmlNode node)//2017-07-19
        {
            uartProtocolParameter.G2ConstantLuminousFluxFlag = Convert.ToByte(GetNodeAttributeValue(node, "G2ConstantLuminousFluxFlag"));//常量光通量使能标志
            uartProtocolParameter.G2WarmLumenValue = Convert.ToUInt16(GetNodeAttributeValue(node, "G2WarmLumenValue"));//暖光lumen值
            uartProtocolParameter.G2CoolLumenValue = Convert.ToUInt16(GetNodeAttributeValue(node, "G2CoolLumenValue"));//冷光lumen值
            uartProtocolParameter.G2LumenUpperLimit = Convert.ToUInt16(GetNodeAttributeValue(node, "G2LumenUpperLimit"));//lumen值上限
            uartProtocolParameter.G2LumenLowerLimit = Convert.ToUInt16(GetNodeAttributeValue(node, "G2LumenLowerLimit"));//lumen值下限
        }

        private void LoadG2OutputChannelEnable(UartProtocolParameter uartProtocolParameter, XmlNode node)//2017-07-19
        {
            try
            {
                uartProtocolParameter.G2OutputChannelEnable = Convert.ToUInt16(GetNodeAttributeValue(node, "G2OutputChannelEnable"));
            }
            catch (Exception)
            {
                // 255 marks "no output channel enable in file". CreateG2OutputChannelEnable leaves
                // the attribute out for this value.
                uartProtocolParameter.G2OutputChannelEnable = 255;
            }
        }

        /// <summary>
        /// Reads DriverInfo first, because it picks both the set of G2 sections and, inside
        /// LoadG2LevelCurrent and LoadG2LevelCCTRatio, the array sizes. Each case must read the
        /// same sections that CreateG2AllParameter writes for that type. An unknown type loads only
        /// DriverTypeInfo.
        /// </summary>
        private void LoadG2AllParameter(UartProtocolParameter uartProtocolParameter, XmlNode node, XmlDocument doc)
        {
            uartProtocolParameter.DriverTypeInfo = Convert.ToByte(GetNodeAttributeValue(node, "DriverInfo"));
            switch (uartProtocolParameter.DriverTypeInfo)
            {
                case 1:  //恒流
                case 7:
                case 10:
                    // The plain loaders in this case throw on a missing attribute and fail the
                    // whole file. Only the aux-voltage, fade-time and curve loaders fall back to
                    // sentinel values.
                    LoadG2LevelCurrent(uartProtocolParameter, node);
                    LoadG2MinimumDimmingRatio(uartProtocolParameter, node);
                    LoadG2DimmingToOff(uartProtocolParameter, node);
                    LoadG2DimmingVoltage(uartProtocolParameter, node);
                    LoadG2OTPValue(uartProtocolParameter, node);
                    LoadG2NTCValue(uartProtocolParameter, node);
                    LoadG2ConstantLumen(uartProtocolParameter, node);
                    LoadG2EndLife(uartProtocolParameter, node);
                    LoadG2SoftStart(uartProtocolParameter, node);
                    LoadG2AuxVoltage(uartProtocolParameter, node);
                    LoadG2OLPValue(uartProtocolParameter, node);
                    LoadG2DimmingFadeTime(uartProtocolParameter, node);
                    LoadPrintParameter(uartProtocolParameter, node);
                    LoadG2DimmingCurve(uartProtocolParameter, node);
                    break;
                case 2:   //恒压
                    LoadG2LevelCurrent(uartProtocolParameter, node);
                    LoadG2MinimumDimmingRatio(uartProtocolParameter, node);
                    LoadG2DimmingToOff(uartProtocolParameter, node);
                    LoadG2DimmingVoltage(uartProtocolParameter, node);
                    LoadG2LinearOTPValue(uartProtocolParameter, node);
                    LoadPrintParameter(uartProtocolParameter, node);
                    break;
                case 3://恒压堆栈
                    LoadG2LevelCurrent(uartProtocolParameter, node);
                    LoadG2OTPValue(uartProtocolParameter, node);
                    LoadPrintParameter(uartProtocolParameter, node);
                    break;
                case 4: //交直流
                    LoadG2LevelCurrent(uartProtocolParameter, node);
                    LoadG2OTPValue(uartProtocolParameter, node);
                    LoadG2DimmingToOff(uartProtocolParameter, node);
                    LoadG2DimmingVoltage(uartProtocolParameter, node);
                    LoadPrintParameter(uartProtocolParameter, node);
                    LoadG2DimmingCurve(uartProtocolParameter, node);
                    // The curve settings on the line above give the point count that this
                    // custom-curve read relies on.
                    LoadG2CustomerDimmingCurve(uartProtocolParameter, doc);//2017.08.24
                    break;
                case 5://HLP3
                    LoadG2LevelCurrent(uartProtocolParameter, node);
                    // HLP variants use the tolerant ratio loader, so files without a minimum
                    // dimming ratio still load.
                    LoadG2HLPPercent10MinDimmingRatio(uartProtocolParameter, node);
                    LoadG2DimmingToOff(uartProtocolParameter, node);
                    LoadG2DimmingVoltage(uartProtocolParameter, node);
                    LoadG2OTPValue(uartProtocolParameter, node);
                    LoadG2NTCValue(uartProtocolParameter, node);
                    LoadG2ConstantLumen(uartProtocolParameter, node);
                    LoadG2EndLife(uartProtocolParameter, node);
                    LoadG2SoftStart(uartProtocolParameter, node);
                    LoadG2DimmingFadeTime(uartProtocolParameter, node);
                    LoadPrintParameter(uartProtocolParameter, node);
                    break;
                case 11://HLP4
                    LoadG2LevelCurrent(uartProtocolParameter, node);
                    LoadG2HLPPercent10MinDimmingRatio(uartProtocolParameter, node);
                    LoadG2DimmingToOff(uartProtocolParameter, node);
                    LoadG2DimmingVoltage(uartProtocolParameter, node);
                    LoadG2OTPValue(uartProtocolParameter, node);
                    LoadG2NTCValue(uartProtocolParameter, node);
                    LoadG2ConstantLumen(uartProtocolParameter, node);
                    LoadG2EndLife(uartProtocolParameter, node);
                    LoadG2SoftStart(uartProtocolParameter, node);
                    LoadG2OLPValue(uartProtocolParameter, node);
                    LoadG2DimmingFadeTime(uartProtocolParameter, node);
                    LoadPrintParameter(uartProtocolParameter, node);
                    break;
                case 6://双色温
                case 9://BLE双色温
                    {
                        // The CCT ratio limits are read before any section that can throw, so they
                        // are set even when a later read fails.
                        uartProtocolParameter.G2MaxCCTRatio = Convert.ToInt32(GetNodeAttributeValue(node, "G2MaxCCTRatio"));//CCT最大值
                        uartProtocolParameter.G2MinCCTRatio = Convert.ToInt32(GetNodeAttributeValue(node, "G2MinCCTRatio"));//CCT最小值
                        LoadG2LevelCurrent(uartProtocolParameter, node);
                        LoadG2MinimumDimmingRatio(uartProtocolParameter, node);
                        LoadG2DimmingToOff(uartProtocolParameter, node);
                        LoadG2DimmingVoltage(uartProtocolParameter, node);
                        LoadG2OTPValue(uartProtocolParameter, node);
                        LoadG2NTCValue(uartProtocolParameter, node);
                        LoadG2EndLife(uartProtocolParameter, node);
                        LoadG2SoftStart(uartProtocolParameter, node);
                        LoadG2AuxVoltage(uartProtocolParameter, node);
                        LoadG2OLPValue(uartProtocolParameter, node);
                        LoadG2DimmingFadeTime(uartProtocolParameter, node);
                        LoadPrintParameter(uartProtocolParameter, node);
                        LoadG2DimmingCurve(uartProtocolParameter, node);
                        LoadG2DimmingMode(uartProtocolParameter, node);
                        LoadG2LevelCCTRatio(uartProtocolParameter, node);
                    }
                    break;
				case 14://BLE防反灌电流
					{
						LoadG2LevelCurrent(uartProtocolParameter, node);
						LoadG2MinimumDimmingRatio(uartProtocolParameter, node);
						LoadG2DimmingToOff(uartProtocolParameter, node);
						LoadG2DimmingVoltage(uartProtocolParameter, node);
						LoadG2OTPValue(uartProtocolParameter, node);
						LoadG2NTCValue(uartProtocolParameter, node);
						LoadG2EndLife(uartProtocolParameter, node);
						LoadG2SoftStart(uartProtocolParameter, node);
						LoadG2AuxVoltage(uartProtocolParameter, node);
						LoadG2OLPValue(uartProtocolParameter, node);
						LoadG2DimmingFadeTime(uartProtocolParameter, node);
						LoadPrintParameter(uartProtocolParameter, node);
						LoadG2DimmingCurve(uartProtocolParameter, node);
					}
					break;
                case 12://CCX
                    {
                        LoadG2LevelCurrent(uartProtocolParameter, node);
                        LoadG2MinimumDimmingRatio(uartProtocolParameter, node);
                        LoadG2DimmingToOff(uartProtocolParameter, node);
                        LoadG2OTPValue(uartProtocolParameter, node);
                        LoadG2NTCValue(uartProtocolParameter, node);
                        LoadG2EndLife(uartProtocolParameter, node);
                        LoadG2SoftStart(uartProtocolParameter, node);
                        LoadG2OLPValue(uartProtocolParameter, node);
                        LoadG2DimmingFadeTime(uartProtocolParameter, node);
                        LoadPrintParameter(uartProtocolParameter, node);
                        LoadG2DimmingCurve(uartProtocolParameter, node);
                    }
                    break;
                case 8:
                    {
                        uartProtocolParameter.MaxCCTValue = Convert.ToInt32(GetNodeAttributeValue(node, "MaxCCTValue"));//CCT Range 最大值
                        uartProtocolParameter.MinCCTValue = Convert.ToInt32(GetNodeAttributeValue(node, "MinCCTValue"));//CCT Range 最小值
                        LoadG2LevelCurrent(uartProtocolParameter, node);
                        LoadG2MinimumDimmingRatio(uartProtocolParameter, node);
                        LoadG2DimmingToOff(uartProtocolParameter, node);
                        LoadG2DimmingVoltage(uartProtocolParameter, node);
                        LoadG2OTPValue(uartProtocolParameter, node);
                        LoadG2NTCValue(uartProtocolParameter, node);
                        LoadG2EndLife(uartProtocolParameter, node);
                        LoadG2SoftStart(uartProtocolParameter, node);
                        LoadG2AuxVoltage(uartProtocolParameter, node);
                        LoadG2OLPValue(uartProtocolParameter, node);
                        LoadG2DimmingFadeTime(uartProtocolParameter, node);
                        LoadG2DimmingMode(uartProtocolParameter, node);
                        LoadG2DimmingCurve(uartProtocolParameter, node);
                        // The custom curve is read after LoadG2DimmingCurve, which supplies the
                        // number of points to read.
                        LoadG2CustomerDimmingCurve(uartProtocolParameter, doc);//2017.08.24
                        LoadG2LevelCCTRatio(uartProtocolParameter, node);
                        LoadG2LumenInfo(uartProtocolParameter, node);
                        LoadG2OutputChannelEnable(uartProtocolParameter, node);
                        LoadPrintParameter(uartProtocolParameter, node);
                    }
                    break;
                case 13://V2000恒流
                    {
                        LoadG2LevelCurrent(uartProtocolParameter, node);
                        LoadG2MinimumDimmingRatio(uartProtocolParameter, node);
                        LoadG2DimmingToOff(uartProtocolParameter, node);
                        LoadG2DimmingVoltage(uartProtocolParameter, node);
                        LoadG2OTPValue(uartProtocolParameter, node);
                        LoadG2DimmingCurve(uartProtocolParameter, node);
                        LoadG2CustomerDimmingCurve(uartProtocolParameter, doc);//2017.08.24
                        LoadPrintParameter(uartProtocolParameter, node);
                    }
                    break;
				case 15://BLE Tunable White
                    {
                        uartProtocolParameter.MaxCCTValue = Convert.ToInt32(GetNodeAttributeValue(node, "MaxCCTValue"));//CCT Range 最大值
                        uartProtocolParameter.MinCCTValue = Convert.ToInt32(GetNodeAttributeValue(node, "MinCCTValue"));//CCT Range 最小值
						LoadG2LevelCurrent(uartProtocolParameter, node);
						LoadG2OTPValue(uartProtocolParameter, node);
						LoadG2NTCValue(uartProtocolParameter, node);
						LoadG2AuxVoltage(uartProtocolParameter, node);
						LoadG2OLPValue(uartProtocolParameter, node);
						LoadG2DimmingMode(uartProtocolParameter, node);
						LoadG2DimmingCurve(uartProtocolParameter, node);
                        LoadG2LevelCCTRatio(uartProtocolParameter, node);
                        LoadG2LumenInfo(uartProtocolParameter, node);
                        LoadG2OutputChannelEnable(uartProtocolParameter, node);
						LoadPrintParameter(uartProtocolParameter, node);
					}
					break;
                case 16://blu-dim back
                case 17://bluetooth simple driver
                    {
                        uartProtocolParameter.MaxCCTValue = Convert.ToInt32(GetNodeAttributeValue(node, "MaxCCTValue"));//CCT Range 最大值
                        uartProtocolParameter.MinCCTValue = Convert.ToInt32(GetNodeAttributeValue(node, "MinCCTValue"));//CCT Range 最小值
                        LoadG2LevelCurrent(uartProtocolParameter, node);
                        LoadG2OTPValue(uartProtocolParameter, node);
                        LoadG2NTCValue(uartProtocolParameter, node);
                        LoadG2AuxVoltage(uartProtocolParameter, node);
                        LoadG2OLPValue(uartProtocolParameter, node);
                        LoadG2DimmingMode(uartProtocolParameter, node);
                        LoadG2DimmingCurve(uartProtocolParameter, node);
                        LoadG2LevelCCTRatio(uartProtocolParameter, node);
                        LoadG2LumenInfo(uartProtocolParameter, node);
                        LoadG2OutputChannelEnable(uartProtocolParameter, node);
                        LoadPrintParameter(uartProtocolParameter, node);
                    }
                    break;
                default:
                    break;
            }
        }

        private void LoadMACOTPValue(UartProtocolParameter uartProtocolParameter, XmlNode node)
        {
			
		uartProtocolParameter.LBROTPEnable = Convert.ToByte(GetNodeAttributeValue(node, "LBROTPEnable"));
                    uartProtocolParameter.LBROTPStartTemperature = Convert.ToByte(GetNodeAttributeValue(node, "LBROTPStartTemperature"));
                    uartProtocolParameter.LBROTPEndTemperature = Convert.ToByte(GetNodeAttributeValue(node, "LBROTPEndTemperature"));
                    uartProtocolParameter.LBROTPMinOutputRatio = Convert.ToUInt16(GetNodeAttributeValue(node, "LBROTPMinOutputRatio"));
                    uartProtocolParameter.LBROTPMaxSetTemperature = Convert.ToByte(GetNodeAttributeValue(node, "LBROTPMaxSetTemperature"));
                    uartProtocolParameter.LBROTPMinSetTemperature = Convert.ToByte(GetNodeAttributeValue(node, "LBROTPMinSetTemperature"));
                    uartProtocolParameter.LBROTPMinOutputUpperLimit = Convert.ToUInt16(GetNodeAttributeValue(node, "LBROTPMinOutputUpperLimit"));
                    uartProtocolParameter.LBROTPMinOutputLowerLimit = Convert.ToUInt16(GetNodeAttributeValue(node, "LBROTPMinOutputLowerLimit"));
        }

        /// <summary>
        /// Reads DriverInfo, then the LBR-style sections for that MAC variant, matching
        /// CreateMACAllParameter. An unknown driver type loads only DriverTypeInfo.
        /// </summary>
        private void LoadMACAllParameter(UartProtocolParameter uartProtocolParameter, XmlNode node)
        {
            uartProtocolParameter.DriverTypeInfo = Convert.ToByte(GetNodeAttributeValue(node, "DriverInfo"));
            switch (uartProtocolParameter.DriverTypeInfo)
            {
            
                case 8: //old mac
                    {
                        // Under series 34 the number of current levels comes from
                        // Model.Common.GetMacReadCurrentRegisterNumber, which is given the whole
                        // parameter object with DriverTypeInfo already set.
                        LoadLBRCurrentlevel(uartProtocolParameter, node);
                        LoadLBRMinimumDimmingRatio(uartProtocolParameter, node);
                        LoadLBRDimmingToOff(uartProtocolParameter, node);//磁保持 是否可以关闭输出
                        LoadMACDimmingVoltageLogic(uartProtocolParameter, node);
                        LoadLBRDimmingVoltageRange(uartProtocolParameter, node);
                        LoadLBRDimmingVoltageSettingRange(uartProtocolParameter, node);
                        LoadPrintParameter(uartProtocolParameter, node);
                    }
                    break;
                case 1: //MAC H
                case 2: //MAC D
                case 7: //MAC M
                    LoadLBRCurrentlevel(uartProtocolParameter, node);
                    LoadLBRMinimumDimmingRatio(uartProtocolParameter, node);
                    LoadLBRDimmingToOff(uartProtocolParameter, node);//磁保持 是否可以关闭输出
                    LoadLBRDimmingVoltageRange(uartProtocolParameter, node);
                    LoadLBRDimmingVoltageSettingRange(uartProtocolParameter, node);
                    LoadPrintParameter(uartProtocolParameter, node);
                    break;
                case 4:
					uartProtocolParameter.MaxLBRCCTRatio = Convert.ToInt32(GetNodeAttributeValue(node, "MaxLBRCCTRatio"));//CCTⅠ类最大值
                    uartProtocolParameter.MinLBRCCTRatio = Convert.ToInt32(GetNodeAttributeValue(node, "MinLBRCCTRatio"));//CCTⅠ类最小值
                    LoadLBRCurrentlevel(uartProtocolParameter, node);
                    LoadLBRMinimumDimmingRatio(uartProtocolParameter, node);
                    LoadLBRDimmingToOff(uartProtocolParameter, node);//磁保持 是否可以关闭输出
                    LoadLBRDimmingVoltageRange(uartProtocolParameter, node);
                    LoadLBRDimmingVoltageSettingRange(uartProtocolParameter, node);
                    LoadPrintParameter(uartProtocolParameter, node);
                    break;
                case 5:
                case 10:
                    uartProtocolParameter.MaxLBRCCTRatio = Convert.ToInt32(GetNodeAttributeValue(node, "MaxLBRCCTRatio"));//CCTⅠ类最大值
                    uartProtocolParameter.MinLBRCCTRatio = Convert.ToInt32(GetNodeAttributeValue(node, "MinLBRCCTRatio"));//CCTⅠ类最小值
                    LoadLBRCurrentlevel(uartProtocolParameter, node);
                    // CCT levels are read only for MAC types 5 and 10, the same types whose writer
                    // calls CreateLBRCCTLevelParameterToXml.
                    LoadLBRCCTRatio(uartProtocolParameter, node);
                    LoadLBRMinimumDimmingRatio(uartProtocolParameter, node);
                    LoadLBRDimmingToOff(uartProtocolParameter, node);//磁保持 是否可以关闭输出
                    LoadLBRDimmingVoltageRange(uartProtocolParameter, node);
                    LoadLBRDimmingVoltageSettingRange(uartProtocolParameter, node);
                    LoadPrintParameter(uartProtocolParameter, node);
                    break;
                case 3:
                    LoadLBRCurrentlevel(uartProtocolParameter, node);
                    LoadLBRMinimumDimmingRatio(uartProtocolParameter, node);
                    LoadLBRDimmingToOff(uartProtocolParameter, node);//磁保持 是否可以关闭输出
                    LoadLBRDimmingVoltageRange(uartProtocolParameter, node);
                    LoadLBRDimmingVoltageSettingRange(uartProtocolParameter, node);
                    LoadMACOTPValue(uartProtocolParameter, node);
                    LoadPrintParameter(uartProtocolParameter, node);
                    break;
                case 6:
                case 9:
                    LoadLBRCurrentlevel(uartProtocolParameter, node);
                    LoadLBRMinimumDimmingRatio(uartProtocolParameter, node);
                    LoadLBRDimmingToOff(uartProtocolParameter, node);//磁保持 是否可以关闭输出
                    LoadLBRDimmingVoltageRange(uartProtocolParameter, node);
                    LoadLBRDimmingVoltageSettingRange(uartProtocolParameter, node);
                    LoadMACOTPValue(uartProtocolParameter, node);
                    LoadLBRNTCValue(uartProtocolParameter, node);
                    LoadPrintParameter(uartProtocolParameter, node);
                    break;
            }
        }




        /// <summary>
        /// The DMX driver always stores four channel currents (CH1Current to CH4Current), whatever
        /// the driver type.
        /// </summary>
        private void LoadDMXLevelCurrent(UartProtocolParameter uartProtocolParameter, XmlNode node)
        {
            ushort currentSetCount = 0;
            if (uartProtocolParameter.DriverTypeInfo == 1)
            {
                currentSetCount = 4;
            }
            else
            {
                currentSetCount = 4;
            }
            uartProtocolParameter.Current = new int[currentSetCount];
            for (int i = 0; i < uartProtocolParameter.Current.Length; i++)
            {
                uartProtocolParameter.Current[i] = Convert.ToInt32(GetNodeAttributeValue(node, "CH" + (i + 1).ToString() + "Current"));
            }
        }
        /// <summary>
        /// Sized by ChannleNumber. On the DMX path nothing in GetConfigurationFromXml sets
        /// ChannleNumber, so its value here is whatever the new UartProtocolParameter starts with.
        /// </summary>
        private void LoadDMXAddressMappingValue(UartProtocolParameter uartProtocolParameter, XmlNode node)
        {
            uartProtocolParameter.DmxAddressMappingValue = new byte[uartProtocolParameter.ChannleNumber];
            for (int i = 0; i < uartProtocolParameter.DmxAddressMappingValue.Length; i++)
            {
                uartProtocolParameter.DmxAddressMappingValue[i] = Convert.ToByte(GetNodeAttributeValue(node, "CH" + (i + 1).ToString() + "AddressMappingValue"));
            }
        }
        private void LoadDMXSignalLostOutputLevel(UartProtocolParameter uartProtocolParameter, XmlNode node)
        {
            uartProtocolParameter.DmxSignallostOutputLevel = new ushort[uartProtocolParameter.ChannleNumber];
            for (int i = 0; i < uartProtocolParameter.DmxSignallostOutputLevel.Length; i++)
            {
                uartProtocolParameter.DmxSignallostOutputLevel[i] = Convert.ToUInt16(GetNodeAttributeValue(node, "CH" + (i + 1).ToString() + "SignallostOutputLevel"));
            }
        }
        private void LoadDMXOutputSattus(UartProtocolParameter uartProtocolParameter, XmlNode node)
        {
            uartProtocolParameter.DmxOutputStatus = new byte[uartProtocolParameter.ChannleNumber];
            for (int i = 0; i < uartProtocolParameter.DmxOutputStatus.Length; i++)
            {
                uartProtocolParameter.DmxOutputStatus[i] = Convert.ToByte(GetNodeAttributeValue(node, "CH" + (i + 1).ToString() + "OutputStatus"));
            }
        }
        private void LoadDMXDimmingCurve(UartProtocolParameter uartProtocolParameter, XmlNode node)
        {
            uartProtocolParameter.DMXDimmingCurve = Convert.ToUInt16(GetNodeAttributeValue(node, "DMXDimmingCurve"));
            uartProtocolParameter.DMXCustomerCurveMaxValue = Convert.ToUInt16(GetNodeAttributeValue(node, "DMXCustomerCurveMaxValue"));
            uartProtocolParameter.DMXCustomerCurveMinValue = Convert.ToUInt16(GetNodeAttributeValue(node, "DMXCustomerCurveMinValue"));
            uartProtocolParameter.DMXCustomerCurverMaxNumber = Convert.ToUInt16(GetNodeAttributeValue(node, "DMXCustomerCurverMaxNumber"));
        }
        /// <summary>
        /// Same layout as the G2 custom curve: levelN points under Root/CustomerDimmingCurve. The
        /// count must come from LoadDMXDimmingCurve, which has to run first.
        /// </summary>
        private void LoadDMXCustomerDimmingCurve(UartProtocolParameter uartProtocolParameter, XmlDocument doc)
        {
            XmlNode customerCurveNode = doc.SelectSingleNode("Root/CustomerDimmingCurve");
            if (customerCurveNode != null)
            {
                ushort[] data = new ushort[uartProtocolParameter.DMXCustomerCurverMaxNumber];
                for (int i = 0; i < uartProtocolParameter.DMXCustomerCurverMaxNumber; i++)
                {
                    data[i] = Convert.ToUInt16(GetNodeAttributeValue(customerCurveNode, "level" + i.ToString()));
                }
                uartProtocolParameter.DMXCustomerCurveData = data;
            }
        }
        private void LoadDMXOTPValue(UartProtocolParameter uartProtocolParameter, XmlNode node)
        {
            uartProtocolParameter.DMXOTPEnable = Convert.ToByte(GetNodeAttributeValue(node, "DMXOTPEnable"));
            uartProtocolParameter.DMXOTPStartTemperature = Convert.ToByte(GetNodeAttributeValue(node, "DMXOTPStartTemperature"));
            uartProtocolParameter.DMXOTPEndTemperature = Convert.ToByte(GetNodeAttributeValue(node, "DMXOTPEndTemperature"));
            uartProtocolParameter.DMXOTPMinOutputRatio = Convert.ToUInt16(GetNodeAttributeValue(node, "DMXOTPMinOutputRatio"));
            uartProtocolParameter.DMXOTPMaxSetTemperature = Convert.ToByte(GetNodeAttributeValue(node, "DMXOTPMaxSetTemperature"));
            uartProtocolParameter.DMXOTPMinSetTemperature = Convert.ToByte(GetNodeAttributeValue(node, "DMXOTPMinSetTemperature"));
            uartProtocolParameter.DMXOTPMinOutputUpperLimit = Convert.ToUInt16(GetNodeAttributeValue(node, "DMXOTPMinOutputUpperLimit"));
            uartProtocolParameter.DMXOTPMinOutputLowerLimit = Convert.ToUInt16(GetNodeAttributeValue(node, "DMXOTPMinOutputLowerLimit"));
        }
        private void LoadDMXOLPValue(UartProtocolParameter uartProtocolParameter, XmlNode node)
        {
            uartProtocolParameter.DMXOLPValue = Convert.ToUInt16(GetNodeAttributeValue(node, "DMXOLPValue"));
            uartProtocolParameter.DMXOLPValueUpperLimit = Convert.ToUInt16(GetNodeAttributeValue(node, "DMXOLPValueUpperLimit"));
            uartProtocolParameter.DMXOLPValueLowerLimit = Convert.ToUInt16(GetNodeAttributeValue(node, "DMXOLPValueLowerLimit"));
        }
        /// <summary>
        /// Only DMX driver type 1 has a layout. Any other value loads nothing past DriverTypeInfo.
        /// </summary>
        private void LoadDMXAllParameter(UartProtocolParameter uartProtocolParameter, XmlNode node, XmlDocument doc)
        {
            uartProtocolParameter.DriverTypeInfo = Convert.ToByte(GetNodeAttributeValue(node, "DriverInfo"));
            switch(uartProtocolParameter.DriverTypeInfo)
            {
                case 1:
                    {
                        LoadDMXLevelCurrent(uartProtocolParameter, node);
                        LoadDMXAddressMappingValue(uartProtocolParameter, node);
                        LoadDMXDimmingCurve(uartProtocolParameter, node);
                        LoadDMXCustomerDimmingCurve(uartProtocolParameter, doc);
                        uartProtocolParameter.DmxMode = Convert.ToUInt16(GetNodeAttributeValue(node, "DmxMode"));
                        uartProtocolParameter.DmxStartAddress = Convert.ToUInt16(GetNodeAttributeValue(node, "DmxStartAddress"));
                        // The DMX series reads DmxDeviceLabel, while the Winline series use the
                        // attribute spelled DmxDeviceLable. Each reader must keep the spelling its
                        // writer uses.
                        uartProtocolParameter.DmxDeviceLabel = Convert.ToString(GetNodeAttributeValue(node, "DmxDeviceLabel"));
                        LoadDMXSignalLostOutputLevel(uartProtocolParameter, node);
                        LoadDMXOutputSattus(uartProtocolParameter, node);
                        LoadDMXOTPValue(uartProtocolParameter, node);
                        LoadDMXOLPValue(uartProtocolParameter, node);
                        LoadPrintParameter(uartProtocolParameter, node);
                    }
                    break;
            }
        }




        /// <summary>
        /// Switch-Pro (type 1) stores three CCT levels and type 2 stores five. Any other type gets
        /// an empty array.
        /// </summary>
        private void LoadSwitchLevelCCTRatio(UartProtocolParameter uartProtocolParameter, XmlNode node)
        {
            ushort CCTRatioCount = 0;
            switch (uartProtocolParameter.DriverTypeInfo)
            {
                case 1:
                    CCTRatioCount = 3;
                    break;
                case 2:
                    CCTRatioCount = 5;
                    break;
                default:
                    break;
            }
            uartProtocolParameter.SwitchLevelCCTRatio = new int[CCTRatioCount];
            for (int i = 0; i < uartProtocolParameter.SwitchLevelCCTRatio.Length; i++)
            {
                uartProtocolParameter.SwitchLevelCCTRatio[i] = Convert.ToInt32(GetNodeAttributeValue(node, "Level" + (i + 1).ToString() + "CCTRatio"));
            }
        }

        private void LoadSwitchAllParameter(UartProtocolParameter uartProtocolParameter, XmlNode node, XmlDocument doc)
        {
            uartProtocolParameter.DriverTypeInfo = Convert.ToByte(GetNodeAttributeValue(node, "DriverInfo"));
            switch (uartProtocolParameter.DriverTypeInfo)
            {
                case 1: //Switch-Pro CCT 串口
                case 2:
                    {
                        uartProtocolParameter.SwitchMaxCCTRatio = Convert.ToInt32(GetNodeAttributeValue(node, "SwitchMaxCCTRatio"));//Switch-Pro CCT最大比例
                        uartProtocolParameter.SwitchMinCCTRatio = Convert.ToInt32(GetNodeAttributeValue(node, "SwitchMinCCTRatio"));//Switch-Pro CCT最小比例
                        LoadSwitchLevelCCTRatio(uartProtocolParameter, node);
                    }
                    break;
            }
        }
        //2017年03月13日
        private void LoadA2BOTPValue(UartProtocolParameter uartProtocolParameter, XmlNode node)
        {
            uartProtocolParameter.A2BOTPValue = Convert.ToByte(GetNodeAttributeValue(node, "A2BOTPValue"));//A2B OTP设置值
            uartProtocolParameter.A2BSettableMinOTPValue = Convert.ToByte(GetNodeAttributeValue(node, "A2BSettableMinOTPValue"));//A2B可设置OTP最小设置值
            uartProtocolParameter.A2BSettableMaxOTPValue = Convert.ToByte(GetNodeAttributeValue(node, "A2BSettableMaxOTPValue"));//A2B可设置OTP最大设置值
        }
        private void LoadA2BDimmingVoltageRange(UartProtocolParameter uartProtocolParameter, XmlNode node)
        {
            uartProtocolParameter.A2BLightOffVoltage = Convert.ToUInt16(GetNodeAttributeValue(node, "A2BLightOffVoltage"));//A2B光关闭电压
            uartProtocolParameter.A2BLightOnVoltage = Convert.ToUInt16(GetNodeAttributeValue(node, "A2BLightOnVoltage"));//A2B开灯电压
            uartProtocolParameter.A2BDimMinVoltage = Convert.ToUInt16(GetNodeAttributeValue(node, "A2BDimMinVoltage"));//A2B调光最小电压
            uartProtocolParameter.A2BDimMaxVoltage = Convert.ToUInt16(GetNodeAttributeValue(node, "A2BDimMaxVoltage"));//A2B调光最大电压
            uartProtocolParameter.A2BSettableMinDimVoltage = Convert.ToUInt16(GetNodeAttributeValue(node, "A2BSettableMinDimVoltage"));//A2B可设调光最小电压
            uartProtocolParameter.A2BSettableMaxDimVoltage = Convert.ToUInt16(GetNodeAttributeValue(node, "A2BSettableMaxDimVoltage"));//A2B可设调光最大电压
        }
        /// <summary>
        /// A2B files always hold 1024 curve points, named Level1 to Level1024 on the
        /// ConfigParameter node itself. A file with fewer points fails to load.
        /// </summary>
        private void LoadA2BCustomerDimmingCurveData(UartProtocolParameter uartProtocolParameter, XmlNode node)
        {
            ushort[] data = new ushort[1024];
            for (int i = 0; i < 1024; i++)
            {
                data[i] = Convert.ToUInt16(GetNodeAttributeValue(node, "Level" + (i + 1).ToString()));
            }
            uartProtocolParameter.A2BCustomerDimmingCurveData = data;
        }
        /// <summary>
        /// 装载A2B协议所有参数
        /// </summary>
        /// <param name="uartProtocolParameter"></param>
        /// <param name="node"></param>
        /// <param name="doc"></param>
        private void LoadA2BAllParameter(UartProtocolParameter uartProtocolParameter, XmlNode node, XmlDocument doc)
        {
            // FirmwareVersion is read here, because the A2B branch skips the common fields read
            // for the other series.
            uartProtocolParameter.FirmwareVersion = Convert.ToUInt16(GetNodeAttributeValue(node, "FirmwareVersion"));//A2B固件版本
            uartProtocolParameter.A2BProgramCurrent = Convert.ToUInt16(GetNodeAttributeValue(node, "A2BProgramCurrent"));//A2B编程电流 2017年06月23日
            uartProtocolParameter.A2BDimmingCurve = Convert.ToByte(GetNodeAttributeValue(node, "A2BDimmingCurve"));//a2b调光曲线
            LoadA2BOTPValue(uartProtocolParameter,node);
            LoadA2BDimmingVoltageRange(uartProtocolParameter,node);
            LoadA2BCustomerDimmingCurveData(uartProtocolParameter,node);
            LoadPrintParameter(uartProtocolParameter, node);
           
        }
        //2017年03月13日

        private void LoadCVCCWorkMode(UartProtocolParameter uartProtocolParameter, XmlNode node)
        {
            uartProtocolParameter.CVCCWorkMode = Convert.ToByte(GetNodeAttributeValue(node, "CVCCWorkMode"));
        }
        private void LoadCVCCDimmingCurve(UartProtocolParameter uartProtocolParameter, XmlNode node)
        {
            uartProtocolParameter.CVCCDimmingCurve = Convert.ToUInt16(GetNodeAttributeValue(node, "CVCCDimmingCurve"));
            uartProtocolParameter.CVCCCustomerCurveMaxValue = Convert.ToUInt16(GetNodeAttributeValue(node, "CVCCCustomerCurveMaxValue"));
            uartProtocolParameter.CVCCCustomerCurveMinValue = Convert.ToUInt16(GetNodeAttributeValue(node, "CVCCCustomerCurveMinValue"));
            uartProtocolParameter.CVCCCustomerCurverMaxNumber = Convert.ToUInt16(GetNodeAttributeValue(node, "CVCCCustomerCurverMaxNumber"));
        }
        private void LoadCVCCDimmingToOff(UartProtocolParameter uartProtocolParameter, XmlNode node)
        {
            uartProtocolParameter.CVCCDimmingToOff = Convert.ToByte(GetNodeAttributeValue(node, "CVCCDimmingToOff"));
        }

        /// <summary>
        /// Only CVCC driver type 1 stores one constant-current value. Other types get an empty
        /// array.
        /// </summary>
        private void LoadCCCVCCOutputCurrent(UartProtocolParameter uartProtocolParameter, XmlNode node)
        {
            ushort currentSetCount = 0;
            if (uartProtocolParameter.DriverTypeInfo == 1)
            {
                currentSetCount = 1;
            }
            uartProtocolParameter.CVCCCCOutputCurrent = new int[currentSetCount];
            for (int i = 0; i < uartProtocolParameter.CVCCCCOutputCurrent.Length; i++)
            {
                uartProtocolParameter.CVCCCCOutputCurrent[i] = Convert.ToInt32(GetNodeAttributeValue(node, "CCCurrent" + (i + 1).ToString()));
            }
        }

        private void LoadCVCCCVOutputVoltage(UartProtocolParameter uartProtocolParameter, XmlNode node)
        {
            uartProtocolParameter.CVCCCVOutputVoltage = Convert.ToUInt16(GetNodeAttributeValue(node, "CVCCCVOutputVoltage"));
            uartProtocolParameter.CVCCCVOutputVoltageUpperLimit = Convert.ToUInt16(GetNodeAttributeValue(node, "CVCCCVOutputVoltageUpperLimit"));
            uartProtocolParameter.CVCCCVOutputVoltageLowerLimit = Convert.ToUInt16(GetNodeAttributeValue(node, "CVCCCVOutputVoltageLowerLimit"));
        }

        private void LoadCVCCOTPValue(UartProtocolParameter uartProtocolParameter, XmlNode node)
        {
            uartProtocolParameter.CVCCOTPEnable = Convert.ToByte(GetNodeAttributeValue(node, "CVCCOTPEnable"));
            uartProtocolParameter.CVCCOTPStartTemperature = Convert.ToByte(GetNodeAttributeValue(node, "CVCCOTPStartTemperature"));
            uartProtocolParameter.CVCCOTPEndTemperature = Convert.ToByte(GetNodeAttributeValue(node, "CVCCOTPEndTemperature"));
            uartProtocolParameter.CVCCOTPMinOutputRatio = Convert.ToUInt16(GetNodeAttributeValue(node, "CVCCOTPMinOutputRatio"));
            uartProtocolParameter.CVCCOTPMaxSetTemperature = Convert.ToByte(GetNodeAttributeValue(node, "CVCCOTPMaxSetTemperature"));
            uartProtocolParameter.CVCCOTPMinSetTemperature = Convert.ToByte(GetNodeAttributeValue(node, "CVCCOTPMinSetTemperature"));
            uartProtocolParameter.CVCCOTPMinOutputUpperLimit = Convert.ToUInt16(GetNodeAttributeValue(node, "CVCCOTPMinOutputUpperLimit"));
            uartProtocolParameter.CVCCOTPMinOutputLowerLimit = Convert.ToUInt16(GetNodeAttributeValue(node, "CVCCOTPMinOutputLowerLimit"));
        }

        private void LoadCVCCDimmingVoltage(UartProtocolParameter uartProtocolParameter, XmlNode node)
        {
            uartProtocolParameter.CVCCLightOffVoltage = Convert.ToUInt16(GetNodeAttributeValue(node, "CVCCLightOffVoltage"));
            uartProtocolParameter.CVCCLightOnVoltage = Convert.ToUInt16(GetNodeAttributeValue(node, "CVCCLightOnVoltage"));
            uartProtocolParameter.CVCCDimmingMaximumVoltage = Convert.ToUInt16(GetNodeAttributeValue(node, "CVCCDimmingMaximumVoltage"));
            uartProtocolParameter.CVCCDimmingMinimumVoltage = Convert.ToUInt16(GetNodeAttributeValue(node, "CVCCDimmingMinimumVoltage"));
            uartProtocolParameter.CVCCSetMaxDimmingVoltage = Convert.ToUInt16(GetNodeAttributeValue(node, "CVCCSetMaxDimmingVoltage"));
            uartProtocolParameter.CVCCSetMinDimmingVoltage = Convert.ToUInt16(GetNodeAttributeValue(node, "CVCCSetMinDimmingVoltage"));
        }


        /// <summary>
        /// 加载CVCC协议所有参数
        /// </summary>
        /// <param name="uartProtocolParameter"></param>
        /// <param name="node"></param>
        /// <param name="doc"></param>
        private void LoadCVCCAllParameter(UartProtocolParameter uartProtocolParameter, XmlNode node, XmlDocument doc)
        {
            uartProtocolParameter.DriverTypeInfo = Convert.ToByte(GetNodeAttributeValue(node, "DriverInfo"));
            switch (uartProtocolParameter.DriverTypeInfo)
            {
                case 1:
                    LoadCVCCWorkMode(uartProtocolParameter, node);
                    LoadCVCCDimmingCurve(uartProtocolParameter, node);
                    LoadCVCCDimmingToOff(uartProtocolParameter, node);
                    LoadCCCVCCOutputCurrent(uartProtocolParameter, node);
                    LoadCVCCCVOutputVoltage(uartProtocolParameter, node);
                    LoadCVCCOTPValue(uartProtocolParameter, node);
                    LoadCVCCDimmingVoltage(uartProtocolParameter, node);
                    LoadPrintParameter(uartProtocolParameter, node);
                    break;
            }
        }

        /// <summary>
        /// If the OTP value is missing, only LBROtpValue becomes 255. CreateLBROTPValue then leaves
        /// out all three OTP attributes on the next save.
        /// </summary>
        private void LoadLBROTPValue(UartProtocolParameter uartProtocolParameter, XmlNode node)
        {
            try
            {
                uartProtocolParameter.LBROtpValue = Convert.ToByte(GetNodeAttributeValue(node, "LBROTPValue"));
                uartProtocolParameter.LBRSetMaxOTPValue = Convert.ToByte(GetNodeAttributeValue(node, "LBRSetMaxOTPValue"));
                uartProtocolParameter.LBRSetMinOTPValue = Convert.ToByte(GetNodeAttributeValue(node, "LBRSetMinOTPValue"));
            }
            catch (Exception)
            {
                uartProtocolParameter.LBROtpValue = 255;
            }
        }

        private void LoadLBROutputChannelEnable(UartProtocolParameter uartProtocolParameter, XmlNode node)
        {
            try
            {
                uartProtocolParameter.LBROutputChannelEnable = Convert.ToUInt16(GetNodeAttributeValue(node, "LBROutputChannelEnable"));
            }
            catch (Exception)
            {
                uartProtocolParameter.LBROutputChannelEnable = 255;
            }
        }

        /// <summary>
        /// If any of the four voltages is missing, all four become 65535.
        /// CreateLBRDimmingVoltageRange writes none of them when any is 65535.
        /// </summary>
        private void LoadLBRDimmingVoltageRange(UartProtocolParameter uartProtocolParameter, XmlNode node)
        {
            try
            {
                uartProtocolParameter.LBRLightOffVoltage = Convert.ToUInt16(GetNodeAttributeValue(node, "LBRLightOff"));
                uartProtocolParameter.LBRLightOnVoltage = Convert.ToUInt16(GetNodeAttributeValue(node, "LBRLightOn"));
                uartProtocolParameter.LBRDimmingMinimumVoltage = Convert.ToUInt16(GetNodeAttributeValue(node, "LBRDimmingMinimumVoltage"));
                uartProtocolParameter.LBRDimmingMaximumVoltage = Convert.ToUInt16(GetNodeAttributeValue(node, "LBRDimmingMaximumVoltage"));
            }
            catch (Exception)
            {
                uartProtocolParameter.LBRLightOffVoltage = 65535;
                uartProtocolParameter.LBRLightOnVoltage = 65535;
                uartProtocolParameter.LBRDimmingMinimumVoltage = 65535;
                uartProtocolParameter.LBRDimmingMaximumVoltage = 65535;
            }
        }

        private void LoadLBRDimmingVoltageSettingRange(UartProtocolParameter uartProtocolParameter, XmlNode node)
        {
            try
            {
                uartProtocolParameter.LBRSetMinDimmingVoltage = Convert.ToUInt16(GetNodeAttributeValue(node, "LBRSetMinDimmingVoltage"));
                uartProtocolParameter.LBRSetMaxDimmingVoltage = Convert.ToUInt16(GetNodeAttributeValue(node, "LBRSetMaxDimmingVoltage"));
            }
            catch (Exception)
            {
                // Files without a setting range get the fixed bounds 0 and 9500 and not a
                // sentinel, so the writer always emits both values afterwards.
                uartProtocolParameter.LBRSetMinDimmingVoltage = 0;
                uartProtocolParameter.LBRSetMaxDimmingVoltage = 9500;
            }
        }

        private void LoadLBRDimmingCurve(UartProtocolParameter uartProtocolParameter, XmlNode node)
        {
            try
            {
                uartProtocolParameter.LBRDimmingCurve = Convert.ToByte(GetNodeAttributeValue(node, "LBRDimmingCurve"));
            }
            catch (Exception)
            {
                uartProtocolParameter.LBRDimmingCurve = 255;
            }
        }

        /// <summary>
        /// If any NTC attribute is missing, every NTC field becomes all-ones for its width: 0xff
        /// for the byte flag, 0xffff for the 16-bit fields and 0xffffffff for the 32-bit
        /// resistances.
        /// </summary>
        private void LoadLBRNTCValue(UartProtocolParameter uartProtocolParameter, XmlNode node)
        {
            try
            {
                uartProtocolParameter.LBRNTCEnable = Convert.ToByte(GetNodeAttributeValue(node, "LBRNTCEnable"));
                uartProtocolParameter.LBRNTCStartResistances = Convert.ToUInt32(GetNodeAttributeValue(node, "LBRNTCStartResistances"));
                uartProtocolParameter.LBRNTCEndResistances = Convert.ToUInt32(GetNodeAttributeValue(node, "LBRNTCEndResistances"));
                uartProtocolParameter.LBRNTCMinOutputRatio = Convert.ToUInt16(GetNodeAttributeValue(node, "LBRNTCMinOutputRatio"));
                uartProtocolParameter.LBRNTCResistancesUpperLimit = Convert.ToUInt32(GetNodeAttributeValue(node, "LBRNTCResistancesUpperLimit"));
                uartProtocolParameter.LBRNTCResistancesLowerLimit = Convert.ToUInt32(GetNodeAttributeValue(node, "LBRNTCResistancesLowerLimit"));
                uartProtocolParameter.LBRNTCMinOutputUpperLimit = Convert.ToUInt16(GetNodeAttributeValue(node, "LBRNTCMinOutputUpperLimit"));
                uartProtocolParameter.LBRNTCMinOutputLowerLimit = Convert.ToUInt16(GetNodeAttributeValue(node, "LBRNTCMinOutputLowerLimit"));
            }
            catch (Exception)
            {
                uartProtocolParameter.LBRNTCResistancesUpperLimit = 0xffffffff;
                uartProtocolParameter.LBRNTCResistancesLowerLimit = 0xffffffff;
                uartProtocolParameter.LBRNTCMinOutputUpperLimit = 0xffff;
                uartProtocolParameter.LBRNTCMinOutputLowerLimit = 0xffff;
                uartProtocolParameter.LBRNTCEnable = 0xff;
                uartProtocolParameter.LBRNTCStartResistances = 0xffffffff;
                uartProtocolParameter.LBRNTCEndResistances = 0xffffffff;
                uartProtocolParameter.LBRNTCMinOutputRatio = 0xffff;
            }
        }
        private void LoadBLXStaticWhiteCCT(UartProtocolParameter uartProtocolParameter, XmlNode node)//2017-04-11
        {
            try
            {
                uartProtocolParameter.LBRSelderelStaticWhiteCCTRatio = Convert.ToUInt16(GetNodeAttributeValue(node, "BLXStaticWhiteCCT"));//BLX defalut CCT
            }
            catch (Exception)
            {
                uartProtocolParameter.LBRSelderelStaticWhiteCCTRatio = 65535;
            }
        }
        private void LoadBLXIntensityFadeTime(UartProtocolParameter uartProtocolParameter, XmlNode node)//2017-07-24
        {
            try
            {
                uartProtocolParameter.LBRIntensityFadeTime = Convert.ToUInt16(GetNodeAttributeValue(node, "BLXIntensityFadeTime"));
            }
            catch (Exception)
            {
                uartProtocolParameter.LBRIntensityFadeTime = 0;
            }
        }
        private void LoadBLXCCTFadeTime(UartProtocolParameter uartProtocolParameter, XmlNode node)//2017-07-24
        {
            try
            {
                uartProtocolParameter.LBRCCTFadeTime = Convert.ToUInt16(GetNodeAttributeValue(node, "BLXCCTFadeTime"));//BLX CCT淡出时间
            }
            catch (Exception)
            {
                uartProtocolParameter.LBRCCTFadeTime = 0;
            }
        }
        private void LoadBLXMaxCCTValue(UartProtocolParameter uartProtocolParameter, XmlNode node)//2017-07-24
        {
            try
            {
                uartProtocolParameter.MaxCCTValue = Convert.ToInt32(GetNodeAttributeValue(node, "BLXMaxCCTValue"));//BLX CCT Range 最大值
            }
            catch (Exception)
            {
                // A file without a BLX CCT maximum loads 7000.
                uartProtocolParameter.MaxCCTValue = 7000;
            }
        }
        private void LoadBLXMinCCTValue(UartProtocolParameter uartProtocolParameter, XmlNode node)//2017-07-24
        {
            try
            {
                uartProtocolParameter.MinCCTValue = Convert.ToInt32(GetNodeAttributeValue(node, "BLXMinCCTValue"));//BLX CCT Range 最小值
            }
            catch (Exception)
            {
                // A file without a BLX CCT minimum loads 1500.
                uartProtocolParameter.MinCCTValue = 1500;
            }
        }
        /// <summary>
        /// Firmware below 6 never stores a minimum dimming ratio, so 65535 is set without looking
        /// at the file. From version 6 on, a missing value also gives 65535.
        /// </summary>
        private void LoadMinDimmingRatio(UartProtocolParameter uartProtocolParameter, XmlNode node)//2017-04-11
        {
            if (uartProtocolParameter.FirmwareVersion >= 6)
            {
                try
                {
                    uartProtocolParameter.MinDimmingRatio = Convert.ToInt32(GetNodeAttributeValue(node, "MinDimmingRatio"));//2017-01-11最小调光百分比 ED驱动
                }
                catch (Exception)
                {
                    uartProtocolParameter.MinDimmingRatio = 65535;//2017-04-11最小调光百分比 ED驱动
                }
            }
            else
            {
                uartProtocolParameter.MinDimmingRatio = 65535;//2017-04-11最小调光百分比 ED驱动
            }
        }
        /// <summary>
        /// Uses the same version-6 rule as LoadMinDimmingRatio. 65535 marks "no mapping stored".
        /// </summary>
        private void LoadMappingValue(UartProtocolParameter uartProtocolParameter, XmlNode node)//2017-04-11
        {
            if (uartProtocolParameter.FirmwareVersion >= 6)
            {
                try
                {
                    uartProtocolParameter.DmxMappingValue = Convert.ToUInt16(GetNodeAttributeValue(node, "DmxAddressMapping"));//DMX映射方式
                }
                catch (Exception)
                {
                    uartProtocolParameter.DmxMappingValue = 65535;//DMX映射方式
                }
            }
            else
            {
                uartProtocolParameter.DmxMappingValue = 65535;//DMX映射方式
            }
        }
        /// <summary>
        /// Restores the custom curve only when DimmingCurve is 3 and the element exists, so
        /// LoadWinlineParameter must run first. The curve has 500 points per channel, with
        /// attribute names built as "Curve" plus the channel number plus the point index.
        /// </summary>
        private void LoadWinlineCustomerDimmingCurve(UartProtocolParameter uartProtocolParameter,XmlDocument doc)
        {
            XmlNode customerCurveNode = doc.SelectSingleNode("Root/customerCurve");
            if (uartProtocolParameter.DimmingCurve == 3 && customerCurveNode != null)
            {
                // The values are first read per channel into a jagged array, then regrouped per
                // point. Each CustomerDimmingCurveInfo holds one point for every channel.
                ushort[][] datas = new ushort[uartProtocolParameter.ChannleNumber][];
                for (int i = 0; i < uartProtocolParameter.ChannleNumber; i++)
                {
                    datas[i] = new ushort[500];
                    for (int j = 0; j < 500; j++)
                    {
                        datas[i][j] = Convert.ToUInt16(GetNodeAttributeValue(customerCurveNode, "Curve" + (i + 1).ToString() + j.ToString()));
                    }
                }
                uartProtocolParameter.CustomerDimmingCurve = new List<CustomerDimmingCurveInfo>();//自定义调光曲线
                // datas[0] assumes at least one channel. With ChannleNumber 0 this index throws.
                for (int j = 0; j < datas[0].Length; j++)
                {
                    CustomerDimmingCurveInfo info = new CustomerDimmingCurveInfo();
                    for (int i = 0; i < uartProtocolParameter.ChannleNumber; i++)
                    {
                        info.SetChannelValue(i + 1, datas[i][j].ToString());
                    }
                    uartProtocolParameter.CustomerDimmingCurve.Add(info);
                }
            }
        }
        private void LoadWinlineParameter(UartProtocolParameter uartProtocolParameter, XmlNode node)
        {
            uartProtocolParameter.DimmingCurve = Convert.ToByte(GetNodeAttributeValue(node, "DimmingCurve"));//调光曲线
            uartProtocolParameter.DimmingMode = Convert.ToByte(GetNodeAttributeValue(node, "DimmingMode"));//调光模式
            uartProtocolParameter.OTPValue = Convert.ToByte(GetNodeAttributeValue(node, "OTP"));//OTP OLP
            // Both arrays are sized from ChannleNumber, which GetConfigurationFromXml reads before
            // calling this method.
            uartProtocolParameter.Current = new int[uartProtocolParameter.ChannleNumber];
            uartProtocolParameter.LoadVoltage = new int[uartProtocolParameter.ChannleNumber];
            for (int i = 0; i < uartProtocolParameter.ChannleNumber; i++)
            {
                uartProtocolParameter.Current[i] = Convert.ToInt32(GetNodeAttributeValue(node, "CH" + (i + 1).ToString() + "Current"));//通路i电流
            }
            for (int i = 0; i < uartProtocolParameter.ChannleNumber; i++)
            {
                uartProtocolParameter.LoadVoltage[i] = Convert.ToInt32(GetNodeAttributeValue(node, "CH" + (i + 1).ToString() + "LoadVoltage"));//通路i负载电压
            }
        }
        /// <summary>
        /// The print settings are optional. A missing part number or flag gives an empty part
        /// number with printing off, and never fails the load.
        /// </summary>
        private void LoadPrintParameter(UartProtocolParameter uartProtocolParameter, XmlNode node)
        {
            try
            {
                uartProtocolParameter.PartNumber = GetNodeAttributeValue(node, "PartNumber");
                uartProtocolParameter.PrintEnableStatus = Convert.ToBoolean(GetNodeAttributeValue(node, "PrintEnableStatus"));
            }
            catch (Exception)
            {
                uartProtocolParameter.PartNumber = "";
                uartProtocolParameter.PrintEnableStatus = false;
            }
        }
        /// <summary>
        /// Sets the level counts by series: 16 and 21 use 4/3, 17 and 23 use 5/5, 25 uses 4/2, and
        /// every other series uses 4/3.
        /// </summary>
        private void LoadLBRParameter(UartProtocolParameter uartProtocolParameter, XmlNode node)
        {
            ushort LBRCurrentLevelCount, LBRCCTLevelCount;
            byte ledSeries = uartProtocolParameter.LedSeries;
            if (ledSeries == 16 || ledSeries == 21)
            {
                LBRCurrentLevelCount = 4;
                LBRCCTLevelCount = 3;
            }
            else if (ledSeries == 17 || ledSeries == 23)
            {
                LBRCurrentLevelCount = 5;
                LBRCCTLevelCount = 5;
            }
            else if (ledSeries == 25)
            {
                LBRCurrentLevelCount = 4;
                LBRCCTLevelCount = 2;
            }
            else
            {
                LBRCurrentLevelCount = 4;
                LBRCCTLevelCount = 3;
            }
            uartProtocolParameter.MaxLBRCCTRatio = Convert.ToInt32(GetNodeAttributeValue(node, "MaxLBRCCTRatio"));//CCTⅠ类最大值
            uartProtocolParameter.MinLBRCCTRatio = Convert.ToInt32(GetNodeAttributeValue(node, "MinLBRCCTRatio"));//CCTⅠ类最小值
            uartProtocolParameter.LBRLevelCurrent = new int[LBRCCTLevelCount];
            uartProtocolParameter.LBRLevelCCTRatio = new int[LBRCurrentLevelCount];
            for (int i = 0; i < uartProtocolParameter.LBRLevelCurrent.Length; i++)
            {
                uartProtocolParameter.LBRLevelCurrent[i] = Convert.ToInt32(GetNodeAttributeValue(node, "Level" + (i + 1).ToString() + "Current"));
            }
            for (int i = 0; i < uartProtocolParameter.LBRLevelCCTRatio.Length; i++)
            {
                uartProtocolParameter.LBRLevelCCTRatio[i] = Convert.ToInt32(GetNodeAttributeValue(node, "Level" + (i + 1).ToString() + "CCTRatio"));
            }
        }
        /// <summary>
        /// Series 28 stores 3 current levels, series 34 asks Model.Common for its count, and all
        /// others store 5.
        /// </summary>
        private void LoadLBRCurrentlevel(UartProtocolParameter uartProtocolParameter, XmlNode node)
        {
            ushort word;
            byte ledSeries = uartProtocolParameter.LedSeries;
            switch (ledSeries)
            {
                case 28:
                    word = 3;
                    break;
                case 34:
                    word = Model.Common.GetMacReadCurrentRegisterNumber(uartProtocolParameter);
                    break;
                default:
                    word = 5;
                    break;
            } 
            uartProtocolParameter.LBRLevelCurrent = new int[word];
            for (int i = 0; i < uartProtocolParameter.LBRLevelCurrent.Length; i++)
            {
                uartProtocolParameter.LBRLevelCurrent[i] = Convert.ToInt32(GetNodeAttributeValue(node, "Level" + (i + 1).ToString() + "Current"));
            }
        }
        /// <summary>
        /// Only series 34 has CCT levels here. For any other series the array is empty and nothing
        /// is read.
        /// </summary>
        private void LoadLBRCCTRatio(UartProtocolParameter uartProtocolParameter, XmlNode node)
        {
            ushort levelCount = 0;
            if(uartProtocolParameter.LedSeries == 34)
            {
                levelCount = Model.Common.GetMacReadCCTRatioRegisterNumber(uartProtocolParameter);
            }
            uartProtocolParameter.LBRLevelCCTRatio = new int[levelCount];
            for (int i = 0; i < uartProtocolParameter.LBRLevelCCTRatio.Length; i++)
            {
                uartProtocolParameter.LBRLevelCCTRatio[i] = Convert.ToInt32(GetNodeAttributeValue(node, "Level" + (i + 1).ToString() + "CCTRatio"));
            }
        }
        private void LoadWinline1CHCurrentParameter(UartProtocolParameter uartProtocolParameter, XmlNode node)
        {
            uartProtocolParameter.LBRLevelCurrent = new int[5];
            uartProtocolParameter.LBRLevelCurrent[0] = Convert.ToInt32(GetNodeAttributeValue(node, "Level1Current"));
        }
        /// <summary>
        /// 255 marks "no minimum dimming ratio in file". Several writers skip the attribute when
        /// they see it.
        /// </summary>
        private void LoadLBRMinimumDimmingRatio(UartProtocolParameter uartProtocolParameter, XmlNode node)//磁保持 最小调光比
        {
            try
            {
                uartProtocolParameter.LBRMinDimmingRatio = Convert.ToInt32(GetNodeAttributeValue(node, "LBRMinDimmingRatio"));//led最小调光比
            }
            catch (Exception)
            {
                uartProtocolParameter.LBRMinDimmingRatio = 255;
            }
        }
        /// <summary>
        /// A missing DimmingToOff loads as 255. Some series writers still write that 255 back out
        /// unchanged.
        /// </summary>
        private void LoadLBRDimmingToOff(UartProtocolParameter uartProtocolParameter, XmlNode node)//磁保持 是否可以关闭输出
        {
            try
            {
                uartProtocolParameter.LBRDimmingToOff = Convert.ToInt32(GetNodeAttributeValue(node, "LBRDimmingToOff"));///磁保持 是否可以关闭输出
            }
            catch (Exception)
            {
                uartProtocolParameter.LBRDimmingToOff = 255;
            }
        }

        /// <summary>
        /// A missing voltage logic loads as 255.
        /// </summary>
        private void LoadMACDimmingVoltageLogic(UartProtocolParameter uartProtocolParameter, XmlNode node)//调光电压逻辑
        {
            try
            {
                uartProtocolParameter.MACDimmingVoltageLogic = Convert.ToInt32(GetNodeAttributeValue(node, "MACDimmingVoltageLogic"));///调光电压逻辑
            }
            catch (Exception)
            {
                uartProtocolParameter.MACDimmingVoltageLogic = 255;
            }
        }

        /// <summary>
        /// A missing dimming mode loads as 255, and CreateLBRDimmingMode then leaves the attribute
        /// out.
        /// </summary>
        private void LoadLBRDimmingMode(UartProtocolParameter uartProtocolParameter, XmlNode node)//2017-03-23
        {
            try
            {
                uartProtocolParameter.LBRDimmingMode = Convert.ToUInt16(GetNodeAttributeValue(node, "LBRDimmingMode"));//调光模式
            }
            catch (Exception)
            {
                uartProtocolParameter.LBRDimmingMode = 255;
            }
        }
        #endregion

        #region 打开配置文件
        /// <summary>
        /// Opens a product file. Full-control access for the current user is added to the file first.
        /// Any failure there, such as a missing file or no right to change its ACL, is rethrown as an
        /// ArgumentException before loading is tried; a platform without file ACLs skips the step.
        /// A file that will not load is rethrown as an ArgumentException too.
        /// </summary>
        private XmlDocument OpenXML(string filePath)
        {
            //打开配置文件
            try
            {
                AddAccessRult(filePath);
            }
            catch (PlatformNotSupportedException)
            {
            }
            catch (Exception e)
            {
                throw new ArgumentException(e.Message);
            }
            XmlDocument xmlDoc = new XmlDocument();
           
             try
             {
                   xmlDoc.Load(filePath);
             }
             catch (Exception e)
             {
                throw new ArgumentException(e.Message);
            }  
            return xmlDoc;
        }
        #endregion
        #region 打开配置文件
        /// <summary>
        /// Opens the application settings file. If the file is missing it is created with defaults.
        /// If it will not parse it is deleted and recreated. Every Get/Set settings method goes
        /// through here, so a corrupt file silently loses every stored setting.
        /// </summary>
        private XmlDocument OpenXML()
        {
            // Setting Path here, inside the property getter, is what later Save(Path) calls in
            // this class depend on. They only write to the right place after this method has run.
            Path = ConfigFilePath;
            if (String.IsNullOrWhiteSpace(Path))
            {
                Path = Application.StartupPath;
                Path.TrimEnd(new char[] { '/' });
                Path = Path + "/" + FileName;
            }
            // A missing settings file is created with all default nodes before the ACL change.
            // That way AddAccessRult always has a file to work on.
            if (!File.Exists(Path))
            {
                CreatDefaultXml();//2016年12月14日 16:35:59
            }
            try
            {
                // An ACL failure here is ignored, so settings can still be read from a location
                // where the permissions cannot be changed.
                AddAccessRult(Path);
            }
            catch (Exception)
            {

            }
            XmlDocument xmlDoc = new XmlDocument();
           
           try
            {
               
            xmlDoc.Load(Path);
           }
            catch (Exception)
            {
                if (System.IO.File.Exists(Path))
                {
                    System.IO.File.Delete(Path);
                }
                // After a parse failure the file is rebuilt from defaults and loaded again. If the
                // rebuilt file also fails to load, that exception reaches the caller.
                CreatDefaultXml();
                xmlDoc.Load(Path);
            } 
            return xmlDoc;
        }
        #endregion
        #region 获取和设置XML节点属性的值
        /// <summary>
        /// Throws when the node has no attribute collection, which happens for a null-free
        /// non-element node. A missing attribute on an element gives a null indexer result, and
        /// reading .Value from it throws. That exception is what the many try/catch fallbacks above
        /// depend on.
        /// </summary>
        private String GetNodeAttributeValue(XmlNode node, String attKey)
        {
            XmlAttributeCollection attCollection = node.Attributes;
            if (attCollection == null)
            {
                throw new Exception(attKey + "attribute is null");
            }
            // Returns the raw attribute string. Callers convert it, and a conversion failure is
            // what the tolerant loaders catch.
            return attCollection[attKey].Value;
        }
        /// <summary>
        /// Only changes an attribute that already exists. It never adds one, so a missing attribute
        /// throws.
        /// </summary>
        private void SetNodeAttributeValue(XmlNode node, String attKey, String value)
        {
            XmlAttributeCollection attCollection = node.Attributes;
            if (attCollection == null)
            {
                throw new Exception(attKey + "attribute is null");
            }
            attCollection[attKey].Value = value;
        }
        #endregion
        #region 配置密码
        /// <summary>
        /// 从XML获取控制密码
        /// </summary>
        /// <returns></returns>
        public String GetPwmFormXml()
        {
            // Any failure, such as a missing pwm node or attribute, is reported only as a generic
            // load error.
            try
            {
                XmlDocument xmlDoc = OpenXML();
                //1密码PWM
                XmlNode pwmNode = xmlDoc.SelectSingleNode("Root/pwm");
                return GetNodeAttributeValue(pwmNode, "pwmValue");
            }
            catch (Exception)
            {
                throw (new Exception("Load Configuration Error"));
            }
        }
        /// <summary>
        /// 将控制密码保存到XML
        /// </summary>
        /// <param name="pwmValue"></param>
        public void SetPwmToXml(String pwmValue)
        {
            // Saves to ConfigFilePath, the same path OpenXML sets, so the value read and the value
            // written refer to one file.
            try
            {
                XmlDocument xmlDoc = OpenXML();
                //1密码PWM
                XmlNode pwmNode = xmlDoc.SelectSingleNode("Root/pwm");
                SetNodeAttributeValue(pwmNode, "pwmValue", pwmValue);
                xmlDoc.Save(ConfigFilePath);
            }
            catch (Exception)
            {
                throw (new Exception("Save Password Error"));
            }
        }
        #endregion
        #region 配置打印机信息
        /// <summary>
        /// 创建标签打印机名称  2016年12月16日 17:15:21
        /// </summary>
        public void CreatePrinterName()
        {
            XmlDocument xmlDoc = OpenXML();
            XmlNode printerNameNode = xmlDoc.SelectSingleNode("Root/printerName");
            if (printerNameNode == null)
            {
                XmlNode root = xmlDoc.SelectSingleNode("Root");
                XmlElement printerName = xmlDoc.CreateElement("printerName");
                printerName.SetAttribute("printerName", "");
                root.AppendChild(printerName);
            }
            else
            {
                SetNodeAttributeValue(printerNameNode, "printerName", "");
            }
            xmlDoc.Save(Path);
        }
        /// <summary>
        /// 获取标签打印机名称  2016年12月16日 17:16:01
        /// </summary>
        /// <returns></returns>
        public String GetPrinterName()
        {
            try
            {
                XmlDocument xmlDoc = OpenXML();
                XmlNode pwmNode = xmlDoc.SelectSingleNode("Root/printerName");
                return GetNodeAttributeValue(pwmNode, "printerName");
            }
            catch (Exception)
            {
                throw (new Exception("Load Configuration Error"));
            }
        }
        /// <summary>
        /// 设置标签打印机名称  2016年12月16日 17:16:26
        /// </summary>
        /// <param name="printerName"></param>
        public void SetPrinterNameToXML(String printerName)
        {
            try
            {
                XmlDocument xmlDoc = OpenXML();
                XmlNode pwmNode = xmlDoc.SelectSingleNode("Root/printerName");
                SetNodeAttributeValue(pwmNode, "printerName", printerName);
                xmlDoc.Save(ConfigFilePath);
            }
            catch (Exception)
            {
                throw (new Exception("Save Printer Info Error"));
            }
        }

        /// <summary>
        /// 创建打印标签大小 2016年12月27日 18:20:40
        /// </summary>
        public void CreatePrintingLableSize()
        {
            XmlDocument xmlDoc = OpenXML();
            XmlNode printerNameNode = xmlDoc.SelectSingleNode("Root/PrintingLableSize");
            if (printerNameNode == null)
            {
                XmlNode root = xmlDoc.SelectSingleNode("Root");
                XmlElement printLableSize = xmlDoc.CreateElement("PrintingLableSize");
                printLableSize.SetAttribute("PrintingLableSize", "0");
                root.AppendChild(printLableSize);
            }
            else
            {
                SetNodeAttributeValue(printerNameNode, "PrintingLableSize", "0");
            }
            xmlDoc.Save(Path);
        }
        /// <summary>
        /// 获取打印标签大小 2016年12月27日 18:20:54
        /// </summary>
        /// <returns></returns>
        public int GetPrintingLableSize()
        {
            try
            {
                XmlDocument xmlDoc = OpenXML();
                XmlNode pwmNode = xmlDoc.SelectSingleNode("Root/PrintingLableSize");
                return Convert.ToInt32(GetNodeAttributeValue(pwmNode, "PrintingLableSize"));
            }
            catch (Exception)
            {
                // A missing or unreadable label size is repaired in the file and reported as 0
                // instead of an error.
                CreatePrintingLableSize();
                return 0;
            }
        }
        /// <summary>
        /// 设置打印标签大小 2016年12月27日 18:21:03
        /// </summary>
        /// <param name="printingLableSize"></param>
        public void SetPrintingLableSizeToXML(int printingLableSize)
        {
            try
            {
                XmlDocument xmlDoc = OpenXML();
                XmlNode pwmNode = xmlDoc.SelectSingleNode("Root/PrintingLableSize");
                SetNodeAttributeValue(pwmNode, "PrintingLableSize", printingLableSize.ToString());
                xmlDoc.Save(ConfigFilePath);
            }
            catch (Exception)
            {
                throw (new Exception("Save Printing Lable Size Info Error"));
            }
        }

        /// <summary>
        /// 创建标签信息  2016年12月14日 17:12:12
        /// </summary>
        public void CreateLableInfo()
        {
            XmlDocument xmlDoc = OpenXML();
            XmlNode lableInfoNode = xmlDoc.SelectSingleNode("Root/LableInfo");
            if (lableInfoNode == null)
            {
                XmlNode root = xmlDoc.SelectSingleNode("Root");
                XmlElement lableInfo = xmlDoc.CreateElement("LableInfo");
                lableInfo.SetAttribute("LableDate", DateTime.Now.ToShortDateString());
                lableInfo.SetAttribute("SerialNumber", "0");
                root.AppendChild(lableInfo);
            }
            else
            {
                SetNodeAttributeValue(lableInfoNode, "LableDate",System.DateTime.Now.ToShortDateString());
                SetNodeAttributeValue(lableInfoNode, "SerialNumber", "0");
            }
            xmlDoc.Save(Path);
        }
        /// <summary>
        /// 获取序列化 2016年12月15日 10:52:21
        /// </summary>
        /// <returns></returns>
        public int GetSerialNumber()
        {
            try
            {
                int serialNumber;
                XmlDocument xmlDoc = OpenXML();
                XmlNode pwmNode = xmlDoc.SelectSingleNode("Root/LableInfo");
                if (!GetNodeAttributeValue(pwmNode, "LableDate").Equals(System.DateTime.Now.ToShortDateString()))
                {
                    // CreateLableInfo opens and saves its own copy of the file. The pwmNode held
                    // here is not used again afterwards.
                    CreateLableInfo();
                    serialNumber = 0;
                }
                else
                {
                    serialNumber = Convert.ToInt32(GetNodeAttributeValue(pwmNode, "SerialNumber"));
                }
                return serialNumber;
            }
            catch (Exception)
            {
                throw (new Exception("Read Serial Number Error"));
            }
        }
        /// <summary>
        /// 设置序列化
        /// </summary>
        /// <param name="serialNumber"></param>
        public void SetSerialNumber(int serialNumber)
        {
            try
            {
                XmlDocument xmlDoc = OpenXML();
                XmlNode pwmNode = xmlDoc.SelectSingleNode("Root/LableInfo");
                SetNodeAttributeValue(pwmNode, "SerialNumber", serialNumber.ToString());
                xmlDoc.Save(ConfigFilePath);
            }
            catch (Exception)
            {
                throw (new Exception("Save Serial Number Error"));
            }
        }
        #endregion
        #region 配置串口
        /// <summary>
        /// Fallback port used when the settings file has no portconfig node. Its 115200 baud is not
        /// the 19200 that CreatDefaultXml writes.
        /// </summary>
        private SerialPort CreatDefaultCom()
        {
            serialPort = new SerialPort();
            serialPort.PortName = "COM1";
            serialPort.Parity = Parity.None;
            serialPort.BaudRate = 115200;
            serialPort.DataBits = 8;
            serialPort.StopBits = StopBits.One;
            return serialPort;
        }
        /// <summary>
        /// 从XML中获取串口配置信息
        /// </summary>
        /// <returns></returns>
        public SerialPort GetPortConfig()
        {
            if (serialPort == null)
            {
                try
                {
                    XmlDocument xmlDoc = OpenXML();
                    XmlNode portConfigNode = xmlDoc.SelectSingleNode("Root/portconfig");
                    if (portConfigNode != null)
                    {
                        serialPort = new SerialPort();
                        serialPort.PortName = GetNodeAttributeValue(portConfigNode, "portname");
                        // Parity and stop bits are stored as the numeric enum values, matching
                        // what CreatDefaultXml and SavePortConfig write.
                        serialPort.Parity = (Parity)Convert.ToInt32(GetNodeAttributeValue(portConfigNode, "parity"));
                        serialPort.BaudRate = Convert.ToInt32(GetNodeAttributeValue(portConfigNode, "baudrate"));
                        serialPort.DataBits = Convert.ToInt32(GetNodeAttributeValue(portConfigNode, "databits"));
                        serialPort.StopBits = (StopBits)Convert.ToInt32(GetNodeAttributeValue(portConfigNode, "stopbits"));
                        return serialPort;
                    }
                   return CreatDefaultCom();
                }
                catch (Exception)
                {
                    return null;
                }
            }
            else
            {
                return serialPort;
            }
        }
        /// <summary>
        /// 将串口配置保存到XML
        /// </summary>
        /// <param name="portName"></param>
        public void SavePortConfig(string portName)
        {
            SavePortConfig(portName, (int)serialPort.Parity, serialPort.BaudRate, serialPort.DataBits,(int)serialPort.StopBits);
        }
       
        /// <summary>
        /// 将串口配置保存到XML
        /// </summary>
        /// <param name="portName"></param>
        public void SavePortConfig(string portName, int baudRate)
        {
            SavePortConfig(portName, (int)serialPort.Parity, baudRate, serialPort.DataBits, (int)serialPort.StopBits);
        }
       
        /// <summary>
        /// 将串口配置保存到XML
        /// </summary>
        /// <param name="portName"></param>
        
        public void SavePortConfig(XmlDocument xmlDoc, string portName, int parity, int baudRate, int dataBits, int stopBits)
        {
            XmlNode portConfigNode = xmlDoc.SelectSingleNode("Root/portconfig");
            if (portConfigNode != null)
            {
                SetNodeAttributeValue(portConfigNode, "portname", portName);
                SetNodeAttributeValue(portConfigNode, "parity", parity.ToString());
                SetNodeAttributeValue(portConfigNode, "baudrate", baudRate.ToString());
                SetNodeAttributeValue(portConfigNode, "databits", dataBits.ToString());
                SetNodeAttributeValue(portConfigNode, "stopbits", stopBits.ToString());
            }
            else
            {
                XmlElement portconfig = xmlDoc.CreateElement("portconfig");
                XmlNode root = xmlDoc.SelectSingleNode("Root");
                portconfig.SetAttribute("portname", portName);
                portconfig.SetAttribute("parity", parity.ToString());
                portconfig.SetAttribute("baudrate", baudRate.ToString());
                portconfig.SetAttribute("databits", dataBits.ToString());
                portconfig.SetAttribute("stopbits", stopBits.ToString());
                root.AppendChild(portconfig);
            }
        }
        /// <summary>
        /// 将串口配置保存到XML
        /// </summary>
        /// <param name="portName"></param>
        public void SavePortConfig(string portName, int parity, int baudRate, int dataBits, int stopBits)
        {
            if (portName == null)
            {
                return;
            }
            XmlDocument xmlDoc = OpenXML();
            SavePortConfig(xmlDoc, portName, parity, baudRate, dataBits, stopBits);
            xmlDoc.Save(Path);
            // Clearing the cache is what makes new settings take effect. Without it, GetPortConfig
            // would keep returning the old port.
            serialPort = null;
        }
        #endregion
        #region 通信协议
        /// <summary>
        /// 获取通信协议 2016年12月10日 16:57:58
        /// </summary>
        public CommunicationProtocol GetCommunicationProtocol()
        {
            XmlDocument xmlDoc = OpenXML();
            XmlNode protocolNode = xmlDoc.SelectSingleNode("Root/protocol");
            CommunicationProtocol result;
            if (protocolNode != null)
            {
                try
                {
                    String protocol = GetNodeAttributeValue(protocolNode, "Type");
                    result = CommunicationProtocol.UartProtocol; 
                }
                catch (Exception)
                {
                    result = CommunicationProtocol.UartProtocol; 
                }
                return result;
            }
            else
            {
                return CommunicationProtocol.UartProtocol;
            }
        }
        /// <summary>
        /// 保存所用的通信协议 2016年12月12日 10:32:49
        /// </summary>
        /// <param name="protocol"></param>
        public void SaveCommunicationProtocol(CommunicationProtocol protocol)
        {
            // Any protocol value is stored as "uart", the only string this method writes.
            String protocolStr = "uart";
            switch (protocol)
            {
                case CommunicationProtocol.UartProtocol:
                    protocolStr = "uart";
                    break;
              
            }
            XmlDocument xmlDoc = OpenXML();
            XmlNode protocolNode = xmlDoc.SelectSingleNode("Root/protocol");
            if (protocolNode == null)
            {
                XmlNode root = xmlDoc.SelectSingleNode("Root");
                protocolNode = xmlDoc.CreateElement("protocol");
                // The attribute is built by hand here because SetNodeAttributeValue cannot add an
                // attribute that is missing.
                XmlAttribute att = xmlDoc.CreateAttribute("Type");
                att.InnerText = protocolStr;
                protocolNode.Attributes.Append(att);
                root.AppendChild(protocolNode);
            }
            else
            {
                SetNodeAttributeValue(protocolNode, "Type",protocolStr);
            }
            xmlDoc.Save(Path);
        }
        #endregion
        #region ProgrammerType
        /// <summary>
        /// Only 0 and 1 are accepted as programmer types. Anything else, including a missing node,
        /// a missing attribute or a value that is not a byte, reads as 0.
        /// </summary>
        public byte GetProgrammerType()
        {
            XmlDocument xmlDoc = OpenXML();
            XmlNode protocolNode = xmlDoc.SelectSingleNode("Root/programmerType");
            if (protocolNode != null)
            {
                try
                {
                    byte programmerType = Convert.ToByte(GetNodeAttributeValue(protocolNode, "Type"));
                    if (programmerType != 0 && programmerType != 1)
                    {
                        return 0;
                    }
                    return programmerType;
                }
                catch (Exception)
                {
                    return 0;
                }
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Stores the value unchecked. A value other than 0 or 1 is saved as given but reads back
        /// as 0.
        /// </summary>
        public void SaveProgrammerType(byte programmerType)
        {
            XmlDocument xmlDoc = OpenXML();
            XmlNode programmerTypeNode = xmlDoc.SelectSingleNode("Root/programmerType");
            if (programmerTypeNode == null)
            {
                XmlNode root = xmlDoc.SelectSingleNode("Root");
                programmerTypeNode = xmlDoc.CreateElement("programmerType");
                XmlAttribute att = xmlDoc.CreateAttribute("Type");
                att.InnerText = programmerType.ToString();
                programmerTypeNode.Attributes.Append(att);
                root.AppendChild(programmerTypeNode);
            }
            else
            {
                SetNodeAttributeValue(programmerTypeNode, "Type", programmerType.ToString());
            }
            xmlDoc.Save(Path);
        }
        #endregion
    }
}

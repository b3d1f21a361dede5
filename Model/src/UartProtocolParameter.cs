/*
 * Holds the settings that the UART protocol methods read from and write to a driver, as one
 * mutable object that reads fill and writes consume. Most members are plain auto-properties,
 * grouped by driver family, and many come as a value with UpperLimit/LowerLimit or Max/Min
 * companions that nothing here checks against each other. Fixed label lists are paired by index
 * with a value list of the same prefix: entry i of a ...List corresponds to entry i of its
 * ...ValueList. Each list getter builds a new array on every call, so editing a returned array
 * changes nothing stored. ComandList accumulates copies of exchanged frames.
 */
using System;
using System.Collections.Generic;

namespace Model
{
    /// <summary>
    /// As a reference type, one instance passed through the read, write and WriteAllParameter calls
    /// keeps every change each step makes. Numeric properties start at 0 and arrays, strings and
    /// lists start at null until assigned.
    /// </summary>
    public class UartProtocolParameter : DeviceParameter
    {
        /// <summary>
        /// CommunicationBaudRate is not read or changed by CheckChangeCommunicationBaudrate, which
        /// works with the programmer-to-driver rate through its own calls.
        /// </summary>
        public int CommunicationBaudRate
        {
            get;
            set;
        }

        //Basic parameter
        public byte ProgrammerType
        {
            get;
            set;
        }

        /// <summary>
        /// Stored as a byte, so the value is limited to 0–255.
        /// </summary>
        public byte ChannleNumber
        {
            get;
            set;
        }

        public ushort FirmwareVersion
        {
            get;
            set;
        }

        /// <summary>
        /// LedSeries picks the branch in ReadAllCustomerCurveParameter and
        /// WriteAllCustomerCurveParameter; only G2_SERIES and DMX_SERIES lead to any device traffic
        /// there.
        /// </summary>
        public Byte LedSeries
        {
            get;
            set;
        }

        /// <summary>
        /// DriverTypeInfo is the second filter for customer-curve transfers: G2 accepts three
        /// driver types and DMX only DMX_SERIES_AD010A_4CH. If it does not match LedSeries, those
        /// calls do nothing.
        /// </summary>
        public byte DriverTypeInfo
        {
            get;
            set;
        }

        public byte ChannelOutputFlag
        {
            get;
            set;
        }

        public ushort MaxPower
        {
            get;
            set;
        }

        public ushort MaxLoadVoltage
        {
            get;
            set;
        }

        public ushort MinLoadVoltage
        {
            get;
            set;
        }

        public int MaxSetCurrent
        {
            get;
            set;
        }

        public int MinSetCurrent
        {
            get;
            set;
        }

        #region DC2DC
        public int MinDimmingRatio
        {
            get;
            set;
        }

        public int MaxLBRCCTRatio
        {
            get;
            set;
        }

        public int MinLBRCCTRatio
        {
            get;
            set;
        }

        public int MaxCCTValue
        {
            get;
            set;
        }

        public int MinCCTValue
        {
            get;
            set;
        }

        /// <summary>
        /// Both level arrays are null until assigned, and no length is enforced here, so code that
        /// indexes them must check for null and size first.
        /// </summary>
        public int[] LBRLevelCurrent
        {
            get;
            set;
        }

        public int[] LBRLevelCCTRatio
        {
            get;
            set;
        }

        public int LBRMinDimmingRatio
        {
            get;
            set;
        }

        /// <summary>
        /// Ten labels from "1%" to "10%", paired by index with the ten DIMMING_RATIO constants. For
        /// example, index 4 shows "5%" and maps to DIMMING_RATIO_5.
        /// </summary>
        public string[] LBRMinDimmingRatioList
        {
            get
            {
                return new string[]
                {
                    "1%",
                    "2%",
                    "3%",
                    "4%",
                    "5%",
                    "6%",
                    "7%",
                    "8%",
                    "9%",
                    "10%"
                };
            }
        }

        /// <summary>
        /// Returned as a byte array, unlike most value lists here, which are ushort arrays.
        /// </summary>
        public byte[] LBRMinDimmingRatioValueList
        {
            get
            {
                return new byte[] {
                    AppProtocolDefine.DimmingRatio.DIMMING_RATIO_1,
                    AppProtocolDefine.DimmingRatio.DIMMING_RATIO_2,
                    AppProtocolDefine.DimmingRatio.DIMMING_RATIO_3,
                    AppProtocolDefine.DimmingRatio.DIMMING_RATIO_4,
                    AppProtocolDefine.DimmingRatio.DIMMING_RATIO_5,
                    AppProtocolDefine.DimmingRatio.DIMMING_RATIO_6,
                    AppProtocolDefine.DimmingRatio.DIMMING_RATIO_7,
                    AppProtocolDefine.DimmingRatio.DIMMING_RATIO_8,
                    AppProtocolDefine.DimmingRatio.DIMMING_RATIO_9,
                    AppProtocolDefine.DimmingRatio.DIMMING_RATIO_10,
                };
            }
        }

        public int LBRDimmingToOff
        {
            get;
            set;
        }

        /// <summary>
        /// LBRDimmingMode holds a raw ushort; nothing here checks that it is one of the values in
        /// LBRDimmingModeValueList or LBRSelderelDimmingModeValueList.
        /// </summary>
        public ushort LBRDimmingMode
        {
            get;
            set;
        }

        /// <summary>
        /// Three labels, paired by index with LBRDimmingModeValueList: index 0 "Static White" maps
        /// to STATIC_WHITE.
        /// </summary>
        public string[] LBRDimmingModeList
        {
            get
            {
                return new string[]
                {
                    "Static White",
                    "Warm Dimming",
                    "Tunable White"
                };
            }
        }

        public ushort[] LBRDimmingModeValueList
        {
            get
            {
                return new ushort[] {
                    AppProtocolDefine.DimmingMode.STATIC_WHITE, 
                    AppProtocolDefine.DimmingMode.WARM_DIMMING, 
                    AppProtocolDefine.DimmingMode.TUNABLE_WHITE
                };
            }
        }

        /// <summary>
        /// The first three entries match LBRDimmingModeList, and "Flex" is added at index 3, so
        /// indices 0–2 mean the same thing in both lists.
        /// </summary>
        public string[] LBRSelderelDimmingModeList
        {
            get
            {
                return new string[]
                {
                    "Static White",
                    "Warm Dimming",
                    "Tunable White",
                    "Flex"
                };
            }
        }

        public ushort[] LBRSelderelDimmingModeValueList
        {
            get
            {
                return new ushort[] {
                    AppProtocolDefine.DimmingMode.STATIC_WHITE, 
                    AppProtocolDefine.DimmingMode.WARM_DIMMING, 
                    AppProtocolDefine.DimmingMode.TUNABLE_WHITE,
                    AppProtocolDefine.DimmingMode.FLEX
                };
            }
        }

        /// <summary>
        /// Starts at "Warm Dimming", so index 0 here maps to WARM_DIMMING, not STATIC_WHITE as in
        /// the LBR lists. An index cannot be carried between these list families; match by value
        /// instead.
        /// </summary>
        public string[] EVVANEXDimmingModeList
        {
            get
            {
                return new string[]
                {
                    "Warm Dimming",
                    "Tunable White",
                    "Flex"
                };
            }
        }

        public ushort[] EVVANEXDimmingModeValueList
        {
            get
            {
                return new ushort[] {
                    AppProtocolDefine.DimmingMode.WARM_DIMMING,
                    AppProtocolDefine.DimmingMode.TUNABLE_WHITE,
                    AppProtocolDefine.DimmingMode.FLEX
                };
            }
        }

        public ushort LBROutputChannelEnable
        {
            get;
            set;
        }

        /// <summary>
        /// Same labels and the same three OutputChannelEnable constants as
        /// G2OutputChannelEnableList and its value list.
        /// </summary>
        public string[] LBROutputChannelEnableList
        {
            get
            {
                return new string[]
                {
                    "Warm and Cool",
                    "Warm",
                    "Cool"
                };
            }
        }

        public ushort[] LBROutputChannelEnableValueList
        {
            get
            {
                return new ushort[] {
                    AppProtocolDefine.OutputChannelEnable.ALL_TRUE, 
                    AppProtocolDefine.OutputChannelEnable.WARM_ONLY, 
                    AppProtocolDefine.OutputChannelEnable.COOL_ONLY
                };
            }
        }

        /// <summary>
        /// These bounds sit beside LBROtpValue, but this class does not check LBROtpValue against
        /// them.
        /// </summary>
        public byte LBRSetMaxOTPValue
        {
            get;
            set;
        }

        public byte LBRSetMinOTPValue
        {
            get;
            set;
        }

        public byte LBROtpValue
        {
            get;
            set;
        }

        public byte LBRDimmingCurve
        {
            get;
            set;
        }

        /// <summary>
        /// Has no matching value list in this class. Its three labels match the first three entries
        /// of DimmingCurveList, without "Customer".
        /// </summary>
        public string[] LBRDimmingCurveList
        {
            get
            {
                return new string[]
                {
                    "Logarithmic",
                    "Linear",
                    "Square"
                };
            }
        }

        public ushort LBRCCTFrequency
        {
            get;
            set;
        }

        public ushort LBRSelderelStaticWhiteCCTRatio
        {
            get;
            set;
        }

        public uint LBRIntensityFadeTime
        {
            get;
            set;
        }

        public uint LBRCCTFadeTime
        {
            get;
            set;
        }

        /// <summary>
        /// The four LBR voltages use the same off/on/minimum/maximum shape as the CVCC voltages
        /// that WriteCVCCDimmingVoltageRange sends, but that method reads only the CVCC fields.
        /// </summary>
        public ushort LBRLightOffVoltage
        {
            get;
            set;
        }

        public ushort LBRLightOnVoltage
        {
            get;
            set;
        }

        public ushort LBRDimmingMinimumVoltage
        {
            get;
            set;
        }

        public ushort LBRDimmingMaximumVoltage
        {
            get;
            set;
        }

        /// <summary>
        /// The Set bounds are stored independently of the four voltages above; no ordering such as
        /// minimum ≤ maximum is enforced here.
        /// </summary>
        public ushort LBRSetMaxDimmingVoltage
        {
            get;
            set;
        }

        public ushort LBRSetMinDimmingVoltage
        {
            get;
            set;
        }

        public byte LBROTPEnable
        {
            get;
            set;
        }

        public byte LBROTPMaxSetTemperature
        {
            get;
            set;
        }

        public byte LBROTPMinSetTemperature
        {
            get;
            set;
        }

        /// <summary>
        /// The OTP minimum-output limits and LBROTPMinOutputRatio are separate ushorts; this class
        /// does not clamp the ratio to the limits.
        /// </summary>
        public ushort LBROTPMinOutputUpperLimit
        {
            get;
            set;
        }

        public ushort LBROTPMinOutputLowerLimit
        {
            get;
            set;
        }

        public byte LBROTPStartTemperature
        {
            get;
            set;
        }

        public byte LBROTPEndTemperature
        {
            get;
            set;
        }

        public ushort LBROTPMinOutputRatio
        {
            get;
            set;
        }

        public byte LBRNTCEnable
        {
            get;
            set;
        }

        /// <summary>
        /// NTC resistance fields are uint, unlike the ushort output-ratio fields beside them, so
        /// the two cannot share one range.
        /// </summary>
        public uint LBRNTCResistancesUpperLimit
        {
            get;
            set;
        }

        public uint LBRNTCResistancesLowerLimit
        {
            get;
            set;
        }

        public ushort LBRNTCMinOutputUpperLimit
        {
            get;
            set;
        }

        public ushort LBRNTCMinOutputLowerLimit
        {
            get;
            set;
        }

        public uint LBRNTCStartResistances
        {
            get;
            set;
        }

        public uint LBRNTCEndResistances
        {
            get;
            set;
        }

        public ushort LBRNTCMinOutputRatio
        {
            get;
            set;
        }
        #endregion

        #region DC2DC
        /// <summary>
        /// DimmingMode pairs with DimmingModeList and DimmingModeValueList below, whose values are
        /// the literals 1 to 3.
        /// </summary>
        public ushort DimmingMode
        {
            get;
            set;
        }

        public byte DimmingCurve
        {
            get;
            set;
        }

        public byte OTPValue
        {
            get;
            set;
        }

        /// <summary>
        /// Current and LoadVoltage are null until assigned and have no enforced length.
        /// </summary>
        public int[] Current
        {
            get;
            set;
        }

        public int[] LoadVoltage
        {
            get;
            set;
        }

        /// <summary>
        /// The list is null on a new object, so it must be created before any curve entry is added.
        /// </summary>
        public List<CustomerDimmingCurveInfo> CustomerDimmingCurve
        {
            get;
            set;
        }
        #endregion

        public ushort DmxStartAddress
        {
            get;
            set;
        }

        public ushort DmxMode
        {
            get;
            set;
        }

        /// <summary>
        /// DmxDeviceLabelLen is a separate byte kept beside the string. Nothing here keeps it equal
        /// to DmxDeviceLabel.Length, and as a byte it cannot exceed 255.
        /// </summary>
        public string DmxDeviceLabel
        {
            get;
            set;
        }

        public byte DmxDeviceLabelLen
        {
            get;
            set;
        }

        public int DmxDeviceId
        {
            get;
            set;
        }

        /// <summary>
        /// The three DMX level arrays are null until assigned, with no length tied to DmxMode or
        /// the channel count.
        /// </summary>
        public ushort[] Dmx16BitPowerOnLevel
        {
            get;
            set;
        }

        public ushort[] Dmx8BitPowerOnLevel
        {
            get;
            set;
        }

        public ushort[] DmxSignallostOutputLevel
        {
            get;
            set;
        }

        public ushort DmxMappingValue
        {
            get;
            set;
        }

        /// <summary>
        /// DmxAddressMappingValue and DmxOutputStatus are raw byte arrays with no enforced length.
        /// </summary>
        public byte[] DmxAddressMappingValue
        {
            get;
            set;
        }

        public byte[] DmxOutputStatus
        {
            get;
            set;
        }

        public ushort DmxOVPValue
        {
            get;
            set;
        }

        public string PartNumber
        {
            get;
            set;
        }

        public bool PrintEnableStatus
        {
            get;
            set;
        }

        /// <summary>
        /// Four labels, paired by index with DimmingCurveValueList: index 3 "Customer" maps to
        /// DimmingCurve.CUSTOMER.
        /// </summary>
        public string[] DimmingCurveList
        {
            get
            {
                return new string[]
                {
                    "Logarithmic",
                    "Linear",
                    "Square",
                    "Customer"
                };
            }
        }

        public ushort[] DimmingCurveValueList
        {
            get
            {
                return new ushort[] 
                {
                   AppProtocolDefine.DimmingCurve.LOGARITHMIC,
                   AppProtocolDefine.DimmingCurve.LINEAR,
                   AppProtocolDefine.DimmingCurve.SQUARE,
                   AppProtocolDefine.DimmingCurve.CUSTOMER
                };
            }
        }

        /// <summary>
        /// The order differs from LBRDimmingModeList: here index 0 is "Warm Dimming" and "Static
        /// White" comes last.
        /// </summary>
        public string[] DimmingModeList
        {
            get
            {
                return new string[]
                {
                    "Warm Dimming",
                    "Tunable White",
                    "Static White"
                };
            }
        }

        /// <summary>
        /// Uses the literals 1, 2 and 3 instead of DimmingMode constants, so "Warm Dimming" maps to
        /// 1 and "Static White" to 3.
        /// </summary>
        public ushort[] DimmingModeValueList
        {
            get
            {
                return new ushort[] {
                    1,
                    2,
                    3
                };
            }
        }

        /// <summary>
        /// Two labels with no value list; this class defines no mapping from a label to the ushort
        /// DmxMode.
        /// </summary>
        public string[] DmxModeList
        {
            get
            {
                return new string[] { 
                    "8CH_RGBW_16BIT", "4CH_RGBW_8BIT"
                };
            }
        }

        public ushort DMXDimmingCurve
        {
            get;
            set;
        }

        /// <summary>
        /// The DMX customer-curve bounds and maximum count sit beside DMXCustomerCurveData; nothing
        /// here checks the array's length or contents against them.
        /// </summary>
        public ushort DMXCustomerCurveMaxValue
        {
            get;
            set;
        }

        public ushort DMXCustomerCurveMinValue
        {
            get;
            set;
        }

        public ushort DMXCustomerCurverMaxNumber
        {
            get;
            set;
        }

        public ushort[] DMXCustomerCurveData
        {
            get;
            set;
        }

        public byte DMXOTPEnable
        {
            get;
            set;
        }

        public byte DMXOTPMaxSetTemperature
        {
            get;
            set;
        }

        public byte DMXOTPMinSetTemperature
        {
            get;
            set;
        }

        /// <summary>
        /// The OTP minimum-output limits and DMXOTPMinOutputRatio are stored independently, with no
        /// clamping.
        /// </summary>
        public ushort DMXOTPMinOutputUpperLimit
        {
            get;
            set;
        }

        public ushort DMXOTPMinOutputLowerLimit
        {
            get;
            set;
        }

        public byte DMXOTPStartTemperature
        {
            get;
            set;
        }

        public byte DMXOTPEndTemperature
        {
            get;
            set;
        }

        public ushort DMXOTPMinOutputRatio
        {
            get;
            set;
        }
        
        /// <summary>
        /// DMXOLPValue and its limits are separate ushorts, with no check between them.
        /// </summary>
        public ushort DMXOLPValueUpperLimit
        {
            get;
            set;
        }

        public ushort DMXOLPValueLowerLimit
        {
            get;
            set;
        }

        public ushort DMXOLPValue
        {
            get;
            set;
        }

        public int CalibrationMode
        {
            get;
            set;
        }

        public int CalibrationType
        {
            get;
            set;
        }

        public int CalibrationData
        {
            get;
            set;
        }

        public int CalibrationLoadVoltage
        {
            get;
            set;
        }

        /// <summary>
        /// CalibrationAllData is null until assigned, while the single-value calibration fields
        /// above start at 0.
        /// </summary>
        public int[] CalibrationAllData
        {
            get;
            set;
        }

        #region G2
        public int G2MaxCCTRatio
        {
            get;
            set;
        }

        public int G2MinCCTRatio
        {
            get;
            set;
        }

        public int G2MinDimmingRatio
        {
            get;
            set;
        }

        public int G2MinDimmingRatioUpperLimit
        {
            get;
            set;
        }

        public int G2MinDimmingRatioLowerLimit
        {
            get;
            set;
        }

        public ushort G2OutputChannelEnable
        {
            get;
            set;
        }

        /// <summary>
        /// Same labels as LBROutputChannelEnableList, paired with the same ALL_TRUE, WARM_ONLY and
        /// COOL_ONLY constants.
        /// </summary>
        public string[] G2OutputChannelEnableList
        {
            get
            {
                return new string[]
                {
                    "Warm and Cool",
                    "Warm",
                    "Cool"
                };
            }
        }

        public ushort[] G2OutputChannelEnableValueList
        {
            get
            {
                return new ushort[] {
                    AppProtocolDefine.OutputChannelEnable.ALL_TRUE, 
                    AppProtocolDefine.OutputChannelEnable.WARM_ONLY, 
                    AppProtocolDefine.OutputChannelEnable.COOL_ONLY
                };
            }
        }

        /// <summary>
        /// Uses the same three-slot layout as G2OutputChannelEnableList, but the labels name
        /// channels and map to the DALI_* constants; index 1 "CH1" maps to DALI_CH1_ONLY.
        /// </summary>
        public string[] G22CHDALIOutputChannelEnableList
        {
            get
            {
                return new string[]
                {
                    "CH1 And CH2",
                    "CH1",
                    "CH2"
                };
            }
        }

        public ushort[] G22CHDALIOutputChannelEnableValueList
        {
            get
            {
                return new ushort[] {
                    AppProtocolDefine.OutputChannelEnable.DALI_ALL_TRUE, 
                    AppProtocolDefine.OutputChannelEnable.DALI_CH1_ONLY, 
                    AppProtocolDefine.OutputChannelEnable.DALI_CH2_ONLY
                };
            }
        }

        public byte G2DimmingToOff
        {
            get;
            set;
        }

        /// <summary>
        /// Both G2 level arrays are null until assigned and have no enforced length.
        /// </summary>
        public int[] G2LevelCurrent
        {
            get;
            set;
        }

        public int[] G2LevelCCTRatio
        {
            get;
            set;
        }

        /// <summary>
        /// The G2 voltages and their Set bounds are independent ushorts;
        /// WriteCVCCDimmingVoltageRange does not send them.
        /// </summary>
        public ushort G2LightOffVoltage
        {
            get;
            set;
        }

        public ushort G2LightOnVoltage
        {
            get;
            set;
        }

        public ushort G2DimmingMinimumVoltage
        {
            get;
            set;
        }

        public ushort G2DimmingMaximumVoltage
        {
            get;
            set;
        }

        public ushort G2SetMaxDimmingVoltage
        {
            get;
            set;
        }

        public ushort G2SetMinDimmingVoltage
        {
            get;
            set;
        }

        public byte G2OTPEnable
        {
            get;
            set;
        }

        public byte G2OTPMaxSetTemperature
        {
            get;
            set;
        }

        public byte G2OTPMinSetTemperature
        {
            get;
            set;
        }

        public ushort G2OTPMinOutputUpperLimit
        {
            get;
            set;
        }

        public ushort G2OTPMinOutputLowerLimit
        {
            get;
            set;
        }

        public byte G2OTPStartTemperature
        {
            get;
            set;
        }

        public byte G2OTPEndTemperature
        {
            get;
            set;
        }

        public ushort G2OTPMinOutputRatio
        {
            get;
            set;
        }

        /// <summary>
        /// G2LinearOTPValue is not checked against the two G2Linear bounds above it.
        /// </summary>
        public byte G2LinearSetMaxOTPValue
        {
            get;
            set;
        }

        public byte G2LinearSetMinOTPValue
        {
            get;
            set;
        }

        public byte G2LinearOTPValue
        {
            get;
            set;
        }

        public byte G2NTCEnable
        {
            get;
            set;
        }

        /// <summary>
        /// Resistance limits are uint and output limits are ushort; no relation between start, end
        /// and the limits is enforced.
        /// </summary>
        public uint G2NTCResistancesUpperLimit
        {
            get;
            set;
        }

        public uint G2NTCResistancesLowerLimit
        {
            get;
            set;
        }

        public ushort G2NTCMinOutputUpperLimit
        {
            get;
            set;
        }

        public ushort G2NTCMinOutputLowerLimit
        {
            get;
            set;
        }

        public uint G2NTCStartResistances
        {
            get;
            set;
        }

        public uint G2NTCEndResistances
        {
            get;
            set;
        }

        public ushort G2NTCMinOutputRatio
        {
            get;
            set;
        }

        public byte G2ConstantLumenEnable
        {
            get;
            set;
        }

        public ushort G2ConstantLumenSetRatioUpperLimit
        {
            get;
            set;
        }

        public ushort G2ConstantLumenSetRatioLowerLimit
        {
            get;
            set;
        }

        /// <summary>
        /// A scalar upper and lower limit go with an array of ratios, and no element is checked
        /// here; the same holds for G2ConstantLumenSetTime.
        /// </summary>
        public ushort[] G2ConstantLumenSetRatio
        {
            get;
            set;
        }

        public ushort G2ConstantLumenSetTimeUpperLimit
        {
            get;
            set;
        }

        public ushort G2ConstantLumenSetTimeLowerLimit
        {
            get;
            set;
        }

        public ushort[] G2ConstantLumenSetTime
        {
            get;
            set;
        }

        public byte G2EndLifeEnable
        {
            get;
            set;
        }

        public ushort G2EndLifeTimeUpperLimit
        {
            get;
            set;
        }

        public ushort G2EndLifeTimeLowerLimit
        {
            get;
            set;
        }

        /// <summary>
        /// G2EndLifeTime is not clamped to its upper and lower limits.
        /// </summary>
        public ushort G2EndLifeTime
        {
            get;
            set;
        }

        public byte G2FadeInEnable
        {
            get;
            set;
        }

        public ushort G2FadeInTimeUpperLimit
        {
            get;
            set;
        }

        public ushort G2FadeInTimeLowerLimit
        {
            get;
            set;
        }

        /// <summary>
        /// The fade, output-ratio, aux-voltage and OLP values below each sit beside their limit
        /// pair without any validation in this class.
        /// </summary>
        public ushort G2FadeInTime
        {
            get;
            set;
        }

        public ushort G2DimmingFadeTime
        {
            get;
            set;
        }

        public ushort G2DimmingFadeTimeUpperLimit
        {
            get;
            set;
        }

        public ushort G2DimmingFadeTimeLowerLimit
        {
            get;
            set;
        }

        public byte G2DimmingOutputEnable
        {
            get;
            set;
        }

        public ushort G2DimmingOutputRatioUpperLimit
        {
            get;
            set;
        }

        public ushort G2DimmingOutputRatioLowerLimit
        {
            get;
            set;
        }

        public ushort G2DimmingOutputRatio
        {
            get;
            set;
        }

        public ushort G2AuxVoltageUpperLimit
        {
            get;
            set;
        }

        public ushort G2AuxVoltageLowerLimit
        {
            get;
            set;
        }

        public ushort G2AuxVoltage
        {
            get;
            set;
        }

        public ushort G2OLPValueUpperLimit
        {
            get;
            set;
        }

        public ushort G2OLPValueLowerLimit
        {
            get;
            set;
        }

        public ushort G2OLPValue
        {
            get;
            set;
        }

        /// <summary>
        /// G2DimmingCurve holds the raw value chosen from one of the G2 curve value lists; which
        /// list applies is decided outside this class.
        /// </summary>
        public ushort G2DimmingCurve
        {
            get;
            set;
        }

        public ushort G2CustomerCurveMaxValue
        {
            get;
            set;
        }

        public ushort G2CustomerCurveMinValue
        {
            get;
            set;
        }

        /// <summary>
        /// The customer-curve bounds and maximum count are not checked against G2CustomerCurveData.
        /// </summary>
        public ushort G2CustomerCurverMaxNumber
        {
            get;
            set;
        }

        /// <summary>
        /// "Square" is left out, so index 2 here is "Customer" while in DimmingCurveList it is
        /// "Square"; translate between lists by value, not by index.
        /// </summary>
        public string[] G2DCToDCDimmingCurveList
        {
            get
            {
                return new string[]
                {
                    "Logarithmic",
                    "Linear",
                    "Customer"
                };
            }
        }

        public ushort[] G2DCToDCDimmingCurveValueList
        {
            get
            {
                return new ushort[] 
                {
                   AppProtocolDefine.DimmingCurve.LOGARITHMIC,
                   AppProtocolDefine.DimmingCurve.LINEAR,
                   AppProtocolDefine.DimmingCurve.CUSTOMER
                };
            }
        }

        /// <summary>
        /// No "Customer" entry, so a G2 2CH CCT driver has only the three standard curves in this
        /// list.
        /// </summary>
        public string[] G22CHCCTDimmingCurveList
        {
            get
            {
                return new string[]
                {
                    "Logarithmic",
                    "Linear",
                    "Square"
                };
            }
        }

        public ushort[] G22CHCCTDimmingCurveValueList
        {
            get
            {
                return new ushort[] 
                {
                   AppProtocolDefine.DimmingCurve.LOGARITHMIC,
                   AppProtocolDefine.DimmingCurve.LINEAR,
                   AppProtocolDefine.DimmingCurve.SQUARE,
                };
            }
        }

        /// <summary>
        /// Same labels and constants in the same order as DimmingCurveList and
        /// DimmingCurveValueList.
        /// </summary>
        public string[] G2Independent2CHCCTDimmingCurveList
        {
            get
            {
                return new string[]
                {
                    "Logarithmic",
                    "Linear",
                    "Square",
                    "Customer"
                };
            }
        }

        public ushort[] G2Independent2CHCCTDimmingCurveValueList
        {
            get
            {
                return new ushort[] 
                {
                   AppProtocolDefine.DimmingCurve.LOGARITHMIC,
                   AppProtocolDefine.DimmingCurve.LINEAR,
                   AppProtocolDefine.DimmingCurve.SQUARE,
                   AppProtocolDefine.DimmingCurve.CUSTOMER
                };
            }
        }

        /// <summary>
        /// Only the first two standard curves; index 1 "Linear" maps to DimmingCurve.LINEAR.
        /// </summary>
        public string[] G2Independent2CHCCTDALIDimmingCurveList
        {
            get
            {
                return new string[]
                {
                    "Logarithmic",
                    "Linear"
                };
            }
        }

        public ushort[] G2Independent2CHCCTDALIDimmingCurveValueList
        {
            get
            {
                return new ushort[] 
                {
                   AppProtocolDefine.DimmingCurve.LOGARITHMIC,
                   AppProtocolDefine.DimmingCurve.LINEAR,
                };
            }
        }

        public ushort[] G2CustomerCurveData
        {
            get;
            set;
        }

        public ushort G2DimmingMode
        {
            get;
            set;
        }

        /// <summary>
        /// The label "Solo Dimming" maps to SINGLE_DIMMING, so the label text and the constant name
        /// differ.
        /// </summary>
        public string[] G2DimmingModeList
        {
            get
            {
                return new string[]
                {
                    "Solo Dimming",
                    "Warm Dimming",
                    "Tunable White"
                };
            }
        }

        public ushort[] G2DimmingModeValueList
        {
            get
            {
                return new ushort[] {
                    AppProtocolDefine.DimmingMode.SINGLE_DIMMING,
                    AppProtocolDefine.DimmingMode.WARM_DIMMING,
                    AppProtocolDefine.DimmingMode.TUNABLE_WHITE,
                };
            }
        }

        /// <summary>
        /// Adds "Dual Dimming" at index 3 to the three entries of G2DimmingModeList, with indices
        /// 0–2 unchanged.
        /// </summary>
        public string[] G2Independent2CHDimmingModeList
        {
            get
            {
                return new string[]
                {
                    "Solo Dimming",
                    "Warm Dimming",
                    "Tunable White",
                    "Dual Dimming"
                };
            }
        }

        public ushort[] G2Independent2CHDimmingModeValueList
        {
            get
            {
                return new ushort[] {
                    AppProtocolDefine.DimmingMode.SINGLE_DIMMING,
                    AppProtocolDefine.DimmingMode.WARM_DIMMING,
                    AppProtocolDefine.DimmingMode.TUNABLE_WHITE,
                    AppProtocolDefine.DimmingMode.DUAL_DIMMING,
                };
            }
        }

        /// <summary>
        /// Adds "DT8 Dimming" at index 4 to G2Independent2CHDimmingModeList; indices 0–3 match that
        /// list.
        /// </summary>
        public string[] G2Independent2CHDT6DT8DimmingModeList
        {
            get
            {
                return new string[]
                {
                    "Solo Dimming",
                    "Warm Dimming",
                    "Tunable White",
                    "Dual Dimming",
                    "DT8 Dimming",
                };
            }
        }

        public ushort[] G2Independent2CHDT6DT8DimmingModeValueList
        {
            get
            {
                return new ushort[] {
                    AppProtocolDefine.DimmingMode.SINGLE_DIMMING,
                    AppProtocolDefine.DimmingMode.WARM_DIMMING,
                    AppProtocolDefine.DimmingMode.TUNABLE_WHITE,
                    AppProtocolDefine.DimmingMode.DUAL_DIMMING,
                    AppProtocolDefine.DimmingMode.DT8_DIMMING,
                };
            }
        }

        public ushort G2LumenUpperLimit
        {
            get;
            set;
        }

        public ushort G2LumenLowerLimit
        {
            get;
            set;
        }

        public byte G2ConstantLuminousFluxFlag
        {
            get;
            set;
        }

        /// <summary>
        /// The warm and cool lumen values share one upper/lower limit pair, which nothing here
        /// applies to them.
        /// </summary>
        public ushort G2WarmLumenValue
        {
            get;
            set;
        }

        public ushort G2CoolLumenValue
        {
            get;
            set;
        }

        /// <summary>
        /// The MAC minimum ratio and its limits are independent ints with no clamping.
        /// </summary>
        public int MACMinDimmingRatio
        {
            get;
            set;
        }

        public int MACMinDimmingRatioUpperLimit
        {
            get;
            set;
        }

        public int MACMinDimmingRatioLowerLimit
        {
            get;
            set;
        }

        public int MACDimmingVoltageLogic
        {
            get;
            set;
        }

        public int SwitchMaxCCTRatio
        {
            get;
            set;
        }

        public int SwitchMinCCTRatio
        {
            get;
            set;
        }

        /// <summary>
        /// Null until assigned; SwitchMaxCCTRatio and SwitchMinCCTRatio are not applied to its
        /// elements here.
        /// </summary>
        public int[] SwitchLevelCCTRatio
        {
            get;
            set;
        }

        #endregion

        #region A2B
        public ushort A2BProgramCurrent
        {
            get;
            set;
        }

        public byte A2BDimmingCurve
        {
            get;
            set;
        }

        public byte A2BOTPValue
        {
            get;
            set;
        }

        /// <summary>
        /// The settable OTP bounds are kept beside A2BOTPValue without any check between them.
        /// </summary>
        public byte A2BSettableMaxOTPValue
        {
            get;
            set;
        }

        public byte A2BSettableMinOTPValue
        {
            get;
            set;
        }

        public ushort A2BLightOffVoltage
        {
            get;
            set;
        }

        public ushort A2BLightOnVoltage
        {
            get;
            set;
        }

        public ushort A2BDimMinVoltage
        {
            get;
            set;
        }

        public ushort A2BDimMaxVoltage
        {
            get;
            set;
        }

        /// <summary>
        /// The settable dimming-voltage bounds are not applied to the four A2B voltages above.
        /// </summary>
        public ushort A2BSettableMaxDimVoltage
        {
            get;
            set;
        }

        public ushort A2BSettableMinDimVoltage
        {
            get;
            set;
        }

        /// <summary>
        /// Starts at "Linear" and pairs with the literals 1 and 2, so only A2BDimmingCurveValueList
        /// should be used to decode A2BDimmingCurve.
        /// </summary>
        public string[] A2BDimmingCurveList
        {
            get
            {
                return new string[]
                {
                    "Linear",
                    "Customer"
                };
            }
        }

        public ushort[] A2BDimmingCurveValueList
        {
            get
            {
                return new ushort[]
                {
                    1,
                    2
                };
            }
        }

        /// <summary>
        /// A2BCustomerDimmingCurveData is null until assigned, with no length enforced.
        /// </summary>
        public ushort[] A2BCustomerDimmingCurveData
        {
            get;
            set;
        }
        #endregion

        #region CVCC
        public ushort CVCCWorkMode
        {
            get;
            set;
        }

        public string[] CVCCWorkModeList
        {
            get
            {
                return new string[]
                {
                    "CV",
                    "CC"
                };
            }
        }

        /// <summary>
        /// Paired by index: "CV" maps to INDEPENDENT_CV and "CC" to INDEPENDENT_CC.
        /// </summary>
        public ushort[] CVCCWorkModeValueList
        {
            get
            {
                return new ushort[]
                {
                    AppProtocolDefine.CVCCWorkMode.INDEPENDENT_CV,
                    AppProtocolDefine.CVCCWorkMode.INDEPENDENT_CC
                };
            }
        }

        public byte CVCCDimmingToOff
        {
            get;
            set;
        }

        /// <summary>
        /// Null until assigned; the array has no length tied to a channel count here.
        /// </summary>
        public int[] CVCCCCOutputCurrent
        {
            get;
            set;
        }

        /// <summary>
        /// Together with the next three properties, this value forms the payload of
        /// WriteCVCCDimmingVoltageRange. It is sent unchanged and is not compared with
        /// CVCCSetMaxDimmingVoltage or CVCCSetMinDimmingVoltage.
        /// </summary>
        public ushort CVCCLightOffVoltage
        {
            get;
            set;
        }

        public ushort CVCCLightOnVoltage
        {
            get;
            set;
        }

        public ushort CVCCDimmingMinimumVoltage
        {
            get;
            set;
        }

        public ushort CVCCDimmingMaximumVoltage
        {
            get;
            set;
        }

        public ushort CVCCSetMaxDimmingVoltage
        {
            get;
            set;
        }

        public ushort CVCCSetMinDimmingVoltage
        {
            get;
            set;
        }

        public byte CVCCOTPEnable
        {
            get;
            set;
        }

        public byte CVCCOTPMaxSetTemperature
        {
            get;
            set;
        }

        public byte CVCCOTPMinSetTemperature
        {
            get;
            set;
        }

        /// <summary>
        /// The OTP minimum-output limits and CVCCOTPMinOutputRatio are stored independently, with
        /// no clamping.
        /// </summary>
        public ushort CVCCOTPMinOutputUpperLimit
        {
            get;
            set;
        }

        public ushort CVCCOTPMinOutputLowerLimit
        {
            get;
            set;
        }

        public byte CVCCOTPStartTemperature
        {
            get;
            set;
        }

        public byte CVCCOTPEndTemperature
        {
            get;
            set;
        }

        public ushort CVCCOTPMinOutputRatio
        {
            get;
            set;
        }

        public byte CVCCNTCEnable
        {
            get;
            set;
        }

        /// <summary>
        /// The NTC resistance fields are uint and the NTC output fields are ushort; no check links
        /// start, end and the limits.
        /// </summary>
        public uint CVCCNTCResistancesUpperLimit
        {
            get;
            set;
        }

        public uint CVCCNTCResistancesLowerLimit
        {
            get;
            set;
        }

        public ushort CVCCNTCMinOutputUpperLimit
        {
            get;
            set;
        }

        public ushort CVCCNTCMinOutputLowerLimit
        {
            get;
            set;
        }

        public uint CVCCNTCStartResistances
        {
            get;
            set;
        }

        public uint CVCCNTCEndResistances
        {
            get;
            set;
        }

        public ushort CVCCNTCMinOutputRatio
        {
            get;
            set;
        }

        public ushort CVCCDimmingCurve
        {
            get;
            set;
        }

        public ushort CVCCCustomerCurveMaxValue
        {
            get;
            set;
        }

        public ushort CVCCCustomerCurveMinValue
        {
            get;
            set;
        }

        /// <summary>
        /// The CVCC customer-curve bounds and maximum count are not checked against
        /// CVCCCustomerCurveData.
        /// </summary>
        public ushort CVCCCustomerCurverMaxNumber
        {
            get;
            set;
        }

        /// <summary>
        /// Only two labels, paired with the LOGARITHMIC and LINEAR constants.
        /// </summary>
        public string[] CVCCDimmingCurveList
        {
            get
            {
                return new string[]
                {
                    "Logarithmic",
                    "Linear"
                };
            }
        }

        public ushort[] CVCCDimmingCurveValueList
        {
            get
            {
                return new ushort[]
                {
                    AppProtocolDefine.DimmingCurve.LOGARITHMIC,
                    AppProtocolDefine.DimmingCurve.LINEAR
                };
            }
        }

        public ushort[] CVCCCustomerCurveData
        {
            get;
            set;
        }

        /// <summary>
        /// CVCCCVOutputVoltage is not clamped to its upper and lower limits.
        /// </summary>
        public ushort CVCCCVOutputVoltageUpperLimit
        {
            get;
            set;
        }

        public ushort CVCCCVOutputVoltageLowerLimit
        {
            get;
            set;
        }

        public ushort CVCCCVOutputVoltage
        {
            get;
            set;
        }
        #endregion

        /// <summary>
        /// ComandList starts null. AddWriteCommandFrameInformation creates it on first use and
        /// appends copies of the sent and received frames, so the list keeps growing across calls
        /// until a caller clears or replaces it.
        /// </summary>
        public List<FrameInformation> ComandList
        {
            get;
            set;
        }
    }
}

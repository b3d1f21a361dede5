/*
 * Holds the state of a device parameter panel derived from DeviceInfoPanelControl. That state is
 * fixed codes and limits, printing and communication flags, UART protocol objects, four callbacks
 * for status, firmware version, result and button updates, arrays that group layout rows, and the
 * Windows Forms controls for nine tab pages of driver parameters. The code declares only fields,
 * so each one starts at its language default until it is assigned: null for references, false for
 * bools and zero for the byte. The callbacks and protocol objects therefore have to be set before
 * anything invokes or reads them.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using Model;

namespace SolteVio
{
    public partial class VoltageDimmingPanel : DeviceInfoPanelControl
    {
        /// <summary>
        /// Dimming-curve codes are ushort values 0 to 3 with no gaps. A new curve code has to take
        /// a value outside this run, or it will compare equal to an existing curve.
        /// </summary>
        private const ushort LOGARITHM = 0;
        private const ushort LINEAR = 1;
        private const ushort SQUARE = 2;
        private const ushort CUSTOMER = 3;
        /// <summary>
        /// A ushort count of six. As a const, its value is copied into each place that reads it at
        /// compile time, so changing it changes every such site.
        /// </summary>
        private const ushort FADE_TIME_LEVEL_NUMBER = 6;
        /// <summary>
        /// Holds 1, the same number as LINEAR and WARM_DIMMING_MODE. A raw value of 1 cannot tell
        /// these groups apart, so each comparison has to use the constant of its own group.
        /// </summary>
        private const ushort Winline100 = 1;
        /// <summary>
        /// Mode codes 1 and 2. Zero is taken by neither, so a ushort left at its default of 0
        /// matches neither mode.
        /// </summary>
        private const ushort WARM_DIMMING_MODE = 1;
        private const ushort TUNABLE_WHITE_MODE = 2;
        /// <summary>
        /// OTP limits as bytes, 75 below 115, a span of 40. Both sit inside the byte range of 0 to
        /// 255, so a byte holds either bound without overflow.
        /// </summary>
        private const byte MAX_OTP_VALUE = 115;
        private const byte MIN_OTP_VALUE = 75;
        /// <summary>
        /// DMX start address limits of 1 and 512 are ushort because 512 is above the byte maximum
        /// of 255. A value of zero lies below the minimum.
        /// </summary>
        private const ushort DMX_MAX_START_ADDRESS = 512;
        private const ushort DMX_MIN_START_ADDRESS = 1;
        /// <summary>
        /// Baud rates are int because 115200 exceeds the ushort maximum of 65535, although 19200
        /// alone would fit.
        /// </summary>
        private const int RAUD_RATE_19200 = 19200;
        private const int RAUD_RATE_115200 = 115200;
        /// <summary>
        /// Starts at zero, the byte default, until a programmer type is assigned.
        /// </summary>
        private byte programmerType;
        /// <summary>
        /// Null until assigned, like every string field here, so code reading it must allow for
        /// null as well as for empty text.
        /// </summary>
        private string partNumber;
        /// <summary>
        /// False by default, so printing stays off until this flag is set.
        /// </summary>
        private bool printEnableSatus;

        /// <summary>
        /// Also false by default, so the lock is not held when the control is constructed.
        /// </summary>
        private bool communicationLockFlag;
        private string printerDriverName;
        /// <summary>
        /// Two separate UartProtocolParameter references are kept, one named for file loading, so
        /// the two parameter sets can differ. Both start null.
        /// </summary>
        private Model.UartProtocolParameter uartProtocolParameter;
        private Model.UartProtocolParameter loadFileProtocolParameter;
        /// <summary>
        /// Null until an implementation object is assigned. Any member access through it before
        /// then throws NullReferenceException.
        /// </summary>
        private Model.UartProtocolImplement uartProtocolImplement;

        /// <summary>
        /// Status callback taking text and a Color. Invoking a delegate field that is still null
        /// throws NullReferenceException, so it must be assigned first or invoked with ?.Invoke.
        /// </summary>
        private Action<string, Color> updateStatusFunc;
        /// <summary>
        /// Takes one string, the text for the firmware version display.
        /// </summary>
        private Action<string> updateFirmwareVersionFunc;
        /// <summary>
        /// Result callback taking text, a Color, a float and a bool. The meaning of the last two is
        /// set by whoever supplies the delegate, so callers must keep this argument order.
        /// </summary>
        private Action<string, Color, float, bool> updateResultMessageFunc;
        /// <summary>
        /// Takes one bool for the button enabled state and follows the same null rule as the other
        /// callbacks.
        /// </summary>
        private Action<bool> updateButtonEnabled;

        /// <summary>
        /// Each row-group array collects TableLayoutPanel rows so a whole group can be handled in
        /// one loop. An array is null before it is created, and its length is fixed once it is.
        /// </summary>
        private TableLayoutPanel[] currentLayoutPanel;
        private TableLayoutPanel[] loadVoltageLayoutPanel;
        private TableLayoutPanel[] lbrLevelCCTRatioLayoutPanel;
        private TableLayoutPanel[] lbrLevelCurrentLayoutPanel;

        /// <summary>
        /// EVVANEX groups for CCT information rows and current information rows.
        /// </summary>
        private TableLayoutPanel[] evvanexCCTInformationLayoutPanel;
        private TableLayoutPanel[] evvanexCurrentInformationLayoutPanel;

        /// <summary>
        /// G2 row groups for level current, level CCT ratio and CCT information, laid out like the
        /// Lbr groups above.
        /// </summary>
        private TableLayoutPanel[] g2LevelCurrentLayoutPanel;
        private TableLayoutPanel[] g2LevelCCTRatioLayoutPanel;
        private TableLayoutPanel[] g2LevelCCTInfoLayoutPanel;

        /// <summary>
        /// Row groups for DMX address mapping, power-on level, channel output status, current,
        /// device address mapping, signal-lost level and output status, plus the switch CCT ratio
        /// rows. Each starts null.
        /// </summary>
        private TableLayoutPanel[] dmxAddressMappingPanel;
        private TableLayoutPanel[] powerOnOutputLevelPanel;
        private TableLayoutPanel[] channelOutputStatusPanel;
        private TableLayoutPanel[] dmxCurrentPanel;
        private TableLayoutPanel[] dmxDeviceAddressMappingPanel;
        private TableLayoutPanel[] dmxSignalLostOutputLevelPanel;
        private TableLayoutPanel[] dmxOutputStatusPanel;
        private TableLayoutPanel[] switchLevelCCTRatioLayoutPanel;

        /// <summary>
        /// Container for components that are disposed together with the control. It is set to null
        /// here, so any disposal code has to check it before use.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Tab control for the nine tab pages declared below, each page holding one parameter set.
        /// </summary>
        private TabControl tbcAllParamerer;
        /// <summary>
        /// Voltage dimming tab. Its read-only driver info group shows output channel, set current,
        /// load voltage and output power in TextBoxes.
        /// </summary>
        private TabPage tbpParameter;
        private TableLayoutPanel tlpVolDimTablePanel;
        /// <summary>
        /// Holds the rows whose values are read from the driver. Each row is a TableLayoutPanel
        /// pairing Labels with a TextBox.
        /// </summary>
        private GroupBox grpOnlyReadDriverInfo;
        private TableLayoutPanel tlpOutputChannel;
        private Label label7;
        private TableLayoutPanel tlpMaxSettingCurrent;
        private Label label8;
        private TableLayoutPanel tlpMinSettingCurrent;
        private Label label15;
        private TableLayoutPanel tlpMinLoadVoltage;
        private Label label14;
        private TableLayoutPanel tlpMaxLoadVoltage;
        private Label label16;
        private TableLayoutPanel tlpMaxOutputPower;
        private Label label17;
        /// <summary>
        /// Value boxes for the six read-only rows above, declared apart from their row panels.
        /// </summary>
        private TextBox txtOutputChannel;
        private TextBox txtMinSettingCurrent;
        private TextBox txtMaxSettingCurrent;
        private TextBox txtMaxLoadVoltage;
        private TextBox txtMinLoadVoltage;
        private TextBox txtMaxOutputPower;
        private Label label2;
        private Label label5;
        private Label label6;
        private Label label4;
        private Label label3;
        /// <summary>
        /// Lbr parameter tab. Its read-only group adds minimum and maximum CCT ratio rows to the
        /// six rows of the voltage dimming tab.
        /// </summary>
        private TabPage tbpLbrParameter;
        private TableLayoutPanel tlpLbrTablePanel;
        private GroupBox groupBox3;
        private TableLayoutPanel tlpLbrOutputChannel;
        private TextBox txtLbrOutputChannel;
        private Label label47;
        private TableLayoutPanel tlpLbrMaxSettingCurrent;
        private Label label48;
        private Label label49;
        private TextBox txtLbrMaxSettingCurrent;
        private TableLayoutPanel tlpLbrMinSettingCurrent;
        private Label label50;
        private Label label51;
        private TextBox txtLbrMinSettingCurrent;
        private TableLayoutPanel tlpLbrMinLoadVoltage;
        private Label label52;
        private Label label53;
        private TextBox txtLbrMinLoadVoltage;
        private TableLayoutPanel tlpLbrMaxLoadVoltage;
        private Label label54;
        private TextBox txtLbrMaxLoadVoltage;
        private Label label55;
        private TableLayoutPanel tlpLbrMaxOutputPower;
        private Label label56;
        private TextBox txtLbrMaxOutputPower;
        private Label label57;
        private TableLayoutPanel tlpLbrMinCCTRatio;
        private Label label61;
        private TextBox txtLbrMinCCTRatio;
        private Label label59;
        private TableLayoutPanel tlpLbrMaxCCTRatio;
        private Label label60;
        private TextBox txtLbrMaxCCTRatio;
        private Label label58;
        /// <summary>
        /// Tab page whose groups cover per-channel set current and load voltage for channels 1 to
        /// 4, plus Lbr CCT ratio levels and Lbr current levels.
        /// </summary>
        private TabPage tbpTempPanel;
        /// <summary>
        /// Four channel rows, CH1 to CH4, declared from CH4 down. Each row is a TableLayoutPanel
        /// with a channel Label and a set-current TextBox.
        /// </summary>
        private GroupBox grpCurrentInfo;
        private TableLayoutPanel tlpChannel4Current;
        private Label label20;
        private TextBox txtSettingCurrentCH4;
        private Label lblChannel4;
        private TableLayoutPanel tlpChannel3Current;
        private Label label19;
        private TextBox txtSettingCurrentCH3;
        private Label lblChannel3;
        private TableLayoutPanel tlpChannel2Current;
        private Label label18;
        private TextBox txtSettingCurrentCH2;
        private Label lblChannel2;
        private TableLayoutPanel tlpChannel1Current;
        private Label label9;
        private TextBox txtSettingCurrentCH1;
        private Label lblChannel1;
        private GroupBox grbLoadVoltageInfo;
        private TableLayoutPanel tlpLoadVoltageChannel4;
        private Label label24;
        private TextBox txtLoadVoltageCH4;
        private Label label10;
        private TableLayoutPanel tlpLoadVoltageChannel3;
        private Label label23;
        private TextBox txtLoadVoltageCH3;
        private Label label11;
        private TableLayoutPanel tlpLoadVoltageChannel2;
        private Label label22;
        private TextBox txtLoadVoltageCH2;
        private Label label12;
        private TableLayoutPanel tlpLoadVoltageChannel1;
        private Label label21;
        private TextBox txtLoadVoltageCH1;
        private Label label13;
        /// <summary>
        /// CCT ratio level rows 1 to 4 are declared here; level 5 is declared further down as
        /// tlpLevel5CCTRatio.
        /// </summary>
        private GroupBox grbLbrCCTRatioLevel;
        private TableLayoutPanel tlpLevel4CCTRatio;
        private Label label28;
        private TextBox txtLbrCCTLevel4;
        private Label label31;
        private TableLayoutPanel tlpLevel3CCTRatio;
        private Label label33;
        private TextBox txtLbrCCTLevel3;
        private Label label34;
        private TableLayoutPanel tlpLevel2CCTRatio;
        private Label label35;
        private TextBox txtLbrCCTLevel2;
        private Label label36;
        private TableLayoutPanel tlpLevel1CCTRatio;
        private Label label37;
        private TextBox txtLbrCCTLevel1;
        private Label label38;
        /// <summary>
        /// Current level rows 1 to 3 are declared here; levels 4 and 5 follow after the dimming
        /// mode row.
        /// </summary>
        private GroupBox grbLbrCurrentLevel;
        private TableLayoutPanel tlpLevel3Current;
        private Label label41;
        private TextBox txtLbrCurrentLevel3;
        private Label label42;
        private TableLayoutPanel tlpLevel2Current;
        private Label label43;
        private TextBox txtLbrCurrentLevel2;
        private Label label44;
        private TableLayoutPanel tlpLevel1Current;
        private Label label45;
        private TextBox txtLbrCurrentLevel1;
        private Label label46;
        /// <summary>
        /// Writable driver settings: DMX start address, DMX mode, DMX device label, OTP value, a
        /// dimming curve with a button for editing a customer curve, and dimming mode.
        /// </summary>
        private GroupBox grpReadWriteDriverInfo;
        private TableLayoutPanel tlpDmxStartAddress;
        private TextBox txtDmxStartAddress;
        private Label label32;
        private TableLayoutPanel tlpDmxMode;
        private Label label30;
        private ComboBox cmbDmxMode;
        private TableLayoutPanel tlpDmxDeviceLable;
        private TextBox txtDmxDeviceLable;
        private Label label29;
        private TableLayoutPanel tlpOtpValue;
        private Label label27;
        private TextBox txtOtpValue;
        private Label label26;
        private TableLayoutPanel tlpDimmingCurve;
        private Label label25;
        private ComboBox cmbDimmingCurve;
        private Button btnEditCustomerCurve;
        private TableLayoutPanel tlpDimmingMode;
        private Label label1;
        private ComboBox cmbDimmingMode;
        private TableLayoutPanel tlpLevel5Current;
        private Label label72;
        private TextBox txtLbrCurrentLevel5;
        private Label label73;
        private TableLayoutPanel tlpLevel4Current;
        private Label label70;
        private TextBox txtLbrCurrentLevel4;
        private Label label71;
        private TableLayoutPanel tlpLevel5CCTRatio;
        private Label label68;
        private TextBox txtLbrCCTLevel5;
        private Label label69;
        /// <summary>
        /// Lbr device settings: minimum dimming ratio, dimming to off, dimming mode, output channel
        /// enable, OTP, dimming curve, CCT frequency, static white CCT and print part number.
        /// </summary>
        private GroupBox grbLbrDeviceInfo;
        private TableLayoutPanel tlpLBRMinimumDimmingRatio;
        private ComboBox cmbLBRMinDimingRatio;
        private Label label83;
        private TableLayoutPanel tlpLBRDimmingToOff;
        private ComboBox cmbLBRDimmingToOff;
        private Label label74;
        /// <summary>
        /// Four combo boxes select the output for CH1 to CH4. Their rows are declared in the order
        /// CH1, CH4, CH2, CH3, but declaration order does not set display order.
        /// </summary>
        private GroupBox grbChannelOutputInfo;
        private TableLayoutPanel tlpCH1Output;
        private Label label75;
        private ComboBox cmbCH1Output;
        private TableLayoutPanel tlpCH4Output;
        private Label label76;
        private ComboBox cmbCH4Output;
        private TableLayoutPanel tlpCH2Output;
        private Label label80;
        private ComboBox cmbCH2Output;
        private TableLayoutPanel tlpCH3Output;
        private Label label81;
        private ComboBox cmbCH3Output;
        /// <summary>
        /// The print row pairs a part number TextBox with an enable CheckBox. The same pairing
        /// recurs on the Lbr, G2, EVVANEX, DMX, A2B and CVCC tabs.
        /// </summary>
        private TableLayoutPanel tlpPrintPartNumber;
        private TextBox txtPrintPartNumber;
        private Label label78;
        private CheckBox ckbEnablePrint;
        private TableLayoutPanel tlpLBRDimmingMode;
        private ComboBox cmbLBRDimmingMode;
        private Label label77;
        private TableLayoutPanel tlpMinDimmingRatio;
        private Label label79;
        private TextBox txtMinDimmingRatio;
        private Label label82;
        private TableLayoutPanel tlpOutputChannelEnable;
        private ComboBox cmbLBROutputChannelEnable;
        private Label label84;
        private TableLayoutPanel tlpLBROTP;
        private Label label85;
        private TextBox txtLBROTP;
        private Label label86;
        private TableLayoutPanel tlpLBRDimmingCurve;
        private Label label87;
        private ComboBox cmbLBRDimmingCurve;
        private TableLayoutPanel tlpCCTFrequency;
        private Label label88;
        private TextBox txtCCTFrequency;
        private Label label89;
        /// <summary>
        /// Static white CCT row; its value box is the field named textBox4.
        /// </summary>
        private TableLayoutPanel tlpStaticWhiteCCT;
        private Label label90;
        private TextBox textBox4;
        private Label label91;
        private TableLayoutPanel tlpLBRPrintPartNumber;
        private TextBox txtLBRPrintPartNumber;
        private Label label100;
        private CheckBox ckbLBREnablePrint;
        /// <summary>
        /// Single-channel current row, one TextBox between two Labels.
        /// </summary>
        private TableLayoutPanel tlpWinlineCurrent;
        private Label label101;
        private TextBox txtWinline1CHCurrent;
        private Label label102;
        /// <summary>
        /// G2 parameter tab. Its read-only group shows values in Labels named lblG2 rather than in
        /// TextBoxes.
        /// </summary>
        private TabPage tbpG2Parameter;
        private TableLayoutPanel tlpG2TablePanel;
        private GroupBox grbOnlyReadDriverInfo;
        private TableLayoutPanel tlpG2MinCCTRatio;
        private Label lblG2MinCCTRatio;
        private Label label128;
        private TableLayoutPanel tlpG2OutputChannel;
        private Label label129;
        private TableLayoutPanel tlpG2MaxSetCurrent;
        private Label lblG2MaxSetCurrent;
        private Label label131;
        private TableLayoutPanel tlpG2MaxCCTRatio;
        private Label lblG2MaxCCTRatio;
        private Label label133;
        private TableLayoutPanel tlpG2MinSetCurrent;
        private Label lblG2MinSetCurrent;
        private Label label135;
        private TableLayoutPanel tlpG2MinLoadVoltage;
        private Label lblG2MinLoadVoltage;
        private Label label137;
        private TableLayoutPanel tlpG2MaxLoadVoltage;
        private Label label138;
        private Label lblG2MaxLoadVoltage;
        private TableLayoutPanel tlpG2MaxOutputPower;
        private Label label140;
        private Label lblG2MaxOutputPower;
        /// <summary>
        /// G2 settings for fade-in, end-of-life time and end-of-life selection, print info, dimming
        /// to off and minimum dimming ratio.
        /// </summary>
        private GroupBox grbG2DeviceInfo2;
        private TableLayoutPanel tlpG2FadeIn;
        private ComboBox cmbG2FadeIn;
        private Label label146;
        private TableLayoutPanel tlpG2EndLifeTime;
        private Label label115;
        private TextBox txtG2EndLifeTime;
        private Label label116;
        private TableLayoutPanel tlpG2EndLife;
        private ComboBox cmbG2EndLife;
        private Label label105;
        private TableLayoutPanel tlpG2PrintInfo;
        private TextBox txtG2PartNumber;
        private Label label103;
        private CheckBox ckbG2PrintEnable;
        private TableLayoutPanel tlpG2DimmingToOff;
        private ComboBox cmbG2DimmingToOff;
        private Label label104;
        private TableLayoutPanel tlpG2MinDimmingRatio;
        private ComboBox cmbG2MinDimmingRatio;
        private Label label106;
        /// <summary>
        /// G2 current levels 1 to 5, one TextBox per level, declared from level 5 down.
        /// </summary>
        private GroupBox grbG2DeviceInfo1;
        private TableLayoutPanel tlpG2Level5Current;
        private Label label107;
        private TextBox txtG2Level5Current;
        private Label label108;
        private TableLayoutPanel tlpG2Level4Current;
        private Label label109;
        private TextBox txtG2Level4Current;
        private Label label110;
        private TableLayoutPanel tlpG2Level3Current;
        private Label label111;
        private TextBox txtG2Level3Current;
        private Label label112;
        private TableLayoutPanel tlpG2Level2Current;
        private Label label113;
        private TextBox txtG2Level2Current;
        private Label label114;
        private TableLayoutPanel tlpG2Level1Current;
        private Label label117;
        private TextBox txtG2Level1Current;
        private Label label118;
        private Label lblG2OutputChannel;
        /// <summary>
        /// G2 dimming voltage rows for maximum, minimum, light-on and light-off.
        /// </summary>
        private GroupBox grbG2VoltageInfo;
        private TableLayoutPanel tlpG2DimmingMaximumVoltage;
        private Label label119;
        private TextBox txtG2DimmingMaximumVoltage;
        private Label label120;
        private TableLayoutPanel tlpG2DimmingMinimumVoltage;
        private Label label121;
        private TextBox txtG2DimmingMinimumVoltage;
        private Label label122;
        private TableLayoutPanel tlpG2LightOnVoltage;
        private Label label123;
        private TextBox txtG2LightOnVoltage;
        private Label label124;
        private TableLayoutPanel tlpG2LightOffVoltage;
        private Label label125;
        private TextBox txtG2LightOffVoltage;
        private Label label126;
        /// <summary>
        /// G2 temperature protection: an NTC selector, NTC start, end and minimum output, and OTP
        /// start, end and minimum output.
        /// </summary>
        private GroupBox grbG2TemperatureProtectionInfo;
        private TableLayoutPanel tlpG2NTC;
        private ComboBox cmbG2NTC;
        private Label label161;
        private TableLayoutPanel tlpG2NTCMinOutput;
        private Label label149;
        private TextBox txtG2NTCMinOutput;
        private Label label150;
        private TableLayoutPanel tlpG2NTCEnd;
        private Label label157;
        private TextBox txtG2NTCEnd;
        private Label label158;
        private TableLayoutPanel tlpG2NTCStart;
        private Label label159;
        private TextBox txtG2NTCStart;
        private Label label160;
        private TableLayoutPanel tlpG2OTPMinOutput;
        private Label label151;
        private TextBox txtG2OTPMinOutput;
        private Label label152;
        private TableLayoutPanel tlpG2OTPEnd;
        private Label label153;
        private TextBox txtG2OTPEnd;
        private Label label154;
        private TableLayoutPanel tlpG2OTPStart;
        private Label label155;
        private TextBox txtG2OTPStart;
        private Label label156;
        /// <summary>
        /// Constant lumen selector with a grid. The grid's three text columns are the fields Index,
        /// Column1 and Column2 declared below.
        /// </summary>
        private GroupBox grbG2ConstantLumenInfo;
        private TableLayoutPanel tlpG2ConstantLumen;
        private ComboBox cmbG2ConstantLumen;
        private Label label162;
        private DataGridView dgvG2ConstantLumen;
        private Label label127;
        /// <summary>
        /// Further G2 rows for fade-in time, aux voltage, linear OTP value, OLP value and dimming
        /// fade time.
        /// </summary>
        private TableLayoutPanel tlpG2FadeInTime;
        private ComboBox cmbG2FadeInTime;
        private Label label144;
        private Label label145;
        private TableLayoutPanel tlpAuxVoltage;
        private ComboBox cmbG2AuxVoltage;
        private Label label130;
        private Label label132;
        private DataGridViewTextBoxColumn Index;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private TableLayoutPanel tlpG2LinearOTPValue;
        private Label label134;
        private TextBox txtG2LinearOTPValue;
        private Label label136;
        private TableLayoutPanel tlpOLPValue;
        private Label label139;
        private TextBox txtG2OLPValue;
        private Label label141;
        private TableLayoutPanel tlpG2DimmingFadeTime;
        private ComboBox cmbG2DimmingFadeTime;
        private Label label142;
        private Label label143;
        /// <summary>
        /// EVVANEX tab. It groups cool and warm current, CCT information with logical and physical
        /// coolest and warmest, read-only driver info, device settings and dimming voltage. Its CCT
        /// group field carries the prefix grbBLX.
        /// </summary>
        private TabPage tbpEVVANEXParameter;
        private TableLayoutPanel tlpEVVANEXTablePanel;
        private GroupBox grbEVVANEXCurrentInformation;
        private TableLayoutPanel tlpEVVANEXCoolCurrent;
        private Label label167;
        private TextBox txtEVVANEXCoolCurrent;
        private Label label168;
        private TableLayoutPanel tlpEVVANEXWarmCurrent;
        private Label label169;
        private TextBox txtEVVANEXWarmCurrent;
        private Label label170;
        private GroupBox grbBLXCCTInformation;
        private TableLayoutPanel tlpEVVANEXLogicalCoolest;
        private Label label173;
        private TextBox txtEVVANEXLogicalCoolest;
        private Label label174;
        private TableLayoutPanel tlpEVVANEXLogicalWarmest;
        private Label label175;
        private TextBox txtEVVANEXLogicalWarmest;
        private Label label176;
        private TableLayoutPanel tlpEVVANEXPhysicalCoolest;
        private Label label177;
        private TextBox txtEVVANEXPhysicalCoolest;
        private Label label178;
        private TableLayoutPanel tlpEVVANEXPhysicalWarmest;
        private Label label179;
        private TextBox txtEVVANEXPhysicalWarmest;
        private Label label180;
        private GroupBox groupBox4;
        private TableLayoutPanel tlpEVVANEXOutputChannel;
        private TextBox txtEVVANEXOutputChannel;
        private Label label183;
        private TableLayoutPanel tlpEVVANEXMaxSettingCurrent;
        private Label label184;
        private Label label185;
        private TextBox txtEVVANEXMaxSettingCurrent;
        private TableLayoutPanel tlpEVVANEXMinSettingCurrent;
        private Label label188;
        private Label label189;
        private TextBox txtEVVANEXMinSettingCurrent;
        private TableLayoutPanel tlpEVVANEXMinLoadVoltage;
        private Label label190;
        private Label label191;
        private TextBox txtEVVANEXMinLoadVoltage;
        private TableLayoutPanel tlpEVVANEXMaxLoadVoltage;
        private Label label192;
        private TextBox txtEVVANEXMaxLoadVoltage;
        private Label label193;
        private TableLayoutPanel tlpEVVANEXMaxOutputPower;
        private Label label194;
        private TextBox txtEVVANEXMaxOutputPower;
        private Label label195;
        /// <summary>
        /// EVVANEX settings for dimming curve, dimming mode, dimming to off, minimum dimming ratio,
        /// CCT fade time, intensity fade time and print part number.
        /// </summary>
        private GroupBox grbEVVANEXDeviceInfo;
        private TableLayoutPanel tlpEVVANEXDimmingCurve;
        private Label label200;
        private ComboBox cmbEVVANEXDimmingCurve;
        private TableLayoutPanel tlpEVVANEXDimmingMode;
        private ComboBox cmbEVVANEXDimmingMode;
        private Label label204;
        private TableLayoutPanel tlpEVVANEXDimmingToOff;
        private ComboBox cmbEVVANEXDimmingToOff;
        private Label label205;
        private TableLayoutPanel tlpEVVANEXMinimumDimmingRatio;
        private ComboBox cmbEVVANEXMinDimmingRatio;
        private Label label206;
        private TableLayoutPanel tlpBLXCCTFadeTime;
        private Label label207;
        private ComboBox cmbBLXCCTFadeTime;
        private Label label208;
        private TableLayoutPanel tlpEVVANEXIntensityFadeTime;
        private Label label209;
        private ComboBox cmbEVVANEXIntensityFadeTime;
        private Label label210;
        private TableLayoutPanel tlpEVVANEXPrintPartNumber;
        private TextBox txtEVVANEXPrintPartNumber;
        private Label label147;
        private CheckBox ckbEVVANEXEnablePrint;

        /// <summary>
        /// DMX address mapping and power-on output level groups for CH1 to CH4. Each channel is a
        /// TableLayoutPanel holding a TextBox and a Label.
        /// </summary>
        private GroupBox grbDmxAddressMapping;
        private TableLayoutPanel tlpCH4DmxAddressMapping;
        private TextBox txtCH4DmxAddressMapping;
        private Label label39;
        private TableLayoutPanel tlpCH3DmxAddressMapping;
        private TextBox txtCH3DmxAddressMapping;
        private Label label62;
        private TableLayoutPanel tlpCH2DmxAddressMapping;
        private TextBox txtCH2DmxAddressMapping;
        private Label label64;
        private TableLayoutPanel tlpCH1DmxAddressMapping;
        private TextBox txtCH1DmxAddressMapping;
        private Label label66;
        private GroupBox grbDmxSignalLostPowerOnLevel;
        private TableLayoutPanel tlpCH4PowerOnOutputLevel;
        private TextBox txtCH4PowerOnOutputLevel;
        private Label label40;
        private TableLayoutPanel tlpCH3PowerOnOutputLevel;
        private TextBox txtCH3PowerOnOutputLevel;
        private Label label63;
        private TableLayoutPanel tlpCH2PowerOnOutputLevel;
        private TextBox txtCH2PowerOnOutputLevel;
        private Label label65;
        private TableLayoutPanel tlpCH1PowerOnOutputLevel;
        private TextBox txtCH1PowerOnOutputLevel;
        private Label label67;
        /// <summary>
        /// Dimming voltage rows named tableLayoutPanel1 to tableLayoutPanel4, for maximum, minimum,
        /// light-on and light-off.
        /// </summary>
        private GroupBox grpDimmingVoltageInfo;
        private TableLayoutPanel tableLayoutPanel1;
        private Label label92;
        private TextBox txtDimmingMaximum;
        private Label label93;
        private TableLayoutPanel tableLayoutPanel2;
        private Label label94;
        private TextBox txtDimmingMinimum;
        private Label label95;
        private TableLayoutPanel tableLayoutPanel3;
        private Label label96;
        private TextBox txtLightOn;
        private Label label97;
        private TableLayoutPanel tableLayoutPanel4;
        private Label label98;
        private TextBox txtLightOff;
        private Label label99;
        /// <summary>
        /// G2 dimming curve selector with its own edit button.
        /// </summary>
        private TableLayoutPanel tlpG2DimmingCurve;
        private Label label148;
        private ComboBox cmbG2DimmingCurve;
        private Button btnG2EditCurve;
        /// <summary>
        /// EVVANEX dimming voltage rows with the same four levels as the first tab.
        /// </summary>
        private GroupBox grbEVVANEXDimmingVoltageInfo;
        private TableLayoutPanel tlpEVVANEXDimmingMaximum;
        private Label label163;
        private TextBox txtEVVANEXDimmingMaximum;
        private Label label164;
        private TableLayoutPanel tlpEVVANEXDimmingMinimum;
        private Label label165;
        private TextBox txtEVVANEXDimmingMinimum;
        private Label label166;
        private TableLayoutPanel tlpEVVANEXLightOn;
        private Label label171;
        private TextBox txtEVVANEXLightOn;
        private Label label172;
        private TableLayoutPanel tlpEVVANEXLightOff;
        private Label label181;
        private TextBox txtEVVANEXLightOff;
        private Label label182;
        /// <summary>
        /// Lbr temperature protection: an NTC selector with NTC start, end and minimum output. The
        /// Lbr OTP start, end and minimum output rows are declared further down.
        /// </summary>
        private GroupBox grbLBRTemperatureProtectionInfo;
        private TableLayoutPanel tlpLBRNTC;
        private ComboBox cmbLBRNTC;
        private Label label196;
        private TableLayoutPanel tlpLBRNTCMinOutput;
        private Label label197;
        private TextBox txtLBRNTCMinOutput;
        private Label label198;
        private TableLayoutPanel tlpLBRNTCEnd;
        private Label label199;
        private TextBox txtLBRNTCEnd;
        private Label label201;
        private TableLayoutPanel tlpLBRNTCStart;
        private Label label202;
        private TextBox txtLBRNTCStart;
        private Label label203;
        /// <summary>
        /// G2 CCT ratio levels 1 to 5, declared from level 5 down.
        /// </summary>
        private GroupBox grbG2CCTRatioLevel;
        private TableLayoutPanel tlpG2Level5CCTRatio;
        private Label label186;
        private TextBox txtG2CCTLevel5;
        private Label label187;
        private TableLayoutPanel tlpG2Level4CCTRatio;
        private Label label211;
        private TextBox txtG2CCTLevel4;
        private Label label212;
        private TableLayoutPanel tlpG2Level3CCTRatio;
        private Label label213;
        private TextBox txtG2CCTLevel3;
        private Label label214;
        private TableLayoutPanel tlpG2Level2CCTRatio;
        private Label label215;
        private TextBox txtG2CCTLevel2;
        private Label label216;
        private TableLayoutPanel tlpG2Level1CCTRatio;
        private Label label217;
        private TextBox txtG2CCTLevel1;
        private Label label218;
        /// <summary>
        /// G2 dimming mode selector, followed by a DMX OVP row and then the Lbr OTP rows.
        /// </summary>
        private TableLayoutPanel tlpG2DimmingMode;
        private ComboBox cmbG2DimmingMode;
        private Label label219;
        private TableLayoutPanel tlpDmxOVPValue;
        private Label label221;
        private TextBox txtDmxOVPValue;
        private Label label220;
        private TableLayoutPanel tlpLBROTPMinOutput;
        private Label label222;
        private TextBox txtLBROTPMinOutput;
        private Label label223;
        private TableLayoutPanel tlpLBROTPEnd;
        private Label label224;
        private TextBox txtLBROTPEnd;
        private Label label225;
        private TableLayoutPanel tlpLBROTPStart;
        private Label label226;
        private TextBox txtLBROTPStart;
        private Label label227;

        /// <summary>
        /// DMX tab with groups for channel output, current, read-only driver info, driver settings,
        /// address mapping, signal-lost output level and OTP. The per-channel groups have rows for
        /// CH1 to CH4.
        /// </summary>
        private TabPage tbpDMXParameter;
        private TableLayoutPanel tlpDMXTablePanel;
        private GroupBox grbDMXChannelOutputInfo;
        private TableLayoutPanel tlpDMXCH1Output;
        private Label label255;
        private ComboBox cmbDMXCH1Output;
        private TableLayoutPanel tlpDMXCH4Output;
        private Label label256;
        private ComboBox cmbDMXCH4Output;
        private TableLayoutPanel tlpDMXCH2Output;
        private Label label257;
        private ComboBox cmbDMXCH2Output;
        private TableLayoutPanel tlpDMXCH3Output;
        private Label label258;
        private ComboBox cmbDMXCH3Output;
        private GroupBox grpDMXCurrentInfo;
        private TableLayoutPanel tlpDMXCH4Current;
        private Label label236;
        private TextBox txtDMXCH4Current;
        private Label label237;
        private TableLayoutPanel tlpDMXCH3Current;
        private Label label238;
        private TextBox txtDMXCH3Current;
        private Label label239;
        private TableLayoutPanel tlpDMXCH2Current;
        private Label label240;
        private TextBox txtDMXCH2Current;
        private Label label241;
        private TableLayoutPanel tlpDMXCH1Current;
        private Label label242;
        private TextBox txtDMXCH1Current;
        private Label label243;
        private GroupBox grpDMXOnlyReadDriverInfo;
        private TableLayoutPanel tlpDMXOutputChannel;
        private TextBox txtDMXOutputChannel;
        private Label label244;
        private TableLayoutPanel tlpDMXMaxSetCurrent;
        private Label label245;
        private Label label246;
        private TextBox txtDMXMaxSetCurrent;
        private TableLayoutPanel tlpDMXMinSetCurrent;
        private Label label247;
        private Label label248;
        private TextBox txtDMXMinSetCurrent;
        private TableLayoutPanel tlpDMXMinLoadVoltage;
        private Label label249;
        private Label label250;
        private TextBox txtDMXMinLoadVoltage;
        private TableLayoutPanel tlpDMXMaxLoadVoltage;
        private Label label251;
        private TextBox txtDMXMaxLoadVoltage;
        private Label label252;
        private TableLayoutPanel tlpDMXMaxOutputPower;
        private Label label253;
        private TextBox txtDMXMaxOutputPower;
        private Label label254;
        /// <summary>
        /// Writable DMX settings: print part number, start address, address mode, device label, and
        /// a dimming curve with an edit button.
        /// </summary>
        private GroupBox grpDMXDriverInfo;
        private TableLayoutPanel tlpDmxPrintPartNumber;
        private TextBox txtDmxPrintPartNumber;
        private Label label259;
        private CheckBox ckbDMXEnablePrint;
        private TableLayoutPanel tlpNewDMXStartAddress;
        private TextBox txtNewDMXStartAddress;
        private Label label260;
        private TableLayoutPanel tlpNewDmxAddressMode;
        private Label label261;
        private ComboBox cmbNewDmxAddressMode;
        private TableLayoutPanel tlpNewDmxDeviceLabel;
        private TextBox txtNewDmxDeviceLabel;
        private Label label262;
        private TableLayoutPanel tlpDMXDimmingCurve;
        private Label label265;
        private ComboBox cmbDMXDimmingCurve;
        private Button btnDMXEditCustomerCurve;
        private GroupBox grpDMXAddressMappingInfo;
        private TableLayoutPanel tlpDMXCH4Address;
        private TextBox txtDMXCH4Address;
        private Label label228;
        private TableLayoutPanel tlpDMXCH3Address;
        private TextBox txtDMXCH3Address;
        private Label label229;
        private TableLayoutPanel tlpDMXCH2Address;
        private TextBox txtDMXCH2Address;
        private Label label230;
        private TableLayoutPanel tlpDMXCH1Address;
        private TextBox txtDMXCH1Address;
        private Label label231;
        private GroupBox grpDMXSignalLostOutputLevelInfo;
        private TableLayoutPanel tlpDMXCH4SignalLostOutputLevel;
        private TextBox txtDMXCH4SignalLostOutputLevel;
        private Label label232;
        private TableLayoutPanel tlpDMXCH3SignalLostOutputLevel;
        private TextBox txtDMXCH3SignalLostOutputLevel;
        private Label label233;
        private TableLayoutPanel tlpDMXCH2SignalLostOutputLevel;
        private TextBox txtDMXCH2SignalLostOutputLevel;
        private Label label234;
        private TableLayoutPanel tlpDMXCH1SignalLostOutputLevel;
        private TextBox txtDMXCH1SignalLostOutputLevel;
        private Label label235;
        /// <summary>
        /// DMX OTP rows for minimum output, end and start, plus an OLP value row.
        /// </summary>
        private GroupBox grbDMXOTPInfo;
        private TableLayoutPanel tlpDMXOTPMinOutput;
        private Label label263;
        private TextBox txtDMXOTPMinOutput;
        private Label label264;
        private TableLayoutPanel tlpDMXOTPEnd;
        private Label label267;
        private TextBox txtDMXOTPEnd;
        private Label label268;
        private TableLayoutPanel tlpDMXOTPStart;
        private Label label271;
        private TextBox txtDMXOTPStart;
        private Label label272;
        private TableLayoutPanel tlpDMXOLPValue;
        private Label label270;
        private TextBox txtDMXOLPValue;
        private Label label273;
        /// <summary>
        /// G2 CCT information: cool and warm lumen, logical and physical coolest and warmest, and a
        /// CheckBox row for constant luminous flux.
        /// </summary>
        private GroupBox grbG2CCTInfo;
        private TableLayoutPanel tlpG2CoolLumen;
        private Label label280;
        private TextBox txtG2CoolLumen;
        private Label label281;
        private TableLayoutPanel tlpG2WarmLumen;
        private Label label282;
        private TextBox txtG2WarmLumen;
        private Label label283;
        private TableLayoutPanel tlpG2LogicalCoolest;
        private Label label266;
        private TextBox txtG2LogicalCoolest;
        private Label label269;
        private TableLayoutPanel tlpG2LogicalWarmest;
        private Label label274;
        private TextBox txtG2LogicalWarmest;
        private Label label275;
        private TableLayoutPanel tlpG2PhysicalCoolest;
        private Label label276;
        private TextBox txtG2PhysicalCoolest;
        private Label label277;
        private TableLayoutPanel tlpG2PhysicalWarmest;
        private Label label278;
        private TextBox txtG2PhysicalWarmest;
        private Label label279;
        private TableLayoutPanel tableLayoutPanel11;
        private CheckBox ckbG2ConstantLUminousFlux;
        /// <summary>
        /// G2 output channel enable selector.
        /// </summary>
        private TableLayoutPanel tlpG2OutputChannelEnable;
        private ComboBox cmbG2OutputChannelEnable;
        private Label label284;
        /// <summary>
        /// Switch tab with CCT ratio levels 1 to 5, declared from level 5 down.
        /// </summary>
        private TabPage tbpSwitchParameter;
        private TableLayoutPanel tlpSwitchTablePanel;
        private GroupBox grbSwitchCCTRatioLevel;
        private TableLayoutPanel tlpSwitchLevel5CCTRatio;
        private Label label324;
        private TextBox txtSwitchCCTLevel5;
        private Label label325;
        private TableLayoutPanel tlpSwitchLevel4CCTRatio;
        private Label label326;
        private TextBox txtSwitchCCTLevel4;
        private Label label327;
        private TableLayoutPanel tlpSwitchLevel3CCTRatio;
        private Label label328;
        private TextBox txtSwitchCCTLevel3;
        private Label label329;
        private TableLayoutPanel tlpSwitchLevel2CCTRatio;
        private Label label330;
        private TextBox txtSwitchCCTLevel2;
        private Label label331;
        private TableLayoutPanel tlpSwitchLevel1CCTRatio;
        private Label label332;
        private TextBox txtSwitchCCTLevel1;
        private Label label333;
        /// <summary>
        /// A2B tab: print part number, OTP value, a dimming curve with an edit button, the four
        /// dimming voltages and an output current row, plus a table panel and a Panel for the page.
        /// </summary>
        private TabPage tbpA2BParameter;
        private TableLayoutPanel tlpA2BPrintPartNumber;
        private TextBox txtA2BPrintPartNumber;
        private Label label298;
        private CheckBox ckbA2BEnablePrint;
        private TableLayoutPanel tlpA2BOTPValue;
        private Label label296;
        private TextBox txtA2BOTPValue;
        private Label label297;
        private TableLayoutPanel tlpA2BDimmingCurve;
        private Label label295;
        private ComboBox cmbA2BDimmingCurve;
        private Button btnA2BEditCustomerDimData;
        private TableLayoutPanel tlpA2BDimmingMaximumVoltage;
        private Label label287;
        private TextBox txtA2BDimmingMaximum;
        private Label label288;
        private TableLayoutPanel tlpA2BDimmingMinimumVoltage;
        private Label label289;
        private TextBox txtA2BDimmingMinimum;
        private Label label290;
        private TableLayoutPanel tlpA2BLightOnVoltage;
        private Label label291;
        private TextBox txtA2BLightOn;
        private Label label292;
        private TableLayoutPanel tlpA2BLightOffVoltage;
        private Label label293;
        private TextBox txtA2BLightOff;
        private Label label294;
        private TableLayoutPanel tlpA2BOutputCurrent;
        private Label label285;
        private TextBox txtA2BOutputCurrent;
        private Label label286;
        private TableLayoutPanel tlpA2BTablePanel;
        private Panel pnA2BParameterPanel;
        /// <summary>
        /// Dimming logic selector row, followed by the G2 DALI bus power selector row.
        /// </summary>
        private TableLayoutPanel tlpMACDimVolLogic;
        private ComboBox cmbMACDimmingLogic;
        private Label label299;
        private TableLayoutPanel tlpG2DALIBusPower;
        private ComboBox cmbG2DALIBusPower;
        private Label label300;
        /// <summary>
        /// CVCC tab. Read-only info is shown in Labels; device settings cover mode, dimming curve,
        /// output current and dimming to off. It also has protection rows for NTC and OTP, and
        /// voltage rows that include a CV output voltage selector.
        /// </summary>
        private TabPage tbpCVCCParameter;
        private TableLayoutPanel tlpCVCCTablePanel;
        private GroupBox grbCVCCOnlyReadDriverInfo;
        private TableLayoutPanel tlpCVCCMaxSetCurrent;
        private Label label305;
        private Label lblCVCCMaxSetCurrent;
        private TableLayoutPanel tlpCVCCMinSetCurrent;
        private Label label309;
        private Label lblCVCCMinSetCurrent;
        private TableLayoutPanel tlpCVCCMinLoadVoltage;
        private Label label311;
        private Label lblCVCCMinLoadVoltage;
        private TableLayoutPanel tlpCVCCMaxLoadVoltage;
        private Label label313;
        private Label lblCVCCMaxLoadVoltage;
        private TableLayoutPanel tlpCVCCMaxOutputPower;
        private Label label315;
        private Label lblCVCCMaxOutputPower;
        private TableLayoutPanel tlpCVCCOutputChannel;
        private Label lblCVCCOutputChannel;
        private Label label304;
        private GroupBox grbCVCCDeviceInfo;
        private TableLayoutPanel tlpCVCCPrintInfo;
        private TextBox txtCVCCPartNumber;
        private Label label301;
        private CheckBox ckbCVCCPrintEnable;
        private TableLayoutPanel tlpCVCCMode;
        private ComboBox cmbCVCCMode;
        private Label label302;
        private TableLayoutPanel tlpCVCCDimmingCurve;
        private Label label307;
        private ComboBox cmbCVCCDimmingCurve;
        private TableLayoutPanel tlpCVCCOutputCurrent;
        private Label label336;
        private TextBox txtCVCCOoutputCurrent;
        private Label label337;
        private TableLayoutPanel tlpCVCCDimmingToOff;
        private ComboBox cmbCVCCDimmingToOff;
        private Label label338;
        private GroupBox grbCVCCProtectionInfo;
        private TableLayoutPanel tlpCVCCNTC;
        private ComboBox cmbCVCCNTC;
        private Label label318;
        private TableLayoutPanel tlpCVCCNTCMinOutput;
        private Label label319;
        private TextBox txtCVCCNTCMinOutput;
        private Label label320;
        private TableLayoutPanel tlpCVCCNTCEnd;
        private Label label321;
        private TextBox txtCVCCNTCEnd;
        private Label label322;
        private TableLayoutPanel tlpCVCCNTCStart;
        private Label label323;
        private TextBox txtCVCCNTCStart;
        private Label label334;
        private TableLayoutPanel tlpCVCCOTPMinOutput;
        private Label label335;
        private TextBox txtCVCCOTPMinOutput;
        private Label label339;
        private TableLayoutPanel tlpCVCCOTPEnd;
        private Label label340;
        private TextBox txtCVCCOTPEnd;
        private Label label341;
        private TableLayoutPanel tlpCVCCOTPStart;
        private Label label342;
        private TextBox txtCVCCOTPStart;
        private Label label343;
        private GroupBox grbCVCCVoltageInfo;
        private TableLayoutPanel tlpCVCCDimmingMaximumVoltage;
        private Label label308;
        private TextBox txtCVCCDimmingMaximumVoltage;
        private Label label310;
        private TableLayoutPanel tlpCVCCDimmingMinimumVoltage;
        private Label label312;
        private TextBox txtCVCCDimmingMinimumVoltage;
        private Label label314;
        private TableLayoutPanel tlpCVCCLightOnVoltage;
        private Label label316;
        private TextBox txtCVCCLightOnVoltage;
        private Label label317;
        private TableLayoutPanel tlpCVCCLightOffVoltage;
        private Label label344;
        private TextBox txtCVCCLightOffVoltage;
        private Label label345;
        private TableLayoutPanel tlpCVCCCVOutputVoltage;
        private ComboBox cmbCVCCCVOutputVoltage;
        private Label label303;
        private Label label306;
    }
}

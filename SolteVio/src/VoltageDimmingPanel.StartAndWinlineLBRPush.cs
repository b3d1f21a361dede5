/*
 * A WinForms panel for a lighting driver reached over UART, which reads the device's settings and
 * queues writes built from the form's inputs. The constructor groups the per-channel and per-level
 * TableLayoutPanels into arrays; each Push method then reads the array entry at column 1, row 0.
 * ReadAllParameter builds a fresh uartProtocolParameter and starts InitUartProtocolParameter
 * asynchronously behind a modal progress form. Each Push method validates visible inputs, copies
 * them into that same shared parameter object and enqueues the matching uartProtocolImplement
 * write action, throwing ArgumentException on the first bad value. The Push methods run none of
 * the queued writes, and they rely on the limits and lists that the earlier read left in the
 * parameter object.
 */
using SolteVio.Help;
using Model;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;


namespace SolteVio
{
    public partial class VoltageDimmingPanel : DeviceInfoPanelControl
    {
        /// <summary>
        /// Baud rate copied into every new parameter object that ReadAllParameter creates.
        /// </summary>
        private int communicationRaudRate = 115200;

        /// <summary>
        /// Builds only the designer controls; the protocol implementation, the callbacks and the
        /// panel arrays stay unset on this path.
        /// </summary>
        public VoltageDimmingPanel() : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Every callback is optional and defaults to null; the arrays below hold the panel for
        /// channel or level i+1 at index i, and the Push methods map that index to parameter array
        /// slots and bit positions.
        /// </summary>
        public VoltageDimmingPanel(UartProtocolImplement uartProtocolImplement, Action<string, Color> updateStatusFunc = null, Action<string> updateFirmwareVersionFunc = null, Action<string, Color, float, bool> updateResultMessageFunc = null, Action<bool> updateButtonEnabled = null)
        {
            InitializeComponent();
            this.uartProtocolImplement = uartProtocolImplement;
            this.updateStatusFunc = updateStatusFunc;
            this.updateFirmwareVersionFunc = updateFirmwareVersionFunc;
            this.updateResultMessageFunc = updateResultMessageFunc;
            this.updateButtonEnabled = updateButtonEnabled;


            //For Power and Light Temp
            currentLayoutPanel = new TableLayoutPanel[4] { tlpChannel1Current, tlpChannel2Current, tlpChannel3Current, tlpChannel4Current };
            // Same channel order as currentLayoutPanel, so index i writes LoadVoltage[i].
            loadVoltageLayoutPanel = new TableLayoutPanel[4] { tlpLoadVoltageChannel1, tlpLoadVoltageChannel2, tlpLoadVoltageChannel3, tlpLoadVoltageChannel4 };
            // Five entries, one per LBR level, paired by index with lbrLevelCurrentLayoutPanel
            // below.
            lbrLevelCCTRatioLayoutPanel = new TableLayoutPanel[5] { tlpLevel1CCTRatio, tlpLevel2CCTRatio, tlpLevel3CCTRatio, tlpLevel4CCTRatio, tlpLevel5CCTRatio };
            lbrLevelCurrentLayoutPanel = new TableLayoutPanel[5] { tlpLevel1Current, tlpLevel2Current, tlpLevel3Current, tlpLevel4Current, tlpLevel5Current };
            //For DMX PLC
            dmxAddressMappingPanel = new TableLayoutPanel[4] { tlpCH1DmxAddressMapping, tlpCH2DmxAddressMapping, tlpCH3DmxAddressMapping, tlpCH4DmxAddressMapping };
            // Index i feeds Dmx16BitPowerOnLevel[i], or byte i of the packed 8-bit levels in
            // PushDmxPowerOnLevel.
            powerOnOutputLevelPanel = new TableLayoutPanel[4] { tlpCH1PowerOnOutputLevel, tlpCH2PowerOnOutputLevel, tlpCH3PowerOnOutputLevel, tlpCH4PowerOnOutputLevel };
            // Index i becomes bit i of ChannelOutputFlag in PushChannelOutputStatus.
            channelOutputStatusPanel = new TableLayoutPanel[4] { tlpCH1Output, tlpCH2Output, tlpCH3Output, tlpCH4Output };
            //For G2 
            g2LevelCurrentLayoutPanel = new TableLayoutPanel[5] { tlpG2Level1Current, tlpG2Level2Current, tlpG2Level3Current, tlpG2Level4Current, tlpG2Level5Current };
            // G2 level panels, five entries like the LBR level arrays.
            g2LevelCCTRatioLayoutPanel = new TableLayoutPanel[5] { tlpG2Level1CCTRatio, tlpG2Level2CCTRatio, tlpG2Level3CCTRatio, tlpG2Level4CCTRatio, tlpG2Level5CCTRatio };
            // Order is physical warmest, physical coolest, logical warmest, logical coolest.
            g2LevelCCTInfoLayoutPanel = new TableLayoutPanel[4] { tlpG2PhysicalWarmest, tlpG2PhysicalCoolest, tlpG2LogicalWarmest, tlpG2LogicalCoolest };
            //For BLX
            evvanexCCTInformationLayoutPanel = new TableLayoutPanel[4] { tlpEVVANEXPhysicalWarmest, tlpEVVANEXPhysicalCoolest, tlpEVVANEXLogicalWarmest, tlpEVVANEXLogicalCoolest };
            // Only two entries: warm current first, then cool current.
            evvanexCurrentInformationLayoutPanel = new TableLayoutPanel[2] { tlpEVVANEXWarmCurrent, tlpEVVANEXCoolCurrent };

            //For DMX
            dmxCurrentPanel = new TableLayoutPanel[4] { tlpDMXCH1Current, tlpDMXCH2Current, tlpDMXCH3Current, tlpDMXCH4Current };
            // DMX-tab channel panels, four entries in CH1 to CH4 order like the DMX PLC arrays.
            dmxDeviceAddressMappingPanel = new TableLayoutPanel[4] { tlpDMXCH1Address, tlpDMXCH2Address, tlpDMXCH3Address, tlpDMXCH4Address };
            dmxSignalLostOutputLevelPanel = new TableLayoutPanel[4] { tlpDMXCH1SignalLostOutputLevel, tlpDMXCH2SignalLostOutputLevel, tlpDMXCH3SignalLostOutputLevel, tlpDMXCH4SignalLostOutputLevel };
            dmxOutputStatusPanel = new TableLayoutPanel[4] { tlpDMXCH1Output, tlpDMXCH2Output, tlpDMXCH3Output, tlpDMXCH4Output };

            //For Switch
            switchLevelCCTRatioLayoutPanel = new TableLayoutPanel[5] { tlpSwitchLevel1CCTRatio, tlpSwitchLevel2CCTRatio, tlpSwitchLevel3CCTRatio, tlpSwitchLevel4CCTRatio, tlpSwitchLevel5CCTRatio };


            // Clearing Parent removes this tab page from its tab control, so it is not shown.
            tbpTempPanel.Parent = null;
            // The panel starts with the LBR table layout selected.
            ChangeTablePanelShow(TablePanelType.LBR);


            tbpParameter.AutoScroll = true;
            tlpVolDimTablePanel.RowCount = 2;
            tlpVolDimTablePanel.Size = new Size(tlpVolDimTablePanel.Size.Width, tlpVolDimTablePanel.Size.Height + 1);

           


            // The minimum dimming ratio tip states the same 0.1 to 20.0 range that
            // PushMinDimmingRation enforces.
            ToolTip toolTip1 = new ToolTip();
            toolTip1.SetToolTip(cmbLBRDimmingMode, "Tunable White requires an external dimming module ");
            toolTip1.SetToolTip(txtMinDimmingRatio, "Minimum Dimming Ratio Range 0.1% - 20.0% ");
        }

        /// <summary>
        /// Disabling a parent control in WinForms also disables its children, so this turns off
        /// input on every table panel listed.
        /// </summary>
        public override void SetAllPanelDisable()
        {

            tlpVolDimTablePanel.Enabled = false;
            tlpLbrTablePanel.Enabled = false;
            tlpG2TablePanel.Enabled = false;
            tlpEVVANEXTablePanel.Enabled = false;
            tlpDMXTablePanel.Enabled = false;
            tlpSwitchTablePanel.Enabled = false;

            tlpA2BTablePanel.Enabled = false;

        }

        /// <summary>
        /// Counterpart of SetAllPanelDisable, covering the same seven table panels.
        /// </summary>
        public override void SetAllPanelEnable()
        {

            tlpVolDimTablePanel.Enabled = true;
            tlpLbrTablePanel.Enabled = true;
            tlpG2TablePanel.Enabled = true;
            tlpEVVANEXTablePanel.Enabled = true;
            tlpDMXTablePanel.Enabled = true;
            tlpSwitchTablePanel.Enabled = true;

            tlpA2BTablePanel.Enabled = true;


        }
        /// <summary>
        /// Stores the lock flag and writes a millisecond timestamped line to the console for each
        /// change.
        /// </summary>
        private void SetCommunicationLockFlag(bool lockFlag)
        {
            communicationLockFlag = lockFlag;
            Console.WriteLine($"{DateTime.Now:yyyy-MM-dd HH:mm:ss.fff} Lock Flag = " + lockFlag.ToString());
        }
        /// <summary>
        /// 读取所有参数
        /// </summary>
        public override void ReadAllParameter()
        {
            // The progress form is created first so it can travel as the async state object to
            // UpdateParameterCallback.
            ProgressForm progressForm = new ProgressForm("Read All Parameters");
            updateStatusFunc("Read All Parameters ... ", Color.SandyBrown);
            SetCommunicationLockFlag(true);
            // Wrapping the method in a delegate allows BeginInvoke, which runs it on a thread pool
            // thread on .NET Framework.
            Action<UartProtocolParameter> ProtocolParameter = new Action<UartProtocolParameter>(uartProtocolImplement.InitUartProtocolParameter);

            // A new object replaces the previous one, so values from an earlier read are dropped;
            // only the four settings below and an empty command list are set before the read.
            uartProtocolParameter = new UartProtocolParameter();
            uartProtocolParameter.CommunicationBaudRate = communicationRaudRate;
            uartProtocolParameter.PartNumber = partNumber;
            uartProtocolParameter.PrintEnableStatus = printEnableSatus;
            uartProtocolParameter.ProgrammerType = programmerType;
            uartProtocolParameter.ComandList = new List<FrameInformation>();
            // BeginInvoke returns at once; the callback receives an IAsyncResult whose AsyncState
            // is progressForm.
            ProtocolParameter.BeginInvoke(uartProtocolParameter, UpdateParameterCallback, progressForm);
            // DoEvents lets pending UI messages, such as the status text update, be processed
            // before ShowDialog blocks this method until the form closes.
            Application.DoEvents();
            progressForm.ShowDialog();
        }













        #region Write All Parameter To Driver
        /// <summary>
        /// Skipped when the OTP box is hidden; CheckTextBoxValueValid takes the maximum before the
        /// minimum, so the accepted range is 75 to 115.
        /// </summary>
        private void PushOTPValue(Queue<Action<UartProtocolParameter>> PushQueue)
        {
            if (!txtOtpValue.Visible)
            {
                return;
            }
            byte otpValue;
            if (!InputValueValidCheck.CheckTextBoxValueValid(txtOtpValue, (byte)115, (byte)75, out otpValue))
            {
                throw new ArgumentException("OTP Wrong");
            }
            uartProtocolParameter.OTPValue = otpValue;
            PushQueue.Enqueue(uartProtocolImplement.WriteOTPValue);
            PrintCLILog("OTP Value Write Successful");
        }

        /// <summary>
        /// The combobox index is stored directly as the curve code, so the item order must match
        /// the codes; any index at or past DimmingCurveList's length is rejected.
        /// </summary>
        private void PushDimmingCurve(Queue<Action<UartProtocolParameter>> PushQueue)
        {
            if (!cmbDimmingCurve.Visible)
            {
                return;
            }
            if (cmbDimmingCurve.SelectedIndex >= uartProtocolParameter.DimmingCurveList.Length)
            {
                throw new ArgumentException("Dimming Curve Select Wrong");
            }
            uartProtocolParameter.DimmingCurve = (byte)cmbDimmingCurve.SelectedIndex;
            PushQueue.Enqueue(uartProtocolImplement.WriteDimmingCurve);
            PrintCLILog("Dimming Curve Write Successful");
        }

        /// <summary>
        /// From firmware 6 on, the mode choice also rewrites the low byte of DmxMappingValue and
        /// queues both the mode and the address mapping writes; older firmware maps the selected
        /// index through DimmingModeValueList and queues only the mode write.
        /// </summary>
        private void PushDimmingMode(Queue<Action<UartProtocolParameter>> PushQueue)
        {
            if (!cmbDimmingMode.Visible)
            {
                return;
            }
            if (cmbDimmingMode.SelectedIndex >= uartProtocolParameter.DimmingModeList.Length)
            {
                throw new ArgumentException("Dimming Mode Select Wrong");
            }
            if (uartProtocolParameter.FirmwareVersion >= 0x06)
            {
                // First list entry: mode value 0 and low byte 0x12; with DmxMappingValue 0x3421
                // this gives 0x3400 after the mask, then 0x3412.
                if (cmbDimmingMode.Text == uartProtocolParameter.DimmingModeList[0])
                {
                    uartProtocolParameter.DimmingMode = uartProtocolParameter.DimmingModeValueList[0];
                    uartProtocolParameter.DmxMappingValue &= 0xFF00;
                    uartProtocolParameter.DmxMappingValue |= 0x0012;
                }
                else
                {
                    // Every other entry uses mode value 1; the second entry keeps low byte 0x12,
                    // and any later entry gets 0x11, for example 0x3421 becomes 0x3411.
                    if (cmbDimmingMode.Text == uartProtocolParameter.DimmingModeList[1])
                    {
                        uartProtocolParameter.DmxMappingValue &= 0xFF00;
                        uartProtocolParameter.DmxMappingValue |= 0x0012;
                    }
                    else
                    {
                        uartProtocolParameter.DmxMappingValue &= 0xFF00;
                        uartProtocolParameter.DmxMappingValue |= 0x0011;
                    }
                    uartProtocolParameter.DimmingMode = uartProtocolParameter.DimmingModeValueList[1];
                }

                // PushDmxAddressMapping assigns DmxMappingValue as a whole, high byte included, so
                // if it runs after this method it replaces the byte set here.
                PushQueue.Enqueue(uartProtocolImplement.WriteDimmingMode);
                PushQueue.Enqueue(uartProtocolImplement.WriteDMXAddressMapping);
            }
            else
            {
                uartProtocolParameter.DimmingMode = uartProtocolParameter.DimmingModeValueList[cmbDimmingMode.SelectedIndex];
                PushQueue.Enqueue(uartProtocolImplement.WriteDimmingMode);
                PrintCLILog("Dimming Mode Write Successful");
            }
        }

        /// <summary>
        /// Skipped when the box is hidden; the accepted range is 0.1 to 20.
        /// </summary>
        private void PushMinDimmingRation(Queue<Action<UartProtocolParameter>> PushQueue)
        {
            if (!txtMinDimmingRatio.Visible)
            {
                return;
            }
            float dimmingRatio = 0;
            if (!InputValueValidCheck.CheckTextBoxValueValid(txtMinDimmingRatio, 20F, 0.1F, out dimmingRatio))
            {
                throw new ArgumentException("The minimum dimming ratio ranges 0.1% to 20%");
            }

            // Stored in tenths of a percent; Convert.ToInt32 rounds to the nearest integer, with
            // halves going to the even value, so 5.5 becomes 55.
            uartProtocolParameter.MinDimmingRatio = Convert.ToInt32(dimmingRatio * 10);

            PushQueue.Enqueue(uartProtocolImplement.WriteMinDimmingRatio);
            PrintCLILog("Min Dimming Ratio Write Successful");
        }

        /// <summary>
        /// Each visible channel is checked against MinSetCurrent and MaxSetCurrent from the last
        /// read; hidden channels keep their previous Current values, and the write is queued even
        /// if no channel is visible.
        /// </summary>
        private void PushSettingCurrent(Queue<Action<UartProtocolParameter>> PushQueue)
        {
            for (int i = 0; i < currentLayoutPanel.Length; i++)
            {
                if (currentLayoutPanel[i].Visible)
                {
                    int current = 0;
                    if (!InputValueValidCheck.CheckTextBoxValueValid((TextBox)currentLayoutPanel[i].GetControlFromPosition(1, 0), uartProtocolParameter.MaxSetCurrent, uartProtocolParameter.MinSetCurrent, out current))
                    {
                        throw new ArgumentException("Channel " + (i + 1) + " Current Value Wrong");
                    }
                    uartProtocolParameter.Current[i] = current;
                }
            }
            PushQueue.Enqueue(uartProtocolImplement.WriteAllChannelCurrent);
            PrintCLILog("Channel Current Write Successful");
        }

        /// <summary>
        /// The limits are cast to int, so fractional bounds are truncated, and hidden channels keep
        /// their earlier LoadVoltage entries.
        /// </summary>
        private void PushLoadVoltage(Queue<Action<UartProtocolParameter>> PushQueue)
        {
            for (int i = 0; i < loadVoltageLayoutPanel.Length; i++)
            {
                if (loadVoltageLayoutPanel[i].Visible)
                {
                    int current = 0;
                    if (!InputValueValidCheck.CheckTextBoxValueValid((TextBox)loadVoltageLayoutPanel[i].GetControlFromPosition(1, 0), (int)uartProtocolParameter.MaxLoadVoltage, (int)uartProtocolParameter.MinLoadVoltage, out current))
                    {
                        throw new ArgumentException("Channel " + (i + 1) + " Load Voltage Value Wrong");
                    }
                    uartProtocolParameter.LoadVoltage[i] = current;
                }
            }
            PushQueue.Enqueue(uartProtocolImplement.WriteAllLoadVoltage);
            PrintCLILog("Load Voltage Write Successful");
        }

        /// <summary>
        /// DMX start address must lie between 1 and 512.
        /// </summary>
        private void PushDmxStartAddress(Queue<Action<UartProtocolParameter>> PushQueue)
        {
            if (!txtDmxStartAddress.Visible)
            {
                return;
            }
            ushort dmxStartAddress;
            if (!InputValueValidCheck.CheckTextBoxValueValid(txtDmxStartAddress, (ushort)512, (ushort)1, out dmxStartAddress))
            {
                throw new ArgumentException("DMX Start Address Wrong");
            }
            uartProtocolParameter.DmxStartAddress = dmxStartAddress;
            PushQueue.Enqueue(uartProtocolImplement.WriteDmxStartAddress);
            PrintCLILog("DMX Start Address Write Successful");
        }

        /// <summary>
        /// The selected index becomes DmxMode, and PushDmxPowerOnLevel chooses 16-bit or 8-bit
        /// levels from that field, so this must run first for a new mode to take effect.
        /// </summary>
        private void PushDmxMode(Queue<Action<UartProtocolParameter>> PushQueue)
        {
            if (!cmbDmxMode.Visible)
            {
                return;
            }
            if (cmbDmxMode.SelectedIndex >= uartProtocolParameter.DmxModeList.Length)
            {
                throw new ArgumentException("DMX Mode Select Wrong");
            }
            uartProtocolParameter.DmxMode = (ushort)cmbDmxMode.SelectedIndex;
            PushQueue.Enqueue(uartProtocolImplement.WriteDmxMode);
            PrintCLILog("DMX Mode Write Successful");
        }

        /// <summary>
        /// No visibility check, so the label is always validated against a 32-character limit and
        /// always queued.
        /// </summary>
        private void PushDmxDeviceLable(Queue<Action<UartProtocolParameter>> PushQueue)
        {
            string deviceLable;
            if (!InputValueValidCheck.CheckStringValid(txtDmxDeviceLable, 32, out deviceLable))
            {
                throw new ArgumentException("DMX Device Lable Length Wrong");
            }
            uartProtocolParameter.DmxDeviceLabel = deviceLable;
            PushQueue.Enqueue(uartProtocolImplement.WriteDmxDeviceLable);
            PrintCLILog("Device Label Write Successful");
        }

        /// <summary>
        /// DmxMode 0 accepts 0 to 65535 per visible channel and stores one ushort per channel; any
        /// other mode accepts 0 to 255 and packs two channels into each ushort.
        /// </summary>
        private void PushDmxPowerOnLevel(Queue<Action<UartProtocolParameter>> PushQueue)
        {
            int maxLevel = 0;
            int minLevel = 0;
            if (uartProtocolParameter.DmxMode == 0)
            {
                maxLevel = 0xFFFF;
                minLevel = 0x0000;
                for (int i = 0; i < powerOnOutputLevelPanel.Length; i++)
                {
                    if (powerOnOutputLevelPanel[i].Visible)
                    {
                        int level = 0;
                        if (!InputValueValidCheck.CheckTextBoxValueValid((TextBox)powerOnOutputLevelPanel[i].GetControlFromPosition(1, 0), maxLevel, minLevel, out level))
                        {
                            throw new ArgumentException("CH" + (i + 1) + " Level Value Wrong, Range [" + minLevel + " - " + maxLevel + "]");
                        }
                        uartProtocolParameter.Dmx16BitPowerOnLevel[i] = (ushort)level;
                    }
                }
            }
            else
            {
                maxLevel = 0xFF;
                minLevel = 0x00;
                // A new array starts at zero, so hidden channels contribute 0 to the packed words.
                byte[] tempLevel = new byte[powerOnOutputLevelPanel.Length];
                for (int i = 0; i < powerOnOutputLevelPanel.Length; i++)
                {
                    if (powerOnOutputLevelPanel[i].Visible)
                    {
                        int level = 0;
                        if (!InputValueValidCheck.CheckTextBoxValueValid((TextBox)powerOnOutputLevelPanel[i].GetControlFromPosition(1, 0), maxLevel, minLevel, out level))
                        {
                            throw new ArgumentException("CH" + (i + 1) + " Level Value Wrong, Range [" + minLevel + " - " + maxLevel + "]");
                        }
                        tempLevel[i] = (byte)level;
                    }
                }
                // The odd channel goes in the high byte and the even one in the low byte: CH1 =
                // 0x10 and CH2 = 0x20 give Dmx8BitPowerOnLevel[0] = 0x2010, and four channels
                // yield two words.
                for (int i = 0; i < uartProtocolParameter.ChannleNumber / 2; i++)
                {
                    uartProtocolParameter.Dmx8BitPowerOnLevel[i] = (ushort)((tempLevel[2 * i + 1] << 8) | tempLevel[i * 2]);
                }
            }
            PushQueue.Enqueue(uartProtocolImplement.WriteDMXPowerOnLevel);
            PrintCLILog("DMX Power On Output Level Write Successful");
        }

        /// <summary>
        /// Each visible channel takes a target channel number from 1 to ChannleNumber, and its low
        /// four bits fill nibble i.
        /// </summary>
        private void PushDmxAddressMapping(Queue<Action<UartProtocolParameter>> PushQueue)
        {
            int maxChannelNumber = uartProtocolParameter.ChannleNumber;
            int minChannelNumber = 1;
            ushort mappingValue = 0;
            for (int i = 0; i < dmxAddressMappingPanel.Length; i++)
            {
                if (dmxAddressMappingPanel[i].Visible)
                {
                    int channelNumber = 0;
                    if (!InputValueValidCheck.CheckTextBoxValueValid((TextBox)dmxAddressMappingPanel[i].GetControlFromPosition(1, 0), maxChannelNumber, minChannelNumber, out channelNumber))
                    {
                        throw new ArgumentException("CH" + (i + 1) + " Mapping Address Wrong Range [" + minChannelNumber + " - " + maxChannelNumber + "]");
                    }
                    // For example, CH1 = 2, CH2 = 1, CH3 = 4 and CH4 = 3 give 0x3412; nibbles of
                    // hidden channels stay zero.
                    mappingValue |= (ushort)((channelNumber & 0x0F) << (i * 4));
                }
            }
            // The whole mapping value is replaced, including any low byte that PushDimmingMode set
            // earlier.
            uartProtocolParameter.DmxMappingValue = mappingValue;
            PushQueue.Enqueue(uartProtocolImplement.WriteDMXAddressMapping);
            PrintCLILog("DMX Mapping Write Successful");
        }

        /// <summary>
        /// Bit i is set when the visible combobox for channel i+1 reads "Enable"; with CH1 and CH3
        /// enabled the flag is 0x05.
        /// </summary>
        private void PushChannelOutputStatus(Queue<Action<UartProtocolParameter>> PushQueue)
        {
            byte enableChannelFlag = 0x00;
            for (int i = 0; i < channelOutputStatusPanel.Length; i++)
            {
                if (channelOutputStatusPanel[i].Visible)
                {
                    if (((ComboBox)channelOutputStatusPanel[i].GetControlFromPosition(1, 0)).Text.Trim() == "Enable")
                    {
                        enableChannelFlag |= (byte)(0x01 << i);
                    }
                }
            }
            // A flag of zero is rejected, so at least one visible channel must be enabled.
            if (enableChannelFlag == 0x00)
            {
                throw new ArgumentException("Please Configure least one channel output");
            }
            uartProtocolParameter.ChannelOutputFlag = enableChannelFlag;
            PushQueue.Enqueue(uartProtocolImplement.WriteChannelOutput);
            PrintCLILog("DMX Channel Output Status Write Successful");
        }

        /// <summary>
        /// Skipped when the box is hidden or the value from the device is 65535; otherwise the
        /// input must lie between the derived lower bound and MaxPower.
        /// </summary>
        private void PushDmxOVPValue(Queue<Action<UartProtocolParameter>> PushQueue)
        {
            if (!txtDmxOVPValue.Visible)
            {
                return;
            }
            if(uartProtocolParameter.DmxOVPValue == 65535) {
                return;
            }
            // The lower bound is MaxSetCurrent × MinLoadVoltage / 1000, truncated to a whole
            // number; 1500 and 20 give 30.
            double maxOvp = (ushort)(uartProtocolParameter.MaxSetCurrent * uartProtocolParameter.MinLoadVoltage / 1000.0F);
            double maxPower = uartProtocolParameter.MaxPower;
            double ovp = 0;
            if (!InputValueValidCheck.CheckTextBoxValueValid(txtDmxOVPValue, maxPower, maxOvp, out ovp))
            {
                throw new ArgumentException("OLP Value Wrong");
            }
            // Stored in tenths and truncated by the cast, so 45.67 becomes 456.
            uartProtocolParameter.DmxOVPValue = (ushort)(ovp * 10);
            PushQueue.Enqueue(uartProtocolImplement.WriteDMXOVPValue);
            PrintCLILog("DMX OVP Setting Value Write Successful");
        }

        /// <summary>
        /// An empty LBRLevelCurrent array from the device skips the step; otherwise each visible
        /// level is checked against the set-current limits and written to the same index.
        /// </summary>
        private void PushLBRLevelCurrent(Queue<Action<UartProtocolParameter>> PushQueue)
        {
            if (uartProtocolParameter.LBRLevelCurrent.Length == 0)
            {
                return;
            }
            for (int i = 0; i < lbrLevelCurrentLayoutPanel.Length; i++)
            {
                if (lbrLevelCurrentLayoutPanel[i].Visible)
                {
                    int current = 0;
                    if (!InputValueValidCheck.CheckTextBoxValueValid((TextBox)lbrLevelCurrentLayoutPanel[i].GetControlFromPosition(1, 0), uartProtocolParameter.MaxSetCurrent, uartProtocolParameter.MinSetCurrent, out current))
                    {
                        throw new ArgumentException("Level " + (i + 1) + " Current Value Wrong");
                    }
                    uartProtocolParameter.LBRLevelCurrent[i] = current;
                }
            }
            PushQueue.Enqueue(uartProtocolImplement.WriteLBRLevelCurrent);
            PrintCLILog("LBR Level Define Current Write Successful");
        }

        /// <summary>
        /// Skipped when the device gave no CCT ratio array; the ratio limits are turned into floats
        /// through their string form.
        /// </summary>
        private void PushLBRLevelCCTRatio(Queue<Action<UartProtocolParameter>> PushQueue)
        {
            if (uartProtocolParameter.LBRLevelCCTRatio.Length == 0)
            {
                return;
            }
            for (int i = 0; i < lbrLevelCCTRatioLayoutPanel.Length; i++)
            {
                if (lbrLevelCCTRatioLayoutPanel[i].Visible)
                {
                    float cctRatio = 0;
                    if (!InputValueValidCheck.CheckTextBoxValueValid((TextBox)lbrLevelCCTRatioLayoutPanel[i].GetControlFromPosition(1, 0), float.Parse(uartProtocolParameter.MaxLBRCCTRatio.ToString()), float.Parse(uartProtocolParameter.MinLBRCCTRatio.ToString()), out cctRatio))
                    {
                        throw new ArgumentException("Level " + (i + 1) + " CCT Ratio Value Wrong");
                    }
                    // Stored in tenths with rounding, so 45.5 becomes 455.
                    uartProtocolParameter.LBRLevelCCTRatio[i] = Convert.ToInt32(cctRatio * 10);
                }
            }
            PushQueue.Enqueue(uartProtocolImplement.WriteLBRLevelCCTRatio);

            PrintCLILog("LBR Level Define CCT Ratio Write Successful");
        }

        /// <summary>
        /// Skipped quietly when hidden, with a warning when the combobox is empty or the device
        /// value is 0xFF; otherwise the text is compared with each entry's string form.
        /// </summary>
        private void PushLBRMinDimmingRatio(Queue<Action<UartProtocolParameter>> PushQueue)
        {
            if (!cmbLBRMinDimingRatio.Visible)
            {
                return;
            }
            if (cmbLBRMinDimingRatio.Items.Count <= 0)
            {
                PrintWarningMessge("LBR Min Dimming Ratio is null");
                return;
            }
            if (uartProtocolParameter.LBRMinDimmingRatio == 0xFF)
            {
                PrintWarningMessge("LBR Min Dimming Ratio is Disable ");
                return;
            }
            for (int i = 0; i < uartProtocolParameter.LBRMinDimmingRatioList.Length; i++)
            {
                // The value comes from the parallel value list at the matching index; each match
                // queues one write, so a text with no match queues nothing.
                if (cmbLBRMinDimingRatio.Text.Trim() == uartProtocolParameter.LBRMinDimmingRatioList[i].ToString())
                {
                    uartProtocolParameter.LBRMinDimmingRatio = (int)uartProtocolParameter.LBRMinDimmingRatioValueList[i];
                    PushQueue.Enqueue(uartProtocolImplement.WriteLBRMinDimmingRatio);
                    PrintCLILog("LBR Min Dimming Ratio Write Successful");
                }
            }
        }

        /// <summary>
        /// A device value of 0xFF skips the step; otherwise "Enable" gives 1 and any other text
        /// gives 0.
        /// </summary>
        private void PushLBRDimmingToOff(Queue<Action<UartProtocolParameter>> PushQueue)
        {
            if (!cmbLBRDimmingToOff.Visible)
            {
                return;
            }
            if (uartProtocolParameter.LBRDimmingToOff == 0xFF)
            {
                return;
            }
            if (cmbLBRDimmingToOff.Text.Trim() == "Enable")
            {
                uartProtocolParameter.LBRDimmingToOff = 0x01;
            }
            else
            {
                uartProtocolParameter.LBRDimmingToOff = 0x00;
            }
            PushQueue.Enqueue(uartProtocolImplement.WriteLBRDimmingToOff);
            PrintCLILog("LBR Dimming To Off Write Successful");
        }

        /// <summary>
        /// The matching display entry picks its value from the parallel value list, and the last
        /// match wins; with no match the earlier value stays but the write is still queued.
        /// </summary>
        private void PushLBRDimmingMode(Queue<Action<UartProtocolParameter>> PushQueue)
        {
            if (!cmbLBRDimmingMode.Visible)
            {
                return;
            }
            if (uartProtocolParameter.LBRDimmingMode == 0xFF)
            {
                return;
            }
            for (int i = 0; i < uartProtocolParameter.LBRDimmingModeList.Length; i++)
            {
                if (cmbLBRDimmingMode.Text == uartProtocolParameter.LBRDimmingModeList[i])
                {
                    uartProtocolParameter.LBRDimmingMode = uartProtocolParameter.LBRDimmingModeValueList[i];
                }
            }
            PushQueue.Enqueue(uartProtocolImplement.WriteLBRDimmingMode);
            PrintCLILog("LBR Dimming Mode Write Successful");
        }

        /// <summary>
        /// Writes the same LBRDimmingMode field and queues the same write action as
        /// PushLBRDimmingMode.
        /// </summary>
        private void PushLBRSelderelDimmingMode(Queue<Action<UartProtocolParameter>> PushQueue)
        {
            if (!cmbLBRDimmingMode.Visible)
            {
                return;
            }
            if (uartProtocolParameter.LBRDimmingMode == 0xFF)
            {
                return;
            }
            // This is the same flow as PushLBRDimmingMode, but it uses the Selderel lists for both
            // the display text and the values.
            for (int i = 0; i < uartProtocolParameter.LBRSelderelDimmingModeList.Length; i++)
            {
                if (cmbLBRDimmingMode.Text == uartProtocolParameter.LBRSelderelDimmingModeList[i])
                {
                    uartProtocolParameter.LBRDimmingMode = uartProtocolParameter.LBRSelderelDimmingModeValueList[i];
                }
            }
            PushQueue.Enqueue(uartProtocolImplement.WriteLBRDimmingMode);
            PrintCLILog("LBR Dimming Mode Write Successful");
        }

        /// <summary>
        /// The matching entry sets the value from LBROutputChannelEnableValueList, and the write is
        /// queued whether or not any text matched.
        /// </summary>
        private void PushLBROutputChannelEnable(Queue<Action<UartProtocolParameter>> PushQueue)
        {
            if (!cmbLBROutputChannelEnable.Visible)
            {
                return;
            }
            if (uartProtocolParameter.LBROutputChannelEnable == 0xFF)
            {
                return;
            }
            for (int i = 0; i < uartProtocolParameter.LBROutputChannelEnableList.Length; i++)
            {
                if (cmbLBROutputChannelEnable.Text == uartProtocolParameter.LBROutputChannelEnableList[i])
                {
                    uartProtocolParameter.LBROutputChannelEnable = uartProtocolParameter.LBROutputChannelEnableValueList[i];
                }
            }

            PushQueue.Enqueue(uartProtocolImplement.WriteLBROutputChannelEnable);
            PrintCLILog("LBR Output Channel Enable Write Successful");
        }

        /// <summary>
        /// On a text match the combobox's SelectedIndex, not the list index, becomes the curve
        /// code, so the combobox order must line up with the device codes.
        /// </summary>
        private void PushLBRDimmingCurve(Queue<Action<UartProtocolParameter>> PushQueue)
        {
            if (!cmbLBRDimmingCurve.Visible)
            {
                return;
            }
            if (uartProtocolParameter.LBRDimmingCurve == 0xFF)
            {
                return;
            }
            for (int i = 0; i < uartProtocolParameter.LBRDimmingCurveList.Length; i++)
            {
                if (cmbLBRDimmingCurve.Text == uartProtocolParameter.LBRDimmingCurveList[i])
                {
                    uartProtocolParameter.LBRDimmingCurve = (byte)cmbLBRDimmingCurve.SelectedIndex;
                }
            }

            PushQueue.Enqueue(uartProtocolImplement.WriteLBRDimmingCurve);
            PrintCLILog("LBR Dimming Curve Write Successful");

        }

        /// <summary>
        /// No visibility check; a device value of 0xFF skips the step, otherwise the input must lie
        /// within the device's OTP limits in °C.
        /// </summary>
        private void PushLBROTPValue(Queue<Action<UartProtocolParameter>> PushQueue)
        {
            if (uartProtocolParameter.LBROtpValue == 0xFF)
            {
                return;
            }
            byte otpValue = 0;
            if (!InputValueValidCheck.CheckTextBoxValueValid(txtLBROTP, uartProtocolParameter.LBRSetMaxOTPValue, uartProtocolParameter.LBRSetMinOTPValue, out otpValue))
            {
                throw new ArgumentException("OTP Value Wrong, Range " + uartProtocolParameter.LBRSetMinOTPValue + "℃ - " + uartProtocolParameter.LBRSetMaxOTPValue + "℃");
            }
            uartProtocolParameter.LBROtpValue = otpValue;
            PushQueue.Enqueue(uartProtocolImplement.WriteLBROTPValue);
            PrintCLILog("LBR OTP Value Write Successful");
        }

        /// <summary>
        /// A device value of 0xFFFF skips the step; accepted frequencies are 200 to 5000 Hz.
        /// </summary>
        private void PushLBRCCTFrequency(Queue<Action<UartProtocolParameter>> PushQueue)
        {
            if (uartProtocolParameter.LBRCCTFrequency == 0xFFFF)
            {
                return;
            }
            ushort cctFrequency = 0;
            if (!InputValueValidCheck.CheckTextBoxValueValid(txtCCTFrequency, (ushort)5000, (ushort)200, out cctFrequency))
            {
                throw new ArgumentException("CCT Frequency Wrong, Range 5000Hz - 200Hz");
            }

            uartProtocolParameter.LBRCCTFrequency = cctFrequency;
            PushQueue.Enqueue(uartProtocolImplement.WriteLBRCCTFrequency);
            PrintCLILog("LBR CCT Frequency Write Successful");
        }

        /// <summary>
        /// Skipped when all four device voltages are 0xFFFF or all four boxes are hidden; otherwise
        /// all four boxes are validated, visible or not.
        /// </summary>
        private void PushLBRDimmingVoltageRange(Queue<Action<UartProtocolParameter>> PushQueue)
        {
            if (uartProtocolParameter.LBRLightOffVoltage == 0xFFFF && uartProtocolParameter.LBRLightOnVoltage == 0xFFFF && uartProtocolParameter.LBRDimmingMinimumVoltage == 0xFFFF && uartProtocolParameter.LBRDimmingMaximumVoltage == 0xFFFF)
            {
                return;
            }
            if (!txtLightOff.Visible && !txtLightOn.Visible && !txtDimmingMinimum.Visible && !txtDimmingMaximum.Visible)
            {
                return;
            }
            double lightOffVol = 0;
            double lightOnVol = 0;
            double dimmingMinVol = 0;
            double dimmingMaxVol = 0;
            // Device limits are divided by 1000 to give volts, so 10000 becomes a limit of 10.00
            // V.
            double maxVoltage = uartProtocolParameter.LBRSetMaxDimmingVoltage / (1000.0F);
            double minVoltage = uartProtocolParameter.LBRSetMinDimmingVoltage / (1000.0F);
            // The || chain stops at the first box that fails, and a single message covers all
            // four.
            if (!InputValueValidCheck.CheckTextBoxValueValid(txtLightOff, maxVoltage, minVoltage, out lightOffVol) ||
                !InputValueValidCheck.CheckTextBoxValueValid(txtLightOn, maxVoltage, minVoltage, out lightOnVol) ||
                !InputValueValidCheck.CheckTextBoxValueValid(txtDimmingMinimum, maxVoltage, minVoltage, out dimmingMinVol) ||
                !InputValueValidCheck.CheckTextBoxValueValid(txtDimmingMaximum, maxVoltage, minVoltage, out dimmingMaxVol))
            {
                throw new ArgumentException("Dimming Voltage Range " + minVoltage.ToString("0.00") + "V - " + maxVoltage.ToString("0.00") + "V");
            }
            // CheckDimmingVoltage gets 0 only when LedSeries is 0x22, DriverTypeInfo is 0x08 and
            // the logic combobox reads "Negative"; every other case passes 1.
            if (uartProtocolParameter.LedSeries == 0x22)
            {
                if (uartProtocolParameter.DriverTypeInfo == 0x08)
                {
                    if (cmbMACDimmingLogic.Text == "Negative")
                    {
                        CheckDimmingVoltage(0, lightOffVol, lightOnVol, dimmingMinVol, dimmingMaxVol);
                    }
                    else
                    {
                        CheckDimmingVoltage(1, lightOffVol, lightOnVol, dimmingMinVol, dimmingMaxVol);
                    }
                }
                else
                {
                    CheckDimmingVoltage(1, lightOffVol, lightOnVol, dimmingMinVol, dimmingMaxVol);
                }
            }
            else
            {
                CheckDimmingVoltage(1, lightOffVol, lightOnVol, dimmingMinVol, dimmingMaxVol);
            }

            // Volts are stored as thousandths, truncated by the cast, so 1.5 V becomes 1500.
            uartProtocolParameter.LBRLightOffVoltage = (ushort)(lightOffVol * 1000);
            uartProtocolParameter.LBRLightOnVoltage = (ushort)(lightOnVol * 1000);
            uartProtocolParameter.LBRDimmingMinimumVoltage = (ushort)(dimmingMinVol * 1000);
            uartProtocolParameter.LBRDimmingMaximumVoltage = (ushort)(dimmingMaxVol * 1000);
            PushQueue.Enqueue(uartProtocolImplement.WriteLBRDimmingVoltageRange);
            PrintCLILog("LBR Dimming Voltage Range Write Successful");
        }
        #endregion

    }
}

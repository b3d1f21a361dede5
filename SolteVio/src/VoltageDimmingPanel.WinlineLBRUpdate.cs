/*
 * Fills the controls of a device parameter panel from the values held in uartProtocolParameter.
 * Each field has its own small method, and panel-level methods such as UpdateLeftDownPanel and
 * UpdateLBRLeftUpPanel call them in a fixed order. Per-channel values sit in arrays of
 * TableLayoutPanel rows: all rows are hidden first, then a leading subset is shown, and each value
 * is written to the control at column 1, row 0. LedSeries, ChannleNumber and a few sentinel values
 * decide which row groups appear and where some rows are moved. Raw integers are scaled for
 * display, with thousandths shown to two or three decimals and tenths to one decimal.
 */
using Model;
using System.Drawing;
using System.Windows.Forms;

namespace SolteVio
{
    public partial class VoltageDimmingPanel : DeviceInfoPanelControl
    {
        /// <summary>
        /// Shows one load-voltage row per channel, in order. For example, with ChannleNumber 3 and
        /// four rows, rows 0 to 2 show LoadVoltage[0..2] and row 3 stays hidden.
        /// </summary>
        private void UpdateLoadVoltage()
        {
            string str = string.Empty;

            // Hiding everything first means rows left visible by a device with more channels
            // disappear when a device with fewer channels is loaded.
            foreach (TableLayoutPanel tableLayoutPanel in loadVoltageLayoutPanel)
            {
                tableLayoutPanel.Visible = false;
            }

            for (int i = 0; i < loadVoltageLayoutPanel.Length; i++)
            {
                // Row i is shown only while i is below ChannleNumber. The loop is bounded by the
                // row count, so a larger channel count shows every row, and LoadVoltage must hold
                // an entry for each row shown or the index throws.
                if (uartProtocolParameter.ChannleNumber >= i + 1)
                {
                    loadVoltageLayoutPanel[i].Visible = true;
                    str = uartProtocolParameter.LoadVoltage[i].ToString();
                    loadVoltageLayoutPanel[i].GetControlFromPosition(1, 0).Text = str;
                }
            }
        }

        /// <summary>
        /// Takes the mode as a parameter, which the middle-down panel passes from DmxMode. Mode 0
        /// gives one row per channel from the 16-bit array; any other mode shows rows in pairs from
        /// one word each.
        /// </summary>
        private void UpdateDmxPowerOnLevel(ushort dmxMode )
        {
            try
            {

                foreach (TableLayoutPanel tableLayoutPanel in powerOnOutputLevelPanel)
                {
                    tableLayoutPanel.Visible = false;
                }
                // In mode 0 each channel has its own value, so row i maps straight to
                // Dmx16BitPowerOnLevel[i].
                if (dmxMode == 0x00)
                {
                    for (int i = 0; i < powerOnOutputLevelPanel.Length; i++)
                    {
                        if (uartProtocolParameter.ChannleNumber >= i + 1)
                        {
                            powerOnOutputLevelPanel[i].Visible = true;
                            powerOnOutputLevelPanel[i].GetControlFromPosition(1, 0).Text = uartProtocolParameter.Dmx16BitPowerOnLevel[i].ToString();
                        }
                    }
                }
                else
                {
                    // Here i walks the rows two at a time and j counts words, so word j fills rows
                    // 2j and 2j+1.
                    for (int i = 0, j = 0; i < powerOnOutputLevelPanel.Length; i += 2, j++)
                    {
                        // ChannleNumber / 2 is integer division, so with 3 channels only the first
                        // pair, rows 0 and 1, is shown.
                        if (uartProtocolParameter.ChannleNumber/2 >= j + 1)
                        {
                            powerOnOutputLevelPanel[i].Visible = true;
                            powerOnOutputLevelPanel[i + 1].Visible = true;
                            // The low byte goes to the even row and the high byte to the odd row.
                            // For example, word 0x3C64 gives 100 in row 0 and 60 in row 1.
                            powerOnOutputLevelPanel[i].GetControlFromPosition(1, 0).Text = (uartProtocolParameter.Dmx8BitPowerOnLevel[j] & 0x00ff).ToString();
                            powerOnOutputLevelPanel[i + 1].GetControlFromPosition(1, 0).Text = ((uartProtocolParameter.Dmx8BitPowerOnLevel[j] >> 8) & 0x00ff).ToString();

                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                // An indexing or missing-control failure while filling the rows is reported in red
                // on the status line and in a message box, and is not passed on to the caller.
                updateStatusFunc(ex.Message, Color.Red);
                MessageBox.Show(ex.Message, "error");
            }
        }

        /// <summary>
        /// DmxMappingValue packs one 4-bit value per channel, with channel i in bits 4i to 4i+3.
        /// </summary>
        private void UpdateDmxMappingValue()
        {

            foreach (TableLayoutPanel tableLayoutPanel in dmxAddressMappingPanel)
            {
                tableLayoutPanel.Visible = false;
            }
            for (int i = 0; i < dmxAddressMappingPanel.Length; i++)
            {
                if (uartProtocolParameter.ChannleNumber >= i + 1)
                {
                    dmxAddressMappingPanel[i].Visible = true;
                    // For example, 0x3210 with four channels shows 0, 1, 2 and 3 in rows 0 to 3.
                    // Any channel beyond the eighth would shift past a 32-bit value.
                    dmxAddressMappingPanel[i].GetControlFromPosition(1, 0).Text = ((uartProtocolParameter.DmxMappingValue >> (4 * i)) & 0x0f).ToString();
                }
            }
        }

        /// <summary>
        /// Rebuilds the two-item list in every row, hidden ones included, so index 0 always means
        /// Enable and index 1 Disable before a selection is made.
        /// </summary>
        private void UpdateDMXChannelOutputStatus()
        {
            foreach (TableLayoutPanel tableLayoutPanel in channelOutputStatusPanel)
            {
                tableLayoutPanel.Visible = false;
                ((ComboBox)tableLayoutPanel.GetControlFromPosition(1, 0)).Items.Clear();
                ((ComboBox)tableLayoutPanel.GetControlFromPosition(1, 0)).Items.Add("Enable");
                ((ComboBox)tableLayoutPanel.GetControlFromPosition(1, 0)).Items.Add("Disable");
            }
            for (int i = 0; i < channelOutputStatusPanel.Length; i++)
            {
                if (uartProtocolParameter.ChannleNumber >= i + 1)
                {
                    channelOutputStatusPanel[i].Visible = true;
                    // Bit i of ChannelOutputFlag set means channel i is enabled. For example, flag
                    // 0x05 with three channels gives Enable, Disable, Enable.
                    if (((uartProtocolParameter.ChannelOutputFlag >> i) & 0x01) == 0x01)
                    {
                        ((ComboBox)channelOutputStatusPanel[i].GetControlFromPosition(1, 0)).SelectedIndex = 0;
                    }
                    else
                    {
                        ((ComboBox)channelOutputStatusPanel[i].GetControlFromPosition(1, 0)).SelectedIndex = 1;
                    }

                }
            }
        }

        /// <summary>
        /// Maps mode 0 and mode 1 to the first and second list entries. The list must already be
        /// filled, which UpdateLeftDownPanelDMXInfo does before calling this.
        /// </summary>
        private void UpdateDmxMode()
        {
            var dmxMode = uartProtocolParameter.DmxMode;
            if (dmxMode == 0x00)
            {
                this.cmbDmxMode.SelectedIndex = 0;
            }
            else if (dmxMode == 0x01)
            {
                this.cmbDmxMode.SelectedIndex = 1;
            }
            else
            {
                // Any other mode value leaves the selection alone and writes the error text into
                // the box instead.
                this.cmbDmxMode.Text = "Parameter Error";
            }
        }

        private void UpdateDmxStartAddress()
        {
            var dmxStartAddress = uartProtocolParameter.DmxStartAddress;
            this.txtDmxStartAddress.Text = dmxStartAddress.ToString();
        }

        private void UpdateDmxDeviceLable()
        {
            this.txtDmxDeviceLable.Text = uartProtocolParameter.DmxDeviceLabel.ToString();
        }

        /// <summary>
        /// When PartNumber is null, the box is emptied instead of calling ToString on it.
        /// </summary>
        private void UpdatePrintInfo()
        {
            if(uartProtocolParameter.PartNumber == null)
            {
                txtPrintPartNumber.Text = "";
            }
            else
            {
                this.txtPrintPartNumber.Text = uartProtocolParameter.PartNumber.ToString();
            }
            this.ckbEnablePrint.Checked = uartProtocolParameter.PrintEnableStatus;
        }

        /// <summary>
        /// Same data as UpdatePrintInfo, written to the LBR copies of the part-number and
        /// print-enable controls.
        /// </summary>
        private void UpdateLBRPrintInfo()
        {
            if (uartProtocolParameter.PartNumber == null)
            {
                this.txtLBRPrintPartNumber.Text = "";
            }
            else
            {
                this.txtLBRPrintPartNumber.Text = uartProtocolParameter.PartNumber.ToString();
            }
            this.ckbLBREnablePrint.Checked = uartProtocolParameter.PrintEnableStatus;
        }


        private void UpdateLeftUPanel()
        {
            UpdateMaxOutputPower();
            UpdateMaxLoadVoltage();
            UpdateMinLoadVoltage();
            UpdateMaxSettingCurrent();
            UpdateMinSettingCurrent();
            UpdateOutputChannel();
        }

        private void UpdateMiddleUpPanel()
        {
            UpdateCurrent();
        }

        private void UpdateRightUpPanel()
        {
            UpdateLoadVoltage();
        }

        /// <summary>
        /// Rebuilds the dimming-curve list, hides every mode and DMX row, and then lets LedSeries
        /// and ChannleNumber decide which groups are filled. Rows hidden here stay hidden unless a
        /// branch below shows them.
        /// </summary>
        private void UpdateLeftDownPanel()
        {
            cmbDimmingCurve.Items.Clear();
            foreach (string str in uartProtocolParameter.DimmingCurveList)
            {
                cmbDimmingCurve.Items.Add(str.ToString());
            }
            UpdateDimmingCurve();
            tlpDimmingMode.Visible = false;
            tlpDmxMode.Visible = false;
            tlpDmxStartAddress.Visible = false;
            tlpDmxDeviceLable.Visible = false;
            tlpDmxOVPValue.Visible = false;
            // Series 0x01 branches on channel count. Two channels get dimming-mode controls and
            // four channels get DMX controls, while any other count only gets the curve and OTP
            // value.
            if (uartProtocolParameter.LedSeries == 0x01)//Winline
            {
                if (uartProtocolParameter.ChannleNumber == 2)
                {
                    UpdateDimmingMode();
                    UpdateMinDimmingRatio(true);
                }
                else if (uartProtocolParameter.ChannleNumber == 4)
                {
                    UpdateMinDimmingRatio(false);
                    UpdateLeftDownPanelDMXInfo();
                    // This runs after UpdateLeftDownPanelDMXInfo, which turns the part-number row
                    // on, so for four-channel series 0x01 the row ends up hidden.
                    tlpPrintPartNumber.Visible = false;
                }
            }
            else
            {
                // Series with no case here, such as 0x02 or 0x05, only get the dimming curve and
                // the OTP value.
                switch (uartProtocolParameter.LedSeries)
                {
                    case 0x03:
                    case 0x06:
                        UpdateDimmingMode();
                        UpdateMinDimmingRatio(true);
                        break;
                    case 0x04:
                    case 0x07:
                        UpdateLeftDownPanelDMXInfo();
                        // Firmware below 0x11 hides the part-number row again after the DMX info
                        // made it visible. Newer firmware keeps it shown.
                        if (uartProtocolParameter.FirmwareVersion < 0x11)
                        {
                            tlpPrintPartNumber.Visible = false;
                        }
                        UpdateMinDimmingRatio(false);
                        // Only series 0x04, 0x07 and 0x08 touch the DMX OVP row. They differ only
                        // in the flag passed, false for 0x04 and 0x07 and true for 0x08.
                        UpdateDMXOVPValue(false);
                        break;
                    case 0x08:
                        UpdateLeftDownPanelDMXInfo();
                        UpdateMinDimmingRatio(false);
                        UpdateDMXOVPValue(true);
                        break;
                    default:
                        break;
                }
            }

            // Runs for every series and channel count, after whichever branch was taken.
            UpdateOTPValue();
        }

        /// <summary>
        /// Fills the DMX mode list first, because UpdateDmxMode at the end picks its index from
        /// this list.
        /// </summary>
        private void UpdateLeftDownPanelDMXInfo()
        {
            cmbDmxMode.Items.Clear();
            foreach (string str in uartProtocolParameter.DmxModeList)
            {
                cmbDmxMode.Items.Add(str.ToString());
            }

            tlpDmxMode.Visible = true;
            tlpDmxStartAddress.Visible = true;
            if (!tlpDmxDeviceLable.Visible)
            {
                tlpDmxDeviceLable.Visible = true;
            }
            if (!tlpPrintPartNumber.Visible)
            {
                tlpPrintPartNumber.Visible = true;
            }
            // The row step is the vertical distance from the OTP row to the dimming-curve row, and
            // each DMX row is placed one step below the one before. For example, OTP at Y=10 and
            // curve at Y=40 give a step of 30, so mode, start address and label land at 70, 100
            // and 130.
            tlpDmxMode.Location = new Point(tlpDimmingCurve.Location.X, tlpDimmingCurve.Location.Y + (tlpDimmingCurve.Location.Y - tlpOtpValue.Location.Y));
            tlpDmxStartAddress.Location = new Point(tlpDmxMode.Location.X, tlpDmxMode.Location.Y + (tlpDimmingCurve.Location.Y - tlpOtpValue.Location.Y));
            tlpDmxDeviceLable.Location = new Point(tlpDmxStartAddress.Location.X, tlpDmxStartAddress.Location.Y + (tlpDimmingCurve.Location.Y - tlpOtpValue.Location.Y));
            // The part-number row is placed from the label's bottom edge plus the gap between the
            // OTP row's bottom and the curve row's top, so a taller label still leaves the same
            // gap. For example, label Y=130 with height 25, a step of 30 and OTP height 25 give
            // 130+25+5=160.
            tlpPrintPartNumber.Location = new Point(tlpDmxDeviceLable.Location.X, tlpDmxDeviceLable.Location.Y + tlpDmxDeviceLable.Size.Height + (tlpDimmingCurve.Location.Y - tlpOtpValue.Location.Y - tlpOtpValue.Size.Height));
            // These run after positioning, and UpdateDmxMode depends on the list filled at the top
            // of this method.
            UpdateDmxMode();
            UpdateDmxStartAddress();
            UpdateDmxDeviceLable();
            UpdatePrintInfo();
        }

        private void UpdateMiddleDownPanel()
        {
            // Passing DmxMode means the power-on rows switch between the one-per-channel and the
            // paired layout with the device's current mode.
            UpdateDmxPowerOnLevel(uartProtocolParameter.DmxMode);
        }

        private void UpdateRightDownPanel()
        {
            UpdateDmxMappingValue();
        }

        private void UpdateThreeRowLeftPanel()
        {
            UpdateDMXChannelOutputStatus();
        }

        private void UpdateLBRMaxOutputPower()
        {
            string str = uartProtocolParameter.MaxPower.ToString();
            txtLbrMaxOutputPower.Text = str;
        }

        private void UpdateLBRMaxLoadVoltage()
        {
            string str = uartProtocolParameter.MaxLoadVoltage.ToString();
            txtLbrMaxLoadVoltage.Text = str.ToString();
        }

        private void UpdateLBRMinLoadVoltage()
        {
            string str = uartProtocolParameter.MinLoadVoltage.ToString();
            txtLbrMinLoadVoltage.Text = str;
        }

        private void UpdateLBRMaxSettingCurrent()
        {
            string str = uartProtocolParameter.MaxSetCurrent.ToString();
            txtLbrMaxSettingCurrent.Text = str;
        }

        private void UpdateLBRMinSettingCurrent()
        {
            string str = uartProtocolParameter.MinSetCurrent.ToString();
            txtLbrMinSettingCurrent.Text = str;
        }

        /// <summary>
        /// Shows the raw channel count. The same field also limits how many rows the per-channel
        /// methods show.
        /// </summary>
        private void UpdateLBROutputChannel()
        {
            string str = uartProtocolParameter.ChannleNumber.ToString();
            txtLbrOutputChannel.Text = str;
        }

        /// <summary>
        /// Called from UpdateLBRLeftUpPanel only for the series that show the CCT ratio rows.
        /// </summary>
        private void UpdateLBRCCTMaxRatio()
        {
            string str = uartProtocolParameter.MaxLBRCCTRatio.ToString();
            txtLbrMaxCCTRatio.Text = str;
        }
        private void UpdateLBRCCTMinRatio()
        {
            string str = uartProtocolParameter.MinLBRCCTRatio.ToString();
            txtLbrMinCCTRatio.Text = str;
        }

        /// <summary>
        /// Unlike the channel-based methods, the number of rows shown follows the length of
        /// LBRLevelCurrent. The row array must be at least that long or the index throws.
        /// </summary>
        private void UpdateLBRLevelCurrent()
        {
            string str = string.Empty;

            foreach (TableLayoutPanel tableLayoutPanel in lbrLevelCurrentLayoutPanel)
            {
                tableLayoutPanel.Visible = false;
            }

            for (int i = 0; i < uartProtocolParameter.LBRLevelCurrent.Length; i++)
            {
                lbrLevelCurrentLayoutPanel[i].Visible = true;
                str = uartProtocolParameter.LBRLevelCurrent[i].ToString();
                lbrLevelCurrentLayoutPanel[i].GetControlFromPosition(1, 0).Text = str;
            }
        }

        private void UpdateLBRLevelCCTRatio()
        {
            string str = string.Empty;

            foreach (TableLayoutPanel tableLayoutPanel in lbrLevelCCTRatioLayoutPanel)
            {
                tableLayoutPanel.Visible = false;
            }

            for (int i = 0; i < uartProtocolParameter.LBRLevelCCTRatio.Length; i++)
            {
                lbrLevelCCTRatioLayoutPanel[i].Visible = true;
                // The ratio is stored in tenths and shown with one decimal, so 455 becomes 45.5
                // with the current culture's decimal separator.
                str = (((float)uartProtocolParameter.LBRLevelCCTRatio[i])/10).ToString("0.0");
                lbrLevelCCTRatioLayoutPanel[i].GetControlFromPosition(1, 0).Text = str;
            }
        }

        /// <summary>
        /// Offers only the entries from index 4 of LBRMinDimmingRatioList onward, so each selected
        /// index is the list position minus 4.
        /// </summary>
        private void UpdateLBRMinDimmingRatioPercentFive()
        {
            this.cmbLBRMinDimingRatio.Items.Clear();
            int addItemStartIndex = 4;
            for (int i = addItemStartIndex; i < uartProtocolParameter.LBRMinDimmingRatioList.Length; i++)
            {
                this.cmbLBRMinDimingRatio.Items.Add(uartProtocolParameter.LBRMinDimmingRatioList[i].ToString());
            }
            for (int i = addItemStartIndex; i < uartProtocolParameter.LBRMinDimmingRatioList.Length; i++)
            {
                // The match is an exact string compare of the ratio number with "%" appended. For
                // example, ratio 5 matching list entry 6 selects item 2. With no match the box has
                // no selection after the Clear.
                if (uartProtocolParameter.LBRMinDimmingRatio.ToString() + "%" == uartProtocolParameter.LBRMinDimmingRatioList[i])
                {
                    this.cmbLBRMinDimingRatio.SelectedIndex = i - addItemStartIndex;
                }
            }
        }
        /// <summary>
        /// Offers the full list, so a matching entry's list position is used directly as the
        /// selected index.
        /// </summary>
        private void UpdateLBRMinDimmingRatio()
        {
            this.cmbLBRMinDimingRatio.Items.Clear();
            foreach (string str in uartProtocolParameter.LBRMinDimmingRatioList)
            {
                this.cmbLBRMinDimingRatio.Items.Add(str.ToString());
            }
            for (int i = 0; i < uartProtocolParameter.LBRMinDimmingRatioList.Length; i++)
            {
                if (uartProtocolParameter.LBRMinDimmingRatio.ToString() + "%" == uartProtocolParameter.LBRMinDimmingRatioList[i])
                {
                    this.cmbLBRMinDimingRatio.SelectedIndex = i;
                }
            }
        }

        private void UpdateLBRDimmingToOff()
        {
            this.cmbLBRDimmingToOff.Items.Clear();
            this.cmbLBRDimmingToOff.Items.Add("Enable");
            this.cmbLBRDimmingToOff.Items.Add("Disable");
            // Any nonzero value is shown as Enable and only zero as Disable.
            if (uartProtocolParameter.LBRDimmingToOff != 0)
            {
                this.cmbLBRDimmingToOff.SelectedIndex = 0;
            }
            else
            {
                this.cmbLBRDimmingToOff.SelectedIndex = 1;
            }
        }

        /// <summary>
        /// A value of 0xff hides the dimming-mode row. Any other value fills the list and makes a
        /// selection.
        /// </summary>
        private void UpdateLBRDimmingMode()
        {
            if(uartProtocolParameter.LBRDimmingMode != 0xff)
            {
                tlpLBRDimmingMode.Visible = true;
                cmbLBRDimmingMode.Items.Clear();
                for (var i = 0; i < uartProtocolParameter.LBRDimmingModeList.Length; i++)
                {
                    cmbLBRDimmingMode.Items.Add(uartProtocolParameter.LBRDimmingModeList[i]);
                }
                // The selection is made only when the value lies between the first and last
                // entries of the value list. It then maps value v to item v-1, so value 1 selects
                // the first item and value 2 the second.
                if (uartProtocolParameter.LBRDimmingMode >= uartProtocolParameter.LBRDimmingModeValueList[0] 
                    && uartProtocolParameter.LBRDimmingMode <= uartProtocolParameter.LBRDimmingModeValueList[uartProtocolParameter.LBRDimmingModeValueList.Length - 1])
                {
                    this.cmbLBRDimmingMode.SelectedIndex = uartProtocolParameter.LBRDimmingMode - 1;
                }
            }
            else
            {
                tlpLBRDimmingMode.Visible = false;
            }
        }

        /// <summary>
        /// Works like UpdateLBRDimmingMode and writes the same combo box and row, but uses the
        /// Selderel name and value lists.
        /// </summary>
        private void UpdateLBRSelderelDimmingMode()
        {
            if (uartProtocolParameter.LBRDimmingMode != 0xff)
            {
                tlpLBRDimmingMode.Visible = true;
                cmbLBRDimmingMode.Items.Clear();
                for (var i = 0; i < uartProtocolParameter.LBRSelderelDimmingModeList.Length; i++)
                {
                    cmbLBRDimmingMode.Items.Add(uartProtocolParameter.LBRSelderelDimmingModeList[i]);
                }
                if (uartProtocolParameter.LBRDimmingMode >= uartProtocolParameter.LBRSelderelDimmingModeValueList[0]
                    && uartProtocolParameter.LBRDimmingMode <= uartProtocolParameter.LBRSelderelDimmingModeValueList[uartProtocolParameter.LBRSelderelDimmingModeValueList.Length - 1])
                {
                    this.cmbLBRDimmingMode.SelectedIndex = uartProtocolParameter.LBRDimmingMode - 1;
                }
            }
            else
            {
                tlpLBRDimmingMode.Visible = false;
            }
        }

        /// <summary>
        /// A value of 0xff hides the output-channel-enable row. Otherwise the value is
        /// range-checked and value v selects item v-1, so 1 selects the first item.
        /// </summary>
        private void UpdateLBROutputChannelEnable()
        {
            if (uartProtocolParameter.LBROutputChannelEnable != 0xff)
            {
                tlpOutputChannelEnable.Visible = true;
                cmbLBROutputChannelEnable.Items.Clear();
                foreach (string str in uartProtocolParameter.LBROutputChannelEnableList)
                {
                    cmbLBROutputChannelEnable.Items.Add(str.ToString());
                }
                if (uartProtocolParameter.LBROutputChannelEnable >= uartProtocolParameter.LBROutputChannelEnableValueList[0] 
                    && uartProtocolParameter.LBROutputChannelEnable <= uartProtocolParameter.LBROutputChannelEnableValueList[uartProtocolParameter.LBROutputChannelEnableList.Length - 1])
                {
                    this.cmbLBROutputChannelEnable.SelectedIndex = uartProtocolParameter.LBROutputChannelEnable - 1;
                }
            }
            else
            {
                tlpOutputChannelEnable.Visible = false;
            }
        }

        /// <summary>
        /// A value of 0xff hides the OTP row, so that value never reaches the text box.
        /// </summary>
        private void UpdateLBROTPValue()
        {
            if(uartProtocolParameter.LBROtpValue != 0xff)
            {
                this.tlpLBROTP.Visible = true;
                this.txtLBROTP.Text = uartProtocolParameter.LBROtpValue.ToString();
            }
            else
            {
                this.tlpLBROTP.Visible = false;
            }
        }

        /// <summary>
        /// A value of 0xff hides the curve row. Otherwise the curve value is used directly as a
        /// zero-based index, and only when it is smaller than the list length.
        /// </summary>
        private void UpdateLBRDimmingCurve()
        {
            if (uartProtocolParameter.LBRDimmingCurve != 0xff)
            {
                tlpLBRDimmingCurve.Visible = true;
                cmbLBRDimmingCurve.Items.Clear();
                foreach (string str in uartProtocolParameter.LBRDimmingCurveList)
                {
                    cmbLBRDimmingCurve.Items.Add(str.ToString());
                }
                if (uartProtocolParameter.LBRDimmingCurve < uartProtocolParameter.LBRDimmingCurveList.Length)
                {
                    this.cmbLBRDimmingCurve.SelectedIndex = uartProtocolParameter.LBRDimmingCurve;
                }
            }
            else
            {
                tlpLBRDimmingCurve.Visible = false;
            }
        }

        private void UpdateLBRDimmingVoltageRangeValue()
        {
            // The MAC dimming-logic row is shown only for series 0x22 with driver type 0x08, and
            // hidden in every other case.
            if (uartProtocolParameter.LedSeries == 0x22)
            {
                if (uartProtocolParameter.DriverTypeInfo == 0x08)//MAC
                {
                    this.tlpMACDimVolLogic.Visible = true;
                    UpdateMACDimmingVoltageLogic();
                }
                else
                {
                    this.tlpMACDimVolLogic.Visible = false;
                }
            }
            else
            {
                this.tlpMACDimVolLogic.Visible = false;
            }
            // The four voltages are stored as integers and divided by 1000 for display, so 1500
            // becomes 1.50. They are written whatever the series.
            this.txtLightOff.Text = (((float)uartProtocolParameter.LBRLightOffVoltage) / 1000f).ToString("0.00");
            this.txtLightOn.Text = (((float)uartProtocolParameter.LBRLightOnVoltage) / 1000f).ToString("0.00");
            this.txtDimmingMinimum.Text = (((float)uartProtocolParameter.LBRDimmingMinimumVoltage) / 1000f).ToString("0.00");
            this.txtDimmingMaximum.Text = (((float)uartProtocolParameter.LBRDimmingMaximumVoltage) / 1000f).ToString("0.00");
        }

        private void UpdateWinline1CHCurrent()
        {
            // Reads the first LBRLevelCurrent entry, so that array must not be empty here.
            this.txtWinline1CHCurrent.Text = uartProtocolParameter.LBRLevelCurrent[0].ToString();
        }


        private void UpdateLBRNTCInfo()
        {
            this.cmbLBRNTC.Items.Clear();
            this.cmbLBRNTC.Items.Add("Enable");
            this.cmbLBRNTC.Items.Add("Disable");
            // Any nonzero enable value selects Enable, and zero selects Disable.
            if (uartProtocolParameter.LBRNTCEnable != 0x00)
            {
                this.cmbLBRNTC.SelectedIndex = 0;
            }
            else
            {
                this.cmbLBRNTC.SelectedIndex = 1;
            }
            // Resistances are divided by 1000 and shown with three decimals, matching the KΩ unit
            // in the tooltips, so 10000 becomes 10.000. The minimum output ratio is stored in
            // tenths, so 250 becomes 25.0.
            this.txtLBRNTCStart.Text = (((float)uartProtocolParameter.LBRNTCStartResistances)/1000f).ToString("0.000");
            this.txtLBRNTCEnd.Text = (((float)uartProtocolParameter.LBRNTCEndResistances)/ 1000f).ToString("0.000");
            this.txtLBRNTCMinOutput.Text = (((float)uartProtocolParameter.LBRNTCMinOutputRatio)/ 10f).ToString("0.0");
            // A new ToolTip is created on each call. It shows the accepted range beside each box,
            // built from the lower and upper limit fields with the same scaling as the values.
            ToolTip tooltip = new ToolTip();
            tooltip.SetToolTip(txtLBRNTCStart, "NTC Resistance Range " + (((float)uartProtocolParameter.LBRNTCResistancesLowerLimit) / 1000f).ToString("0.000") + "KΩ - " + (((float)uartProtocolParameter.LBRNTCResistancesUpperLimit) / 1000f).ToString("0.000")+ "KΩ");
            tooltip.SetToolTip(txtLBRNTCEnd, "NTC Resistance Range " + (((float)uartProtocolParameter.LBRNTCResistancesLowerLimit) / 1000f).ToString("0.000") + "KΩ - " + (((float)uartProtocolParameter.LBRNTCResistancesUpperLimit) / 1000f).ToString("0.000") + "KΩ");
            tooltip.SetToolTip(txtLBRNTCMinOutput, "NTC Minimum Output Ratio Range " + (((float)uartProtocolParameter.LBRNTCMinOutputLowerLimit) / 10f).ToString("0.0") + "% - " + (((float)uartProtocolParameter.LBRNTCMinOutputUpperLimit) / 10f).ToString("0.0") + "%");
        }
        /// <summary>
        /// The six common fields are always written. The series then decides whether the CCT ratio
        /// rows appear and where the output-channel row goes.
        /// </summary>
        private void UpdateLBRLeftUpPanel()
        {
            UpdateLBRMaxOutputPower();
            UpdateLBRMaxLoadVoltage();
            UpdateLBRMinLoadVoltage();
            UpdateLBRMaxSettingCurrent();
            UpdateLBRMinSettingCurrent();
            UpdateLBROutputChannel();


            switch (uartProtocolParameter.LedSeries)
            {
                case 0x10:
                case 0x11:
                case 0x15:
                case 0x17:
                    UpdateLBRCCTMaxRatio();
                    UpdateLBRCCTMinRatio();
                    tlpLbrMaxCCTRatio.Visible = true;
                    tlpLbrMinCCTRatio.Visible = true;
                    tlpLbrOutputChannel.Visible = true;
                    // The output-channel row goes one row step below the min CCT row, with the
                    // step taken as the distance between the max and min CCT rows. For example,
                    // max at Y=100 and min at Y=130 put it at Y=160.
                    tlpLbrOutputChannel.Location = new Point(tlpLbrMinCCTRatio.Location.X, tlpLbrMinCCTRatio.Location.Y + (tlpLbrMinCCTRatio.Location.Y - tlpLbrMaxCCTRatio.Location.Y));
                    break;
                case 0x12:
                case 0x13:
                case 0x14:
                case 0x18:
                case 0x1A:
                case 0x1B:
                case 0x1C:
                    tlpLbrMaxCCTRatio.Visible = false;
                    tlpLbrMinCCTRatio.Visible = false;
                    tlpLbrOutputChannel.Visible = true;
                    // With the CCT rows hidden, the output-channel row moves up under the minimum
                    // setting current row. The step is measured from tlpLbrMaxSettingCurrent to
                    // tlpMinSettingCurrent.
                    tlpLbrOutputChannel.Location = new Point(tlpLbrMinSettingCurrent.Location.X, tlpLbrMinSettingCurrent.Location.Y + (tlpMinSettingCurrent.Location.Y - tlpLbrMaxSettingCurrent.Location.Y));
                    break;
                // Series 0x16, 0x19 and any unlisted series leave the visibility and position of
                // these three rows as they already were.
                case 0x16:
                case 0x19:
                default:
                    break;
            }

        }

        private void UpdateLBRMiddleUpPanel()
        {
            UpdateLBRLevelCCTRatio();
        }

        private void UpdateLBRRightUpPanel()
        {
            UpdateLBRLevelCurrent();
        }
    }
}

/*
 * Copies device parameters from uartProtocolParameter into the panel's controls for the DMX,
 * switch, A2B and CV/CC modes. Each mode has an "All" method that calls smaller per-area methods
 * in a fixed order, and those in turn fill labels, text boxes, combo boxes and tooltips. DMX and
 * CV/CC accept only driver type V1 and switch accepts V1 or V2; any other type shows the LED
 * series and driver type in hex on the progress form, if one is given, and then throws so the
 * caller's update stops. Stored integers are turned into display units by dividing by 10 or 1000.
 * The firmware version is formatted here and handed to the updateFirmwareVersionFunc delegate.
 */
using System;
using System.Windows.Forms;
using Model;

namespace SolteVio
{
    public partial class VoltageDimmingPanel : DeviceInfoPanelControl
    {

        private void UpdatDMXPrintInfo()
        {
            // A null part number shows as an empty box rather than throwing on ToString; the
            // print-enable checkbox is set whatever the part number is.
            if(uartProtocolParameter.PartNumber == null)
            {
                this.txtDmxPrintPartNumber.Text = "";
            }
            else
            {
                this.txtDmxPrintPartNumber.Text = uartProtocolParameter.PartNumber.ToString();
            }
            this.ckbDMXEnablePrint.Checked = uartProtocolParameter.PrintEnableStatus;
        }


        /// <summary>
        /// Fills the DMX rating area in a fixed order: power, load voltage max and min, set current
        /// max and min, then channel count.
        /// </summary>
        private void UpdateDMXLeftUpPanel()
        {
            UpdateDMXMaxOutputPower();
            UpdateDMXMaxLoadVoltage();
            UpdateDMXMinLoadVoltage();
            UpdateDMXMaxSettingCurrent();
            UpdateDMXMinSettingCurrent();
            UpdateDMXOutputChannel();
        }

        private void UpdateDMXMiddleUpPanel()
        {
            UpdateDMXCHCurrent();
        }

        private void UpdateDMXRightUpPanel()
        {
            UpdateDMXMappingAddress();
        }

        /// <summary>
        /// Fills the DMX addressing area, then the dimming curve and print settings;
        /// UpdatDMXPrintInfo takes the part number and print flag from the same shared fields the
        /// A2B and CV/CC print methods read.
        /// </summary>
        private void UpdateDMXLeftMiddlePanel()
        {
            UpdateDmxAddressMode();
            UpdateNewDmxStartAddress();
            UpdateNewDmxDeviceLable();
            UpdateDMXDimmingCurveInfo();
            UpdatDMXPrintInfo();
        }

        private void UpdateDMXMiddleMiddlePanel()
        {
            // The signal-lost display depends on the current DMX mode, so the mode is passed in
            // rather than read inside.
            this.UpdateDMXSignalLostOutputLevel(uartProtocolParameter.DmxMode);
        }

        private void UpdateDMXRightMiddlePanel()
        {
            UpdateDMXOutputChannelSattus();
        }

        private void UpdateDMXLeftDownPanel()
        {
            UpdateDMXOTPInfo();
            UpdateDMXOLPValueInfo();
        }
        /// <summary>
        /// Entry point for the DMX view. For driver type V1 it fills every area, going left to
        /// right and top to bottom; for any other type nothing is filled.
        /// </summary>
        private void UpdateDMXAllPanel(ProgressForm form)
        {

            if (uartProtocolParameter.DriverTypeInfo == (byte)DriverTypeDefine.V1)
            {
                UpdateDMXLeftUpPanel();
                UpdateDMXMiddleUpPanel();
                UpdateDMXRightUpPanel();
                UpdateDMXLeftMiddlePanel();
                UpdateDMXMiddleMiddlePanel();
                UpdateDMXRightMiddlePanel();
                UpdateDMXLeftDownPanel();
            }
            else
            {
                // form may be null, so the IDs are only written when a progress form exists; the
                // throw below happens either way.
                if (form != null)
                {
                    // Both IDs are shown as two hex digits, e.g. a LedSeries of 10 gives "0x0A".
                    form.SetProgressText("Led Device ID 0x" + uartProtocolParameter.LedSeries.ToString("X2")
                        + "   Sub Device Id 0x" + uartProtocolParameter.DriverTypeInfo.ToString("X2"));
                }
                throw new System.Exception("");
            }
        }
        /// <summary>
        /// Shows one ratio row per entry in SwitchLevelCCTRatio and hides every other row.
        /// switchLevelCCTRatioLayoutPanel must hold at least as many panels as there are ratios, or
        /// the indexing throws.
        /// </summary>
        private void UpdateSwitchCCTRatioInfo()
        {
            string ratio = string.Empty;
            // Hiding all rows first keeps rows left visible by an earlier device with more levels
            // from staying on screen.
            foreach (TableLayoutPanel layoutPanel in this.switchLevelCCTRatioLayoutPanel)
            {
                layoutPanel.Visible = false;
            }

            System.Windows.Forms.ToolTip toolTip = new System.Windows.Forms.ToolTip();
            for (int i = 0; i < uartProtocolParameter.SwitchLevelCCTRatio.Length; i++)
            {
                switchLevelCCTRatioLayoutPanel[i].Visible = true;
                // Ratios are stored in tenths of a percent, e.g. 455 is shown as "45.5".
                ratio = (uartProtocolParameter.SwitchLevelCCTRatio[i] / 10f).ToString("0.0");
                // Cell (column 1, row 0) of each row panel holds the editable value; the tooltip
                // below is attached to that same control.
                switchLevelCCTRatioLayoutPanel[i].GetControlFromPosition(1, 0).Text = ratio;
                // SwitchMinCCTRatio and SwitchMaxCCTRatio are formatted as they are, with no
                // division by 10, unlike the per-level values above.
                toolTip.SetToolTip(switchLevelCCTRatioLayoutPanel[i].GetControlFromPosition(1, 0), "CCT Ratio Range " 
                    + uartProtocolParameter.SwitchMinCCTRatio.ToString("0.0") + "% - " + uartProtocolParameter.SwitchMaxCCTRatio.ToString("0.0") + "%");
            }
        }

        private void UpdateSwitchLeftUpPanel()
        {
            this.UpdateSwitchCCTRatioInfo();
        }

        /// <summary>
        /// Entry point for the switch view; both V1 and V2 share the same CCT ratio display, while
        /// any other driver type shows the IDs and throws.
        /// </summary>
        private void UpdateSwitchAllPanel(ProgressForm form)
        {
            switch (uartProtocolParameter.DriverTypeInfo)
            {
                case (byte)DriverTypeDefine.V1:
                case (byte)DriverTypeDefine.V2:
                    {
                        this.UpdateSwitchLeftUpPanel();
                    }
                    break;
                default:
                    // As in the DMX path, the progress text is optional and the exception is not.
                    if (form != null)
                    {
                        form.SetProgressText("Led Device ID 0x" + uartProtocolParameter.LedSeries.ToString("X2")
                            + "   Sub Device Id 0x" + uartProtocolParameter.DriverTypeInfo.ToString("X2"));
                    }
                    throw new System.Exception("");
            }
        }

        private void UpdateA2BCurrentInfo()
        {
            // The program current is shown unscaled.
            this.txtA2BOutputCurrent.Text = uartProtocolParameter.A2BProgramCurrent.ToString();
        }

        /// <summary>
        /// A2B voltages are stored in millivolts and shown in volts with two decimals, e.g. 3500
        /// becomes "3.50".
        /// </summary>
        private void UpdateA2BDimmingVoltage()
        {
            this.txtA2BLightOff.Text = (uartProtocolParameter.A2BLightOffVoltage / 1000f).ToString("0.00");
            this.txtA2BLightOn.Text = (uartProtocolParameter.A2BLightOnVoltage / 1000f).ToString("0.00");
            this.txtA2BDimmingMinimum.Text = (uartProtocolParameter.A2BDimMinVoltage / 1000f).ToString("0.00");
            this.txtA2BDimmingMaximum.Text = (uartProtocolParameter.A2BDimMaxVoltage / 1000f).ToString("0.00");

            System.Windows.Forms.ToolTip toolTip = new System.Windows.Forms.ToolTip();
            // All four voltage boxes get the same tooltip, built from the settable min and max
            // dimming voltage in the same millivolt scale.
            toolTip.SetToolTip(this.txtA2BLightOff, "Dimming Voltage Range " 
                + (uartProtocolParameter.A2BSettableMinDimVoltage / 1000f).ToString("0.00") + "V - " + (uartProtocolParameter.A2BSettableMaxDimVoltage / 1000f).ToString("0.00") + "V");
            toolTip.SetToolTip(this.txtA2BLightOn, "Dimming Voltage Range "
                + (uartProtocolParameter.A2BSettableMinDimVoltage / 1000f).ToString("0.00") + "V - " + (uartProtocolParameter.A2BSettableMaxDimVoltage / 1000f).ToString("0.00") + "V");
            toolTip.SetToolTip(this.txtA2BDimmingMinimum, "Dimming Voltage Range "
                + (uartProtocolParameter.A2BSettableMinDimVoltage / 1000f).ToString("0.00") + "V - " + (uartProtocolParameter.A2BSettableMaxDimVoltage / 1000f).ToString("0.00") + "V");
            toolTip.SetToolTip(this.txtA2BDimmingMaximum, "Dimming Voltage Range "
                + (uartProtocolParameter.A2BSettableMinDimVoltage / 1000f).ToString("0.00") + "V - " + (uartProtocolParameter.A2BSettableMaxDimVoltage / 1000f).ToString("0.00") + "V");
        }

        private void UpdateA2BOTPValue()
        {
            // The OTP value and its settable range are shown unscaled, in degrees Celsius.
            this.txtA2BOTPValue.Text = uartProtocolParameter.A2BOTPValue.ToString();
            System.Windows.Forms.ToolTip toolTip = new System.Windows.Forms.ToolTip();
            toolTip.SetToolTip(this.txtA2BOTPValue, "OTP value range "
                + uartProtocolParameter.A2BSettableMinOTPValue.ToString() + "℃ - " + uartProtocolParameter.A2BSettableMaxOTPValue.ToString() + "℃");
        }

        /// <summary>
        /// Rebuilds the curve list from A2BDimmingCurveList, then selects the entry whose code in
        /// the parallel A2BDimmingCurveValueList equals A2BDimmingCurve.
        /// </summary>
        private void UpdateA2BDimmingCurve()
        {
            cmbA2BDimmingCurve.Items.Clear();
            for (int i = 0; i < uartProtocolParameter.A2BDimmingCurveList.Length; i++)
            {
                cmbA2BDimmingCurve.Items.Add(uartProtocolParameter.A2BDimmingCurveList[i]);
            }

            // Every index is checked, so if two codes match, the later one ends up selected.
            for (int i = 0; i < uartProtocolParameter.A2BDimmingCurveValueList.Length; i++)
            {
                if (uartProtocolParameter.A2BDimmingCurveValueList[i] == uartProtocolParameter.A2BDimmingCurve)
                {
                    this.cmbA2BDimmingCurve.SelectedIndex = i;
                }
            }
        }

        /// <summary>
        /// Reads the same PartNumber and PrintEnableStatus as the DMX and CV/CC print methods, so
        /// all three views show the same values.
        /// </summary>
        private void UpdateA2BPrintInfo()
        {
            if (uartProtocolParameter.PartNumber == null)
            {
                this.txtA2BPrintPartNumber.Text = "";
            }
            else
            {
                this.txtA2BPrintPartNumber.Text = uartProtocolParameter.PartNumber.ToString();
            }
            this.ckbA2BEnablePrint.Checked = uartProtocolParameter.PrintEnableStatus;
        }

        /// <summary>
        /// The rating labels below show the raw values with a unit suffix appended: W for power, V
        /// for load voltage, mA for set current.
        /// </summary>
        private void UpdateCVCCMaxOutputPower()
        {
            string maxPower = uartProtocolParameter.MaxPower.ToString();
            lblCVCCMaxOutputPower.Text = maxPower + "W";
        }

        private void UpdateCVCCMaxLoadVoltage()
        {
            string maxLoadVoltage = uartProtocolParameter.MaxLoadVoltage.ToString();
            lblCVCCMaxLoadVoltage.Text = maxLoadVoltage.ToString() + "V";
        }

        private void UpdateCVCCMinLoadVoltage()
        {
            string minLoadVoltage = uartProtocolParameter.MinLoadVoltage.ToString();
            lblCVCCMinLoadVoltage.Text = minLoadVoltage + "V";
        }

        private void UpdateCVCCMaxSettingCurrent()
        {
            string maxSetCurrent = uartProtocolParameter.MaxSetCurrent.ToString();
            lblCVCCMaxSetCurrent.Text = maxSetCurrent + "mA";
        }

        private void UpdateCVCCMinSettingCurrent()
        {
            string minSetCurrent = uartProtocolParameter.MinSetCurrent.ToString();
            lblCVCCMinSetCurrent.Text = minSetCurrent + "mA";
        }

        private void UpdateCVCCOutputChannel()
        {
            string outputChannel = uartProtocolParameter.ChannleNumber.ToString();
            lblCVCCOutputChannel.Text = outputChannel;
        }

        /// <summary>
        /// Lists the work-mode names, then shows the name whose code in CVCCWorkModeValueList
        /// equals CVCCWorkMode. The loop runs over the name list's length, so the value list must
        /// be at least as long.
        /// </summary>
        private void UpdateCVCCWortMode()
        {
            cmbCVCCMode.Items.Clear();
            foreach (string item in uartProtocolParameter.CVCCWorkModeList)
            {
                cmbCVCCMode.Items.Add(item);
            }

            for (int i = 0; i < uartProtocolParameter.CVCCWorkModeList.Length; i++)
            {
                if (uartProtocolParameter.CVCCWorkMode == uartProtocolParameter.CVCCWorkModeValueList[i])
                {
                    cmbCVCCMode.Text = uartProtocolParameter.CVCCWorkModeList[i].ToString();
                }
            }
        }

        /// <summary>
        /// Same pattern as the work mode: names from CVCCDimmingCurveList, selection matched by
        /// code in CVCCDimmingCurveValueList, which must be at least as long as the name list.
        /// </summary>
        private void UpdateCVCCDimmingCurveInfo()
        {
            cmbCVCCDimmingCurve.Items.Clear();
            foreach (string item in uartProtocolParameter.CVCCDimmingCurveList)
            {
                cmbCVCCDimmingCurve.Items.Add(item);
            }

            for (int i = 0; i < uartProtocolParameter.CVCCDimmingCurveList.Length; i++)
            {
                if (uartProtocolParameter.CVCCDimmingCurve == uartProtocolParameter.CVCCDimmingCurveValueList[i])
                {
                    cmbCVCCDimmingCurve.Text = uartProtocolParameter.CVCCDimmingCurveList[i].ToString();
                }
            }
        }

        /// <summary>
        /// Index 0 is "Enable" and index 1 is "Disable", so the selection relies on the order of
        /// these two Add calls.
        /// </summary>
        private void UpdateCVCCDimmingToOff()
        {
            this.cmbCVCCDimmingToOff.Items.Clear();
            this.cmbCVCCDimmingToOff.Items.Add("Enable");
            this.cmbCVCCDimmingToOff.Items.Add("Disable");
            // Only the exact Disable code selects "Disable"; any other byte value shows as
            // "Enable".
            if (uartProtocolParameter.CVCCDimmingToOff != (byte)DimmingToOffDefine.Disable)
            {
                this.cmbCVCCDimmingToOff.SelectedIndex = 0;
            }
            else
            {
                this.cmbCVCCDimmingToOff.SelectedIndex = 1;
            }
        }

        private void UpdateCVCCCVOutputVoltageInfo()
        {
            // 0xFFFF in any of the three values takes the early return, which hides the CV voltage
            // row and fills nothing.
            if (uartProtocolParameter.CVCCCVOutputVoltage == 0xFFFF
                || uartProtocolParameter.CVCCCVOutputVoltageUpperLimit == 0xFFFF
                || uartProtocolParameter.CVCCCVOutputVoltageLowerLimit == 0xFFFF)
            {
                this.tlpCVCCCVOutputVoltage.Visible = false;
                return;
            }
            this.tlpCVCCCVOutputVoltage.Visible = true;
            // Voltages are stored in tenths of a volt, e.g. 245 shows as "24.5".
            this.cmbCVCCCVOutputVoltage.Text = (uartProtocolParameter.CVCCCVOutputVoltage / 10f).ToString("0.0");
            this.cmbCVCCCVOutputVoltage.Items.Clear();
            // Offers choices from the lower limit up to and including the upper limit in steps of
            // 20, i.e. 2.0 V. With lower 240 and upper 300 the list is 24.0, 26.0, 28.0 and 30.0.
            // A limit pair that is not a multiple of 20 apart never lists the upper limit itself.
            for (int i = uartProtocolParameter.CVCCCVOutputVoltageLowerLimit; 
                i <= uartProtocolParameter.CVCCCVOutputVoltageUpperLimit; 
                i += 20)
            {
                cmbCVCCCVOutputVoltage.Items.Add((i / 10f).ToString("0.0"));
            }
            System.Windows.Forms.ToolTip toolTip = new System.Windows.Forms.ToolTip();
            toolTip.SetToolTip(cmbCVCCCVOutputVoltage, "CV Output Voltage Range "
                + (uartProtocolParameter.CVCCCVOutputVoltageLowerLimit / 10f).ToString("0.0") + "V - "
                + (uartProtocolParameter.CVCCCVOutputVoltageUpperLimit / 10f).ToString("0.0") + "V");
        }

        /// <summary>
        /// Writes each element of CVCCCCOutputCurrent, unscaled, into txtCVCCOoutputCurrent; since
        /// they share one box, the last element is what remains. The tooltip range uses
        /// MinSetCurrent and MaxSetCurrent in mA.
        /// </summary>
        private void UpdateCVCCCCOutputCurrent()
        {
            string content = string.Empty;
            foreach (TableLayoutPanel layoutPanel in this.g2LevelCurrentLayoutPanel)
            {
                layoutPanel.Visible = false;
            }

            System.Windows.Forms.ToolTip toolTip = new System.Windows.Forms.ToolTip();
            for (int i = 0; i < uartProtocolParameter.CVCCCCOutputCurrent.Length; i++)
            {
                content = uartProtocolParameter.CVCCCCOutputCurrent[i].ToString();
                txtCVCCOoutputCurrent.Text = content;
                toolTip.SetToolTip(txtCVCCOoutputCurrent, "Current Range " + uartProtocolParameter.MinSetCurrent.ToString("0") + "mA - " + uartProtocolParameter.MaxSetCurrent.ToString("0") + "mA");
            }
        }

        private void UpdateCVCCOTPInfo()
        {
            // Start and end temperatures are shown unscaled in degrees Celsius; the minimum output
            // ratio is stored in tenths of a percent, e.g. 300 shows as "30.0".
            this.txtCVCCOTPStart.Text = this.uartProtocolParameter.CVCCOTPStartTemperature.ToString();
            this.txtCVCCOTPEnd.Text = this.uartProtocolParameter.CVCCOTPEndTemperature.ToString();
            this.txtCVCCOTPMinOutput.Text = (uartProtocolParameter.CVCCOTPMinOutputRatio / 10f).ToString("0.0");
            System.Windows.Forms.ToolTip toolTip = new System.Windows.Forms.ToolTip();
            toolTip.SetToolTip(this.txtCVCCOTPStart, "OTP Temperature Range " + this.uartProtocolParameter.CVCCOTPMinSetTemperature.ToString() + "℃ - " + this.uartProtocolParameter.CVCCOTPMaxSetTemperature.ToString() + "℃");
            toolTip.SetToolTip(this.txtCVCCOTPEnd, "OTP Temperature Range " + this.uartProtocolParameter.CVCCOTPMinSetTemperature.ToString() + "℃ - " + this.uartProtocolParameter.CVCCOTPMaxSetTemperature.ToString() + "℃");
            // The ratio range limits use the same tenths scale as the ratio itself.
            toolTip.SetToolTip(this.txtCVCCOTPMinOutput, "OTP Minimum Output Ratio Range " + (uartProtocolParameter.CVCCOTPMinOutputLowerLimit / 10f).ToString("0.0") + "% - " + (uartProtocolParameter.CVCCOTPMinOutputUpperLimit / 10f).ToString("0.0") + "%");
        }

        private void UpdateCVCCDimmingVoltageInfo()
        {
            // Same millivolt-to-volt scaling as the A2B voltages, e.g. 1000 shows as "1.00"; all
            // four boxes share the settable min and max range in their tooltips.
            this.txtCVCCLightOffVoltage.Text = (uartProtocolParameter.CVCCLightOffVoltage / 1000f).ToString("0.00");
            this.txtCVCCLightOnVoltage.Text = (uartProtocolParameter.CVCCLightOnVoltage / 1000f).ToString("0.00");
            this.txtCVCCDimmingMinimumVoltage.Text = (uartProtocolParameter.CVCCDimmingMinimumVoltage / 1000f).ToString("0.00");
            this.txtCVCCDimmingMaximumVoltage.Text = (uartProtocolParameter.CVCCDimmingMaximumVoltage / 1000f).ToString("0.00");
            System.Windows.Forms.ToolTip toolTip = new System.Windows.Forms.ToolTip();
            toolTip.SetToolTip(this.txtCVCCLightOffVoltage, "Dimming Voltage Range " + (uartProtocolParameter.CVCCSetMinDimmingVoltage / 1000f).ToString("0.00") + "V - " + (uartProtocolParameter.CVCCSetMaxDimmingVoltage / 1000f).ToString("0.00") + "V");
            toolTip.SetToolTip(this.txtCVCCLightOnVoltage, "Dimming Voltage Range " + (uartProtocolParameter.CVCCSetMinDimmingVoltage / 1000f).ToString("0.00") + "V - " + (uartProtocolParameter.CVCCSetMaxDimmingVoltage / 1000f).ToString("0.00") + "V");
            toolTip.SetToolTip(this.txtCVCCDimmingMinimumVoltage, "Dimming Voltage Range " + (uartProtocolParameter.CVCCSetMinDimmingVoltage / 1000f).ToString("0.00") + "V - " + (uartProtocolParameter.CVCCSetMaxDimmingVoltage / 1000f).ToString("0.00") + "V");
            toolTip.SetToolTip(this.txtCVCCDimmingMaximumVoltage, "Dimming Voltage Range " + (uartProtocolParameter.CVCCSetMinDimmingVoltage / 1000f).ToString("0.00") + "V - " + (uartProtocolParameter.CVCCSetMaxDimmingVoltage / 1000f).ToString("0.00") + "V");
        }


        private void UpdateCVCCPrintInfo()
        {
            if (uartProtocolParameter.PartNumber == null)
            {
                this.txtCVCCPartNumber.Text = "";
            }
            else
            {
                this.txtCVCCPartNumber.Text = uartProtocolParameter.PartNumber.ToString();
            }
            this.ckbCVCCPrintEnable.Checked = uartProtocolParameter.PrintEnableStatus;
        }
        private void UpdateCVCCLeftUpPanel()
        {
            UpdateCVCCMaxOutputPower();
            UpdateCVCCMaxLoadVoltage();
            UpdateCVCCMinLoadVoltage();
            UpdateCVCCMaxSettingCurrent();
            UpdateCVCCMinSettingCurrent();
            UpdateCVCCOutputChannel();
        }
        /// <summary>
        /// The middle area is filled in a fixed order: work mode, curve, dimming-to-off, CC
        /// current, CV voltage, then print info.
        /// </summary>
        private void UpdateCVCCMiddleUpPanel()
        {
            UpdateCVCCWortMode();
            UpdateCVCCDimmingCurveInfo();
            UpdateCVCCDimmingToOff();
            UpdateCVCCCCOutputCurrent();
            UpdateCVCCCVOutputVoltageInfo();
            UpdateCVCCPrintInfo();
        }
        /// <summary>
        /// For V1 the NTC rows are hidden and only the OTP fields are filled; for other driver
        /// types nothing here changes.
        /// </summary>
        private void UpdateCVCCRightUpPanel()
        {
            if (uartProtocolParameter.DriverTypeInfo == (byte)DriverTypeDefine.V1)
            {
                tlpCVCCNTC.Visible = false;
                tlpCVCCNTCStart.Visible = false;
                tlpCVCCNTCEnd.Visible = false;
                tlpCVCCNTCMinOutput.Visible = false;
                UpdateCVCCOTPInfo();
            }
        }

        private void UpdateCVCCLeftDownPanel()
        {
            UpdateCVCCDimmingVoltageInfo();
        }
        private void UpdateCVCCMiddleDownPanel()
        {

        }

        private void UpdateCVCCRightDownPanel()
        {

        }
        /// <summary>
        /// Fills every A2B field without checking the driver type, so unlike the other modes this
        /// path never throws.
        /// </summary>
        private void UpdateA2BAllPanel(ProgressForm form)
        {
            this.UpdateA2BCurrentInfo();
            this.UpdateA2BDimmingVoltage();
            this.UpdateA2BOTPValue();
            this.UpdateA2BDimmingCurve();
            this.UpdateA2BPrintInfo();
        }

        /// <summary>
        /// Entry point for the CV/CC view. For V1 it fills the areas in order, top row then bottom
        /// row; any other driver type shows the IDs if a form is present and throws.
        /// </summary>
        private void UpdateCVCCAllPanel(ProgressForm form)
        {
            if (uartProtocolParameter.DriverTypeInfo == (byte)DriverTypeDefine.V1)
            {
                UpdateCVCCLeftUpPanel();
                UpdateCVCCMiddleUpPanel();
                UpdateCVCCRightUpPanel();
                UpdateCVCCLeftDownPanel();
                UpdateCVCCMiddleDownPanel();
                UpdateCVCCRightDownPanel();
            }
            else
            {
                if (form != null)
                {
                    form.SetProgressText("Led Device ID 0x" + uartProtocolParameter.LedSeries.ToString("X2")
                        + "   Sub Device Id 0x" + uartProtocolParameter.DriverTypeInfo.ToString("X2"));
                }
                throw new System.Exception("");
            }
        }

        /// <summary>
        /// FirmwareVersion packs the major number in the high byte and the minor in the low byte,
        /// each shown as two hex digits, e.g. 0x0103 becomes "FW Version: 01.03".
        /// </summary>
        private void UpdateFirmwareVersionInfo()
        {
            ushort version = uartProtocolParameter.FirmwareVersion;
            string major = ((version >> 8) & 0xFF).ToString("X2");
            string minor = (version & 0xFF).ToString("X2");
            this.updateFirmwareVersionFunc.Invoke("FW Version: " + major + "." + minor);
        }
    }
}

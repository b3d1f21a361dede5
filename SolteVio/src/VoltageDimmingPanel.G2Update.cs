/*
 * Copies the G2 settings held in uartProtocolParameter into this panel's combo boxes, text boxes,
 * check boxes, grid and tooltips; none of these methods assign anything back to
 * uartProtocolParameter. Raw values arrive as integers in fixed units and are scaled only for
 * display: times in 5 ms steps, voltages in millivolts or tenths of a volt, and ratios in tenths
 * of a percent. Sentinel values (255, 0xffff) and DriverTypeInfo decide which rows are visible and
 * which label lists a combo box gets. Each combo box is refilled before its selection is set,
 * because setting SelectedIndex on an empty list would throw. UpdateG2LeftUpPanel runs the panel's
 * other G2 updaters, then moves the output channel row to fit the driver type.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using Model;
using System.Security.Policy;

namespace SolteVio
{
    public partial class VoltageDimmingPanel : DeviceInfoPanelControl
    {
        #region G2 Method
        /// <summary>
        /// Shows the output channel enable row only when the value is not 255 and DriverTypeInfo is
        /// 0x08, 0x0F, 0x10 or 0x11. The driver type chooses which list of labels fills the combo
        /// box.
        /// </summary>
        private void UpdateG2OutputChannelEnable()
        {
            if (uartProtocolParameter.G2OutputChannelEnable == 255)
            {
                tlpG2OutputChannelEnable.Visible = false;
            }
            else
            {
                switch (uartProtocolParameter.DriverTypeInfo)
                {
                    case 0x08:
                        tlpG2OutputChannelEnable.Visible = true;
                        cmbG2OutputChannelEnable.Items.Clear();
                        foreach (var item in uartProtocolParameter.G2OutputChannelEnableList)
                        {
                            cmbG2OutputChannelEnable.Items.Add(item);
                        }
                        // The range check reads the first and last entries of the value list, so
                        // it assumes that list is in ascending order. Value v selects index v - 1;
                        // for example, 2 selects the second label. A value outside the range sets
                        // no selection on the list that was just cleared.
                        if (uartProtocolParameter.G2OutputChannelEnable >= uartProtocolParameter.G2OutputChannelEnableValueList[0] && uartProtocolParameter.G2OutputChannelEnable <= uartProtocolParameter.G2OutputChannelEnableValueList[uartProtocolParameter.G2OutputChannelEnableValueList.Length - 1])
                        {
                            cmbG2OutputChannelEnable.SelectedIndex = (uartProtocolParameter.G2OutputChannelEnable) - 1;
                        }
                        break;
                    // These three driver types share the DALI channel label list and its value
                    // range.
                    case 0x0F:
                    case 0x10:
                    case 0x11:
                        tlpG2OutputChannelEnable.Visible = true;
                        cmbG2OutputChannelEnable.Items.Clear();
                        foreach (var item in uartProtocolParameter.G22CHDALIOutputChannelEnableList)
                        {
                            cmbG2OutputChannelEnable.Items.Add(item);
                        }
                        if (uartProtocolParameter.G2OutputChannelEnable >= uartProtocolParameter.G22CHDALIOutputChannelEnableValueList[0] && uartProtocolParameter.G2OutputChannelEnable <= uartProtocolParameter.G22CHDALIOutputChannelEnableValueList[uartProtocolParameter.G22CHDALIOutputChannelEnableValueList.Length - 1])
                        {
                            cmbG2OutputChannelEnable.SelectedIndex = (uartProtocolParameter.G2OutputChannelEnable) - 1;
                        }
                        break;
                    // Any other driver type hides the row even when a real value is present.
                    default:
                        tlpG2OutputChannelEnable.Visible = false;
                        break;
                }
            }
        }

        /// <summary>
        /// Any nonzero G2FadeInEnable selects "Enable" at index 0, and only zero selects "Disable".
        /// The fade-in time list and its tooltip are then rebuilt from the limits.
        /// </summary>
        void UpdateG2FadeInInfo()
        {
            cmbG2FadeIn.Items.Clear();
            cmbG2FadeIn.Items.Add("Enable");
            cmbG2FadeIn.Items.Add("Disable");
            if (uartProtocolParameter.G2FadeInEnable != 0)
            {
                cmbG2FadeIn.SelectedIndex = 0;
            }
            else
            {
                cmbG2FadeIn.SelectedIndex = 1;
            }

            cmbG2FadeInTime.Items.Clear();
            // Raw units are 5 ms, so each step of 20 adds 100 ms. The upper limit is exclusive,
            // and raw 200 (1000 ms) is a hard cap. Example: lower 0 and upper 400 give "0", "100",
            // … "1000"; upper 100 stops at "400".
            for (int i = uartProtocolParameter.G2FadeInTimeLowerLimit; i < uartProtocolParameter.G2FadeInTimeUpperLimit && i <= 200; i += 20)
            {
                cmbG2FadeInTime.Items.Add((i * 5).ToString());
            }
            // Each call creates a new ToolTip component rather than reusing one.
            System.Windows.Forms.ToolTip fadeInTimeToolTip = new System.Windows.Forms.ToolTip();
            fadeInTimeToolTip.SetToolTip(cmbG2FadeInTime, "Fade In Time Range " + (uartProtocolParameter.G2FadeInTimeLowerLimit * 5).ToString() + "ms - " + (uartProtocolParameter.G2FadeInTimeUpperLimit * 5).ToString() + "ms, Minimum interval 5ms");
            // Text is set directly, so a current value between list entries still shows. For
            // example, raw 37 displays "185".
            cmbG2FadeInTime.Text = (uartProtocolParameter.G2FadeInTime * 5).ToString();
        }

        void UpdateG2DimmingFadeTime()
        {
            // 0xffff marks the dimming fade time as absent, so the row is hidden.
            if (uartProtocolParameter.G2DimmingFadeTime == 0xffff)
            {
                tlpG2DimmingFadeTime.Visible = false;
            }
            else
            {
                if (!tlpG2DimmingFadeTime.Visible)
                {
                    tlpG2DimmingFadeTime.Visible = true;
                }

                cmbG2DimmingFadeTime.Items.Clear();
                // The list starts at raw 0 and uses the same 100 ms step, exclusive upper limit
                // and cap of raw 200 as the fade-in list.
                for (int i = 0; i < uartProtocolParameter.G2DimmingFadeTimeUpperLimit && i <= 200; i += 20)
                {
                    cmbG2DimmingFadeTime.Items.Add((i * 5).ToString());
                }
                System.Windows.Forms.ToolTip dimmingFadeTimeToolTip = new System.Windows.Forms.ToolTip();
                dimmingFadeTimeToolTip.SetToolTip(cmbG2DimmingFadeTime, "Dimming Fade Time Range " + (uartProtocolParameter.G2DimmingFadeTimeLowerLimit * 5).ToString() + "ms - " + (uartProtocolParameter.G2DimmingFadeTimeUpperLimit * 5).ToString() + "ms, Minimum interval 5ms");
                cmbG2DimmingFadeTime.Text = (uartProtocolParameter.G2DimmingFadeTime * 5).ToString();
            }
        }

        /// <summary>
        /// Start and end temperatures are shown unscaled. The minimum output ratio is in tenths of
        /// a percent, so 255 shows "25.5".
        /// </summary>
        private void UpdateG2OTPInfo()
        {
            txtG2OTPStart.Text = (uartProtocolParameter.G2OTPStartTemperature).ToString();
            txtG2OTPEnd.Text = (uartProtocolParameter.G2OTPEndTemperature).ToString();
            txtG2OTPMinOutput.Text = ((float)(uartProtocolParameter.G2OTPMinOutputRatio) / 10).ToString("0.0");
            System.Windows.Forms.ToolTip OTPStart = new System.Windows.Forms.ToolTip();
            OTPStart.SetToolTip(txtG2OTPStart, "OTP Temperature Range " + uartProtocolParameter.G2OTPMinSetTemperature.ToString() + "℃ - " + uartProtocolParameter.G2OTPMaxSetTemperature.ToString() + "℃");
            System.Windows.Forms.ToolTip OTPEnd = new System.Windows.Forms.ToolTip();
            OTPEnd.SetToolTip(txtG2OTPEnd, "OTP Temperature Range " + uartProtocolParameter.G2OTPMinSetTemperature.ToString() + "℃ - " + uartProtocolParameter.G2OTPMaxSetTemperature.ToString() + "℃");
            System.Windows.Forms.ToolTip OTPMinOutput = new System.Windows.Forms.ToolTip();
            OTPMinOutput.SetToolTip(txtG2OTPMinOutput, "OTP Minimum Output Ratio Range " + ((float)(uartProtocolParameter.G2OTPMinOutputLowerLimit) / 10).ToString("0.0") + "% - " + ((float)(uartProtocolParameter.G2OTPMinOutputUpperLimit) / 10).ToString("0.0") + "%");
        }

        /// <summary>
        /// All four voltages are millivolts shown as volts with two decimals; 1234 shows "1.23".
        /// All four fields share one allowed range, G2SetMinDimmingVoltage to
        /// G2SetMaxDimmingVoltage, in their tooltips.
        /// </summary>
        private void UpdateG2DimmingVoltageInfo()
        {
            txtG2LightOffVoltage.Text = ((float)(uartProtocolParameter.G2LightOffVoltage) / 1000).ToString("0.00");
            txtG2LightOnVoltage.Text = ((float)(uartProtocolParameter.G2LightOnVoltage) / 1000).ToString("0.00");
            txtG2DimmingMinimumVoltage.Text = ((float)(uartProtocolParameter.G2DimmingMinimumVoltage) / 1000).ToString("0.00");
            txtG2DimmingMaximumVoltage.Text = ((float)(uartProtocolParameter.G2DimmingMaximumVoltage) / 1000).ToString("0.00");
            System.Windows.Forms.ToolTip LightOffVoltageToolTip = new System.Windows.Forms.ToolTip();
            LightOffVoltageToolTip.SetToolTip(txtG2LightOffVoltage, "Dimming Voltage Range " + ((float)(uartProtocolParameter.G2SetMinDimmingVoltage) / 1000).ToString("0.00") + "V - " + ((float)(uartProtocolParameter.G2SetMaxDimmingVoltage) / 1000).ToString("0.00") + "V");
            System.Windows.Forms.ToolTip LightOnVoltageToolTip = new System.Windows.Forms.ToolTip();
            LightOnVoltageToolTip.SetToolTip(txtG2LightOnVoltage, "Dimming Voltage Range " + ((float)(uartProtocolParameter.G2SetMinDimmingVoltage) / 1000).ToString("0.00") + "V - " + ((float)(uartProtocolParameter.G2SetMaxDimmingVoltage) / 1000).ToString("0.00") + "V");
            System.Windows.Forms.ToolTip DimmingMinimumVoltageToolTip = new System.Windows.Forms.ToolTip();
            DimmingMinimumVoltageToolTip.SetToolTip(txtG2DimmingMinimumVoltage, "Dimming Voltage Range " + ((float)(uartProtocolParameter.G2SetMinDimmingVoltage) / 1000).ToString("0.00") + "V - " + ((float)(uartProtocolParameter.G2SetMaxDimmingVoltage) / 1000).ToString("0.00") + "V");
            System.Windows.Forms.ToolTip DimmingMaximumToolTip = new System.Windows.Forms.ToolTip();
            DimmingMaximumToolTip.SetToolTip(txtG2DimmingMaximumVoltage, "Dimming Voltage Range " + ((float)(uartProtocolParameter.G2SetMinDimmingVoltage) / 1000).ToString("0.00") + "V - " + ((float)(uartProtocolParameter.G2SetMaxDimmingVoltage) / 1000).ToString("0.00") + "V");
        }

        /// <summary>
        /// Fills the mode names, then looks up the index i where G2DimmingModeValueList[i] equals
        /// the current mode and shows the name at that same index. The two arrays must be parallel,
        /// and the name list must be at least as long as the value list or indexing throws. If
        /// values repeat, the last match wins. If nothing matches, the loop does not set Text.
        /// </summary>
        private void UpdateG2DimmingModeInfo()
        {
            cmbG2DimmingMode.Items.Clear();
            foreach (var item in uartProtocolParameter.G2DimmingModeList)
            {
                cmbG2DimmingMode.Items.Add(item);
            }
            for (int i = 0; i < uartProtocolParameter.G2DimmingModeValueList.Length; i++)
            {
                if (uartProtocolParameter.G2DimmingMode == uartProtocolParameter.G2DimmingModeValueList[i])
                {
                    cmbG2DimmingMode.Text = uartProtocolParameter.G2DimmingModeList[i].ToString();
                }
            }
        }

        /// <summary>
        /// Uses the same parallel-array lookup as the shared dimming mode, with the independent
        /// 2-channel lists. It writes to the same cmbG2DimmingMode, so whichever mode updater runs
        /// last decides its contents.
        /// </summary>
        private void UpdateG2IndependentDimmingModeInfo()
        {
            cmbG2DimmingMode.Items.Clear();
            foreach (var item in uartProtocolParameter.G2Independent2CHDimmingModeList)
            {
                cmbG2DimmingMode.Items.Add(item);
            }
            for (int i = 0; i < uartProtocolParameter.G2Independent2CHDimmingModeValueList.Length; i++)
            {
                if (uartProtocolParameter.G2DimmingMode == uartProtocolParameter.G2Independent2CHDimmingModeValueList[i])
                {
                    cmbG2DimmingMode.Text = uartProtocolParameter.G2Independent2CHDimmingModeList[i].ToString();
                }
            }
        }

        /// <summary>
        /// Uses the same lookup for the independent 2-channel DT6/DT8 mode lists. It also refills
        /// the shared cmbG2DimmingMode.
        /// </summary>
        private void UpdateG2Independent2CHDT6DT8DimmingModeInfo()
        {
            cmbG2DimmingMode.Items.Clear();
            foreach (var item in uartProtocolParameter.G2Independent2CHDT6DT8DimmingModeList)
            {
                cmbG2DimmingMode.Items.Add(item);
            }
            for (int i = 0; i < uartProtocolParameter.G2Independent2CHDT6DT8DimmingModeValueList.Length; i++)
            {
                if (uartProtocolParameter.G2DimmingMode == uartProtocolParameter.G2Independent2CHDT6DT8DimmingModeValueList[i])
                {
                    cmbG2DimmingMode.Text = uartProtocolParameter.G2Independent2CHDT6DT8DimmingModeList[i].ToString();
                }
            }
        }

        /// <summary>
        /// Dimming curve counterpart of the mode lookup, using the DC-to-DC curve lists. Each curve
        /// variant refills cmbG2DimmingCurve, so only the last variant called remains visible.
        /// </summary>
        private void UpdateG2DCToDCDimmingCurveInfo()
        {
            cmbG2DimmingCurve.Items.Clear();
            foreach (var item in uartProtocolParameter.G2DCToDCDimmingCurveList)
            {
                cmbG2DimmingCurve.Items.Add(item);
            }
            for (int i = 0; i < uartProtocolParameter.G2DCToDCDimmingCurveValueList.Length; i++)
            {
                if (uartProtocolParameter.G2DimmingCurve == uartProtocolParameter.G2DCToDCDimmingCurveValueList[i])
                {
                    cmbG2DimmingCurve.Text = uartProtocolParameter.G2DCToDCDimmingCurveList[i].ToString();
                }
            }
        }

        /// <summary>
        /// Same curve lookup, using the 2-channel CCT curve lists.
        /// </summary>
        private void UpdateG22CHCCTDimmingCurveInfo()
        {
            cmbG2DimmingCurve.Items.Clear();
            foreach (var item in uartProtocolParameter.G22CHCCTDimmingCurveList)
            {
                cmbG2DimmingCurve.Items.Add(item);
            }
            for (int i = 0; i < uartProtocolParameter.G22CHCCTDimmingCurveValueList.Length; i++)
            {
                if (uartProtocolParameter.G2DimmingCurve == uartProtocolParameter.G22CHCCTDimmingCurveValueList[i])
                {
                    cmbG2DimmingCurve.Text = uartProtocolParameter.G22CHCCTDimmingCurveList[i].ToString();
                }
            }
        }

        /// <summary>
        /// Same curve lookup, using the independent 2-channel CCT curve lists.
        /// </summary>
        private void UpdateG2Independent2CHCCTDimmingCurveInfo()
        {
            cmbG2DimmingCurve.Items.Clear();
            foreach (var item in uartProtocolParameter.G2Independent2CHCCTDimmingCurveList)
            {
                cmbG2DimmingCurve.Items.Add(item);
            }
            for (int i = 0; i < uartProtocolParameter.G2Independent2CHCCTDimmingCurveValueList.Length; i++)
            {
                if (uartProtocolParameter.G2DimmingCurve == uartProtocolParameter.G2Independent2CHCCTDimmingCurveValueList[i])
                {
                    cmbG2DimmingCurve.Text = uartProtocolParameter.G2Independent2CHCCTDimmingCurveList[i].ToString();
                }
            }
        }

        /// <summary>
        /// Same curve lookup, using the independent 2-channel CCT DALI curve lists.
        /// </summary>
        private void UpdateG2Independent2CHCCTDALIDimmingCurveInfo()
        {
            cmbG2DimmingCurve.Items.Clear();
            foreach (var item in uartProtocolParameter.G2Independent2CHCCTDALIDimmingCurveList)
            {
                cmbG2DimmingCurve.Items.Add(item);
            }
            for (int i = 0; i < uartProtocolParameter.G2Independent2CHCCTDALIDimmingCurveValueList.Length; i++)
            {
                if (uartProtocolParameter.G2DimmingCurve == uartProtocolParameter.G2Independent2CHCCTDALIDimmingCurveValueList[i])
                {
                    cmbG2DimmingCurve.Text = uartProtocolParameter.G2Independent2CHCCTDALIDimmingCurveList[i].ToString();
                }
            }
        }

        /// <summary>
        /// Any nonzero G2NTCEnable selects "Enable", and zero selects "Disable". Resistances are in
        /// ohms and shown as kΩ with three decimals, so 10000 shows "10.000". The minimum output
        /// ratio is in tenths of a percent.
        /// </summary>
        private void UpdateG2NTCInfo()
        {
            cmbG2NTC.Items.Clear();
            cmbG2NTC.Items.Add("Enable");
            cmbG2NTC.Items.Add("Disable");
            if (uartProtocolParameter.G2NTCEnable != 0)
            {
                cmbG2NTC.SelectedIndex = 0;
            }
            else
            {
                cmbG2NTC.SelectedIndex = 1;
            }
            txtG2NTCStart.Text = ((float)(uartProtocolParameter.G2NTCStartResistances) / 1000).ToString("0.000");
            txtG2NTCEnd.Text = ((float)(uartProtocolParameter.G2NTCEndResistances) / 1000).ToString("0.000");
            txtG2NTCMinOutput.Text = ((float)(uartProtocolParameter.G2NTCMinOutputRatio) / 10).ToString("0.0");

            System.Windows.Forms.ToolTip NTCStartToolTip = new System.Windows.Forms.ToolTip();
            NTCStartToolTip.SetToolTip(txtG2NTCStart, "NTC Resistance Range " + ((float)(uartProtocolParameter.G2NTCResistancesLowerLimit) / 1000).ToString("0.000") + "KΩ - " + ((float)(uartProtocolParameter.G2NTCResistancesUpperLimit) / 1000).ToString("0.000") + "KΩ");
            System.Windows.Forms.ToolTip NTCEndToolTip = new System.Windows.Forms.ToolTip();
            NTCEndToolTip.SetToolTip(txtG2NTCEnd, "NTC Resistance Range " + ((float)(uartProtocolParameter.G2NTCResistancesLowerLimit) / 1000).ToString("0.000") + "KΩ - " + ((float)(uartProtocolParameter.G2NTCResistancesUpperLimit) / 1000).ToString("0.000") + "KΩ");
            System.Windows.Forms.ToolTip NTCMinOutputToolTip = new System.Windows.Forms.ToolTip();
            NTCMinOutputToolTip.SetToolTip(txtG2NTCMinOutput, "NTC Minimum Output Ratio Range " + ((float)(uartProtocolParameter.G2NTCMinOutputLowerLimit) / 10).ToString("0.0") + "% - " + ((float)(uartProtocolParameter.G2NTCMinOutputUpperLimit) / 10).ToString("0.0") + "%");
        }

        private void UpdateG2CCTRatioInfo()
        {
            string str = string.Empty;
            // Every level panel is hidden first, so levels left over from a previous device with
            // more entries disappear.
            foreach (TableLayoutPanel item in g2LevelCCTRatioLayoutPanel)
            {
                item.Visible = false;
            }
            ToolTip CCTRatioTooltip = new ToolTip();
            // Only the first G2LevelCCTRatio.Length panels are shown. An array longer than
            // g2LevelCCTRatioLayoutPanel would throw. Ratios are in tenths of a percent, so 505
            // shows "50.5".
            for (int i = 0; i < uartProtocolParameter.G2LevelCCTRatio.Length; i++)
            {
                g2LevelCCTRatioLayoutPanel[i].Visible = true;
                str = (uartProtocolParameter.G2LevelCCTRatio[i] / 10f).ToString("0.0");
                // Cell (column 1, row 0) of each level panel is expected to hold the TextBox; the
                // cast would throw on any other control. G2MinCCTRatio and G2MaxCCTRatio are
                // formatted without scaling.
                g2LevelCCTRatioLayoutPanel[i].GetControlFromPosition(1, 0).Text = str;
                CCTRatioTooltip.SetToolTip((TextBox)g2LevelCCTRatioLayoutPanel[i].GetControlFromPosition(1, 0), "CCT Ratio Range " + uartProtocolParameter.G2MinCCTRatio.ToString("0.0") + "% - " + uartProtocolParameter.G2MaxCCTRatio.ToString("0.0") + "%");
            }
        }

        /// <summary>
        /// Writes each G2LevelCCTRatio entry unscaled into the matching CCT info panel, using the
        /// array length as the panel count. It does not change any panel's visibility. The tooltip
        /// lists MaxCCTValue first, then MinCCTValue.
        /// </summary>
        private void UpdateG2CCTInfo()
        {
            ToolTip CCTTooltip = new ToolTip();

            for (int i = 0; i < uartProtocolParameter.G2LevelCCTRatio.Length; i++)
            {
                g2LevelCCTInfoLayoutPanel[i].GetControlFromPosition(1, 0).Text = (uartProtocolParameter.G2LevelCCTRatio[i]).ToString();
                CCTTooltip.SetToolTip((TextBox)g2LevelCCTInfoLayoutPanel[i].GetControlFromPosition(1, 0), "CCT Range " + uartProtocolParameter.MaxCCTValue.ToString() + "K - " + uartProtocolParameter.MinCCTValue.ToString() + "K");
            }
        }

        /// <summary>
        /// Warm and cool lumen values are shown unscaled. The tooltips list the upper limit before
        /// the lower one. Any nonzero G2ConstantLuminousFluxFlag checks the box.
        /// </summary>
        private void UpdateG2LumenInfo()
        {
            ToolTip TooltipTxtG2WarmLumen = new ToolTip();
            txtG2WarmLumen.Text = uartProtocolParameter.G2WarmLumenValue.ToString();
            ToolTip TooltipTxtG2CoolLumen = new ToolTip();
            txtG2CoolLumen.Text = uartProtocolParameter.G2CoolLumenValue.ToString();
            TooltipTxtG2WarmLumen.SetToolTip(txtG2WarmLumen, "Lumen range " + uartProtocolParameter.G2LumenUpperLimit.ToString() + "lm - " + uartProtocolParameter.G2LumenLowerLimit.ToString() + "lm");
            TooltipTxtG2CoolLumen.SetToolTip(txtG2CoolLumen, "Lumen range " + uartProtocolParameter.G2LumenUpperLimit.ToString() + "lm - " + uartProtocolParameter.G2LumenLowerLimit.ToString() + "lm");
            if (uartProtocolParameter.G2ConstantLuminousFluxFlag != 0)
            {
                ckbG2ConstantLUminousFlux.Checked = true;
            }
            else
            {
                ckbG2ConstantLUminousFlux.Checked = false;
            }
        }

        /// <summary>
        /// The enable combo box follows the same rule as the other switches: any nonzero value
        /// means "Enable". The grid is rebuilt from the ratio and time arrays.
        /// </summary>
        private void UpdateG2CostantLumenInfo()
        {
            cmbG2ConstantLumen.Items.Clear();
            cmbG2ConstantLumen.Items.Add("Enable");
            cmbG2ConstantLumen.Items.Add("Disable");
            if (uartProtocolParameter.G2ConstantLumenEnable != 0)
            {
                cmbG2ConstantLumen.SelectedIndex = 0;
            }
            else
            {
                cmbG2ConstantLumen.SelectedIndex = 1;
            }

            dgvG2ConstantLumen.Rows.Clear();
            // The row count is the shorter of the two arrays, so neither array is read past its
            // end.
            for (int i = 0; i < uartProtocolParameter.G2ConstantLumenSetRatio.Length && i < uartProtocolParameter.G2ConstantLumenSetTime.Length; i++)
            {
                int index = dgvG2ConstantLumen.Rows.Add();
                // The first column holds a 1-based step number and is read-only, so users cannot
                // edit it.
                dgvG2ConstantLumen.Rows[index].Cells[0].Value = i + 1;
                dgvG2ConstantLumen.Rows[index].Cells[0].ReadOnly = true;

                // Ratio and time are both stored in tenths. A ratio of 800 shows "80.0" (%), and a
                // time of 25 shows "2.5" (thousand hours).
                dgvG2ConstantLumen.Rows[index].Cells[1].Value = ((float)(uartProtocolParameter.G2ConstantLumenSetRatio[i]) / 10).ToString("0.0");
                dgvG2ConstantLumen.Rows[index].Cells[1].ToolTipText = "Constant Lument level Range  " + ((float)(uartProtocolParameter.G2ConstantLumenSetRatioLowerLimit) / 10).ToString("0.0") + "% - " + ((float)(uartProtocolParameter.G2ConstantLumenSetRatioUpperLimit) / 10).ToString("0.0") + "%";

                dgvG2ConstantLumen.Rows[index].Cells[2].Value = ((float)(uartProtocolParameter.G2ConstantLumenSetTime[i]) / 10).ToString("0.0");
                dgvG2ConstantLumen.Rows[index].Cells[2].ToolTipText = "Constant Lument Time Range  " + ((float)(uartProtocolParameter.G2ConstantLumenSetTimeLowerLimit) / 10).ToString("0.0") + " - " + ((float)(uartProtocolParameter.G2ConstantLumenSetTimeUpperLimit) / 10).ToString("0.0") + "KHours";
                
                dgvG2ConstantLumen.Rows[index].Height = 20;
            }

        }

        void UpdateG2AuxVoltageInfo()
        {
            // 0xffff in the value or in either limit hides the whole aux voltage row.
            if (uartProtocolParameter.G2AuxVoltage == 0xffff || uartProtocolParameter.G2AuxVoltageUpperLimit == 0xffff || uartProtocolParameter.G2AuxVoltageLowerLimit == 0xffff)
            {
                tlpAuxVoltage.Visible = false;
            }
            else
            {
                tlpAuxVoltage.Visible = true;
                cmbG2AuxVoltage.Text = (uartProtocolParameter.G2AuxVoltage / 10f).ToString("0.0");
                cmbG2AuxVoltage.Items.Clear();
                // Raw units are tenths of a volt; each step of 20 adds 2.0 V, and the upper limit
                // is included. For example, 100 to 240 gives "10.0", "12.0", … "24.0". A lower
                // limit above the upper one leaves the list empty.
                for (int i = uartProtocolParameter.G2AuxVoltageLowerLimit; i <= uartProtocolParameter.G2AuxVoltageUpperLimit; i += 20)
                {
                    cmbG2AuxVoltage.Items.Add((i / 10f).ToString("0.0"));
                }

                System.Windows.Forms.ToolTip auxVoltageToolTip = new ToolTip();
                auxVoltageToolTip.SetToolTip(cmbG2AuxVoltage, "Aux Voltage Range " + ((float)(uartProtocolParameter.G2AuxVoltageLowerLimit) / 10).ToString("0.0") + "V - " + ((float)(uartProtocolParameter.G2AuxVoltageUpperLimit) / 10).ToString("0.0") + "V");
            }
        }

        /// <summary>
        /// The linear OTP temperature and its tooltip limits are shown unscaled, in degrees
        /// Celsius.
        /// </summary>
        void UpdateG2LinearOTPInfo()
        {
            txtG2LinearOTPValue.Text = uartProtocolParameter.G2LinearOTPValue.ToString();
            System.Windows.Forms.ToolTip txtG2LinearOTPValueToolTip = new System.Windows.Forms.ToolTip();
            txtG2LinearOTPValueToolTip.SetToolTip(txtG2LinearOTPValue, "OTP Temperature Range " + uartProtocolParameter.G2LinearSetMinOTPValue.ToString() + "℃ - " + uartProtocolParameter.G2LinearSetMaxOTPValue.ToString() + "℃");
        }

        /// <summary>
        /// OLP is stored in tenths of a watt, so 1505 shows "150.5".
        /// </summary>
        void UpdateG2OLPValueInfo()
        {
            txtG2OLPValue.Text = ((float)(uartProtocolParameter.G2OLPValue) / 10).ToString("0.0");
            System.Windows.Forms.ToolTip txtG2OLPValueToolTip = new System.Windows.Forms.ToolTip();
            txtG2OLPValueToolTip.SetToolTip(txtG2OLPValue, "OLP Value Range " + ((float)(uartProtocolParameter.G2OLPValueLowerLimit) / 10).ToString("0.0") + "W - " + ((float)(uartProtocolParameter.G2OLPValueUpperLimit) / 10).ToString("0.0") + "W");
        }

        void UpdateG2PrintInfo()
        {
            // A null part number shows as an empty box instead of being passed to ToString.
            if (uartProtocolParameter.PartNumber == null)
            {
                txtG2PartNumber.Text = "";
            }
            else
            {
                txtG2PartNumber.Text = uartProtocolParameter.PartNumber.ToString();
            }
            ckbG2PrintEnable.Checked = uartProtocolParameter.PrintEnableStatus;
        }

        /// <summary>
        /// Runs the panel's other G2 updaters first, then sets row visibility and layout by driver
        /// type. A DriverTypeInfo value matching no case leaves both the visibility and the
        /// location unchanged.
        /// </summary>
        private void UpdateG2LeftUpPanel()
        {
            UpdateG2MaxOutputPower();
            UpdateG2MaxLoadVoltage();
            UpdateG2MinLoadVoltage();
            UpdateG2MaxSettingCurrent();
            UpdateG2MinSettingCurrent();
            UpdateG2OutputChannel();
            switch (uartProtocolParameter.DriverTypeInfo)
            {
                case 0x01:
                case 0x02:
                case 0x03:
                case 0x04:
                case 0x05:
                case 0x07:
                case 0x08:
                case 0x0A:
                case 0x0B:
                case 0x0C:
                case 0x0D:
                case 0x0E:
                case 0x0F:
                case 0x10:
                case 0x11:
                    tlpG2MaxCCTRatio.Visible = false;
                    tlpG2MinCCTRatio.Visible = false;
                    // Without the CCT ratio rows, the output channel row takes the next slot below
                    // MinSetCurrent, one row spacing further down. For example, MaxSetCurrent at Y
                    // 40 and MinSetCurrent at Y 70 put it at Y 100.
                    tlpG2OutputChannel.Location = new System.Drawing.Point(tlpG2MinSetCurrent.Location.X, tlpG2MinSetCurrent.Location.Y + (tlpG2MinSetCurrent.Location.Y - tlpG2MaxSetCurrent.Location.Y));
                    break;
                case 0x06:
                case 0x09:
                    tlpG2MaxCCTRatio.Visible = true;
                    tlpG2MinCCTRatio.Visible = true;
                    // With the CCT ratio rows visible, the output channel row moves one row
                    // spacing below MinCCTRatio. UpdateG2CCTRatio runs only for these two driver
                    // types.
                    tlpG2OutputChannel.Location = new System.Drawing.Point(tlpG2MinCCTRatio.Location.X, tlpG2MinCCTRatio.Location.Y + (tlpG2MinCCTRatio.Location.Y - tlpG2MaxCCTRatio.Location.Y));
                    UpdateG2CCTRatio();
                    break;
            }

        }
        #endregion
    }
}

/*
 * Fills the voltage-dimming panel's labels, text boxes, combo boxes, tooltips and layout rows from
 * the shared uartProtocolParameter object, for three driver families kept in separate regions: G2,
 * BLX and LBR. Each updater reads its fields from that object and writes only to controls, so
 * every call shows the values the object holds at that moment. Raw values are scaled for display:
 * tenths become one decimal, millivolts become volts, and stored fade units are multiplied by
 * five. All-ones values such as 0xFF, 0xFFFF, 0xFFFFFF or 0xFFFFFFFF hide the matching row or
 * group, or leave it unchanged. The BLX panel methods call the field updaters in a fixed order,
 * and the LBR methods switch on LedSeries to choose which rows show and where they are stacked.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace SolteVio
{
    public partial class VoltageDimmingPanel : DeviceInfoPanelControl
    {
        #region StandardVoltageDriver_UartSet_RightButton

        #region G2

        #region G2单位转换

        /// <summary>
        /// Each G2 label updater converts one numeric field with ToString (current culture, no
        /// fixed format) and appends its unit, so a MaxPower of 60 shows as "60W".
        /// </summary>
        private void UpdateG2MaxOutputPower()
        {
            string maxOutputPower = uartProtocolParameter.MaxPower.ToString();
            lblG2MaxOutputPower.Text = maxOutputPower + "W";
        }

        private void UpdateG2MaxLoadVoltage()
        {
            string maxlLoadVoltage = uartProtocolParameter.MaxLoadVoltage.ToString();
            lblG2MaxLoadVoltage.Text = maxlLoadVoltage.ToString() + "V";
        }

        private void UpdateG2MinLoadVoltage()
        {
            string minLoadVoltage = uartProtocolParameter.MinLoadVoltage.ToString();
            lblG2MinLoadVoltage.Text = minLoadVoltage + "V";
        }

        private void UpdateG2MaxSettingCurrent()
        {
            string maxSetCurrent = uartProtocolParameter.MaxSetCurrent.ToString();
            lblG2MaxSetCurrent.Text = maxSetCurrent + "mA";
        }

        private void UpdateG2MinSettingCurrent()
        {
            string minSetCurrent = uartProtocolParameter.MinSetCurrent.ToString();
            lblG2MinSetCurrent.Text = minSetCurrent + "mA";
        }

        private void UpdateG2OutputChannel()
        {
            string channleNumber = uartProtocolParameter.ChannleNumber.ToString();
            lblG2OutputChannel.Text = channleNumber;
        }

        /// <summary>
        /// Writes the same two labels that UpdateG2CCTRange writes, so whichever of the two runs
        /// later decides whether they show a percent ratio or a Kelvin value.
        /// </summary>
        private void UpdateG2CCTRatio()
        {
            string maxCCTRatio = uartProtocolParameter.G2MaxCCTRatio.ToString();
            lblG2MaxCCTRatio.Text = maxCCTRatio + "%";
            string maxminCCTRatio = uartProtocolParameter.G2MinCCTRatio.ToString();
            lblG2MinCCTRatio.Text = maxminCCTRatio + "%";
        }
        /// <summary>
        /// Reuses the CCT ratio labels for the Kelvin range. For example, a MaxCCTValue of 6500
        /// shows "6500K" in lblG2MaxCCTRatio.
        /// </summary>
        private void UpdateG2CCTRange()
        {
            string maxCCTRange = uartProtocolParameter.MaxCCTValue.ToString();
            lblG2MaxCCTRatio.Text = maxCCTRange + "K";
            string maxminCCTRange = uartProtocolParameter.MinCCTValue.ToString();
            lblG2MinCCTRatio.Text = maxminCCTRange + "K";
        }
        #endregion G2单位转换

        /// <summary>
        /// Rebuilds the level-current rows. Every row is hidden first, and then one row is shown
        /// for each entry of G2LevelCurrent. In each row TableLayoutPanel, cell (0,0) holds the
        /// caption and cell (1,0) holds the editable value.
        /// </summary>
        private void UpdateG2LevelCurrent()
        {
            string sendCMD = null;

            // Resets every row, including rows beyond the current array length, so rows left from
            // an earlier device with more levels do not stay visible, and a value control disabled
            // elsewhere becomes editable again.
            foreach (TableLayoutPanel tp in g2LevelCurrentLayoutPanel)
            {
                tp.Visible = false;
                if (tp.GetControlFromPosition(1, 0).Enabled != true)
                {
                    tp.GetControlFromPosition(1, 0).Enabled = true;
                }
            }

            ToolTip tip = new ToolTip();

            // g2LevelCurrentLayoutPanel must have at least as many rows as G2LevelCurrent has
            // entries, or the index goes out of range.
            for (int i = 0; i < uartProtocolParameter.G2LevelCurrent.Length; i++)
            {
                // The caption depends only on DriverTypeInfo. The codes in this first group all
                // get the same "Current " caption. Code 0x08 names index 0 Warm and every later
                // index Cool. Codes 0x0F to 0x11 name index 0 CH1 and every later index CH2. Any
                // other code gets a numbered "Level n", so index 2 reads "Level 3".
                if (uartProtocolParameter.DriverTypeInfo == 0x02 ||
                    uartProtocolParameter.DriverTypeInfo == 0x03 ||
                    uartProtocolParameter.DriverTypeInfo == 0x04 ||
                    uartProtocolParameter.DriverTypeInfo == 0x0C ||
                    uartProtocolParameter.DriverTypeInfo == 0x0D ||
                    uartProtocolParameter.DriverTypeInfo == 0x0E ||
                    uartProtocolParameter.DriverTypeInfo == 0x0A)
                {
                    g2LevelCurrentLayoutPanel[i].GetControlFromPosition(0, 0).Text = "Current ";

                }
                else if (uartProtocolParameter.DriverTypeInfo == 0x08)
                {
                    if (i == 0)
                    {
                        g2LevelCurrentLayoutPanel[i].GetControlFromPosition(0, 0).Text = "Warm Current";
                    }
                    else
                    {
                        g2LevelCurrentLayoutPanel[i].GetControlFromPosition(0, 0).Text = "Cool Current";
                    }
                }
                else if (uartProtocolParameter.DriverTypeInfo == 0x0F ||
                        uartProtocolParameter.DriverTypeInfo ==0x10 ||
                        uartProtocolParameter.DriverTypeInfo == 0x11)
                {
                    if (i == 0)
                    {
                        g2LevelCurrentLayoutPanel[i].GetControlFromPosition(0, 0).Text = "CH1 Current";
                    }
                    else
                    {
                        g2LevelCurrentLayoutPanel[i].GetControlFromPosition(0, 0).Text = "CH2 Current";                                              
                    }
                }
                else
                {
                    g2LevelCurrentLayoutPanel[i].GetControlFromPosition(0, 0).Text = "Level " + (i + 1).ToString();
                }
                // The row is shown again only after its caption is set, so a row is never visible
                // with a caption left over from the previous refresh.
                g2LevelCurrentLayoutPanel[i].Visible = true;
                sendCMD = uartProtocolParameter.G2LevelCurrent[i].ToString();
                g2LevelCurrentLayoutPanel[i].GetControlFromPosition(1, 0).Text = sendCMD;
                // The tooltip range uses the "0" format, which rounds to whole milliamps. A
                // MinSetCurrent of 100 and a MaxSetCurrent of 700 give "Current Range 100mA -
                // 700mA".
                tip.SetToolTip(g2LevelCurrentLayoutPanel[i].GetControlFromPosition(1, 0), "Current Range " + uartProtocolParameter.MinSetCurrent.ToString("0") + "mA - " + uartProtocolParameter.MaxSetCurrent.ToString("0") + "mA");

            }
        }

        /// <summary>
        /// The ratio and both of its limits are stored in tenths of a percent and shown with one
        /// decimal.
        /// </summary>
        private void UpdateG2MinDimmingRatio()
        {
            ToolTip tip = new ToolTip();
            tip.SetToolTip(cmbG2MinDimmingRatio, "Minimum Dimming Ratio Range " + (uartProtocolParameter.G2MinDimmingRatioLowerLimit / 10f).ToString("0.0") + "% - " + (uartProtocolParameter.G2MinDimmingRatioUpperLimit / 10f).ToString("0.0") + "% ");

            cmbG2MinDimmingRatio.Items.Clear();

            // Offers choices in steps of 5 tenths (0.5 %), from the lower limit up to but not
            // including the upper limit, capped at 100 (10.0 %). With limits 5 and 30 the list is
            // 0.5, 1.0, 1.5, 2.0, 2.5. If the lower limit is not below the upper limit, the list
            // is empty.
            for (int i = uartProtocolParameter.G2MinDimmingRatioLowerLimit; i < uartProtocolParameter.G2MinDimmingRatioUpperLimit && i <= 100; i += 5)
            {
                cmbG2MinDimmingRatio.Items.Add((i / 10f).ToString("0.0"));
            }

            // Sets Text rather than SelectedIndex, so the stored value is shown even when it is
            // not one of the listed steps. For example, 12 shows "1.2".
            cmbG2MinDimmingRatio.Text = (uartProtocolParameter.G2MinDimmingRatio / 10f).ToString("0.0");
        }


        /// <summary>
        /// Item order is fixed: "Enable" is index 0 and "Disable" is index 1. Any nonzero
        /// G2DimmingToOff selects Enable, and only 0 selects Disable.
        /// </summary>
        private void UpdateG2DimmingToOff()
        {
            cmbG2DimmingToOff.Items.Clear();

            cmbG2DimmingToOff.Items.Add("Enable");
            cmbG2DimmingToOff.Items.Add("Disable");

            if (uartProtocolParameter.G2DimmingToOff != 0)
            {
                cmbG2DimmingToOff.SelectedIndex = 0;
            }
            else
            {
                cmbG2DimmingToOff.SelectedIndex = 1;
            }


        }

        /// <summary>
        /// Uses the same Enable/Disable rule as UpdateG2DimmingToOff, based on G2EndLifeEnable,
        /// then shows the end-of-life time.
        /// </summary>
        private void UpdateG2EndLifeInfo()
        {
            cmbG2EndLife.Items.Clear();

            cmbG2EndLife.Items.Add("Enable");
            cmbG2EndLife.Items.Add("Disable");

            if (uartProtocolParameter.G2EndLifeEnable != 0)
            {
                cmbG2EndLife.SelectedIndex = 0;
            }
            else
            {
                cmbG2EndLife.SelectedIndex = 1;
            }

            // The time and its limits are in tenths of a thousand hours. A stored value of 500
            // appears as "50.0", and limits of 100 and 1000 give "10.0 - 100.0 KHours".
            ToolTip tipEndLifeTime = new ToolTip();
            tipEndLifeTime.SetToolTip(txtG2EndLifeTime, "End Life Time Range " + (uartProtocolParameter.G2EndLifeTimeLowerLimit / 10f).ToString("0.0") + " - " + (uartProtocolParameter.G2EndLifeTimeUpperLimit / 10f).ToString("0.0") + " KHours");

            txtG2EndLifeTime.Text = (uartProtocolParameter.G2EndLifeTime / 10f).ToString("0.0");
        }

        #endregion G2

        #region BLX

        #region BLX单位转换

        /// <summary>
        /// The BLX specification updaters write the raw numbers into text boxes without units,
        /// unlike the G2 labels, which append W, V or mA.
        /// </summary>
        private void UpdateBLXMaxOutputPower()
        {
            string maxOutputPower = uartProtocolParameter.MaxPower.ToString();
            txtEVVANEXMaxOutputPower.Text = maxOutputPower;
        }

        private void UpdateBLXMaxLoadVoltage()
        {
            string maxlLoadVoltage = uartProtocolParameter.MaxLoadVoltage.ToString();
            txtEVVANEXMaxLoadVoltage.Text = maxlLoadVoltage.ToString();
        }

        private void UpdateBLXMinLoadVoltage()
        {
            string minLoadVoltage = uartProtocolParameter.MinLoadVoltage.ToString();
            txtEVVANEXMinLoadVoltage.Text = minLoadVoltage;

        }

        private void UpdateBLXMaxSettingCurrent()
        {
            string maxSetCurrent = uartProtocolParameter.MaxSetCurrent.ToString();
            txtEVVANEXMaxSettingCurrent.Text = maxSetCurrent;
        }

        private void UpdateBLXMinSettingCurrent()
        {
            string minSetCurrent = uartProtocolParameter.MinSetCurrent.ToString();
            txtEVVANEXMinSettingCurrent.Text = minSetCurrent;
        }

        private void UpdateBLXOutputChannel()
        {
            string channleNumber = uartProtocolParameter.ChannleNumber.ToString();
            txtEVVANEXOutputChannel.Text = channleNumber;
        }
        #endregion BLX单位转换

        /// <summary>
        /// Shows exactly four CCT rows, taken from LBRLevelCCTRatio indexes 0 to 3, so that array
        /// needs at least four entries and the panel collection at least four rows. The rows are
        /// labelled physical and logical warmest/coolest.
        /// </summary>
        private void UpdateBLXCCTInformation()
        {
            string paraCmd = string.Empty;

            foreach (TableLayoutPanel tp in evvanexCCTInformationLayoutPanel)
            {
                tp.Visible = false;
            }

            // Column 1 of each row gets the value, and column 2 of row 0 gets the "K" unit.
            for (int i = 0; i < 4; i++)
            {
                evvanexCCTInformationLayoutPanel[i].Visible = true;
                evvanexCCTInformationLayoutPanel[i].GetControlFromPosition(1, 0).Text = uartProtocolParameter.LBRLevelCCTRatio[i].ToString();
                evvanexCCTInformationLayoutPanel[0].GetControlFromPosition(2, 0).Text = "K";
            }

            evvanexCCTInformationLayoutPanel[0].GetControlFromPosition(0, 0).Text = "Physical Warmest";
            evvanexCCTInformationLayoutPanel[1].GetControlFromPosition(0, 0).Text = "Physical Coolest";
            evvanexCCTInformationLayoutPanel[2].GetControlFromPosition(0, 0).Text = "Logical Warmest";
            evvanexCCTInformationLayoutPanel[3].GetControlFromPosition(0, 0).Text = "Logical Coolest";
        }

        /// <summary>
        /// Shows exactly two current rows, taken from LBRLevelCurrent indexes 0 and 1, labelled
        /// warm and cool. All other rows in the collection stay hidden.
        /// </summary>
        private void UpdateBLXCHCurrent()
        {
            string paraCmd = string.Empty;

            foreach (TableLayoutPanel tp in evvanexCurrentInformationLayoutPanel)
            {
                tp.Visible = false;
            }

            for (int i = 0; i < 2; i++)
            {
                evvanexCurrentInformationLayoutPanel[i].Visible = true;
                paraCmd = uartProtocolParameter.LBRLevelCurrent[i].ToString();
                evvanexCurrentInformationLayoutPanel[i].GetControlFromPosition(1, 0).Text = paraCmd;
            }
            evvanexCurrentInformationLayoutPanel[0].GetControlFromPosition(0, 0).Text = "Warm Current";
            evvanexCurrentInformationLayoutPanel[1].GetControlFromPosition(0, 0).Text = "Cool Current";
        }

        /// <summary>
        /// Lists the display strings from LBRMinDimmingRatioList and selects the entry equal to the
        /// stored whole-percent value followed by "%". For example, 10 selects the entry "10%".
        /// </summary>
        private void UpdateBLXMinDimmingRatio()
        {
            cmbEVVANEXMinDimmingRatio.Items.Clear();

            foreach (string dimmingRatio in uartProtocolParameter.LBRMinDimmingRatioList)
            {
                cmbEVVANEXMinDimmingRatio.Items.Add(dimmingRatio.ToString());
            }

            // If nothing matches, the selection stays at -1 after Items.Clear, which leaves the
            // combo blank. If there are duplicates, the last match wins, because the loop does not
            // stop early.
            for (int i = 0; i < uartProtocolParameter.LBRMinDimmingRatioList.Length; i++)
            {
                int tempMinDimmingRatio = uartProtocolParameter.LBRMinDimmingRatio;
                if (tempMinDimmingRatio.ToString() + "%" == uartProtocolParameter.LBRMinDimmingRatioList[i])
                {
                    cmbEVVANEXMinDimmingRatio.SelectedIndex = i;
                }
            }
        }

        /// <summary>
        /// Same mapping as the G2 version: a nonzero LBRDimmingToOff selects "Enable" at index 0,
        /// and 0 selects "Disable" at index 1.
        /// </summary>
        private void UpdateBLXDimmingToOff()
        {
            cmbEVVANEXDimmingToOff.Items.Clear();

            cmbEVVANEXDimmingToOff.Items.Add("Enable");
            cmbEVVANEXDimmingToOff.Items.Add("Disable");

            if (uartProtocolParameter.LBRDimmingToOff != 0)
            {
                cmbEVVANEXDimmingToOff.SelectedIndex = 0;
            }
            else
            {
                cmbEVVANEXDimmingToOff.SelectedIndex = 1;
            }
        }

        /// <summary>
        /// Display names and codes come from two parallel lists that are matched by index. The
        /// position of LBRDimmingMode in the value list becomes the combo selection.
        /// </summary>
        private void UpdateBLXDimmingMode()
        {
            cmbEVVANEXDimmingMode.Items.Clear();

            for (int i = 0; i < (uartProtocolParameter.EVVANEXDimmingModeList.Length); i++)
            {
                cmbEVVANEXDimmingMode.Items.Add(uartProtocolParameter.EVVANEXDimmingModeList[i]);
            }

            // The value list must not be longer than the display list at any matching index;
            // otherwise setting SelectedIndex past the item count throws
            // ArgumentOutOfRangeException. With no match, the combo is left unselected.
            for (int i = 0; i < uartProtocolParameter.EVVANEXDimmingModeValueList.Length; i++)
            {
                if (uartProtocolParameter.LBRDimmingMode == uartProtocolParameter.EVVANEXDimmingModeValueList[i])
                {
                    cmbEVVANEXDimmingMode.SelectedIndex = i;
                }
            }
        }

        /// <summary>
        /// The stored curve is used directly as the item index, so the curve list order must match
        /// the device codes.
        /// </summary>
        private void UpdateBLXDimmingCurve()
        {
            cmbEVVANEXDimmingCurve.Items.Clear();
            foreach (string dimmingCurve in uartProtocolParameter.LBRDimmingCurveList)
            {
                cmbEVVANEXDimmingCurve.Items.Add(dimmingCurve);
            }
            // An out-of-range code leaves the combo unselected instead of throwing.
            if (uartProtocolParameter.LBRDimmingCurve < uartProtocolParameter.LBRDimmingCurveList.Length)
            {
                cmbEVVANEXDimmingCurve.SelectedIndex = (int)uartProtocolParameter.LBRDimmingCurve;
            }
        }


        private void UpdateBLXStaticWhiteCCTRatio()
        {

        }

        /// <summary>
        /// The print row exists only for LedSeries 0x19. For any other series it is hidden.
        /// </summary>
        private void UpdateBLXPrintInfo()
        {
            if (uartProtocolParameter.LedSeries == 0x19)
            {
                // Places the print row one row pitch below the CCT fade time row. The pitch is the
                // vertical gap between the dimming-to-off row and the minimum-dimming-ratio row.
                tlpEVVANEXPrintPartNumber.Location = new Point(tlpBLXCCTFadeTime.Location.X, tlpBLXCCTFadeTime.Location.Y + (tlpEVVANEXDimmingToOff.Location.Y - tlpEVVANEXMinimumDimmingRatio.Location.Y));
                tlpEVVANEXPrintPartNumber.Visible = true;
                // A null PartNumber is shown as an empty text box rather than causing an
                // exception.
                if (uartProtocolParameter.PartNumber == null)
                {
                    txtEVVANEXPrintPartNumber.Text = "";
                }
                else
                {
                    txtEVVANEXPrintPartNumber.Text = uartProtocolParameter.PartNumber.ToString();
                }
                ckbEVVANEXEnablePrint.Checked = uartProtocolParameter.PrintEnableStatus;
            }
            else
            {
                tlpEVVANEXPrintPartNumber.Visible = false;
            }
        }


        /// <summary>
        /// 0xFFFFFF leaves the combo completely unchanged, keeping its previous items and
        /// selection.
        /// </summary>
        private void UpdateBLXIntensityFadeTime()
        {
            if (uartProtocolParameter.LBRIntensityFadeTime != 0xFFFFFF)
            {
                cmbEVVANEXIntensityFadeTime.Items.Clear();
                // Offers seven fixed choices in steps of 250: 0, 250, 500, 750, 1000, 1250 and
                // 1500.
                for (int i = 0; i <= 6; i++)
                {
                    cmbEVVANEXIntensityFadeTime.Items.Add(i * 250);
                }

                for (int i = 0; i <= 6; i++)
                {
                    // The stored value is multiplied by 5 and compared with each item's text. A
                    // stored 50 gives 250 and selects index 1. A stored value whose product is not
                    // one of the seven choices leaves no selection.
                    if ((uartProtocolParameter.LBRIntensityFadeTime * 5).ToString() == cmbEVVANEXIntensityFadeTime.Items[i].ToString())
                    {
                        cmbEVVANEXIntensityFadeTime.SelectedIndex = i;
                    }
                }
            }
        }

        /// <summary>
        /// Uses the same rule as the intensity fade time: 0xFFFFFF leaves the combo unchanged, and
        /// otherwise the stored value times 5 selects one of 0 to 1500 in steps of 250.
        /// </summary>
        private void UpdateBLXCCTFadeTime()
        {
            if (uartProtocolParameter.LBRCCTFadeTime != 0xFFFFFF)
            {
                cmbBLXCCTFadeTime.Items.Clear();
                for (int i = 0; i <= 6; i++)
                {
                    cmbBLXCCTFadeTime.Items.Add(i * 250);
                }

                for (int i = 0; i <= 6; i++)
                {
                    if ((uartProtocolParameter.LBRCCTFadeTime * 5).ToString() == cmbBLXCCTFadeTime.Items[i].ToString())
                    {
                        cmbBLXCCTFadeTime.SelectedIndex = i;
                    }

                }
            }
        }

        /// <summary>
        /// All four voltages are needed together. If any one of them equals 65535, the whole group
        /// is hidden.
        /// </summary>
        private void UpdateBLXDimmingVoltageRangeValue()
        {
            if (uartProtocolParameter.LBRLightOffVoltage == 65535 || uartProtocolParameter.LBRLightOnVoltage == 65535 || uartProtocolParameter.LBRDimmingMinimumVoltage == 65535 || uartProtocolParameter.LBRDimmingMaximumVoltage == 65535)
            {
                grbEVVANEXDimmingVoltageInfo.Visible = false;
            }
            else
            {
                grbEVVANEXDimmingVoltageInfo.Visible = true;
                // Voltages are stored in millivolts and shown in volts with two decimals. For
                // example, 1500 shows as "1.50".
                txtEVVANEXLightOff.Text = (uartProtocolParameter.LBRLightOffVoltage / 1000f).ToString("0.00");
                txtEVVANEXLightOn.Text = (uartProtocolParameter.LBRLightOnVoltage / 1000f).ToString("0.00");
                txtEVVANEXDimmingMinimum.Text = (uartProtocolParameter.LBRDimmingMinimumVoltage / 1000f).ToString("0.00");
                txtEVVANEXDimmingMaximum.Text = (uartProtocolParameter.LBRDimmingMaximumVoltage / 1000f).ToString("0.00");
            }

        }

        /// <summary>
        /// The BLX panel is refreshed in six parts, named by their position. Each part method only
        /// calls the field updaters that fill its area.
        /// </summary>
        private void UpdateBLXLeftUpPanel()
        {
            UpdateBLXMaxOutputPower();
            UpdateBLXMaxLoadVoltage();
            UpdateBLXMinLoadVoltage();
            UpdateBLXMaxSettingCurrent();
            UpdateBLXMinSettingCurrent();
            UpdateBLXOutputChannel();
        }

        private void UpdateBLXMiddleUpPanel()
        {
            UpdateBLXCCTInformation();
        }

        private void UpdateBLXRightUpPanel()
        {
            UpdateBLXCHCurrent();
        }


        /// <summary>
        /// Fills the lower-left BLX settings. The print-info step runs last because it positions
        /// its row relative to the fade-time row.
        /// </summary>
        private void UpdateBLXLeftDownPanel()
        {
            UpdateBLXMinDimmingRatio();
            UpdateBLXDimmingToOff();
            UpdateBLXDimmingMode();
            UpdateBLXDimmingCurve();
            UpdateBLXIntensityFadeTime();
            UpdateBLXCCTFadeTime();
            UpdateBLXPrintInfo();
        }

        private void UpdateBLXMiddleDownPanel()
        {
            UpdateBLXDimmingVoltageRangeValue();
        }

        private void UpdateBLXRightDownPanel()
        {

        }

        #endregion BLX

        #region LBR


        /// <summary>
        /// Lays out and fills the LBR device settings group. LBRMinDimmingRatio and LBRDimmingToOff
        /// both equal to 0xFF hide the whole group.
        /// </summary>
        private void UpdateLBRLeftDownPanel()
        {
            if (uartProtocolParameter.LBRMinDimmingRatio == 0xFF && uartProtocolParameter.LBRDimmingToOff == 0xFF)
            {
                grbLbrDeviceInfo.Visible = false;
            }
            else
            {
                grbLbrDeviceInfo.Visible = true;
                // Each LedSeries case hides the rows that series lacks and stacks the rest. Each
                // moved row is placed one row pitch below the row above it, using the Y gap
                // between tlpMinLoadVoltage and tlpMaxLoadVoltage as the pitch. Locations are
                // assigned in order because each one reads a location set just before. An unlisted
                // series leaves the visible group's rows as they were.
                switch (uartProtocolParameter.LedSeries)
                {
                    case 0x14:
                    case 0x15:
                        tlpWinlineCurrent.Visible = false;
                        tlpStaticWhiteCCT.Visible = false;
                        tlpCCTFrequency.Visible = false;
                        // Series 0x14 and 0x15 move the dimming-to-off row into the minimum-ratio
                        // slot before hiding that row. The print row then goes one pitch below.
                        tlpLBRDimmingToOff.Location = new Point(tlpLBRMinimumDimmingRatio.Location.X, tlpLBRMinimumDimmingRatio.Location.Y);
                        tlpLBRMinimumDimmingRatio.Visible = false;
                        tlpLBRDimmingMode.Visible = false;
                        tlpLBROTP.Visible = false;
                        tlpLBRDimmingCurve.Visible = false;
                        tlpOutputChannelEnable.Visible = false;
                        tlpLBRPrintPartNumber.Location = new Point(tlpLBRDimmingToOff.Location.X, tlpLBRDimmingToOff.Location.Y + (tlpMinLoadVoltage.Location.Y - tlpMaxLoadVoltage.Location.Y));
                        tlpLBRPrintPartNumber.Visible = true;
                        UpdateLBRPrintInfo();
                        UpdateLBRDimmingToOff();
                        break;
                    // Series 0x10 can also show the CCT frequency row in the dimming-curve slot.
                    // That row appears only when LBRCCTFrequency is not 0xFFFF.
                    case 0x10:
                        tlpWinlineCurrent.Visible = false;
                        tlpStaticWhiteCCT.Visible = false;
                        tlpLBRDimmingCurve.Visible = false;
                        tlpLBRMinimumDimmingRatio.Visible = true;
                        tlpLBRDimmingToOff.Location = new Point(tlpLBRMinimumDimmingRatio.Location.X, tlpLBRMinimumDimmingRatio.Location.Y + (tlpMinLoadVoltage.Location.Y - tlpMaxLoadVoltage.Location.Y));
                        if (uartProtocolParameter.LBRCCTFrequency != 0xFFFF)
                        {
                            tlpCCTFrequency.Location = new Point(tlpLBRDimmingCurve.Location.X, tlpLBRDimmingCurve.Location.Y);
                            tlpCCTFrequency.Visible = true;
                            txtCCTFrequency.Text = uartProtocolParameter.LBRCCTFrequency.ToString();
                        }
                        else
                        {
                            tlpCCTFrequency.Visible = false;
                        }

                        // OTP sits one pitch below the output-channel-enable row, and the print
                        // row sits one pitch below OTP.
                        tlpLBROTP.Location = new Point(tlpOutputChannelEnable.Location.X, tlpOutputChannelEnable.Location.Y + (tlpMinLoadVoltage.Location.Y - tlpMaxLoadVoltage.Location.Y));
                        tlpLBRPrintPartNumber.Location = new Point(tlpLBROTP.Location.X, tlpLBROTP.Location.Y + (tlpMinLoadVoltage.Location.Y - tlpMaxLoadVoltage.Location.Y));
                        tlpLBRPrintPartNumber.Visible = true;
                        UpdateLBRPrintInfo();
                        UpdateLBRDimmingMode();
                        UpdateLBROutputChannelEnable();
                        UpdateLBROTPValue();
                        UpdateLBRMinDimmingRatio();
                        UpdateLBRDimmingToOff();
                        break;
                    case 0x11:
                        tlpWinlineCurrent.Visible = false;
                        tlpStaticWhiteCCT.Visible = false;
                        tlpCCTFrequency.Visible = false;
                        tlpLBROTP.Visible = false;
                        tlpLBRMinimumDimmingRatio.Visible = true;
                        tlpLBRDimmingToOff.Location = new Point(tlpLBRMinimumDimmingRatio.Location.X, tlpLBRMinimumDimmingRatio.Location.Y + (tlpMinLoadVoltage.Location.Y - tlpMaxLoadVoltage.Location.Y));
                        tlpLBRDimmingCurve.Visible = false;
                        tlpLBRPrintPartNumber.Location = new Point(tlpLBRDimmingToOff.Location.X, tlpLBRDimmingToOff.Location.Y + (tlpMinLoadVoltage.Location.Y - tlpMaxLoadVoltage.Location.Y));
                        tlpLBRPrintPartNumber.Visible = true;
                        UpdateLBRPrintInfo();
                        UpdateLBRDimmingMode();
                        UpdateLBROutputChannelEnable();
                        UpdateLBRMinDimmingRatio();
                        UpdateLBRDimmingToOff();
                        break;
                    // Series 0x17 keeps the static white CCT row as it is and shows the
                    // dimming-curve row. It uses a different dimming-mode updater from series 0x10
                    // and 0x11.
                    case 0x17:
                        tlpWinlineCurrent.Visible = false;
                        tlpCCTFrequency.Visible = false;
                        tlpLBROTP.Visible = false;
                        tlpLBRMinimumDimmingRatio.Visible = true;
                        tlpLBRDimmingToOff.Location = new Point(tlpLBRMinimumDimmingRatio.Location.X, tlpLBRMinimumDimmingRatio.Location.Y + (tlpMinLoadVoltage.Location.Y - tlpMaxLoadVoltage.Location.Y));
                        tlpLBRDimmingCurve.Visible = true;
                        // The curve row is placed below the output-channel-enable row, using the
                        // gap between the dimming-to-off row and the minimum-ratio row, which was
                        // just set to one pitch. The print row then follows the curve row.
                        tlpLBRDimmingCurve.Location = new Point(tlpOutputChannelEnable.Location.X, tlpOutputChannelEnable.Location.Y + (tlpLBRDimmingToOff.Location.Y - tlpLBRMinimumDimmingRatio.Location.Y));
                        tlpLBRPrintPartNumber.Location = new Point(tlpLBRDimmingCurve.Location.X, tlpLBRDimmingCurve.Location.Y + (tlpMinLoadVoltage.Location.Y - tlpMaxLoadVoltage.Location.Y));
                        tlpLBRPrintPartNumber.Visible = true;
                        UpdateLBRPrintInfo();
                        UpdateLBRSelderelDimmingMode();
                        UpdateLBROutputChannelEnable();
                        UpdateLBRMinDimmingRatio();
                        UpdateLBRDimmingToOff();
                        UpdateLBRDimmingCurve();
                        break;
                    case 0x12:
                    case 0x13:
                    case 0x18:
                    case 0x1C:
                        tlpWinlineCurrent.Visible = false;
                        tlpStaticWhiteCCT.Visible = false;
                        tlpCCTFrequency.Visible = false;
                        tlpOutputChannelEnable.Visible = false;
                        tlpLBRMinimumDimmingRatio.Visible = true;
                        tlpLBRDimmingCurve.Visible = false;
                        tlpLBROTP.Visible = false;
                        tlpLBRDimmingMode.Visible = false;
                        tlpLBRDimmingToOff.Location = new Point(tlpLBRMinimumDimmingRatio.Location.X, tlpLBRMinimumDimmingRatio.Location.Y + (tlpMinLoadVoltage.Location.Y - tlpMaxLoadVoltage.Location.Y));
                        tlpLBRPrintPartNumber.Location = new Point(tlpLBRDimmingToOff.Location.X, tlpLBRDimmingToOff.Location.Y + (tlpMinLoadVoltage.Location.Y - tlpMaxLoadVoltage.Location.Y));
                        tlpLBRPrintPartNumber.Visible = true;
                        UpdateLBRPrintInfo();
                        // Within this shared case, 0x18 and 0x1C fill the minimum ratio with the
                        // five-percent-step variant, while 0x12 and 0x13 use the standard one.
                        if (uartProtocolParameter.LedSeries == 0x18 || uartProtocolParameter.LedSeries == 0x1C)
                        {
                            UpdateLBRMinDimmingRatioPercentFive();
                        }
                        else
                        {
                            UpdateLBRMinDimmingRatio();
                        }
                        UpdateLBRDimmingToOff();
                        break;
                    // Series 0x1A and 0x1B stack dimming-to-off, Winline current, OTP and print,
                    // in that order, below the minimum ratio, each one pitch apart.
                    case 0x1A:
                    case 0x1B:
                        tlpStaticWhiteCCT.Visible = false;
                        tlpCCTFrequency.Visible = false;
                        tlpOutputChannelEnable.Visible = false;
                        tlpLBRMinimumDimmingRatio.Visible = true;
                        tlpLBRDimmingCurve.Visible = false;
                        tlpLBRDimmingMode.Visible = false;
                        tlpLBRDimmingToOff.Location = new Point(tlpLBRMinimumDimmingRatio.Location.X, tlpLBRMinimumDimmingRatio.Location.Y + (tlpMinLoadVoltage.Location.Y - tlpMaxLoadVoltage.Location.Y));
                        tlpWinlineCurrent.Visible = true;
                        tlpWinlineCurrent.Location = new Point(tlpLBRDimmingToOff.Location.X, tlpLBRDimmingToOff.Location.Y + (tlpMinLoadVoltage.Location.Y - tlpMaxLoadVoltage.Location.Y));
                        tlpLBROTP.Location = new Point(tlpWinlineCurrent.Location.X, tlpWinlineCurrent.Location.Y + (tlpMinLoadVoltage.Location.Y - tlpMaxLoadVoltage.Location.Y));
                        tlpLBRPrintPartNumber.Location = new Point(tlpLBROTP.Location.X, tlpLBROTP.Location.Y + (tlpMinLoadVoltage.Location.Y - tlpMaxLoadVoltage.Location.Y));
                        tlpLBRPrintPartNumber.Visible = true;
                        UpdateLBRPrintInfo();
                        UpdateLBROTPValue();
                        UpdateLBRMinDimmingRatio();
                        UpdateLBRDimmingToOff();
                        UpdateWinline1CHCurrent();
                        break;
                }
            }
        }

        /// <summary>
        /// Places the dimming-voltage group and the temperature-protection group into cells of
        /// tlpLbrTablePanel for each LedSeries. The arguments are row, column and tab index.
        /// </summary>
        private void UpdateLBRMiddleDownPanel()
        {
            switch (uartProtocolParameter.LedSeries)
            {
                // Series 0x10 puts the voltage group at row 1, column 1 and removes the
                // temperature group from the table entirely.
                case 0x10:
                    UpdateDimmingVoltageInfo(1, 1, 4);
                    grbLBRTemperatureProtectionInfo.Visible = false;
                    tlpLbrTablePanel.Controls.Remove(grbLBRTemperatureProtectionInfo);
                    break;
                case 0x12:
                case 0x13:
                case 0x18:
                case 0x1C:
                    // These series, and 0x14 below, put the voltages at row 1, column 0 and the
                    // NTC group beside them at row 1, column 1.
                    UpdateDimmingVoltageInfo(1, 0, 3);
                    UpdateLBRNTCInfo(1, 1, 4);
                    break;
                case 0x14:
                    UpdateDimmingVoltageInfo(1, 0, 3);
                    UpdateLBRNTCInfo(1, 1, 4);
                    break;
                case 0x1A:
                case 0x1B:
                    // Series 0x1A and 0x1B put the voltage group at row 0, column 2 and have no
                    // temperature group.
                    UpdateDimmingVoltageInfo(0, 2, 2);
                    grbLBRTemperatureProtectionInfo.Visible = false;
                    tlpLbrTablePanel.Controls.Remove(grbLBRTemperatureProtectionInfo);
                    break;
                // Any other series removes both optional groups from the table. The voltage group
                // is added back at column 1, row 1 only when grbLbrDeviceInfo is not in the table,
                // and it is still hidden at that point.
                default:
                    grpDimmingVoltageInfo.Visible = false;
                    tlpLbrTablePanel.Controls.Remove(grpDimmingVoltageInfo);
                    if (!tlpLbrTablePanel.Controls.Contains(grbLbrDeviceInfo))
                    {
                        tlpLbrTablePanel.Controls.Add(grpDimmingVoltageInfo, 1, 1);
                        grpDimmingVoltageInfo.Dock = DockStyle.Fill;
                    }
                    grbLBRTemperatureProtectionInfo.Visible = false;
                    tlpLbrTablePanel.Controls.Remove(grbLBRTemperatureProtectionInfo);
                    break;
            }
        }

        /// <summary>
        /// Shows the NTC temperature-protection group at the requested cell only when every NTC
        /// field differs from its all-ones width. If any single field equals its all-ones value,
        /// the group is hidden and removed from the table.
        /// </summary>
        private void UpdateLBRNTCInfo(int row, int column, int tableIndex)
        {
            if (uartProtocolParameter.LBRNTCEnable != 0xFF && uartProtocolParameter.LBRNTCMinOutputRatio != 0xFFFF
                && uartProtocolParameter.LBRNTCStartResistances != 0xFFFFFFFF && uartProtocolParameter.LBRNTCEndResistances != 0xFFFFFFFF
                && uartProtocolParameter.LBRNTCResistancesUpperLimit != 0xFFFFFFFF && uartProtocolParameter.LBRNTCResistancesLowerLimit != 0xFFFFFFFF
                && uartProtocolParameter.LBRNTCMinOutputUpperLimit != 0xFFFF && uartProtocolParameter.LBRNTCMinOutputLowerLimit != 0xFFFF)
            {
                TableLayoutPanelCellPosition position = tlpLbrTablePanel.GetPositionFromControl(grbLBRTemperatureProtectionInfo);

                // A group that is in the wrong cell is removed here so the next block can add it
                // back at the requested column and row.
                if ((position.Row != row) || (position.Column != column))
                {
                    tlpLbrTablePanel.Controls.Remove(grbLBRTemperatureProtectionInfo);
                }

                // TableLayoutControlCollection.Add takes the column before the row, which is the
                // reverse of this method's parameter order.
                if (!tlpLbrTablePanel.Controls.Contains(grbLBRTemperatureProtectionInfo))
                {
                    tlpLbrTablePanel.Controls.Remove(grbLBRTemperatureProtectionInfo);
                    tlpLbrTablePanel.Controls.Add(grbLBRTemperatureProtectionInfo, column, row);
                    grbLBRTemperatureProtectionInfo.Dock = DockStyle.Fill;
                }

                // Calls the parameterless overload to fill the values, then switches the shared
                // NTC/OTP display to the NTC view.
                grbLBRTemperatureProtectionInfo.Visible = true;
                grbLBRTemperatureProtectionInfo.TabIndex = tableIndex;
                UpdateLBRNTCInfo();
                UpdateMACNTCAndOTPShowControl(LBRMACTemperatureControlShowType.SHOW_NTC);
            }
            else
            {
                grbLBRTemperatureProtectionInfo.Visible = false;
                tlpLbrTablePanel.Controls.Remove(grbLBRTemperatureProtectionInfo);
            }
        }

        /// <summary>
        /// Uses the same placement logic as UpdateLBRNTCInfo, applied to the dimming-voltage group.
        /// All four voltages must differ from 0xFFFF, or the group is hidden and taken out of the
        /// table.
        /// </summary>
        private void UpdateDimmingVoltageInfo(int row, int column, int tableIndex)
        {
            if (uartProtocolParameter.LBRLightOffVoltage != 0xFFFF && uartProtocolParameter.LBRLightOnVoltage != 0xFFFF
                && uartProtocolParameter.LBRDimmingMinimumVoltage != 0xFFFF && uartProtocolParameter.LBRDimmingMaximumVoltage != 0xFFFF)
            {
                TableLayoutPanelCellPosition position = tlpLbrTablePanel.GetPositionFromControl(grpDimmingVoltageInfo);

                // Compares the group's current cell with the requested one and removes it on a
                // mismatch, so the Add below re-homes it. A group already in the right cell is
                // left untouched.
                if (position.Row != row || position.Column != column)
                {
                    tlpLbrTablePanel.Controls.Remove(grpDimmingVoltageInfo);
                }
                if (!tlpLbrTablePanel.Controls.Contains(grpDimmingVoltageInfo))
                {
                    tlpLbrTablePanel.Controls.Remove(grpDimmingVoltageInfo);
                    tlpLbrTablePanel.Controls.Add(grpDimmingVoltageInfo, column, row);
                    grpDimmingVoltageInfo.Dock = DockStyle.Fill;
                }
                // The tab index follows the placement, so keyboard order matches the cell the
                // group was put in.
                grpDimmingVoltageInfo.TabIndex = tableIndex;
                grpDimmingVoltageInfo.Visible = true;
                UpdateLBRDimmingVoltageRangeValue();
            }
            else
            {
                grpDimmingVoltageInfo.Visible = false;
                tlpLbrTablePanel.Controls.Remove(grpDimmingVoltageInfo);
            }
        }

        #endregion LBR

        #endregion StandardVoltageDriver_UartSet_RightButton
    }
}

/*
 * Fills the MAC page of a voltage dimming device panel from the values held in
 * uartProtocolParameter, and picks which rows and group boxes to show for the connected driver.
 * For LBR drivers, UpdateMACAllPanel reads DriverTypeInfo and calls the sub-panel updaters that
 * type needs. ChangeMACPanelShow rearranges the group boxes inside tlpLbrTablePanel for the same
 * types. Rows that get hidden or shown are moved by hand, one row pitch at a time, where the pitch
 * is the Y gap between two existing rows. The DMX methods copy fields into text boxes and show one
 * row for each array element. An unrecognised LBR driver type raises an exception.
 */
using Model;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using System.Resources;

namespace SolteVio
{
    public partial class VoltageDimmingPanel : DeviceInfoPanelControl
    {
        #region All Panel Update Value

        /// <summary>
        /// Update R-level Winline Driver Product – MAC Page top left panel
        /// </summary>
        private void UpdateMACLeftUpPanel()
        {
            // These six value fields are filled for every driver type before the switch runs; the
            // switch only decides whether the CCT ratio and output channel rows show. A type with
            // no case here leaves the rows' visibility as it was.
            UpdateLBRMaxOutputPower();
            UpdateLBRMaxLoadVoltage();
            UpdateLBRMinLoadVoltage();
            UpdateLBRMaxSettingCurrent();
            UpdateLBRMinSettingCurrent();
            UpdateLBROutputChannel();

            switch (uartProtocolParameter.DriverTypeInfo)
            {
                case (byte)LBRDriverType.HT_150MD:
                case (byte)LBRDriverType.HT_200MD:
                case (byte)LBRDriverType.HT_300MD:
                case (byte)LBRDriverType.IND_965_GF:
                case (byte)LBRDriverType.IND_966_GF:
                    tlpLbrMaxCCTRatio.Visible = false;
                    tlpLbrMinCCTRatio.Visible = false;
                    tlpLbrOutputChannel.Visible = false;
                    // Parks the hidden output channel row one row pitch below the min CCT ratio
                    // row. The pitch is min Y minus max Y of the CCT ratio rows; for example, max
                    // at 40 and min at 70 give a pitch of 30, so the row lands at Y 100.
                    tlpLbrOutputChannel.Location = new Point(tlpLbrMinCCTRatio.Location.X, tlpLbrMinCCTRatio.Location.Y + (tlpLbrMinCCTRatio.Location.Y - tlpLbrMaxCCTRatio.Location.Y));
                    break;
                case (byte)LBRDriverType.HT_200RDW:
                case (byte)LBRDriverType.IND_965_GF_2CH:
                case (byte)LBRDriverType.IND_966_GF_2CH:
                    // Single-channel-with-CCT types show both CCT ratio rows and load their
                    // values, while the output channel row stays hidden and is placed the same way
                    // as above.
                    tlpLbrMaxCCTRatio.Visible = true;
                    tlpLbrMinCCTRatio.Visible = true;
                    UpdateLBRCCTMaxRatio();
                    UpdateLBRCCTMinRatio();
                    tlpLbrOutputChannel.Visible = false;
                    tlpLbrOutputChannel.Visible = false;
                    tlpLbrOutputChannel.Location = new Point(tlpLbrMinCCTRatio.Location.X, tlpLbrMinCCTRatio.Location.Y + (tlpLbrMinCCTRatio.Location.Y - tlpLbrMaxCCTRatio.Location.Y));
                    break;
                case (byte)LBRDriverType.ON_SEMI:
                    tlpLbrMaxCCTRatio.Visible = false;
                    tlpLbrMinCCTRatio.Visible = false;
                    tlpLbrOutputChannel.Visible = true;
                    // Output channel row is placed one pitch below the min setting current row,
                    // with the offset taken as the Y gap between tlpMinSettingCurrent and
                    // tlpLbrMaxSettingCurrent.
                    tlpLbrOutputChannel.Location = new Point(tlpLbrMinSettingCurrent.Location.X, tlpLbrMinSettingCurrent.Location.Y + (tlpMinSettingCurrent.Location.Y - tlpLbrMaxSettingCurrent.Location.Y));
                    break;
            }
        }

        /// <summary>
        /// Update R-level Winline Driver Product – MAC Page middle up panel
        /// </summary>
        private void UpdateMACMiddleUpPanel()
        {
            // The level current table is filled for every type, and the CCT ratio level table only
            // for the two 2CH types.
            UpdateLBRLevelCurrent();
            switch (uartProtocolParameter.DriverTypeInfo)
            {
                case (byte)LBRDriverType.IND_965_GF_2CH:
                case (byte)LBRDriverType.IND_966_GF_2CH:
                    UpdateLBRLevelCCTRatio();
                    break;
            }
        }

        /// <summary>
        /// Update R-level Winline Driver Product – MAC Page Right up panel
        /// </summary>
        private void UpdateMACRightUpPanel()
        {
            // dlt holds the row pitch used to stack the rows that stay visible. It is measured
            // from the max and min load voltage rows, so those two rows must already be laid out.
            int dlt = 0;
            switch (uartProtocolParameter.DriverTypeInfo)
            {
                case (byte)LBRDriverType.HT_150MD:
                case (byte)LBRDriverType.HT_200MD:
                case (byte)LBRDriverType.HT_300MD:
                case (byte)LBRDriverType.IND_965_GF_2CH:
                case (byte)LBRDriverType.IND_965_GF:
                case (byte)LBRDriverType.IND_966_GF:
                case (byte)LBRDriverType.IND_966_GF_2CH:
                    // Every case here hides the Winline current, CCT, dimming mode, OTP, dimming
                    // curve and channel enable rows. Only the minimum dimming ratio,
                    // dimming-to-off and part number rows can remain.
                    tlpWinlineCurrent.Visible = false;
                    tlpStaticWhiteCCT.Visible = false;
                    tlpCCTFrequency.Visible = false;
                    tlpLBRDimmingMode.Visible = false;
                    tlpLBROTP.Visible = false;
                    tlpLBRDimmingCurve.Visible = false;

                    tlpOutputChannelEnable.Visible = false;
                    // When the device reports 0xFF for the minimum dimming ratio, that row is
                    // hidden and dimming-to-off moves up into its slot, with the part number one
                    // pitch below it.
                    if (uartProtocolParameter.LBRMinDimmingRatio == 0xFF)
                    {
                        tlpLBRMinimumDimmingRatio.Visible = false;
                        tlpLBRDimmingToOff.Location = new Point(tlpLBRMinimumDimmingRatio.Location.X, tlpLBRMinimumDimmingRatio.Location.Y);
                        tlpLBRPrintPartNumber.Location = new Point(tlpLBRDimmingToOff.Location.X, tlpLBRDimmingToOff.Location.Y + (tlpMinLoadVoltage.Location.Y - tlpMaxLoadVoltage.Location.Y));
                        tlpLBRPrintPartNumber.Visible = true;
                    }
                    else
                    {
                        tlpLBRMinimumDimmingRatio.Visible = true;
                        // Example: load voltage rows at Y 20 and 48 give dlt 28. With the ratio
                        // row at Y 100, dimming-to-off goes to 128 and the part number to 156.
                        dlt = tlpMinLoadVoltage.Location.Y - tlpMaxLoadVoltage.Location.Y;
                        tlpLBRDimmingToOff.Location = new Point(tlpLBRMinimumDimmingRatio.Location.X, tlpLBRMinimumDimmingRatio.Location.Y + dlt);
                        tlpLBRPrintPartNumber.Location = new Point(tlpLBRDimmingToOff.Location.X, tlpLBRDimmingToOff.Location.Y + dlt);
                        tlpLBRPrintPartNumber.Visible = true;

                        // The ratio value is read only in this branch, so a 0xFF value is never
                        // written into the hidden row.
                        UpdateLBRMinDimmingRatioPercentFive();
                    }
                    UpdateLBRPrintInfo();
                    UpdateLBRDimmingToOff();
                    break;
                //1 channel with current
                case (byte)LBRDriverType.HT_200RDW:
                    // HT_200RDW differs from the cases above only by showing the Winline current
                    // row and filling it.
                    tlpWinlineCurrent.Visible = true;
                    tlpStaticWhiteCCT.Visible = false;
                    tlpCCTFrequency.Visible = false;
                    tlpLBRDimmingMode.Visible = false;
                    tlpLBROTP.Visible = false;
                    tlpLBRDimmingCurve.Visible = false;

                    tlpOutputChannelEnable.Visible = false;
                    if (uartProtocolParameter.LBRMinDimmingRatio == 0xFF)
                    {
                        tlpLBRMinimumDimmingRatio.Visible = false;
                        tlpLBRDimmingToOff.Location = new Point(tlpLBRMinimumDimmingRatio.Location.X, tlpLBRMinimumDimmingRatio.Location.Y);
                        tlpLBRPrintPartNumber.Location = new Point(tlpLBRDimmingToOff.Location.X, tlpLBRDimmingToOff.Location.Y + (tlpMinLoadVoltage.Location.Y - tlpMaxLoadVoltage.Location.Y));
                        tlpLBRPrintPartNumber.Visible = true;
                    }
                    else
                    {
                        tlpLBRMinimumDimmingRatio.Visible = true;
                        dlt = tlpMinLoadVoltage.Location.Y - tlpMaxLoadVoltage.Location.Y;
                        tlpLBRDimmingToOff.Location = new Point(tlpLBRMinimumDimmingRatio.Location.X, tlpLBRMinimumDimmingRatio.Location.Y + dlt);
                        // The Winline current row sits between dimming-to-off and the part number,
                        // so here the part number ends up two pitches below dimming-to-off.
                        tlpWinlineCurrent.Location = new Point(tlpLBRDimmingToOff.Location.X, tlpLBRDimmingToOff.Location.Y + dlt);
                        tlpLBRPrintPartNumber.Location = new Point(tlpWinlineCurrent.Location.X, tlpWinlineCurrent.Location.Y + dlt);
                        tlpLBRPrintPartNumber.Visible = true;

                        UpdateLBRMinDimmingRatioPercentFive();
                    }
                    UpdateLBRPrintInfo();
                    UpdateLBRDimmingToOff();
                    UpdateWinline1CHCurrent();
                    break;
                case (byte)LBRDriverType.ON_SEMI:
                    tlpWinlineCurrent.Visible = false;
                    tlpStaticWhiteCCT.Visible = false;
                    tlpCCTFrequency.Visible = false;
                    tlpLBRDimmingMode.Visible = false;
                    tlpLBROTP.Visible = false;
                    tlpLBRDimmingCurve.Visible = false;
                    tlpOutputChannelEnable.Visible = false;

                    // ON_SEMI shows the minimum dimming ratio row without checking for 0xFF, so
                    // its value is always loaded.
                    tlpLBRMinimumDimmingRatio.Visible = true;
                    dlt = tlpMinLoadVoltage.Location.Y - tlpMaxLoadVoltage.Location.Y;
                    tlpLBRDimmingToOff.Location = new Point(tlpLBRMinimumDimmingRatio.Location.X, tlpLBRMinimumDimmingRatio.Location.Y + dlt);
                    tlpLBRPrintPartNumber.Location = new Point(tlpLBRDimmingToOff.Location.X, tlpLBRDimmingToOff.Location.Y + dlt);
                    tlpLBRPrintPartNumber.Visible = true;
                    UpdateLBRPrintInfo();
                    UpdateLBRDimmingToOff();
                    UpdateLBRMinDimmingRatioPercentFive();
                    break;
            }
        }

        /// <summary>
        /// Update R-level Winline Driver Product – MAC Page middle down panel
        /// </summary>
        private void UpdateMACMiddleDownPanel()
        {
            // Only HT_300MD (OTP rows) and ON_SEMI (OTP plus NTC rows) have a lower middle panel;
            // every other type leaves it untouched.
            switch (uartProtocolParameter.DriverTypeInfo)
            {
                case ((byte)LBRDriverType.HT_300MD):
                    UpdateMACOTPInfo();
                    UpdateMACNTCAndOTPShowControl(LBRMACTemperatureControlShowType.SHOW_OTP);
                    break;
                case ((byte)LBRDriverType.ON_SEMI):
                    UpdateMACOTPInfo();
                    UpdateLBRNTCInfo();
                    UpdateMACNTCAndOTPShowControl(LBRMACTemperatureControlShowType.SHOW_OTP_NTC);
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Update R-level Winline Driver Product – MAC Page All Panel
        /// </summary>
        /// <param name="form"></param>
        private void UpdateMACAllPanel(ProgressForm form)
        {
            // Chooses which sub-panels to refresh for each driver type. The three numbers passed
            // to UpdateDimmingVoltageInfo differ by type and are passed through as they are.
            switch (uartProtocolParameter.DriverTypeInfo)
            {
                case ((byte)LBRDriverType.HT_150MD):
                case ((byte)LBRDriverType.HT_200MD):
                case ((byte)LBRDriverType.IND_965_GF):
                case ((byte)LBRDriverType.IND_966_GF):
                    UpdateMACLeftUpPanel();
                    UpdateMACMiddleUpPanel();
                    UpdateMACRightUpPanel();
                    UpdateDimmingVoltageInfo(1, 0, 3);
                    break;
                case ((byte)LBRDriverType.HT_200RDW):
                    UpdateMACLeftUpPanel();
                    // HT_200RDW skips the middle up panel, which fits ChangeMACPanelShow dropping
                    // the level group boxes for this type.
                    UpdateMACRightUpPanel();
                    UpdateDimmingVoltageInfo(0, 2, 2);
                    break;
                case ((byte)LBRDriverType.HT_300MD):
                    UpdateMACLeftUpPanel();
                    UpdateMACMiddleUpPanel();
                    UpdateMACRightUpPanel();
                    UpdateDimmingVoltageInfo(1, 0, 3);
                    // Only HT_300MD and ON_SEMI go on to refresh the temperature protection area.
                    UpdateMACMiddleDownPanel();
                    break;
                case ((byte)LBRDriverType.IND_965_GF_2CH):
                case ((byte)LBRDriverType.IND_966_GF_2CH):
                    UpdateMACLeftUpPanel();
                    UpdateMACMiddleUpPanel();
                    UpdateMACRightUpPanel();
                    UpdateDimmingVoltageInfo(1, 0, 3);
                    break;
                //ON SEMI
                case ((byte)LBRDriverType.ON_SEMI):
                    UpdateMACLeftUpPanel();
                    UpdateMACMiddleUpPanel();
                    UpdateMACRightUpPanel();
                    UpdateDimmingVoltageInfo(1, 1, 4);
                    UpdateMACMiddleDownPanel();
                    break;
                default:
                    // form may be null; the message is then skipped, but the exception below is
                    // still thrown.
                    if (form != null)
                    {
                        // Both IDs are shown as two-digit uppercase hex; for example, LedSeries 10
                        // and DriverTypeInfo 200 appear as 0x0A and 0xC8.
                        form.SetProgressText(("Led Device ID 0x" + uartProtocolParameter.LedSeries.ToString("X2") + "   Sub Device Id 0x" + uartProtocolParameter.DriverTypeInfo.ToString("X2")));
                    }
                    // Nothing on the page is updated for an unknown type, and the caller has to
                    // catch this exception.
                    throw new Exception("");
            }
        }

        /// <summary>
        /// Change panel show
        /// </summary>
        private void ChangeMACPanelShow()
        {
            // Moves group boxes between cells of tlpLbrTablePanel. Controls.Add takes column, then
            // row. Each block rebuilds only when the current layout differs from the wanted one,
            // so calling it again for the same type leaves the controls where they are.
            switch (uartProtocolParameter.DriverTypeInfo)
            {
                case ((byte)LBRDriverType.HT_150MD):
                case ((byte)LBRDriverType.HT_200MD):
                case ((byte)LBRDriverType.IND_965_GF):
                case ((byte)LBRDriverType.IND_966_GF):

                    // Rebuilds when a CCT ratio box is left over from a 2CH layout or the current
                    // level box is missing. The current level box is put back at column 1, row 0.
                    if (tlpLbrTablePanel.Controls.Contains(grbLbrCCTRatioLevel) || !tlpLbrTablePanel.Controls.Contains(grbLbrCurrentLevel))
                    {
                        tlpLbrTablePanel.Controls.Remove(grbLbrCCTRatioLevel);
                        tlpLbrTablePanel.Controls.Remove(grbLbrCurrentLevel);
                        tlpLbrTablePanel.Controls.Add(grbLbrCurrentLevel, 1, 0);
                        // Removing the device info box here makes the next check re-add it at
                        // column 2, so it always lands after the current level box.
                        tlpLbrTablePanel.Controls.Remove(grbLbrDeviceInfo);
                    }

                    if (!tlpLbrTablePanel.Controls.Contains(grbLbrDeviceInfo))
                    {
                        tlpLbrTablePanel.Controls.Remove(grbLbrDeviceInfo);
                        tlpLbrTablePanel.Controls.Add(grbLbrDeviceInfo, 2, 0);
                        grbLbrDeviceInfo.Dock = DockStyle.Fill;
                    }

                    // These single-channel types have no temperature protection box.
                    if (tlpLbrTablePanel.Controls.Contains(grbLBRTemperatureProtectionInfo))
                    {
                        tlpLbrTablePanel.Controls.Remove(grbLBRTemperatureProtectionInfo);
                    }
                    // TabIndex is set on every call so that keyboard order follows the column
                    // order.
                    grbLbrCurrentLevel.TabIndex = 1;
                    grbLbrDeviceInfo.TabIndex = 2;
                    break;
                case ((byte)LBRDriverType.HT_200RDW):
                    // HT_200RDW shows neither level box, so both are removed whenever either is
                    // present.
                    if (tlpLbrTablePanel.Controls.Contains(grbLbrCCTRatioLevel) || tlpLbrTablePanel.Controls.Contains(grbLbrCurrentLevel))
                    {
                        tlpLbrTablePanel.Controls.Remove(grbLbrCCTRatioLevel);
                        tlpLbrTablePanel.Controls.Remove(grbLbrCurrentLevel);
                        tlpLbrTablePanel.Controls.Remove(grbLbrDeviceInfo);
                    }

                    if (!tlpLbrTablePanel.Controls.Contains(grbLbrDeviceInfo))
                    {
                        tlpLbrTablePanel.Controls.Remove(grbLbrDeviceInfo);
                        // With the level boxes gone, device info moves left to column 1, row 0.
                        tlpLbrTablePanel.Controls.Add(grbLbrDeviceInfo, 1, 0);
                        grbLbrDeviceInfo.Dock = DockStyle.Fill;
                    }

                    if (tlpLbrTablePanel.Controls.Contains(grbLBRTemperatureProtectionInfo))
                    {
                        tlpLbrTablePanel.Controls.Remove(grbLBRTemperatureProtectionInfo);
                    }
                    grbLbrDeviceInfo.TabIndex = 1;
                    break;
                case ((byte)LBRDriverType.IND_965_GF_2CH):
                case ((byte)LBRDriverType.IND_966_GF_2CH):
                    // 2CH types need the current level box at column 1 and the CCT ratio box at
                    // column 2. A box in any other column, or one that is missing, triggers a full
                    // rebuild.
                    if (!tlpLbrTablePanel.Controls.Contains(grbLbrCCTRatioLevel) || tlpLbrTablePanel.GetColumn(grbLbrCCTRatioLevel) != 2 || !tlpLbrTablePanel.Controls.Contains(grbLbrCurrentLevel))
                    {
                        tlpLbrTablePanel.Controls.Remove(grbLbrCCTRatioLevel);
                        tlpLbrTablePanel.Controls.Remove(grbLbrCurrentLevel);
                        tlpLbrTablePanel.Controls.Remove(grbLbrDeviceInfo);
                        tlpLbrTablePanel.Controls.Add(grbLbrCurrentLevel, 1, 0);
                        tlpLbrTablePanel.Controls.Add(grbLbrCCTRatioLevel, 2, 0);
                    }

                    if (!tlpLbrTablePanel.Controls.Contains(grbLbrDeviceInfo))
                    {
                        tlpLbrTablePanel.Controls.Remove(grbLbrDeviceInfo);
                        // Both top cells are taken here, so device info goes on the second row
                        // under the current level box.
                        tlpLbrTablePanel.Controls.Add(grbLbrDeviceInfo, 1, 1);
                        grbLbrDeviceInfo.Dock = DockStyle.Fill;
                    }

                    if (tlpLbrTablePanel.Controls.Contains(grbLBRTemperatureProtectionInfo))
                    {
                        tlpLbrTablePanel.Controls.Remove(grbLBRTemperatureProtectionInfo);
                    }
                    grbLbrCurrentLevel.TabIndex = 1;
                    grbLbrCCTRatioLevel.TabIndex = 2;
                    grbLbrDeviceInfo.TabIndex = 4;
                    break;
                case ((byte)LBRDriverType.HT_300MD):
                    if (tlpLbrTablePanel.Controls.Contains(grbLbrCCTRatioLevel) || !tlpLbrTablePanel.Controls.Contains(grbLbrCurrentLevel))
                    {
                        tlpLbrTablePanel.Controls.Remove(grbLbrCCTRatioLevel);
                        tlpLbrTablePanel.Controls.Remove(grbLbrCurrentLevel);
                        tlpLbrTablePanel.Controls.Add(grbLbrCurrentLevel, 1, 0);
                        tlpLbrTablePanel.Controls.Remove(grbLbrDeviceInfo);
                    }

                    if (!tlpLbrTablePanel.Controls.Contains(grbLbrDeviceInfo))
                    {
                        tlpLbrTablePanel.Controls.Remove(grbLbrDeviceInfo);
                        tlpLbrTablePanel.Controls.Add(grbLbrDeviceInfo, 2, 0);
                        grbLbrDeviceInfo.Dock = DockStyle.Fill;
                    }

                    // HT_300MD adds the temperature protection box at column 1, row 1, below the
                    // current level box, and makes it visible.
                    if (!tlpLbrTablePanel.Controls.Contains(grbLBRTemperatureProtectionInfo))
                    {
                        tlpLbrTablePanel.Controls.Remove(grbLBRTemperatureProtectionInfo);
                        tlpLbrTablePanel.Controls.Add(grbLBRTemperatureProtectionInfo, 1, 1);
                        grbLBRTemperatureProtectionInfo.Dock = DockStyle.Fill;
                        grbLBRTemperatureProtectionInfo.Visible = true;
                    }
                    grbLbrCurrentLevel.TabIndex = 1;
                    grbLbrDeviceInfo.TabIndex = 2;
                    grbLBRTemperatureProtectionInfo.TabIndex = 4;
                    break;
                case ((byte)LBRDriverType.ON_SEMI):
                    if (tlpLbrTablePanel.Controls.Contains(grbLbrCCTRatioLevel) || !tlpLbrTablePanel.Controls.Contains(grbLbrCurrentLevel))
                    {
                        tlpLbrTablePanel.Controls.Remove(grbLbrCCTRatioLevel);
                        tlpLbrTablePanel.Controls.Remove(grbLbrCurrentLevel);
                        tlpLbrTablePanel.Controls.Add(grbLbrCurrentLevel, 1, 0);
                        tlpLbrTablePanel.Controls.Remove(grbLbrDeviceInfo);
                    }

                    if (!tlpLbrTablePanel.Controls.Contains(grbLbrDeviceInfo))
                    {
                        tlpLbrTablePanel.Controls.Remove(grbLbrDeviceInfo);
                        tlpLbrTablePanel.Controls.Add(grbLbrDeviceInfo, 2, 0);
                        grbLbrDeviceInfo.Dock = DockStyle.Fill;
                    }

                    // ON_SEMI places the temperature protection box at column 0, row 1. It is
                    // re-added when it is missing or fails the column and row check.
                    if (!tlpLbrTablePanel.Controls.Contains(grbLBRTemperatureProtectionInfo) || ((tlpLbrTablePanel.GetColumn(grbLBRTemperatureProtectionInfo) != 0) && (tlpLbrTablePanel.GetRow(grbLBRTemperatureProtectionInfo) != 1)))
                    {
                        tlpLbrTablePanel.Controls.Remove(grbLBRTemperatureProtectionInfo);
                        tlpLbrTablePanel.Controls.Add(grbLBRTemperatureProtectionInfo, 0, 1);
                        grbLBRTemperatureProtectionInfo.Dock = DockStyle.Fill;
                        grbLBRTemperatureProtectionInfo.Visible = true;
                    }
                    grbLbrCurrentLevel.TabIndex = 1;
                    grbLbrDeviceInfo.TabIndex = 2;
                    grbLBRTemperatureProtectionInfo.TabIndex = 3;
                    break;
            }
        }

        /// <summary>
        /// Update R-level Winline Driver Product – MAC Page all panel
        /// </summary>
        private void UpdateMACOTPInfo()
        {
            // The OTP temperatures are shown as stored; only the minimum output ratio is scaled.
            txtLBROTPStart.Text = uartProtocolParameter.LBROTPStartTemperature.ToString();
            txtLBROTPEnd.Text = uartProtocolParameter.LBROTPEndTemperature.ToString();
            // The ratio is stored in tenths of a percent; for example, 125 is shown as 12.5.
            txtLBROTPMinOutput.Text = (uartProtocolParameter.LBROTPMinOutputRatio / 10.0f).ToString("0.0");

            ToolTip tip = new ToolTip();
            // The tooltips show the allowed ranges from the device limits, with the output ratio
            // bounds scaled by ten like the value.
            tip.SetToolTip(txtLBROTPStart, "OTP Temperature Range " + uartProtocolParameter.LBROTPMinSetTemperature.ToString() + "℃" + " - " + uartProtocolParameter.LBROTPMaxSetTemperature.ToString() + "℃");
            tip.SetToolTip(txtLBROTPEnd, "OTP Temperature Range " + uartProtocolParameter.LBROTPMinSetTemperature.ToString() + "℃" + " - " + uartProtocolParameter.LBROTPMaxSetTemperature.ToString() + "℃");
            tip.SetToolTip(txtLBROTPMinOutput, "OTP Minimum Output Ratio Range " + (uartProtocolParameter.LBROTPMinOutputLowerLimit / 10.0f).ToString("0.0") + "% - " + (uartProtocolParameter.LBROTPMinOutputUpperLimit / 10.0f).ToString("0.0") + "%");
        }

        /// <summary>
        /// Update R-level Winline Driver Product – MAC Page all panel
        /// </summary>
        private void UpdateMACDimmingVoltageLogic()
        {
            // The two items are rebuilt on each call so that repeated refreshes do not add
            // duplicates.
            cmbMACDimmingLogic.Items.Clear();
            cmbMACDimmingLogic.Items.Add("Positive");
            cmbMACDimmingLogic.Items.Add("Negative");

            // Any nonzero logic value selects Positive (index 0) and zero selects Negative (index
            // 1), so the item order above must not change.
            if (uartProtocolParameter.MACDimmingVoltageLogic != 0)
            {
                cmbMACDimmingLogic.SelectedIndex = 0;
            }
            else
            {
                cmbMACDimmingLogic.SelectedIndex = 1;
            }
        }

        /// <summary>
        /// Shows the NTC rows, the OTP rows or both, and stacks the OTP rows at the pitch between
        /// the NTC header and NTC start rows.
        /// </summary>
        private void UpdateMACNTCAndOTPShowControl(LBRMACTemperatureControlShowType showType)
        {
            int dlt = 0;
            switch (showType)
            {
                case LBRMACTemperatureControlShowType.SHOW_NTC:
                    tlpLBRNTC.Visible = true;
                    tlpLBRNTCStart.Visible = true;
                    tlpLBRNTCEnd.Visible = true;
                    tlpLBRNTCMinOutput.Visible = true;

                    tlpLBROTPStart.Visible = false;
                    tlpLBROTPEnd.Visible = false;
                    tlpLBROTPMinOutput.Visible = false;

                    // Even while hidden, the OTP rows are placed below NTC min output, in the same
                    // spots as in SHOW_OTP_NTC.
                    dlt = tlpLBRNTCStart.Location.Y - tlpLBRNTC.Location.Y;
                    tlpLBROTPStart.Location = new Point(tlpLBRNTCMinOutput.Location.X, tlpLBRNTCMinOutput.Location.Y + dlt);
                    tlpLBROTPEnd.Location = new Point(tlpLBROTPStart.Location.X, tlpLBROTPStart.Location.Y + dlt);
                    tlpLBROTPMinOutput.Location = new Point(tlpLBROTPEnd.Location.X, tlpLBROTPEnd.Location.Y + dlt);
                    break;
                case LBRMACTemperatureControlShowType.SHOW_OTP:
                    tlpLBRNTC.Visible = false;
                    tlpLBRNTCStart.Visible = false;
                    tlpLBRNTCEnd.Visible = false;
                    tlpLBRNTCMinOutput.Visible = false;

                    tlpLBROTPStart.Visible = true;
                    tlpLBROTPEnd.Visible = true;
                    tlpLBROTPMinOutput.Visible = true;

                    dlt = tlpLBRNTCStart.Location.Y - tlpLBRNTC.Location.Y;
                    // With no NTC rows shown, OTP start takes the NTC header's position and the
                    // other two OTP rows follow one pitch apart.
                    tlpLBROTPStart.Location = new Point(tlpLBRNTC.Location.X, tlpLBRNTC.Location.Y);
                    tlpLBROTPEnd.Location = new Point(tlpLBROTPStart.Location.X, tlpLBROTPStart.Location.Y + dlt);
                    tlpLBROTPMinOutput.Location = new Point(tlpLBROTPEnd.Location.X, tlpLBROTPEnd.Location.Y + dlt);
                    break;
                case LBRMACTemperatureControlShowType.SHOW_OTP_NTC:
                    tlpLBRNTC.Visible = true;
                    tlpLBRNTCStart.Visible = true;
                    tlpLBRNTCEnd.Visible = true;
                    tlpLBRNTCMinOutput.Visible = true;

                    tlpLBROTPStart.Visible = true;
                    tlpLBROTPEnd.Visible = true;
                    tlpLBROTPMinOutput.Visible = true;

                    dlt = tlpLBRNTCStart.Location.Y - tlpLBRNTC.Location.Y;
                    // Example: NTC at Y 10 and NTC start at 35 give a pitch of 25. With NTC min
                    // output at 85, the OTP rows go to 110, 135 and 160.
                    tlpLBROTPStart.Location = new Point(tlpLBRNTCMinOutput.Location.X, tlpLBRNTCMinOutput.Location.Y + dlt);
                    tlpLBROTPEnd.Location = new Point(tlpLBROTPStart.Location.X, tlpLBROTPStart.Location.Y + dlt);
                    tlpLBROTPMinOutput.Location = new Point(tlpLBROTPEnd.Location.X, tlpLBROTPEnd.Location.Y + dlt);
                    break;
            }
        }
        /// <summary>
        /// Update R-level DMX Driver Product – MAC Page TTop left panel
        /// </summary>
        private void UpdateDMXMaxOutputPower()
        {
            // The DMX top-left fields are copied as plain numbers, with no scaling or units.
            string powerString = uartProtocolParameter.MaxPower.ToString();
            txtDMXMaxOutputPower.Text = powerString;
        }

        /// <summary>
        /// Update R-level DMX Driver Product – MAC Page TTop left panel
        /// </summary>
        private void UpdateDMXMaxLoadVoltage()
        {
            string powerString = uartProtocolParameter.MaxLoadVoltage.ToString();
            txtDMXMaxLoadVoltage.Text = powerString.ToString();
        }

        /// <summary>
        /// Update R-level DMX Driver Product – MAC Page TTop left panel
        /// </summary>
        private void UpdateDMXMinLoadVoltage()
        {
            string powerString = uartProtocolParameter.MinLoadVoltage.ToString();
            txtDMXMinLoadVoltage.Text = powerString;
        }

        /// <summary>
        /// Update R-level DMX Driver Product – MAC Page TTop left panel
        /// </summary>
        private void UpdateDMXMaxSettingCurrent()
        {
            string powerString = uartProtocolParameter.MaxSetCurrent.ToString();
            txtDMXMaxSetCurrent.Text = powerString;
        }

        /// <summary>
        /// Update R-level DMX Driver Product – MAC Page TTop left panel
        /// </summary>
        private void UpdateDMXMinSettingCurrent()
        {
            string powerString = uartProtocolParameter.MinSetCurrent.ToString();
            txtDMXMinSetCurrent.Text = powerString;
        }

        /// <summary>
        /// Update R-level DMX Driver Product – MAC Page TTop left panel
        /// </summary>
        private void UpdateDMXOutputChannel()
        {
            string powerString = uartProtocolParameter.ChannleNumber.ToString();
            txtDMXOutputChannel.Text = powerString;
        }

        /// <summary>
        /// Update R-level DMX Driver Product – MAC Page middle up panel
        /// </summary>
        private void UpdateDMXCHCurrent()
        {
            // Every current row is hidden first, so rows left over from a device with more
            // channels do not stay visible.
            string currentString = string.Empty;

            //孩子们都不显示
            foreach (TableLayoutPanel item in dmxCurrentPanel)
            {
                item.Visible = false;
            }

            // dmxCurrentPanel needs at least as many entries as Current. Each row must also hold a
            // control in column 1, row 0, because that cell gets the value.
            for (int i = 0; i < uartProtocolParameter.Current.Length; i++)
            {
                dmxCurrentPanel[i].Visible = true;
                currentString = uartProtocolParameter.Current[i].ToString();
                dmxCurrentPanel[i].GetControlFromPosition(1, 0).Text = currentString;
            }
        }

        /// <summary>
        /// Update R-level DMX Driver Product – MAC Page middle down panel
        /// </summary>
        private void UpdateDMXMappingAddress()
        {
            // Same pattern as the current rows: hide all, then show and fill one row per mapping
            // value.
            string addressString = string.Empty;

            foreach (TableLayoutPanel item in dmxDeviceAddressMappingPanel)
            {
                item.Visible = false;
            }

            for (int i = 0; i < uartProtocolParameter.DmxAddressMappingValue.Length; i++)
            {
                dmxDeviceAddressMappingPanel[i].Visible = true;
                addressString = uartProtocolParameter.DmxAddressMappingValue[i].ToString();
                dmxDeviceAddressMappingPanel[i].GetControlFromPosition(1, 0).Text = addressString;
            }
        }

        /// <summary>
        /// Update R-level DMX Driver Product – MAC Page right up panel
        /// </summary>
        /// <param name="dmxMode"></param>
        private void UpdateDMXSignalLostOutputLevel(ushort dmxMode)
        {
            // level holds the raw stored value and displayLevel the number shown, which depends on
            // dmxMode.
            int displayLevel = 0;
            int level = 0;

            foreach (TableLayoutPanel item in dmxSignalLostOutputLevelPanel)
            {
                item.Visible = false;
            }

            for (int i = 0; i < uartProtocolParameter.DmxSignallostOutputLevel.Length; i++)
            {
                dmxSignalLostOutputLevelPanel[i].Visible = true;
                level = uartProtocolParameter.DmxSignallostOutputLevel[i];
                // In mode 0x01 the value is integer-divided by 257, so 65535 shows as 255 and 300
                // shows as 1. Other modes show the raw value.
                if (dmxMode == 0x01)
                {
                    displayLevel = level / 257;
                }
                else
                {
                    displayLevel = level;
                }
                dmxSignalLostOutputLevelPanel[i].GetControlFromPosition(1, 0).Text = displayLevel.ToString("0");
            }
        }

        /// <summary>
        /// Update R-level DMX Driver Product – MAC Page right up panel
        /// </summary>
        private void UpdateDMXOutputChannelSattus()
        {
            // Every status combo is hidden and refilled with Enable and Disable, so the selection
            // indices below rely on that order.
            foreach (TableLayoutPanel item in dmxOutputStatusPanel)
            {
                item.Visible = false;
                ((ComboBox)(item.GetControlFromPosition(1, 0))).Items.Clear();
                ((ComboBox)(item.GetControlFromPosition(1, 0))).Items.Add("Enable");
                ((ComboBox)(item.GetControlFromPosition(1, 0))).Items.Add("Disable");
            }

            for (int i = 0; i < uartProtocolParameter.DmxOutputStatus.Length; i++)
            {
                dmxOutputStatusPanel[i].Visible = true;
                // A nonzero status selects Enable (index 0) and zero selects Disable (index 1).
                if (uartProtocolParameter.DmxOutputStatus[i] != 0)
                {
                    ((ComboBox)(dmxOutputStatusPanel[i].GetControlFromPosition(1, 0))).SelectedIndex = 0;
                }
                else
                {
                    ((ComboBox)(dmxOutputStatusPanel[i].GetControlFromPosition(1, 0))).SelectedIndex = 1;
                }
            }
        }


        /// <summary>
        /// Fills the curve combo from DimmingCurveList and selects the name whose entry in
        /// DimmingCurveValueList matches DMXDimmingCurve.
        /// </summary>
        private void UpdateDMXDimmingCurveInfo()
        {
            cmbDMXDimmingCurve.Items.Clear();

            foreach (string s in uartProtocolParameter.DimmingCurveList)
            {
                cmbDMXDimmingCurve.Items.Add(s);
            }

            // The value list is indexed with the name list's length, so it must be at least as
            // long. If several entries match, the last one wins; if none does, Text is not set
            // here.
            for (int i = 0; i < uartProtocolParameter.DimmingCurveList.Length; i++)
            {
                if (uartProtocolParameter.DMXDimmingCurve == uartProtocolParameter.DimmingCurveValueList[i])
                {
                    cmbDMXDimmingCurve.Text = uartProtocolParameter.DimmingCurveList[i].ToString();
                }
            }
        }


        /// <summary>
        /// Update R-level DMX Driver Product – MAC Page right up panel
        /// </summary>
        private void UpdateDmxAddressMode()
        {
            // The mode names come from DmxModeList. The selection below assumes that index 0 and
            // index 1 correspond to modes 0x00 and 0x01.
            cmbNewDmxAddressMode.Items.Clear();

            for (int i = 0; i < uartProtocolParameter.DmxModeList.Length; i++)
            {
                cmbNewDmxAddressMode.Items.Add(uartProtocolParameter.DmxModeList[i]);
            }

            ushort dmxMode = uartProtocolParameter.DmxMode;
            if (dmxMode == 0x00)
            {
                cmbNewDmxAddressMode.SelectedIndex = 0;
            }
            else if (dmxMode == 0x01)
            {
                cmbNewDmxAddressMode.SelectedIndex = 1;
            }
            else
            {
                // Any mode other than 0 or 1 shows an error text instead of selecting an item.
                cmbNewDmxAddressMode.Text = "Parameter Error";
            }
        }

        /// <summary>
        /// Update R-level DMX Driver Product – MAC Page right up panel
        /// </summary>
        private void UpdateNewDmxStartAddress()
        {
            ushort startAddress = uartProtocolParameter.DmxStartAddress;
            txtNewDMXStartAddress.Text = startAddress.ToString();
        }

        /// <summary>
        /// Update R-level DMX Driver Product – MAC Page right up panel
        /// </summary>
        private void UpdateNewDmxDeviceLable()
        {
            txtNewDmxDeviceLabel.Text = uartProtocolParameter.DmxDeviceLabel.ToString();
        }

        /// <summary>
        /// Update R-level DMX Driver Product – MAC Page right down panel
        /// </summary>
        private void UpdateDMXOTPInfo()
        {
            // Same layout as UpdateMACOTPInfo, but reads the DMX OTP fields: temperatures as
            // stored, and the output ratio in tenths of a percent.
            txtDMXOTPStart.Text = uartProtocolParameter.DMXOTPStartTemperature.ToString();
            txtDMXOTPEnd.Text = uartProtocolParameter.DMXOTPEndTemperature.ToString();
            txtDMXOTPMinOutput.Text = (uartProtocolParameter.DMXOTPMinOutputRatio / 10.0f).ToString("0.0");

            ToolTip tip = new ToolTip();
            tip.SetToolTip(txtDMXOTPStart, "OTP Temperature Range " + uartProtocolParameter.DMXOTPMinSetTemperature.ToString() + "℃" + " - " + uartProtocolParameter.DMXOTPMaxSetTemperature.ToString() + "℃");
            tip.SetToolTip(txtDMXOTPEnd, "OTP Temperature Range " + uartProtocolParameter.DMXOTPMinSetTemperature.ToString() + "℃" + " - " + uartProtocolParameter.DMXOTPMaxSetTemperature.ToString() + "℃");
            tip.SetToolTip(txtDMXOTPMinOutput, "OTP Minimum Output Ratio Range " + (uartProtocolParameter.DMXOTPMinOutputLowerLimit / 10.0f).ToString("0.0") + "% - " + (uartProtocolParameter.DMXOTPMinOutputUpperLimit / 10.0f).ToString("0.0") + "%");
        }

        /// <summary>
        /// The overload power value and its limits are stored in tenths of a watt; for example,
        /// 1505 is shown as 150.5 and the tooltip shows the range in W.
        /// </summary>
        private void UpdateDMXOLPValueInfo()
        {
            txtDMXOLPValue.Text = (uartProtocolParameter.DMXOLPValue / 10.0f).ToString("0.0");

            ToolTip tip = new ToolTip();
            tip.SetToolTip(txtDMXOLPValue, "OLP Value Range " + (uartProtocolParameter.DMXOLPValueLowerLimit / 10.0f).ToString("0.0") + "W" + " - " + (uartProtocolParameter.DMXOLPValueUpperLimit / 10.0f).ToString("0.0") + "W");
        }
        #endregion
    }
}

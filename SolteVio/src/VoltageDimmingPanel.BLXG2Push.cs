/*
 * Part of the VoltageDimmingPanel class. Each Push method reads one group of settings from the
 * panel's controls and checks it against limits held in the shared uartProtocolParameter object.
 * It converts the text to the integer units that object stores and writes the results back into
 * it. It then enqueues the matching write delegate from uartProtocolImplement onto the caller's
 * queue, so nothing is written here and every delegate reads the values stored by the time it is
 * run. A group is skipped when its controls are hidden or, for some groups, when the stored fields
 * all hold their type's maximum value. A validation failure throws, sometimes after focusing the
 * offending box, and enqueues nothing for that group. Some methods set flags before validating, so
 * a throw can leave the shared object partly updated.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Model;
using SolteVio.Help;
using System.Linq;

namespace SolteVio
{
    /// <summary>
    /// Selderel VoltageDimming configuration panel
    /// </summary>
    public partial class VoltageDimmingPanel : DeviceInfoPanelControl
    {
        #region Device Interface

        #region Selderel driver device
        /// <summary>
        /// check whether the dimming voltage logic is reasonable
        /// </summary>
        /// <param name="dimVoltageLogic">dimming voltage logic</param>
        /// <param name="lightOffVoltage">light off voltage</param>
        /// <param name="lightOnVoltage">light on voltage</param>
        /// <param name="dimmingMinimumVoltage">dimming minimum voltage</param>
        /// <param name="dimmingMaximumVoltage">dimming maximum voltage</param>
        private static void CheckDimmingVoltage(ushort dimVoltageLogic, double lightOffVoltage, double lightOnVoltage, double dimmingMinimumVoltage, double dimmingMaximumVoltage)
        {
            // The four voltages are compared in hundredths, and each cast truncates the fraction:
            // 2.5 becomes 250, and 2.509 also becomes 250.
            uint lightOffDimmingVoltage = (uint)(lightOffVoltage * 100);
            uint lightOnDimmingVoltage = (uint)(lightOnVoltage * 100);
            uint dimmingMinimumDimmingVoltage = (uint)(dimmingMinimumVoltage * 100);
            uint dimmingMaximumDimmingVoltage = (uint)(dimmingMaximumVoltage * 100);
            // A logic value of 0 requires a strictly descending chain: off > on > minimum >
            // maximum. Any other value requires the strictly ascending chain. For example, with
            // logic 1, off 0.5, on 1.0, minimum 1.5 and maximum 9.0 become 50 < 100 < 150 < 900
            // and pass.
            if (dimVoltageLogic == 0)
            {
                // Only the first broken link in the chain is reported, because the checks are an
                // else-if cascade.
                if (lightOffDimmingVoltage <= lightOnDimmingVoltage)
                {
                    throw new ArgumentException("Light off voltage must be greater than the Light on voltage");
                }
                else if (lightOnDimmingVoltage <= dimmingMinimumDimmingVoltage)
                {
                    throw new ArgumentException("Light on voltage must be greater than the Dimming minimum voltage");
                }
                else if (dimmingMinimumDimmingVoltage <= dimmingMaximumDimmingVoltage)
                {
                    throw new ArgumentException("Dimming minimum voltage must be greater than the Dimming maximum voltage");
                }
            }
            else
            {
                // Equal values in hundredths fail here as well, since every comparison is strict.
                if (lightOffDimmingVoltage >= lightOnDimmingVoltage)
                {
                    throw new ArgumentException("Light off voltage must be less than the Light on voltage");
                }
                else if (lightOnDimmingVoltage >= dimmingMinimumDimmingVoltage)
                {
                    throw new ArgumentException("Light on voltage must be less than the Dimming minimum voltage");
                }
                else if (dimmingMinimumDimmingVoltage >= dimmingMaximumDimmingVoltage)
                {
                    throw new ArgumentException("Dimming minimum voltage must be less than the Dimming maximum voltage");
                }
            }
        }

        /// <summary>
        /// push lbrntc info
        /// </summary>
        /// <param name="PushQueue">PushQueue</param>
        private void PushLBRNTCInfo(Queue<Action<UartProtocolParameter>> PushQueue)
        {
            // If every LBR NTC field, limits included, holds its type's maximum value, the whole
            // group is left out and no write is queued.
            if (uartProtocolParameter.LBRNTCResistancesUpperLimit == uint.MaxValue &&
                uartProtocolParameter.LBRNTCResistancesLowerLimit == uint.MaxValue &&
                uartProtocolParameter.LBRNTCMinOutputUpperLimit == ushort.MaxValue &&
                uartProtocolParameter.LBRNTCMinOutputLowerLimit == ushort.MaxValue &&
                uartProtocolParameter.LBRNTCStartResistances == uint.MaxValue &&
                uartProtocolParameter.LBRNTCEndResistances == uint.MaxValue &&
                uartProtocolParameter.LBRNTCEnable == byte.MaxValue &&
                uartProtocolParameter.LBRNTCMinOutputRatio == ushort.MaxValue)
            {
                return;
            }

            // All four controls must be visible (AND). The voltage-range method below needs only
            // one of its controls to be visible.
            if (!(txtLBRNTCStart.Visible && txtLBRNTCEnd.Visible && txtLBRNTCMinOutput.Visible && cmbLBRNTC.Visible))
            {
                return;
            }

            // Each text box shows the stored resistance divided by 1000, so the limits are divided
            // by 1000 to check the box text. The result is multiplied by 1000 again when it is
            // stored.
            double ntcStart = 0;
            double ntcEnd = 0;
            if (!InputValueValidCheck.CheckTextBoxValueValid(txtLBRNTCStart, uartProtocolParameter.LBRNTCResistancesUpperLimit / 1000.0f, uartProtocolParameter.LBRNTCResistancesLowerLimit / 1000.0f, out ntcStart))
            {
                throw new ArgumentException("NTC Start Resistances Wrong");
            }

            if (!InputValueValidCheck.CheckTextBoxValueValid(txtLBRNTCEnd, uartProtocolParameter.LBRNTCResistancesUpperLimit / 1000.0f, uartProtocolParameter.LBRNTCResistancesLowerLimit / 1000.0f, out ntcEnd))
            {
                throw new ArgumentException("NTC End Resistances Wrong");
            }

            // Start must be strictly greater than end. For example, start 10 and end 10 fails, and
            // the end box gets the focus.
            if (ntcStart <= ntcEnd)
            {
                selectTextBox(txtLBRNTCEnd);
                throw new ArgumentException("NTC End Resistances must be less than the NTC Start Resistances");
            }

            double ntcMinOutput = 0;
            // The minimum output is kept in tenths. A stored limit of 1000 allows a typed value up
            // to 100.0, and 25.5 is stored as 255.
            if (!InputValueValidCheck.CheckTextBoxValueValid(txtLBRNTCMinOutput, uartProtocolParameter.LBRNTCMinOutputUpperLimit / 10.0f, uartProtocolParameter.LBRNTCMinOutputLowerLimit / 10.0f, out ntcMinOutput))
            {
                selectTextBox(txtLBRNTCMinOutput);
                throw new ArgumentException("NTC Dimming Output Ratio Wrong");
            }

            // Any text other than "Enable", including empty text, stores 0.
            if (cmbLBRNTC.Text.Trim() == "Enable")
            {
                uartProtocolParameter.LBRNTCEnable = 1;
            }
            else
            {
                uartProtocolParameter.LBRNTCEnable = 0;
            }

            // The casts truncate, so 10.5 becomes 10500 and 0.0015 becomes 1.
            uartProtocolParameter.LBRNTCStartResistances = (uint)(ntcStart * 1000);
            uartProtocolParameter.LBRNTCEndResistances = (uint)(ntcEnd * 1000);
            uartProtocolParameter.LBRNTCMinOutputRatio = (ushort)(ntcMinOutput * 10);

            // The method reference is only queued here. WriteLBRNTCInfo later reads the fields set
            // just above.
            PushQueue.Enqueue(uartProtocolImplement.WriteLBRNTCInfo);
        }

        /// <summary>
        /// BLX 1ch Current
        /// </summary>
        /// <param name="PushQueue">Push Queue</param>
        private void PushWinline1CHCurrent(Queue<Action<UartProtocolParameter>> PushQueue)
        {
            // If the device reports no level currents, there is no slot to fill, so nothing is
            // queued.
            if (uartProtocolParameter.LBRLevelCurrent.Length == 0)
            {
                return;
            }

            int current = 0;
            // The current is checked as an integer between MinSetCurrent and MaxSetCurrent. It
            // goes into slot 0 only, and any other slots keep their earlier values.
            if (!InputValueValidCheck.CheckTextBoxValueValid(txtWinline1CHCurrent, uartProtocolParameter.MaxSetCurrent, uartProtocolParameter.MinSetCurrent, out current))
            {
                throw new ArgumentException("Current Value Wrong");
            }

            uartProtocolParameter.LBRLevelCurrent[0] = current;
            PushQueue.Enqueue(uartProtocolImplement.WriteLBRLevelCurrent);
        }

        /// <summary>
        /// push selderel channel current information
        /// </summary>
        /// <param name="PushQueue">PushQueue</param>
        private void PushBLXCHCurrent(Queue<Action<UartProtocolParameter>> PushQueue)
        {
            // The method returns early only when the array is empty. Otherwise the write is queued
            // even when neither channel panel is visible, and then it resends the values already
            // held.
            if (uartProtocolParameter.LBRLevelCurrent.Length == 0)
            {
                return;
            }

            // At most the first two panels are read: index 0 is the warm channel and index 1 the
            // cool channel, as the error text shows. The array must have at least two slots if the
            // second panel is visible.
            for (int i = 0; i < 2; i++)
            {
                if (evvanexCurrentInformationLayoutPanel[i].Visible)
                {
                    int currentValue = 0;
                    // Column 1 of row 0 in each layout panel is assumed to hold a TextBox. The
                    // cast throws InvalidCastException for any other control.
                    if (!InputValueValidCheck.CheckTextBoxValueValid((TextBox)evvanexCurrentInformationLayoutPanel[i].GetControlFromPosition(1, 0), uartProtocolParameter.MaxSetCurrent, uartProtocolParameter.MinSetCurrent, out currentValue))
                    {
                        throw new ArgumentException((i == 0 ? "Wram" : "Cool") + " Current Value Wrong");
                    }

                    uartProtocolParameter.LBRLevelCurrent[i] = currentValue;
                }
            }

            PushQueue.Enqueue(uartProtocolImplement.WriteLBRLevelCurrent);
        }

        /// <summary>
        /// push cct information
        /// </summary>
        /// <param name="PushQueue">PushQueue</param>
        private void PushBLXCCTInformation(Queue<Action<UartProtocolParameter>> PushQueue)
        {
            // When no CCT ratio slots exist, the whole CCT group is skipped before any text is
            // parsed.
            if (uartProtocolParameter.LBRLevelCCTRatio.Length == 0)
            {
                return;
            }

            // The four panels are read in the order warmest, cool range, warm range, coolest.
            // float.Parse runs whether or not a panel is visible, so a hidden panel with
            // non-numeric text throws FormatException.
            float BlxWarmest = float.Parse(this.evvanexCCTInformationLayoutPanel[0].GetControlFromPosition(1, 0).Text);
            float blxCoolRange = float.Parse(this.evvanexCCTInformationLayoutPanel[1].GetControlFromPosition(1, 0).Text);
            float blxWarmRange = float.Parse(this.evvanexCCTInformationLayoutPanel[2].GetControlFromPosition(1, 0).Text);
            float blxCoolest = float.Parse(this.evvanexCCTInformationLayoutPanel[3].GetControlFromPosition(1, 0).Text);

            // This check and the next one throw a plain Exception rather than ArgumentException.
            // They use the raw parsed values before any range check against the device CCT limits.
            if (blxCoolest <= blxWarmRange)
            {
                throw new Exception("Logiccal Coolest must be greater than Logical Warmest");
            }

            // For example, with cool range 6500, coolest 7000 passes the first check but fails
            // here because 7000 > 6500.
            if ((blxCoolest > blxCoolRange) || (blxWarmRange < BlxWarmest))
            {
                throw new Exception("logical CCT cannot exceed physical CCT");
            }

            for (int i = 0; i < 4; i++)
            {
                if (evvanexCCTInformationLayoutPanel[i].Visible)
                {
                    float cctValue = 0;
                    // The device CCT limits are converted to float by formatting them as text and
                    // parsing that text back. The maximum is passed before the minimum, as in the
                    // other calls.
                    if (!InputValueValidCheck.CheckTextBoxValueValid((TextBox)evvanexCCTInformationLayoutPanel[i].GetControlFromPosition(1, 0), float.Parse(uartProtocolParameter.MaxCCTValue.ToString()), float.Parse(uartProtocolParameter.MinCCTValue.ToString()), out cctValue))
                    {
                        throw new ArgumentException("CCT range value wrong, The range is " + uartProtocolParameter.MaxCCTValue.ToString() + "K - " + uartProtocolParameter.MinCCTValue.ToString() + "K");
                    }

                    // Convert.ToInt32 on a float rounds to the nearest integer, with ties going to
                    // the even value: 3000.5 becomes 3000 and 3001.5 becomes 3002.
                    uartProtocolParameter.LBRLevelCCTRatio[i] = Convert.ToInt32(cctValue);
                }
            }

            PushQueue.Enqueue(uartProtocolImplement.WriteLBRLevelCCTRatio);
        }

        /// <summary>
        /// push selderel minimum dimming ratio
        /// </summary>
        /// <param name="PushQueue">PushQueue</param>
        private void PushBLXMinDimmingRatio(Queue<Action<UartProtocolParameter>> PushQueue)
        {
            // The method returns if the combo box is hidden, has no items, or the stored ratio is
            // 255.
            if (!cmbEVVANEXMinDimmingRatio.Visible)
            {
                return;
            }

            if (cmbEVVANEXMinDimmingRatio.Items.Count <= 0)
            {
                return;
            }

            if (uartProtocolParameter.LBRMinDimmingRatio == 255)
            {
                return;
            }

            // LBRMinDimmingRatioList (display text) and LBRMinDimmingRatioValueList (device value)
            // are parallel arrays. The selected text is matched by index, and the value at that
            // index is stored.
            for (int i = 0; i < uartProtocolParameter.LBRMinDimmingRatioList.Length; i++)
            {
                if (cmbEVVANEXMinDimmingRatio.Text.Trim() == uartProtocolParameter.LBRMinDimmingRatioList[i].ToString())
                {
                    uartProtocolParameter.LBRMinDimmingRatio = (int)uartProtocolParameter.LBRMinDimmingRatioValueList[i];
                    // The write is queued inside the loop, so it is queued once per matching
                    // entry. With no match, nothing is queued and the stored ratio is left
                    // unchanged.
                    PushQueue.Enqueue(uartProtocolImplement.WriteLBRMinDimmingRatio);
                }
            }
        }

        /// <summary>
        /// push selderel dimming to off
        /// </summary>
        /// <param name="PushQueue">PushQueue</param>
        private void PushBLXDimmingToOff(Queue<Action<UartProtocolParameter>> PushQueue)
        {
            // A stored value of 255 skips the setting. Otherwise any text other than "Enable"
            // stores 0x00.
            if (!cmbEVVANEXDimmingToOff.Visible || uartProtocolParameter.LBRDimmingToOff == 255)
            {
                return;
            }

            if (cmbEVVANEXDimmingToOff.Text.Trim() == "Enable")
            {
                uartProtocolParameter.LBRDimmingToOff = 0x01;
            }
            else
            {
                uartProtocolParameter.LBRDimmingToOff = 0x00;
            }

            PushQueue.Enqueue(uartProtocolImplement.WriteLBRDimmingToOff);
        }

        /// <summary>
        /// push talvelin dimming curve
        /// </summary>
        /// <param name="PushQueue">PushQueue</param>
        private void PushBLXDimmingCurve(Queue<Action<UartProtocolParameter>> PushQueue)
        {
            // A stored curve of 255 skips the setting.
            if (!cmbEVVANEXDimmingCurve.Visible || uartProtocolParameter.LBRDimmingCurve == 255)
            {
                return;
            }

            for (int i = 0; i < uartProtocolParameter.LBRDimmingCurveList.Length; i++)
            {
                // A match against the curve list stores the combo box's SelectedIndex, not the
                // loop index i. The write is queued even with no match, and then it sends the
                // value already stored.
                if (cmbEVVANEXDimmingCurve.Text == uartProtocolParameter.LBRDimmingCurveList[i])
                {
                    uartProtocolParameter.LBRDimmingCurve = (byte)cmbEVVANEXDimmingCurve.SelectedIndex;
                }
            }

            PushQueue.Enqueue(uartProtocolImplement.WriteLBRDimmingCurve);
        }

        /// <summary>
        /// push blx static white cct ratio
        /// </summary>
        /// <param name="PushQueue">PushQueue</param>
        private void PushBLXStaticWhiteCCTRatio(Queue<Action<UartProtocolParameter>> PushQueue)
        {
        }

        /// <summary>
        /// push Selderel IntensityFadeTime
        /// </summary>
        /// <param name="PushQueue">PushQueue</param>
        private void PushBLXIntensityFadeTime(Queue<Action<UartProtocolParameter>> PushQueue)
        {
            // The value 2^24 - 1 (16777215) stored in LBRIntensityFadeTime skips this setting.
            if (!cmbEVVANEXIntensityFadeTime.Visible || uartProtocolParameter.LBRIntensityFadeTime == (uint)Math.Pow(2, 24) - 1)
            {
                return;
            }

            // The selected item is converted to an integer and divided by 5 using integer
            // division. For example, 1000 is stored as 200 and 7 as 1. SelectedIndex -1 (nothing
            // selected) makes the Items indexer throw.
            uint time = Convert.ToUInt32(cmbEVVANEXIntensityFadeTime.Items[cmbEVVANEXIntensityFadeTime.SelectedIndex]);
            uartProtocolParameter.LBRIntensityFadeTime = time / 5;

            // The intensity and CCT fade-time setters queue the Talvelin write methods. Those
            // methods receive the same parameter object, which holds the LBR fields.
            PushQueue.Enqueue(uartProtocolImplement.WriteTalvelinIntensityFadeTime);
        }

        /// <summary>
        /// push selderel CCTFadeTime
        /// </summary>
        /// <param name="PushQueue">PushQueue</param>
        private void PushBLXCCTFadeTime(Queue<Action<UartProtocolParameter>> PushQueue)
        {
            // The same 2^24 - 1 value skips the CCT fade time, and the same divide-by-5 conversion
            // follows. For example, 250 is stored as 50.
            if (!cmbBLXCCTFadeTime.Visible || uartProtocolParameter.LBRCCTFadeTime == (uint)Math.Pow(2, 24) - 1)
            {
                return;
            }
            uint time = Convert.ToUInt32(cmbBLXCCTFadeTime.Items[cmbBLXCCTFadeTime.SelectedIndex]);
            uartProtocolParameter.LBRCCTFadeTime = time / 5;

            PushQueue.Enqueue(uartProtocolImplement.WriteTalvelinCCTFadeTime);
        }

        /// <summary>
        /// push selderel dimming mode
        /// </summary>
        /// <param name="PushQueue">PushQueue</param>
        private void PushBLXDimmingMode(Queue<Action<UartProtocolParameter>> PushQueue)
        {
            // A stored mode of 255 skips the setting. Empty combo text throws before the lookup.
            if (!cmbEVVANEXDimmingMode.Visible || uartProtocolParameter.LBRDimmingMode == 255)
            {
                return;
            }

            if (cmbEVVANEXDimmingMode.Text == "")
            {
                throw new ArgumentException("Please select dimming mode");
            }

            // EVVANEXDimmingModeList and EVVANEXDimmingModeValueList are parallel. The value at
            // the matching index is stored. With no match, the previous mode is queued unchanged.
            for (int i = 0; i < uartProtocolParameter.EVVANEXDimmingModeList.Length; i++)
            {
                if (cmbEVVANEXDimmingMode.Text == uartProtocolParameter.EVVANEXDimmingModeList[i])
                {
                    uartProtocolParameter.LBRDimmingMode = uartProtocolParameter.EVVANEXDimmingModeValueList[i];
                }
            }

            PushQueue.Enqueue(uartProtocolImplement.WriteLBRDimmingMode);
        }

        /// <summary>
        /// push dimming voltage range
        /// </summary>
        /// <param name="PushQueue">PushQueue</param>
        private void PushBLXDimmingVoltageRange(Queue<Action<UartProtocolParameter>> PushQueue)
        {
            // If all four LBR voltage fields hold ushort.MaxValue, the whole range is skipped.
            if (uartProtocolParameter.LBRLightOffVoltage == ushort.MaxValue &&
                uartProtocolParameter.LBRLightOnVoltage == ushort.MaxValue &&
                uartProtocolParameter.LBRDimmingMinimumVoltage == ushort.MaxValue &&
                uartProtocolParameter.LBRDimmingMaximumVoltage == ushort.MaxValue)
            {
                return;
            }

            // The range is pushed if any one of these controls is visible (OR), and then all four
            // boxes are validated.
            if (!(txtEVVANEXLightOff.Visible || txtEVVANEXLightOn.Visible || txtEVVANEXDimmingMinimum.Visible || txtEVVANEXDimmingMaximum.Visible || grbEVVANEXDimmingVoltageInfo.Visible))
            {
                return;
            }

            double lightOffVoltage = 0;
            double lightOnVoltage = 0;
            double dimmingMinimumVoltage = 0;

            double dimmingMaximumVoltage = 0;

            // The limits are stored in thousandths and shown in whole units. For example, a stored
            // 10000 allows up to 10.00 in each box.
            double upper = uartProtocolParameter.LBRSetMaxDimmingVoltage / 1000.0f;
            double lower = uartProtocolParameter.LBRSetMinDimmingVoltage / 1000.0f;

            // The || chain stops at the first box that fails, so later out values stay 0. The
            // message reports only the allowed range, not which box failed.
            if (!InputValueValidCheck.CheckTextBoxValueValid(txtEVVANEXLightOff, upper, lower, out lightOffVoltage) ||
                !InputValueValidCheck.CheckTextBoxValueValid(txtEVVANEXLightOn, upper, lower, out lightOnVoltage) ||
                !InputValueValidCheck.CheckTextBoxValueValid(txtEVVANEXDimmingMinimum, upper, lower, out dimmingMinimumVoltage) ||
                !InputValueValidCheck.CheckTextBoxValueValid(txtEVVANEXDimmingMaximum, upper, lower, out dimmingMaximumVoltage))
            {
                throw new ArgumentException("Dimming Voltage Range " + lower.ToString("0.00") + "V - " + upper.ToString("0.00") + "V");
            }

            // Here the chain is compared as doubles, strictly ascending: off < on < minimum <
            // maximum. It is not compared in hundredths and takes no logic setting.
            if (lightOffVoltage >= lightOnVoltage)
            {
                throw new ArgumentException("Light off voltage must be less than the Light on voltage");
            }
            else if (lightOnVoltage >= dimmingMinimumVoltage)
            {
                throw new ArgumentException("Light on voltage must be less than the Dimming minimum voltage");
            }
            else if (dimmingMinimumVoltage >= dimmingMaximumVoltage)
            {
                throw new ArgumentException("Dimming minimum voltage must be less than the Dimming maximum voltage");
            }

            // Each voltage is stored in thousandths and the cast truncates: 1.5 becomes 1500. The
            // upper limit keeps the values within ushort when that limit is itself a ushort-sized
            // number.
            uartProtocolParameter.LBRLightOffVoltage = (ushort)(lightOffVoltage * 1000);
            uartProtocolParameter.LBRLightOnVoltage = (ushort)(lightOnVoltage * 1000);

            uartProtocolParameter.LBRDimmingMinimumVoltage = (ushort)(dimmingMinimumVoltage * 1000);

            uartProtocolParameter.LBRDimmingMaximumVoltage = (ushort)(dimmingMaximumVoltage * 1000);

            PushQueue.Enqueue(uartProtocolImplement.WriteLBRDimmingVoltageRange);
        }
        #endregion

        #region G2 Driver
        /// <summary>
        /// push g2level current
        /// </summary>
        /// <param name="PushQueue">PushQueue</param>
        private void PushG2LevelCurrent(Queue<Action<UartProtocolParameter>> PushQueue)
        {
            // An empty G2LevelCurrent array skips the group. Otherwise the array must have a slot
            // for every visible panel index.
            if (uartProtocolParameter.G2LevelCurrent.Length == 0)
            {
                return;
            }

            // All G2 level panels are walked, not a fixed count, and only visible ones are
            // validated and stored.
            for (int i = 0; i < g2LevelCurrentLayoutPanel.Length; i++)
            {
                if (g2LevelCurrentLayoutPanel[i].Visible)
                {
                    int currentValue = 0;
                    if (!InputValueValidCheck.CheckTextBoxValueValid((TextBox)g2LevelCurrentLayoutPanel[i].GetControlFromPosition(1, 0), uartProtocolParameter.MaxSetCurrent, uartProtocolParameter.MinSetCurrent, out currentValue))
                    {
                        // For the listed driver type codes, the error text names no level. For
                        // every other code it names the 1-based level: a failure at i = 2 reports
                        // "Level 3".
                        switch (uartProtocolParameter.DriverTypeInfo)
                        {
                            case 2:
                            case 3:
                            case 4:
                            case 8:
                            case 10:
                            case 12:
                            case 13:
                            case 14:
                            case 15:
                            case 16:
                            case 17:
                                throw new ArgumentException("Current Value Wrong");
                            default:
                                throw new ArgumentException("Level " + (i + 1).ToString() + " Current Value Wrong");
                        }

                    }

                    uartProtocolParameter.G2LevelCurrent[i] = currentValue;
                }
            }

            PushQueue.Enqueue(uartProtocolImplement.WriteG2LevelCurrent);
        }

        /// <summary>
        /// push g2 minimum dimming ratio
        /// </summary>
        /// <param name="PushQueue">PushQueue</param>
        private void PushG2MinDimmingRatio(Queue<Action<UartProtocolParameter>> PushQueue)
        {
            // The method returns if the combo box is hidden, or if the ratio and both of its
            // limits all hold ushort.MaxValue.
            if (!cmbG2MinDimmingRatio.Visible)
            {
                return;
            }

            if (uartProtocolParameter.G2MinDimmingRatio == ushort.MaxValue &&
                uartProtocolParameter.G2MinDimmingRatioLowerLimit == ushort.MaxValue &&
                uartProtocolParameter.G2MinDimmingRatioUpperLimit == ushort.MaxValue)
            {
                return;
            }

            double minDimmingRatio = 0;

            // Combo text is checked in tenths. A stored limit of 1000 allows up to 100.0, and 12.5
            // is stored as 125.
            if (!InputValueValidCheck.CheckComboBoxValueValid(cmbG2MinDimmingRatio, uartProtocolParameter.G2MinDimmingRatioUpperLimit / 10.0f, uartProtocolParameter.G2MinDimmingRatioLowerLimit / 10.0f, out minDimmingRatio))
            {
                throw new ArgumentException("Minimum Diming Ratio Wrong");
            }

            uartProtocolParameter.G2MinDimmingRatio = (int)(ushort)(minDimmingRatio * 10);

            PushQueue.Enqueue(uartProtocolImplement.WriteG2MinDimmingRatio);
        }

        /// <summary>
        /// push g2 dimming to off
        /// </summary>
        /// <param name="PushQueue">PushQueue</param>
        private void PushG2DimmingToOff(Queue<Action<UartProtocolParameter>> PushQueue)
        {
            // This setting has no sentinel check. Whenever the combo box is visible, the flag is
            // queued, and any text other than "Enable" gives 0x00.
            if (!cmbG2DimmingToOff.Visible)
            {
                return;
            }

            if (cmbG2DimmingToOff.Text.Trim() == "Enable")
            {
                uartProtocolParameter.G2DimmingToOff = 0x01;
            }
            else
            {
                uartProtocolParameter.G2DimmingToOff = 0x00;
            }

            PushQueue.Enqueue(uartProtocolImplement.WriteG2DimmingToOff);
        }

        /// <summary>
        /// push g2 end life
        /// </summary>
        /// <param name="PushQueue">PushQueue</param>
        private void PushG2EndLife(Queue<Action<UartProtocolParameter>> PushQueue)
        {
            // Both the enable combo box and the time box must be visible.
            if (!cmbG2EndLife.Visible || !txtG2EndLifeTime.Visible)
            {
                return;
            }

            // The enable flag is stored before the time is validated. If the time check throws,
            // the flag stays changed in the shared object but no write is queued.
            if (cmbG2EndLife.Text.Trim() == "Enable")
            {
                uartProtocolParameter.G2EndLifeEnable = 0x01;
            }
            else
            {
                uartProtocolParameter.G2EndLifeEnable = 0x00;
            }

            double endLifeValue = 0;

            // The end-of-life time is kept in tenths, so 5.5 is stored as 55.
            if (!InputValueValidCheck.CheckTextBoxValueValid(txtG2EndLifeTime, uartProtocolParameter.G2EndLifeTimeUpperLimit / 10.0f, uartProtocolParameter.G2EndLifeTimeLowerLimit / 10.0f, out endLifeValue))
            {
                throw new ArgumentException("End Life Time Wrong");
            }

            uartProtocolParameter.G2EndLifeTime = (ushort)(endLifeValue * 10);

            PushQueue.Enqueue(uartProtocolImplement.WriteG2EndLife);
        }

        /// <summary>
        /// push g2 fadein
        /// </summary>
        /// <param name="PushQueue">PushQueue</param>
        private void PushG2FadeIn(Queue<Action<UartProtocolParameter>> PushQueue)
        {
            // Both fade-in controls must be visible. The enable flag is stored before the time
            // check, as in the end-of-life setting.
            if (!cmbG2FadeIn.Visible || !cmbG2FadeInTime.Visible)
            {
                return;
            }

            if (cmbG2FadeIn.Text.Trim() == "Enable")
            {
                uartProtocolParameter.G2FadeInEnable = 0x01;
            }
            else
            {
                uartProtocolParameter.G2FadeInEnable = 0x00;
            }

            int fadeTime = 0;

            // The device stores fade-in time in units of 5, so the limits are multiplied by 5 to
            // check the combo value. For example, limits 0..200 allow 0..1000, and a chosen 1000
            // is stored as 200.
            if (!InputValueValidCheck.CheckComboBoxValueValid(cmbG2FadeInTime, uartProtocolParameter.G2FadeInTimeUpperLimit * 5, uartProtocolParameter.G2FadeInTimeLowerLimit * 5, out fadeTime))
            {
                throw new ArgumentException("Fade In Time Wrong");
            }

            // Integer division truncates: a value of 7 is stored as 1.
            uartProtocolParameter.G2FadeInTime = (ushort)(fadeTime / 5);

            PushQueue.Enqueue(uartProtocolImplement.WriteG2FadeIn);
        }

        /// <summary>
        /// push g2 fixed dimming
        /// </summary>
        /// <param name="PushQueue">PushQueue</param>
        private void PushG2FixedDimming(Queue<Action<UartProtocolParameter>> PushQueue)
        {
        }

        /// <summary>
        /// g2 otp info
        /// </summary>
        /// <param name="PushQueue">PushQueue</param>
        private void PushG2OTPInfo(Queue<Action<UartProtocolParameter>> PushQueue)
        {
            // All three OTP boxes must be visible. Temperatures are parsed as bytes, so they are
            // whole numbers from 0 to 255.
            if (!txtG2OTPStart.Visible || !txtG2OTPEnd.Visible || !txtG2OTPMinOutput.Visible)
            {
                return;
            }

            byte startTemperature = 0;
            byte endTemperature = 0;

            if (!InputValueValidCheck.CheckTextBoxValueValid(txtG2OTPStart, uartProtocolParameter.G2OTPMaxSetTemperature, uartProtocolParameter.G2OTPMinSetTemperature, out startTemperature))
            {
                throw new ArgumentException("OTP Start Temperature Wrong");
            }

            if (!InputValueValidCheck.CheckTextBoxValueValid(txtG2OTPEnd, uartProtocolParameter.G2OTPMaxSetTemperature, uartProtocolParameter.G2OTPMinSetTemperature, out endTemperature))
            {
                throw new ArgumentException("OTP End Temperature Wrong");
            }

            // The byte sum is computed as an int and cannot overflow. The end must be at least 5
            // above the start: start 80 with end 84 fails (85 > 84), and end 85 passes.
            if (startTemperature + 5 > endTemperature)
            {
                this.selectTextBox(txtG2OTPEnd);
                throw new ArgumentException("OTP Start Temperature must be less than the OTP End Temperature and minimum difference is 5℃");
            }

            double minOutput = 0;

            // The minimum output ratio is kept in tenths, like the NTC ratio.
            if (!InputValueValidCheck.CheckTextBoxValueValid(txtG2OTPMinOutput, uartProtocolParameter.G2OTPMinOutputUpperLimit / 10.0f, uartProtocolParameter.G2OTPMinOutputLowerLimit / 10.0f, out minOutput))
            {
                this.selectTextBox(txtG2OTPMinOutput);
                throw new ArgumentException("OTP Dimming Output Ratio Wrong");
            }

            // OTP is always enabled when this group is pushed. No control is read for the flag.
            uartProtocolParameter.G2OTPEnable = 0x01;

            uartProtocolParameter.G2OTPStartTemperature = startTemperature;
            uartProtocolParameter.G2OTPEndTemperature = endTemperature;
            uartProtocolParameter.G2OTPMinOutputRatio = (ushort)(minOutput * 10);

            PushQueue.Enqueue(uartProtocolImplement.WriteG2OTPInfo);
        }

        /// <summary>
        /// g2 linear otp info
        /// </summary>
        /// <param name="PushQueue">PushQueue</param>
        private void PushG2LinearOTPInfo(Queue<Action<UartProtocolParameter>> PushQueue)
        {
            if (!this.txtG2LinearOTPValue.Visible)
            {
                return;
            }

            byte otpValue = 0;

            // The linear OTP value is a single byte, checked against the device's linear OTP
            // limits and stored as entered.
            if (!InputValueValidCheck.CheckTextBoxValueValid(txtG2LinearOTPValue, uartProtocolParameter.G2LinearSetMaxOTPValue, uartProtocolParameter.G2LinearSetMinOTPValue, out otpValue))
            {
                throw new ArgumentException("OTP Value Wrong");
            }

            uartProtocolParameter.G2LinearOTPValue = otpValue;
            PushQueue.Enqueue(uartProtocolImplement.WriteG2LinearOTPValue);
        }

        /// <summary>
        /// g2 ntc information
        /// </summary>
        /// <param name="PushQueue">PushQueue</param>
        private void PushG2NTCInfo(Queue<Action<UartProtocolParameter>> PushQueue)
        {
            // This mirrors the LBR NTC method but has no all-maximum sentinel check. Visibility of
            // all four controls is the only gate.
            if (!(txtG2NTCStart.Visible && txtG2NTCEnd.Visible && txtG2NTCMinOutput.Visible && cmbG2NTC.Visible))
            {
                return;
            }

            double ntcStart = 0;
            double ntcEnd = 0;
            if (!InputValueValidCheck.CheckTextBoxValueValid(txtG2NTCStart, uartProtocolParameter.G2NTCResistancesUpperLimit / 1000.0f, uartProtocolParameter.G2NTCResistancesLowerLimit / 1000.0f, out ntcStart))
            {
                throw new ArgumentException("NTC Start Resistances Wrong");
            }

            if (!InputValueValidCheck.CheckTextBoxValueValid(txtG2NTCEnd, uartProtocolParameter.G2NTCResistancesUpperLimit / 1000.0f, uartProtocolParameter.G2NTCResistancesLowerLimit / 1000.0f, out ntcEnd))
            {
                throw new ArgumentException("NTC End Resistances Wrong");
            }

            // Start must be strictly greater than end. On failure the end box gets the focus
            // before the throw.
            if (ntcStart <= ntcEnd)
            {
                this.selectTextBox(txtG2NTCEnd);
                throw new ArgumentException("NTC End Resistances must be less than the NTC Start Resistances");
            }

            double ntcMinOutput = 0;

            if (!InputValueValidCheck.CheckTextBoxValueValid(txtG2NTCMinOutput, uartProtocolParameter.G2NTCMinOutputUpperLimit / 10.0f, uartProtocolParameter.G2NTCMinOutputLowerLimit / 10.0f, out ntcMinOutput))
            {
                this.selectTextBox(txtG2NTCMinOutput);
                throw new ArgumentException("NTC Dimming Output Ratio Wrong");
            }

            // The enable flag is set only after every value has passed its check, so a failed
            // check leaves all G2 NTC fields unchanged.
            if (cmbG2NTC.Text.Trim() == "Enable")
            {
                uartProtocolParameter.G2NTCEnable = 0x01;
            }
            else
            {
                uartProtocolParameter.G2NTCEnable = 0x00;
            }

            // Resistances are stored multiplied by 1000 and the ratio in tenths, with the casts
            // truncating.
            uartProtocolParameter.G2NTCStartResistances = (uint)(ntcStart * 1000);
            uartProtocolParameter.G2NTCEndResistances = (uint)(ntcEnd * 1000);
            uartProtocolParameter.G2NTCMinOutputRatio = (ushort)(ntcMinOutput * 10);

            PushQueue.Enqueue(uartProtocolImplement.WriteG2NTCInfo);
        }

        /// <summary>
        /// push g2 voltage range
        /// </summary>
        /// <param name="PushQueue">PushQueue</param>
        private void PushG2DimmingVoltageRange(Queue<Action<UartProtocolParameter>> PushQueue)
        {
            // As in the LBR voltage range, any one visible box is enough to validate and push all
            // four.
            if (!(txtG2LightOffVoltage.Visible || txtG2LightOnVoltage.Visible || txtG2DimmingMinimumVoltage.Visible || txtG2DimmingMaximumVoltage.Visible))
            {
                return;
            }

            double lightOffVoltage = 0;
            double lightOnVoltage = 0;
            double dimmingMinimumVoltage = 0;

            double dimmingMaximumVoltage = 0;

            double upper = uartProtocolParameter.G2SetMaxDimmingVoltage / 1000.0f;
            double lower = uartProtocolParameter.G2SetMinDimmingVoltage / 1000.0f;

            if (!InputValueValidCheck.CheckTextBoxValueValid(txtG2LightOffVoltage, upper, lower, out lightOffVoltage) ||
                !InputValueValidCheck.CheckTextBoxValueValid(txtG2LightOnVoltage, upper, lower, out lightOnVoltage) ||
                !InputValueValidCheck.CheckTextBoxValueValid(txtG2DimmingMinimumVoltage, upper, lower, out dimmingMinimumVoltage) ||
                !InputValueValidCheck.CheckTextBoxValueValid(txtG2DimmingMaximumVoltage, upper, lower, out dimmingMaximumVoltage))
            {
                throw new ArgumentException("Dimming Voltage Range " + lower.ToString("0.00") + "V - " + upper.ToString("0.00") + "V");
            }

            // The order is checked in hundredths after truncation, so values in the same hundredth
            // count as equal. For example, 1.004 and 1.006 both become 100 and fail the strict
            // check.
            uint lightOffDimmingVoltage = (uint)(lightOffVoltage * 100);
            uint lightOnDimmingVoltage = (uint)(lightOnVoltage * 100);
            uint dimmingMinimumDimmingVoltage = (uint)(dimmingMinimumVoltage * 100);
            uint dimmingMaximumDimmingVoltage = (uint)(dimmingMaximumVoltage * 100);

            // Each failing link focuses the box for the higher value of that pair before throwing.
            if (lightOffDimmingVoltage >= lightOnDimmingVoltage)
            {
                this.selectTextBox(txtG2LightOnVoltage);
                throw new ArgumentException("Light off voltage must be less than the Light on voltage");
            }
            else if (lightOnDimmingVoltage >= dimmingMinimumDimmingVoltage)
            {
                this.selectTextBox(txtG2DimmingMinimumVoltage);
                throw new ArgumentException("Light on voltage must be less than the Dimming minimum voltage");
            }
            else if (dimmingMinimumDimmingVoltage >= dimmingMaximumDimmingVoltage)
            {
                this.selectTextBox(txtG2DimmingMaximumVoltage);
                throw new ArgumentException("Dimming minimum voltage must be less than the Dimming maximum voltage");
            }

            // The values stored are the thousandths, not the hundredths used for the comparison:
            // 1.234 is stored as 1234.
            uartProtocolParameter.G2LightOffVoltage = (ushort)(lightOffVoltage * 1000);
            uartProtocolParameter.G2LightOnVoltage = (ushort)(lightOnVoltage * 1000);

            uartProtocolParameter.G2DimmingMinimumVoltage = (ushort)(dimmingMinimumVoltage * 1000);

            uartProtocolParameter.G2DimmingMaximumVoltage = (ushort)(dimmingMaximumVoltage * 1000);

            PushQueue.Enqueue(uartProtocolImplement.WriteG2DimmingVoltageRange);
        }

        /// <summary>
        /// push g2 Aux Voltage
        /// </summary>
        /// <param name="PushQueue">PushQueue</param>
        private void PushG2AuxVoltage(Queue<Action<UartProtocolParameter>> PushQueue)
        {
            // Both the combo box and its layout panel must be visible.
            if (!this.cmbG2AuxVoltage.Visible || !this.tlpAuxVoltage.Visible)
            {
                return;
            }

            double auxVoltage = 0;

            // Aux voltage is checked and stored in tenths. For example, 12.0 is stored as 120.
            if (!InputValueValidCheck.CheckComboBoxValueValid(this.cmbG2AuxVoltage, uartProtocolParameter.G2AuxVoltageUpperLimit / 10.0f, uartProtocolParameter.G2AuxVoltageLowerLimit / 10.0f, out auxVoltage))
            {
                throw new ArgumentException("Aux Voltage Wrong");
            }

            uartProtocolParameter.G2AuxVoltage = (ushort)(auxVoltage * 10);

            PushQueue.Enqueue(uartProtocolImplement.WriteG2AuxVoltage);
        }

        /// <summary>
        /// select specified cells
        /// </summary>
        /// <param name="row">row</param>
        /// <param name="cells">cells</param>
        private void SelectConstantLumen(int row, int cells)
        {
            // Every row is deselected first, so only the single target cell ends up selected.
            for (int i = 0; i < dgvG2ConstantLumen.Rows.Count; i++)
            {
                dgvG2ConstantLumen.Rows[i].Selected = false;
            }

            // The row and cells arguments must be valid indexes, or the collection indexers throw
            // ArgumentOutOfRangeException. Setting CurrentCell also moves the grid's current
            // position to that cell.
            dgvG2ConstantLumen.Rows[row].Cells[cells].Selected = true;
            dgvG2ConstantLumen.CurrentCell = dgvG2ConstantLumen.Rows[row].Cells[cells];
        }
        #endregion
        #endregion
    }
}

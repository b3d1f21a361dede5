/*
 * Arranges the G2 view of the panel according to the driver type code in
 * uartProtocolParameter.DriverTypeInfo. ChangeG2PanelShow decides which group boxes occupy which
 * cells of the tlpG2TablePanel grid and which box hosts the OTP rows. UpdateG2AllPanel decides
 * which region update methods run for that code, and each region method switches on the same code
 * again to fill, show, hide or reposition its rows. Both dispatchers throw on a code they do not
 * list. Controls are moved between parents with Controls.Add, so a control shows up only in the
 * last container that added it.
 */
using Model;
using NPOI.SS.Formula.Functions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Windows.Forms;

namespace SolteVio
{
	public partial class VoltageDimmingPanel : DeviceInfoPanelControl
	{
		/// <summary>
		/// Lays out the right-upper block for the current driver type. Codes 0x0F, 0x10 and 0x11
		/// collapse the end-of-life and fade rows and stack the remaining rows upward, one row
		/// pitch apart. Every other code shows the full set of rows and moves the aux voltage row
		/// into the voltage group box.
		/// </summary>
		private void UpdateG2RightUpPanel()
		{
			// Vertical pitch between stacked rows. It is taken from the designer gap between the
			// end-of-life row and the end-of-life time row, so the rows still read their designer
			// positions after they are hidden.
			int locYDiff = 0;
			switch (uartProtocolParameter.DriverTypeInfo)
			{
				case 0x0F:
					{
						UpdateG2OutputChannelEnable();
						grbG2DeviceInfo2.Controls.Add(tlpAuxVoltage);
						tlpG2EndLife.Visible = false;
						tlpG2EndLifeTime.Visible = false;
						tlpG2FadeIn.Visible = false;
						tlpG2FadeInTime.Visible = false;
						tlpG2DimmingFadeTime.Visible = false;
						tlpG2DALIBusPower.Visible = true;
						// Example: end-of-life at Y=20 and end-of-life time at Y=48 give a pitch
						// of 28. The rows then land at 20 (output enable), 48 (DALI bus power), 76
						// (aux voltage) and 104 (print info).
						locYDiff = tlpG2EndLifeTime.Location.Y - tlpG2EndLife.Location.Y;
						// The output enable row takes over the slot of the hidden end-of-life row.
						// Each following row is placed relative to the row above it, so these
						// assignments must stay in this order.
						tlpG2OutputChannelEnable.Location = new System.Drawing.Point(tlpG2EndLife.Location.X, tlpG2EndLife.Location.Y);
						tlpG2DALIBusPower.Location = new System.Drawing.Point(tlpG2OutputChannelEnable.Location.X, tlpG2OutputChannelEnable.Location.Y+locYDiff);
						tlpAuxVoltage.Location = new System.Drawing.Point(tlpG2DALIBusPower.Location.X, tlpG2DALIBusPower.Location.Y + locYDiff);
						tlpG2PrintInfo.Location = new System.Drawing.Point(tlpAuxVoltage.Location.X, tlpAuxVoltage.Location.Y + locYDiff);
						break;
					}
				case 0x10:
				case 0x11:
					{
						UpdateG2OutputChannelEnable();
						tlpG2EndLife.Visible = false;
						tlpG2EndLifeTime.Visible = false;
						tlpG2FadeIn.Visible = false;
						tlpG2FadeInTime.Visible = false;
						tlpG2DimmingFadeTime.Visible = false;
						tlpG2DALIBusPower.Visible = false;
						// Same pitch as for 0x0F. The DALI bus power row stays hidden here, so the
						// rows below shift up by one slot.
						locYDiff = tlpG2EndLifeTime.Location.Y - tlpG2EndLife.Location.Y;
						tlpG2OutputChannelEnable.Location = new System.Drawing.Point(tlpG2EndLife.Location.X, tlpG2EndLife.Location.Y);
						// When G2AuxVoltage equals 0xFFFF, the aux voltage row is neither added
						// nor placed, and print info takes the slot directly below output enable.
						// Otherwise aux voltage sits in that slot and print info one pitch lower.
						if (uartProtocolParameter.G2AuxVoltage != 0xFFFF)
						{
							grbG2DeviceInfo2.Controls.Add(tlpAuxVoltage);
							tlpAuxVoltage.Location = new System.Drawing.Point(tlpG2OutputChannelEnable.Location.X, tlpG2OutputChannelEnable.Location.Y + locYDiff);
							tlpG2PrintInfo.Location = new System.Drawing.Point(tlpAuxVoltage.Location.X, tlpAuxVoltage.Location.Y + locYDiff);
						}
						else
						{
							tlpG2PrintInfo.Location = new System.Drawing.Point(tlpG2OutputChannelEnable.Location.X, tlpG2OutputChannelEnable.Location.Y + locYDiff);
						}
						break;
					}
				default:
					{
						// The end-of-life, fade-in and dimming fade rows are filled only on this
						// path, because the other cases hide them.
						UpdateG2EndLifeInfo();
						UpdateG2FadeInInfo();
						UpdateG2DimmingFadeTime();
						UpdateG2OutputChannelEnable();
						tlpG2EndLife.Visible = true;
						tlpG2EndLifeTime.Visible = true;
						tlpG2FadeIn.Visible = true;
						tlpG2FadeInTime.Visible = true;
						tlpG2DimmingFadeTime.Visible = true;
						tlpG2DALIBusPower.Visible = false;
						locYDiff = tlpG2EndLifeTime.Location.Y - tlpG2EndLife.Location.Y;
						// Output enable goes one pitch below the dimming fade time row and does
						// not overwrite the end-of-life slot, because here every row above it
						// stays visible.
						tlpG2OutputChannelEnable.Location = new System.Drawing.Point(tlpG2DimmingFadeTime.Location.X, tlpG2DimmingFadeTime.Location.Y + locYDiff);
						grbG2VoltageInfo.Controls.Add(tlpAuxVoltage);
						// The pitch is recomputed from the light-on and light-off voltage rows,
						// because aux voltage now lives in the voltage group box and must match
						// that box's spacing. It lands one voltage-row pitch below the maximum
						// dimming voltage row.
						locYDiff = tlpG2LightOnVoltage.Location.Y - tlpG2LightOffVoltage.Location.Y;
						tlpAuxVoltage.Location = new System.Drawing.Point(tlpG2DimmingMaximumVoltage.Location.X, tlpG2DimmingMaximumVoltage.Location.Y + locYDiff);
						break;
					}
			}
		}

		/// <summary>
		/// Handles the left-lower block: the OTP rows are always filled, while the NTC and overload
		/// rows depend on the driver type.
		/// </summary>
		private void UpdateG2LeftDownPanel()
		{
			UpdateG2OTPInfo();
			// Code 0x0D hides all NTC rows and the overload row. Every other code fills the NTC
			// values and shows those rows first.
			if (uartProtocolParameter.DriverTypeInfo == 0x0D)
			{
				tlpG2NTC.Visible = false;
				tlpG2NTCStart.Visible = false;
				tlpG2NTCEnd.Visible = false;
				tlpG2NTCMinOutput.Visible = false;
				tlpOLPValue.Visible = false;
			}
			else
			{
				UpdateG2NTCInfo();
				tlpG2NTC.Visible = true;
				tlpG2NTCStart.Visible = true;
				tlpG2NTCEnd.Visible = true;
				tlpG2NTCMinOutput.Visible = true;
				tlpOLPValue.Visible = true;
			}
			// Overrides the overload row's visibility for the listed codes. A code in neither
			// list, such as 0x03, keeps the visibility set by the if/else above, which is visible
			// for anything but 0x0D.
			switch (uartProtocolParameter.DriverTypeInfo)
			{
				case 0x05:
				case 0x04:
				case 0x02:
				case 0x0D:
					{
						tlpOLPValue.Visible = false;
						break;
					}
				case 0x01:
				case 0x06:
				case 0x07:
				case 0x08:
				case 0x09:
				case 0x0A:
				case 0x0B:
				case 0x0C:
				case 0x0E:
				case 0x0F:
				case 0x10:
				case 0x11:
					{
						tlpOLPValue.Visible = true;
						// The overload value is filled only for codes that show the row.
						UpdateG2OLPValueInfo();
						break;
					}
				default:
					{
						break;
					}
			}
		}

		/// <summary>
		/// Picks what the middle-lower block shows. It is CCT ratio for 0x06 and 0x09, CCT plus
		/// lumen for 0x08 and 0x0F to 0x11, nothing for 0x0C and 0x0E, and constant lumen for every
		/// other code.
		/// </summary>
		private void UpdateG2MiddleDownPanel()
		{
			switch (uartProtocolParameter.DriverTypeInfo)
			{
				case 0x06:
				case 0x09:
					{
						UpdateG2CCTRatioInfo();
						break;
					}
				case 0x0F:
				case 0x10:
				case 0x11:
				case 0x08:
					{
						UpdateG2CCTInfo();
						UpdateG2LumenInfo();
						break;
					}
				case 0x0C:
				case 0x0E:
					{
						break;
					}
				default:
					{
						UpdateG2CostantLumenInfo();
						break;
					}
			}
		}

		/// <summary>
		/// Fills the right-lower voltage block and sets the aux voltage row's visibility. Codes
		/// 0x0F to 0x11 fill aux voltage without touching its visibility, which is instead settled
		/// by the 0xFFFF check in UpdateG2RightUpPanel.
		/// </summary>
		private void UpdateG2RightDownPanel()
		{
			switch (uartProtocolParameter.DriverTypeInfo)
			{
				case 0x01:
				case 0x06:
				case 0x07:
				case 0x08:
				case 0x09:
				case 0x0A:
				case 0x0E:
					{
						UpdateG2DimmingVoltageInfo();
						tlpAuxVoltage.Visible = true;
						UpdateG2AuxVoltageInfo();
						break;
					}
				case 0x0F:
				case 0x10:
				case 0x11:
					{
						UpdateG2AuxVoltageInfo();
						break;
					}
				// Codes 0x03 and 0x0C leave the voltage rows untouched.
				case 0x03:
				case 0x0C:
					{
						break;
					}
				case 0x02:
				case 0x04:
				case 0x05:
				case 0x0B:
				case 0x0D:
					{
						// These codes show the dimming voltages but hide the aux voltage row.
						UpdateG2DimmingVoltageInfo();
						tlpAuxVoltage.Visible = false;
						break;
					}
				default:
					{
						break;
					}
			}
		}

		private void UpdateG2LeftDownDownPanel()
		{

		}

		/// <summary>
		/// Runs the region update methods that apply to the current driver type. The set of regions
		/// matches the group boxes that ChangeG2PanelShow places in the grid. For example, 0x03
		/// updates only the two upper-left regions, and 0x0D skips the right-upper and middle-lower
		/// regions.
		/// </summary>
		private void UpdateG2AllPanel(ProgressForm form)
		{
			switch (uartProtocolParameter.DriverTypeInfo)
			{
				case 0x01:
				case 0x05:
				case 0x07:
				case 0x0A:
				case 0x0B:
					{
						UpdateG2LeftUpPanel();
						UpdateG2MiddleUpPanel();
						UpdateG2RightUpPanel();
						UpdateG2LeftDownPanel();
						UpdateG2MiddleDownPanel();
						UpdateG2RightDownPanel();
						break;
					}
				case 0x02:
				case 0x04:
					{
						UpdateG2LeftUpPanel();
						UpdateG2MiddleUpPanel();
						UpdateG2RightDownPanel();
						break;
					}
				case 0x03:
					{
						UpdateG2LeftUpPanel();
						UpdateG2MiddleUpPanel();
						break;
					}
				case 0x06:
				case 0x09:
					{
						UpdateG2LeftUpPanel();
						UpdateG2MiddleUpPanel();
						UpdateG2RightUpPanel();
						UpdateG2LeftDownPanel();
						UpdateG2MiddleDownPanel();
						UpdateG2RightDownPanel();
						// Codes 0x06, 0x09 and 0x0C also call UpdateG2LeftDownDownPanel; its body
						// is empty.
						UpdateG2LeftDownDownPanel();
						break;
					}
				case 0x0E:
					{
						UpdateG2LeftUpPanel();
						UpdateG2MiddleUpPanel();
						UpdateG2RightUpPanel();
						UpdateG2LeftDownPanel();
						UpdateG2MiddleDownPanel();
						UpdateG2RightDownPanel();
						break;
					}
				case 0x0C:
					{
						UpdateG2LeftUpPanel();
						UpdateG2MiddleUpPanel();
						UpdateG2RightUpPanel();
						UpdateG2LeftDownPanel();
						UpdateG2MiddleDownPanel();
						UpdateG2RightDownPanel();
						UpdateG2LeftDownDownPanel();
						break;
					}
				case 0x08:
					{
						UpdateG2LeftUpPanel();
						UpdateG2MiddleUpPanel();
						UpdateG2RightUpPanel();
						UpdateG2LeftDownPanel();
						UpdateG2MiddleDownPanel();
						UpdateG2RightDownPanel();
						break;
					}
				case 0x0D:
					{
						UpdateG2LeftUpPanel();
						UpdateG2MiddleUpPanel();
						UpdateG2LeftDownPanel();
						UpdateG2RightDownPanel();
						break;
					}
				case 0x10:
				case 0x0F:
				case 0x11:
					{
						UpdateG2LeftUpPanel();
						UpdateG2MiddleUpPanel();
						UpdateG2RightUpPanel();
						UpdateG2LeftDownPanel();
						UpdateG2MiddleDownPanel();
						UpdateG2RightDownPanel();
						break;
					}
				default:
					{
						// For an unknown code, the LED series and driver type codes are shown as
						// two-digit hex on the progress form, if one was passed. The method then
						// throws, so callers must catch the exception to abort loading. The
						// progress form argument is used only on this path.
						if (form != null)
						{
							form.SetProgressText("Led Device ID 0x" + uartProtocolParameter.LedSeries.ToString("X2")
								+ "   Sub Device Id 0x" + uartProtocolParameter.DriverTypeInfo.ToString("X2"));
						}
						throw new System.Exception("");
					}
			}
		}

		/// <summary>
		/// Rebuilds the grid of group boxes for the current driver type. Each case first checks
		/// whether the grid already holds its target set of boxes. Only on a mismatch does it
		/// remove all six boxes and add the target ones at (column, row) with a fresh tab order.
		/// The OTP rows are then parented to the device-info-1 box for 0x03 and 0x04, and to the
		/// temperature protection box for every other listed code.
		/// </summary>
		private void ChangeG2PanelShow()
		{
			switch (uartProtocolParameter.DriverTypeInfo)
			{
				case 0x01:
				case 0x05:
				case 0x07:
				case 0x0A:
				case 0x0B:
					{
						// The grid is rebuilt when any of device info 2, temperature protection or
						// constant lumen is missing, or when the CCT ratio box is present.
						// Removing every box before adding keeps the same box from landing in two
						// cells.
						if (!tlpG2TablePanel.Controls.Contains(grbG2DeviceInfo2) || !tlpG2TablePanel.Controls.Contains(grbG2TemperatureProtectionInfo)
							|| !tlpG2TablePanel.Controls.Contains(grbG2ConstantLumenInfo) || tlpG2TablePanel.Controls.Contains(grbG2CCTRatioLevel))
						{
							tlpG2TablePanel.Controls.Remove(grbG2CCTRatioLevel);
							tlpG2TablePanel.Controls.Remove(grbG2DeviceInfo2);
							tlpG2TablePanel.Controls.Remove(grbG2TemperatureProtectionInfo);
							tlpG2TablePanel.Controls.Remove(grbG2ConstantLumenInfo);
							tlpG2TablePanel.Controls.Remove(grbG2VoltageInfo);
							tlpG2TablePanel.Controls.Remove(grbG2CCTInfo);
							tlpG2TablePanel.Controls.Add(grbG2DeviceInfo2, 0x02, 0x00);
							grbG2DeviceInfo2.TabIndex = 0x01;
							tlpG2TablePanel.Controls.Add(grbG2TemperatureProtectionInfo, 0x00, 0x01);
							grbG2TemperatureProtectionInfo.TabIndex = 0x02;
							tlpG2TablePanel.Controls.Add(grbG2ConstantLumenInfo, 0x01, 0x01);
							grbG2ConstantLumenInfo.TabIndex = 0x03;
							tlpG2TablePanel.Controls.Add(grbG2VoltageInfo, 0x02, 0x01);
							grbG2VoltageInfo.TabIndex = 0x04;
						}
						// These codes use the two-row grid, so the third row is dropped if
						// present.
						RemoveG2TablePanelRow();
						SetOtpControlsToTemperatureInfoPanel();
						break;
					}
				case 0x02:
					{
						// Code 0x02 keeps only the voltage box. It is added at column 2, row 0
						// only when absent, so repeated calls do not add it twice.
						if (tlpG2TablePanel.Controls.Contains(grbG2DeviceInfo2) || tlpG2TablePanel.Controls.Contains(grbG2TemperatureProtectionInfo)
							|| tlpG2TablePanel.Controls.Contains(grbG2ConstantLumenInfo) || tlpG2TablePanel.Controls.Contains(grbG2CCTRatioLevel))
						{
							tlpG2TablePanel.Controls.Remove(grbG2CCTRatioLevel);
							tlpG2TablePanel.Controls.Remove(grbG2DeviceInfo2);
							tlpG2TablePanel.Controls.Remove(grbG2TemperatureProtectionInfo);
							tlpG2TablePanel.Controls.Remove(grbG2ConstantLumenInfo);
							tlpG2TablePanel.Controls.Remove(grbG2VoltageInfo);
							tlpG2TablePanel.Controls.Remove(grbG2CCTInfo);
						}
						RemoveG2TablePanelRow();
						SetOtpControlsToTemperatureInfoPanel();
						if (!tlpG2TablePanel.Controls.Contains(grbG2VoltageInfo))
						{
							tlpG2TablePanel.Controls.Add(grbG2VoltageInfo, 0x02, 0x00);
							grbG2VoltageInfo.Dock = System.Windows.Forms.DockStyle.Fill;
							grbG2VoltageInfo.TabIndex = 0x02;
						}
						break;
					}
				case 0x04:
					{
						if (tlpG2TablePanel.Controls.Contains(grbG2DeviceInfo2) || tlpG2TablePanel.Controls.Contains(grbG2TemperatureProtectionInfo)
							|| tlpG2TablePanel.Controls.Contains(grbG2ConstantLumenInfo) || tlpG2TablePanel.Controls.Contains(grbG2CCTRatioLevel))
						{
							tlpG2TablePanel.Controls.Remove(grbG2CCTRatioLevel);
							tlpG2TablePanel.Controls.Remove(grbG2DeviceInfo2);
							tlpG2TablePanel.Controls.Remove(grbG2TemperatureProtectionInfo);
							tlpG2TablePanel.Controls.Remove(grbG2ConstantLumenInfo);
							tlpG2TablePanel.Controls.Remove(grbG2VoltageInfo);
							tlpG2TablePanel.Controls.Remove(grbG2CCTInfo);
						}
						RemoveG2TablePanelRow();
						// Unlike 0x02, code 0x04 puts the OTP rows in the device-info-1 box,
						// because the temperature protection box is not in the grid.
						SetOtpControlsToDeviceInfo1Panel();
						if (!tlpG2TablePanel.Controls.Contains(grbG2VoltageInfo))
						{
							tlpG2TablePanel.Controls.Add(grbG2VoltageInfo, 0x02, 0x00);
							grbG2VoltageInfo.Dock = System.Windows.Forms.DockStyle.Fill;
							grbG2VoltageInfo.TabIndex = 0x02;
						}
						break;
					}
				case 0x03:
					{
						// Code 0x03 clears all six boxes and adds none back. It does not call
						// RemoveG2TablePanelRow, so the grid's row count is left as it was.
						if (tlpG2TablePanel.Controls.Contains(grbG2DeviceInfo2) || tlpG2TablePanel.Controls.Contains(grbG2TemperatureProtectionInfo)
							|| tlpG2TablePanel.Controls.Contains(grbG2ConstantLumenInfo) || tlpG2TablePanel.Controls.Contains(grbG2VoltageInfo))
						{
							tlpG2TablePanel.Controls.Remove(grbG2CCTRatioLevel);
							tlpG2TablePanel.Controls.Remove(grbG2DeviceInfo2);
							tlpG2TablePanel.Controls.Remove(grbG2TemperatureProtectionInfo);
							tlpG2TablePanel.Controls.Remove(grbG2ConstantLumenInfo);
							tlpG2TablePanel.Controls.Remove(grbG2VoltageInfo);
							tlpG2TablePanel.Controls.Remove(grbG2CCTInfo);
						}
						SetOtpControlsToDeviceInfo1Panel();
						break;
					}
				case 0x06:
				case 0x09:
					{
						// Codes 0x06 and 0x09 put the CCT ratio box in the middle cell of row 1
						// and fill that cell by docking the box.
						if (!tlpG2TablePanel.Controls.Contains(grbG2DeviceInfo2) || !tlpG2TablePanel.Controls.Contains(grbG2TemperatureProtectionInfo)
							|| !tlpG2TablePanel.Controls.Contains(grbG2CCTRatioLevel))
						{
							tlpG2TablePanel.Controls.Remove(grbG2DeviceInfo2);
							tlpG2TablePanel.Controls.Remove(grbG2CCTRatioLevel);
							tlpG2TablePanel.Controls.Remove(grbG2TemperatureProtectionInfo);
							tlpG2TablePanel.Controls.Remove(grbG2ConstantLumenInfo);
							tlpG2TablePanel.Controls.Remove(grbG2VoltageInfo);
							tlpG2TablePanel.Controls.Remove(grbG2CCTInfo);
							tlpG2TablePanel.Controls.Add(grbG2DeviceInfo2, 0x02, 0x00);
							grbG2DeviceInfo2.TabIndex = 0x01;
							tlpG2TablePanel.Controls.Add(grbG2TemperatureProtectionInfo, 0x00, 0x01);
							grbG2TemperatureProtectionInfo.TabIndex = 0x02;
							tlpG2TablePanel.Controls.Add(grbG2CCTRatioLevel, 0x01, 0x01);
							grbG2CCTRatioLevel.TabIndex = 0x03;
							grbG2CCTRatioLevel.Dock = DockStyle.Fill;
							tlpG2TablePanel.Controls.Add(grbG2VoltageInfo, 0x02, 0x01);
							grbG2VoltageInfo.TabIndex = 0x04;
						}
						SetOtpControlsToTemperatureInfoPanel();
						break;
					}
				case 0x0E:
					{
						// Code 0x0E has no middle-lower content, so the voltage box moves into the
						// middle cell of row 1. Its tab index is 3, not 4.
						if (!tlpG2TablePanel.Controls.Contains(grbG2DeviceInfo2) || !tlpG2TablePanel.Controls.Contains(grbG2TemperatureProtectionInfo)
							|| !tlpG2TablePanel.Controls.Contains(grbG2VoltageInfo) || tlpG2TablePanel.Controls.Contains(grbG2ConstantLumenInfo)
							|| tlpG2TablePanel.Controls.Contains(grbG2CCTRatioLevel) || tlpG2TablePanel.Controls.Contains(grbG2CCTInfo))
						{
							tlpG2TablePanel.Controls.Remove(grbG2DeviceInfo2);
							tlpG2TablePanel.Controls.Remove(grbG2CCTRatioLevel);
							tlpG2TablePanel.Controls.Remove(grbG2TemperatureProtectionInfo);
							tlpG2TablePanel.Controls.Remove(grbG2ConstantLumenInfo);
							tlpG2TablePanel.Controls.Remove(grbG2VoltageInfo);
							tlpG2TablePanel.Controls.Remove(grbG2CCTInfo);
							tlpG2TablePanel.Controls.Add(grbG2DeviceInfo2, 0x02, 0x00);
							grbG2DeviceInfo2.TabIndex = 0x01;
							tlpG2TablePanel.Controls.Add(grbG2TemperatureProtectionInfo, 0x00, 0x01);
							grbG2TemperatureProtectionInfo.TabIndex = 0x02;
							tlpG2TablePanel.Controls.Add(grbG2VoltageInfo, 0x01, 0x01);
							grbG2VoltageInfo.TabIndex = 0x03;
						}
						SetOtpControlsToTemperatureInfoPanel();
						break;
					}
				case 0x0C:
					{
						// Code 0x0C wants only device info 2 and temperature protection, and the
						// presence of any other box triggers the rebuild.
						if (!tlpG2TablePanel.Controls.Contains(grbG2DeviceInfo2) || !tlpG2TablePanel.Controls.Contains(grbG2TemperatureProtectionInfo)
							|| tlpG2TablePanel.Controls.Contains(grbG2ConstantLumenInfo) || tlpG2TablePanel.Controls.Contains(grbG2CCTRatioLevel)
							|| tlpG2TablePanel.Controls.Contains(grbG2CCTInfo) || tlpG2TablePanel.Controls.Contains(grbG2VoltageInfo))
						{
							tlpG2TablePanel.Controls.Remove(grbG2DeviceInfo2);
							tlpG2TablePanel.Controls.Remove(grbG2CCTRatioLevel);
							tlpG2TablePanel.Controls.Remove(grbG2TemperatureProtectionInfo);
							tlpG2TablePanel.Controls.Remove(grbG2ConstantLumenInfo);
							tlpG2TablePanel.Controls.Remove(grbG2VoltageInfo);
							tlpG2TablePanel.Controls.Remove(grbG2CCTInfo);
							tlpG2TablePanel.Controls.Add(grbG2DeviceInfo2, 0x02, 0x00);
							grbG2DeviceInfo2.TabIndex = 0x01;
							tlpG2TablePanel.Controls.Add(grbG2TemperatureProtectionInfo, 0x00, 0x01);
							grbG2TemperatureProtectionInfo.TabIndex = 0x02;
						}
						SetOtpControlsToTemperatureInfoPanel();
						break;
					}
				case 0x08:
					{
						if (!tlpG2TablePanel.Controls.Contains(grbG2DeviceInfo2) || !tlpG2TablePanel.Controls.Contains(grbG2TemperatureProtectionInfo)
							|| !tlpG2TablePanel.Controls.Contains(grbG2CCTInfo) || !tlpG2TablePanel.Controls.Contains(grbG2VoltageInfo))
						{
							tlpG2TablePanel.Controls.Remove(grbG2DeviceInfo2);
							tlpG2TablePanel.Controls.Remove(grbG2CCTRatioLevel);
							tlpG2TablePanel.Controls.Remove(grbG2TemperatureProtectionInfo);
							tlpG2TablePanel.Controls.Remove(grbG2ConstantLumenInfo);
							tlpG2TablePanel.Controls.Remove(grbG2VoltageInfo);
							tlpG2TablePanel.Controls.Remove(grbG2CCTInfo);
							tlpG2TablePanel.Controls.Add(grbG2DeviceInfo2, 0x02, 0x00);
							grbG2DeviceInfo2.TabIndex = 0x01;
							tlpG2TablePanel.Controls.Add(grbG2TemperatureProtectionInfo, 0x00, 0x01);
							grbG2TemperatureProtectionInfo.TabIndex = 0x02;
							tlpG2TablePanel.Controls.Add(grbG2CCTInfo, 0x01, 0x01);
							grbG2CCTInfo.TabIndex = 0x03;
							grbG2CCTInfo.Dock = DockStyle.Fill;
							tlpG2TablePanel.Controls.Add(grbG2VoltageInfo, 0x02, 0x01);
							grbG2VoltageInfo.TabIndex = 0x04;
						}
						SetOtpControlsToTemperatureInfoPanel();
						break;
					}
				case 0x0D:
					{
						// Code 0x0D shows no device info 2, so the voltage box takes that
						// top-right cell with tab index 1.
						if (tlpG2TablePanel.Controls.Contains(grbG2DeviceInfo2) || tlpG2TablePanel.Controls.Contains(grbG2ConstantLumenInfo)
							|| tlpG2TablePanel.Controls.Contains(grbG2CCTRatioLevel) || !tlpG2TablePanel.Controls.Contains(grbG2TemperatureProtectionInfo)
							|| !tlpG2TablePanel.Controls.Contains(grbG2VoltageInfo))
						{
							tlpG2TablePanel.Controls.Remove(grbG2CCTRatioLevel);
							tlpG2TablePanel.Controls.Remove(grbG2DeviceInfo2);
							tlpG2TablePanel.Controls.Remove(grbG2TemperatureProtectionInfo);
							tlpG2TablePanel.Controls.Remove(grbG2ConstantLumenInfo);
							tlpG2TablePanel.Controls.Remove(grbG2VoltageInfo);
							tlpG2TablePanel.Controls.Remove(grbG2CCTInfo);
							tlpG2TablePanel.Controls.Add(grbG2VoltageInfo, 0x02, 0x00);
							grbG2VoltageInfo.TabIndex = 0x01;
							tlpG2TablePanel.Controls.Add(grbG2TemperatureProtectionInfo, 0x00, 0x01);
							grbG2TemperatureProtectionInfo.TabIndex = 0x02;
						}
						SetOtpControlsToTemperatureInfoPanel();
						break;
					}
				case 0x10:
				case 0x0F:
				case 0x11:
					{
						// Codes 0x0F to 0x11 rebuild when the voltage box is present, because
						// their aux voltage row is hosted by device info 2 rather than by a
						// voltage box.
						if (!tlpG2TablePanel.Controls.Contains(grbG2DeviceInfo2) || !tlpG2TablePanel.Controls.Contains(grbG2TemperatureProtectionInfo)
							|| !tlpG2TablePanel.Controls.Contains(grbG2CCTInfo) || tlpG2TablePanel.Controls.Contains(grbG2VoltageInfo))
						{
							tlpG2TablePanel.Controls.Remove(grbG2DeviceInfo2);
							tlpG2TablePanel.Controls.Remove(grbG2CCTRatioLevel);
							tlpG2TablePanel.Controls.Remove(grbG2TemperatureProtectionInfo);
							tlpG2TablePanel.Controls.Remove(grbG2ConstantLumenInfo);
							tlpG2TablePanel.Controls.Remove(grbG2VoltageInfo);
							tlpG2TablePanel.Controls.Remove(grbG2CCTInfo);
							tlpG2TablePanel.Controls.Add(grbG2DeviceInfo2, 0x02, 0x00);
							grbG2DeviceInfo2.TabIndex = 0x01;
							tlpG2TablePanel.Controls.Add(grbG2TemperatureProtectionInfo, 0x00, 0x01);
							grbG2TemperatureProtectionInfo.TabIndex = 0x02;
							tlpG2TablePanel.Controls.Add(grbG2CCTInfo, 0x01, 0x01);
							grbG2CCTInfo.TabIndex = 0x03;
							grbG2CCTInfo.Dock = DockStyle.Fill;
						}
						SetOtpControlsToTemperatureInfoPanel();
						break;
					}
				default:
					{
						throw new System.Exception("Invalid Driver Type 0x" + uartProtocolParameter.DriverTypeInfo.ToString("X2"));
					}
			}
		}

		/// <summary>
		/// Shrinks the grid from three rows to two when it does not already have two rows. Example:
		/// with a panel height of 400 and a read-only info box height of 120, the new height is 400
		/// - 120 - 6 = 274. It needs at least three row styles, because it removes the one at index
		/// 2.
		/// </summary>
		private void RemoveG2TablePanelRow()
		{
			if (tlpG2TablePanel.RowCount != 0x02)
			{
				tlpG2TablePanel.Size = new System.Drawing.Size(tlpG2TablePanel.Size.Width,
					tlpG2TablePanel.Size.Height - grbOnlyReadDriverInfo.Height - 6);
				// The channel output box occupies the third row, so it is taken out before that
				// row is removed.
				tlpG2TablePanel.Controls.Remove(grbChannelOutputInfo);
				tlpG2TablePanel.RowStyles.RemoveAt(0x02);
				tlpG2TablePanel.RowCount = 0x02;
			}
		}

		/// <summary>
		/// Grows the grid to three rows when it does not already have three. Row 1 becomes an
		/// absolute row of the read-only info box height plus 6, and a new third row copies that
		/// height. Example: a box height of 120 gives rows of 126, and the panel grows by 126.
		/// RemoveG2TablePanelRow subtracts the same amount, provided the box height has not changed
		/// in between.
		/// </summary>
		private void CreateG2TablePanelRow()
		{
			if (tlpG2TablePanel.RowCount != 0x03)
			{
				tlpG2TablePanel.RowStyles[0x01].SizeType = System.Windows.Forms.SizeType.Absolute;
				tlpG2TablePanel.RowStyles[0x01].Height = grbOnlyReadDriverInfo.Height + 6;
				tlpG2TablePanel.Size = new System.Drawing.Size(tlpG2TablePanel.Width,
					tlpG2TablePanel.Height + grbOnlyReadDriverInfo.Height + 6);
				tlpG2TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute,
					tlpG2TablePanel.RowStyles[0x01].Height));
				tlpG2TablePanel.RowCount = 0x03;
			}
		}

		/// <summary>
		/// Moves the three OTP rows into the device-info-1 box, with tab indices 1 to 3 inside it.
		/// Adding them reparents them away from the temperature protection box.
		/// </summary>
		private void SetOtpControlsToDeviceInfo1Panel()
		{
			grbG2DeviceInfo1.Controls.Add(tlpG2OTPStart);
			grbG2DeviceInfo1.Controls.Add(tlpG2OTPEnd);
			grbG2DeviceInfo1.Controls.Add(tlpG2OTPMinOutput);
			tlpG2OTPStart.TabIndex = 0x01;
			tlpG2OTPEnd.TabIndex = 0x02;
			tlpG2OTPMinOutput.TabIndex = 0x03;
		}

		/// <summary>
		/// Moves the three OTP rows into the temperature protection box with tab indices 14 to 16,
		/// which places them after the box's other controls in tab order.
		/// </summary>
		private void SetOtpControlsToTemperatureInfoPanel()
		{
			grbG2TemperatureProtectionInfo.Controls.Add(tlpG2OTPStart);
			grbG2TemperatureProtectionInfo.Controls.Add(tlpG2OTPEnd);
			grbG2TemperatureProtectionInfo.Controls.Add(tlpG2OTPMinOutput);
			tlpG2OTPStart.TabIndex = 0x0E;
			tlpG2OTPEnd.TabIndex = 0x0F;
			tlpG2OTPMinOutput.TabIndex = 0x10;
		}
	}
}

/*
 * Checks the values typed into the panel's G2, MAC and DMX controls, converts them to the device's
 * stored units, writes them into the shared uartProtocolParameter object and adds the matching
 * uartProtocolImplement write action to a queue passed in by the caller. WriteG2AllParameter and
 * WriteMACAllParameter pick which Push methods run, and in what order, from DriverTypeInfo. Most
 * Push methods skip themselves when their controls are hidden or when the stored value is a marker
 * such as 255 or 65535. A failed check throws, which stops the sequence partway: fields written
 * and actions queued by earlier Push calls stay in place.
 */
using SolteVio.Help;
using Model;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SolteVio
{
	public partial class VoltageDimmingPanel : DeviceInfoPanelControl
	{
		/// <summary>
		/// Reads one row per level from the grid, with column 1 as the ratio and column 2 as the
		/// time, each in tenths (85.5 becomes 855). Grid row i writes array element i, so the grid
		/// must not have more rows than the two arrays have elements.
		/// </summary>
		private void PushG2ConstantLumen(Queue<Action<UartProtocolParameter>> PushQueue)
		{
			// Both the enable combo and the grid must be visible; otherwise nothing is written or
			// queued.
			if (!cmbG2ConstantLumen.Visible || !dgvG2ConstantLumen.Visible)
			{
				return;
			}
			uint ratio = 0u;
			uint time = 0u;
			for (int i = 0; i < dgvG2ConstantLumen.Rows.Count; i++)
			{
				try
				{
					// A null cell converts to 0, and a non-numeric cell throws and is reported
					// below. The cast truncates, so 12.34 gives 123.
					ratio = (uint)(Convert.ToDouble(dgvG2ConstantLumen.Rows[i].Cells[1].Value) * 10.0);
				}
				catch (Exception)
				{
					SelectConstantLumen(i, 1);
					throw new ArgumentException($"Level {i + 1}Constant Lumen Ratio Wrong");
				}
				try
				{
					time = (uint)(Convert.ToDouble(dgvG2ConstantLumen.Rows[i].Cells[2].Value) * 10.0);
				}
				catch (Exception)
				{
					SelectConstantLumen(i, 2);
					throw new ArgumentException($"Level {i + 1} Constant Lumen Time Wrong");
				}
				// The limits are in the same tenths unit as the scaled values.
				if (ratio > uartProtocolParameter.G2ConstantLumenSetRatioUpperLimit || ratio < uartProtocolParameter.G2ConstantLumenSetRatioLowerLimit)
				{
					SelectConstantLumen(i, 1);
					throw new ArgumentException($"Level {i + 1}Constant Lumen Ratio Wrong");
				}
				if (time > uartProtocolParameter.G2ConstantLumenSetTimeUpperLimit || time < uartProtocolParameter.G2ConstantLumenSetTimeLowerLimit)
				{
					SelectConstantLumen(i, 2);
					throw new ArgumentException($"Level {i + 1}Constant Lumen Time Wrong");
				}
				// The narrowing to ushort happens only after the range checks have passed.
				uartProtocolParameter.G2ConstantLumenSetRatio[i] = (ushort)ratio;
				uartProtocolParameter.G2ConstantLumenSetTime[i] = (ushort)time;
			}
			// This loop covers the whole array, not just the grid rows, so elements with no row
			// keep their earlier values and take part in the check. Times must rise strictly. With
			// 10, 20, 20, the loop fails at j=1, selects row index 2 and reports that Level 2 must
			// be less than Level 3.
			if (uartProtocolParameter.G2ConstantLumenSetTime.Length > 1)
			{
				for (int j = 0; j < uartProtocolParameter.G2ConstantLumenSetTime.Length - 1; j++)
				{
					if (uartProtocolParameter.G2ConstantLumenSetTime[j] >= uartProtocolParameter.G2ConstantLumenSetTime[j + 1])
					{
						SelectConstantLumen(j + 1, 2);
						throw new ArgumentException("Level " + (j + 1) + " Constant lumen time must less than Level " + (j + 2) + " Constant lumen time");
					}
				}
			}
			// Ratios only need to be non-decreasing: 900, 900, 950 passes, while 950, 900 fails at
			// k=0.
			if (uartProtocolParameter.G2ConstantLumenSetRatio.Length > 1)
			{
				for (int k = 0; k < uartProtocolParameter.G2ConstantLumenSetRatio.Length - 1; k++)
				{
					if (uartProtocolParameter.G2ConstantLumenSetRatio[k] > uartProtocolParameter.G2ConstantLumenSetRatio[k + 1])
					{
						SelectConstantLumen(k + 1, 1);
						throw new ArgumentException("Level " + (k + 1) + " Constant lumen ratio must less than or equal Level " + (k + 2) + " Constant lumen ratio");
					}
				}
			}
			// The flag is 1 only for the exact text "Enable" after trimming; any other text gives
			// 0.
			if (cmbG2ConstantLumen.Text.Trim() == "Enable")
			{
				uartProtocolParameter.G2ConstantLumenEnable = 1;
			}
			else
			{
				uartProtocolParameter.G2ConstantLumenEnable = 0;
			}
			// Only a method group is queued here; it runs later with a UartProtocolParameter
			// argument.
			PushQueue.Enqueue(uartProtocolImplement.WriteG2ConstantLumenInfo);
		}

		private void PushG2OLPValue(Queue<Action<UartProtocolParameter>> PushQueue)
		{
			if (txtG2OLPValue.Visible)
			{
				double ValueActual = 0.0;
				// The limits are stored in tenths and are divided by 10 to match the typed value.
				// A typed 12.5 is stored as 125.
				if (!InputValueValidCheck.CheckTextBoxValueValid(txtG2OLPValue, uartProtocolParameter.G2OLPValueUpperLimit / 10f, uartProtocolParameter.G2OLPValueLowerLimit / 10f, out ValueActual))
				{
					throw new ArgumentException("OLP Value Wrong");
				}
				uartProtocolParameter.G2OLPValue = (ushort)(ValueActual * 10.0);
				PushQueue.Enqueue(uartProtocolImplement.WriteG2OLPValue);
			}
		}

		private void PushG2DimmingFadeTime(Queue<Action<UartProtocolParameter>> PushQueue)
		{
			// A stored value of 65535 makes the method skip this parameter entirely.
			if (cmbG2DimmingFadeTime.Visible && tlpG2DimmingFadeTime.Visible && uartProtocolParameter.G2DimmingFadeTime != 65535)
			{
				int ValueActual = 0;
				// The device stores the fade time in steps of 5, so the limits are multiplied by 5
				// for the check and the result is divided by 5. A value of 15 becomes 3, and 17
				// also becomes 3 through integer division.
				if (!InputValueValidCheck.CheckComboBoxValueValid(cmbG2DimmingFadeTime, uartProtocolParameter.G2DimmingFadeTimeUpperLimit * 5, uartProtocolParameter.G2DimmingFadeTimeLowerLimit * 5, out ValueActual))
				{
					throw new ArgumentException("Dimming Fade Time Wrong");
				}
				uartProtocolParameter.G2DimmingFadeTime = (ushort)(ValueActual / 5);
				PushQueue.Enqueue(uartProtocolImplement.WriteG2DimmingFadeTime);
			}
		}

		/// <summary>
		/// Finds the selected combo text in the name list and stores the value at the same index.
		/// If nothing matches, G2DimmingCurve keeps its old value and is still queued. If a name
		/// appears twice, the last match wins. A stored 255 skips the method.
		/// </summary>
		private void PushG2DCToDCDimmingCurve(Queue<Action<UartProtocolParameter>> PushQueue)
		{
			if (cmbG2DimmingCurve.Visible && tlpG2DimmingCurve.Visible && uartProtocolParameter.G2DimmingCurve != 255)
			{
				for (int i = 0; i < uartProtocolParameter.G2DCToDCDimmingCurveList.Length; i++)
				{
					if (cmbG2DimmingCurve.Text == uartProtocolParameter.G2DCToDCDimmingCurveList[i])
					{
						uartProtocolParameter.G2DimmingCurve = (ushort)uartProtocolParameter.G2DCToDCDimmingCurveValueList[i];
					}
				}
				PushQueue.Enqueue(uartProtocolImplement.WriteG2DimmingCurve);
			}
		}

		/// <summary>
		/// Writes no field and only queues the customer curve write when "Customer" is selected, so
		/// any curve data must already be in uartProtocolParameter.
		/// </summary>
		private void PushG2CustomerDimmingCurve(Queue<Action<UartProtocolParameter>> PushQueue)
		{
			if (cmbG2DimmingCurve.Visible && tlpG2DimmingCurve.Visible && cmbG2DimmingCurve.Text == "Customer")
			{
				PushQueue.Enqueue(uartProtocolImplement.WriteG2CustomerDimmingCurve);
			}
		}

		private void PushG22CHCCTDimmingCurve(Queue<Action<UartProtocolParameter>> PushQueue)
		{
			if (cmbG2DimmingCurve.Visible && tlpG2DimmingCurve.Visible && uartProtocolParameter.G2DimmingCurve != 255)
			{
				// The loop is bounded by the value list but indexes the name list, so the name
				// list must be at least as long.
				for (int i = 0; i < uartProtocolParameter.G22CHCCTDimmingCurveValueList.Length; i++)
				{
					if (cmbG2DimmingCurve.Text == uartProtocolParameter.G22CHCCTDimmingCurveList[i])
					{
						uartProtocolParameter.G2DimmingCurve = (ushort)uartProtocolParameter.G22CHCCTDimmingCurveValueList[i];
					}
				}
				PushQueue.Enqueue(uartProtocolImplement.WriteG2DimmingCurve);
			}
		}

		private void PushG2Independent2CHDimmingCurve(Queue<Action<UartProtocolParameter>> PushQueue)
		{
			if (cmbG2DimmingCurve.Visible && tlpG2DimmingCurve.Visible && uartProtocolParameter.G2DimmingCurve != 255)
			{
				// Uses the same text-to-value lookup as the method above, with the independent
				// two-channel list pair.
				for (int i = 0; i < uartProtocolParameter.G2Independent2CHCCTDimmingCurveValueList.Length; i++)
				{
					if (cmbG2DimmingCurve.Text == uartProtocolParameter.G2Independent2CHCCTDimmingCurveList[i])
					{
						uartProtocolParameter.G2DimmingCurve = (ushort)uartProtocolParameter.G2Independent2CHCCTDimmingCurveValueList[i];
					}
				}
				PushQueue.Enqueue(uartProtocolImplement.WriteG2DimmingCurve);
			}
		}

		private void PushG2Independent2CHDALIDimmingCurve(Queue<Action<UartProtocolParameter>> PushQueue)
		{
			if (cmbG2DimmingCurve.Visible && tlpG2DimmingCurve.Visible && uartProtocolParameter.G2DimmingCurve != 255)
			{
				// Uses the same text-to-value lookup with the DALI list pair. Driver types 15 to
				// 17 use this method instead of the other curve lookups.
				for (int i = 0; i < uartProtocolParameter.G2Independent2CHCCTDALIDimmingCurveValueList.Length; i++)
				{
					if (cmbG2DimmingCurve.Text == uartProtocolParameter.G2Independent2CHCCTDALIDimmingCurveList[i])
					{
						uartProtocolParameter.G2DimmingCurve = (ushort)uartProtocolParameter.G2Independent2CHCCTDALIDimmingCurveValueList[i];
					}
				}
				PushQueue.Enqueue(uartProtocolImplement.WriteG2DimmingCurve);
			}
		}

		private void PushG2DimmingMode(Queue<Action<UartProtocolParameter>> PushQueue)
		{
			// The mode value is assigned without a cast, unlike the curve values. A stored 255
			// skips the method, and unmatched text leaves the old mode in place.
			if (cmbG2DimmingMode.Visible && uartProtocolParameter.G2DimmingMode != 255)
			{
				for (int i = 0; i < uartProtocolParameter.G2DimmingModeList.Length; i++)
				{
					if (cmbG2DimmingMode.Text == uartProtocolParameter.G2DimmingModeList[i])
					{
						uartProtocolParameter.G2DimmingMode = uartProtocolParameter.G2DimmingModeValueList[i];
					}
				}
				PushQueue.Enqueue(uartProtocolImplement.WriteG2DimmingMode);
			}
		}

		private void PushG2Independent2CHDimmingMode(Queue<Action<UartProtocolParameter>> PushQueue)
		{
			if (cmbG2DimmingMode.Visible && uartProtocolParameter.G2DimmingMode != 255)
			{
				// Uses the same text-to-value lookup with the independent two-channel mode lists.
				for (int i = 0; i < uartProtocolParameter.G2Independent2CHDimmingModeList.Length; i++)
				{
					if (cmbG2DimmingMode.Text == uartProtocolParameter.G2Independent2CHDimmingModeList[i])
					{
						uartProtocolParameter.G2DimmingMode = uartProtocolParameter.G2Independent2CHDimmingModeValueList[i];
					}
				}
				PushQueue.Enqueue(uartProtocolImplement.WriteG2DimmingMode);
			}
		}

		private void PushG2Independent2CHDT6DT8DimmingMode(Queue<Action<UartProtocolParameter>> PushQueue)
		{
			if (cmbG2DimmingMode.Visible && uartProtocolParameter.G2DimmingMode != 255)
			{
				// Uses the DT6/DT8 mode lists. Only driver type 17 calls this variant.
				for (int i = 0; i < uartProtocolParameter.G2Independent2CHDT6DT8DimmingModeList.Length; i++)
				{
					if (cmbG2DimmingMode.Text == uartProtocolParameter.G2Independent2CHDT6DT8DimmingModeList[i])
					{
						uartProtocolParameter.G2DimmingMode = uartProtocolParameter.G2Independent2CHDT6DT8DimmingModeValueList[i];
					}
				}
				PushQueue.Enqueue(uartProtocolImplement.WriteG2DimmingMode);
			}
		}

		private void PushG2LevelCCTRatio(Queue<Action<UartProtocolParameter>> PushQueue)
		{
			// An empty ratio array means the device has no CCT levels, so nothing is checked or
			// queued.
			if (uartProtocolParameter.G2LevelCCTRatio.Length == 0)
			{
				return;
			}
			// Only visible level panels are checked and written; hidden levels keep their stored
			// values. The write is queued even if no panel is visible.
			for (int i = 0; i < g2LevelCCTRatioLayoutPanel.Length; i++)
			{
				if (g2LevelCCTRatioLayoutPanel[i].Visible)
				{
					float ValueActual = 0f;
					// The text box sits at column 1, row 0 of each level's layout panel. The min
					// and max ratios are turned into floats through their string form.
					if (!InputValueValidCheck.CheckTextBoxValueValid((TextBox)g2LevelCCTRatioLayoutPanel[i].GetControlFromPosition(1, 0), float.Parse(uartProtocolParameter.G2MaxCCTRatio.ToString()), float.Parse(uartProtocolParameter.G2MinCCTRatio.ToString()), out ValueActual))
					{
						throw new ArgumentException("Level " + (i + 1) + " CCT Ratio Value Wrong");
					}
					// Stored in tenths, with Convert.ToInt32 rounding to the nearest whole number:
					// 45.5 becomes 455.
					uartProtocolParameter.G2LevelCCTRatio[i] = Convert.ToInt32(ValueActual * 10f);
				}
			}
			PushQueue.Enqueue(uartProtocolImplement.WriteG2LevelCCTRatio);
		}

		private void PushG2IndependentCCTValue(Queue<Action<UartProtocolParameter>> PushQueue)
		{
			// Reuses the G2LevelCCTRatio array to hold Kelvin values. Every panel is checked
			// whether visible or not, and the array needs at least four elements for the reads
			// below.
			if (uartProtocolParameter.G2LevelCCTRatio.Length != 0)
			{
				for (int i = 0; i < g2LevelCCTInfoLayoutPanel.Length; i++)
				{
					int ValueActual = 0;
					if (!InputValueValidCheck.CheckTextBoxValueValid((TextBox)g2LevelCCTInfoLayoutPanel[i].GetControlFromPosition(1, 0), uartProtocolParameter.MaxCCTValue, uartProtocolParameter.MinCCTValue, out ValueActual))
					{
						throw new ArgumentException("CCT range value wrong, The range is " + uartProtocolParameter.MaxCCTValue + "K - " + uartProtocolParameter.MinCCTValue + "K");
					}
					uartProtocolParameter.G2LevelCCTRatio[i] = ValueActual;
				}
				// Elements 0 to 3 are read as physical warmest, physical coolest, logical warmest
				// and logical coolest. With physical 2700/6500 and logical 3000/6000 the checks
				// pass; a logical warmest of 2500 fails the second check.
				int physicalWarmest = uartProtocolParameter.G2LevelCCTRatio[0];
				int physicalCoolest = uartProtocolParameter.G2LevelCCTRatio[1];
				int logicalWarmest = uartProtocolParameter.G2LevelCCTRatio[2];
				int logicalCoolest = uartProtocolParameter.G2LevelCCTRatio[3];
				if (logicalCoolest <= logicalWarmest)
				{
					// These two checks throw a plain Exception rather than ArgumentException.
					throw new Exception("Logiccal Coolest must be greater than Logical Warmest");
				}
				if (logicalCoolest > physicalCoolest || logicalWarmest < physicalWarmest)
				{
					throw new Exception("logical CCT cannot exceed physical CCT");
				}
				PushQueue.Enqueue(uartProtocolImplement.WriteG2LevelCCTRatio);
			}
		}

		/// <summary>
		/// This method checks no visibility, so whenever a driver type calls it, both lumen boxes
		/// must hold valid values or the whole push stops.
		/// </summary>
		private void PushG2LumenInfo(Queue<Action<UartProtocolParameter>> PushQueue)
		{
			ushort ValueActual = 0;
			ushort ValueActual2 = 0;
			if (!InputValueValidCheck.CheckTextBoxValueValid(txtG2WarmLumen, uartProtocolParameter.G2LumenUpperLimit, uartProtocolParameter.G2LumenLowerLimit, out ValueActual))
			{
				throw new ArgumentException("Warm Lumen Wrong");
			}
			if (!InputValueValidCheck.CheckTextBoxValueValid(txtG2CoolLumen, uartProtocolParameter.G2LumenUpperLimit, uartProtocolParameter.G2LumenLowerLimit, out ValueActual2))
			{
				throw new ArgumentException("Cool Lumen Wrong");
			}
			uartProtocolParameter.G2WarmLumenValue = ValueActual;
			uartProtocolParameter.G2CoolLumenValue = ValueActual2;
			// The checkbox maps to 1 when checked and 0 when unchecked.
			if (ckbG2ConstantLUminousFlux.Checked)
			{
				uartProtocolParameter.G2ConstantLuminousFluxFlag = 1;
			}
			else
			{
				uartProtocolParameter.G2ConstantLuminousFluxFlag = 0;
			}
			PushQueue.Enqueue(uartProtocolImplement.WriteG2LumenInfo);
		}

		private void PushG2OutputChannelEnable(Queue<Action<UartProtocolParameter>> PushQueue)
		{
			// A stored 255 or a hidden combo skips the method. Unmatched text keeps the previous
			// value but still queues the write.
			if (cmbG2OutputChannelEnable.Visible && uartProtocolParameter.G2OutputChannelEnable != 255)
			{
				switch (uartProtocolParameter.DriverTypeInfo)
				{
				// Driver types 15, 16 and 17 use the DALI channel list; every other type uses the
				// general list.
				case 15:
				case 16:
				case 17:
				{
					for (int j = 0; j < uartProtocolParameter.G22CHDALIOutputChannelEnableList.Length; j++)
					{
						if (cmbG2OutputChannelEnable.Text == uartProtocolParameter.G22CHDALIOutputChannelEnableList[j])
						{
							uartProtocolParameter.G2OutputChannelEnable = uartProtocolParameter.G22CHDALIOutputChannelEnableValueList[j];
						}
					}
					break;
				}
				default:
				{
					for (int i = 0; i < uartProtocolParameter.G2OutputChannelEnableList.Length; i++)
					{
						if (cmbG2OutputChannelEnable.Text == uartProtocolParameter.G2OutputChannelEnableList[i])
						{
							uartProtocolParameter.G2OutputChannelEnable = uartProtocolParameter.G2OutputChannelEnableValueList[i];
						}
					}
					break;
				}
				}
				PushQueue.Enqueue(uartProtocolImplement.WriteG2OutputChannelEnable);
			}
		}

		/// <summary>
		/// Chooses the Push sequence for the G2 family from DriverTypeInfo. The call order sets the
		/// order of writes in the queue, and any type not listed queues nothing. Each called method
		/// may still skip itself based on control visibility. The first exception stops the
		/// remaining calls.
		/// </summary>
		private void WriteG2AllParameter(Queue<Action<UartProtocolParameter>> pushQueue)
		{
			switch (uartProtocolParameter.DriverTypeInfo)
			{
			case 1:
			case 7:
			case 10:
				PushG2LevelCurrent(pushQueue);
				PushG2MinDimmingRatio(pushQueue);
				PushG2DimmingVoltageRange(pushQueue);
				PushG2EndLife(pushQueue);
				PushG2FadeIn(pushQueue);
				PushG2OTPInfo(pushQueue);
				PushG2NTCInfo(pushQueue);
				PushG2AuxVoltage(pushQueue);
				PushG2ConstantLumen(pushQueue);
				PushG2OLPValue(pushQueue);
				PushG2DimmingFadeTime(pushQueue);
				PushG22CHCCTDimmingCurve(pushQueue);
				PushG2DimmingToOff(pushQueue);
				break;
			case 2:
				PushG2LevelCurrent(pushQueue);
				PushG2MinDimmingRatio(pushQueue);
				PushG2DimmingVoltageRange(pushQueue);
				PushG2LinearOTPInfo(pushQueue);
				PushG2DimmingToOff(pushQueue);
				break;
			case 4:
				// For this type the customer curve is queued before the standard curve lookup.
				PushG2CustomerDimmingCurve(pushQueue);
				PushG2LevelCurrent(pushQueue);
				PushG2DimmingVoltageRange(pushQueue);
				PushG2OTPInfo(pushQueue);
				PushG2DCToDCDimmingCurve(pushQueue);
				PushG2DimmingToOff(pushQueue);
				break;
			case 3:
				PushG2OTPInfo(pushQueue);
				PushG2LevelCurrent(pushQueue);
				break;
			case 5:
				PushG2LevelCurrent(pushQueue);
				PushG2MinDimmingRatio(pushQueue);
				PushG2DimmingVoltageRange(pushQueue);
				PushG2EndLife(pushQueue);
				PushG2FadeIn(pushQueue);
				PushG2OTPInfo(pushQueue);
				PushG2NTCInfo(pushQueue);
				PushG2ConstantLumen(pushQueue);
				PushG2DimmingFadeTime(pushQueue);
				PushG2DimmingToOff(pushQueue);
				break;
			case 11:
				PushG2LevelCurrent(pushQueue);
				PushG2MinDimmingRatio(pushQueue);
				PushG2DimmingVoltageRange(pushQueue);
				PushG2EndLife(pushQueue);
				PushG2FadeIn(pushQueue);
				PushG2OTPInfo(pushQueue);
				PushG2NTCInfo(pushQueue);
				PushG2ConstantLumen(pushQueue);
				PushG2OLPValue(pushQueue);
				PushG2DimmingFadeTime(pushQueue);
				PushG2DimmingToOff(pushQueue);
				break;
			case 6:
			case 9:
				PushG2LevelCurrent(pushQueue);
				PushG2MinDimmingRatio(pushQueue);
				PushG2DimmingVoltageRange(pushQueue);
				PushG2EndLife(pushQueue);
				PushG2FadeIn(pushQueue);
				PushG2OTPInfo(pushQueue);
				PushG2NTCInfo(pushQueue);
				PushG2AuxVoltage(pushQueue);
				PushG2OLPValue(pushQueue);
				PushG2DimmingFadeTime(pushQueue);
				PushG22CHCCTDimmingCurve(pushQueue);
				PushG2DimmingMode(pushQueue);
				PushG2LevelCCTRatio(pushQueue);
				PushG2DimmingToOff(pushQueue);
				break;
			case 14:
				PushG2LevelCurrent(pushQueue);
				PushG2MinDimmingRatio(pushQueue);
				PushG2DimmingVoltageRange(pushQueue);
				PushG2EndLife(pushQueue);
				PushG2FadeIn(pushQueue);
				PushG2OTPInfo(pushQueue);
				PushG2NTCInfo(pushQueue);
				PushG2AuxVoltage(pushQueue);
				PushG2OLPValue(pushQueue);
				PushG2DimmingFadeTime(pushQueue);
				PushG22CHCCTDimmingCurve(pushQueue);
				PushG2DimmingToOff(pushQueue);
				break;
			case 12:
				PushG2LevelCurrent(pushQueue);
				PushG2MinDimmingRatio(pushQueue);
				PushG2EndLife(pushQueue);
				PushG2FadeIn(pushQueue);
				PushG2OTPInfo(pushQueue);
				PushG2NTCInfo(pushQueue);
				PushG2OLPValue(pushQueue);
				PushG2DimmingFadeTime(pushQueue);
				PushG22CHCCTDimmingCurve(pushQueue);
				PushG2DimmingToOff(pushQueue);
				break;
			case 8:
				PushG2LevelCurrent(pushQueue);
				PushG2MinDimmingRatio(pushQueue);
				PushG2DimmingVoltageRange(pushQueue);
				PushG2EndLife(pushQueue);
				PushG2FadeIn(pushQueue);
				PushG2OTPInfo(pushQueue);
				PushG2NTCInfo(pushQueue);
				PushG2AuxVoltage(pushQueue);
				PushG2OLPValue(pushQueue);
				PushG2DimmingFadeTime(pushQueue);
				// Both the curve lookup and the customer curve run here, so choosing "Customer"
				// queues WriteG2DimmingCurve and then WriteG2CustomerDimmingCurve.
				PushG2Independent2CHDimmingCurve(pushQueue);
				PushG2CustomerDimmingCurve(pushQueue);
				PushG2Independent2CHDimmingMode(pushQueue);
				PushG2IndependentCCTValue(pushQueue);
				PushG2LumenInfo(pushQueue);
				PushG2OutputChannelEnable(pushQueue);
				PushG2DimmingToOff(pushQueue);
				break;
			case 13:
				PushG2LevelCurrent(pushQueue);
				PushG2DCToDCDimmingCurve(pushQueue);
				PushG2MinDimmingRatio(pushQueue);
				PushG2CustomerDimmingCurve(pushQueue);
				PushG2DimmingVoltageRange(pushQueue);
				PushG2OTPInfo(pushQueue);
				PushG2DimmingToOff(pushQueue);
				break;
			case 15:
				PushG2LevelCurrent(pushQueue);
				PushG2OTPInfo(pushQueue);
				PushG2NTCInfo(pushQueue);
				PushG2AuxVoltage(pushQueue);
				PushG2OLPValue(pushQueue);
				PushG2Independent2CHDALIDimmingCurve(pushQueue);
				PushG2IndependentCCTValue(pushQueue);
				PushG2LumenInfo(pushQueue);
				PushG2OutputChannelEnable(pushQueue);
				PushG2Independent2CHDimmingMode(pushQueue);
				break;
			// Cases 15 and 16 run the same sequence. Case 17 differs only in its final dimming
			// mode method.
			case 16:
				PushG2LevelCurrent(pushQueue);
				PushG2OTPInfo(pushQueue);
				PushG2NTCInfo(pushQueue);
				PushG2AuxVoltage(pushQueue);
				PushG2OLPValue(pushQueue);
				PushG2Independent2CHDALIDimmingCurve(pushQueue);
				PushG2IndependentCCTValue(pushQueue);
				PushG2LumenInfo(pushQueue);
				PushG2OutputChannelEnable(pushQueue);
				PushG2Independent2CHDimmingMode(pushQueue);
				break;
			case 17:
				PushG2LevelCurrent(pushQueue);
				PushG2OTPInfo(pushQueue);
				PushG2NTCInfo(pushQueue);
				PushG2AuxVoltage(pushQueue);
				PushG2OLPValue(pushQueue);
				PushG2Independent2CHDALIDimmingCurve(pushQueue);
				PushG2IndependentCCTValue(pushQueue);
				PushG2LumenInfo(pushQueue);
				PushG2OutputChannelEnable(pushQueue);
				PushG2Independent2CHDT6DT8DimmingMode(pushQueue);
				break;
			}
		}

		/// <summary>
		/// The start and end temperatures are checked as bytes within the same limits, and the
		/// minimum output is checked in tenths.
		/// </summary>
		private void PushMACOTPInfo(Queue<Action<UartProtocolParameter>> PushQueue)
		{
			if (txtLBROTPStart.Visible && txtLBROTPEnd.Visible && txtLBROTPMinOutput.Visible)
			{
				byte ValueActual = 0;
				byte ValueActual2 = 0;
				double ValueActual3 = 0.0;
				if (!InputValueValidCheck.CheckTextBoxValueValid(txtLBROTPStart, uartProtocolParameter.LBROTPMaxSetTemperature, uartProtocolParameter.LBROTPMinSetTemperature, out ValueActual))
				{
					throw new ArgumentException("OTP Start Temperature Wrong");
				}
				if (!InputValueValidCheck.CheckTextBoxValueValid(txtLBROTPEnd, uartProtocolParameter.LBROTPMaxSetTemperature, uartProtocolParameter.LBROTPMinSetTemperature, out ValueActual2))
				{
					throw new ArgumentException("OTP End Temperature Wrong");
				}
				// The end must be at least 5 degrees above the start. With a start of 80, an end
				// of 85 passes and 84 fails. The byte addition is done as int, so it cannot wrap.
				if (ValueActual + 5 > ValueActual2)
				{
					selectTextBox(txtLBROTPEnd);
					throw new ArgumentException("OTP Start Temperature must be less than the OTP End Temperature and minimum difference is 5℃");
				}
				if (!InputValueValidCheck.CheckTextBoxValueValid(txtLBROTPMinOutput, uartProtocolParameter.LBROTPMinOutputUpperLimit / 10f, uartProtocolParameter.LBROTPMinOutputLowerLimit / 10f, out ValueActual3))
				{
					selectTextBox(txtLBROTPMinOutput);
					throw new ArgumentException("OTP Dimming Output Ratio Wrong");
				}
				// OTP is always enabled when this method runs; the method has no path that writes
				// 0.
				uartProtocolParameter.LBROTPEnable = 1;
				uartProtocolParameter.LBROTPStartTemperature = ValueActual;
				uartProtocolParameter.LBROTPEndTemperature = ValueActual2;
				uartProtocolParameter.LBROTPMinOutputRatio = (ushort)(ValueActual3 * 10.0);
				PushQueue.Enqueue(uartProtocolImplement.WriteMACOTPInfo);
			}
		}

		private void PushMACDimmingVoltageLogic(Queue<Action<UartProtocolParameter>> PushQueue)
		{
			if (tlpMACDimVolLogic.Visible && cmbMACDimmingLogic.Visible)
			{
				// "Negative" maps to 0, and any other text, including an empty one, maps to 1.
				if (cmbMACDimmingLogic.Text == "Negative")
				{
					uartProtocolParameter.MACDimmingVoltageLogic = 0;
				}
				else
				{
					uartProtocolParameter.MACDimmingVoltageLogic = 1;
				}
				PushQueue.Enqueue(uartProtocolImplement.WriteMACDimmingVoltageLogic);
			}
		}

		/// <summary>
		/// Chooses the Push sequence for the MAC family in the same way as WriteG2AllParameter.
		/// Type 4 uses a single-channel current push, and only types 3 and 6 include the OTP step.
		/// </summary>
		private void WriteMACAllParameter(Queue<Action<UartProtocolParameter>> pushQueue)
		{
			switch (uartProtocolParameter.DriverTypeInfo)
			{
			case 1:
			case 2:
			case 7:
				PushLBRLevelCurrent(pushQueue);
				PushLBRDimmingVoltageRange(pushQueue);
				PushLBRMinDimmingRatio(pushQueue);
				PushLBRDimmingToOff(pushQueue);
				break;
			case 4:
				PushWinline1CHCurrent(pushQueue);
				PushLBRDimmingVoltageRange(pushQueue);
				PushLBRMinDimmingRatio(pushQueue);
				PushLBRDimmingToOff(pushQueue);
				break;
			case 8:
				PushLBRLevelCurrent(pushQueue);
				PushLBRDimmingVoltageRange(pushQueue);
				PushLBRMinDimmingRatio(pushQueue);
				PushMACDimmingVoltageLogic(pushQueue);
				PushLBRDimmingToOff(pushQueue);
				break;
			case 5:
			case 10:
				PushLBRLevelCurrent(pushQueue);
				PushLBRLevelCCTRatio(pushQueue);
				PushLBRDimmingVoltageRange(pushQueue);
				PushLBRMinDimmingRatio(pushQueue);
				PushLBRDimmingToOff(pushQueue);
				break;
			case 3:
				PushLBRLevelCurrent(pushQueue);
				PushLBRDimmingVoltageRange(pushQueue);
				PushMACOTPInfo(pushQueue);
				PushLBRMinDimmingRatio(pushQueue);
				PushLBRDimmingToOff(pushQueue);
				break;
			case 6:
				PushLBRLevelCurrent(pushQueue);
				PushLBRDimmingVoltageRange(pushQueue);
				PushMACOTPInfo(pushQueue);
				PushLBRNTCInfo(pushQueue);
				PushLBRMinDimmingRatio(pushQueue);
				PushLBRDimmingToOff(pushQueue);
				break;
			}
		}

		private void PushDMXCurrent(Queue<Action<UartProtocolParameter>> PushQueue)
		{
			// An empty Current array means there is nothing to set. Otherwise only visible channel
			// panels are checked, hidden channels keep their stored currents, and the write is
			// queued either way.
			if (uartProtocolParameter.Current.Length != 0)
			{
				for (int i = 0; i < dmxCurrentPanel.Length; i++)
				{
					if (dmxCurrentPanel[i].Visible)
					{
						int ValueActual = 0;
						if (!InputValueValidCheck.CheckTextBoxValueValid((TextBox)dmxCurrentPanel[i].GetControlFromPosition(1, 0), uartProtocolParameter.MaxSetCurrent, uartProtocolParameter.MinSetCurrent, out ValueActual))
						{
							throw new ArgumentException("CH" + (i + 1) + " Current Value Wrong");
						}
						// Panel index i writes Current[i], so every visible panel needs a matching
						// element.
						uartProtocolParameter.Current[i] = ValueActual;
					}
				}
				PushQueue.Enqueue(uartProtocolImplement.WriteDMXCurrent);
			}
		}

		private void PushDMXSignalLostOutputLevel(Queue<Action<UartProtocolParameter>> PushQueue)
		{
			if (uartProtocolParameter.DmxSignallostOutputLevel.Length == 0)
			{
				return;
			}
			// The first entry in DmxModeList selects the 16-bit range 0 to 65535; any other mode
			// uses the 8-bit range 0 to 255.
			ushort maxLevel = 0;
			int minLevel = 0;
			if (cmbNewDmxAddressMode.Text == uartProtocolParameter.DmxModeList[0])
			{
				maxLevel = ushort.MaxValue;
				minLevel = 0;
			}
			else
			{
				maxLevel = byte.MaxValue;
				minLevel = 0;
			}
			for (int i = 0; i < dmxSignalLostOutputLevelPanel.Length; i++)
			{
				// Whether a channel is skipped depends on dmxCurrentPanel[i] being visible, not on
				// the visibility of its output level panel.
				if (!dmxCurrentPanel[i].Visible)
				{
					continue;
				}
				int ValueActual = 0;
				if (!InputValueValidCheck.CheckTextBoxValueValid((TextBox)dmxSignalLostOutputLevelPanel[i].GetControlFromPosition(1, 0), maxLevel, minLevel, out ValueActual))
				{
					throw new ArgumentException("CH" + (i + 1) + " Address Wrong");
				}
				if (cmbNewDmxAddressMode.Text == uartProtocolParameter.DmxModeList[0])
				{
					uartProtocolParameter.DmxSignallostOutputLevel[i] = (ushort)ValueActual;
				}
				else
				{
					// Scaling an 8-bit value by 257 spreads it over the full 16-bit range: 255
					// becomes 65535, 128 becomes 32896 and 0 stays 0, so the result always fits in
					// a ushort.
					uartProtocolParameter.DmxSignallostOutputLevel[i] = (ushort)(ValueActual * 257);
				}
			}
			PushQueue.Enqueue(uartProtocolImplement.WriteDMXSignalLostOutputLevel);
		}
	}
}

/*
 * Turns values typed or picked on the panel's DMX, switch, A2B and CVCC controls into fields of
 * the shared uartProtocolParameter object, and queues the matching uartProtocolImplement write
 * delegates. Each Push method checks its controls, throws an exception with a readable message on
 * bad input, stores scaled values on the parameter object, and only then enqueues its writer, so
 * the stored values are in place before any queued writer runs with that object. The
 * Write...AllParameter methods call the Push methods in a fixed order, and that order becomes the
 * order of the queued writes. A throw stops the chain, but fields already set and delegates
 * already queued stay as they are.
 */
using Model;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SolteVio
{
    public partial class VoltageDimmingPanel : DeviceInfoPanelControl
    {
        #region 公共子类
        /// <summary>
        /// 写入新的 DMX Address Mapping 值
        /// </summary>
        private void PushNewDMXAddressMappingValue(Queue<Action<UartProtocolParameter>> PushQueue)
        {
            // An empty mapping array means the device has nothing to map, so no write is queued at
            // all.
            if (uartProtocolParameter.DmxAddressMappingValue.Length == 0)
                return;

            // Panel i feeds element i of the array. A hidden panel leaves its element at the old
            // value, but the whole array is still written.
            for (int i = 0; i < dmxDeviceAddressMappingPanel.Length; i++)
            {
                if (dmxDeviceAddressMappingPanel[i].Visible)
                {
                    int Address = 0;

                    // The address must lie between 1 and ChannleNumber and is narrowed to a byte.
                    // For example, with ChannleNumber 4, a value of 5 typed on panel index 2 fails
                    // and throws "CH3 Address Wrong".
                    if (Help.InputValueValidCheck.CheckTextBoxValueValid((TextBox)dmxDeviceAddressMappingPanel[i].GetControlFromPosition(1, 0), uartProtocolParameter.ChannleNumber, 1, out Address))
                        uartProtocolParameter.DmxAddressMappingValue[i] = (byte)Address;
                    else throw new ArgumentException("CH" + (i + 1) + " Address Wrong");
                }
            }
            // One write is queued for the whole array, after every visible panel has been checked.
            PushQueue.Enqueue(new Action<UartProtocolParameter>(uartProtocolImplement.WriteNewDMXAddressMapping));
        }
        /// <summary>
        /// 写入新的 DMX 通道输出信息
        /// </summary>
        private void PushDMXOutputStatus(Queue<Action<UartProtocolParameter>> PushQueue)
        {
            // An empty status array skips the step, so no write is queued.
            if (uartProtocolParameter.DmxOutputStatus.Length == 0)
                return;

            for (int i = 0; i < dmxOutputStatusPanel.Length; i++)
            {
                if (dmxOutputStatusPanel[i].Visible)
                {
                    // Only the exact text "Enable", after trimming, sets 1. Any other text,
                    // including an empty one, sets 0.
                    if (((ComboBox)dmxOutputStatusPanel[i].GetControlFromPosition(1, 0)).Text.Trim() == "Enable")
                        uartProtocolParameter.DmxOutputStatus[i] = 1;
                    else uartProtocolParameter.DmxOutputStatus[i] = 0;
                }
            }
            // The whole status array is written, so hidden panels send their earlier values.
            PushQueue.Enqueue(new Action<UartProtocolParameter>(uartProtocolImplement.WriteNewDMXChannelOutputStatus));
        }
        /// <summary>
        /// 写入新的 DMX Device Lable
        /// </summary>
        private void PushNewDmxDeviceLable(Queue<Action<UartProtocolParameter>> PushQueue)
        {
            string StringValue;
            // This step has no visibility guard, so the label is checked with a limit of 32 and
            // queued on every DMX write.
            if (Help.InputValueValidCheck.CheckStringValid(txtNewDmxDeviceLabel, 32, out StringValue))
                uartProtocolParameter.DmxDeviceLabel = StringValue;
            else
                throw new ArgumentException("DMX Device Lable Length Wrong");
            PushQueue.Enqueue(new Action<UartProtocolParameter>(uartProtocolImplement.WriteNewDmxDeviceLable));
        }
        /// <summary>
        /// 写入新的 DMX OTP Information
        /// </summary>
        private void PushDMXOTPInfo(Queue<Action<UartProtocolParameter>> PushQueue)
        {
            // All three OTP fields must be visible. If any one is hidden, the whole OTP block is
            // skipped.
            if (!txtDMXOTPStart.Visible || !txtDMXOTPEnd.Visible || !txtDMXOTPMinOutput.Visible)
                return;
            byte OTPStartValue = 0;
            byte OTPEndValue = 0;
            // Start and end temperatures are checked against the same DMXOTPMinSetTemperature to
            // DMXOTPMaxSetTemperature range.
            if (!Help.InputValueValidCheck.CheckTextBoxValueValid(txtDMXOTPStart, uartProtocolParameter.DMXOTPMaxSetTemperature, uartProtocolParameter.DMXOTPMinSetTemperature, out OTPStartValue))
                throw new ArgumentException("OTP Start Temperature Wrong");

            if (!Help.InputValueValidCheck.CheckTextBoxValueValid(txtDMXOTPEnd, uartProtocolParameter.DMXOTPMaxSetTemperature, uartProtocolParameter.DMXOTPMinSetTemperature, out OTPEndValue))
                throw new ArgumentException("OTP End Temperature Wrong");

            // The end temperature must be at least 5 above the start. For example, start 80 and
            // end 84 gives 85 > 84 and is rejected, while an end of 85 passes. The byte addition
            // is done in int, so it cannot wrap.
            if (OTPStartValue + 5 > OTPEndValue)
            {
                // The offending box is selected before the throw, so the user lands on the field
                // to correct.
                this.selectTextBox(txtDMXOTPEnd);
                throw new ArgumentException("OTP Start Temperature must be less than the OTP End Temperature and minimum difference is 5℃");
            }
            double MinOutputValue = 0;
            // The ratio limits are held in tenths and divided by 10 to compare with the typed
            // value. For example, an upper limit of 1000 allows up to 100.0.
            if (!Help.InputValueValidCheck.CheckTextBoxValueValid(txtDMXOTPMinOutput, uartProtocolParameter.DMXOTPMinOutputUpperLimit / 10f, uartProtocolParameter.DMXOTPMinOutputLowerLimit / 10f, out MinOutputValue))
            {
                this.selectTextBox(txtDMXOTPMinOutput);
                throw new ArgumentException("OTP Dimming Output Ratio Wrong");
            }
            // Writing OTP values always turns OTP on; this path never sends a disabled state.
            uartProtocolParameter.DMXOTPEnable = 1;
            uartProtocolParameter.DMXOTPStartTemperature = OTPStartValue;
            uartProtocolParameter.DMXOTPEndTemperature = OTPEndValue;
            // Stored in tenths with a truncating cast, so 35.5 becomes 355.
            uartProtocolParameter.DMXOTPMinOutputRatio = (ushort)(MinOutputValue * 10);
            PushQueue.Enqueue(new Action<UartProtocolParameter>(uartProtocolImplement.WriteDMXOTPInfo));
        }
        /// <summary>
        /// 写入新的 DMX 模式
        /// </summary>
        private void PushNewDmxMode(Queue<Action<UartProtocolParameter>> PushQueue)
        {
            // A hidden mode box means this driver has no selectable DMX mode, so nothing is
            // queued.
            if (!cmbNewDmxAddressMode.Visible)
                return;
            // The combo box index is used directly as the mode value, so its items must be listed
            // in the same order as DmxModeList.
            if (cmbNewDmxAddressMode.SelectedIndex < uartProtocolParameter.DmxModeList.Length)
                uartProtocolParameter.DmxMode = (ushort)cmbNewDmxAddressMode.SelectedIndex;
            else
                throw new ArgumentException("DMX Mode Select Wrong");
            PushQueue.Enqueue(new Action<UartProtocolParameter>(uartProtocolImplement.WriteNewDmxMode));
        }
        /// <summary>
        /// 写入新的 DMX Start Address
        /// </summary>
        private void PushNewDmxStartAddress(Queue<Action<UartProtocolParameter>> PushQueue)
        {
            if (!txtNewDMXStartAddress.Visible)
                return;
            ushort StartAddress;
            // A DMX start address is accepted only between 1 and 512.
            if (Help.InputValueValidCheck.CheckTextBoxValueValid(txtNewDMXStartAddress, (ushort)512, (ushort)1, out StartAddress))
                uartProtocolParameter.DmxStartAddress = StartAddress;
            else
                throw new ArgumentException("DMX Start Address Wrong");
            PushQueue.Enqueue(new Action<UartProtocolParameter>(uartProtocolImplement.WriteNewDmxStartAddress));
        }
        /// <summary>
        /// 写入新的 DMX 调光曲线
        /// </summary>
        /// <param name="PushQueue"></param>
        private void PushDMXDimmingCurve(Queue<Action<UartProtocolParameter>> PushQueue)
        {
            if (!cmbDMXDimmingCurve.Visible)
                return;
            // As with the mode, the selected index is stored as the curve code, so list order must
            // match DimmingCurveList.
            if (cmbDMXDimmingCurve.SelectedIndex < uartProtocolParameter.DimmingCurveList.Length)
                uartProtocolParameter.DMXDimmingCurve = (byte)cmbDMXDimmingCurve.SelectedIndex;
            else
                throw new ArgumentException("Dimming Curve Select Wrong");
            PushQueue.Enqueue(new Action<UartProtocolParameter>(uartProtocolImplement.WriteDMXDimmingCurve));
        }
        /// <summary>
        /// 写入客户自定义调光曲线
        /// </summary>
        /// <param name="PushQueue"></param>
        private void PushDMXCustomerDimmingCurve(Queue<Action<UartProtocolParameter>> PushQueue)
        {
            if (!cmbDMXDimmingCurve.Visible)
                return;
            // The custom curve is queued only when "Customer" is chosen and its table is shown. No
            // fields are set here, so the writer sends whatever curve data the parameter object
            // already holds.
            if (cmbDMXDimmingCurve.Text != "Customer" || !tlpDMXDimmingCurve.Visible)
                return;
            PushQueue.Enqueue(new Action<UartProtocolParameter>(uartProtocolImplement.WriteDMXCustomerDimmingCurve));
        }
        /// <summary>
        /// 写入 DMX OLP Value
        /// </summary>
        private void PushDMXOLPValue(Queue<Action<UartProtocolParameter>> PushQueue)
        {
            if (!txtDMXOLPValue.Visible)
                return;
            double OLPValue = 0;
            // The OLP limits are in tenths. The typed value is compared in whole units, then
            // stored ×10 with truncation, so 12.5 becomes 125.
            if (!Help.InputValueValidCheck.CheckTextBoxValueValid(txtDMXOLPValue, uartProtocolParameter.DMXOLPValueUpperLimit / 10f, uartProtocolParameter.DMXOLPValueLowerLimit / 10f, out OLPValue))
                throw new ArgumentException("OLP Value Wrong");
            uartProtocolParameter.DMXOLPValue = (ushort)(OLPValue * 10);
            PushQueue.Enqueue(new Action<UartProtocolParameter>(uartProtocolImplement.WriteDMXOLPValue));
        }
        /// <summary>
        /// 写入 DMX 参数
        /// </summary>
        private void WriteDMXAllParameter(Queue<Action<UartProtocolParameter>> pushQueue)
        {
            // DMX parameters are queued only for DriverTypeInfo 1. The call order below is the
            // order in which the device receives the writes.
            if (uartProtocolParameter.DriverTypeInfo == 1)
            {
                PushDMXCurrent(pushQueue);
                PushNewDMXAddressMappingValue(pushQueue);
                PushDMXDimmingCurve(pushQueue);
                // This runs straight after the curve choice, so a custom curve is queued right
                // after the curve selection that enables it.
                PushDMXCustomerDimmingCurve(pushQueue);
                PushNewDmxMode(pushQueue);
                PushNewDmxStartAddress(pushQueue);
                PushNewDmxDeviceLable(pushQueue);
                PushDMXSignalLostOutputLevel(pushQueue);
                PushDMXOutputStatus(pushQueue);
                PushDMXOTPInfo(pushQueue);
                PushDMXOLPValue(pushQueue);
            }
        }
        /// <summary>
        /// 写入新 Switch Level CCT ratio
        /// </summary>
        /// <param name="PushQueue"></param>
        private void PushSwitchLevelCCTRatio(Queue<Action<UartProtocolParameter>> PushQueue)
        {
            // An empty ratio array means no switch levels, so no write is queued.
            if (uartProtocolParameter.SwitchLevelCCTRatio.Length == 0)
                return;
            for (int i = 0; i < switchLevelCCTRatioLayoutPanel.Length; i++)
            {
                if (switchLevelCCTRatioLayoutPanel[i].Visible)
                {
                    float Ratio = 0;
                    // Both limits are turned into float through their string forms. The typed
                    // ratio is stored ×10 with Convert.ToInt32, which rounds to the nearest value
                    // (ties to even), so 2.5 becomes 25.
                    if (Help.InputValueValidCheck.CheckTextBoxValueValid((TextBox)switchLevelCCTRatioLayoutPanel[i].GetControlFromPosition(1, 0), float.Parse(uartProtocolParameter.SwitchMaxCCTRatio.ToString()), float.Parse(uartProtocolParameter.SwitchMinCCTRatio.ToString()), out Ratio))
                        uartProtocolParameter.SwitchLevelCCTRatio[i] = Convert.ToInt32(Ratio * 10);
                    else
                        throw new ArgumentException("Level " + (i + 1) + " CCT Ratio Value Wrong");
                }
            }
            // The full ratio array is sent, including the values of hidden levels left unchanged.
            PushQueue.Enqueue(new Action<UartProtocolParameter>(uartProtocolImplement.WriteSwitchLevelCCTRatio));
        }
        /// <summary>
        /// 写入Switch Level CCT 参数
        /// </summary>
        private void WriteSwitchAllParameter(Queue<Action<UartProtocolParameter>> pushQueue)
        {
            // Switch level ratios are written for driver types 1 and 2. Every other type queues
            // nothing.
            switch (uartProtocolParameter.DriverTypeInfo)
            {
                case 1:
                case 2:
                {
                    PushSwitchLevelCCTRatio(pushQueue);
                    break;
                }
                default: return;
            }
        }
        /// <summary>
        /// 写入 A2B输出电流
        /// </summary>
        private void PushA2BOutputCurrent(Queue<Action<UartProtocolParameter>> PushQueue)
        {
            int CurrentValue = 0;
            // Any value from 0 to 65535 passes, which fits the ushort field exactly.
            if (!Help.InputValueValidCheck.CheckTextBoxValueValid(txtA2BOutputCurrent, 65535, 0, out CurrentValue))
                throw new Exception("Output current wrong");

            uartProtocolParameter.A2BProgramCurrent = (ushort)CurrentValue;
            PushQueue.Enqueue(new Action<UartProtocolParameter>(uartProtocolImplement.WriteA2BOutputCurrent));
        }
        /// <summary>
        /// 写入 A2B调光曲线
        /// </summary>
        private void PushA2BDimmingCurve(Queue<Action<UartProtocolParameter>> PushQueue)
        {
            // The selected text is matched against the display names, and the code comes from the
            // parallel value list at the same index. If nothing matches, the previous curve code
            // is kept and still written. With duplicate names, the last match wins.
            for (int i = 0; i < uartProtocolParameter.A2BDimmingCurveList.Length; i++)
            {
                if (cmbA2BDimmingCurve.Text == uartProtocolParameter.A2BDimmingCurveList[i])
                    uartProtocolParameter.A2BDimmingCurve = (byte)uartProtocolParameter.A2BDimmingCurveValueList[i];
            }
            PushQueue.Enqueue(new Action<UartProtocolParameter>(uartProtocolImplement.WriteA2BDimmingCurve));
        }
        /// <summary>
        /// 写入 A2B 自定义调光曲线
        /// </summary>
        /// <param name="PushQueue"></param>
        private void PushA2BCustomerDimmingCurve(Queue<Action<UartProtocolParameter>> PushQueue)
        {
            // A hidden curve box skips the custom data check and its write.
            if (!cmbA2BDimmingCurve.Visible)
                return;
            if (cmbA2BDimmingCurve.Text == "Customer")
            {
                // Custom A2B curve data must hold exactly 1024 points, each from 0 to 1000. The
                // first bad point stops the write.
                if (uartProtocolParameter.A2BCustomerDimmingCurveData.Length != 1024)
                    throw new Exception("Customer dimming curve data lenght wrong");
                for (int i = 0; i < uartProtocolParameter.A2BCustomerDimmingCurveData.Length; i++)
                {
                    if (uartProtocolParameter.A2BCustomerDimmingCurveData[i] > 1000)
                        throw new Exception("Customer dimming curve data is out of range, valid range (" + (ushort)0 + "-" + (ushort)1000 + ")");
                }
                PushQueue.Enqueue(new Action<UartProtocolParameter>(uartProtocolImplement.WriteA2BCustomerDimmingCurve));
            }
        }
        /// <summary>
        /// 写入 A2B 调光电压
        /// </summary>
        private void PushA2BDimmingVoltage(Queue<Action<UartProtocolParameter>> PushQueue)
        {
            double LightOffValue = 0;
            double LightOnValue = 0;
            double DimMinValue = 0;
            double DimMaxValue = 0;
            // The settable limits are divided by 1000 to compare with the typed values in volts.
            // For example, 10000 gives a 10.00 V ceiling.
            double MaxValueRange = uartProtocolParameter.A2BSettableMaxDimVoltage / 1000f;
            double MinValueRange = uartProtocolParameter.A2BSettableMinDimVoltage / 1000f;
            // All four voltages share one range. The || short-circuits, so the first failing box
            // throws and the later boxes are not parsed.
            if (!Help.InputValueValidCheck.CheckTextBoxValueValid(txtA2BLightOff, MaxValueRange, MinValueRange, out LightOffValue) ||
                !Help.InputValueValidCheck.CheckTextBoxValueValid(txtA2BLightOn, MaxValueRange, MinValueRange, out LightOnValue) ||
                !Help.InputValueValidCheck.CheckTextBoxValueValid(txtA2BDimmingMinimum, MaxValueRange, MinValueRange, out DimMinValue) ||
                !Help.InputValueValidCheck.CheckTextBoxValueValid(txtA2BDimmingMaximum, MaxValueRange, MinValueRange, out DimMaxValue))
                throw new ArgumentException("Dimming Voltage Range " + MinValueRange.ToString("0.00") + "V - " + MaxValueRange.ToString("0.00") + "V");

            // The four levels must rise strictly: off < on < dimming minimum < dimming maximum.
            // Each failed step selects the box that breaks the order.
            if (LightOffValue >= LightOnValue)
            {
                this.selectTextBox(txtA2BLightOn);
                throw new ArgumentException("Light off voltage must be less than the Light on voltage");
            }

            if (LightOnValue >= DimMinValue)
            {
                this.selectTextBox(txtA2BDimmingMinimum);
                throw new ArgumentException("Light on voltage must be less than the Dimming minimum voltage");
            }

            if (DimMinValue >= DimMaxValue)
            {
                this.selectTextBox(txtA2BDimmingMaximum);
                throw new ArgumentException("Dimming minimum voltage must be less than the Dimming maximum voltage");
            }

            // Stored ×1000 with truncation, so 1.5 V becomes 1500.
            uartProtocolParameter.A2BLightOffVoltage = (ushort)(LightOffValue * 1000);
            uartProtocolParameter.A2BLightOnVoltage = (ushort)(LightOnValue * 1000);
            uartProtocolParameter.A2BDimMinVoltage = (ushort)(DimMinValue * 1000);
            uartProtocolParameter.A2BDimMaxVoltage = (ushort)(DimMaxValue * 1000);
            PushQueue.Enqueue(new Action<UartProtocolParameter>(uartProtocolImplement.WriteA2BDimmingVoltage));
        }
        /// <summary>
        /// 写入 A2B OTP 阈值
        /// </summary>
        private void PushA2BOTPValue(Queue<Action<UartProtocolParameter>> PushQueue)
        {
            int OTPValue = 0;
            // Range limits are cast to int for the check, and the accepted value is narrowed to a
            // byte for storage.
            if (!Help.InputValueValidCheck.CheckTextBoxValueValid(txtA2BOTPValue, (int)uartProtocolParameter.A2BSettableMaxOTPValue, (int)uartProtocolParameter.A2BSettableMinOTPValue, out OTPValue))
                throw new Exception("OTP value wrong");
            uartProtocolParameter.A2BOTPValue = (byte)OTPValue;
            PushQueue.Enqueue(new Action<UartProtocolParameter>(uartProtocolImplement.WriteA2BOTPValue));
        }
        /// <summary>
        /// 写入 A2B系列所有参数
        /// </summary>
        private void WriteA2BSeriesAllParameter(Queue<Action<UartProtocolParameter>> pushQueue)
        {
            // No driver type or visibility guard applies here. Current, curve, voltage and OTP are
            // always checked and queued, so every A2B box needs valid input before anything after
            // it is queued.
            PushA2BOutputCurrent(pushQueue);
            PushA2BDimmingCurve(pushQueue);
            PushA2BCustomerDimmingCurve(pushQueue);
            PushA2BDimmingVoltage(pushQueue);
            PushA2BOTPValue(pushQueue);
        }
        /// <summary>
        /// 写入 CVCC 工作模式
        /// </summary>
        /// <param name="PushQueue"></param>
        private void PushCVCCWorkMode(Queue<Action<UartProtocolParameter>> PushQueue)
        {
            if (cmbCVCCMode.Visible)
            {
                // A stored mode of 0xFF skips the write, so the combo box choice is not applied.
                if (uartProtocolParameter.CVCCWorkMode == 0xFF)
                    return;
                // Maps the display text to its code through the parallel value list. Without a
                // match, the old mode is kept and still written.
                for (int i = 0; i < uartProtocolParameter.CVCCWorkModeList.Length; i++)
                {
                    if (cmbCVCCMode.Text == uartProtocolParameter.CVCCWorkModeList[i])
                    {
                        uartProtocolParameter.CVCCWorkMode = uartProtocolParameter.CVCCWorkModeValueList[i];
                    }
                }
                PushQueue.Enqueue(new Action<UartProtocolParameter>(uartProtocolImplement.WriteCVCCWorkMode));
            }
        }
        /// <summary>
        /// 写入 CVCC 调光曲线
        /// </summary>
        private void PushCVCCDimmingCurve(Queue<Action<UartProtocolParameter>> PushQueue)
        {
            // The step needs both the box and its row to be visible, and is skipped when the
            // stored curve is 0xFF.
            if (!cmbCVCCDimmingCurve.Visible || !tlpCVCCDimmingCurve.Visible)
                return;
            if (uartProtocolParameter.CVCCDimmingCurve == 0xFF)
                return;
            // Works like the work mode lookup: same-index value list, and the last match wins.
            for (int i = 0; i < uartProtocolParameter.CVCCDimmingCurveList.Length; i++)
            {
                if (cmbCVCCDimmingCurve.Text == uartProtocolParameter.CVCCDimmingCurveList[i])
                    uartProtocolParameter.CVCCDimmingCurve = (byte)uartProtocolParameter.CVCCDimmingCurveValueList[i];
            }
            PushQueue.Enqueue(new Action<UartProtocolParameter>(uartProtocolImplement.WriteCVCCDimmingCurve));
        }
        /// <summary>
        /// 写入 CVCC 关电调光
        /// </summary>
        private void PushCVCCDimmingToOff(Queue<Action<UartProtocolParameter>> PushQueue)
        {
            if (!cmbCVCCDimmingToOff.Visible)
                return;
            // Only a trimmed "Enable" gives 1; anything else writes 0.
            if (cmbCVCCDimmingToOff.Text.Trim() == "Enable")
                uartProtocolParameter.CVCCDimmingToOff = 1;
            else
                uartProtocolParameter.CVCCDimmingToOff = 0;
            PushQueue.Enqueue(new Action<UartProtocolParameter>(uartProtocolImplement.WriteCVCCDimmingToOff));
        }
        /// <summary>
        /// 写入 CVCC 输出电流
        /// </summary>
        /// <param name="PushQueue"></param>
        private void PushCVCCCCOutputCurrent(Queue<Action<UartProtocolParameter>> PushQueue)
        {
            // An empty current array skips the step.
            if (uartProtocolParameter.CVCCCCOutputCurrent.Length == 0)
                return;
            // Every element receives the value parsed from the same txtCVCCOoutputCurrent box,
            // checked between MinSetCurrent and MaxSetCurrent.
            for (int i = 0; i < uartProtocolParameter.CVCCCCOutputCurrent.Length; i++)
            {
                int CurrentValue = 0;
                if (Help.InputValueValidCheck.CheckTextBoxValueValid(txtCVCCOoutputCurrent, uartProtocolParameter.MaxSetCurrent, uartProtocolParameter.MinSetCurrent, out CurrentValue))
                    uartProtocolParameter.CVCCCCOutputCurrent[i] = CurrentValue;
                else
                    throw new ArgumentException("Current Value Wrong");
            }
            PushQueue.Enqueue(new Action<UartProtocolParameter>(uartProtocolImplement.WriteCVCCOutputCurrent));
        }
        /// <summary>
        /// 写入 CVCC 输出电压
        /// </summary>
        private void PushCVCCCVOutputVoltage(Queue<Action<UartProtocolParameter>> PushQueue)
        {
            // Both the voltage box and its row must be visible.
            if (!cmbCVCCCVOutputVoltage.Visible || !tlpCVCCCVOutputVoltage.Visible)
                return;
            double Voltage = 0;
            // The voltage comes from an editable combo box. The limits are in tenths and the value
            // is stored ×10 with truncation, so 24.0 V becomes 240.
            if (!Help.InputValueValidCheck.CheckComboBoxValueValid(cmbCVCCCVOutputVoltage, uartProtocolParameter.CVCCCVOutputVoltageUpperLimit / 10f, uartProtocolParameter.CVCCCVOutputVoltageLowerLimit / 10f, out Voltage))
                throw new ArgumentException("CV Output Voltage Wrong");
            uartProtocolParameter.CVCCCVOutputVoltage = (ushort)(Voltage * 10);
            PushQueue.Enqueue(new Action<UartProtocolParameter>(uartProtocolImplement.WriteCVCCCVOutputVoltage));
        }
        /// <summary>
        /// 写入 CVCC OTP Information
        /// </summary>
        private void PushCVCCOTPInfo(Queue<Action<UartProtocolParameter>> PushQueue)
        {
            // The same rules as the DMX OTP block apply, with the CVCC limits and fields: all
            // three boxes visible, end at least 5 above start, ratio in tenths.
            if (!txtCVCCOTPStart.Visible || !txtCVCCOTPEnd.Visible || !txtCVCCOTPMinOutput.Visible)
                return;
            byte OTPStartValue = 0;
            byte OTPEndValue = 0;
            if (!Help.InputValueValidCheck.CheckTextBoxValueValid(txtCVCCOTPStart, uartProtocolParameter.CVCCOTPMaxSetTemperature, uartProtocolParameter.CVCCOTPMinSetTemperature, out OTPStartValue))
                throw new ArgumentException("OTP Start Temperature Wrong");

            if (!Help.InputValueValidCheck.CheckTextBoxValueValid(txtCVCCOTPEnd, uartProtocolParameter.CVCCOTPMaxSetTemperature, uartProtocolParameter.CVCCOTPMinSetTemperature, out OTPEndValue))
                throw new ArgumentException("OTP End Temperature Wrong");

            if (OTPStartValue + 5 > OTPEndValue)
            {
                this.selectTextBox(txtCVCCOTPEnd);
                throw new ArgumentException("OTP Start Temperature must be less than the OTP End Temperature and minimum difference is 5℃");
            }
            double MinOutputValue = 0;
            if (!Help.InputValueValidCheck.CheckTextBoxValueValid(txtCVCCOTPMinOutput, uartProtocolParameter.CVCCOTPMinOutputUpperLimit / 10f, uartProtocolParameter.CVCCOTPMinOutputLowerLimit / 10f, out MinOutputValue))
            {
                this.selectTextBox(txtCVCCOTPMinOutput);
                throw new ArgumentException("OTP Dimming Output Ratio Wrong");
            }
            // OTP is forced on whenever these values are queued.
            uartProtocolParameter.CVCCOTPEnable = 1;
            uartProtocolParameter.CVCCOTPStartTemperature = OTPStartValue;
            uartProtocolParameter.CVCCOTPEndTemperature = OTPEndValue;
            uartProtocolParameter.CVCCOTPMinOutputRatio = (ushort)(MinOutputValue * 10);
            PushQueue.Enqueue(new Action<UartProtocolParameter>(uartProtocolImplement.WriteCVCCOTPInfo));
        }
        /// <summary>
        /// 写入 CVCC 调光电压范围
        /// </summary>
        private void PushCVCCDimmingVoltageRange(Queue<Action<UartProtocolParameter>> PushQueue)
        {
            // Skipped only when all four boxes are hidden. If any one is shown, all four are
            // parsed and must be valid.
            if (!txtCVCCLightOffVoltage.Visible && !txtCVCCLightOnVoltage.Visible && !txtCVCCDimmingMinimumVoltage.Visible && !txtCVCCDimmingMaximumVoltage.Visible)
                return;
            double CVCCLightOffValue = 0;
            double CVCCLightOnValue = 0;
            double CVCCDimmingMinValue = 0;
            double CVCCDimmingMaxValue = 0;
            double MaxValueRange = uartProtocolParameter.CVCCSetMaxDimmingVoltage / 1000f;
            double MinValueRange = uartProtocolParameter.CVCCSetMinDimmingVoltage / 1000f;
            if (!Help.InputValueValidCheck.CheckTextBoxValueValid(txtCVCCLightOffVoltage, MaxValueRange, MinValueRange, out CVCCLightOffValue) ||
                !Help.InputValueValidCheck.CheckTextBoxValueValid(txtCVCCLightOnVoltage, MaxValueRange, MinValueRange, out CVCCLightOnValue) ||
                !Help.InputValueValidCheck.CheckTextBoxValueValid(txtCVCCDimmingMinimumVoltage, MaxValueRange, MinValueRange, out CVCCDimmingMinValue) ||
                !Help.InputValueValidCheck.CheckTextBoxValueValid(txtCVCCDimmingMaximumVoltage, MaxValueRange, MinValueRange, out CVCCDimmingMaxValue))
                throw new ArgumentException("Dimming Voltage Range " + MinValueRange.ToString("0.00") + "V - " + MaxValueRange.ToString("0.00") + "V");

            // The order checks compare hundredths after truncation. For example, 1.004 V and 1.008
            // V both become 100 and count as equal, so the pair is rejected.
            UInt32 MinVoltageValue = (UInt32)(CVCCLightOffValue * 100);
            UInt32 MaxVoltageValue = (UInt32)(CVCCLightOnValue * 100);
            UInt32 DimMinVoltage = (UInt32)(CVCCDimmingMinValue * 100);
            UInt32 DimMaxVoltage = (UInt32)(CVCCDimmingMaxValue * 100);
            if (MinVoltageValue >= MaxVoltageValue)
            {
                this.selectTextBox(txtCVCCLightOnVoltage);
                throw new ArgumentException("Light off voltage must be less than the Light on voltage");
            }

            if (MaxVoltageValue >= DimMinVoltage)
            {
                this.selectTextBox(txtCVCCDimmingMinimumVoltage);
                throw new ArgumentException("Light on voltage must be less than the Dimming minimum voltage");
            }

            if (DimMinVoltage >= DimMaxVoltage)
            {
                this.selectTextBox(txtCVCCDimmingMaximumVoltage);
                throw new ArgumentException("Dimming minimum voltage must be less than the Dimming maximum voltage");
            }

            // The stored values use a separate ×1000 scale from the full doubles, so 0.5 V becomes
            // 500.
            uartProtocolParameter.CVCCLightOffVoltage = (ushort)(CVCCLightOffValue * 1000);
            uartProtocolParameter.CVCCLightOnVoltage = (ushort)(CVCCLightOnValue * 1000);
            uartProtocolParameter.CVCCDimmingMinimumVoltage = (ushort)(CVCCDimmingMinValue * 1000);
            uartProtocolParameter.CVCCDimmingMaximumVoltage = (ushort)(CVCCDimmingMaxValue * 1000);
            PushQueue.Enqueue(new Action<UartProtocolParameter>(uartProtocolImplement.WriteCVCCDimmingVoltageRange));
        }
        /// <summary>
        /// 写入 CVCC 系列所有参数
        /// </summary>
        private void WriteCVCCSeriesAllParameter(Queue<Action<UartProtocolParameter>> pushQueue)
        {
            // The CVCC writes are queued in this order, with work mode first and dimming-to-off
            // last.
            PushCVCCWorkMode(pushQueue);
            PushCVCCDimmingCurve(pushQueue);
            PushCVCCCCOutputCurrent(pushQueue);
            PushCVCCCVOutputVoltage(pushQueue);
            PushCVCCOTPInfo(pushQueue);
            PushCVCCDimmingVoltageRange(pushQueue);
            PushCVCCDimmingToOff(pushQueue);
        }
        /// <summary>
        /// 检查自定义数值是否OK
        /// </summary>
        /// <returns></returns>
        private bool CheckCustomerDimmingData()
        {
            // Only Curve1 of the first curve entry is read. It either throws above 10000 or
            // returns true, so callers never see false.
            if (Convert.ToInt32(uartProtocolParameter.CustomerDimmingCurve[0].Curve1) > 10000 || Convert.ToInt32(uartProtocolParameter.CustomerDimmingCurve[0].Curve1) > 10000 ||
                Convert.ToInt32(uartProtocolParameter.CustomerDimmingCurve[0].Curve1) > 10000 || Convert.ToInt32(uartProtocolParameter.CustomerDimmingCurve[0].Curve1) > 10000)
                throw new ArgumentException("Customer curve data out of range (0 - 10000)");
            return true;
        }
        /// <summary>
        /// 打印信息：嵌入Print Part Number菜单
        /// </summary>
        /// <param name="parameter"></param>
        private void PrintProductInfo(UartProtocolParameter parameter)
        {
            // Printing happens when at least one of the seven parameter sections has its print row
            // visible, its print box ticked and its tab page currently inside tbcAllParamerer.
            if ((tlpPrintPartNumber.Visible && ckbEnablePrint.Checked && tbpParameter.Parent == tbcAllParamerer) ||
                (tlpLBRPrintPartNumber.Visible && ckbLBREnablePrint.Checked && tbpLbrParameter.Parent == tbcAllParamerer) ||
                (tlpG2PrintInfo.Visible && ckbG2PrintEnable.Checked && tbpG2Parameter.Parent == tbcAllParamerer) ||
                (tlpEVVANEXPrintPartNumber.Visible && ckbEVVANEXEnablePrint.Checked && tbpEVVANEXParameter.Parent == tbcAllParamerer) ||
                (tlpDmxPrintPartNumber.Visible && ckbDMXEnablePrint.Checked && tbpDMXParameter.Parent == tbcAllParamerer) ||
                (tlpA2BPrintPartNumber.Visible && ckbA2BEnablePrint.Checked && tbpA2BParameter.Parent == tbcAllParamerer) ||
                (tlpCVCCPrintInfo.Visible && ckbCVCCPrintEnable.Checked && tbpCVCCParameter.Parent == tbcAllParamerer))
            {
                // A new printer helper is created for each call and prints the given parameter
                // object using the driver name printerDriverName.
                Help.PrintProductInfo printProductInfo = new Help.PrintProductInfo();
                printProductInfo.PrintProductCofigInfo(printerDriverName, parameter);

            }
        }
        #endregion 公共子类
    }
}

/*
 * Writes the panel's parameters back to a connected LED driver and refreshes the panel's tab pages
 * and fields from the read parameters. SaveAllParameter and LoopSaveAllParameter check that
 * parameters exist and that the connected driver matches them. SaveDeviceParameter then fills a
 * queue of write actions chosen by LedSeries. That queue goes with uartProtocolParameter to
 * WriteAllParameter on a background delegate while a modal ProgressForm blocks the UI.
 * SaveAllParameterCallback then closes the form, reports PASS or FAIL, re-enables buttons and
 * clears the communication lock. ChangeTablePanelShow attaches one parameter tab page and detaches
 * the others, and the Update* helpers copy values from uartProtocolParameter into controls.
 */
using SolteVio.Help;
using Microsoft.SqlServer.Server;
using Model;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Runtime.Remoting.Messaging;
using System.Security.Cryptography;
using System.Windows.Forms;


namespace SolteVio
{
    public partial class VoltageDimmingPanel :DeviceInfoPanelControl
    {
        /// <summary>
        /// Appends write actions to pushQueue for the series in uartProtocolParameter.LedSeries,
        /// and the order of the Push calls in a branch is the order the actions sit in the queue.
        /// Returns false when no parameters are held, or when a Push call throws; the message then
        /// appears in a box and in red status. A series that matches no branch leaves the queue
        /// untouched and still returns true, so callers test pushQueue.Count to learn that nothing
        /// was queued.
        /// </summary>
        public bool SaveDeviceParameter(Queue<Action<UartProtocolParameter>> pushQueue)
        {
            // No message is shown here; both callers reject a null uartProtocolParameter before
            // they get this far.
            if (uartProtocolParameter == null) { return false; };
            try
            {
                // Series 0x01 adds dimming mode only on two-channel drivers and the DMX entries
                // only on four-channel drivers. Any other channel count gets just the four common
                // entries plus the custom curve.
                if (uartProtocolParameter.LedSeries == 0x01)
                {
                    PushOTPValue(pushQueue);
                    PushSettingCurrent(pushQueue);
                    PushLoadVoltage(pushQueue);
                    PushDimmingCurve(pushQueue);
                    if (uartProtocolParameter.ChannleNumber == 0x02)
                    {
                        PushDimmingMode(pushQueue);
                    }
                    if (uartProtocolParameter.ChannleNumber == 0x04)
                    {
                        PushDmxStartAddress(pushQueue);
                        PushDmxMode(pushQueue);
                        PushDmxDeviceLable(pushQueue);
                    }
                    // The custom curve table is queued only when curve code 3 is selected, the
                    // list holds exactly 500 points and CheckCustomerDimmingData accepts it. A
                    // null list or a 499-point list is skipped silently, with no error and a true
                    // return.
                    if (uartProtocolParameter.DimmingCurve == 0x3)
                    {
                        if (uartProtocolParameter.CustomerDimmingCurve != null && uartProtocolParameter.CustomerDimmingCurve.Count == 500)
                        {
                            if (CheckCustomerDimmingData())//曲线2代符合精确单调性及实际测试单调性两点以上才可以下发表格
                            {
                                pushQueue.Enqueue(uartProtocolImplement.WriteCustomerDimmingCurve);
                            }
                        }
                    }
                }
                else if (uartProtocolParameter.LedSeries == 0x03 || uartProtocolParameter.LedSeries == 0x06)
                {
                    // Series 0x03 and 0x06 always write dimming mode, whatever the channel count.
                    PushOTPValue(pushQueue);
                    PushSettingCurrent(pushQueue);
                    PushLoadVoltage(pushQueue);
                    PushDimmingCurve(pushQueue);
                    PushDimmingMode(pushQueue);
                    if (uartProtocolParameter.DimmingCurve == 0x3)
                    {
                        if (uartProtocolParameter.CustomerDimmingCurve != null && uartProtocolParameter.CustomerDimmingCurve.Count == 500)
                        {
                            if (CheckCustomerDimmingData())//曲线2代符合精确单调性及实际测试单调性两点以上才可以下发表格
                            {
                                pushQueue.Enqueue(uartProtocolImplement.WriteCustomerDimmingCurve);
                            }
                        }
                    }
                    // The minimum dimming ratio is queued after the custom curve and only from
                    // firmware 6 on, the same threshold UpdateMinDimmingRatio uses to show that
                    // field.
                    if (uartProtocolParameter.FirmwareVersion >= 6)
                    {
                        PushMinDimmingRation(pushQueue);
                    }
                }
                else if (uartProtocolParameter.LedSeries == 0x04 || uartProtocolParameter.LedSeries == 0x07)
                {
                    PushOTPValue(pushQueue);
                    PushSettingCurrent(pushQueue);
                    PushLoadVoltage(pushQueue);
                    PushDimmingCurve(pushQueue);
                    PushDmxStartAddress(pushQueue);
                    PushDmxMode(pushQueue);
                    PushDmxDeviceLable(pushQueue);
                    // From firmware 17 these series also write power-on level, address mapping and
                    // channel output status. Series 0x08 below writes them with no firmware check.
                    if(uartProtocolParameter.FirmwareVersion>=17)
                    {
                        PushDmxPowerOnLevel(pushQueue);
                        PushDmxAddressMapping(pushQueue);
                        PushChannelOutputStatus(pushQueue);
                    }

                    if (uartProtocolParameter.DimmingCurve == 0x3)
                    {
                        if (uartProtocolParameter.CustomerDimmingCurve != null && uartProtocolParameter.CustomerDimmingCurve.Count == 500)
                        {
                            if (CheckCustomerDimmingData())//曲线2代符合精确单调性及实际测试单调性两点以上才可以下发表格
                            {
                                pushQueue.Enqueue(uartProtocolImplement.WriteCustomerDimmingCurve);
                            }
                        }
                    }

                }
                else if (uartProtocolParameter.LedSeries == 0x08)
                {
                    PushOTPValue(pushQueue);
                    PushSettingCurrent(pushQueue);
                    PushLoadVoltage(pushQueue);
                    PushDimmingCurve(pushQueue);
                    PushDmxStartAddress(pushQueue);
                    PushDmxMode(pushQueue);
                    PushDmxDeviceLable(pushQueue);
                    PushDmxPowerOnLevel(pushQueue);
                    PushDmxAddressMapping(pushQueue);
                    PushChannelOutputStatus(pushQueue);
                    // Only series 0x08 queues the DMX OVP value.
                    PushDmxOVPValue(pushQueue);
                    if (uartProtocolParameter.DimmingCurve == 0x3)
                    {
                        if (uartProtocolParameter.CustomerDimmingCurve != null && uartProtocolParameter.CustomerDimmingCurve.Count == 500)
                        {
                            if (CheckCustomerDimmingData())//曲线2代符合精确单调性及实际测试单调性两点以上才可以下发表格
                            {
                                pushQueue.Enqueue(uartProtocolImplement.WriteCustomerDimmingCurve);
                            }
                        }
                    }
                }
                else if (uartProtocolParameter.LedSeries == 16)
                {
                    // From here the branches use the LBR, BLX or Winline helpers instead of the
                    // OTP, current and load-voltage set, and none of them queue the 500-point
                    // custom curve table.
                    PushLBRLevelCurrent(pushQueue);
                    PushLBRLevelCCTRatio(pushQueue);
                    PushLBRMinDimmingRatio(pushQueue);
                    PushLBRDimmingToOff(pushQueue);
                    PushLBROutputChannelEnable(pushQueue);
                    PushLBROTPValue(pushQueue);
                    PushLBRCCTFrequency(pushQueue);
                    PushLBRDimmingVoltageRange(pushQueue);
                    PushLBRDimmingMode(pushQueue);
                    
                }
                else if (uartProtocolParameter.LedSeries == 21)
                {
                    // Series 21 writes only current, CCT ratio and dimming-to-off.
                    PushLBRLevelCurrent(pushQueue);
                    PushLBRLevelCCTRatio(pushQueue);
                    PushLBRDimmingToOff(pushQueue);
                }
                else if (uartProtocolParameter.LedSeries == 17)
                {
                    // This is decimal 17; the next branch tests 0x17, which is 23, so the two
                    // branches do not overlap.
                    PushLBRLevelCurrent(pushQueue);
                    PushLBRLevelCCTRatio(pushQueue);
                    PushLBRMinDimmingRatio(pushQueue);
                    PushLBRDimmingToOff(pushQueue);
                    PushLBROutputChannelEnable(pushQueue);
                    PushLBRDimmingMode(pushQueue);
                }
                else if (uartProtocolParameter.LedSeries == 0x17)//DLC23 LE 支持nFC功能
                {
                    PushLBRLevelCurrent(pushQueue);
                    PushLBRLevelCCTRatio(pushQueue);
                    PushLBRMinDimmingRatio(pushQueue);
                    PushLBRDimmingToOff(pushQueue);
                    PushLBROutputChannelEnable(pushQueue);
                    PushLBRDimmingCurve(pushQueue);
                    PushLBRSelderelDimmingMode(pushQueue);
                }
                else if (uartProtocolParameter.LedSeries == 25)
                {
                    PushBLXCHCurrent(pushQueue);
                    PushBLXCCTInformation(pushQueue);
                    PushBLXMinDimmingRatio(pushQueue);
                    PushBLXDimmingToOff(pushQueue);
                    PushBLXDimmingCurve(pushQueue);
                    PushBLXIntensityFadeTime(pushQueue);
                    PushBLXCCTFadeTime(pushQueue);
                    PushBLXDimmingVoltageRange(pushQueue);
                    PushBLXDimmingMode(pushQueue);
                }
                else if (uartProtocolParameter.LedSeries == 18 || uartProtocolParameter.LedSeries == 19 || uartProtocolParameter.LedSeries == 24 || uartProtocolParameter.LedSeries == 28)
                {
                    // Series 18, 19, 24 and 28 share one set that adds NTC information and has no
                    // CCT ratio.
                    PushLBRLevelCurrent(pushQueue);
                    PushLBRMinDimmingRatio(pushQueue);
                    PushLBRDimmingVoltageRange(pushQueue);
                    PushLBRNTCInfo(pushQueue);
                    PushLBRDimmingToOff(pushQueue);
                }
                else if (uartProtocolParameter.LedSeries == 0x14)
                {
                    // 0x14, which is 20, gets the same set as above without the minimum dimming
                    // ratio.
                    PushLBRLevelCurrent(pushQueue);
                    PushLBRDimmingVoltageRange(pushQueue);
                    PushLBRNTCInfo(pushQueue);
                    PushLBRDimmingToOff(pushQueue);
                }
                else if (uartProtocolParameter.LedSeries == 26 || uartProtocolParameter.LedSeries == 27)
                {
                    // Series 26 and 27 write current through the Winline one-channel helper but
                    // use the LBR helpers for everything else.
                    PushWinline1CHCurrent(pushQueue);
                    PushLBROTPValue(pushQueue);
                    PushLBRMinDimmingRatio(pushQueue);
                    PushLBRDimmingVoltageRange(pushQueue);
                    PushLBRDimmingToOff(pushQueue);
                }
                else if (uartProtocolParameter.LedSeries == 0x21)
                {
                    // Series 0x21, 34, 0x23, 36, 0x0A and 0x25 hand the whole queue build to one
                    // routine per family.
                    WriteG2AllParameter(pushQueue);
                } //G2系列驱动写参数。
                else if(uartProtocolParameter.LedSeries == 34) {
                    WriteMACAllParameter(pushQueue);
                } //MAC写参数
                else if(uartProtocolParameter.LedSeries == 0x23) {
                    WriteDMXAllParameter(pushQueue);
                }
                else if(uartProtocolParameter.LedSeries == 36)
                {
                    WriteSwitchAllParameter(pushQueue);
                }
                else if(uartProtocolParameter.LedSeries == 0x0A)
                {
                    WriteA2BSeriesAllParameter(pushQueue);
                }
                else if(uartProtocolParameter.LedSeries == 0x25){
                    WriteCVCCSeriesAllParameter(pushQueue);
                }
            }
            catch (Exception ex)
            {
                // An exception from a Push helper stops the build part-way. Entries already added
                // stay in pushQueue, but the false return makes both callers drop it without
                // writing.
                MessageBox.Show(ex.Message, "Error");
                updateStatusFunc(ex.Message, Color.Red);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Completion callback for the WriteAllParameter delegate started by BeginInvoke. It runs
        /// on a worker thread, so every UI change goes through this.Invoke.
        /// </summary>
        private void SaveAllParameterCallback(IAsyncResult ir)
        {
            string resultString = "";
            try
            {
                // EndInvoke on the original delegate rethrows any exception raised by
                // WriteAllParameter, which sends control to the catch block.
                Action<UartProtocolParameter, Queue<Action<UartProtocolParameter>>> caller = (Action<UartProtocolParameter, Queue<Action<UartProtocolParameter>>>)((AsyncResult)ir).AsyncDelegate;
                caller.EndInvoke(ir);
                ProgressForm progressForm = (ProgressForm)ir.AsyncState;
                // Control.Invoke is synchronous, so resultString is set before the finally block
                // reads it. An exception from PrintProductInfo or UpdatePanelContent inside this
                // lambda is rethrown by Invoke and also lands in the catch block.
                this.Invoke(new Action(() =>
                {
                    if (updateStatusFunc != null)
                    {
                        updateStatusFunc(progressForm.ProgressLabelText + " Success", Color.Green);
                    }
                    PrintProductInfo(uartProtocolParameter);
                    UpdatePanelContent(progressForm);
                    resultString = "PASS";
                }));
            }
            catch (Exception ex)
            {
                ProgressForm progressForm = (ProgressForm)ir.AsyncState;
                this.Invoke(new Action(() =>
                {
                    if (updateStatusFunc != null)
                    {
                        if (ex.Message != null)
                        {
                            updateStatusFunc(progressForm.ProgressLabelText + " Error: " + ex.Message, Color.Red);
                        }
                        else
                        {
                            updateStatusFunc(progressForm.ProgressLabelText + " Error", Color.Red);
                        }
                        // FAIL is recorded only when updateStatusFunc exists. Otherwise
                        // resultString stays empty and the finally block shows neither PASS nor
                        // FAIL, only re-enabling the buttons.
                        resultString = "FAIL";
                    }
                }));
            }
            finally
            {
                // Runs on success and failure alike. Closing the progress form ends the ShowDialog
                // call blocking the caller; then the result banner and buttons are updated and the
                // lock taken by the caller is released.
                ProgressForm progressForm = (ProgressForm)ir.AsyncState;
                if (progressForm != null)
                {
                    this.Invoke(new Action<Form>((frm) =>
                    {
                        if (frm != null)
                        {
                            frm.Close();
                        }
                    }), progressForm);
                }
                this.Invoke(new Action(() =>
                {
                    if (resultString == "PASS")
                    {
                        updateResultMessageFunc("PASS", System.Drawing.Color.Green, 200, true);
                    }
                    else if (resultString == "FAIL")
                    {
                        updateResultMessageFunc("FAIL", System.Drawing.Color.Red, 200, true);
                    }
                    updateButtonEnabled(true);
                }));
                SetCommunicationLockFlag(false);
            }
        }

        /// <summary>
        /// Checks state, compares the connected driver against the held parameters, builds the
        /// write queue and starts the write. Each refusal throws ArgumentException carrying the
        /// same text shown in status.
        /// </summary>
        public override void SaveAllParameter(PasswordInfo passwordInfo)
        {
            Queue<Action<UartProtocolParameter>> pushQueue = new Queue<Action<UartProtocolParameter>>();
            // tempParameter receives a fresh read from the driver. It is used for the consistency
            // check and also collects frames in its ComandList, which are copied onto
            // uartProtocolParameter before writing.
            UartProtocolParameter tempParameter = new UartProtocolParameter();
            // The form is created up front because the baud rate check below may need to show it
            // before the write does.
            ProgressForm progressForm = new ProgressForm("Write All Parameters");
            updateStatusFunc("Write All Parameters ... ", Color.SandyBrown);
            updateResultMessageFunc("", System.Drawing.SystemColors.Control, 20, false);
            // Writing without a loaded parameter file is allowed only when passwordInfo reports a
            // login.
            if (loadFileProtocolParameter == null && passwordInfo.LoginStatus == false)
            {
                updateResultMessageFunc("Please Load Parameter File", Color.Red, 40, true);
                updateStatusFunc("Please Load Parameter File", Color.Red);
                throw new ArgumentException("Please Load Parameter File");
            }
            if (uartProtocolParameter == null)
            {
                updateStatusFunc("Please read the parameters first", Color.Red);
                throw new ArgumentException("Please read the parameters first");
            }
            // programmerType is copied onto both parameter objects so the reads and the write see
            // the same setting.
            uartProtocolParameter.ProgrammerType = programmerType;
            tempParameter.ComandList = new List<FrameInformation>();
            tempParameter.ProgrammerType = programmerType;
            // Series 0x0A skips detection and the consistency check entirely. With programmerType
            // 1 it only sets the programmer-to-driver baud rate to 19200.
            if (uartProtocolParameter.LedSeries != 0x0A)
            {
                try
                {
                    // The lock is taken before any read. Every throw path below clears it first,
                    // so a refused save does not leave communication locked.
                    SetCommunicationLockFlag(true);
                    if (programmerType == 1) //不接编程器，检查通信波特率
                    {
                        // If reading max power fails, CheckChangeCommunicationBaudrate runs on a
                        // worker thread and the modal form blocks here until
                        // CheckChangeBaudrateCallback closes it. That callback also clears the
                        // lock.
                        try {
                            uartProtocolImplement.ReadMaxPower(tempParameter);
                        }
                        catch (Exception ex) {
                            Action<UartProtocolParameter> func = uartProtocolImplement.CheckChangeCommunicationBaudrate;
                            func.BeginInvoke(tempParameter, new AsyncCallback(CheckChangeBaudrateCallback), progressForm);
                            System.Windows.Forms.Application.DoEvents();
                            progressForm.SetProgressText("Check Comunication Baud Rate");
                            progressForm.ShowDialog();
                        }    
                    }
                    uartProtocolImplement.ReadChannelPowerInfo(tempParameter);
                }
                catch (Exception ex)
                {
                    SetCommunicationLockFlag(false);
                    // Whatever failed inside the try, the user sees this one message; the caught
                    // exception's text is not shown.
                    updateResultMessageFunc("No driver detected", Color.Red, 60, true);
                    updateStatusFunc("No driver detected", Color.Red);
                    throw new ArgumentException("No driver detected");
                }
                // The held parameters must describe the same driver as the fresh read: channel
                // count, max power, series, and min and max set current, plus DriverTypeInfo for
                // series 0x21 and above. Example: parameters read from a 2-channel driver, then a
                // 4-channel driver connected, give ChannleNumber 2 against 4, and the save is
                // refused.
                if ((uartProtocolParameter.ChannleNumber != tempParameter.ChannleNumber) || (uartProtocolParameter.MaxPower != tempParameter.MaxPower) || (uartProtocolParameter.LedSeries != tempParameter.LedSeries) || ((uartProtocolParameter.LedSeries >= 0x21)&& (uartProtocolParameter.DriverTypeInfo != tempParameter.DriverTypeInfo)) || (uartProtocolParameter.MaxSetCurrent != tempParameter.MaxSetCurrent || uartProtocolParameter.MinSetCurrent != tempParameter.MinSetCurrent))
                {
                    SetCommunicationLockFlag(false);
                    updateResultMessageFunc("Target Driver Information Error", Color.Red, 40, true);
                    updateStatusFunc("Target Driver Information Error", Color.Red);
                    throw new ArgumentException("Target Driver Information Error");
                }
            }
            else
            {
                if (programmerType == 1) //不接编程器，检查通信波特率
                {
                    uartProtocolImplement.SetProgrammerToDriverBaudrate(19200);
                }
            }
            // An empty queue means the series matched no branch in SaveDeviceParameter. In that
            // case, or on failure, buttons are re-enabled and the lock is cleared without writing
            // anything.
            bool ar = SaveDeviceParameter(pushQueue);
            if ((pushQueue.Count == 0) || !ar)
            {
                updateButtonEnabled(true);
                SetCommunicationLockFlag(false);
                return;
            }
            // The lock is taken again because CheckChangeBaudrateCallback may have cleared it;
            // SaveAllParameterCallback releases it when the write ends.
            SetCommunicationLockFlag(true);
            progressForm.SetProgressText("Write All Parameters");
            // Frames gathered in tempParameter.ComandList during the reads replace any list
            // uartProtocolParameter held. For series 0x0A no read ran, so the new list stays
            // empty.
            uartProtocolParameter.ComandList = new List<FrameInformation>();
            for (int index = 0; index < tempParameter.ComandList.Count; index++)
            {
                uartProtocolParameter.ComandList.Add(tempParameter.ComandList[index]);
            }
            Action<UartProtocolParameter, Queue<Action<UartProtocolParameter>>> action = uartProtocolImplement.WriteAllParameter;
            // WriteAllParameter runs on a worker thread with the form passed as state. ShowDialog
            // then blocks this call while still pumping messages, until SaveAllParameterCallback
            // closes the form.
            action.BeginInvoke(uartProtocolParameter, pushQueue, new AsyncCallback(SaveAllParameterCallback), progressForm);
            System.Windows.Forms.Application.DoEvents();
            progressForm.ShowDialog();
        }
        /// <summary>
        /// Completion callback for the baud rate check. Its exceptions are swallowed, so a failed
        /// check is not reported here, and the later ReadChannelPowerInfo in SaveAllParameter
        /// decides whether a driver answers.
        /// </summary>
        private void CheckChangeBaudrateCallback(IAsyncResult ir)
        {
            try
            {
                Action<UartProtocolParameter> caller = (Action<UartProtocolParameter>)((AsyncResult)ir).AsyncDelegate;
                caller.EndInvoke(ir);
                ProgressForm progressForm = (ProgressForm)ir.AsyncState;
            }
            catch (Exception ex)
            {
            }
            finally
            {
                ProgressForm progressForm = (ProgressForm)ir.AsyncState;
                if (progressForm != null)
                {
                    this.Invoke(new Action<Form>((frm) =>
                    {
                        if (frm != null)
                        {
                            frm.Close();
                        }
                    }), progressForm);
                }
                SetCommunicationLockFlag(false);
            }
        }
        /// <summary>
        /// Writes the same queue as SaveAllParameter with fewer checks. It compares only channel
        /// count and max power, does not reset the result banner and takes no lock itself. It
        /// reuses SaveAllParameterCallback, so the end of the write still updates status, result
        /// and buttons and clears the lock.
        /// </summary>
        public override void LoopSaveAllParameter(PasswordInfo passwordInfo)
        {
            Queue<Action<UartProtocolParameter>> pushQueue = new Queue<Action<UartProtocolParameter>>();
            UartProtocolParameter tempParameter = new UartProtocolParameter();
            ProgressForm progressForm;
            tempParameter.ComandList = new List<FrameInformation>();
            tempParameter.ProgrammerType = programmerType;
            if (loadFileProtocolParameter == null && passwordInfo.LoginStatus == false)
            {
                updateStatusFunc("Please Load Parameter File", Color.Red);
                throw new ArgumentException("Please Load Parameter File");
            }
            uartProtocolImplement.ReadChannelPowerInfo(tempParameter);
            if (uartProtocolParameter == null)
            {
                updateStatusFunc("Please read the parameters first", Color.Red);
                throw new ArgumentException("Please read the parameters first");
            }
            if ((uartProtocolParameter.ChannleNumber != tempParameter.ChannleNumber) || (uartProtocolParameter.MaxPower != tempParameter.MaxPower))
            {
                updateStatusFunc("Target Driver Information Error", Color.Red);
                throw new ArgumentException("Target Driver Information Error");
            }
            bool ar = SaveDeviceParameter(pushQueue);
            // Unlike SaveAllParameter, returning here leaves the buttons and the lock as they
            // were.
            if ((pushQueue.Count == 0) || !ar)
            {
                return;
            }
            // The form is created only once the queue is non-empty, so no dialog appears for a
            // refused or empty write.
            progressForm = new ProgressForm("Write All Parameters");
            Action<UartProtocolParameter, Queue<Action<UartProtocolParameter>>> action = uartProtocolImplement.WriteAllParameter;
            action.BeginInvoke(uartProtocolParameter, pushQueue, new AsyncCallback(SaveAllParameterCallback), progressForm);
            System.Windows.Forms.Application.DoEvents();
            progressForm.ShowDialog();
            // Handles messages that queued up while the dialog was open before returning to the
            // caller.
            System.Windows.Forms.Application.DoEvents();
        }

        /// <summary>
        /// At RAUD_RATE_19200 the LBR tab is shown only while no parameters are held, so once
        /// uartProtocolParameter is set the tab is left as it is. Every other rate switches to the
        /// WINLINE_DMX tab, even after a read.
        /// </summary>
        public override void SetCommunicationBaudRate(int baudRate)
        {
            communicationRaudRate = baudRate;
            if(communicationRaudRate == RAUD_RATE_19200)
            {
                if (uartProtocolParameter == null)
                {
                    ChangeTablePanelShow(TablePanelType.LBR);
                }
            }
            else
            {
                ChangeTablePanelShow(TablePanelType.WINLINE_DMX);
            }
        }

        /// <summary>
        /// Stored for the save methods, which copy it onto the parameter objects; the value 1 turns
        /// on the baud rate handling there.
        /// </summary>
        public override void SetProgrammerType(byte programmerType)
        {
            this.programmerType = programmerType;
        }

        public override bool  GetCommunicationLockFlag()
        {
            return communicationLockFlag;
        }

        /// <summary>
        /// An empty name is stored as null rather than as an empty string.
        /// </summary>
        public override void SetPrinterDriverName(string printerDriverName)
        {
            if (printerDriverName.Length > 0)
            {
                this.printerDriverName = printerDriverName;
            }
            else
            {
                this.printerDriverName = null;
            }
        }

        /// <summary>
        /// Setting a TabPage's Parent to null removes it from its TabControl, and setting it to
        /// tbcAllParamerer adds it. Each listed case therefore leaves only one of these eight pages
        /// attached. Both Winline types share tbpParameter, and an unlisted value changes nothing.
        /// </summary>
        private void ChangeTablePanelShow(TablePanelType showTablePanelType)
        {
            switch(showTablePanelType)
            {
                case TablePanelType.WINLINE_0_10V:
                case TablePanelType.WINLINE_DMX:
                    tbpLbrParameter.Parent = null;
                    tbpParameter.Parent = tbcAllParamerer;
                    tbpG2Parameter.Parent = null;
                    tbpEVVANEXParameter.Parent = null;
                    tbpDMXParameter.Parent = null;
                    tbpSwitchParameter.Parent = null;
                    tbpA2BParameter.Parent = null;
                    tbpCVCCParameter.Parent = null;
                    break;
                // The attached page is renamed Parameter so the tab title reads the same for every
                // family; the Winline case keeps tbpParameter's own text.
                case TablePanelType.LBR:
                    tbpLbrParameter.Parent = tbcAllParamerer;
                    tbpLbrParameter.Text = "Parameter";
                    tbpParameter.Parent = null;
                    tbpG2Parameter.Parent = null;
                    tbpEVVANEXParameter.Parent = null;
                    tbpDMXParameter.Parent = null;
                    tbpSwitchParameter.Parent = null;
                    tbpA2BParameter.Parent = null;
                    tbpCVCCParameter.Parent = null;
                    break;
                case TablePanelType.G2:
                    tbpLbrParameter.Parent = null;
                    tbpParameter.Parent = null;
                    tbpG2Parameter.Parent = tbcAllParamerer;
                    tbpG2Parameter.Text = "Parameter";
                    tbpEVVANEXParameter.Parent = null;
                    tbpDMXParameter.Parent = null;
                    tbpSwitchParameter.Parent = null;
                    tbpA2BParameter.Parent = null;
                    tbpCVCCParameter.Parent = null;
                    break;
                case TablePanelType.BLX:
                    tbpLbrParameter.Parent = null;
                    tbpParameter.Parent = null;
                    tbpG2Parameter.Parent = null;
                    tbpEVVANEXParameter.Parent = tbcAllParamerer;
                    tbpEVVANEXParameter.Text = "Parameter";
                    tbpDMXParameter.Parent = null;
                    tbpSwitchParameter.Parent = null;
                    tbpA2BParameter.Parent = null;
                    tbpCVCCParameter.Parent = null;
                    break;
                case TablePanelType.DMX:
                    tbpLbrParameter.Parent = null;
                    tbpParameter.Parent = null;
                    tbpG2Parameter.Parent = null;
                    tbpEVVANEXParameter.Parent = null;
                    tbpDMXParameter.Text = "Parameter";
                    tbpDMXParameter.Parent = tbcAllParamerer;
                    tbpSwitchParameter.Parent = null;
                    tbpA2BParameter.Parent = null;
                    tbpCVCCParameter.Parent = null;
                    break;
                case TablePanelType.DIP_SWITCH:
                    tbpLbrParameter.Parent = null;
                    tbpParameter.Parent = null;
                    tbpG2Parameter.Parent = null;
                    tbpEVVANEXParameter.Parent = null;
                    tbpDMXParameter.Parent = null;
                    tbpSwitchParameter.Text = "Parameter";
                    tbpSwitchParameter.Parent = tbcAllParamerer;
                    tbpA2BParameter.Parent = null;
                    tbpCVCCParameter.Parent = null;
                    break;
                case TablePanelType.A2_B:
                    tbpLbrParameter.Parent = null;
                    tbpParameter.Parent = null;
                    tbpG2Parameter.Parent = null;
                    tbpEVVANEXParameter.Parent = null;
                    tbpDMXParameter.Parent = null;
                    tbpSwitchParameter.Parent = null;
                    tbpCVCCParameter.Parent = null;
                    tbpA2BParameter.Text = "Parameter";
                    tbpA2BParameter.Parent = tbcAllParamerer;
                    break;
                case TablePanelType.CV_CC:
                    tbpLbrParameter.Parent = null;
                    tbpParameter.Parent = null;
                    tbpG2Parameter.Parent = null;
                    tbpEVVANEXParameter.Parent = null;
                    tbpDMXParameter.Parent = null;
                    tbpSwitchParameter.Parent = null;
                    tbpA2BParameter.Parent = null;
                    tbpCVCCParameter.Text = "Parameter";
                    tbpCVCCParameter.Parent = tbcAllParamerer;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Completion callback for an Action&lt;UartProtocolParameter&gt; started with BeginInvoke.
        /// On success it refreshes the panel and reports success; on failure it shows status and a
        /// message box. In every case it closes the progress form, clears the lock and re-enables
        /// buttons.
        /// </summary>
        private void UpdateParameterCallback(IAsyncResult ir)
        {
            try
            {
                Action<UartProtocolParameter> caller = (Action<UartProtocolParameter>)((AsyncResult)ir).AsyncDelegate;
                caller.EndInvoke(ir);
                ProgressForm progressForm = (ProgressForm)ir.AsyncState;
                this.Invoke(new Action(() =>
                {
                    // The panel refresh runs before the success status. An exception from
                    // UpdatePanelContent therefore skips the status and, rethrown by Invoke,
                    // reaches the catch block.
                    UpdatePanelContent(progressForm);
                    if (updateStatusFunc != null)
                    {
                        updateStatusFunc(progressForm.ProgressLabelText + " Success", Color.Green);
                    }
                }));
            }
            catch (Exception ex)
            {
                ProgressForm progressForm = (ProgressForm)ir.AsyncState;
                this.Invoke(new Action(() =>
                {
                    if (updateStatusFunc != null)
                    {
                        updateStatusFunc(progressForm.ProgressLabelText + " Error", Color.Red);
                    }
                    // The exception text is not shown, only the progress label text followed by
                    // Error.
                    MessageBox.Show(progressForm.ProgressLabelText + " Error", "Error");
                }));
            }
            finally
            {
                ProgressForm progressForm = (ProgressForm)ir.AsyncState;
                if (progressForm != null)
                {
                    this.Invoke(new Action<Form>((frm) =>
                    {
                        if (frm != null)
                        {
                            frm.Close();
                        }
                    }), progressForm);
                }
                SetCommunicationLockFlag(false);
                this.Invoke(new Action(() =>
                {
                    updateButtonEnabled(true);
                }));
            }
        }

        /// <summary>
        /// Each Update* helper below reads uartProtocolParameter without a null check, so it must
        /// be called only once parameters are held.
        /// </summary>
        private void UpdateMaxOutputPower()
        {
            string maxOutputPower = uartProtocolParameter.MaxPower.ToString();
            txtMaxOutputPower.Text = maxOutputPower;
        }

        private void UpdateMaxLoadVoltage()
        {
            string maxLoadVoltage = uartProtocolParameter.MaxLoadVoltage.ToString();
            txtMaxLoadVoltage.Text = maxLoadVoltage.ToString();
        }

        private void UpdateMinLoadVoltage()
        {
            string maxLoadVoltage = uartProtocolParameter.MinLoadVoltage.ToString();
            txtMinLoadVoltage.Text = maxLoadVoltage;
        }

        private void UpdateMaxSettingCurrent()
        {
            string maxSettingCurrent = uartProtocolParameter.MaxSetCurrent.ToString();
            txtMaxSettingCurrent.Text = maxSettingCurrent;
        }

        private void UpdateMinSettingCurrent()
        {
            string minSettingCurrent = uartProtocolParameter.MinSetCurrent.ToString();
            txtMinSettingCurrent.Text = minSettingCurrent;
        }

        private void UpdateOutputChannel()
        {
            string outputChannel = uartProtocolParameter.ChannleNumber.ToString();
            txtOutputChannel.Text = outputChannel;
        }

        /// <summary>
        /// Rebuilds the dimming mode choices and places the print part number row directly under
        /// the dimming mode row.
        /// </summary>
        private void UpdateDimmingMode()
        {
            cmbDimmingMode.Items.Clear();

            tlpDimmingMode.Visible = true;
            tlpPrintPartNumber.Visible = true;
            // The vertical gap between the OTP row's bottom edge and the dimming curve row's top
            // is reused as spacing. Example: OTP row at Y 100 with height 30 and curve row at Y
            // 140 give a gap of 10. With dimming mode at Y 200 and height 30, the part number row
            // lands at Y 240.
            tlpPrintPartNumber.Location = new System.Drawing.Point(tlpDimmingMode.Location.X, tlpDimmingMode.Location.Y + tlpDimmingMode.Size.Height + tlpDimmingCurve.Location.Y - tlpOtpValue.Location.Y - tlpOtpValue.Size.Height);
            // From firmware 6 every DimmingModeList entry is offered; earlier firmware drops the
            // last entry, so the index mapping differs between the two branches.
            if (uartProtocolParameter.FirmwareVersion >= 6)
            {
                foreach(string m1 in uartProtocolParameter.DimmingModeList)
                {
                    cmbDimmingMode.Items.Add(m1.ToString());
                }
                switch (uartProtocolParameter.DimmingMode)
                {
                    case 0x01:
                        cmbDimmingMode.SelectedIndex = 0;
                        break;
                    case 0x02:
                        // Mode 2 maps to two list entries: index 1 when the low byte of
                        // DmxMappingValue is 0x12 or the whole value is 0xffff, otherwise index 2.
                        // Example: 0x0312 masks to 0x0012 and selects index 1, while 0x0305
                        // selects index 2.
                        if ((uartProtocolParameter.DmxMappingValue & 0x00ff) == 0x0012 || uartProtocolParameter.DmxMappingValue == 0xffff)
                        {
                            cmbDimmingMode.SelectedIndex = 1;
                        }
                        else
                        {
                            cmbDimmingMode.SelectedIndex = 2;
                        }
                        break;
                    default:
                        // Codes other than 1 and 2 leave no item selected after the Clear above
                        // and write an error text instead.
                        cmbDimmingMode.Text = "Parameter Error";
                        break;

                }
            }
            else
            {
                // Older firmware gets the list minus its last entry; there an unknown mode leaves
                // nothing selected and writes no error text.
                for (int i = 0; i < uartProtocolParameter.DimmingModeList.Length - 1; i++)
                {
                    cmbDimmingMode.Items.Add(uartProtocolParameter.DimmingModeList[i].ToString());
                }
                switch (uartProtocolParameter.DimmingMode)
                {
                    case 0x01:
                        cmbDimmingMode.SelectedIndex = 0;
                        break;
                    case 0x02:
                        cmbDimmingMode.SelectedIndex = 1;
                        break;
                    default:
                        break;

                }
            }
            UpdatePrintInfo();
        }

        /// <summary>
        /// Shows the minimum dimming ratio only when isShow is set, firmware is 6 or later and the
        /// value is not 65535, which this code treats as not set. The value is stored in tenths, so
        /// 25 displays as 2.5.
        /// </summary>
        private void UpdateMinDimmingRatio(bool isShow)
        {
            if (isShow)
            {
                if (uartProtocolParameter.FirmwareVersion >= 6)
                {
                    if (uartProtocolParameter.MinDimmingRatio != 65535)
                    {
                        tlpMinDimmingRatio.Visible = true;
                        // Placed one row below the print part number row with the same
                        // OTP-to-curve gap as UpdateDimmingMode; UpdateDMXOVPValue computes this
                        // same location.
                        tlpMinDimmingRatio.Location = new System.Drawing.Point(tlpPrintPartNumber.Location.X, tlpPrintPartNumber.Location.Y + tlpPrintPartNumber.Size.Height + tlpDimmingCurve.Location.Y - tlpOtpValue.Location.Y - tlpOtpValue.Size.Height);
                        txtMinDimmingRatio.Text = (uartProtocolParameter.MinDimmingRatio * 1.0 / 10).ToString("0.0");
                    }
                    else
                    {
                        tlpMinDimmingRatio.Visible = false;
                    }
                }
                else
                {
                    tlpMinDimmingRatio.Visible = false;
                }
            }
            else
            {
                tlpMinDimmingRatio.Visible = false;
            }
        }
        
        /// <summary>
        /// Hidden when isShow is false or the value is 65535. Otherwise shown in tenths, so 125
        /// displays as 12.5, in the row below the print part number.
        /// </summary>
        private void UpdateDMXOVPValue(bool isShow)
        {
            if (isShow)
            {
                if( uartProtocolParameter.DmxOVPValue != 65535)
                {
                    tlpDmxOVPValue.Visible = true;
                    tlpDmxOVPValue.Location = new System.Drawing.Point(tlpPrintPartNumber.Location.X, tlpPrintPartNumber.Location.Y + tlpPrintPartNumber.Size.Height + tlpDimmingCurve.Location.Y - tlpOtpValue.Location.Y - tlpOtpValue.Size.Height);
                    txtDmxOVPValue.Text = (uartProtocolParameter.DmxOVPValue * 1.0 / 10).ToString("0.0");

                    // The tooltip range runs from MaxPower to MaxSetCurrent times MinLoadVoltage
                    // divided by 1000.0, which keeps the fraction. Example: MaxSetCurrent 1500 and
                    // MinLoadVoltage 24 give 36000 / 1000.0 = 36.0, so with MaxPower 30 the tip
                    // reads OVP Value Range 30.0W - 36.0W.
                    double ovpValue = (uartProtocolParameter.MaxSetCurrent * uartProtocolParameter.MinLoadVoltage) / 1000.0;
                    ToolTip toolTipOvpValue = new ToolTip();
                    toolTipOvpValue.SetToolTip(txtDmxOVPValue, "OVP Value Range " + uartProtocolParameter.MaxPower.ToString("0.0") + "W - " + ovpValue.ToString("0.0") + "W");
                }
                else
                {
                    tlpDmxOVPValue.Visible = false;
                }
            }
            else
            {
                tlpDmxOVPValue.Visible = false;
            }
        }

        /// <summary>
        /// Curve codes 0 to 3 map straight to the combo index, so the combo's item order must match
        /// the codes. Code 3 is also the one SaveDeviceParameter treats as the custom curve.
        /// DimmingCurve is a byte, so only values above 3 reach the error text.
        /// </summary>
        private void UpdateDimmingCurve()
        {
            byte dimmingCurveCode = uartProtocolParameter.DimmingCurve;
            if (dimmingCurveCode <= 3)
            {
                cmbDimmingCurve.SelectedIndex = dimmingCurveCode;
            }
            else
            {
                cmbDimmingCurve.Text = "Parameter Error";
            }
        }

        private void UpdateOTPValue()
        {
            string otpValue = uartProtocolParameter.OTPValue.ToString();
            txtOtpValue.Text = otpValue;
        }

        /// <summary>
        /// Hides every current row, then shows and fills the first ChannleNumber rows, writing each
        /// value into the control at column 1, row 0 of its TableLayoutPanel. Current must hold at
        /// least as many entries as rows shown. Example: ChannleNumber 2 with four rows shows rows
        /// 0 and 1 with Current[0] and Current[1]; channels beyond the number of rows are not
        /// displayed.
        /// </summary>
        private void UpdateCurrent()
        {
            string current = string.Empty;

            foreach (System.Windows.Forms.TableLayoutPanel temp in this.currentLayoutPanel)
            {
                temp.Visible = false;
            }
            for (int index = 0; index < currentLayoutPanel.Length; index++)
            {
                if (uartProtocolParameter.ChannleNumber >= (index + 1))
                {
                    currentLayoutPanel[index].Visible = true;
                    current = uartProtocolParameter.Current[index].ToString();
                    currentLayoutPanel[index].GetControlFromPosition(1, 0).Text = current;
                }
            }
        }
    }
}

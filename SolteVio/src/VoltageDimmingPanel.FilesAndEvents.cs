/*
 * Lays out and fills a driver-parameter panel for the device family in the shared
 * uartProtocolParameter, and handles its file and control events. UpdatePanelContent picks the
 * family from LedSeries: one switch rearranges the table layouts, a second fills the panels, and
 * the firmware version is refreshed last. LoadParameter and the asynchronous load callback both
 * reach it on the UI thread. ExportParameter writes that same object to an XML file. The event
 * handlers keep enable and visibility rules in step with combo box choices, and copy part numbers
 * and print flags into both local fields and uartProtocolParameter, so each handler acts on
 * whichever parameter object is current.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using Model;
using SolteVio.Help;

namespace SolteVio
{
    public partial class VoltageDimmingPanel : DeviceInfoPanelControl
    {
        /// <summary>
        /// Runs in two passes: the first switch moves group boxes between table cells and sets tab
        /// titles, and the second fills the panels. An unknown LedSeries throws from the first
        /// switch, so nothing is filled and the firmware info is not refreshed. The form may be
        /// null, as LoadParameter passes it; it is used only for progress text and is handed to the
        /// family fill methods.
        /// </summary>
        private void UpdatePanelContent(ProgressForm form)
        {
            // Layout pass. Several branches check the current cell contents before moving
            // anything, so calling this again for the same or another family rebuilds the layout
            // without stacking extra rows or duplicate cells.
            switch (uartProtocolParameter.LedSeries)
            {
                case 1:
                    // Series 1 uses the DMX table type but strips the DMX-only groups. The tab
                    // title then follows the channel count: 4 gives the DMX title, 2 the 0-10V
                    // title, and any other count, such as 3, the plain title.
                    RemoveDMXParameterPanel();
                    ChangeTablePanelShow(TablePanelType.WINLINE_DMX);
                    
                    //max 和 cct 是winline2.0 特有的值，winline DMX为2是DMX模块工装测试使用的特殊状态
                    if (uartProtocolParameter.ChannleNumber == 4)
                    {
                        tbcAllParamerer.TabPages["tbpParameter"].Text = "DMX Parameter";
                    }
                    else if (uartProtocolParameter.ChannleNumber == 2)
                    {
                        tbcAllParamerer.TabPages["tbpParameter"].Text = "0-10V Parameter";
                    }
                    else
                    {
                        tbcAllParamerer.TabPages["tbpParameter"].Text = "Parameter";
                    }
                    break;
                case 3:
                case 6:
                    // Series 3 and 6 share the 0-10V table and never keep the DMX-only groups.
                    ChangeTablePanelShow(TablePanelType.WINLINE_0_10V);
                    
                    tbcAllParamerer.TabPages["tbpParameter"].Text = "0-10V Parameter";
                    RemoveDMXParameterPanel();

                    break;
                case 4://winline DMX
                case 7://winline PC DMX
                case 8:
                    ChangeTablePanelShow(TablePanelType.WINLINE_DMX);
                    tbcAllParamerer.TabPages["tbpParameter"].Text = "DMX Parameter";


                    //某些驱动器的fw为17 新增的功能，取消 plugin. 在ChangeTablePanelShow方法中也修改了力，table 中的column 为三列。
                    //为了避免同时打开另外的驱动器，table 中的column设置的为2列。为了兼容其他驱动器能正常打开，修改了2，3列的位置。
                    if (uartProtocolParameter.FirmwareVersion >= 17)
                    {
                        // From firmware 17 the two DMX groups go into columns 1 and 2 of row 1.
                        // They take the widths of grpCurrentInfo and grbLoadVoltageInfo and the
                        // height of grpReadWriteDriverInfo, so their cells line up with the rest
                        // of the table.
                        tlpVolDimTablePanel.Controls.Add(grbDmxSignalLostPowerOnLevel, 1, 1);
                        grbDmxSignalLostPowerOnLevel.Size = new System.Drawing.Size(grpCurrentInfo.Size.Width, grpReadWriteDriverInfo.Size.Height);
                        tlpVolDimTablePanel.Controls.Add(grbDmxAddressMapping, 2, 1);
                        grbDmxAddressMapping.Size = new System.Drawing.Size(grbLoadVoltageInfo.Size.Width, grpReadWriteDriverInfo.Size.Height);

                        //20160426 企业要求所有winline DMX 设备增加该强制开载选项。
                        if (tlpVolDimTablePanel.RowCount != 3)
                        {
                            // A third row is added only while the table has a different row count,
                            // so repeated calls cannot add more rows. Row 1 gets a fixed height of
                            // grpReadWriteDriverInfo.Height + 6, the panel grows by the same
                            // amount, and the new row copies that height. For example, a height of
                            // 120 turns a 300-pixel panel into a 426-pixel one, and
                            // grbChannelOutputInfo then fills column 0 of the new row.
                            tlpVolDimTablePanel.RowStyles[1].SizeType = SizeType.Absolute;
                            tlpVolDimTablePanel.RowStyles[1].Height = grpReadWriteDriverInfo.Height + 6;
                            tlpVolDimTablePanel.Size = new System.Drawing.Size(tlpVolDimTablePanel.Width, tlpVolDimTablePanel.Height + grpReadWriteDriverInfo.Height + 6);
                            tlpVolDimTablePanel.RowStyles.Add(new RowStyle(SizeType.Absolute, tlpVolDimTablePanel.RowStyles[1].Height));
                            tlpVolDimTablePanel.RowCount = 3;
                            tlpVolDimTablePanel.Controls.Add(grbChannelOutputInfo, 0, 2);
                            grbChannelOutputInfo.Size = new System.Drawing.Size(grpReadWriteDriverInfo.Size.Width, grpReadWriteDriverInfo.Height);

                        }
                    }
                    else
                    {
                        // Below firmware 17 these series show no DMX-only groups and keep two
                        // rows.
                        RemoveDMXParameterPanel();
                    }
                    break;
                case 16://TOUGH_DIM
                case 17://BOLD_1250_DIM
                case 21://FACETM_DALIMIX
                case 23://TOUGH_IO_DALIMIX
                    // Target layout for these series: CCT ratio at column 1 and current at column
                    // 2 of row 0, with device info at column 0 of row 1.
                    ChangeTablePanelShow(TablePanelType.LBR);
                    tbcAllParamerer.TabPages["tbpLbrParameter"].Text = "Parameter";
                    RemoveDMXParameterPanel();

                    //这里是需要增加 LBR Device Info panel
                    //TouchDim 增加CCT Ratio
                    if ((!tlpLbrTablePanel.Controls.Contains(grbLbrCCTRatioLevel)) ||
                        (tlpLbrTablePanel.GetColumn(grbLbrCCTRatioLevel) != 1) ||
                        (!tlpLbrTablePanel.Controls.Contains(grbLbrCurrentLevel)))
                    {
                        // The rebuild runs only when that arrangement is not already in place.
                        // Device info is removed here as well, so the next block always re-adds it
                        // at its cell for this family.
                        tlpLbrTablePanel.Controls.Remove(grbLbrCCTRatioLevel);
                        tlpLbrTablePanel.Controls.Remove(grbLbrCurrentLevel);
                        tlpLbrTablePanel.Controls.Add(grbLbrCCTRatioLevel, 1, 0);
                        tlpLbrTablePanel.Controls.Add(grbLbrCurrentLevel, 2, 0);
                        tlpLbrTablePanel.Controls.Remove(grbLbrDeviceInfo);
                    }

                    //这里将 device info 放到第一列，第二行
                    if (!tlpLbrTablePanel.Controls.Contains(grbLbrDeviceInfo))
                    {
                        tlpLbrTablePanel.Controls.Remove(grbLbrDeviceInfo);
                        // Device info goes under the first column and fills its cell through Dock.
                        tlpLbrTablePanel.Controls.Add(grbLbrDeviceInfo, 0, 1);
                        grbLbrDeviceInfo.Dock = DockStyle.Fill;
                    }

                    //panel和tablayoutpanel
                    grbLbrCCTRatioLevel.TabIndex = 1;
                    grbLbrCurrentLevel.TabIndex = 2;
                    grbLbrDeviceInfo.TabIndex = 3;

                    break;
                case 18:                    
                case 19:
                case 24:
                case 28:
                    // These series drop the CCT ratio group and show current at column 1 and
                    // device info at column 2 of row 0.
                    ChangeTablePanelShow(TablePanelType.LBR);
                    tbcAllParamerer.TabPages["tbpLbrParameter"].Text = "Parameter";
                    RemoveDMXParameterPanel();

                    //这里是需要增加 LBR Device Info panel
                    //LBR增加 DIMMING MODE
                    if ((tlpLbrTablePanel.Controls.Contains(grbLbrCCTRatioLevel)) ||
                        (!tlpLbrTablePanel.Controls.Contains(grbLbrCurrentLevel)))
                    {
                        // The rebuild runs when the CCT ratio group is still present or the
                        // current group is missing. Coming from the series 16 layout triggers it
                        // because CCT is present, and coming from the series 26/27 layout triggers
                        // it because current is absent.
                        tlpLbrTablePanel.Controls.Remove(grbLbrCCTRatioLevel);
                        tlpLbrTablePanel.Controls.Remove(grbLbrCurrentLevel);
                        tlpLbrTablePanel.Controls.Add(grbLbrCurrentLevel, 1, 0);
                        tlpLbrTablePanel.Controls.Remove(grbLbrDeviceInfo);
                    }
                    //这里将 device info 放到第三列
                    if (!tlpLbrTablePanel.Controls.Contains(grbLbrDeviceInfo))
                    {
                        tlpLbrTablePanel.Controls.Remove(grbLbrDeviceInfo);
                        // Device info takes column 2 of row 0 and stretches over its cell.
                        tlpLbrTablePanel.Controls.Add(grbLbrDeviceInfo, 2, 0);
                        grbLbrDeviceInfo.Dock = DockStyle.Fill;
                    }

                    //panel和tablayoutpanel
                    grbLbrCurrentLevel.TabIndex = 1;
                    grbLbrDeviceInfo.TabIndex = 2;

                    break;
                case 20:
                    // Series 20 gets the same layout and tab title as the 18/19/24/28 group.
                    ChangeTablePanelShow(TablePanelType.LBR);
                    tbcAllParamerer.TabPages["tbpLbrParameter"].Text = "Parameter";
                    RemoveDMXParameterPanel();

                    //这里是需要增加 LBR Device Info panel
                    //LBR增加 DIMMING MODE
                    if ((tlpLbrTablePanel.Controls.Contains(grbLbrCCTRatioLevel)) ||
                        (!tlpLbrTablePanel.Controls.Contains(grbLbrCurrentLevel)))
                    {
                        tlpLbrTablePanel.Controls.Remove(grbLbrCCTRatioLevel);
                        tlpLbrTablePanel.Controls.Remove(grbLbrCurrentLevel);
                        tlpLbrTablePanel.Controls.Add(grbLbrCurrentLevel, 1, 0);
                        tlpLbrTablePanel.Controls.Remove(grbLbrDeviceInfo);
                    }
                    //这里将 device info 放到第三列
                    if (!tlpLbrTablePanel.Controls.Contains(grbLbrDeviceInfo))
                    {
                        tlpLbrTablePanel.Controls.Remove(grbLbrDeviceInfo);
                        tlpLbrTablePanel.Controls.Add(grbLbrDeviceInfo, 2, 0);
                        grbLbrDeviceInfo.Dock = DockStyle.Fill;
                    }

                    //panel和tablayoutpanel
                    grbLbrCurrentLevel.TabIndex = 1;
                    grbLbrDeviceInfo.TabIndex = 2;

                    break;
                case 25:
                    ChangeTablePanelShow(TablePanelType.BLX);
                    break;
                case 26:
                case 27:
                    // Series 26 and 27 change neither the tab title nor the DMX groups.
                    ChangeTablePanelShow(TablePanelType.LBR);
                    //在 tlpLbrTablePanel 中修改 panel,LBR增加 CCT Ratio
                    if ((tlpLbrTablePanel.Controls.Contains(grbLbrCCTRatioLevel)) ||
                        (tlpLbrTablePanel.Controls.Contains(grbLbrCurrentLevel)))
                    {
                        // Both level groups are removed, and device info moves to column 1 of row
                        // 0. When neither level group is present, the existing layout is left
                        // untouched.
                        tlpLbrTablePanel.Controls.Remove(grbLbrCCTRatioLevel);
                        tlpLbrTablePanel.Controls.Remove(grbLbrCurrentLevel);
                        tlpLbrTablePanel.Controls.Remove(grbLbrDeviceInfo);
                        tlpLbrTablePanel.Controls.Add(grbLbrDeviceInfo, 1, 0);
                        grbLbrDeviceInfo.Dock = DockStyle.Fill;
                    }

                    //panel和tablayoutpanel
                    grbLbrDeviceInfo.TabIndex = 1;
                    break;
                case 33:
                    // These families choose their table type and leave any finer layout to the
                    // methods called after it, ChangeG2PanelShow for 33 and ChangeMACPanelShow for
                    // 34.
                    ChangeTablePanelShow(TablePanelType.G2);
                    ChangeG2PanelShow();
                    break;
                case 34:
                    ChangeTablePanelShow(TablePanelType.LBR);
                    ChangeMACPanelShow();
                    break;
                case 35:
                    ChangeTablePanelShow(TablePanelType.DMX);
                    break;
                case 10:
                    ChangeTablePanelShow(TablePanelType.A2_B);
                    break;
                case 36:
                    ChangeTablePanelShow(TablePanelType.DIP_SWITCH);
                    break;
                case 37:
                    ChangeTablePanelShow(TablePanelType.CV_CC);
                    break;
                default:
                    if (form != null)
                    {
                        // The unknown ID is shown as two uppercase hex digits, so series 11
                        // appears as "Led Device ID 0x0B". The exception that follows makes the
                        // caller report the load as failed.
                        form.SetProgressText("Led Device ID 0x" + uartProtocolParameter.LedSeries.ToString("X2") + " ");
                    }
                    throw new Exception("");
            }

            // Fill pass. Every series accepted by the layout switch has a case here, and unknown
            // ones never arrive because of the throw above.
            switch (uartProtocolParameter.LedSeries)
            {
                case 1:
                case 3:
                case 6:
                    UpdateLeftUPanel();
                    UpdateMiddleUpPanel();
                    UpdateRightUpPanel();
                    UpdateLeftDownPanel();
                    break;
                case 4:
                case 7:
                    UpdateLeftUPanel();
                    UpdateMiddleUpPanel();
                    UpdateRightUpPanel();
                    UpdateLeftDownPanel();

                    // Series 4 and 7 fill the three extra panels only from firmware 17, matching
                    // the groups placed in the layout pass. Series 8 fills them whatever its
                    // firmware.
                    if (uartProtocolParameter.FirmwareVersion >= 17)
                    {
                        UpdateMiddleDownPanel();
                        UpdateRightDownPanel();
                        UpdateThreeRowLeftPanel();
                    }

                    break;
                case 8:
                    UpdateLeftUPanel();
                    UpdateMiddleUpPanel();
                    UpdateRightUpPanel();
                    UpdateLeftDownPanel();
                    UpdateMiddleDownPanel();
                    UpdateRightDownPanel();
                    UpdateThreeRowLeftPanel();
                    break;
                case 16://TOUGH_DIM
                case 17://BOLD_1250_DIM
                case 21://FACETM_DALIMIX
                case 23://TOUGH_IO_DALIMIX
                    // This group fills all five LBR panels. The 18/19/24/28 and 20 groups skip the
                    // middle-up panel, and 26/27 also skip the right-up panel, following the
                    // smaller layouts built above.
                    UpdateLBRLeftUpPanel();
                    UpdateLBRMiddleUpPanel();
                    UpdateLBRRightUpPanel();
                    UpdateLBRLeftDownPanel();
                    UpdateLBRMiddleDownPanel();
                    break;
                case 25:
                    UpdateBLXLeftUpPanel();
                    UpdateBLXMiddleUpPanel();
                    UpdateBLXRightUpPanel();
                    UpdateBLXLeftDownPanel();
                    UpdateBLXMiddleDownPanel();
                    UpdateBLXRightDownPanel();
                    break;
                case 18://BOLD_VIC      
                case 19://BOLD  
                case 24://TOUGH DALI 
                case 28:
                    UpdateLBRLeftUpPanel();
                    UpdateLBRRightUpPanel();
                    UpdateLBRLeftDownPanel();
                    UpdateLBRMiddleDownPanel();
                    break;
                case 20://BOLD_500_LC
                    UpdateLBRLeftUpPanel();
                    UpdateLBRRightUpPanel();
                    UpdateLBRLeftDownPanel();
                    UpdateLBRMiddleDownPanel();
                    break;
                case 26:
                case 27://混bin
                    UpdateLBRLeftUpPanel();
                    UpdateLBRLeftDownPanel();
                    UpdateLBRMiddleDownPanel();
                    break;
                case 33:// G2
                    // Each of these families is filled by a single method that also receives the
                    // progress form, which may be null.
                    UpdateG2AllPanel(form);
                    break;
                case 34: //MAC
                    UpdateMACAllPanel(form);
                    break;
                case 35:    //DMX
                    UpdateDMXAllPanel(form);
                    break;
                case 36:    //A2Switch
                    UpdateSwitchAllPanel(form);
                    break;
                case 10:      //A2-B
                    UpdateA2BAllPanel(form);
                    break;
                case 37:      //CV_CC
                    UpdateCVCCAllPanel(form);
                    break;
            }

            // Runs after every accepted family, once both layout and content are in place.
            UpdateFirmwareVersionInfo();
        }

        /// <summary>
        /// Undoes the DMX additions made for firmware 17 and above: both DMX groups leave their
        /// cells, and a third row, if present, is taken away.
        /// </summary>
        private void RemoveDMXParameterPanel()
        {
            tlpVolDimTablePanel.Controls.Remove(grbDmxSignalLostPowerOnLevel);
            tlpVolDimTablePanel.Controls.Remove(grbDmxAddressMapping);
            if (tlpVolDimTablePanel.RowCount != 2)
            {
                // The panel shrinks by grbChannelOutputInfo.Height + 6 before that group is
                // removed. If the group kept the height it was given when the row was added, this
                // reverses the growth exactly: 426 back to 300 with a height of 120. RemoveAt(2)
                // drops the row style that was added with the third row.
                tlpVolDimTablePanel.Size = new System.Drawing.Size(tlpVolDimTablePanel.Size.Width, tlpVolDimTablePanel.Size.Height - grbChannelOutputInfo.Height - 6);

                tlpVolDimTablePanel.Controls.Remove(grbChannelOutputInfo);
                tlpVolDimTablePanel.RowStyles.RemoveAt(2);
                tlpVolDimTablePanel.RowCount = 2;
            }
        }



        /// <summary>
        /// 导出驱动器参数到路径
        /// </summary>
        /// <param name="path"></param>
        public override void ExportParameter(string path)
        {
            try
            {
                // Serializes the current uartProtocolParameter to an XML file at path. Any
                // exception from writing becomes a red status message rather than reaching the
                // caller.
                Configure configure=new Configure();
                configure.CreateConfiurationXml(uartProtocolParameter, path);
                updateStatusFunc("Export parameter success",System.Drawing.Color.Green);

             
            }
            catch (Exception)
            {
                updateStatusFunc("Export Parameter File Error", System.Drawing.Color.Red);
            }
            
        }

        /// <summary>
        /// Completion callback of an asynchronous Func&lt;string, UartProtocolParameter&gt; load,
        /// whose AsyncState carries the ProgressForm. It may run off the UI thread, so every UI
        /// change goes through Invoke.
        /// </summary>
        private void LoadParameterCallback(IAsyncResult ir)
        {
            // EndInvoke rethrows any exception from the background load, so a failed load ends in
            // the catch block. Its return value is not used here; the panel is refreshed from
            // uartProtocolParameter.
            try
            {
                ((Func<string, UartProtocolParameter>)(ir as System.Runtime.Remoting.Messaging.AsyncResult).AsyncDelegate).EndInvoke(ir);
                ProgressForm form = (ProgressForm)ir.AsyncState;
              
                // Success path: lay out and fill the panels, then report the progress label text
                // with "Success" in green.
                this.Invoke(new Action(() =>
                {
                    UpdatePanelContent(form);
                    if (updateStatusFunc != null)
                    {
                        updateStatusFunc(form.ProgressLabelText + " Success", System.Drawing.Color.Green);
                    }
                }));

            }
            catch (Exception)
            {
                ProgressForm form = (ProgressForm)ir.AsyncState;
              
                // Failure path: the same label text is reported with "Error", both in the status
                // bar and in a message box.
                this.Invoke(new Action(() =>
                {
                    if (updateStatusFunc != null)
                    {
                        updateStatusFunc(form.ProgressLabelText + " Error", System.Drawing.Color.Red);
                    }
                    
                    MessageBox.Show(form.ProgressLabelText + " Error", "Error");
                }));

              
            }
            finally
            {
                // Whatever the outcome, the progress form is closed on the UI thread. The as cast
                // yields null instead of throwing when AsyncState is not a ProgressForm.
                ProgressForm form = ir.AsyncState as ProgressForm;
                if (form != null)
                {
                    
                    this.Invoke(new Action<Form>((frm) =>
                    {
                        if (frm != null)
                        {
                            frm.Close();
                        }
                    }), form);
                }
            }

        }



        /// <summary>
        /// Reads the XML file into a fresh parameter object and makes it the current
        /// uartProtocolParameter, so later edits and exports use the loaded values. The panel
        /// refresh runs through Invoke, and an exception inside it, such as an unknown series,
        /// reaches the catch here and is reported as a file error.
        /// </summary>
        public override void LoadParameter(string path)
        {

            try
            {
                Configure configure=new Configure();
                loadFileProtocolParameter = new UartProtocolParameter();
                loadFileProtocolParameter = (UartProtocolParameter)configure.GetConfigurationFromXml(path);

                uartProtocolParameter = loadFileProtocolParameter;

                this.Invoke(new Action(() =>
                {
                    // Passing no progress form means an unknown series yields no progress text,
                    // only the error status.
                    UpdatePanelContent(null);
                    if (updateStatusFunc != null)
                    {
                        updateStatusFunc("Load Parameter Success", System.Drawing.Color.Green);
                    }
                }));
            }
            catch (Exception)
            {
              updateStatusFunc("Load Parameter File Error", System.Drawing.Color.Red);
            }
            
        }

        private void txtSettingCurrentCH1_TextChanged(object sender, EventArgs e)
        {

        }

        private void UpdateCustomerDimmingCurveData(DataTable customerDimmingCurve)
        {
            
        }

        private void btnEditCustomerCurve_Click(object sender, EventArgs e)
        {
            
            // Opens the custom-curve editor modally with the protocol implementation, a callback
            // and the current parameter object; this handler returns only after the dialog closes.
            EditCustomerCurve form = new EditCustomerCurve(uartProtocolImplement, UpdateCustomerDimmingCurveData, uartProtocolParameter);
            form.ShowDialog();
            
        }

        private void cmbDmxMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The DMX power-on level is refreshed only from firmware 17 on. Index 1 selects level
            // mode 1, and any other index, including -1 when nothing is selected, selects 0.
            if (uartProtocolParameter.FirmwareVersion >= 17)
            {
                if (cmbDmxMode.SelectedIndex == 1)
                {
                    UpdateDmxPowerOnLevel(1);
                }
                else
                {
                    UpdateDmxPowerOnLevel(0);
                }
            }
        }

       

        private void cmbDimmingCurve_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 3 is the dimming curve that can be edited, and only then is the edit button
            // shown.
            if (cmbDimmingCurve.SelectedIndex == 3)
            {
                btnEditCustomerCurve.Visible = true;
            }
            else
            {
                btnEditCustomerCurve.Visible = false;
            }

        }

        private void cmbLBROutputChannelEnable_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any output-channel choice other than the first entry locks the CCT ratio editors and
            // resets the dimming mode to its first entry. Choosing the first entry unlocks them
            // again.
            if (cmbLBROutputChannelEnable.Text != uartProtocolParameter.LBROutputChannelEnableList[0])
            {
                SetCCTEditStatus(false);
                cmbLBRDimmingMode.Text = uartProtocolParameter.LBRDimmingModeList[0];
            }
            else
            {
                SetCCTEditStatus(true);
            }
        }

        private void SetCCTEditStatus(bool flag)
        {
            // Each CCT ratio layout panel must hold a control at column 1, row 0, the one toggled
            // here; GetControlFromPosition returns null for an empty cell.
            for (int i = 0; i < lbrLevelCCTRatioLayoutPanel.Length; i++)
            {
                lbrLevelCCTRatioLayoutPanel[i].GetControlFromPosition(1, 0).Enabled = flag;
            }
            cmbLBRDimmingMode.Enabled = flag;

        }

        private void ckbEnablePrint_CheckedChanged(object sender, EventArgs e)
        {
            // Every family tab has its own print checkbox and part-number box, but all of them
            // write the same two fields and the same parameter properties, so the last control
            // edited decides the value.
            printEnableSatus = ckbEnablePrint.Checked;
            uartProtocolParameter.PrintEnableStatus = printEnableSatus;

        }


        private void txtPrintPartNumber_TextChanged(object sender, EventArgs e)
        {
            // Surrounding blanks are trimmed before storing, so "  A12 " becomes "A12".
            partNumber = txtPrintPartNumber.Text.Trim();
            uartProtocolParameter.PartNumber = partNumber;
        }

        private void txtLBRPrintPartNumber_TextChanged(object sender, EventArgs e)
        {
            partNumber = txtLBRPrintPartNumber.Text.Trim();
            uartProtocolParameter.PartNumber = partNumber;
        }

        private void ckbLBREnablePrint_CheckedChanged(object sender, EventArgs e)
        {
            printEnableSatus = ckbLBREnablePrint.Checked;
            uartProtocolParameter.PrintEnableStatus = printEnableSatus;
        }

        private void txtG2PartNumber_TextChanged(object sender, EventArgs e)
        {
            partNumber = txtG2PartNumber.Text.Trim();
            uartProtocolParameter.PartNumber = partNumber;
        }


        private void ckbG2PrintEnable_CheckedChanged(object sender, EventArgs e)
        {
            printEnableSatus = ckbG2PrintEnable.Checked;
            uartProtocolParameter.PrintEnableStatus = printEnableSatus;
        }





        private void txtEVVANEXPartNumber_TextChanged(object sender, EventArgs e)
        {
            partNumber = txtEVVANEXPrintPartNumber.Text.Trim();
            uartProtocolParameter.PartNumber = partNumber;
        }

        private void ckbEVVANEXPrintEnable_CheckedChanged(object sender, EventArgs e)
        {
            printEnableSatus = ckbEVVANEXEnablePrint.Checked;
            uartProtocolParameter.PrintEnableStatus = printEnableSatus;
        }

        private void txtDmxPrintPartNumber_TextChanged(object sender, EventArgs e)
        {
          partNumber = txtDmxPrintPartNumber.Text.Trim();
            uartProtocolParameter.PartNumber = partNumber;
        }

        private void ckbDMXEnablePrint_CheckedChanged(object sender, EventArgs e)
        {
            printEnableSatus = ckbDMXEnablePrint.Checked;
            uartProtocolParameter.PrintEnableStatus = printEnableSatus;
        }

        /// <summary>
        /// 拿到焦点并全选
        /// </summary>
        /// <param name="textBox"></param>
        private void selectTextBox(TextBox textBox)
        {
            // Focus must come first so that the selection is visible in the focused box.
            textBox.Focus();
            textBox.SelectAll();
        }

        private void cmbEVVANEXDimmingMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Series 25 is the BLX family. Fade time is disabled for the first Selderel mode, and
            // CCT information is disabled for the first BLX mode.
            if (uartProtocolParameter.LedSeries == 25)
            {
                if (cmbEVVANEXDimmingMode.Text == uartProtocolParameter.LBRSelderelDimmingModeList[0])
                {
                    cmbBLXCCTFadeTime.Enabled = false;
                }
                else
                {
                    cmbBLXCCTFadeTime.Enabled = true;
                }
                // The two checks compare against different lists, so a mode text equal to entry 0
                // of both lists disables both controls.
                if (cmbEVVANEXDimmingMode.Text == uartProtocolParameter.EVVANEXDimmingModeList[0])
                {
                    grbBLXCCTInformation.Enabled = false;
                }
                else
                {
                    grbBLXCCTInformation.Enabled = true;
                }
            }
        }

        //the g2 show about panel
        private void cmbG2DimmingCurve_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The G2 curve editor button depends on the literal "Customer" text rather than on a
            // list entry.
            if (cmbG2DimmingCurve.Text == "Customer")
            {
                btnG2EditCurve.Visible = true;
            }
            else
            {
                btnG2EditCurve.Visible = false;
            }
        }

        private void btnG2EditCurve_Click(object sender, EventArgs e)
        {
            // Opens the curve editor modally with the protocol implementation and the current
            // parameter object.
            EditCustomerDimmingCurve form = new EditCustomerDimmingCurve(uartProtocolImplement, uartProtocolParameter);
            form.ShowDialog();
        }

        private void cmbG2DimmingMode_SelectedIndexChanged(object sender, EventArgs e)
        {

            // Only G2 devices (series 33) react, and the rules depend on DriverTypeInfo; other
            // driver types change nothing.
            if (uartProtocolParameter.LedSeries == 33)
            {
                switch (uartProtocolParameter.DriverTypeInfo)
                {
                    case 6:
                    case 9:
                        // Driver types 6 and 9 allow CCT ratio editing only in the first G2
                        // dimming mode.
                        if (cmbG2DimmingMode.Text == uartProtocolParameter.G2DimmingModeList[0])
                        {
                            grbG2CCTRatioLevel.Enabled = true;
                        }
                        else
                        {
                            grbG2CCTRatioLevel.Enabled = false;
                        }
                        break;
                    case 8:
                    case 15:
                    case 16:
                        // Driver types 8, 15 and 16 enable constant luminous flux only for mode
                        // entry 2 of the independent two-channel list.
                        if (cmbG2DimmingMode.Text == uartProtocolParameter.G2Independent2CHDimmingModeList[2])
                        {
                            ckbG2ConstantLUminousFlux.Enabled = true;
                        }
                        else
                        {
                            ckbG2ConstantLUminousFlux.Enabled = false;
                        }

                        // The output-channel choice can be edited only in mode entry 0. Any other
                        // mode locks it and resets it to the first output-channel entry, and
                        // changing the text can raise the output-channel handler below.
                        if (cmbG2DimmingMode.Text == uartProtocolParameter.G2Independent2CHDimmingModeList[0])
                        {
                            cmbG2OutputChannelEnable.Enabled = true;
                        }
                        else
                        { 
                            cmbG2OutputChannelEnable.Enabled = false;
                            cmbG2OutputChannelEnable.Text = uartProtocolParameter.G2OutputChannelEnableList[0]; 
                        }
                        break;
                    case 17:
                        // Driver type 17 uses its own mode list, where entries 2 and 4 allow
                        // constant luminous flux and entry 0 alone frees the output-channel
                        // choice.
                        if (cmbG2DimmingMode.Text == uartProtocolParameter.G2Independent2CHDT6DT8DimmingModeList[2] ||
                            cmbG2DimmingMode.Text == uartProtocolParameter.G2Independent2CHDT6DT8DimmingModeList[4])
                        {
                            ckbG2ConstantLUminousFlux.Enabled = true;
                        }
                        else
                        {
                            ckbG2ConstantLUminousFlux.Enabled = false;
                        }

                        if (cmbG2DimmingMode.Text == uartProtocolParameter.G2Independent2CHDT6DT8DimmingModeList[0])
                        {
                            cmbG2OutputChannelEnable.Enabled = true;
                            
                        }
                        else
                        {
                            cmbG2OutputChannelEnable.Enabled = false;
                            cmbG2OutputChannelEnable.Text = uartProtocolParameter.G22CHDALIOutputChannelEnableList[0];
                        }
                        break;                    
                }
            }
        }

        private void cmbG2OutputChannelEnable_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Nothing changes while G2OutputChannelEnable holds 255.
            if (uartProtocolParameter.G2OutputChannelEnable == 255)
            {
                return;
            }
            switch (uartProtocolParameter.DriverTypeInfo)
            {
                case 8:
                    // For each current channel, the column-1 control of its layout panel is
                    // enabled by the output-channel choice: entry 0 enables all channels, entry 1
                    // only channel 0, entry 2 only channel 1, and anything else none. With two
                    // channels and entry 1 selected, i = 0 is enabled and i = 1 is disabled.
                    for (int i = 0; i < uartProtocolParameter.G2LevelCurrent.Length; i++)
                    {
                        if (cmbG2OutputChannelEnable.Text == uartProtocolParameter.G2OutputChannelEnableList[0])
                        {
                            g2LevelCurrentLayoutPanel[i].GetControlFromPosition(1, 0).Enabled = true;
                        }
                        else if (cmbG2OutputChannelEnable.Text == uartProtocolParameter.G2OutputChannelEnableList[1] && i == 0)
                        {
                            g2LevelCurrentLayoutPanel[0].GetControlFromPosition(1, 0).Enabled = true;
                        }
                        else if (cmbG2OutputChannelEnable.Text == uartProtocolParameter.G2OutputChannelEnableList[2] && i == 1)
                        {
                            g2LevelCurrentLayoutPanel[1].GetControlFromPosition(1, 0).Enabled = true;
                        }
                        else
                        {
                            g2LevelCurrentLayoutPanel[i].GetControlFromPosition(1, 0).Enabled = false;
                        }
                    }
                    // Outside mode entry 0 the choice snaps back to entry 0. Changing the text can
                    // raise this handler again, which then enables every channel.
                    if (cmbG2DimmingMode.Text != uartProtocolParameter.G2Independent2CHDimmingModeList[0])
                    {
                        cmbG2OutputChannelEnable.Text = uartProtocolParameter.G2OutputChannelEnableList[0];
                    }
                    break;

                case 15:
                case 16:
                case 17:
                    // Driver types 15, 16 and 17 follow the same rule with the two-channel DALI
                    // output list and the DT6/DT8 mode list. g2LevelCurrentLayoutPanel must have
                    // at least as many entries as G2LevelCurrent.
                    for (int i = 0; i < uartProtocolParameter.G2LevelCurrent.Length; i++)
                    {
                        if (cmbG2OutputChannelEnable.Text == uartProtocolParameter.G22CHDALIOutputChannelEnableList[0])
                        {
                            g2LevelCurrentLayoutPanel[i].GetControlFromPosition(1, 0).Enabled = true;
                        }
                        else if (cmbG2OutputChannelEnable.Text == uartProtocolParameter.G22CHDALIOutputChannelEnableList[1] && i == 0)
                        {
                            g2LevelCurrentLayoutPanel[0].GetControlFromPosition(1, 0).Enabled = true;
                        }
                        else if (cmbG2OutputChannelEnable.Text == uartProtocolParameter.G22CHDALIOutputChannelEnableList[2] && i == 1)
                        {
                            g2LevelCurrentLayoutPanel[1].GetControlFromPosition(1, 0).Enabled = true;
                        }
                        else
                        {
                            g2LevelCurrentLayoutPanel[i].GetControlFromPosition(1, 0).Enabled = false;
                        }
                    }
                    if (cmbG2DimmingMode.Text != uartProtocolParameter.G2Independent2CHDT6DT8DimmingModeList[0])
                    {
                        cmbG2OutputChannelEnable.Text = uartProtocolParameter.G22CHDALIOutputChannelEnableList[0];
                    }
                    break;
             
            }
        }

        //the dmx show about
        private void btnDMXEditCustomerCurve_Click(object sender, EventArgs e)
        {
            EditCustomerDimmingCurve form = new EditCustomerDimmingCurve(uartProtocolImplement, uartProtocolParameter);
            form.ShowDialog();
        }

        private void cmbDMXDimmingCurve_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The DMX curve editor button appears only when entry 3 of the dimming-curve list is
            // chosen.
            if (cmbDMXDimmingCurve.Text == uartProtocolParameter.DimmingCurveList[3])
            {
                btnDMXEditCustomerCurve.Visible = true;
            }
            else
            {
                btnDMXEditCustomerCurve.Visible = false;
            }
        }

        private void cmbNewDmxAddressMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Can fire before any parameters exist, so a null object is skipped. The first DMX
            // address mode maps to signal-lost output level mode 0, and every other mode maps to
            // 1.
            if (uartProtocolParameter != null)
            {
                if (cmbNewDmxAddressMode.Text == uartProtocolParameter.DmxModeList[0])
                {
                    UpdateDMXSignalLostOutputLevel(0);
                }
                else
                {
                    UpdateDMXSignalLostOutputLevel(1);
                }
            }
        }

        //a2-b dimming Control
        /// <summary>
        /// 根据a2-b驱动器的dimming voltage调节模式，enable或者disable一个panel
        /// </summary>
        /// <param name="flag"></param>
        private void EnableOrDisableDimmingVoltagePanel(bool flag)
        {
            // The four voltage boxes are enabled or disabled together.
            txtA2BLightOff.Enabled = flag;
            txtA2BLightOn.Enabled = flag;
            txtA2BDimmingMinimum.Enabled = flag;
            txtA2BDimmingMaximum.Enabled = flag;
        }


        private void cmbA2BDimmingCurve_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the "Customer" curve shows its editor button and unlocks the four dimming
            // voltage boxes; every other curve hides the button and locks the boxes.
            if (cmbA2BDimmingCurve.Text == "Customer")
            {
                btnA2BEditCustomerDimData.Visible = true;
                EnableOrDisableDimmingVoltagePanel(true);
            }
            else
            {
                btnA2BEditCustomerDimData.Visible = false;
                EnableOrDisableDimmingVoltagePanel(false);
            }
        }

        private void btnA2BEditCustomerDimData_Click(object sender, EventArgs e)
        {
            // Opens the A2-B curve editor modally with the protocol implementation and the current
            // parameter object.
            A2BEditCustomerDimmingCurve form = new A2BEditCustomerDimmingCurve(uartProtocolImplement, uartProtocolParameter);
            form.ShowDialog();
        }

        private void txtA2BPrintPartNumber_TextChanged(object sender, EventArgs e)
        {
            partNumber = txtA2BPrintPartNumber.Text.Trim();
            uartProtocolParameter.PartNumber = partNumber;
        }

        private void ckbA2BEnablePrint_CheckedChanged(object sender, EventArgs e)
        {
            printEnableSatus = ckbA2BEnablePrint.Checked;
            uartProtocolParameter.PrintEnableStatus = printEnableSatus;
        }

        private void txtCVCCPartNumber_TextChanged(object sender, EventArgs e)
        {
            // Writes the trimmed part number to both the shared field and the parameter object,
            // like the other part-number boxes.
            partNumber = txtCVCCPartNumber.Text.Trim();
            uartProtocolParameter.PartNumber = partNumber;
        }
    }

}

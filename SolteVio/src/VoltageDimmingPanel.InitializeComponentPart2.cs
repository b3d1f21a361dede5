/*
 * Lays out the parameter tabs, with each row holding a caption, a value box and a unit label.
 */
using Model;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SolteVio
{
    public partial class VoltageDimmingPanel : DeviceInfoPanelControl
    {
        /// <summary>
        /// Layout is suspended before any child is added so that each addition does not trigger a
        /// relayout.
        /// </summary>
        private void InitializeComponentPart2()
        {
            tlpLBRDimmingToOff.SuspendLayout();
            tlpLBRMinimumDimmingRatio.SuspendLayout();
            groupBox3.SuspendLayout();
            tlpLbrMinCCTRatio.SuspendLayout();
            tlpLbrOutputChannel.SuspendLayout();
            tlpLbrMaxSettingCurrent.SuspendLayout();
            tlpLbrMaxCCTRatio.SuspendLayout();
            tlpLbrMinSettingCurrent.SuspendLayout();
            tlpLbrMinLoadVoltage.SuspendLayout();
            tlpLbrMaxLoadVoltage.SuspendLayout();
            tlpLbrMaxOutputPower.SuspendLayout();

            grbLbrCCTRatioLevel.SuspendLayout();
            tlpLevel5CCTRatio.SuspendLayout();
            tlpLevel4CCTRatio.SuspendLayout();
            tlpLevel3CCTRatio.SuspendLayout();
            tlpLevel2CCTRatio.SuspendLayout();
            tlpLevel1CCTRatio.SuspendLayout();
            tbpG2Parameter.SuspendLayout();
            tlpG2TablePanel.SuspendLayout();
            grbG2TemperatureProtectionInfo.SuspendLayout();
            tlpOLPValue.SuspendLayout();
            tlpG2NTC.SuspendLayout();
            tlpG2NTCMinOutput.SuspendLayout();
            tlpG2NTCEnd.SuspendLayout();
            tlpG2NTCStart.SuspendLayout();
            tlpG2OTPMinOutput.SuspendLayout();
            tlpG2OTPEnd.SuspendLayout();
            tlpG2OTPStart.SuspendLayout();
            grbOnlyReadDriverInfo.SuspendLayout();
            tlpG2MinCCTRatio.SuspendLayout();
            tlpG2OutputChannel.SuspendLayout();
            tlpG2MaxSetCurrent.SuspendLayout();
            tlpG2MaxCCTRatio.SuspendLayout();
            tlpG2MinSetCurrent.SuspendLayout();
            tlpG2MinLoadVoltage.SuspendLayout();
            tlpG2MaxLoadVoltage.SuspendLayout();
            tlpG2MaxOutputPower.SuspendLayout();
            grbG2DeviceInfo1.SuspendLayout();
            tlpG2PrintInfo.SuspendLayout();
            tlpG2DimmingMode.SuspendLayout();
            tlpG2DimmingCurve.SuspendLayout();
            tlpG2LinearOTPValue.SuspendLayout();
            tlpG2Level5Current.SuspendLayout();
            tlpG2Level4Current.SuspendLayout();
            tlpG2Level3Current.SuspendLayout();
            tlpG2Level2Current.SuspendLayout();
            tlpG2Level1Current.SuspendLayout();
            tlpG2DimmingToOff.SuspendLayout();
            tlpG2MinDimmingRatio.SuspendLayout();
            grbG2DeviceInfo2.SuspendLayout();
            tlpG2DALIBusPower.SuspendLayout();
            tlpG2OutputChannelEnable.SuspendLayout();
            tlpG2DimmingFadeTime.SuspendLayout();
            tlpG2FadeInTime.SuspendLayout();
            tlpG2FadeIn.SuspendLayout();
            tlpG2EndLifeTime.SuspendLayout();
            tlpG2EndLife.SuspendLayout();
            grbG2ConstantLumenInfo.SuspendLayout();
            ((ISupportInitialize)dgvG2ConstantLumen).BeginInit();
            tlpG2ConstantLumen.SuspendLayout();
            grbG2VoltageInfo.SuspendLayout();
            tlpAuxVoltage.SuspendLayout();
            tlpG2DimmingMaximumVoltage.SuspendLayout();
            tlpG2DimmingMinimumVoltage.SuspendLayout();
            tlpG2LightOnVoltage.SuspendLayout();
            tlpG2LightOffVoltage.SuspendLayout();
            tbpEVVANEXParameter.SuspendLayout();
            tlpEVVANEXTablePanel.SuspendLayout();
            grbEVVANEXDimmingVoltageInfo.SuspendLayout();
            tlpEVVANEXDimmingMaximum.SuspendLayout();
            tlpEVVANEXDimmingMinimum.SuspendLayout();
            tlpEVVANEXLightOn.SuspendLayout();
            tlpEVVANEXLightOff.SuspendLayout();
            grbEVVANEXCurrentInformation.SuspendLayout();
            tlpEVVANEXCoolCurrent.SuspendLayout();
            tlpEVVANEXWarmCurrent.SuspendLayout();
            grbBLXCCTInformation.SuspendLayout();
            tlpEVVANEXLogicalCoolest.SuspendLayout();
            tlpEVVANEXLogicalWarmest.SuspendLayout();
            tlpEVVANEXPhysicalCoolest.SuspendLayout();
            tlpEVVANEXPhysicalWarmest.SuspendLayout();
            groupBox4.SuspendLayout();
            tlpEVVANEXOutputChannel.SuspendLayout();
            tlpEVVANEXMaxSettingCurrent.SuspendLayout();
            tlpEVVANEXMinSettingCurrent.SuspendLayout();
            tlpEVVANEXMinLoadVoltage.SuspendLayout();
            tlpEVVANEXMaxLoadVoltage.SuspendLayout();
            tlpEVVANEXMaxOutputPower.SuspendLayout();
            grbEVVANEXDeviceInfo.SuspendLayout();
            tlpBLXCCTFadeTime.SuspendLayout();
            tlpEVVANEXPrintPartNumber.SuspendLayout();
            tlpEVVANEXIntensityFadeTime.SuspendLayout();
            tlpEVVANEXDimmingCurve.SuspendLayout();
            tlpEVVANEXDimmingMode.SuspendLayout();
            tlpEVVANEXDimmingToOff.SuspendLayout();
            tlpEVVANEXMinimumDimmingRatio.SuspendLayout();
            tbpDMXParameter.SuspendLayout();
            tlpDMXTablePanel.SuspendLayout();
            grbDMXOTPInfo.SuspendLayout();
            tlpDMXOLPValue.SuspendLayout();
            tlpDMXOTPMinOutput.SuspendLayout();
            tlpDMXOTPEnd.SuspendLayout();
            tlpDMXOTPStart.SuspendLayout();
            grpDMXCurrentInfo.SuspendLayout();
            tlpDMXCH4Current.SuspendLayout();
            tlpDMXCH3Current.SuspendLayout();
            tlpDMXCH2Current.SuspendLayout();
            tlpDMXCH1Current.SuspendLayout();
            grpDMXOnlyReadDriverInfo.SuspendLayout();
            tlpDMXOutputChannel.SuspendLayout();
            tlpDMXMaxSetCurrent.SuspendLayout();
            tlpDMXMinSetCurrent.SuspendLayout();
            tlpDMXMinLoadVoltage.SuspendLayout();
            tlpDMXMaxLoadVoltage.SuspendLayout();
            tlpDMXMaxOutputPower.SuspendLayout();
            grpDMXDriverInfo.SuspendLayout();
            tlpDmxPrintPartNumber.SuspendLayout();
            tlpNewDMXStartAddress.SuspendLayout();
            tlpNewDmxAddressMode.SuspendLayout();
            tlpNewDmxDeviceLabel.SuspendLayout();
            tlpDMXDimmingCurve.SuspendLayout();
            grbDMXChannelOutputInfo.SuspendLayout();
            tlpDMXCH1Output.SuspendLayout();
            tlpDMXCH4Output.SuspendLayout();
            tlpDMXCH2Output.SuspendLayout();
            tlpDMXCH3Output.SuspendLayout();
            grpDMXAddressMappingInfo.SuspendLayout();
            tlpDMXCH4Address.SuspendLayout();
            tlpDMXCH3Address.SuspendLayout();
            tlpDMXCH2Address.SuspendLayout();
            tlpDMXCH1Address.SuspendLayout();
            grpDMXSignalLostOutputLevelInfo.SuspendLayout();
            tlpDMXCH4SignalLostOutputLevel.SuspendLayout();
            tlpDMXCH3SignalLostOutputLevel.SuspendLayout();
            tlpDMXCH2SignalLostOutputLevel.SuspendLayout();
            tlpDMXCH1SignalLostOutputLevel.SuspendLayout();
            tbpSwitchParameter.SuspendLayout();
            tlpSwitchTablePanel.SuspendLayout();
            grbSwitchCCTRatioLevel.SuspendLayout();
            tlpSwitchLevel5CCTRatio.SuspendLayout();
            tlpSwitchLevel4CCTRatio.SuspendLayout();
            tlpSwitchLevel3CCTRatio.SuspendLayout();
            tlpSwitchLevel2CCTRatio.SuspendLayout();
            tlpSwitchLevel1CCTRatio.SuspendLayout();
            tbpA2BParameter.SuspendLayout();
            tlpA2BTablePanel.SuspendLayout();
            pnA2BParameterPanel.SuspendLayout();
            tlpA2BOutputCurrent.SuspendLayout();
            tlpA2BPrintPartNumber.SuspendLayout();
            tlpA2BDimmingCurve.SuspendLayout();
            tlpA2BLightOnVoltage.SuspendLayout();
            tlpA2BLightOffVoltage.SuspendLayout();
            tlpA2BDimmingMinimumVoltage.SuspendLayout();
            tlpA2BDimmingMaximumVoltage.SuspendLayout();
            tlpA2BOTPValue.SuspendLayout();
            tbpCVCCParameter.SuspendLayout();
            tlpCVCCTablePanel.SuspendLayout();
            grbCVCCVoltageInfo.SuspendLayout();
            tlpCVCCDimmingMaximumVoltage.SuspendLayout();
            tlpCVCCDimmingMinimumVoltage.SuspendLayout();
            tlpCVCCLightOnVoltage.SuspendLayout();
            tlpCVCCLightOffVoltage.SuspendLayout();
            grbCVCCOnlyReadDriverInfo.SuspendLayout();
            tlpCVCCOutputChannel.SuspendLayout();
            tlpCVCCMinSetCurrent.SuspendLayout();
            tlpCVCCMaxSetCurrent.SuspendLayout();
            tlpCVCCMinLoadVoltage.SuspendLayout();
            tlpCVCCMaxLoadVoltage.SuspendLayout();
            tlpCVCCMaxOutputPower.SuspendLayout();
            grbCVCCProtectionInfo.SuspendLayout();
            tlpCVCCNTCMinOutput.SuspendLayout();
            tlpCVCCNTCEnd.SuspendLayout();
            tlpCVCCNTCStart.SuspendLayout();
            tlpCVCCNTC.SuspendLayout();
            tlpCVCCOTPMinOutput.SuspendLayout();
            tlpCVCCOTPEnd.SuspendLayout();
            tlpCVCCOTPStart.SuspendLayout();
            grbCVCCDeviceInfo.SuspendLayout();
            tlpCVCCPrintInfo.SuspendLayout();
            tlpCVCCCVOutputVoltage.SuspendLayout();
            tlpCVCCOutputCurrent.SuspendLayout();
            tlpCVCCDimmingToOff.SuspendLayout();
            tlpCVCCDimmingCurve.SuspendLayout();
            tlpCVCCMode.SuspendLayout();
            tbpTempPanel.SuspendLayout();
            grbG2CCTInfo.SuspendLayout();
            tableLayoutPanel11.SuspendLayout();
            tlpG2CoolLumen.SuspendLayout();
            tlpG2WarmLumen.SuspendLayout();
            tlpG2LogicalCoolest.SuspendLayout();
            tlpG2LogicalWarmest.SuspendLayout();
            tlpG2PhysicalCoolest.SuspendLayout();
            tlpG2PhysicalWarmest.SuspendLayout();
            grbLBRTemperatureProtectionInfo.SuspendLayout();
            tlpLBROTPMinOutput.SuspendLayout();
            tlpLBRNTC.SuspendLayout();
            tlpLBROTPEnd.SuspendLayout();
            tlpLBRNTCMinOutput.SuspendLayout();
            tlpLBROTPStart.SuspendLayout();
            tlpLBRNTCEnd.SuspendLayout();
            tlpLBRNTCStart.SuspendLayout();
            grbG2CCTRatioLevel.SuspendLayout();
            tlpG2Level5CCTRatio.SuspendLayout();
            tlpG2Level4CCTRatio.SuspendLayout();
            tlpG2Level3CCTRatio.SuspendLayout();
            tlpG2Level2CCTRatio.SuspendLayout();
            tlpG2Level1CCTRatio.SuspendLayout();
            grpDimmingVoltageInfo.SuspendLayout();
            tlpMACDimVolLogic.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            tableLayoutPanel3.SuspendLayout();
            tableLayoutPanel4.SuspendLayout();
            grbDmxAddressMapping.SuspendLayout();
            tlpCH4DmxAddressMapping.SuspendLayout();
            tlpCH3DmxAddressMapping.SuspendLayout();
            tlpCH2DmxAddressMapping.SuspendLayout();
            tlpCH1DmxAddressMapping.SuspendLayout();
            grbDmxSignalLostPowerOnLevel.SuspendLayout();
            tlpCH4PowerOnOutputLevel.SuspendLayout();
            tlpCH3PowerOnOutputLevel.SuspendLayout();
            tlpCH2PowerOnOutputLevel.SuspendLayout();
            tlpCH1PowerOnOutputLevel.SuspendLayout();
            grbChannelOutputInfo.SuspendLayout();
            tlpCH1Output.SuspendLayout();
            tlpCH4Output.SuspendLayout();
            tlpCH2Output.SuspendLayout();
            tlpCH3Output.SuspendLayout();
            SuspendLayout();

            tbcAllParamerer.Controls.Add(tbpParameter);
            tbcAllParamerer.Controls.Add(tbpLbrParameter);
            tbcAllParamerer.Controls.Add(tbpG2Parameter);
            tbcAllParamerer.Controls.Add(tbpEVVANEXParameter);
            tbcAllParamerer.Controls.Add(tbpDMXParameter);
            tbcAllParamerer.Controls.Add(tbpSwitchParameter);
            tbcAllParamerer.Controls.Add(tbpA2BParameter);
            tbcAllParamerer.Controls.Add(tbpCVCCParameter);
            tbcAllParamerer.Controls.Add(tbpTempPanel);
            tbcAllParamerer.Dock = DockStyle.Fill;
            tbcAllParamerer.Location = new Point(0, 0);
            tbcAllParamerer.Margin = new Padding(4);
            tbcAllParamerer.Name = "tbcAllParamerer";
            tbcAllParamerer.SelectedIndex = 0;
            tbcAllParamerer.Size = new Size(1200, 685);
            tbcAllParamerer.TabIndex = 0;
            tbcAllParamerer.TabStop = false;
            //
            //  tbpParameter
            //
            tbpParameter.AutoScroll = true;
            tbpParameter.Controls.Add(tlpVolDimTablePanel);
            tbpParameter.Location = new Point(4, 25);
            tbpParameter.Margin = new Padding(4);
            tbpParameter.Name = "tbpParameter";
            tbpParameter.Padding = new Padding(4);
            tbpParameter.Size = new Size(1192, 656);
            tbpParameter.TabIndex = 0;
            tbpParameter.Text = "Parameter";
            tbpParameter.UseVisualStyleBackColor = true;
            //
            //  tlpVolDimTablePanel
            //
            tlpVolDimTablePanel.ColumnCount = 3;
            tlpVolDimTablePanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 410F));
            tlpVolDimTablePanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 375F));
            tlpVolDimTablePanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 375F));
            tlpVolDimTablePanel.Controls.Add(grbLoadVoltageInfo, 2, 0);
            tlpVolDimTablePanel.Controls.Add(grpCurrentInfo, 1, 0);
            tlpVolDimTablePanel.Controls.Add(grpOnlyReadDriverInfo, 0, 0);
            tlpVolDimTablePanel.Controls.Add(grpReadWriteDriverInfo, 0, 1);
            tlpVolDimTablePanel.Location = new Point(4, 4);
            tlpVolDimTablePanel.Margin = new Padding(4);
            tlpVolDimTablePanel.Name = "tlpVolDimTablePanel";
            tlpVolDimTablePanel.RowCount = 2;
            tlpVolDimTablePanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 300F));
            tlpVolDimTablePanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 300F));
            tlpVolDimTablePanel.Size = new Size(1160, 655);
            tlpVolDimTablePanel.TabIndex = 0;


            //
            //  grbLoadVoltageInfo
            //
            grbLoadVoltageInfo.Controls.Add(tlpLoadVoltageChannel4);
            grbLoadVoltageInfo.Controls.Add(tlpLoadVoltageChannel3);
            grbLoadVoltageInfo.Controls.Add(tlpLoadVoltageChannel2);
            grbLoadVoltageInfo.Controls.Add(tlpLoadVoltageChannel1);
            grbLoadVoltageInfo.Location = new Point(789, 4);
            grbLoadVoltageInfo.Margin = new Padding(4);
            grbLoadVoltageInfo.Name = "grbLoadVoltageInfo";
            grbLoadVoltageInfo.Padding = new Padding(4);
            grbLoadVoltageInfo.Size = new Size(367, 292);
            grbLoadVoltageInfo.TabIndex = 2;
            grbLoadVoltageInfo.TabStop = false;
            grbLoadVoltageInfo.Text = "Load Voltage Information";
            //
            //  tlpLoadVoltageChannel4
            //
            tlpLoadVoltageChannel4.ColumnCount = 3;
            tlpLoadVoltageChannel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 49F));
            tlpLoadVoltageChannel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 51F));
            tlpLoadVoltageChannel4.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 56F));
            tlpLoadVoltageChannel4.Controls.Add(label24, 2, 0);
            tlpLoadVoltageChannel4.Controls.Add(txtLoadVoltageCH4, 1, 0);
            tlpLoadVoltageChannel4.Controls.Add(label10, 0, 0);
            tlpLoadVoltageChannel4.Location = new Point(8, 139);
            tlpLoadVoltageChannel4.Margin = new Padding(4);
            tlpLoadVoltageChannel4.Name = "tlpLoadVoltageChannel4";
            tlpLoadVoltageChannel4.RowCount = 1;
            tlpLoadVoltageChannel4.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlpLoadVoltageChannel4.Size = new Size(356, 34);
            tlpLoadVoltageChannel4.TabIndex = 7;
            //
            //  label24
            //
            label24.Anchor = AnchorStyles.Left;
            label24.AutoSize = true;
            label24.Location = new Point(304, 9);
            label24.Margin = new Padding(4, 0, 4, 0);
            label24.Name = "label24";
            label24.Size = new Size(15, 15);
            label24.TabIndex = 100;
            label24.Text = "V";
            //
            //  txtLoadVoltageCH4
            //
            txtLoadVoltageCH4.Dock = DockStyle.Fill;
            txtLoadVoltageCH4.Location = new Point(151, 4);
            txtLoadVoltageCH4.Margin = new Padding(4);
            txtLoadVoltageCH4.Name = "txtLoadVoltageCH4";
            txtLoadVoltageCH4.Size = new Size(145, 25);
            txtLoadVoltageCH4.TabIndex = 7;
            //
            //  label10
            //
            label10.Anchor = AnchorStyles.Left;
            label10.AutoSize = true;
            label10.Location = new Point(4, 9);
            label10.Margin = new Padding(4, 0, 4, 0);
            label10.Name = "label10";
            label10.Size = new Size(95, 15);
            label10.TabIndex = 100;
            label10.Text = "CH4 Voltage";
            //
            //  tlpLoadVoltageChannel3
            //
            tlpLoadVoltageChannel3.ColumnCount = 3;
            tlpLoadVoltageChannel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 49F));
            tlpLoadVoltageChannel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 51F));
            tlpLoadVoltageChannel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 56F));
            tlpLoadVoltageChannel3.Controls.Add(label23, 2, 0);
            tlpLoadVoltageChannel3.Controls.Add(txtLoadVoltageCH3, 1, 0);
            tlpLoadVoltageChannel3.Controls.Add(label11, 0, 0);
            tlpLoadVoltageChannel3.Location = new Point(8, 101);
            tlpLoadVoltageChannel3.Margin = new Padding(4);
            tlpLoadVoltageChannel3.Name = "tlpLoadVoltageChannel3";
            tlpLoadVoltageChannel3.RowCount = 1;
            tlpLoadVoltageChannel3.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlpLoadVoltageChannel3.Size = new Size(356, 34);
            tlpLoadVoltageChannel3.TabIndex = 6;
            //
            //  label23
            //
            label23.Anchor = AnchorStyles.Left;
            label23.AutoSize = true;
            label23.Location = new Point(304, 9);
            label23.Margin = new Padding(4, 0, 4, 0);
            label23.Name = "label23";
            label23.Size = new Size(15, 15);
            label23.TabIndex = 100;
            label23.Text = "V";
            //
            //  txtLoadVoltageCH3
            //
            txtLoadVoltageCH3.Dock = DockStyle.Fill;
            txtLoadVoltageCH3.Location = new Point(151, 4);
            txtLoadVoltageCH3.Margin = new Padding(4);
            txtLoadVoltageCH3.Name = "txtLoadVoltageCH3";
            txtLoadVoltageCH3.Size = new Size(145, 25);
            txtLoadVoltageCH3.TabIndex = 6;
            //
            //  label11
            //
            label11.Anchor = AnchorStyles.Left;
            label11.AutoSize = true;
            label11.Location = new Point(4, 9);
            label11.Margin = new Padding(4, 0, 4, 0);
            label11.Name = "label11";
            label11.Size = new Size(95, 15);
            label11.TabIndex = 100;
            label11.Text = "CH3 Voltage";
            //
            //  tlpLoadVoltageChannel2
            //
            tlpLoadVoltageChannel2.ColumnCount = 3;
            tlpLoadVoltageChannel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 49F));
            tlpLoadVoltageChannel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 51F));
            tlpLoadVoltageChannel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 56F));
            tlpLoadVoltageChannel2.Controls.Add(label22, 2, 0);
            tlpLoadVoltageChannel2.Controls.Add(txtLoadVoltageCH2, 1, 0);
            tlpLoadVoltageChannel2.Controls.Add(label12, 0, 0);
            tlpLoadVoltageChannel2.Location = new Point(8, 63);
            tlpLoadVoltageChannel2.Margin = new Padding(4);
            tlpLoadVoltageChannel2.Name = "tlpLoadVoltageChannel2";
            tlpLoadVoltageChannel2.RowCount = 1;
            tlpLoadVoltageChannel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlpLoadVoltageChannel2.Size = new Size(356, 34);
            tlpLoadVoltageChannel2.TabIndex = 5;
            //
            //  label22
            //
            label22.Anchor = AnchorStyles.Left;
            label22.AutoSize = true;
            label22.Location = new Point(304, 9);
            label22.Margin = new Padding(4, 0, 4, 0);
            label22.Name = "label22";
            label22.Size = new Size(15, 15);
            label22.TabIndex = 100;
            label22.Text = "V";
            //
            //  txtLoadVoltageCH2
            //
            txtLoadVoltageCH2.Dock = DockStyle.Fill;
            txtLoadVoltageCH2.Location = new Point(151, 4);
            txtLoadVoltageCH2.Margin = new Padding(4);
            txtLoadVoltageCH2.Name = "txtLoadVoltageCH2";
            txtLoadVoltageCH2.Size = new Size(145, 25);
            txtLoadVoltageCH2.TabIndex = 5;
            //
            //  label12
            //
            label12.Anchor = AnchorStyles.Left;
            label12.AutoSize = true;
            label12.Location = new Point(4, 9);
            label12.Margin = new Padding(4, 0, 4, 0);
            label12.Name = "label12";
            label12.Size = new Size(95, 15);
            label12.TabIndex = 100;
            label12.Text = "CH2 Voltage";
            //
            //  tlpLoadVoltageChannel1
            //
            tlpLoadVoltageChannel1.ColumnCount = 3;
            tlpLoadVoltageChannel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 49F));
            tlpLoadVoltageChannel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 51F));
            tlpLoadVoltageChannel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 56F));
            tlpLoadVoltageChannel1.Controls.Add(label21, 2, 0);
            tlpLoadVoltageChannel1.Controls.Add(txtLoadVoltageCH1, 1, 0);
            tlpLoadVoltageChannel1.Controls.Add(label13, 0, 0);
            tlpLoadVoltageChannel1.Location = new Point(8, 25);
            tlpLoadVoltageChannel1.Margin = new Padding(4);
            tlpLoadVoltageChannel1.Name = "tlpLoadVoltageChannel1";
            tlpLoadVoltageChannel1.RowCount = 1;
            tlpLoadVoltageChannel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlpLoadVoltageChannel1.Size = new Size(356, 34);
            tlpLoadVoltageChannel1.TabIndex = 4;
            //
            //  label21
            //
            label21.Anchor = AnchorStyles.Left;
            label21.AutoSize = true;
            label21.Location = new Point(304, 9);
            label21.Margin = new Padding(4, 0, 4, 0);
            label21.Name = "label21";
            label21.Size = new Size(15, 15);
            label21.TabIndex = 100;
            label21.Text = "V";
            //
            //  txtLoadVoltageCH1
            //
            txtLoadVoltageCH1.Dock = DockStyle.Fill;
            txtLoadVoltageCH1.Location = new Point(151, 4);
            txtLoadVoltageCH1.Margin = new Padding(4);
            txtLoadVoltageCH1.Name = "txtLoadVoltageCH1";
            txtLoadVoltageCH1.Size = new Size(145, 25);
            txtLoadVoltageCH1.TabIndex = 4;
            //
            //  label13
            //
            label13.Anchor = AnchorStyles.Left;
            label13.AutoSize = true;
            label13.Location = new Point(4, 9);
            label13.Margin = new Padding(4, 0, 4, 0);
            label13.Name = "label13";
            label13.Size = new Size(95, 15);
            label13.TabIndex = 100;
            label13.Text = "CH1 Voltage";
            //
            //  grpCurrentInfo
            //
            grpCurrentInfo.Controls.Add(tlpChannel4Current);
            grpCurrentInfo.Controls.Add(tlpChannel3Current);
            grpCurrentInfo.Controls.Add(tlpChannel2Current);
            grpCurrentInfo.Controls.Add(tlpChannel1Current);
            grpCurrentInfo.Location = new Point(414, 4);
            grpCurrentInfo.Margin = new Padding(4);
            grpCurrentInfo.Name = "grpCurrentInfo";
            grpCurrentInfo.Padding = new Padding(4);
            grpCurrentInfo.Size = new Size(367, 292);
            grpCurrentInfo.TabIndex = 1;
            grpCurrentInfo.TabStop = false;
            grpCurrentInfo.Text = "Current Information";
            //
            //  tlpChannel4Current
            //
            tlpChannel4Current.ColumnCount = 3;
            tlpChannel4Current.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 49F));
            tlpChannel4Current.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 51F));
            tlpChannel4Current.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 56F));
            tlpChannel4Current.Controls.Add(label20, 2, 0);
            tlpChannel4Current.Controls.Add(txtSettingCurrentCH4, 1, 0);
            tlpChannel4Current.Controls.Add(lblChannel4, 0, 0);
            tlpChannel4Current.Location = new Point(8, 139);
            tlpChannel4Current.Margin = new Padding(4);
            tlpChannel4Current.Name = "tlpChannel4Current";
            tlpChannel4Current.RowCount = 1;
            tlpChannel4Current.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlpChannel4Current.Size = new Size(356, 34);
            tlpChannel4Current.TabIndex = 3;
            //
            //  label20
            //
            label20.Anchor = AnchorStyles.Left;
            label20.AutoSize = true;
            label20.Location = new Point(304, 9);
            label20.Margin = new Padding(4, 0, 4, 0);
            label20.Name = "label20";
            label20.Size = new Size(23, 15);
            label20.TabIndex = 100;
            label20.Text = "mA";
            //
            //  txtSettingCurrentCH4
            //
            txtSettingCurrentCH4.Dock = DockStyle.Fill;
            txtSettingCurrentCH4.Location = new Point(151, 4);
            txtSettingCurrentCH4.Margin = new Padding(4);
            txtSettingCurrentCH4.Name = "txtSettingCurrentCH4";
            txtSettingCurrentCH4.Size = new Size(145, 25);
            txtSettingCurrentCH4.TabIndex = 3;
            //
            //  lblChannel4
            //
            lblChannel4.Anchor = AnchorStyles.Left;
            lblChannel4.AutoSize = true;
            lblChannel4.Location = new Point(4, 9);
            lblChannel4.Margin = new Padding(4, 0, 4, 0);
            lblChannel4.Name = "lblChannel4";
            lblChannel4.Size = new Size(95, 15);
            lblChannel4.TabIndex = 100;
            lblChannel4.Text = "CH4 Current";
            //
            //  tlpChannel3Current
            //
            tlpChannel3Current.ColumnCount = 3;
            tlpChannel3Current.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 49F));
            tlpChannel3Current.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 51F));
            tlpChannel3Current.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 56F));
            tlpChannel3Current.Controls.Add(label19, 2, 0);
            tlpChannel3Current.Controls.Add(txtSettingCurrentCH3, 1, 0);
            tlpChannel3Current.Controls.Add(lblChannel3, 0, 0);
            tlpChannel3Current.Location = new Point(8, 101);
            tlpChannel3Current.Margin = new Padding(4);
            tlpChannel3Current.Name = "tlpChannel3Current";
            tlpChannel3Current.RowCount = 1;
            tlpChannel3Current.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlpChannel3Current.Size = new Size(356, 34);
            tlpChannel3Current.TabIndex = 2;
            //
            //  label19
            //
            label19.Anchor = AnchorStyles.Left;
            label19.AutoSize = true;
            label19.Location = new Point(304, 9);
            label19.Margin = new Padding(4, 0, 4, 0);
            label19.Name = "label19";
            label19.Size = new Size(23, 15);
            label19.TabIndex = 100;
            label19.Text = "mA";
            //
            //  txtSettingCurrentCH3
            //
            txtSettingCurrentCH3.Dock = DockStyle.Fill;
            txtSettingCurrentCH3.Location = new Point(151, 4);
            txtSettingCurrentCH3.Margin = new Padding(4);
            txtSettingCurrentCH3.Name = "txtSettingCurrentCH3";
            txtSettingCurrentCH3.Size = new Size(145, 25);
            txtSettingCurrentCH3.TabIndex = 2;
            //
            //  lblChannel3
            //
            lblChannel3.Anchor = AnchorStyles.Left;
            lblChannel3.AutoSize = true;
            lblChannel3.Location = new Point(4, 9);
            lblChannel3.Margin = new Padding(4, 0, 4, 0);
            lblChannel3.Name = "lblChannel3";
            lblChannel3.Size = new Size(95, 15);
            lblChannel3.TabIndex = 100;
            lblChannel3.Text = "CH3 Current";
            //
            //  tlpChannel2Current
            //
            tlpChannel2Current.ColumnCount = 3;
            tlpChannel2Current.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 49F));
            tlpChannel2Current.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 51F));
            tlpChannel2Current.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 56F));
            tlpChannel2Current.Controls.Add(label18, 2, 0);
            tlpChannel2Current.Controls.Add(txtSettingCurrentCH2, 1, 0);
            tlpChannel2Current.Controls.Add(lblChannel2, 0, 0);
            tlpChannel2Current.Location = new Point(8, 63);
            tlpChannel2Current.Margin = new Padding(4);
            tlpChannel2Current.Name = "tlpChannel2Current";
            tlpChannel2Current.RowCount = 1;
            tlpChannel2Current.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlpChannel2Current.Size = new Size(356, 34);
            tlpChannel2Current.TabIndex = 1;
            //
            //  label18
            //
            label18.Anchor = AnchorStyles.Left;
            label18.AutoSize = true;
            label18.Location = new Point(304, 9);
            label18.Margin = new Padding(4, 0, 4, 0);
            label18.Name = "label18";
            label18.Size = new Size(23, 15);
            label18.TabIndex = 100;
            label18.Text = "mA";
            //
            //  txtSettingCurrentCH2
            //
            txtSettingCurrentCH2.Dock = DockStyle.Fill;
            txtSettingCurrentCH2.Location = new Point(151, 4);
            txtSettingCurrentCH2.Margin = new Padding(4);
            txtSettingCurrentCH2.Name = "txtSettingCurrentCH2";
            txtSettingCurrentCH2.Size = new Size(145, 25);
            txtSettingCurrentCH2.TabIndex = 1;
            //
            //  lblChannel2
            //
            lblChannel2.Anchor = AnchorStyles.Left;
            lblChannel2.AutoSize = true;
            lblChannel2.Location = new Point(4, 9);
            lblChannel2.Margin = new Padding(4, 0, 4, 0);
            lblChannel2.Name = "lblChannel2";
            lblChannel2.Size = new Size(95, 15);
            lblChannel2.TabIndex = 100;
            lblChannel2.Text = "CH2 Current";
            //
            //  tlpChannel1Current
            //
            tlpChannel1Current.ColumnCount = 3;
            tlpChannel1Current.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 49F));
            tlpChannel1Current.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 51F));
            tlpChannel1Current.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 56F));
            tlpChannel1Current.Controls.Add(label9, 2, 0);
            tlpChannel1Current.Controls.Add(txtSettingCurrentCH1, 1, 0);
            tlpChannel1Current.Controls.Add(lblChannel1, 0, 0);
            tlpChannel1Current.Location = new Point(8, 25);
            tlpChannel1Current.Margin = new Padding(4);
            tlpChannel1Current.Name = "tlpChannel1Current";
            tlpChannel1Current.RowCount = 1;
            tlpChannel1Current.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlpChannel1Current.Size = new Size(356, 34);
            tlpChannel1Current.TabIndex = 0;
            //
            //  label9
            //
            label9.Anchor = AnchorStyles.Left;
            label9.AutoSize = true;
            label9.Location = new Point(304, 9);
            label9.Margin = new Padding(4, 0, 4, 0);
            label9.Name = "label9";
            label9.Size = new Size(23, 15);
            label9.TabIndex = 100;
            label9.Text = "mA";
            //
            //  txtSettingCurrentCH1
            //
            txtSettingCurrentCH1.Dock = DockStyle.Fill;
            txtSettingCurrentCH1.Location = new Point(151, 4);
            txtSettingCurrentCH1.Margin = new Padding(4);
            txtSettingCurrentCH1.Name = "txtSettingCurrentCH1";
            txtSettingCurrentCH1.Size = new Size(145, 25);
            txtSettingCurrentCH1.TabIndex = 0;
            //
            //  lblChannel1
            //
            lblChannel1.Anchor = AnchorStyles.Left;
            lblChannel1.AutoSize = true;
            lblChannel1.Location = new Point(4, 9);
            lblChannel1.Margin = new Padding(4, 0, 4, 0);
            lblChannel1.Name = "lblChannel1";
            lblChannel1.Size = new Size(95, 15);
            lblChannel1.TabIndex = 100;
            lblChannel1.Text = "CH1 Current";
            //
            //  grpOnlyReadDriverInfo
            //
            grpOnlyReadDriverInfo.Controls.Add(tlpOutputChannel);
            grpOnlyReadDriverInfo.Controls.Add(tlpMaxSettingCurrent);
            grpOnlyReadDriverInfo.Controls.Add(tlpMinSettingCurrent);
            grpOnlyReadDriverInfo.Controls.Add(tlpMinLoadVoltage);
            grpOnlyReadDriverInfo.Controls.Add(tlpMaxLoadVoltage);
            grpOnlyReadDriverInfo.Controls.Add(tlpMaxOutputPower);
            grpOnlyReadDriverInfo.Dock = DockStyle.Fill;
            grpOnlyReadDriverInfo.Location = new Point(4, 4);
            grpOnlyReadDriverInfo.Margin = new Padding(4);
            grpOnlyReadDriverInfo.Name = "grpOnlyReadDriverInfo";
            grpOnlyReadDriverInfo.Padding = new Padding(4);
            grpOnlyReadDriverInfo.Size = new Size(402, 292);
            grpOnlyReadDriverInfo.TabIndex = 100;
            grpOnlyReadDriverInfo.TabStop = false;
            grpOnlyReadDriverInfo.Text = "Only Read Driver Information";
            //
            //  tlpOutputChannel
            //
            tlpOutputChannel.ColumnCount = 3;
            tlpOutputChannel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 52F));
            tlpOutputChannel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 48F));
            tlpOutputChannel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 63F));
            tlpOutputChannel.Controls.Add(txtOutputChannel, 1, 0);
            tlpOutputChannel.Controls.Add(label7, 0, 0);
            tlpOutputChannel.Location = new Point(8, 215);
            tlpOutputChannel.Margin = new Padding(4);
            tlpOutputChannel.Name = "tlpOutputChannel";
            tlpOutputChannel.RowCount = 1;
            tlpOutputChannel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlpOutputChannel.Size = new Size(388, 34);
            tlpOutputChannel.TabIndex = 100;
            //
            //  txtOutputChannel
            //
            txtOutputChannel.Dock = DockStyle.Fill;
            txtOutputChannel.Location = new Point(173, 4);
            txtOutputChannel.Margin = new Padding(4);
            txtOutputChannel.Name = "txtOutputChannel";
            txtOutputChannel.ReadOnly = true;
            txtOutputChannel.Size = new Size(148, 25);
            txtOutputChannel.TabIndex = 100;
            txtOutputChannel.TabStop = false;
            //
            //  label7
            //
            label7.Anchor = AnchorStyles.Left;
            label7.AutoSize = true;
            label7.Location = new Point(4, 9);
            label7.Margin = new Padding(4, 0, 4, 0);
            label7.Name = "label7";
            label7.Size = new Size(119, 15);
            label7.TabIndex = 100;
            label7.Text = "Output Channel";
            //
            //  tlpMaxSettingCurrent
            //
            tlpMaxSettingCurrent.ColumnCount = 3;
            tlpMaxSettingCurrent.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 52F));
            tlpMaxSettingCurrent.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 48F));
            tlpMaxSettingCurrent.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 63F));
            tlpMaxSettingCurrent.Controls.Add(label5, 2, 0);
            tlpMaxSettingCurrent.Controls.Add(label8, 0, 0);
            tlpMaxSettingCurrent.Controls.Add(txtMaxSettingCurrent, 1, 0);
            tlpMaxSettingCurrent.Location = new Point(8, 139);
            tlpMaxSettingCurrent.Margin = new Padding(4);
            tlpMaxSettingCurrent.Name = "tlpMaxSettingCurrent";
            tlpMaxSettingCurrent.RowCount = 1;
            tlpMaxSettingCurrent.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlpMaxSettingCurrent.Size = new Size(388, 34);
            tlpMaxSettingCurrent.TabIndex = 100;
            //
            //  label5
            //
            label5.Anchor = AnchorStyles.Left;
            label5.AutoSize = true;
            label5.Location = new Point(329, 9);
            label5.Margin = new Padding(4, 0, 4, 0);
            label5.Name = "label5";
            label5.Size = new Size(23, 15);
            label5.TabIndex = 100;
            label5.Text = "mA";
            //
            //  label8
            //
            label8.Anchor = AnchorStyles.Left;
            label8.AutoSize = true;
            label8.Location = new Point(4, 9);
            label8.Margin = new Padding(4, 0, 4, 0);
            label8.Name = "label8";
            label8.Size = new Size(159, 15);
            label8.TabIndex = 100;
            label8.Text = "Max Setting Current";
            //
            //  txtMaxSettingCurrent
            //
            txtMaxSettingCurrent.Dock = DockStyle.Fill;
            txtMaxSettingCurrent.Location = new Point(173, 4);
            txtMaxSettingCurrent.Margin = new Padding(4);
            txtMaxSettingCurrent.Name = "txtMaxSettingCurrent";
            txtMaxSettingCurrent.ReadOnly = true;
            txtMaxSettingCurrent.Size = new Size(148, 25);
            txtMaxSettingCurrent.TabIndex = 100;
            txtMaxSettingCurrent.TabStop = false;
            //
            //  tlpMinSettingCurrent
            //
            tlpMinSettingCurrent.ColumnCount = 3;
            tlpMinSettingCurrent.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 52F));
            tlpMinSettingCurrent.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 48F));
            tlpMinSettingCurrent.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 63F));
            tlpMinSettingCurrent.Controls.Add(label6, 2, 0);
            tlpMinSettingCurrent.Controls.Add(label15, 0, 0);
            tlpMinSettingCurrent.Controls.Add(txtMinSettingCurrent, 1, 0);
            tlpMinSettingCurrent.Location = new Point(8, 177);
            tlpMinSettingCurrent.Margin = new Padding(4);
            tlpMinSettingCurrent.Name = "tlpMinSettingCurrent";
            tlpMinSettingCurrent.RowCount = 1;
            tlpMinSettingCurrent.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlpMinSettingCurrent.Size = new Size(388, 34);
            tlpMinSettingCurrent.TabIndex = 100;
            //
            //  label6
            //
            label6.Anchor = AnchorStyles.Left;
            label6.AutoSize = true;
            label6.Location = new Point(329, 9);
            label6.Margin = new Padding(4, 0, 4, 0);
            label6.Name = "label6";
            label6.Size = new Size(23, 15);
            label6.TabIndex = 100;
            label6.Text = "mA";
            //
            //  label15
            //
            label15.Anchor = AnchorStyles.Left;
            label15.AutoSize = true;
            label15.Location = new Point(4, 9);
            label15.Margin = new Padding(4, 0, 4, 0);
            label15.Name = "label15";
            label15.Size = new Size(159, 15);
            label15.TabIndex = 100;
            label15.Text = "Min Setting Current";
            //
            //  txtMinSettingCurrent
            //
            txtMinSettingCurrent.Dock = DockStyle.Fill;
            txtMinSettingCurrent.Location = new Point(173, 4);
            txtMinSettingCurrent.Margin = new Padding(4);
            txtMinSettingCurrent.Name = "txtMinSettingCurrent";
            txtMinSettingCurrent.ReadOnly = true;
            txtMinSettingCurrent.Size = new Size(148, 25);
            txtMinSettingCurrent.TabIndex = 100;
            txtMinSettingCurrent.TabStop = false;
            //
            //  tlpMinLoadVoltage
            //
            tlpMinLoadVoltage.ColumnCount = 3;
            tlpMinLoadVoltage.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 52F));
            tlpMinLoadVoltage.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 48F));
            tlpMinLoadVoltage.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 63F));
            tlpMinLoadVoltage.Controls.Add(label4, 2, 0);
            tlpMinLoadVoltage.Controls.Add(label14, 0, 0);
            tlpMinLoadVoltage.Controls.Add(txtMinLoadVoltage, 1, 0);
            tlpMinLoadVoltage.Location = new Point(8, 101);
            tlpMinLoadVoltage.Margin = new Padding(4);
            tlpMinLoadVoltage.Name = "tlpMinLoadVoltage";
            tlpMinLoadVoltage.RowCount = 1;
            tlpMinLoadVoltage.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlpMinLoadVoltage.Size = new Size(388, 34);
            tlpMinLoadVoltage.TabIndex = 100;
            //
            //  label4
            //
            label4.Anchor = AnchorStyles.Left;
            label4.AutoSize = true;
            label4.Location = new Point(329, 9);
            label4.Margin = new Padding(4, 0, 4, 0);
            label4.Name = "label4";
            label4.Size = new Size(15, 15);
            label4.TabIndex = 100;
            label4.Text = "V";
            //
            //  label14
            //
            label14.Anchor = AnchorStyles.Left;
            label14.AutoSize = true;
            label14.Location = new Point(4, 9);
            label14.Margin = new Padding(4, 0, 4, 0);
            label14.Name = "label14";
            label14.Size = new Size(135, 15);
            label14.TabIndex = 100;
            label14.Text = "Min Load Voltage";
            //
            //  txtMinLoadVoltage
            //
            txtMinLoadVoltage.Dock = DockStyle.Fill;
            txtMinLoadVoltage.Location = new Point(173, 4);
            txtMinLoadVoltage.Margin = new Padding(4);
            txtMinLoadVoltage.Name = "txtMinLoadVoltage";
            txtMinLoadVoltage.ReadOnly = true;
            txtMinLoadVoltage.Size = new Size(148, 25);
            txtMinLoadVoltage.TabIndex = 100;
            txtMinLoadVoltage.TabStop = false;
            //
            //  tlpMaxLoadVoltage
            //
            tlpMaxLoadVoltage.ColumnCount = 3;
            tlpMaxLoadVoltage.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 52F));
            tlpMaxLoadVoltage.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 48F));
            tlpMaxLoadVoltage.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 63F));
            tlpMaxLoadVoltage.Controls.Add(label16, 0, 0);
            tlpMaxLoadVoltage.Controls.Add(txtMaxLoadVoltage, 1, 0);
            tlpMaxLoadVoltage.Controls.Add(label3, 2, 0);
            tlpMaxLoadVoltage.Location = new Point(8, 63);
            tlpMaxLoadVoltage.Margin = new Padding(4);
            tlpMaxLoadVoltage.Name = "tlpMaxLoadVoltage";
            tlpMaxLoadVoltage.RowCount = 1;
            tlpMaxLoadVoltage.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlpMaxLoadVoltage.Size = new Size(388, 34);
            tlpMaxLoadVoltage.TabIndex = 100;
            //
            //  label16
            //
            label16.Anchor = AnchorStyles.Left;
            label16.AutoSize = true;
            label16.Location = new Point(4, 9);
            label16.Margin = new Padding(4, 0, 4, 0);
            label16.Name = "label16";
            label16.Size = new Size(135, 15);
            label16.TabIndex = 100;
            label16.Text = "Max Load Voltage";
            //
            //  txtMaxLoadVoltage
            //
            txtMaxLoadVoltage.Dock = DockStyle.Fill;
            txtMaxLoadVoltage.Location = new Point(173, 4);
            txtMaxLoadVoltage.Margin = new Padding(4);
            txtMaxLoadVoltage.Name = "txtMaxLoadVoltage";
            txtMaxLoadVoltage.ReadOnly = true;
            txtMaxLoadVoltage.Size = new Size(148, 25);
            txtMaxLoadVoltage.TabIndex = 100;
            txtMaxLoadVoltage.TabStop = false;
            //
            //  label3
            //
            label3.Anchor = AnchorStyles.Left;
            label3.AutoSize = true;
            label3.Location = new Point(329, 9);
            label3.Margin = new Padding(4, 0, 4, 0);
            label3.Name = "label3";
            label3.Size = new Size(15, 15);
            label3.TabIndex = 100;
            label3.Text = "V";
            //
            //  tlpMaxOutputPower
            //
            tlpMaxOutputPower.ColumnCount = 3;
            tlpMaxOutputPower.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 52F));
            tlpMaxOutputPower.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 48F));
            tlpMaxOutputPower.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 63F));
            tlpMaxOutputPower.Controls.Add(label17, 0, 0);
            tlpMaxOutputPower.Controls.Add(txtMaxOutputPower, 1, 0);
            tlpMaxOutputPower.Controls.Add(label2, 2, 0);
            tlpMaxOutputPower.Location = new Point(8, 25);
            tlpMaxOutputPower.Margin = new Padding(4);
            tlpMaxOutputPower.Name = "tlpMaxOutputPower";
            tlpMaxOutputPower.RowCount = 1;
            tlpMaxOutputPower.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlpMaxOutputPower.Size = new Size(388, 34);
            tlpMaxOutputPower.TabIndex = 100;
            //
            //  label17
            //
            label17.Anchor = AnchorStyles.Left;
            label17.AutoSize = true;
            label17.Location = new Point(4, 9);
            label17.Margin = new Padding(4, 0, 4, 0);
            label17.Name = "label17";
            label17.Size = new Size(135, 15);
            label17.TabIndex = 100;
            label17.Text = "Max Output Power";
            //
            //  txtMaxOutputPower
            //
            txtMaxOutputPower.Dock = DockStyle.Fill;
            txtMaxOutputPower.Location = new Point(173, 4);
            txtMaxOutputPower.Margin = new Padding(4);
            txtMaxOutputPower.Name = "txtMaxOutputPower";
            txtMaxOutputPower.ReadOnly = true;
            txtMaxOutputPower.Size = new Size(148, 25);
            txtMaxOutputPower.TabIndex = 100;
            txtMaxOutputPower.TabStop = false;
            //
            //  label2
            //
            label2.Anchor = AnchorStyles.Left;
            label2.AutoSize = true;
            label2.Location = new Point(329, 9);
            label2.Margin = new Padding(4, 0, 4, 0);
            label2.Name = "label2";
            label2.Size = new Size(15, 15);
            label2.TabIndex = 100;
            label2.Text = "W";
            //
            //  grpReadWriteDriverInfo
            //
            grpReadWriteDriverInfo.Controls.Add(tlpDmxOVPValue);
            grpReadWriteDriverInfo.Controls.Add(tlpMinDimmingRatio);
            grpReadWriteDriverInfo.Controls.Add(tlpPrintPartNumber);
            grpReadWriteDriverInfo.Controls.Add(tlpDmxStartAddress);
            grpReadWriteDriverInfo.Controls.Add(tlpDmxMode);
            grpReadWriteDriverInfo.Controls.Add(tlpDmxDeviceLable);
            grpReadWriteDriverInfo.Controls.Add(tlpOtpValue);
            grpReadWriteDriverInfo.Controls.Add(tlpDimmingCurve);
            grpReadWriteDriverInfo.Controls.Add(tlpDimmingMode);
            grpReadWriteDriverInfo.Location = new Point(4, 304);
            grpReadWriteDriverInfo.Margin = new Padding(4);
            grpReadWriteDriverInfo.Name = "grpReadWriteDriverInfo";
            grpReadWriteDriverInfo.Padding = new Padding(4);
            grpReadWriteDriverInfo.Size = new Size(402, 338);
            grpReadWriteDriverInfo.TabIndex = 3;
            grpReadWriteDriverInfo.TabStop = false;
            grpReadWriteDriverInfo.Text = "Driver Information";
            //
            //  tlpDmxOVPValue
            //
            tlpDmxOVPValue.ColumnCount = 3;
            tlpDmxOVPValue.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 52F));
            tlpDmxOVPValue.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 48F));
            tlpDmxOVPValue.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 63F));
            tlpDmxOVPValue.Controls.Add(label221, 2, 0);
            tlpDmxOVPValue.Controls.Add(txtDmxOVPValue, 1, 0);
            tlpDmxOVPValue.Controls.Add(label220, 0, 0);
            tlpDmxOVPValue.Location = new Point(8, 266);
            tlpDmxOVPValue.Margin = new Padding(4);
            tlpDmxOVPValue.Name = "tlpDmxOVPValue";
            tlpDmxOVPValue.RowCount = 1;
            tlpDmxOVPValue.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlpDmxOVPValue.Size = new Size(388, 34);
            tlpDmxOVPValue.TabIndex = 17;
            tlpDmxOVPValue.Visible = false;
            //
            //  label221
            //
            label221.Anchor = AnchorStyles.Left;
            label221.AutoSize = true;
            label221.Location = new Point(329, 9);
            label221.Margin = new Padding(4, 0, 4, 0);
            label221.Name = "label221";
            label221.Size = new Size(15, 15);
            label221.TabIndex = 101;
            label221.Text = "W";
            //
            //  txtDmxOVPValue
            //
            txtDmxOVPValue.Dock = DockStyle.Fill;
            txtDmxOVPValue.Location = new Point(173, 4);
            txtDmxOVPValue.Margin = new Padding(4);
            txtDmxOVPValue.Name = "txtDmxOVPValue";
            txtDmxOVPValue.Size = new Size(148, 25);
            txtDmxOVPValue.TabIndex = 13;
            //
            //  label220
            //
            label220.Anchor = AnchorStyles.Left;
            label220.AutoSize = true;
            label220.Location = new Point(4, 9);
            label220.Margin = new Padding(4, 0, 4, 0);
            label220.Name = "label220";
            label220.Size = new Size(79, 15);
            label220.TabIndex = 100;
            label220.Text = "OLP Value";
            //
            //  tlpMinDimmingRatio
            //
            tlpMinDimmingRatio.ColumnCount = 3;
            tlpMinDimmingRatio.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 52F));
            tlpMinDimmingRatio.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 48F));
            tlpMinDimmingRatio.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 63F));
            tlpMinDimmingRatio.Controls.Add(label79, 2, 0);
            tlpMinDimmingRatio.Controls.Add(txtMinDimmingRatio, 1, 0);
            tlpMinDimmingRatio.Controls.Add(label82, 0, 0);
            tlpMinDimmingRatio.Location = new Point(8, 304);
            tlpMinDimmingRatio.Margin = new Padding(4);
            tlpMinDimmingRatio.Name = "tlpMinDimmingRatio";
            tlpMinDimmingRatio.RowCount = 1;
            tlpMinDimmingRatio.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlpMinDimmingRatio.Size = new Size(388, 34);
            tlpMinDimmingRatio.TabIndex = 16;
            tlpMinDimmingRatio.Visible = false;
            //
            //  label79
            //
            label79.Anchor = AnchorStyles.Left;
            label79.AutoSize = true;
            label79.Location = new Point(329, 9);
            label79.Margin = new Padding(4, 0, 4, 0);
            label79.Name = "label79";
            label79.Size = new Size(15, 15);
            label79.TabIndex = 14;
            label79.Text = "%";
            //
            //  txtMinDimmingRatio
            //
            txtMinDimmingRatio.Dock = DockStyle.Fill;
            txtMinDimmingRatio.Location = new Point(173, 4);
            txtMinDimmingRatio.Margin = new Padding(4);
            txtMinDimmingRatio.Name = "txtMinDimmingRatio";
            txtMinDimmingRatio.Size = new Size(148, 25);
            txtMinDimmingRatio.TabIndex = 8;
            //
            //  label82
            //
            label82.Anchor = AnchorStyles.Left;
            label82.AutoSize = true;
            label82.Location = new Point(4, 9);
            label82.Margin = new Padding(4, 0, 4, 0);
            label82.Name = "label82";
            label82.Size = new Size(143, 15);
            label82.TabIndex = 100;
            label82.Text = "Min Dimming Ratio";
            //
            //  tlpPrintPartNumber
            //
            tlpPrintPartNumber.ColumnCount = 3;
            tlpPrintPartNumber.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 52F));
        }
    }
}

/*
 * Lays out G2 device-info rows: three-column tables holding caption, value or editor, and unit,
 * with several rows starting hidden.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Model;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace SolteVio
{
    public partial class VoltageDimmingPanel : DeviceInfoPanelControl
    {
        private void InitializeComponentPart5()
        {
            this.lblG2MinCCTRatio.AutoSize = true;
            this.lblG2MinCCTRatio.Location = new System.Drawing.Point(160, 9);
            this.lblG2MinCCTRatio.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblG2MinCCTRatio.Name = "lblG2MinCCTRatio";
            this.lblG2MinCCTRatio.Size = new System.Drawing.Size(15, 15);
            this.lblG2MinCCTRatio.TabIndex = 14;
            this.lblG2MinCCTRatio.Text = "%";
            // 
            // tlpG2OutputChannel
            // 
            this.tlpG2OutputChannel.ColumnCount = 3;
            this.tlpG2OutputChannel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52F));
            this.tlpG2OutputChannel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48F));
            this.tlpG2OutputChannel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 67F));
            this.tlpG2OutputChannel.Controls.Add(this.lblG2OutputChannel, 0, 0);
            this.tlpG2OutputChannel.Controls.Add(this.label129, 0, 0);
            this.tlpG2OutputChannel.Location = new System.Drawing.Point(7, 263);
            this.tlpG2OutputChannel.Margin = new System.Windows.Forms.Padding(4);
            this.tlpG2OutputChannel.Name = "tlpG2OutputChannel";
            this.tlpG2OutputChannel.RowCount = 1;
            this.tlpG2OutputChannel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpG2OutputChannel.Size = new System.Drawing.Size(367, 34);
            this.tlpG2OutputChannel.TabIndex = 19;
            // 
            // lblG2OutputChannel
            // 
            this.lblG2OutputChannel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblG2OutputChannel.AutoSize = true;
            this.lblG2OutputChannel.Location = new System.Drawing.Point(160, 9);
            this.lblG2OutputChannel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblG2OutputChannel.Name = "lblG2OutputChannel";
            this.lblG2OutputChannel.Size = new System.Drawing.Size(95, 15);
            this.lblG2OutputChannel.TabIndex = 15;
            this.lblG2OutputChannel.Text = "           ";
            // 
            // label129
            // 
            this.label129.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label129.AutoSize = true;
            this.label129.Location = new System.Drawing.Point(4, 9);
            this.label129.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label129.Name = "label129";
            this.label129.Size = new System.Drawing.Size(127, 15);
            this.label129.TabIndex = 4;
            this.label129.Text = "Output Channel:";
            // 
            // tlpG2MaxSetCurrent
            // 
            this.tlpG2MaxSetCurrent.ColumnCount = 3;
            this.tlpG2MaxSetCurrent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52F));
            this.tlpG2MaxSetCurrent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48F));
            this.tlpG2MaxSetCurrent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 67F));
            this.tlpG2MaxSetCurrent.Controls.Add(this.label131, 0, 0);
            this.tlpG2MaxSetCurrent.Controls.Add(this.lblG2MaxSetCurrent, 1, 0);
            this.tlpG2MaxSetCurrent.Location = new System.Drawing.Point(7, 127);
            this.tlpG2MaxSetCurrent.Margin = new System.Windows.Forms.Padding(4);
            this.tlpG2MaxSetCurrent.Name = "tlpG2MaxSetCurrent";
            this.tlpG2MaxSetCurrent.RowCount = 1;
            this.tlpG2MaxSetCurrent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpG2MaxSetCurrent.Size = new System.Drawing.Size(367, 34);
            this.tlpG2MaxSetCurrent.TabIndex = 18;
            // 
            // label131
            // 
            this.label131.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label131.AutoSize = true;
            this.label131.Location = new System.Drawing.Point(4, 9);
            this.label131.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label131.Name = "label131";
            this.label131.Size = new System.Drawing.Size(135, 15);
            this.label131.TabIndex = 4;
            this.label131.Text = "Max Set Current:";
            // 
            // lblG2MaxSetCurrent
            // 
            this.lblG2MaxSetCurrent.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblG2MaxSetCurrent.AutoSize = true;
            this.lblG2MaxSetCurrent.Location = new System.Drawing.Point(160, 9);
            this.lblG2MaxSetCurrent.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblG2MaxSetCurrent.Name = "lblG2MaxSetCurrent";
            this.lblG2MaxSetCurrent.Size = new System.Drawing.Size(23, 15);
            this.lblG2MaxSetCurrent.TabIndex = 12;
            this.lblG2MaxSetCurrent.Text = "mA";
            // 
            // tlpG2MaxCCTRatio
            // 
            this.tlpG2MaxCCTRatio.ColumnCount = 3;
            this.tlpG2MaxCCTRatio.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52F));
            this.tlpG2MaxCCTRatio.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48F));
            this.tlpG2MaxCCTRatio.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 67F));
            this.tlpG2MaxCCTRatio.Controls.Add(this.label133, 0, 0);
            this.tlpG2MaxCCTRatio.Controls.Add(this.lblG2MaxCCTRatio, 1, 0);
            this.tlpG2MaxCCTRatio.Location = new System.Drawing.Point(7, 195);
            this.tlpG2MaxCCTRatio.Margin = new System.Windows.Forms.Padding(4);
            this.tlpG2MaxCCTRatio.Name = "tlpG2MaxCCTRatio";
            this.tlpG2MaxCCTRatio.RowCount = 1;
            this.tlpG2MaxCCTRatio.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpG2MaxCCTRatio.Size = new System.Drawing.Size(367, 34);
            this.tlpG2MaxCCTRatio.TabIndex = 20;
            // 
            // label133
            // 
            this.label133.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label133.AutoSize = true;
            this.label133.Location = new System.Drawing.Point(4, 9);
            this.label133.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label133.Name = "label133";
            this.label133.Size = new System.Drawing.Size(119, 15);
            this.label133.TabIndex = 4;
            this.label133.Text = "Max CCT Ratio:";
            // 
            // lblG2MaxCCTRatio
            // 
            this.lblG2MaxCCTRatio.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblG2MaxCCTRatio.AutoSize = true;
            this.lblG2MaxCCTRatio.Location = new System.Drawing.Point(160, 9);
            this.lblG2MaxCCTRatio.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblG2MaxCCTRatio.Name = "lblG2MaxCCTRatio";
            this.lblG2MaxCCTRatio.Size = new System.Drawing.Size(15, 15);
            this.lblG2MaxCCTRatio.TabIndex = 14;
            this.lblG2MaxCCTRatio.Text = "%";
            // 
            // tlpG2MinSetCurrent
            // 
            this.tlpG2MinSetCurrent.ColumnCount = 3;
            this.tlpG2MinSetCurrent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52F));
            this.tlpG2MinSetCurrent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48F));
            this.tlpG2MinSetCurrent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 67F));
            this.tlpG2MinSetCurrent.Controls.Add(this.label135, 0, 0);
            this.tlpG2MinSetCurrent.Controls.Add(this.lblG2MinSetCurrent, 1, 0);
            this.tlpG2MinSetCurrent.Location = new System.Drawing.Point(7, 161);
            this.tlpG2MinSetCurrent.Margin = new System.Windows.Forms.Padding(4);
            this.tlpG2MinSetCurrent.Name = "tlpG2MinSetCurrent";
            this.tlpG2MinSetCurrent.RowCount = 1;
            this.tlpG2MinSetCurrent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpG2MinSetCurrent.Size = new System.Drawing.Size(367, 34);
            this.tlpG2MinSetCurrent.TabIndex = 17;
            // 
            // label135
            // 
            this.label135.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label135.AutoSize = true;
            this.label135.Location = new System.Drawing.Point(4, 9);
            this.label135.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label135.Name = "label135";
            this.label135.Size = new System.Drawing.Size(135, 15);
            this.label135.TabIndex = 4;
            this.label135.Text = "Min Set Current:";
            // 
            // lblG2MinSetCurrent
            // 
            this.lblG2MinSetCurrent.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblG2MinSetCurrent.AutoSize = true;
            this.lblG2MinSetCurrent.Location = new System.Drawing.Point(160, 9);
            this.lblG2MinSetCurrent.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblG2MinSetCurrent.Name = "lblG2MinSetCurrent";
            this.lblG2MinSetCurrent.Size = new System.Drawing.Size(23, 15);
            this.lblG2MinSetCurrent.TabIndex = 13;
            this.lblG2MinSetCurrent.Text = "mA";
            // 
            // tlpG2MinLoadVoltage
            // 
            this.tlpG2MinLoadVoltage.ColumnCount = 3;
            this.tlpG2MinLoadVoltage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52F));
            this.tlpG2MinLoadVoltage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48F));
            this.tlpG2MinLoadVoltage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 67F));
            this.tlpG2MinLoadVoltage.Controls.Add(this.label137, 0, 0);
            this.tlpG2MinLoadVoltage.Controls.Add(this.lblG2MinLoadVoltage, 1, 0);
            this.tlpG2MinLoadVoltage.Location = new System.Drawing.Point(7, 93);
            this.tlpG2MinLoadVoltage.Margin = new System.Windows.Forms.Padding(4);
            this.tlpG2MinLoadVoltage.Name = "tlpG2MinLoadVoltage";
            this.tlpG2MinLoadVoltage.RowCount = 1;
            this.tlpG2MinLoadVoltage.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpG2MinLoadVoltage.Size = new System.Drawing.Size(367, 34);
            this.tlpG2MinLoadVoltage.TabIndex = 16;
            // 
            // label137
            // 
            this.label137.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label137.AutoSize = true;
            this.label137.Location = new System.Drawing.Point(4, 9);
            this.label137.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label137.Name = "label137";
            this.label137.Size = new System.Drawing.Size(143, 15);
            this.label137.TabIndex = 4;
            this.label137.Text = "Min Load Voltage:";
            // 
            // lblG2MinLoadVoltage
            // 
            this.lblG2MinLoadVoltage.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblG2MinLoadVoltage.AutoSize = true;
            this.lblG2MinLoadVoltage.Location = new System.Drawing.Point(160, 9);
            this.lblG2MinLoadVoltage.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblG2MinLoadVoltage.Name = "lblG2MinLoadVoltage";
            this.lblG2MinLoadVoltage.Size = new System.Drawing.Size(15, 15);
            this.lblG2MinLoadVoltage.TabIndex = 12;
            this.lblG2MinLoadVoltage.Text = "V";
            // 
            // tlpG2MaxLoadVoltage
            // 
            this.tlpG2MaxLoadVoltage.ColumnCount = 3;
            this.tlpG2MaxLoadVoltage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52F));
            this.tlpG2MaxLoadVoltage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48F));
            this.tlpG2MaxLoadVoltage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 67F));
            this.tlpG2MaxLoadVoltage.Controls.Add(this.label138, 0, 0);
            this.tlpG2MaxLoadVoltage.Controls.Add(this.lblG2MaxLoadVoltage, 1, 0);
            this.tlpG2MaxLoadVoltage.Location = new System.Drawing.Point(7, 59);
            this.tlpG2MaxLoadVoltage.Margin = new System.Windows.Forms.Padding(4);
            this.tlpG2MaxLoadVoltage.Name = "tlpG2MaxLoadVoltage";
            this.tlpG2MaxLoadVoltage.RowCount = 1;
            this.tlpG2MaxLoadVoltage.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpG2MaxLoadVoltage.Size = new System.Drawing.Size(367, 34);
            this.tlpG2MaxLoadVoltage.TabIndex = 15;
            // 
            // label138
            // 
            this.label138.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label138.AutoSize = true;
            this.label138.Location = new System.Drawing.Point(4, 9);
            this.label138.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label138.Name = "label138";
            this.label138.Size = new System.Drawing.Size(143, 15);
            this.label138.TabIndex = 4;
            this.label138.Text = "Max Load Voltage:";
            // 
            // lblG2MaxLoadVoltage
            // 
            this.lblG2MaxLoadVoltage.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblG2MaxLoadVoltage.AutoSize = true;
            this.lblG2MaxLoadVoltage.Location = new System.Drawing.Point(160, 9);
            this.lblG2MaxLoadVoltage.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblG2MaxLoadVoltage.Name = "lblG2MaxLoadVoltage";
            this.lblG2MaxLoadVoltage.Size = new System.Drawing.Size(15, 15);
            this.lblG2MaxLoadVoltage.TabIndex = 11;
            this.lblG2MaxLoadVoltage.Text = "V";
            // 
            // tlpG2MaxOutputPower
            // 
            this.tlpG2MaxOutputPower.ColumnCount = 3;
            this.tlpG2MaxOutputPower.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52F));
            this.tlpG2MaxOutputPower.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48F));
            this.tlpG2MaxOutputPower.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 67F));
            this.tlpG2MaxOutputPower.Controls.Add(this.label140, 0, 0);
            this.tlpG2MaxOutputPower.Controls.Add(this.lblG2MaxOutputPower, 1, 0);
            this.tlpG2MaxOutputPower.Location = new System.Drawing.Point(7, 25);
            this.tlpG2MaxOutputPower.Margin = new System.Windows.Forms.Padding(4);
            this.tlpG2MaxOutputPower.Name = "tlpG2MaxOutputPower";
            this.tlpG2MaxOutputPower.RowCount = 1;
            this.tlpG2MaxOutputPower.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpG2MaxOutputPower.Size = new System.Drawing.Size(367, 34);
            this.tlpG2MaxOutputPower.TabIndex = 14;
            // 
            // label140
            // 
            this.label140.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label140.AutoSize = true;
            this.label140.Location = new System.Drawing.Point(4, 9);
            this.label140.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label140.Name = "label140";
            this.label140.Size = new System.Drawing.Size(143, 15);
            this.label140.TabIndex = 4;
            this.label140.Text = "Max Output Power:";
            // 
            // lblG2MaxOutputPower
            // 
            this.lblG2MaxOutputPower.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblG2MaxOutputPower.AutoSize = true;
            this.lblG2MaxOutputPower.Location = new System.Drawing.Point(160, 9);
            this.lblG2MaxOutputPower.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblG2MaxOutputPower.Name = "lblG2MaxOutputPower";
            this.lblG2MaxOutputPower.Size = new System.Drawing.Size(15, 15);
            this.lblG2MaxOutputPower.TabIndex = 9;
            this.lblG2MaxOutputPower.Text = "W";
            // 
            // grbG2DeviceInfo1
            //
            this.grbG2DeviceInfo1.Controls.Add(this.tlpG2PrintInfo);
            this.grbG2DeviceInfo1.Controls.Add(this.tlpG2DimmingMode);
            this.grbG2DeviceInfo1.Controls.Add(this.tlpG2DimmingCurve);
            this.grbG2DeviceInfo1.Controls.Add(this.tlpG2LinearOTPValue);
            this.grbG2DeviceInfo1.Controls.Add(this.tlpG2Level5Current);
            this.grbG2DeviceInfo1.Controls.Add(this.tlpG2Level4Current);
            this.grbG2DeviceInfo1.Controls.Add(this.tlpG2Level3Current);
            this.grbG2DeviceInfo1.Controls.Add(this.tlpG2Level2Current);
            this.grbG2DeviceInfo1.Controls.Add(this.tlpG2Level1Current);
            this.grbG2DeviceInfo1.Controls.Add(this.tlpG2DimmingToOff);
            this.grbG2DeviceInfo1.Controls.Add(this.tlpG2MinDimmingRatio);
            this.grbG2DeviceInfo1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grbG2DeviceInfo1.Location = new System.Drawing.Point(391, 4);
            this.grbG2DeviceInfo1.Margin = new System.Windows.Forms.Padding(4);
            this.grbG2DeviceInfo1.Name = "grbG2DeviceInfo1";
            this.grbG2DeviceInfo1.Padding = new System.Windows.Forms.Padding(4);
            this.grbG2DeviceInfo1.Size = new System.Drawing.Size(379, 319);
            this.grbG2DeviceInfo1.TabIndex = 0;
            this.grbG2DeviceInfo1.TabStop = false;
            this.grbG2DeviceInfo1.Text = "Driver Information";
            // 
            // tlpG2PrintInfo
            // 
            this.tlpG2PrintInfo.ColumnCount = 3;
            this.tlpG2PrintInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52F));
            this.tlpG2PrintInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48F));
            this.tlpG2PrintInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 66F));
            this.tlpG2PrintInfo.Controls.Add(this.txtG2PartNumber, 1, 0);
            this.tlpG2PrintInfo.Controls.Add(this.label103, 0, 0);
            this.tlpG2PrintInfo.Controls.Add(this.ckbG2PrintEnable, 2, 0);
            this.tlpG2PrintInfo.Location = new System.Drawing.Point(7, 263);
            this.tlpG2PrintInfo.Margin = new System.Windows.Forms.Padding(4);
            this.tlpG2PrintInfo.Name = "tlpG2PrintInfo";
            this.tlpG2PrintInfo.RowCount = 1;
            this.tlpG2PrintInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpG2PrintInfo.Size = new System.Drawing.Size(366, 41);
            this.tlpG2PrintInfo.TabIndex = 10;
            // 
            // txtG2PartNumber
            // 
            this.txtG2PartNumber.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtG2PartNumber.Location = new System.Drawing.Point(160, 8);
            this.txtG2PartNumber.Margin = new System.Windows.Forms.Padding(4);
            this.txtG2PartNumber.Name = "txtG2PartNumber";
            this.txtG2PartNumber.Size = new System.Drawing.Size(136, 25);
            this.txtG2PartNumber.TabIndex = 7;
            this.txtG2PartNumber.TextChanged += new System.EventHandler(this.txtG2PartNumber_TextChanged);
            // 
            // label103
            // 
            this.label103.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label103.AutoSize = true;
            this.label103.Location = new System.Drawing.Point(4, 13);
            this.label103.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(143, 15);
            this.label103.TabIndex = 100;
            this.label103.Text = "Print Part Number";
            // 
            // ckbG2PrintEnable
            // 
            this.ckbG2PrintEnable.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ckbG2PrintEnable.AutoSize = true;
            this.ckbG2PrintEnable.CheckAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ckbG2PrintEnable.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckbG2PrintEnable.Location = new System.Drawing.Point(303, 3);
            this.ckbG2PrintEnable.Name = "ckbG2PrintEnable";
            this.ckbG2PrintEnable.Size = new System.Drawing.Size(51, 35);
            this.ckbG2PrintEnable.TabIndex = 11;
            this.ckbG2PrintEnable.Text = "Print";
            this.ckbG2PrintEnable.UseVisualStyleBackColor = true;
            this.ckbG2PrintEnable.CheckedChanged += new System.EventHandler(this.ckbG2PrintEnable_CheckedChanged);
            // 
            // tlpG2DimmingMode
            // 
            this.tlpG2DimmingMode.ColumnCount = 3;
            this.tlpG2DimmingMode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52F));
            this.tlpG2DimmingMode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48F));
            this.tlpG2DimmingMode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 66F));
            this.tlpG2DimmingMode.Controls.Add(this.cmbG2DimmingMode, 0, 0);
            this.tlpG2DimmingMode.Controls.Add(this.label219, 0, 0);
            this.tlpG2DimmingMode.Location = new System.Drawing.Point(6, 139);
            this.tlpG2DimmingMode.Margin = new System.Windows.Forms.Padding(4);
            this.tlpG2DimmingMode.Name = "tlpG2DimmingMode";
            this.tlpG2DimmingMode.RowCount = 1;
            this.tlpG2DimmingMode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpG2DimmingMode.Size = new System.Drawing.Size(366, 34);
            this.tlpG2DimmingMode.TabIndex = 5;
            this.tlpG2DimmingMode.Visible = false;
            // 
            // cmbG2DimmingMode
            // 
            this.cmbG2DimmingMode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbG2DimmingMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbG2DimmingMode.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbG2DimmingMode.FormattingEnabled = true;
            this.cmbG2DimmingMode.Location = new System.Drawing.Point(160, 5);
            this.cmbG2DimmingMode.Margin = new System.Windows.Forms.Padding(4);
            this.cmbG2DimmingMode.Name = "cmbG2DimmingMode";
            this.cmbG2DimmingMode.Size = new System.Drawing.Size(136, 23);
            this.cmbG2DimmingMode.TabIndex = 8;
            this.cmbG2DimmingMode.SelectedIndexChanged += new System.EventHandler(this.cmbG2DimmingMode_SelectedIndexChanged);
            // 
            // label219
            // 
            this.label219.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label219.AutoSize = true;
            this.label219.Location = new System.Drawing.Point(4, 9);
            this.label219.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label219.Name = "label219";
            this.label219.Size = new System.Drawing.Size(103, 15);
            this.label219.TabIndex = 0;
            this.label219.Text = "Dimming Mode";
            // 
            // tlpG2DimmingCurve
            // 
            this.tlpG2DimmingCurve.ColumnCount = 3;
            this.tlpG2DimmingCurve.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52F));
            this.tlpG2DimmingCurve.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48F));
            this.tlpG2DimmingCurve.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 66F));
            this.tlpG2DimmingCurve.Controls.Add(this.label148, 0, 0);
            this.tlpG2DimmingCurve.Controls.Add(this.cmbG2DimmingCurve, 1, 0);
            this.tlpG2DimmingCurve.Controls.Add(this.btnG2EditCurve, 2, 0);
            this.tlpG2DimmingCurve.Location = new System.Drawing.Point(7, 204);
            this.tlpG2DimmingCurve.Margin = new System.Windows.Forms.Padding(4);
            this.tlpG2DimmingCurve.Name = "tlpG2DimmingCurve";
            this.tlpG2DimmingCurve.RowCount = 1;
            this.tlpG2DimmingCurve.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpG2DimmingCurve.Size = new System.Drawing.Size(366, 34);
            this.tlpG2DimmingCurve.TabIndex = 6;
            this.tlpG2DimmingCurve.Visible = false;
            // 
            // label148
            // 
            this.label148.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label148.AutoSize = true;
            this.label148.Location = new System.Drawing.Point(4, 9);
            this.label148.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label148.Name = "label148";
            this.label148.Size = new System.Drawing.Size(111, 15);
            this.label148.TabIndex = 100;
            this.label148.Text = "Dimming Curve";
            // 
            // cmbG2DimmingCurve
            // 
            this.cmbG2DimmingCurve.AccessibleDescription = "Dimming Curve";
            this.cmbG2DimmingCurve.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbG2DimmingCurve.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbG2DimmingCurve.FormattingEnabled = true;
            this.cmbG2DimmingCurve.Location = new System.Drawing.Point(160, 4);
            this.cmbG2DimmingCurve.Margin = new System.Windows.Forms.Padding(4);
            this.cmbG2DimmingCurve.Name = "cmbG2DimmingCurve";
            this.cmbG2DimmingCurve.Size = new System.Drawing.Size(136, 23);
            this.cmbG2DimmingCurve.TabIndex = 5;
            this.cmbG2DimmingCurve.SelectedIndexChanged += new System.EventHandler(this.cmbG2DimmingCurve_SelectedIndexChanged);
            // 
            // btnG2EditCurve
            // 
            this.btnG2EditCurve.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnG2EditCurve.Location = new System.Drawing.Point(303, 3);
            this.btnG2EditCurve.Name = "btnG2EditCurve";
            this.btnG2EditCurve.Size = new System.Drawing.Size(60, 28);
            this.btnG2EditCurve.TabIndex = 7;
            this.btnG2EditCurve.Text = "Edit";
            this.btnG2EditCurve.UseVisualStyleBackColor = true;
            this.btnG2EditCurve.Visible = false;
            this.btnG2EditCurve.Click += new System.EventHandler(this.btnG2EditCurve_Click);
            // 
            // tlpG2LinearOTPValue
            // 
            this.tlpG2LinearOTPValue.ColumnCount = 3;
            this.tlpG2LinearOTPValue.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52F));
            this.tlpG2LinearOTPValue.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48F));
            this.tlpG2LinearOTPValue.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 66F));
            this.tlpG2LinearOTPValue.Controls.Add(this.label134, 2, 0);
            this.tlpG2LinearOTPValue.Controls.Add(this.txtG2LinearOTPValue, 1, 0);
            this.tlpG2LinearOTPValue.Controls.Add(this.label136, 0, 0);
            this.tlpG2LinearOTPValue.Location = new System.Drawing.Point(7, 277);
            this.tlpG2LinearOTPValue.Margin = new System.Windows.Forms.Padding(4);
            this.tlpG2LinearOTPValue.Name = "tlpG2LinearOTPValue";
            this.tlpG2LinearOTPValue.RowCount = 1;
            this.tlpG2LinearOTPValue.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpG2LinearOTPValue.Size = new System.Drawing.Size(366, 34);
            this.tlpG2LinearOTPValue.TabIndex = 9;
            this.tlpG2LinearOTPValue.Visible = false;
            // 
            // label134
            // 
            this.label134.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label134.AutoSize = true;
            this.label134.Location = new System.Drawing.Point(304, 9);
            this.label134.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label134.Name = "label134";
            this.label134.Size = new System.Drawing.Size(22, 15);
            this.label134.TabIndex = 100;
            this.label134.Text = "℃";
            // 
            // txtG2LinearOTPValue
            // 
            this.txtG2LinearOTPValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtG2LinearOTPValue.Location = new System.Drawing.Point(160, 4);
            this.txtG2LinearOTPValue.Margin = new System.Windows.Forms.Padding(4);
            this.txtG2LinearOTPValue.Name = "txtG2LinearOTPValue";
            this.txtG2LinearOTPValue.Size = new System.Drawing.Size(136, 25);
            this.txtG2LinearOTPValue.TabIndex = 7;
            // 
            // label136
            // 
            this.label136.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label136.AutoSize = true;
            this.label136.Location = new System.Drawing.Point(4, 9);
            this.label136.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label136.Name = "label136";
            this.label136.Size = new System.Drawing.Size(79, 15);
            this.label136.TabIndex = 100;
            this.label136.Text = "OTP Value";
            // 
            // tlpG2Level5Current
            // 
            this.tlpG2Level5Current.ColumnCount = 3;
            this.tlpG2Level5Current.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52F));
            this.tlpG2Level5Current.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48F));
            this.tlpG2Level5Current.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 66F));
            this.tlpG2Level5Current.Controls.Add(this.label107, 2, 0);
            this.tlpG2Level5Current.Controls.Add(this.txtG2Level5Current, 1, 0);
            this.tlpG2Level5Current.Controls.Add(this.label108, 0, 0);
            this.tlpG2Level5Current.Location = new System.Drawing.Point(7, 161);
            this.tlpG2Level5Current.Margin = new System.Windows.Forms.Padding(4);
            this.tlpG2Level5Current.Name = "tlpG2Level5Current";
            this.tlpG2Level5Current.RowCount = 1;
            this.tlpG2Level5Current.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpG2Level5Current.Size = new System.Drawing.Size(366, 34);
            this.tlpG2Level5Current.TabIndex = 4;
            // 
            // label107
            // 
            this.label107.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label107.AutoSize = true;
            this.label107.Location = new System.Drawing.Point(304, 9);
            this.label107.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(23, 15);
            this.label107.TabIndex = 13;
            this.label107.Text = "mA";
            // 
            // txtG2Level5Current
            // 
            this.txtG2Level5Current.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtG2Level5Current.Location = new System.Drawing.Point(160, 4);
            this.txtG2Level5Current.Margin = new System.Windows.Forms.Padding(4);
            this.txtG2Level5Current.Name = "txtG2Level5Current";
            this.txtG2Level5Current.Size = new System.Drawing.Size(136, 25);
            this.txtG2Level5Current.TabIndex = 4;
            // 
            // label108
            // 
            this.label108.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label108.AutoSize = true;
            this.label108.Location = new System.Drawing.Point(4, 9);
            this.label108.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(63, 15);
            this.label108.TabIndex = 0;
            this.label108.Text = "Level 5";
            // 
            // tlpG2Level4Current
            // 
            this.tlpG2Level4Current.ColumnCount = 3;
            this.tlpG2Level4Current.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52F));
            this.tlpG2Level4Current.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48F));
            this.tlpG2Level4Current.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 66F));
            this.tlpG2Level4Current.Controls.Add(this.label109, 2, 0);
            this.tlpG2Level4Current.Controls.Add(this.txtG2Level4Current, 1, 0);
            this.tlpG2Level4Current.Controls.Add(this.label110, 0, 0);
            this.tlpG2Level4Current.Location = new System.Drawing.Point(7, 127);
            this.tlpG2Level4Current.Margin = new System.Windows.Forms.Padding(4);
            this.tlpG2Level4Current.Name = "tlpG2Level4Current";
            this.tlpG2Level4Current.RowCount = 1;
            this.tlpG2Level4Current.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpG2Level4Current.Size = new System.Drawing.Size(366, 34);
            this.tlpG2Level4Current.TabIndex = 3;
            // 
            // label109
            // 
            this.label109.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label109.AutoSize = true;
            this.label109.Location = new System.Drawing.Point(304, 9);
            this.label109.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(23, 15);
            this.label109.TabIndex = 13;
            this.label109.Text = "mA";
            // 
            // txtG2Level4Current
            // 
            this.txtG2Level4Current.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtG2Level4Current.Location = new System.Drawing.Point(160, 4);
            this.txtG2Level4Current.Margin = new System.Windows.Forms.Padding(4);
            this.txtG2Level4Current.Name = "txtG2Level4Current";
            this.txtG2Level4Current.Size = new System.Drawing.Size(136, 25);
            this.txtG2Level4Current.TabIndex = 3;
            // 
            // label110
            // 
            this.label110.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label110.AutoSize = true;
            this.label110.Location = new System.Drawing.Point(4, 9);
            this.label110.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(63, 15);
            this.label110.TabIndex = 0;
            this.label110.Text = "Level 4";
            // 
            // tlpG2Level3Current
            // 
            this.tlpG2Level3Current.ColumnCount = 3;
            this.tlpG2Level3Current.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52F));
            this.tlpG2Level3Current.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48F));
            this.tlpG2Level3Current.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 66F));
            this.tlpG2Level3Current.Controls.Add(this.label111, 2, 0);
            this.tlpG2Level3Current.Controls.Add(this.txtG2Level3Current, 1, 0);
            this.tlpG2Level3Current.Controls.Add(this.label112, 0, 0);
            this.tlpG2Level3Current.Location = new System.Drawing.Point(7, 93);
            this.tlpG2Level3Current.Margin = new System.Windows.Forms.Padding(4);
            this.tlpG2Level3Current.Name = "tlpG2Level3Current";
            this.tlpG2Level3Current.RowCount = 1;
            this.tlpG2Level3Current.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpG2Level3Current.Size = new System.Drawing.Size(366, 34);
            this.tlpG2Level3Current.TabIndex = 2;
            // 
            // label111
            // 
            this.label111.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label111.AutoSize = true;
            this.label111.Location = new System.Drawing.Point(304, 9);
            this.label111.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(23, 15);
            this.label111.TabIndex = 13;
            this.label111.Text = "mA";
            // 
            // txtG2Level3Current
            // 
            this.txtG2Level3Current.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtG2Level3Current.Location = new System.Drawing.Point(160, 4);
            this.txtG2Level3Current.Margin = new System.Windows.Forms.Padding(4);
            this.txtG2Level3Current.Name = "txtG2Level3Current";
            this.txtG2Level3Current.Size = new System.Drawing.Size(136, 25);
            this.txtG2Level3Current.TabIndex = 2;
            // 
            // label112
            // 
            this.label112.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label112.AutoSize = true;
            this.label112.Location = new System.Drawing.Point(4, 9);
            this.label112.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(63, 15);
            this.label112.TabIndex = 0;
            this.label112.Text = "Level 3";
            // 
            // tlpG2Level2Current
            // 
            this.tlpG2Level2Current.ColumnCount = 3;
            this.tlpG2Level2Current.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52F));
            this.tlpG2Level2Current.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48F));
            this.tlpG2Level2Current.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 66F));
            this.tlpG2Level2Current.Controls.Add(this.label113, 2, 0);
            this.tlpG2Level2Current.Controls.Add(this.txtG2Level2Current, 1, 0);
            this.tlpG2Level2Current.Controls.Add(this.label114, 0, 0);
            this.tlpG2Level2Current.Location = new System.Drawing.Point(7, 59);
            this.tlpG2Level2Current.Margin = new System.Windows.Forms.Padding(4);
            this.tlpG2Level2Current.Name = "tlpG2Level2Current";
            this.tlpG2Level2Current.RowCount = 1;
            this.tlpG2Level2Current.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpG2Level2Current.Size = new System.Drawing.Size(366, 34);
            this.tlpG2Level2Current.TabIndex = 1;
            // 
            // label113
            // 
            this.label113.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label113.AutoSize = true;
            this.label113.Location = new System.Drawing.Point(304, 9);
            this.label113.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(23, 15);
            this.label113.TabIndex = 13;
            this.label113.Text = "mA";
            // 
            // txtG2Level2Current
            // 
            this.txtG2Level2Current.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtG2Level2Current.Location = new System.Drawing.Point(160, 4);
            this.txtG2Level2Current.Margin = new System.Windows.Forms.Padding(4);
            this.txtG2Level2Current.Name = "txtG2Level2Current";
            this.txtG2Level2Current.Size = new System.Drawing.Size(136, 25);
            this.txtG2Level2Current.TabIndex = 1;
            // 
            // label114
            // 
            this.label114.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label114.AutoSize = true;
            this.label114.Location = new System.Drawing.Point(4, 9);
            this.label114.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label114.Name = "label114";
            this.label114.Size = new System.Drawing.Size(63, 15);
            this.label114.TabIndex = 0;
            this.label114.Text = "Level 2";
            // 
            // tlpG2Level1Current
            // 
            this.tlpG2Level1Current.ColumnCount = 3;
            this.tlpG2Level1Current.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52F));
            this.tlpG2Level1Current.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48F));
            this.tlpG2Level1Current.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 66F));
            this.tlpG2Level1Current.Controls.Add(this.label117, 2, 0);
            this.tlpG2Level1Current.Controls.Add(this.txtG2Level1Current, 1, 0);
            this.tlpG2Level1Current.Controls.Add(this.label118, 0, 0);
            this.tlpG2Level1Current.Location = new System.Drawing.Point(7, 25);
            this.tlpG2Level1Current.Margin = new System.Windows.Forms.Padding(4);
            this.tlpG2Level1Current.Name = "tlpG2Level1Current";
            this.tlpG2Level1Current.RowCount = 1;
            this.tlpG2Level1Current.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpG2Level1Current.Size = new System.Drawing.Size(366, 34);
            this.tlpG2Level1Current.TabIndex = 0;
            // 
            // label117
            // 
            this.label117.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label117.AutoSize = true;
            this.label117.Location = new System.Drawing.Point(304, 9);
            this.label117.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label117.Name = "label117";
            this.label117.Size = new System.Drawing.Size(23, 15);
            this.label117.TabIndex = 13;
            this.label117.Text = "mA";
            // 
            // txtG2Level1Current
            // 
            this.txtG2Level1Current.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtG2Level1Current.Location = new System.Drawing.Point(160, 4);
            this.txtG2Level1Current.Margin = new System.Windows.Forms.Padding(4);
            this.txtG2Level1Current.Name = "txtG2Level1Current";
            this.txtG2Level1Current.Size = new System.Drawing.Size(136, 25);
            this.txtG2Level1Current.TabIndex = 0;
            // 
            // label118
            // 
            this.label118.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label118.AutoSize = true;
            this.label118.Location = new System.Drawing.Point(4, 9);
            this.label118.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label118.Name = "label118";
            this.label118.Size = new System.Drawing.Size(63, 15);
            this.label118.TabIndex = 0;
            this.label118.Text = "Level 1";
            // 
            // tlpG2DimmingToOff
            // 
            this.tlpG2DimmingToOff.ColumnCount = 3;
            this.tlpG2DimmingToOff.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52F));
            this.tlpG2DimmingToOff.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48F));
            this.tlpG2DimmingToOff.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 66F));
            this.tlpG2DimmingToOff.Controls.Add(this.cmbG2DimmingToOff, 0, 0);
            this.tlpG2DimmingToOff.Controls.Add(this.label104, 0, 0);
            this.tlpG2DimmingToOff.Location = new System.Drawing.Point(7, 229);
            this.tlpG2DimmingToOff.Margin = new System.Windows.Forms.Padding(4);
            this.tlpG2DimmingToOff.Name = "tlpG2DimmingToOff";
            this.tlpG2DimmingToOff.RowCount = 1;
            this.tlpG2DimmingToOff.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpG2DimmingToOff.Size = new System.Drawing.Size(366, 34);
            this.tlpG2DimmingToOff.TabIndex = 8;
            // 
            // cmbG2DimmingToOff
            // 
            this.cmbG2DimmingToOff.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbG2DimmingToOff.FormattingEnabled = true;
            this.cmbG2DimmingToOff.Location = new System.Drawing.Point(160, 4);
            this.cmbG2DimmingToOff.Margin = new System.Windows.Forms.Padding(4);
            this.cmbG2DimmingToOff.Name = "cmbG2DimmingToOff";
            this.cmbG2DimmingToOff.Size = new System.Drawing.Size(136, 23);
            this.cmbG2DimmingToOff.TabIndex = 6;
            // 
            // label104
            // 
            this.label104.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label104.AutoSize = true;
            this.label104.Location = new System.Drawing.Point(4, 9);
            this.label104.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(119, 15);
            this.label104.TabIndex = 0;
            this.label104.Text = "Dimming To Off";
            // 
            // tlpG2MinDimmingRatio
            // 
            this.tlpG2MinDimmingRatio.ColumnCount = 3;
            this.tlpG2MinDimmingRatio.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52F));
            this.tlpG2MinDimmingRatio.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48F));
            this.tlpG2MinDimmingRatio.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 66F));
            this.tlpG2MinDimmingRatio.Controls.Add(this.label127, 0, 0);
            this.tlpG2MinDimmingRatio.Controls.Add(this.cmbG2MinDimmingRatio, 0, 0);
            this.tlpG2MinDimmingRatio.Controls.Add(this.label106, 0, 0);
            this.tlpG2MinDimmingRatio.Location = new System.Drawing.Point(7, 195);
            this.tlpG2MinDimmingRatio.Margin = new System.Windows.Forms.Padding(4);
            this.tlpG2MinDimmingRatio.Name = "tlpG2MinDimmingRatio";
            this.tlpG2MinDimmingRatio.RowCount = 1;
            this.tlpG2MinDimmingRatio.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpG2MinDimmingRatio.Size = new System.Drawing.Size(366, 34);
            this.tlpG2MinDimmingRatio.TabIndex = 7;
            // 
            // label127
            // 
            this.label127.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label127.AutoSize = true;
            this.label127.Location = new System.Drawing.Point(304, 9);
            this.label127.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label127.Name = "label127";
            this.label127.Size = new System.Drawing.Size(15, 15);
            this.label127.TabIndex = 101;
            this.label127.Text = "%";
            // 
            // cmbG2MinDimmingRatio
            // 
            this.cmbG2MinDimmingRatio.FormattingEnabled = true;
            this.cmbG2MinDimmingRatio.Location = new System.Drawing.Point(160, 4);
            this.cmbG2MinDimmingRatio.Margin = new System.Windows.Forms.Padding(4);
            this.cmbG2MinDimmingRatio.Name = "cmbG2MinDimmingRatio";
            this.cmbG2MinDimmingRatio.Size = new System.Drawing.Size(136, 23);
            this.cmbG2MinDimmingRatio.TabIndex = 5;
            // 
            // label106
            // 
            this.label106.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label106.AutoSize = true;
            this.label106.Location = new System.Drawing.Point(4, 9);
            this.label106.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(143, 15);
            this.label106.TabIndex = 0;
            this.label106.Text = "Min Dimming Ratio";
            // 
            // grbG2DeviceInfo2
            // 
            this.grbG2DeviceInfo2.Controls.Add(this.tlpG2DALIBusPower);
            this.grbG2DeviceInfo2.Controls.Add(this.tlpG2OutputChannelEnable);
            this.grbG2DeviceInfo2.Controls.Add(this.tlpG2DimmingFadeTime);
            this.grbG2DeviceInfo2.Controls.Add(this.tlpG2FadeInTime);
            this.grbG2DeviceInfo2.Controls.Add(this.tlpG2FadeIn);
            this.grbG2DeviceInfo2.Controls.Add(this.tlpG2EndLifeTime);
            this.grbG2DeviceInfo2.Controls.Add(this.tlpG2EndLife);
            this.grbG2DeviceInfo2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grbG2DeviceInfo2.Location = new System.Drawing.Point(778, 4);
            this.grbG2DeviceInfo2.Margin = new System.Windows.Forms.Padding(4);
            this.grbG2DeviceInfo2.Name = "grbG2DeviceInfo2";
            this.grbG2DeviceInfo2.Padding = new System.Windows.Forms.Padding(4);
            this.grbG2DeviceInfo2.Size = new System.Drawing.Size(381, 319);
            this.grbG2DeviceInfo2.TabIndex = 1;
            this.grbG2DeviceInfo2.TabStop = false;
            this.grbG2DeviceInfo2.Text = "Driver Information";
            // 
            // tlpG2DALIBusPower
            // 
            this.tlpG2DALIBusPower.ColumnCount = 3;
            this.tlpG2DALIBusPower.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52F));
            this.tlpG2DALIBusPower.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48F));
            this.tlpG2DALIBusPower.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 66F));
            this.tlpG2DALIBusPower.Controls.Add(this.cmbG2DALIBusPower, 0, 0);
            this.tlpG2DALIBusPower.Controls.Add(this.label300, 0, 0);
            this.tlpG2DALIBusPower.Location = new System.Drawing.Point(7, 229);
            this.tlpG2DALIBusPower.Margin = new System.Windows.Forms.Padding(4);
            this.tlpG2DALIBusPower.Name = "tlpG2DALIBusPower";
            this.tlpG2DALIBusPower.RowCount = 1;
            this.tlpG2DALIBusPower.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpG2DALIBusPower.Size = new System.Drawing.Size(366, 34);
            this.tlpG2DALIBusPower.TabIndex = 6;
            this.tlpG2DALIBusPower.Visible = false;
            // 
            // cmbG2DALIBusPower
            // 
            this.cmbG2DALIBusPower.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbG2DALIBusPower.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbG2DALIBusPower.FormattingEnabled = true;
            this.cmbG2DALIBusPower.Items.AddRange(new object[] {
            "Enable",
            "Disable"});
            this.cmbG2DALIBusPower.Location = new System.Drawing.Point(160, 4);
            this.cmbG2DALIBusPower.Margin = new System.Windows.Forms.Padding(4);
            this.cmbG2DALIBusPower.Name = "cmbG2DALIBusPower";
            this.cmbG2DALIBusPower.Size = new System.Drawing.Size(136, 23);
            this.cmbG2DALIBusPower.TabIndex = 13;
            // 
            // label300
            // 
            this.label300.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label300.AutoSize = true;
            this.label300.Location = new System.Drawing.Point(4, 9);
            this.label300.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label300.Name = "label300";
            this.label300.Size = new System.Drawing.Size(119, 15);
            this.label300.TabIndex = 0;
            this.label300.Text = "DALI Bus Power";
            // 
            // tlpG2OutputChannelEnable
            // 
            this.tlpG2OutputChannelEnable.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpG2OutputChannelEnable.ColumnCount = 3;
            this.tlpG2OutputChannelEnable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52F));
            this.tlpG2OutputChannelEnable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48F));
            this.tlpG2OutputChannelEnable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 66F));
            this.tlpG2OutputChannelEnable.Controls.Add(this.cmbG2OutputChannelEnable, 0, 0);
            this.tlpG2OutputChannelEnable.Controls.Add(this.label284, 0, 0);
            this.tlpG2OutputChannelEnable.Location = new System.Drawing.Point(7, 195);
            this.tlpG2OutputChannelEnable.Margin = new System.Windows.Forms.Padding(4);
            this.tlpG2OutputChannelEnable.Name = "tlpG2OutputChannelEnable";
            this.tlpG2OutputChannelEnable.RowCount = 1;
            this.tlpG2OutputChannelEnable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpG2OutputChannelEnable.Size = new System.Drawing.Size(366, 34);
            this.tlpG2OutputChannelEnable.TabIndex = 5;
            this.tlpG2OutputChannelEnable.Visible = false;
            // 
            // cmbG2OutputChannelEnable
            // 
            this.cmbG2OutputChannelEnable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbG2OutputChannelEnable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbG2OutputChannelEnable.FormattingEnabled = true;
            this.cmbG2OutputChannelEnable.Items.AddRange(new object[] {
            "CH1 & CH2",
            "CH1",
            "CH2"});
            this.cmbG2OutputChannelEnable.Location = new System.Drawing.Point(160, 4);
            this.cmbG2OutputChannelEnable.Margin = new System.Windows.Forms.Padding(4);
            this.cmbG2OutputChannelEnable.Name = "cmbG2OutputChannelEnable";
            this.cmbG2OutputChannelEnable.Size = new System.Drawing.Size(136, 23);
            this.cmbG2OutputChannelEnable.TabIndex = 13;
            this.cmbG2OutputChannelEnable.SelectedIndexChanged += new System.EventHandler(this.cmbG2OutputChannelEnable_SelectedIndexChanged);
            // 
            // label284
            // 
            this.label284.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label284.AutoSize = true;
            this.label284.Location = new System.Drawing.Point(4, 9);
            this.label284.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label284.Name = "label284";
            this.label284.Size = new System.Drawing.Size(135, 15);
            this.label284.TabIndex = 0;
            this.label284.Text = "Output CH Enable";
            // 
            // tlpG2DimmingFadeTime
            // 
            this.tlpG2DimmingFadeTime.ColumnCount = 3;
            this.tlpG2DimmingFadeTime.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52F));
            this.tlpG2DimmingFadeTime.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48F));
            this.tlpG2DimmingFadeTime.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 66F));
            this.tlpG2DimmingFadeTime.Controls.Add(this.cmbG2DimmingFadeTime, 0, 0);
            this.tlpG2DimmingFadeTime.Controls.Add(this.label142, 2, 0);
            this.tlpG2DimmingFadeTime.Controls.Add(this.label143, 0, 0);
            this.tlpG2DimmingFadeTime.Location = new System.Drawing.Point(7, 161);
            this.tlpG2DimmingFadeTime.Margin = new System.Windows.Forms.Padding(4);
            this.tlpG2DimmingFadeTime.Name = "tlpG2DimmingFadeTime";
            this.tlpG2DimmingFadeTime.RowCount = 1;
            this.tlpG2DimmingFadeTime.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpG2DimmingFadeTime.Size = new System.Drawing.Size(366, 34);
            this.tlpG2DimmingFadeTime.TabIndex = 4;
            // 
            // cmbG2DimmingFadeTime
            // 
            this.cmbG2DimmingFadeTime.FormattingEnabled = true;
            this.cmbG2DimmingFadeTime.Location = new System.Drawing.Point(160, 4);
            this.cmbG2DimmingFadeTime.Margin = new System.Windows.Forms.Padding(4);
            this.cmbG2DimmingFadeTime.Name = "cmbG2DimmingFadeTime";
            this.cmbG2DimmingFadeTime.Size = new System.Drawing.Size(136, 23);
            this.cmbG2DimmingFadeTime.TabIndex = 12;
            // 
            // label142
            // 
            this.label142.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label142.AutoSize = true;
            this.label142.Location = new System.Drawing.Point(304, 9);
            this.label142.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label142.Name = "label142";
            this.label142.Size = new System.Drawing.Size(23, 15);
            this.label142.TabIndex = 13;
            this.label142.Text = "ms";
            // 
            // label143
            // 
            this.label143.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label143.AutoSize = true;
            this.label143.Location = new System.Drawing.Point(4, 9);
            this.label143.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label143.Name = "label143";
            this.label143.Size = new System.Drawing.Size(143, 15);
            this.label143.TabIndex = 0;
            this.label143.Text = "Dimming Fade Time";
            // 
            // tlpG2FadeInTime
            // 
            this.tlpG2FadeInTime.ColumnCount = 3;
            this.tlpG2FadeInTime.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52F));
            this.tlpG2FadeInTime.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48F));
            this.tlpG2FadeInTime.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 66F));
            this.tlpG2FadeInTime.Controls.Add(this.cmbG2FadeInTime, 0, 0);
            this.tlpG2FadeInTime.Controls.Add(this.label144, 2, 0);
            this.tlpG2FadeInTime.Controls.Add(this.label145, 0, 0);
            this.tlpG2FadeInTime.Location = new System.Drawing.Point(7, 127);
            this.tlpG2FadeInTime.Margin = new System.Windows.Forms.Padding(4);
            this.tlpG2FadeInTime.Name = "tlpG2FadeInTime";
            this.tlpG2FadeInTime.RowCount = 1;
            this.tlpG2FadeInTime.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpG2FadeInTime.Size = new System.Drawing.Size(366, 34);
            this.tlpG2FadeInTime.TabIndex = 3;
            // 
            // cmbG2FadeInTime
            // 
            this.cmbG2FadeInTime.FormattingEnabled = true;
            this.cmbG2FadeInTime.Location = new System.Drawing.Point(160, 4);
            this.cmbG2FadeInTime.Margin = new System.Windows.Forms.Padding(4);
            this.cmbG2FadeInTime.Name = "cmbG2FadeInTime";
            this.cmbG2FadeInTime.Size = new System.Drawing.Size(136, 23);
            this.cmbG2FadeInTime.TabIndex = 12;
            // 
            // label144
            // 
            this.label144.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label144.AutoSize = true;
            this.label144.Location = new System.Drawing.Point(304, 9);
            this.label144.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label144.Name = "label144";
            this.label144.Size = new System.Drawing.Size(23, 15);
            this.label144.TabIndex = 13;
            this.label144.Text = "ms";
            // 
            // label145
            // 
            this.label145.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label145.AutoSize = true;
            this.label145.Location = new System.Drawing.Point(4, 9);
            this.label145.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label145.Name = "label145";
            this.label145.Size = new System.Drawing.Size(103, 15);
            this.label145.TabIndex = 0;
            this.label145.Text = "Fade In Time";
            // 
            // tlpG2FadeIn
            // 
            this.tlpG2FadeIn.ColumnCount = 3;
            this.tlpG2FadeIn.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52F));
            this.tlpG2FadeIn.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48F));
            this.tlpG2FadeIn.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 66F));
            this.tlpG2FadeIn.Controls.Add(this.cmbG2FadeIn, 0, 0);
            this.tlpG2FadeIn.Controls.Add(this.label146, 0, 0);
            this.tlpG2FadeIn.Location = new System.Drawing.Point(7, 93);
            this.tlpG2FadeIn.Margin = new System.Windows.Forms.Padding(4);
            this.tlpG2FadeIn.Name = "tlpG2FadeIn";
            this.tlpG2FadeIn.RowCount = 1;
            this.tlpG2FadeIn.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpG2FadeIn.Size = new System.Drawing.Size(366, 34);
            this.tlpG2FadeIn.TabIndex = 2;
            // 
            // cmbG2FadeIn
            // 
            this.cmbG2FadeIn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbG2FadeIn.FormattingEnabled = true;
            this.cmbG2FadeIn.Location = new System.Drawing.Point(160, 4);
            this.cmbG2FadeIn.Margin = new System.Windows.Forms.Padding(4);
            this.cmbG2FadeIn.Name = "cmbG2FadeIn";
            this.cmbG2FadeIn.Size = new System.Drawing.Size(136, 23);
            this.cmbG2FadeIn.TabIndex = 11;
            // 
            // label146
            // 
            this.label146.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label146.AutoSize = true;
            this.label146.Location = new System.Drawing.Point(4, 9);
            this.label146.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label146.Name = "label146";
            this.label146.Size = new System.Drawing.Size(63, 15);
            this.label146.TabIndex = 0;
            this.label146.Text = "Fade In";
            // 
            // tlpG2EndLifeTime
            // 
            this.tlpG2EndLifeTime.ColumnCount = 3;
            this.tlpG2EndLifeTime.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52F));
            this.tlpG2EndLifeTime.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48F));
            this.tlpG2EndLifeTime.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 66F));
            this.tlpG2EndLifeTime.Controls.Add(this.label115, 2, 0);
            this.tlpG2EndLifeTime.Controls.Add(this.txtG2EndLifeTime, 1, 0);
            this.tlpG2EndLifeTime.Controls.Add(this.label116, 0, 0);
            this.tlpG2EndLifeTime.Location = new System.Drawing.Point(7, 59);
            this.tlpG2EndLifeTime.Margin = new System.Windows.Forms.Padding(4);
            this.tlpG2EndLifeTime.Name = "tlpG2EndLifeTime";
            this.tlpG2EndLifeTime.RowCount = 1;
            this.tlpG2EndLifeTime.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpG2EndLifeTime.Size = new System.Drawing.Size(366, 34);
            this.tlpG2EndLifeTime.TabIndex = 1;
            // 
            // label115
            // 
            this.label115.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label115.AutoSize = true;
            this.label115.Location = new System.Drawing.Point(304, 9);
            this.label115.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label115.Name = "label115";
            this.label115.Size = new System.Drawing.Size(55, 15);
            this.label115.TabIndex = 13;
            this.label115.Text = "KHours";
            // 
            // txtG2EndLifeTime
            // 
            this.txtG2EndLifeTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtG2EndLifeTime.Location = new System.Drawing.Point(160, 4);
        }
    }
}

/*
 * Lays out grid rows of caption, value box and unit label for the driver, protection and
 * per-channel current settings, and hooks up their change handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Model;


namespace SolteVio
{
    public partial class VoltageDimmingPanel : DeviceInfoPanelControl
    {
        #region Selderel

        #region InitializeComponent
        private void InitializeComponentPart7()
        {
            this.tlpEVVANEXMinSettingCurrent.Controls.Add(this.label188, 2, 0);
            this.tlpEVVANEXMinSettingCurrent.Controls.Add(this.label189, 0, 0);
            this.tlpEVVANEXMinSettingCurrent.Controls.Add(this.txtEVVANEXMinSettingCurrent, 1, 0);
            this.tlpEVVANEXMinSettingCurrent.Location = new System.Drawing.Point(7, 177);
            this.tlpEVVANEXMinSettingCurrent.Margin = new System.Windows.Forms.Padding(4);
            this.tlpEVVANEXMinSettingCurrent.Name = "tlpEVVANEXMinSettingCurrent";
            this.tlpEVVANEXMinSettingCurrent.RowCount = 1;
            this.tlpEVVANEXMinSettingCurrent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpEVVANEXMinSettingCurrent.Size = new System.Drawing.Size(377, 34);
            this.tlpEVVANEXMinSettingCurrent.TabIndex = 17;
            // 
            // label188
            // 
            this.label188.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label188.AutoSize = true;
            this.label188.Location = new System.Drawing.Point(320, 9);
            this.label188.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label188.Name = "label188";
            this.label188.Size = new System.Drawing.Size(23, 15);
            this.label188.TabIndex = 13;
            this.label188.Text = "mA";
            // 
            // label189
            // 
            this.label189.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label189.AutoSize = true;
            this.label189.Location = new System.Drawing.Point(4, 9);
            this.label189.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label189.Name = "label189";
            this.label189.Size = new System.Drawing.Size(127, 15);
            this.label189.TabIndex = 4;
            this.label189.Text = "Min Set Current";
            // 
            // txtEVVANEXMinSettingCurrent
            // 
            this.txtEVVANEXMinSettingCurrent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEVVANEXMinSettingCurrent.Location = new System.Drawing.Point(175, 4);
            this.txtEVVANEXMinSettingCurrent.Margin = new System.Windows.Forms.Padding(4);
            this.txtEVVANEXMinSettingCurrent.Name = "txtEVVANEXMinSettingCurrent";
            this.txtEVVANEXMinSettingCurrent.ReadOnly = true;
            this.txtEVVANEXMinSettingCurrent.Size = new System.Drawing.Size(137, 25);
            this.txtEVVANEXMinSettingCurrent.TabIndex = 12;
            this.txtEVVANEXMinSettingCurrent.TabStop = false;
            // 
            // tlpEVVANEXMinLoadVoltage
            // 
            this.tlpEVVANEXMinLoadVoltage.ColumnCount = 3;
            this.tlpEVVANEXMinLoadVoltage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 54F));
            this.tlpEVVANEXMinLoadVoltage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 46F));
            this.tlpEVVANEXMinLoadVoltage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpEVVANEXMinLoadVoltage.Controls.Add(this.label190, 2, 0);
            this.tlpEVVANEXMinLoadVoltage.Controls.Add(this.label191, 0, 0);
            this.tlpEVVANEXMinLoadVoltage.Controls.Add(this.txtEVVANEXMinLoadVoltage, 1, 0);
            this.tlpEVVANEXMinLoadVoltage.Location = new System.Drawing.Point(7, 101);
            this.tlpEVVANEXMinLoadVoltage.Margin = new System.Windows.Forms.Padding(4);
            this.tlpEVVANEXMinLoadVoltage.Name = "tlpEVVANEXMinLoadVoltage";
            this.tlpEVVANEXMinLoadVoltage.RowCount = 1;
            this.tlpEVVANEXMinLoadVoltage.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpEVVANEXMinLoadVoltage.Size = new System.Drawing.Size(377, 34);
            this.tlpEVVANEXMinLoadVoltage.TabIndex = 16;
            // 
            // label190
            // 
            this.label190.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label190.AutoSize = true;
            this.label190.Location = new System.Drawing.Point(320, 9);
            this.label190.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label190.Name = "label190";
            this.label190.Size = new System.Drawing.Size(15, 15);
            this.label190.TabIndex = 12;
            this.label190.Text = "V";
            // 
            // label191
            // 
            this.label191.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label191.AutoSize = true;
            this.label191.Location = new System.Drawing.Point(4, 9);
            this.label191.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label191.Name = "label191";
            this.label191.Size = new System.Drawing.Size(135, 15);
            this.label191.TabIndex = 4;
            this.label191.Text = "Min Load Voltage";
            // 
            // txtEVVANEXMinLoadVoltage
            // 
            this.txtEVVANEXMinLoadVoltage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEVVANEXMinLoadVoltage.Location = new System.Drawing.Point(175, 4);
            this.txtEVVANEXMinLoadVoltage.Margin = new System.Windows.Forms.Padding(4);
            this.txtEVVANEXMinLoadVoltage.Name = "txtEVVANEXMinLoadVoltage";
            this.txtEVVANEXMinLoadVoltage.ReadOnly = true;
            this.txtEVVANEXMinLoadVoltage.Size = new System.Drawing.Size(137, 25);
            this.txtEVVANEXMinLoadVoltage.TabIndex = 9;
            this.txtEVVANEXMinLoadVoltage.TabStop = false;
            // 
            // tlpEVVANEXMaxLoadVoltage
            // 
            this.tlpEVVANEXMaxLoadVoltage.ColumnCount = 3;
            this.tlpEVVANEXMaxLoadVoltage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 54F));
            this.tlpEVVANEXMaxLoadVoltage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 46F));
            this.tlpEVVANEXMaxLoadVoltage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpEVVANEXMaxLoadVoltage.Controls.Add(this.label192, 0, 0);
            this.tlpEVVANEXMaxLoadVoltage.Controls.Add(this.txtEVVANEXMaxLoadVoltage, 1, 0);
            this.tlpEVVANEXMaxLoadVoltage.Controls.Add(this.label193, 2, 0);
            this.tlpEVVANEXMaxLoadVoltage.Location = new System.Drawing.Point(7, 63);
            this.tlpEVVANEXMaxLoadVoltage.Margin = new System.Windows.Forms.Padding(4);
            this.tlpEVVANEXMaxLoadVoltage.Name = "tlpEVVANEXMaxLoadVoltage";
            this.tlpEVVANEXMaxLoadVoltage.RowCount = 1;
            this.tlpEVVANEXMaxLoadVoltage.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpEVVANEXMaxLoadVoltage.Size = new System.Drawing.Size(377, 34);
            this.tlpEVVANEXMaxLoadVoltage.TabIndex = 15;
            // 
            // label192
            // 
            this.label192.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label192.AutoSize = true;
            this.label192.Location = new System.Drawing.Point(4, 9);
            this.label192.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label192.Name = "label192";
            this.label192.Size = new System.Drawing.Size(135, 15);
            this.label192.TabIndex = 4;
            this.label192.Text = "Max Load Voltage";
            // 
            // txtEVVANEXMaxLoadVoltage
            // 
            this.txtEVVANEXMaxLoadVoltage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEVVANEXMaxLoadVoltage.Location = new System.Drawing.Point(175, 4);
            this.txtEVVANEXMaxLoadVoltage.Margin = new System.Windows.Forms.Padding(4);
            this.txtEVVANEXMaxLoadVoltage.Name = "txtEVVANEXMaxLoadVoltage";
            this.txtEVVANEXMaxLoadVoltage.ReadOnly = true;
            this.txtEVVANEXMaxLoadVoltage.Size = new System.Drawing.Size(137, 25);
            this.txtEVVANEXMaxLoadVoltage.TabIndex = 10;
            this.txtEVVANEXMaxLoadVoltage.TabStop = false;
            // 
            // label193
            // 
            this.label193.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label193.AutoSize = true;
            this.label193.Location = new System.Drawing.Point(320, 9);
            this.label193.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label193.Name = "label193";
            this.label193.Size = new System.Drawing.Size(15, 15);
            this.label193.TabIndex = 11;
            this.label193.Text = "V";
            // 
            // tlpEVVANEXMaxOutputPower
            // 
            this.tlpEVVANEXMaxOutputPower.ColumnCount = 3;
            this.tlpEVVANEXMaxOutputPower.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 54F));
            this.tlpEVVANEXMaxOutputPower.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 46F));
            this.tlpEVVANEXMaxOutputPower.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpEVVANEXMaxOutputPower.Controls.Add(this.label194, 0, 0);
            this.tlpEVVANEXMaxOutputPower.Controls.Add(this.txtEVVANEXMaxOutputPower, 1, 0);
            this.tlpEVVANEXMaxOutputPower.Controls.Add(this.label195, 2, 0);
            this.tlpEVVANEXMaxOutputPower.Location = new System.Drawing.Point(7, 25);
            this.tlpEVVANEXMaxOutputPower.Margin = new System.Windows.Forms.Padding(4);
            this.tlpEVVANEXMaxOutputPower.Name = "tlpEVVANEXMaxOutputPower";
            this.tlpEVVANEXMaxOutputPower.RowCount = 1;
            this.tlpEVVANEXMaxOutputPower.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpEVVANEXMaxOutputPower.Size = new System.Drawing.Size(377, 34);
            this.tlpEVVANEXMaxOutputPower.TabIndex = 14;
            // 
            // label194
            // 
            this.label194.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label194.AutoSize = true;
            this.label194.Location = new System.Drawing.Point(4, 9);
            this.label194.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label194.Name = "label194";
            this.label194.Size = new System.Drawing.Size(135, 15);
            this.label194.TabIndex = 4;
            this.label194.Text = "Max Output Power";
            // 
            // txtEVVANEXMaxOutputPower
            // 
            this.txtEVVANEXMaxOutputPower.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEVVANEXMaxOutputPower.Location = new System.Drawing.Point(175, 4);
            this.txtEVVANEXMaxOutputPower.Margin = new System.Windows.Forms.Padding(4);
            this.txtEVVANEXMaxOutputPower.Name = "txtEVVANEXMaxOutputPower";
            this.txtEVVANEXMaxOutputPower.ReadOnly = true;
            this.txtEVVANEXMaxOutputPower.Size = new System.Drawing.Size(137, 25);
            this.txtEVVANEXMaxOutputPower.TabIndex = 8;
            this.txtEVVANEXMaxOutputPower.TabStop = false;
            // 
            // label195
            // 
            this.label195.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label195.AutoSize = true;
            this.label195.Location = new System.Drawing.Point(320, 9);
            this.label195.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label195.Name = "label195";
            this.label195.Size = new System.Drawing.Size(15, 15);
            this.label195.TabIndex = 9;
            this.label195.Text = "W";
            // 
            // grbEVVANEXDeviceInfo
            // 
            this.grbEVVANEXDeviceInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grbEVVANEXDeviceInfo.Controls.Add(this.tlpBLXCCTFadeTime);
            this.grbEVVANEXDeviceInfo.Controls.Add(this.tlpEVVANEXPrintPartNumber);
            this.grbEVVANEXDeviceInfo.Controls.Add(this.tlpEVVANEXIntensityFadeTime);
            this.grbEVVANEXDeviceInfo.Controls.Add(this.tlpEVVANEXDimmingCurve);
            this.grbEVVANEXDeviceInfo.Controls.Add(this.tlpEVVANEXDimmingMode);
            this.grbEVVANEXDeviceInfo.Controls.Add(this.tlpEVVANEXDimmingToOff);
            this.grbEVVANEXDeviceInfo.Controls.Add(this.tlpEVVANEXMinimumDimmingRatio);
            this.grbEVVANEXDeviceInfo.Location = new System.Drawing.Point(4, 356);
            this.grbEVVANEXDeviceInfo.Margin = new System.Windows.Forms.Padding(4);
            this.grbEVVANEXDeviceInfo.Name = "grbEVVANEXDeviceInfo";
            this.grbEVVANEXDeviceInfo.Padding = new System.Windows.Forms.Padding(4);
            this.grbEVVANEXDeviceInfo.Size = new System.Drawing.Size(389, 294);
            this.grbEVVANEXDeviceInfo.TabIndex = 2;
            this.grbEVVANEXDeviceInfo.TabStop = false;
            this.grbEVVANEXDeviceInfo.Text = "Driver Information";
            // 
            // tlpBLXCCTFadeTime
            // 
            this.tlpBLXCCTFadeTime.ColumnCount = 3;
            this.tlpBLXCCTFadeTime.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 54F));
            this.tlpBLXCCTFadeTime.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 46F));
            this.tlpBLXCCTFadeTime.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpBLXCCTFadeTime.Controls.Add(this.label207, 0, 0);
            this.tlpBLXCCTFadeTime.Controls.Add(this.cmbBLXCCTFadeTime, 0, 0);
            this.tlpBLXCCTFadeTime.Controls.Add(this.label208, 0, 0);
            this.tlpBLXCCTFadeTime.Location = new System.Drawing.Point(7, 215);
            this.tlpBLXCCTFadeTime.Margin = new System.Windows.Forms.Padding(4);
            this.tlpBLXCCTFadeTime.Name = "tlpBLXCCTFadeTime";
            this.tlpBLXCCTFadeTime.RowCount = 1;
            this.tlpBLXCCTFadeTime.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpBLXCCTFadeTime.Size = new System.Drawing.Size(377, 34);
            this.tlpBLXCCTFadeTime.TabIndex = 5;
            // 
            // label207
            // 
            this.label207.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label207.AutoSize = true;
            this.label207.Location = new System.Drawing.Point(320, 9);
            this.label207.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label207.Name = "label207";
            this.label207.Size = new System.Drawing.Size(23, 15);
            this.label207.TabIndex = 17;
            this.label207.Text = "ms";
            // 
            // cmbBLXCCTFadeTime
            // 
            this.cmbBLXCCTFadeTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbBLXCCTFadeTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBLXCCTFadeTime.FormattingEnabled = true;
            this.cmbBLXCCTFadeTime.Location = new System.Drawing.Point(175, 5);
            this.cmbBLXCCTFadeTime.Margin = new System.Windows.Forms.Padding(4);
            this.cmbBLXCCTFadeTime.Name = "cmbBLXCCTFadeTime";
            this.cmbBLXCCTFadeTime.Size = new System.Drawing.Size(137, 23);
            this.cmbBLXCCTFadeTime.TabIndex = 11;
            // 
            // label208
            // 
            this.label208.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label208.AutoSize = true;
            this.label208.Location = new System.Drawing.Point(4, 9);
            this.label208.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label208.Name = "label208";
            this.label208.Size = new System.Drawing.Size(111, 15);
            this.label208.TabIndex = 0;
            this.label208.Text = "CCT Fade Time";
            // 
            // tlpEVVANEXPrintPartNumber
            // 
            this.tlpEVVANEXPrintPartNumber.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpEVVANEXPrintPartNumber.ColumnCount = 3;
            this.tlpEVVANEXPrintPartNumber.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 54F));
            this.tlpEVVANEXPrintPartNumber.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 46F));
            this.tlpEVVANEXPrintPartNumber.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpEVVANEXPrintPartNumber.Controls.Add(this.txtEVVANEXPrintPartNumber, 1, 0);
            this.tlpEVVANEXPrintPartNumber.Controls.Add(this.label147, 0, 0);
            this.tlpEVVANEXPrintPartNumber.Controls.Add(this.ckbEVVANEXEnablePrint, 2, 0);
            this.tlpEVVANEXPrintPartNumber.Location = new System.Drawing.Point(7, 253);
            this.tlpEVVANEXPrintPartNumber.Margin = new System.Windows.Forms.Padding(4);
            this.tlpEVVANEXPrintPartNumber.Name = "tlpEVVANEXPrintPartNumber";
            this.tlpEVVANEXPrintPartNumber.RowCount = 1;
            this.tlpEVVANEXPrintPartNumber.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpEVVANEXPrintPartNumber.Size = new System.Drawing.Size(377, 40);
            this.tlpEVVANEXPrintPartNumber.TabIndex = 6;
            this.tlpEVVANEXPrintPartNumber.Visible = false;
            // 
            // txtEVVANEXPrintPartNumber
            // 
            this.txtEVVANEXPrintPartNumber.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtEVVANEXPrintPartNumber.Location = new System.Drawing.Point(175, 7);
            this.txtEVVANEXPrintPartNumber.Margin = new System.Windows.Forms.Padding(4);
            this.txtEVVANEXPrintPartNumber.Name = "txtEVVANEXPrintPartNumber";
            this.txtEVVANEXPrintPartNumber.Size = new System.Drawing.Size(137, 25);
            this.txtEVVANEXPrintPartNumber.TabIndex = 12;
            this.txtEVVANEXPrintPartNumber.TextChanged += new System.EventHandler(this.txtEVVANEXPartNumber_TextChanged);
            // 
            // label147
            // 
            this.label147.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label147.AutoSize = true;
            this.label147.Location = new System.Drawing.Point(4, 12);
            this.label147.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label147.Name = "label147";
            this.label147.Size = new System.Drawing.Size(143, 15);
            this.label147.TabIndex = 100;
            this.label147.Text = "Print Part Number";
            // 
            // ckbEVVANEXEnablePrint
            // 
            this.ckbEVVANEXEnablePrint.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ckbEVVANEXEnablePrint.AutoSize = true;
            this.ckbEVVANEXEnablePrint.CheckAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ckbEVVANEXEnablePrint.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ckbEVVANEXEnablePrint.Location = new System.Drawing.Point(319, 3);
            this.ckbEVVANEXEnablePrint.Name = "ckbEVVANEXEnablePrint";
            this.ckbEVVANEXEnablePrint.Size = new System.Drawing.Size(51, 34);
            this.ckbEVVANEXEnablePrint.TabIndex = 13;
            this.ckbEVVANEXEnablePrint.Text = "Print";
            this.ckbEVVANEXEnablePrint.UseVisualStyleBackColor = true;
            this.ckbEVVANEXEnablePrint.CheckedChanged += new System.EventHandler(this.ckbEVVANEXPrintEnable_CheckedChanged);
            // 
            // tlpEVVANEXIntensityFadeTime
            // 
            this.tlpEVVANEXIntensityFadeTime.ColumnCount = 3;
            this.tlpEVVANEXIntensityFadeTime.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 54F));
            this.tlpEVVANEXIntensityFadeTime.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 46F));
            this.tlpEVVANEXIntensityFadeTime.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpEVVANEXIntensityFadeTime.Controls.Add(this.label209, 0, 0);
            this.tlpEVVANEXIntensityFadeTime.Controls.Add(this.cmbEVVANEXIntensityFadeTime, 0, 0);
            this.tlpEVVANEXIntensityFadeTime.Controls.Add(this.label210, 0, 0);
            this.tlpEVVANEXIntensityFadeTime.Location = new System.Drawing.Point(7, 177);
            this.tlpEVVANEXIntensityFadeTime.Margin = new System.Windows.Forms.Padding(4);
            this.tlpEVVANEXIntensityFadeTime.Name = "tlpEVVANEXIntensityFadeTime";
            this.tlpEVVANEXIntensityFadeTime.RowCount = 1;
            this.tlpEVVANEXIntensityFadeTime.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpEVVANEXIntensityFadeTime.Size = new System.Drawing.Size(377, 34);
            this.tlpEVVANEXIntensityFadeTime.TabIndex = 4;
            // 
            // label209
            // 
            this.label209.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label209.AutoSize = true;
            this.label209.Location = new System.Drawing.Point(320, 9);
            this.label209.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label209.Name = "label209";
            this.label209.Size = new System.Drawing.Size(23, 15);
            this.label209.TabIndex = 17;
            this.label209.Text = "ms";
            // 
            // cmbEVVANEXIntensityFadeTime
            // 
            this.cmbEVVANEXIntensityFadeTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbEVVANEXIntensityFadeTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEVVANEXIntensityFadeTime.FormattingEnabled = true;
            this.cmbEVVANEXIntensityFadeTime.Location = new System.Drawing.Point(175, 5);
            this.cmbEVVANEXIntensityFadeTime.Margin = new System.Windows.Forms.Padding(4);
            this.cmbEVVANEXIntensityFadeTime.Name = "cmbEVVANEXIntensityFadeTime";
            this.cmbEVVANEXIntensityFadeTime.Size = new System.Drawing.Size(137, 23);
            this.cmbEVVANEXIntensityFadeTime.TabIndex = 10;
            // 
            // label210
            // 
            this.label210.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label210.AutoSize = true;
            this.label210.Location = new System.Drawing.Point(4, 9);
            this.label210.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label210.Name = "label210";
            this.label210.Size = new System.Drawing.Size(159, 15);
            this.label210.TabIndex = 0;
            this.label210.Text = "Intensity Fade Time";
            // 
            // tlpEVVANEXDimmingCurve
            // 
            this.tlpEVVANEXDimmingCurve.ColumnCount = 3;
            this.tlpEVVANEXDimmingCurve.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 54F));
            this.tlpEVVANEXDimmingCurve.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 46F));
            this.tlpEVVANEXDimmingCurve.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpEVVANEXDimmingCurve.Controls.Add(this.label200, 0, 0);
            this.tlpEVVANEXDimmingCurve.Controls.Add(this.cmbEVVANEXDimmingCurve, 1, 0);
            this.tlpEVVANEXDimmingCurve.Location = new System.Drawing.Point(7, 139);
            this.tlpEVVANEXDimmingCurve.Margin = new System.Windows.Forms.Padding(4);
            this.tlpEVVANEXDimmingCurve.Name = "tlpEVVANEXDimmingCurve";
            this.tlpEVVANEXDimmingCurve.RowCount = 1;
            this.tlpEVVANEXDimmingCurve.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpEVVANEXDimmingCurve.Size = new System.Drawing.Size(377, 34);
            this.tlpEVVANEXDimmingCurve.TabIndex = 3;
            // 
            // label200
            // 
            this.label200.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label200.AutoSize = true;
            this.label200.Location = new System.Drawing.Point(4, 9);
            this.label200.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label200.Name = "label200";
            this.label200.Size = new System.Drawing.Size(111, 15);
            this.label200.TabIndex = 100;
            this.label200.Text = "Dimming Curve";
            // 
            // cmbEVVANEXDimmingCurve
            // 
            this.cmbEVVANEXDimmingCurve.AccessibleDescription = "Dimming Curve";
            this.cmbEVVANEXDimmingCurve.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbEVVANEXDimmingCurve.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEVVANEXDimmingCurve.FormattingEnabled = true;
            this.cmbEVVANEXDimmingCurve.Location = new System.Drawing.Point(175, 5);
            this.cmbEVVANEXDimmingCurve.Margin = new System.Windows.Forms.Padding(4);
            this.cmbEVVANEXDimmingCurve.Name = "cmbEVVANEXDimmingCurve";
            this.cmbEVVANEXDimmingCurve.Size = new System.Drawing.Size(137, 23);
            this.cmbEVVANEXDimmingCurve.TabIndex = 9;
            // 
            // tlpEVVANEXDimmingMode
            // 
            this.tlpEVVANEXDimmingMode.ColumnCount = 3;
            this.tlpEVVANEXDimmingMode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 54F));
            this.tlpEVVANEXDimmingMode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 46F));
            this.tlpEVVANEXDimmingMode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpEVVANEXDimmingMode.Controls.Add(this.cmbEVVANEXDimmingMode, 0, 0);
            this.tlpEVVANEXDimmingMode.Controls.Add(this.label204, 0, 0);
            this.tlpEVVANEXDimmingMode.Location = new System.Drawing.Point(7, 101);
            this.tlpEVVANEXDimmingMode.Margin = new System.Windows.Forms.Padding(4);
            this.tlpEVVANEXDimmingMode.Name = "tlpEVVANEXDimmingMode";
            this.tlpEVVANEXDimmingMode.RowCount = 1;
            this.tlpEVVANEXDimmingMode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpEVVANEXDimmingMode.Size = new System.Drawing.Size(377, 34);
            this.tlpEVVANEXDimmingMode.TabIndex = 2;
            // 
            // cmbEVVANEXDimmingMode
            // 
            this.cmbEVVANEXDimmingMode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbEVVANEXDimmingMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEVVANEXDimmingMode.FormattingEnabled = true;
            this.cmbEVVANEXDimmingMode.Location = new System.Drawing.Point(175, 5);
            this.cmbEVVANEXDimmingMode.Margin = new System.Windows.Forms.Padding(4);
            this.cmbEVVANEXDimmingMode.Name = "cmbEVVANEXDimmingMode";
            this.cmbEVVANEXDimmingMode.Size = new System.Drawing.Size(137, 23);
            this.cmbEVVANEXDimmingMode.TabIndex = 8;
            this.cmbEVVANEXDimmingMode.SelectedIndexChanged += new System.EventHandler(this.cmbEVVANEXDimmingMode_SelectedIndexChanged);
            // 
            // label204
            // 
            this.label204.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label204.AutoSize = true;
            this.label204.Location = new System.Drawing.Point(4, 9);
            this.label204.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label204.Name = "label204";
            this.label204.Size = new System.Drawing.Size(103, 15);
            this.label204.TabIndex = 0;
            this.label204.Text = "Dimming Mode";
            // 
            // tlpEVVANEXDimmingToOff
            // 
            this.tlpEVVANEXDimmingToOff.ColumnCount = 3;
            this.tlpEVVANEXDimmingToOff.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 54F));
            this.tlpEVVANEXDimmingToOff.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 46F));
            this.tlpEVVANEXDimmingToOff.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpEVVANEXDimmingToOff.Controls.Add(this.cmbEVVANEXDimmingToOff, 0, 0);
            this.tlpEVVANEXDimmingToOff.Controls.Add(this.label205, 0, 0);
            this.tlpEVVANEXDimmingToOff.Location = new System.Drawing.Point(7, 63);
            this.tlpEVVANEXDimmingToOff.Margin = new System.Windows.Forms.Padding(4);
            this.tlpEVVANEXDimmingToOff.Name = "tlpEVVANEXDimmingToOff";
            this.tlpEVVANEXDimmingToOff.RowCount = 1;
            this.tlpEVVANEXDimmingToOff.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpEVVANEXDimmingToOff.Size = new System.Drawing.Size(377, 34);
            this.tlpEVVANEXDimmingToOff.TabIndex = 1;
            // 
            // cmbEVVANEXDimmingToOff
            // 
            this.cmbEVVANEXDimmingToOff.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbEVVANEXDimmingToOff.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEVVANEXDimmingToOff.FormattingEnabled = true;
            this.cmbEVVANEXDimmingToOff.Location = new System.Drawing.Point(175, 5);
            this.cmbEVVANEXDimmingToOff.Margin = new System.Windows.Forms.Padding(4);
            this.cmbEVVANEXDimmingToOff.Name = "cmbEVVANEXDimmingToOff";
            this.cmbEVVANEXDimmingToOff.Size = new System.Drawing.Size(137, 23);
            this.cmbEVVANEXDimmingToOff.TabIndex = 7;
            // 
            // label205
            // 
            this.label205.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label205.AutoSize = true;
            this.label205.Location = new System.Drawing.Point(4, 9);
            this.label205.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label205.Name = "label205";
            this.label205.Size = new System.Drawing.Size(119, 15);
            this.label205.TabIndex = 0;
            this.label205.Text = "Dimming To Off";
            // 
            // tlpEVVANEXMinimumDimmingRatio
            // 
            this.tlpEVVANEXMinimumDimmingRatio.ColumnCount = 3;
            this.tlpEVVANEXMinimumDimmingRatio.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 54F));
            this.tlpEVVANEXMinimumDimmingRatio.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 46F));
            this.tlpEVVANEXMinimumDimmingRatio.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpEVVANEXMinimumDimmingRatio.Controls.Add(this.cmbEVVANEXMinDimmingRatio, 0, 0);
            this.tlpEVVANEXMinimumDimmingRatio.Controls.Add(this.label206, 0, 0);
            this.tlpEVVANEXMinimumDimmingRatio.Location = new System.Drawing.Point(7, 25);
            this.tlpEVVANEXMinimumDimmingRatio.Margin = new System.Windows.Forms.Padding(4);
            this.tlpEVVANEXMinimumDimmingRatio.Name = "tlpEVVANEXMinimumDimmingRatio";
            this.tlpEVVANEXMinimumDimmingRatio.RowCount = 1;
            this.tlpEVVANEXMinimumDimmingRatio.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpEVVANEXMinimumDimmingRatio.Size = new System.Drawing.Size(377, 34);
            this.tlpEVVANEXMinimumDimmingRatio.TabIndex = 0;
            // 
            // cmbEVVANEXMinDimmingRatio
            // 
            this.cmbEVVANEXMinDimmingRatio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbEVVANEXMinDimmingRatio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEVVANEXMinDimmingRatio.FormattingEnabled = true;
            this.cmbEVVANEXMinDimmingRatio.Location = new System.Drawing.Point(175, 5);
            this.cmbEVVANEXMinDimmingRatio.Margin = new System.Windows.Forms.Padding(4);
            this.cmbEVVANEXMinDimmingRatio.Name = "cmbEVVANEXMinDimmingRatio";
            this.cmbEVVANEXMinDimmingRatio.Size = new System.Drawing.Size(137, 23);
            this.cmbEVVANEXMinDimmingRatio.TabIndex = 6;
            // 
            // label206
            // 
            this.label206.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label206.AutoSize = true;
            this.label206.Location = new System.Drawing.Point(4, 9);
            this.label206.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label206.Name = "label206";
            this.label206.Size = new System.Drawing.Size(143, 15);
            this.label206.TabIndex = 0;
            this.label206.Text = "Min Dimming Ratio";
            // 
            // tbpDMXParameter
            // 
            this.tbpDMXParameter.AutoScroll = true;
            this.tbpDMXParameter.Controls.Add(this.tlpDMXTablePanel);
            this.tbpDMXParameter.Location = new System.Drawing.Point(4, 25);
            this.tbpDMXParameter.Name = "tbpDMXParameter";
            this.tbpDMXParameter.Size = new System.Drawing.Size(1192, 656);
            this.tbpDMXParameter.TabIndex = 5;
            this.tbpDMXParameter.Text = "Parameter";
            this.tbpDMXParameter.UseVisualStyleBackColor = true;
            // 
            // tlpDMXTablePanel
            // 
            this.tlpDMXTablePanel.ColumnCount = 3;
            this.tlpDMXTablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 388F));
            this.tlpDMXTablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 388F));
            this.tlpDMXTablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 388F));
            this.tlpDMXTablePanel.Controls.Add(this.grbDMXOTPInfo, 0, 2);
            this.tlpDMXTablePanel.Controls.Add(this.grpDMXCurrentInfo, 1, 0);
            this.tlpDMXTablePanel.Controls.Add(this.grpDMXOnlyReadDriverInfo, 0, 0);
            this.tlpDMXTablePanel.Controls.Add(this.grpDMXDriverInfo, 0, 1);
            this.tlpDMXTablePanel.Controls.Add(this.grbDMXChannelOutputInfo, 2, 1);
            this.tlpDMXTablePanel.Controls.Add(this.grpDMXAddressMappingInfo, 2, 0);
            this.tlpDMXTablePanel.Controls.Add(this.grpDMXSignalLostOutputLevelInfo, 1, 1);
            this.tlpDMXTablePanel.Location = new System.Drawing.Point(4, 5);
            this.tlpDMXTablePanel.Margin = new System.Windows.Forms.Padding(4);
            this.tlpDMXTablePanel.Name = "tlpDMXTablePanel";
            this.tlpDMXTablePanel.RowCount = 3;
            this.tlpDMXTablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 280F));
            this.tlpDMXTablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 280F));
            this.tlpDMXTablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 280F));
            this.tlpDMXTablePanel.Size = new System.Drawing.Size(1163, 840);
            this.tlpDMXTablePanel.TabIndex = 1;
            // 
            // grbDMXOTPInfo
            // 
            this.grbDMXOTPInfo.Controls.Add(this.tlpDMXOLPValue);
            this.grbDMXOTPInfo.Controls.Add(this.tlpDMXOTPMinOutput);
            this.grbDMXOTPInfo.Controls.Add(this.tlpDMXOTPEnd);
            this.grbDMXOTPInfo.Controls.Add(this.tlpDMXOTPStart);
            this.grbDMXOTPInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grbDMXOTPInfo.Location = new System.Drawing.Point(4, 564);
            this.grbDMXOTPInfo.Margin = new System.Windows.Forms.Padding(4);
            this.grbDMXOTPInfo.Name = "grbDMXOTPInfo";
            this.grbDMXOTPInfo.Padding = new System.Windows.Forms.Padding(4);
            this.grbDMXOTPInfo.Size = new System.Drawing.Size(380, 272);
            this.grbDMXOTPInfo.TabIndex = 5;
            this.grbDMXOTPInfo.TabStop = false;
            this.grbDMXOTPInfo.Text = "Protection Information";
            // 
            // tlpDMXOLPValue
            // 
            this.tlpDMXOLPValue.ColumnCount = 3;
            this.tlpDMXOLPValue.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52F));
            this.tlpDMXOLPValue.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48F));
            this.tlpDMXOLPValue.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 64F));
            this.tlpDMXOLPValue.Controls.Add(this.label270, 2, 0);
            this.tlpDMXOLPValue.Controls.Add(this.txtDMXOLPValue, 1, 0);
            this.tlpDMXOLPValue.Controls.Add(this.label273, 0, 0);
            this.tlpDMXOLPValue.Location = new System.Drawing.Point(7, 124);
            this.tlpDMXOLPValue.Margin = new System.Windows.Forms.Padding(4);
            this.tlpDMXOLPValue.Name = "tlpDMXOLPValue";
            this.tlpDMXOLPValue.RowCount = 1;
            this.tlpDMXOLPValue.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpDMXOLPValue.Size = new System.Drawing.Size(364, 33);
            this.tlpDMXOLPValue.TabIndex = 114;
            // 
            // label270
            // 
            this.label270.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label270.AutoSize = true;
            this.label270.Location = new System.Drawing.Point(304, 9);
            this.label270.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label270.Name = "label270";
            this.label270.Size = new System.Drawing.Size(15, 15);
            this.label270.TabIndex = 100;
            this.label270.Text = "W";
            // 
            // txtDMXOLPValue
            // 
            this.txtDMXOLPValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDMXOLPValue.Location = new System.Drawing.Point(160, 4);
            this.txtDMXOLPValue.Margin = new System.Windows.Forms.Padding(4);
            this.txtDMXOLPValue.Name = "txtDMXOLPValue";
            this.txtDMXOLPValue.Size = new System.Drawing.Size(136, 25);
            this.txtDMXOLPValue.TabIndex = 20;
            // 
            // label273
            // 
            this.label273.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label273.AutoSize = true;
            this.label273.Location = new System.Drawing.Point(4, 9);
            this.label273.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label273.Name = "label273";
            this.label273.Size = new System.Drawing.Size(79, 15);
            this.label273.TabIndex = 100;
            this.label273.Text = "OLP Value";
            // 
            // tlpDMXOTPMinOutput
            // 
            this.tlpDMXOTPMinOutput.ColumnCount = 3;
            this.tlpDMXOTPMinOutput.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52F));
            this.tlpDMXOTPMinOutput.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48F));
            this.tlpDMXOTPMinOutput.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 64F));
            this.tlpDMXOTPMinOutput.Controls.Add(this.label263, 2, 0);
            this.tlpDMXOTPMinOutput.Controls.Add(this.txtDMXOTPMinOutput, 1, 0);
            this.tlpDMXOTPMinOutput.Controls.Add(this.label264, 0, 0);
            this.tlpDMXOTPMinOutput.Location = new System.Drawing.Point(7, 91);
            this.tlpDMXOTPMinOutput.Margin = new System.Windows.Forms.Padding(4);
            this.tlpDMXOTPMinOutput.Name = "tlpDMXOTPMinOutput";
            this.tlpDMXOTPMinOutput.RowCount = 1;
            this.tlpDMXOTPMinOutput.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpDMXOTPMinOutput.Size = new System.Drawing.Size(364, 33);
            this.tlpDMXOTPMinOutput.TabIndex = 113;
            // 
            // label263
            // 
            this.label263.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label263.AutoSize = true;
            this.label263.Location = new System.Drawing.Point(304, 9);
            this.label263.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label263.Name = "label263";
            this.label263.Size = new System.Drawing.Size(15, 15);
            this.label263.TabIndex = 100;
            this.label263.Text = "%";
            // 
            // txtDMXOTPMinOutput
            // 
            this.txtDMXOTPMinOutput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDMXOTPMinOutput.Location = new System.Drawing.Point(160, 4);
            this.txtDMXOTPMinOutput.Margin = new System.Windows.Forms.Padding(4);
            this.txtDMXOTPMinOutput.Name = "txtDMXOTPMinOutput";
            this.txtDMXOTPMinOutput.Size = new System.Drawing.Size(136, 25);
            this.txtDMXOTPMinOutput.TabIndex = 2;
            // 
            // label264
            // 
            this.label264.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label264.AutoSize = true;
            this.label264.Location = new System.Drawing.Point(4, 9);
            this.label264.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label264.Name = "label264";
            this.label264.Size = new System.Drawing.Size(119, 15);
            this.label264.TabIndex = 100;
            this.label264.Text = "OTP Min Output";
            // 
            // tlpDMXOTPEnd
            // 
            this.tlpDMXOTPEnd.ColumnCount = 3;
            this.tlpDMXOTPEnd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52F));
            this.tlpDMXOTPEnd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48F));
            this.tlpDMXOTPEnd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 64F));
            this.tlpDMXOTPEnd.Controls.Add(this.label267, 2, 0);
            this.tlpDMXOTPEnd.Controls.Add(this.txtDMXOTPEnd, 1, 0);
            this.tlpDMXOTPEnd.Controls.Add(this.label268, 0, 0);
            this.tlpDMXOTPEnd.Location = new System.Drawing.Point(7, 58);
            this.tlpDMXOTPEnd.Margin = new System.Windows.Forms.Padding(4);
            this.tlpDMXOTPEnd.Name = "tlpDMXOTPEnd";
            this.tlpDMXOTPEnd.RowCount = 1;
            this.tlpDMXOTPEnd.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpDMXOTPEnd.Size = new System.Drawing.Size(364, 33);
            this.tlpDMXOTPEnd.TabIndex = 112;
            // 
            // label267
            // 
            this.label267.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label267.AutoSize = true;
            this.label267.Location = new System.Drawing.Point(304, 9);
            this.label267.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label267.Name = "label267";
            this.label267.Size = new System.Drawing.Size(22, 15);
            this.label267.TabIndex = 100;
            this.label267.Text = "℃";
            // 
            // txtDMXOTPEnd
            // 
            this.txtDMXOTPEnd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDMXOTPEnd.Location = new System.Drawing.Point(160, 4);
            this.txtDMXOTPEnd.Margin = new System.Windows.Forms.Padding(4);
            this.txtDMXOTPEnd.Name = "txtDMXOTPEnd";
            this.txtDMXOTPEnd.Size = new System.Drawing.Size(136, 25);
            this.txtDMXOTPEnd.TabIndex = 1;
            // 
            // label268
            // 
            this.label268.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label268.AutoSize = true;
            this.label268.Location = new System.Drawing.Point(4, 9);
            this.label268.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label268.Name = "label268";
            this.label268.Size = new System.Drawing.Size(63, 15);
            this.label268.TabIndex = 100;
            this.label268.Text = "OTP End";
            // 
            // tlpDMXOTPStart
            // 
            this.tlpDMXOTPStart.ColumnCount = 3;
            this.tlpDMXOTPStart.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52F));
            this.tlpDMXOTPStart.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48F));
            this.tlpDMXOTPStart.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 64F));
            this.tlpDMXOTPStart.Controls.Add(this.label271, 2, 0);
            this.tlpDMXOTPStart.Controls.Add(this.txtDMXOTPStart, 1, 0);
            this.tlpDMXOTPStart.Controls.Add(this.label272, 0, 0);
            this.tlpDMXOTPStart.Location = new System.Drawing.Point(7, 25);
            this.tlpDMXOTPStart.Margin = new System.Windows.Forms.Padding(4);
            this.tlpDMXOTPStart.Name = "tlpDMXOTPStart";
            this.tlpDMXOTPStart.RowCount = 1;
            this.tlpDMXOTPStart.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpDMXOTPStart.Size = new System.Drawing.Size(364, 33);
            this.tlpDMXOTPStart.TabIndex = 111;
            // 
            // label271
            // 
            this.label271.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label271.AutoSize = true;
            this.label271.Location = new System.Drawing.Point(304, 9);
            this.label271.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label271.Name = "label271";
            this.label271.Size = new System.Drawing.Size(22, 15);
            this.label271.TabIndex = 100;
            this.label271.Text = "℃";
            // 
            // txtDMXOTPStart
            // 
            this.txtDMXOTPStart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDMXOTPStart.Location = new System.Drawing.Point(160, 4);
            this.txtDMXOTPStart.Margin = new System.Windows.Forms.Padding(4);
            this.txtDMXOTPStart.Name = "txtDMXOTPStart";
            this.txtDMXOTPStart.Size = new System.Drawing.Size(136, 25);
            this.txtDMXOTPStart.TabIndex = 0;
            // 
            // label272
            // 
            this.label272.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label272.AutoSize = true;
            this.label272.Location = new System.Drawing.Point(4, 9);
            this.label272.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label272.Name = "label272";
            this.label272.Size = new System.Drawing.Size(79, 15);
            this.label272.TabIndex = 100;
            this.label272.Text = "OTP Start";
            // 
            // grpDMXCurrentInfo
            // 
            this.grpDMXCurrentInfo.Controls.Add(this.tlpDMXCH4Current);
            this.grpDMXCurrentInfo.Controls.Add(this.tlpDMXCH3Current);
            this.grpDMXCurrentInfo.Controls.Add(this.tlpDMXCH2Current);
            this.grpDMXCurrentInfo.Controls.Add(this.tlpDMXCH1Current);
            this.grpDMXCurrentInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpDMXCurrentInfo.Location = new System.Drawing.Point(392, 4);
            this.grpDMXCurrentInfo.Margin = new System.Windows.Forms.Padding(4);
            this.grpDMXCurrentInfo.Name = "grpDMXCurrentInfo";
            this.grpDMXCurrentInfo.Padding = new System.Windows.Forms.Padding(4);
            this.grpDMXCurrentInfo.Size = new System.Drawing.Size(380, 272);
            this.grpDMXCurrentInfo.TabIndex = 0;
            this.grpDMXCurrentInfo.TabStop = false;
            this.grpDMXCurrentInfo.Text = "Current Information";
            // 
            // tlpDMXCH4Current
            // 
            this.tlpDMXCH4Current.ColumnCount = 3;
            this.tlpDMXCH4Current.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52F));
            this.tlpDMXCH4Current.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48F));
            this.tlpDMXCH4Current.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 64F));
            this.tlpDMXCH4Current.Controls.Add(this.label236, 2, 0);
            this.tlpDMXCH4Current.Controls.Add(this.txtDMXCH4Current, 1, 0);
            this.tlpDMXCH4Current.Controls.Add(this.label237, 0, 0);
            this.tlpDMXCH4Current.Location = new System.Drawing.Point(7, 124);
            this.tlpDMXCH4Current.Margin = new System.Windows.Forms.Padding(4);
            this.tlpDMXCH4Current.Name = "tlpDMXCH4Current";
            this.tlpDMXCH4Current.RowCount = 1;
            this.tlpDMXCH4Current.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpDMXCH4Current.Size = new System.Drawing.Size(364, 33);
            this.tlpDMXCH4Current.TabIndex = 3;
            // 
            // label236
            // 
            this.label236.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label236.AutoSize = true;
            this.label236.Location = new System.Drawing.Point(304, 9);
            this.label236.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label236.Name = "label236";
            this.label236.Size = new System.Drawing.Size(23, 15);
            this.label236.TabIndex = 100;
            this.label236.Text = "mA";
            // 
            // txtDMXCH4Current
            // 
            this.txtDMXCH4Current.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDMXCH4Current.Location = new System.Drawing.Point(160, 4);
            this.txtDMXCH4Current.Margin = new System.Windows.Forms.Padding(4);
            this.txtDMXCH4Current.Name = "txtDMXCH4Current";
            this.txtDMXCH4Current.Size = new System.Drawing.Size(136, 25);
            this.txtDMXCH4Current.TabIndex = 3;
            // 
            // label237
            // 
            this.label237.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label237.AutoSize = true;
            this.label237.Location = new System.Drawing.Point(4, 9);
            this.label237.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label237.Name = "label237";
            this.label237.Size = new System.Drawing.Size(95, 15);
            this.label237.TabIndex = 100;
            this.label237.Text = "CH4 Current";
            // 
            // tlpDMXCH3Current
            // 
            this.tlpDMXCH3Current.ColumnCount = 3;
            this.tlpDMXCH3Current.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52F));
            this.tlpDMXCH3Current.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48F));
            this.tlpDMXCH3Current.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 64F));
            this.tlpDMXCH3Current.Controls.Add(this.label238, 2, 0);
            this.tlpDMXCH3Current.Controls.Add(this.txtDMXCH3Current, 1, 0);
            this.tlpDMXCH3Current.Controls.Add(this.label239, 0, 0);
            this.tlpDMXCH3Current.Location = new System.Drawing.Point(7, 91);
            this.tlpDMXCH3Current.Margin = new System.Windows.Forms.Padding(4);
            this.tlpDMXCH3Current.Name = "tlpDMXCH3Current";
            this.tlpDMXCH3Current.RowCount = 1;
            this.tlpDMXCH3Current.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpDMXCH3Current.Size = new System.Drawing.Size(364, 33);
            this.tlpDMXCH3Current.TabIndex = 2;
            // 
            // label238
            // 
            this.label238.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label238.AutoSize = true;
            this.label238.Location = new System.Drawing.Point(304, 9);
            this.label238.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label238.Name = "label238";
            this.label238.Size = new System.Drawing.Size(23, 15);
            this.label238.TabIndex = 100;
            this.label238.Text = "mA";
            // 
            // txtDMXCH3Current
            // 
            this.txtDMXCH3Current.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDMXCH3Current.Location = new System.Drawing.Point(160, 4);
            this.txtDMXCH3Current.Margin = new System.Windows.Forms.Padding(4);
            this.txtDMXCH3Current.Name = "txtDMXCH3Current";
            this.txtDMXCH3Current.Size = new System.Drawing.Size(136, 25);
            this.txtDMXCH3Current.TabIndex = 2;
            // 
            // label239
            // 
            this.label239.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label239.AutoSize = true;
            this.label239.Location = new System.Drawing.Point(4, 9);
            this.label239.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label239.Name = "label239";
            this.label239.Size = new System.Drawing.Size(95, 15);
            this.label239.TabIndex = 100;
            this.label239.Text = "CH3 Current";
            // 
            // tlpDMXCH2Current
            // 
            this.tlpDMXCH2Current.ColumnCount = 3;
            this.tlpDMXCH2Current.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52F));
            this.tlpDMXCH2Current.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48F));
            this.tlpDMXCH2Current.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 64F));
            this.tlpDMXCH2Current.Controls.Add(this.label240, 2, 0);
            this.tlpDMXCH2Current.Controls.Add(this.txtDMXCH2Current, 1, 0);
            this.tlpDMXCH2Current.Controls.Add(this.label241, 0, 0);
            this.tlpDMXCH2Current.Location = new System.Drawing.Point(7, 58);
            this.tlpDMXCH2Current.Margin = new System.Windows.Forms.Padding(4);
            this.tlpDMXCH2Current.Name = "tlpDMXCH2Current";
            this.tlpDMXCH2Current.RowCount = 1;
            this.tlpDMXCH2Current.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpDMXCH2Current.Size = new System.Drawing.Size(364, 33);
            this.tlpDMXCH2Current.TabIndex = 1;
            // 
            // label240
            // 
            this.label240.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label240.AutoSize = true;
            this.label240.Location = new System.Drawing.Point(304, 9);
            this.label240.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label240.Name = "label240";
            this.label240.Size = new System.Drawing.Size(23, 15);
            this.label240.TabIndex = 100;
            this.label240.Text = "mA";
            // 
            // txtDMXCH2Current
            // 
            this.txtDMXCH2Current.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDMXCH2Current.Location = new System.Drawing.Point(160, 4);
            this.txtDMXCH2Current.Margin = new System.Windows.Forms.Padding(4);
            this.txtDMXCH2Current.Name = "txtDMXCH2Current";
            this.txtDMXCH2Current.Size = new System.Drawing.Size(136, 25);
            this.txtDMXCH2Current.TabIndex = 1;
            // 
            // label241
            // 
            this.label241.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label241.AutoSize = true;
            this.label241.Location = new System.Drawing.Point(4, 9);
            this.label241.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label241.Name = "label241";
            this.label241.Size = new System.Drawing.Size(95, 15);
            this.label241.TabIndex = 100;
            this.label241.Text = "CH2 Current";
            // 
            // tlpDMXCH1Current
            // 
            this.tlpDMXCH1Current.ColumnCount = 3;
            this.tlpDMXCH1Current.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52F));
            this.tlpDMXCH1Current.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48F));
            this.tlpDMXCH1Current.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 64F));
            this.tlpDMXCH1Current.Controls.Add(this.label242, 2, 0);
            this.tlpDMXCH1Current.Controls.Add(this.txtDMXCH1Current, 1, 0);
            this.tlpDMXCH1Current.Controls.Add(this.label243, 0, 0);
            this.tlpDMXCH1Current.Location = new System.Drawing.Point(7, 25);
            this.tlpDMXCH1Current.Margin = new System.Windows.Forms.Padding(4);
            this.tlpDMXCH1Current.Name = "tlpDMXCH1Current";
            this.tlpDMXCH1Current.RowCount = 1;
            this.tlpDMXCH1Current.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpDMXCH1Current.Size = new System.Drawing.Size(364, 33);
            this.tlpDMXCH1Current.TabIndex = 0;
            // 
            // label242
            // 
            this.label242.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label242.AutoSize = true;
            this.label242.Location = new System.Drawing.Point(304, 9);
            this.label242.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label242.Name = "label242";
            this.label242.Size = new System.Drawing.Size(23, 15);
            this.label242.TabIndex = 100;
            this.label242.Text = "mA";
            // 
            // txtDMXCH1Current
            // 
            this.txtDMXCH1Current.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDMXCH1Current.Location = new System.Drawing.Point(160, 4);
            this.txtDMXCH1Current.Margin = new System.Windows.Forms.Padding(4);
            this.txtDMXCH1Current.Name = "txtDMXCH1Current";
            this.txtDMXCH1Current.Size = new System.Drawing.Size(136, 25);
            this.txtDMXCH1Current.TabIndex = 0;
            // 
            // label243
            // 
            this.label243.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label243.AutoSize = true;
            this.label243.Location = new System.Drawing.Point(4, 9);
            this.label243.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label243.Name = "label243";
            this.label243.Size = new System.Drawing.Size(95, 15);
            this.label243.TabIndex = 100;
            this.label243.Text = "CH1 Current";
            // 
            // grpDMXOnlyReadDriverInfo
            // 
            this.grpDMXOnlyReadDriverInfo.Controls.Add(this.tlpDMXOutputChannel);
            this.grpDMXOnlyReadDriverInfo.Controls.Add(this.tlpDMXMaxSetCurrent);
            this.grpDMXOnlyReadDriverInfo.Controls.Add(this.tlpDMXMinSetCurrent);
            this.grpDMXOnlyReadDriverInfo.Controls.Add(this.tlpDMXMinLoadVoltage);
            this.grpDMXOnlyReadDriverInfo.Controls.Add(this.tlpDMXMaxLoadVoltage);
            this.grpDMXOnlyReadDriverInfo.Controls.Add(this.tlpDMXMaxOutputPower);
            this.grpDMXOnlyReadDriverInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpDMXOnlyReadDriverInfo.Location = new System.Drawing.Point(4, 4);
            this.grpDMXOnlyReadDriverInfo.Margin = new System.Windows.Forms.Padding(4);
            this.grpDMXOnlyReadDriverInfo.Name = "grpDMXOnlyReadDriverInfo";
            this.grpDMXOnlyReadDriverInfo.Padding = new System.Windows.Forms.Padding(4);
            this.grpDMXOnlyReadDriverInfo.Size = new System.Drawing.Size(380, 272);
            this.grpDMXOnlyReadDriverInfo.TabIndex = 100;
            this.grpDMXOnlyReadDriverInfo.TabStop = false;
            this.grpDMXOnlyReadDriverInfo.Text = "Only Read Driver Information";
            // 
            // tlpDMXOutputChannel
            // 
            this.tlpDMXOutputChannel.ColumnCount = 3;
            this.tlpDMXOutputChannel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52F));
            this.tlpDMXOutputChannel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48F));
            this.tlpDMXOutputChannel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 64F));
            this.tlpDMXOutputChannel.Controls.Add(this.txtDMXOutputChannel, 1, 0);
            this.tlpDMXOutputChannel.Controls.Add(this.label244, 0, 0);
            this.tlpDMXOutputChannel.Location = new System.Drawing.Point(7, 190);
            this.tlpDMXOutputChannel.Margin = new System.Windows.Forms.Padding(4);
            this.tlpDMXOutputChannel.Name = "tlpDMXOutputChannel";
            this.tlpDMXOutputChannel.RowCount = 1;
            this.tlpDMXOutputChannel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpDMXOutputChannel.Size = new System.Drawing.Size(364, 33);
            this.tlpDMXOutputChannel.TabIndex = 100;
            // 
            // txtDMXOutputChannel
            // 
            this.txtDMXOutputChannel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDMXOutputChannel.Location = new System.Drawing.Point(160, 4);
            this.txtDMXOutputChannel.Margin = new System.Windows.Forms.Padding(4);
            this.txtDMXOutputChannel.Name = "txtDMXOutputChannel";
            this.txtDMXOutputChannel.ReadOnly = true;
            this.txtDMXOutputChannel.Size = new System.Drawing.Size(136, 25);
            this.txtDMXOutputChannel.TabIndex = 100;
            this.txtDMXOutputChannel.TabStop = false;
            // 
            // label244
            // 
            this.label244.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label244.AutoSize = true;
            this.label244.Location = new System.Drawing.Point(4, 9);
            this.label244.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label244.Name = "label244";
            this.label244.Size = new System.Drawing.Size(119, 15);
            this.label244.TabIndex = 100;
            this.label244.Text = "Output Channel";
            // 
            // tlpDMXMaxSetCurrent
            // 
            this.tlpDMXMaxSetCurrent.ColumnCount = 3;
            this.tlpDMXMaxSetCurrent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52F));
            this.tlpDMXMaxSetCurrent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48F));
            this.tlpDMXMaxSetCurrent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 64F));
            this.tlpDMXMaxSetCurrent.Controls.Add(this.label245, 2, 0);
            this.tlpDMXMaxSetCurrent.Controls.Add(this.label246, 0, 0);
            this.tlpDMXMaxSetCurrent.Controls.Add(this.txtDMXMaxSetCurrent, 1, 0);
            this.tlpDMXMaxSetCurrent.Location = new System.Drawing.Point(7, 124);
            this.tlpDMXMaxSetCurrent.Margin = new System.Windows.Forms.Padding(4);
            this.tlpDMXMaxSetCurrent.Name = "tlpDMXMaxSetCurrent";
            this.tlpDMXMaxSetCurrent.RowCount = 1;
            this.tlpDMXMaxSetCurrent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpDMXMaxSetCurrent.Size = new System.Drawing.Size(364, 33);
            this.tlpDMXMaxSetCurrent.TabIndex = 100;
            // 
            // label245
            // 
            this.label245.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label245.AutoSize = true;
            this.label245.Location = new System.Drawing.Point(304, 9);
            this.label245.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label245.Name = "label245";
            this.label245.Size = new System.Drawing.Size(23, 15);
            this.label245.TabIndex = 100;
            this.label245.Text = "mA";
            // 
            // label246
            // 
            this.label246.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label246.AutoSize = true;
            this.label246.Location = new System.Drawing.Point(4, 9);
            this.label246.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label246.Name = "label246";
            this.label246.Size = new System.Drawing.Size(127, 15);
            this.label246.TabIndex = 100;
            this.label246.Text = "Max Set Current";
            // 
            // txtDMXMaxSetCurrent
            // 
            this.txtDMXMaxSetCurrent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDMXMaxSetCurrent.Location = new System.Drawing.Point(160, 4);
            this.txtDMXMaxSetCurrent.Margin = new System.Windows.Forms.Padding(4);
            this.txtDMXMaxSetCurrent.Name = "txtDMXMaxSetCurrent";
            this.txtDMXMaxSetCurrent.ReadOnly = true;
            this.txtDMXMaxSetCurrent.Size = new System.Drawing.Size(136, 25);
            this.txtDMXMaxSetCurrent.TabIndex = 100;
            this.txtDMXMaxSetCurrent.TabStop = false;
            // 
            // tlpDMXMinSetCurrent
            // 
            this.tlpDMXMinSetCurrent.ColumnCount = 3;
        }
        #endregion

        #endregion
    }
}

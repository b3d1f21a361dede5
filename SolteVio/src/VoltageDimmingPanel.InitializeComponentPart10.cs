using System.Drawing;
using System.Windows.Forms;

namespace SolteVio
{
    public partial class VoltageDimmingPanel : DeviceInfoPanelControl
    {
        /// <summary>
        /// Lays out the rest of the CVCC tab (read-only power row, driver and protection groups)
        /// and the parking tab page tbpTempPanel with the G2 CCT and LBR temperature groups that
        /// are moved into the live tables at run time. Starts inside label313 (begun in Part9)
        /// and stops inside label222 (finished in Part11).
        /// </summary>
        private void InitializeComponentPart10()
        {
            label313.Name = "label313";
            label313.Size = new System.Drawing.Size(143, 15);
            label313.TabIndex = 4;
            label313.Text = "Max Load Voltage:";
            // 
            // lblCVCCMaxLoadVoltage
            // 
            lblCVCCMaxLoadVoltage.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblCVCCMaxLoadVoltage.AutoSize = true;
            lblCVCCMaxLoadVoltage.Location = new System.Drawing.Point(160, 9);
            lblCVCCMaxLoadVoltage.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblCVCCMaxLoadVoltage.Name = "lblCVCCMaxLoadVoltage";
            lblCVCCMaxLoadVoltage.Size = new System.Drawing.Size(15, 15);
            lblCVCCMaxLoadVoltage.TabIndex = 11;
            lblCVCCMaxLoadVoltage.Text = "V";
            // 
            // tlpCVCCMaxOutputPower
            // 
            tlpCVCCMaxOutputPower.ColumnCount = 3;
            tlpCVCCMaxOutputPower.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52F));
            tlpCVCCMaxOutputPower.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48F));
            tlpCVCCMaxOutputPower.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 81F));
            tlpCVCCMaxOutputPower.Controls.Add(label315, 0, 0);
            tlpCVCCMaxOutputPower.Controls.Add(lblCVCCMaxOutputPower, 1, 0);
            tlpCVCCMaxOutputPower.Dock = System.Windows.Forms.DockStyle.Top;
            tlpCVCCMaxOutputPower.Location = new System.Drawing.Point(4, 22);
            tlpCVCCMaxOutputPower.Margin = new System.Windows.Forms.Padding(4);
            tlpCVCCMaxOutputPower.Name = "tlpCVCCMaxOutputPower";
            tlpCVCCMaxOutputPower.RowCount = 1;
            tlpCVCCMaxOutputPower.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpCVCCMaxOutputPower.Size = new System.Drawing.Size(381, 34);
            tlpCVCCMaxOutputPower.TabIndex = 14;
            // 
            // label315
            // 
            label315.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label315.AutoSize = true;
            label315.Location = new System.Drawing.Point(4, 9);
            label315.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label315.Name = "label315";
            label315.Size = new System.Drawing.Size(143, 15);
            label315.TabIndex = 4;
            label315.Text = "Max Output Power:";
            // 
            // lblCVCCMaxOutputPower
            // 
            lblCVCCMaxOutputPower.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblCVCCMaxOutputPower.AutoSize = true;
            lblCVCCMaxOutputPower.Location = new System.Drawing.Point(160, 9);
            lblCVCCMaxOutputPower.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblCVCCMaxOutputPower.Name = "lblCVCCMaxOutputPower";
            lblCVCCMaxOutputPower.Size = new System.Drawing.Size(15, 15);
            lblCVCCMaxOutputPower.TabIndex = 10;
            lblCVCCMaxOutputPower.Text = "W";
            // 
            // grbCVCCProtectionInfo
            // 
            grbCVCCProtectionInfo.Controls.Add(tlpCVCCNTCMinOutput);
            grbCVCCProtectionInfo.Controls.Add(tlpCVCCNTCEnd);
            grbCVCCProtectionInfo.Controls.Add(tlpCVCCNTCStart);
            grbCVCCProtectionInfo.Controls.Add(tlpCVCCNTC);
            grbCVCCProtectionInfo.Controls.Add(tlpCVCCOTPMinOutput);
            grbCVCCProtectionInfo.Controls.Add(tlpCVCCOTPEnd);
            grbCVCCProtectionInfo.Controls.Add(tlpCVCCOTPStart);
            grbCVCCProtectionInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            grbCVCCProtectionInfo.Location = new System.Drawing.Point(798, 4);
            grbCVCCProtectionInfo.Margin = new System.Windows.Forms.Padding(4);
            grbCVCCProtectionInfo.Name = "grbCVCCProtectionInfo";
            grbCVCCProtectionInfo.Padding = new System.Windows.Forms.Padding(4);
            grbCVCCProtectionInfo.Size = new System.Drawing.Size(390, 320);
            grbCVCCProtectionInfo.TabIndex = 2;
            grbCVCCProtectionInfo.TabStop = false;
            grbCVCCProtectionInfo.Text = "Protection Information";
            // 
            // tlpCVCCNTCMinOutput
            // 
            tlpCVCCNTCMinOutput.ColumnCount = 3;
            tlpCVCCNTCMinOutput.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52F));
            tlpCVCCNTCMinOutput.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48F));
            tlpCVCCNTCMinOutput.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 81F));
            tlpCVCCNTCMinOutput.Controls.Add(label319, 2, 0);
            tlpCVCCNTCMinOutput.Controls.Add(txtCVCCNTCMinOutput, 1, 0);
            tlpCVCCNTCMinOutput.Controls.Add(label320, 0, 0);
            tlpCVCCNTCMinOutput.Dock = System.Windows.Forms.DockStyle.Top;
            tlpCVCCNTCMinOutput.Location = new System.Drawing.Point(4, 226);
            tlpCVCCNTCMinOutput.Margin = new System.Windows.Forms.Padding(4);
            tlpCVCCNTCMinOutput.Name = "tlpCVCCNTCMinOutput";
            tlpCVCCNTCMinOutput.RowCount = 1;
            tlpCVCCNTCMinOutput.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpCVCCNTCMinOutput.Size = new System.Drawing.Size(382, 34);
            tlpCVCCNTCMinOutput.TabIndex = 20;
            // 
            // label319
            // 
            label319.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label319.AutoSize = true;
            label319.Location = new System.Drawing.Point(304, 9);
            label319.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label319.Name = "label319";
            label319.Size = new System.Drawing.Size(15, 15);
            label319.TabIndex = 100;
            label319.Text = "%";
            // 
            // txtCVCCNTCMinOutput
            // 
            txtCVCCNTCMinOutput.Dock = System.Windows.Forms.DockStyle.Fill;
            txtCVCCNTCMinOutput.Location = new System.Drawing.Point(160, 4);
            txtCVCCNTCMinOutput.Margin = new System.Windows.Forms.Padding(4);
            txtCVCCNTCMinOutput.Name = "txtCVCCNTCMinOutput";
            txtCVCCNTCMinOutput.Size = new System.Drawing.Size(136, 25);
            txtCVCCNTCMinOutput.TabIndex = 20;
            // 
            // label320
            // 
            label320.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label320.AutoSize = true;
            label320.Location = new System.Drawing.Point(4, 9);
            label320.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label320.Name = "label320";
            label320.Size = new System.Drawing.Size(119, 15);
            label320.TabIndex = 100;
            label320.Text = "NTC Min Output";
            // 
            // tlpCVCCNTCEnd
            // 
            tlpCVCCNTCEnd.ColumnCount = 3;
            tlpCVCCNTCEnd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52F));
            tlpCVCCNTCEnd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48F));
            tlpCVCCNTCEnd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 81F));
            tlpCVCCNTCEnd.Controls.Add(label321, 2, 0);
            tlpCVCCNTCEnd.Controls.Add(txtCVCCNTCEnd, 1, 0);
            tlpCVCCNTCEnd.Controls.Add(label322, 0, 0);
            tlpCVCCNTCEnd.Dock = System.Windows.Forms.DockStyle.Top;
            tlpCVCCNTCEnd.Location = new System.Drawing.Point(4, 192);
            tlpCVCCNTCEnd.Margin = new System.Windows.Forms.Padding(4);
            tlpCVCCNTCEnd.Name = "tlpCVCCNTCEnd";
            tlpCVCCNTCEnd.RowCount = 1;
            tlpCVCCNTCEnd.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpCVCCNTCEnd.Size = new System.Drawing.Size(382, 34);
            tlpCVCCNTCEnd.TabIndex = 19;
            // 
            // label321
            // 
            label321.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label321.AutoSize = true;
            label321.Location = new System.Drawing.Point(304, 9);
            label321.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label321.Name = "label321";
            label321.Size = new System.Drawing.Size(30, 15);
            label321.TabIndex = 100;
            label321.Text = "KΩ";
            // 
            // txtCVCCNTCEnd
            // 
            txtCVCCNTCEnd.Dock = System.Windows.Forms.DockStyle.Fill;
            txtCVCCNTCEnd.Location = new System.Drawing.Point(160, 4);
            txtCVCCNTCEnd.Margin = new System.Windows.Forms.Padding(4);
            txtCVCCNTCEnd.Name = "txtCVCCNTCEnd";
            txtCVCCNTCEnd.Size = new System.Drawing.Size(136, 25);
            txtCVCCNTCEnd.TabIndex = 19;
            // 
            // label322
            // 
            label322.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label322.AutoSize = true;
            label322.Location = new System.Drawing.Point(4, 9);
            label322.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label322.Name = "label322";
            label322.Size = new System.Drawing.Size(63, 15);
            label322.TabIndex = 100;
            label322.Text = "NTC End";
            // 
            // tlpCVCCNTCStart
            // 
            tlpCVCCNTCStart.ColumnCount = 3;
            tlpCVCCNTCStart.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52F));
            tlpCVCCNTCStart.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48F));
            tlpCVCCNTCStart.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 81F));
            tlpCVCCNTCStart.Controls.Add(label323, 2, 0);
            tlpCVCCNTCStart.Controls.Add(txtCVCCNTCStart, 1, 0);
            tlpCVCCNTCStart.Controls.Add(label334, 0, 0);
            tlpCVCCNTCStart.Dock = System.Windows.Forms.DockStyle.Top;
            tlpCVCCNTCStart.Location = new System.Drawing.Point(4, 158);
            tlpCVCCNTCStart.Margin = new System.Windows.Forms.Padding(4);
            tlpCVCCNTCStart.Name = "tlpCVCCNTCStart";
            tlpCVCCNTCStart.RowCount = 1;
            tlpCVCCNTCStart.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpCVCCNTCStart.Size = new System.Drawing.Size(382, 34);
            tlpCVCCNTCStart.TabIndex = 18;
            // 
            // label323
            // 
            label323.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label323.AutoSize = true;
            label323.Location = new System.Drawing.Point(304, 9);
            label323.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label323.Name = "label323";
            label323.Size = new System.Drawing.Size(30, 15);
            label323.TabIndex = 100;
            label323.Text = "KΩ";
            // 
            // txtCVCCNTCStart
            // 
            txtCVCCNTCStart.Dock = System.Windows.Forms.DockStyle.Fill;
            txtCVCCNTCStart.Location = new System.Drawing.Point(160, 4);
            txtCVCCNTCStart.Margin = new System.Windows.Forms.Padding(4);
            txtCVCCNTCStart.Name = "txtCVCCNTCStart";
            txtCVCCNTCStart.Size = new System.Drawing.Size(136, 25);
            txtCVCCNTCStart.TabIndex = 18;
            // 
            // label334
            // 
            label334.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label334.AutoSize = true;
            label334.Location = new System.Drawing.Point(4, 9);
            label334.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label334.Name = "label334";
            label334.Size = new System.Drawing.Size(79, 15);
            label334.TabIndex = 100;
            label334.Text = "NTC Start";
            // 
            // tlpCVCCNTC
            // 
            tlpCVCCNTC.ColumnCount = 3;
            tlpCVCCNTC.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52F));
            tlpCVCCNTC.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48F));
            tlpCVCCNTC.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 81F));
            tlpCVCCNTC.Controls.Add(cmbCVCCNTC, 1, 0);
            tlpCVCCNTC.Controls.Add(label318, 0, 0);
            tlpCVCCNTC.Dock = System.Windows.Forms.DockStyle.Top;
            tlpCVCCNTC.Location = new System.Drawing.Point(4, 124);
            tlpCVCCNTC.Margin = new System.Windows.Forms.Padding(4);
            tlpCVCCNTC.Name = "tlpCVCCNTC";
            tlpCVCCNTC.RowCount = 1;
            tlpCVCCNTC.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpCVCCNTC.Size = new System.Drawing.Size(382, 34);
            tlpCVCCNTC.TabIndex = 17;
            // 
            // cmbCVCCNTC
            // 
            cmbCVCCNTC.Dock = System.Windows.Forms.DockStyle.Fill;
            cmbCVCCNTC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbCVCCNTC.FormattingEnabled = true;
            cmbCVCCNTC.Location = new System.Drawing.Point(160, 4);
            cmbCVCCNTC.Margin = new System.Windows.Forms.Padding(4);
            cmbCVCCNTC.Name = "cmbCVCCNTC";
            cmbCVCCNTC.Size = new System.Drawing.Size(136, 23);
            cmbCVCCNTC.TabIndex = 17;
            // 
            // label318
            // 
            label318.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label318.AutoSize = true;
            label318.Location = new System.Drawing.Point(4, 9);
            label318.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label318.Name = "label318";
            label318.Size = new System.Drawing.Size(31, 15);
            label318.TabIndex = 0;
            label318.Text = "NTC";
            // 
            // tlpCVCCOTPMinOutput
            // 
            tlpCVCCOTPMinOutput.ColumnCount = 3;
            tlpCVCCOTPMinOutput.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52F));
            tlpCVCCOTPMinOutput.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48F));
            tlpCVCCOTPMinOutput.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 81F));
            tlpCVCCOTPMinOutput.Controls.Add(label335, 2, 0);
            tlpCVCCOTPMinOutput.Controls.Add(txtCVCCOTPMinOutput, 1, 0);
            tlpCVCCOTPMinOutput.Controls.Add(label339, 0, 0);
            tlpCVCCOTPMinOutput.Dock = System.Windows.Forms.DockStyle.Top;
            tlpCVCCOTPMinOutput.Location = new System.Drawing.Point(4, 90);
            tlpCVCCOTPMinOutput.Margin = new System.Windows.Forms.Padding(4);
            tlpCVCCOTPMinOutput.Name = "tlpCVCCOTPMinOutput";
            tlpCVCCOTPMinOutput.RowCount = 1;
            tlpCVCCOTPMinOutput.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpCVCCOTPMinOutput.Size = new System.Drawing.Size(382, 34);
            tlpCVCCOTPMinOutput.TabIndex = 16;
            // 
            // label335
            // 
            label335.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label335.AutoSize = true;
            label335.Location = new System.Drawing.Point(304, 9);
            label335.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label335.Name = "label335";
            label335.Size = new System.Drawing.Size(15, 15);
            label335.TabIndex = 100;
            label335.Text = "%";
            // 
            // txtCVCCOTPMinOutput
            // 
            txtCVCCOTPMinOutput.Dock = System.Windows.Forms.DockStyle.Fill;
            txtCVCCOTPMinOutput.Location = new System.Drawing.Point(160, 4);
            txtCVCCOTPMinOutput.Margin = new System.Windows.Forms.Padding(4);
            txtCVCCOTPMinOutput.Name = "txtCVCCOTPMinOutput";
            txtCVCCOTPMinOutput.Size = new System.Drawing.Size(136, 25);
            txtCVCCOTPMinOutput.TabIndex = 16;
            // 
            // label339
            // 
            label339.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label339.AutoSize = true;
            label339.Location = new System.Drawing.Point(4, 9);
            label339.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label339.Name = "label339";
            label339.Size = new System.Drawing.Size(119, 15);
            label339.TabIndex = 100;
            label339.Text = "OTP Min Output";
            // 
            // tlpCVCCOTPEnd
            // 
            tlpCVCCOTPEnd.ColumnCount = 3;
            tlpCVCCOTPEnd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52F));
            tlpCVCCOTPEnd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48F));
            tlpCVCCOTPEnd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 81F));
            tlpCVCCOTPEnd.Controls.Add(label340, 2, 0);
            tlpCVCCOTPEnd.Controls.Add(txtCVCCOTPEnd, 1, 0);
            tlpCVCCOTPEnd.Controls.Add(label341, 0, 0);
            tlpCVCCOTPEnd.Dock = System.Windows.Forms.DockStyle.Top;
            tlpCVCCOTPEnd.Location = new System.Drawing.Point(4, 56);
            tlpCVCCOTPEnd.Margin = new System.Windows.Forms.Padding(4);
            tlpCVCCOTPEnd.Name = "tlpCVCCOTPEnd";
            tlpCVCCOTPEnd.RowCount = 1;
            tlpCVCCOTPEnd.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpCVCCOTPEnd.Size = new System.Drawing.Size(382, 34);
            tlpCVCCOTPEnd.TabIndex = 15;
            // 
            // label340
            // 
            label340.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label340.AutoSize = true;
            label340.Location = new System.Drawing.Point(304, 9);
            label340.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label340.Name = "label340";
            label340.Size = new System.Drawing.Size(22, 15);
            label340.TabIndex = 100;
            label340.Text = "℃";
            // 
            // txtCVCCOTPEnd
            // 
            txtCVCCOTPEnd.Dock = System.Windows.Forms.DockStyle.Fill;
            txtCVCCOTPEnd.Location = new System.Drawing.Point(160, 4);
            txtCVCCOTPEnd.Margin = new System.Windows.Forms.Padding(4);
            txtCVCCOTPEnd.Name = "txtCVCCOTPEnd";
            txtCVCCOTPEnd.Size = new System.Drawing.Size(136, 25);
            txtCVCCOTPEnd.TabIndex = 15;
            // 
            // label341
            // 
            label341.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label341.AutoSize = true;
            label341.Location = new System.Drawing.Point(4, 9);
            label341.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label341.Name = "label341";
            label341.Size = new System.Drawing.Size(63, 15);
            label341.TabIndex = 100;
            label341.Text = "OTP End";
            // 
            // tlpCVCCOTPStart
            // 
            tlpCVCCOTPStart.ColumnCount = 3;
            tlpCVCCOTPStart.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52F));
            tlpCVCCOTPStart.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48F));
            tlpCVCCOTPStart.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 81F));
            tlpCVCCOTPStart.Controls.Add(label342, 2, 0);
            tlpCVCCOTPStart.Controls.Add(txtCVCCOTPStart, 1, 0);
            tlpCVCCOTPStart.Controls.Add(label343, 0, 0);
            tlpCVCCOTPStart.Dock = System.Windows.Forms.DockStyle.Top;
            tlpCVCCOTPStart.Location = new System.Drawing.Point(4, 22);
            tlpCVCCOTPStart.Margin = new System.Windows.Forms.Padding(4);
            tlpCVCCOTPStart.Name = "tlpCVCCOTPStart";
            tlpCVCCOTPStart.RowCount = 1;
            tlpCVCCOTPStart.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpCVCCOTPStart.Size = new System.Drawing.Size(382, 34);
            tlpCVCCOTPStart.TabIndex = 14;
            // 
            // label342
            // 
            label342.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label342.AutoSize = true;
            label342.Location = new System.Drawing.Point(304, 9);
            label342.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label342.Name = "label342";
            label342.Size = new System.Drawing.Size(22, 15);
            label342.TabIndex = 100;
            label342.Text = "℃";
            // 
            // txtCVCCOTPStart
            // 
            txtCVCCOTPStart.Dock = System.Windows.Forms.DockStyle.Fill;
            txtCVCCOTPStart.Location = new System.Drawing.Point(160, 4);
            txtCVCCOTPStart.Margin = new System.Windows.Forms.Padding(4);
            txtCVCCOTPStart.Name = "txtCVCCOTPStart";
            txtCVCCOTPStart.Size = new System.Drawing.Size(136, 25);
            txtCVCCOTPStart.TabIndex = 14;
            // 
            // label343
            // 
            label343.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label343.AutoSize = true;
            label343.Location = new System.Drawing.Point(4, 9);
            label343.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label343.Name = "label343";
            label343.Size = new System.Drawing.Size(79, 15);
            label343.TabIndex = 100;
            label343.Text = "OTP Start";
            // 
            // grbCVCCDeviceInfo
            // 
            grbCVCCDeviceInfo.Controls.Add(tlpCVCCPrintInfo);
            grbCVCCDeviceInfo.Controls.Add(tlpCVCCCVOutputVoltage);
            grbCVCCDeviceInfo.Controls.Add(tlpCVCCOutputCurrent);
            grbCVCCDeviceInfo.Controls.Add(tlpCVCCDimmingToOff);
            grbCVCCDeviceInfo.Controls.Add(tlpCVCCDimmingCurve);
            grbCVCCDeviceInfo.Controls.Add(tlpCVCCMode);
            grbCVCCDeviceInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            grbCVCCDeviceInfo.Location = new System.Drawing.Point(401, 4);
            grbCVCCDeviceInfo.Margin = new System.Windows.Forms.Padding(4);
            grbCVCCDeviceInfo.Name = "grbCVCCDeviceInfo";
            grbCVCCDeviceInfo.Padding = new System.Windows.Forms.Padding(4);
            grbCVCCDeviceInfo.Size = new System.Drawing.Size(389, 320);
            grbCVCCDeviceInfo.TabIndex = 1;
            grbCVCCDeviceInfo.TabStop = false;
            grbCVCCDeviceInfo.Text = "Driver Information";
            // 
            // tlpCVCCPrintInfo
            // 
            tlpCVCCPrintInfo.ColumnCount = 3;
            tlpCVCCPrintInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52F));
            tlpCVCCPrintInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48F));
            tlpCVCCPrintInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 81F));
            tlpCVCCPrintInfo.Controls.Add(txtCVCCPartNumber, 1, 0);
            tlpCVCCPrintInfo.Controls.Add(label301, 0, 0);
            tlpCVCCPrintInfo.Controls.Add(ckbCVCCPrintEnable, 2, 0);
            tlpCVCCPrintInfo.Dock = System.Windows.Forms.DockStyle.Top;
            tlpCVCCPrintInfo.Location = new System.Drawing.Point(4, 192);
            tlpCVCCPrintInfo.Margin = new System.Windows.Forms.Padding(4);
            tlpCVCCPrintInfo.Name = "tlpCVCCPrintInfo";
            tlpCVCCPrintInfo.RowCount = 1;
            tlpCVCCPrintInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpCVCCPrintInfo.Size = new System.Drawing.Size(381, 34);
            tlpCVCCPrintInfo.TabIndex = 5;
            // 
            // txtCVCCPartNumber
            // 
            txtCVCCPartNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            txtCVCCPartNumber.Location = new System.Drawing.Point(160, 4);
            txtCVCCPartNumber.Margin = new System.Windows.Forms.Padding(4);
            txtCVCCPartNumber.Name = "txtCVCCPartNumber";
            txtCVCCPartNumber.Size = new System.Drawing.Size(136, 25);
            txtCVCCPartNumber.TabIndex = 5;
            txtCVCCPartNumber.TextChanged += txtCVCCPartNumber_TextChanged;
            // 
            // label301
            // 
            label301.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label301.AutoSize = true;
            label301.Location = new System.Drawing.Point(4, 9);
            label301.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label301.Name = "label301";
            label301.Size = new System.Drawing.Size(143, 15);
            label301.TabIndex = 100;
            label301.Text = "Print Part Number";
            // 
            // ckbCVCCPrintEnable
            // 
            ckbCVCCPrintEnable.Anchor = System.Windows.Forms.AnchorStyles.Left;
            ckbCVCCPrintEnable.AutoSize = true;
            ckbCVCCPrintEnable.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            ckbCVCCPrintEnable.Location = new System.Drawing.Point(303, 7);
            ckbCVCCPrintEnable.Name = "ckbCVCCPrintEnable";
            ckbCVCCPrintEnable.Size = new System.Drawing.Size(61, 19);
            ckbCVCCPrintEnable.TabIndex = 6;
            ckbCVCCPrintEnable.Text = "Print";
            ckbCVCCPrintEnable.UseVisualStyleBackColor = true;
            ckbCVCCPrintEnable.CheckedChanged += ckbCVCCPrintEnable_CheckedChanged;
            // 
            // tlpCVCCCVOutputVoltage
            // 
            tlpCVCCCVOutputVoltage.ColumnCount = 3;
            tlpCVCCCVOutputVoltage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52F));
            tlpCVCCCVOutputVoltage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48F));
            tlpCVCCCVOutputVoltage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 81F));
            tlpCVCCCVOutputVoltage.Controls.Add(cmbCVCCCVOutputVoltage, 1, 0);
            tlpCVCCCVOutputVoltage.Controls.Add(label303, 2, 0);
            tlpCVCCCVOutputVoltage.Controls.Add(label306, 0, 0);
            tlpCVCCCVOutputVoltage.Dock = System.Windows.Forms.DockStyle.Top;
            tlpCVCCCVOutputVoltage.Location = new System.Drawing.Point(4, 158);
            tlpCVCCCVOutputVoltage.Margin = new System.Windows.Forms.Padding(4);
            tlpCVCCCVOutputVoltage.Name = "tlpCVCCCVOutputVoltage";
            tlpCVCCCVOutputVoltage.RowCount = 1;
            tlpCVCCCVOutputVoltage.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpCVCCCVOutputVoltage.Size = new System.Drawing.Size(381, 34);
            tlpCVCCCVOutputVoltage.TabIndex = 4;
            // 
            // cmbCVCCCVOutputVoltage
            // 
            cmbCVCCCVOutputVoltage.Dock = System.Windows.Forms.DockStyle.Fill;
            cmbCVCCCVOutputVoltage.FormattingEnabled = true;
            cmbCVCCCVOutputVoltage.Location = new System.Drawing.Point(160, 4);
            cmbCVCCCVOutputVoltage.Margin = new System.Windows.Forms.Padding(4);
            cmbCVCCCVOutputVoltage.Name = "cmbCVCCCVOutputVoltage";
            cmbCVCCCVOutputVoltage.Size = new System.Drawing.Size(136, 23);
            cmbCVCCCVOutputVoltage.TabIndex = 4;
            // 
            // label303
            // 
            label303.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label303.AutoSize = true;
            label303.Location = new System.Drawing.Point(304, 9);
            label303.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label303.Name = "label303";
            label303.Size = new System.Drawing.Size(15, 15);
            label303.TabIndex = 100;
            label303.Text = "V";
            // 
            // label306
            // 
            label306.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label306.AutoSize = true;
            label306.Location = new System.Drawing.Point(4, 9);
            label306.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label306.Name = "label306";
            label306.Size = new System.Drawing.Size(143, 15);
            label306.TabIndex = 100;
            label306.Text = "CV Output Voltage";
            // 
            // tlpCVCCOutputCurrent
            // 
            tlpCVCCOutputCurrent.ColumnCount = 3;
            tlpCVCCOutputCurrent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52F));
            tlpCVCCOutputCurrent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48F));
            tlpCVCCOutputCurrent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 81F));
            tlpCVCCOutputCurrent.Controls.Add(label336, 2, 0);
            tlpCVCCOutputCurrent.Controls.Add(txtCVCCOoutputCurrent, 1, 0);
            tlpCVCCOutputCurrent.Controls.Add(label337, 0, 0);
            tlpCVCCOutputCurrent.Dock = System.Windows.Forms.DockStyle.Top;
            tlpCVCCOutputCurrent.Location = new System.Drawing.Point(4, 124);
            tlpCVCCOutputCurrent.Margin = new System.Windows.Forms.Padding(4);
            tlpCVCCOutputCurrent.Name = "tlpCVCCOutputCurrent";
            tlpCVCCOutputCurrent.RowCount = 1;
            tlpCVCCOutputCurrent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpCVCCOutputCurrent.Size = new System.Drawing.Size(381, 34);
            tlpCVCCOutputCurrent.TabIndex = 3;
            // 
            // label336
            // 
            label336.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label336.AutoSize = true;
            label336.Location = new System.Drawing.Point(304, 9);
            label336.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label336.Name = "label336";
            label336.Size = new System.Drawing.Size(23, 15);
            label336.TabIndex = 100;
            label336.Text = "mA";
            // 
            // txtCVCCOoutputCurrent
            // 
            txtCVCCOoutputCurrent.Dock = System.Windows.Forms.DockStyle.Fill;
            txtCVCCOoutputCurrent.Location = new System.Drawing.Point(160, 4);
            txtCVCCOoutputCurrent.Margin = new System.Windows.Forms.Padding(4);
            txtCVCCOoutputCurrent.Name = "txtCVCCOoutputCurrent";
            txtCVCCOoutputCurrent.Size = new System.Drawing.Size(136, 25);
            txtCVCCOoutputCurrent.TabIndex = 3;
            // 
            // label337
            // 
            label337.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label337.AutoSize = true;
            label337.Location = new System.Drawing.Point(4, 9);
            label337.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label337.Name = "label337";
            label337.Size = new System.Drawing.Size(119, 15);
            label337.TabIndex = 100;
            label337.Text = "Output Current";
            // 
            // tlpCVCCDimmingToOff
            // 
            tlpCVCCDimmingToOff.ColumnCount = 3;
            tlpCVCCDimmingToOff.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52F));
            tlpCVCCDimmingToOff.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48F));
            tlpCVCCDimmingToOff.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 81F));
            tlpCVCCDimmingToOff.Controls.Add(cmbCVCCDimmingToOff, 1, 0);
            tlpCVCCDimmingToOff.Controls.Add(label338, 0, 0);
            tlpCVCCDimmingToOff.Dock = System.Windows.Forms.DockStyle.Top;
            tlpCVCCDimmingToOff.Location = new System.Drawing.Point(4, 90);
            tlpCVCCDimmingToOff.Margin = new System.Windows.Forms.Padding(4);
            tlpCVCCDimmingToOff.Name = "tlpCVCCDimmingToOff";
            tlpCVCCDimmingToOff.RowCount = 1;
            tlpCVCCDimmingToOff.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpCVCCDimmingToOff.Size = new System.Drawing.Size(381, 34);
            tlpCVCCDimmingToOff.TabIndex = 2;
            // 
            // cmbCVCCDimmingToOff
            // 
            cmbCVCCDimmingToOff.Dock = System.Windows.Forms.DockStyle.Fill;
            cmbCVCCDimmingToOff.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbCVCCDimmingToOff.FormattingEnabled = true;
            cmbCVCCDimmingToOff.Location = new System.Drawing.Point(160, 4);
            cmbCVCCDimmingToOff.Margin = new System.Windows.Forms.Padding(4);
            cmbCVCCDimmingToOff.Name = "cmbCVCCDimmingToOff";
            cmbCVCCDimmingToOff.Size = new System.Drawing.Size(136, 23);
            cmbCVCCDimmingToOff.TabIndex = 2;
            // 
            // label338
            // 
            label338.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label338.AutoSize = true;
            label338.Location = new System.Drawing.Point(4, 9);
            label338.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label338.Name = "label338";
            label338.Size = new System.Drawing.Size(119, 15);
            label338.TabIndex = 0;
            label338.Text = "Dimming To Off";
            // 
            // tlpCVCCDimmingCurve
            // 
            tlpCVCCDimmingCurve.ColumnCount = 3;
            tlpCVCCDimmingCurve.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52F));
            tlpCVCCDimmingCurve.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48F));
            tlpCVCCDimmingCurve.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 81F));
            tlpCVCCDimmingCurve.Controls.Add(label307, 0, 0);
            tlpCVCCDimmingCurve.Controls.Add(cmbCVCCDimmingCurve, 1, 0);
            tlpCVCCDimmingCurve.Dock = System.Windows.Forms.DockStyle.Top;
            tlpCVCCDimmingCurve.Location = new System.Drawing.Point(4, 56);
            tlpCVCCDimmingCurve.Margin = new System.Windows.Forms.Padding(4);
            tlpCVCCDimmingCurve.Name = "tlpCVCCDimmingCurve";
            tlpCVCCDimmingCurve.RowCount = 1;
            tlpCVCCDimmingCurve.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpCVCCDimmingCurve.Size = new System.Drawing.Size(381, 34);
            tlpCVCCDimmingCurve.TabIndex = 1;
            // 
            // label307
            // 
            label307.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label307.AutoSize = true;
            label307.Location = new System.Drawing.Point(4, 9);
            label307.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label307.Name = "label307";
            label307.Size = new System.Drawing.Size(111, 15);
            label307.TabIndex = 100;
            label307.Text = "Dimming Curve";
            // 
            // cmbCVCCDimmingCurve
            // 
            cmbCVCCDimmingCurve.AccessibleDescription = "Dimming Curve";
            cmbCVCCDimmingCurve.Dock = System.Windows.Forms.DockStyle.Fill;
            cmbCVCCDimmingCurve.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbCVCCDimmingCurve.FormattingEnabled = true;
            cmbCVCCDimmingCurve.Location = new System.Drawing.Point(160, 4);
            cmbCVCCDimmingCurve.Margin = new System.Windows.Forms.Padding(4);
            cmbCVCCDimmingCurve.Name = "cmbCVCCDimmingCurve";
            cmbCVCCDimmingCurve.Size = new System.Drawing.Size(136, 23);
            cmbCVCCDimmingCurve.TabIndex = 1;
            // 
            // tlpCVCCMode
            // 
            tlpCVCCMode.ColumnCount = 3;
            tlpCVCCMode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52F));
            tlpCVCCMode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48F));
            tlpCVCCMode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 81F));
            tlpCVCCMode.Controls.Add(cmbCVCCMode, 1, 0);
            tlpCVCCMode.Controls.Add(label302, 0, 0);
            tlpCVCCMode.Dock = System.Windows.Forms.DockStyle.Top;
            tlpCVCCMode.Location = new System.Drawing.Point(4, 22);
            tlpCVCCMode.Margin = new System.Windows.Forms.Padding(4);
            tlpCVCCMode.Name = "tlpCVCCMode";
            tlpCVCCMode.RowCount = 1;
            tlpCVCCMode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpCVCCMode.Size = new System.Drawing.Size(381, 34);
            tlpCVCCMode.TabIndex = 0;
            // 
            // cmbCVCCMode
            // 
            cmbCVCCMode.Dock = System.Windows.Forms.DockStyle.Fill;
            cmbCVCCMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbCVCCMode.FormattingEnabled = true;
            cmbCVCCMode.Location = new System.Drawing.Point(160, 4);
            cmbCVCCMode.Margin = new System.Windows.Forms.Padding(4);
            cmbCVCCMode.Name = "cmbCVCCMode";
            cmbCVCCMode.Size = new System.Drawing.Size(136, 23);
            cmbCVCCMode.TabIndex = 0;
            cmbCVCCMode.SelectedIndexChanged += cmbCVCCMode_SelectedIndexChanged;
            // 
            // label302
            // 
            label302.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label302.AutoSize = true;
            label302.Location = new System.Drawing.Point(4, 9);
            label302.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label302.Name = "label302";
            label302.Size = new System.Drawing.Size(79, 15);
            label302.TabIndex = 0;
            label302.Text = "Work Mode";
            // 
            // tbpTempPanel
            // 
            tbpTempPanel.AutoScroll = true;
            tbpTempPanel.Controls.Add(grbG2CCTInfo);
            tbpTempPanel.Controls.Add(grbLBRTemperatureProtectionInfo);
            tbpTempPanel.Controls.Add(grbG2CCTRatioLevel);
            tbpTempPanel.Controls.Add(grpDimmingVoltageInfo);
            tbpTempPanel.Controls.Add(grbDmxAddressMapping);
            tbpTempPanel.Controls.Add(grbDmxSignalLostPowerOnLevel);
            tbpTempPanel.Controls.Add(grbChannelOutputInfo);
            tbpTempPanel.Location = new System.Drawing.Point(4, 25);
            tbpTempPanel.Margin = new System.Windows.Forms.Padding(4);
            tbpTempPanel.Name = "tbpTempPanel";
            tbpTempPanel.Padding = new System.Windows.Forms.Padding(4);
            tbpTempPanel.Size = new System.Drawing.Size(1192, 656);
            tbpTempPanel.TabIndex = 9;
            tbpTempPanel.Text = "Temp";
            tbpTempPanel.UseVisualStyleBackColor = true;
            // 
            // grbG2CCTInfo
            // 
            grbG2CCTInfo.Controls.Add(tableLayoutPanel11);
            grbG2CCTInfo.Controls.Add(tlpG2CoolLumen);
            grbG2CCTInfo.Controls.Add(tlpG2WarmLumen);
            grbG2CCTInfo.Controls.Add(tlpG2LogicalCoolest);
            grbG2CCTInfo.Controls.Add(tlpG2LogicalWarmest);
            grbG2CCTInfo.Controls.Add(tlpG2PhysicalCoolest);
            grbG2CCTInfo.Controls.Add(tlpG2PhysicalWarmest);
            grbG2CCTInfo.Location = new System.Drawing.Point(794, 344);
            grbG2CCTInfo.Margin = new System.Windows.Forms.Padding(4);
            grbG2CCTInfo.Name = "grbG2CCTInfo";
            grbG2CCTInfo.Padding = new System.Windows.Forms.Padding(4);
            grbG2CCTInfo.Size = new System.Drawing.Size(379, 319);
            grbG2CCTInfo.TabIndex = 3;
            grbG2CCTInfo.TabStop = false;
            grbG2CCTInfo.Text = "CCT Information";
            // 
            // tableLayoutPanel11
            // 
            tableLayoutPanel11.ColumnCount = 3;
            tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52F));
            tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48F));
            tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 66F));
            tableLayoutPanel11.Controls.Add(ckbG2ConstantLUminousFlux, 0, 0);
            tableLayoutPanel11.SetColumnSpan(ckbG2ConstantLUminousFlux, 2);
            tableLayoutPanel11.Location = new System.Drawing.Point(7, 229);
            tableLayoutPanel11.Margin = new System.Windows.Forms.Padding(4);
            tableLayoutPanel11.Name = "tableLayoutPanel11";
            tableLayoutPanel11.RowCount = 1;
            tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel11.Size = new System.Drawing.Size(366, 34);
            tableLayoutPanel11.TabIndex = 6;
            // 
            // ckbG2ConstantLUminousFlux
            // 
            ckbG2ConstantLUminousFlux.Anchor = System.Windows.Forms.AnchorStyles.Left;
            ckbG2ConstantLUminousFlux.AutoSize = true;
            ckbG2ConstantLUminousFlux.Location = new System.Drawing.Point(4, 7);
            ckbG2ConstantLUminousFlux.Margin = new System.Windows.Forms.Padding(4);
            ckbG2ConstantLUminousFlux.Name = "ckbG2ConstantLUminousFlux";
            ckbG2ConstantLUminousFlux.Size = new System.Drawing.Size(199, 19);
            ckbG2ConstantLUminousFlux.TabIndex = 6;
            ckbG2ConstantLUminousFlux.Text = "Constant Luminous Flux";
            ckbG2ConstantLUminousFlux.UseVisualStyleBackColor = true;
            // 
            // tlpG2CoolLumen
            // 
            tlpG2CoolLumen.ColumnCount = 3;
            tlpG2CoolLumen.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52F));
            tlpG2CoolLumen.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48F));
            tlpG2CoolLumen.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 66F));
            tlpG2CoolLumen.Controls.Add(label280, 2, 0);
            tlpG2CoolLumen.Controls.Add(txtG2CoolLumen, 1, 0);
            tlpG2CoolLumen.Controls.Add(label281, 0, 0);
            tlpG2CoolLumen.Location = new System.Drawing.Point(7, 195);
            tlpG2CoolLumen.Margin = new System.Windows.Forms.Padding(4);
            tlpG2CoolLumen.Name = "tlpG2CoolLumen";
            tlpG2CoolLumen.RowCount = 1;
            tlpG2CoolLumen.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpG2CoolLumen.Size = new System.Drawing.Size(366, 34);
            tlpG2CoolLumen.TabIndex = 5;
            // 
            // label280
            // 
            label280.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label280.AutoSize = true;
            label280.Location = new System.Drawing.Point(304, 9);
            label280.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label280.Name = "label280";
            label280.Size = new System.Drawing.Size(23, 15);
            label280.TabIndex = 100;
            label280.Text = "lm";
            // 
            // txtG2CoolLumen
            // 
            txtG2CoolLumen.Dock = System.Windows.Forms.DockStyle.Fill;
            txtG2CoolLumen.Location = new System.Drawing.Point(160, 4);
            txtG2CoolLumen.Margin = new System.Windows.Forms.Padding(4);
            txtG2CoolLumen.Name = "txtG2CoolLumen";
            txtG2CoolLumen.Size = new System.Drawing.Size(136, 25);
            txtG2CoolLumen.TabIndex = 5;
            // 
            // label281
            // 
            label281.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label281.AutoSize = true;
            label281.Location = new System.Drawing.Point(4, 9);
            label281.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label281.Name = "label281";
            label281.Size = new System.Drawing.Size(87, 15);
            label281.TabIndex = 100;
            label281.Text = "Cool Lumen";
            // 
            // tlpG2WarmLumen
            // 
            tlpG2WarmLumen.ColumnCount = 3;
            tlpG2WarmLumen.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52F));
            tlpG2WarmLumen.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48F));
            tlpG2WarmLumen.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 66F));
            tlpG2WarmLumen.Controls.Add(label282, 2, 0);
            tlpG2WarmLumen.Controls.Add(txtG2WarmLumen, 1, 0);
            tlpG2WarmLumen.Controls.Add(label283, 0, 0);
            tlpG2WarmLumen.Location = new System.Drawing.Point(7, 161);
            tlpG2WarmLumen.Margin = new System.Windows.Forms.Padding(4);
            tlpG2WarmLumen.Name = "tlpG2WarmLumen";
            tlpG2WarmLumen.RowCount = 1;
            tlpG2WarmLumen.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpG2WarmLumen.Size = new System.Drawing.Size(366, 34);
            tlpG2WarmLumen.TabIndex = 4;
            // 
            // label282
            // 
            label282.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label282.AutoSize = true;
            label282.Location = new System.Drawing.Point(304, 9);
            label282.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label282.Name = "label282";
            label282.Size = new System.Drawing.Size(23, 15);
            label282.TabIndex = 100;
            label282.Text = "lm";
            // 
            // txtG2WarmLumen
            // 
            txtG2WarmLumen.Dock = System.Windows.Forms.DockStyle.Fill;
            txtG2WarmLumen.Location = new System.Drawing.Point(160, 4);
            txtG2WarmLumen.Margin = new System.Windows.Forms.Padding(4);
            txtG2WarmLumen.Name = "txtG2WarmLumen";
            txtG2WarmLumen.Size = new System.Drawing.Size(136, 25);
            txtG2WarmLumen.TabIndex = 4;
            // 
            // label283
            // 
            label283.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label283.AutoSize = true;
            label283.Location = new System.Drawing.Point(4, 9);
            label283.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label283.Name = "label283";
            label283.Size = new System.Drawing.Size(87, 15);
            label283.TabIndex = 100;
            label283.Text = "Warm Lumen";
            // 
            // tlpG2LogicalCoolest
            // 
            tlpG2LogicalCoolest.ColumnCount = 3;
            tlpG2LogicalCoolest.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52F));
            tlpG2LogicalCoolest.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48F));
            tlpG2LogicalCoolest.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 66F));
            tlpG2LogicalCoolest.Controls.Add(label266, 2, 0);
            tlpG2LogicalCoolest.Controls.Add(txtG2LogicalCoolest, 1, 0);
            tlpG2LogicalCoolest.Controls.Add(label269, 0, 0);
            tlpG2LogicalCoolest.Location = new System.Drawing.Point(7, 127);
            tlpG2LogicalCoolest.Margin = new System.Windows.Forms.Padding(4);
            tlpG2LogicalCoolest.Name = "tlpG2LogicalCoolest";
            tlpG2LogicalCoolest.RowCount = 1;
            tlpG2LogicalCoolest.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpG2LogicalCoolest.Size = new System.Drawing.Size(366, 34);
            tlpG2LogicalCoolest.TabIndex = 3;
            // 
            // label266
            // 
            label266.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label266.AutoSize = true;
            label266.Location = new System.Drawing.Point(304, 9);
            label266.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label266.Name = "label266";
            label266.Size = new System.Drawing.Size(15, 15);
            label266.TabIndex = 100;
            label266.Text = "K";
            // 
            // txtG2LogicalCoolest
            // 
            txtG2LogicalCoolest.Dock = System.Windows.Forms.DockStyle.Fill;
            txtG2LogicalCoolest.Location = new System.Drawing.Point(160, 4);
            txtG2LogicalCoolest.Margin = new System.Windows.Forms.Padding(4);
            txtG2LogicalCoolest.Name = "txtG2LogicalCoolest";
            txtG2LogicalCoolest.Size = new System.Drawing.Size(136, 25);
            txtG2LogicalCoolest.TabIndex = 3;
            // 
            // label269
            // 
            label269.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label269.AutoSize = true;
            label269.Location = new System.Drawing.Point(4, 9);
            label269.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label269.Name = "label269";
            label269.Size = new System.Drawing.Size(127, 15);
            label269.TabIndex = 100;
            label269.Text = "Logical Coolest";
            // 
            // tlpG2LogicalWarmest
            // 
            tlpG2LogicalWarmest.ColumnCount = 3;
            tlpG2LogicalWarmest.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52F));
            tlpG2LogicalWarmest.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48F));
            tlpG2LogicalWarmest.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 66F));
            tlpG2LogicalWarmest.Controls.Add(label274, 2, 0);
            tlpG2LogicalWarmest.Controls.Add(txtG2LogicalWarmest, 1, 0);
            tlpG2LogicalWarmest.Controls.Add(label275, 0, 0);
            tlpG2LogicalWarmest.Location = new System.Drawing.Point(7, 93);
            tlpG2LogicalWarmest.Margin = new System.Windows.Forms.Padding(4);
            tlpG2LogicalWarmest.Name = "tlpG2LogicalWarmest";
            tlpG2LogicalWarmest.RowCount = 1;
            tlpG2LogicalWarmest.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpG2LogicalWarmest.Size = new System.Drawing.Size(366, 34);
            tlpG2LogicalWarmest.TabIndex = 2;
            // 
            // label274
            // 
            label274.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label274.AutoSize = true;
            label274.Location = new System.Drawing.Point(304, 9);
            label274.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label274.Name = "label274";
            label274.Size = new System.Drawing.Size(15, 15);
            label274.TabIndex = 100;
            label274.Text = "K";
            // 
            // txtG2LogicalWarmest
            // 
            txtG2LogicalWarmest.Dock = System.Windows.Forms.DockStyle.Fill;
            txtG2LogicalWarmest.Location = new System.Drawing.Point(160, 4);
            txtG2LogicalWarmest.Margin = new System.Windows.Forms.Padding(4);
            txtG2LogicalWarmest.Name = "txtG2LogicalWarmest";
            txtG2LogicalWarmest.Size = new System.Drawing.Size(136, 25);
            txtG2LogicalWarmest.TabIndex = 2;
            // 
            // label275
            // 
            label275.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label275.AutoSize = true;
            label275.Location = new System.Drawing.Point(4, 9);
            label275.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label275.Name = "label275";
            label275.Size = new System.Drawing.Size(127, 15);
            label275.TabIndex = 100;
            label275.Text = "Logical Warmest";
            // 
            // tlpG2PhysicalCoolest
            // 
            tlpG2PhysicalCoolest.ColumnCount = 3;
            tlpG2PhysicalCoolest.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52F));
            tlpG2PhysicalCoolest.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48F));
            tlpG2PhysicalCoolest.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 66F));
            tlpG2PhysicalCoolest.Controls.Add(label276, 2, 0);
            tlpG2PhysicalCoolest.Controls.Add(txtG2PhysicalCoolest, 1, 0);
            tlpG2PhysicalCoolest.Controls.Add(label277, 0, 0);
            tlpG2PhysicalCoolest.Location = new System.Drawing.Point(7, 59);
            tlpG2PhysicalCoolest.Margin = new System.Windows.Forms.Padding(4);
            tlpG2PhysicalCoolest.Name = "tlpG2PhysicalCoolest";
            tlpG2PhysicalCoolest.RowCount = 1;
            tlpG2PhysicalCoolest.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpG2PhysicalCoolest.Size = new System.Drawing.Size(366, 34);
            tlpG2PhysicalCoolest.TabIndex = 1;
            // 
            // label276
            // 
            label276.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label276.AutoSize = true;
            label276.Location = new System.Drawing.Point(304, 9);
            label276.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label276.Name = "label276";
            label276.Size = new System.Drawing.Size(15, 15);
            label276.TabIndex = 100;
            label276.Text = "K";
            // 
            // txtG2PhysicalCoolest
            // 
            txtG2PhysicalCoolest.Dock = System.Windows.Forms.DockStyle.Fill;
            txtG2PhysicalCoolest.Location = new System.Drawing.Point(160, 4);
            txtG2PhysicalCoolest.Margin = new System.Windows.Forms.Padding(4);
            txtG2PhysicalCoolest.Name = "txtG2PhysicalCoolest";
            txtG2PhysicalCoolest.Size = new System.Drawing.Size(136, 25);
            txtG2PhysicalCoolest.TabIndex = 1;
            // 
            // label277
            // 
            label277.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label277.AutoSize = true;
            label277.Location = new System.Drawing.Point(4, 9);
            label277.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label277.Name = "label277";
            label277.Size = new System.Drawing.Size(135, 15);
            label277.TabIndex = 100;
            label277.Text = "Physical Coolest";
            // 
            // tlpG2PhysicalWarmest
            // 
            tlpG2PhysicalWarmest.ColumnCount = 3;
            tlpG2PhysicalWarmest.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52F));
            tlpG2PhysicalWarmest.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48F));
            tlpG2PhysicalWarmest.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 66F));
            tlpG2PhysicalWarmest.Controls.Add(label278, 2, 0);
            tlpG2PhysicalWarmest.Controls.Add(txtG2PhysicalWarmest, 1, 0);
            tlpG2PhysicalWarmest.Controls.Add(label279, 0, 0);
            tlpG2PhysicalWarmest.Location = new System.Drawing.Point(7, 25);
            tlpG2PhysicalWarmest.Margin = new System.Windows.Forms.Padding(4);
            tlpG2PhysicalWarmest.Name = "tlpG2PhysicalWarmest";
            tlpG2PhysicalWarmest.RowCount = 1;
            tlpG2PhysicalWarmest.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpG2PhysicalWarmest.Size = new System.Drawing.Size(366, 34);
            tlpG2PhysicalWarmest.TabIndex = 0;
            // 
            // label278
            // 
            label278.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label278.AutoSize = true;
            label278.Location = new System.Drawing.Point(304, 9);
            label278.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label278.Name = "label278";
            label278.Size = new System.Drawing.Size(15, 15);
            label278.TabIndex = 100;
            label278.Text = "K";
            // 
            // txtG2PhysicalWarmest
            // 
            txtG2PhysicalWarmest.Dock = System.Windows.Forms.DockStyle.Fill;
            txtG2PhysicalWarmest.Location = new System.Drawing.Point(160, 4);
            txtG2PhysicalWarmest.Margin = new System.Windows.Forms.Padding(4);
            txtG2PhysicalWarmest.Name = "txtG2PhysicalWarmest";
            txtG2PhysicalWarmest.Size = new System.Drawing.Size(136, 25);
            txtG2PhysicalWarmest.TabIndex = 0;
            // 
            // label279
            // 
            label279.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label279.AutoSize = true;
            label279.Location = new System.Drawing.Point(4, 9);
            label279.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label279.Name = "label279";
            label279.Size = new System.Drawing.Size(135, 15);
            label279.TabIndex = 100;
            label279.Text = "Physical Warmest";
            // 
            // grbLBRTemperatureProtectionInfo
            // 
            grbLBRTemperatureProtectionInfo.Controls.Add(tlpLBROTPMinOutput);
            grbLBRTemperatureProtectionInfo.Controls.Add(tlpLBRNTC);
            grbLBRTemperatureProtectionInfo.Controls.Add(tlpLBROTPEnd);
            grbLBRTemperatureProtectionInfo.Controls.Add(tlpLBRNTCMinOutput);
            grbLBRTemperatureProtectionInfo.Controls.Add(tlpLBROTPStart);
            grbLBRTemperatureProtectionInfo.Controls.Add(tlpLBRNTCEnd);
            grbLBRTemperatureProtectionInfo.Controls.Add(tlpLBRNTCStart);
            grbLBRTemperatureProtectionInfo.Location = new System.Drawing.Point(399, 344);
            grbLBRTemperatureProtectionInfo.Margin = new System.Windows.Forms.Padding(4);
            grbLBRTemperatureProtectionInfo.Name = "grbLBRTemperatureProtectionInfo";
            grbLBRTemperatureProtectionInfo.Padding = new System.Windows.Forms.Padding(4);
            grbLBRTemperatureProtectionInfo.Size = new System.Drawing.Size(389, 295);
            grbLBRTemperatureProtectionInfo.TabIndex = 1;
            grbLBRTemperatureProtectionInfo.TabStop = false;
            grbLBRTemperatureProtectionInfo.Text = "Protection Information";
            // 
            // tlpLBROTPMinOutput
            // 
            tlpLBROTPMinOutput.ColumnCount = 3;
            tlpLBROTPMinOutput.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52F));
            tlpLBROTPMinOutput.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48F));
            tlpLBROTPMinOutput.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 78F));
            tlpLBROTPMinOutput.Controls.Add(label222, 2, 0);
            tlpLBROTPMinOutput.Controls.Add(txtLBROTPMinOutput, 1, 0);
            tlpLBROTPMinOutput.Controls.Add(label223, 0, 0);
            tlpLBROTPMinOutput.Location = new System.Drawing.Point(6, 253);
            tlpLBROTPMinOutput.Margin = new System.Windows.Forms.Padding(4);
            tlpLBROTPMinOutput.Name = "tlpLBROTPMinOutput";
            tlpLBROTPMinOutput.RowCount = 1;
            tlpLBROTPMinOutput.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpLBROTPMinOutput.Size = new System.Drawing.Size(378, 34);
            tlpLBROTPMinOutput.TabIndex = 113;
            // 
            // label222
            // 
            label222.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label222.AutoSize = true;
        }
    }
}

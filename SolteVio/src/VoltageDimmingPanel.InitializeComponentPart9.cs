/*
 * Sets layout, captions and event handlers for CCT-level, A2B and CVCC parameter controls.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SolteVio
{
    public partial class VoltageDimmingPanel : DeviceInfoPanelControl
    {
        private void InitializeComponentPart9()
        {
            label326.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label326.Name = "label326";
            label326.Size = new System.Drawing.Size(15, 15);
            label326.TabIndex = 14;
            label326.Text = "%";
            // 
            // txtSwitchCCTLevel4
            // 
            txtSwitchCCTLevel4.Dock = System.Windows.Forms.DockStyle.Fill;
            txtSwitchCCTLevel4.Location = new System.Drawing.Point(160, 4);
            txtSwitchCCTLevel4.Margin = new System.Windows.Forms.Padding(4);
            txtSwitchCCTLevel4.Name = "txtSwitchCCTLevel4";
            txtSwitchCCTLevel4.Size = new System.Drawing.Size(136, 25);
            txtSwitchCCTLevel4.TabIndex = 3;
            // 
            // label327
            // 
            label327.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label327.AutoSize = true;
            label327.Location = new System.Drawing.Point(4, 9);
            label327.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label327.Name = "label327";
            label327.Size = new System.Drawing.Size(63, 15);
            label327.TabIndex = 0;
            label327.Text = "Level 4";
            // 
            // tlpSwitchLevel3CCTRatio
            // 
            tlpSwitchLevel3CCTRatio.ColumnCount = 3;
            tlpSwitchLevel3CCTRatio.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52F));
            tlpSwitchLevel3CCTRatio.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48F));
            tlpSwitchLevel3CCTRatio.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 77F));
            tlpSwitchLevel3CCTRatio.Controls.Add(label328, 2, 0);
            tlpSwitchLevel3CCTRatio.Controls.Add(txtSwitchCCTLevel3, 1, 0);
            tlpSwitchLevel3CCTRatio.Controls.Add(label329, 0, 0);
            tlpSwitchLevel3CCTRatio.Location = new System.Drawing.Point(7, 93);
            tlpSwitchLevel3CCTRatio.Margin = new System.Windows.Forms.Padding(4);
            tlpSwitchLevel3CCTRatio.Name = "tlpSwitchLevel3CCTRatio";
            tlpSwitchLevel3CCTRatio.RowCount = 1;
            tlpSwitchLevel3CCTRatio.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpSwitchLevel3CCTRatio.Size = new System.Drawing.Size(377, 34);
            tlpSwitchLevel3CCTRatio.TabIndex = 2;
            // 
            // label328
            // 
            label328.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label328.AutoSize = true;
            label328.Location = new System.Drawing.Point(304, 9);
            label328.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label328.Name = "label328";
            label328.Size = new System.Drawing.Size(15, 15);
            label328.TabIndex = 14;
            label328.Text = "%";
            // 
            // txtSwitchCCTLevel3
            // 
            txtSwitchCCTLevel3.Dock = System.Windows.Forms.DockStyle.Fill;
            txtSwitchCCTLevel3.Location = new System.Drawing.Point(160, 4);
            txtSwitchCCTLevel3.Margin = new System.Windows.Forms.Padding(4);
            txtSwitchCCTLevel3.Name = "txtSwitchCCTLevel3";
            txtSwitchCCTLevel3.Size = new System.Drawing.Size(136, 25);
            txtSwitchCCTLevel3.TabIndex = 2;
            // 
            // label329
            // 
            label329.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label329.AutoSize = true;
            label329.Location = new System.Drawing.Point(4, 9);
            label329.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label329.Name = "label329";
            label329.Size = new System.Drawing.Size(63, 15);
            label329.TabIndex = 0;
            label329.Text = "Level 3";
            // 
            // tlpSwitchLevel2CCTRatio
            // 
            tlpSwitchLevel2CCTRatio.ColumnCount = 3;
            tlpSwitchLevel2CCTRatio.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52F));
            tlpSwitchLevel2CCTRatio.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48F));
            tlpSwitchLevel2CCTRatio.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 77F));
            tlpSwitchLevel2CCTRatio.Controls.Add(label330, 2, 0);
            tlpSwitchLevel2CCTRatio.Controls.Add(txtSwitchCCTLevel2, 1, 0);
            tlpSwitchLevel2CCTRatio.Controls.Add(label331, 0, 0);
            tlpSwitchLevel2CCTRatio.Location = new System.Drawing.Point(7, 59);
            tlpSwitchLevel2CCTRatio.Margin = new System.Windows.Forms.Padding(4);
            tlpSwitchLevel2CCTRatio.Name = "tlpSwitchLevel2CCTRatio";
            tlpSwitchLevel2CCTRatio.RowCount = 1;
            tlpSwitchLevel2CCTRatio.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpSwitchLevel2CCTRatio.Size = new System.Drawing.Size(377, 34);
            tlpSwitchLevel2CCTRatio.TabIndex = 1;
            // 
            // label330
            // 
            label330.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label330.AutoSize = true;
            label330.Location = new System.Drawing.Point(304, 9);
            label330.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label330.Name = "label330";
            label330.Size = new System.Drawing.Size(15, 15);
            label330.TabIndex = 14;
            label330.Text = "%";
            // 
            // txtSwitchCCTLevel2
            // 
            txtSwitchCCTLevel2.Dock = System.Windows.Forms.DockStyle.Fill;
            txtSwitchCCTLevel2.Location = new System.Drawing.Point(160, 4);
            txtSwitchCCTLevel2.Margin = new System.Windows.Forms.Padding(4);
            txtSwitchCCTLevel2.Name = "txtSwitchCCTLevel2";
            txtSwitchCCTLevel2.Size = new System.Drawing.Size(136, 25);
            txtSwitchCCTLevel2.TabIndex = 1;
            // 
            // label331
            // 
            label331.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label331.AutoSize = true;
            label331.Location = new System.Drawing.Point(4, 9);
            label331.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label331.Name = "label331";
            label331.Size = new System.Drawing.Size(63, 15);
            label331.TabIndex = 0;
            label331.Text = "Level 2";
            // 
            // tlpSwitchLevel1CCTRatio
            // 
            tlpSwitchLevel1CCTRatio.ColumnCount = 3;
            tlpSwitchLevel1CCTRatio.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52F));
            tlpSwitchLevel1CCTRatio.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48F));
            tlpSwitchLevel1CCTRatio.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 77F));
            tlpSwitchLevel1CCTRatio.Controls.Add(label332, 2, 0);
            tlpSwitchLevel1CCTRatio.Controls.Add(txtSwitchCCTLevel1, 1, 0);
            tlpSwitchLevel1CCTRatio.Controls.Add(label333, 0, 0);
            tlpSwitchLevel1CCTRatio.Location = new System.Drawing.Point(7, 25);
            tlpSwitchLevel1CCTRatio.Margin = new System.Windows.Forms.Padding(4);
            tlpSwitchLevel1CCTRatio.Name = "tlpSwitchLevel1CCTRatio";
            tlpSwitchLevel1CCTRatio.RowCount = 1;
            tlpSwitchLevel1CCTRatio.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpSwitchLevel1CCTRatio.Size = new System.Drawing.Size(377, 34);
            tlpSwitchLevel1CCTRatio.TabIndex = 0;
            // 
            // label332
            // 
            label332.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label332.AutoSize = true;
            label332.Location = new System.Drawing.Point(304, 9);
            label332.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label332.Name = "label332";
            label332.Size = new System.Drawing.Size(15, 15);
            label332.TabIndex = 14;
            label332.Text = "%";
            // 
            // txtSwitchCCTLevel1
            // 
            txtSwitchCCTLevel1.Dock = System.Windows.Forms.DockStyle.Fill;
            txtSwitchCCTLevel1.Location = new System.Drawing.Point(160, 4);
            txtSwitchCCTLevel1.Margin = new System.Windows.Forms.Padding(4);
            txtSwitchCCTLevel1.Name = "txtSwitchCCTLevel1";
            txtSwitchCCTLevel1.Size = new System.Drawing.Size(136, 25);
            txtSwitchCCTLevel1.TabIndex = 0;
            // 
            // label333
            // 
            label333.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label333.AutoSize = true;
            label333.Location = new System.Drawing.Point(4, 9);
            label333.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label333.Name = "label333";
            label333.Size = new System.Drawing.Size(63, 15);
            label333.TabIndex = 0;
            label333.Text = "Level 1";
            // 
            // tbpA2BParameter
            // 
            tbpA2BParameter.Controls.Add(tlpA2BTablePanel);
            tbpA2BParameter.Location = new System.Drawing.Point(4, 25);
            tbpA2BParameter.Name = "tbpA2BParameter";
            tbpA2BParameter.Size = new System.Drawing.Size(1192, 656);
            tbpA2BParameter.TabIndex = 7;
            tbpA2BParameter.Text = "Parameter";
            tbpA2BParameter.UseVisualStyleBackColor = true;
            // 
            // tlpA2BTablePanel
            // 
            tlpA2BTablePanel.ColumnCount = 1;
            tlpA2BTablePanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tlpA2BTablePanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tlpA2BTablePanel.Controls.Add(pnA2BParameterPanel, 0, 0);
            tlpA2BTablePanel.Dock = DockStyle.Fill;
            tlpA2BTablePanel.Location = new Point(0, 0);
            tlpA2BTablePanel.Name = "tlpA2BTablePanel";
            tlpA2BTablePanel.RowCount = 1;
            tlpA2BTablePanel.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tlpA2BTablePanel.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tlpA2BTablePanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 656F));
            tlpA2BTablePanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 656F));
            tlpA2BTablePanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 656F));
            tlpA2BTablePanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 656F));
            tlpA2BTablePanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 656F));
            tlpA2BTablePanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 656F));
            tlpA2BTablePanel.Size = new Size(1192, 656);
            tlpA2BTablePanel.TabIndex = 112;
            // 
            // pnA2BParameterPanel
            // 
            pnA2BParameterPanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            pnA2BParameterPanel.Controls.Add(tlpA2BOutputCurrent);
            pnA2BParameterPanel.Controls.Add(tlpA2BPrintPartNumber);
            pnA2BParameterPanel.Controls.Add(tlpA2BDimmingCurve);
            pnA2BParameterPanel.Controls.Add(tlpA2BLightOnVoltage);
            pnA2BParameterPanel.Controls.Add(tlpA2BLightOffVoltage);
            pnA2BParameterPanel.Controls.Add(tlpA2BDimmingMinimumVoltage);
            pnA2BParameterPanel.Controls.Add(tlpA2BDimmingMaximumVoltage);
            pnA2BParameterPanel.Controls.Add(tlpA2BOTPValue);
            pnA2BParameterPanel.Location = new Point(3, 3);
            pnA2BParameterPanel.Name = "pnA2BParameterPanel";
            pnA2BParameterPanel.Size = new Size(1186, 650);
            pnA2BParameterPanel.TabIndex = 0;
            // 
            // tlpA2BOutputCurrent
            // 
            tlpA2BOutputCurrent.ColumnCount = 3;
            tlpA2BOutputCurrent.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tlpA2BOutputCurrent.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tlpA2BOutputCurrent.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            tlpA2BOutputCurrent.Controls.Add(label285, 2, 0);
            tlpA2BOutputCurrent.Controls.Add(txtA2BOutputCurrent, 1, 0);
            tlpA2BOutputCurrent.Controls.Add(label286, 0, 0);
            tlpA2BOutputCurrent.Location = new Point(10, 10);
            tlpA2BOutputCurrent.Margin = new Padding(4);
            tlpA2BOutputCurrent.Name = "tlpA2BOutputCurrent";
            tlpA2BOutputCurrent.RowCount = 1;
            tlpA2BOutputCurrent.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlpA2BOutputCurrent.Size = new Size(500, 34);
            tlpA2BOutputCurrent.TabIndex = 1;
            // 
            // label285
            // 
            label285.Anchor = AnchorStyles.Left;
            label285.AutoSize = true;
            label285.Location = new Point(404, 9);
            label285.Margin = new Padding(4, 0, 4, 0);
            label285.Name = "label285";
            label285.Size = new Size(23, 15);
            label285.TabIndex = 13;
            label285.Text = "mA";
            // 
            // txtA2BOutputCurrent
            // 
            txtA2BOutputCurrent.Dock = DockStyle.Fill;
            txtA2BOutputCurrent.Location = new Point(204, 4);
            txtA2BOutputCurrent.Margin = new Padding(4);
            txtA2BOutputCurrent.Name = "txtA2BOutputCurrent";
            txtA2BOutputCurrent.Size = new Size(192, 25);
            txtA2BOutputCurrent.TabIndex = 4;
            // 
            // label286
            // 
            label286.Anchor = AnchorStyles.Left;
            label286.AutoSize = true;
            label286.Location = new Point(4, 9);
            label286.Margin = new Padding(4, 0, 4, 0);
            label286.Name = "label286";
            label286.Size = new Size(63, 15);
            label286.TabIndex = 0;
            label286.Text = "Current";
            // 
            // tlpA2BPrintPartNumber
            // 
            tlpA2BPrintPartNumber.ColumnCount = 3;
            tlpA2BPrintPartNumber.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tlpA2BPrintPartNumber.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tlpA2BPrintPartNumber.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            tlpA2BPrintPartNumber.Controls.Add(txtA2BPrintPartNumber, 1, 0);
            tlpA2BPrintPartNumber.Controls.Add(label298, 0, 0);
            tlpA2BPrintPartNumber.Controls.Add(ckbA2BEnablePrint, 2, 0);
            tlpA2BPrintPartNumber.Location = new Point(10, 248);
            tlpA2BPrintPartNumber.Margin = new Padding(4);
            tlpA2BPrintPartNumber.Name = "tlpA2BPrintPartNumber";
            tlpA2BPrintPartNumber.RowCount = 1;
            tlpA2BPrintPartNumber.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlpA2BPrintPartNumber.Size = new Size(500, 34);
            tlpA2BPrintPartNumber.TabIndex = 111;
            // 
            // txtA2BPrintPartNumber
            // 
            txtA2BPrintPartNumber.Dock = DockStyle.Fill;
            txtA2BPrintPartNumber.Location = new Point(204, 4);
            txtA2BPrintPartNumber.Margin = new Padding(4);
            txtA2BPrintPartNumber.Name = "txtA2BPrintPartNumber";
            txtA2BPrintPartNumber.Size = new Size(192, 25);
            txtA2BPrintPartNumber.TabIndex = 8;
            txtA2BPrintPartNumber.TextChanged += txtA2BPrintPartNumber_TextChanged;
            // 
            // label298
            // 
            label298.Anchor = AnchorStyles.Left;
            label298.AutoSize = true;
            label298.Location = new Point(4, 9);
            label298.Margin = new Padding(4, 0, 4, 0);
            label298.Name = "label298";
            label298.Size = new Size(143, 15);
            label298.TabIndex = 100;
            label298.Text = "Print Part Number";
            // 
            // ckbA2BEnablePrint
            // 
            ckbA2BEnablePrint.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            ckbA2BEnablePrint.AutoSize = true;
            ckbA2BEnablePrint.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            ckbA2BEnablePrint.Location = new Point(403, 7);
            ckbA2BEnablePrint.Name = "ckbA2BEnablePrint";
            ckbA2BEnablePrint.Size = new Size(94, 19);
            ckbA2BEnablePrint.TabIndex = 101;
            ckbA2BEnablePrint.Text = "Print";
            ckbA2BEnablePrint.UseVisualStyleBackColor = true;
            ckbA2BEnablePrint.CheckedChanged += ckbA2BEnablePrint_CheckedChanged;
            // 
            // tlpA2BDimmingCurve
            // 
            tlpA2BDimmingCurve.ColumnCount = 3;
            tlpA2BDimmingCurve.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tlpA2BDimmingCurve.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tlpA2BDimmingCurve.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            tlpA2BDimmingCurve.Controls.Add(label295, 0, 0);
            tlpA2BDimmingCurve.Controls.Add(cmbA2BDimmingCurve, 1, 0);
            tlpA2BDimmingCurve.Controls.Add(btnA2BEditCustomerDimData, 2, 0);
            tlpA2BDimmingCurve.Location = new Point(10, 180);
            tlpA2BDimmingCurve.Margin = new Padding(4);
            tlpA2BDimmingCurve.Name = "tlpA2BDimmingCurve";
            tlpA2BDimmingCurve.RowCount = 1;
            tlpA2BDimmingCurve.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlpA2BDimmingCurve.Size = new Size(500, 34);
            tlpA2BDimmingCurve.TabIndex = 8;
            // 
            // label295
            // 
            label295.Anchor = AnchorStyles.Left;
            label295.AutoSize = true;
            label295.Location = new Point(4, 9);
            label295.Margin = new Padding(4, 0, 4, 0);
            label295.Name = "label295";
            label295.Size = new Size(111, 15);
            label295.TabIndex = 100;
            label295.Text = "Dimming Curve";
            // 
            // cmbA2BDimmingCurve
            // 
            cmbA2BDimmingCurve.AccessibleDescription = "Dimming Curve";
            cmbA2BDimmingCurve.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            cmbA2BDimmingCurve.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbA2BDimmingCurve.FormattingEnabled = true;
            cmbA2BDimmingCurve.Location = new Point(204, 4);
            cmbA2BDimmingCurve.Margin = new Padding(4);
            cmbA2BDimmingCurve.Name = "cmbA2BDimmingCurve";
            cmbA2BDimmingCurve.Size = new Size(192, 23);
            cmbA2BDimmingCurve.TabIndex = 5;
            cmbA2BDimmingCurve.SelectedIndexChanged += cmbA2BDimmingCurve_SelectedIndexChanged;
            // 
            // btnA2BEditCustomerDimData
            // 
            btnA2BEditCustomerDimData.Dock = DockStyle.Fill;
            btnA2BEditCustomerDimData.Location = new Point(403, 3);
            btnA2BEditCustomerDimData.Name = "btnA2BEditCustomerDimData";
            btnA2BEditCustomerDimData.Size = new Size(94, 28);
            btnA2BEditCustomerDimData.TabIndex = 7;
            btnA2BEditCustomerDimData.Text = "Edit";
            btnA2BEditCustomerDimData.UseVisualStyleBackColor = true;
            btnA2BEditCustomerDimData.Visible = false;
            btnA2BEditCustomerDimData.Click += btnA2BEditCustomerDimData_Click;
            // 
            // tlpA2BLightOnVoltage
            // 
            tlpA2BLightOnVoltage.ColumnCount = 3;
            tlpA2BLightOnVoltage.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tlpA2BLightOnVoltage.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tlpA2BLightOnVoltage.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            tlpA2BLightOnVoltage.Controls.Add(label291, 2, 0);
            tlpA2BLightOnVoltage.Controls.Add(txtA2BLightOn, 1, 0);
            tlpA2BLightOnVoltage.Controls.Add(label292, 0, 0);
            tlpA2BLightOnVoltage.Location = new Point(10, 78);
            tlpA2BLightOnVoltage.Margin = new Padding(4);
            tlpA2BLightOnVoltage.Name = "tlpA2BLightOnVoltage";
            tlpA2BLightOnVoltage.RowCount = 1;
            tlpA2BLightOnVoltage.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlpA2BLightOnVoltage.Size = new Size(500, 34);
            tlpA2BLightOnVoltage.TabIndex = 5;
            // 
            // label291
            // 
            label291.Anchor = AnchorStyles.Left;
            label291.AutoSize = true;
            label291.Location = new Point(404, 9);
            label291.Margin = new Padding(4, 0, 4, 0);
            label291.Name = "label291";
            label291.Size = new Size(15, 15);
            label291.TabIndex = 100;
            label291.Text = "V";
            // 
            // txtA2BLightOn
            // 
            txtA2BLightOn.Dock = DockStyle.Fill;
            txtA2BLightOn.Location = new Point(204, 4);
            txtA2BLightOn.Margin = new Padding(4);
            txtA2BLightOn.Name = "txtA2BLightOn";
            txtA2BLightOn.Size = new Size(192, 25);
            txtA2BLightOn.TabIndex = 1;
            // 
            // label292
            // 
            label292.Anchor = AnchorStyles.Left;
            label292.AutoSize = true;
            label292.Location = new Point(4, 9);
            label292.Margin = new Padding(4, 0, 4, 0);
            label292.Name = "label292";
            label292.Size = new Size(71, 15);
            label292.TabIndex = 100;
            label292.Text = "Light On";
            // 
            // tlpA2BLightOffVoltage
            // 
            tlpA2BLightOffVoltage.ColumnCount = 3;
            tlpA2BLightOffVoltage.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tlpA2BLightOffVoltage.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tlpA2BLightOffVoltage.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            tlpA2BLightOffVoltage.Controls.Add(label293, 2, 0);
            tlpA2BLightOffVoltage.Controls.Add(txtA2BLightOff, 1, 0);
            tlpA2BLightOffVoltage.Controls.Add(label294, 0, 0);
            tlpA2BLightOffVoltage.Location = new Point(10, 44);
            tlpA2BLightOffVoltage.Margin = new Padding(4);
            tlpA2BLightOffVoltage.Name = "tlpA2BLightOffVoltage";
            tlpA2BLightOffVoltage.RowCount = 1;
            tlpA2BLightOffVoltage.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlpA2BLightOffVoltage.Size = new Size(500, 34);
            tlpA2BLightOffVoltage.TabIndex = 4;
            // 
            // label293
            // 
            label293.Anchor = AnchorStyles.Left;
            label293.AutoSize = true;
            label293.Location = new Point(404, 9);
            label293.Margin = new Padding(4, 0, 4, 0);
            label293.Name = "label293";
            label293.Size = new Size(15, 15);
            label293.TabIndex = 100;
            label293.Text = "V";
            // 
            // txtA2BLightOff
            // 
            txtA2BLightOff.Dock = DockStyle.Fill;
            txtA2BLightOff.Location = new Point(204, 4);
            txtA2BLightOff.Margin = new Padding(4);
            txtA2BLightOff.Name = "txtA2BLightOff";
            txtA2BLightOff.Size = new Size(192, 25);
            txtA2BLightOff.TabIndex = 0;
            // 
            // label294
            // 
            label294.Anchor = AnchorStyles.Left;
            label294.AutoSize = true;
            label294.Location = new Point(4, 9);
            label294.Margin = new Padding(4, 0, 4, 0);
            label294.Name = "label294";
            label294.Size = new Size(79, 15);
            label294.TabIndex = 100;
            label294.Text = "Light Off";
            // 
            // tlpA2BDimmingMinimumVoltage
            // 
            tlpA2BDimmingMinimumVoltage.ColumnCount = 3;
            tlpA2BDimmingMinimumVoltage.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tlpA2BDimmingMinimumVoltage.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tlpA2BDimmingMinimumVoltage.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            tlpA2BDimmingMinimumVoltage.Controls.Add(label289, 2, 0);
            tlpA2BDimmingMinimumVoltage.Controls.Add(txtA2BDimmingMinimum, 1, 0);
            tlpA2BDimmingMinimumVoltage.Controls.Add(label290, 0, 0);
            tlpA2BDimmingMinimumVoltage.Location = new Point(10, 112);
            tlpA2BDimmingMinimumVoltage.Margin = new Padding(4);
            tlpA2BDimmingMinimumVoltage.Name = "tlpA2BDimmingMinimumVoltage";
            tlpA2BDimmingMinimumVoltage.RowCount = 1;
            tlpA2BDimmingMinimumVoltage.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlpA2BDimmingMinimumVoltage.Size = new Size(500, 34);
            tlpA2BDimmingMinimumVoltage.TabIndex = 6;
            // 
            // label289
            // 
            label289.Anchor = AnchorStyles.Left;
            label289.AutoSize = true;
            label289.Location = new Point(404, 9);
            label289.Margin = new Padding(4, 0, 4, 0);
            label289.Name = "label289";
            label289.Size = new Size(15, 15);
            label289.TabIndex = 100;
            label289.Text = "V";
            // 
            // txtA2BDimmingMinimum
            // 
            txtA2BDimmingMinimum.Dock = DockStyle.Fill;
            txtA2BDimmingMinimum.Location = new Point(204, 4);
            txtA2BDimmingMinimum.Margin = new Padding(4);
            txtA2BDimmingMinimum.Name = "txtA2BDimmingMinimum";
            txtA2BDimmingMinimum.Size = new Size(192, 25);
            txtA2BDimmingMinimum.TabIndex = 2;
            // 
            // label290
            // 
            label290.Anchor = AnchorStyles.Left;
            label290.AutoSize = true;
            label290.Location = new Point(4, 9);
            label290.Margin = new Padding(4, 0, 4, 0);
            label290.Name = "label290";
            label290.Size = new Size(127, 15);
            label290.TabIndex = 100;
            label290.Text = "Dimming Minimum";
            // 
            // tlpA2BDimmingMaximumVoltage
            // 
            tlpA2BDimmingMaximumVoltage.ColumnCount = 3;
            tlpA2BDimmingMaximumVoltage.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tlpA2BDimmingMaximumVoltage.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tlpA2BDimmingMaximumVoltage.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            tlpA2BDimmingMaximumVoltage.Controls.Add(label287, 2, 0);
            tlpA2BDimmingMaximumVoltage.Controls.Add(txtA2BDimmingMaximum, 1, 0);
            tlpA2BDimmingMaximumVoltage.Controls.Add(label288, 0, 0);
            tlpA2BDimmingMaximumVoltage.Location = new Point(10, 146);
            tlpA2BDimmingMaximumVoltage.Margin = new Padding(4);
            tlpA2BDimmingMaximumVoltage.Name = "tlpA2BDimmingMaximumVoltage";
            tlpA2BDimmingMaximumVoltage.RowCount = 1;
            tlpA2BDimmingMaximumVoltage.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlpA2BDimmingMaximumVoltage.Size = new Size(500, 34);
            tlpA2BDimmingMaximumVoltage.TabIndex = 7;
            // 
            // label287
            // 
            label287.Anchor = AnchorStyles.Left;
            label287.AutoSize = true;
            label287.Location = new Point(404, 9);
            label287.Margin = new Padding(4, 0, 4, 0);
            label287.Name = "label287";
            label287.Size = new Size(15, 15);
            label287.TabIndex = 100;
            label287.Text = "V";
            // 
            // txtA2BDimmingMaximum
            // 
            txtA2BDimmingMaximum.Dock = DockStyle.Fill;
            txtA2BDimmingMaximum.Location = new Point(204, 4);
            txtA2BDimmingMaximum.Margin = new Padding(4);
            txtA2BDimmingMaximum.Name = "txtA2BDimmingMaximum";
            txtA2BDimmingMaximum.Size = new Size(192, 25);
            txtA2BDimmingMaximum.TabIndex = 3;
            // 
            // label288
            // 
            label288.Anchor = AnchorStyles.Left;
            label288.AutoSize = true;
            label288.Location = new Point(4, 9);
            label288.Margin = new Padding(4, 0, 4, 0);
            label288.Name = "label288";
            label288.Size = new Size(127, 15);
            label288.TabIndex = 100;
            label288.Text = "Dimming Maximum";
            // 
            // tlpA2BOTPValue
            // 
            tlpA2BOTPValue.ColumnCount = 3;
            tlpA2BOTPValue.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tlpA2BOTPValue.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tlpA2BOTPValue.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            tlpA2BOTPValue.Controls.Add(label296, 2, 0);
            tlpA2BOTPValue.Controls.Add(txtA2BOTPValue, 1, 0);
            tlpA2BOTPValue.Controls.Add(label297, 0, 0);
            tlpA2BOTPValue.Location = new Point(10, 214);
            tlpA2BOTPValue.Margin = new Padding(4);
            tlpA2BOTPValue.Name = "tlpA2BOTPValue";
            tlpA2BOTPValue.RowCount = 1;
            tlpA2BOTPValue.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlpA2BOTPValue.Size = new Size(500, 34);
            tlpA2BOTPValue.TabIndex = 10;
            // 
            // label296
            // 
            label296.Anchor = AnchorStyles.Left;
            label296.AutoSize = true;
            label296.Location = new Point(404, 9);
            label296.Margin = new Padding(4, 0, 4, 0);
            label296.Name = "label296";
            label296.Size = new Size(22, 15);
            label296.TabIndex = 14;
            label296.Text = "℃";
            // 
            // txtA2BOTPValue
            // 
            txtA2BOTPValue.Dock = DockStyle.Fill;
            txtA2BOTPValue.Location = new Point(204, 4);
            txtA2BOTPValue.Margin = new Padding(4);
            txtA2BOTPValue.Name = "txtA2BOTPValue";
            txtA2BOTPValue.Size = new Size(192, 25);
            txtA2BOTPValue.TabIndex = 8;
            // 
            // label297
            // 
            label297.Anchor = AnchorStyles.Left;
            label297.AutoSize = true;
            label297.Location = new Point(4, 9);
            label297.Margin = new Padding(4, 0, 4, 0);
            label297.Name = "label297";
            label297.Size = new Size(79, 15);
            label297.TabIndex = 100;
            label297.Text = "OTP Value";
            // 
            // tbpCVCCParameter
            // 
            tbpCVCCParameter.Controls.Add(tlpCVCCTablePanel);
            tbpCVCCParameter.Location = new System.Drawing.Point(4, 25);
            tbpCVCCParameter.Name = "tbpCVCCParameter";
            tbpCVCCParameter.Size = new System.Drawing.Size(1192, 656);
            tbpCVCCParameter.TabIndex = 8;
            tbpCVCCParameter.Text = "Parameter";
            tbpCVCCParameter.UseVisualStyleBackColor = true;
            // 
            // tlpCVCCTablePanel
            // 
            tlpCVCCTablePanel.ColumnCount = 3;
            tlpCVCCTablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 397F));
            tlpCVCCTablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 397F));
            tlpCVCCTablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 398F));
            tlpCVCCTablePanel.Controls.Add(grbCVCCVoltageInfo, 0, 1);
            tlpCVCCTablePanel.Controls.Add(grbCVCCOnlyReadDriverInfo, 0, 0);
            tlpCVCCTablePanel.Controls.Add(grbCVCCProtectionInfo, 2, 0);
            tlpCVCCTablePanel.Controls.Add(grbCVCCDeviceInfo, 1, 0);
            tlpCVCCTablePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            tlpCVCCTablePanel.Location = new System.Drawing.Point(0, 0);
            tlpCVCCTablePanel.Margin = new System.Windows.Forms.Padding(4);
            tlpCVCCTablePanel.Name = "tlpCVCCTablePanel";
            tlpCVCCTablePanel.RowCount = 2;
            tlpCVCCTablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tlpCVCCTablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tlpCVCCTablePanel.Size = new System.Drawing.Size(1192, 656);
            tlpCVCCTablePanel.TabIndex = 3;
            // 
            // grbCVCCVoltageInfo
            // 
            grbCVCCVoltageInfo.Controls.Add(tlpCVCCDimmingMaximumVoltage);
            grbCVCCVoltageInfo.Controls.Add(tlpCVCCDimmingMinimumVoltage);
            grbCVCCVoltageInfo.Controls.Add(tlpCVCCLightOnVoltage);
            grbCVCCVoltageInfo.Controls.Add(tlpCVCCLightOffVoltage);
            grbCVCCVoltageInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            grbCVCCVoltageInfo.Location = new System.Drawing.Point(4, 332);
            grbCVCCVoltageInfo.Margin = new System.Windows.Forms.Padding(4);
            grbCVCCVoltageInfo.Name = "grbCVCCVoltageInfo";
            grbCVCCVoltageInfo.Padding = new System.Windows.Forms.Padding(4);
            grbCVCCVoltageInfo.Size = new System.Drawing.Size(389, 320);
            grbCVCCVoltageInfo.TabIndex = 5;
            grbCVCCVoltageInfo.TabStop = false;
            grbCVCCVoltageInfo.Text = "Voltage Information";
            // 
            // tlpCVCCDimmingMaximumVoltage
            // 
            tlpCVCCDimmingMaximumVoltage.ColumnCount = 3;
            tlpCVCCDimmingMaximumVoltage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52F));
            tlpCVCCDimmingMaximumVoltage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48F));
            tlpCVCCDimmingMaximumVoltage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 81F));
            tlpCVCCDimmingMaximumVoltage.Controls.Add(label308, 2, 0);
            tlpCVCCDimmingMaximumVoltage.Controls.Add(txtCVCCDimmingMaximumVoltage, 1, 0);
            tlpCVCCDimmingMaximumVoltage.Controls.Add(label310, 0, 0);
            tlpCVCCDimmingMaximumVoltage.Dock = System.Windows.Forms.DockStyle.Top;
            tlpCVCCDimmingMaximumVoltage.Location = new System.Drawing.Point(4, 124);
            tlpCVCCDimmingMaximumVoltage.Margin = new System.Windows.Forms.Padding(4);
            tlpCVCCDimmingMaximumVoltage.Name = "tlpCVCCDimmingMaximumVoltage";
            tlpCVCCDimmingMaximumVoltage.RowCount = 1;
            tlpCVCCDimmingMaximumVoltage.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpCVCCDimmingMaximumVoltage.Size = new System.Drawing.Size(381, 34);
            tlpCVCCDimmingMaximumVoltage.TabIndex = 26;
            // 
            // label308
            // 
            label308.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label308.AutoSize = true;
            label308.Location = new System.Drawing.Point(304, 9);
            label308.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label308.Name = "label308";
            label308.Size = new System.Drawing.Size(15, 15);
            label308.TabIndex = 100;
            label308.Text = "V";
            // 
            // txtCVCCDimmingMaximumVoltage
            // 
            txtCVCCDimmingMaximumVoltage.Dock = System.Windows.Forms.DockStyle.Fill;
            txtCVCCDimmingMaximumVoltage.Location = new System.Drawing.Point(160, 4);
            txtCVCCDimmingMaximumVoltage.Margin = new System.Windows.Forms.Padding(4);
            txtCVCCDimmingMaximumVoltage.Name = "txtCVCCDimmingMaximumVoltage";
            txtCVCCDimmingMaximumVoltage.Size = new System.Drawing.Size(136, 25);
            txtCVCCDimmingMaximumVoltage.TabIndex = 26;
            // 
            // label310
            // 
            label310.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label310.AutoSize = true;
            label310.Location = new System.Drawing.Point(4, 9);
            label310.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label310.Name = "label310";
            label310.Size = new System.Drawing.Size(127, 15);
            label310.TabIndex = 100;
            label310.Text = "Dimming Maximum";
            // 
            // tlpCVCCDimmingMinimumVoltage
            // 
            tlpCVCCDimmingMinimumVoltage.ColumnCount = 3;
            tlpCVCCDimmingMinimumVoltage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52F));
            tlpCVCCDimmingMinimumVoltage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48F));
            tlpCVCCDimmingMinimumVoltage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 81F));
            tlpCVCCDimmingMinimumVoltage.Controls.Add(label312, 2, 0);
            tlpCVCCDimmingMinimumVoltage.Controls.Add(txtCVCCDimmingMinimumVoltage, 1, 0);
            tlpCVCCDimmingMinimumVoltage.Controls.Add(label314, 0, 0);
            tlpCVCCDimmingMinimumVoltage.Dock = System.Windows.Forms.DockStyle.Top;
            tlpCVCCDimmingMinimumVoltage.Location = new System.Drawing.Point(4, 90);
            tlpCVCCDimmingMinimumVoltage.Margin = new System.Windows.Forms.Padding(4);
            tlpCVCCDimmingMinimumVoltage.Name = "tlpCVCCDimmingMinimumVoltage";
            tlpCVCCDimmingMinimumVoltage.RowCount = 1;
            tlpCVCCDimmingMinimumVoltage.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpCVCCDimmingMinimumVoltage.Size = new System.Drawing.Size(381, 34);
            tlpCVCCDimmingMinimumVoltage.TabIndex = 25;
            // 
            // label312
            // 
            label312.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label312.AutoSize = true;
            label312.Location = new System.Drawing.Point(304, 9);
            label312.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label312.Name = "label312";
            label312.Size = new System.Drawing.Size(15, 15);
            label312.TabIndex = 100;
            label312.Text = "V";
            // 
            // txtCVCCDimmingMinimumVoltage
            // 
            txtCVCCDimmingMinimumVoltage.Dock = System.Windows.Forms.DockStyle.Fill;
            txtCVCCDimmingMinimumVoltage.Location = new System.Drawing.Point(160, 4);
            txtCVCCDimmingMinimumVoltage.Margin = new System.Windows.Forms.Padding(4);
            txtCVCCDimmingMinimumVoltage.Name = "txtCVCCDimmingMinimumVoltage";
            txtCVCCDimmingMinimumVoltage.Size = new System.Drawing.Size(136, 25);
            txtCVCCDimmingMinimumVoltage.TabIndex = 25;
            // 
            // label314
            // 
            label314.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label314.AutoSize = true;
            label314.Location = new System.Drawing.Point(4, 9);
            label314.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label314.Name = "label314";
            label314.Size = new System.Drawing.Size(127, 15);
            label314.TabIndex = 100;
            label314.Text = "Dimming Minimum";
            // 
            // tlpCVCCLightOnVoltage
            // 
            tlpCVCCLightOnVoltage.ColumnCount = 3;
            tlpCVCCLightOnVoltage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52F));
            tlpCVCCLightOnVoltage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48F));
            tlpCVCCLightOnVoltage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 81F));
            tlpCVCCLightOnVoltage.Controls.Add(label316, 2, 0);
            tlpCVCCLightOnVoltage.Controls.Add(txtCVCCLightOnVoltage, 1, 0);
            tlpCVCCLightOnVoltage.Controls.Add(label317, 0, 0);
            tlpCVCCLightOnVoltage.Dock = System.Windows.Forms.DockStyle.Top;
            tlpCVCCLightOnVoltage.Location = new System.Drawing.Point(4, 56);
            tlpCVCCLightOnVoltage.Margin = new System.Windows.Forms.Padding(4);
            tlpCVCCLightOnVoltage.Name = "tlpCVCCLightOnVoltage";
            tlpCVCCLightOnVoltage.RowCount = 1;
            tlpCVCCLightOnVoltage.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpCVCCLightOnVoltage.Size = new System.Drawing.Size(381, 34);
            tlpCVCCLightOnVoltage.TabIndex = 24;
            // 
            // label316
            // 
            label316.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label316.AutoSize = true;
            label316.Location = new System.Drawing.Point(304, 9);
            label316.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label316.Name = "label316";
            label316.Size = new System.Drawing.Size(15, 15);
            label316.TabIndex = 100;
            label316.Text = "V";
            // 
            // txtCVCCLightOnVoltage
            // 
            txtCVCCLightOnVoltage.Dock = System.Windows.Forms.DockStyle.Fill;
            txtCVCCLightOnVoltage.Location = new System.Drawing.Point(160, 4);
            txtCVCCLightOnVoltage.Margin = new System.Windows.Forms.Padding(4);
            txtCVCCLightOnVoltage.Name = "txtCVCCLightOnVoltage";
            txtCVCCLightOnVoltage.Size = new System.Drawing.Size(136, 25);
            txtCVCCLightOnVoltage.TabIndex = 24;
            // 
            // label317
            // 
            label317.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label317.AutoSize = true;
            label317.Location = new System.Drawing.Point(4, 9);
            label317.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label317.Name = "label317";
            label317.Size = new System.Drawing.Size(71, 15);
            label317.TabIndex = 100;
            label317.Text = "Light On";
            // 
            // tlpCVCCLightOffVoltage
            // 
            tlpCVCCLightOffVoltage.ColumnCount = 3;
            tlpCVCCLightOffVoltage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52F));
            tlpCVCCLightOffVoltage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48F));
            tlpCVCCLightOffVoltage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 81F));
            tlpCVCCLightOffVoltage.Controls.Add(label344, 2, 0);
            tlpCVCCLightOffVoltage.Controls.Add(txtCVCCLightOffVoltage, 1, 0);
            tlpCVCCLightOffVoltage.Controls.Add(label345, 0, 0);
            tlpCVCCLightOffVoltage.Dock = System.Windows.Forms.DockStyle.Top;
            tlpCVCCLightOffVoltage.Location = new System.Drawing.Point(4, 22);
            tlpCVCCLightOffVoltage.Margin = new System.Windows.Forms.Padding(4);
            tlpCVCCLightOffVoltage.Name = "tlpCVCCLightOffVoltage";
            tlpCVCCLightOffVoltage.RowCount = 1;
            tlpCVCCLightOffVoltage.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpCVCCLightOffVoltage.Size = new System.Drawing.Size(381, 34);
            tlpCVCCLightOffVoltage.TabIndex = 23;
            // 
            // label344
            // 
            label344.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label344.AutoSize = true;
            label344.Location = new System.Drawing.Point(304, 9);
            label344.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label344.Name = "label344";
            label344.Size = new System.Drawing.Size(15, 15);
            label344.TabIndex = 100;
            label344.Text = "V";
            // 
            // txtCVCCLightOffVoltage
            // 
            txtCVCCLightOffVoltage.Dock = System.Windows.Forms.DockStyle.Fill;
            txtCVCCLightOffVoltage.Location = new System.Drawing.Point(160, 4);
            txtCVCCLightOffVoltage.Margin = new System.Windows.Forms.Padding(4);
            txtCVCCLightOffVoltage.Name = "txtCVCCLightOffVoltage";
            txtCVCCLightOffVoltage.Size = new System.Drawing.Size(136, 25);
            txtCVCCLightOffVoltage.TabIndex = 23;
            // 
            // label345
            // 
            label345.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label345.AutoSize = true;
            label345.Location = new System.Drawing.Point(4, 9);
            label345.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label345.Name = "label345";
            label345.Size = new System.Drawing.Size(79, 15);
            label345.TabIndex = 100;
            label345.Text = "Light Off";
            // 
            // grbCVCCOnlyReadDriverInfo
            // 
            grbCVCCOnlyReadDriverInfo.Controls.Add(tlpCVCCOutputChannel);
            grbCVCCOnlyReadDriverInfo.Controls.Add(tlpCVCCMinSetCurrent);
            grbCVCCOnlyReadDriverInfo.Controls.Add(tlpCVCCMaxSetCurrent);
            grbCVCCOnlyReadDriverInfo.Controls.Add(tlpCVCCMinLoadVoltage);
            grbCVCCOnlyReadDriverInfo.Controls.Add(tlpCVCCMaxLoadVoltage);
            grbCVCCOnlyReadDriverInfo.Controls.Add(tlpCVCCMaxOutputPower);
            grbCVCCOnlyReadDriverInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            grbCVCCOnlyReadDriverInfo.Location = new System.Drawing.Point(4, 4);
            grbCVCCOnlyReadDriverInfo.Margin = new System.Windows.Forms.Padding(4);
            grbCVCCOnlyReadDriverInfo.Name = "grbCVCCOnlyReadDriverInfo";
            grbCVCCOnlyReadDriverInfo.Padding = new System.Windows.Forms.Padding(4);
            grbCVCCOnlyReadDriverInfo.Size = new System.Drawing.Size(389, 320);
            grbCVCCOnlyReadDriverInfo.TabIndex = 0;
            grbCVCCOnlyReadDriverInfo.TabStop = false;
            grbCVCCOnlyReadDriverInfo.Text = "Only Read Driver Information";
            // 
            // tlpCVCCOutputChannel
            // 
            tlpCVCCOutputChannel.ColumnCount = 3;
            tlpCVCCOutputChannel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52F));
            tlpCVCCOutputChannel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48F));
            tlpCVCCOutputChannel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 81F));
            tlpCVCCOutputChannel.Controls.Add(lblCVCCOutputChannel, 0, 0);
            tlpCVCCOutputChannel.Controls.Add(label304, 0, 0);
            tlpCVCCOutputChannel.Dock = System.Windows.Forms.DockStyle.Top;
            tlpCVCCOutputChannel.Location = new System.Drawing.Point(4, 192);
            tlpCVCCOutputChannel.Margin = new System.Windows.Forms.Padding(4);
            tlpCVCCOutputChannel.Name = "tlpCVCCOutputChannel";
            tlpCVCCOutputChannel.RowCount = 1;
            tlpCVCCOutputChannel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpCVCCOutputChannel.Size = new System.Drawing.Size(381, 34);
            tlpCVCCOutputChannel.TabIndex = 19;
            // 
            // lblCVCCOutputChannel
            // 
            lblCVCCOutputChannel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblCVCCOutputChannel.AutoSize = true;
            lblCVCCOutputChannel.Location = new System.Drawing.Point(160, 9);
            lblCVCCOutputChannel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblCVCCOutputChannel.Name = "lblCVCCOutputChannel";
            lblCVCCOutputChannel.Size = new System.Drawing.Size(95, 15);
            lblCVCCOutputChannel.TabIndex = 15;
            lblCVCCOutputChannel.Text = "           ";
            // 
            // label304
            // 
            label304.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label304.AutoSize = true;
            label304.Location = new System.Drawing.Point(4, 9);
            label304.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label304.Name = "label304";
            label304.Size = new System.Drawing.Size(127, 15);
            label304.TabIndex = 4;
            label304.Text = "Output Channel:";
            // 
            // tlpCVCCMinSetCurrent
            // 
            tlpCVCCMinSetCurrent.ColumnCount = 3;
            tlpCVCCMinSetCurrent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52F));
            tlpCVCCMinSetCurrent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48F));
            tlpCVCCMinSetCurrent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 81F));
            tlpCVCCMinSetCurrent.Controls.Add(label309, 0, 0);
            tlpCVCCMinSetCurrent.Controls.Add(lblCVCCMinSetCurrent, 1, 0);
            tlpCVCCMinSetCurrent.Dock = System.Windows.Forms.DockStyle.Top;
            tlpCVCCMinSetCurrent.Location = new System.Drawing.Point(4, 158);
            tlpCVCCMinSetCurrent.Margin = new System.Windows.Forms.Padding(4);
            tlpCVCCMinSetCurrent.Name = "tlpCVCCMinSetCurrent";
            tlpCVCCMinSetCurrent.RowCount = 1;
            tlpCVCCMinSetCurrent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpCVCCMinSetCurrent.Size = new System.Drawing.Size(381, 34);
            tlpCVCCMinSetCurrent.TabIndex = 17;
            // 
            // label309
            // 
            label309.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label309.AutoSize = true;
            label309.Location = new System.Drawing.Point(4, 9);
            label309.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label309.Name = "label309";
            label309.Size = new System.Drawing.Size(135, 15);
            label309.TabIndex = 4;
            label309.Text = "Min Set Current:";
            // 
            // lblCVCCMinSetCurrent
            // 
            lblCVCCMinSetCurrent.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblCVCCMinSetCurrent.AutoSize = true;
            lblCVCCMinSetCurrent.Location = new System.Drawing.Point(160, 9);
            lblCVCCMinSetCurrent.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblCVCCMinSetCurrent.Name = "lblCVCCMinSetCurrent";
            lblCVCCMinSetCurrent.Size = new System.Drawing.Size(23, 15);
            lblCVCCMinSetCurrent.TabIndex = 13;
            lblCVCCMinSetCurrent.Text = "mA";
            // 
            // tlpCVCCMaxSetCurrent
            // 
            tlpCVCCMaxSetCurrent.ColumnCount = 3;
            tlpCVCCMaxSetCurrent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52F));
            tlpCVCCMaxSetCurrent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48F));
            tlpCVCCMaxSetCurrent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 81F));
            tlpCVCCMaxSetCurrent.Controls.Add(label305, 0, 0);
            tlpCVCCMaxSetCurrent.Controls.Add(lblCVCCMaxSetCurrent, 1, 0);
            tlpCVCCMaxSetCurrent.Dock = System.Windows.Forms.DockStyle.Top;
            tlpCVCCMaxSetCurrent.Location = new System.Drawing.Point(4, 124);
            tlpCVCCMaxSetCurrent.Margin = new System.Windows.Forms.Padding(4);
            tlpCVCCMaxSetCurrent.Name = "tlpCVCCMaxSetCurrent";
            tlpCVCCMaxSetCurrent.RowCount = 1;
            tlpCVCCMaxSetCurrent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpCVCCMaxSetCurrent.Size = new System.Drawing.Size(381, 34);
            tlpCVCCMaxSetCurrent.TabIndex = 18;
            // 
            // label305
            // 
            label305.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label305.AutoSize = true;
            label305.Location = new System.Drawing.Point(4, 9);
            label305.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label305.Name = "label305";
            label305.Size = new System.Drawing.Size(135, 15);
            label305.TabIndex = 4;
            label305.Text = "Max Set Current:";
            // 
            // lblCVCCMaxSetCurrent
            // 
            lblCVCCMaxSetCurrent.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblCVCCMaxSetCurrent.AutoSize = true;
            lblCVCCMaxSetCurrent.Location = new System.Drawing.Point(160, 9);
            lblCVCCMaxSetCurrent.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblCVCCMaxSetCurrent.Name = "lblCVCCMaxSetCurrent";
            lblCVCCMaxSetCurrent.Size = new System.Drawing.Size(23, 15);
            lblCVCCMaxSetCurrent.TabIndex = 12;
            lblCVCCMaxSetCurrent.Text = "mA";
            // 
            // tlpCVCCMinLoadVoltage
            // 
            tlpCVCCMinLoadVoltage.ColumnCount = 3;
            tlpCVCCMinLoadVoltage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52F));
            tlpCVCCMinLoadVoltage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48F));
            tlpCVCCMinLoadVoltage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 81F));
            tlpCVCCMinLoadVoltage.Controls.Add(label311, 0, 0);
            tlpCVCCMinLoadVoltage.Controls.Add(lblCVCCMinLoadVoltage, 1, 0);
            tlpCVCCMinLoadVoltage.Dock = System.Windows.Forms.DockStyle.Top;
            tlpCVCCMinLoadVoltage.Location = new System.Drawing.Point(4, 90);
            tlpCVCCMinLoadVoltage.Margin = new System.Windows.Forms.Padding(4);
            tlpCVCCMinLoadVoltage.Name = "tlpCVCCMinLoadVoltage";
            tlpCVCCMinLoadVoltage.RowCount = 1;
            tlpCVCCMinLoadVoltage.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpCVCCMinLoadVoltage.Size = new System.Drawing.Size(381, 34);
            tlpCVCCMinLoadVoltage.TabIndex = 16;
            // 
            // label311
            // 
            label311.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label311.AutoSize = true;
            label311.Location = new System.Drawing.Point(4, 9);
            label311.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label311.Name = "label311";
            label311.Size = new System.Drawing.Size(143, 15);
            label311.TabIndex = 4;
            label311.Text = "Min Load Voltage:";
            // 
            // lblCVCCMinLoadVoltage
            // 
            lblCVCCMinLoadVoltage.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblCVCCMinLoadVoltage.AutoSize = true;
            lblCVCCMinLoadVoltage.Location = new System.Drawing.Point(160, 9);
            lblCVCCMinLoadVoltage.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblCVCCMinLoadVoltage.Name = "lblCVCCMinLoadVoltage";
            lblCVCCMinLoadVoltage.Size = new System.Drawing.Size(15, 15);
            lblCVCCMinLoadVoltage.TabIndex = 12;
            lblCVCCMinLoadVoltage.Text = "V";
            // 
            // tlpCVCCMaxLoadVoltage
            // 
            tlpCVCCMaxLoadVoltage.ColumnCount = 3;
            tlpCVCCMaxLoadVoltage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52F));
            tlpCVCCMaxLoadVoltage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48F));
            tlpCVCCMaxLoadVoltage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 81F));
            tlpCVCCMaxLoadVoltage.Controls.Add(label313, 0, 0);
            tlpCVCCMaxLoadVoltage.Controls.Add(lblCVCCMaxLoadVoltage, 1, 0);
            tlpCVCCMaxLoadVoltage.Dock = System.Windows.Forms.DockStyle.Top;
            tlpCVCCMaxLoadVoltage.Location = new System.Drawing.Point(4, 56);
            tlpCVCCMaxLoadVoltage.Margin = new System.Windows.Forms.Padding(4);
            tlpCVCCMaxLoadVoltage.Name = "tlpCVCCMaxLoadVoltage";
            tlpCVCCMaxLoadVoltage.RowCount = 1;
            tlpCVCCMaxLoadVoltage.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpCVCCMaxLoadVoltage.Size = new System.Drawing.Size(381, 34);
            tlpCVCCMaxLoadVoltage.TabIndex = 15;
            // 
            // label313
            // 
            label313.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label313.AutoSize = true;
            label313.Location = new System.Drawing.Point(4, 9);
            label313.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        }
    }
}

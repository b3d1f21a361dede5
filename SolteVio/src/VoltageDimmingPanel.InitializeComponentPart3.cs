using System.Drawing;
using System.Windows.Forms;

namespace SolteVio
{
    public partial class VoltageDimmingPanel {
        private void InitializeComponentPart3()
        {
            // 
            // tlpPrintPartNumber
            // 
            this.tlpPrintPartNumber.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48F));
            this.tlpPrintPartNumber.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 63F));
            this.tlpPrintPartNumber.Controls.Add(this.txtPrintPartNumber, 1, 0);
            this.tlpPrintPartNumber.Controls.Add(this.label78, 0, 0);
            this.tlpPrintPartNumber.Controls.Add(this.ckbEnablePrint, 2, 0);
            this.tlpPrintPartNumber.Location = new System.Drawing.Point(8, 268);
            this.tlpPrintPartNumber.Margin = new Padding(4, 4, 4, 4);
            this.tlpPrintPartNumber.Name = "tlpPrintPartNumber";
            this.tlpPrintPartNumber.RowCount = 1;
            this.tlpPrintPartNumber.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrintPartNumber.Size = new System.Drawing.Size(388, 41);
            this.tlpPrintPartNumber.TabIndex = 15;
            this.tlpPrintPartNumber.Visible = false;
            // 
            // txtPrintPartNumber
            // 
            this.txtPrintPartNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPrintPartNumber.Location = new Point(173, 4);
            this.txtPrintPartNumber.Margin = new Padding(4, 4, 4, 4);
            this.txtPrintPartNumber.Name = "txtPrintPartNumber";
            this.txtPrintPartNumber.Size = new System.Drawing.Size(148, 25);
            this.txtPrintPartNumber.TabIndex = 8;
            this.txtPrintPartNumber.TextChanged += new System.EventHandler(this.txtPrintPartNumber_TextChanged);
            // 
            // label78
            // 
            this.label78.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label78.AutoSize = true;
            this.label78.Location = new System.Drawing.Point(4, 13);
            this.label78.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(143, 15);
            this.label78.TabIndex = 100;
            this.label78.Text = "Print Part Number";
            this.ckbEnablePrint.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ckbEnablePrint.AutoSize = true;
            this.ckbEnablePrint.CheckAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ckbEnablePrint.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ckbEnablePrint.Location = new System.Drawing.Point(328, 3);
            this.ckbEnablePrint.Name = "ckbEnablePrint";
            this.ckbEnablePrint.Size = new System.Drawing.Size(51, 35);
            this.ckbEnablePrint.TabIndex = 101;
            this.ckbEnablePrint.Text = "Print";
            this.ckbEnablePrint.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ckbEnablePrint.UseVisualStyleBackColor = true;
            this.ckbEnablePrint.CheckedChanged += new System.EventHandler(this.ckbEnablePrint_CheckedChanged);
            // 
            // tlpDmxStartAddress
            // 
            this.tlpDmxStartAddress.ColumnCount = 3;
            this.tlpDmxStartAddress.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52F));
            this.tlpDmxStartAddress.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48F));
            this.tlpDmxStartAddress.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 63F));
            this.tlpDmxStartAddress.Controls.Add(this.txtDmxStartAddress, 1, 0);
            this.tlpDmxStartAddress.Controls.Add(this.label32, 0, 0);
            this.tlpDmxStartAddress.Location = new System.Drawing.Point(8, 177);
            this.tlpDmxStartAddress.Margin = new System.Windows.Forms.Padding(4);
            this.tlpDmxStartAddress.Name = "tlpDmxStartAddress";
            this.tlpDmxStartAddress.RowCount = 1;
            this.tlpDmxStartAddress.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpDmxStartAddress.Size = new System.Drawing.Size(388, 34);
            this.tlpDmxStartAddress.TabIndex = 13;
            this.tlpDmxStartAddress.Visible = false;
            // 
            // txtDmxStartAddress
            // 
            this.txtDmxStartAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDmxStartAddress.Location = new System.Drawing.Point(173, 4);
            this.txtDmxStartAddress.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtDmxStartAddress.Name = "txtDmxStartAddress";
            this.txtDmxStartAddress.Size = new System.Drawing.Size(148, 25);
            this.txtDmxStartAddress.TabIndex = 13;
            // 
            // label32
            // 
            this.label32.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(4, 9);
            this.label32.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(143, 15);
            this.label32.TabIndex = 100;
            this.label32.Text = "DMX Start Address";
            // 
            // tlpDmxMode
            // 
            this.tlpDmxMode.ColumnCount = 3;
            this.tlpDmxMode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52F));
            this.tlpDmxMode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48F));
            this.tlpDmxMode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 63F));
            this.tlpDmxMode.Controls.Add(this.label30, 0, 0);
            this.tlpDmxMode.Controls.Add(this.cmbDmxMode, 1, 0);
            this.tlpDmxMode.Location = new System.Drawing.Point(8, 139);
            this.tlpDmxMode.Margin = new System.Windows.Forms.Padding(4);
            this.tlpDmxMode.Name = "tlpDmxMode";
            this.tlpDmxMode.RowCount = 1;
            this.tlpDmxMode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpDmxMode.Size = new System.Drawing.Size(388, 34);
            this.tlpDmxMode.TabIndex = 12;
            this.tlpDmxMode.Visible = false;
            // 
            // label30
            // 
            this.label30.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(4, 9);
            this.label30.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(71, 15);
            this.label30.TabIndex = 100;
            this.label30.Text = "DMX Mode";
            // 
            // cmbDmxMode
            // 
            this.cmbDmxMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbDmxMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDmxMode.FormattingEnabled = true;
            this.cmbDmxMode.Location = new System.Drawing.Point(173, 4);
            this.cmbDmxMode.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cmbDmxMode.Name = "cmbDmxMode";
            this.cmbDmxMode.Size = new System.Drawing.Size(148, 23);
            this.cmbDmxMode.TabIndex = 12;
            this.cmbDmxMode.SelectedIndexChanged += new System.EventHandler(this.cmbDmxMode_SelectedIndexChanged);
            // 
            // tlpDmxDeviceLable
            // 
            this.tlpDmxDeviceLable.ColumnCount = 3;
            this.tlpDmxDeviceLable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52F));
            this.tlpDmxDeviceLable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48F));
            this.tlpDmxDeviceLable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 63F));
            this.tlpDmxDeviceLable.Controls.Add(this.txtDmxDeviceLable, 1, 0);
            this.tlpDmxDeviceLable.Controls.Add(this.label29, 0, 0);
            this.tlpDmxDeviceLable.Location = new System.Drawing.Point(8, 215);
            this.tlpDmxDeviceLable.Margin = new System.Windows.Forms.Padding(4);
            this.tlpDmxDeviceLable.Name = "tlpDmxDeviceLable";
            this.tlpDmxDeviceLable.RowCount = 1;
            this.tlpDmxDeviceLable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpDmxDeviceLable.Size = new System.Drawing.Size(388, 49);
            this.tlpDmxDeviceLable.TabIndex = 14;
            this.tlpDmxDeviceLable.Visible = false;
            // 
            // txtDmxDeviceLable
            // 
            this.txtDmxDeviceLable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDmxDeviceLable.Location = new System.Drawing.Point(173, 4);
            this.txtDmxDeviceLable.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtDmxDeviceLable.MaxLength = 32;
            this.txtDmxDeviceLable.Multiline = true;
            this.txtDmxDeviceLable.Name = "txtDmxDeviceLable";
            this.txtDmxDeviceLable.Size = new System.Drawing.Size(148, 41);
            this.txtDmxDeviceLable.TabIndex = 14;
            // 
            // label29
            // 
            this.label29.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(4, 17);
            this.label29.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(135, 15);
            this.label29.TabIndex = 100;
            this.label29.Text = "DMX Device Label";
            // 
            // tlpOtpValue
            // 
            this.tlpOtpValue.ColumnCount = 3;
            this.tlpOtpValue.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52F));
            this.tlpOtpValue.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48F));
            this.tlpOtpValue.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 63F));
            this.tlpOtpValue.Controls.Add(this.label27, 2, 0);
            this.tlpOtpValue.Controls.Add(this.txtOtpValue, 1, 0);
            this.tlpOtpValue.Controls.Add(this.label26, 0, 0);
            this.tlpOtpValue.Location = new System.Drawing.Point(8, 25);
            this.tlpOtpValue.Margin = new Padding(4, 4, 4, 4);
            this.tlpOtpValue.Name = "tlpOtpValue";
            this.tlpOtpValue.RowCount = 1;
            this.tlpOtpValue.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpOtpValue.Size = new System.Drawing.Size(388, 34);
            this.tlpOtpValue.TabIndex = 8;
            // 
            // label27
            // 
            this.label27.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(329, 9);
            this.label27.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(22, 15);
            this.label27.TabIndex = 14;
            this.label27.Text = "℃";
            // 
            // txtOtpValue
            // 
            this.txtOtpValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtOtpValue.Location = new System.Drawing.Point(173, 4);
            this.txtOtpValue.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtOtpValue.Name = "txtOtpValue";
            this.txtOtpValue.Size = new System.Drawing.Size(148, 25);
            this.txtOtpValue.TabIndex = 8;
            // 
            // label26
            // 
            this.label26.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(4, 9);
            this.label26.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(31, 15);
            this.label26.TabIndex = 100;
            this.label26.Text = "OTP";
            // 
            // tlpDimmingCurve
            // 
            this.tlpDimmingCurve.ColumnCount = 3;
            this.tlpDimmingCurve.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52F));
            this.tlpDimmingCurve.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48F));
            this.tlpDimmingCurve.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 63F));
            this.tlpDimmingCurve.Controls.Add(this.label25, 0, 0);
            this.tlpDimmingCurve.Controls.Add(this.cmbDimmingCurve, 1, 0);
            this.tlpDimmingCurve.Controls.Add(this.btnEditCustomerCurve, 2, 0);
            this.tlpDimmingCurve.Location = new System.Drawing.Point(8, 63);
            this.tlpDimmingCurve.Margin = new Padding(4, 4, 4, 4);
            this.tlpDimmingCurve.Name = "tlpDimmingCurve";
            this.tlpDimmingCurve.RowCount = 1;
            this.tlpDimmingCurve.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpDimmingCurve.Size = new System.Drawing.Size(388, 34);
            this.tlpDimmingCurve.TabIndex = 9;
            // 
            // label25
            // 
            this.label25.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(4, 9);
            this.label25.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(111, 15);
            this.label25.TabIndex = 100;
            this.label25.Text = "Dimming Curve";
            // 
            // cmbDimmingCurve
            // 
            this.cmbDimmingCurve.AccessibleDescription = "Dimming Curve";
            this.cmbDimmingCurve.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbDimmingCurve.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDimmingCurve.FormattingEnabled = true;
            this.cmbDimmingCurve.Location = new System.Drawing.Point(173, 4);
            this.cmbDimmingCurve.Margin = new System.Windows.Forms.Padding(4);
            this.cmbDimmingCurve.Name = "cmbDimmingCurve";
            this.cmbDimmingCurve.Size = new System.Drawing.Size(148, 23);
            this.cmbDimmingCurve.TabIndex = 9;
            this.cmbDimmingCurve.SelectedIndexChanged += new System.EventHandler(this.cmbDimmingCurve_SelectedIndexChanged);
            // 
            // btnEditCustomerCurve
            // 
            this.btnEditCustomerCurve.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnEditCustomerCurve.Location = new System.Drawing.Point(328, 3);
            this.btnEditCustomerCurve.Name = "btnEditCustomerCurve";
            this.btnEditCustomerCurve.Size = new System.Drawing.Size(57, 28);
            this.btnEditCustomerCurve.TabIndex = 10;
            this.btnEditCustomerCurve.Text = "Edit";
            this.btnEditCustomerCurve.UseVisualStyleBackColor = true;
            this.btnEditCustomerCurve.Visible = false;
            this.btnEditCustomerCurve.Click += new System.EventHandler(this.btnEditCustomerCurve_Click);
            // 
            // tlpDimmingMode
            // 
            this.tlpDimmingMode.ColumnCount = 3;
            this.tlpDimmingMode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52F));
            this.tlpDimmingMode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48F));
            this.tlpDimmingMode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 63F));
            this.tlpDimmingMode.Controls.Add(this.label1, 0, 0);
            this.tlpDimmingMode.Controls.Add(this.cmbDimmingMode, 1, 0);
            this.tlpDimmingMode.Location = new System.Drawing.Point(8, 101);
            this.tlpDimmingMode.Margin = new Padding(4, 4, 4, 4);
            this.tlpDimmingMode.Name = "tlpDimmingMode";
            this.tlpDimmingMode.RowCount = 1;
            this.tlpDimmingMode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpDimmingMode.Size = new System.Drawing.Size(388, 34);
            this.tlpDimmingMode.TabIndex = 11;
            this.tlpDimmingMode.Visible = false;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(4, 9);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(103, 15);
            this.label1.TabIndex = 100;
            this.label1.Text = "Dimming Mode";
            // 
            // cmbDimmingMode
            // 
            this.cmbDimmingMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbDimmingMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDimmingMode.FormattingEnabled = true;
            this.cmbDimmingMode.Location = new System.Drawing.Point(173, 4);
            this.cmbDimmingMode.Margin = new System.Windows.Forms.Padding(4);
            this.cmbDimmingMode.Name = "cmbDimmingMode";
            this.cmbDimmingMode.Size = new System.Drawing.Size(148, 23);
            this.cmbDimmingMode.TabIndex = 11;
            // 
            // tbpLbrParameter
            // 
            this.tbpLbrParameter.Controls.Add(this.tlpLbrTablePanel);
            this.tbpLbrParameter.Location = new System.Drawing.Point(4, 25);
            this.tbpLbrParameter.Name = "tbpLbrParameter";
            this.tbpLbrParameter.Size = new System.Drawing.Size(1192, 656);
            this.tbpLbrParameter.TabIndex = 1;
            this.tbpLbrParameter.Text = "Parameter";
            this.tbpLbrParameter.UseVisualStyleBackColor = true;
            // 
            // tlpLbrTablePanel
            // 
            this.tlpLbrTablePanel.ColumnCount = 3;
            this.tlpLbrTablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 397F));
            this.tlpLbrTablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 397F));
            this.tlpLbrTablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 397F));
            this.tlpLbrTablePanel.Controls.Add(this.grbLbrCurrentLevel, 2, 0);
            this.tlpLbrTablePanel.Controls.Add(this.grbLbrDeviceInfo, 0, 1);
            this.tlpLbrTablePanel.Controls.Add(this.groupBox3, 0, 0);
            this.tlpLbrTablePanel.Controls.Add(this.grbLbrCCTRatioLevel, 1, 0);
            this.tlpLbrTablePanel.Location = new System.Drawing.Point(0, 0);
            this.tlpLbrTablePanel.Margin = new System.Windows.Forms.Padding(4);
            this.tlpLbrTablePanel.Name = "tlpLbrTablePanel";
            this.tlpLbrTablePanel.RowCount = 2;
            this.tlpLbrTablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 53.76344F));
            this.tlpLbrTablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 46.23656F));
            this.tlpLbrTablePanel.Size = new System.Drawing.Size(1188, 656);
            this.tlpLbrTablePanel.TabIndex = 1;
            // 
            // grbLbrCurrentLevel
            // 
            this.grbLbrCurrentLevel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grbLbrCurrentLevel.Controls.Add(this.tlpLevel5Current);
            this.grbLbrCurrentLevel.Controls.Add(this.tlpLevel4Current);
            this.grbLbrCurrentLevel.Controls.Add(this.tlpLevel3Current);
            this.grbLbrCurrentLevel.Controls.Add(this.tlpLevel2Current);
            this.grbLbrCurrentLevel.Controls.Add(this.tlpLevel1Current);
            this.grbLbrCurrentLevel.Location = new System.Drawing.Point(798, 4);
            this.grbLbrCurrentLevel.Margin = new System.Windows.Forms.Padding(4);
            this.grbLbrCurrentLevel.Name = "grbLbrCurrentLevel";
            this.grbLbrCurrentLevel.Padding = new System.Windows.Forms.Padding(4);
            this.grbLbrCurrentLevel.Size = new System.Drawing.Size(389, 344);
            this.grbLbrCurrentLevel.TabIndex = 4;
            this.grbLbrCurrentLevel.TabStop = false;
            this.grbLbrCurrentLevel.Text = "Current Level Information";
            // 
            // tlpLevel5Current
            // 
            this.tlpLevel5Current.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpLevel5Current.ColumnCount = 3;
            this.tlpLevel5Current.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52F));
            this.tlpLevel5Current.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48F));
            this.tlpLevel5Current.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 78F));
            this.tlpLevel5Current.Controls.Add(this.label72, 2, 0);
            this.tlpLevel5Current.Controls.Add(this.txtLbrCurrentLevel5, 1, 0);
            this.tlpLevel5Current.Controls.Add(this.label73, 0, 0);
            this.tlpLevel5Current.Location = new System.Drawing.Point(7, 177);
            this.tlpLevel5Current.Margin = new System.Windows.Forms.Padding(4);
            this.tlpLevel5Current.Name = "tlpLevel5Current";
            this.tlpLevel5Current.RowCount = 1;
            this.tlpLevel5Current.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpLevel5Current.Size = new System.Drawing.Size(378, 34);
            this.tlpLevel5Current.TabIndex = 4;
            this.tlpLevel5Current.Visible = false;
            // 
            // label72
            // 
            this.label72.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(304, 9);
            this.label72.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(23, 15);
            this.label72.TabIndex = 13;
            this.label72.Text = "mA";
            // 
            // txtLbrCurrentLevel5
            // 
            this.txtLbrCurrentLevel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtLbrCurrentLevel5.Location = new System.Drawing.Point(160, 4);
            this.txtLbrCurrentLevel5.Margin = new System.Windows.Forms.Padding(4);
            this.txtLbrCurrentLevel5.Name = "txtLbrCurrentLevel5";
            this.txtLbrCurrentLevel5.Size = new System.Drawing.Size(136, 25);
            this.txtLbrCurrentLevel5.TabIndex = 6;
            // 
            // label73
            // 
            this.label73.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label73.AutoSize = true;
            this.label73.Location = new System.Drawing.Point(4, 9);
            this.label73.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(63, 15);
            this.label73.TabIndex = 0;
            this.label73.Text = "Level 5";
            // 
            // tlpLevel4Current
            // 
            this.tlpLevel4Current.ColumnCount = 3;
            this.tlpLevel4Current.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52F));
            this.tlpLevel4Current.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48F));
            this.tlpLevel4Current.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 77F));
            this.tlpLevel4Current.Controls.Add(this.label70, 2, 0);
            this.tlpLevel4Current.Controls.Add(this.txtLbrCurrentLevel4, 1, 0);
            this.tlpLevel4Current.Controls.Add(this.label71, 0, 0);
            this.tlpLevel4Current.Location = new System.Drawing.Point(7, 139);
            this.tlpLevel4Current.Margin = new System.Windows.Forms.Padding(4);
            this.tlpLevel4Current.Name = "tlpLevel4Current";
            this.tlpLevel4Current.RowCount = 1;
            this.tlpLevel4Current.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpLevel4Current.Size = new System.Drawing.Size(377, 34);
            this.tlpLevel4Current.TabIndex = 3;
            this.tlpLevel4Current.Visible = false;
            // 
            // label70
            // 
            this.label70.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(304, 9);
            this.label70.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(23, 15);
            this.label70.TabIndex = 13;
            this.label70.Text = "mA";
            // 
            // txtLbrCurrentLevel4
            // 
            this.txtLbrCurrentLevel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtLbrCurrentLevel4.Location = new System.Drawing.Point(160, 4);
            this.txtLbrCurrentLevel4.Margin = new System.Windows.Forms.Padding(4);
            this.txtLbrCurrentLevel4.Name = "txtLbrCurrentLevel4";
            this.txtLbrCurrentLevel4.Size = new System.Drawing.Size(136, 25);
            this.txtLbrCurrentLevel4.TabIndex = 6;
            // 
            // label71
            // 
            this.label71.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(4, 9);
            this.label71.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(63, 15);
            this.label71.TabIndex = 0;
            this.label71.Text = "Level 4";
            // 
            // tlpLevel3Current
            // 
            this.tlpLevel3Current.ColumnCount = 3;
            this.tlpLevel3Current.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52F));
            this.tlpLevel3Current.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48F));
            this.tlpLevel3Current.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 77F));
            this.tlpLevel3Current.Controls.Add(this.label41, 2, 0);
            this.tlpLevel3Current.Controls.Add(this.txtLbrCurrentLevel3, 1, 0);
            this.tlpLevel3Current.Controls.Add(this.label42, 0, 0);
            this.tlpLevel3Current.Location = new System.Drawing.Point(7, 101);
            this.tlpLevel3Current.Margin = new System.Windows.Forms.Padding(4);
            this.tlpLevel3Current.Name = "tlpLevel3Current";
            this.tlpLevel3Current.RowCount = 1;
            this.tlpLevel3Current.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpLevel3Current.Size = new System.Drawing.Size(377, 34);
            this.tlpLevel3Current.TabIndex = 2;
            // 
            // label41
            // 
            this.label41.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(304, 9);
            this.label41.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(23, 15);
            this.label41.TabIndex = 13;
            this.label41.Text = "mA";
            // 
            // txtLbrCurrentLevel3
            // 
            this.txtLbrCurrentLevel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtLbrCurrentLevel3.Location = new System.Drawing.Point(160, 4);
            this.txtLbrCurrentLevel3.Margin = new System.Windows.Forms.Padding(4);
            this.txtLbrCurrentLevel3.Name = "txtLbrCurrentLevel3";
            this.txtLbrCurrentLevel3.Size = new System.Drawing.Size(136, 25);
            this.txtLbrCurrentLevel3.TabIndex = 6;
            // 
            // label42
            // 
            this.label42.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(4, 9);
            this.label42.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(63, 15);
            this.label42.TabIndex = 0;
            this.label42.Text = "Level 3";
            // 
            // tlpLevel2Current
            // 
            this.tlpLevel2Current.ColumnCount = 3;
            this.tlpLevel2Current.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52F));
            this.tlpLevel2Current.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48F));
            this.tlpLevel2Current.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 77F));
            this.tlpLevel2Current.Controls.Add(this.label43, 2, 0);
            this.tlpLevel2Current.Controls.Add(this.txtLbrCurrentLevel2, 1, 0);
            this.tlpLevel2Current.Controls.Add(this.label44, 0, 0);
            this.tlpLevel2Current.Location = new System.Drawing.Point(7, 63);
            this.tlpLevel2Current.Margin = new System.Windows.Forms.Padding(4);
            this.tlpLevel2Current.Name = "tlpLevel2Current";
            this.tlpLevel2Current.RowCount = 1;
            this.tlpLevel2Current.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpLevel2Current.Size = new System.Drawing.Size(377, 34);
            this.tlpLevel2Current.TabIndex = 1;
            // 
            // label43
            // 
            this.label43.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(304, 9);
            this.label43.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(23, 15);
            this.label43.TabIndex = 13;
            this.label43.Text = "mA";
            // 
            // txtLbrCurrentLevel2
            // 
            this.txtLbrCurrentLevel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtLbrCurrentLevel2.Location = new System.Drawing.Point(160, 4);
            this.txtLbrCurrentLevel2.Margin = new System.Windows.Forms.Padding(4);
            this.txtLbrCurrentLevel2.Name = "txtLbrCurrentLevel2";
            this.txtLbrCurrentLevel2.Size = new System.Drawing.Size(136, 25);
            this.txtLbrCurrentLevel2.TabIndex = 5;
            // 
            // label44
            // 
            this.label44.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(4, 9);
            this.label44.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(63, 15);
            this.label44.TabIndex = 0;
            this.label44.Text = "Level 2";
            // 
            // tlpLevel1Current
            // 
            this.tlpLevel1Current.ColumnCount = 3;
            this.tlpLevel1Current.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52F));
            this.tlpLevel1Current.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48F));
            this.tlpLevel1Current.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 77F));
            this.tlpLevel1Current.Controls.Add(this.label45, 2, 0);
            this.tlpLevel1Current.Controls.Add(this.txtLbrCurrentLevel1, 1, 0);
            this.tlpLevel1Current.Controls.Add(this.label46, 0, 0);
            this.tlpLevel1Current.Location = new System.Drawing.Point(7, 25);
            this.tlpLevel1Current.Margin = new System.Windows.Forms.Padding(4);
            this.tlpLevel1Current.Name = "tlpLevel1Current";
            this.tlpLevel1Current.RowCount = 1;
            this.tlpLevel1Current.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpLevel1Current.Size = new System.Drawing.Size(377, 34);
            this.tlpLevel1Current.TabIndex = 0;
            // 
            // label45
            // 
            this.label45.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(304, 9);
            this.label45.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(23, 15);
            this.label45.TabIndex = 13;
            this.label45.Text = "mA";
            // 
            // txtLbrCurrentLevel1
            // 
            this.txtLbrCurrentLevel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtLbrCurrentLevel1.Location = new System.Drawing.Point(160, 4);
            this.txtLbrCurrentLevel1.Margin = new System.Windows.Forms.Padding(4);
            this.txtLbrCurrentLevel1.Name = "txtLbrCurrentLevel1";
            this.txtLbrCurrentLevel1.Size = new System.Drawing.Size(136, 25);
            this.txtLbrCurrentLevel1.TabIndex = 4;
            // 
            // label46
            // 
            this.label46.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(4, 9);
            this.label46.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(63, 15);
            this.label46.TabIndex = 0;
            this.label46.Text = "Level 1";
            // 
            // grbLbrDeviceInfo
            // 
            this.grbLbrDeviceInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grbLbrDeviceInfo.Controls.Add(this.tlpWinlineCurrent);
            this.grbLbrDeviceInfo.Controls.Add(this.tlpLBRPrintPartNumber);
            this.grbLbrDeviceInfo.Controls.Add(this.tlpStaticWhiteCCT);
            this.grbLbrDeviceInfo.Controls.Add(this.tlpCCTFrequency);
            this.grbLbrDeviceInfo.Controls.Add(this.tlpLBRDimmingCurve);
            this.grbLbrDeviceInfo.Controls.Add(this.tlpLBROTP);
            this.grbLbrDeviceInfo.Controls.Add(this.tlpOutputChannelEnable);
            this.grbLbrDeviceInfo.Controls.Add(this.tlpLBRDimmingMode);
            this.grbLbrDeviceInfo.Controls.Add(this.tlpLBRDimmingToOff);
            this.grbLbrDeviceInfo.Controls.Add(this.tlpLBRMinimumDimmingRatio);
            this.grbLbrDeviceInfo.Location = new System.Drawing.Point(4, 356);
            this.grbLbrDeviceInfo.Margin = new System.Windows.Forms.Padding(4);
            this.grbLbrDeviceInfo.Name = "grbLbrDeviceInfo";
            this.grbLbrDeviceInfo.Padding = new System.Windows.Forms.Padding(4);
            this.grbLbrDeviceInfo.Size = new System.Drawing.Size(389, 296);
            this.grbLbrDeviceInfo.TabIndex = 9;
            this.grbLbrDeviceInfo.TabStop = false;
            this.grbLbrDeviceInfo.Text = "Driver Information";
            // 
            // tlpWinlineCurrent
            // 
            this.tlpWinlineCurrent.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpWinlineCurrent.ColumnCount = 3;
            this.tlpWinlineCurrent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52F));
            this.tlpWinlineCurrent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48F));
            this.tlpWinlineCurrent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 78F));
            this.tlpWinlineCurrent.Controls.Add(this.label101, 2, 0);
            this.tlpWinlineCurrent.Controls.Add(this.txtWinline1CHCurrent, 1, 0);
            this.tlpWinlineCurrent.Controls.Add(this.label102, 0, 0);
            this.tlpWinlineCurrent.Location = new System.Drawing.Point(7, 101);
            this.tlpWinlineCurrent.Margin = new System.Windows.Forms.Padding(4);
            this.tlpWinlineCurrent.Name = "tlpWinlineCurrent";
            this.tlpWinlineCurrent.RowCount = 1;
            this.tlpWinlineCurrent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpWinlineCurrent.Size = new System.Drawing.Size(378, 34);
            this.tlpWinlineCurrent.TabIndex = 2;
            this.tlpWinlineCurrent.Visible = false;
            // 
            // label101
            // 
            this.label101.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label101.AutoSize = true;
            this.label101.Location = new System.Drawing.Point(304, 9);
            this.label101.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(23, 15);
            this.label101.TabIndex = 13;
            this.label101.Text = "mA";
            // 
            // txtWinline1CHCurrent
            // 
            this.txtWinline1CHCurrent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtWinline1CHCurrent.Location = new System.Drawing.Point(160, 4);
            this.txtWinline1CHCurrent.Margin = new System.Windows.Forms.Padding(4);
            this.txtWinline1CHCurrent.Name = "txtWinline1CHCurrent";
            this.txtWinline1CHCurrent.Size = new System.Drawing.Size(136, 25);
            this.txtWinline1CHCurrent.TabIndex = 4;
            // 
            // label102
            // 
            this.label102.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label102.AutoSize = true;
            this.label102.Location = new System.Drawing.Point(4, 9);
            this.label102.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(63, 15);
            this.label102.TabIndex = 0;
            this.label102.Text = "Current";
            // 
            // tlpLBRPrintPartNumber
            // 
            this.tlpLBRPrintPartNumber.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpLBRPrintPartNumber.ColumnCount = 3;
            this.tlpLBRPrintPartNumber.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52F));
            this.tlpLBRPrintPartNumber.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48F));
            this.tlpLBRPrintPartNumber.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 78F));
            this.tlpLBRPrintPartNumber.Controls.Add(this.txtLBRPrintPartNumber, 1, 0);
            this.tlpLBRPrintPartNumber.Controls.Add(this.label100, 0, 0);
            this.tlpLBRPrintPartNumber.Controls.Add(this.ckbLBREnablePrint, 2, 0);
            this.tlpLBRPrintPartNumber.Location = new System.Drawing.Point(7, 253);
            this.tlpLBRPrintPartNumber.Margin = new System.Windows.Forms.Padding(4);
            this.tlpLBRPrintPartNumber.Name = "tlpLBRPrintPartNumber";
            this.tlpLBRPrintPartNumber.RowCount = 1;
            this.tlpLBRPrintPartNumber.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpLBRPrintPartNumber.Size = new System.Drawing.Size(378, 34);
            this.tlpLBRPrintPartNumber.TabIndex = 110;
            this.tlpLBRPrintPartNumber.Visible = false;
            // 
            // txtLBRPrintPartNumber
            // 
            this.txtLBRPrintPartNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtLBRPrintPartNumber.Location = new System.Drawing.Point(160, 4);
            this.txtLBRPrintPartNumber.Margin = new System.Windows.Forms.Padding(4);
            this.txtLBRPrintPartNumber.Name = "txtLBRPrintPartNumber";
            this.txtLBRPrintPartNumber.Size = new System.Drawing.Size(136, 25);
            this.txtLBRPrintPartNumber.TabIndex = 8;
            this.txtLBRPrintPartNumber.TextChanged += new System.EventHandler(this.txtLBRPrintPartNumber_TextChanged);
            // 
            // label100
            // 
            this.label100.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label100.AutoSize = true;
            this.label100.Location = new System.Drawing.Point(4, 9);
            this.label100.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(143, 15);
            this.label100.TabIndex = 100;
            this.label100.Text = "Print Part Number";
            // 
            // ckbLBREnablePrint
            // 
            this.ckbLBREnablePrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ckbLBREnablePrint.AutoSize = true;
            this.ckbLBREnablePrint.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ckbLBREnablePrint.Location = new System.Drawing.Point(303, 7);
            this.ckbLBREnablePrint.Name = "ckbLBREnablePrint";
            this.ckbLBREnablePrint.Size = new System.Drawing.Size(72, 19);
            this.ckbLBREnablePrint.TabIndex = 101;
            this.ckbLBREnablePrint.Text = "Print";
            this.ckbLBREnablePrint.UseVisualStyleBackColor = true;
            this.ckbLBREnablePrint.CheckedChanged += new System.EventHandler(this.ckbLBREnablePrint_CheckedChanged);
            // 
            // tlpStaticWhiteCCT
            // 
            this.tlpStaticWhiteCCT.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpStaticWhiteCCT.ColumnCount = 3;
            this.tlpStaticWhiteCCT.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52F));
            this.tlpStaticWhiteCCT.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48F));
            this.tlpStaticWhiteCCT.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 99F));
            this.tlpStaticWhiteCCT.Controls.Add(this.label90, 2, 0);
            this.tlpStaticWhiteCCT.Controls.Add(this.textBox4, 1, 0);
            this.tlpStaticWhiteCCT.Controls.Add(this.label91, 0, 0);
            this.tlpStaticWhiteCCT.Location = new System.Drawing.Point(7, 253);
            this.tlpStaticWhiteCCT.Margin = new System.Windows.Forms.Padding(4);
            this.tlpStaticWhiteCCT.Name = "tlpStaticWhiteCCT";
            this.tlpStaticWhiteCCT.RowCount = 1;
            this.tlpStaticWhiteCCT.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpStaticWhiteCCT.Size = new System.Drawing.Size(374, 34);
            this.tlpStaticWhiteCCT.TabIndex = 12;
            this.tlpStaticWhiteCCT.Visible = false;
            // 
            // label90
            // 
            this.label90.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label90.AutoSize = true;
            this.label90.Location = new System.Drawing.Point(279, 9);
            this.label90.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(15, 15);
            this.label90.TabIndex = 14;
            this.label90.Text = "%";
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(147, 4);
            this.textBox4.Margin = new System.Windows.Forms.Padding(4);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(124, 25);
            this.textBox4.TabIndex = 8;
            // 
            // label91
            // 
            this.label91.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label91.AutoSize = true;
            this.label91.Location = new System.Drawing.Point(4, 9);
            this.label91.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(135, 15);
            this.label91.TabIndex = 100;
            this.label91.Text = "Static White CCT";
            // 
            // tlpCCTFrequency
            // 
            this.tlpCCTFrequency.ColumnCount = 3;
            this.tlpCCTFrequency.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52F));
            this.tlpCCTFrequency.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48F));
            this.tlpCCTFrequency.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 98F));
            this.tlpCCTFrequency.Controls.Add(this.label88, 2, 0);
            this.tlpCCTFrequency.Controls.Add(this.txtCCTFrequency, 1, 0);
            this.tlpCCTFrequency.Controls.Add(this.label89, 0, 0);
            this.tlpCCTFrequency.Location = new System.Drawing.Point(7, 253);
            this.tlpCCTFrequency.Margin = new System.Windows.Forms.Padding(4);
            this.tlpCCTFrequency.Name = "tlpCCTFrequency";
            this.tlpCCTFrequency.RowCount = 1;
            this.tlpCCTFrequency.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpCCTFrequency.Size = new System.Drawing.Size(373, 34);
            this.tlpCCTFrequency.TabIndex = 11;
            this.tlpCCTFrequency.Visible = false;
            // 
            // label88
            // 
            this.label88.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label88.AutoSize = true;
            this.label88.Location = new System.Drawing.Point(279, 9);
            this.label88.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(23, 15);
            this.label88.TabIndex = 14;
            this.label88.Text = "Hz";
            // 
            // txtCCTFrequency
            // 
            this.txtCCTFrequency.Location = new System.Drawing.Point(147, 4);
            this.txtCCTFrequency.Margin = new System.Windows.Forms.Padding(4);
            this.txtCCTFrequency.Name = "txtCCTFrequency";
            this.txtCCTFrequency.Size = new System.Drawing.Size(124, 25);
            this.txtCCTFrequency.TabIndex = 8;
            // 
            // label89
            // 
            this.label89.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label89.AutoSize = true;
            this.label89.Location = new System.Drawing.Point(4, 9);
            this.label89.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(111, 15);
            this.label89.TabIndex = 100;
            this.label89.Text = "CCT Frequency";
            // 
            // tlpLBRDimmingCurve
            // 
            this.tlpLBRDimmingCurve.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpLBRDimmingCurve.ColumnCount = 3;
            this.tlpLBRDimmingCurve.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52F));
            this.tlpLBRDimmingCurve.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48F));
            this.tlpLBRDimmingCurve.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 78F));
            this.tlpLBRDimmingCurve.Controls.Add(this.label87, 0, 0);
            this.tlpLBRDimmingCurve.Controls.Add(this.cmbLBRDimmingCurve, 1, 0);
            this.tlpLBRDimmingCurve.Location = new System.Drawing.Point(7, 215);
            this.tlpLBRDimmingCurve.Margin = new System.Windows.Forms.Padding(4);
            this.tlpLBRDimmingCurve.Name = "tlpLBRDimmingCurve";
            this.tlpLBRDimmingCurve.RowCount = 1;
            this.tlpLBRDimmingCurve.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpLBRDimmingCurve.Size = new System.Drawing.Size(378, 34);
            this.tlpLBRDimmingCurve.TabIndex = 10;
            this.tlpLBRDimmingCurve.Visible = false;
            // 
            // label87
            // 
            this.label87.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label87.AutoSize = true;
            this.label87.Location = new System.Drawing.Point(4, 9);
            this.label87.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(111, 15);
            this.label87.TabIndex = 100;
            this.label87.Text = "Dimming Curve";
            // 
            // cmbLBRDimmingCurve
            // 
            this.cmbLBRDimmingCurve.AccessibleDescription = "Dimming Curve";
            this.cmbLBRDimmingCurve.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbLBRDimmingCurve.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLBRDimmingCurve.FormattingEnabled = true;
            this.cmbLBRDimmingCurve.Location = new System.Drawing.Point(160, 4);
            this.cmbLBRDimmingCurve.Margin = new System.Windows.Forms.Padding(4);
            this.cmbLBRDimmingCurve.Name = "cmbLBRDimmingCurve";
            this.cmbLBRDimmingCurve.Size = new System.Drawing.Size(136, 23);
            this.cmbLBRDimmingCurve.TabIndex = 9;
            // 
            // tlpLBROTP
            // 
            this.tlpLBROTP.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpLBROTP.ColumnCount = 3;
            this.tlpLBROTP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52F));
            this.tlpLBROTP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48F));
            this.tlpLBROTP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 78F));
            this.tlpLBROTP.Controls.Add(this.label85, 2, 0);
            this.tlpLBROTP.Controls.Add(this.txtLBROTP, 1, 0);
            this.tlpLBROTP.Controls.Add(this.label86, 0, 0);
            this.tlpLBROTP.Location = new System.Drawing.Point(7, 177);
            this.tlpLBROTP.Margin = new System.Windows.Forms.Padding(4);
            this.tlpLBROTP.Name = "tlpLBROTP";
            this.tlpLBROTP.RowCount = 1;
            this.tlpLBROTP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpLBROTP.Size = new System.Drawing.Size(378, 34);
            this.tlpLBROTP.TabIndex = 9;
            this.tlpLBROTP.Visible = false;
            // 
            // label85
            // 
            this.label85.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label85.AutoSize = true;
            this.label85.Location = new System.Drawing.Point(304, 9);
            this.label85.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(22, 15);
            this.label85.TabIndex = 14;
            this.label85.Text = "℃";
            // 
            // txtLBROTP
            // 
            this.txtLBROTP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtLBROTP.Location = new System.Drawing.Point(160, 4);
            this.txtLBROTP.Margin = new System.Windows.Forms.Padding(4);
            this.txtLBROTP.Name = "txtLBROTP";
            this.txtLBROTP.Size = new System.Drawing.Size(136, 25);
            this.txtLBROTP.TabIndex = 8;
            // 
            // label86
            // 
            this.label86.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label86.AutoSize = true;
            this.label86.Location = new System.Drawing.Point(4, 9);
            this.label86.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(31, 15);
            this.label86.TabIndex = 100;
            this.label86.Text = "OTP";
            // 
            // tlpOutputChannelEnable
            // 
            this.tlpOutputChannelEnable.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpOutputChannelEnable.ColumnCount = 3;
            this.tlpOutputChannelEnable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52F));
            this.tlpOutputChannelEnable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48F));
            this.tlpOutputChannelEnable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 78F));
            this.tlpOutputChannelEnable.Controls.Add(this.cmbLBROutputChannelEnable, 0, 0);
            this.tlpOutputChannelEnable.Controls.Add(this.label84, 0, 0);
            this.tlpOutputChannelEnable.Location = new System.Drawing.Point(7, 139);
            this.tlpOutputChannelEnable.Margin = new System.Windows.Forms.Padding(4);
            this.tlpOutputChannelEnable.Name = "tlpOutputChannelEnable";
            this.tlpOutputChannelEnable.RowCount = 1;
            this.tlpOutputChannelEnable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpOutputChannelEnable.Size = new System.Drawing.Size(378, 34);
            this.tlpOutputChannelEnable.TabIndex = 3;
            this.tlpOutputChannelEnable.Visible = false;
            // 
            // cmbLBROutputChannelEnable
            // 
            this.cmbLBROutputChannelEnable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbLBROutputChannelEnable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLBROutputChannelEnable.FormattingEnabled = true;
            this.cmbLBROutputChannelEnable.Items.AddRange(new object[] {
            "Warm And Cool",
            "Warm",
            "Cool"});
            this.cmbLBROutputChannelEnable.Location = new System.Drawing.Point(160, 4);
            this.cmbLBROutputChannelEnable.Margin = new System.Windows.Forms.Padding(4);
            this.cmbLBROutputChannelEnable.Name = "cmbLBROutputChannelEnable";
            this.cmbLBROutputChannelEnable.Size = new System.Drawing.Size(136, 23);
            this.cmbLBROutputChannelEnable.TabIndex = 16;
            this.cmbLBROutputChannelEnable.SelectedIndexChanged += new System.EventHandler(this.cmbLBROutputChannelEnable_SelectedIndexChanged);
            // 
            // label84
            // 
            this.label84.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label84.AutoSize = true;
            this.label84.Location = new System.Drawing.Point(4, 9);
            this.label84.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(135, 15);
            this.label84.TabIndex = 0;
            this.label84.Text = "Output CH Enable";
            // 
            // tlpLBRDimmingMode
            // 
            this.tlpLBRDimmingMode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpLBRDimmingMode.ColumnCount = 3;
            this.tlpLBRDimmingMode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52F));
            this.tlpLBRDimmingMode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48F));
            this.tlpLBRDimmingMode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 78F));
            this.tlpLBRDimmingMode.Controls.Add(this.cmbLBRDimmingMode, 0, 0);
            this.tlpLBRDimmingMode.Controls.Add(this.label77, 0, 0);
            this.tlpLBRDimmingMode.Location = new System.Drawing.Point(7, 101);
            this.tlpLBRDimmingMode.Margin = new System.Windows.Forms.Padding(4);
            this.tlpLBRDimmingMode.Name = "tlpLBRDimmingMode";
            this.tlpLBRDimmingMode.RowCount = 1;
            this.tlpLBRDimmingMode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpLBRDimmingMode.Size = new System.Drawing.Size(378, 34);
            this.tlpLBRDimmingMode.TabIndex = 2;
            // 
            // cmbLBRDimmingMode
            // 
            this.cmbLBRDimmingMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbLBRDimmingMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLBRDimmingMode.FormattingEnabled = true;
            this.cmbLBRDimmingMode.Location = new System.Drawing.Point(160, 4);
            this.cmbLBRDimmingMode.Margin = new System.Windows.Forms.Padding(4);
            this.cmbLBRDimmingMode.Name = "cmbLBRDimmingMode";
            this.cmbLBRDimmingMode.Size = new System.Drawing.Size(136, 23);
            this.cmbLBRDimmingMode.TabIndex = 16;
            // 
            // label77
            // 
            this.label77.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(4, 9);
            this.label77.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(103, 15);
            this.label77.TabIndex = 0;
            this.label77.Text = "Dimming Mode";
            // 
            // tlpLBRDimmingToOff
            // 
            this.tlpLBRDimmingToOff.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpLBRDimmingToOff.ColumnCount = 3;
            this.tlpLBRDimmingToOff.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52F));
            this.tlpLBRDimmingToOff.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48F));
            this.tlpLBRDimmingToOff.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 78F));
            this.tlpLBRDimmingToOff.Controls.Add(this.cmbLBRDimmingToOff, 0, 0);
            this.tlpLBRDimmingToOff.Controls.Add(this.label74, 0, 0);
            this.tlpLBRDimmingToOff.Location = new System.Drawing.Point(7, 63);
            this.tlpLBRDimmingToOff.Margin = new System.Windows.Forms.Padding(4);
            this.tlpLBRDimmingToOff.Name = "tlpLBRDimmingToOff";
            this.tlpLBRDimmingToOff.RowCount = 1;
            this.tlpLBRDimmingToOff.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpLBRDimmingToOff.Size = new System.Drawing.Size(378, 34);
            this.tlpLBRDimmingToOff.TabIndex = 1;
            // 
            // cmbLBRDimmingToOff
            // 
            this.cmbLBRDimmingToOff.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbLBRDimmingToOff.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLBRDimmingToOff.FormattingEnabled = true;
            this.cmbLBRDimmingToOff.Location = new System.Drawing.Point(160, 4);
            this.cmbLBRDimmingToOff.Margin = new System.Windows.Forms.Padding(4);
            this.cmbLBRDimmingToOff.Name = "cmbLBRDimmingToOff";
            this.cmbLBRDimmingToOff.Size = new System.Drawing.Size(136, 23);
            this.cmbLBRDimmingToOff.TabIndex = 16;
            // 
            // label74
            // 
            this.label74.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(4, 9);
            this.label74.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(119, 15);
            this.label74.TabIndex = 0;
            this.label74.Text = "Dimming To Off";
            // 
            // tlpLBRMinimumDimmingRatio
            // 
            this.tlpLBRMinimumDimmingRatio.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpLBRMinimumDimmingRatio.ColumnCount = 3;
            this.tlpLBRMinimumDimmingRatio.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52F));
            this.tlpLBRMinimumDimmingRatio.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48F));
            this.tlpLBRMinimumDimmingRatio.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 78F));
            this.tlpLBRMinimumDimmingRatio.Controls.Add(this.cmbLBRMinDimingRatio, 0, 0);
            this.tlpLBRMinimumDimmingRatio.Controls.Add(this.label83, 0, 0);
            this.tlpLBRMinimumDimmingRatio.Location = new System.Drawing.Point(7, 25);
            this.tlpLBRMinimumDimmingRatio.Margin = new System.Windows.Forms.Padding(4);
            this.tlpLBRMinimumDimmingRatio.Name = "tlpLBRMinimumDimmingRatio";
            this.tlpLBRMinimumDimmingRatio.RowCount = 1;
            this.tlpLBRMinimumDimmingRatio.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpLBRMinimumDimmingRatio.Size = new System.Drawing.Size(378, 34);
            this.tlpLBRMinimumDimmingRatio.TabIndex = 0;
            // 
            // cmbLBRMinDimingRatio
            // 
            this.cmbLBRMinDimingRatio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbLBRMinDimingRatio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLBRMinDimingRatio.FormattingEnabled = true;
            this.cmbLBRMinDimingRatio.Location = new System.Drawing.Point(160, 4);
            this.cmbLBRMinDimingRatio.Margin = new System.Windows.Forms.Padding(4);
            this.cmbLBRMinDimingRatio.Name = "cmbLBRMinDimingRatio";
            this.cmbLBRMinDimingRatio.Size = new System.Drawing.Size(136, 23);
            this.cmbLBRMinDimingRatio.TabIndex = 16;
            // 
            // label83
            // 
            this.label83.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label83.AutoSize = true;
            this.label83.Location = new System.Drawing.Point(4, 9);
            this.label83.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(143, 15);
            this.label83.TabIndex = 0;
            this.label83.Text = "Min Dimming Ratio";
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.tlpLbrMinCCTRatio);
            this.groupBox3.Controls.Add(this.tlpLbrOutputChannel);
        }
    }
}

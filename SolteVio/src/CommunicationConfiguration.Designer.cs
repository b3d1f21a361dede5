namespace SolteVio
{
    partial class CommunicationConfiguration
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CommunicationConfiguration));
            this.gpbProtocolInformation = new System.Windows.Forms.GroupBox();
            this.rdbUart = new System.Windows.Forms.RadioButton();
            this.gpbPortInformation = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbLableSize = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbBaudRate = new System.Windows.Forms.ComboBox();
            this.cmbPrinterPort = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbSerialPort = new System.Windows.Forms.ComboBox();
            this.btnSavePortInfo = new System.Windows.Forms.Button();
            this.grbProgrammerInformation = new System.Windows.Forms.GroupBox();
            this.rdbUSB_3R3_5R0 = new System.Windows.Forms.RadioButton();
            this.rdbUSB_TPC_TPAC = new System.Windows.Forms.RadioButton();
            this.gpbProtocolInformation.SuspendLayout();
            this.gpbPortInformation.SuspendLayout();
            this.grbProgrammerInformation.SuspendLayout();
            this.SuspendLayout();
            // 
            // gpbProtocolInformation
            // 
            this.gpbProtocolInformation.Controls.Add(this.rdbUart);
            this.gpbProtocolInformation.Location = new System.Drawing.Point(8, 252);
            this.gpbProtocolInformation.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gpbProtocolInformation.Name = "gpbProtocolInformation";
            this.gpbProtocolInformation.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gpbProtocolInformation.Size = new System.Drawing.Size(444, 57);
            this.gpbProtocolInformation.TabIndex = 3;
            this.gpbProtocolInformation.TabStop = false;
            this.gpbProtocolInformation.Text = "Protocol Information";
            // 
            // rdbUart
            // 
            this.rdbUart.AutoSize = true;
            this.rdbUart.Checked = true;
            this.rdbUart.Location = new System.Drawing.Point(17, 26);
            this.rdbUart.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.rdbUart.Name = "rdbUart";
            this.rdbUart.Size = new System.Drawing.Size(60, 19);
            this.rdbUart.TabIndex = 0;
            this.rdbUart.TabStop = true;
            this.rdbUart.Text = "Uart";
            this.rdbUart.UseVisualStyleBackColor = true;
            // 
            // gpbPortInformation
            // 
            this.gpbPortInformation.Controls.Add(this.label4);
            this.gpbPortInformation.Controls.Add(this.cmbLableSize);
            this.gpbPortInformation.Controls.Add(this.label3);
            this.gpbPortInformation.Controls.Add(this.label2);
            this.gpbPortInformation.Controls.Add(this.cmbBaudRate);
            this.gpbPortInformation.Controls.Add(this.cmbPrinterPort);
            this.gpbPortInformation.Controls.Add(this.label1);
            this.gpbPortInformation.Controls.Add(this.cmbSerialPort);
            this.gpbPortInformation.Location = new System.Drawing.Point(8, 9);
            this.gpbPortInformation.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gpbPortInformation.Name = "gpbPortInformation";
            this.gpbPortInformation.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gpbPortInformation.Size = new System.Drawing.Size(444, 164);
            this.gpbPortInformation.TabIndex = 2;
            this.gpbPortInformation.TabStop = false;
            this.gpbPortInformation.Text = "Communication Information";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(13, 129);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(87, 15);
            this.label4.TabIndex = 7;
            this.label4.Text = "Label Size";
            // 
            // cmbLableSize
            // 
            this.cmbLableSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLableSize.FormattingEnabled = true;
            this.cmbLableSize.Location = new System.Drawing.Point(168, 126);
            this.cmbLableSize.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cmbLableSize.Name = "cmbLableSize";
            this.cmbLableSize.Size = new System.Drawing.Size(258, 23);
            this.cmbLableSize.TabIndex = 6;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(13, 97);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(119, 15);
            this.label3.TabIndex = 5;
            this.label3.Text = "Printer Driver";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 65);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(79, 15);
            this.label2.TabIndex = 3;
            this.label2.Text = "Baud Rate";
            // 
            // cmbBaudRate
            // 
            this.cmbBaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBaudRate.FormattingEnabled = true;
            this.cmbBaudRate.Items.AddRange(new object[] {
            "19200"});
            this.cmbBaudRate.Location = new System.Drawing.Point(168, 62);
            this.cmbBaudRate.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cmbBaudRate.Name = "cmbBaudRate";
            this.cmbBaudRate.Size = new System.Drawing.Size(258, 23);
            this.cmbBaudRate.TabIndex = 2;
            // 
            // cmbPrinterPort
            // 
            this.cmbPrinterPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrinterPort.FormattingEnabled = true;
            this.cmbPrinterPort.Location = new System.Drawing.Point(168, 94);
            this.cmbPrinterPort.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cmbPrinterPort.Name = "cmbPrinterPort";
            this.cmbPrinterPort.Size = new System.Drawing.Size(258, 23);
            this.cmbPrinterPort.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 33);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(95, 15);
            this.label1.TabIndex = 1;
            this.label1.Text = "Serial Port";
            // 
            // cmbSerialPort
            // 
            this.cmbSerialPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSerialPort.FormattingEnabled = true;
            this.cmbSerialPort.Location = new System.Drawing.Point(168, 30);
            this.cmbSerialPort.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cmbSerialPort.Name = "cmbSerialPort";
            this.cmbSerialPort.Size = new System.Drawing.Size(258, 23);
            this.cmbSerialPort.TabIndex = 0;
            // 
            // btnSavePortInfo
            // 
            this.btnSavePortInfo.Location = new System.Drawing.Point(341, 326);
            this.btnSavePortInfo.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnSavePortInfo.Name = "btnSavePortInfo";
            this.btnSavePortInfo.Size = new System.Drawing.Size(111, 29);
            this.btnSavePortInfo.TabIndex = 4;
            this.btnSavePortInfo.Text = "OK";
            this.btnSavePortInfo.UseVisualStyleBackColor = true;
            this.btnSavePortInfo.Click += new System.EventHandler(this.btnSavePortInfo_Click);
            // 
            // grbProgrammerInformation
            // 
            this.grbProgrammerInformation.Controls.Add(this.rdbUSB_3R3_5R0);
            this.grbProgrammerInformation.Controls.Add(this.rdbUSB_TPC_TPAC);
            this.grbProgrammerInformation.Location = new System.Drawing.Point(8, 175);
            this.grbProgrammerInformation.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.grbProgrammerInformation.Name = "grbProgrammerInformation";
            this.grbProgrammerInformation.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.grbProgrammerInformation.Size = new System.Drawing.Size(444, 75);
            this.grbProgrammerInformation.TabIndex = 5;
            this.grbProgrammerInformation.TabStop = false;
            this.grbProgrammerInformation.Text = "Programmer information";
            // 
            // rdbUSB_3R3_5R0
            // 
            this.rdbUSB_3R3_5R0.AutoSize = true;
            this.rdbUSB_3R3_5R0.Checked = true;
            this.rdbUSB_3R3_5R0.Location = new System.Drawing.Point(17, 35);
            this.rdbUSB_3R3_5R0.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.rdbUSB_3R3_5R0.Name = "rdbUSB_3R3_5R0";
            this.rdbUSB_3R3_5R0.Size = new System.Drawing.Size(156, 19);
            this.rdbUSB_3R3_5R0.TabIndex = 1;
            this.rdbUSB_3R3_5R0.TabStop = true;
            this.rdbUSB_3R3_5R0.Text = "Manual Selection";
            this.rdbUSB_3R3_5R0.UseVisualStyleBackColor = true;
            this.rdbUSB_3R3_5R0.CheckedChanged += new System.EventHandler(this.rdbUSB_3R3_5R0_CheckedChanged);
            // 
            // rdbUSB_TPC_TPAC
            // 
            this.rdbUSB_TPC_TPAC.AutoSize = true;
            this.rdbUSB_TPC_TPAC.Location = new System.Drawing.Point(230, 35);
            this.rdbUSB_TPC_TPAC.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.rdbUSB_TPC_TPAC.Name = "rdbUSB_TPC_TPAC";
            this.rdbUSB_TPC_TPAC.Size = new System.Drawing.Size(196, 19);
            this.rdbUSB_TPC_TPAC.TabIndex = 0;
            this.rdbUSB_TPC_TPAC.Text = "Automatic Recognition";
            this.rdbUSB_TPC_TPAC.UseVisualStyleBackColor = true;
            this.rdbUSB_TPC_TPAC.CheckedChanged += new System.EventHandler(this.rdbUSB_TPC_TPAC_CheckedChanged);
            // 
            // CommunicationConfiguration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(465, 364);
            this.Controls.Add(this.grbProgrammerInformation);
            this.Controls.Add(this.btnSavePortInfo);
            this.Controls.Add(this.gpbProtocolInformation);
            this.Controls.Add(this.gpbPortInformation);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CommunicationConfiguration";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Communication Configuration";
            this.Load += new System.EventHandler(this.CommunicationConfiguration_Load);
            this.gpbProtocolInformation.ResumeLayout(false);
            this.gpbProtocolInformation.PerformLayout();
            this.gpbPortInformation.ResumeLayout(false);
            this.gpbPortInformation.PerformLayout();
            this.grbProgrammerInformation.ResumeLayout(false);
            this.grbProgrammerInformation.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gpbProtocolInformation;
        private System.Windows.Forms.RadioButton rdbUart;
        private System.Windows.Forms.GroupBox gpbPortInformation;
        private System.Windows.Forms.ComboBox cmbSerialPort;
        private System.Windows.Forms.Button btnSavePortInfo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbBaudRate;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbPrinterPort;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbLableSize;
        private System.Windows.Forms.GroupBox grbProgrammerInformation;
        private System.Windows.Forms.RadioButton rdbUSB_3R3_5R0;
        private System.Windows.Forms.RadioButton rdbUSB_TPC_TPAC;
    }
}

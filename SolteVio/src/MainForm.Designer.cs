namespace SolteVio
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbPortConfiguration;
        private System.Windows.Forms.ToolStripSeparator tssPortConfiguration;
        private System.Windows.Forms.ToolStripButton tsbRead;
        private System.Windows.Forms.ToolStripSeparator tssRead;
        private System.Windows.Forms.ToolStripButton tsbWrite;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel tsslComPort;
        private System.Windows.Forms.ToolStripStatusLabel tsslFirmwareVersion;
        private System.Windows.Forms.Panel pnMainPanel;
        private System.Windows.Forms.ToolStripStatusLabel tsslStatusInfo;
        private System.Windows.Forms.ToolStripSeparator tssWrite;
        private System.Windows.Forms.ToolStripButton tsbLoadFile;
        private System.Windows.Forms.ToolStripSeparator tssLoadFile;
        private System.Windows.Forms.ToolStripButton tsbExportFile;
        private System.Windows.Forms.ToolStripDropDownButton tsddbUser;
        private System.Windows.Forms.ToolStripMenuItem tsmLogin;
        private System.Windows.Forms.ToolStripMenuItem tsmChangePassword;
        private System.Windows.Forms.ToolStripMenuItem tsmExitLogin;
        private System.Windows.Forms.ToolStripButton tsbLoopWrite;
        private System.Windows.Forms.Timer LoopWriteTimer;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tsbAbout;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripStatusLabel tsslPrinterDriverName;
        private System.Windows.Forms.ToolStripButton tsbFirmwareUpdate;
        private System.Windows.Forms.ToolStripSeparator tssUpgrade;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.Timer timCheckProgrammer;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tssPortConfiguration = new System.Windows.Forms.ToolStripSeparator();
            this.tssRead = new System.Windows.Forms.ToolStripSeparator();
            this.tssWrite = new System.Windows.Forms.ToolStripSeparator();
            this.tssLoadFile = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tssUpgrade = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tsslComPort = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslPrinterDriverName = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslFirmwareVersion = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslStatusInfo = new System.Windows.Forms.ToolStripStatusLabel();
            this.pnMainPanel = new System.Windows.Forms.Panel();
            this.LoopWriteTimer = new System.Windows.Forms.Timer(this.components);
            this.timCheckProgrammer = new System.Windows.Forms.Timer(this.components);
            this.tsddbUser = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsmLogin = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmChangePassword = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmExitLogin = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbPortConfiguration = new System.Windows.Forms.ToolStripButton();
            this.tsbRead = new System.Windows.Forms.ToolStripButton();
            this.tsbWrite = new System.Windows.Forms.ToolStripButton();
            this.tsbLoadFile = new System.Windows.Forms.ToolStripButton();
            this.tsbExportFile = new System.Windows.Forms.ToolStripButton();
            this.tsbLoopWrite = new System.Windows.Forms.ToolStripButton();
            this.tsbFirmwareUpdate = new System.Windows.Forms.ToolStripButton();
            this.tsbAbout = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsddbUser,
            this.toolStripSeparator1,
            this.tsbPortConfiguration,
            this.tssPortConfiguration,
            this.tsbRead,
            this.tssRead,
            this.tsbWrite,
            this.tssWrite,
            this.tsbLoadFile,
            this.tssLoadFile,
            this.tsbExportFile,
            this.toolStripSeparator2,
            this.tsbLoopWrite,
            this.toolStripSeparator3,
            this.tsbFirmwareUpdate,
            this.tssUpgrade,
            this.tsbAbout,
            this.toolStripSeparator4});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1204, 91);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.toolStripSeparator1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 91);
            // 
            // tssPortConfiguration
            // 
            this.tssPortConfiguration.Name = "tssPortConfiguration";
            this.tssPortConfiguration.Size = new System.Drawing.Size(6, 91);
            // 
            // tssRead
            // 
            this.tssRead.Name = "tssRead";
            this.tssRead.Size = new System.Drawing.Size(6, 91);
            // 
            // tssWrite
            // 
            this.tssWrite.Name = "tssWrite";
            this.tssWrite.Size = new System.Drawing.Size(6, 91);
            // 
            // tssLoadFile
            // 
            this.tssLoadFile.Name = "tssLoadFile";
            this.tssLoadFile.Size = new System.Drawing.Size(6, 91);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 91);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 91);
            // 
            // tssUpgrade
            // 
            this.tssUpgrade.Name = "tssUpgrade";
            this.tssUpgrade.Size = new System.Drawing.Size(6, 91);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 91);
            this.toolStripSeparator4.Visible = false;
            // 
            // statusStrip1
            // 
            this.statusStrip1.AutoSize = false;
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsslComPort,
            this.tsslPrinterDriverName,
            this.tsslFirmwareVersion,
            this.tsslStatusInfo});
            this.statusStrip1.Location = new System.Drawing.Point(0, 775);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(1, 0, 19, 0);
            this.statusStrip1.Size = new System.Drawing.Size(1204, 40);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tsslComPort
            // 
            this.tsslComPort.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsslComPort.Name = "tsslComPort";
            this.tsslComPort.Size = new System.Drawing.Size(46, 34);
            this.tsslComPort.Text = "COM";
            this.tsslComPort.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tsslPrinterDriverName
            // 
            this.tsslPrinterDriverName.AutoSize = false;
            this.tsslPrinterDriverName.Name = "tsslPrinterDriverName";
            this.tsslPrinterDriverName.Size = new System.Drawing.Size(200, 34);
            this.tsslPrinterDriverName.Text = "                                        ";
            this.tsslPrinterDriverName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tsslFirmwareVersion
            // 
            this.tsslFirmwareVersion.AutoSize = false;
            this.tsslFirmwareVersion.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsslFirmwareVersion.Name = "tsslFirmwareVersion";
            this.tsslFirmwareVersion.Size = new System.Drawing.Size(150, 34);
            this.tsslFirmwareVersion.Text = "FW Version :";
            this.tsslFirmwareVersion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tsslStatusInfo
            // 
            this.tsslStatusInfo.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsslStatusInfo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tsslStatusInfo.Name = "tsslStatusInfo";
            this.tsslStatusInfo.Size = new System.Drawing.Size(0, 34);
            // 
            // pnMainPanel
            // 
            this.pnMainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnMainPanel.Location = new System.Drawing.Point(0, 91);
            this.pnMainPanel.Margin = new System.Windows.Forms.Padding(4);
            this.pnMainPanel.Name = "pnMainPanel";
            this.pnMainPanel.Size = new System.Drawing.Size(1204, 684);
            this.pnMainPanel.TabIndex = 2;
            // 
            // LoopWriteTimer
            // 
            this.LoopWriteTimer.Interval = 2000;
            this.LoopWriteTimer.Tick += new System.EventHandler(this.LoopWriteTimer_Tick);
            // 
            // timCheckProgrammer
            // 
            this.timCheckProgrammer.Interval = 2000;
            this.timCheckProgrammer.Tick += new System.EventHandler(this.timCheckProgrammer_Tick);
            // 
            // tsddbUser
            // 
            this.tsddbUser.BackColor = System.Drawing.SystemColors.Control;
            this.tsddbUser.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmLogin,
            this.tsmChangePassword,
            this.tsmExitLogin});
            this.tsddbUser.Image = ((System.Drawing.Image)(resources.GetObject("tsddbUser.Image")));
            this.tsddbUser.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsddbUser.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsddbUser.Name = "tsddbUser";
            this.tsddbUser.Size = new System.Drawing.Size(62, 88);
            this.tsddbUser.Text = "User";
            this.tsddbUser.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // tsmLogin
            // 
            this.tsmLogin.Name = "tsmLogin";
            this.tsmLogin.Size = new System.Drawing.Size(220, 26);
            this.tsmLogin.Text = "Login";
            this.tsmLogin.Click += new System.EventHandler(this.tsmLogin_Click);
            // 
            // tsmChangePassword
            // 
            this.tsmChangePassword.Name = "tsmChangePassword";
            this.tsmChangePassword.Size = new System.Drawing.Size(220, 26);
            this.tsmChangePassword.Text = "Change Password";
            this.tsmChangePassword.Click += new System.EventHandler(this.tsmChangePassword_Click);
            // 
            // tsmExitLogin
            // 
            this.tsmExitLogin.Name = "tsmExitLogin";
            this.tsmExitLogin.Size = new System.Drawing.Size(220, 26);
            this.tsmExitLogin.Text = "Exit Login";
            this.tsmExitLogin.Click += new System.EventHandler(this.tsmExitLogin_Click);
            // 
            // tsbPortConfiguration
            // 
            this.tsbPortConfiguration.BackColor = System.Drawing.SystemColors.Control;
            this.tsbPortConfiguration.Image = ((System.Drawing.Image)(resources.GetObject("tsbPortConfiguration.Image")));
            this.tsbPortConfiguration.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbPortConfiguration.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPortConfiguration.Name = "tsbPortConfiguration";
            this.tsbPortConfiguration.Size = new System.Drawing.Size(96, 88);
            this.tsbPortConfiguration.Text = "Port Config";
            this.tsbPortConfiguration.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbPortConfiguration.Click += new System.EventHandler(this.tsbPortConfiguration_Click);
            // 
            // tsbRead
            // 
            this.tsbRead.Image = ((System.Drawing.Image)(resources.GetObject("tsbRead.Image")));
            this.tsbRead.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbRead.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRead.Name = "tsbRead";
            this.tsbRead.Size = new System.Drawing.Size(54, 88);
            this.tsbRead.Text = " Read";
            this.tsbRead.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbRead.Click += new System.EventHandler(this.tsbRead_Click);
            // 
            // tsbWrite
            // 
            this.tsbWrite.BackColor = System.Drawing.SystemColors.Control;
            this.tsbWrite.Image = ((System.Drawing.Image)(resources.GetObject("tsbWrite.Image")));
            this.tsbWrite.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbWrite.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbWrite.Name = "tsbWrite";
            this.tsbWrite.Size = new System.Drawing.Size(57, 88);
            this.tsbWrite.Text = " Write";
            this.tsbWrite.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbWrite.Click += new System.EventHandler(this.tsbWrite_Click);
            // 
            // tsbLoadFile
            // 
            this.tsbLoadFile.BackColor = System.Drawing.SystemColors.Control;
            this.tsbLoadFile.Image = ((System.Drawing.Image)(resources.GetObject("tsbLoadFile.Image")));
            this.tsbLoadFile.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbLoadFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbLoadFile.Name = "tsbLoadFile";
            this.tsbLoadFile.Size = new System.Drawing.Size(78, 88);
            this.tsbLoadFile.Text = "Load File";
            this.tsbLoadFile.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbLoadFile.Click += new System.EventHandler(this.tsbLoadFile_Click);
            // 
            // tsbExportFile
            // 
            this.tsbExportFile.Image = ((System.Drawing.Image)(resources.GetObject("tsbExportFile.Image")));
            this.tsbExportFile.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbExportFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbExportFile.Name = "tsbExportFile";
            this.tsbExportFile.Size = new System.Drawing.Size(94, 88);
            this.tsbExportFile.Text = " Export File";
            this.tsbExportFile.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbExportFile.Click += new System.EventHandler(this.tsbExportFile_Click);
            // 
            // tsbLoopWrite
            // 
            this.tsbLoopWrite.BackColor = System.Drawing.SystemColors.Control;
            this.tsbLoopWrite.Image = ((System.Drawing.Image)(resources.GetObject("tsbLoopWrite.Image")));
            this.tsbLoopWrite.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbLoopWrite.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbLoopWrite.Name = "tsbLoopWrite";
            this.tsbLoopWrite.Size = new System.Drawing.Size(99, 88);
            this.tsbLoopWrite.Text = " Loop Write";
            this.tsbLoopWrite.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbLoopWrite.Click += new System.EventHandler(this.tsbLoopWrite_Click);
            // 
            // tsbFirmwareUpdate
            // 
            this.tsbFirmwareUpdate.Image = ((System.Drawing.Image)(resources.GetObject("tsbFirmwareUpdate.Image")));
            this.tsbFirmwareUpdate.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbFirmwareUpdate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbFirmwareUpdate.Name = "tsbFirmwareUpdate";
            this.tsbFirmwareUpdate.Size = new System.Drawing.Size(142, 88);
            this.tsbFirmwareUpdate.Text = "Firmware  Update";
            this.tsbFirmwareUpdate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbFirmwareUpdate.Click += new System.EventHandler(this.tsbFirmwareUpdate_Click);
            // 
            // tsbAbout
            // 
            this.tsbAbout.Image = ((System.Drawing.Image)(resources.GetObject("tsbAbout.Image")));
            this.tsbAbout.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbAbout.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAbout.Name = "tsbAbout";
            this.tsbAbout.Size = new System.Drawing.Size(59, 88);
            this.tsbAbout.Text = "About";
            this.tsbAbout.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbAbout.Click += new System.EventHandler(this.tsbAbout_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1204, 815);
            this.Controls.Add(this.pnMainPanel);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Form1";
            this.Deactivate += new System.EventHandler(this.MainForm_Deactivate);
            this.Load += new System.EventHandler(this.LoadParameter);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.MainForm_KeyUp);
            this.Move += new System.EventHandler(this.MainForm_Move);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

    }
}

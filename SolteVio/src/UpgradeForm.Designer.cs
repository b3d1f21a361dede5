namespace SolteVio
{
    partial class UpgradeForm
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
            this.rdbLedDriver = new System.Windows.Forms.RadioButton();
            this.rdbProgrammer = new System.Windows.Forms.RadioButton();
            this.txtFilePath = new System.Windows.Forms.TextBox();
            this.btnOpenFile = new System.Windows.Forms.Button();
            this.lblVersion = new System.Windows.Forms.Label();
            this.btnReadVersion = new System.Windows.Forms.Button();
            this.pgbUpgrade = new System.Windows.Forms.ProgressBar();
            this.btnUpgrade = new System.Windows.Forms.Button();
            this.lblStatus = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // rdbLedDriver
            // 
            this.rdbLedDriver.AutoSize = true;
            this.rdbLedDriver.Checked = true;
            this.rdbLedDriver.Location = new System.Drawing.Point(24, 20);
            this.rdbLedDriver.Name = "rdbLedDriver";
            this.rdbLedDriver.TabIndex = 0;
            this.rdbLedDriver.Text = "LED Driver";
            // 
            // rdbProgrammer
            // 
            this.rdbProgrammer.AutoSize = true;
            this.rdbProgrammer.Location = new System.Drawing.Point(160, 20);
            this.rdbProgrammer.Name = "rdbProgrammer";
            this.rdbProgrammer.TabIndex = 1;
            this.rdbProgrammer.Text = "Programmer";
            // 
            // txtFilePath
            // 
            this.txtFilePath.Location = new System.Drawing.Point(24, 56);
            this.txtFilePath.Name = "txtFilePath";
            this.txtFilePath.ReadOnly = true;
            this.txtFilePath.Size = new System.Drawing.Size(360, 25);
            this.txtFilePath.TabIndex = 2;
            // 
            // btnOpenFile
            // 
            this.btnOpenFile.Location = new System.Drawing.Point(396, 53);
            this.btnOpenFile.Name = "btnOpenFile";
            this.btnOpenFile.Size = new System.Drawing.Size(110, 30);
            this.btnOpenFile.TabIndex = 3;
            this.btnOpenFile.Text = "Open File";
            this.btnOpenFile.UseVisualStyleBackColor = true;
            this.btnOpenFile.Click += new System.EventHandler(this.btnOpenFile_Click);
            // 
            // lblVersion
            // 
            this.lblVersion.AutoSize = true;
            this.lblVersion.Location = new System.Drawing.Point(24, 100);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.TabIndex = 4;
            this.lblVersion.Text = "FW Version :";
            // 
            // btnReadVersion
            // 
            this.btnReadVersion.Location = new System.Drawing.Point(396, 93);
            this.btnReadVersion.Name = "btnReadVersion";
            this.btnReadVersion.Size = new System.Drawing.Size(110, 30);
            this.btnReadVersion.TabIndex = 5;
            this.btnReadVersion.Text = "Read Version";
            this.btnReadVersion.UseVisualStyleBackColor = true;
            this.btnReadVersion.Click += new System.EventHandler(this.btnReadVersion_Click);
            // 
            // pgbUpgrade
            // 
            this.pgbUpgrade.Location = new System.Drawing.Point(24, 140);
            this.pgbUpgrade.Name = "pgbUpgrade";
            this.pgbUpgrade.Size = new System.Drawing.Size(360, 25);
            this.pgbUpgrade.TabIndex = 6;
            // 
            // btnUpgrade
            // 
            this.btnUpgrade.Location = new System.Drawing.Point(396, 137);
            this.btnUpgrade.Name = "btnUpgrade";
            this.btnUpgrade.Size = new System.Drawing.Size(110, 30);
            this.btnUpgrade.TabIndex = 7;
            this.btnUpgrade.Text = "Upgrade";
            this.btnUpgrade.UseVisualStyleBackColor = true;
            this.btnUpgrade.Click += new System.EventHandler(this.btnUpgrade_Click);
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(24, 180);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.TabIndex = 8;
            // 
            // UpgradeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(530, 215);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.btnUpgrade);
            this.Controls.Add(this.pgbUpgrade);
            this.Controls.Add(this.btnReadVersion);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.btnOpenFile);
            this.Controls.Add(this.txtFilePath);
            this.Controls.Add(this.rdbProgrammer);
            this.Controls.Add(this.rdbLedDriver);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UpgradeForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Firmware Update";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.UpgradeForm_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.RadioButton rdbLedDriver;
        private System.Windows.Forms.RadioButton rdbProgrammer;
        private System.Windows.Forms.TextBox txtFilePath;
        private System.Windows.Forms.Button btnOpenFile;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.Button btnReadVersion;
        private System.Windows.Forms.ProgressBar pgbUpgrade;
        private System.Windows.Forms.Button btnUpgrade;
        private System.Windows.Forms.Label lblStatus;
    }
}

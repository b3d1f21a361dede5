namespace SolteVio
{
    partial class EditCustomerCurve
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditCustomerCurve));
            this.btnLoad = new System.Windows.Forms.Button();
            this.dgvCustomerDimmingCurve = new System.Windows.Forms.DataGridView();
            this.gpbCustomerDimCurve = new System.Windows.Forms.GroupBox();
            this.btnRead = new System.Windows.Forms.Button();
            this.btnExport = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCustomerDimmingCurve)).BeginInit();
            this.gpbCustomerDimCurve.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnLoad
            // 
            this.btnLoad.Location = new System.Drawing.Point(319, 12);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(110, 40);
            this.btnLoad.TabIndex = 0;
            this.btnLoad.Text = "Load";
            this.btnLoad.UseVisualStyleBackColor = true;
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // dgvCustomerDimmingCurve
            // 
            this.dgvCustomerDimmingCurve.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.dgvCustomerDimmingCurve.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCustomerDimmingCurve.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvCustomerDimmingCurve.Location = new System.Drawing.Point(3, 21);
            this.dgvCustomerDimmingCurve.Name = "dgvCustomerDimmingCurve";
            this.dgvCustomerDimmingCurve.RowHeadersWidth = 60;
            this.dgvCustomerDimmingCurve.RowTemplate.Height = 27;
            this.dgvCustomerDimmingCurve.Size = new System.Drawing.Size(570, 365);
            this.dgvCustomerDimmingCurve.TabIndex = 1;
            this.dgvCustomerDimmingCurve.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dgvCustomerDimmingCurve_RowsAdded);
            // 
            // gpbCustomerDimCurve
            // 
            this.gpbCustomerDimCurve.Controls.Add(this.dgvCustomerDimmingCurve);
            this.gpbCustomerDimCurve.Location = new System.Drawing.Point(12, 61);
            this.gpbCustomerDimCurve.Name = "gpbCustomerDimCurve";
            this.gpbCustomerDimCurve.Size = new System.Drawing.Size(576, 389);
            this.gpbCustomerDimCurve.TabIndex = 2;
            this.gpbCustomerDimCurve.TabStop = false;
            this.gpbCustomerDimCurve.Text = "Customer Dimming Curve Information";
            // 
            // btnRead
            // 
            this.btnRead.Location = new System.Drawing.Point(15, 12);
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new System.Drawing.Size(110, 40);
            this.btnRead.TabIndex = 0;
            this.btnRead.Text = "Read";
            this.btnRead.UseVisualStyleBackColor = true;
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(471, 12);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(110, 40);
            this.btnExport.TabIndex = 3;
            this.btnExport.Text = "Export";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(167, 12);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(110, 40);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "Write";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // EditCustomerCurve
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 462);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.gpbCustomerDimCurve);
            this.Controls.Add(this.btnRead);
            this.Controls.Add(this.btnLoad);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EditCustomerCurve";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Edit Customer  Dimming Curve";
            this.Load += new System.EventHandler(this.EditCustomerCurve_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCustomerDimmingCurve)).EndInit();
            this.gpbCustomerDimCurve.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button btnLoad;
        private System.Windows.Forms.DataGridView dgvCustomerDimmingCurve;
        private System.Windows.Forms.GroupBox gpbCustomerDimCurve;
        private System.Windows.Forms.Button btnRead;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.Button btnSave;
    }
}

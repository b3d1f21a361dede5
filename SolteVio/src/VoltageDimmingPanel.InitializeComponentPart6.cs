/*
 * Sets layout, captions and units for the G2 end-life, constant-lumen and voltage rows and the
 * EVVANEX parameter tab.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Model;





namespace SolteVio
{
    public partial class VoltageDimmingPanel : DeviceInfoPanelControl
    {
        /// <summary>
        /// Only assigns properties to existing fields, so those controls must be created before
        /// this runs.
        /// </summary>
        private void InitializeComponentPart6()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            //
            // txtG2EndLifeTime
            //
            this.txtG2EndLifeTime.Margin = new System.Windows.Forms.Padding(4);
            this.txtG2EndLifeTime.Name = "txtG2EndLifeTime";
            this.txtG2EndLifeTime.Size = new System.Drawing.Size(136, 25);
            this.txtG2EndLifeTime.TabIndex = 10;
            //
            // label116
            //
            this.label116.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.label116.AutoSize = true;
            this.label116.Location = new System.Drawing.Point(4, 9);
            this.label116.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(111, 15);
            this.label116.TabIndex = 0;
            this.label116.Text = "End Life Time";
            //
            // tlpG2EndLife
            //
            this.tlpG2EndLife.ColumnCount = 3;
            this.tlpG2EndLife.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52F));
            this.tlpG2EndLife.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48F));
            this.tlpG2EndLife.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 66F));
            this.tlpG2EndLife.Controls.Add(this.cmbG2EndLife, 0, 0);
            this.tlpG2EndLife.Controls.Add(this.label105, 0, 0);
            this.tlpG2EndLife.Location = new System.Drawing.Point(7, 25);
            this.tlpG2EndLife.Margin = new System.Windows.Forms.Padding(4);
            this.tlpG2EndLife.Name = "tlpG2EndLife";
            this.tlpG2EndLife.RowCount = 1;
            this.tlpG2EndLife.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpG2EndLife.Size = new System.Drawing.Size(366, 34);
            this.tlpG2EndLife.TabIndex = 0;
            //
            // cmbG2EndLife
            //
            this.cmbG2EndLife.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbG2EndLife.FormattingEnabled = true;
            this.cmbG2EndLife.Location = new System.Drawing.Point(160, 4);
            this.cmbG2EndLife.Margin = new System.Windows.Forms.Padding(4);
            this.cmbG2EndLife.Name = "cmbG2EndLife";
            this.cmbG2EndLife.Size = new System.Drawing.Size(136, 23);
            this.cmbG2EndLife.TabIndex = 9;
            //
            // label105
            //
            this.label105.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.label105.AutoSize = true;
            this.label105.Location = new System.Drawing.Point(4, 9);
            this.label105.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(71, 15);
            this.label105.TabIndex = 0;
            this.label105.Text = "End Life";
            //
            // grbG2ConstantLumenInfo
            //
            this.grbG2ConstantLumenInfo.Controls.Add(this.dgvG2ConstantLumen);
            this.grbG2ConstantLumenInfo.Controls.Add(this.tlpG2ConstantLumen);
            this.grbG2ConstantLumenInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grbG2ConstantLumenInfo.Location = new System.Drawing.Point(391, 331);
            this.grbG2ConstantLumenInfo.Margin = new System.Windows.Forms.Padding(4);
            this.grbG2ConstantLumenInfo.Name = "grbG2ConstantLumenInfo";
            this.grbG2ConstantLumenInfo.Padding = new System.Windows.Forms.Padding(4);
            this.grbG2ConstantLumenInfo.Size = new System.Drawing.Size(379, 319);
            this.grbG2ConstantLumenInfo.TabIndex = 3;
            this.grbG2ConstantLumenInfo.TabStop = false;
            this.grbG2ConstantLumenInfo.Text = "Constant Lumen Information";
            //
            // dgvG2ConstantLumen
            //
            this.dgvG2ConstantLumen.AllowUserToAddRows = false;
            this.dgvG2ConstantLumen.AllowUserToDeleteRows = false;
            this.dgvG2ConstantLumen.AllowUserToResizeRows = false;
            this.dgvG2ConstantLumen.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.dgvG2ConstantLumen.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvG2ConstantLumen.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvG2ConstantLumen.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Index,
            this.Column1,
            this.Column2});
            this.dgvG2ConstantLumen.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dgvG2ConstantLumen.GridColor = System.Drawing.SystemColors.Control;
            this.dgvG2ConstantLumen.Location = new System.Drawing.Point(4, 59);
            this.dgvG2ConstantLumen.Name = "dgvG2ConstantLumen";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvG2ConstantLumen.RowHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.dgvG2ConstantLumen.RowHeadersVisible = false;
            this.dgvG2ConstantLumen.RowHeadersWidth = 51;
            this.dgvG2ConstantLumen.RowTemplate.Height = 27;
            this.dgvG2ConstantLumen.Size = new System.Drawing.Size(371, 256);
            this.dgvG2ConstantLumen.TabIndex = 22;
            //
            // Index
            //
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Index.DefaultCellStyle = dataGridViewCellStyle13;
            this.Index.HeaderText = "level";
            this.Index.MinimumWidth = 6;
            this.Index.Name = "Index";
            this.Index.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Index.Width = 60;
            //
            // Column1
            //
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Column1.DefaultCellStyle = dataGridViewCellStyle14;
            this.Column1.HeaderText = "Ratio(%)";
            this.Column1.MinimumWidth = 6;
            this.Column1.Name = "Column1";
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column1.Width = 125;
            //
            // Column2
            //
            this.Column2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Column2.DefaultCellStyle = dataGridViewCellStyle15;
            this.Column2.HeaderText = "Time(KHours)";
            this.Column2.MinimumWidth = 80;
            this.Column2.Name = "Column2";
            this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            //
            // tlpG2ConstantLumen
            //
            this.tlpG2ConstantLumen.ColumnCount = 3;
            this.tlpG2ConstantLumen.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52F));
            this.tlpG2ConstantLumen.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48F));
            this.tlpG2ConstantLumen.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 66F));
            this.tlpG2ConstantLumen.Controls.Add(this.cmbG2ConstantLumen, 0, 0);
            this.tlpG2ConstantLumen.Controls.Add(this.label162, 0, 0);
            this.tlpG2ConstantLumen.Location = new System.Drawing.Point(7, 25);
            this.tlpG2ConstantLumen.Margin = new System.Windows.Forms.Padding(4);
            this.tlpG2ConstantLumen.Name = "tlpG2ConstantLumen";
            this.tlpG2ConstantLumen.RowCount = 1;
            this.tlpG2ConstantLumen.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpG2ConstantLumen.Size = new System.Drawing.Size(366, 34);
            this.tlpG2ConstantLumen.TabIndex = 21;
            //
            // cmbG2ConstantLumen
            //
            this.cmbG2ConstantLumen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbG2ConstantLumen.FormattingEnabled = true;
            this.cmbG2ConstantLumen.Location = new System.Drawing.Point(160, 4);
            this.cmbG2ConstantLumen.Margin = new System.Windows.Forms.Padding(4);
            this.cmbG2ConstantLumen.Name = "cmbG2ConstantLumen";
            this.cmbG2ConstantLumen.Size = new System.Drawing.Size(136, 23);
            this.cmbG2ConstantLumen.TabIndex = 21;
            //
            // label162
            //
            this.label162.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.label162.AutoSize = true;
            this.label162.Location = new System.Drawing.Point(4, 9);
            this.label162.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label162.Name = "label162";
            this.label162.Size = new System.Drawing.Size(119, 15);
            this.label162.TabIndex = 0;
            this.label162.Text = "Constant Lumen";
            //
            // grbG2VoltageInfo
            //
            this.grbG2VoltageInfo.Controls.Add(this.tlpAuxVoltage);
            this.grbG2VoltageInfo.Controls.Add(this.tlpG2DimmingMaximumVoltage);
            this.grbG2VoltageInfo.Controls.Add(this.tlpG2DimmingMinimumVoltage);
            this.grbG2VoltageInfo.Controls.Add(this.tlpG2LightOnVoltage);
            this.grbG2VoltageInfo.Controls.Add(this.tlpG2LightOffVoltage);
            this.grbG2VoltageInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grbG2VoltageInfo.Location = new System.Drawing.Point(778, 331);
            this.grbG2VoltageInfo.Margin = new System.Windows.Forms.Padding(4);
            this.grbG2VoltageInfo.Name = "grbG2VoltageInfo";
            this.grbG2VoltageInfo.Padding = new System.Windows.Forms.Padding(4);
            this.grbG2VoltageInfo.Size = new System.Drawing.Size(381, 319);
            this.grbG2VoltageInfo.TabIndex = 4;
            this.grbG2VoltageInfo.TabStop = false;
            this.grbG2VoltageInfo.Text = "Voltage Information";
            //
            // tlpAuxVoltage
            //
            this.tlpAuxVoltage.ColumnCount = 3;
            this.tlpAuxVoltage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52F));
            this.tlpAuxVoltage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48F));
            this.tlpAuxVoltage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 66F));
            this.tlpAuxVoltage.Controls.Add(this.cmbG2AuxVoltage, 0, 0);
            this.tlpAuxVoltage.Controls.Add(this.label130, 2, 0);
            this.tlpAuxVoltage.Controls.Add(this.label132, 0, 0);
            this.tlpAuxVoltage.Location = new System.Drawing.Point(7, 161);
            this.tlpAuxVoltage.Margin = new System.Windows.Forms.Padding(4);
            this.tlpAuxVoltage.Name = "tlpAuxVoltage";
            this.tlpAuxVoltage.RowCount = 1;
            this.tlpAuxVoltage.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpAuxVoltage.Size = new System.Drawing.Size(366, 34);
            this.tlpAuxVoltage.TabIndex = 27;
            //
            // cmbG2AuxVoltage
            //
            this.cmbG2AuxVoltage.FormattingEnabled = true;
            this.cmbG2AuxVoltage.Location = new System.Drawing.Point(160, 4);
            this.cmbG2AuxVoltage.Margin = new System.Windows.Forms.Padding(4);
            this.cmbG2AuxVoltage.Name = "cmbG2AuxVoltage";
            this.cmbG2AuxVoltage.Size = new System.Drawing.Size(136, 23);
            this.cmbG2AuxVoltage.TabIndex = 12;
            //
            // label130
            //
            this.label130.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.label130.AutoSize = true;
            this.label130.Location = new System.Drawing.Point(304, 9);
            this.label130.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label130.Name = "label130";
            this.label130.Size = new System.Drawing.Size(15, 15);
            this.label130.TabIndex = 13;
            this.label130.Text = "V";
            //
            // label132
            //
            this.label132.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.label132.AutoSize = true;
            this.label132.Location = new System.Drawing.Point(4, 9);
            this.label132.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label132.Name = "label132";
            this.label132.Size = new System.Drawing.Size(95, 15);
            this.label132.TabIndex = 0;
            this.label132.Text = "AUX Voltage";
            //
            // tlpG2DimmingMaximumVoltage
            //
            this.tlpG2DimmingMaximumVoltage.ColumnCount = 3;
            this.tlpG2DimmingMaximumVoltage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52F));
            this.tlpG2DimmingMaximumVoltage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48F));
            this.tlpG2DimmingMaximumVoltage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 66F));
            this.tlpG2DimmingMaximumVoltage.Controls.Add(this.label119, 2, 0);
            this.tlpG2DimmingMaximumVoltage.Controls.Add(this.txtG2DimmingMaximumVoltage, 1, 0);
            this.tlpG2DimmingMaximumVoltage.Controls.Add(this.label120, 0, 0);
            this.tlpG2DimmingMaximumVoltage.Location = new System.Drawing.Point(7, 127);
            this.tlpG2DimmingMaximumVoltage.Margin = new System.Windows.Forms.Padding(4);
            this.tlpG2DimmingMaximumVoltage.Name = "tlpG2DimmingMaximumVoltage";
            this.tlpG2DimmingMaximumVoltage.RowCount = 1;
            this.tlpG2DimmingMaximumVoltage.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpG2DimmingMaximumVoltage.Size = new System.Drawing.Size(366, 34);
            this.tlpG2DimmingMaximumVoltage.TabIndex = 26;
            //
            // label119
            //
            this.label119.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.label119.AutoSize = true;
            this.label119.Location = new System.Drawing.Point(304, 9);
            this.label119.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label119.Name = "label119";
            this.label119.Size = new System.Drawing.Size(15, 15);
            this.label119.TabIndex = 100;
            this.label119.Text = "V";
            //
            // txtG2DimmingMaximumVoltage
            //
            this.txtG2DimmingMaximumVoltage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtG2DimmingMaximumVoltage.Location = new System.Drawing.Point(160, 4);
            this.txtG2DimmingMaximumVoltage.Margin = new System.Windows.Forms.Padding(4);
            this.txtG2DimmingMaximumVoltage.Name = "txtG2DimmingMaximumVoltage";
            this.txtG2DimmingMaximumVoltage.Size = new System.Drawing.Size(136, 25);
            this.txtG2DimmingMaximumVoltage.TabIndex = 26;
            //
            // label120
            //
            this.label120.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.label120.AutoSize = true;
            this.label120.Location = new System.Drawing.Point(4, 9);
            this.label120.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label120.Name = "label120";
            this.label120.Size = new System.Drawing.Size(127, 15);
            this.label120.TabIndex = 100;
            this.label120.Text = "Dimming Maximum";
            //
            // tlpG2DimmingMinimumVoltage
            //
            this.tlpG2DimmingMinimumVoltage.ColumnCount = 3;
            this.tlpG2DimmingMinimumVoltage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52F));
            this.tlpG2DimmingMinimumVoltage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48F));
            this.tlpG2DimmingMinimumVoltage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 66F));
            this.tlpG2DimmingMinimumVoltage.Controls.Add(this.label121, 2, 0);
            this.tlpG2DimmingMinimumVoltage.Controls.Add(this.txtG2DimmingMinimumVoltage, 1, 0);
            this.tlpG2DimmingMinimumVoltage.Controls.Add(this.label122, 0, 0);
            this.tlpG2DimmingMinimumVoltage.Location = new System.Drawing.Point(7, 93);
            this.tlpG2DimmingMinimumVoltage.Margin = new System.Windows.Forms.Padding(4);
            this.tlpG2DimmingMinimumVoltage.Name = "tlpG2DimmingMinimumVoltage";
            this.tlpG2DimmingMinimumVoltage.RowCount = 1;
            this.tlpG2DimmingMinimumVoltage.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpG2DimmingMinimumVoltage.Size = new System.Drawing.Size(366, 34);
            this.tlpG2DimmingMinimumVoltage.TabIndex = 25;
            //
            // label121
            //
            this.label121.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.label121.AutoSize = true;
            this.label121.Location = new System.Drawing.Point(304, 9);
            this.label121.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label121.Name = "label121";
            this.label121.Size = new System.Drawing.Size(15, 15);
            this.label121.TabIndex = 100;
            this.label121.Text = "V";
            //
            // txtG2DimmingMinimumVoltage
            //
            this.txtG2DimmingMinimumVoltage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtG2DimmingMinimumVoltage.Location = new System.Drawing.Point(160, 4);
            this.txtG2DimmingMinimumVoltage.Margin = new System.Windows.Forms.Padding(4);
            this.txtG2DimmingMinimumVoltage.Name = "txtG2DimmingMinimumVoltage";
            this.txtG2DimmingMinimumVoltage.Size = new System.Drawing.Size(136, 25);
            this.txtG2DimmingMinimumVoltage.TabIndex = 25;
            //
            // label122
            //
            this.label122.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.label122.AutoSize = true;
            this.label122.Location = new System.Drawing.Point(4, 9);
            this.label122.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label122.Name = "label122";
            this.label122.Size = new System.Drawing.Size(127, 15);
            this.label122.TabIndex = 100;
            this.label122.Text = "Dimming Minimum";
            //
            // tlpG2LightOnVoltage
            //
            this.tlpG2LightOnVoltage.ColumnCount = 3;
            this.tlpG2LightOnVoltage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52F));
            this.tlpG2LightOnVoltage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48F));
            this.tlpG2LightOnVoltage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 66F));
            this.tlpG2LightOnVoltage.Controls.Add(this.label123, 2, 0);
            this.tlpG2LightOnVoltage.Controls.Add(this.txtG2LightOnVoltage, 1, 0);
            this.tlpG2LightOnVoltage.Controls.Add(this.label124, 0, 0);
            this.tlpG2LightOnVoltage.Location = new System.Drawing.Point(7, 59);
            this.tlpG2LightOnVoltage.Margin = new System.Windows.Forms.Padding(4);
            this.tlpG2LightOnVoltage.Name = "tlpG2LightOnVoltage";
            this.tlpG2LightOnVoltage.RowCount = 1;
            this.tlpG2LightOnVoltage.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpG2LightOnVoltage.Size = new System.Drawing.Size(366, 34);
            this.tlpG2LightOnVoltage.TabIndex = 24;
            //
            // label123
            //
            this.label123.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.label123.AutoSize = true;
            this.label123.Location = new System.Drawing.Point(304, 9);
            this.label123.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label123.Name = "label123";
            this.label123.Size = new System.Drawing.Size(15, 15);
            this.label123.TabIndex = 100;
            this.label123.Text = "V";
            //
            // txtG2LightOnVoltage
            //
            this.txtG2LightOnVoltage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtG2LightOnVoltage.Location = new System.Drawing.Point(160, 4);
            this.txtG2LightOnVoltage.Margin = new System.Windows.Forms.Padding(4);
            this.txtG2LightOnVoltage.Name = "txtG2LightOnVoltage";
            this.txtG2LightOnVoltage.Size = new System.Drawing.Size(136, 25);
            this.txtG2LightOnVoltage.TabIndex = 24;
            //
            // label124
            //
            this.label124.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.label124.AutoSize = true;
            this.label124.Location = new System.Drawing.Point(4, 9);
            this.label124.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label124.Name = "label124";
            this.label124.Size = new System.Drawing.Size(71, 15);
            this.label124.TabIndex = 100;
            this.label124.Text = "Light On";
            //
            // tlpG2LightOffVoltage
            //
            this.tlpG2LightOffVoltage.ColumnCount = 3;
            this.tlpG2LightOffVoltage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52F));
            this.tlpG2LightOffVoltage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48F));
            this.tlpG2LightOffVoltage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 66F));
            this.tlpG2LightOffVoltage.Controls.Add(this.label125, 2, 0);
            this.tlpG2LightOffVoltage.Controls.Add(this.txtG2LightOffVoltage, 1, 0);
            this.tlpG2LightOffVoltage.Controls.Add(this.label126, 0, 0);
            this.tlpG2LightOffVoltage.Location = new System.Drawing.Point(7, 25);
            this.tlpG2LightOffVoltage.Margin = new System.Windows.Forms.Padding(4);
            this.tlpG2LightOffVoltage.Name = "tlpG2LightOffVoltage";
            this.tlpG2LightOffVoltage.RowCount = 1;
            this.tlpG2LightOffVoltage.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpG2LightOffVoltage.Size = new System.Drawing.Size(366, 34);
            this.tlpG2LightOffVoltage.TabIndex = 23;
            //
            // label125
            //
            this.label125.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.label125.AutoSize = true;
            this.label125.Location = new System.Drawing.Point(304, 9);
            this.label125.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label125.Name = "label125";
            this.label125.Size = new System.Drawing.Size(15, 15);
            this.label125.TabIndex = 100;
            this.label125.Text = "V";
            //
            // txtG2LightOffVoltage
            //
            this.txtG2LightOffVoltage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtG2LightOffVoltage.Location = new System.Drawing.Point(160, 4);
            this.txtG2LightOffVoltage.Margin = new System.Windows.Forms.Padding(4);
            this.txtG2LightOffVoltage.Name = "txtG2LightOffVoltage";
            this.txtG2LightOffVoltage.Size = new System.Drawing.Size(136, 25);
            this.txtG2LightOffVoltage.TabIndex = 23;
            //
            // label126
            //
            this.label126.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.label126.AutoSize = true;
            this.label126.Location = new System.Drawing.Point(4, 9);
            this.label126.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label126.Name = "label126";
            this.label126.Size = new System.Drawing.Size(79, 15);
            this.label126.TabIndex = 100;
            this.label126.Text = "Light Off";
            //
            // tbpEVVANEXParameter
            //
            this.tbpEVVANEXParameter.Controls.Add(this.tlpEVVANEXTablePanel);
            this.tbpEVVANEXParameter.Location = new System.Drawing.Point(4, 25);
            this.tbpEVVANEXParameter.Name = "tbpEVVANEXParameter";
            this.tbpEVVANEXParameter.Size = new System.Drawing.Size(1192, 656);
            this.tbpEVVANEXParameter.TabIndex = 4;
            this.tbpEVVANEXParameter.Text = "Parameter";
            this.tbpEVVANEXParameter.UseVisualStyleBackColor = true;
            //
            // tlpEVVANEXTablePanel
            //
            this.tlpEVVANEXTablePanel.ColumnCount = 3;
            this.tlpEVVANEXTablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 397F));
            this.tlpEVVANEXTablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 397F));
            this.tlpEVVANEXTablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 397F));
            this.tlpEVVANEXTablePanel.Controls.Add(this.grbEVVANEXDimmingVoltageInfo, 0, 1);
            this.tlpEVVANEXTablePanel.Controls.Add(this.grbEVVANEXCurrentInformation, 2, 0);
            this.tlpEVVANEXTablePanel.Controls.Add(this.grbBLXCCTInformation, 1, 0);
            this.tlpEVVANEXTablePanel.Controls.Add(this.groupBox4, 0, 0);
            this.tlpEVVANEXTablePanel.Controls.Add(this.grbEVVANEXDeviceInfo, 0, 1);
            this.tlpEVVANEXTablePanel.Location = new System.Drawing.Point(0, 0);
            this.tlpEVVANEXTablePanel.Margin = new System.Windows.Forms.Padding(4);
            this.tlpEVVANEXTablePanel.Name = "tlpEVVANEXTablePanel";
            this.tlpEVVANEXTablePanel.RowCount = 2;
            this.tlpEVVANEXTablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 53.76344F));
            this.tlpEVVANEXTablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 46.23656F));
            this.tlpEVVANEXTablePanel.Size = new System.Drawing.Size(1188, 656);
            this.tlpEVVANEXTablePanel.TabIndex = 2;
            //
            // grbEVVANEXDimmingVoltageInfo
            //
            this.grbEVVANEXDimmingVoltageInfo.Controls.Add(this.tlpEVVANEXDimmingMaximum);
            this.grbEVVANEXDimmingVoltageInfo.Controls.Add(this.tlpEVVANEXDimmingMinimum);
            this.grbEVVANEXDimmingVoltageInfo.Controls.Add(this.tlpEVVANEXLightOn);
            this.grbEVVANEXDimmingVoltageInfo.Controls.Add(this.tlpEVVANEXLightOff);
            this.grbEVVANEXDimmingVoltageInfo.Location = new System.Drawing.Point(401, 356);
            this.grbEVVANEXDimmingVoltageInfo.Margin = new System.Windows.Forms.Padding(4);
            this.grbEVVANEXDimmingVoltageInfo.Name = "grbEVVANEXDimmingVoltageInfo";
            this.grbEVVANEXDimmingVoltageInfo.Padding = new System.Windows.Forms.Padding(4);
            this.grbEVVANEXDimmingVoltageInfo.Size = new System.Drawing.Size(387, 294);
            this.grbEVVANEXDimmingVoltageInfo.TabIndex = 110;
            this.grbEVVANEXDimmingVoltageInfo.TabStop = false;
            this.grbEVVANEXDimmingVoltageInfo.Text = "Dimming Voltage Information";
            //
            // tlpEVVANEXDimmingMaximum
            //
            this.tlpEVVANEXDimmingMaximum.ColumnCount = 3;
            this.tlpEVVANEXDimmingMaximum.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 54F));
            this.tlpEVVANEXDimmingMaximum.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 46F));
            this.tlpEVVANEXDimmingMaximum.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpEVVANEXDimmingMaximum.Controls.Add(this.label163, 2, 0);
            this.tlpEVVANEXDimmingMaximum.Controls.Add(this.txtEVVANEXDimmingMaximum, 1, 0);
            this.tlpEVVANEXDimmingMaximum.Controls.Add(this.label164, 0, 0);
            this.tlpEVVANEXDimmingMaximum.Location = new System.Drawing.Point(8, 139);
            this.tlpEVVANEXDimmingMaximum.Margin = new System.Windows.Forms.Padding(4);
            this.tlpEVVANEXDimmingMaximum.Name = "tlpEVVANEXDimmingMaximum";
            this.tlpEVVANEXDimmingMaximum.RowCount = 1;
            this.tlpEVVANEXDimmingMaximum.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpEVVANEXDimmingMaximum.Size = new System.Drawing.Size(377, 34);
            this.tlpEVVANEXDimmingMaximum.TabIndex = 3;
            //
            // label163
            //
            this.label163.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.label163.AutoSize = true;
            this.label163.Location = new System.Drawing.Point(320, 9);
            this.label163.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label163.Name = "label163";
            this.label163.Size = new System.Drawing.Size(15, 15);
            this.label163.TabIndex = 100;
            this.label163.Text = "V";
            //
            // txtEVVANEXDimmingMaximum
            //
            this.txtEVVANEXDimmingMaximum.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtEVVANEXDimmingMaximum.Location = new System.Drawing.Point(175, 4);
            this.txtEVVANEXDimmingMaximum.Margin = new System.Windows.Forms.Padding(4);
            this.txtEVVANEXDimmingMaximum.Name = "txtEVVANEXDimmingMaximum";
            this.txtEVVANEXDimmingMaximum.Size = new System.Drawing.Size(137, 25);
            this.txtEVVANEXDimmingMaximum.TabIndex = 3;
            //
            // label164
            //
            this.label164.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.label164.AutoSize = true;
            this.label164.Location = new System.Drawing.Point(4, 9);
            this.label164.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label164.Name = "label164";
            this.label164.Size = new System.Drawing.Size(127, 15);
            this.label164.TabIndex = 100;
            this.label164.Text = "Dimming Maximum";
            //
            // tlpEVVANEXDimmingMinimum
            //
            this.tlpEVVANEXDimmingMinimum.ColumnCount = 3;
            this.tlpEVVANEXDimmingMinimum.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 54F));
            this.tlpEVVANEXDimmingMinimum.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 46F));
            this.tlpEVVANEXDimmingMinimum.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpEVVANEXDimmingMinimum.Controls.Add(this.label165, 2, 0);
            this.tlpEVVANEXDimmingMinimum.Controls.Add(this.txtEVVANEXDimmingMinimum, 1, 0);
            this.tlpEVVANEXDimmingMinimum.Controls.Add(this.label166, 0, 0);
            this.tlpEVVANEXDimmingMinimum.Location = new System.Drawing.Point(8, 101);
            this.tlpEVVANEXDimmingMinimum.Margin = new System.Windows.Forms.Padding(4);
            this.tlpEVVANEXDimmingMinimum.Name = "tlpEVVANEXDimmingMinimum";
            this.tlpEVVANEXDimmingMinimum.RowCount = 1;
            this.tlpEVVANEXDimmingMinimum.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpEVVANEXDimmingMinimum.Size = new System.Drawing.Size(377, 34);
            this.tlpEVVANEXDimmingMinimum.TabIndex = 2;
            //
            // label165
            //
            this.label165.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.label165.AutoSize = true;
            this.label165.Location = new System.Drawing.Point(320, 9);
            this.label165.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label165.Name = "label165";
            this.label165.Size = new System.Drawing.Size(15, 15);
            this.label165.TabIndex = 100;
            this.label165.Text = "V";
            //
            // txtEVVANEXDimmingMinimum
            //
            this.txtEVVANEXDimmingMinimum.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtEVVANEXDimmingMinimum.Location = new System.Drawing.Point(175, 4);
            this.txtEVVANEXDimmingMinimum.Margin = new System.Windows.Forms.Padding(4);
            this.txtEVVANEXDimmingMinimum.Name = "txtEVVANEXDimmingMinimum";
            this.txtEVVANEXDimmingMinimum.Size = new System.Drawing.Size(137, 25);
            this.txtEVVANEXDimmingMinimum.TabIndex = 2;
            //
            // label166
            //
            this.label166.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.label166.AutoSize = true;
            this.label166.Location = new System.Drawing.Point(4, 9);
            this.label166.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label166.Name = "label166";
            this.label166.Size = new System.Drawing.Size(127, 15);
            this.label166.TabIndex = 100;
            this.label166.Text = "Dimming Minimum";
            //
            // tlpEVVANEXLightOn
            //
            this.tlpEVVANEXLightOn.ColumnCount = 3;
            this.tlpEVVANEXLightOn.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 54F));
            this.tlpEVVANEXLightOn.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 46F));
            this.tlpEVVANEXLightOn.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpEVVANEXLightOn.Controls.Add(this.label171, 2, 0);
            this.tlpEVVANEXLightOn.Controls.Add(this.txtEVVANEXLightOn, 1, 0);
            this.tlpEVVANEXLightOn.Controls.Add(this.label172, 0, 0);
            this.tlpEVVANEXLightOn.Location = new System.Drawing.Point(8, 63);
            this.tlpEVVANEXLightOn.Margin = new System.Windows.Forms.Padding(4);
            this.tlpEVVANEXLightOn.Name = "tlpEVVANEXLightOn";
            this.tlpEVVANEXLightOn.RowCount = 1;
            this.tlpEVVANEXLightOn.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpEVVANEXLightOn.Size = new System.Drawing.Size(377, 34);
            this.tlpEVVANEXLightOn.TabIndex = 1;
            //
            // label171
            //
            this.label171.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.label171.AutoSize = true;
            this.label171.Location = new System.Drawing.Point(320, 9);
            this.label171.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label171.Name = "label171";
            this.label171.Size = new System.Drawing.Size(15, 15);
            this.label171.TabIndex = 100;
            this.label171.Text = "V";
            //
            // txtEVVANEXLightOn
            //
            this.txtEVVANEXLightOn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtEVVANEXLightOn.Location = new System.Drawing.Point(175, 4);
            this.txtEVVANEXLightOn.Margin = new System.Windows.Forms.Padding(4);
            this.txtEVVANEXLightOn.Name = "txtEVVANEXLightOn";
            this.txtEVVANEXLightOn.Size = new System.Drawing.Size(137, 25);
            this.txtEVVANEXLightOn.TabIndex = 1;
            //
            // label172
            //
            this.label172.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.label172.AutoSize = true;
            this.label172.Location = new System.Drawing.Point(4, 9);
            this.label172.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label172.Name = "label172";
            this.label172.Size = new System.Drawing.Size(71, 15);
            this.label172.TabIndex = 100;
            this.label172.Text = "Light On";
            //
            // tlpEVVANEXLightOff
            //
            this.tlpEVVANEXLightOff.ColumnCount = 3;
            this.tlpEVVANEXLightOff.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 54F));
            this.tlpEVVANEXLightOff.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 46F));
            this.tlpEVVANEXLightOff.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpEVVANEXLightOff.Controls.Add(this.label181, 2, 0);
            this.tlpEVVANEXLightOff.Controls.Add(this.txtEVVANEXLightOff, 1, 0);
            this.tlpEVVANEXLightOff.Controls.Add(this.label182, 0, 0);
            this.tlpEVVANEXLightOff.Location = new System.Drawing.Point(8, 25);
            this.tlpEVVANEXLightOff.Margin = new System.Windows.Forms.Padding(4);
            this.tlpEVVANEXLightOff.Name = "tlpEVVANEXLightOff";
            this.tlpEVVANEXLightOff.RowCount = 1;
            this.tlpEVVANEXLightOff.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpEVVANEXLightOff.Size = new System.Drawing.Size(377, 34);
            this.tlpEVVANEXLightOff.TabIndex = 0;
            //
            // label181
            //
            this.label181.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.label181.AutoSize = true;
            this.label181.Location = new System.Drawing.Point(320, 9);
            this.label181.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label181.Name = "label181";
            this.label181.Size = new System.Drawing.Size(15, 15);
            this.label181.TabIndex = 100;
            this.label181.Text = "V";
            //
            // txtEVVANEXLightOff
            //
            this.txtEVVANEXLightOff.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtEVVANEXLightOff.Location = new System.Drawing.Point(175, 4);
            this.txtEVVANEXLightOff.Margin = new System.Windows.Forms.Padding(4);
            this.txtEVVANEXLightOff.Name = "txtEVVANEXLightOff";
            this.txtEVVANEXLightOff.Size = new System.Drawing.Size(137, 25);
            this.txtEVVANEXLightOff.TabIndex = 0;
            //
            // label182
            //
            this.label182.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.label182.AutoSize = true;
            this.label182.Location = new System.Drawing.Point(4, 9);
            this.label182.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label182.Name = "label182";
            this.label182.Size = new System.Drawing.Size(79, 15);
            this.label182.TabIndex = 100;
            this.label182.Text = "Light Off";
            //
            // grbEVVANEXCurrentInformation
            //
            this.grbEVVANEXCurrentInformation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grbEVVANEXCurrentInformation.Controls.Add(this.tlpEVVANEXCoolCurrent);
            this.grbEVVANEXCurrentInformation.Controls.Add(this.tlpEVVANEXWarmCurrent);
            this.grbEVVANEXCurrentInformation.Location = new System.Drawing.Point(798, 4);
            this.grbEVVANEXCurrentInformation.Margin = new System.Windows.Forms.Padding(4);
            this.grbEVVANEXCurrentInformation.Name = "grbEVVANEXCurrentInformation";
            this.grbEVVANEXCurrentInformation.Padding = new System.Windows.Forms.Padding(4);
            this.grbEVVANEXCurrentInformation.Size = new System.Drawing.Size(389, 344);
            this.grbEVVANEXCurrentInformation.TabIndex = 1;
            this.grbEVVANEXCurrentInformation.TabStop = false;
            this.grbEVVANEXCurrentInformation.Text = "Current Information";
            //
            // tlpEVVANEXCoolCurrent
            //
            this.tlpEVVANEXCoolCurrent.ColumnCount = 3;
            this.tlpEVVANEXCoolCurrent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 54F));
            this.tlpEVVANEXCoolCurrent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 46F));
            this.tlpEVVANEXCoolCurrent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpEVVANEXCoolCurrent.Controls.Add(this.label167, 2, 0);
            this.tlpEVVANEXCoolCurrent.Controls.Add(this.txtEVVANEXCoolCurrent, 1, 0);
            this.tlpEVVANEXCoolCurrent.Controls.Add(this.label168, 0, 0);
            this.tlpEVVANEXCoolCurrent.Location = new System.Drawing.Point(7, 63);
            this.tlpEVVANEXCoolCurrent.Margin = new System.Windows.Forms.Padding(4);
            this.tlpEVVANEXCoolCurrent.Name = "tlpEVVANEXCoolCurrent";
            this.tlpEVVANEXCoolCurrent.RowCount = 1;
            this.tlpEVVANEXCoolCurrent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpEVVANEXCoolCurrent.Size = new System.Drawing.Size(377, 34);
            this.tlpEVVANEXCoolCurrent.TabIndex = 1;
            //
            // label167
            //
            this.label167.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.label167.AutoSize = true;
            this.label167.Location = new System.Drawing.Point(320, 9);
            this.label167.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label167.Name = "label167";
            this.label167.Size = new System.Drawing.Size(23, 15);
            this.label167.TabIndex = 13;
            this.label167.Text = "mA";
            //
            // txtEVVANEXCoolCurrent
            //
            this.txtEVVANEXCoolCurrent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtEVVANEXCoolCurrent.Location = new System.Drawing.Point(175, 4);
            this.txtEVVANEXCoolCurrent.Margin = new System.Windows.Forms.Padding(4);
            this.txtEVVANEXCoolCurrent.Name = "txtEVVANEXCoolCurrent";
            this.txtEVVANEXCoolCurrent.Size = new System.Drawing.Size(137, 25);
            this.txtEVVANEXCoolCurrent.TabIndex = 5;
            //
            // label168
            //
            this.label168.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.label168.AutoSize = true;
            this.label168.Location = new System.Drawing.Point(4, 9);
            this.label168.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label168.Name = "label168";
            this.label168.Size = new System.Drawing.Size(103, 15);
            this.label168.TabIndex = 0;
            this.label168.Text = "Cool Current";
            //
            // tlpEVVANEXWarmCurrent
            //
            this.tlpEVVANEXWarmCurrent.ColumnCount = 3;
            this.tlpEVVANEXWarmCurrent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 54F));
            this.tlpEVVANEXWarmCurrent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 46F));
            this.tlpEVVANEXWarmCurrent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpEVVANEXWarmCurrent.Controls.Add(this.label169, 2, 0);
            this.tlpEVVANEXWarmCurrent.Controls.Add(this.txtEVVANEXWarmCurrent, 1, 0);
            this.tlpEVVANEXWarmCurrent.Controls.Add(this.label170, 0, 0);
            this.tlpEVVANEXWarmCurrent.Location = new System.Drawing.Point(7, 25);
            this.tlpEVVANEXWarmCurrent.Margin = new System.Windows.Forms.Padding(4);
            this.tlpEVVANEXWarmCurrent.Name = "tlpEVVANEXWarmCurrent";
            this.tlpEVVANEXWarmCurrent.RowCount = 1;
            this.tlpEVVANEXWarmCurrent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpEVVANEXWarmCurrent.Size = new System.Drawing.Size(377, 34);
            this.tlpEVVANEXWarmCurrent.TabIndex = 0;
            //
            // label169
            //
            this.label169.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.label169.AutoSize = true;
            this.label169.Location = new System.Drawing.Point(320, 9);
            this.label169.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label169.Name = "label169";
            this.label169.Size = new System.Drawing.Size(23, 15);
            this.label169.TabIndex = 13;
            this.label169.Text = "mA";
            //
            // txtEVVANEXWarmCurrent
            //
            this.txtEVVANEXWarmCurrent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtEVVANEXWarmCurrent.Location = new System.Drawing.Point(175, 4);
            this.txtEVVANEXWarmCurrent.Margin = new System.Windows.Forms.Padding(4);
            this.txtEVVANEXWarmCurrent.Name = "txtEVVANEXWarmCurrent";
            this.txtEVVANEXWarmCurrent.Size = new System.Drawing.Size(137, 25);
            this.txtEVVANEXWarmCurrent.TabIndex = 4;
            //
            // label170
            //
            this.label170.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.label170.AutoSize = true;
            this.label170.Location = new System.Drawing.Point(4, 9);
            this.label170.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label170.Name = "label170";
            this.label170.Size = new System.Drawing.Size(103, 15);
            this.label170.TabIndex = 0;
            this.label170.Text = "Warm Current";
            //
            // grbBLXCCTInformation
            //
            this.grbBLXCCTInformation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grbBLXCCTInformation.Controls.Add(this.tlpEVVANEXLogicalCoolest);
            this.grbBLXCCTInformation.Controls.Add(this.tlpEVVANEXLogicalWarmest);
            this.grbBLXCCTInformation.Controls.Add(this.tlpEVVANEXPhysicalCoolest);
            this.grbBLXCCTInformation.Controls.Add(this.tlpEVVANEXPhysicalWarmest);
            this.grbBLXCCTInformation.Location = new System.Drawing.Point(401, 4);
            this.grbBLXCCTInformation.Margin = new System.Windows.Forms.Padding(4);
            this.grbBLXCCTInformation.Name = "grbBLXCCTInformation";
            this.grbBLXCCTInformation.Padding = new System.Windows.Forms.Padding(4);
            this.grbBLXCCTInformation.Size = new System.Drawing.Size(389, 344);
            this.grbBLXCCTInformation.TabIndex = 0;
            this.grbBLXCCTInformation.TabStop = false;
            this.grbBLXCCTInformation.Text = "CCT Information";
            //
            // tlpEVVANEXLogicalCoolest
            //
            this.tlpEVVANEXLogicalCoolest.ColumnCount = 3;
            this.tlpEVVANEXLogicalCoolest.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 54F));
            this.tlpEVVANEXLogicalCoolest.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 46F));
            this.tlpEVVANEXLogicalCoolest.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpEVVANEXLogicalCoolest.Controls.Add(this.label173, 2, 0);
            this.tlpEVVANEXLogicalCoolest.Controls.Add(this.txtEVVANEXLogicalCoolest, 1, 0);
            this.tlpEVVANEXLogicalCoolest.Controls.Add(this.label174, 0, 0);
            this.tlpEVVANEXLogicalCoolest.Location = new System.Drawing.Point(7, 139);
            this.tlpEVVANEXLogicalCoolest.Margin = new System.Windows.Forms.Padding(4);
            this.tlpEVVANEXLogicalCoolest.Name = "tlpEVVANEXLogicalCoolest";
            this.tlpEVVANEXLogicalCoolest.RowCount = 1;
            this.tlpEVVANEXLogicalCoolest.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpEVVANEXLogicalCoolest.Size = new System.Drawing.Size(377, 34);
            this.tlpEVVANEXLogicalCoolest.TabIndex = 3;
            //
            // label173
            //
            this.label173.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.label173.AutoSize = true;
            this.label173.Location = new System.Drawing.Point(320, 9);
            this.label173.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label173.Name = "label173";
            this.label173.Size = new System.Drawing.Size(15, 15);
            this.label173.TabIndex = 14;
            this.label173.Text = "K";
            //
            // txtEVVANEXLogicalCoolest
            //
            this.txtEVVANEXLogicalCoolest.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtEVVANEXLogicalCoolest.Location = new System.Drawing.Point(175, 4);
            this.txtEVVANEXLogicalCoolest.Margin = new System.Windows.Forms.Padding(4);
            this.txtEVVANEXLogicalCoolest.Name = "txtEVVANEXLogicalCoolest";
            this.txtEVVANEXLogicalCoolest.Size = new System.Drawing.Size(137, 25);
            this.txtEVVANEXLogicalCoolest.TabIndex = 3;
            //
            // label174
            //
            this.label174.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.label174.AutoSize = true;
            this.label174.Location = new System.Drawing.Point(4, 9);
            this.label174.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label174.Name = "label174";
            this.label174.Size = new System.Drawing.Size(127, 15);
            this.label174.TabIndex = 0;
            this.label174.Text = "Logical Coolest";
            //
            // tlpEVVANEXLogicalWarmest
            //
            this.tlpEVVANEXLogicalWarmest.ColumnCount = 3;
            this.tlpEVVANEXLogicalWarmest.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 54F));
            this.tlpEVVANEXLogicalWarmest.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 46F));
            this.tlpEVVANEXLogicalWarmest.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpEVVANEXLogicalWarmest.Controls.Add(this.label175, 2, 0);
            this.tlpEVVANEXLogicalWarmest.Controls.Add(this.txtEVVANEXLogicalWarmest, 1, 0);
            this.tlpEVVANEXLogicalWarmest.Controls.Add(this.label176, 0, 0);
            this.tlpEVVANEXLogicalWarmest.Location = new System.Drawing.Point(7, 101);
            this.tlpEVVANEXLogicalWarmest.Margin = new System.Windows.Forms.Padding(4);
            this.tlpEVVANEXLogicalWarmest.Name = "tlpEVVANEXLogicalWarmest";
            this.tlpEVVANEXLogicalWarmest.RowCount = 1;
            this.tlpEVVANEXLogicalWarmest.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpEVVANEXLogicalWarmest.Size = new System.Drawing.Size(377, 34);
            this.tlpEVVANEXLogicalWarmest.TabIndex = 2;
            //
            // label175
            //
            this.label175.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.label175.AutoSize = true;
            this.label175.Location = new System.Drawing.Point(320, 9);
            this.label175.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label175.Name = "label175";
            this.label175.Size = new System.Drawing.Size(15, 15);
            this.label175.TabIndex = 14;
            this.label175.Text = "K";
            //
            // txtEVVANEXLogicalWarmest
            //
            this.txtEVVANEXLogicalWarmest.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtEVVANEXLogicalWarmest.Location = new System.Drawing.Point(175, 4);
            this.txtEVVANEXLogicalWarmest.Margin = new System.Windows.Forms.Padding(4);
            this.txtEVVANEXLogicalWarmest.Name = "txtEVVANEXLogicalWarmest";
            this.txtEVVANEXLogicalWarmest.Size = new System.Drawing.Size(137, 25);
            this.txtEVVANEXLogicalWarmest.TabIndex = 2;
            //
            // label176
            //
            this.label176.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.label176.AutoSize = true;
            this.label176.Location = new System.Drawing.Point(4, 9);
            this.label176.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label176.Name = "label176";
            this.label176.Size = new System.Drawing.Size(127, 15);
            this.label176.TabIndex = 0;
            this.label176.Text = "Logical Warmest";
            //
            // tlpEVVANEXPhysicalCoolest
            //
            this.tlpEVVANEXPhysicalCoolest.ColumnCount = 3;
            this.tlpEVVANEXPhysicalCoolest.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 54F));
            this.tlpEVVANEXPhysicalCoolest.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 46F));
            this.tlpEVVANEXPhysicalCoolest.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpEVVANEXPhysicalCoolest.Controls.Add(this.label177, 2, 0);
            this.tlpEVVANEXPhysicalCoolest.Controls.Add(this.txtEVVANEXPhysicalCoolest, 1, 0);
            this.tlpEVVANEXPhysicalCoolest.Controls.Add(this.label178, 0, 0);
            this.tlpEVVANEXPhysicalCoolest.Location = new System.Drawing.Point(7, 63);
            this.tlpEVVANEXPhysicalCoolest.Margin = new System.Windows.Forms.Padding(4);
            this.tlpEVVANEXPhysicalCoolest.Name = "tlpEVVANEXPhysicalCoolest";
            this.tlpEVVANEXPhysicalCoolest.RowCount = 1;
            this.tlpEVVANEXPhysicalCoolest.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpEVVANEXPhysicalCoolest.Size = new System.Drawing.Size(377, 34);
            this.tlpEVVANEXPhysicalCoolest.TabIndex = 1;
            //
            // label177
            //
            this.label177.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.label177.AutoSize = true;
            this.label177.Location = new System.Drawing.Point(320, 9);
            this.label177.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label177.Name = "label177";
            this.label177.Size = new System.Drawing.Size(15, 15);
            this.label177.TabIndex = 14;
            this.label177.Text = "K";
            //
            // txtEVVANEXPhysicalCoolest
            //
            this.txtEVVANEXPhysicalCoolest.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtEVVANEXPhysicalCoolest.Location = new System.Drawing.Point(175, 4);
            this.txtEVVANEXPhysicalCoolest.Margin = new System.Windows.Forms.Padding(4);
            this.txtEVVANEXPhysicalCoolest.Name = "txtEVVANEXPhysicalCoolest";
            this.txtEVVANEXPhysicalCoolest.Size = new System.Drawing.Size(137, 25);
            this.txtEVVANEXPhysicalCoolest.TabIndex = 1;
            //
            // label178
            //
            this.label178.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.label178.AutoSize = true;
            this.label178.Location = new System.Drawing.Point(4, 9);
            this.label178.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label178.Name = "label178";
            this.label178.Size = new System.Drawing.Size(135, 15);
            this.label178.TabIndex = 0;
            this.label178.Text = "Physical Coolest";
            //
            // tlpEVVANEXPhysicalWarmest
            //
            this.tlpEVVANEXPhysicalWarmest.ColumnCount = 3;
            this.tlpEVVANEXPhysicalWarmest.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 54F));
            this.tlpEVVANEXPhysicalWarmest.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 46F));
            this.tlpEVVANEXPhysicalWarmest.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpEVVANEXPhysicalWarmest.Controls.Add(this.label179, 2, 0);
            this.tlpEVVANEXPhysicalWarmest.Controls.Add(this.txtEVVANEXPhysicalWarmest, 1, 0);
            this.tlpEVVANEXPhysicalWarmest.Controls.Add(this.label180, 0, 0);
            this.tlpEVVANEXPhysicalWarmest.Location = new System.Drawing.Point(7, 25);
            this.tlpEVVANEXPhysicalWarmest.Margin = new System.Windows.Forms.Padding(4);
            this.tlpEVVANEXPhysicalWarmest.Name = "tlpEVVANEXPhysicalWarmest";
            this.tlpEVVANEXPhysicalWarmest.RowCount = 1;
            this.tlpEVVANEXPhysicalWarmest.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpEVVANEXPhysicalWarmest.Size = new System.Drawing.Size(377, 34);
            this.tlpEVVANEXPhysicalWarmest.TabIndex = 0;
            //
            // label179
            //
            this.label179.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.label179.AutoSize = true;
            this.label179.Location = new System.Drawing.Point(320, 9);
            this.label179.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label179.Name = "label179";
            this.label179.Size = new System.Drawing.Size(15, 15);
            this.label179.TabIndex = 14;
            this.label179.Text = "K";
            //
            // txtEVVANEXPhysicalWarmest
            //
            this.txtEVVANEXPhysicalWarmest.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtEVVANEXPhysicalWarmest.Location = new System.Drawing.Point(175, 4);
            this.txtEVVANEXPhysicalWarmest.Margin = new System.Windows.Forms.Padding(4);
            this.txtEVVANEXPhysicalWarmest.Name = "txtEVVANEXPhysicalWarmest";
            this.txtEVVANEXPhysicalWarmest.Size = new System.Drawing.Size(137, 25);
            this.txtEVVANEXPhysicalWarmest.TabIndex = 0;
            //
            // label180
            //
            this.label180.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.label180.AutoSize = true;
            this.label180.Location = new System.Drawing.Point(4, 9);
            this.label180.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label180.Name = "label180";
            this.label180.Size = new System.Drawing.Size(135, 15);
            this.label180.TabIndex = 0;
            this.label180.Text = "Physical Warmest";
            //
            // groupBox4
            //
            this.groupBox4.Controls.Add(this.tlpEVVANEXOutputChannel);
            this.groupBox4.Controls.Add(this.tlpEVVANEXMaxSettingCurrent);
            this.groupBox4.Controls.Add(this.tlpEVVANEXMinSettingCurrent);
            this.groupBox4.Controls.Add(this.tlpEVVANEXMinLoadVoltage);
            this.groupBox4.Controls.Add(this.tlpEVVANEXMaxLoadVoltage);
            this.groupBox4.Controls.Add(this.tlpEVVANEXMaxOutputPower);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox4.Location = new System.Drawing.Point(4, 4);
            this.groupBox4.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox4.Size = new System.Drawing.Size(389, 344);
            this.groupBox4.TabIndex = 4;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Only Read Driver Information";
            //
            // tlpEVVANEXOutputChannel
            //
            this.tlpEVVANEXOutputChannel.ColumnCount = 3;
            this.tlpEVVANEXOutputChannel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 54F));
            this.tlpEVVANEXOutputChannel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 46F));
            this.tlpEVVANEXOutputChannel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpEVVANEXOutputChannel.Controls.Add(this.txtEVVANEXOutputChannel, 1, 0);
            this.tlpEVVANEXOutputChannel.Controls.Add(this.label183, 0, 0);
            this.tlpEVVANEXOutputChannel.Location = new System.Drawing.Point(7, 215);
            this.tlpEVVANEXOutputChannel.Margin = new System.Windows.Forms.Padding(4);
            this.tlpEVVANEXOutputChannel.Name = "tlpEVVANEXOutputChannel";
            this.tlpEVVANEXOutputChannel.RowCount = 1;
            this.tlpEVVANEXOutputChannel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpEVVANEXOutputChannel.Size = new System.Drawing.Size(377, 34);
            this.tlpEVVANEXOutputChannel.TabIndex = 19;
            //
            // txtEVVANEXOutputChannel
            //
            this.txtEVVANEXOutputChannel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEVVANEXOutputChannel.Location = new System.Drawing.Point(175, 4);
            this.txtEVVANEXOutputChannel.Margin = new System.Windows.Forms.Padding(4);
            this.txtEVVANEXOutputChannel.Name = "txtEVVANEXOutputChannel";
            this.txtEVVANEXOutputChannel.ReadOnly = true;
            this.txtEVVANEXOutputChannel.Size = new System.Drawing.Size(137, 25);
            this.txtEVVANEXOutputChannel.TabIndex = 13;
            this.txtEVVANEXOutputChannel.TabStop = false;
            //
            // label183
            //
            this.label183.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.label183.AutoSize = true;
            this.label183.Location = new System.Drawing.Point(4, 9);
            this.label183.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label183.Name = "label183";
            this.label183.Size = new System.Drawing.Size(119, 15);
            this.label183.TabIndex = 4;
            this.label183.Text = "Output Channel";
            //
            // tlpEVVANEXMaxSettingCurrent
            //
            this.tlpEVVANEXMaxSettingCurrent.ColumnCount = 3;
            this.tlpEVVANEXMaxSettingCurrent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 54F));
            this.tlpEVVANEXMaxSettingCurrent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 46F));
            this.tlpEVVANEXMaxSettingCurrent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpEVVANEXMaxSettingCurrent.Controls.Add(this.label184, 2, 0);
            this.tlpEVVANEXMaxSettingCurrent.Controls.Add(this.label185, 0, 0);
            this.tlpEVVANEXMaxSettingCurrent.Controls.Add(this.txtEVVANEXMaxSettingCurrent, 1, 0);
            this.tlpEVVANEXMaxSettingCurrent.Location = new System.Drawing.Point(7, 139);
            this.tlpEVVANEXMaxSettingCurrent.Margin = new System.Windows.Forms.Padding(4);
            this.tlpEVVANEXMaxSettingCurrent.Name = "tlpEVVANEXMaxSettingCurrent";
            this.tlpEVVANEXMaxSettingCurrent.RowCount = 1;
            this.tlpEVVANEXMaxSettingCurrent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpEVVANEXMaxSettingCurrent.Size = new System.Drawing.Size(377, 34);
            this.tlpEVVANEXMaxSettingCurrent.TabIndex = 18;
            //
            // label184
            //
            this.label184.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.label184.AutoSize = true;
            this.label184.Location = new System.Drawing.Point(320, 9);
            this.label184.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label184.Name = "label184";
            this.label184.Size = new System.Drawing.Size(23, 15);
            this.label184.TabIndex = 12;
            this.label184.Text = "mA";
            //
            // label185
            //
            this.label185.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.label185.AutoSize = true;
            this.label185.Location = new System.Drawing.Point(4, 9);
            this.label185.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label185.Name = "label185";
            this.label185.Size = new System.Drawing.Size(127, 15);
            this.label185.TabIndex = 4;
            this.label185.Text = "Max Set Current";
            //
            // txtEVVANEXMaxSettingCurrent
            //
            this.txtEVVANEXMaxSettingCurrent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEVVANEXMaxSettingCurrent.Location = new System.Drawing.Point(175, 4);
            this.txtEVVANEXMaxSettingCurrent.Margin = new System.Windows.Forms.Padding(4);
            this.txtEVVANEXMaxSettingCurrent.Name = "txtEVVANEXMaxSettingCurrent";
            this.txtEVVANEXMaxSettingCurrent.ReadOnly = true;
            this.txtEVVANEXMaxSettingCurrent.Size = new System.Drawing.Size(137, 25);
            this.txtEVVANEXMaxSettingCurrent.TabIndex = 11;
            this.txtEVVANEXMaxSettingCurrent.TabStop = false;
            //
            // tlpEVVANEXMinSettingCurrent
            //
            this.tlpEVVANEXMinSettingCurrent.ColumnCount = 3;
            this.tlpEVVANEXMinSettingCurrent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 54F));
            this.tlpEVVANEXMinSettingCurrent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 46F));
            this.tlpEVVANEXMinSettingCurrent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
        }
    }
}

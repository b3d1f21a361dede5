/*
 * Configures layout, captions, units and tab order for the panel's grouped rows of labelled input
 * fields.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SolteVio
{
    public partial class VoltageDimmingPanel : DeviceInfoPanelControl
    {




        /// <summary>
        /// Most rows use a three-column table: caption in column 0, input in column 1 and unit text
        /// in column 2.
        /// </summary>
        void InitializeComponentPart11()
        {
            label222.Location = new System.Drawing.Point(304, 9);
            label222.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label222.Name = "label222";
            label222.Size = new System.Drawing.Size(15, 15);
            label222.TabIndex = 100;
            label222.Text = "%";
            // 
            // txtLBROTPMinOutput
            // 
            txtLBROTPMinOutput.Dock = System.Windows.Forms.DockStyle.Fill;
            txtLBROTPMinOutput.Location = new System.Drawing.Point(160, 4);
            txtLBROTPMinOutput.Margin = new System.Windows.Forms.Padding(4);
            txtLBROTPMinOutput.Name = "txtLBROTPMinOutput";
            txtLBROTPMinOutput.Size = new System.Drawing.Size(136, 25);
            txtLBROTPMinOutput.TabIndex = 16;
            // 
            // label223
            // 
            label223.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label223.AutoSize = true;
            label223.Location = new System.Drawing.Point(4, 9);
            label223.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label223.Name = "label223";
            label223.Size = new System.Drawing.Size(119, 15);
            label223.TabIndex = 100;
            label223.Text = "OTP Min Output";
            // 
            // tlpLBRNTC
            // 
            tlpLBRNTC.ColumnCount = 3;
            tlpLBRNTC.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52F));
            tlpLBRNTC.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48F));
            tlpLBRNTC.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 77F));
            tlpLBRNTC.Controls.Add(cmbLBRNTC, 0, 0);
            tlpLBRNTC.Controls.Add(label196, 0, 0);
            tlpLBRNTC.Location = new System.Drawing.Point(7, 25);
            tlpLBRNTC.Margin = new System.Windows.Forms.Padding(4);
            tlpLBRNTC.Name = "tlpLBRNTC";
            tlpLBRNTC.RowCount = 1;
            tlpLBRNTC.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpLBRNTC.Size = new System.Drawing.Size(377, 34);
            tlpLBRNTC.TabIndex = 17;
            // 
            // cmbLBRNTC
            // 
            cmbLBRNTC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbLBRNTC.FormattingEnabled = true;
            cmbLBRNTC.Location = new System.Drawing.Point(160, 4);
            cmbLBRNTC.Margin = new System.Windows.Forms.Padding(4);
            cmbLBRNTC.Name = "cmbLBRNTC";
            cmbLBRNTC.Size = new System.Drawing.Size(136, 23);
            cmbLBRNTC.TabIndex = 17;
            // 
            // label196
            // 
            label196.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label196.AutoSize = true;
            label196.Location = new System.Drawing.Point(4, 9);
            label196.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label196.Name = "label196";
            label196.Size = new System.Drawing.Size(31, 15);
            label196.TabIndex = 0;
            label196.Text = "NTC";
            // 
            // tlpLBROTPEnd
            // 
            tlpLBROTPEnd.ColumnCount = 3;
            tlpLBROTPEnd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52F));
            tlpLBROTPEnd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48F));
            tlpLBROTPEnd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 78F));
            tlpLBROTPEnd.Controls.Add(label224, 2, 0);
            tlpLBROTPEnd.Controls.Add(txtLBROTPEnd, 1, 0);
            tlpLBROTPEnd.Controls.Add(label225, 0, 0);
            tlpLBROTPEnd.Location = new System.Drawing.Point(6, 215);
            tlpLBROTPEnd.Margin = new System.Windows.Forms.Padding(4);
            tlpLBROTPEnd.Name = "tlpLBROTPEnd";
            tlpLBROTPEnd.RowCount = 1;
            tlpLBROTPEnd.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpLBROTPEnd.Size = new System.Drawing.Size(378, 34);
            tlpLBROTPEnd.TabIndex = 112;
            // 
            // label224
            // 
            label224.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label224.AutoSize = true;
            label224.Location = new System.Drawing.Point(304, 9);
            label224.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label224.Name = "label224";
            label224.Size = new System.Drawing.Size(22, 15);
            label224.TabIndex = 100;
            label224.Text = "℃";
            // 
            // txtLBROTPEnd
            // 
            txtLBROTPEnd.Dock = System.Windows.Forms.DockStyle.Fill;
            txtLBROTPEnd.Location = new System.Drawing.Point(160, 4);
            txtLBROTPEnd.Margin = new System.Windows.Forms.Padding(4);
            txtLBROTPEnd.Name = "txtLBROTPEnd";
            txtLBROTPEnd.Size = new System.Drawing.Size(136, 25);
            txtLBROTPEnd.TabIndex = 15;
            // 
            // label225
            // 
            label225.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label225.AutoSize = true;
            label225.Location = new System.Drawing.Point(4, 9);
            label225.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label225.Name = "label225";
            label225.Size = new System.Drawing.Size(63, 15);
            label225.TabIndex = 100;
            label225.Text = "OTP End";
            // 
            // tlpLBRNTCMinOutput
            // 
            tlpLBRNTCMinOutput.ColumnCount = 3;
            tlpLBRNTCMinOutput.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52F));
            tlpLBRNTCMinOutput.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48F));
            tlpLBRNTCMinOutput.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 77F));
            tlpLBRNTCMinOutput.Controls.Add(label197, 2, 0);
            tlpLBRNTCMinOutput.Controls.Add(txtLBRNTCMinOutput, 1, 0);
            tlpLBRNTCMinOutput.Controls.Add(label198, 0, 0);
            tlpLBRNTCMinOutput.Location = new System.Drawing.Point(7, 139);
            tlpLBRNTCMinOutput.Margin = new System.Windows.Forms.Padding(4);
            tlpLBRNTCMinOutput.Name = "tlpLBRNTCMinOutput";
            tlpLBRNTCMinOutput.RowCount = 1;
            tlpLBRNTCMinOutput.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpLBRNTCMinOutput.Size = new System.Drawing.Size(377, 34);
            tlpLBRNTCMinOutput.TabIndex = 20;
            // 
            // label197
            // 
            label197.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label197.AutoSize = true;
            label197.Location = new System.Drawing.Point(304, 9);
            label197.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label197.Name = "label197";
            label197.Size = new System.Drawing.Size(15, 15);
            label197.TabIndex = 100;
            label197.Text = "%";
            // 
            // txtLBRNTCMinOutput
            // 
            txtLBRNTCMinOutput.Dock = System.Windows.Forms.DockStyle.Fill;
            txtLBRNTCMinOutput.Location = new System.Drawing.Point(160, 4);
            txtLBRNTCMinOutput.Margin = new System.Windows.Forms.Padding(4);
            txtLBRNTCMinOutput.Name = "txtLBRNTCMinOutput";
            txtLBRNTCMinOutput.Size = new System.Drawing.Size(136, 25);
            txtLBRNTCMinOutput.TabIndex = 20;
            // 
            // label198
            // 
            label198.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label198.AutoSize = true;
            label198.Location = new System.Drawing.Point(4, 9);
            label198.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label198.Name = "label198";
            label198.Size = new System.Drawing.Size(119, 15);
            label198.TabIndex = 100;
            label198.Text = "NTC Min Output";
            // 
            // tlpLBROTPStart
            // 
            tlpLBROTPStart.ColumnCount = 3;
            tlpLBROTPStart.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52F));
            tlpLBROTPStart.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48F));
            tlpLBROTPStart.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 78F));
            tlpLBROTPStart.Controls.Add(label226, 2, 0);
            tlpLBROTPStart.Controls.Add(txtLBROTPStart, 1, 0);
            tlpLBROTPStart.Controls.Add(label227, 0, 0);
            tlpLBROTPStart.Location = new System.Drawing.Point(6, 177);
            tlpLBROTPStart.Margin = new System.Windows.Forms.Padding(4);
            tlpLBROTPStart.Name = "tlpLBROTPStart";
            tlpLBROTPStart.RowCount = 1;
            tlpLBROTPStart.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpLBROTPStart.Size = new System.Drawing.Size(378, 34);
            tlpLBROTPStart.TabIndex = 111;
            tlpLBROTPStart.Visible = false;
            // 
            // label226
            // 
            label226.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label226.AutoSize = true;
            label226.Location = new System.Drawing.Point(304, 9);
            label226.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label226.Name = "label226";
            label226.Size = new System.Drawing.Size(22, 15);
            label226.TabIndex = 100;
            label226.Text = "℃";
            // 
            // txtLBROTPStart
            // 
            txtLBROTPStart.Dock = System.Windows.Forms.DockStyle.Fill;
            txtLBROTPStart.Location = new System.Drawing.Point(160, 4);
            txtLBROTPStart.Margin = new System.Windows.Forms.Padding(4);
            txtLBROTPStart.Name = "txtLBROTPStart";
            txtLBROTPStart.Size = new System.Drawing.Size(136, 25);
            txtLBROTPStart.TabIndex = 14;
            // 
            // label227
            // 
            label227.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label227.AutoSize = true;
            label227.Location = new System.Drawing.Point(4, 9);
            label227.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label227.Name = "label227";
            label227.Size = new System.Drawing.Size(79, 15);
            label227.TabIndex = 100;
            label227.Text = "OTP Start";
            // 
            // tlpLBRNTCEnd
            // 
            tlpLBRNTCEnd.ColumnCount = 3;
            tlpLBRNTCEnd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52F));
            tlpLBRNTCEnd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48F));
            tlpLBRNTCEnd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 77F));
            tlpLBRNTCEnd.Controls.Add(label199, 2, 0);
            tlpLBRNTCEnd.Controls.Add(txtLBRNTCEnd, 1, 0);
            tlpLBRNTCEnd.Controls.Add(label201, 0, 0);
            tlpLBRNTCEnd.Location = new System.Drawing.Point(7, 101);
            tlpLBRNTCEnd.Margin = new System.Windows.Forms.Padding(4);
            tlpLBRNTCEnd.Name = "tlpLBRNTCEnd";
            tlpLBRNTCEnd.RowCount = 1;
            tlpLBRNTCEnd.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpLBRNTCEnd.Size = new System.Drawing.Size(377, 34);
            tlpLBRNTCEnd.TabIndex = 19;
            // 
            // label199
            // 
            label199.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label199.AutoSize = true;
            label199.Location = new System.Drawing.Point(304, 9);
            label199.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label199.Name = "label199";
            label199.Size = new System.Drawing.Size(30, 15);
            label199.TabIndex = 100;
            label199.Text = "KΩ";
            // 
            // txtLBRNTCEnd
            // 
            txtLBRNTCEnd.Dock = System.Windows.Forms.DockStyle.Fill;
            txtLBRNTCEnd.Location = new System.Drawing.Point(160, 4);
            txtLBRNTCEnd.Margin = new System.Windows.Forms.Padding(4);
            txtLBRNTCEnd.Name = "txtLBRNTCEnd";
            txtLBRNTCEnd.Size = new System.Drawing.Size(136, 25);
            txtLBRNTCEnd.TabIndex = 19;
            // 
            // label201
            // 
            label201.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label201.AutoSize = true;
            label201.Location = new System.Drawing.Point(4, 9);
            label201.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label201.Name = "label201";
            label201.Size = new System.Drawing.Size(63, 15);
            label201.TabIndex = 100;
            label201.Text = "NTC End";
            // 
            // tlpLBRNTCStart
            // 
            tlpLBRNTCStart.ColumnCount = 3;
            tlpLBRNTCStart.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52F));
            tlpLBRNTCStart.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48F));
            tlpLBRNTCStart.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 77F));
            tlpLBRNTCStart.Controls.Add(label202, 2, 0);
            tlpLBRNTCStart.Controls.Add(txtLBRNTCStart, 1, 0);
            tlpLBRNTCStart.Controls.Add(label203, 0, 0);
            tlpLBRNTCStart.Location = new System.Drawing.Point(7, 63);
            tlpLBRNTCStart.Margin = new System.Windows.Forms.Padding(4);
            tlpLBRNTCStart.Name = "tlpLBRNTCStart";
            tlpLBRNTCStart.RowCount = 1;
            tlpLBRNTCStart.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpLBRNTCStart.Size = new System.Drawing.Size(377, 34);
            tlpLBRNTCStart.TabIndex = 18;
            // 
            // label202
            // 
            label202.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label202.AutoSize = true;
            label202.Location = new System.Drawing.Point(304, 9);
            label202.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label202.Name = "label202";
            label202.Size = new System.Drawing.Size(30, 15);
            label202.TabIndex = 100;
            label202.Text = "KΩ";
            // 
            // txtLBRNTCStart
            // 
            txtLBRNTCStart.Dock = System.Windows.Forms.DockStyle.Fill;
            txtLBRNTCStart.Location = new System.Drawing.Point(160, 4);
            txtLBRNTCStart.Margin = new System.Windows.Forms.Padding(4);
            txtLBRNTCStart.Name = "txtLBRNTCStart";
            txtLBRNTCStart.Size = new System.Drawing.Size(136, 25);
            txtLBRNTCStart.TabIndex = 18;
            // 
            // label203
            // 
            label203.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label203.AutoSize = true;
            label203.Location = new System.Drawing.Point(4, 9);
            label203.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label203.Name = "label203";
            label203.Size = new System.Drawing.Size(79, 15);
            label203.TabIndex = 100;
            label203.Text = "NTC Start";
            // 
            // grbG2CCTRatioLevel
            // 
            grbG2CCTRatioLevel.Controls.Add(tlpG2Level5CCTRatio);
            grbG2CCTRatioLevel.Controls.Add(tlpG2Level4CCTRatio);
            grbG2CCTRatioLevel.Controls.Add(tlpG2Level3CCTRatio);
            grbG2CCTRatioLevel.Controls.Add(tlpG2Level2CCTRatio);
            grbG2CCTRatioLevel.Controls.Add(tlpG2Level1CCTRatio);
            grbG2CCTRatioLevel.Location = new System.Drawing.Point(399, 682);
            grbG2CCTRatioLevel.Margin = new System.Windows.Forms.Padding(4);
            grbG2CCTRatioLevel.Name = "grbG2CCTRatioLevel";
            grbG2CCTRatioLevel.Padding = new System.Windows.Forms.Padding(4);
            grbG2CCTRatioLevel.Size = new System.Drawing.Size(387, 233);
            grbG2CCTRatioLevel.TabIndex = 3;
            grbG2CCTRatioLevel.TabStop = false;
            grbG2CCTRatioLevel.Text = "CCT Ratio Level Information";
            // 
            // tlpG2Level5CCTRatio
            // 
            tlpG2Level5CCTRatio.ColumnCount = 3;
            tlpG2Level5CCTRatio.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52F));
            tlpG2Level5CCTRatio.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48F));
            tlpG2Level5CCTRatio.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 66F));
            tlpG2Level5CCTRatio.Controls.Add(label186, 2, 0);
            tlpG2Level5CCTRatio.Controls.Add(txtG2CCTLevel5, 1, 0);
            tlpG2Level5CCTRatio.Controls.Add(label187, 0, 0);
            tlpG2Level5CCTRatio.Location = new System.Drawing.Point(7, 161);
            tlpG2Level5CCTRatio.Margin = new System.Windows.Forms.Padding(4);
            tlpG2Level5CCTRatio.Name = "tlpG2Level5CCTRatio";
            tlpG2Level5CCTRatio.RowCount = 1;
            tlpG2Level5CCTRatio.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpG2Level5CCTRatio.Size = new System.Drawing.Size(366, 34);
            tlpG2Level5CCTRatio.TabIndex = 4;
            tlpG2Level5CCTRatio.Visible = false;
            // 
            // label186
            // 
            label186.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label186.AutoSize = true;
            label186.Location = new System.Drawing.Point(304, 9);
            label186.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label186.Name = "label186";
            label186.Size = new System.Drawing.Size(15, 15);
            label186.TabIndex = 14;
            label186.Text = "%";
            // 
            // txtG2CCTLevel5
            // 
            txtG2CCTLevel5.Dock = System.Windows.Forms.DockStyle.Fill;
            txtG2CCTLevel5.Location = new System.Drawing.Point(160, 4);
            txtG2CCTLevel5.Margin = new System.Windows.Forms.Padding(4);
            txtG2CCTLevel5.Name = "txtG2CCTLevel5";
            txtG2CCTLevel5.Size = new System.Drawing.Size(136, 25);
            txtG2CCTLevel5.TabIndex = 3;
            // 
            // label187
            // 
            label187.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label187.AutoSize = true;
            label187.Location = new System.Drawing.Point(4, 9);
            label187.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label187.Name = "label187";
            label187.Size = new System.Drawing.Size(63, 15);
            label187.TabIndex = 0;
            label187.Text = "Level 5";
            // 
            // tlpG2Level4CCTRatio
            // 
            tlpG2Level4CCTRatio.ColumnCount = 3;
            tlpG2Level4CCTRatio.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52F));
            tlpG2Level4CCTRatio.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48F));
            tlpG2Level4CCTRatio.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 66F));
            tlpG2Level4CCTRatio.Controls.Add(label211, 2, 0);
            tlpG2Level4CCTRatio.Controls.Add(txtG2CCTLevel4, 1, 0);
            tlpG2Level4CCTRatio.Controls.Add(label212, 0, 0);
            tlpG2Level4CCTRatio.Location = new System.Drawing.Point(7, 127);
            tlpG2Level4CCTRatio.Margin = new System.Windows.Forms.Padding(4);
            tlpG2Level4CCTRatio.Name = "tlpG2Level4CCTRatio";
            tlpG2Level4CCTRatio.RowCount = 1;
            tlpG2Level4CCTRatio.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpG2Level4CCTRatio.Size = new System.Drawing.Size(366, 34);
            tlpG2Level4CCTRatio.TabIndex = 3;
            // 
            // label211
            // 
            label211.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label211.AutoSize = true;
            label211.Location = new System.Drawing.Point(304, 9);
            label211.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label211.Name = "label211";
            label211.Size = new System.Drawing.Size(15, 15);
            label211.TabIndex = 14;
            label211.Text = "%";
            // 
            // txtG2CCTLevel4
            // 
            txtG2CCTLevel4.Dock = System.Windows.Forms.DockStyle.Fill;
            txtG2CCTLevel4.Location = new System.Drawing.Point(160, 4);
            txtG2CCTLevel4.Margin = new System.Windows.Forms.Padding(4);
            txtG2CCTLevel4.Name = "txtG2CCTLevel4";
            txtG2CCTLevel4.Size = new System.Drawing.Size(136, 25);
            txtG2CCTLevel4.TabIndex = 3;
            // 
            // label212
            // 
            label212.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label212.AutoSize = true;
            label212.Location = new System.Drawing.Point(4, 9);
            label212.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label212.Name = "label212";
            label212.Size = new System.Drawing.Size(63, 15);
            label212.TabIndex = 0;
            label212.Text = "Level 4";
            // 
            // tlpG2Level3CCTRatio
            // 
            tlpG2Level3CCTRatio.ColumnCount = 3;
            tlpG2Level3CCTRatio.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52F));
            tlpG2Level3CCTRatio.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48F));
            tlpG2Level3CCTRatio.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 66F));
            tlpG2Level3CCTRatio.Controls.Add(label213, 2, 0);
            tlpG2Level3CCTRatio.Controls.Add(txtG2CCTLevel3, 1, 0);
            tlpG2Level3CCTRatio.Controls.Add(label214, 0, 0);
            tlpG2Level3CCTRatio.Location = new System.Drawing.Point(7, 93);
            tlpG2Level3CCTRatio.Margin = new System.Windows.Forms.Padding(4);
            tlpG2Level3CCTRatio.Name = "tlpG2Level3CCTRatio";
            tlpG2Level3CCTRatio.RowCount = 1;
            tlpG2Level3CCTRatio.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpG2Level3CCTRatio.Size = new System.Drawing.Size(366, 34);
            tlpG2Level3CCTRatio.TabIndex = 2;
            // 
            // label213
            // 
            label213.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label213.AutoSize = true;
            label213.Location = new System.Drawing.Point(304, 9);
            label213.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label213.Name = "label213";
            label213.Size = new System.Drawing.Size(15, 15);
            label213.TabIndex = 14;
            label213.Text = "%";
            // 
            // txtG2CCTLevel3
            // 
            txtG2CCTLevel3.Dock = System.Windows.Forms.DockStyle.Fill;
            txtG2CCTLevel3.Location = new System.Drawing.Point(160, 4);
            txtG2CCTLevel3.Margin = new System.Windows.Forms.Padding(4);
            txtG2CCTLevel3.Name = "txtG2CCTLevel3";
            txtG2CCTLevel3.Size = new System.Drawing.Size(136, 25);
            txtG2CCTLevel3.TabIndex = 2;
            // 
            // label214
            // 
            label214.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label214.AutoSize = true;
            label214.Location = new System.Drawing.Point(4, 9);
            label214.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label214.Name = "label214";
            label214.Size = new System.Drawing.Size(63, 15);
            label214.TabIndex = 0;
            label214.Text = "Level 3";
            // 
            // tlpG2Level2CCTRatio
            // 
            tlpG2Level2CCTRatio.ColumnCount = 3;
            tlpG2Level2CCTRatio.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52F));
            tlpG2Level2CCTRatio.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48F));
            tlpG2Level2CCTRatio.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 66F));
            tlpG2Level2CCTRatio.Controls.Add(label215, 2, 0);
            tlpG2Level2CCTRatio.Controls.Add(txtG2CCTLevel2, 1, 0);
            tlpG2Level2CCTRatio.Controls.Add(label216, 0, 0);
            tlpG2Level2CCTRatio.Location = new System.Drawing.Point(7, 59);
            tlpG2Level2CCTRatio.Margin = new System.Windows.Forms.Padding(4);
            tlpG2Level2CCTRatio.Name = "tlpG2Level2CCTRatio";
            tlpG2Level2CCTRatio.RowCount = 1;
            tlpG2Level2CCTRatio.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpG2Level2CCTRatio.Size = new System.Drawing.Size(366, 34);
            tlpG2Level2CCTRatio.TabIndex = 1;
            // 
            // label215
            // 
            label215.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label215.AutoSize = true;
            label215.Location = new System.Drawing.Point(304, 9);
            label215.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label215.Name = "label215";
            label215.Size = new System.Drawing.Size(15, 15);
            label215.TabIndex = 14;
            label215.Text = "%";
            // 
            // txtG2CCTLevel2
            // 
            txtG2CCTLevel2.Dock = System.Windows.Forms.DockStyle.Fill;
            txtG2CCTLevel2.Location = new System.Drawing.Point(160, 4);
            txtG2CCTLevel2.Margin = new System.Windows.Forms.Padding(4);
            txtG2CCTLevel2.Name = "txtG2CCTLevel2";
            txtG2CCTLevel2.Size = new System.Drawing.Size(136, 25);
            txtG2CCTLevel2.TabIndex = 1;
            // 
            // label216
            // 
            label216.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label216.AutoSize = true;
            label216.Location = new System.Drawing.Point(4, 9);
            label216.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label216.Name = "label216";
            label216.Size = new System.Drawing.Size(63, 15);
            label216.TabIndex = 0;
            label216.Text = "Level 2";
            // 
            // tlpG2Level1CCTRatio
            // 
            tlpG2Level1CCTRatio.ColumnCount = 3;
            tlpG2Level1CCTRatio.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52F));
            tlpG2Level1CCTRatio.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48F));
            tlpG2Level1CCTRatio.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 66F));
            tlpG2Level1CCTRatio.Controls.Add(label217, 2, 0);
            tlpG2Level1CCTRatio.Controls.Add(txtG2CCTLevel1, 1, 0);
            tlpG2Level1CCTRatio.Controls.Add(label218, 0, 0);
            tlpG2Level1CCTRatio.Location = new System.Drawing.Point(7, 25);
            tlpG2Level1CCTRatio.Margin = new System.Windows.Forms.Padding(4);
            tlpG2Level1CCTRatio.Name = "tlpG2Level1CCTRatio";
            tlpG2Level1CCTRatio.RowCount = 1;
            tlpG2Level1CCTRatio.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpG2Level1CCTRatio.Size = new System.Drawing.Size(366, 34);
            tlpG2Level1CCTRatio.TabIndex = 0;
            // 
            // label217
            // 
            label217.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label217.AutoSize = true;
            label217.Location = new System.Drawing.Point(304, 9);
            label217.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label217.Name = "label217";
            label217.Size = new System.Drawing.Size(15, 15);
            label217.TabIndex = 14;
            label217.Text = "%";
            // 
            // txtG2CCTLevel1
            // 
            txtG2CCTLevel1.Dock = System.Windows.Forms.DockStyle.Fill;
            txtG2CCTLevel1.Location = new System.Drawing.Point(160, 4);
            txtG2CCTLevel1.Margin = new System.Windows.Forms.Padding(4);
            txtG2CCTLevel1.Name = "txtG2CCTLevel1";
            txtG2CCTLevel1.Size = new System.Drawing.Size(136, 25);
            txtG2CCTLevel1.TabIndex = 0;
            // 
            // label218
            // 
            label218.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label218.AutoSize = true;
            label218.Location = new System.Drawing.Point(4, 9);
            label218.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label218.Name = "label218";
            label218.Size = new System.Drawing.Size(63, 15);
            label218.TabIndex = 0;
            label218.Text = "Level 1";
            // 
            // grpDimmingVoltageInfo
            // 
            grpDimmingVoltageInfo.Controls.Add(tlpMACDimVolLogic);
            grpDimmingVoltageInfo.Controls.Add(tableLayoutPanel1);
            grpDimmingVoltageInfo.Controls.Add(tableLayoutPanel2);
            grpDimmingVoltageInfo.Controls.Add(tableLayoutPanel3);
            grpDimmingVoltageInfo.Controls.Add(tableLayoutPanel4);
            grpDimmingVoltageInfo.Location = new System.Drawing.Point(4, 621);
            grpDimmingVoltageInfo.Margin = new System.Windows.Forms.Padding(4);
            grpDimmingVoltageInfo.Name = "grpDimmingVoltageInfo";
            grpDimmingVoltageInfo.Padding = new System.Windows.Forms.Padding(4);
            grpDimmingVoltageInfo.Size = new System.Drawing.Size(387, 294);
            grpDimmingVoltageInfo.TabIndex = 109;
            grpDimmingVoltageInfo.TabStop = false;
            grpDimmingVoltageInfo.Text = "Dimming Voltage Information";
            // 
            // tlpMACDimVolLogic
            // 
            tlpMACDimVolLogic.ColumnCount = 3;
            tlpMACDimVolLogic.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52F));
            tlpMACDimVolLogic.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48F));
            tlpMACDimVolLogic.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 77F));
            tlpMACDimVolLogic.Controls.Add(cmbMACDimmingLogic, 0, 0);
            tlpMACDimVolLogic.Controls.Add(label299, 0, 0);
            tlpMACDimVolLogic.Location = new System.Drawing.Point(8, 177);
            tlpMACDimVolLogic.Margin = new System.Windows.Forms.Padding(4);
            tlpMACDimVolLogic.Name = "tlpMACDimVolLogic";
            tlpMACDimVolLogic.RowCount = 1;
            tlpMACDimVolLogic.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpMACDimVolLogic.Size = new System.Drawing.Size(377, 34);
            tlpMACDimVolLogic.TabIndex = 4;
            // 
            // cmbMACDimmingLogic
            // 
            cmbMACDimmingLogic.Dock = System.Windows.Forms.DockStyle.Fill;
            cmbMACDimmingLogic.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbMACDimmingLogic.FormattingEnabled = true;
            cmbMACDimmingLogic.Location = new System.Drawing.Point(160, 4);
            cmbMACDimmingLogic.Margin = new System.Windows.Forms.Padding(4);
            cmbMACDimmingLogic.Name = "cmbMACDimmingLogic";
            cmbMACDimmingLogic.Size = new System.Drawing.Size(136, 23);
            cmbMACDimmingLogic.TabIndex = 16;
            // 
            // label299
            // 
            label299.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label299.AutoSize = true;
            label299.Location = new System.Drawing.Point(4, 9);
            label299.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label299.Name = "label299";
            label299.Size = new System.Drawing.Size(111, 15);
            label299.TabIndex = 0;
            label299.Text = "Dimming Logic";
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 3;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 77F));
            tableLayoutPanel1.Controls.Add(label92, 2, 0);
            tableLayoutPanel1.Controls.Add(txtDimmingMaximum, 1, 0);
            tableLayoutPanel1.Controls.Add(label93, 0, 0);
            tableLayoutPanel1.Location = new System.Drawing.Point(8, 139);
            tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(4);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 1;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.Size = new System.Drawing.Size(377, 34);
            tableLayoutPanel1.TabIndex = 3;
            // 
            // label92
            // 
            label92.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label92.AutoSize = true;
            label92.Location = new System.Drawing.Point(304, 9);
            label92.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label92.Name = "label92";
            label92.Size = new System.Drawing.Size(15, 15);
            label92.TabIndex = 100;
            label92.Text = "V";
            // 
            // txtDimmingMaximum
            // 
            txtDimmingMaximum.Dock = System.Windows.Forms.DockStyle.Fill;
            txtDimmingMaximum.Location = new System.Drawing.Point(160, 4);
            txtDimmingMaximum.Margin = new System.Windows.Forms.Padding(4);
            txtDimmingMaximum.Name = "txtDimmingMaximum";
            txtDimmingMaximum.Size = new System.Drawing.Size(136, 25);
            txtDimmingMaximum.TabIndex = 3;
            // 
            // label93
            // 
            label93.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label93.AutoSize = true;
            label93.Location = new System.Drawing.Point(4, 9);
            label93.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label93.Name = "label93";
            label93.Size = new System.Drawing.Size(127, 15);
            label93.TabIndex = 100;
            label93.Text = "Dimming Maximum";
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.ColumnCount = 3;
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 77F));
            tableLayoutPanel2.Controls.Add(label94, 2, 0);
            tableLayoutPanel2.Controls.Add(txtDimmingMinimum, 1, 0);
            tableLayoutPanel2.Controls.Add(label95, 0, 0);
            tableLayoutPanel2.Location = new System.Drawing.Point(8, 101);
            tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(4);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 1;
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel2.Size = new System.Drawing.Size(377, 34);
            tableLayoutPanel2.TabIndex = 2;
            // 
            // label94
            // 
            label94.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label94.AutoSize = true;
            label94.Location = new System.Drawing.Point(304, 9);
            label94.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label94.Name = "label94";
            label94.Size = new System.Drawing.Size(15, 15);
            label94.TabIndex = 100;
            label94.Text = "V";
            // 
            // txtDimmingMinimum
            // 
            txtDimmingMinimum.Dock = System.Windows.Forms.DockStyle.Fill;
            txtDimmingMinimum.Location = new System.Drawing.Point(160, 4);
            txtDimmingMinimum.Margin = new System.Windows.Forms.Padding(4);
            txtDimmingMinimum.Name = "txtDimmingMinimum";
            txtDimmingMinimum.Size = new System.Drawing.Size(136, 25);
            txtDimmingMinimum.TabIndex = 2;
            // 
            // label95
            // 
            label95.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label95.AutoSize = true;
            label95.Location = new System.Drawing.Point(4, 9);
            label95.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label95.Name = "label95";
            label95.Size = new System.Drawing.Size(127, 15);
            label95.TabIndex = 100;
            label95.Text = "Dimming Minimum";
            // 
            // tableLayoutPanel3
            // 
            tableLayoutPanel3.ColumnCount = 3;
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52F));
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48F));
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 77F));
            tableLayoutPanel3.Controls.Add(label96, 2, 0);
            tableLayoutPanel3.Controls.Add(txtLightOn, 1, 0);
            tableLayoutPanel3.Controls.Add(label97, 0, 0);
            tableLayoutPanel3.Location = new System.Drawing.Point(8, 63);
            tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(4);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            tableLayoutPanel3.RowCount = 1;
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel3.Size = new System.Drawing.Size(377, 34);
            tableLayoutPanel3.TabIndex = 1;
            // 
            // label96
            // 
            label96.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label96.AutoSize = true;
            label96.Location = new System.Drawing.Point(304, 9);
            label96.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label96.Name = "label96";
            label96.Size = new System.Drawing.Size(15, 15);
            label96.TabIndex = 100;
            label96.Text = "V";
            // 
            // txtLightOn
            // 
            txtLightOn.Dock = System.Windows.Forms.DockStyle.Fill;
            txtLightOn.Location = new System.Drawing.Point(160, 4);
            txtLightOn.Margin = new System.Windows.Forms.Padding(4);
            txtLightOn.Name = "txtLightOn";
            txtLightOn.Size = new System.Drawing.Size(136, 25);
            txtLightOn.TabIndex = 1;
            // 
            // label97
            // 
            label97.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label97.AutoSize = true;
            label97.Location = new System.Drawing.Point(4, 9);
            label97.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label97.Name = "label97";
            label97.Size = new System.Drawing.Size(71, 15);
            label97.TabIndex = 100;
            label97.Text = "Light On";
            // 
            // tableLayoutPanel4
            // 
            tableLayoutPanel4.ColumnCount = 3;
            tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52F));
            tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48F));
            tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 77F));
            tableLayoutPanel4.Controls.Add(label98, 2, 0);
            tableLayoutPanel4.Controls.Add(txtLightOff, 1, 0);
            tableLayoutPanel4.Controls.Add(label99, 0, 0);
            tableLayoutPanel4.Location = new System.Drawing.Point(8, 25);
            tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(4);
            tableLayoutPanel4.Name = "tableLayoutPanel4";
            tableLayoutPanel4.RowCount = 1;
            tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel4.Size = new System.Drawing.Size(377, 34);
            tableLayoutPanel4.TabIndex = 0;
            // 
            // label98
            // 
            label98.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label98.AutoSize = true;
            label98.Location = new System.Drawing.Point(304, 9);
            label98.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label98.Name = "label98";
            label98.Size = new System.Drawing.Size(15, 15);
            label98.TabIndex = 100;
            label98.Text = "V";
            // 
            // txtLightOff
            // 
            txtLightOff.Dock = System.Windows.Forms.DockStyle.Fill;
            txtLightOff.Location = new System.Drawing.Point(160, 4);
            txtLightOff.Margin = new System.Windows.Forms.Padding(4);
            txtLightOff.Name = "txtLightOff";
            txtLightOff.Size = new System.Drawing.Size(136, 25);
            txtLightOff.TabIndex = 0;
            // 
            // label99
            // 
            label99.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label99.AutoSize = true;
            label99.Location = new System.Drawing.Point(4, 9);
            label99.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label99.Name = "label99";
            label99.Size = new System.Drawing.Size(79, 15);
            label99.TabIndex = 100;
            label99.Text = "Light Off";
            // 
            // grbDmxAddressMapping
            // 
            grbDmxAddressMapping.Controls.Add(tlpCH4DmxAddressMapping);
            grbDmxAddressMapping.Controls.Add(tlpCH3DmxAddressMapping);
            grbDmxAddressMapping.Controls.Add(tlpCH2DmxAddressMapping);
            grbDmxAddressMapping.Controls.Add(tlpCH1DmxAddressMapping);
            grbDmxAddressMapping.Location = new System.Drawing.Point(384, 11);
            grbDmxAddressMapping.Margin = new System.Windows.Forms.Padding(4);
            grbDmxAddressMapping.Name = "grbDmxAddressMapping";
            grbDmxAddressMapping.Padding = new System.Windows.Forms.Padding(4);
            grbDmxAddressMapping.Size = new System.Drawing.Size(367, 322);
            grbDmxAddressMapping.TabIndex = 5;
            grbDmxAddressMapping.TabStop = false;
            grbDmxAddressMapping.Text = "DMX Address Mapping";
            // 
            // tlpCH4DmxAddressMapping
            // 
            tlpCH4DmxAddressMapping.ColumnCount = 3;
            tlpCH4DmxAddressMapping.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 49F));
            tlpCH4DmxAddressMapping.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 51F));
            tlpCH4DmxAddressMapping.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 56F));
            tlpCH4DmxAddressMapping.Controls.Add(txtCH4DmxAddressMapping, 1, 0);
            tlpCH4DmxAddressMapping.Controls.Add(label39, 0, 0);
            tlpCH4DmxAddressMapping.Location = new System.Drawing.Point(8, 139);
            tlpCH4DmxAddressMapping.Margin = new System.Windows.Forms.Padding(4);
            tlpCH4DmxAddressMapping.Name = "tlpCH4DmxAddressMapping";
            tlpCH4DmxAddressMapping.RowCount = 1;
            tlpCH4DmxAddressMapping.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpCH4DmxAddressMapping.Size = new System.Drawing.Size(356, 34);
            tlpCH4DmxAddressMapping.TabIndex = 22;
            // 
            // txtCH4DmxAddressMapping
            // 
            txtCH4DmxAddressMapping.Dock = System.Windows.Forms.DockStyle.Fill;
            txtCH4DmxAddressMapping.Location = new System.Drawing.Point(151, 4);
            txtCH4DmxAddressMapping.Margin = new System.Windows.Forms.Padding(4);
            txtCH4DmxAddressMapping.Name = "txtCH4DmxAddressMapping";
            txtCH4DmxAddressMapping.Size = new System.Drawing.Size(145, 25);
            txtCH4DmxAddressMapping.TabIndex = 22;
            // 
            // label39
            // 
            label39.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label39.AutoSize = true;
            label39.Location = new System.Drawing.Point(4, 9);
            label39.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label39.Name = "label39";
            label39.Size = new System.Drawing.Size(95, 15);
            label39.TabIndex = 100;
            label39.Text = "CH4 Address";
            // 
            // tlpCH3DmxAddressMapping
            // 
            tlpCH3DmxAddressMapping.ColumnCount = 3;
            tlpCH3DmxAddressMapping.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 49F));
            tlpCH3DmxAddressMapping.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 51F));
            tlpCH3DmxAddressMapping.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 56F));
            tlpCH3DmxAddressMapping.Controls.Add(txtCH3DmxAddressMapping, 1, 0);
            tlpCH3DmxAddressMapping.Controls.Add(label62, 0, 0);
            tlpCH3DmxAddressMapping.Location = new System.Drawing.Point(8, 101);
            tlpCH3DmxAddressMapping.Margin = new System.Windows.Forms.Padding(4);
            tlpCH3DmxAddressMapping.Name = "tlpCH3DmxAddressMapping";
            tlpCH3DmxAddressMapping.RowCount = 1;
            tlpCH3DmxAddressMapping.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpCH3DmxAddressMapping.Size = new System.Drawing.Size(356, 34);
            tlpCH3DmxAddressMapping.TabIndex = 21;
            // 
            // txtCH3DmxAddressMapping
            // 
            txtCH3DmxAddressMapping.Dock = System.Windows.Forms.DockStyle.Fill;
            txtCH3DmxAddressMapping.Location = new System.Drawing.Point(151, 4);
            txtCH3DmxAddressMapping.Margin = new System.Windows.Forms.Padding(4);
            txtCH3DmxAddressMapping.Name = "txtCH3DmxAddressMapping";
            txtCH3DmxAddressMapping.Size = new System.Drawing.Size(145, 25);
            txtCH3DmxAddressMapping.TabIndex = 21;
            // 
            // label62
            // 
            label62.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label62.AutoSize = true;
            label62.Location = new System.Drawing.Point(4, 9);
            label62.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label62.Name = "label62";
            label62.Size = new System.Drawing.Size(95, 15);
            label62.TabIndex = 100;
            label62.Text = "CH3 Address";
            // 
            // tlpCH2DmxAddressMapping
            // 
            tlpCH2DmxAddressMapping.ColumnCount = 3;
            tlpCH2DmxAddressMapping.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 49F));
            tlpCH2DmxAddressMapping.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 51F));
            tlpCH2DmxAddressMapping.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 56F));
            tlpCH2DmxAddressMapping.Controls.Add(txtCH2DmxAddressMapping, 1, 0);
            tlpCH2DmxAddressMapping.Controls.Add(label64, 0, 0);
            tlpCH2DmxAddressMapping.Location = new System.Drawing.Point(8, 63);
            tlpCH2DmxAddressMapping.Margin = new System.Windows.Forms.Padding(4);
            tlpCH2DmxAddressMapping.Name = "tlpCH2DmxAddressMapping";
            tlpCH2DmxAddressMapping.RowCount = 1;
            tlpCH2DmxAddressMapping.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpCH2DmxAddressMapping.Size = new System.Drawing.Size(356, 34);
            tlpCH2DmxAddressMapping.TabIndex = 20;
            // 
            // txtCH2DmxAddressMapping
            // 
            txtCH2DmxAddressMapping.Dock = System.Windows.Forms.DockStyle.Fill;
            txtCH2DmxAddressMapping.Location = new System.Drawing.Point(151, 4);
            txtCH2DmxAddressMapping.Margin = new System.Windows.Forms.Padding(4);
            txtCH2DmxAddressMapping.Name = "txtCH2DmxAddressMapping";
            txtCH2DmxAddressMapping.Size = new System.Drawing.Size(145, 25);
            txtCH2DmxAddressMapping.TabIndex = 20;
            // 
            // label64
            // 
            label64.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label64.AutoSize = true;
            label64.Location = new System.Drawing.Point(4, 9);
            label64.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label64.Name = "label64";
            label64.Size = new System.Drawing.Size(95, 15);
            label64.TabIndex = 100;
            label64.Text = "CH2 Address";
            // 
            // tlpCH1DmxAddressMapping
            // 
            tlpCH1DmxAddressMapping.ColumnCount = 3;
            tlpCH1DmxAddressMapping.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 49F));
            tlpCH1DmxAddressMapping.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 51F));
            tlpCH1DmxAddressMapping.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 56F));
            tlpCH1DmxAddressMapping.Controls.Add(txtCH1DmxAddressMapping, 1, 0);
            tlpCH1DmxAddressMapping.Controls.Add(label66, 0, 0);
            tlpCH1DmxAddressMapping.Location = new System.Drawing.Point(8, 25);
            tlpCH1DmxAddressMapping.Margin = new System.Windows.Forms.Padding(4);
            tlpCH1DmxAddressMapping.Name = "tlpCH1DmxAddressMapping";
            tlpCH1DmxAddressMapping.RowCount = 1;
            tlpCH1DmxAddressMapping.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpCH1DmxAddressMapping.Size = new System.Drawing.Size(356, 34);
            tlpCH1DmxAddressMapping.TabIndex = 19;
            // 
            // txtCH1DmxAddressMapping
            // 
            txtCH1DmxAddressMapping.Dock = System.Windows.Forms.DockStyle.Fill;
            txtCH1DmxAddressMapping.Location = new System.Drawing.Point(151, 4);
            txtCH1DmxAddressMapping.Margin = new System.Windows.Forms.Padding(4);
            txtCH1DmxAddressMapping.Name = "txtCH1DmxAddressMapping";
            txtCH1DmxAddressMapping.Size = new System.Drawing.Size(145, 25);
            txtCH1DmxAddressMapping.TabIndex = 19;
            // 
            // label66
            // 
            label66.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label66.AutoSize = true;
            label66.Location = new System.Drawing.Point(4, 9);
            label66.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label66.Name = "label66";
            label66.Size = new System.Drawing.Size(95, 15);
            label66.TabIndex = 100;
            label66.Text = "CH1 Address";
            // 
            // grbDmxSignalLostPowerOnLevel
            // 
            grbDmxSignalLostPowerOnLevel.Controls.Add(tlpCH4PowerOnOutputLevel);
            grbDmxSignalLostPowerOnLevel.Controls.Add(tlpCH3PowerOnOutputLevel);
            grbDmxSignalLostPowerOnLevel.Controls.Add(tlpCH2PowerOnOutputLevel);
            grbDmxSignalLostPowerOnLevel.Controls.Add(tlpCH1PowerOnOutputLevel);
            grbDmxSignalLostPowerOnLevel.Location = new System.Drawing.Point(4, 11);
            grbDmxSignalLostPowerOnLevel.Margin = new System.Windows.Forms.Padding(4);
            grbDmxSignalLostPowerOnLevel.Name = "grbDmxSignalLostPowerOnLevel";
            grbDmxSignalLostPowerOnLevel.Padding = new System.Windows.Forms.Padding(4);
            grbDmxSignalLostPowerOnLevel.Size = new System.Drawing.Size(367, 322);
            grbDmxSignalLostPowerOnLevel.TabIndex = 4;
            grbDmxSignalLostPowerOnLevel.TabStop = false;
            grbDmxSignalLostPowerOnLevel.Text = "DMX signal lost output level at startup";
            // 
            // tlpCH4PowerOnOutputLevel
            // 
            tlpCH4PowerOnOutputLevel.ColumnCount = 3;
            tlpCH4PowerOnOutputLevel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 49F));
            tlpCH4PowerOnOutputLevel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 51F));
            tlpCH4PowerOnOutputLevel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 56F));
            tlpCH4PowerOnOutputLevel.Controls.Add(txtCH4PowerOnOutputLevel, 1, 0);
            tlpCH4PowerOnOutputLevel.Controls.Add(label40, 0, 0);
            tlpCH4PowerOnOutputLevel.Location = new System.Drawing.Point(8, 139);
            tlpCH4PowerOnOutputLevel.Margin = new System.Windows.Forms.Padding(4);
            tlpCH4PowerOnOutputLevel.Name = "tlpCH4PowerOnOutputLevel";
            tlpCH4PowerOnOutputLevel.RowCount = 1;
            tlpCH4PowerOnOutputLevel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpCH4PowerOnOutputLevel.Size = new System.Drawing.Size(356, 34);
            tlpCH4PowerOnOutputLevel.TabIndex = 18;
            // 
            // txtCH4PowerOnOutputLevel
            // 
            txtCH4PowerOnOutputLevel.Dock = System.Windows.Forms.DockStyle.Fill;
            txtCH4PowerOnOutputLevel.Location = new System.Drawing.Point(151, 4);
            txtCH4PowerOnOutputLevel.Margin = new System.Windows.Forms.Padding(4);
            txtCH4PowerOnOutputLevel.Name = "txtCH4PowerOnOutputLevel";
            txtCH4PowerOnOutputLevel.Size = new System.Drawing.Size(145, 25);
            txtCH4PowerOnOutputLevel.TabIndex = 18;
            // 
            // label40
            // 
            label40.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label40.AutoSize = true;
            label40.Location = new System.Drawing.Point(4, 9);
            label40.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label40.Name = "label40";
            label40.Size = new System.Drawing.Size(79, 15);
            label40.TabIndex = 100;
            label40.Text = "CH4 Level";
            // 
            // tlpCH3PowerOnOutputLevel
            // 
            tlpCH3PowerOnOutputLevel.ColumnCount = 3;
            tlpCH3PowerOnOutputLevel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 49F));
            tlpCH3PowerOnOutputLevel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 51F));
            tlpCH3PowerOnOutputLevel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 56F));
            tlpCH3PowerOnOutputLevel.Controls.Add(txtCH3PowerOnOutputLevel, 1, 0);
            tlpCH3PowerOnOutputLevel.Controls.Add(label63, 0, 0);
            tlpCH3PowerOnOutputLevel.Location = new System.Drawing.Point(8, 101);
            tlpCH3PowerOnOutputLevel.Margin = new System.Windows.Forms.Padding(4);
            tlpCH3PowerOnOutputLevel.Name = "tlpCH3PowerOnOutputLevel";
            tlpCH3PowerOnOutputLevel.RowCount = 1;
            tlpCH3PowerOnOutputLevel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpCH3PowerOnOutputLevel.Size = new System.Drawing.Size(356, 34);
            tlpCH3PowerOnOutputLevel.TabIndex = 17;
            // 
            // txtCH3PowerOnOutputLevel
            // 
            txtCH3PowerOnOutputLevel.Dock = System.Windows.Forms.DockStyle.Fill;
            txtCH3PowerOnOutputLevel.Location = new System.Drawing.Point(151, 4);
            txtCH3PowerOnOutputLevel.Margin = new System.Windows.Forms.Padding(4);
            txtCH3PowerOnOutputLevel.Name = "txtCH3PowerOnOutputLevel";
            txtCH3PowerOnOutputLevel.Size = new System.Drawing.Size(145, 25);
            txtCH3PowerOnOutputLevel.TabIndex = 17;
            // 
            // label63
            // 
            label63.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label63.AutoSize = true;
            label63.Location = new System.Drawing.Point(4, 9);
            label63.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label63.Name = "label63";
            label63.Size = new System.Drawing.Size(79, 15);
            label63.TabIndex = 100;
            label63.Text = "CH3 Level";
            // 
            // tlpCH2PowerOnOutputLevel
            // 
            tlpCH2PowerOnOutputLevel.ColumnCount = 3;
            tlpCH2PowerOnOutputLevel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 49F));
            tlpCH2PowerOnOutputLevel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 51F));
            tlpCH2PowerOnOutputLevel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 56F));
            tlpCH2PowerOnOutputLevel.Controls.Add(txtCH2PowerOnOutputLevel, 1, 0);
            tlpCH2PowerOnOutputLevel.Controls.Add(label65, 0, 0);
            tlpCH2PowerOnOutputLevel.Location = new System.Drawing.Point(8, 63);
            tlpCH2PowerOnOutputLevel.Margin = new System.Windows.Forms.Padding(4);
            tlpCH2PowerOnOutputLevel.Name = "tlpCH2PowerOnOutputLevel";
            tlpCH2PowerOnOutputLevel.RowCount = 1;
            tlpCH2PowerOnOutputLevel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpCH2PowerOnOutputLevel.Size = new System.Drawing.Size(356, 34);
            tlpCH2PowerOnOutputLevel.TabIndex = 16;
            // 
            // txtCH2PowerOnOutputLevel
            // 
            txtCH2PowerOnOutputLevel.Dock = System.Windows.Forms.DockStyle.Fill;
            txtCH2PowerOnOutputLevel.Location = new System.Drawing.Point(151, 4);
            txtCH2PowerOnOutputLevel.Margin = new System.Windows.Forms.Padding(4);
            txtCH2PowerOnOutputLevel.Name = "txtCH2PowerOnOutputLevel";
            txtCH2PowerOnOutputLevel.Size = new System.Drawing.Size(145, 25);
            txtCH2PowerOnOutputLevel.TabIndex = 16;
            // 
            // label65
            // 
            label65.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label65.AutoSize = true;
            label65.Location = new System.Drawing.Point(4, 9);
            label65.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label65.Name = "label65";
            label65.Size = new System.Drawing.Size(79, 15);
            label65.TabIndex = 100;
            label65.Text = "CH2 Level";
            // 
            // tlpCH1PowerOnOutputLevel
            // 
            tlpCH1PowerOnOutputLevel.ColumnCount = 3;
            tlpCH1PowerOnOutputLevel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 49F));
            tlpCH1PowerOnOutputLevel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 51F));
            tlpCH1PowerOnOutputLevel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 56F));
            tlpCH1PowerOnOutputLevel.Controls.Add(txtCH1PowerOnOutputLevel, 1, 0);
            tlpCH1PowerOnOutputLevel.Controls.Add(label67, 0, 0);
            tlpCH1PowerOnOutputLevel.Location = new System.Drawing.Point(8, 25);
            tlpCH1PowerOnOutputLevel.Margin = new System.Windows.Forms.Padding(4);
            tlpCH1PowerOnOutputLevel.Name = "tlpCH1PowerOnOutputLevel";
            tlpCH1PowerOnOutputLevel.RowCount = 1;
            tlpCH1PowerOnOutputLevel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpCH1PowerOnOutputLevel.Size = new System.Drawing.Size(356, 34);
            tlpCH1PowerOnOutputLevel.TabIndex = 15;
            // 
            // txtCH1PowerOnOutputLevel
            // 
            txtCH1PowerOnOutputLevel.Dock = System.Windows.Forms.DockStyle.Fill;
            txtCH1PowerOnOutputLevel.Location = new System.Drawing.Point(151, 4);
        }
    }
}

/*
 * Lays out read-only driver values, CCT level inputs and the Parameter tab's grid.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SolteVio
{
    public partial class VoltageDimmingPanel : DeviceInfoPanelControl
    {
        #region - InitPart4

        /// <summary>
        /// Most rows are three-column tables of caption, value box and unit; Level 5 starts hidden.
        /// </summary>
        private void InitializeComponentPart4()
        {
            // groupBox3
            groupBox3.Controls.Add((Control)tlpLbrMaxSettingCurrent);
            groupBox3.Controls.Add((Control)tlpLbrMaxCCTRatio);
            groupBox3.Controls.Add((Control)tlpLbrMinSettingCurrent);
            groupBox3.Controls.Add((Control)tlpLbrMinLoadVoltage);
            groupBox3.Controls.Add((Control)tlpLbrMaxLoadVoltage);
            groupBox3.Controls.Add((Control)tlpLbrMaxOutputPower);
            groupBox3.Location = new Point(4, 4);
            groupBox3.Margin = new Padding(4);
            groupBox3.Name = "groupBox3";
            groupBox3.Padding = new Padding(4);
            groupBox3.Size = new Size(389, 344);
            groupBox3.TabIndex = 4;
            groupBox3.TabStop = false;
            groupBox3.Text = "Only Read Driver Information";

            // tlpLbrMinCCTRatio
            tlpLbrMinCCTRatio.ColumnCount = 3;
            tlpLbrMinCCTRatio.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 52f));
            tlpLbrMinCCTRatio.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 48f));
            tlpLbrMinCCTRatio.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 77f));
            tlpLbrMinCCTRatio.Controls.Add((Control)label61, 2, 0);
            tlpLbrMinCCTRatio.Controls.Add((Control)txtLbrMinCCTRatio, 1, 0);
            tlpLbrMinCCTRatio.Controls.Add((Control)label59, 0, 0);
            tlpLbrMinCCTRatio.Location = new Point(7, 253);
            tlpLbrMinCCTRatio.Margin = new Padding(4);
            tlpLbrMinCCTRatio.Name = "tlpLbrMinCCTRatio";
            tlpLbrMinCCTRatio.RowCount = 1;
            tlpLbrMinCCTRatio.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            tlpLbrMinCCTRatio.Size = new Size(377, 34);
            tlpLbrMinCCTRatio.TabIndex = 21;

            // label61
            label61.Anchor = AnchorStyles.Left;
            label61.AutoSize = true;
            label61.Location = new Point(304, 9);
            label61.Margin = new Padding(4, 0, 4, 0);
            label61.Name = "label61";
            label61.Size = new Size(15, 15);
            label61.TabIndex = 14;
            label61.Text = "%";

            // txtLbrMinCCTRatio
            txtLbrMinCCTRatio.Location = new Point(160, 4);
            txtLbrMinCCTRatio.Margin = new Padding(4);
            txtLbrMinCCTRatio.Name = "txtLbrMinCCTRatio";
            txtLbrMinCCTRatio.ReadOnly = true;
            txtLbrMinCCTRatio.Size = new Size(136, 25);
            txtLbrMinCCTRatio.TabIndex = 13;
            txtLbrMinCCTRatio.TabStop = false;

            // label59
            label59.Anchor = AnchorStyles.Left;
            label59.AutoSize = true;
            label59.Location = new Point(4, 9);
            label59.Margin = new Padding(4, 0, 4, 0);
            label59.Name = "label59";
            label59.Size = new Size(111, 15);
            label59.TabIndex = 4;
            label59.Text = "Min CCT Ratio";

            // tlpLbrOutputChannel
            tlpLbrOutputChannel.ColumnCount = 3;
            tlpLbrOutputChannel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 52f));
            tlpLbrOutputChannel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 48f));
            tlpLbrOutputChannel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 77f));
            tlpLbrOutputChannel.Controls.Add((Control)txtLbrOutputChannel, 1, 0);
            tlpLbrOutputChannel.Controls.Add((Control)label47, 0, 0);
            tlpLbrOutputChannel.Location = new Point(7, 291);
            tlpLbrOutputChannel.Margin = new Padding(4);
            tlpLbrOutputChannel.Name = "tlpLbrOutputChannel";
            tlpLbrOutputChannel.RowCount = 1;
            tlpLbrOutputChannel.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            tlpLbrOutputChannel.Size = new Size(377, 34);
            tlpLbrOutputChannel.TabIndex = 19;

            // txtLbrOutputChannel
            txtLbrOutputChannel.Location = new Point(160, 4);
            txtLbrOutputChannel.Margin = new Padding(4);
            txtLbrOutputChannel.Name = "txtLbrOutputChannel";
            txtLbrOutputChannel.ReadOnly = true;
            txtLbrOutputChannel.Size = new Size(136, 25);
            txtLbrOutputChannel.TabIndex = 13;
            txtLbrOutputChannel.TabStop = false;

            // label47
            label47.Anchor = AnchorStyles.Left;
            label47.AutoSize = true;
            label47.Location = new Point(4, 9);
            label47.Margin = new Padding(4, 0, 4, 0);
            label47.Name = "label47";
            label47.Size = new Size(119, 15);
            label47.TabIndex = 4;
            label47.Text = "Output Channel";

            // tlpLbrMaxSettingCurrent
            tlpLbrMaxSettingCurrent.ColumnCount = 3;
            tlpLbrMaxSettingCurrent.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 52f));
            tlpLbrMaxSettingCurrent.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 48f));
            tlpLbrMaxSettingCurrent.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 77f));
            tlpLbrMaxSettingCurrent.Controls.Add((Control)label48, 2, 0);
            tlpLbrMaxSettingCurrent.Controls.Add((Control)label49, 0, 0);
            tlpLbrMaxSettingCurrent.Controls.Add((Control)txtLbrMaxSettingCurrent, 1, 0);
            tlpLbrMaxSettingCurrent.Location = new Point(7, 139);
            tlpLbrMaxSettingCurrent.Margin = new Padding(4);
            tlpLbrMaxSettingCurrent.Name = "tlpLbrMaxSettingCurrent";
            tlpLbrMaxSettingCurrent.RowCount = 1;
            tlpLbrMaxSettingCurrent.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            tlpLbrMaxSettingCurrent.Size = new Size(377, 34);
            tlpLbrMaxSettingCurrent.TabIndex = 18;

            // label48
            label48.Anchor = AnchorStyles.Left;
            label48.AutoSize = true;
            label48.Location = new Point(304, 9);
            label48.Margin = new Padding(4, 0, 4, 0);
            label48.Name = "label48";
            label48.Size = new Size(23, 15);
            label48.TabIndex = 12;
            label48.Text = "mA";

            // label49
            label49.Anchor = AnchorStyles.Left;
            label49.AutoSize = true;
            label49.Location = new Point(4, 9);
            label49.Margin = new Padding(4, 0, 4, 0);
            label49.Name = "label49";
            label49.Size = new Size(127, 15);
            label49.TabIndex = 4;
            label49.Text = "Max Set Current";

            // txtLbrMaxSettingCurrent
            txtLbrMaxSettingCurrent.Location = new Point(160, 4);
            txtLbrMaxSettingCurrent.Margin = new Padding(4);
            txtLbrMaxSettingCurrent.Name = "txtLbrMaxSettingCurrent";
            txtLbrMaxSettingCurrent.ReadOnly = true;
            txtLbrMaxSettingCurrent.Size = new Size(136, 25);
            txtLbrMaxSettingCurrent.TabIndex = 11;
            txtLbrMaxSettingCurrent.TabStop = false;

            // tlpLbrMaxCCTRatio
            tlpLbrMaxCCTRatio.ColumnCount = 3;
            tlpLbrMaxCCTRatio.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 52f));
            tlpLbrMaxCCTRatio.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 48f));
            tlpLbrMaxCCTRatio.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 77f));
            tlpLbrMaxCCTRatio.Controls.Add((Control)label60, 2, 0);
            tlpLbrMaxCCTRatio.Controls.Add((Control)txtLbrMaxCCTRatio, 1, 0);
            tlpLbrMaxCCTRatio.Controls.Add((Control)label58, 0, 0);
            tlpLbrMaxCCTRatio.Location = new Point(7, 215);
            tlpLbrMaxCCTRatio.Margin = new Padding(4);
            tlpLbrMaxCCTRatio.Name = "tlpLbrMaxCCTRatio";
            tlpLbrMaxCCTRatio.RowCount = 1;
            tlpLbrMaxCCTRatio.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            tlpLbrMaxCCTRatio.Size = new Size(377, 34);
            tlpLbrMaxCCTRatio.TabIndex = 20;

            // label60
            label60.Anchor = AnchorStyles.Left;
            label60.AutoSize = true;
            label60.Location = new Point(304, 9);
            label60.Margin = new Padding(4, 0, 4, 0);
            label60.Name = "label60";
            label60.Size = new Size(15, 15);
            label60.TabIndex = 14;
            label60.Text = "%";

            // txtLbrMaxCCTRatio
            txtLbrMaxCCTRatio.Location = new Point(160, 4);
            txtLbrMaxCCTRatio.Margin = new Padding(4);
            txtLbrMaxCCTRatio.Name = "txtLbrMaxCCTRatio";
            txtLbrMaxCCTRatio.ReadOnly = true;
            txtLbrMaxCCTRatio.Size = new Size(136, 25);
            txtLbrMaxCCTRatio.TabIndex = 13;
            txtLbrMaxCCTRatio.TabStop = false;

            // label58
            label58.Anchor = AnchorStyles.Left;
            label58.AutoSize = true;
            label58.Location = new Point(4, 9);
            label58.Margin = new Padding(4, 0, 4, 0);
            label58.Name = "label58";
            label58.Size = new Size(111, 15);
            label58.TabIndex = 4;
            label58.Text = "Max CCT Ratio";

            // tlpLbrMinSettingCurrent
            tlpLbrMinSettingCurrent.ColumnCount = 3;
            tlpLbrMinSettingCurrent.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 52f));
            tlpLbrMinSettingCurrent.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 48f));
            tlpLbrMinSettingCurrent.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 77f));
            tlpLbrMinSettingCurrent.Controls.Add((Control)label50, 2, 0);
            tlpLbrMinSettingCurrent.Controls.Add((Control)label51, 0, 0);
            tlpLbrMinSettingCurrent.Controls.Add((Control)txtLbrMinSettingCurrent, 1, 0);
            tlpLbrMinSettingCurrent.Location = new Point(7, 177);
            tlpLbrMinSettingCurrent.Margin = new Padding(4);
            tlpLbrMinSettingCurrent.Name = "tlpLbrMinSettingCurrent";
            tlpLbrMinSettingCurrent.RowCount = 1;
            tlpLbrMinSettingCurrent.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            tlpLbrMinSettingCurrent.Size = new Size(377, 34);
            tlpLbrMinSettingCurrent.TabIndex = 17;

            // label50
            label50.Anchor = AnchorStyles.Left;
            label50.AutoSize = true;
            label50.Location = new Point(304, 9);
            label50.Margin = new Padding(4, 0, 4, 0);
            label50.Name = "label50";
            label50.Size = new Size(23, 15);
            label50.TabIndex = 13;
            label50.Text = "mA";

            // label51
            label51.Anchor = AnchorStyles.Left;
            label51.AutoSize = true;
            label51.Location = new Point(4, 9);
            label51.Margin = new Padding(4, 0, 4, 0);
            label51.Name = "label51";
            label51.Size = new Size(127, 15);
            label51.TabIndex = 4;
            label51.Text = "Min Set Current";

            // txtLbrMinSettingCurrent
            txtLbrMinSettingCurrent.Location = new Point(160, 4);
            txtLbrMinSettingCurrent.Margin = new Padding(4);
            txtLbrMinSettingCurrent.Name = "txtLbrMinSettingCurrent";
            txtLbrMinSettingCurrent.ReadOnly = true;
            txtLbrMinSettingCurrent.Size = new Size(136, 25);
            txtLbrMinSettingCurrent.TabIndex = 12;
            txtLbrMinSettingCurrent.TabStop = false;

            // tlpLbrMinLoadVoltage
            tlpLbrMinLoadVoltage.ColumnCount = 3;
            tlpLbrMinLoadVoltage.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 52f));
            tlpLbrMinLoadVoltage.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 48f));
            tlpLbrMinLoadVoltage.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 77f));
            tlpLbrMinLoadVoltage.Controls.Add((Control)label52, 2, 0);
            tlpLbrMinLoadVoltage.Controls.Add((Control)label53, 0, 0);
            tlpLbrMinLoadVoltage.Controls.Add((Control)txtLbrMinLoadVoltage, 1, 0);
            tlpLbrMinLoadVoltage.Location = new Point(7, 101);
            tlpLbrMinLoadVoltage.Margin = new Padding(4);
            tlpLbrMinLoadVoltage.Name = "tlpLbrMinLoadVoltage";
            tlpLbrMinLoadVoltage.RowCount = 1;
            tlpLbrMinLoadVoltage.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            tlpLbrMinLoadVoltage.Size = new Size(377, 34);
            tlpLbrMinLoadVoltage.TabIndex = 16;

            // label52
            label52.Anchor = AnchorStyles.Left;
            label52.AutoSize = true;
            label52.Location = new Point(304, 9);
            label52.Margin = new Padding(4, 0, 4, 0);
            label52.Name = "label52";
            label52.Size = new Size(15, 15);
            label52.TabIndex = 12;
            label52.Text = "V";

            // label53
            label53.Anchor = AnchorStyles.Left;
            label53.AutoSize = true;
            label53.Location = new Point(4, 9);
            label53.Margin = new Padding(4, 0, 4, 0);
            label53.Name = "label53";
            label53.Size = new Size(135, 15);
            label53.TabIndex = 4;
            label53.Text = "Min Load Voltage";

            // txtLbrMinLoadVoltage
            txtLbrMinLoadVoltage.Location = new Point(160, 4);
            txtLbrMinLoadVoltage.Margin = new Padding(4);
            txtLbrMinLoadVoltage.Name = "txtLbrMinLoadVoltage";
            txtLbrMinLoadVoltage.ReadOnly = true;
            txtLbrMinLoadVoltage.Size = new Size(136, 25);
            txtLbrMinLoadVoltage.TabIndex = 9;
            txtLbrMinLoadVoltage.TabStop = false;

            // tlpLbrMaxLoadVoltage
            tlpLbrMaxLoadVoltage.ColumnCount = 3;
            tlpLbrMaxLoadVoltage.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 52f));
            tlpLbrMaxLoadVoltage.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 48f));
            tlpLbrMaxLoadVoltage.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 77f));
            tlpLbrMaxLoadVoltage.Controls.Add((Control)label54, 0, 0);
            tlpLbrMaxLoadVoltage.Controls.Add((Control)txtLbrMaxLoadVoltage, 1, 0);
            tlpLbrMaxLoadVoltage.Controls.Add((Control)label55, 2, 0);
            tlpLbrMaxLoadVoltage.Location = new Point(7, 63);
            tlpLbrMaxLoadVoltage.Margin = new Padding(4);
            tlpLbrMaxLoadVoltage.Name = "tlpLbrMaxLoadVoltage";
            tlpLbrMaxLoadVoltage.RowCount = 1;
            tlpLbrMaxLoadVoltage.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            tlpLbrMaxLoadVoltage.Size = new Size(377, 34);
            tlpLbrMaxLoadVoltage.TabIndex = 15;

            // label54
            label54.Anchor = AnchorStyles.Left;
            label54.AutoSize = true;
            label54.Location = new Point(4, 9);
            label54.Margin = new Padding(4, 0, 4, 0);
            label54.Name = "label54";
            label54.Size = new Size(135, 15);
            label54.TabIndex = 4;
            label54.Text = "Max Load Voltage";

            // txtLbrMaxLoadVoltage
            txtLbrMaxLoadVoltage.Location = new Point(160, 4);
            txtLbrMaxLoadVoltage.Margin = new Padding(4);
            txtLbrMaxLoadVoltage.Name = "txtLbrMaxLoadVoltage";
            txtLbrMaxLoadVoltage.ReadOnly = true;
            txtLbrMaxLoadVoltage.Size = new Size(136, 25);
            txtLbrMaxLoadVoltage.TabIndex = 10;
            txtLbrMaxLoadVoltage.TabStop = false;

            // label55
            label55.Anchor = AnchorStyles.Left;
            label55.AutoSize = true;
            label55.Location = new Point(304, 9);
            label55.Margin = new Padding(4, 0, 4, 0);
            label55.Name = "label55";
            label55.Size = new Size(15, 15);
            label55.TabIndex = 11;
            label55.Text = "V";

            // tlpLbrMaxOutputPower
            tlpLbrMaxOutputPower.ColumnCount = 3;
            tlpLbrMaxOutputPower.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 52f));
            tlpLbrMaxOutputPower.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 48f));
            tlpLbrMaxOutputPower.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 77f));
            tlpLbrMaxOutputPower.Controls.Add((Control)label56, 0, 0);
            tlpLbrMaxOutputPower.Controls.Add((Control)txtLbrMaxOutputPower, 1, 0);
            tlpLbrMaxOutputPower.Controls.Add((Control)label57, 2, 0);
            tlpLbrMaxOutputPower.Location = new Point(7, 25);
            tlpLbrMaxOutputPower.Margin = new Padding(4);
            tlpLbrMaxOutputPower.Name = "tlpLbrMaxOutputPower";
            tlpLbrMaxOutputPower.RowCount = 1;
            tlpLbrMaxOutputPower.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            tlpLbrMaxOutputPower.Size = new Size(377, 34);
            tlpLbrMaxOutputPower.TabIndex = 14;

            // label56
            label56.Anchor = AnchorStyles.Left;
            label56.AutoSize = true;
            label56.Location = new Point(4, 9);
            label56.Margin = new Padding(4, 0, 4, 0);
            label56.Name = "label56";
            label56.Size = new Size(135, 15);
            label56.TabIndex = 4;
            label56.Text = "Max Output Power";

            // txtLbrMaxOutputPower
            txtLbrMaxOutputPower.Location = new Point(160, 4);
            txtLbrMaxOutputPower.Margin = new Padding(4);
            txtLbrMaxOutputPower.Name = "txtLbrMaxOutputPower";
            txtLbrMaxOutputPower.ReadOnly = true;
            txtLbrMaxOutputPower.Size = new Size(136, 25);
            txtLbrMaxOutputPower.TabIndex = 8;
            txtLbrMaxOutputPower.TabStop = false;

            // label57
            label57.Anchor = AnchorStyles.Left;
            label57.AutoSize = true;
            label57.Location = new Point(304, 9);
            label57.Margin = new Padding(4, 0, 4, 0);
            label57.Name = "label57";
            label57.Size = new Size(15, 15);
            label57.TabIndex = 9;
            label57.Text = "W";

            // grbLbrCCTRatioLevel
            grbLbrCCTRatioLevel.Anchor = (AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right;
            grbLbrCCTRatioLevel.Controls.Add((Control)tlpLevel5CCTRatio);
            grbLbrCCTRatioLevel.Controls.Add((Control)tlpLevel4CCTRatio);
            grbLbrCCTRatioLevel.Controls.Add((Control)tlpLevel3CCTRatio);
            grbLbrCCTRatioLevel.Controls.Add((Control)tlpLevel2CCTRatio);
            grbLbrCCTRatioLevel.Controls.Add((Control)tlpLevel1CCTRatio);
            grbLbrCCTRatioLevel.Location = new Point(401, 4);
            grbLbrCCTRatioLevel.Margin = new Padding(4);
            grbLbrCCTRatioLevel.Name = "grbLbrCCTRatioLevel";
            grbLbrCCTRatioLevel.Padding = new Padding(4);
            grbLbrCCTRatioLevel.Size = new Size(389, 344);
            grbLbrCCTRatioLevel.TabIndex = 0;
            grbLbrCCTRatioLevel.TabStop = false;
            grbLbrCCTRatioLevel.Text = "CCT Ratio Level Information";

            // tlpLevel5CCTRatio
            tlpLevel5CCTRatio.ColumnCount = 3;
            tlpLevel5CCTRatio.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 52f));
            tlpLevel5CCTRatio.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 48f));
            tlpLevel5CCTRatio.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 77f));
            tlpLevel5CCTRatio.Controls.Add((Control)label68, 2, 0);
            tlpLevel5CCTRatio.Controls.Add((Control)txtLbrCCTLevel5, 1, 0);
            tlpLevel5CCTRatio.Controls.Add((Control)label69, 0, 0);
            tlpLevel5CCTRatio.Location = new Point(7, 177);
            tlpLevel5CCTRatio.Margin = new Padding(4);
            tlpLevel5CCTRatio.Name = "tlpLevel5CCTRatio";
            tlpLevel5CCTRatio.RowCount = 1;
            tlpLevel5CCTRatio.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            tlpLevel5CCTRatio.Size = new Size(377, 34);
            tlpLevel5CCTRatio.TabIndex = 4;
            tlpLevel5CCTRatio.Visible = false;

            // label68
            label68.Anchor = AnchorStyles.Left;
            label68.AutoSize = true;
            label68.Location = new Point(304, 9);
            label68.Margin = new Padding(4, 0, 4, 0);
            label68.Name = "label68";
            label68.Size = new Size(15, 15);
            label68.TabIndex = 14;
            label68.Text = "%";

            // txtLbrCCTLevel5
            txtLbrCCTLevel5.Dock = DockStyle.Fill;
            txtLbrCCTLevel5.Location = new Point(160, 4);
            txtLbrCCTLevel5.Margin = new Padding(4);
            txtLbrCCTLevel5.Name = "txtLbrCCTLevel5";
            txtLbrCCTLevel5.Size = new Size(136, 25);
            txtLbrCCTLevel5.TabIndex = 3;

            // label69
            label69.Anchor = AnchorStyles.Left;
            label69.AutoSize = true;
            label69.Location = new Point(4, 9);
            label69.Margin = new Padding(4, 0, 4, 0);
            label69.Name = "label69";
            label69.Size = new Size(63, 15);
            label69.TabIndex = 0;
            label69.Text = "Level 5";

            // tlpLevel4CCTRatio
            tlpLevel4CCTRatio.ColumnCount = 3;
            tlpLevel4CCTRatio.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 52f));
            tlpLevel4CCTRatio.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 48f));
            tlpLevel4CCTRatio.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 77f));
            tlpLevel4CCTRatio.Controls.Add((Control)label28, 2, 0);
            tlpLevel4CCTRatio.Controls.Add((Control)txtLbrCCTLevel4, 1, 0);
            tlpLevel4CCTRatio.Controls.Add((Control)label31, 0, 0);
            tlpLevel4CCTRatio.Location = new Point(7, 139);
            tlpLevel4CCTRatio.Margin = new Padding(4);
            tlpLevel4CCTRatio.Name = "tlpLevel4CCTRatio";
            tlpLevel4CCTRatio.RowCount = 1;
            tlpLevel4CCTRatio.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            tlpLevel4CCTRatio.Size = new Size(377, 34);
            tlpLevel4CCTRatio.TabIndex = 3;

            // label28
            label28.Anchor = AnchorStyles.Left;
            label28.AutoSize = true;
            label28.Location = new Point(304, 9);
            label28.Margin = new Padding(4, 0, 4, 0);
            label28.Name = "label28";
            label28.Size = new Size(15, 15);
            label28.TabIndex = 14;
            label28.Text = "%";

            // txtLbrCCTLevel4
            txtLbrCCTLevel4.Dock = DockStyle.Fill;
            txtLbrCCTLevel4.Location = new Point(160, 4);
            txtLbrCCTLevel4.Margin = new Padding(4);
            txtLbrCCTLevel4.Name = "txtLbrCCTLevel4";
            txtLbrCCTLevel4.Size = new Size(136, 25);
            txtLbrCCTLevel4.TabIndex = 3;

            // label31
            label31.Anchor = AnchorStyles.Left;
            label31.AutoSize = true;
            label31.Location = new Point(4, 9);
            label31.Margin = new Padding(4, 0, 4, 0);
            label31.Name = "label31";
            label31.Size = new Size(63, 15);
            label31.TabIndex = 0;
            label31.Text = "Level 4";

            // tlpLevel3CCTRatio
            tlpLevel3CCTRatio.ColumnCount = 3;
            tlpLevel3CCTRatio.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 52f));
            tlpLevel3CCTRatio.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 48f));
            tlpLevel3CCTRatio.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 77f));
            tlpLevel3CCTRatio.Controls.Add((Control)label33, 2, 0);
            tlpLevel3CCTRatio.Controls.Add((Control)txtLbrCCTLevel3, 1, 0);
            tlpLevel3CCTRatio.Controls.Add((Control)label34, 0, 0);
            tlpLevel3CCTRatio.Location = new Point(7, 101);
            tlpLevel3CCTRatio.Margin = new Padding(4);
            tlpLevel3CCTRatio.Name = "tlpLevel3CCTRatio";
            tlpLevel3CCTRatio.RowCount = 1;
            tlpLevel3CCTRatio.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            tlpLevel3CCTRatio.Size = new Size(377, 34);
            tlpLevel3CCTRatio.TabIndex = 2;

            // label33
            label33.Anchor = AnchorStyles.Left;
            label33.AutoSize = true;
            label33.Location = new Point(304, 9);
            label33.Margin = new Padding(4, 0, 4, 0);
            label33.Name = "label33";
            label33.Size = new Size(15, 15);
            label33.TabIndex = 14;
            label33.Text = "%";

            // txtLbrCCTLevel3
            txtLbrCCTLevel3.Dock = DockStyle.Fill;
            txtLbrCCTLevel3.Location = new Point(160, 4);
            txtLbrCCTLevel3.Margin = new Padding(4);
            txtLbrCCTLevel3.Name = "txtLbrCCTLevel3";
            txtLbrCCTLevel3.Size = new Size(136, 25);
            txtLbrCCTLevel3.TabIndex = 2;

            // label34
            label34.Anchor = AnchorStyles.Left;
            label34.AutoSize = true;
            label34.Location = new Point(4, 9);
            label34.Margin = new Padding(4, 0, 4, 0);
            label34.Name = "label34";
            label34.Size = new Size(63, 15);
            label34.TabIndex = 0;
            label34.Text = "Level 3";

            // tlpLevel2CCTRatio
            tlpLevel2CCTRatio.ColumnCount = 3;
            tlpLevel2CCTRatio.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 52f));
            tlpLevel2CCTRatio.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 48f));
            tlpLevel2CCTRatio.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 77f));
            tlpLevel2CCTRatio.Controls.Add((Control)label35, 2, 0);
            tlpLevel2CCTRatio.Controls.Add((Control)txtLbrCCTLevel2, 1, 0);
            tlpLevel2CCTRatio.Controls.Add((Control)label36, 0, 0);
            tlpLevel2CCTRatio.Location = new Point(7, 63);
            tlpLevel2CCTRatio.Margin = new Padding(4);
            tlpLevel2CCTRatio.Name = "tlpLevel2CCTRatio";
            tlpLevel2CCTRatio.RowCount = 1;
            tlpLevel2CCTRatio.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            tlpLevel2CCTRatio.Size = new Size(377, 34);
            tlpLevel2CCTRatio.TabIndex = 1;

            // label35
            label35.Anchor = AnchorStyles.Left;
            label35.AutoSize = true;
            label35.Location = new Point(304, 9);
            label35.Margin = new Padding(4, 0, 4, 0);
            label35.Name = "label35";
            label35.Size = new Size(15, 15);
            label35.TabIndex = 14;
            label35.Text = "%";

            // txtLbrCCTLevel2
            txtLbrCCTLevel2.Dock = DockStyle.Fill;
            txtLbrCCTLevel2.Location = new Point(160, 4);
            txtLbrCCTLevel2.Margin = new Padding(4);
            txtLbrCCTLevel2.Name = "txtLbrCCTLevel2";
            txtLbrCCTLevel2.Size = new Size(136, 25);
            txtLbrCCTLevel2.TabIndex = 1;

            // label36
            label36.Anchor = AnchorStyles.Left;
            label36.AutoSize = true;
            label36.Location = new Point(4, 9);
            label36.Margin = new Padding(4, 0, 4, 0);
            label36.Name = "label36";
            label36.Size = new Size(63, 15);
            label36.TabIndex = 0;
            label36.Text = "Level 2";

            // tlpLevel1CCTRatio
            tlpLevel1CCTRatio.ColumnCount = 3;
            tlpLevel1CCTRatio.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 52f));
            tlpLevel1CCTRatio.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 48f));
            tlpLevel1CCTRatio.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 77f));
            tlpLevel1CCTRatio.Controls.Add((Control)label37, 2, 0);
            tlpLevel1CCTRatio.Controls.Add((Control)txtLbrCCTLevel1, 1, 0);
            tlpLevel1CCTRatio.Controls.Add((Control)label38, 0, 0);
            tlpLevel1CCTRatio.Location = new Point(7, 25);
            tlpLevel1CCTRatio.Margin = new Padding(4);
            tlpLevel1CCTRatio.Name = "tlpLevel1CCTRatio";
            tlpLevel1CCTRatio.RowCount = 1;
            tlpLevel1CCTRatio.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            tlpLevel1CCTRatio.Size = new Size(377, 34);
            tlpLevel1CCTRatio.TabIndex = 0;

            // label37
            label37.Anchor = AnchorStyles.Left;
            label37.AutoSize = true;
            label37.Location = new Point(304, 9);
            label37.Margin = new Padding(4, 0, 4, 0);
            label37.Name = "label37";
            label37.Size = new Size(15, 15);
            label37.TabIndex = 14;
            label37.Text = "%";

            // txtLbrCCTLevel1
            txtLbrCCTLevel1.Dock = DockStyle.Fill;
            txtLbrCCTLevel1.Location = new Point(160, 4);
            txtLbrCCTLevel1.Margin = new Padding(4);
            txtLbrCCTLevel1.Name = "txtLbrCCTLevel1";
            txtLbrCCTLevel1.Size = new Size(136, 25);
            txtLbrCCTLevel1.TabIndex = 0;

            // label38
            label38.Anchor = AnchorStyles.Left;
            label38.AutoSize = true;
            label38.Location = new Point(4, 9);
            label38.Margin = new Padding(4, 0, 4, 0);
            label38.Name = "label38";
            label38.Size = new Size(63, 15);
            label38.TabIndex = 0;
            label38.Text = "Level 1";

            // tbpG2Parameter
            tbpG2Parameter.AutoScroll = true;
            tbpG2Parameter.Controls.Add((Control)tlpG2TablePanel);
            tbpG2Parameter.Location = new Point(4, 25);
            tbpG2Parameter.Name = "tbpG2Parameter";
            tbpG2Parameter.Size = new Size(1192, 656);
            tbpG2Parameter.TabIndex = 3;
            tbpG2Parameter.Text = "Parameter";
            tbpG2Parameter.UseVisualStyleBackColor = true;

            // tlpG2TablePanel
            tlpG2TablePanel.ColumnCount = 3;
            tlpG2TablePanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 387f));
            tlpG2TablePanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 387f));
            tlpG2TablePanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 389f));
            tlpG2TablePanel.Controls.Add((Control)grbG2TemperatureProtectionInfo, 0, 1);
            tlpG2TablePanel.Controls.Add((Control)grbOnlyReadDriverInfo, 0, 0);
            tlpG2TablePanel.Controls.Add((Control)grbG2DeviceInfo1, 1, 0);
            tlpG2TablePanel.Controls.Add((Control)grbG2DeviceInfo2, 2, 0);
            tlpG2TablePanel.Controls.Add((Control)grbG2ConstantLumenInfo, 1, 1);
            tlpG2TablePanel.Controls.Add((Control)grbG2VoltageInfo, 2, 1);
            tlpG2TablePanel.Location = new Point(4, 4);
            tlpG2TablePanel.Margin = new Padding(4);
            tlpG2TablePanel.Name = "tlpG2TablePanel";
            tlpG2TablePanel.RowCount = 2;
            tlpG2TablePanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 327f));
            tlpG2TablePanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 327f));
            tlpG2TablePanel.Size = new Size(1163, 654);
            tlpG2TablePanel.TabIndex = 2;

            // grbG2TemperatureProtectionInfo
            grbG2TemperatureProtectionInfo.Controls.Add((Control)tlpOLPValue);
            grbG2TemperatureProtectionInfo.Controls.Add((Control)tlpG2NTC);
            grbG2TemperatureProtectionInfo.Controls.Add((Control)tlpG2NTCMinOutput);
            grbG2TemperatureProtectionInfo.Controls.Add((Control)tlpG2NTCEnd);
            grbG2TemperatureProtectionInfo.Controls.Add((Control)tlpG2NTCStart);
            grbG2TemperatureProtectionInfo.Controls.Add((Control)tlpG2OTPMinOutput);
            grbG2TemperatureProtectionInfo.Controls.Add((Control)tlpG2OTPEnd);
            grbG2TemperatureProtectionInfo.Controls.Add((Control)tlpG2OTPStart);
            grbG2TemperatureProtectionInfo.Dock = DockStyle.Fill;
            grbG2TemperatureProtectionInfo.Location = new Point(4, 331);
            grbG2TemperatureProtectionInfo.Margin = new Padding(4);
            grbG2TemperatureProtectionInfo.Name = "grbG2TemperatureProtectionInfo";
            grbG2TemperatureProtectionInfo.Padding = new Padding(4);
            grbG2TemperatureProtectionInfo.Size = new Size(379, 319);
            grbG2TemperatureProtectionInfo.TabIndex = 2;
            grbG2TemperatureProtectionInfo.TabStop = false;
            grbG2TemperatureProtectionInfo.Text = "Protection Information";

            // tlpOLPValue
            tlpOLPValue.ColumnCount = 3;
            tlpOLPValue.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 52f));
            tlpOLPValue.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 48f));
            tlpOLPValue.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 66f));
            tlpOLPValue.Controls.Add((Control)label139, 2, 0);
            tlpOLPValue.Controls.Add((Control)txtG2OLPValue, 1, 0);
            tlpOLPValue.Controls.Add((Control)label141, 0, 0);
            tlpOLPValue.Location = new Point(7, 263);
            tlpOLPValue.Margin = new Padding(4);
            tlpOLPValue.Name = "tlpOLPValue";
            tlpOLPValue.RowCount = 1;
            tlpOLPValue.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            tlpOLPValue.Size = new Size(366, 34);
            tlpOLPValue.TabIndex = 21;

            // label139
            label139.Anchor = AnchorStyles.Left;
            label139.AutoSize = true;
            label139.Location = new Point(304, 9);
            label139.Margin = new Padding(4, 0, 4, 0);
            label139.Name = "label139";
            label139.Size = new Size(15, 15);
            label139.TabIndex = 100;
            label139.Text = "W";

            // txtG2OLPValue
            txtG2OLPValue.Dock = DockStyle.Fill;
            txtG2OLPValue.Location = new Point(160, 4);
            txtG2OLPValue.Margin = new Padding(4);
            txtG2OLPValue.Name = "txtG2OLPValue";
            txtG2OLPValue.Size = new Size(136, 25);
            txtG2OLPValue.TabIndex = 20;

            // label141
            label141.Anchor = AnchorStyles.Left;
            label141.AutoSize = true;
            label141.Location = new Point(4, 9);
            label141.Margin = new Padding(4, 0, 4, 0);
            label141.Name = "label141";
            label141.Size = new Size(79, 15);
            label141.TabIndex = 100;
            label141.Text = "OLP Value";

            // tlpG2NTC
            tlpG2NTC.ColumnCount = 3;
            tlpG2NTC.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 52f));
            tlpG2NTC.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 48f));
            tlpG2NTC.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 66f));
            tlpG2NTC.Controls.Add((Control)cmbG2NTC, 0, 0);
            tlpG2NTC.Controls.Add((Control)label161, 0, 0);
            tlpG2NTC.Location = new Point(7, 127);
            tlpG2NTC.Margin = new Padding(4);
            tlpG2NTC.Name = "tlpG2NTC";
            tlpG2NTC.RowCount = 1;
            tlpG2NTC.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            tlpG2NTC.Size = new Size(366, 34);
            tlpG2NTC.TabIndex = 17;

            // cmbG2NTC
            cmbG2NTC.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbG2NTC.FormattingEnabled = true;
            cmbG2NTC.Location = new Point(160, 4);
            cmbG2NTC.Margin = new Padding(4);
            cmbG2NTC.Name = "cmbG2NTC";
            cmbG2NTC.Size = new Size(136, 23);
            cmbG2NTC.TabIndex = 17;

            // label161
            label161.Anchor = AnchorStyles.Left;
            label161.AutoSize = true;
            label161.Location = new Point(4, 9);
            label161.Margin = new Padding(4, 0, 4, 0);
            label161.Name = "label161";
            label161.Size = new Size(31, 15);
            label161.TabIndex = 0;
            label161.Text = "NTC";

            // tlpG2NTCMinOutput
            tlpG2NTCMinOutput.ColumnCount = 3;
            tlpG2NTCMinOutput.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 52f));
            tlpG2NTCMinOutput.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 48f));
            tlpG2NTCMinOutput.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 66f));
            tlpG2NTCMinOutput.Controls.Add((Control)label149, 2, 0);
            tlpG2NTCMinOutput.Controls.Add((Control)txtG2NTCMinOutput, 1, 0);
            tlpG2NTCMinOutput.Controls.Add((Control)label150, 0, 0);
            tlpG2NTCMinOutput.Location = new Point(7, 229);
            tlpG2NTCMinOutput.Margin = new Padding(4);
            tlpG2NTCMinOutput.Name = "tlpG2NTCMinOutput";
            tlpG2NTCMinOutput.RowCount = 1;
            tlpG2NTCMinOutput.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            tlpG2NTCMinOutput.Size = new Size(366, 34);
            tlpG2NTCMinOutput.TabIndex = 20;

            // label149
            label149.Anchor = AnchorStyles.Left;
            label149.AutoSize = true;
            label149.Location = new Point(304, 9);
            label149.Margin = new Padding(4, 0, 4, 0);
            label149.Name = "label149";
            label149.Size = new Size(15, 15);
            label149.TabIndex = 100;
            label149.Text = "%";

            // txtG2NTCMinOutput
            txtG2NTCMinOutput.Dock = DockStyle.Fill;
            txtG2NTCMinOutput.Location = new Point(160, 4);
            txtG2NTCMinOutput.Margin = new Padding(4);
            txtG2NTCMinOutput.Name = "txtG2NTCMinOutput";
            txtG2NTCMinOutput.Size = new Size(136, 25);
            txtG2NTCMinOutput.TabIndex = 20;

            // label150
            label150.Anchor = AnchorStyles.Left;
            label150.AutoSize = true;
            label150.Location = new Point(4, 9);
            label150.Margin = new Padding(4, 0, 4, 0);
            label150.Name = "label150";
            label150.Size = new Size(119, 15);
            label150.TabIndex = 100;
            label150.Text = "NTC Min Output";

            // tlpG2NTCEnd
            tlpG2NTCEnd.ColumnCount = 3;
            tlpG2NTCEnd.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 52f));
            tlpG2NTCEnd.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 48f));
            tlpG2NTCEnd.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 66f));
            tlpG2NTCEnd.Controls.Add((Control)label157, 2, 0);
            tlpG2NTCEnd.Controls.Add((Control)txtG2NTCEnd, 1, 0);
            tlpG2NTCEnd.Controls.Add((Control)label158, 0, 0);
            tlpG2NTCEnd.Location = new Point(7, 195);
            tlpG2NTCEnd.Margin = new Padding(4);
            tlpG2NTCEnd.Name = "tlpG2NTCEnd";
            tlpG2NTCEnd.RowCount = 1;
            tlpG2NTCEnd.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            tlpG2NTCEnd.Size = new Size(366, 34);
            tlpG2NTCEnd.TabIndex = 19;

            // label157
            label157.Anchor = AnchorStyles.Left;
            label157.AutoSize = true;
            label157.Location = new Point(304, 9);
            label157.Margin = new Padding(4, 0, 4, 0);
            label157.Name = "label157";
            label157.Size = new Size(30, 15);
            label157.TabIndex = 100;
            label157.Text = "KΩ";

            // txtG2NTCEnd
            txtG2NTCEnd.Dock = DockStyle.Fill;
            txtG2NTCEnd.Location = new Point(160, 4);
            txtG2NTCEnd.Margin = new Padding(4);
            txtG2NTCEnd.Name = "txtG2NTCEnd";
            txtG2NTCEnd.Size = new Size(136, 25);
            txtG2NTCEnd.TabIndex = 19;

            // label158
            label158.Anchor = AnchorStyles.Left;
            label158.AutoSize = true;
            label158.Location = new Point(4, 9);
            label158.Margin = new Padding(4, 0, 4, 0);
            label158.Name = "label158";
            label158.Size = new Size(63, 15);
            label158.TabIndex = 100;
            label158.Text = "NTC End";

            // tlpG2NTCStart
            tlpG2NTCStart.ColumnCount = 3;
            tlpG2NTCStart.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 52f));
            tlpG2NTCStart.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 48f));
            tlpG2NTCStart.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 66f));
            tlpG2NTCStart.Controls.Add((Control)label159, 2, 0);
            tlpG2NTCStart.Controls.Add((Control)txtG2NTCStart, 1, 0);
            tlpG2NTCStart.Controls.Add((Control)label160, 0, 0);
            tlpG2NTCStart.Location = new Point(7, 161);
            tlpG2NTCStart.Margin = new Padding(4);
            tlpG2NTCStart.Name = "tlpG2NTCStart";
            tlpG2NTCStart.RowCount = 1;
            tlpG2NTCStart.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            tlpG2NTCStart.Size = new Size(366, 34);
            tlpG2NTCStart.TabIndex = 18;

            // label159
            label159.Anchor = AnchorStyles.Left;
            label159.AutoSize = true;
            label159.Location = new Point(304, 9);
            label159.Margin = new Padding(4, 0, 4, 0);
            label159.Name = "label159";
            label159.Size = new Size(30, 15);
            label159.TabIndex = 100;
            label159.Text = "KΩ";

            // txtG2NTCStart
            txtG2NTCStart.Dock = DockStyle.Fill;
            txtG2NTCStart.Location = new Point(160, 4);
            txtG2NTCStart.Margin = new Padding(4);
            txtG2NTCStart.Name = "txtG2NTCStart";
            txtG2NTCStart.Size = new Size(136, 25);
            txtG2NTCStart.TabIndex = 18;

            // label160
            label160.Anchor = AnchorStyles.Left;
            label160.AutoSize = true;
            label160.Location = new Point(4, 9);
            label160.Margin = new Padding(4, 0, 4, 0);
            label160.Name = "label160";
            label160.Size = new Size(79, 15);
            label160.TabIndex = 100;
            label160.Text = "NTC Start";

            // tlpG2OTPMinOutput
            tlpG2OTPMinOutput.ColumnCount = 3;
            tlpG2OTPMinOutput.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 52f));
            tlpG2OTPMinOutput.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 48f));
            tlpG2OTPMinOutput.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 66f));
            tlpG2OTPMinOutput.Controls.Add((Control)label151, 2, 0);
            tlpG2OTPMinOutput.Controls.Add((Control)txtG2OTPMinOutput, 1, 0);
            tlpG2OTPMinOutput.Controls.Add((Control)label152, 0, 0);
            tlpG2OTPMinOutput.Location = new Point(7, 93);
            tlpG2OTPMinOutput.Margin = new Padding(4);
            tlpG2OTPMinOutput.Name = "tlpG2OTPMinOutput";
            tlpG2OTPMinOutput.RowCount = 1;
            tlpG2OTPMinOutput.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            tlpG2OTPMinOutput.Size = new Size(366, 34);
            tlpG2OTPMinOutput.TabIndex = 16;

            // label151
            label151.Anchor = AnchorStyles.Left;
            label151.AutoSize = true;
            label151.Location = new Point(304, 9);
            label151.Margin = new Padding(4, 0, 4, 0);
            label151.Name = "label151";
            label151.Size = new Size(15, 15);
            label151.TabIndex = 100;
            label151.Text = "%";

            // txtG2OTPMinOutput
            txtG2OTPMinOutput.Dock = DockStyle.Fill;
            txtG2OTPMinOutput.Location = new Point(160, 4);
            txtG2OTPMinOutput.Margin = new Padding(4);
            txtG2OTPMinOutput.Name = "txtG2OTPMinOutput";
            txtG2OTPMinOutput.Size = new Size(136, 25);
            txtG2OTPMinOutput.TabIndex = 16;

            // label152
            label152.Anchor = AnchorStyles.Left;
            label152.AutoSize = true;
            label152.Location = new Point(4, 9);
            label152.Margin = new Padding(4, 0, 4, 0);
            label152.Name = "label152";
            label152.Size = new Size(119, 15);
            label152.TabIndex = 100;
            label152.Text = "OTP Min Output";

            // tlpG2OTPEnd
            tlpG2OTPEnd.ColumnCount = 3;
            tlpG2OTPEnd.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 52f));
            tlpG2OTPEnd.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 48f));
            tlpG2OTPEnd.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 66f));
            tlpG2OTPEnd.Controls.Add((Control)label153, 2, 0);
            tlpG2OTPEnd.Controls.Add((Control)txtG2OTPEnd, 1, 0);
            tlpG2OTPEnd.Controls.Add((Control)label154, 0, 0);
            tlpG2OTPEnd.Location = new Point(7, 59);
            tlpG2OTPEnd.Margin = new Padding(4);
            tlpG2OTPEnd.Name = "tlpG2OTPEnd";
            tlpG2OTPEnd.RowCount = 1;
            tlpG2OTPEnd.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            tlpG2OTPEnd.Size = new Size(366, 34);
            tlpG2OTPEnd.TabIndex = 15;

            // label153
            label153.Anchor = AnchorStyles.Left;
            label153.AutoSize = true;
            label153.Location = new Point(304, 9);
            label153.Margin = new Padding(4, 0, 4, 0);
            label153.Name = "label153";
            label153.Size = new Size(22, 15);
            label153.TabIndex = 100;
            label153.Text = "℃";

            // txtG2OTPEnd
            txtG2OTPEnd.Dock = DockStyle.Fill;
            txtG2OTPEnd.Location = new Point(160, 4);
            txtG2OTPEnd.Margin = new Padding(4);
            txtG2OTPEnd.Name = "txtG2OTPEnd";
            txtG2OTPEnd.Size = new Size(136, 25);
            txtG2OTPEnd.TabIndex = 15;

            // label154
            label154.Anchor = AnchorStyles.Left;
            label154.AutoSize = true;
            label154.Location = new Point(4, 9);
            label154.Margin = new Padding(4, 0, 4, 0);
            label154.Name = "label154";
            label154.Size = new Size(63, 15);
            label154.TabIndex = 100;
            label154.Text = "OTP End";

            // tlpG2OTPStart
            tlpG2OTPStart.ColumnCount = 3;
            tlpG2OTPStart.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 52f));
            tlpG2OTPStart.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 48f));
            tlpG2OTPStart.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 66f));
            tlpG2OTPStart.Controls.Add((Control)label155, 2, 0);
            tlpG2OTPStart.Controls.Add((Control)txtG2OTPStart, 1, 0);
            tlpG2OTPStart.Controls.Add((Control)label156, 0, 0);
            tlpG2OTPStart.Location = new Point(7, 25);
            tlpG2OTPStart.Margin = new Padding(4);
            tlpG2OTPStart.Name = "tlpG2OTPStart";
            tlpG2OTPStart.RowCount = 1;
            tlpG2OTPStart.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            tlpG2OTPStart.Size = new Size(366, 34);
            tlpG2OTPStart.TabIndex = 14;

            // label155
            label155.Anchor = AnchorStyles.Left;
            label155.AutoSize = true;
            label155.Location = new Point(304, 9);
            label155.Margin = new Padding(4, 0, 4, 0);
            label155.Name = "label155";
            label155.Size = new Size(22, 15);
            label155.TabIndex = 100;
            label155.Text = "℃";

            // txtG2OTPStart
            txtG2OTPStart.Dock = DockStyle.Fill;
            txtG2OTPStart.Location = new Point(160, 4);
            txtG2OTPStart.Margin = new Padding(4);
            txtG2OTPStart.Name = "txtG2OTPStart";
            txtG2OTPStart.Size = new Size(136, 25);
            txtG2OTPStart.TabIndex = 14;

            // label156
            label156.Anchor = AnchorStyles.Left;
            label156.AutoSize = true;
            label156.Location = new Point(4, 9);
            label156.Margin = new Padding(4, 0, 4, 0);
            label156.Name = "label156";
            label156.Size = new Size(79, 15);
            label156.TabIndex = 100;
            label156.Text = "OTP Start";

            // grbOnlyReadDriverInfo
            grbOnlyReadDriverInfo.Controls.Add((Control)tlpG2MinCCTRatio);
            grbOnlyReadDriverInfo.Controls.Add((Control)tlpG2OutputChannel);
            grbOnlyReadDriverInfo.Controls.Add((Control)tlpG2MaxSetCurrent);
            grbOnlyReadDriverInfo.Controls.Add((Control)tlpG2MaxCCTRatio);
            grbOnlyReadDriverInfo.Controls.Add((Control)tlpG2MinSetCurrent);
            grbOnlyReadDriverInfo.Controls.Add((Control)tlpG2MinLoadVoltage);
            grbOnlyReadDriverInfo.Controls.Add((Control)tlpG2MaxLoadVoltage);
            grbOnlyReadDriverInfo.Controls.Add((Control)tlpG2MaxOutputPower);
            grbOnlyReadDriverInfo.Location = new Point(4, 4);
            grbOnlyReadDriverInfo.Margin = new Padding(4);
            grbOnlyReadDriverInfo.Name = "grbOnlyReadDriverInfo";
            grbOnlyReadDriverInfo.Padding = new Padding(4);
            grbOnlyReadDriverInfo.Size = new Size(379, 319);
            grbOnlyReadDriverInfo.TabIndex = 4;
            grbOnlyReadDriverInfo.TabStop = false;
            grbOnlyReadDriverInfo.Text = "Only Read Driver Information";

            // tlpG2MinCCTRatio
            tlpG2MinCCTRatio.ColumnCount = 3;
            tlpG2MinCCTRatio.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 52f));
            tlpG2MinCCTRatio.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 48f));
            tlpG2MinCCTRatio.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 67f));
            tlpG2MinCCTRatio.Controls.Add((Control)label128, 0, 0);
            tlpG2MinCCTRatio.Controls.Add((Control)lblG2MinCCTRatio, 1, 0);
            tlpG2MinCCTRatio.Location = new Point(7, 229);
            tlpG2MinCCTRatio.Margin = new Padding(4);
            tlpG2MinCCTRatio.Name = "tlpG2MinCCTRatio";
            tlpG2MinCCTRatio.RowCount = 1;
            tlpG2MinCCTRatio.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            tlpG2MinCCTRatio.Size = new Size(367, 34);
            tlpG2MinCCTRatio.TabIndex = 21;

            // label128
            label128.Anchor = AnchorStyles.Left;
            label128.AutoSize = true;
            label128.Location = new Point(4, 9);
            label128.Margin = new Padding(4, 0, 4, 0);
            label128.Name = "label128";
            label128.Size = new Size(119, 15);
            label128.TabIndex = 4;
            label128.Text = "Min CCT Ratio:";

            // lblG2MinCCTRatio
            lblG2MinCCTRatio.Anchor = AnchorStyles.Left;
        }

        #endregion
    }
}

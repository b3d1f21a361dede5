/*
 * Handles two CVCC controls and the panel's disposal. Ticking the print box copies its state into
 * a field and into the shared protocol parameters. Changing the mode enables or disables the
 * current and voltage rows by comparing the selected text with entries of the mode list.
 */
using System;
using System.Windows.Forms;
using Model;

namespace SolteVio
{
    public partial class VoltageDimmingPanel : DeviceInfoPanelControl
    {
        private void ckbCVCCPrintEnable_CheckedChanged(object sender, EventArgs e)
        {
            printEnableSatus = ckbCVCCPrintEnable.Checked;
            // Keeps the field and the protocol parameter equal.
            uartProtocolParameter.PrintEnableStatus = printEnableSatus;
        }

        private void cmbCVCCMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only series 37 with driver type 1 reacts; otherwise both rows keep their current
            // enabled state.
            if (uartProtocolParameter.LedSeries == 37 && uartProtocolParameter.DriverTypeInfo == 1)
            {
                // Selecting the first listed mode disables the current row, and any other mode
                // enables it.
                if (cmbCVCCMode.Text == uartProtocolParameter.CVCCWorkModeList[0])
                {
                    tlpCVCCOutputCurrent.Enabled = false;
                }
                else
                {
                    tlpCVCCOutputCurrent.Enabled = true;
                }

                // Selecting the second listed mode disables the voltage row. Selecting the first
                // mode leaves current off and voltage on.
                if (cmbCVCCMode.Text != uartProtocolParameter.CVCCWorkModeList[1])
                {
                    tlpCVCCCVOutputVoltage.Enabled = true;
                }
                else
                {
                    tlpCVCCCVOutputVoltage.Enabled = false;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The null check skips disposal when no components container exists.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

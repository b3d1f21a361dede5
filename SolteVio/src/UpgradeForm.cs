/*
 * Lets the user choose a .bin file, read the firmware version, or push an upgrade to the device
 * picked by the radio buttons. Each device call runs on a thread-pool thread through delegate
 * BeginInvoke. A button handler disables the buttons, takes the lock with lockFunc(true) and
 * starts the call. Its callback ends the call, releases the lock and marshals the result text back
 * to the UI thread with Invoke. Progress from FirmwareUpgradeImplement arrives through
 * UpgradeProgressStatus, and the form refuses to close while the buttons are disabled.
 */
using System;
using System.IO;
using System.Runtime.Remoting.Messaging;
using System.Windows.Forms;
using Model;

namespace SolteVio
{
    /// <summary>
    /// Sends a firmware .bin to the LED driver or to the programmer. lockFunc holds the
    /// communication lock while the link is busy, so MainForm stops polling the programmer.
    /// </summary>
    public partial class UpgradeForm : Form
    {
        private const UInt16 UNICAST_ADDR = 0x0000;
        /// <summary>
        /// Sent as the product type argument; ProductType picks between this and UPGRADE_PROGRAMMER
        /// from the radio buttons.
        /// </summary>
        private const UInt16 UPGRADE_LED_DRIVER = 0x0001;
        private const UInt16 UPGRADE_PROGRAMMER = 0x0002;

        private FirmwareUpgradeImplement firmwareUpgradeImplement;
        private byte programmerType;
        private Action<bool> lockFunc;

        public UpgradeForm(FirmwareUpgradeImplement firmwareUpgradeImplement, byte programmerType, Action<bool> lockFunc)
        {
            InitializeComponent();
            this.firmwareUpgradeImplement = firmwareUpgradeImplement;
            this.programmerType = programmerType;
            this.lockFunc = lockFunc;
            // The implement calls this from its worker thread, which is why UpdateProgress goes
            // through Invoke instead of touching the bar directly.
            this.firmwareUpgradeImplement.UpgradeProgressStatus = UpdateProgress;
        }

        private UInt16 ProductType
        {
            get { return rdbProgrammer.Checked ? UPGRADE_PROGRAMMER : UPGRADE_LED_DRIVER; }
        }

        private void btnOpenFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "(*.bin)|*.bin";
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                txtFilePath.Text = ofd.FileName;
            }
        }

        private void btnReadVersion_Click(object sender, EventArgs e)
        {
            SetButtonEnabled(false);
            Func<UInt16, byte, UInt16> read = firmwareUpgradeImplement.ReadFirmwareVersion;
            lockFunc(true);
            // The callback runs on a pool thread, not the UI thread, so it must not touch controls
            // without Invoke.
            read.BeginInvoke(ProductType, programmerType, ReadVersionCallback, null);
        }

        private void ReadVersionCallback(IAsyncResult ir)
        {
            string text;
            try
            {
                // The delegate is recovered from the AsyncResult so EndInvoke can be called;
                // EndInvoke rethrows any exception raised by the read, which lands in the catch
                // below.
                Func<UInt16, byte, UInt16> read = (Func<UInt16, byte, UInt16>)((AsyncResult)ir).AsyncDelegate;
                UInt16 version = read.EndInvoke(ir);
                // High byte and low byte are printed as two hex digits each, so 0x0102 shows as
                // "FW Version: 01.02".
                text = "FW Version: " + ((version >> 8) & 0xFF).ToString("X2") + "." + (version & 0xFF).ToString("X2");
            }
            catch (Exception ex)
            {
                text = "Read Version Error: " + ex.Message;
            }
            // Released on both the success and error paths, before the UI update, so polling can
            // resume even if the form is busy.
            lockFunc(false);
            this.Invoke(new Action(() =>
            {
                lblVersion.Text = text;
                SetButtonEnabled(true);
            }));
        }

        private void btnUpgrade_Click(object sender, EventArgs e)
        {
            byte[] binFile;
            try
            {
                binFile = File.ReadAllBytes(txtFilePath.Text);
            }
            catch (Exception)
            {
                MessageBox.Show("Please choose a firmware file");
                return;
            }
            // A zero-length file passes ReadAllBytes, so it is rejected here before the lock is
            // taken.
            if (binFile.Length == 0)
            {
                MessageBox.Show("Firmware file is empty");
                return;
            }
            SetButtonEnabled(false);
            pgbUpgrade.Value = 0;
            lblStatus.Text = "Upgrading ...";
            Action<UInt16, UInt16, byte, byte[]> upgrade = firmwareUpgradeImplement.FirmwareUpgrade;
            lockFunc(true);
            upgrade.BeginInvoke(UNICAST_ADDR, ProductType, programmerType, binFile, UpgradeCallback, null);
        }

        private void UpgradeCallback(IAsyncResult ir)
        {
            string text;
            try
            {
                Action<UInt16, UInt16, byte, byte[]> upgrade = (Action<UInt16, UInt16, byte, byte[]>)((AsyncResult)ir).AsyncDelegate;
                upgrade.EndInvoke(ir);
                text = "Upgrade Success";
            }
            catch (Exception ex)
            {
                text = "Upgrade Error: " + ex.Message;
            }
            lockFunc(false);
            this.Invoke(new Action(() =>
            {
                lblStatus.Text = text;
                SetButtonEnabled(true);
                // Success is detected by comparing against the exact text set above, so changing
                // that string stops the automatic version re-read. The re-read disables the
                // buttons and takes the lock again.
                if (text == "Upgrade Success")
                {
                    btnReadVersion_Click(null, null);
                }
            }));
        }

        private void UpdateProgress(int progressValue)
        {
            this.Invoke(new Action(() =>
            {
                // Clamped into the bar's range; with a 0 to 100 bar, 120 becomes 100 and -5
                // becomes 0, where an out-of-range Value would throw.
                pgbUpgrade.Value = Math.Min(Math.Max(progressValue, pgbUpgrade.Minimum), pgbUpgrade.Maximum);
            }));
        }

        private void SetButtonEnabled(bool flag)
        {
            btnOpenFile.Enabled = flag;
            btnReadVersion.Enabled = flag;
            btnUpgrade.Enabled = flag;
        }

        private void UpgradeForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The link is still in use while a button is disabled.
            e.Cancel = !btnUpgrade.Enabled;
        }
    }
}

/*
 * Drives UpgradeForm through one full firmware upgrade against the simulator, checking the shown
 * version, the progress, the image the device received and the lock callbacks, then checks that an
 * empty file is refused.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Model;
using SolteVio;
using Tests.Support;
using Xunit;

namespace Tests
{
    public class UpgradeTests
    {
        [Fact]
        public void UpgradeSendsTheWholeFileThenShowsTheVersionAndRefusesAnEmptyFile()
        {
            // A 64-byte block plus three 128-byte blocks of random bytes from a fixed seed, so the
            // content is the same on every run.
            byte[] bin = new byte[64 + 3 * 128];
            new Random(7).NextBytes(bin);
            bin[14] = 0;
            bin[15] = 128;
            string file = Path.GetTempFileName();
            File.WriteAllBytes(file, bin);
            using (StandIn standIn = new StandIn(21))
            {
                ProtocolFrameImplement frame = standIn.ConnectFrame();
                List<bool> locks = new List<bool>();
                UpgradeForm form = Ui.Run(() => new UpgradeForm(new FirmwareUpgradeImplement(frame), 0, locks.Add));
                Ui.Run(() =>
                {
                    form.Show();
                    Ui.Get<TextBox>(form, "txtFilePath").Text = file;
                    Ui.Call(form, "btnUpgrade_Click", null, EventArgs.Empty);
                });
                Assert.True(Ui.WaitFor(() => Ui.Get<Label>(form, "lblVersion").Text == "FW Version: 01.05"));
                Assert.Equal("Upgrade Success", Ui.Run(() => Ui.Get<Label>(form, "lblStatus").Text));
                Assert.Equal(100, Ui.Run(() => Ui.Get<ProgressBar>(form, "pgbUpgrade").Value));
                // The simulator writes what it received to ImagePath, which must equal the file
                // byte for byte.
                Assert.Equal(bin, File.ReadAllBytes(standIn.ImagePath));
                // The lock callback is expected to be set and cleared twice during one upgrade.
                Assert.Equal(new[] { true, false, true, false }, locks);

                // Clearing first leaves only messages from the empty-file attempt; Ui's timer
                // closes the message box and records its text.
                Ui.Messages.Clear();
                File.WriteAllBytes(file, new byte[0]);
                Ui.Run(() => Ui.Call(form, "btnUpgrade_Click", null, EventArgs.Empty));
                Assert.Contains("Firmware file is empty", Ui.Messages);
                Ui.Run(() => form.Dispose());
                frame.Disconnect(null);
            }
            File.Delete(file);
        }
    }
}

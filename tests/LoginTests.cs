/*
 * Drives the login, password change and about dialogs by calling their private click handlers by
 * name, with each step run through Ui.Run. A modal form is handled by a Ui.OnForm handler set up
 * before the click that opens it. Each test starts from Settings.Reset, so the password accepted
 * there is the stored one. The password test resets again at the end because it leaves a new
 * password saved.
 */
using System;
using System.Windows.Forms;
using SolteVio;
using SolteVio.Help;
using Tests.Support;
using Xunit;

namespace Tests
{
    public class LoginTests
    {
        /// <summary>
        /// Fills the password box and invokes the private login handler. A refused try leaves
        /// form.Tag null; an accepted one sets it to a PasswordInfo.
        /// </summary>
        private static void TryLogin(LoginForm form, string password)
        {
            Ui.Get<TextBox>(form, "txtPassword").Text = password;
            Ui.Call(form, "btnLogin_Click", null, EventArgs.Empty);
        }

        [Fact]
        public void WrongPasswordIsRefusedRightOneShowsReadAndLogOutHidesIt()
        {
            Settings.Reset();
            Ui.Messages.Clear();
            MainForm main = Ui.Run(() => { MainForm f = new MainForm(); f.Show(); return f; });
            Ui.OnForm<LoginForm>(form =>
            {
                TryLogin(form, "wrong");
                // A wrong password must not set Tag, and the same form then takes the second try.
                Assert.Null(form.Tag);
                TryLogin(form, "adp12346");
            });
            Ui.Run(() => Ui.Call(main, "tsmLogin_Click", null, EventArgs.Empty));
            Assert.Contains("Password Error", Ui.Messages);
            VoltageDimmingPanel panel = Ui.Get<VoltageDimmingPanel>(main, "voltageDimmingPanel");
            Ui.Run(() =>
            {
                // Logging in shows the read and export buttons and enables the panel's table;
                // logging out hides the read button and disables the table again.
                Assert.True(Ui.Get<ToolStripButton>(main, "tsbRead").Visible);
                Assert.True(Ui.Get<ToolStripButton>(main, "tsbExportFile").Visible);
                Assert.True(Ui.Get<TableLayoutPanel>(panel, "tlpLbrTablePanel").Enabled);

                Ui.Call(main, "tsmExitLogin_Click", null, EventArgs.Empty);
                Assert.False(Ui.Get<ToolStripButton>(main, "tsbRead").Visible);
                Assert.False(Ui.Get<TableLayoutPanel>(panel, "tlpLbrTablePanel").Enabled);
                main.Close();
            });
        }

        [Fact]
        public void ChangedPasswordIsTheOneTheNextLoginNeeds()
        {
            Settings.Reset();
            Ui.Run(() =>
            {
                ChangePasswordForm change = new ChangePasswordForm();
                Ui.Get<TextBox>(change, "txtOldPassword").Text = "adp12346";
                Ui.Get<TextBox>(change, "txtNewPassword").Text = "n3w-pass";
                Ui.Get<TextBox>(change, "txtConfirmPassword").Text = "n3w-pass";
                Ui.Call(change, "btnSave_Click", null, EventArgs.Empty);
                // GetPwmFormXml is read here as the stored password, so the save must have
                // persisted it before the login below.
                Assert.Equal("n3w-pass", new Configure().GetPwmFormXml());

                LoginForm login = new LoginForm();
                TryLogin(login, "adp12346");
                // Once the new password is saved, the old one is refused.
                Assert.Null(login.Tag);
                TryLogin(login, "n3w-pass");
                Assert.True(((PasswordInfo)login.Tag).LoginStatus);
            });
            Settings.Reset();
        }

        [Fact]
        public void AboutShowsTheVersion()
        {
            MainForm main = Ui.Run(() => new MainForm());
            string shown = null;
            // The handler copies the label text into shown, then closes the form so the click
            // below can finish.
            Ui.OnForm<AboutForm>(form =>
            {
                shown = Ui.Get<Label>(form, "lblVersion").Text;
                form.Close();
            });
            Ui.Run(() => Ui.Call(main, "tsbAbout_Click", null, EventArgs.Empty));
            Assert.Equal("Version: V3.0.240515", shown);
            Ui.Run(() => main.Dispose());
        }
    }
}

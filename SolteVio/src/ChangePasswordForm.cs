/*
 * Checks the typed old password against the one Configure reads from the settings file, then
 * requires a non-empty new password typed identically twice before SetPwmToXml stores it; any
 * failed check shows a message and keeps the form open with the stored password unchanged.
 */
using System;
using System.Windows.Forms;
using SolteVio.Help;

namespace SolteVio
{
    /// <summary>
    /// Replaces the password kept in the settings file once the current one is given.
    /// </summary>
    public partial class ChangePasswordForm : Form
    {
        public ChangePasswordForm()
        {
            InitializeComponent();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                Configure configure = new Configure();
                if (txtOldPassword.Text != configure.GetPwmFormXml())
                {
                    MessageBox.Show("Old Password Error");
                    return;
                }
                // An empty new password fails even when the confirmation is also empty; "abc"
                // against "abd" fails as a mismatch.
                if (txtNewPassword.Text.Length == 0 || txtNewPassword.Text != txtConfirmPassword.Text)
                {
                    MessageBox.Show("New Password Error");
                    return;
                }
                configure.SetPwmToXml(txtNewPassword.Text);
                MessageBox.Show("Change Password Success");
                this.Close();
            }
            catch (Exception ex)
            {
                // Errors while reading or writing the settings file are shown here, and the form
                // stays open.
                MessageBox.Show(ex.Message);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

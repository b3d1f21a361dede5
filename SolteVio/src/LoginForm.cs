using System;
using System.Windows.Forms;
using SolteVio.Help;

namespace SolteVio
{
    /// <summary>
    /// Asks for the password kept in the settings file. On success Tag holds a PasswordInfo with
    /// LoginStatus true; a cancelled dialog leaves Tag null.
    /// </summary>
    public partial class LoginForm : Form
    {
        public LoginForm()
        {
            InitializeComponent();
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtPassword.Text != new Configure().GetPwmFormXml())
                {
                    MessageBox.Show("Password Error");
                    txtPassword.Clear();
                    txtPassword.Focus();
                    return;
                }
                PasswordInfo passwordInfo = new PasswordInfo();
                passwordInfo.Password = txtPassword.Text;
                passwordInfo.LoginStatus = true;
                this.Tag = passwordInfo;
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

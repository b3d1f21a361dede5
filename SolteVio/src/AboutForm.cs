using System;
using System.Windows.Forms;

namespace SolteVio
{
    /// <summary>
    /// Shows the program's version, which the caller puts in Tag.
    /// </summary>
    public partial class AboutForm : Form
    {
        public AboutForm()
        {
            InitializeComponent();
        }

        private void AboutForm_Load(object sender, EventArgs e)
        {
            lblVersion.Text = "Version: " + this.Tag;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

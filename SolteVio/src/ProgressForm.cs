using System.Windows.Forms;

namespace SolteVio
{
    public partial class ProgressForm : Form
    {
        public ProgressForm(string text)
        {
            InitializeComponent();
            this.lblProgress.Text = text;
        }

        /// <summary>
        /// get text in label
        /// </summary>
        public string ProgressLabelText
        {
            get { return this.lblProgress.Text; }
        }

        /// <summary>
        /// Set method of progress form: use to show the work status to user.
        /// </summary>
        public void SetProgressText(string s)
        {
            // Sets the label directly, so call it on the thread that owns this form.
            this.lblProgress.Text = s;
        }
    }
}

using System;
using System.Drawing;
using System.Windows.Forms;

namespace SolteVio
{
    /// <summary>
    /// Shows the outcome of a read or write (PASS / FAIL) over the main form. Esc, Space, Enter or
    /// a click closes it; statusFunc is told when it opens and closes.
    /// </summary>
    public partial class ResultForm : Form
    {
        private Action<bool> statusFunc;

        public ResultForm()
        {
            InitializeComponent();
        }

        public ResultForm(Action<bool> statusFunc) : this()
        {
            this.statusFunc = statusFunc;
        }

        public void SetResultMessage(string text, Color colour, float fontSize)
        {
            lblResult.Text = text;
            lblResult.ForeColor = colour;
            lblResult.Font = new Font(lblResult.Font.FontFamily, fontSize, FontStyle.Bold);
            Size textSize = TextRenderer.MeasureText(text, lblResult.Font);
            this.ClientSize = new Size(textSize.Width + 40, textSize.Height + 20);
        }

        private void ResultForm_Shown(object sender, EventArgs e)
        {
            statusFunc?.Invoke(true);
        }

        private void ResultForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            statusFunc?.Invoke(false);
        }

        private void ResultForm_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape || e.KeyCode == Keys.Space || e.KeyCode == Keys.Return)
            {
                this.Close();
            }
        }

        private void lblResult_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

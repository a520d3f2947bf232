using System;
using System.Windows.Forms;

namespace FENROVAN.WinLABS.WinForms.Forms.Tournaments
{
    /// <summary>
    /// Asks for the number of the first check to print. The typed text is handed on as it changes
    /// (the text is the sender of OnCheckNoTextChanged); OK closes with DialogResult.OK.
    /// </summary>
    public partial class TournamentStartingCheckNumber : Form
    {
        public TournamentStartingCheckNumber()
        {
            InitializeComponent();
        }

        public event EventHandler OnCheckNoTextChanged;

        private void textBoxCheckNumber_TextChanged(object sender, EventArgs e)
        {
            if (OnCheckNoTextChanged != null)
            {
                OnCheckNoTextChanged(textBoxCheckNumber.Text, e);
            }
        }

        private void textBoxCheckNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and backspace are typed into the number.
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != (char)Keys.Back)
            {
                e.Handled = true;
            }
        }
    }
}

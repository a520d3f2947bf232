/*
 * A text box that accepts only digits, the '-' separator and control keys when typed. It strips
 * any other character from text that arrives any other way.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace FENROVAN.WinLABS.WinForms.UserControls
{
    public class FENROVANNatIdTextbox : TextBox
    {
        private readonly char _separator = '-';
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) &&
                (e.KeyChar != _separator))
            {
                // Marking the key handled drops the character, while control keys such as
                // Backspace still pass.
                e.Handled = true;
            }

            // call the base class method
            base.OnKeyPress(e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            // Filtering on every change also catches pasted or assigned text, which never goes
            // through OnKeyPress; for example "12a-3" becomes "12-3".
            var newText = new string(Text.Where(c => char.IsDigit(c) || c == _separator).ToArray());
            Text = newText;

            base.OnTextChanged(e);
        }
    }
}

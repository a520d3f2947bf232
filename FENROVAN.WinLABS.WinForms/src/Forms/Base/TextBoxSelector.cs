/*
 * Selects all of a text box's content when it gains focus, whether by keyboard or by the first
 * click, while later clicks place the caret normally. One instance per text box records whether
 * the select-all has already happened during the current focus.
 */
using System;
using System.Windows.Forms;
using FENROVAN.WinLABS.WinForms.UserControls.NumericTextbox;

namespace FENROVAN.WinLABS.WinForms.Forms.Base
{
    public class TextBoxSelector
    {
        private bool _alreadyFocused;

        private readonly TextBox _textBox;

        public TextBoxSelector(TextBox textbox)
        {
            _textBox = textbox;
        }

        /// <summary>
        /// The event handlers keep the instance alive; constructing one directly attaches nothing.
        /// </summary>
        public static void Subscribe(TextBox textBox)
        {
            var textBoxSelector = new TextBoxSelector(textBox);

            textBox.Leave += textBoxSelector.OnLeave;
            textBox.Enter += textBoxSelector.OnEnter;
            textBox.MouseUp += textBoxSelector.OnMouseUp;
        }

        private void OnLeave(object sender, EventArgs e)
        {
            _alreadyFocused = false;
        }

        private void OnEnter(object sender, EventArgs e)
        {
            // With no mouse button down, focus came from the keyboard or from code; a focusing
            // click is handled on mouse-up instead.
            if (Control.MouseButtons == MouseButtons.None)
            {
                _textBox.SelectAll();
                _alreadyFocused = true;
            }
        }

        private void OnMouseUp(object sender, MouseEventArgs e)
        {
            // Only the first mouse-up after entering selects all. A drag that has already selected
            // text is kept, and a selection of just "." in a FENROVANNumericTextbox counts as
            // empty.
            if (!_alreadyFocused)
                if (this._textBox.SelectionLength == 0 || (this._textBox is FENROVANNumericTextbox && this._textBox.SelectedText == "."))
                {
                    _alreadyFocused = true;
                    _textBox.SelectAll();
                }
        }
    }
}

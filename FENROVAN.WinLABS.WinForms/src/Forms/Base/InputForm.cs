/*
 * Shows a modal prompt with a label, a text box and OK and Cancel buttons, and reports whether the
 * user confirmed; the text box is prefilled from the ref argument and its text is written back to
 * it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace FENROVAN.WinLABS.WinForms.Forms.Base
{
    public class InputForm
    {
        /// <summary>
        /// Returns true only when the dialog closes with OK. inputValue receives the text box
        /// content in every case, so after Cancel the caller still gets any edits and must check
        /// the return value.
        /// </summary>
        public static bool AskForInput(BaseForm mainForm, string message, string caption, ref string inputValue)
        {
            // The using block disposes the prompt and its child controls once the text has been
            // read.
            using (var prompt = new BaseForm())
            {
                var label = new Label();
                var textBox = new TextBox();
                var btnOk = new Button();
                var btnCancel = new Button();

                prompt.Title = caption;
                label.Text = message;
                textBox.Text = inputValue;
                btnOk.Text = "OK";
                btnCancel.Text = "Cancel";
                btnOk.DialogResult = DialogResult.OK;
                btnCancel.DialogResult = DialogResult.Cancel;

                label.SetBounds(9, 20, 372, 13);
                textBox.SetBounds(12, 36, 372, 20);
                btnOk.SetBounds(228, 72, 75, 23);
                btnCancel.SetBounds(309, 72, 75, 23);

                label.AutoSize = true;
                // Adding Right to the default Top|Left anchor makes the text box stretch with the
                // dialog's width, while both buttons stay pinned to the bottom-right corner.
                textBox.Anchor |= AnchorStyles.Right;
                btnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
                btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;

                prompt.ClientSize = new Size(396, 107);
                prompt.Controls.AddRange(new Control[] { label, textBox, btnOk, btnCancel });
                // Resizing after the controls are added lets anchoring shift them. The width
                // becomes the autosized label's right edge plus 10, with a minimum of 300. For
                // example, a label ending at 150 gives 300, which is 96 less than 396, so the text
                // box narrows to 276 and the OK button moves to 132.
                prompt.ClientSize = new Size(Math.Max(300, label.Right + 10), prompt.ClientSize.Height);
                prompt.FormBorderStyle = FormBorderStyle.FixedDialog;
                prompt.StartPosition = FormStartPosition.CenterScreen;
                prompt.MinimizeBox = false;
                prompt.MaximizeBox = false;
                // Enter triggers OK and Escape triggers Cancel.
                prompt.AcceptButton = btnOk;
                prompt.CancelButton = btnCancel;

                DialogResult dialogResult = prompt.ShowDialog((IWin32Window)mainForm);
                inputValue = textBox.Text;

                return dialogResult == DialogResult.OK;
            }
        }
    }
}

using System;
using System.Windows.Forms;
using System.Media;
using FENROVAN.WinLABS.Common;
using System.ComponentModel;
using System.Globalization;
using FENROVAN.WinLABS.Common.WinForms;

namespace FENROVAN.WinLABS.WinForms.UserControls.NumericTextbox
{
    [ToolboxItem(false)]
    public class FENROVANNumericTextbox : System.Windows.Forms.TextBox
    {
        public readonly string DecimalSeparator;
        private readonly char _separator;

        private System.ComponentModel.IContainer components;

        public FENROVANNumericTextbox()
        {
            this.InitializeComponent();
            // Both values come from the currency format of the formatting culture, so the separator
            // and the default decimal places follow the user's regional settings rather than a fixed
            // "." and 2.
            this.DecimalSeparator = CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator;
            this.DecimalPlaces = CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalDigits;
            // Key presses are compared to this single char, while Contains and the position maths
            // use the whole string. Only the first char of a multi-char separator can be typed.
            _separator = this.DecimalSeparator[0];
            this.AcceptsDecimalSeparator = true;
        }

#region Public properties

        public bool AcceptsDecimalSeparator
        { get; set; }

        public bool DisplayAsCurrency
        { get; set; }

        public int DecimalPlaces
        { get; set; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override bool Multiline
        { get; set; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool AcceptsReturn
        { get; set; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool AcceptsTab
        { get; set; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ScrollBars ScrollBars
        { get; set; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool WordWrap
        { get; set; }

#endregion
#region Private or protected methods

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar))
            {//control keys (ctrl+A, ctrl+C, ctrl+V and so on) are always let through
                if (!char.IsDigit(e.KeyChar))
                {
                    if (!this.AcceptsDecimalSeparator)
                    {
                        e.Handled = true;
                    }
                    else if (e.KeyChar != _separator)
                    {
                        //unrecognized key, but not the decimal separator key
                        e.Handled = true;
                    }
                    else if (this.Text.Contains(this.DecimalSeparator))
                    {
                        //the decimal separator is already in the input
                        e.Handled = true;
                    }
                }
                else
                {
                    int separatorPos = Text.IndexOf(_separator);

                    if (separatorPos > -1)
                    { //there is a decimal separator in the input, so work out if the caret is on the wrong side of the maximum allowable number of decimal places
                        // Example: with "12.3" and a one-char separator at index 2, maxPos is 3.
                        // With DecimalPlaces 2 a digit is still accepted, but once the text is
                        // "12.34" a digit typed at the end is rejected.
                        int maxPos = separatorPos + this.DecimalSeparator.Length;//the first position after the decimal separator
                        // A digit is only rejected when there is no selection, because a selection
                        // is replaced by the typed digit and does not add a decimal place.
                        if ((this.SelectionStart >= maxPos)//check if the cursor is positioned outside the allowable boundary
                            && (SelectionLength == 0) //check if we have selected some text
                            && (Text.Length - maxPos >= this.DecimalPlaces))
                        {//check whether we've reached the maximum allowable number of decimal places
                            e.Handled = true;
                        }
                    }
                }
            }
            // Handled is set before the base call so that handlers attached to KeyPress see it
            // already decided.
            base.OnKeyPress(e);
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            if (!string.IsNullOrEmpty(this.Text))
            {
                Predicate<string> TryParseNumberOrDecimal;
                if (this.AcceptsDecimalSeparator)
                {
                    // The parse runs on text with signs and symbols stripped, so "-5" and "5%"
                    // pass as 5. The separator is left in place for decimal.TryParse to read.
                    TryParseNumberOrDecimal = s => { decimal d; return decimal.TryParse(s, out d); };
                }
                else
                {
                    TryParseNumberOrDecimal = s => { long l; return long.TryParse(s, out l); };
                }

                string str = RemoveNumberFormatting(this.Text);

                if (!TryParseNumberOrDecimal(str))
                {//if undoing doesn't give a valid number either, the text is emptied
                    // Undo returns to the text before the last edit. If that text is also not a
                    // number, the box is emptied so focus is not held by text that can never be
                    // valid.
                    this.Undo();
                    if (!TryParseNumberOrDecimal(RemoveNumberFormatting(this.Text)))
                    {
                        this.Text = "";
                    }
                    SystemSounds.Beep.Play();
                    // Cancelling keeps focus in the box. Empty text skips all checks, so clearing
                    // the box always passes validation.
                    e.Cancel = true;
                }
            }
            base.OnValidating(e);
        }

        private static string RemoveNumberFormatting(string text)
        {
            // Plain spaces are removed first because the group separator of the culture may be a
            // different space character, or may not be a space at all.
            string str = text.Replace(" ", "");//this is allowed. People usually type "1 000 000" instead of "1000000"

            //on Russian and some other systems there can be (e.g.) a decimal separator of "," and a group separator of " "
            //We need to take account of all possibilities, or the app won't pass validation
            NumberFormatInfo Nfi = CultureInfo.CurrentCulture.NumberFormat;
            str = str.Replace(Nfi.CurrencyGroupSeparator, "");
            str = str.Replace(Nfi.CurrencySymbol, "");
            str = str.Replace(Nfi.PercentSymbol, "");
            // The signs are removed only so the number can be parsed. The text in the box still
            // keeps them.
            str = str.Replace(Nfi.PositiveSign, "");
            str = str.Replace(Nfi.NegativeSign, "");
            return str;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            FixSelectionStartForDeleteOnTheSeparator(e.KeyCode);
            base.OnKeyDown(e);
        }

        private void FixSelectionStartForDeleteOnTheSeparator(Keys keyCode)
        {
            //some of the methods we have for handling the 'Delete' key don't take account when Text.Index = Decimal Separator, so have to put in this 'dirty' hack
            int separatorPos = Text.IndexOf(_separator);
            // When the caret is on the separator and Delete is pressed, it is moved past the
            // separator. Delete then removes the first decimal digit instead of the separator.
            if ((keyCode == Keys.Delete) && (this.SelectionStart == separatorPos) && (this.TextLength > separatorPos) && (SelectionLength == 0))
                this.SelectionStart += this.DecimalSeparator.Length;
        }

#endregion
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }
}

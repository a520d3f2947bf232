using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace FENROVAN.WinLABS.WinForms.UserControls
{
    /// <summary>
    /// Text box for a bowling year range such as "2020-21". Only digits and '-' can be typed. When
    /// the box is left, a year typed alone gets its range added; with LimitToOneYearRange the second
    /// year is always the year after the first.
    /// </summary>
    public class FENROVANYearRangeTextbox : TextBox
    {
        public FENROVANYearRangeTextbox()
        {
            MaxLength = 7;
        }

        /// <summary>
        /// The range covers one year only: "2020-23" is read as "2020-21".
        /// </summary>
        [DefaultValue(false)]
        public bool LimitToOneYearRange { get; set; }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '-')
            {
                e.Handled = true;
            }

            base.OnKeyPress(e);
        }

        /// <summary>
        /// The text is set before the Validating event is raised, because the binding writes Text
        /// to its source from that event.
        /// </summary>
        protected override void OnValidating(CancelEventArgs e)
        {
            var formatted = FormatYearRange(Text, LimitToOneYearRange);
            if (formatted != null && formatted != Text)
            {
                Text = formatted;
            }

            base.OnValidating(e);
        }

        /// <summary>
        /// "2020" gives "2020-21", and so does "2020-23" with the limit. Text that does not start
        /// with a four-digit year gives null and is left as typed.
        /// </summary>
        public static string FormatYearRange(string text, bool limitToOneYearRange)
        {
            if (string.IsNullOrWhiteSpace(text))
            {
                return null;
            }

            var parts = text.Trim().Split('-');
            int firstYear;
            if (parts[0].Length != 4 || !int.TryParse(parts[0], out firstYear))
            {
                return null;
            }

            // Without the limit a range the user typed in full is kept as typed.
            if (!limitToOneYearRange && parts.Length > 1 && parts[1].Length > 0)
            {
                return null;
            }

            return firstYear + "-" + ((firstYear + 1) % 100).ToString("00");
        }
    }
}

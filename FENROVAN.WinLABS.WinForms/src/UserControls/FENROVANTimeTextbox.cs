using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace FENROVAN.WinLABS.WinForms.UserControls
{
    /// <summary>
    /// Text box for a time of day such as "07:30 PM". Value holds the time (on today's date) or
    /// null when the box is empty; typed text is read when the box is left and shown again in the
    /// 12-hour format.
    /// </summary>
    public class FENROVANTimeTextbox : TextBox
    {
        private const string TimeFormat = "hh:mm tt";

        private static readonly string[] InputFormats =
        {
            "h:mm tt", "hh:mm tt", "h:mmtt", "hh:mmtt", "h tt", "htt", "H:mm", "HH:mm", "h:mm t", "hmm tt", "hhmm tt"
        };

        private DateTime? _value;

        public event EventHandler ValueChanged;

        [Bindable(true)]
        [DefaultValue(null)]
        public DateTime? Value
        {
            get { return _value; }
            set
            {
                _value = value;
                Text = value.HasValue ? value.Value.ToString(TimeFormat, CultureInfo.InvariantCulture) : string.Empty;
            }
        }

        /// <summary>
        /// The text is read before the Validating event is raised, because the binding writes
        /// Value to its source from that event.
        /// </summary>
        protected override void OnValidating(CancelEventArgs e)
        {
            DateTime? typed;
            if (!TryParseTime(Text, out typed))
            {
                // Text that is not a time puts the last good value back.
                Value = _value;
            }
            else
            {
                var changed = typed != _value;
                Value = typed;
                if (changed)
                {
                    OnValueChanged(EventArgs.Empty);
                }
            }

            base.OnValidating(e);
        }

        protected virtual void OnValueChanged(EventArgs e)
        {
            var handler = ValueChanged;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        /// <summary>
        /// Empty text reads as no time. "7:30 pm", "19:30" and "7 PM" are all read as times.
        /// </summary>
        public static bool TryParseTime(string text, out DateTime? time)
        {
            time = null;
            if (string.IsNullOrWhiteSpace(text))
            {
                return true;
            }

            DateTime parsed;
            var trimmed = text.Trim().ToUpperInvariant();
            if (DateTime.TryParseExact(trimmed, InputFormats, CultureInfo.InvariantCulture, DateTimeStyles.None, out parsed))
            {
                time = DateTime.Today.Add(parsed.TimeOfDay);
                return true;
            }

            return false;
        }
    }
}

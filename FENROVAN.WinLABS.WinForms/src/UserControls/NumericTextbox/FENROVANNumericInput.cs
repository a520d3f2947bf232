/*
 * Shows a nullable decimal through one of two inner editors that fill the same area, a
 * NumericUpDown spin box or a numeric textbox, and UseSpinButton picks which one is visible and
 * which one Value reads and writes. Property setters pass shared settings such as alignment,
 * read-only state, decimal places and maximum to both editors. Focus and key events from the inner
 * editors are raised again from this control, and PropertyChanged reports "Value" for the active
 * editor's text changes. A label over the editors shows NullText when the textbox has no value,
 * and currency text is swapped with raw digits on entry and validation. A nested designer adds the
 * spin box's baseline snap line so the control lines up with others in the forms designer.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using FENROVAN.WinLABS.WinForms.Attributes;
using System.Windows.Forms.Design.Behavior;

namespace FENROVAN.WinLABS.WinForms.UserControls.NumericTextbox
{
    [Designer(typeof(FENROVANNumericInput.FENROVANNumericInputDesigner))]
    public partial class FENROVANNumericInput : UserControl, INotifyPropertyChanged
    {
        /// <summary>
        /// Backing field for UseSpinButton; it decides which editor is shown and which one Value
        /// and the TextChanged handlers use.
        /// </summary>
        private bool _useSpinButton;

        public FENROVANNumericInput()
        {
            InitializeComponent();
            // Set right after InitializeComponent, because the designer code leaves both editors
            // visible and this makes exactly one of them show.
            UseSpinButton = true;
            
            UpDown.TextChanged += UpDown_TextChanged;
            NumericTextbox.TextChanged += NumericTextbox_TextChanged;

            // BeginInvoke queues the focus handlers on the UI thread, so they run after the inner
            // editor has finished its own focus change.
            UpDown.GotFocus += (s, e) => BeginInvoke(new Action(() => OnGotFocus(e)));
            UpDown.LostFocus += (s, e) => BeginInvoke(new Action(() => OnLostFocus(e)));
            UpDown.KeyDown += (s, e) => OnKeyDown(e);
            UpDown.KeyPress += (s, e) => OnKeyPress(e);
            UpDown.KeyUp += (s, e) => OnKeyUp(e);

            NumericTextbox.GotFocus += (s, e) => BeginInvoke(new Action(() => OnGotFocus(e)));
            NumericTextbox.LostFocus += (s, e) => BeginInvoke(new Action(() => OnLostFocus(e)));
            NumericTextbox.KeyDown += (s, e) => OnKeyDown(e);
            NumericTextbox.KeyPress += (s, e) => OnKeyPress(e);
            NumericTextbox.KeyUp += (s, e) => OnKeyUp(e);

            TextAlign = HorizontalAlignment.Right;
            DefaultLabel.Text = string.Empty;
            AllowNull = true;
            // Setting Maximum also sets the textbox MaxLength; with DecimalPlaces still 0 here,
            // "999999" gives a MaxLength of 6.
            Maximum = 999999;
        }

        #region Event Handlers

        /// <summary>
        /// Each editor reports a Value change only while UseSpinButton makes it the active one.
        /// </summary>
        private void UpDown_TextChanged(object sender, EventArgs e) { if (UseSpinButton) OnPropertyChanged("Value"); }
        private void NumericTextbox_TextChanged(object sender, EventArgs e) { if (!UseSpinButton) OnPropertyChanged("Value"); }

        /// <summary>
        /// The label lies over the editor, so a click on it moves focus to the control.
        /// </summary>
        private void DefaultLabel_Click(object sender, EventArgs e) { Focus(); }

        #endregion

        #region Events

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// A single Value assignment can raise this twice, once from the inner TextChanged handler
        /// and once from the setter.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName = null)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion

        #region Properties
    
        /// <summary>
        /// NullText is kept as the overlay label's text, and setting it recomputes the label's
        /// visibility.
        /// </summary>
        [DefaultValue("")]
        public string NullText
        {
            get { return DefaultLabel.Text; }
            set
            {
                DefaultLabel.Text = value;
                ShowNullLabel();
            }
        }

        public bool DisplayAsCurrency
        {
            get { return NumericTextbox.DisplayAsCurrency; }
            set
            {
                NumericTextbox.DisplayAsCurrency = value;
                // The DecimalPlaces setter then applies the same currency digit count to both
                // editors.
                if (value) DecimalPlaces = CultureInfo.CurrentUICulture.NumberFormat.CurrencyDecimalDigits;
            }
        }

        [DefaultValue(false)]
        public bool ReadOnly
        {
            get { return UpDown.ReadOnly; }
            set
            {
                UpDown.ReadOnly = value;
                NumericTextbox.ReadOnly = value;
                // The label's background follows the editable state so it matches the editor
                // behind it.
                ChangeDefaultLabelColor();
            }
        }

        public bool UseSpinButton
        {
            get { return _useSpinButton; }
            set
            {
                _useSpinButton = value;
                UpDown.Visible = value;
                // Switching modes only changes visibility; the current value is not copied to the
                // newly shown editor.
                NumericTextbox.Visible = !value;
                ShowNullLabel();
            }
        }

        public HorizontalAlignment TextAlign
        {
            get { return UpDown.TextAlign; }
            set
            {
                UpDown.TextAlign = value;
                NumericTextbox.TextAlign = value;
            }
        }

        public int DecimalPlaces
        {
            get { return UpDown.DecimalPlaces; }
            set
            {
                // While DisplayAsCurrency is on, the value assigned here is replaced by the
                // culture's currency digit count.
                if (DisplayAsCurrency) value = CultureInfo.CurrentUICulture.NumberFormat.CurrencyDecimalDigits;
                UpDown.DecimalPlaces = value;
                NumericTextbox.DecimalPlaces = value;
                // With zero decimal places the textbox refuses the separator, and MaxLength is
                // recomputed because it depends on the decimal count.
                NumericTextbox.AcceptsDecimalSeparator = value > 0;
                SetNumericTextboxMaxLength(Maximum);
            }
        }

        [DecimalDefaultValue(1)]
        public decimal Increment
        {
            get { return UpDown.Increment; }
            set { UpDown.Increment = value; }
        }

        [DecimalDefaultValue(999999)]
        public decimal Maximum {
            get { return UpDown.Maximum; }
            set
            {
                UpDown.Maximum = value;
                SetNumericTextboxMaxLength(value);
            }
        }

        [DecimalDefaultValue(0)]
        public decimal Minimum
        {
            // Minimum is applied only to the spin box; the textbox has no lower bound of its own.
            get { return UpDown.Minimum; }
            set { UpDown.Minimum = value; }
        }

        /// <summary>
        /// When false, empty or unparsable input reads as 0 instead of null.
        /// </summary>
        [DefaultValue(true)]
        public bool AllowNull { get; set; }

        [DecimalDefaultValue(0)]
        [Bindable(true, BindingDirection.TwoWay)]
        public decimal? Value
        {
            get
            {
                if (UseSpinButton)
                {
                    // Empty spin text reads as null (or 0) even though UpDown.Value still holds a
                    // number.
                    if (string.IsNullOrEmpty(UpDown.Text)) return AllowNull ? (decimal?)null : 0;
                    return UpDown.Value;
                }

                if (string.IsNullOrEmpty(NumericTextbox.Text))
                    return AllowNull ? (decimal?)null : 0;

                // Currency symbol and group separators are removed before parsing, so "$1,234.50"
                // in a culture using "$" and "," parses as 1234.50.
                string numberText = GetRawNumberText();
                decimal tmp;
                if (decimal.TryParse(numberText, out tmp)) return tmp;
                return AllowNull ? (decimal?)null : 0;
            }
            set
            {
                if (UseSpinButton)
                {
                    if (value.HasValue)
                    {
                        // Out-of-range values are clamped to the limits instead of reaching
                        // NumericUpDown.Value, which throws for them.
                        if (value.Value > UpDown.Maximum) UpDown.Value = UpDown.Maximum;
                        else if (value.Value < UpDown.Minimum) UpDown.Value = UpDown.Minimum;
                        else UpDown.Value = value.Value;
                    }
                    else UpDown.Text = null;
                }
                else
                {
                    bool textUpdated = false;
                    // Currency text is tried only when Focused is false; otherwise, or when
                    // currency is off or the value is null, the plain ToString form or empty text
                    // is written.
                    if (!Focused) textUpdated = UpdateTextForCurrency(value);
                    if (!textUpdated)
                        if (value.HasValue) NumericTextbox.Text = value.ToString();
                        else NumericTextbox.Text = null;
                    ShowNullLabel();
                }
                // Raised in both modes after the text has been written.
                OnPropertyChanged("Value");
            }
        }

        #endregion

        #region Overrides

        protected override void OnEnabledChanged(EventArgs e)
        {
            // The label color is updated before the base class raises EnabledChanged.
            ChangeDefaultLabelColor();

            base.OnEnabledChanged(e);
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            ShowNullLabel();
            // Currency text is turned back into raw digits on entry, so the user edits a plain
            // number.
            if (DisplayAsCurrency) NumericTextbox.Text = GetRawNumberText();
        }

        protected override void OnLeave(EventArgs e)
        {
            // Passing false lets the label appear whenever the textbox has no value, even if the
            // control is editable.
            ShowNullLabel(false);

            base.OnLeave(e);
        }

        protected override void OnValidated(EventArgs e)
        {
            // Reformats the committed value as currency; nothing changes unless DisplayAsCurrency
            // is on and a value is present.
            if (!UseSpinButton) UpdateTextForCurrency(Value);
            base.OnValidated(e);
        }

        #endregion

        #region Custom Work

        /// <summary>
        /// Returns true only when it wrote currency text, and callers treat false as a cue to write
        /// plain text.
        /// </summary>
        private bool UpdateTextForCurrency(decimal? value)
        {
            if (DisplayAsCurrency)
            {
                // Currency text applies only to the plain field; with the spin button this throws.
                if (UseSpinButton) throw new NotImplementedException("Not implemented for the upDownSpin, try using the binding format instead");
                if (value.HasValue)
                {
                    NumericTextbox.Text = value.Value.ToString("C");
                    return true;
                }
            }
            return false;
        }

        private void SetNumericTextboxMaxLength(decimal value)
        {
            // With separator ".", Maximum 999999 and 2 decimal places give 6 + 1 + 2 = 9
            // characters, and Maximum 100.5 gives 3 + 1 + 2 = 6.
            string valueText = value.ToString(CultureInfo.InvariantCulture);
            string decimalSeparator = NumericTextbox.DecimalSeparator;

            int maxLength;
            if (!valueText.Contains(decimalSeparator))
            {
                if (DecimalPlaces > 0) maxLength = valueText.Length + decimalSeparator.Length + DecimalPlaces;
                else maxLength = valueText.Length;
            }
            else
            {
                int maxValueDecimalIndex = valueText.IndexOf(decimalSeparator);
                maxLength = maxValueDecimalIndex + decimalSeparator.Length + DecimalPlaces;
            }
            NumericTextbox.MaxLength = maxLength;
        }

        public override string ToString()
        {
            // Value is read twice, each time parsing the active editor's text.
            if (Value.HasValue) return "Value: " + Value;
            else return "Value: Null";
        }

        public void SelectAll()
        {
            // Both editors are selected, so whichever one is visible ends up with all of its text
            // selected.
            NumericTextbox.SelectAll();
            UpDown.Select(0, UpDown.Text.Length);
        }

        #endregion

        #region Support Methods

        private void ChangeDefaultLabelColor()
        {
            // Window when editable, Control when disabled or read-only.
            DefaultLabel.BackColor = Enabled && !ReadOnly ? SystemColors.Window : SystemColors.Control;
        }

        private string GetRawNumberText()
        {
            // Only the current culture's currency symbol and group separators are removed; the
            // decimal separator and any sign stay in place.
            string currencySymbol = CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol;
            string text = NumericTextbox.Text.Replace(currencySymbol, "");
            text = text.Replace(CultureInfo.CurrentCulture.NumberFormat.CurrencyGroupSeparator, "");
            text = text.Replace(CultureInfo.CurrentCulture.NumberFormat.NumberGroupSeparator, "");
            text = text.Replace(CultureInfo.CurrentCulture.NumberFormat.PercentGroupSeparator, "");
            return text;
        }

        private void ShowNullLabel(bool hasFocus = true)
        {
            // hasFocus defaults to true, so only OnLeave can show the label while the control is
            // editable; spin mode or a present value always hides it.
            if ((Enabled && !ReadOnly && hasFocus) || Value.HasValue || UseSpinButton) DefaultLabel.Visible = false;
            else DefaultLabel.Visible = true;
        }

        #endregion

        #region Designer Stuff

        /// <summary>
        /// Designer that gives the whole control the text baseline of its inner spin box.
        /// </summary>
        public class FENROVANNumericInputDesigner : ControlDesigner
        {
            public override System.Collections.IList SnapLines
            {
                get
                {
                    System.Collections.IList snapLines = base.SnapLines;
                    if (snapLines == null) return null;

                    FENROVANNumericInput fenrovanNumericInput = Control as FENROVANNumericInput;
                    if (fenrovanNumericInput == null) return snapLines;

                    // A temporary designer is created for the inner spin box to read its snap
                    // lines, and the finally block disposes it.
                    IDesigner designer = TypeDescriptor.CreateDesigner(fenrovanNumericInput.UpDown, typeof(IDesigner));
                    if (designer == null) return snapLines;

                    designer.Initialize(fenrovanNumericInput.UpDown);

                    try
                    {
                        ControlDesigner controlDesigner = designer as ControlDesigner;
                        if (controlDesigner == null) return snapLines;

                        System.Collections.IList innerControlSnapLines = controlDesigner.SnapLines;
                        if (innerControlSnapLines == null) return snapLines;

                        foreach (SnapLine baseLine in innerControlSnapLines)
                        {
                            if (baseLine.SnapLineType == SnapLineType.Baseline)
                            {
                                // Only the first baseline is copied, shifted down by the spin
                                // box's Top plus one pixel into this control's coordinates.
                                snapLines.Add(new SnapLine(SnapLineType.Baseline, baseLine.Offset + fenrovanNumericInput.UpDown.Top + 1, baseLine.Filter, baseLine.Priority));
                                break;
                            }
                        }
                    }
                    finally
                    {
                        designer.Dispose();
                    }

                    return snapLines;
                }
            }
        }

        #endregion
    }
}

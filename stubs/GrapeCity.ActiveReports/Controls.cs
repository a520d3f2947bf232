// Stand-in for the ActiveReports library (GrapeCity.ActiveReports.SectionReportModel): only the members the reports call.
// The controls of a section. Positions are in inches; a control bound by DataField takes its value from the current
// row, and the ones that show text give the renderer their lines.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using GrapeCity.ActiveReports.Controls;
using GrapeCity.ActiveReports.Data;
using GrapeCity.ActiveReports.Document.Section;

namespace GrapeCity.ActiveReports.SectionReportModel
{
    public abstract class ARControl
    {
        protected ARControl()
        {
            Visible = true;
            Height = 0.2f;
            Border = new Border();
        }

        public string Name { get; set; }

        public float Left { get; set; }

        public float Top { get; set; }

        public float Width { get; set; }

        public float Height { get; set; }

        public bool Visible { get; set; }

        public object Tag { get; set; }

        public PointF Location
        {
            get { return new PointF(Left, Top); }
            set
            {
                Left = value.X;
                Top = value.Y;
            }
        }

        /// <summary>The column (or "=expression") whose value the control shows.</summary>
        public string DataField { get; set; }

        public Border Border { get; }

        /// <summary>How the renderer places the control's lines in its width.</summary>
        internal virtual TextAlignment PrintAlignment => TextAlignment.Left;

        /// <summary>Takes the bound value of the current row.</summary>
        internal virtual void Bind(object value)
        {
        }

        /// <summary>The lines of text the control prints, or null.</summary>
        internal virtual IList<string> GetLines(ReportRunner runner) => null;

        internal static Font DefaultFont() => new Font("Arial", 10f);

        internal static string ToText(object value) => value == null || value is DBNull ? string.Empty : Convert.ToString(value, CultureInfo.CurrentCulture);

        internal static IList<string> SplitLines(string text) => string.IsNullOrEmpty(text) ? null : text.Replace("\r\n", "\n").Replace('\t', ' ').Split('\n');

        /// <summary>The alignment set on the control, else the one its style names.</summary>
        internal static TextAlignment Aligned(TextAlignment alignment, string style)
        {
            if (alignment != TextAlignment.Left || string.IsNullOrEmpty(style))
            {
                return alignment;
            }

            var match = Regex.Match(style, @"text-align:\s*(\w+)", RegexOptions.IgnoreCase);
            if (match.Success && match.Groups[1].Value.Equals("right", StringComparison.OrdinalIgnoreCase))
            {
                return TextAlignment.Right;
            }

            if (match.Success && match.Groups[1].Value.Equals("center", StringComparison.OrdinalIgnoreCase))
            {
                return TextAlignment.Center;
            }

            return alignment;
        }
    }

    public class Border
    {
        public BorderLineStyle BottomStyle { get; set; }

        public BorderLineStyle TopStyle { get; set; }

        public BorderLineStyle LeftStyle { get; set; }

        public BorderLineStyle RightStyle { get; set; }
    }

    public class TextBox : ARControl, ISupportInitialize
    {
        private object _value;
        private Font _font;
        private decimal _sum;
        private int _count;
        private readonly HashSet<object> _distinct = new HashSet<object>();

        public string Text { get; set; }

        /// <summary>The raw value; setting it shows it in Text through OutputFormat.</summary>
        public object Value
        {
            get { return _value; }
            set
            {
                _value = value;
                Text = FormatValue(value);
            }
        }

        public string OutputFormat { get; set; }

        public string Style { get; set; }

        public TextAlignment Alignment { get; set; }

        public Font Font
        {
            get { return _font ?? (_font = DefaultFont()); }
            set { _font = value; }
        }

        public Color ForeColor { get; set; }

        public Color BackColor { get; set; }

        public bool CanGrow { get; set; }

        public bool CanShrink { get; set; }

        public bool MultiLine { get; set; }

        public bool RightToLeft { get; set; }

        public SummaryType SummaryType { get; set; }

        public SummaryFunc SummaryFunc { get; set; }

        public SummaryRunning SummaryRunning { get; set; }

        /// <summary>Name of the group header whose start restarts the summary.</summary>
        public string SummaryGroup { get; set; }

        public string DistinctField { get; set; }

        public PaddingEx Padding { get; set; }

        public CultureInfo Culture { get; set; }

        public CultureInfo CurrencyCulture { get; set; }

        public WrapMode WrapMode { get; set; }

        internal bool IsSummary => SummaryType != SummaryType.None || SummaryRunning != SummaryRunning.None;

        internal object SummaryValue
        {
            get
            {
                switch (SummaryFunc)
                {
                    case SummaryFunc.Count:
                        return _count;
                    case SummaryFunc.DCount:
                        return _distinct.Count;
                    // Every other function, Avg, Min and Max among them, gives the running sum in
                    // this stub, whereas ActiveReports works each one out.
                    default:
                        return _sum;
                }
            }
        }

        internal override TextAlignment PrintAlignment => Aligned(Alignment, Style);

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }

        internal override void Bind(object value)
        {
            Value = value;
        }

        internal override IList<string> GetLines(ReportRunner runner) => SplitLines(Text);

        internal void ResetSummary()
        {
            _sum = 0;
            _count = 0;
            _distinct.Clear();
        }

        /// <summary>Adds one row's value (null and DBNull are left out).</summary>
        internal void AddToSummary(object value, object distinctValue)
        {
            if (value == null || value is DBNull)
            {
                return;
            }

            _count++;
            if (distinctValue != null)
            {
                _distinct.Add(distinctValue);
            }

            decimal number;
            if (FieldExpression.IsNumber(value))
            {
                _sum += Convert.ToDecimal(value, CultureInfo.InvariantCulture);
            }
            else if (decimal.TryParse(Convert.ToString(value, CultureInfo.CurrentCulture), NumberStyles.Any, CultureInfo.CurrentCulture, out number))
            {
                _sum += number;
            }
        }

        private string FormatValue(object value)
        {
            var culture = CurrencyCulture ?? Culture ?? CultureInfo.CurrentCulture;
            var formattable = value as IFormattable;
            if (formattable != null && !string.IsNullOrEmpty(OutputFormat))
            {
                return formattable.ToString(OutputFormat, culture);
            }

            return value == null || value is DBNull ? string.Empty : Convert.ToString(value, culture);
        }
    }

    public class Label : ARControl, ISupportInitialize
    {
        private Font _font;

        public string Text { get; set; }

        public string HyperLink { get; set; }

        public string Style { get; set; }

        public TextAlignment Alignment { get; set; }

        public Font Font
        {
            get { return _font ?? (_font = DefaultFont()); }
            set { _font = value; }
        }

        public PaddingEx Padding { get; set; }

        public bool MultiLine { get; set; }

        public bool RightToLeft { get; set; }

        internal override TextAlignment PrintAlignment => Aligned(Alignment, Style);

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }

        internal override void Bind(object value)
        {
            Text = ToText(value);
        }

        internal override IList<string> GetLines(ReportRunner runner) => SplitLines(Text);
    }

    /// <summary>
    /// Line only stores its coordinates here and gives the renderer no text, whereas ActiveReports
    /// draws the line.
    /// </summary>
    public class Line : ARControl
    {
        public float X1 { get; set; }

        public float X2 { get; set; }

        public float Y1 { get; set; }

        public float Y2 { get; set; }

        public float LineWeight { get; set; }

        public LineStyle LineStyle { get; set; }
    }

    /// <summary>
    /// Shape and the two cross-section controls below give no text in this stub either, while
    /// ActiveReports draws them.
    /// </summary>
    public class Shape : ARControl
    {
        public Color BackColor { get; set; }

        public Color LineColor { get; set; }

        public CornersRadius RoundingRadius { get; set; }
    }

    public class CrossSectionLine : ARControl
    {
        public float Bottom { get; set; }

        public float LineWeight { get; set; }
    }

    public class CrossSectionBox : ARControl
    {
        public float Bottom { get; set; }

        public float Right { get; set; }

        public float LineWeight { get; set; }

        public CornersRadius Radius { get; set; }
    }

    /// <summary>
    /// ImageData is stored but never read in this stub, whereas ActiveReports draws the picture.
    /// </summary>
    public class Picture : ARControl, ISupportInitialize
    {
        public Stream ImageData { get; set; }

        public SizeModes SizeMode { get; set; }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    /// <summary>Prints its Report's lines, run afresh each time the section that holds it prints.</summary>
    public class SubReport : ARControl
    {
        public SectionReport Report { get; set; }

        public string ReportName { get; set; }

        public bool CloseBorder { get; set; }

        public bool CanShrink { get; set; }

        internal override IList<string> GetLines(ReportRunner runner) => Report == null ? null : new ReportRunner(Report, runner).Run();
    }

    /// <summary>Text given as RTF, HTML or plain text; with AutoReplaceFields, [Name] shows that field's value.</summary>
    public class RichTextBox : ARControl
    {
        private static readonly Regex FieldName = new Regex(@"\[(\w+)\]");
        private Font _font;
        private string _rtf;
        private string _html;

        public bool AutoReplaceFields { get; set; }

        public Color BackColor { get; set; }

        public Font Font
        {
            get { return _font ?? (_font = DefaultFont()); }
            set { _font = value; }
        }

        /// <summary>
        /// Setting RTF keeps only its plain text for printing, so fonts and other formatting are
        /// lost here, unlike ActiveReports, which renders the rich text.
        /// </summary>
        public string RTF
        {
            get { return _rtf; }
            set
            {
                _rtf = value;
                Text = PlainText.FromRtf(value);
            }
        }

        public string Html
        {
            get { return _html; }
            set
            {
                _html = value;
                Text = PlainText.FromHtml(value);
            }
        }

        /// <summary>
        /// SelectionFont, SelectionStart and SelectionLength are only stored here, while in
        /// ActiveReports they change the formatting of the selected text.
        /// </summary>
        public Font SelectionFont { get; set; }

        public int SelectionStart { get; set; }

        public int SelectionLength { get; set; }

        public string Text { get; set; }

        internal override void Bind(object value)
        {
            Text = ToText(value);
        }

        internal override IList<string> GetLines(ReportRunner runner)
        {
            var text = Text;
            if (AutoReplaceFields && !string.IsNullOrEmpty(text))
            {
                text = FieldName.Replace(text, m =>
                {
                    var field = runner.Report.Fields[m.Groups[1].Value];
                    return field == null ? m.Value : ToText(field.Value);
                });
            }

            return SplitLines(text);
        }
    }

    public class Barcode : ARControl
    {
        private Font _font;

        public bool CheckSumEnabled { get; set; }

        public Font Font
        {
            get { return _font ?? (_font = DefaultFont()); }
            set { _font = value; }
        }

        public float QuietZoneBottom { get; set; }

        public float QuietZoneLeft { get; set; }

        public float QuietZoneRight { get; set; }

        public float QuietZoneTop { get; set; }

        public Rotation Rotation { get; set; }

        public string Text { get; set; }

        internal override void Bind(object value)
        {
            Text = ToText(value);
        }

        /// <summary>
        /// In this stub the barcode prints as its Text, not as the bars ActiveReports draws.
        /// </summary>
        internal override IList<string> GetLines(ReportRunner runner) => SplitLines(Text);
    }

    /// <summary>Prints FormatString with {PageNumber} and {PageCount} filled in.</summary>
    public class ReportInfo : ARControl, ISupportInitialize
    {
        public string FormatString { get; set; }

        public TextAlignment Alignment { get; set; }

        public string Style { get; set; }

        public bool MultiLine { get; set; }

        public bool RightToLeft { get; set; }

        public string SummaryGroup { get; set; }

        public SummaryRunning SummaryRunning { get; set; }

        internal override TextAlignment PrintAlignment => Aligned(Alignment, Style);

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }

        /// <summary>
        /// Only {PageNumber} is filled in here, so {PageCount} and the other tokens that
        /// ActiveReports' ReportInfo replaces print as written.
        /// </summary>
        internal override IList<string> GetLines(ReportRunner runner) =>
            SplitLines(FormatString?.Replace("{PageNumber}", runner.PageNumber.ToString(CultureInfo.InvariantCulture)));
    }
}

namespace GrapeCity.ActiveReports.Controls
{
    /// <summary>Rounded corners of a shape or box; the text renderer draws no shapes.</summary>
    public struct CornersRadius
    {
        /// <summary>
        /// The radii are ignored in this stub, unlike ActiveReports, which keeps them to draw
        /// rounded corners.
        /// </summary>
        public CornersRadius(float? defaultRadius, float? topLeft, float? topRight, float? bottomLeft, float? bottomRight)
        {
        }
    }
}

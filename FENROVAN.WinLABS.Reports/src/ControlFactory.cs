/*
 * Places report text boxes, report-info fields and lines onto one ActiveReports section, all
 * positioned from a shared vertical cursor. Callers add controls at the current top, advance the
 * cursor with the "AndMoveDown" methods or MoveDown, and finish with SetSectionHeight, which
 * copies the tracked height into the section. Full-width controls take the print width given to
 * the constructor, and a running counter gives generated line and spacer names a unique suffix.
 */
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using System.Drawing;

namespace FENROVAN.WinLABS.Reports
{
    public class ControlFactory
    {
        #region Constants

        private const string BoldCenterStyle = "font-weight: bold; text-align: center";
        private const string CenterStyle = "text-align: center";

        #endregion

        #region Fields

        /// <summary>
        /// Every create method adds its control to this section's Controls collection.
        /// </summary>
        private readonly Section _section;
        private readonly float _printWidth;
        /// <summary>
        /// Extra gap added below a label by the "AndMoveDown" methods.
        /// </summary>
        private readonly float _offset;
        /// <summary>
        /// Suffix for generated names; it goes up by one after each horizontal line or spacer.
        /// </summary>
        private int _idSeeds;
        /// <summary>
        /// Vertical cursor where the next control is placed; it changes only in the "AndMoveDown"
        /// methods and MoveDown.
        /// </summary>
        private float _top;
        /// <summary>
        /// Height that SetSectionHeight applies; most create methods set it to the cursor, so it
        /// does not include the height of controls on the current row.
        /// </summary>
        private float _sectionHeight;

        #endregion

        #region Constructor

        public ControlFactory(Section section, float offset, float top, float printWidth)
        {
            _section = section;
            _offset = offset;
            _top = top;
            _printWidth = printWidth;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Places a box at an explicit left and width on the current row without moving the cursor.
        /// </summary>
        public void CreateLabel(float left, float width, string name, string text)
        {
            var textBox = new TextBox
            {
                Name = name,
                Text = text,
                Width = width,
                Left = left,
                Top = _top
            };

            _section.Controls.Add(textBox);
            _sectionHeight = _top;
        }

        /// <summary>
        /// Returns the empty full-width box so the caller can fill in its text later; unlike the
        /// other label methods, this one leaves _sectionHeight unchanged.
        /// </summary>
        public TextBox CreateLabel(string name, TextAlignment alignment, float? fontSize = null)
        {
            var textBox = CreateFullLabel(name, string.Empty);
            textBox.Alignment = alignment;

            if (fontSize.HasValue)
            {
                // Keeps the existing font family and replaces only the size, e.g. fontSize 8 gives
                // the same family at size 8.
                textBox.Font = new Font(textBox.Font.FontFamily, fontSize.Value);
            }

            _section.Controls.Add(textBox);

            return textBox;
        }

        public void CreateCenterBoldLabelAndMoveDown(string name, string text)
        {
            var textBox = CreateFullLabel(name, text);

            _section.Controls.Add(textBox);

            textBox.Style = BoldCenterStyle;

            // Example: top 1.0, box height 0.2 and offset 0.05 give a new top of 1.25, so the next
            // control sits below this one.
            _top += (textBox.Height + _offset);

            _sectionHeight = _top;

        }

        public void CreateCenterLabelAndMoveDown(string name, string text)
        {
            var textBox = CreateFullLabel(name, text);

            _section.Controls.Add(textBox);

            textBox.Style = CenterStyle;

            _top += (textBox.Height + _offset);

            _sectionHeight = _top;

        }

        public void CreateCenterLabel(string name, string text)
        {
            var textBox = CreateFullLabel(name, text);
            textBox.Alignment = TextAlignment.Center;
            _section.Controls.Add(textBox);

            _sectionHeight = _top;

        }

        public void CreateLeftLabel(string name, string text)
        {
            var textBox = CreateFullLabel(name, text);
            textBox.Alignment = TextAlignment.Left;
            _section.Controls.Add(textBox);

            _sectionHeight = _top;

        }

        public void CreateRightLabel(string name, string text)
        {
            var textBox = CreateFullLabel(name, text);
            textBox.Alignment = TextAlignment.Right;
            _section.Controls.Add(textBox);

            _sectionHeight = _top;

        }

        public void CreateReportInfo(string name, string formatString, TextAlignment textAlignment)
        {
            var reportInfo = new ReportInfo
            {
                Name = name,
                FormatString = formatString,
                Width = _printWidth,
                Top = _top,
                Alignment = textAlignment
            };
            _section.Controls.Add(reportInfo);

            _sectionHeight = _top;

        }

        public void CreateHorizontalLine(float left, float printWidth, string name = "")
        {
            var hLine = new Line
            {
                Name = string.IsNullOrEmpty(name) ? "Line" + _idSeeds : name,
                Left = left,
                Width = _printWidth,
                Top = _top
            };

            _idSeeds++;
            _section.Controls.Add(hLine);
        }

        /// <summary>
        /// Call this after all controls are placed, because it only copies the height tracked so
        /// far.
        /// </summary>
        public void SetSectionHeight()
        {
            _section.Height = _sectionHeight;
        }

        /// <summary>
        /// Moves the cursor and the tracked height by the same amount, so the spacing is kept in
        /// the final section height.
        /// </summary>
        public void MoveDown(float amount)
        {
            _top += amount;
            _sectionHeight += amount;
        }

        public void CreateSpaceHolder()
        {
            var textBox = CreateFullLabel("Space" + _idSeeds, string.Empty);
            // The spacer is lifted by its own height so it sits just above the current row, e.g.
            // top 2.0 and height 0.2 give 1.8.
            textBox.Top -= textBox.Height;
            _idSeeds++;

            _section.Controls.Add(textBox);

        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Builds a full-width box at the cursor but does not add it; each caller sets alignment or
        /// style and adds it to the section.
        /// </summary>
        private TextBox CreateFullLabel(string name, string text)
        {
            var textBox = new TextBox
            {
                Name = name,
                Text = text,
                Width = _printWidth,
                Top = _top
            };

            return textBox;
        }  

        #endregion


    }
}

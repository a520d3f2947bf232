// Stand-in for the ActiveReports library (GrapeCity.ActiveReports.SectionReportModel): only the members the reports call.
// The bands of a report; the engine raises Format, BeforePrint and AfterPrint as each one prints.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;

namespace GrapeCity.ActiveReports.SectionReportModel
{
    public abstract class Section
    {
        protected Section()
        {
            Controls = new ControlCollection();
            Visible = true;
        }

        public event EventHandler Format;
        public event EventHandler BeforePrint;
        public event EventHandler AfterPrint;

        public string Name { get; set; }

        public float Height { get; set; }

        public bool Visible { get; set; }

        public Color BackColor { get; set; }

        public bool CanGrow { get; set; }

        public bool CanShrink { get; set; }

        public bool KeepTogether { get; set; }

        public object Tag { get; set; }

        public ControlCollection Controls { get; }

        /// <summary>Where this section breaks the page (None unless the section has a NewPage setting).</summary>
        internal virtual NewPage PageBreak => NewPage.None;

        internal void OnFormat() => Format?.Invoke(this, EventArgs.Empty);

        internal void OnBeforePrint() => BeforePrint?.Invoke(this, EventArgs.Empty);

        internal void OnAfterPrint() => AfterPrint?.Invoke(this, EventArgs.Empty);
    }

    public class Detail : Section
    {
        public int ColumnCount { get; set; }

        public ColumnDirection ColumnDirection { get; set; }

        public float ColumnSpacing { get; set; }
    }

    /// <summary>Prints when the value of its DataField changes from one row to the next (and at the first row).</summary>
    public class GroupHeader : Section
    {
        public string DataField { get; set; }

        public GroupKeepTogether GroupKeepTogether { get; set; }

        public bool ColumnGroupKeepTogether { get; set; }

        public NewPage NewPage { get; set; }

        public RepeatStyle RepeatStyle { get; set; }

        public bool UnderlayNext { get; set; }

        internal override NewPage PageBreak => NewPage;
    }

    public class GroupFooter : Section
    {
        public NewPage NewPage { get; set; }

        public bool PrintAtBottom { get; set; }

        internal override NewPage PageBreak => NewPage;
    }

    public class PageHeader : Section
    {
    }

    public class PageFooter : Section
    {
    }

    public class ReportHeader : Section
    {
    }

    public class ReportFooter : Section
    {
        public NewPage NewPage { get; set; }

        public bool PrintAtBottom { get; set; }

        internal override NewPage PageBreak => NewPage;
    }

    /// <summary>The report's sections in print order; a name not found gives null.</summary>
    public class SectionCollection : Collection<Section>
    {
        public Section this[string name]
        {
            get { return this.FirstOrDefault(s => string.Equals(s.Name, name, StringComparison.OrdinalIgnoreCase)); }
        }
    }

    /// <summary>A section's controls; a name not found gives null.</summary>
    public class ControlCollection : Collection<ARControl>
    {
        public ARControl this[string name]
        {
            get { return this.FirstOrDefault(c => string.Equals(c.Name, name, StringComparison.OrdinalIgnoreCase)); }
        }

        public void AddRange(ARControl[] controls)
        {
            foreach (var control in controls)
            {
                Add(control);
            }
        }
    }

    // Enums whose unset value the reports never name start at 1 (0 = not set).
    public enum GroupKeepTogether
    {
        FirstDetail = 1,
        All
    }

    public enum RepeatStyle
    {
        None,
        OnPage,
        OnColumn,
        All,
        OnPageIncludeNoDetail
    }

    public enum SummaryRunning
    {
        None,
        Group,
        All
    }

    public enum SummaryType
    {
        None,
        SubTotal,
        GrandTotal,
        PageCount,
        PageTotal,
        GroupTotal
    }

    public enum SummaryFunc
    {
        Sum,
        Count,
        DCount
    }

    public enum NewPage
    {
        None,
        Before,
        After
    }

    public enum Rotation
    {
        Rotate180Degrees = 1
    }

    public enum LineStyle
    {
        Dash = 1,
        Dot
    }

    public enum ColumnDirection
    {
        AcrossDown = 1
    }

    public enum SizeModes
    {
        Stretch = 1
    }
}

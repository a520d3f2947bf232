// Stand-in for the ActiveReports library (GrapeCity.ActiveReports): only the members the reports call.
// SectionReport holds the layout the reports build and runs it synchronously into pages of text (Document).
using System;
using System.ComponentModel;
using GrapeCity.ActiveReports.Data;
using GrapeCity.ActiveReports.Document;
using GrapeCity.ActiveReports.SectionReportModel;

namespace GrapeCity.ActiveReports
{
    public class SectionReport : Component, ISupportInitialize
    {
        public delegate void FetchEventHandler(object sender, FetchEventArgs eArgs);

        /// <summary>Raised once per data row; a handler sets EOF to end the data early.</summary>
        public class FetchEventArgs : EventArgs
        {
            public bool EOF { get; set; }
        }

        private object _dataSource;

        public SectionReport()
        {
            Fields = new FieldCollection();
            CalculatedFields = new FieldCollection();
            Sections = new SectionCollection();
            PageSettings = new PageSettings();
            StyleSheet = new StyleSheet();
        }

        /// <summary>
        /// A delegate field rather than an event: a report reorders its handlers through
        /// ReportStart.GetInvocationList(), which only a field allows outside this class.
        /// </summary>
        public EventHandler ReportStart;

        public event EventHandler DataInitialize;
        public event FetchEventHandler FetchData;
        public event EventHandler NoData;
        public event EventHandler DataSourceChanged;
        public event EventHandler PageStart;
        public event EventHandler ReportEnd;

        /// <summary>A DataTable, a list of objects (one row each) or null (the detail prints once).</summary>
        public object DataSource
        {
            get { return _dataSource; }
            set
            {
                _dataSource = value;
                DataSourceChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>The current row's columns (names matched without regard to case) and the calculated fields.</summary>
        public FieldCollection Fields { get; }

        public FieldCollection CalculatedFields { get; }

        /// <summary>Null until the first Run; then the pages of text of the last run.</summary>
        public SectionDocument Document { get; internal set; }

        public SectionCollection Sections { get; }

        public PageSettings PageSettings { get; }

        public float PrintWidth { get; set; }

        public bool MasterReport { get; set; }

        public StyleSheet StyleSheet { get; }

        public bool ShowParameterUI { get; set; }

        /// <summary>Read after the detail's Format: without PrintSection the record is not printed.</summary>
        public LayoutAction LayoutAction { get; set; }

        internal bool Cancelled { get; set; }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }

        /// <summary>Stops the run in progress after the current event.</summary>
        public void Cancel()
        {
            Cancelled = true;
        }

        /// <summary>Runs the report to its end; Document then holds the pages.</summary>
        public void Run()
        {
            new ReportRunner(this, null).Run();
        }

        internal void OnReportStart() => ReportStart?.Invoke(this, EventArgs.Empty);

        internal void OnDataInitialize() => DataInitialize?.Invoke(this, EventArgs.Empty);

        internal void OnFetchData(FetchEventArgs args) => FetchData?.Invoke(this, args);

        internal void OnNoData() => NoData?.Invoke(this, EventArgs.Empty);

        internal void OnPageStart() => PageStart?.Invoke(this, EventArgs.Empty);

        internal void OnReportEnd() => ReportEnd?.Invoke(this, EventArgs.Empty);
    }

    /// <summary>What the engine does with the detail just formatted.</summary>
    [Flags]
    public enum LayoutAction
    {
        PrintSection = 1,
        MoveLayout = 2,
        NextRecord = 4
    }

    public enum BorderLineStyle
    {
        None,
        Solid,
        Double,
        ExtraThickSolid
    }

    public struct PaddingEx
    {
        public PaddingEx(int left, int top, int right, int bottom)
        {
            Left = left;
            Top = top;
            Right = right;
            Bottom = bottom;
        }

        public int Left { get; }

        public int Top { get; }

        public int Right { get; }

        public int Bottom { get; }
    }

    /// <summary>Paper size in inches; the text pages hold as many lines as the paper's height between the margins.</summary>
    public class PageSettings
    {
        public PageSettings()
        {
            Margins = new Document.Section.Margins();
            PaperHeight = 11f;
            PaperWidth = 8.5f;
        }

        public Document.Section.Margins Margins { get; }

        public Document.Section.PageOrientation Orientation { get; set; }

        public float PaperHeight { get; set; }

        public float PaperWidth { get; set; }
    }

    /// <summary>The report's named style rules; a rule asked for by a name not yet added is created.</summary>
    public class StyleSheet
    {
        private readonly System.Collections.Generic.List<DDCssLib.StyleSheetRule> _rules = new System.Collections.Generic.List<DDCssLib.StyleSheetRule>();

        public DDCssLib.StyleSheetRule this[string name]
        {
            get
            {
                var rule = _rules.Find(r => string.Equals(r.Name, name, StringComparison.OrdinalIgnoreCase));
                if (rule == null)
                {
                    rule = new DDCssLib.StyleSheetRule(string.Empty, name);
                    _rules.Add(rule);
                }

                return rule;
            }
        }

        public void Add(DDCssLib.StyleSheetRule rule)
        {
            _rules.Add(rule);
        }
    }
}

// Stand-in for the ActiveReports library: the plain text renderer behind SectionReport.Run().
// Order of a run: ReportStart, DataInitialize, NoData (bound data without rows), the first row's values loaded for the
// first page's headers, then per row FetchData, the group footers and headers whose DataField value changed, the
// detail; each section raises Format, BeforePrint and AfterPrint as it prints; PageStart at each page; ReportEnd.
// A section prints as lines of text: a line is a sixth of an inch, a column a tenth. A subreport runs the same way
// and its lines go into the section that holds it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;
using GrapeCity.ActiveReports.Document;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;

namespace GrapeCity.ActiveReports
{
    internal sealed class ReportRunner
    {
        /// <summary>
        /// Sections here become lines of text at six lines and ten columns to the inch;
        /// ActiveReports itself lays out and draws controls at their exact positions, sizes and
        /// fonts on graphical pages.
        /// </summary>
        private const float LinesPerInch = 6f;
        private const float ColumnsPerInch = 10f;
        private const string PageCountToken = "{PageCount}";

        private readonly SectionReport _report;
        private readonly ReportRunner _parent;
        private readonly List<string> _lines = new List<string>();
        private PageHeader _pageHeader;
        private PageFooter _pageFooter;
        private List<TextBox> _summaries = new List<TextBox>();
        private int _pageNumber;
        private int _bodyLines;
        private bool _breakPending;

        /// <summary>A runner with a parent runs a subreport: no pages, its lines go to the parent's section.</summary>
        internal ReportRunner(SectionReport report, ReportRunner parent)
        {
            _report = report;
            _parent = parent;
        }

        internal SectionReport Report => _report;

        internal int PageNumber => _parent != null ? _parent.PageNumber : _pageNumber;

        private bool Stopped => _report.Cancelled;

        internal List<string> Run()
        {
            _report.Cancelled = false;
            _report.Document = new SectionDocument { InProgress = true };
            try
            {
                if (RunSections() && _parent == null)
                {
                    var pageCount = _report.Document.Pages.Count.ToString(CultureInfo.InvariantCulture);
                    foreach (var page in _report.Document.Pages)
                    {
                        for (var i = 0; i < page.Lines.Count; i++)
                        {
                            page.Lines[i] = page.Lines[i].Replace(PageCountToken, pageCount);
                        }
                    }
                }

                if (!Stopped)
                {
                    _report.OnReportEnd();
                }
            }
            finally
            {
                _report.Document.InProgress = false;
            }

            return _lines;
        }

        /// <summary>Returns false when the run was cancelled.</summary>
        private bool RunSections()
        {
            _report.OnReportStart();
            if (Stopped)
            {
                return false;
            }

            _report.OnDataInitialize();
            if (Stopped)
            {
                return false;
            }

            List<string> columns;
            var rows = ReadRows(_report.DataSource, out columns);
            _report.Fields.Reset(columns, _report.CalculatedFields);
            if (rows.Count == 0)
            {
                _report.OnNoData();
                if (Stopped)
                {
                    return false;
                }
            }

            var sections = _report.Sections.ToList();
            _pageHeader = sections.OfType<PageHeader>().FirstOrDefault();
            _pageFooter = sections.OfType<PageFooter>().FirstOrDefault();
            var headers = sections.OfType<GroupHeader>().ToList();
            var footers = sections.OfType<GroupFooter>().ToList();
            var detail = sections.OfType<Detail>().FirstOrDefault();
            _summaries = sections.SelectMany(s => s.Controls.OfType<TextBox>()).Where(t => t.IsSummary).ToList();
            _summaries.ForEach(t => t.ResetSummary());

            // The first page's headers print with the first row's values.
            if (rows.Count > 0)
            {
                _report.Fields.Load(rows[0]);
            }

            StartPage(sections.OfType<ReportHeader>().FirstOrDefault());
            object[] keys = null;
            object[] previousRow = null;
            foreach (var row in rows)
            {
                _report.Fields.Load(row);
                var args = new SectionReport.FetchEventArgs();
                _report.OnFetchData(args);
                if (Stopped)
                {
                    return false;
                }

                if (args.EOF)
                {
                    break;
                }

                // The first group whose value changed breaks, with every group inside it. Its footers print
                // with the previous row's values, its headers with this row's.
                var current = headers.Select(h => Lookup(h.DataField)).ToArray();
                var level = 0;
                if (keys != null)
                {
                    while (level < headers.Count && Equals(keys[level], current[level]))
                    {
                        level++;
                    }

                    if (level < headers.Count)
                    {
                        var thisRow = _report.Fields.Snapshot();
                        _report.Fields.Restore(previousRow);
                        PrintFooters(footers, headers.Count, level);
                        _report.Fields.Restore(thisRow);
                    }
                }

                for (var g = level; g < headers.Count; g++)
                {
                    ResetSummaries(s => string.Equals(s.SummaryGroup, headers[g].Name, StringComparison.OrdinalIgnoreCase)
                        && s.SummaryType != SummaryType.GrandTotal && s.SummaryType != SummaryType.PageTotal
                        && s.SummaryRunning != SummaryRunning.All);
                    Print(headers[g]);
                }

                foreach (var summary in _summaries)
                {
                    summary.AddToSummary(Lookup(summary.DataField), Lookup(string.IsNullOrEmpty(summary.DistinctField) ? summary.DataField : summary.DistinctField));
                }

                if (detail != null)
                {
                    _report.LayoutAction = LayoutAction.PrintSection | LayoutAction.MoveLayout | LayoutAction.NextRecord;
                    Print(detail);
                }

                if (Stopped)
                {
                    return false;
                }

                keys = current;
                previousRow = _report.Fields.Snapshot();
            }

            if (keys != null)
            {
                PrintFooters(footers, headers.Count, 0);
            }

            Print(sections.OfType<ReportFooter>().FirstOrDefault());
            EndPage();
            return !Stopped;
        }

        /// <summary>The rows of a DataTable or of a list of objects (by property); anything else prints the detail once.</summary>
        private static List<IDictionary<string, object>> ReadRows(object dataSource, out List<string> columns)
        {
            var rows = new List<IDictionary<string, object>>();
            columns = new List<string>();
            var table = dataSource as DataTable;
            if (table != null)
            {
                columns.AddRange(table.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
                foreach (DataRow dataRow in table.Rows)
                {
                    var row = NewRow();
                    foreach (DataColumn column in table.Columns)
                    {
                        row[column.ColumnName] = dataRow[column];
                    }

                    rows.Add(row);
                }

                return rows;
            }

            var items = dataSource as IEnumerable;
            if (items == null || dataSource is string)
            {
                rows.Add(NewRow());
                return rows;
            }

            foreach (var item in items)
            {
                var row = NewRow();
                foreach (PropertyDescriptor property in TypeDescriptor.GetProperties(item))
                {
                    if (!columns.Contains(property.Name))
                    {
                        columns.Add(property.Name);
                    }

                    row[property.Name] = property.GetValue(item);
                }

                rows.Add(row);
            }

            return rows;
        }

        private static Dictionary<string, object> NewRow() => new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        /// <summary>The value of a column, a calculated field or an "=expression" in the current row.</summary>
        private object Lookup(string dataField)
        {
            if (string.IsNullOrEmpty(dataField))
            {
                return null;
            }

            if (dataField.StartsWith("="))
            {
                return Data.FieldExpression.Evaluate(dataField, _report.Fields);
            }

            return _report.Fields[dataField]?.Value;
        }

        private void PrintFooters(List<GroupFooter> footers, int groupCount, int level)
        {
            // Footers stand innermost first: the footer of group g is footers[groupCount - 1 - g].
            for (var g = groupCount - 1; g >= level; g--)
            {
                var index = groupCount - 1 - g;
                if (index < footers.Count)
                {
                    Print(footers[index]);
                }
            }
        }

        private void ResetSummaries(Func<TextBox, bool> which)
        {
            foreach (var summary in _summaries.Where(which))
            {
                summary.ResetSummary();
            }
        }

        private void Print(Section section)
        {
            if (section == null || Stopped)
            {
                return;
            }

            foreach (var control in section.Controls)
            {
                var textBox = control as TextBox;
                if (textBox != null && textBox.IsSummary)
                {
                    textBox.Value = textBox.SummaryValue;
                }
                else if (!string.IsNullOrEmpty(control.DataField))
                {
                    control.Bind(Lookup(control.DataField));
                }
            }

            section.OnFormat();
            if (Stopped || !section.Visible)
            {
                return;
            }

            var pageSection = section is PageHeader || section is PageFooter;
            if (section is Detail && (_report.LayoutAction & LayoutAction.PrintSection) == 0)
            {
                if ((_report.LayoutAction & LayoutAction.MoveLayout) != 0)
                {
                    Add(Enumerable.Repeat(string.Empty, Lines(section.Height)).ToList(), true);
                }

                return;
            }

            if (section.PageBreak == NewPage.Before)
            {
                _breakPending = true;
            }

            section.OnBeforePrint();
            if (Stopped)
            {
                return;
            }

            Add(Render(section), !pageSection);
            section.OnAfterPrint();
            if (section.PageBreak == NewPage.After)
            {
                _breakPending = true;
            }
        }

        /// <summary>Adds a section's lines, first starting a new page when they do not fit or a break is due.</summary>
        private void Add(List<string> lines, bool body)
        {
            if (body && _parent == null && _bodyLines > 0 && (_breakPending || _lines.Count + lines.Count > PageCapacity()))
            {
                EndPage();
                StartPage(null);
            }

            if (body)
            {
                _breakPending = false;
                _bodyLines += lines.Count;
            }

            _lines.AddRange(lines);
        }

        private int PageCapacity()
        {
            var settings = _report.PageSettings;
            var paperHeight = settings.Orientation == PageOrientation.Landscape
                ? Math.Min(settings.PaperHeight, settings.PaperWidth)
                : Math.Max(settings.PaperHeight, settings.PaperWidth);
            var footerLines = _pageFooter != null && _pageFooter.Visible ? Lines(_pageFooter.Height) : 0;
            return Math.Max(1, Lines(paperHeight - settings.Margins.Top - settings.Margins.Bottom) - footerLines);
        }

        private void StartPage(ReportHeader reportHeader)
        {
            if (_parent != null)
            {
                Print(reportHeader);
                return;
            }

            _pageNumber++;
            _bodyLines = 0;
            _report.OnPageStart();
            ResetSummaries(s => s.SummaryType == SummaryType.PageTotal);
            Print(reportHeader);
            Print(_pageHeader);
        }

        private void EndPage()
        {
            if (_parent != null)
            {
                return;
            }

            Print(_pageFooter);
            _report.Document.Pages.Add(new Page(_lines.ToList()));
            _lines.Clear();
        }

        /// <summary>The section's visible controls placed by position: lines by Top, columns by Left.</summary>
        private List<string> Render(Section section)
        {
            var grid = new List<StringBuilder>();
            var controls = section.Controls.Where(c => c.Visible).OrderBy(c => Lines(c.Top)).ThenBy(c => c.Left).ToList();
            foreach (var control in controls)
            {
                var lines = control.GetLines(this);
                if (lines == null)
                {
                    continue;
                }

                var column = Columns(control.Left);
                var width = Columns(control.Width);
                for (var i = 0; i < lines.Count; i++)
                {
                    Put(grid, Lines(control.Top) + i, column, width, control.PrintAlignment, lines[i]);
                }
            }

            var result = grid.Select(line => line.ToString()).ToList();
            while (result.Count < Lines(section.Height))
            {
                result.Add(string.Empty);
            }

            return result;
        }

        /// <summary>Writes text at a column, aligned in its width, at least two spaces after what the line holds.</summary>
        private static void Put(List<StringBuilder> grid, int line, int column, int width, TextAlignment alignment, string text)
        {
            text = text.TrimEnd();
            if (text.Length == 0)
            {
                return;
            }

            while (grid.Count <= line)
            {
                grid.Add(new StringBuilder());
            }

            var target = grid[line];
            var start = alignment == TextAlignment.Right ? column + width - text.Length
                : alignment == TextAlignment.Center ? column + (width - text.Length) / 2
                : column;
            start = Math.Max(start, target.Length == 0 ? 0 : target.Length + 2);
            target.Append(' ', start - target.Length).Append(text);
        }

        private static int Lines(float inches) => Math.Max(0, (int)(inches * LinesPerInch + 0.3f));

        private static int Columns(float inches) => Math.Max(0, (int)(inches * ColumnsPerInch + 0.5f));
    }
}

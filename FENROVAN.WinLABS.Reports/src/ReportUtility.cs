/*
 * Rebuilds the shared header and footer of a section report on each call. It first removes the
 * controls it made before, found by the names in the two arrays, so those arrays must list every
 * name used when creating controls. A ControlFactory then stacks the controls downward from a
 * starting top, and optional lines take up height only when they are shown. Both methods end by
 * sizing the section, so every create and move must come before that call.
 */
using System;
using System.Linq;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using FENROVAN.WinLABS.Reporting.Common;

namespace FENROVAN.WinLABS.Reports
{
    /// <summary>
    /// Builds the header and the footer every report shares from its report options: association
    /// name, title ("labelTitle"), subtitle, sort order and selection criteria at the top; footnote
    /// ("pageFooterFootnote"), print date and page number ("pageFooterReportPage") at the bottom.
    /// Reports read these controls back by name.
    /// </summary>
    public static class ReportUtility
    {
        private const float Offset = 0.02f;
        /// <summary>
        /// {PageNumber} and {PageCount} are ActiveReports ReportInfo tokens, filled in as each page
        /// is rendered.
        /// </summary>
        private const string PageFormat = "Page {PageNumber} of {PageCount}";

        private static readonly string[] HeaderControls =
            { "labelAssociationName", "labelTitle", "labelSubTitle", "labelSortOrder", "labelSelectionCriteria" };

        private static readonly string[] FooterControls =
            { "pageFooterLine", "pageFooterFootnote", "pageFooterPrintDate", "pageFooterReportPage" };

        public static void LoadHeader(ReportOptions options, string associationName, Section section, float printWidth)
        {
            // With no top given, the header starts at the very top of the section.
            LoadHeader(options, associationName, section, 0, printWidth);
        }

        public static void LoadHeader(ReportOptions options, string associationName, Section section, float top, float printWidth)
        {
            // A report that runs again (Excel export re-runs it) gets its header built anew.
            RemoveControls(section, HeaderControls);

            var factory = new ControlFactory(section, Offset, top, printWidth);

            // Each optional line is created and the factory moved down only when it has text, so
            // skipped lines leave no gap.
            if (options.ShowAssociationName && !string.IsNullOrEmpty(associationName))
            {
                factory.CreateCenterBoldLabelAndMoveDown("labelAssociationName", associationName);
            }

            // The title box always exists, since reports write their own title into it.
            if (options.ShowTitle)
            {
                factory.CreateCenterBoldLabelAndMoveDown("labelTitle", options.Title);
            }
            else
            {
                factory.CreateLabel("labelTitle", TextAlignment.Center).Visible = false;
            }

            if (options.ShowSubTitle && !string.IsNullOrEmpty(options.SubTitle))
            {
                factory.CreateCenterLabelAndMoveDown("labelSubTitle", options.SubTitle);
            }

            // SortOption is read only when ShowSortOrder is set, so it must not be null in that
            // case.
            if (options.ShowSortOrder && !string.IsNullOrEmpty(options.SortOption.Value))
            {
                factory.CreateCenterLabelAndMoveDown("labelSortOrder", string.Format("Sorted by {0}", options.SortOption.Value));
            }

            // The display text is read only when its list is set; a missing list counts as no
            // criteria.
            var selectionCriteria = options.SelectionCriteriaDisplayList == null ? string.Empty : options.SelectionCriteriaDisplayText;
            if (!string.IsNullOrEmpty(selectionCriteria))
            {
                factory.CreateCenterLabelAndMoveDown("labelSelectionCriteria", selectionCriteria);
            }

            factory.SetSectionHeight();
        }

        public static void LoadFooter(ReportOptions options, PageFooter section, float top, float printWidth)
        {
            RemoveControls(section, FooterControls);

            var factory = new ControlFactory(section, Offset, top, printWidth);

            factory.CreateHorizontalLine(0, printWidth, "pageFooterLine");
            // A small gap of Offset separates the rule from the footnote below it.
            factory.MoveDown(Offset);

            // The footnote box always exists; reports show, hide or fill it themselves.
            var footnote = factory.CreateLabel("pageFooterFootnote", TextAlignment.Left);
            footnote.Text = options.Footnote ?? string.Empty;
            footnote.Visible = options.ShowFooter && options.EnableFootnote;
            // A hidden footnote keeps its control but takes no height, so the date row moves up
            // under the line.
            if (footnote.Visible)
            {
                factory.MoveDown(footnote.Height);
            }

            // No move comes between these two, so the print date and the page number share one
            // row, at left and right.
            factory.CreateLeftLabel("pageFooterPrintDate", DateTime.Now.ToShortDateString());
            factory.CreateReportInfo("pageFooterReportPage", PageFormat, TextAlignment.Right);
            factory.MoveDown(section.Controls["pageFooterReportPage"].Height);

            // These are hidden rather than left out, so they still exist by name when ShowFooter
            // is off.
            section.Controls["pageFooterPrintDate"].Visible = options.ShowFooter;
            section.Controls["pageFooterReportPage"].Visible = options.ShowFooter;
            section.Controls["pageFooterLine"].Visible = options.ShowFooter;

            factory.SetSectionHeight();
        }

        private static void RemoveControls(Section section, string[] names)
        {
            // ToList takes a copy first, so removing controls does not change the collection being
            // looped over.
            foreach (var control in section.Controls.Cast<ARControl>().Where(c => names.Contains(c.Name)).ToList())
            {
                section.Controls.Remove(control);
            }
        }
    }
}

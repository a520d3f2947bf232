/*
 * Exercises the layout that reports build from their options, using a people listing built through
 * the shared container. The header and footer tests call LoadHeader or LoadFooter on a fresh
 * section. They load it again after changing options to check that controls are reused or removed
 * rather than duplicated. The label test applies a label stock twice, then switches back to
 * standard paper, to check that the detail layout is reversible. Controls are looked up by name
 * and type-checked through As<T>.
 */
using System.Collections.Generic;
using System.Linq;
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reporting.Common.Options.Stock;
using FENROVAN.WinLABS.Reports;
using FENROVAN.WinLABS.Reports.Association.General;
using GrapeCity.ActiveReports.SectionReportModel;
using Xunit;

namespace FENROVAN.WinLABS.Tests.Reports
{
    /// <summary>
    /// The layout every report shares: the header and footer built from the report options, and
    /// the mailing-label layout a label stock asks for.
    /// </summary>
    public class ReportLayoutTests
    {
        /// <summary>
        /// The container is disposed before the report is used, so these tests depend on the report
        /// working without it afterwards.
        /// </summary>
        private static PeopleListingReport CreatePeopleListing()
        {
            using (var container = ReportCatalogTests.ScanReports())
            {
                return (PeopleListingReport)container.GetObjectByType<IReport>(typeof(PeopleListingReport), string.Empty);
            }
        }

        private static Section Section(ReportBase report, string name)
        {
            return report.Sections[name];
        }

        [Fact]
        public void Header_shows_title_sort_and_criteria_and_keeps_a_hidden_title_box_when_titles_are_off()
        {
            var report = CreatePeopleListing();
            var header = new PageHeader { Name = "testHeader" };
            report.ReportOption.Title = "People Listing";
            report.ReportOption.SortOption = new KeyValuePair<string, string>("p.LastName", "Last Name");
            report.ReportOption.SelectionCriteriaDisplayList = new List<string> { "Males", "Ages from 18" };

            // Loading twice checks that a second load reuses the title box instead of adding
            // another, as the count below asserts.
            report.LoadHeader(header);
            report.LoadHeader(header);

            Assert.Equal("People Listing", header.Controls["labelTitle"].As<TextBox>().Text);
            // The header shows the display half of the sort pair, not the field expression.
            Assert.Equal("Sorted by Last Name", header.Controls["labelSortOrder"].As<TextBox>().Text);
            // Criteria are joined with a comma and a space.
            Assert.Equal("Males, Ages from 18", header.Controls["labelSelectionCriteria"].As<TextBox>().Text);
            Assert.Equal(1, header.Controls.Count(c => c.Name == "labelTitle"));
            // The header must grow at least past the top of the criteria box, or the criteria
            // would be clipped.
            Assert.True(header.Height > header.Controls["labelSelectionCriteria"].Top);

            // After formatting for export, the next load keeps the title box but hides it and
            // drops the sort and criteria boxes, whose lookups then return null.
            report.FormatReportForExport();
            report.LoadHeader(header);

            Assert.False(header.Controls["labelTitle"].Visible);
            Assert.Null(header.Controls["labelSortOrder"]);
            Assert.Null(header.Controls["labelSelectionCriteria"]);
        }

        [Fact]
        public void Footer_holds_the_footnote_and_page_number_the_reports_read_back()
        {
            var report = CreatePeopleListing();
            var footer = new PageFooter { Name = "testFooter" };
            report.ReportOption.EnableFootnote = true;
            report.ReportOption.Footnote = "* = converted average";

            // The footnote is only shown while EnableFootnote is set.
            report.LoadFooter(footer, 0f);

            var footnote = footer.Controls["pageFooterFootnote"].As<TextBox>();
            Assert.True(footnote.Visible);
            Assert.Equal("* = converted average", footnote.Text);
            // The page number is a report-info control, placed below the footnote (a larger Top).
            Assert.IsType<GrapeCity.ActiveReports.SectionReportModel.ReportInfo>(footer.Controls["pageFooterReportPage"]);
            Assert.True(footer.Controls["pageFooterReportPage"].Top > footnote.Top);

            report.ReportOption.EnableFootnote = false;
            // Reloading with the footnote off hides it but still leaves exactly one page-number
            // control.
            report.LoadFooter(footer, 0f);

            Assert.False(footer.Controls["pageFooterFootnote"].Visible);
            Assert.Equal(1, footer.Controls.Count(c => c.Name == "pageFooterReportPage"));
        }

        [Fact]
        public void Label_stock_stacks_one_box_per_field_across_the_stock_columns_and_hides_the_rest()
        {
            var report = CreatePeopleListing();
            report.OutputOptions.Stock = new Avery5160PaperStock();

            // Applied twice to check that the label layout does not stack duplicate boxes or shift
            // tops a second time.
            report.SetUpReportByOuputOptions();
            report.SetUpReportByOuputOptions();

            var detail = (Detail)Section(report, "detail");
            var labels = new[] { "textBoxBowlerNameFirstName", "textBoxAddress1", "textBoxCityStateZip" }
                .Select(n => detail.Controls[n].As<TextBox>()).ToList();

            // Three label columns. Each box binds to its control name without the textBox prefix.
            // Tops step by 0.17 from 0.04 (0.04, 0.21, 0.38), and every box is 2.8 wide.
            Assert.Equal(3, detail.ColumnCount);
            Assert.Equal(new[] { "BowlerNameFirstName", "Address1", "CityStateZip" }, labels.Select(l => l.DataField));
            Assert.Equal(new[] { 0.04f, 0.21f, 0.38f }, labels.Select(l => l.Top), new FloatComparer());
            Assert.All(labels, l => Assert.Equal(2.8f, l.Width));
            Assert.All(labels, l => Assert.True(l.Visible));
            // Only the three label boxes stay visible in the detail, and every other section is
            // hidden.
            Assert.Equal(3, detail.Controls.Count(c => c.Visible));
            Assert.All(report.Sections.Where(s => !(s is Detail)), s => Assert.False(s.Visible));

            // Back on standard paper the same boxes, found again by name, are hidden and every
            // section is shown again.
            report.OutputOptions.Stock = new StandardPaperStock();
            report.SetUpReportByOuputOptions();

            Assert.All(labels.Select(l => detail.Controls[l.Name]), l => Assert.False(l.Visible));
            Assert.All(report.Sections, s => Assert.True(s.Visible));
        }

        /// <summary>
        /// The float tops are compared within 0.0001, since layout arithmetic need not give exact
        /// values. GetHashCode returns one constant so that values counted as equal always hash
        /// alike.
        /// </summary>
        private class FloatComparer : IEqualityComparer<float>
        {
            public bool Equals(float x, float y)
            {
                return System.Math.Abs(x - y) < 0.0001f;
            }

            public int GetHashCode(float obj)
            {
                return 0;
            }
        }
    }

    /// <summary>
    /// Assert.IsType checks the exact type and fails on null. A missing control therefore fails
    /// with an assertion message instead of a NullReferenceException.
    /// </summary>
    internal static class ControlExtensions
    {
        public static T As<T>(this ARControl control) where T : ARControl
        {
            Assert.IsType<T>(control);
            return (T)control;
        }
    }
}

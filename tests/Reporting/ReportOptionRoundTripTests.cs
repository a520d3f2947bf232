/*
 * Builds one option of each kind, deep-copies the list with CloneHelper.DeepCopy, and checks that
 * values, concrete types and collections come through. It also checks that the copy does not share
 * its lists with the original. A second fact checks that a copied paper stock still equals the
 * matching entry of a freshly built stock list.
 */
using System.Collections.Generic;
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reporting.Common.Filters.Core.Enums;
using FENROVAN.WinLABS.Reporting.Common.Options.Stock;
using Xunit;

namespace FENROVAN.WinLABS.Tests.Reporting
{
    /// <summary>
    /// A report keeps its default options and hands out deep copies (ReportBase.ResetDefaultFilter
    /// through CloneHelper.DeepCopy), so every option kind must survive the copy whole.
    /// </summary>
    public class ReportOptionRoundTripTests
    {
        [Fact]
        public void Report_options_survive_the_copy_and_stay_separate_from_the_defaults()
        {
            var reportOptions = new ReportOptions { Title = "League Roster", ShadeRows = true, ShadeRowsCount = 2, AgeCategoryCode = 'Y' };
            reportOptions.SortOptions.Add(new KeyValuePair<string, string>("c.Name, ob.Name", "Center, League"));
            reportOptions.SortOption = reportOptions.SortOptions[0];
            reportOptions.SelectionCriteriaDisplayList.Add("Active leagues");
            var outputOption = new OutputOption { Copies = 2, Font = "Arial" };
            // Choosing Stocks[1] lets the test check that the copy keeps the concrete stock
            // subclass, not just the PaperStock base.
            outputOption.Stock = outputOption.Stocks[1];
            // BowlerName holds "last, first", and BowlersLastName on the copy reads back the part
            // before the comma.
            var reprintOption = new ReprintOption(ReprintTabOptions.All) { StartPrintingAt = true, CenterName = "Lanes", BowlerName = "Smith, John" };
            var defaults = new List<ReportOptionBase> { reportOptions, outputOption, reprintOption };

            var copy = CloneHelper.DeepCopy(defaults);

            var copiedReport = Assert.IsType<ReportOptions>(copy[0]);
            Assert.Equal("League Roster", copiedReport.Title);
            Assert.Equal("c.Name, ob.Name", copiedReport.SortOption.Key);
            Assert.Equal('Y', copiedReport.AgeCategoryCode);
            // SelectionCriteriaDisplayText is built from the single list entry.
            Assert.Equal("Active leagues", copiedReport.SelectionCriteriaDisplayText);
            var copiedOutput = Assert.IsType<OutputOption>(copy[1]);
            Assert.IsType<Avery5161PaperStock>(copiedOutput.Stock);
            // The copied output keeps its full list of three stocks.
            Assert.Equal(3, copiedOutput.Stocks.Count);
            Assert.Equal(2, copiedOutput.Copies);
            var copiedReprint = Assert.IsType<ReprintOption>(copy[2]);
            Assert.Equal("Smith", copiedReprint.BowlersLastName);
            Assert.Equal(ReprintTabOptions.All, copiedReprint.ReprintTabOptions);

            // Adding to the copy's list while the original still has one entry shows the list was
            // copied, not shared.
            copiedReport.SelectionCriteriaDisplayList.Add("changed");
            Assert.Single(reportOptions.SelectionCriteriaDisplayList);
        }

        [Fact]
        public void A_copied_stock_is_found_again_in_a_fresh_stock_list()
        {
            // The output options control selects the chosen stock by its place in the stock list.
            var copiedStock = CloneHelper.DeepCopy<PaperStock>(new OutputOption().Stocks[2]);

            // List.IndexOf compares with Equals, and this stock comes from a different
            // OutputOption instance. So index 2, where it was taken from, is found only if stocks
            // compare equal by value.
            Assert.Equal(2, new OutputOption().Stocks.IndexOf(copiedStock));
        }
    }
}

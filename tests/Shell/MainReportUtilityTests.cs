using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.WinForms.Forms.MainForm;
using Xunit;

namespace FENROVAN.WinLABS.Tests.Shell
{
    /// <summary>
    /// The Reports menu and the reports tree of the main window are built from the report
    /// categories and the report infos found in the report library.
    /// </summary>
    public class MainReportUtilityTests
    {
        private static List<IReportInfo> Reports()
        {
            return new List<IReportInfo>
            {
                new ReportInfo("Association", "Membership", "Membership Count", "Reports.Count", "Count", 2),
                new ReportInfo("Association", "Membership", "Dues & Fees", "Reports.Dues", "Dues", 1),
                new ReportInfo("Center", "--", "Center Listing", "Reports.Centers", "Centers", 0),
                new ReportInfo("Sample", "--", "Sample Report", "Reports.Sample", "Sample", 0),
                new ReportInfo("Association", "No Such Category", "Lost Report", "Reports.Lost", "Lost", 0),
            };
        }

        [Fact]
        public void LoadReportMenu_PutsEachReportUnderItsCategoryInSortOrder()
        {
            var root = new ToolStripMenuItem("Reports");
            var clicked = new List<string>();

            MainReportUtility.LoadReportMenu(ReportCategoryHelper.GetReportCategories(), Reports(), root,
                (s, e) => clicked.Add(((ToolStripMenuItem) s).Name));

            var membership = (ToolStripMenuItem) ((ToolStripMenuItem) root.DropDownItems["Association"]).DropDownItems["Membership"];
            // SortOrder decides the order, and "&" is doubled so the menu shows it instead of
            // making a mnemonic.
            Assert.Equal(new[] { "Dues && Fees", "Membership Count" },
                membership.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text).ToArray());

            // "--" puts the report straight under its root category.
            var center = (ToolStripMenuItem) root.DropDownItems["Center"];
            Assert.Equal("Center Listing", center.DropDownItems["Reports.Centers"].Text);

            // The Sample category is never shown, and a report whose category has no menu is dropped.
            Assert.Null(root.DropDownItems["Sample"]);
            Assert.DoesNotContain(AllItems(root), i => i.Name == "Reports.Lost");

            membership.DropDownItems["Reports.Count"].PerformClick();
            Assert.Equal(new[] { "Reports.Count" }, clicked);
        }

        [Fact]
        public void FillTreeWithReports_MakesMissingFoldersAndSkipsIncompleteReports()
        {
            var tree = new TreeView();
            var reports = Reports();
            reports.Add(new ReportInfo("Center", "Lanes", "Lane Report", "Reports.Lanes", "Lanes", 0));
            reports.Add(new ReportInfo("Center", "Lanes", "", "Reports.NoName", "", 0));

            MainReportUtility.FillTreeWithReports(ReportCategoryHelper.GetReportCategories(), reports, tree.Nodes);

            var membership = tree.Nodes["Association"].Nodes["Membership"];
            Assert.Equal(new[] { "Dues & Fees", "Membership Count" },
                membership.Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray());

            // Unlike the menu, a folder the category list lacks is made when a report needs it.
            Assert.Equal("Lane Report", tree.Nodes["Center"].Nodes["Lanes"].Nodes["Reports.Lanes"].Text);
            Assert.Equal("Lost Report", tree.Nodes["Association"].Nodes["No Such Category"].Nodes["Reports.Lost"].Text);

            Assert.Equal("Center Listing", tree.Nodes["Center"].Nodes["Reports.Centers"].Text);
            Assert.Null(tree.Nodes["Sample"]);
            Assert.Empty(tree.Nodes.Find("Reports.NoName", true));
        }

        [Fact]
        public void A_report_missing_from_the_tree_is_looked_up_without_a_selected_node()
        {
            var navPane = new VIBlend.WinForms.Controls.vNavPane();
            var manager = new MainNavPaneManager(navPane);
            var tree = new TreeView();
            manager.CreateNavigationPanel(MainNavPaneManager.ReportKey, "Reports", item => item.ItemPanel.Controls.Add(tree));
            MainReportUtility.FillTreeWithReports(ReportCategoryHelper.GetReportCategories(), Reports(), tree.Nodes);

            // A report window whose title is in no node, opened before any node was selected.
            manager.SetNavigationPanelTreeviewNodeByText(MainNavPaneManager.ReportKey, "Lane Report");
            manager.SetNavigationPanelTreeviewNode(MainNavPaneManager.ReportKey, "Reports.Lanes");

            Assert.Null(tree.SelectedNode);
        }

        private static IEnumerable<ToolStripItem> AllItems(ToolStripMenuItem parent)
        {
            foreach (ToolStripItem item in parent.DropDownItems)
            {
                yield return item;
                var menu = item as ToolStripMenuItem;
                if (menu == null) continue;
                foreach (var child in AllItems(menu)) yield return child;
            }
        }
    }
}

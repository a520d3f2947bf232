/*
 * Feeds a fixed set of report infos into MainReportUtility and checks where each report lands in
 * the Reports menu and in the reports tree, in what order, which ones are dropped, and that a
 * click reaches the given handler. A third test asks MainNavPaneManager to select reports that no
 * tree node holds. The last test builds a MainPresenter through reflection from mocks and opens
 * the main window to check its title. That test changes shared statics (Main.Instance,
 * ServiceLocator.Container and a settings flag) and puts them back in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Business.Tournament;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.WinForms;
using FENROVAN.WinLABS.WinForms.Forms.MainForm;
using FENROVAN.WinLabs.Presenters;
using FENROVAN.WinLabs.Presenters.Presenters.Main;
using Moq;
using Xunit;

namespace FENROVAN.WinLABS.Tests.Shell
{
    /// <summary>
    /// The Reports menu and the reports tree of the main window are built from the report
    /// categories and the report infos found in the report library.
    /// </summary>
    public class MainReportUtilityTests
    {
        /// <summary>
        /// Each call returns a new list, so a test can add to it without affecting other tests. The
        /// fourth argument becomes the item's Name or node key, and the third its text. The last
        /// number orders siblings: Dues (1) comes before Count (2). "--" in the second argument
        /// means the report has no sub-category.
        /// </summary>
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

            // The handler records the Name of the menu item that raised Click, so the test can
            // tell which report was clicked.
            MainReportUtility.LoadReportMenu(ReportCategoryHelper.GetReportCategories(), Reports(), root,
                (s, e) => clicked.Add(((ToolStripMenuItem) s).Name));

            // Menu items are looked up by Name: first the root category, then the category under
            // it.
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
            // AllItems searches every level, so the Lost report is absent anywhere in the menu,
            // not just at the top.
            Assert.DoesNotContain(AllItems(root), i => i.Name == "Reports.Lost");

            // PerformClick raises the item's Click event. A list holding only "Reports.Count"
            // shows the handler ran once, for that item alone.
            membership.DropDownItems["Reports.Count"].PerformClick();
            Assert.Equal(new[] { "Reports.Count" }, clicked);
        }

        [Fact]
        public void FillTreeWithReports_MakesMissingFoldersAndSkipsIncompleteReports()
        {
            var tree = new TreeView();
            var reports = Reports();
            // "Lanes" is not a category in the category list, so this report needs a folder that
            // the tree builder must create.
            reports.Add(new ReportInfo("Center", "Lanes", "Lane Report", "Reports.Lanes", "Lanes", 0));
            // An entry with an empty report name; the last assertion checks that no node is made
            // for it.
            reports.Add(new ReportInfo("Center", "Lanes", "", "Reports.NoName", "", 0));

            MainReportUtility.FillTreeWithReports(ReportCategoryHelper.GetReportCategories(), reports, tree.Nodes);

            var membership = tree.Nodes["Association"].Nodes["Membership"];
            // Tree nodes keep a single "&", because a TreeView does not treat it as a mnemonic the
            // way the menu does.
            Assert.Equal(new[] { "Dues & Fees", "Membership Count" },
                membership.Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray());

            // Unlike the menu, a folder the category list lacks is made when a report needs it.
            Assert.Equal("Lane Report", tree.Nodes["Center"].Nodes["Lanes"].Nodes["Reports.Lanes"].Text);
            // The tree keeps the report that the menu dropped, under a folder made from its
            // unknown category.
            Assert.Equal("Lost Report", tree.Nodes["Association"].Nodes["No Such Category"].Nodes["Reports.Lost"].Text);

            Assert.Equal("Center Listing", tree.Nodes["Center"].Nodes["Reports.Centers"].Text);
            Assert.Null(tree.Nodes["Sample"]);
            // Find with searchAll true looks through every level for the key, so an empty result
            // means the report got no node anywhere.
            Assert.Empty(tree.Nodes.Find("Reports.NoName", true));
        }

        [Fact]
        public void A_report_missing_from_the_tree_is_looked_up_without_a_selected_node()
        {
            var navPane = new VIBlend.WinForms.Controls.vNavPane();
            var manager = new MainNavPaneManager(navPane);
            var tree = new TreeView();
            // The callback puts the tree into the panel created for ReportKey, which lets the
            // manager's lookups find it.
            manager.CreateNavigationPanel(MainNavPaneManager.ReportKey, "Reports", item => item.ItemPanel.Controls.Add(tree));
            // Reports() has no Lanes report, so neither lookup below can match a node.
            MainReportUtility.FillTreeWithReports(ReportCategoryHelper.GetReportCategories(), Reports(), tree.Nodes);

            // A report window whose title is in no node, opened before any node was selected.
            manager.SetNavigationPanelTreeviewNodeByText(MainNavPaneManager.ReportKey, "Lane Report");
            // Same as above but looked up by key. The test passes only if neither call throws.
            manager.SetNavigationPanelTreeviewNode(MainNavPaneManager.ReportKey, "Reports.Lanes");

            // A lookup that finds no node leaves the selection empty.
            Assert.Null(tree.SelectedNode);
        }

        [Fact]
        public void Opening_an_association_with_no_windows_open_shows_its_name_in_the_header()
        {
            var associations = new Mock<ILocalAssociationService>();
            // TestDatabaseFlag is set on the association the presenter will read; the center and
            // tournament lists are empty.
            associations.Setup(a => a.GetAssociation()).Returns(new LocalAssociation { TestDatabaseFlag = true });
            var centers = new Mock<ICenterService>();
            centers.Setup(c => c.Get()).Returns(new List<Center>());
            var tournaments = new Mock<ITournamentService>();
            tournaments.Setup(t => t.GetActiveTournaments()).Returns(new List<Tournament>());
            var services = new object[] { associations.Object, centers.Object, tournaments.Object };
            // Makes a mock for any type. With DefaultValue.Mock, members that return mockable
            // types give nested mocks instead of null.
            Func<Type, object> mock = t =>
            {
                var m = (Mock)Activator.CreateInstance(typeof(Mock<>).MakeGenericType(t));
                m.DefaultValue = DefaultValue.Mock;
                return m.Object;
            };
            // Single() requires MainPresenter to have exactly one constructor. Each Func<T>
            // parameter gets a compiled lambda that returns default(T). LastSelectionService gets
            // a real instance. Any other parameter gets the first service above that fits its
            // type, or else a new mock.
            var arguments = typeof(MainPresenter).GetConstructors().Single().GetParameters().Select(p =>
                p.ParameterType.IsGenericType && p.ParameterType.GetGenericTypeDefinition() == typeof(Func<>)
                    ? (object)System.Linq.Expressions.Expression.Lambda(p.ParameterType, System.Linq.Expressions.Expression.Default(p.ParameterType.GetGenericArguments()[0])).Compile()
                    : p.ParameterType == typeof(LastSelectionService) ? new LastSelectionService()
                    : services.FirstOrDefault(p.ParameterType.IsInstanceOfType) ?? mock(p.ParameterType)).ToArray();
            var presenter = (MainPresenter)Activator.CreateInstance(typeof(MainPresenter), arguments);
            var main = Main.Instance;
            // Main.Instance and the container are static, so they are saved here and restored in
            // the finally block.
            var saved = ServiceLocator.Container;
            // The background picture is read beside the running program, which here is the test runner.
            var settings = (System.Configuration.ApplicationSettingsBase)typeof(Main).Assembly.GetType("FENROVAN.WinLABS.WinForms.Properties.Settings").GetProperty("Default").GetValue(null);
            // Turns the background picture off, because it would be read from beside the test
            // runner.
            settings["ShowWinLabsGraphic"] = false;
            // The container hands back this presenter whenever MainPresenter is requested.
            ServiceLocator.Container = new ServiceLocatorContainer(new StructureMap.Container(c => c.For<MainPresenter>().Use(presenter)), true);
            try
            {
                using (var shell = new Main())
                {
                    // The private Setup method is called through reflection before the presenter
                    // field is set and before the association is shown.
                    typeof(Main).GetMethod("Setup", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(shell, null);
                    typeof(Main).GetField("_presenter", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(shell, presenter);

                    // No child windows are open at this point; the test checks that showing the
                    // association puts its name in the header.
                    shell.ShowAssociation("Springfield");

                    Assert.Equal("Springfield", shell.Title);
                }
            }
            finally
            {
                ServiceLocator.Container = saved;
                Main.Instance = main;
                settings["ShowWinLabsGraphic"] = true;
            }
        }

        /// <summary>
        /// Walks the menu depth-first and yields each item before its children. Items that are not
        /// ToolStripMenuItem, such as separators, are still yielded but have no children to search.
        /// </summary>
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

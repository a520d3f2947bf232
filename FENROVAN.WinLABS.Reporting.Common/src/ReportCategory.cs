/*
 * Defines report categories as a two-level tree and supplies the fixed list of them. A category
 * with an empty ParentKey is top-level; any other ParentKey names the Key of its parent.
 * GetReportCategories builds a new list on each call and returns it sorted so that all top-level
 * categories come before any children, and siblings follow SortOrder.
 */
using System.Collections.Generic;
using System.Linq;

namespace FENROVAN.WinLABS.Reporting.Common
{
    /// <summary>
    /// Data holder for one node of the category tree; Key identifies the node and ParentKey links
    /// it to another node's Key.
    /// </summary>
    public class ReportCategory
    {
        /// <summary>
        /// Gets or sets the key.
        /// </summary>
        /// <value>
        /// The key.
        /// </value>
        public string Key { get; set; }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the sort order.
        /// </summary>
        /// <value>
        /// The sort order.
        /// </value>
        public int SortOrder { get; set; }

        /// <summary>
        /// Gets or sets the parent key.
        /// </summary>
        /// <value>
        /// The parent key.
        /// </value>
        public string ParentKey { get; set; }


        /// <summary>
        /// Returns Name followed by the full type name, for example "League
        /// FENROVAN.WinLABS.Reporting.Common.ReportCategory".
        /// </summary>
        public override string ToString()
        {
            return Name + " " + base.ToString();
        }
    }

    public static class ReportCategoryHelper
    {
        /// <summary>
        /// Gets the report categories.
        /// </summary>
        /// <returns></returns>
        public static List<ReportCategory> GetReportCategories()
        {
            // Keys are unique and match their display names; five categories are top-level, and
            // Center, League and Bowler have no children here. SortOrder restarts at 0 within each
            // parent, so it only orders siblings.
            var reportCategories = new List<ReportCategory>
            {
                new ReportCategory
                {
                    Key = "Association",
                    Name = "Association",
                    SortOrder = 0,
                    ParentKey = ""
                },
                new ReportCategory
                {
                    Key = "Center",
                    Name = "Center",
                    SortOrder = 1,
                    ParentKey = ""
                },
                new ReportCategory
                {
                    Key = "League",
                    Name = "League",
                    SortOrder = 2,
                    ParentKey = ""
                },
                new ReportCategory
                {
                    Key = "Tournament",
                    Name = "Tournament",
                    SortOrder = 3,
                    ParentKey = ""
                },
                new ReportCategory
                {
                    Key = "Bowler",
                    Name = "Bowler",
                    SortOrder = 4,
                    ParentKey = ""
                },
                new ReportCategory
                {
                    Key = "General",
                    Name = "General",
                    SortOrder = 0,
                    ParentKey = "Association"
                },
                new ReportCategory
                {
                    Key = "Membership",
                    Name = "Membership",
                    SortOrder = 1,
                    ParentKey = "Association"
                },
                new ReportCategory
                {
                    Key = "Award",
                    Name = "Award",
                    SortOrder = 2,
                    ParentKey = "Association"
                },
                new ReportCategory
                {
                    Key = "Average",
                    Name = "Average",
                    SortOrder = 3,
                    ParentKey = "Association"
                },
                new ReportCategory
                {
                    Key = "Define",
                    Name = "Define",
                    SortOrder = 0,
                    ParentKey = "Tournament"
                },
                new ReportCategory
                {
                    Key = "Sign Up",
                    Name = "Sign Up",
                    SortOrder = 1,
                    ParentKey = "Tournament"
                },
                new ReportCategory
                {
                    Key = "Prepare for Squad",
                    Name = "Prepare for Squad",
                    SortOrder = 2,
                    ParentKey = "Tournament"
                },
                new ReportCategory
                {
                    Key = "Record Results",
                    Name = "Record Results",
                    SortOrder = 3,
                    ParentKey = "Tournament"
                },
                new ReportCategory
                {
                    Key = "Determine Winners",
                    Name = "Determine Winners",
                    SortOrder = 4,
                    ParentKey = "Tournament"
                },
                new ReportCategory
                {
                    Key = "Award Prizes",
                    Name = "Award Prizes",
                    SortOrder = 5,
                    ParentKey = "Tournament"
                }
            };

            // OrderBy compares ParentKey with the current culture's string comparer, so the empty
            // key sorts first and the roots come out Association, Center, League, Tournament,
            // Bowler, followed by Association's four children and then Tournament's six. A child
            // added under Center would land between those two groups, because groups follow
            // alphabetical ParentKey rather than the position of the parent.
            var orderedCategories = reportCategories
                .OrderBy(c => c.ParentKey)
                .ThenBy(c => c.SortOrder)
                .ToList();

            // Callers get a fresh list, so changing it does not affect what later calls return.
            return orderedCategories;
        }
    }
}

/*
 * Produces the WHERE conditions and the readable summary for a report on association officials,
 * driven by the Role and Affiliation codes and three flags. GetFilterList and
 * GetSelectionCriteriaDisplayList each clear an inherited list and rebuild it from the current
 * property values, so both reflect the settings at call time. The constructor that takes a
 * connection string also runs two lookup queries through QueryHelper and DataHelper, filling Roles
 * and Affiliations with code and name pairs; the display list uses those tables to show names in
 * place of codes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FENROVAN.WinLABS.Reporting.Common.Filters.Core;

namespace FENROVAN.WinLABS.Reporting.Common
{
    [Serializable]
    public class AssociationOfficialReportFilter : ReportFilter,IReportFilterQueryHelper, IReportFilterSelectionCriteriaHelper
    {
        /// <summary>
        /// Defaults select current officials with no role, affiliation or exclusion filter; an
        /// empty Role or Affiliation means that condition is left out of both lists.
        /// </summary>
        public AssociationOfficialReportFilter()
        {
            Affiliation = "";
            CurrentOfficialsOnly = true;
            ExcludeDelegates = false;
            ExcludeLifeMembers = false;
            Name = "AssociationOfficialReportFilter";
            TabName = "Association Official Criteria";
            Role = "";
        }
        /// <summary>
        /// this() runs first so the defaults are in place, and ConnectionString is assigned before
        /// the two loads because both queries read it.
        /// </summary>
        public AssociationOfficialReportFilter(string connectionString)
            :this()
        {
            ConnectionString = connectionString;
            LoadRoles();
            LoadAffiliations();

        }

        public string Role { get; set; }

        public string Affiliation { get; set; }

        public bool CurrentOfficialsOnly { get; set; }

        public bool ExcludeDelegates { get; set; }

        public bool ExcludeLifeMembers { get; set; }

        public string ConnectionString { get; set; }

        public System.Data.DataTable Roles { get; set; }

        public System.Data.DataTable Affiliations { get; set; }

        /// <summary>
        /// Each condition is added only when its property is set, so with all defaults only the two
        /// current-official date conditions are passed to AddFilter.
        /// </summary>
        public List<string> GetFilterList()
        {
            FilterList.Clear();

            if (!string.IsNullOrEmpty(Role))
            {
                AddFilter("o.Role", Role, "=");
            }

            if (!string.IsNullOrEmpty(Affiliation))
            {
                AddFilter("a.Code", Affiliation, "=");
            }

            if (CurrentOfficialsOnly)
            {
                // Dates use the current culture's short date pattern; an official is current when
                // the start is on or before today and the end is today or later, or is blank,
                // 1/1/1900 or null, which count as having no end.
                AddFilter(string.Format("o.GoodFromDate <= '{0:d}'", DateTime.Today));
                AddFilter(string.Format("(o.GoodThroughDate >= '{0:d}' OR o.GoodThroughDate = '' OR o.GoodThroughDate = '01/01/1900' OR o.GoodThroughDate IS NULL)", DateTime.Today));
            }

            if (ExcludeDelegates)
            {
                // Category codes E and W are dropped when ExcludeDelegates is set; the two
                // exclusion flags are independent and can both apply.
                AddFilter("(c.Code NOT IN ('E', 'W')) ");
            }

            if (ExcludeLifeMembers)
            {
                AddFilter("c.Code NOT IN ('P', 'Q')");
            }


            return FilterList;
        }
        
        /// <summary>
        /// Entries follow the same order as the conditions in GetFilterList, one per active
        /// setting.
        /// </summary>
        public List<string> GetSelectionCriteriaDisplayList()
        {
            SelectionCriteriaDisplayList.Clear();

            if (!string.IsNullOrEmpty(Role))
            {
                // When the role code is not in Roles, or Roles was never loaded, the code itself
                // is shown; Roles is only loaded by the constructor that takes a
                // connection string.
                var roleResult = Roles == null ? null : Roles.Select().FirstOrDefault(r => (string)r["Code"] == Role);
                string roleName = roleResult == null ? Role : roleResult["Name"].ToString();
                SelectionCriteriaDisplayList.Add(string.Format("Association {0} only", roleName));
            }

           

            if (!string.IsNullOrEmpty(Affiliation))
            {
                // The same lookup rule applies here: an affiliation code missing from
                // Affiliations, or Affiliations never loaded, shows the code itself.
                var affiliationsResult = Affiliations == null ? null : Affiliations.Select().FirstOrDefault(r => (string)r["Code"] == Affiliation);
                string affiliation = affiliationsResult == null ? Affiliation : affiliationsResult["Name"].ToString();
                
                SelectionCriteriaDisplayList.Add(string.Format("{0} only", affiliation));
            }

            if (CurrentOfficialsOnly)
            {
                SelectionCriteriaDisplayList.Add("Current officials only");
            }

            if (ExcludeDelegates)
            {
                SelectionCriteriaDisplayList.Add("Exclude delegates");
            }

            if (ExcludeLifeMembers)
            {
                SelectionCriteriaDisplayList.Add("Exclude life members");
            }

            return SelectionCriteriaDisplayList;
        }
        /// <summary>
        /// Builds SELECT DISTINCT Code, Name FROM Choice joined to LocalAssociationOfficial on Role
        /// WHERE c.Collection = 'AO', so only role codes held by at least one official are listed,
        /// and DISTINCT collapses repeats from officials who share a role.
        /// </summary>
        private void LoadRoles()
        {
            List<string> select = new List<string>()
            {
                "Code",
                "Name"
            };
            string from = @"FROM Choice c INNER JOIN LocalAssociationOfficial o ON c.Code = o.Role";

            List<string> filterlist = new List<string>()
            {
                "c.Collection = 'AO'"
            };

            // The named arguments pick the QueryHelper constructor that has a groupByList
            // parameter; orderByList stays null, so no ORDER BY is added.
            QueryHelper helper = new QueryHelper(select, from, filterlist, groupByList: null, isDistinct: true);
            Roles = DataHelper.LoadData(ConnectionString, helper.ToString());
        }

        /// <summary>
        /// Same pattern as LoadRoles, joined on the Affiliation column and limited to the 'AA'
        /// collection.
        /// </summary>
        private void LoadAffiliations()
        {
            List<string> select = new List<string>()
            {
                "Code",
                "Name"
            };
            string from = @"FROM Choice c INNER JOIN LocalAssociationOfficial o ON c.Code = o.Affiliation";

            List<string> filterlist = new List<string>()
            {
                "c.Collection = 'AA'"
            };

            QueryHelper helper = new QueryHelper(select, from, filterlist, groupByList: null, isDistinct: true);
            Affiliations = DataHelper.LoadData(ConnectionString, helper.ToString());
        }
    }
}

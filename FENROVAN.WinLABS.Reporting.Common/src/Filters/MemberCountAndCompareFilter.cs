namespace FENROVAN.WinLABS.Reporting.Common.Filters
{
    using System;
    using System.Collections.Generic;
    using System.Text;

    using FENROVAN.WinLABS.Reporting.Common.Filters.Core;

    /// <summary>
    /// A MemberCountAndCompareFilter instance holds the criteria used in the 
    /// Member Count and Compare report.
    /// </summary>
    [Serializable]
    public class MemberCountAndCompareFilter : ReportFilter, IReportFilterQueryHelper, IReportFilterSelectionCriteriaHelper
    {
        /// <summary>
        /// Initializes a new instance of the MemberCountAndCompareFilter class.
        /// </summary>
        public MemberCountAndCompareFilter()
        {
            // Every control starts shown and enabled. IncludeYouthMembers starts false, so youth
            // members are excluded until the user opts in.
            Name = "MemberCountAndCompareFilter";
            TabName = "Selection Criteria";
            ShowMembershipType = true;
            EnableMembershipType = true;
            ShowCompareYears = true;
            EnableCompareYears = true;
            ShowYouthMemberCheckBox = true;
            EnableYouthMemberCheckBox = true;
        }

        /// <summary>
        /// Gets or sets a value indicating whether to show Membership Type on the filter.
        /// </summary>
        public bool ShowMembershipType { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to show Membership Type on the filter and enable it.
        /// </summary>
        public bool EnableMembershipType { get; set; } 

        /// <summary>
        /// Gets or sets the membership code.
        /// </summary>
        public char? MembershipCode { get; set; }

        /// <summary>
        /// Gets or sets the membership name.
        /// </summary>
        public string MembershipName { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to show compare years on the filter.
        /// </summary>
        public bool ShowCompareYears { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to show compare years on the filter and enable it.
        /// </summary>
        public bool EnableCompareYears { get; set; }

        /// <summary>
        /// Gets or sets the first compare year.
        /// </summary>
        public short? CompareYear { get; set; }

        /// <summary>
        /// Gets or sets the first compare year range.
        /// </summary>
        public string CompareYearRange { get; set; }

        /// <summary>
        /// Gets or sets the compare the first compare year with the second compare year.
        /// </summary>
        public short? CompareYearWith { get; set; }

        /// <summary>
        /// Gets or sets the compare the first compare year range with the second compare year range.
        /// </summary>
        public string CompareYearWithRange { get; set; }
        
        /// <summary>
        /// Gets or sets a value indicating whether to show youth on the filter.
        /// </summary>
        public bool ShowYouthMemberCheckBox { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to show youth on the filter and enable it.
        /// </summary>
        public bool EnableYouthMemberCheckBox { get; set; } 

        /// <summary>
        /// Gets or sets a value indicating whether youth members are displayed.
        /// </summary>
        public bool IncludeYouthMembers { get; set; }

        /// <summary>
        /// Gets a list of filter text for use in the sql query.
        /// </summary>
        /// <returns>List of sql query filter text.</returns>
        public List<string> GetFilterList()
        {
            // Cleared first so that repeated calls rebuild the list instead of appending to it.
            FilterList.Clear();

            // Membership conditions apply only when the control is both shown and enabled. A code
            // not listed in the switch adds no condition.
            if (ShowMembershipType && EnableMembershipType
                && MembershipCode != null
                && MembershipCode.HasValue)
            {
                // MembershipCode holds the enum's char value, which is cast straight to
                // MembershipType.
                switch ((Filters.Enums.MembershipType)MembershipCode.Value)
                {
                    // Local
                    case Filters.Enums.MembershipType.Local:
                        // This three-argument call uses the quoting overload and yields
                        // "mp.IncludesLocal <> '0'".
                        AddFilter("mp.IncludesLocal", 0, "<>");
                        break;

                    // State
                    case Filters.Enums.MembershipType.State_BA:
                    case Filters.Enums.MembershipType.State_WBA:
                    case Filters.Enums.MembershipType.State_YBA:
                    case Filters.Enums.MembershipType.State_Merged:
                    case Filters.Enums.MembershipType.State_YouthMerged:
                        // All state kinds share the IncludesState test and also match StateType
                        // against the selected code.
                        AddFilter("mp.IncludesState", 0, "<>");
                        AddFilter("mp.StateType", MembershipCode, "=");
                        break;

                    // National
                    case Filters.Enums.MembershipType.National:
                        AddFilter("mp.IncludesNational", 0, "<>");
                        break;
                }
            }

            // When the checkbox is shown but unchecked, youth rows are excluded by mp.AgeCategory
            // <> 'Y'. A hidden checkbox never filters.
            if (ShowYouthMemberCheckBox && !IncludeYouthMembers)
            {
                AddFilter("mp.AgeCategory", "Y", "<>");  
            }

            return FilterList;
        }

        /// <summary>
        /// Returns a list of filter criteria used in the user interface.
        /// </summary>
        /// <returns>A list of user interface selection criteria.</returns>
        public List<string> GetSelectionCriteriaDisplayList()
        {
            // Builds at most one line, for example "2013-14 Membership Compared To 2012-13 for X
            // Membership Type". The comparison part needs both range texts. When neither part
            // applies, the list stays empty.
            SelectionCriteriaDisplayList.Clear();
            var displayText = new StringBuilder();

            // CompareYears
            if (ShowCompareYears && !String.IsNullOrEmpty(CompareYearRange) && !String.IsNullOrEmpty(CompareYearWithRange))
            {
                displayText.Append(String.Format("{0} Membership Compared To {1}", CompareYearRange, CompareYearWithRange));
            }

            // MembershipType
            if (ShowMembershipType && EnableMembershipType && !String.IsNullOrEmpty(MembershipName))
            {
                displayText.Append(String.Format(" for {0} Membership Type", MembershipName));
            }

            if (displayText.Length > 0)
            {
                SelectionCriteriaDisplayList.Add(displayText.ToString());
            }

            return SelectionCriteriaDisplayList;
        }     
    }
}

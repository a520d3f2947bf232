namespace FENROVAN.WinLABS.Reporting.Common.Filters.Shared
{
    using System;
    using System.Collections.Generic;

    using FENROVAN.WinLABS.Common.DTOs;
    using FENROVAN.WinLABS.Reporting.Common.Filters.Core;

    /// <summary>
    /// A FirstYearMemberFilter instance holds the criteria used in the 
    /// First Year Member report.
    /// </summary>
    [Serializable]
    public class FirstYearMemberFilter : ReportFilter, IReportFilterSelectionCriteriaHelper
    {
        /// <summary>
        /// Initializes a new instance of the FirstYearMemberFilter class.
        /// </summary>
        public FirstYearMemberFilter()
        {
            // All flags start false and all nullable values null, so a fresh instance adds no
            // conditions.
            Name = "FirstYearMemberFilter";
            TabName = "Selection Criteria";
        }

        /// <summary>
        /// Gets or sets a value indicating whether the First Year Member filter is visible.
        /// </summary>
        public bool ShowFirstYearMember { get; set; }
        
        /// <summary>
        /// Gets or sets a value indicating whether to show birthday filter.
        /// </summary>
        public bool ShowBirthday { get; set; }

        /// <summary>
        /// Gets or sets the first year of membership.
        /// </summary>
        public short? FirstYearMember { get; set; }

        /// <summary>
        /// Gets or sets the range of years which the user is looking to find the first year of membership within.
        /// </summary>
        public string FirstYearMemberRange { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to use the Email/Bowler Name and Id filter to work with a specific 
        /// bowler(or staff) for this report.
        /// </summary>
        public bool UseOneBowlerOrMember { get; set; }

        /// <summary>
        /// Gets or sets the bowler(or staff) Id used in the filter.
        /// </summary>
        public long? BowlerOrMemberId { get; set; }

        /// <summary>
        /// Gets or sets the Bowler Name used in the filter.
        /// </summary>
        public string BowlerOrMemberName { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the report will only include active members.
        /// </summary>
        public bool IsActive { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the report will only include inactive members.
        /// </summary>
        public bool IsInactive { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to include male members.
        /// </summary>
        public bool IsMale { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to include female members.
        /// </summary>
        public bool IsFemale { get; set; }

        /// <summary>
        /// Gets or sets the from age.
        /// </summary>
        public int? AgeFrom { get; set; }

        /// <summary>
        /// Gets or sets the to age.
        /// </summary>
        public int? AgeTo { get; set; }

        /// <summary>
        /// Gets or sets the birthday from.
        /// </summary>
        public MonthDay BirthdayFrom { get; set; }

        /// <summary>
        /// Gets or sets the birthday to.
        /// </summary>
        public MonthDay BirthdayTo { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to exclude unpaid.
        /// </summary>
        public bool ExcludeUnpaid { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to exclude opted out.
        /// </summary>
        public bool ExcludeOptedOut { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to exclude suspended.
        /// </summary>
        public bool ExcludeSuspended { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to exclude deceased.
        /// </summary>
        public bool ExcludeDeceased { get; set; }

        /// <summary>
        /// Returns a list of filter text for use in the sql query.
        /// </summary>
        /// <param name="useAltSuspendedCriteria">A value indicating whether the sql query should use the alternate method
        /// of determining if the filter criteria is 'suspended:'.  
        /// </param>
        /// <returns>A list of sql query filter text.</returns>
        public List<string> GetFilterList(bool useAltSuspendedCriteria = false)
        {
            // Cleared first so that each call rebuilds the list.
            FilterList.Clear();

            // bowler or member I.D.
            if (UseOneBowlerOrMember)
            {
                // Applies only when UseOneBowlerOrMember is set and an Id is given. The long
                // overload writes it unquoted, as in "p.ID = 42".
                if (BowlerOrMemberId != null && BowlerOrMemberId.HasValue)
                {
                    AddFilter("p.ID", BowlerOrMemberId.Value);
                }
            }

            // ExcludeDeceased
            if (ExcludeDeceased)
            {
                // A null or empty DeceasedDate counts as not deceased.
                AddNullOrEmptyStringFilter("p.DeceasedDate");
            }

            // ExcludeSuspended
            if (ExcludeSuspended)
            {
                // The alternate rule excludes anyone with a SuspensionDate. The default rule
                // excludes SuspensionType 'B', and in SQL "<> 'B'" also drops rows where
                // SuspensionType is NULL.
                if (useAltSuspendedCriteria)
                {
                    AddNullOrEmptyStringFilter("p.SuspensionDate");
                }
                else
                {
                    AddFilter("p.SuspensionType", "B", "<>");    
                }
            }

            // ExcludeOptedOut
            if (ExcludeOptedOut)
            {
                // This two-argument int call yields the unquoted "p.ExcludeFromMailings = 0".
                AddFilter("p.ExcludeFromMailings", 0);
            }

            // ExcludeUnpaid
            if (ExcludeUnpaid)
            {
                // Today's date is passed as quoted text in the current culture's short date
                // format. Rows pass when GoodThrough is today or later.
                AddFilter("bm.GoodThrough", System.DateTime.Now.ToShortDateString(), ">=");
            }

            // IsMale
            if (IsMale)
            {
                AddFilter("p.Gender", "M", "=");
            }

            // IsFemale
            if (IsFemale)
            {
                AddFilter("p.Gender", "F", "=");
            }

            // ShowBirthday
            if (ShowBirthday)
            {
                // BirthdayFrom and BirthdayTo must both be set whenever ShowBirthday is true.
                AddFilter(ConfigureBirthdayFilterCriteria());
            }

            // AgeFrom
            if (AgeFrom.HasValue)
            {
                // Style 112 gives yyyymmdd, and "* 1" makes the subtraction numeric. Someone born
                // 2000-08-16 on 2014-08-15 gets (20140815 - 20000816) / 10000 = 139999 / 10000 =
                // 13, and 14 on the next day. AgeFrom is inclusive.
                AddFilter(string.Format("(CONVERT(CHAR, CURRENT_TIMESTAMP, 112) * 1 - CONVERT(CHAR, p.BirthDate, 112)) / 10000 >= {0}", AgeFrom));
            }

            // AgeTo
            if (AgeTo.HasValue)
            {
                // Same age arithmetic, with AgeTo inclusive.
                AddFilter(string.Format("(CONVERT(CHAR, CURRENT_TIMESTAMP, 112) * 1 - CONVERT(CHAR, p.BirthDate, 112)) / 10000 <= {0}", AgeTo));
            }

            return FilterList;
        }

        /// <summary>
        /// Gets the filter text for 'Having' option for some reports' sql query. The query 
        /// can not include both active and inactive, just one or the other.
        /// </summary>
        /// <returns>A list of non-active or active sql query filter text. i.e.
        /// SELECT op.Active
	    ///    FROM   OBRoster op
        /// GROUP BY op.Active                
        ///   HAVING MAX(CAST(op.Active as int)) = 0
        /// </returns>
        public List<string> GetHavingList()
        { 
            // When both are set, IsActive wins; when neither is set, the list is empty. MAX over
            // op.Active is nonzero when any roster row is active.
            var havingList = new List<string>();

            if (IsActive)
            {
                havingList.Add("MAX(CAST(op.Active as int)) <> 0");
            }
            else if (IsInactive)
            {
                havingList.Add("MAX(CAST(op.Active as int)) = 0");
            }

            return havingList;
        }

        /// <summary>
        /// Returns a list of filter criteria for use for use in the user interface.
        /// </summary>
        /// <returns>A list of user interface selection criteria.</returns>
        public List<string> GetSelectionCriteriaDisplayList()
        {
            SelectionCriteriaDisplayList.Clear();

            // IsMale, IsFemale
            if (IsMale)
            {
                SelectionCriteriaDisplayList.Add("Males");
            }

            if (IsFemale)
            {
                SelectionCriteriaDisplayList.Add("Females");
            }

            // AgeFrom, AgeTo
            var ageText = new System.Text.StringBuilder();

            if (AgeFrom.HasValue)
            {
                ageText.Append(string.Format("Ages from {0}", AgeFrom));
            }

            if (AgeTo.HasValue)
            {
                // Gives "Ages from 18 through 30 " or "Ages through 30 ", with a trailing space.
                ageText.Append(AgeFrom.HasValue ? string.Format(" through {0} ", AgeTo) : string.Format("Ages through {0} ", AgeTo));
            }

            // ex.  Ages from 'AgeFrom value' to 'AgeTo value'
            if (!string.IsNullOrEmpty(ageText.ToString()))
            {
                SelectionCriteriaDisplayList.Add(ageText.ToString());
            }

            // userType stays null here, so the texts below say "People" or "people".
            string userType = null;

            // ExcludeOptedOut
            if (ExcludeOptedOut)
            {
                // For example, "People not wanting 3rd party mailings excluded".
                SelectionCriteriaDisplayList.Add(string.Format("{0} not wanting 3rd party mailings excluded", Capitalize(GetFomattedUserType(userType))));
            }

            // ExcludeSuspended
            if (ExcludeSuspended)
            {
                SelectionCriteriaDisplayList.Add(string.Format("Suspended {0} excluded", GetFomattedUserType(userType).ToLower()));
            }

            // ExcludeDeceased
            if (ExcludeDeceased)
            {
                SelectionCriteriaDisplayList.Add(string.Format("Deceased {0} excluded", GetFomattedUserType(userType).ToLower()));
            }

            return SelectionCriteriaDisplayList;
        }

        private string ConfigureBirthdayFilterCriteria()
        {
            // Slots are {0} from month, {1} to month, {2} from day and {3} to day. In the first
            // branch, month and day are compared together against the range: 3/5 to 4/10
            // matches both a March 8 and a March 20 birthday. In the second branch, a to month
            // and to day of 0 mean "from onward": from 6/15 matches June 15 and every later
            // birthday in the year. In the third branch, all zeros match every row.
            string birthdayQryStr =
                @"(
	                            (({0} * 100 + {2}) <= (MONTH(Birthdate) * 100 + DAY(Birthdate)) AND ({1} * 100 + {3}) >= (MONTH(Birthdate) * 100 + DAY(Birthdate)))
	                            OR
	                            (({0} * 100 + {2}) <= (MONTH(Birthdate) * 100 + DAY(Birthdate)) AND ({1} = 0 AND {3} = 0))
	                            OR 
	                            ({0} = 0 AND {2} = 0 AND {1} = 0 AND {3} = 0)
                            )";
            return string.Format(birthdayQryStr, BirthdayFrom.Month, BirthdayTo.Month, BirthdayFrom.Day, BirthdayTo.Day);
        }

        private string Capitalize(string input)
        {
            var text = System.Globalization.CultureInfo.CurrentCulture.TextInfo.ToTitleCase(input);

            return text;
        }

        private string GetFomattedUserType(string userType)
        {
            // Null becomes "people". Any other value gets an "s", so "bowler" becomes "bowlers".
            string formattedUserType = userType ?? "people";

            if (formattedUserType.ToLower() != "people")
            {
                formattedUserType += "s";
            }

            return formattedUserType;
        }
    }
}

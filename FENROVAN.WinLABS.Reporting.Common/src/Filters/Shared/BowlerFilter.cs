/*
 * Builds the criteria for picking bowlers, members or people in a report: SQL WHERE fragments from
 * GetFilterList, HAVING fragments on op.Active from GetHavingList, and readable summary lines from
 * GetSelectionCriteriaDisplayList. The constructor fixes one of three modes through private
 * setters, and the mode sets TabName and the noun used in the summary text. Each list method
 * rebuilds its output from the current property values, so callers set properties first and can
 * call again after changing them.
 */
using System;
using System.Collections.Generic;
using System.Text;
using FENROVAN.WinLABS.Common.DTOs;
using FENROVAN.WinLABS.Reporting.Common.Filters.Core;
using FENROVAN.WinLABS.Reporting.Common.Filters.Enums;

namespace FENROVAN.WinLABS.Reporting.Common.Filters.Shared
{
    [Serializable]
    public class BowlerFilter : ReportFilter, IReportFilterSelectionCriteriaHelper
    {
        /// <summary>
        /// After construction exactly one of these three flags is true; only the IsXCriteria
        /// setters write them, and each one clears the other two.
        /// </summary>
        private bool _isBowlerCriteria;
        private bool _isMemberCriteria;
        private bool _isPeopleCriteria;
        // to be used in constructing the selection criteria display displaylist
        private string _userType;

        /// <summary>
        /// Gets or sets the age as of date.
        /// </summary>
        /// <value>The age as of.</value>
        public DateTime AgeAsOf { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="BowlerFilter"/> class.
        /// </summary>
        /// <param name="type">The type.</param>
        public BowlerFilter(BowlerFilterType type)
        {
            Name = "BowlerFilter";

            // Member and People get their own modes and every other value falls to bowler mode;
            // the nullable constructor turns null into the enum's zero value before it reaches
            // this switch.
            switch (type)
            {
                case BowlerFilterType.Member:
                    IsMemberCriteria = true;
                    break;
                case BowlerFilterType.People:
                    IsPeopleCriteria = true;
                    break;
                default: // default is Bowler
                    IsBowlerCriteria = true;
                    break;
            }
        }

        /// <summary>
        /// The form called with a named argument; it picks the mode as the constructor above does.
        /// </summary>
        public BowlerFilter(BowlerFilterType? usBowlerType)
            : this(usBowlerType.GetValueOrDefault())
        {
        }

        public bool IsBowlerCriteria
        {
            get { return _isBowlerCriteria; }
            // A false value is ignored rather than clearing the flag, so the filter can move to
            // another mode but never to no mode.
            private set
            {
                if (value)
                {
                    TabName = "Bowler Criteria";
                    // The singular noun stored here is pluralized by GetFomattedUserType for the
                    // summary lines, so "bowler" becomes "bowlers".
                    _userType = "bowler";
                    _isBowlerCriteria = true;
                    _isPeopleCriteria = false;
                    _isMemberCriteria = false;
                }
            }
        }

        public bool IsMemberCriteria
        {
            get { return _isMemberCriteria; }
            private set
            {
                if (value)
                {
                    TabName = "Member Criteria";
                    _userType = "member";
                    _isMemberCriteria = true;
                    _isPeopleCriteria = false;
                    _isBowlerCriteria = false;
                }
            }
        }

        public bool IsPeopleCriteria
        {
            get { return _isPeopleCriteria; }
            private set
            {
                if (value)
                {
                    TabName = "People Criteria";
                    _userType = "people";
                    _isPeopleCriteria = true;
                    _isMemberCriteria = false;
                    _isBowlerCriteria = false;
                }
            }
        }

        public bool ShowBowlingYear { get; set; }

        public bool ShowOneBowlerOrMember { get; set; }

        public bool ShowAllBowlersOrMembers { get; set; }

        public bool ShowStatus { get; set; }

        public bool ShowGender { get; set; }

        public bool ShowAges { get; set; }

        public bool ShowBirthday { get; set; }

        public bool ShowUnpaid { get; set; }

        public bool ShowOptedOut { get; set; }

        public bool ShowSuspended { get; set; }

        public bool ShowDeceased { get; set; }

        /// <summary>
        /// Gets or sets the bowling year.
        /// </summary>
        /// <value>The bowling year.</value>
        public short? BowlingYear { get; set; }
        public string BowlingYearRange { get; set; }

        public bool UseOneBowlerOrMember { get; set; }

        public long? BowlerOrMemberId { get; set; }

        public string BowlerOrMemberName { get; set; }

        public bool UseAllBowlersOrMembers { get; set; }

        public bool IsActive { get; set; }

        public bool IsInactive { get; set; }

        public bool IsBothActiveAndInactive { get; set; }

        public bool IsMale { get; set; }

        public bool IsFemale { get; set; }

        public bool IsBothMaleAndFemale { get; set; }

        public int? AgeFrom { get; set; }

        public int? AgeTo { get; set; }

        /// <summary>
        /// BirthdayFrom and BirthdayTo are read only through their Month and Day in
        /// ConfigureBirthdayFilterCriteria, and only when ShowBirthday is true.
        /// </summary>
        public MonthDay BirthdayFrom { get; set; }

        public MonthDay BirthdayTo { get; set; }

        public bool ExcludeUnpaid { get; set; }

        public bool ExcludeOptedOut { get; set; }

        public bool ExcludeSuspended { get; set; }

        public bool ExcludeDeceased { get; set; }

        /// <summary>
        /// useAltSuspendedCriteria decides how suspension is tested: an empty p.SuspensionDate
        /// instead of p.SuspensionType differing from "B".
        /// </summary>
        public List<string> GetFilterList(bool useAltSuspendedCriteria = false)
        {
            // Clearing first makes repeated calls return only the current criteria instead of
            // piling up earlier ones.
            FilterList.Clear();

            if (UseOneBowlerOrMember)
            {
                // With UseOneBowlerOrMember set but no id, no person restriction is added.
                if (BowlerOrMemberId != null)
                {
                    AddFilter("p.ID",
                        BowlerOrMemberId.Value);
                }
            }

            if (ExcludeDeceased)
            {
                AddNullOrEmptyStringFilter("p.DeceasedDate");
            }

            if (ExcludeSuspended)
            {
                if (useAltSuspendedCriteria)
                    AddNullOrEmptyStringFilter("p.SuspensionDate");
                else
                    AddFilter("p.SuspensionType", "B", "<>");
            }

            if (ExcludeOptedOut)
            {
                AddFilter("p.ExcludeFromMailings", 0);
            }

            // The cutoff is the local date at call time in the current culture's short date
            // format, so a membership good through today still passes.
            if (ExcludeUnpaid)
            {
                AddFilter("bm.GoodThrough", DateTime.Now.ToShortDateString(), ">=");
            }

            if (IsMale)
            {
                AddFilter("p.Gender", "M", "=");
            }

            if (IsFemale)
            {
                AddFilter("p.Gender", "F", "=");
            }

            // This depends on ShowBirthday, not on whether the birthday values are set; with all
            // four month and day parts zero, the clause matches every row.
            if (ShowBirthday)
            {
                AddFilter(ConfigureBirthdayFilterCriteria());
            }

            // Both age bounds are inclusive and measured as of AgeAsOf; AgeFrom 18 and AgeTo 25
            // add one ">= 18" and one "<= 25" condition.
            if (AgeFrom != null)
            {
                AddFilter(string.Format(
                    "dbo.fn_GetAge(p.BirthDate, '{0}') >= {1}",
                    AgeAsOf.ToShortDateString(),
                    AgeFrom));
            }

            if (AgeTo != null)
            {
                AddFilter(string.Format(
                    "dbo.fn_GetAge(p.BirthDate, '{0}') <= {1}",
                    AgeAsOf.ToShortDateString(),
                    AgeTo));
            }

            return FilterList;

        }

        /// <summary>
        /// Returns a new list each call; IsActive wins over IsInactive and with neither set the
        /// list is empty. Taking MAX over the grouped rows counts a person as active when any
        /// joined op row is active.
        /// </summary>
        public List<string> GetHavingList()
        {
            List<string> havingList = new List<string>();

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

        public List<string> GetSelectionCriteriaDisplayList()
        {
            SelectionCriteriaDisplayList.Clear();

            if (IsMale)
            {
                SelectionCriteriaDisplayList.Add("Males");
            }

            if (IsFemale)
            {
                SelectionCriteriaDisplayList.Add("Females");
            }

            StringBuilder ageDescription = new StringBuilder();

            // The age text joins both bounds: 18 and 25 give "Ages from 18 through 25 ", only 25
            // gives "Ages through 25 ", and only 18 gives "Ages from 18".
            if (AgeFrom != null)
            {
                ageDescription.Append(string.Format("Ages from {0}", AgeFrom));
            }

            if (AgeTo != null)
            {
                if (AgeFrom != null)
                {
                    ageDescription.Append(string.Format(" through {0} ", AgeTo));
                }
                else
                {
                    ageDescription.Append(string.Format("Ages through {0} ", AgeTo));
                }
            }

            // The age line is added only when at least one bound produced text.
            if (!string.IsNullOrEmpty(ageDescription.ToString()))
            {
                SelectionCriteriaDisplayList.Add(ageDescription.ToString());
            }

            if (ExcludeOptedOut)
            {
                // In bowler mode this reads "Bowlers not wanting 3rd party mailings excluded".
                SelectionCriteriaDisplayList.Add(string.Format("{0} not wanting 3rd party mailings excluded", Capitalize(GetFomattedUserType(_userType))));
            }

            if (ExcludeSuspended)
            {
                // Lower-casing keeps the noun mid-sentence, e.g. "Suspended members excluded".
                SelectionCriteriaDisplayList.Add(string.Format("Suspended {0} excluded", GetFomattedUserType(_userType).ToLower()));
            }

            if (ExcludeDeceased)
            {
                SelectionCriteriaDisplayList.Add(string.Format("Deceased {0} excluded", GetFomattedUserType(_userType).ToLower()));
            }

            return SelectionCriteriaDisplayList;
        }

        /// <summary>
        /// Zero months and days mean "not set". With all four zero every birthday passes; with only
        /// the From values set, it keeps birthdays from that month and day onward. Month and day
        /// are tested together as one month-day value.
        /// </summary>
        private string ConfigureBirthdayFilterCriteria()
        {
            // {0} and {1} are the From and To months, {2} and {3} the From and To days; each side
            // becomes month*100+day, so March 15 to June 1 tests 315 to 601, and an April 10
            // birthday (410) passes.
            const string filterCriteria = @"(
	                            (({0} * 100 + {2} <= MONTH(Birthdate) * 100 + DAY(Birthdate)) AND ({1} * 100 + {3} >= MONTH(Birthdate) * 100 + DAY(Birthdate)))
	                            OR
	                            (({0} * 100 + {2} <= MONTH(Birthdate) * 100 + DAY(Birthdate)) AND ({1} = 0 AND {3} = 0))
	                            OR 
	                            ({0} = 0 AND {2} = 0 AND {1} = 0 AND {3} = 0)
                            )";

            return string.Format(filterCriteria, BirthdayFrom.Month, BirthdayTo.Month, BirthdayFrom.Day, BirthdayTo.Day);
        }

        private string Capitalize(string input)
        {
            // Title-cases with the current thread's culture, turning "bowlers" into "Bowlers".
            return System.Threading.Thread.CurrentThread.CurrentCulture.TextInfo.ToTitleCase(input);
        }

        private string GetFomattedUserType(string userType)
        {
            string fomattedUserType = userType;
            // The test ignores case; "people" stays as is while "bowler" and "member" gain an "s".
            if (userType.ToLower() != "people")
            {
                fomattedUserType += "s";
            }
            return fomattedUserType;
        }
    }
}

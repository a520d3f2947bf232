/*
 * Runs the bowler-report and first-year-member filter validators on filters built in memory and
 * checks the returned error list: its count, titles and messages. A birthday range is checked only
 * when ShowBirthday is set. The range compares month first and day second, and never wraps past
 * the end of the year.
 */
using FENROVAN.WinLABS.Common.DTOs;
using FENROVAN.WinLABS.Reporting.Common.Filters.Enums;
using FENROVAN.WinLABS.Reporting.Common.Filters.Shared;
using FENROVAN.WinLABS.Reporting.Common.FilterValidator;
using Xunit;

namespace FENROVAN.WinLABS.Tests.Reporting
{
    /// <summary>
    /// The checks the bowler criteria tab runs before a report starts (BowlerReportFilterValidator).
    /// </summary>
    public class FilterValidatorTests
    {
        /// <summary>
        /// The ends are (month, day); for example, 2/3 to 2/2 runs backwards within one month, and
        /// 12/1 to 1/31 is refused because month 12 is after month 1; a 0/0 upper end counts as no
        /// bound.
        /// </summary>
        [Theory]
        [InlineData(2, 3, 2, 5, true)]   // same month, later day
        [InlineData(2, 3, 2, 3, true)]   // same day
        [InlineData(2, 3, 3, 1, true)]   // later month
        [InlineData(2, 3, 0, 0, true)]   // no upper bound
        [InlineData(2, 3, 2, 2, false)]  // same month, earlier day
        [InlineData(5, 1, 3, 1, false)]  // earlier month: ranges do not wrap past year end
        [InlineData(12, 1, 1, 31, false)]
        public void Birthday_range_must_not_run_backwards(int fromMonth, int fromDay, int toMonth, int toDay, bool valid)
        {
            var filter = new BowlerFilter(BowlerFilterType.Bowler)
            {
                ShowBirthday = true,
                BirthdayFrom = new MonthDay(fromMonth, fromDay),
                BirthdayTo = new MonthDay(toMonth, toDay)
            };

            var errors = new BowlerReportFilterValidator().ValidateFilter(filter);

            // A filter is valid exactly when the error list is empty.
            Assert.Equal(valid, errors.Count == 0);
            if (!valid)
            {
                // Assert.Single also checks that a backwards range yields one error and nothing
                // more.
                Assert.Equal("Invalid Date Sequence", Assert.Single(errors).ErrorTitle);
            }
        }

        [Fact]
        public void Birthday_range_is_not_checked_when_birthdays_are_not_shown()
        {
            // This range runs backwards (5/1 to 3/1), but birthdays are not shown, so no error is
            // expected.
            var filter = new BowlerFilter(BowlerFilterType.Bowler)
            {
                ShowBirthday = false,
                BirthdayFrom = new MonthDay(5, 1),
                BirthdayTo = new MonthDay(3, 1)
            };

            Assert.Empty(new BowlerReportFilterValidator().ValidateFilter(filter));
        }

        [Fact]
        public void One_bowler_needs_a_chosen_bowler_and_every_error_is_reported()
        {
            // A member filter limited to one person with no id chosen, plus a backwards range,
            // gives two errors in one pass; the missing bowler comes first.
            var filter = new BowlerFilter(BowlerFilterType.Member)
            {
                UseOneBowlerOrMember = true,
                ShowBirthday = true,
                BirthdayFrom = new MonthDay(2, 3),
                BirthdayTo = new MonthDay(2, 2)
            };

            var errors = new BowlerReportFilterValidator().ValidateFilter(filter);

            Assert.Equal(2, errors.Count);
            Assert.Equal("Please choose a bowler.", errors[0].ErrorMessage);

            // With an id chosen, exactly one error remains: the backwards range.
            filter.BowlerOrMemberId = 42;
            Assert.Single(new BowlerReportFilterValidator().ValidateFilter(filter));
        }

        [Fact]
        public void First_year_member_filter_needs_a_chosen_bowler()
        {
            // Limited to one bowler, but BowlerOrMemberId is never set.
            var filter = new FirstYearMemberFilter { UseOneBowlerOrMember = true };

            var errors = new FirstYearMemberFilterValidator().ValidateFilter(filter);

            Assert.Equal("Please choose a bowler.", Assert.Single(errors).ErrorMessage);
        }
    }
}

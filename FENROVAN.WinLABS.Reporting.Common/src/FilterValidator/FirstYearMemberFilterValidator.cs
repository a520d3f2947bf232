using System.Collections.Generic;
using FENROVAN.WinLABS.Common.DTOs;
using FENROVAN.WinLABS.Reporting.Common.Filters.Shared;

namespace FENROVAN.WinLABS.Reporting.Common.FilterValidator
{
    /// <summary>
    /// Collects every error instead of stopping at the first one. An empty list means the filter
    /// passed.
    /// </summary>
    public class FirstYearMemberFilterValidator
    {
        public List<ValidationError> ValidateFilter(FirstYearMemberFilter firstYearMemberFilter)
        {
            var validationErrors = new List<ValidationError>();

            // A bowler id is required only when the single-bowler option is on.
            if (firstYearMemberFilter.UseOneBowlerOrMember)
                if (firstYearMemberFilter.BowlerOrMemberId == null)
                {
                    var validationError = new ValidationError("Invalid Data", "Please choose a bowler.");
                    validationErrors.Add(validationError);
                }

            // The birthday order is checked only when birthdays are shown.
            if (firstYearMemberFilter.ShowBirthday && !IsValidBirthdaySequence(firstYearMemberFilter.BirthdayFrom, firstYearMemberFilter.BirthdayTo))
            {
                var validationError = new ValidationError("Invalid Date Sequence",
                                                          "The dates sequence is invalid. The minimum birthday should be lower then maximum birthday.");
                validationErrors.Add(validationError);
            }

            return validationErrors;
        }

        private bool IsValidBirthdaySequence(MonthDay birthdayFrom, MonthDay birthdayTo)
        {
            // A range passes when it has no upper bound, when both ends fall in the same month
            // with From's day no later than To's, or when From's month is earlier. For example,
            // 02/03 to 02/02 fails, and 05/01 to 03/01 fails too, so a range cannot wrap past year
            // end.
            bool isValidSequence = false;
            if (!birthdayTo.Month.Equals(0) && !birthdayTo.Day.Equals(0))
            {
                //IF we have a range of 02/03 - 02/02 then that is invalid because 02/02 is < 02/03.  Not a valid range.
                //In any other case we can just compare the months and be ok (02/03 - 03/01 or 02/03 = 03/01). 
                if (birthdayFrom.Month.Equals(birthdayTo.Month) && birthdayFrom.Day <= birthdayTo.Day || !(birthdayFrom.Month >= birthdayTo.Month))
                {
                    isValidSequence = true;
                }
            }
            else
            {
                //this is ok because if birthday to month or day is not chosen then there is no upper bound - so we are done.
                isValidSequence = true;
            }
            return isValidSequence;
        }
    }
}

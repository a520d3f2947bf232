using System.Collections.Generic;
using FENROVAN.WinLABS.Common.DTOs;
using FENROVAN.WinLABS.Reporting.Common.Filters.Shared;

namespace FENROVAN.WinLABS.Reporting.Common.FilterValidator
{
    /// <summary>
    /// Uses the same rules as the first-year member validator, applied to BowlerFilter. An empty
    /// list means the filter is valid.
    /// </summary>
    public class BowlerReportFilterValidator
    {
        public List<ValidationError> ValidateFilter(BowlerFilter bowlerFilter)
        {
            var validationErrors = new List<ValidationError>();

            // A missing bowler id is an error only when one bowler or member is requested.
            if (bowlerFilter.UseOneBowlerOrMember)
                if (bowlerFilter.BowlerOrMemberId == null)
                {
                    var validationError = new ValidationError("Invalid Data", "Please choose a bowler.");
                    validationErrors.Add(validationError);
                }

            if (bowlerFilter.ShowBirthday && !IsValidBirthdaySequence(bowlerFilter.BirthdayFrom, bowlerFilter.BirthdayTo))
            {
                var validationError = new ValidationError("Invalid Date Sequence",
                                                          "The dates sequence is invalid. The minimum birthday should be lower then maximum birthday.");
                validationErrors.Add(validationError);
            }

            return validationErrors;
        }

        private bool IsValidBirthdaySequence(MonthDay birthdayFrom, MonthDay birthdayTo)
        {
            // A To month or day of 0 means no upper bound. Otherwise From must fall in an earlier
            // month, or in the same month on the same or an earlier day. Ranges across year end,
            // such as 12/01 to 01/31, fail.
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

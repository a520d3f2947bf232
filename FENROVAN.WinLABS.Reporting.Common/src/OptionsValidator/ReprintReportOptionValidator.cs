/*
 * Checks whether a reprint can start at a chosen bowler. Only reports that implement
 * IReportWithBowlerReprint and are not sorted by bowler name can fail. For those, a start-at
 * request with a bowler id gives one validation error; in every other case the result is null.
 */
using FENROVAN.WinLABS.Reporting.Common.Options.Core;

namespace FENROVAN.WinLABS.Reporting.Common.OptionsValidator
{
    public class ReprintReportOptionValidator
    {
        public ValidationError Validate(IReport report, ReprintOption reprintOption)
        {
            ValidationError validationError = null;
            // Reports that don't implement the interface cast to null, so they are never rejected
            // here.
            var sortedByBowler = report as IReportWithBowlerReprint;
            bool isReportSortedByBowler = (sortedByBowler != null);
            bool isReportSortedByBowlerName = isReportSortedByBowler && sortedByBowler.IsReportSortedByBowlerName;

            if (isReportSortedByBowler && !isReportSortedByBowlerName && reprintOption.StartPrintingAt)
            {
                // A start-at request with no bowler chosen passes.
                if (reprintOption.BowlerId != null)
                    validationError = new ValidationError("Invalid Data",
                                                          "Cannot start printing this report at a particular person because the report is not ordered by name.");
            }

            return validationError;
        }
    }
}

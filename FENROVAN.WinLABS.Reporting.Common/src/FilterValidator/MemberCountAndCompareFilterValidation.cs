/*
 * Validates a member count and compare filter by returning a new, empty error list on every call,
 * so the filter always passes.
 */
using System.Collections.Generic;
using FENROVAN.WinLABS.Common.DTOs;
using FENROVAN.WinLABS.Reporting.Common.Filters;

namespace FENROVAN.WinLABS.Reporting.Common.FilterValidator
{
    public class MemberCountAndCompareFilterValidation
    {
        public List<ValidationError> ValidateFilter(MemberCountAndCompareFilter filter)
        {
            var validationErrors = new List<ValidationError>();

            return validationErrors;
        }
    }
}

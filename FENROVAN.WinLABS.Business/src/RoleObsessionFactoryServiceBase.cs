/*
 * Base for role factories that marks sessions entirely in the past as prior and supplies the
 * matching name suffix.
 */
using System;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business
{
    public abstract class RoleObsessionFactoryServiceBase
    {
        protected static string GetPriorString(bool isPrior)
        {
            if (isPrior == false)
            {
                return string.Empty;
            }
            return " - Prior";
        }

        /// <summary>
        /// Prior only when both dates are present and each is on or before today at midnight. A
        /// session that began yesterday and ends tomorrow is not prior, and neither is one whose
        /// end is later today with a time part.
        /// </summary>
        protected bool GetIsPrior(OBSession session)
        {
            bool isPrior = session.ScheduleBegins != null && session.ScheduleBegins.Value <= DateTime.Today;

            if (isPrior)
            {
                isPrior = session.ScheduleEnds != null && session.ScheduleEnds.Value <= DateTime.Today;
            }

            return isPrior;
        }
    }
}

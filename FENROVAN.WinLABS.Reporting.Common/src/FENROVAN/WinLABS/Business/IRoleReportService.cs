/*
 * Declares listing a person's roles, and a check of whether a role counts as effective for an
 * optional bowling year.
 */
using FENROVAN.WinLABS.Reporting.Common.Data;
using System.Collections.Generic;

namespace FENROVAN.WinLABS.Business
{
    public interface IRoleReportService
    {
        List<IRole> GetByPersonId(long personId);
        bool IsEffectiveRole(IRole role, short? bowlingYear);
    }
}

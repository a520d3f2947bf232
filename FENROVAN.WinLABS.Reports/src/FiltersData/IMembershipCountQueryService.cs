/*
 * Contract for loading membership comparison rows for a membership type, year and youth option.
 */
using System.Data;

namespace FENROVAN.WinLABS.Reports.FiltersData
{
    public interface IMembershipCountQueryService
    {
        DataTable GetMembershipCountsData(string connectionString,string membershipType, int year, bool includeYouth);
    }
}

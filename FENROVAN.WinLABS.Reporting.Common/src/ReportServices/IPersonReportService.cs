/*
 * Returns a PersonContact for a person id; PersonContact has a public parameterless constructor.
 */
using System.Data.SqlClient;
using FENROVAN.WinLABS.Reporting.Common.Data;

namespace FENROVAN.WinLABS.Reporting.Common.ReportServices
{
    public interface IPersonReportService
    {
        PersonContact GetContactPerson(long personId);
    }
}

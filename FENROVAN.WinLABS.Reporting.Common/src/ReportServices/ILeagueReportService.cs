/*
 * Looks up the contact person id for a session id and returns it as a nullable value.
 */
using System;


namespace FENROVAN.WinLABS.Reporting.Common.ReportServices
{
    public interface ILeagueReportService
    {
        Int64? GetContactPersonId(Int64 sessionId);
    }
}

/*
 * Maps a country to a mail-to country string, and reads and replaces two note texts: the final
 * average note and the membership validation note.
 */
using FENROVAN.WinLABS.Reporting.Common.Data;

namespace FENROVAN.WinLABS.Reporting.Common.ReportServices
{
    public interface ILocalAssociationReportService
    {
        string GetMailToCountry(string country);
        string GetFinalAverageNote();
        void UpdateFinalAverageNote(string note);
        string GetMembershipValidationNote();
        void UpdateMembershipValidationNote(string note);
    }
}

/*
 * Numbers the four editable note kinds from 1, so a default value of 0 names none of them.
 */
namespace FENROVAN.WinLABS.Reporting.Common.Filters.Core.Enums
{
    public enum ReportEditNoteType
    {
        AverageRequestForm = 1,
        MembershipVerification = 2,
        TeamCaptain = 3,
        HTMLEnterArea = 4
    }
}

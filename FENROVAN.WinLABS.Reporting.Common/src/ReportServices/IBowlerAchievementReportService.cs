/*
 * Returns an int score for the achievement with the given id.
 */
namespace FENROVAN.WinLABS.Reporting.Common.ReportServices
{
    public interface IBowlerAchievementReportService
    {
        int GetAchievementScore(long achievementId);
    }
}

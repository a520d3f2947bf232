/*
 * Declares operations on one BowlerAchievement's application. It can read the status as a string,
 * update it, close it, query CanBeReopened, reopen it, and set a local-copy-only flag, which
 * returns a SaveResponse.
 */
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business
{
    public interface IBowlerAchievementApplicationService
    {
        string GetApplicationStatus(BowlerAchievement bowlerAchievement);
        void UpdateApplicationStatus(BowlerAchievement bowlerAchievement);
        void CloseApplication(BowlerAchievement bowlerAchievement);
        bool CanBeReopened(BowlerAchievement bowlerAchievement);
        void ReopenApplication(BowlerAchievement bowlerAchievement);
        SaveResponse SetLocalCopyOnly(BowlerAchievement bolwerAchievement, bool isLocalCopyOnly);
    }
}

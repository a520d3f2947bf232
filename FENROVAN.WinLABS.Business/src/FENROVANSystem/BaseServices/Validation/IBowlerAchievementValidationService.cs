using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation
{
    /// <summary>
    /// Rules for whether a bowler achievement is valid and whether it can be added or edited, given
    /// the local association and, optionally, a session.
    /// </summary>
    public interface IBowlerAchievementValidationService : IValidationService<BowlerAchievement>
    {
        /// <summary>
        /// Some overloads take an OBSession and others do not, so the session gives extra context
        /// for the check.
        /// </summary>
        ValidationResponse GetAchievementInvalidReasons(BowlerAchievement bowlerAchievement, OBSession session);

        ValidationResponse GetAchievementInvalidReasons(BowlerAchievement bowlerAchievement);

        /// <summary>
        /// return if the national award is not accepted
        /// </summary>
        ValidationResponse GetNationalAwardNotAcceptedReasons(BowlerAchievement bowlerAchievement);

        /// <summary>
        /// return true if someone is able to add a new bowlerachievement
        /// </summary>
        bool CanAddNewBowlerAchievement(LocalAssociation association);

        /// <summary>
        /// return true if someone is able to edit a bowlerachievement
        /// </summary>
        bool CanEdit(BowlerAchievement bowlerAchievement, LocalAssociation localAssociation);

        /// <summary>
        /// return true if someone is able to edit a bowlerachievement
        /// </summary>
        bool CanEdit(BowlerAchievement bowlerAchievement, LocalAssociation localAssociation, OBSession session);
    }
}

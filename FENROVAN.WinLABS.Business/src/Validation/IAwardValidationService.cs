using System.Collections.Generic;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.Validation
{
    /// <summary>
    /// Represents an award validation service that can validate the properties on a award before saving it to the database
    /// </summary>
    public interface IAwardValidationService : IValidationService<Award>
    {
        /// <summary>
        /// check if a FENROVAN TOP SCRATCH SERIES is eligible for an achievement meaning the bowler would receive an award
        /// </summary>
        /// <param name="bowlerAchievement">The achievement awarded to the bowler</param>
        /// <param name="nationalAward">The national award that the award is for</param>
        /// <param name="existingAchievements">The bowler's Achievements that are always posted on nightly upload</param>
        /// <returns>eligible or not</returns>
        bool IsEligibleNational(BowlerAchievement bowlerAchievement, Award nationalAward, List<BowlerAchievement> existingAchievements);

        /// <summary>
        /// check if a LOCAL TOP SCRATCH SERIES is eligible for an achivement meaning the bowler would recieve an award
        /// </summary>
        /// <param name="bowlerAchievement">The achivement awarded to the bowler</param>
        /// <param name="localAward">The local award that the award is for</param>
        /// <param name="existingAchievements">The bowler's Achievements that are always posted on laptop upload</param>
        /// <returns>eligible or not</returns>
        bool IsEligibleLocal(BowlerAchievement bowlerAchievement, Award localAward, List<BowlerAchievement> existingAchievements);
    }
}

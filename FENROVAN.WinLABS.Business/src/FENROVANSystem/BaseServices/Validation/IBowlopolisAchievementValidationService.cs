using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation
{
    /// <summary>
    /// Validates BowlopolisAchievement entities for saving and for deletion.
    /// </summary>
    public interface IBowlopolisAchievementValidationService : IValidationService<BowlopolisAchievement>
    {
    }
}

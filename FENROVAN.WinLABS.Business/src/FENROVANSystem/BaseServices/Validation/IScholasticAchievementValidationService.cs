using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation
{
    /// <summary>
    /// Validates ScholasticAchievement entities for saving and for deletion.
    /// </summary>
    public interface IScholasticAchievementValidationService : IValidationService<ScholasticAchievement>
    {
    }
}

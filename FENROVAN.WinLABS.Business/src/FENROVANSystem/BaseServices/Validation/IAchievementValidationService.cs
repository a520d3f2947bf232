using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation
{
    /// <summary>
    /// Validates Achievement entities for saving and for deletion.
    /// </summary>
    public interface IAchievementValidationService : IValidationService<Achievement>
    {
    }
}

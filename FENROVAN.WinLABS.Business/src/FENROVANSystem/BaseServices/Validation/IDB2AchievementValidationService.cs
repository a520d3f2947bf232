using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation
{
    /// <summary>
    /// Validates DB2Achievement entities for saving and for deletion.
    /// </summary>
    public interface IDB2AchievementValidationService : IValidationService<DB2Achievement>
    {
    }
}

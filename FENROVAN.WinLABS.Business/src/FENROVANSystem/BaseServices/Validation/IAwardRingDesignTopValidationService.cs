using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation
{
    /// <summary>
    /// Validates AwardRingDesignTop entities for saving and for deletion.
    /// </summary>
    public interface IAwardRingDesignTopValidationService : IValidationService<AwardRingDesignTop>
    {
    }
}

using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation
{
    /// <summary>
    /// Validates NationalAwardData entities for saving and for deletion.
    /// </summary>
    public interface INationalAwardDataValidationService : IValidationService<NationalAwardData>
    {
    }
}

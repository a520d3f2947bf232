using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation
{
    /// <summary>
    /// Validates AverageConversion entities for saving and for deletion.
    /// </summary>
    public interface IAverageConversionValidationService : IValidationService<AverageConversion>
    {
    }
}

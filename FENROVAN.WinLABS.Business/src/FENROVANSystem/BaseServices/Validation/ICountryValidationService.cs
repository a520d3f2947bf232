using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation
{
    /// <summary>
    /// Validates Country entities for saving and for deletion.
    /// </summary>
    public interface ICountryValidationService : IValidationService<Country>
    {
    }
}

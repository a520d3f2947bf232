using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation
{
    /// <summary>
    /// Validates ZipCode entities for saving and for deletion.
    /// </summary>
    public interface IZipCodeValidationService : IValidationService<global::FENROVAN.WinLABS.Entities.ZipCode>
    {
    }
}

using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation
{
    /// <summary>
    /// Validates RingDesignTop entities for saving and for deletion.
    /// </summary>
    public interface IRingDesignTopValidationService : IValidationService<RingDesignTop>
    {
    }
}

using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.Validation
{
    /// <summary>
    /// Validates OBSession entities for saving and for deletion.
    /// </summary>
    public interface IObSessionValidationService : IValidationService<OBSession>
    {
    }
}

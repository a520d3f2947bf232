using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business
{
    /// <summary>
    /// Validates ApplicationOption entities for saving and for deletion.
    /// </summary>
    public interface IApplicationOptionValidationService : IValidationService<ApplicationOption>
    {
    }
}

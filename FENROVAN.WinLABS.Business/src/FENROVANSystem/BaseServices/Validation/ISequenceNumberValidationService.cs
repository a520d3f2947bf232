using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation
{
    /// <summary>
    /// Validates SequenceNumber entities for saving and for deletion.
    /// </summary>
    public interface ISequenceNumberValidationService : IValidationService<SequenceNumber>
    {
    }
}

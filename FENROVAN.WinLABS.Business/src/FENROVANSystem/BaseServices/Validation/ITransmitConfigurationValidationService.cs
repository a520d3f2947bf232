using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation
{
    /// <summary>
    /// Validates TransmitConfiguration entities for saving and for deletion.
    /// </summary>
    public interface ITransmitConfigurationValidationService : IValidationService<TransmitConfiguration>
    {
    }
}

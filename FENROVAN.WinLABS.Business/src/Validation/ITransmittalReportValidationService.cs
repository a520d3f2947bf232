using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.Validation
{
    /// <summary>
    /// Validates TransmittalReport entities for saving and for deletion.
    /// </summary>
    public interface ITransmittalReportValidationService : IValidationService<global::FENROVAN.WinLABS.Entities.TransmittalReport>
    {
    }
}

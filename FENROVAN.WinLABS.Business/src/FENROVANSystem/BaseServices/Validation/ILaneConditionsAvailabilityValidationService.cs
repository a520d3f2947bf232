using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation
{
    /// <summary>
    /// Validates LaneConditionsAvailability entities for saving and for deletion.
    /// </summary>
    public interface ILaneConditionsAvailabilityValidationService : IValidationService<LaneConditionsAvailability>
    {
    }
}

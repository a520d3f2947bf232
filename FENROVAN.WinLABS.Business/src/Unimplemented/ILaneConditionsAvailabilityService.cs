using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.Unimplemented
{
    /// <summary>
    /// Save, delete and get of lane conditions availability.
    /// </summary>
    public interface ILaneConditionsAvailabilityService : IDataChangeService<LaneConditionsAvailability>
    {
    }
}

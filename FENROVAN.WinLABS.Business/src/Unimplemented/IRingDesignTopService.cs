using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.Unimplemented
{
    /// <summary>
    /// Save, delete and get of ring design tops.
    /// </summary>
    public interface IRingDesignTopService : IDataChangeService<RingDesignTop>
    {
    }
}

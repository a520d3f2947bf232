using FENROVAN.WinLABS.Entities;
using System.Collections.Generic;

namespace FENROVAN.WinLABS.Business.Unimplemented
{   
    /// <summary>
    /// Lookups of national award data by award ID. There is one overload for a list of IDs and one
    /// for a single ID.
    /// </summary>
    public interface INationalAwardDataService : IDataChangeService<NationalAwardData>
    {
        /// <summary>
        /// Get all NationalAwardDatas entities by AwardIdIN (ID list)
        /// </summary>
        /// <param name="AwardIds">Convenience property to accept a List of longs instead of IEnumerable</param>
        List<NationalAwardData> GetNationalAwardDatasByAwardIds(IEnumerable<long> AwardIds);

        /// <summary>
        /// Get all NationalAwardDatas entities by AwardIdIN (single ID passed in)
        /// </summary>
        List<NationalAwardData> GetNationalAwardDatasByAwardId(long id);

    }
}

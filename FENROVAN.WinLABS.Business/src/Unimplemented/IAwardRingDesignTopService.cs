using FENROVAN.WinLABS.Entities;
using System.Collections.Generic;

namespace FENROVAN.WinLABS.Business.Unimplemented
{   
    /// <summary>
    /// Link lookups between DB2Award and RingDesignTop. Each key has one overload for a list of IDs
    /// and one for a single ID.
    /// </summary>
    public interface IAwardRingDesignTopService : IDataChangeService<AwardRingDesignTop>
    {
        /// <summary>
        /// Get all AwardRingDesignTops entities by DB2AwardIdIN (ID list)
        /// </summary>
        /// <param name="DB2AwardIds">Convenience property to accept a List of longs instead of IEnumerable</param>
        List<AwardRingDesignTop> GetAwardRingDesignTopsByDB2AwardIds(IEnumerable<long> DB2AwardIds);

        /// <summary>
        /// Get all AwardRingDesignTops entities by DB2AwardIdIN (single ID passed in)
        /// </summary>
        List<AwardRingDesignTop> GetAwardRingDesignTopsByDB2AwardId(long id);

        /// <summary>
        /// Get all AwardRingDesignTops entities by RingDesignTopIdIN (ID list)
        /// </summary>
        /// <param name="RingDesignTopIds">Convenience property to accept a List of longs instead of IEnumerable</param>
        List<AwardRingDesignTop> GetAwardRingDesignTopsByRingDesignTopIds(IEnumerable<long> RingDesignTopIds);

        /// <summary>
        /// Get all AwardRingDesignTops entities by RingDesignTopIdIN (single ID passed in)
        /// </summary>
        List<AwardRingDesignTop> GetAwardRingDesignTopsByRingDesignTopId(long id);

    }
}

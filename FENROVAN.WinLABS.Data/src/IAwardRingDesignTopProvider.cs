/*
 * Declares data access for AwardRingDesignTop records: inherited get, save and delete, lookups by
 * DB2 award id and by ring design top id, and a count.
 */
using System.Collections.Generic;
using FENROVAN.WinLABS.Data.Interfaces;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Data
{
	public interface IAwardRingDesignTopProvider : IProvider<AwardRingDesignTop>, IGetProvider<AwardRingDesignTop>, ISaveProvider<AwardRingDesignTop>, IDeleteProvider<AwardRingDesignTop>
	{
        /// <summary>
        /// Both keys come as a batch and a single-id overload, each returning a list.
        /// </summary>
        List<AwardRingDesignTop> GetAwardRingDesignTopsByDB2AwardIds(IEnumerable<long> dB2AwardIds);
        List<AwardRingDesignTop> GetAwardRingDesignTopsByDB2AwardId(long id);
        List<AwardRingDesignTop> GetAwardRingDesignTopsByRingDesignTopIds(IEnumerable<long> ringDesignTopIds);
        List<AwardRingDesignTop> GetAwardRingDesignTopsByRingDesignTopId(long id);
        int GetCount();
	}
}

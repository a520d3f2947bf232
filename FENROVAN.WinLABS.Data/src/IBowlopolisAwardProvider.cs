/*
 * Declares data access for BowlopolisAward records: inherited get, save and delete, lookups by DB2
 * award id in batch and single form, and a count.
 */
using System.Collections.Generic;
using FENROVAN.WinLABS.Data.Interfaces;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Data
{
	public interface IBowlopolisAwardProvider : IProvider<BowlopolisAward>, IGetProvider<BowlopolisAward>, ISaveProvider<BowlopolisAward>, IDeleteProvider<BowlopolisAward>
	{
        List<BowlopolisAward> GetBowlopolisAwardsByDB2AwardIds(IEnumerable<long> dB2AwardIds);
        List<BowlopolisAward> GetBowlopolisAwardsByDB2AwardId(long id);
        int GetCount();
	}
}

/*
 * Declares data access for Association records: inherited get, save and delete plus lookups by
 * national id, its prefix, local number and affiliation code.
 */
using System.Collections.Generic;
using FENROVAN.WinLABS.Data.Interfaces;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Data
{
	public interface IAssociationProvider : IProvider<Association>, IGetProvider<Association>, ISaveProvider<Association>, IDeleteProvider<Association>
	{
        int GetCount();
        Association GetByNationalId(long nationalId);
        Association GetByNationalIdPrefix(int nationalIdPrefix);
        Association GetByLocalAssociationNumber(int localAssociationNo);
        /// <summary>
        /// An affiliation code can match several associations, so this is the one lookup here that
        /// returns a list.
        /// </summary>
        List<Association> GetByNationalAffiliationCode(string nationalAffiliation);
	}
}

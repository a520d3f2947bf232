/*
 * Declares data access for ApplicationOption records: inherited get, save and delete, a
 * single-option read, lookups by last tournament id and a count.
 */
using System.Collections.Generic;
using FENROVAN.WinLABS.Data.Interfaces;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Data
{
	public interface IApplicationOptionProvider : IProvider<ApplicationOption>, IGetProvider<ApplicationOption>, ISaveProvider<ApplicationOption>, IDeleteProvider<ApplicationOption>
	{
        /// <summary>
        /// Takes a database name and returns the concrete ApplicationOptionProvider class, not this
        /// interface.
        /// </summary>
        ApplicationOptionProvider CreateInstanceProvider(string databaseName);
        ApplicationOption GetOption();
        List<ApplicationOption> GetApplicationOptionsByLastTournamentIds(IEnumerable<long> lastTournamentIds);
        List<ApplicationOption> GetApplicationOptionsByLastTournamentId(long id);
        int GetCount();
	}
}

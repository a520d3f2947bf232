/*
 * Declares data access for ImportLeague records: the inherited get, save and delete contracts plus
 * a count.
 */
using FENROVAN.WinLABS.Data.Interfaces;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Data
{
	public interface IImportLeagueProvider : IProvider<ImportLeague>, IGetProvider<ImportLeague>, ISaveProvider<ImportLeague>, IDeleteProvider<ImportLeague>
	{
        int GetCount();
	}
}

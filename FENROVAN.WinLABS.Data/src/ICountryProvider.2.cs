/*
 * Declares data access for Country records: the inherited get, save and delete contracts plus a
 * count.
 */
using FENROVAN.WinLABS.Data.Interfaces;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Data
{
	public interface ICountryProvider : IProvider<Country>, IGetProvider<Country>, ISaveProvider<Country>, IDeleteProvider<Country>
	{
        int GetCount();
	}
}

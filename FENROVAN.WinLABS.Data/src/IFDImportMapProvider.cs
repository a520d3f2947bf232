/*
 * Declares data access for FDImportMap records: the inherited get, save and delete contracts plus
 * a count.
 */
using FENROVAN.WinLABS.Data.Interfaces;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Data
{
	public interface IFDImportMapProvider : IProvider<FDImportMap>, IGetProvider<FDImportMap>, ISaveProvider<FDImportMap>, IDeleteProvider<FDImportMap>
	{
        int GetCount();
	}
}

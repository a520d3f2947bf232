/*
 * Declares data access for AverageConversion records: the inherited get, save and delete contracts
 * plus a count.
 */
using FENROVAN.WinLABS.Data.Interfaces;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Data
{
	public interface IAverageConversionProvider : IProvider<AverageConversion>, IGetProvider<AverageConversion>, ISaveProvider<AverageConversion>, IDeleteProvider<AverageConversion>
	{
        int GetCount();
	}
}

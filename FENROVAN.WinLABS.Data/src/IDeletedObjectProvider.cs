/*
 * Declares data access for DeletedObject records: inherited get, save and delete, a filter by
 * integer type code and a count.
 */
using System.Collections.Generic;
using FENROVAN.WinLABS.Data.Interfaces;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Data
{
	public interface IDeletedObjectProvider : IProvider<DeletedObject>, IGetProvider<DeletedObject>, ISaveProvider<DeletedObject>, IDeleteProvider<DeletedObject>
	{
        List<DeletedObject> SelectByType(int type);
        int GetCount();
	}
}

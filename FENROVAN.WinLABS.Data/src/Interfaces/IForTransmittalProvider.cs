/*
 * Generic contract returning the entities selected for transmittal as a list.
 */
using System.Collections.Generic;

namespace FENROVAN.WinLABS.Data.Interfaces
{
    public interface IForTransmittalProvider<TEntity>
    {
        List<TEntity> SelectAllForTransmittal();
    }
}

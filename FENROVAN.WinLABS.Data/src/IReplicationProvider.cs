/*
 * Exposes Replication records through the generic get, save and delete provider interfaces and
 * adds a count.
 */
namespace FENROVAN.WinLABS.Data
{
    using Entities;
    using WinLABS.Data.Interfaces;


    public interface IReplicationProvider : IProvider<Replication>, IGetProvider<Replication>, ISaveProvider<Replication>, IDeleteProvider<Replication>
    {

        int GetCount();
    }
}

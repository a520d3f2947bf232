/*
 * Declares one call that returns the Replication entity, without arguments.
 */
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.Unimplemented
{
    public interface IReplicationService
    {
        Replication Get();
    }
}

/*
 * Exposes replication settings through IReplicationService by asking the provider for its records
 * and returning only the first, or the type's default when there are none.
 */
using System.Linq;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.Unimplemented
{
    public class ReplicationSerice : IReplicationService
    {
        private readonly IReplicationProvider _provider;

        public ReplicationSerice(IReplicationProvider provider)
        {
            _provider = provider;
        }

        public Replication Get()
        {
            return _provider.Get().FirstOrDefault();
        }
    }

    
}

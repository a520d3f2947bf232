using System.Collections.Generic;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business
{
    /// <summary>
    /// Reads the record counts grouped by system of record from the provider.
    /// </summary>
    public class SystemOfIdCountService : BaseService, ISystemOfIdCountService
    {
        private readonly ISystemOfIdCountProvider _provider;

        public SystemOfIdCountService(IConfiguration config, ISystemOfIdCountProvider provider)
            : base(config)
        {
            _provider = provider;
        }

        public List<SystemOfIdCount> FindSystemOfRecord()
        {
            return _provider.FindSystemOfRecord();
        }
    }
}

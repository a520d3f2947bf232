using System;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Data;

namespace FENROVAN.WinLABS.Business
{
    /// <summary>
    /// Bulk maintenance tools over stored data; each tool is one call of the tool provider, which
    /// does the work in the database.
    /// </summary>
    public class ToolService : BaseService, IToolService
    {
        private readonly IToolProvider _provider;

        public ToolService(IConfiguration config, IToolProvider provider)
            : base(config)
        {
            _provider = provider;
        }

        public void ConvertToProperCase()
        {
            _provider.ConvertToProperCase();
        }

        public void StandardizeAddresses()
        {
            _provider.StandardizeAddresses();
        }

        public void DeleteAverages(int year, string season, DateTime? endingAfterDate)
        {
            _provider.DeleteAverages(year, season, endingAfterDate);
        }
    }
}

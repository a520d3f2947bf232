using System.Collections.Generic;
using System.Linq;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Data;

namespace FENROVAN.WinLABS.Business
{
    /// <summary>
    /// Reads the Version rows of the open association database; the latest is the row with the
    /// highest version number.
    /// </summary>
    public class VersionService : IVersionService
    {
        private readonly IVersionProvider _provider;
        private readonly IDatabaseConfiguration _configuration;

        public VersionService(IVersionProvider provider, IDatabaseConfiguration configuration)
        {
            _provider = provider;
            _configuration = configuration;
        }

        public List<Entities.Version> Get()
        {
            return _provider.Get();
        }

        /// <summary>
        /// Null when the table holds no row with a readable version number, or when no association
        /// database is open (the connection is the server's own, which has no Version table).
        /// </summary>
        public Entities.Version GetLatest()
        {
            if (_configuration.ActiveConnectionString == _configuration.BaseConnectionString)
            {
                return null;
            }
            System.Version parsed;
            return Get().Where(v => System.Version.TryParse(v.VersionNumber, out parsed))
                        .OrderByDescending(v => v.SystemVersion)
                        .FirstOrDefault();
        }

        public string GetLatestText()
        {
            var latest = GetLatest();
            return latest == null ? string.Empty : latest.VersionNumber;
        }
    }
}

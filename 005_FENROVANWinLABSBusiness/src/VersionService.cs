using System.Collections.Generic;
using System.Linq;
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

        public VersionService(IVersionProvider provider)
        {
            _provider = provider;
        }

        public List<Entities.Version> Get()
        {
            return _provider.Get();
        }

        /// <summary>
        /// Null when the table holds no row with a readable version number.
        /// </summary>
        public Entities.Version GetLatest()
        {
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

/*
 * Reads application options through an option provider and lists the files in the configured inbox
 * and outbox folders. The parameterless GetOption reads through the provider given to the
 * constructor. The overload asks that provider for a provider bound to a named association
 * database and reads from that one instead. The folder listings return an empty array rather than
 * throwing when the folder does not exist.
 */
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Entities;
using System.IO;

namespace FENROVAN.WinLABS.Business
{
    public class ApplicationOptionService : DataChangeService<ApplicationOption>, IApplicationOptionService
    {
        readonly IApplicationOptionProvider _provider;

        public ApplicationOptionService(FENROVAN.WinLABS.Common.IConfiguration config, ICacheService cacheService, IApplicationOptionValidationService validationService, IApplicationOptionProvider provider, IDeletedObjectService deletedObjectService)
            : base(config, validationService, provider, cacheService, deletedObjectService, null)
        {
            _provider = provider;
        }

        public ApplicationOption GetOption()
        {
            return _provider.GetOption();
        }

        public ApplicationOption GetOption(string associationDbName)
        {
            ApplicationOptionProvider provider = _provider.CreateInstanceProvider(associationDbName);
            return provider.GetOption();
        }

        public string[] GetOutBoxFiles(ApplicationOption applicationOptions)
        {
            string folder = applicationOptions.OutBoxFolder;
            string[] files = new string[0];

            // A missing folder yields the empty array set above, so callers can loop over the
            // result without a null check.
            if (Directory.Exists(folder))
            {
                // Directory.GetFiles with only a path lists the top folder alone, so files in
                // subfolders are not returned.
                files = Directory.GetFiles(folder);
            }

            return files;
        }

        public string[] GetInBoxFiles(ApplicationOption applicationOptions)
        {
            string folder = applicationOptions.InBoxFolder;
            string[] files = new string[0];

            if (Directory.Exists(folder))
            {
                files = Directory.GetFiles(folder);
            }

            return files;
        }
    }
}

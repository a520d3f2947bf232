/*
 * Data-change service for TransmitConfiguration records. It hands its validation service,
 * provider, cache and deleted-object service to the base and adds a lookup that indexes the
 * records by TransmittalCode.
 */
using FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Entities;
using System.Collections.Generic;

namespace FENROVAN.WinLABS.Business.ImportExport
{
    public class TransmitConfigurationService : DataChangeService<TransmitConfiguration>, ITransmitConfigurationService
    {
        public TransmitConfigurationService(IConfiguration config, ICacheService cacheService, ITransmitConfigurationValidationService validationService, ITransmitConfigurationProvider provider, 
            IDeletedObjectService deletedObjectService) : base(config, validationService, provider, cacheService, deletedObjectService)
        { }

        /// <summary>
        /// Builds a new dictionary on each call from the records returned by Get(). Dictionary.Add
        /// throws if two records share a TransmittalCode or if a code is null. For example, records
        /// with codes "A" and "B" give a two-key map.
        /// </summary>
        public Dictionary<string, TransmitConfiguration> GetDictionaryByTransmitCode()
        {
            Dictionary<string, TransmitConfiguration> configurations = new Dictionary<string, TransmitConfiguration>();
            List<TransmitConfiguration> configs = Get();

            foreach (TransmitConfiguration config in configs)
            {
                configurations.Add(config.TransmittalCode, config);
            }

            return configurations;
        }
    }
}

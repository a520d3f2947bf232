/*
 * Looks up TrnIncludedEvent records by bowled-event id, virtual-event id or its own id, and passes
 * each query unchanged to ITrnIncludedEventProvider. Saving, deleting and the validation, cache,
 * deleted-object and transmit services come from the DataChangeService<TrnIncludedEvent> base,
 * which the constructor gives the same provider.
 */
using System.Collections.Generic;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Business.Validation.Tournament;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.Tournament
{
    public class TrnIncludedEventService : DataChangeService<TrnIncludedEvent>, ITrnIncludedEventService
    {
        /// <summary>
        /// The same provider instance that the base constructor receives, kept as
        /// ITrnIndividualEventProvider's specific interface so its bowled- and virtual-event
        /// queries can be called here.
        /// </summary>
        private readonly ITrnIncludedEventProvider _includedEventProvider;

        public TrnIncludedEventService(IConfiguration config,
                                         ICacheService cacheService,
                                         ITrnIncludedEventValidationService validationService,
                                         ITrnIncludedEventProvider provider,
                                         IDeletedObjectService deletedObjectService,
                                         IXmitChangeService<TrnIncludedEvent> xmitChangeService)
            : base(config, validationService, provider, cacheService, deletedObjectService,xmitChangeService)
        {
           
            _includedEventProvider = provider;
        }

        public List<TrnIncludedEvent> GetTrnIncludedEventsByTrnBowledEventIds(IEnumerable<long> TrnBowledEventIds)
        {
            return _includedEventProvider.GetTrnIncludedEventsByTrnBowledEventIds(TrnBowledEventIds);
        }

        public List<TrnIncludedEvent> GetTrnIncludedEventsByTrnBowledEventId(long id)
        {
            return _includedEventProvider.GetTrnIncludedEventsByTrnBowledEventId(id);
        }

        public List<TrnIncludedEvent> GetTrnIncludedEventsByTrnVirtualEventIds(IEnumerable<long> TrnVirtualEventIds)
        {
            return _includedEventProvider.GetTrnIncludedEventsByTrnVirtualEventIds(TrnVirtualEventIds);
        }

        public List<TrnIncludedEvent> GetTrnIncludedEventsByTrnVirtualEventId(long id)
        {
            return _includedEventProvider.GetTrnIncludedEventsByTrnVirtualEventId(id);
        }


        /// <summary>
        /// Makes the same provider call as GetTrnIncludedEventsByTrnVirtualEventId, so both names
        /// return identical results for the same id.
        /// </summary>
        public List<TrnIncludedEvent> GetTrnIncludedEventsByVirtualEventId(long VirtualEventId)
        {
            return _includedEventProvider.GetTrnIncludedEventsByTrnVirtualEventId(VirtualEventId);
        }

        /// <summary>
        /// Uses the provider's general Get by primary key rather than an event query, and returns a
        /// single record despite the plural name.
        /// </summary>
        public TrnIncludedEvent GetTrnIncludedEventsByID(long TrnIncludedEventId)
        {
            return _includedEventProvider.Get(TrnIncludedEventId);
        }

        /// <summary>
        /// Same provider call as GetTrnIncludedEventsByTrnBowledEventId, offered under a second
        /// name.
        /// </summary>
        public List<TrnIncludedEvent> GetTrnIncludedEventsByBowledEventId(long BowledEventId)
        {
            return _includedEventProvider.GetTrnIncludedEventsByTrnBowledEventId(BowledEventId);
        }
    }
}

/*
 * Restores which tournament event each event shares squads with, from the recorded Access
 * relationships. GetItems loads all the main events in one call. For each relationship it then
 * looks up the child event by ChildId, and when both events exist it sets SquadsSharedWithEventId
 * on the main event. The loaded events are returned.
 */
using System.Collections.Generic;
using System.Linq;
using FENROVAN.WinLABS.Business.AccessMigration.MigrationServices.Core.WriteServices;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Data.AccessMigration;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.AccessMigration.MigrationServices.WriteServices
{
    public class AccessTrnEventRelationshipService : WriteMigrationProcessService<TrnEvent>
    {
        private readonly TrnEventProvider _provider;
        private readonly IAccessUpdateRelationshipService _accessUpdateRelationshipService;

        public AccessTrnEventRelationshipService(TrnEventProvider provider, IAccessUpdateRelationshipService accessUpdateRelationshipService, ISaveMigrationProvider saveMigrationProvider)
            : base(saveMigrationProvider, provider)
        {
            _provider = provider;
            _accessUpdateRelationshipService = accessUpdateRelationshipService;
        }

        public override string Description
        {
            get { return "Tournament Event Relationships"; }
        }

        public override MigrationProcessTypes MigrationProcessType
        {
            get { return MigrationProcessTypes.Relationship; }
        }

        protected override List<TrnEvent> GetItems()
        {
            var relationships = _accessUpdateRelationshipService.GetRelationships<TrnEvent>();
            var events = _provider.Get(relationships.Select(x => x.MainId));

            foreach (var relationship in relationships)
            {
                // The child lookup runs once per relationship, before the main event is checked,
                // so a missing main event still costs a query.
                var sharedWithEvent = _provider.Get(relationship.ChildId);
                var trnEvent = events.FirstOrDefault(x => x.Id == relationship.MainId);

                if (trnEvent == null) {
                    DataMigrationErrorLogger.Log("Event's not found: " + relationship.MainId);
                    continue;
                }

                // A ChildId that loads no event only produces a warning, and the main event keeps
                // its current SquadsSharedWithEventId. For example, with MainId 5, ChildId 9 and
                // no event 9, event 5 is returned unchanged.
                if (sharedWithEvent != null) {
                    trnEvent.SquadsSharedWithEventId = relationship.ChildId;
                } else {
                    DataMigrationErrorLogger.LogWarningEntity(trnEvent, "Invalid SquadsSharedWithEventId - " + relationship.ChildId);
                }
            }

            return events;
        }
    }
}

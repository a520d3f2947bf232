using FENROVAN.WinLABS.Business.AccessMigration.MigrationServices.Core.WriteServices;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.AccessMigration.MigrationServices.ReadServices
{
    /// <summary>
    /// An event may share its squads with an event saved after it, so the link is recorded here and
    /// left empty; AccessTrnEventRelationshipService restores it afterwards.
    /// </summary>
    public class AccessTrnEventMigrationService : AccessEntityMigrationService<TrnEvent>
    {
        private readonly IAccessUpdateRelationshipService _accessUpdateRelationshipService;

        public AccessTrnEventMigrationService(IAccessUpdateRelationshipService accessUpdateRelationshipService)
        {
            _accessUpdateRelationshipService = accessUpdateRelationshipService;
        }

        public override TrnEvent CleanItem(TrnEvent item)
        {
            _accessUpdateRelationshipService.CreateRelationship(item, item.SquadsSharedWithEventId);
            item.SquadsSharedWithEventId = null;
            return item;
        }
    }
}

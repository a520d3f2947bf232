using FENROVAN.WinLABS.Business.AccessMigration.MigrationServices.Core.WriteServices;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.AccessMigration.MigrationServices.ReadServices
{
    /// <summary>
    /// Person rows are saved before their memberships, so each primary membership is recorded here
    /// and left empty; AccessPeopleRelationshipService restores it afterwards.
    /// </summary>
    public class AccessPersonMigrationService : AccessEntityMigrationService<Person>
    {
        private readonly IAccessUpdateRelationshipService _accessUpdateRelationshipService;

        public AccessPersonMigrationService(IAccessUpdateRelationshipService accessUpdateRelationshipService)
        {
            _accessUpdateRelationshipService = accessUpdateRelationshipService;
        }

        public override Person CleanItem(Person item)
        {
            _accessUpdateRelationshipService.CreateRelationship(item, item.PrimaryMembershipId);
            item.PrimaryMembershipId = null;
            return item;
        }
    }
}

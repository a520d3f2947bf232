/*
 * Sets each person's primary membership from the recorded Access relationships. GetItems fetches
 * the Person relationships and loads all the main people in one call. It then writes each
 * relationship's ChildId into PrimaryMembershipId on the matching person and returns the loaded
 * people.
 */
using System.Collections.Generic;
using System.Linq;
using FENROVAN.WinLABS.Business.AccessMigration.MigrationServices.Core.WriteServices;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Data.AccessMigration;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.AccessMigration.MigrationServices.WriteServices
{
    public class AccessPeopleRelationshipService : WriteMigrationProcessService<Person>
    {
        private readonly PersonProvider _provider;
        private readonly IAccessUpdateRelationshipService _accessUpdateRelationshipService;

        public AccessPeopleRelationshipService(PersonProvider provider, IAccessUpdateRelationshipService accessUpdateRelationshipService, ISaveMigrationProvider saveMigrationProvider)
            : base(saveMigrationProvider, provider)
        {
            _provider = provider;
            _accessUpdateRelationshipService = accessUpdateRelationshipService;
        }

        public override string Description
        {
            get { return "People Relationships"; }
        }

        public override MigrationProcessTypes MigrationProcessType
        {
            get { return MigrationProcessTypes.Relationship; }
        }

        protected override List<Person> GetItems()
        {
            var relationships = _accessUpdateRelationshipService.GetRelationships<Person>();
            // One bulk lookup covers every MainId, and relationships are then matched in memory
            // instead of being queried one by one.
            var persons = _provider.Get(relationships.Select(x => x.MainId));

            foreach (var relationship in relationships)
            {
                var person = persons.FirstOrDefault(x => x.Id == relationship.MainId);

                // A relationship whose MainId has no loaded person is logged by that id and
                // skipped; the other relationships still apply.
                if (person == null) {
                    DataMigrationErrorLogger.Log("Membership not found: " + relationship.MainId);
                    continue;
                }

                // If a MainId appears in several relationships, the last one processed wins.
                person.PrimaryMembershipId = relationship.ChildId;
            }

            return persons;
        }
    }
}

/*
 * Holds one link between a migrated entity's Id and the child id recorded for it, both stored as
 * long values.
 */
namespace FENROVAN.WinLABS.Business.AccessMigration.MigrationServices.Core.WriteServices
{
    public class AccessUpdateRelationship
    {
        public AccessUpdateRelationship(long mainId, long childId)
        {
            MainId = mainId;
            ChildId = childId;
        }

        public long MainId { get; set; }

        public long ChildId { get; set; }
    }
}

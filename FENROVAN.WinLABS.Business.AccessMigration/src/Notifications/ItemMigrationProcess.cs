/*
 * MigrationProcessBase adds an item name and a migration type to Process. ItemMigrationProcess
 * takes its item name from ItemName, and its ProcessName reads "Saving " followed by that name,
 * for example "Saving NDC Reports".
 */
using FENROVAN.Common.Notifications;
using FENROVAN.WinLABS.Business.AccessMigration.Manifests;

namespace FENROVAN.WinLABS.Business.AccessMigration.Notifications
{
    public abstract class MigrationProcessBase : Process
    {
        public abstract string GetItemName();

        public MigrationProcessTypes MigrationProcessType { get; set; }
    }

    public class ItemMigrationProcess : MigrationProcessBase
    {
        public string ItemName { get; set; }

        public override string ProcessName
        {
            get { return "Saving " + ItemName; }
        }

        public override string GetItemName()
        {
            return ItemName;
        }
    }
}

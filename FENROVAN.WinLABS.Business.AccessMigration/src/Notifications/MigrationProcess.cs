/*
 * Process descriptions for table migration. MigrationProcess names itself from its table mapping,
 * using "Reading " or "Saving " plus the source table depending on IsReading. The count and
 * clean-up processes copy the table name, the current process name and the migration type from a
 * MigrationProcess when they are constructed.
 */
using FENROVAN.WinLABS.Business.AccessMigration.Manifests;

namespace FENROVAN.WinLABS.Business.AccessMigration.Notifications
{
    public class MigrationProcess : MigrationProcessBase
    {
        public TableMapping TableMap { get; set; }

        public bool IsReading { get; set; }

        public override string ProcessName
        {
            // TableMap must be set before ProcessName or GetItemName is read, since both
            // dereference it.
            get { return IsReading ? ReadingProcessName : SavingProcessName; }
        }

        private string ReadingProcessName
        {
            get { return "Reading " + TableMap.SourceTable; }
        }

        private string SavingProcessName
        {
            get { return "Saving " + TableMap.SourceTable; }
        }

        public override string GetItemName()
        {
            return TableMap.SourceTable;
        }
    }

    public class MigrationReadingCountProcess : MigrationProcessBase
    {
        private readonly string _tableName; 
        private readonly string _processName; 

        public MigrationReadingCountProcess(MigrationProcess basedOn)
        {
            _tableName = basedOn.TableMap.SourceTable;
            // The name is captured once, so changing IsReading on the original afterwards does not
            // change this process's ProcessName. With source table Members and IsReading true,
            // this reports "Reading Members" with item name "Members Count".
            _processName = basedOn.ProcessName;
            MigrationProcessType = basedOn.MigrationProcessType;
        }

        public override string GetItemName()
        {
            return _tableName + " Count";
        }

        public override string ProcessName
        {
            get { return _processName; }
        }
    }

    public class MigrationSaveCleanUpProcess : MigrationProcessBase
    {
        private readonly string _tableName;
        private readonly string _processName;

        public MigrationSaveCleanUpProcess(MigrationProcess basedOn)
        {
            _tableName = basedOn.TableMap.SourceTable;
            _processName = basedOn.ProcessName;
            MigrationProcessType = basedOn.MigrationProcessType;
        }

        public override string GetItemName()
        {
            return _tableName + " Clean Up";
        }

        public override string ProcessName
        {
            get { return _processName; }
        }
    }
}

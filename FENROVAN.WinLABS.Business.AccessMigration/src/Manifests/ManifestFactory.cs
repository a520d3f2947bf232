using System;
using System.Collections.Generic;
using System.Linq;
using FENROVAN.WinLABS.Business.AccessMigration.Notifications;

namespace FENROVAN.WinLABS.Business.AccessMigration.Manifests
{
    public class ManifestFactory
    {
        private int _order;
        private readonly List<TableMapping> _tableMappings;
        private readonly HashSet<MigrationProcessBase> _manifest = new HashSet<MigrationProcessBase>();

        public ManifestFactory(List<TableMapping> tableMappings)
        {
            _tableMappings = tableMappings;
        }

        /// <summary>
        /// Starts at 0, so the first step is 1. Both overloads share the counter, so steps keep the
        /// order of the calls.
        /// </summary>
        public int GetNextProcessOrder()
        {
            _order++;
            return _order;
        }

        /// <summary>
        /// Adds a reading step and then a writing step with consecutive orders, such as 3 and 4.
        /// First throws if no mapping has this type.
        /// </summary>
        public void AddToManifest(Type entityType)
        {
            //major
            _manifest.Add(new MigrationProcess { EntityType = entityType, IsReading = true, MigrationProcessType = MigrationProcessTypes.Table, ProcessOrder = GetNextProcessOrder(), TableMap = _tableMappings.First(x => x.EntityType == entityType) });
            _manifest.Add(new MigrationProcess { EntityType = entityType, IsReading = false, MigrationProcessType = MigrationProcessTypes.Table, ProcessOrder = GetNextProcessOrder(), TableMap = _tableMappings.First(x => x.EntityType == entityType) });
        }

        public void AddToManifest(string description, MigrationProcessTypes migrationProcessType)
        {
            //minor
            var itemMigrationProcess = new ItemMigrationProcess
            {
                EntityType = typeof(string),
                ItemName = description,
                MigrationProcessType = migrationProcessType,
                ProcessOrder = GetNextProcessOrder()
            };

            _manifest.Add(itemMigrationProcess);
        }

        public List<MigrationProcessBase> GetList()
        {
            // A HashSet has no set enumeration order, so steps are sorted by ProcessOrder here.
            return _manifest.OrderBy(x => x.ProcessOrder).ToList();
        }
    }
}

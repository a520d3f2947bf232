using System.Collections.Generic;
using System.Linq;

namespace FENROVAN.WinLABS.Business.AccessMigration.Manifests
{
    public class TableMappingFactory
    {
        private readonly List<TableMapping> _mapping = new List<TableMapping>();
        
        /// <summary>
        /// Duplicates are not checked, and ManifestFactory uses the first mapping it finds for a
        /// type.
        /// </summary>
        public void Add<T>(string source, string target)
        {
            _mapping.Add(new TableMapping { EntityType = typeof(T), SourceTable = source, DestinationTable = target});
        }

        public void Add(System.Type entityType, string source, string target)
        {
            _mapping.Add(new TableMapping { EntityType = entityType, SourceTable = source, DestinationTable = target });
        }

        public List<TableMapping> CreateList()
        {
            // Returns a copy, so later Add calls do not change a list already handed out.
            return _mapping.ToList();
        }
    }
}

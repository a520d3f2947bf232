using System;

namespace FENROVAN.WinLABS.Business.AccessMigration.Manifests
{
    /// <summary>
    /// Pairs an entity type with its source and destination table names.
    /// </summary>
    public class TableMapping
    {
        public Type EntityType { get; set; }
        public string SourceTable { get; set; }
        public string DestinationTable { get; set; }
        public string Process { get; set; }
    }
}

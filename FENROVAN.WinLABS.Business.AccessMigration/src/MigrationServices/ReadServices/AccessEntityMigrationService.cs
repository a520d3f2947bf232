using System.Data;
using System.Data.Common;
using FENROVAN.WinLABS.Business.AccessMigration.MigrationServices.Core.AccessServiceBases;
using FENROVAN.WinLABS.Data.Helpers;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.AccessMigration.MigrationServices.ReadServices
{
    /// <summary>
    /// Reads one old table into its entity the way AccessMigrationCreateProvider's readers do: the
    /// table is named after the entity type and each column fills the property of the same name.
    /// </summary>
    public class AccessEntityMigrationService<TEntity> : AccessMigrationServiceBase<TEntity> where TEntity : EntityBase, new()
    {
        private readonly Mapper<TEntity> _mapper = new Mapper<TEntity>();

        public override string SourceTable
        {
            get { return typeof(TEntity).Name; }
        }

        public override string DestinationTable
        {
            get { return typeof(TEntity).Name; }
        }

        public override string CreateSelectQuery()
        {
            return string.Format("SELECT * FROM [{0}]", SourceTable);
        }

        public override TEntity ReadItem(IDataReader reader)
        {
            return _mapper.MapTo((DbDataReader)reader);
        }
    }
}

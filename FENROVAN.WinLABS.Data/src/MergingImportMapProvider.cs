using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using System.Collections.Generic;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Common.Utilities;
using FENROVAN.Common.Data;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Data.Interfaces;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Data
{
    /// <summary>
    /// Encapsulate all interaction with MergingImportMap table.
    /// </summary>
    public class MergingImportMapProvider : DataProvider<MergingImportMapProvider, MergingImportMap>, IMergingImportMapProvider
    {

        /// <summary>
        /// Parameterless constructor leaves the connection settings to the DataProvider base class.
        /// </summary>
        public MergingImportMapProvider()
        {
        }

        /// <summary>
        /// Settings come from the supplied configuration. The connection string name stays empty
        /// because the active connection string is passed directly rather than looked up by name.
        /// </summary>
        public MergingImportMapProvider(IDatabaseConfiguration configuration)
        {
            this.ConnectionString = configuration.ActiveConnectionString;
            this.ProviderName = configuration.ProviderName;
            this.ConnectionStringName = "";
        }

        /// <summary>
        /// Get a <see cref="MergingImportMap">MergingImportMap</see> entity by id.
        /// </summary>
        /// <param name="id">id of MergingImportMap entity to retrieve.</param>
        /// <returns>An MergingImportMap entity.</returns>
        public MergingImportMap Get(Int64 id)
        {
            // The procedure name must match the deployed stored procedure exactly; renaming either
            // side breaks the call at run time, not at compile time.
            var sqlStoredProcName = "usp_MergingImportMap_SelectById_gen";
            var paramList = new List<DbParameter>()
            {
                this.ProviderFactory.CreateParameter().SetParameter("@Id", DbType.Int64, ParameterDirection.Input, id)
            };

            var entity = this.Get<MergingImportMap>(sqlStoredProcName, paramList);

            return entity;
        }

        /// <summary>
        /// Get all <see cref="MergingImportMap">MergingImportMap</see> entities.
        /// </summary>
        /// <returns>A List containing the MergingImportMap entities.</returns>
        public List<MergingImportMap> Get()
        {
            var sqlStoredProcName = "usp_MergingImportMap_SelectAll_gen";
            var paramList = new List<DbParameter>();

            var entity = this.GetList<MergingImportMap>(sqlStoredProcName, paramList);

            return entity;
        }

        /// <summary>
        /// Get a list of <see cref="MergingImportMap">MergingImportMap</see> entities by a list of ids.
        /// </summary>
        /// <param name="idList">ids of MergingImportMap entities to retrieve.</param>
        /// <returns>A List containing the MergingImportMap entities.</returns>
        public List<MergingImportMap> Get(IEnumerable<Int64> idList)
        {
            var sqlStoredProcName = "usp_MergingImportMap_SelectByIdList_gen";
            // The ids are sent as a single table-valued parameter named @IdList, so the whole list
            // goes in one round trip; the procedure must declare a parameter of that name.
            var sqlParam = DataTableParamCreator.GetSqlParameter(idList, "@IdList");
            var paramList = new List<DbParameter>();

            paramList.Add(sqlParam);

            var mergingImportMap = this.GetList<MergingImportMap>(sqlStoredProcName, paramList);

            return mergingImportMap;
        }


        /// <summary>
        /// Delete a <see cref="MergingImportMap">MergingImportMap</see> entity.
        /// </summary>
        /// <param name="id">MergingImportMap to delete.</param>
        /// <returns>The number of rows retrieved.</returns>
        public Int32 Delete(Int64 id)
        {
            var sqlStoredProcName = "usp_MergingImportMap_Delete_gen";
            var paramList = new List<DbParameter>()
            {
                this.ProviderFactory.CreateParameter().SetParameter("@Id", DbType.Int64, ParameterDirection.Input, id)
            };

            return this.Delete(sqlStoredProcName, paramList);
        }

        /// <summary>
        /// Save a <see cref="MergingImportMap">MergingImportMap</see> entity.
        /// </summary>
        /// <param name="entity">MergingImportMap to save.</param>
        /// <returns>The id of the saved entity.</returns>
        public override Int64 Save(MergingImportMap entity)
        {
            // Save is an insert-or-update driven by @Id. The procedure reads the entity's current
            // Id and writes the stored row's Id back through the same InputOutput parameter.
            var sqlStoredProcName = "usp_MergingImportMap_Save_gen";
            var paramList = new List<DbParameter>()
            {
                this.ProviderFactory.CreateParameter().SetParameter("@Id", DbType.Int64, ParameterDirection.InputOutput, entity.Id),
                this.ProviderFactory.CreateParameter().SetParameter("@ImportObjectId", DbType.Int64, ParameterDirection.Input, entity.ImportObjectId),
                this.ProviderFactory.CreateParameter().SetParameter("@ImportObjectType", DbType.Int32, ParameterDirection.Input, entity.ImportObjectType),
                this.ProviderFactory.CreateParameter().SetParameter("@ObjectId", DbType.Int64, ParameterDirection.Input, entity.ObjectId),
                this.ProviderFactory.CreateParameter().SetParameter("@SystemOfRecordId", DbType.Int64, ParameterDirection.Input, entity.SystemOfRecordId)
            };

            this.Save(sqlStoredProcName, paramList);

            // The output value is only readable after the procedure has run, so this lookup must
            // follow the Save call. The name must match the parameter declared above exactly, or
            // First throws.
            var returnValue = paramList.First(x => x.ParameterName == "@Id").Value;
            var id = returnValue.GetIdInt();
            // The entity is updated in place so callers holding it see the Id assigned by the
            // database.
            entity.Id = id;

            return id;
        }

        /// <summary>
        /// Gets the number of rows in the table.
        /// </summary>
        /// <returns>The number of rows in the table.</returns>
        public Int32 GetCount()
        {
            // Counts by table name through the base class rather than through a dedicated stored
            // procedure.
            return this.GetCount("MergingImportMap");
        }

        /// <summary>
        /// Gets the <see cref="MergingImportMap">MergingImportMap</see> entity by object id and entity type.
        /// </summary>
        /// <returns>The MergingImportMap entity.</returns>
        public MergingImportMap GetByIdAndEntityType(Int64 id, int entityTypeNumber)
        {
            // Looks up the mapping by the target object's id plus its type number, not by the
            // mapping's own Id.
            var sqlStoredProcName = "usp_MergingImportMap_SelectByObjectIdAndType";
            var paramList = new List<DbParameter>()
            {
                this.ProviderFactory.CreateParameter().SetParameter("@ObjectId", DbType.Int64, ParameterDirection.Input, id),
                this.ProviderFactory.CreateParameter().SetParameter("@ImportObjectType", DbType.Int64, ParameterDirection.Input, entityTypeNumber)
            };

            var entity = this.Get<MergingImportMap>(sqlStoredProcName, paramList);

            return entity;
        }

        /// <summary>
        /// Save a membership product <see cref="MergingImportMap">MergingImportMap</see> entry.
        /// </summary>
        /// <param name="id">id of the MergingImportMap entry.</param>
        /// <param name="importObjectId">id of the imported object.</param>
        /// <param name="systemOfRecordId">id of the system of record.</param>
        /// <returns>The id of the saved entry.</returns>
        public Int64 MergingImportMap_MembershipProduct_Save(Int64 id, Int64 importObjectId, Int64 systemOfRecordId)
        {
            // Unlike Save(entity), this overload takes loose values and does not send an object id
            // or type, so the procedure decides those columns.
            var sqlStoredProcName = "usp_MergingImportMap_MembershipProduct_Save";
            var paramList = new List<DbParameter>()
            {
                this.ProviderFactory.CreateParameter().SetParameter("@Id", DbType.Int64, ParameterDirection.InputOutput, id),
                this.ProviderFactory.CreateParameter().SetParameter("@ImportObjectId", DbType.Int64, ParameterDirection.Input, importObjectId),
                this.ProviderFactory.CreateParameter().SetParameter("@SystemOfRecordId", DbType.Int64, ParameterDirection.Input, systemOfRecordId)
            };

            this.Save(sqlStoredProcName, paramList);

            // The saved id is returned only; no entity exists here to update.
            var returnValue = paramList.First(x => x.ParameterName == "@Id").Value;
            var idReturned = returnValue.GetIdInt();


            return idReturned;
        }
    }
}

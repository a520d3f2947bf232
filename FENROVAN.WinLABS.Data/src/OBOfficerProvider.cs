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
using FENROVAN.WinLABS.Data.Helpers;
using FENROVAN.WinLABS.Data.Interfaces;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Data
{
    /// <summary>
    /// Encapsulate all interaction with OBOfficer table.
    /// </summary>
    public class OBOfficerProvider : DataProvider<OBOfficerProvider, OBOfficer>, IOBOfficerProvider
    {

        public OBOfficerProvider()
        {
        }

        public OBOfficerProvider(IDatabaseConfiguration configuration)
        {
            // Settings come from the supplied configuration. The connection string name stays
            // empty because the active connection string is passed directly.
            this.ConnectionString = configuration.ActiveConnectionString;
            this.ProviderName = configuration.ProviderName;
            this.ConnectionStringName = "";
        }

        /// <summary>
        /// Get a <see cref="OBOfficer">OBOfficer</see> entity by id.
        /// </summary>
        /// <param name="id">id of OBOfficer entity to retrieve.</param>
        /// <returns>An OBOfficer entity.</returns>
        public OBOfficer Get(Int64 id)
        {
            var sqlStoredProcName = "usp_OBOfficer_SelectById_gen";
            var paramList = new List<DbParameter>()
            {
                this.ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id)
            };

            var entity = this.Get<OBOfficer>(sqlStoredProcName, paramList);

            return entity;
        }

        /// <summary>
        /// Get all <see cref="OBOfficer">OBOfficer</see> entities.
        /// </summary>
        /// <returns>A List containing the OBOfficer entities.</returns>
        public List<OBOfficer> Get()
        {
            var sqlStoredProcName = "usp_OBOfficer_SelectAll_gen";
            var paramList = new List<DbParameter>();

            var entity = this.GetList<OBOfficer>(sqlStoredProcName, paramList);

            return entity;
        }

        /// <summary>
        /// Get a list of <see cref="OBOfficer">OBOfficer</see> entities by a list of ids.
        /// </summary>
        /// <param name="idList">ids of OBOfficer entities to retrieve.</param>
        /// <returns>A List containing the OBOfficer entities.</returns>
        public List<OBOfficer> Get(IEnumerable<Int64> idList)
        {
            var sqlStoredProcName = "usp_OBOfficer_SelectByIdList_gen";
            var sqlParam = DataTableParamCreator.GetSqlParameter(idList, "@IdList");
            var paramList = new List<DbParameter>();

            paramList.Add(sqlParam);

            var oBOfficer = this.GetList<OBOfficer>(sqlStoredProcName, paramList);

            return oBOfficer;
        }

        /// <summary>
        /// Gets a list of <see cref="OBOfficer">OBOfficer</see> by OBSessionIds.
        /// </summary>
        /// <param name="oBSessionIds">List of OBSession ids to retrieve OBOfficers for.</param>
        /// <returns>A List containing OBOfficer Data.</returns>
        public List<OBOfficer> GetOBOfficersByOBSessionIds(IEnumerable<Int64> oBSessionIds)
        {
            var sqlStoredProcName = "usp_OBOfficer_SelectByOBSessionIds_gen";
            // Session ids are passed as one table-valued parameter named @IdList.
            var sqlParam = DataTableParamCreator.GetSqlParameter(oBSessionIds, "@IdList");
            var paramList = new List<DbParameter>();

            paramList.Add(sqlParam);

            var list = this.GetList<OBOfficer>(sqlStoredProcName, paramList);

            return list;

        }


        /// <summary>
        /// Gets a list of <see cref="OBOfficer">OBOfficer</see> by OBSessionId.
        /// </summary>
        /// <param name="id">OBSession id to retrieve OBOfficers for.</param>
        /// <returns>A List containing OBOfficer Data.</returns>
        public List<OBOfficer> GetOBOfficersByOBSessionId(Int64 id)
        {
            var sqlStoredProcName = "usp_OBOfficer_SelectByOBSessionId_gen";
            // Here @ID carries the session id, not the officer row id.
            var param = this.ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id);
            var paramList = new List<DbParameter>();

            paramList.Add(param);

            var list = this.GetList<OBOfficer>(sqlStoredProcName, paramList);

            return list;

        }


        /// <summary>
        /// Gets a list of <see cref="OBOfficer">OBOfficer</see> by PersonIds.
        /// </summary>
        /// <param name="personIds">List of person ids to retrieve OBOfficers for.</param>
        /// <returns>A List containing OBOfficer Data.</returns>
        public List<OBOfficer> GetOBOfficersByPersonIds(IEnumerable<Int64> personIds)
        {
            var sqlStoredProcName = "usp_OBOfficer_SelectByPersonIds_gen";
            // Person ids are passed as one table-valued parameter named @IdList.
            var sqlParam = DataTableParamCreator.GetSqlParameter(personIds, "@IdList");
            var paramList = new List<DbParameter>();

            paramList.Add(sqlParam);

            var list = this.GetList<OBOfficer>(sqlStoredProcName, paramList);

            return list;

        }


        /// <summary>
        /// Gets a list of <see cref="OBOfficer">OBOfficer</see> by PersonId.
        /// </summary>
        /// <param name="id">person id to retrieve OBOfficers for.</param>
        /// <returns>A List containing OBOfficer Data.</returns>
        public List<OBOfficer> GetOBOfficersByPersonId(Int64 id)
        {
            var sqlStoredProcName = "usp_OBOfficer_SelectByPersonId_gen";
            // Here @ID carries the person id, not the officer row id.
            var param = this.ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id);
            var paramList = new List<DbParameter>();

            paramList.Add(param);

            var list = this.GetList<OBOfficer>(sqlStoredProcName, paramList);

            return list;

        }


        /// <summary>
        /// Delete a <see cref="OBOfficer">OBOfficer</see> entity.
        /// </summary>
        /// <param name="id">OBOfficer to delete.</param>
        /// <returns>The number of rows retrieved.</returns>
        public Int32 Delete(Int64 id)
        {
            var sqlStoredProcName = "usp_OBOfficer_Delete_gen";
            var paramList = new List<DbParameter>()
            {
                this.ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id)
            };

            return this.Delete(sqlStoredProcName, paramList);
        }

        /// <summary>
        /// Save a <see cref="OBOfficer">OBOfficer</see> entity.
        /// </summary>
        /// <param name="entity">OBOfficer to save.</param>
        /// <returns>The id of the saved entity.</returns>
        public override Int64 Save(OBOfficer entity)
        {
            // Unlike the other providers, officer ids are created on the client: an entity with Id
            // 0 is treated as new and given a generated id before the save, so the procedure never
            // receives 0 for a new officer.
            if (entity.Id == 0)
            {
                 // The generated id is written onto the entity before the call, so the entity
                 // already carries it even if the save then fails.
                 entity.Id = IdGenerator.CreateId(); 
            }

            var sqlStoredProcName = "usp_OBOfficer_Save_gen";
            var paramList = new List<DbParameter>()
            {
                this.ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.InputOutput, entity.Id),
                this.ProviderFactory.CreateParameter().SetParameter("@OBSessionID", DbType.Int64, ParameterDirection.Input, entity.OBSessionId),
                this.ProviderFactory.CreateParameter().SetParameter("@PersonID", DbType.Int64, ParameterDirection.Input, entity.PersonId),
                this.ProviderFactory.CreateParameter().SetParameter("@Role", DbType.String, ParameterDirection.Input, entity.Role),
                this.ProviderFactory.CreateParameter().SetParameter("@XmitChangeFlag", DbType.Boolean, ParameterDirection.Input, entity.XmitChangeFlag),
                this.ProviderFactory.CreateParameter().SetParameter("@ReplicationLock", DbType.Boolean, ParameterDirection.Input, entity.ReplicationLock),
                this.ProviderFactory.CreateParameter().SetParameter("@IsYouth", DbType.Boolean, ParameterDirection.Input, entity.IsYouth)
            };

            this.Save(sqlStoredProcName, paramList);

            // Reads back whatever id the procedure leaves in @ID after the call and stores it on
            // the entity.
            var returnValue = paramList.First(x => x.ParameterName == "@ID").Value;
            var id = returnValue.GetIdInt();
            entity.Id = id;

            return id;
        }

        /// <summary>
        /// Gets the number of rows in the table.
        /// </summary>
        /// <returns>The number of rows in the table.</returns>
        public Int32 GetCount()
        {
            // Row count comes from the base class by table name.
            return this.GetCount("OBOfficer");
        }

        /// <summary>
        /// Gets OBOfficers by personId.
        /// </summary>
        /// <param name="personId">id of person to retrieve OBOfficers for.</param>
        /// <param name="sessionId">id of OBSession.</param>
        /// <returns>A list of OBOfficer Data.</returns>
        public List<OBOfficer> GetByPersonAndSession(Int64 personId, Int64 sessionId)
        {
            // Calls the same procedure as GetOBOfficersByPersonId, passing only the person id
            // under "@Id". The sessionId argument is never sent to the database; the returned
            // rows are narrowed to that session here.
            var sqlStoredProcName = "usp_OBOfficer_SelectByPersonId_gen";
            var paramList = new List<DbParameter>()
            {
                this.ProviderFactory.CreateParameter().SetParameter("@Id", DbType.Int64, ParameterDirection.Input, personId)
            };

            var oBOfficer = this.GetList<OBOfficer>(sqlStoredProcName, paramList).Where(x => x.OBSessionId == sessionId).ToList();

            return oBOfficer;
        }

        /// <summary>
        /// Gets OBOfficers by sessionId.
        /// </summary>
        /// <param name="id">id of OBSession to retrieve OBOfficers for.</param>
        /// <returns>A list of OBOfficer Data.</returns>
        public List<OBOfficer> GetBySessionId(Int64 id)
        {
            // Passes the session id as @OBSessionID to a different procedure than
            // GetOBOfficersByOBSessionId, which passes it as @ID.
            var sqlStoredProcName = "usp_OBOfficer_SelectBySessionId";
            var paramList = new List<DbParameter>()
            {
                this.ProviderFactory.CreateParameter().SetParameter("@OBSessionID", DbType.Int64, ParameterDirection.Input, id)
            };

            var oBOfficer = this.GetList<OBOfficer>(sqlStoredProcName, paramList);

            return oBOfficer;
        }

    }
}

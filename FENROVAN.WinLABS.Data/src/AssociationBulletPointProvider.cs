/*
 * Reads, deletes, saves and counts AssociationBulletPoint records through named stored procedures.
 * Each method builds a DbParameter list with the provider factory and hands it to a DataProvider
 * base helper: Get, GetList, Delete, Save or GetCount. The configuration constructor copies the
 * connection settings that those helpers use. Save gives a new entity its id before the call,
 * sends the id both ways, and then copies the returned value back onto the entity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Data.Helpers;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Common.Utilities;
using System.Data;
using System.Data.Common;
using FENROVAN.Common.Data;

namespace FENROVAN.WinLABS.Data
{
    public class AssociationBulletPointProvider : DataProvider<AssociationBulletPointProvider, AssociationBulletPoint>, IAssociationBulletPointProvider
    {
    #region Constructors

        /// <summary>
        /// Sets no connection settings itself, so whatever the base class provides is used.
        /// </summary>
        public AssociationBulletPointProvider()
            { }

        /// <summary>
        /// Takes the active connection string and the provider name from the configuration, so
        /// every later call runs against that database.
        /// </summary>
        public AssociationBulletPointProvider(IDatabaseConfiguration configuration)
        {
            this.ConnectionString = configuration.ActiveConnectionString;
            this.ProviderName = configuration.ProviderName;
            this.ConnectionStringName = "";
        }
    #endregion Constructors

    #region Gets

        public AssociationBulletPoint Get(Int64 id)
        {
            var procedure = "usp_AssociationBulletPoint_SelectById_gen";
            var parameters = new List<DbParameter> {
                    this.ProviderFactory.CreateParameter().SetParameter("@Id", DbType.Int64, ParameterDirection.Input, id),
                };
            // The base Get turns the result into a single entity, unlike GetList, which is used by
            // the other two overloads.
            AssociationBulletPoint entity = Get(procedure, parameters);
            return entity;
        }

        public List<AssociationBulletPoint> Get()
        {
            var procedure = "usp_AssociationBulletPoint_SelectAll_gen";
            var parameters = new List<DbParameter> { };
            var entities = GetList(procedure, parameters);
            return entities;
        }

        public List<AssociationBulletPoint> Get(IEnumerable<Int64> idList)
        {
            var procedure = "usp_AssociationBulletPoint_SelectByIdList_gen";
            // The whole id sequence goes to the procedure as one parameter, rather than as one
            // parameter per id.
            var idListParam = DataTableParamCreator.GetSqlParameter(idList, "@IdList");
            // The helper returns a SqlParameter, so this overload depends on the SQL Server client
            // types, unlike the other methods.
            var parameters = new List<DbParameter> { idListParam, };
            var entities = GetList(procedure, parameters);
            return entities;
        }
    #endregion Gets

    #region Deletes

        public int Delete(Int64 id)
        {
            var procedure = "usp_AssociationBulletPoint_Delete_gen";
            var parameters = new List<DbParameter> { 
                this.ProviderFactory.CreateParameter().SetParameter("@Id", DbType.Int64, ParameterDirection.Input, id),
            };
            // Returns whatever count the base Delete reports, unchanged.
            return this.Delete(procedure, parameters);
        }
    #endregion Deletes

    #region Saves
        public override Int64 Save(AssociationBulletPoint entity)
        {
            // An Id of 0 marks an unsaved entity, so it receives a generated id here. An entity
            // that already has an Id, such as 42, keeps it and the procedure gets 42.
            if (entity.Id == 0)
            {
                entity.Id = IdGenerator.CreateId();
            }

            var procedure = "usp_AssociationBulletPoint_Save_gen";
            var parameters = new List<DbParameter> { 
                this.ProviderFactory.CreateParameter().SetParameter("@Id", DbType.Int64, ParameterDirection.InputOutput, entity.Id),
                this.ProviderFactory.CreateParameter().SetParameter("@LocalAssociationId", DbType.Int64, ParameterDirection.Input, entity.LocalAssociationId),
                this.ProviderFactory.CreateParameter().SetParameter("@BulletPointId", DbType.Int64, ParameterDirection.Input, entity.BulletPointId),
                this.ProviderFactory.CreateParameter().SetParameter("@Variable1", DbType.String, ParameterDirection.Input, entity.Variable1),
                this.ProviderFactory.CreateParameter().SetParameter("@Variable2", DbType.String, ParameterDirection.Input, entity.Variable2),
                this.ProviderFactory.CreateParameter().SetParameter("@Variable3", DbType.String, ParameterDirection.Input, entity.Variable3),
                this.ProviderFactory.CreateParameter().SetParameter("@Variable4", DbType.String, ParameterDirection.Input, entity.Variable4),
                this.ProviderFactory.CreateParameter().SetParameter("@Variable5", DbType.String, ParameterDirection.Input, entity.Variable5),
                this.ProviderFactory.CreateParameter().SetParameter("@Variable6", DbType.String, ParameterDirection.Input, entity.Variable6),
                this.ProviderFactory.CreateParameter().SetParameter("@UseFrom", DbType.DateTime, ParameterDirection.Input, entity.UseFrom),
                this.ProviderFactory.CreateParameter().SetParameter("@UseThrough", DbType.DateTime, ParameterDirection.Input, entity.UseThrough),
                this.ProviderFactory.CreateParameter().SetParameter("@XmitChangeFlag", DbType.Boolean, ParameterDirection.Input, entity.XmitChangeFlag),
            };
            this.Save(procedure, parameters);
            // The lookup finds @Id because it is in the list built above. Its Value is only read
            // after Save has run, so it holds the procedure's output.
            var idValue = parameters.First(x => x.ParameterName == "@Id").Value;
            // GetIdInt converts the output value to the Int64 id. The entity is then updated, so
            // callers that hold it see the stored id as well as the return value.
            var id = idValue.GetIdInt();
            entity.Id = id;
            return id;
        }
    #endregion Saves

    #region Counts
        public int GetCount()
        {
            // The count is requested by the name string "AssociationBulletPoint", which is passed
            // to the base GetCount.
            return GetCount("AssociationBulletPoint");
        }
    #endregion Counts
    }
}

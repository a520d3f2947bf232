/*
 * Stores and reads Replication rows through named stored procedures executed by the DataProvider
 * base, with one method per procedure. Each method builds a list of DbParameters, mostly through
 * ProviderFactory. It passes that list with the procedure name to a base Get, GetList, Delete,
 * Save or GetCount call. Save is the only method that changes its argument: it sets the entity's
 * Id from the procedure's output.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using FENROVAN.Common.Data;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Common.Utilities;
using FENROVAN.WinLABS.Data.Helpers;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Data
{
    public class ReplicationProvider : DataProvider<ReplicationProvider, Replication>, IReplicationProvider
    {
        public ReplicationProvider()
        {
        }

        public ReplicationProvider(IDatabaseConfiguration configuration)
        {
            ConnectionString = configuration.ActiveConnectionString;
            ProviderName = configuration.ProviderName;
            ConnectionStringName = "";
        }

        #region METHODS

        #region GET

        public Replication Get(long id)
        {
            // Configurar SP
            var sp = "usp_Replication_SelectById_gen";
            // Configurar parámetros de entrada
            var dbParameters = new List<DbParameter>
            {
                ProviderFactory.CreateParameter().SetParameter("@Id", DbType.Int64, ParameterDirection.Input, id)
            };

            // Ejecutar SP
            var val = Get<Replication>(sp, dbParameters);

            return val;
        }

        /// <summary>
        /// No parameters are sent, so the result is whatever the select-all procedure returns,
        /// mapped by the base GetList.
        /// </summary>
        public List<Replication> Get()
        {
            // Configurar SP
            var sp = "usp_Replication_SelectAll_gen";
            // Configurar parámetros de entrada
            var dbParameters = new List<DbParameter>();

            // Ejecutar SP
            var vals = GetList<Replication>(sp, dbParameters);

            return vals;
        }

        public List<Replication> Get(IEnumerable<long> idList)
        {
            var sp = "usp_Replication_SelectByIdList_gen";

            // Crear los parámetros para el SP
            var dtParam = DataTableParamCreator.GetSqlParameter(idList, "@IdList");

            var dbParameters = new List<DbParameter> { dtParam };

            var vals = GetList<Replication>(sp, dbParameters);

            return vals;
        }

       
        #endregion

        #region DELETE
        public int Delete(long id)
        {
            // Configurar SP
            var sp = "usp_Replication_Delete_gen";
            // Configurar parámetros de entrada
            var dbParameters = new List<DbParameter>
            {
                ProviderFactory.CreateParameter().SetParameter("@Id", DbType.Int64, ParameterDirection.Input, id)
            };

            // Returns the base Delete's int result unchanged; the procedure receives only @Id.
            return Delete(sp, dbParameters);
        }
        #endregion

        #region SAVE

        /// <summary>
        /// A zero Id is treated as new and replaced by IdGenerator.CreateId() before the procedure
        /// runs, so the caller's entity keeps that id even if the call then fails.
        /// </summary>
        public override long Save(Replication entity)
        {
            if (entity.Id == 0) entity.Id = IdGenerator.CreateId();
            // Configurar SP
            var sp = "usp_Replication_Save_gen";

            // Configurar parámetros de entrada
            var dbParameters = new List<DbParameter>
            {
                ProviderFactory.CreateParameter().SetParameter("@Id", DbType.Int64, ParameterDirection.InputOutput, entity.Id),
                ProviderFactory.CreateParameter().SetParameter("@ReplicaType", DbType.String, ParameterDirection.Input,entity.ReplicaType),
                ProviderFactory.CreateParameter().SetParameter("@ReplicaDate", DbType.DateTime, ParameterDirection.Input,entity.ReplicaDate),
                ProviderFactory.CreateParameter().SetParameter("@AwardsCheckedOutDate", DbType.DateTime, ParameterDirection.Input,entity.AwardsCheckedOutDate),
                ProviderFactory.CreateParameter().SetParameter("@AwardsCheckedOutId", DbType.Int64, ParameterDirection.Input,entity.AwardsCheckedOutId),
                ProviderFactory.CreateParameter().SetParameter("@SquadsCheckedOutDate", DbType.DateTime, ParameterDirection.Input,entity.SquadsCheckedOutDate),
                ProviderFactory.CreateParameter().SetParameter("@SquadsCheckedOutId", DbType.Int64, ParameterDirection.Input,entity.SquadsCheckedOutId),
                ProviderFactory.CreateParameter().SetParameter("@TournamentsCheckedOutDate", DbType.DateTime, ParameterDirection.Input,entity.TournamentsCheckedOutDate),
                ProviderFactory.CreateParameter().SetParameter("@TournamentsCheckedOutId", DbType.Int64, ParameterDirection.Input,entity.TournamentsCheckedOutId),
                ProviderFactory.CreateParameter().SetParameter("@AwardsCheckedOutBy", DbType.String, ParameterDirection.Input,entity.AwardsCheckedOutBy),
                ProviderFactory.CreateParameter().SetParameter("@SquadsCheckedOutBy", DbType.String, ParameterDirection.Input,entity.SquadsCheckedOutBy),
                ProviderFactory.CreateParameter().SetParameter("@TournamentsCheckedOutBy", DbType.String, ParameterDirection.Input,entity.TournamentsCheckedOutBy)
            };

            // The base Save runs the procedure. Because @Id is InputOutput, its Value afterwards
            // is what the procedure left in it, which GetIdInt converts before it overwrites
            // entity.Id. Example: an entity saved with Id 0 goes out with a generated id, and the
            // value read back from @Id becomes both the returned id and entity.Id.
            Save(sp, dbParameters);

            // Recuperar el valor del parámetro de salida para el ID insertado.
            var idParam = dbParameters.First(x => x.ParameterName == "@Id");

            var val = idParam.Value;

            var id = DataConverter.GetIdInt(val);

            // Se asigna el ID a la entidad
            entity.Id = id;

            // Retorna el ID insertado.
            return id;
        }
        #endregion

        /// <summary>
        /// Passes the name Replication to the base GetCount.
        /// </summary>
        public int GetCount()
        {
            return GetCount("Replication");
        }

        #endregion
    }
}

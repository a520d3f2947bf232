/*
 * Reads and writes TrnEvent records through stored procedures, following the same DataProvider
 * pattern as the entry provider. Every method builds its own DbParameter list, chooses a procedure
 * and hands both to an inherited Get, GetList, Delete, Save or GetCount call. Lookups by a single
 * key send an Int64 "@ID", and lookups by many keys send one "@IdList" SqlParameter built from the
 * id collection. Save assigns a generated id to an unsaved event and writes back the id the
 * procedure returns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Linq;
using FENROVAN.Common.Data;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Common.Utilities;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Data.Helpers;
using DbParamExt = FENROVAN.Common.Data.DbParameterExtensions;

namespace FENROVAN.WinLABS.Data
{
    /// <summary>
    /// Provider the TrnEvent
    /// </summary>
    public class TrnEventProvider : DataProvider<TrnEventProvider, TrnEvent>, ITrnEventProvider
    {
        public TrnEventProvider()
        {
        }
        /// <summary>
        /// Uses the configuration's active connection string and provider name and clears
        /// ConnectionStringName.
        /// </summary>
        public TrnEventProvider(IDatabaseConfiguration configuration)
        {
            ConnectionString = configuration.ActiveConnectionString;
            ProviderName = configuration.ProviderName;
            ConnectionStringName = string.Empty;
        }

        /// <summary>
        /// Get TrnEvent By Id.
        /// </summary>
        /// <exception cref="ProviderException">Fails when a database error occurs</exception>
        public TrnEvent Get(long id)
        {
            // Primary-key lookup; the base Get<TrnEvent> returns the single mapped event.
            string cmdText = "usp_TrnEvent_SelectById_gen";
            List<DbParameter> cmdParams = new List<DbParameter>();
            DbParameter param;
            param = ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id);
            cmdParams.Add(param);
            var result = Get<TrnEvent>(cmdText, cmdParams);
            return result;
        }

        /// <summary>
        /// Get all TrnEvent.
        /// </summary>
        /// <exception cref="ProviderException">Fails when a database error occurs</exception>
        public List<TrnEvent> Get()
        {
            // No filter parameters, so the list passed is empty.
            string cmdText = "usp_TrnEvent_SelectAll_gen";
            List<DbParameter> cmdParams = new List<DbParameter>();
            var result = GetList<TrnEvent>(cmdText, cmdParams);
            return result;
        }

        /// <summary>
        /// Get TrnEvent By Id List.
        /// </summary>
        /// <exception cref="ProviderException">Fails when a database error occurs</exception>
        public List<TrnEvent> Get(IEnumerable<long> idList)
        {
            string cmdText = "usp_TrnEvent_SelectByIdList_gen";

            // DataTableParamCreator packs all the ids into one SQL Server parameter named
            // "@IdList", which is added to the DbParameter list.
            SqlParameter idListParam = DataTableParamCreator.GetSqlParameter(idList, "@IdList");

            List<DbParameter> cmdParams = new List<DbParameter>();
            cmdParams.Add(idListParam);

            var result = GetList<TrnEvent>(cmdText, cmdParams);
            return result;
        }

        /// <summary>
        /// Get TrnEvent By SquadsSharedWithEventId List.
        /// </summary>
        /// <exception cref="ProviderException">Fails when a database error occurs</exception>
        public List<TrnEvent> GetTrnEventsBySquadsSharedWithEventIds(IEnumerable<long> squadsSharedWithEventIds)
        {
            string cmdText = "usp_TrnEvent_SelectBySquadsSharedWithEventIds_gen";

            // SquadsSharedWithEventId values also go under "@IdList"; the procedure decides they
            // match that column.
            SqlParameter squadsSharedWithEventIdsParam = DataTableParamCreator.GetSqlParameter(squadsSharedWithEventIds, "@IdList");

            List<DbParameter> cmdParams = new List<DbParameter>();
            cmdParams.Add(squadsSharedWithEventIdsParam);

            var result = GetList<TrnEvent>(cmdText, cmdParams);
            return result;
        }

        public List<TrnEvent> GetTrnEventsBySquadsSharedWithEventId(long id)
        {
            // Returns every event whose SquadsSharedWithEventId equals the given id, sent as
            // "@ID".
            string cmdText = "usp_TrnEvent_SelectBySquadsSharedWithEventId_gen";
            List<DbParameter> cmdParams = new List<DbParameter>();
            DbParameter param;
            param = ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id);
            cmdParams.Add(param);
            var result = GetList<TrnEvent>(cmdText, cmdParams);
            return result;
        }

        /// <summary>
        /// Get TrnEvent By OBSessionId List.
        /// </summary>
        /// <exception cref="ProviderException">Fails when a database error occurs</exception>
        public List<TrnEvent> GetTrnEventsByOBSessionIds(IEnumerable<long> oBSessionIds)
        {
            string cmdText = "usp_TrnEvent_SelectByOBSessionIds_gen";

            // Same list pattern, keyed on OBSessionId values.
            SqlParameter oBSessionIdsParam = DataTableParamCreator.GetSqlParameter(oBSessionIds, "@IdList");

            List<DbParameter> cmdParams = new List<DbParameter>();
            cmdParams.Add(oBSessionIdsParam);

            var result = GetList<TrnEvent>(cmdText, cmdParams);
            return result;
        }

        public List<TrnEvent> GetTrnEventsByOBSessionId(long id)
        {
            // Single OBSessionId lookup, sent as "@ID" and returning a list.
            string cmdText = "usp_TrnEvent_SelectByOBSessionId_gen";
            List<DbParameter> cmdParams = new List<DbParameter>();
            DbParameter param;
            param = ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id);
            cmdParams.Add(param);
            var result = GetList<TrnEvent>(cmdText, cmdParams);
            return result;
        }

        /// <summary>
        /// Delete TrnEvent By primary key.
        /// </summary>
        /// <exception cref="ProviderException">Fails when a database error occurs</exception>
        public int Delete(long id)
        {
            // Passes the key as "@ID" and returns the int produced by the base Delete.
            string cmdText = "usp_TrnEvent_Delete_gen";
            List<DbParameter> cmdParams = new List<DbParameter>();
            DbParameter param;
            param = ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id);
            cmdParams.Add(param);
            var result = Delete(cmdText, cmdParams);
            return result;
        }

        /// <summary>
        /// Save TrnEvent.
        /// </summary>
        /// <exception cref="ProviderException">Fails when a database error occurs</exception>
        public override long Save(TrnEvent entity)
        {
            // An Id of 0 means the event is new, so IdGenerator supplies an id before saving.
            // Existing ids pass through unchanged.
            if (entity.Id == 0)
            {
                entity.Id = IdGenerator.CreateId();
            }
            string cmdText = "usp_TrnEvent_Save_gen";
            List<DbParameter> cmdParams = new List<DbParameter>();
            DbParameter param;
            // The "@ID" parameter is InputOutput so the saved id can be read back after the call.
            param = ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.InputOutput, entity.Id);
            cmdParams.Add(param);
            param = ProviderFactory.CreateParameter().SetParameter("@OBSessionID", DbType.Int64, ParameterDirection.Input, entity.OBSessionId);
            cmdParams.Add(param);
            param = ProviderFactory.CreateParameter().SetParameter("@Type", DbType.String, ParameterDirection.Input, entity.Type);
            cmdParams.Add(param);
            param = ProviderFactory.CreateParameter().SetParameter("@Name", DbType.String, ParameterDirection.Input, entity.Name);
            cmdParams.Add(param);
            param = ProviderFactory.CreateParameter().SetParameter("@GameFormat", DbType.String, ParameterDirection.Input, entity.GameFormat);
            cmdParams.Add(param);
            // PlayersPerTeam, GamesPerSeries, TeamsPerPairLanes, ScratchAverage and
            // MinPlayersDifferent are all sent as Int16, so their values must fit in 16 bits.
            param = ProviderFactory.CreateParameter().SetParameter("@PlayersPerTeam", DbType.Int16, ParameterDirection.Input, entity.PlayersPerTeam);
            cmdParams.Add(param);
            param = ProviderFactory.CreateParameter().SetParameter("@GamesPerSeries", DbType.Int16, ParameterDirection.Input, entity.GamesPerSeries);
            cmdParams.Add(param);
            param = ProviderFactory.CreateParameter().SetParameter("@TeamsPerPairLanes", DbType.Int16, ParameterDirection.Input, entity.TeamsPerPairLanes);
            cmdParams.Add(param);
            // Links this event to another event by that event's id; the same column backs the
            // SquadsSharedWithEventId lookups above.
            param = ProviderFactory.CreateParameter().SetParameter("@SquadsSharedWithEventID", DbType.Int64, ParameterDirection.Input, entity.SquadsSharedWithEventId);
            cmdParams.Add(param);
            param = ProviderFactory.CreateParameter().SetParameter("@XmitChangeFlag", DbType.Boolean, ParameterDirection.Input, entity.XmitChangeFlag);
            cmdParams.Add(param);
            param = ProviderFactory.CreateParameter().SetParameter("@HandicapMethod", DbType.String, ParameterDirection.Input, entity.HandicapMethod);
            cmdParams.Add(param);
            param = ProviderFactory.CreateParameter().SetParameter("@MultipleScorePriority", DbType.String, ParameterDirection.Input, entity.MultipleScorePriority);
            cmdParams.Add(param);
            param = ProviderFactory.CreateParameter().SetParameter("@ScratchAverage", DbType.Int16, ParameterDirection.Input, entity.ScratchAverage);
            cmdParams.Add(param);
            param = ProviderFactory.CreateParameter().SetParameter("@MinPlayersDifferent", DbType.Int16, ParameterDirection.Input, entity.MinPlayersDifferent);
            cmdParams.Add(param);
            param = ProviderFactory.CreateParameter().SetParameter("@UsesVirtualTeams", DbType.Boolean, ParameterDirection.Input, entity.UsesVirtualTeams);
            cmdParams.Add(param);
            param = ProviderFactory.CreateParameter().SetParameter("@MultipleEventsGrouping", DbType.String, ParameterDirection.Input, entity.MultipleEventsGrouping);
            cmdParams.Add(param);
            param = ProviderFactory.CreateParameter().SetParameter("@CrossOver", DbType.Boolean, ParameterDirection.Input, entity.CrossOver);
            cmdParams.Add(param);
            // LinageFee is sent as a Double.
            param = ProviderFactory.CreateParameter().SetParameter("@LinageFee", DbType.Double, ParameterDirection.Input, entity.LinageFee);
            cmdParams.Add(param);
            param = ProviderFactory.CreateParameter().SetParameter("@MultipleEntry", DbType.Boolean, ParameterDirection.Input, entity.MultipleEntry);
            cmdParams.Add(param);
            // The base Save runs the procedure, after which the "@ID" parameter in cmdParams holds
            // its output value.
            Save(cmdText, cmdParams);
            // This depends on "@ID" staying in the list, because First throws when no parameter
            // has that name.
            object value = cmdParams.First(x => x.ParameterName == "@ID").Value;
            // The returned object is converted to a long and stored on the entity, so the caller
            // sees the id the database kept, even if it differs from the one that was generated.
            long idOutput = DataConverter.GetIdInt(value);
            entity.Id = idOutput;
            return idOutput;
        }

        public int GetCount()
        {
            // The table name is a literal that has to stay in step with the database.
            return GetCount("TrnEvent");
        }
    }
}

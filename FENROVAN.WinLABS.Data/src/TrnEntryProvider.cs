/*
 * Reads and writes TrnEntry records by calling stored procedures through the DataProvider base
 * class. Each method builds a fresh list of DbParameter objects, names a procedure and passes both
 * to an inherited Get, GetList, Delete, Save or GetCount call, so instances keep no per-call state
 * beyond their connection settings. Single-key lookups send one Int64 "@ID" input, while multi-key
 * lookups send one "@IdList" SqlParameter built from a collection of ids. Save gives an unsaved
 * entity a generated id before the call and then copies the id the procedure returns back onto the
 * entity.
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
    /// Provider the TrnEntry
    /// </summary>
    public class TrnEntryProvider : DataProvider<TrnEntryProvider, TrnEntry>, ITrnEntryProvider
    {
        public TrnEntryProvider()
        {
        }
        /// <summary>
        /// Takes connection settings from the configuration object instead of the parameterless
        /// path, copying the active connection string and provider name and clearing the connection
        /// string name.
        /// </summary>
        public TrnEntryProvider(IDatabaseConfiguration configuration)
        {
            ConnectionString = configuration.ActiveConnectionString;
            ProviderName = configuration.ProviderName;
            ConnectionStringName = string.Empty;
        }

        /// <summary>
        /// Get TrnEntry By Id.
        /// </summary>
        /// <exception cref="ProviderException">Fails when a database error occurs</exception>
        public TrnEntry Get(long id)
        {
            // Single-row lookup by primary key; the base Get<TrnEntry> maps the procedure's result
            // to one entity.
            string cmdText = "usp_TrnEntry_SelectById_gen";
            List<DbParameter> cmdParams = new List<DbParameter>();
            DbParameter param;
            param = ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id);
            cmdParams.Add(param);
            var result = Get<TrnEntry>(cmdText, cmdParams);
            return result;
        }

        /// <summary>
        /// Get all TrnEntry.
        /// </summary>
        /// <exception cref="ProviderException">Fails when a database error occurs</exception>
        public List<TrnEntry> Get()
        {
            // The procedure takes no arguments, but an empty parameter list is still passed so the
            // base call has the same shape as the others.
            string cmdText = "usp_TrnEntry_SelectAll_gen";
            List<DbParameter> cmdParams = new List<DbParameter>();
            var result = GetList<TrnEntry>(cmdText, cmdParams);
            return result;
        }

        /// <summary>
        /// Get TrnEntry By Id List.
        /// </summary>
        /// <exception cref="ProviderException">Fails when a database error occurs</exception>
        public List<TrnEntry> Get(IEnumerable<long> idList)
        {
            string cmdText = "usp_TrnEntry_SelectByIdList_gen";

            // The whole id collection goes in one SqlParameter made by DataTableParamCreator
            // rather than one parameter per id. This is a SqlClient type, unlike the
            // ProviderFactory parameters elsewhere, and it fits in the DbParameter list because
            // SqlParameter derives from DbParameter.
            SqlParameter idListParam = DataTableParamCreator.GetSqlParameter(idList, "@IdList");

            List<DbParameter> cmdParams = new List<DbParameter>();
            cmdParams.Add(idListParam);

            var result = GetList<TrnEntry>(cmdText, cmdParams);
            return result;
        }

        /// <summary>
        /// Get TrnEntry By CenterId List.
        /// </summary>
        /// <exception cref="ProviderException">Fails when a database error occurs</exception>
        public List<TrnEntry> GetTrnEntrysByCenterIds(IEnumerable<long> centerIds)
        {
            string cmdText = "usp_TrnEntry_SelectByCenterIds_gen";

            // Center ids reuse the "@IdList" parameter name, so the procedure, not the name,
            // decides which column the ids are matched against.
            SqlParameter centerIdsParam = DataTableParamCreator.GetSqlParameter(centerIds, "@IdList");

            List<DbParameter> cmdParams = new List<DbParameter>();
            cmdParams.Add(centerIdsParam);

            var result = GetList<TrnEntry>(cmdText, cmdParams);
            return result;
        }

        public List<TrnEntry> GetTrnEntrysByCenterId(long id)
        {
            // The center id is sent under "@ID" even though it is not the entry's own key; the
            // procedure name selects the column it filters.
            string cmdText = "usp_TrnEntry_SelectByCenterId_gen";
            List<DbParameter> cmdParams = new List<DbParameter>();
            DbParameter param;
            param = ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id);
            cmdParams.Add(param);
            var result = GetList<TrnEntry>(cmdText, cmdParams);
            return result;
        }

        /// <summary>
        /// Get TrnEntry By OBSessionId List.
        /// </summary>
        /// <exception cref="ProviderException">Fails when a database error occurs</exception>
        public List<TrnEntry> GetTrnEntrysByOBSessionIds(IEnumerable<long> oBSessionIds)
        {
            string cmdText = "usp_TrnEntry_SelectByOBSessionIds_gen";

            // Same list-parameter pattern as the center lookup, keyed on OBSessionId values.
            SqlParameter oBSessionIdsParam = DataTableParamCreator.GetSqlParameter(oBSessionIds, "@IdList");

            List<DbParameter> cmdParams = new List<DbParameter>();
            cmdParams.Add(oBSessionIdsParam);

            var result = GetList<TrnEntry>(cmdText, cmdParams);
            return result;
        }

        public List<TrnEntry> GetTrnEntrysByOBSessionId(long id)
        {
            // One OBSessionId, passed as "@ID", returns every matching entry as a list rather than
            // a single entity.
            string cmdText = "usp_TrnEntry_SelectByOBSessionId_gen";
            List<DbParameter> cmdParams = new List<DbParameter>();
            DbParameter param;
            param = ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id);
            cmdParams.Add(param);
            var result = GetList<TrnEntry>(cmdText, cmdParams);
            return result;
        }

        /// <summary>
        /// Get TrnEntry By EntryContactId List.
        /// </summary>
        /// <exception cref="ProviderException">Fails when a database error occurs</exception>
        public List<TrnEntry> GetTrnEntrysByEntryContactIds(IEnumerable<long> entryContactIds)
        {
            string cmdText = "usp_TrnEntry_SelectByEntryContactIds_gen";

            // Same list-parameter pattern, keyed on EntryContactId values.
            SqlParameter entryContactIdsParam = DataTableParamCreator.GetSqlParameter(entryContactIds, "@IdList");

            List<DbParameter> cmdParams = new List<DbParameter>();
            cmdParams.Add(entryContactIdsParam);

            var result = GetList<TrnEntry>(cmdText, cmdParams);
            return result;
        }

        public List<TrnEntry> GetTrnEntrysByEntryContactId(long id)
        {
            // Single EntryContactId lookup, again sent under "@ID".
            string cmdText = "usp_TrnEntry_SelectByEntryContactId_gen";
            List<DbParameter> cmdParams = new List<DbParameter>();
            DbParameter param;
            param = ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id);
            cmdParams.Add(param);
            var result = GetList<TrnEntry>(cmdText, cmdParams);
            return result;
        }

        /// <summary>
        /// Delete TrnEntry By primary key.
        /// </summary>
        /// <exception cref="ProviderException">Fails when a database error occurs</exception>
        public int Delete(long id)
        {
            // Returns the int reported by the base Delete for this procedure call.
            string cmdText = "usp_TrnEntry_Delete_gen";
            List<DbParameter> cmdParams = new List<DbParameter>();
            DbParameter param;
            param = ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id);
            cmdParams.Add(param);
            var result = Delete(cmdText, cmdParams);
            return result;
        }

        /// <summary>
        /// Save TrnEntry.
        /// </summary>
        /// <exception cref="ProviderException">Fails when a database error occurs</exception>
        public override long Save(TrnEntry entity)
        {
            // An Id of 0 marks an entity not yet stored, so a new id is generated here before the
            // call. A non-zero Id is sent unchanged, letting the same procedure handle both insert
            // and update.
            if (entity.Id == 0)
            {
                entity.Id = IdGenerator.CreateId();
            }
            string cmdText = "usp_TrnEntry_Save_gen";
            List<DbParameter> cmdParams = new List<DbParameter>();
            DbParameter param;
            // InputOutput lets the procedure send back the id it stored. The same parameter object
            // is looked up again after the call to read that value.
            param = ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.InputOutput, entity.Id);
            cmdParams.Add(param);
            param = ProviderFactory.CreateParameter().SetParameter("@OBSessionID", DbType.Int64, ParameterDirection.Input, entity.OBSessionId);
            cmdParams.Add(param);
            param = ProviderFactory.CreateParameter().SetParameter("@EntryNumber", DbType.Int32, ParameterDirection.Input, entity.EntryNumber);
            cmdParams.Add(param);
            param = ProviderFactory.CreateParameter().SetParameter("@EntryContactID", DbType.Int64, ParameterDirection.Input, entity.EntryContactId);
            cmdParams.Add(param);
            // LocalAssociationId is sent as Int16, so its value has to fit in a 16-bit column.
            param = ProviderFactory.CreateParameter().SetParameter("@LocalAssociationID", DbType.Int16, ParameterDirection.Input, entity.LocalAssociationId);
            cmdParams.Add(param);
            param = ProviderFactory.CreateParameter().SetParameter("@SponsorName", DbType.String, ParameterDirection.Input, entity.SponsorName);
            cmdParams.Add(param);
            // The three date fields are passed as they are, with no conversion here.
            param = ProviderFactory.CreateParameter().SetParameter("@ReceivedDate", DbType.DateTime, ParameterDirection.Input, entity.ReceivedDate);
            cmdParams.Add(param);
            param = ProviderFactory.CreateParameter().SetParameter("@Status", DbType.String, ParameterDirection.Input, entity.Status);
            cmdParams.Add(param);
            param = ProviderFactory.CreateParameter().SetParameter("@ConfirmedDate", DbType.DateTime, ParameterDirection.Input, entity.ConfirmedDate);
            cmdParams.Add(param);
            param = ProviderFactory.CreateParameter().SetParameter("@RejectedDate", DbType.DateTime, ParameterDirection.Input, entity.RejectedDate);
            cmdParams.Add(param);
            param = ProviderFactory.CreateParameter().SetParameter("@RejectedReason", DbType.String, ParameterDirection.Input, entity.RejectedReason);
            cmdParams.Add(param);
            param = ProviderFactory.CreateParameter().SetParameter("@LaneAssignmentRequest", DbType.String, ParameterDirection.Input, entity.LaneAssignmentRequest);
            cmdParams.Add(param);
            // Parameter names must match the procedure's declared parameter names exactly.
            param = ProviderFactory.CreateParameter().SetParameter("@XmitChangeFlag", DbType.Boolean, ParameterDirection.Input, entity.XmitChangeFlag);
            cmdParams.Add(param);
            // AccountBalance is sent as a Double rather than a decimal type.
            param = ProviderFactory.CreateParameter().SetParameter("@AccountBalance", DbType.Double, ParameterDirection.Input, entity.AccountBalance);
            cmdParams.Add(param);
            param = ProviderFactory.CreateParameter().SetParameter("@StatementChangedFlag", DbType.Boolean, ParameterDirection.Input, entity.StatementChangedFlag);
            cmdParams.Add(param);
            param = ProviderFactory.CreateParameter().SetParameter("@CenterID", DbType.Int64, ParameterDirection.Input, entity.CenterId);
            cmdParams.Add(param);
            // After this call, any output value written by the procedure is held in the "@ID"
            // parameter in cmdParams.
            Save(cmdText, cmdParams);
            // First throws if no parameter named "@ID" is in the list, so that parameter must stay
            // in cmdParams.
            object value = cmdParams.First(x => x.ParameterName == "@ID").Value;
            // DataConverter.GetIdInt turns the returned object into a long. For example, an entity
            // that came in with Id 0 gets a generated id, and if the procedure returns a different
            // value in "@ID", the entity and the caller both end up with the returned value.
            long idOutput = DataConverter.GetIdInt(value);
            entity.Id = idOutput;
            return idOutput;
        }

        public int GetCount()
        {
            // The table name is passed as a literal, so it must match the database table if either
            // is renamed.
            return GetCount("TrnEntry");
        }

        public List<TrnEntry> GetEntriesBySessionId(long sessionId)
        {
            // This procedure has no "_gen" suffix and takes "@SessionId" instead of "@ID".
            string cmdText = "usp_TrnEntry_SelectBySessionID";
            List<DbParameter> cmdParams = new List<DbParameter>();
            DbParameter param;
            // The argument is sent under "@SessionId", which is a different parameter from the
            // "@OBSessionID" used by Save.
            param = ProviderFactory.CreateParameter().SetParameter("@SessionId", DbType.Int64, ParameterDirection.Input, sessionId);
            cmdParams.Add(param);
            var result = GetList<TrnEntry>(cmdText, cmdParams);
            return result;
        }
    }
}

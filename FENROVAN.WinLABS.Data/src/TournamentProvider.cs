/*
 * Maps tournament session records to stored procedures and back. Each read builds a list of
 * DbParameter objects and passes it, with a procedure name, to the inherited Get or GetList, which
 * return one Tournament or a list. Some reads send a single Int64 id and others send one
 * collection parameter built by DataTableParamCreator. Save gives a new entity a client-generated
 * id, sends every field as a typed parameter, and then copies the InputOutput @ID value back into
 * the entity. Connection settings come either from the base defaults or from an
 * IDatabaseConfiguration passed to the second constructor.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using FENROVAN.Common.Notifications;
using FENROVAN.Common.Data;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Common.Utilities;
using FENROVAN.WinLABS.Data.Helpers;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Data
{
    /// <summary>
    /// Provider for tournament session records, all read and written through stored procedures; the
    /// base class and interface are supplied as the type arguments and listed contract.
    /// </summary>
    public class TournamentProvider : DataProvider<TournamentProvider, Tournament>, ITournamentProvider
    {
        /// <summary>
        /// Leaves connection settings to the base class defaults; only the other constructor sets
        /// them.
        /// </summary>
        public TournamentProvider() { }

        /// <summary>
        /// Takes connection details from the supplied configuration, so the active connection
        /// string wins over any named entry.
        /// </summary>
        public TournamentProvider(IDatabaseConfiguration configuration)
        {
            // Both values are read once, when the provider is built; this constructor does not
            // keep the configuration object, so later changes to it are not seen here.
            ConnectionString = configuration.ActiveConnectionString;
            ProviderName = configuration.ProviderName;
            // Cleared so that no named connection string is used alongside the explicit one set
            // above.
            ConnectionStringName = "";
        }

        #region Get Section

        /// <summary>
        /// Loads one session by id through usp_OBSession_SelectById; the result is whatever the
        /// base Get returns when no row matches.
        /// </summary>
        public Tournament Get(long id)
        {
            // The key is typed Int64 to match the long id, and the inherited Get runs the
            // procedure and maps the returned row onto a Tournament.
            const string procedure = "usp_OBSession_SelectById";
            var parameters = new List<DbParameter>
                {
                    ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id)
                };

            // Get is the single-record helper, so with only the @ID parameter the caller gets one
            // session object rather than a list.
            var result = Get<Tournament>(procedure, parameters);

            return result;
        }

        /// <summary>
        /// Calls usp_OBSession_SelectAll with no parameters, unlike GetAll, which passes the
        /// tournament type code to the same procedure.
        /// </summary>
        public List<Tournament> Get()
        {
            const string procedure = "usp_OBSession_SelectAll";
            // An empty parameter list is still passed, so the base GetList receives a collection
            // even though this procedure takes no arguments.
            var parameters = new List<DbParameter>()
            { };

            var result = GetList<Tournament>(procedure, parameters);

            return result;
        }

        public List<Tournament> Get(IEnumerable<long> idList)
        {
            const string procedure = "usp_OBSession_SelectByIdList";
            var collectionParam = DataTableParamCreator.GetSqlParameter(idList, "@IdList");
            var parameters = new List<DbParameter>
            {
                collectionParam
            };

            // The order of the rows, and how duplicate or unknown ids are handled, is decided by
            // the procedure; the list holds whatever rows it returns.
            var result = GetList<Tournament>(procedure, parameters);

          return result;
        }

        #endregion

        #region GetBy Section

        public List<Tournament> GetOBSessionsByCenterIds(IEnumerable<long> centerIds)
        {
            const string procedure = "usp_OBSession_SelectByCenterIds_gen";
            var collectionParam = DataTableParamCreator.GetSqlParameter(centerIds, "@IdList");
            var parameters = new List<DbParameter>
            {
                collectionParam

            };

            // GetList returns all matching rows together, so the caller cannot tell from the
            // result which center each session came from except through the entity's own CenterId.
            var result = GetList<Tournament>(procedure, parameters);

            return result;
        }

        public List<Tournament> GetOBSessionsByCenterId(long id)
        {
            const string procedure = "usp_OBSession_SelectByCenterId";
            var parameters = new List<DbParameter>();
            parameters.Add(ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id));

            var result = GetList<Tournament>(procedure, parameters);

            return result;
        }

        public List<Tournament> GetOBSessionsByOrganizedBowlingIds(IEnumerable<long> organizedBowlingIds)
        {
            const string procedure = "usp_OBSession_SelectByOrganizedBowlingIds_gen";
            var collectionParam = DataTableParamCreator.GetSqlParameter(organizedBowlingIds, "@IdList");
            var parameters = new List<DbParameter>
            {
                collectionParam

            };

            var result = GetList<Tournament>(procedure, parameters);

            return result;
        }

        public List<Tournament> GetOBSessionsByOrganizedBowlingId(long id)
        {
            const string procedure = "usp_OBSession_SelectByOrganizedBowlingId_gen";
            var parameters = new List<DbParameter>();
            parameters.Add(ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id));

            var result = GetList<Tournament>(procedure, parameters);

            return result;
        }

        #endregion

        #region Delete Section

        /// <summary>
        /// Returns the value the base Delete reports for the procedure call.
        /// </summary>
        public int Delete(long id)
        {
            // Only the key is sent; whatever else the procedure removes along with the session row
            // is not visible from this code.
            const string procedure = "usp_OBSession_Delete_gen";
            var parameters = new List<DbParameter>
                {
                    ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id)
                 };

			return Delete(procedure, parameters);
        }

        #endregion

        #region Save Section

        /// <summary>
        /// Inserts or updates a session; an id of 0 means new, and an id is assigned here before
        /// the call.
        /// </summary>
        public override long Save(Tournament entity)
        {
            // The id is generated on the client, so a new record already carries its key when the
            // procedure runs.
            if (entity.Id == 0)
            {
                    // A non-zero id is sent unchanged, so a caller wanting a new record must leave
                    // Id at 0; for example Id 0 becomes a freshly generated value, while Id 42
                    // goes to the procedure as 42.
                    entity.Id = IdGenerator.CreateId();
            }

            // Every parameter name below must match the procedure's signature; adding a field
            // means adding it in both places.
            const string procedure = "usp_OBSession_Save_gen";

            // @ID is InputOutput so that the procedure can hand back the id it actually stored.
            var parameters = new List<DbParameter>
                {
                    ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.InputOutput, entity.Id),
                        ProviderFactory.CreateParameter().SetParameter("@OrganizedBowlingID", DbType.Int64, ParameterDirection.Input, entity.OrganizedBowlingId),
                        ProviderFactory.CreateParameter().SetParameter("@GameFormat", DbType.String, ParameterDirection.Input, entity.GameFormat),
                        ProviderFactory.CreateParameter().SetParameter("@Active", DbType.Boolean, ParameterDirection.Input, entity.Active),
                        ProviderFactory.CreateParameter().SetParameter("@SanctionNo", DbType.Int32, ParameterDirection.Input, entity.SanctionNo),
                        ProviderFactory.CreateParameter().SetParameter("@SanctionAppReceived", DbType.DateTime, ParameterDirection.Input, entity.SanctionAppReceived),
                        ProviderFactory.CreateParameter().SetParameter("@ScheduleBegins", DbType.DateTime, ParameterDirection.Input, entity.ScheduleBegins),
                        ProviderFactory.CreateParameter().SetParameter("@ScheduleEnds", DbType.DateTime, ParameterDirection.Input, entity.ScheduleEnds),
                        ProviderFactory.CreateParameter().SetParameter("@BowlingYear", DbType.Int16, ParameterDirection.Input, entity.BowlingYear),
                        ProviderFactory.CreateParameter().SetParameter("@Season", DbType.String, ParameterDirection.Input, entity.Season),
                        ProviderFactory.CreateParameter().SetParameter("@CurrentSeason", DbType.Boolean, ParameterDirection.Input, entity.CurrentSeason),
                        ProviderFactory.CreateParameter().SetParameter("@YearbookAbbrev", DbType.String, ParameterDirection.Input, entity.YearbookAbbrev),
                        ProviderFactory.CreateParameter().SetParameter("@BondingAmount", DbType.Double, ParameterDirection.Input, entity.BondingAmount),
                        ProviderFactory.CreateParameter().SetParameter("@DoNotTransmitAsActive", DbType.Boolean, ParameterDirection.Input, entity.DoNotTransmitAsActive),
                        ProviderFactory.CreateParameter().SetParameter("@Traveling", DbType.Boolean, ParameterDirection.Input, entity.Traveling),
                        ProviderFactory.CreateParameter().SetParameter("@CenterID", DbType.Int64, ParameterDirection.Input, entity.CenterId),
                        ProviderFactory.CreateParameter().SetParameter("@WeeksBowls", DbType.Int16, ParameterDirection.Input, entity.WeeksBowls),
                        ProviderFactory.CreateParameter().SetParameter("@DOWBowls", DbType.String, ParameterDirection.Input, entity.DOWBowls),
                        ProviderFactory.CreateParameter().SetParameter("@TimeBowls", DbType.String, ParameterDirection.Input, entity.TimeBowls),
                        ProviderFactory.CreateParameter().SetParameter("@Teams", DbType.Int16, ParameterDirection.Input, entity.Teams),
                        ProviderFactory.CreateParameter().SetParameter("@BowlersPerTeam", DbType.Int16, ParameterDirection.Input, entity.BowlersPerTeam),
                        ProviderFactory.CreateParameter().SetParameter("@MixType", DbType.String, ParameterDirection.Input, entity.MixType),
                        ProviderFactory.CreateParameter().SetParameter("@ABCStrength", DbType.Int16, ParameterDirection.Input, entity.ABCStrength),
                        ProviderFactory.CreateParameter().SetParameter("@Seniors", DbType.Boolean, ParameterDirection.Input, entity.Seniors),
                        ProviderFactory.CreateParameter().SetParameter("@ComputerizedRecords", DbType.Boolean, ParameterDirection.Input, entity.ComputerizedRecords),
                        ProviderFactory.CreateParameter().SetParameter("@AccountBalance", DbType.Double, ParameterDirection.Input, entity.AccountBalance),
                        ProviderFactory.CreateParameter().SetParameter("@LeagueKitSentFlag", DbType.Boolean, ParameterDirection.Input, entity.LeagueKitSentFlag),
                        ProviderFactory.CreateParameter().SetParameter("@SanctionCertificatePrinted", DbType.Boolean, ParameterDirection.Input, entity.SanctionCertificatePrinted),
                        ProviderFactory.CreateParameter().SetParameter("@RosterChangeFlag", DbType.Boolean, ParameterDirection.Input, entity.RosterChangeFlag),
                        ProviderFactory.CreateParameter().SetParameter("@StatementChangeFlag", DbType.Boolean, ParameterDirection.Input, entity.StatementChangeFlag),
                        ProviderFactory.CreateParameter().SetParameter("@FolderLabelPrinted", DbType.Boolean, ParameterDirection.Input, entity.FolderLabelPrinted),
                        ProviderFactory.CreateParameter().SetParameter("@ReservationDeadline", DbType.DateTime, ParameterDirection.Input, entity.ReservationDeadline),
                        ProviderFactory.CreateParameter().SetParameter("@CloseOfEntries", DbType.DateTime, ParameterDirection.Input, entity.CloseOfEntries),
                        ProviderFactory.CreateParameter().SetParameter("@AvgAggregationMethod", DbType.String, ParameterDirection.Input, entity.AvgAggregationMethod),
                        ProviderFactory.CreateParameter().SetParameter("@CurrentAvgYear", DbType.Int16, ParameterDirection.Input, entity.CurrentAvgYear),
                        ProviderFactory.CreateParameter().SetParameter("@AvgYearPriority", DbType.String, ParameterDirection.Input, entity.AvgYearPriority),
                        ProviderFactory.CreateParameter().SetParameter("@EstAvgMinGames", DbType.Int16, ParameterDirection.Input, entity.EstAvgMinGames),
                        ProviderFactory.CreateParameter().SetParameter("@EstAvgSeasons", DbType.String, ParameterDirection.Input, entity.EstAvgSeasons),
                        ProviderFactory.CreateParameter().SetParameter("@MinimumReratePoints", DbType.Int16, ParameterDirection.Input, entity.MinimumReratePoints),
                        ProviderFactory.CreateParameter().SetParameter("@RerateUsingCurrentLeagueAvgs", DbType.Boolean, ParameterDirection.Input, entity.RerateUsingCurrentLeagueAvgs),
                        ProviderFactory.CreateParameter().SetParameter("@RerateUsingPriorLeagueAvgs", DbType.Boolean, ParameterDirection.Input, entity.RerateUsingPriorLeagueAvgs),
                        ProviderFactory.CreateParameter().SetParameter("@RerateUsingCurrentTrnAvgs", DbType.Boolean, ParameterDirection.Input, entity.RerateUsingCurrentTrnAvgs),
                        ProviderFactory.CreateParameter().SetParameter("@XmitChangeFlag", DbType.Boolean, ParameterDirection.Input, entity.XmitChangeFlag),
                        ProviderFactory.CreateParameter().SetParameter("@ReplicationLock", DbType.Boolean, ParameterDirection.Input, entity.ReplicationLock),
                        ProviderFactory.CreateParameter().SetParameter("@AgeAsOf", DbType.DateTime, ParameterDirection.Input, entity.AgeAsOf),
                        ProviderFactory.CreateParameter().SetParameter("@ConfirmationNote", DbType.String, ParameterDirection.Input, entity.ConfirmationNote),
                        ProviderFactory.CreateParameter().SetParameter("@Transmitted", DbType.Boolean, ParameterDirection.Input, entity.Transmitted),
                        ProviderFactory.CreateParameter().SetParameter("@Hidden", DbType.Boolean, ParameterDirection.Input, entity.Hidden),
                        ProviderFactory.CreateParameter().SetParameter("@Managed", DbType.Boolean, ParameterDirection.Input, entity.Managed),
                        ProviderFactory.CreateParameter().SetParameter("@SystemOfRecordKey", DbType.Int64, ParameterDirection.Input, entity.SystemOfRecordKey),
                        ProviderFactory.CreateParameter().SetParameter("@SystemOfRecordID", DbType.Int16, ParameterDirection.Input, entity.SystemOfRecordId),
                        ProviderFactory.CreateParameter().SetParameter("@Scholarship", DbType.Boolean, ParameterDirection.Input, entity.Scholarship),
                         ProviderFactory.CreateParameter().SetParameter("@LaneConditions", DbType.Int32, ParameterDirection.Input, entity.LaneConditions),
                    ProviderFactory.CreateParameter().SetParameter("@IsYouth", DbType.Boolean, ParameterDirection.Input, entity.IsYouth)
                };

            // The output value of @ID is only filled in after this call completes, so it is read
            // afterwards.
            Save(procedure, parameters);
            // First throws if @ID were missing from the list; it is always added above.
            var idObj = parameters.First(x => x.ParameterName == "@ID").Value;
            // Converts the returned id through DataConverter.GetIdInt, and that result becomes
            // both the entity id and the return value.
            var id = DataConverter.GetIdInt(idObj);
            // Writing the returned id back keeps the entity in step with the stored row, so a
            // second Save of the same object passes this id instead of generating another.
            entity.Id = id;
            return id;
        }

        #endregion Save Section

		/// <summary>
		/// Counts rows in the OBSession table through the base helper.
		/// </summary>
		public int GetCount()
	    {
			// The table name is passed as a literal rather than a procedure, so renaming the table
			// means changing this string as well.
			return GetCount("OBSession");
		}

        public List<Tournament> GetAll()
        {
            const string procedure = "usp_OBSession_SelectAll";
            var parameters = new List<DbParameter>() 
            { 
                ProviderFactory.CreateInputParameter("@OBType", OBSessionTypes.Tournament.Code)
            };

            // Uses the list helper, so the result is every row the procedure returns for that type
            // code, possibly empty.
            var result = GetList<Tournament>(procedure, parameters);

            return result;
        }

        /// <summary>
        /// Finds the session linked to one tournament entry, restricted to the tournament type;
        /// returns a single record.
        /// </summary>
        public Tournament GetByTrnEntryId(long entryId)
        {
            // Both parameters here are built with CreateInputParameter rather than the typed
            // SetParameter form used by the id lookups above.
            const string procedure = "usp_OBSession_GetByTrnEntryId";
            var parameters = new List<DbParameter>();
            // @OBType is added alongside @EntryId so the entry lookup is limited to tournament
            // sessions.
            parameters.Add(ProviderFactory.CreateInputParameter("@OBType", OBSessionTypes.Tournament.Code));
            parameters.Add(ProviderFactory.CreateInputParameter("@EntryId", entryId));

            var result = Get<Tournament>(procedure, parameters);

            return result;
        }
	}

}

/*
 * Reads and writes League records through named database procedures. Each public method builds a
 * procedure name and a list of DbParameter objects, then hands both to a helper such as Get,
 * GetList, GetValueList, Save, Delete or ExecuteNonQuery. Single scalar values are wrapped with
 * ProviderFactory. Id collections are packed into one @IdList SqlParameter by
 * DataTableParamCreator. Many league queries also send @OBType set to OBSessionTypes.League.Code,
 * while the key, center and organized-bowling lookups send no type filter. Counts and existence
 * checks come back through output parameters, which are read only after the call returns.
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
using FENROVAN.WinLABS.Data.Interfaces;
using FENROVAN.WinLABS.Data.SimpleTypes;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Reporting.Common;

namespace FENROVAN.WinLABS.Data
{
    /// <summary>
    /// Each public method is a thin wrapper. Running the procedure and mapping its rows happen in
    /// the helpers it calls, so changes to mapping or connection handling belong in those helpers
    /// and not in these methods.
    /// </summary>
    public class LeagueProvider : DataProvider<LeagueProvider, League>, ILeagueProvider
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="LeagueProvider"/> class.
        /// Default Constructor
        /// </summary>
        public LeagueProvider()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LeagueProvider"/> class.
        /// <param name="configuration">Database Configuration</param> 
        /// </summary>
        public LeagueProvider(IDatabaseConfiguration configuration)
        {
            // Copies the active connection string and provider name from the configuration. A null
            // configuration throws NullReferenceException at this first access, before any of the
            // three properties is set.
            ConnectionString = configuration.ActiveConnectionString;
            ProviderName = configuration.ProviderName;
            ConnectionStringName = "";
        }

        #endregion

        #region Get Single

        public League Get(long id)
        {
            const string spName = "usp_OBSession_SelectById";

            var paramList = new List<DbParameter>
            {
                ProviderFactory.CreateParameter().SetParameter(
                    "@ID", DbType.Int64, ParameterDirection.Input, id)
            };

            var result = Get<League>(spName, paramList);

            return result;
        }

        #endregion Get Single

        #region Get List

        /// <summary>
        /// Gets all list of League
        /// </summary>
        /// <returns>List of League</returns>
        public List<League> Get()
        {
            // The parameter list is empty, so no @OBType filter applies here. GetAll calls the
            // same procedure but sets @OBType to the league code.
            const string spName = "usp_OBSession_SelectAll";

            List<DbParameter> paramList = new List<DbParameter>();

            List<League> result = GetList<League>(spName, paramList);

            return result;
        }

        /// <summary>
        /// Gets all list of League by the list of its IDs
        /// </summary>
        /// <returns>List of League</returns>
        public List<League> Get(IEnumerable<long> idList)
        {
            const string spName = "usp_OBSession_SelectByIdList";
            // DataTableParamCreator turns the whole id sequence into one parameter named @IdList,
            // so any number of ids travel in a single call. Unlike the single-id lookups, this
            // parameter is built from SqlClient types directly and not through ProviderFactory.
            SqlParameter param = DataTableParamCreator.GetSqlParameter(idList, "@IdList");
            List<DbParameter> paramList = new List<DbParameter>();
            // SqlParameter derives from DbParameter, which is why it fits in the same list type
            // the helpers take.
            paramList.Add(param);

            List<League> result = GetList<League>(spName, paramList);

            return result;
        }

        public List<League> GetOBSessionsByCenterIds(IEnumerable<long> centerIds)
        {
            const string spName = "usp_OBSession_SelectByCenterIds_gen";
            SqlParameter idParam = DataTableParamCreator.GetSqlParameter(centerIds, "@IdList");
            var paramList = new List<DbParameter>();
            paramList.Add(idParam);

            List<League> result = GetList<League>(spName, paramList);

            return result;
        }

        public List<League> GetOBSessionsByCenterId(long id)
        {
            const string spName = "usp_OBSession_SelectByCenterId";

            DbParameter param = ProviderFactory.CreateParameter().SetParameter(
                "@ID", DbType.Int64, ParameterDirection.Input, id);

            var paramList = new List<DbParameter>();
            paramList.Add(param);

            List<League> result = GetList<League>(spName, paramList);

            return result;
        }

        public List<League> GetOBSessionsByOrganizedBowlingIds(IEnumerable<long> organizedBowlingIds)
        {
            const string spName = "usp_OBSession_SelectByOrganizedBowlingIds_gen";
            SqlParameter idParam = DataTableParamCreator.GetSqlParameter(organizedBowlingIds, "@IdList");
            var paramList = new List<DbParameter>();
            paramList.Add(idParam);

            List<League> result = GetList<League>(spName, paramList);

            return result;
        }

        public List<League> GetOBSessionsByOrganizedBowlingId(long id)
        {
            const string spName = "usp_OBSession_SelectByOrganizedBowlingId_gen";
            DbParameter param = ProviderFactory.CreateParameter().SetParameter(
                "@ID", DbType.Int64, ParameterDirection.Input, id);

            var paramList = new List<DbParameter>();
            paramList.Add(param);

            List<League> result = GetList<League>(spName, paramList);

            return result;
        }

        #endregion Get List

        #region Delete

        /// <summary>
        /// Deletes the League object specified by the id parameter from the datasource.
        /// </summary>
        /// <param name="id">Key of the League instance</param>
        /// <returns>Primary key of the deleted League</returns>
        public int Delete(long id)
        {
            // The key goes in as Int64 @ID. The int produced by the base Delete is returned
            // unchanged, so its meaning is fixed by that helper and the procedure, not by this
            // method.
            const string spName = "usp_OBSession_Delete_gen";
            var paramList = new List<DbParameter>
            {
                ProviderFactory.CreateParameter().SetParameter(
                    "@ID", DbType.Int64, ParameterDirection.Input, id)
            };

            // Run the delete operation and return the result
            return Delete(spName, paramList);
        }
        #endregion Delete

        #region Save

        /// <summary>
        /// Save the League
        /// </summary>
        /// <param name="entity">League instance to save</param>
        /// <returns>Id of the saved League</returns>
        public override long Save(League entity)
        {
            // An Id of 0 marks a League that has not yet been given a key. It receives one from
            // IdGenerator before the call, so the procedure gets a non-zero @ID for new rows as
            // well as existing ones. Any other Id is sent unchanged.
            if (entity.Id == 0)
            {
                // The key is written onto the entity at once. The caller's object therefore keeps
                // the generated key even if the save below throws.
                entity.Id = IdGenerator.CreateId();
            }

            const string spName = "usp_OBSession_Save_gen";
            // @ID is the only InputOutput parameter and the only one read back afterwards. Every
            // other entry copies one League property as an input with a fixed DbType: for example,
            // BondingAmount and AccountBalance go as Double, BowlingYear and Teams as Int16, and
            // SanctionNo as Int32.
            var paramList = new List<DbParameter>
            {
                ProviderFactory.CreateParameter().SetParameter(
                    "@ID", DbType.Int64, ParameterDirection.InputOutput, entity.Id),
                ProviderFactory.CreateParameter().SetParameter(
                    "@OrganizedBowlingID", DbType.Int64, ParameterDirection.Input, entity.OrganizedBowlingId),
                ProviderFactory.CreateParameter().SetParameter(
                    "@GameFormat", DbType.String, ParameterDirection.Input, entity.GameFormat),
                ProviderFactory.CreateParameter().SetParameter(
                    "@Active", DbType.Boolean, ParameterDirection.Input, entity.Active),
                ProviderFactory.CreateParameter().SetParameter(
                    "@SanctionNo", DbType.Int32, ParameterDirection.Input, entity.SanctionNo),
                ProviderFactory.CreateParameter().SetParameter(
                    "@SanctionAppReceived", DbType.DateTime, ParameterDirection.Input, entity.SanctionAppReceived),
                ProviderFactory.CreateParameter().SetParameter(
                    "@ScheduleBegins", DbType.DateTime, ParameterDirection.Input, entity.ScheduleBegins),
                ProviderFactory.CreateParameter().SetParameter(
                    "@ScheduleEnds", DbType.DateTime, ParameterDirection.Input, entity.ScheduleEnds),
                ProviderFactory.CreateParameter().SetParameter(
                    "@BowlingYear", DbType.Int16, ParameterDirection.Input, entity.BowlingYear),
                ProviderFactory.CreateParameter().SetParameter(
                    "@Season", DbType.String, ParameterDirection.Input, entity.Season),
                ProviderFactory.CreateParameter().SetParameter(
                    "@CurrentSeason", DbType.Boolean, ParameterDirection.Input, entity.CurrentSeason),
                ProviderFactory.CreateParameter().SetParameter(
                    "@YearbookAbbrev", DbType.String, ParameterDirection.Input, entity.YearbookAbbrev),
                ProviderFactory.CreateParameter().SetParameter(
                    "@BondingAmount", DbType.Double, ParameterDirection.Input, entity.BondingAmount),
                ProviderFactory.CreateParameter().SetParameter(
                    "@DoNotTransmitAsActive", DbType.Boolean, ParameterDirection.Input, entity.DoNotTransmitAsActive),
                ProviderFactory.CreateParameter().SetParameter(
                    "@Traveling", DbType.Boolean, ParameterDirection.Input, entity.Traveling),
                ProviderFactory.CreateParameter().SetParameter(
                    "@CenterID", DbType.Int64, ParameterDirection.Input, entity.CenterId),
                ProviderFactory.CreateParameter().SetParameter(
                    "@WeeksBowls", DbType.Int16, ParameterDirection.Input, entity.WeeksBowls),
                ProviderFactory.CreateParameter().SetParameter(
                    "@DOWBowls", DbType.String, ParameterDirection.Input, entity.DOWBowls),
                ProviderFactory.CreateParameter().SetParameter(
                    "@TimeBowls", DbType.String, ParameterDirection.Input, entity.TimeBowls),
                ProviderFactory.CreateParameter().SetParameter(
                    "@Teams", DbType.Int16, ParameterDirection.Input, entity.Teams),
                ProviderFactory.CreateParameter().SetParameter(
                    "@BowlersPerTeam", DbType.Int16, ParameterDirection.Input, entity.BowlersPerTeam),
                ProviderFactory.CreateParameter().SetParameter(
                    "@MixType", DbType.String, ParameterDirection.Input, entity.MixType),
                ProviderFactory.CreateParameter().SetParameter(
                    "@ABCStrength", DbType.Int16, ParameterDirection.Input, entity.ABCStrength),
                ProviderFactory.CreateParameter().SetParameter(
                    "@Seniors", DbType.Boolean, ParameterDirection.Input, entity.Seniors),
                ProviderFactory.CreateParameter().SetParameter(
                    "@ComputerizedRecords", DbType.Boolean, ParameterDirection.Input, entity.ComputerizedRecords),
                ProviderFactory.CreateParameter().SetParameter(
                    "@AccountBalance", DbType.Double, ParameterDirection.Input, entity.AccountBalance),
                ProviderFactory.CreateParameter().SetParameter(
                    "@LeagueKitSentFlag", DbType.Boolean, ParameterDirection.Input, entity.LeagueKitSentFlag),
                ProviderFactory.CreateParameter().SetParameter(
                    "@SanctionCertificatePrinted", DbType.Boolean, ParameterDirection.Input, entity.SanctionCertificatePrinted),
                ProviderFactory.CreateParameter().SetParameter(
                    "@RosterChangeFlag", DbType.Boolean, ParameterDirection.Input, entity.RosterChangeFlag),
                ProviderFactory.CreateParameter().SetParameter(
                    "@StatementChangeFlag", DbType.Boolean, ParameterDirection.Input, entity.StatementChangeFlag),
                ProviderFactory.CreateParameter().SetParameter(
                    "@FolderLabelPrinted", DbType.Boolean, ParameterDirection.Input, entity.FolderLabelPrinted),
                ProviderFactory.CreateParameter().SetParameter(
                    "@ReservationDeadline", DbType.DateTime, ParameterDirection.Input, entity.ReservationDeadline),
                ProviderFactory.CreateParameter().SetParameter(
                    "@CloseOfEntries", DbType.DateTime, ParameterDirection.Input, entity.CloseOfEntries),
                ProviderFactory.CreateParameter().SetParameter(
                    "@AvgAggregationMethod", DbType.String, ParameterDirection.Input, entity.AvgAggregationMethod),
                ProviderFactory.CreateParameter().SetParameter(
                    "@CurrentAvgYear", DbType.Int16, ParameterDirection.Input, entity.CurrentAvgYear),
                ProviderFactory.CreateParameter().SetParameter(
                    "@AvgYearPriority", DbType.String, ParameterDirection.Input, entity.AvgYearPriority),
                ProviderFactory.CreateParameter().SetParameter(
                    "@EstAvgMinGames", DbType.Int16, ParameterDirection.Input, entity.EstAvgMinGames),
                ProviderFactory.CreateParameter().SetParameter(
                    "@EstAvgSeasons", DbType.String, ParameterDirection.Input, entity.EstAvgSeasons),
                ProviderFactory.CreateParameter().SetParameter(
                    "@MinimumReratePoints", DbType.Int16, ParameterDirection.Input, entity.MinimumReratePoints),
                ProviderFactory.CreateParameter().SetParameter(
                    "@RerateUsingCurrentLeagueAvgs", DbType.Boolean, ParameterDirection.Input, entity.RerateUsingCurrentLeagueAvgs),
                ProviderFactory.CreateParameter().SetParameter(
                    "@RerateUsingPriorLeagueAvgs", DbType.Boolean, ParameterDirection.Input, entity.RerateUsingPriorLeagueAvgs),
                ProviderFactory.CreateParameter().SetParameter(
                    "@RerateUsingCurrentTrnAvgs", DbType.Boolean, ParameterDirection.Input, entity.RerateUsingCurrentTrnAvgs),
                ProviderFactory.CreateParameter().SetParameter(
                    "@XmitChangeFlag", DbType.Boolean, ParameterDirection.Input, entity.XmitChangeFlag),
                ProviderFactory.CreateParameter().SetParameter(
                    "@ReplicationLock", DbType.Boolean, ParameterDirection.Input, entity.ReplicationLock),
                ProviderFactory.CreateParameter().SetParameter(
                    "@AgeAsOf", DbType.DateTime, ParameterDirection.Input, entity.AgeAsOf),
                ProviderFactory.CreateParameter().SetParameter(
                    "@ConfirmationNote", DbType.String, ParameterDirection.Input, entity.ConfirmationNote),
                ProviderFactory.CreateParameter().SetParameter(
                    "@Transmitted", DbType.Boolean, ParameterDirection.Input, entity.Transmitted),
                ProviderFactory.CreateParameter().SetParameter(
                    "@Hidden", DbType.Boolean, ParameterDirection.Input, entity.Hidden),
                ProviderFactory.CreateParameter().SetParameter(
                    "@Managed", DbType.Boolean, ParameterDirection.Input, entity.Managed),
                ProviderFactory.CreateParameter().SetParameter(
                    "@SystemOfRecordKey", DbType.Int64, ParameterDirection.Input, entity.SystemOfRecordKey),
                ProviderFactory.CreateParameter().SetParameter(
                    "@SystemOfRecordID", DbType.Int16, ParameterDirection.Input, entity.SystemOfRecordId),
                ProviderFactory.CreateParameter().SetParameter(
                    "@Scholarship", DbType.Boolean, ParameterDirection.Input, entity.Scholarship),
                ProviderFactory.CreateParameter().SetParameter(
                    "@LaneConditions", DbType.Int32, ParameterDirection.Input, entity.LaneConditions),
                ProviderFactory.CreateParameter().SetParameter(
                    "@IsYouth", DbType.Boolean, ParameterDirection.Input, entity.IsYouth)
            };

            // This call must come before @ID is read below, because the procedure's output lands
            // in the parameter's Value only once the call has finished.
            Save(spName, paramList);

            // Get the new Id
            var newId = paramList.First(x => x.ParameterName == "@ID").Value;
            // First always finds @ID, since the list above includes it. DataConverter.GetIdInt
            // turns the returned object into a long. For a new League given 42 by IdGenerator,
            // whatever value the call leaves in @ID becomes both entity.Id and the return value.
            long result = DataConverter.GetIdInt(newId);

            // The entity is updated in place, so callers holding it see the key the save ended
            // with, even if that differs from the one set before the call.
            entity.Id = result;

            return result;
        }

        #endregion Save

        #region Additional Methods

        public int GetCount()
        {
            // Passes the name "OBSession" to the inherited GetCount. No @OBType filter is
            // involved, so this code does not limit the count to the league type.
            return GetCount("OBSession");
        }

        public int GetSessionCountByOrganizedBowlingId(long id)
        {
            const string spName = "usp_OBSession_GetSessionCountByOrganizedBowlingId";

            // @Count is an InputOutput parameter seeded with 0. It is kept in outParam so its
            // Value can be read after the call.
            DbParameter outParam = ProviderFactory.CreateParameter().SetParameter(
                "@Count", DbType.Int32, ParameterDirection.InputOutput, 0);

            var paramList = new List<DbParameter>
            {
                ProviderFactory.CreateInputParameter("@Id", id),
                outParam
            };

            // Runs for its side effect on @Count. No rows are mapped here.
            ExecuteNonQuery(spName, paramList);

            // This is a direct unboxing cast, so the procedure must leave an int in @Count. A
            // DBNull or any other type throws InvalidCastException instead of giving zero, unlike
            // the bool? handling in LeagueExistFor.
            return (int)outParam.Value;
        }

        #endregion Additional Methods

        #region Get Leagues Services

        /// <summary>
        /// Returns plain strings, not entities, through GetValueList. The procedure is called with
        /// no parameters.
        /// </summary>
        public List<string> GetLeagueTypes()
        {
            const string spName = "usp_OBSession_GetMixTypes";

            var paramList = new List<DbParameter>();

            List<string> result = GetValueList<string>(spName, paramList);

            return result;
        }

        public List<League> GetAll()
        {
            // Uses the same procedure as the parameterless Get, but @OBType limits the call to
            // OBSessionTypes.League.Code.
            const string spName = "usp_OBSession_SelectAll";

            var paramList = new List<DbParameter>
            {
                ProviderFactory.CreateInputParameter("@OBType", OBSessionTypes.League.Code)
            };
            List<League> result = GetList<League>(spName, paramList);

            return result;
        }

        public IEnumerable<short> GetAllBowlingYears(long? centerId)
        {
            const string spName = "usp_OBSession_GetAllBowlingYears";

            var paramList = new List<DbParameter>
            {
                ProviderFactory.CreateInputParameter("@OBType", OBSessionTypes.League.Code)
            };
            // @CenterId is added only when a center is given. A null centerId leaves the parameter
            // out entirely instead of sending null, so the procedure then sees only @OBType.
            if (centerId.HasValue)
            {
                paramList.Add(ProviderFactory.CreateInputParameter("@CenterId", centerId.Value));
            }

            // Rows are mapped to full League objects, although only BowlingYear is used from them.
            List<League> leagues = GetList<League>(spName, paramList);

            // Rows with a null BowlingYear are dropped first, so the (short) cast never meets a
            // null. No Distinct is applied: if the rows hold 2019, null and 2019, the result is
            // 2019, 2019. ToList evaluates the projection once before returning.
            return leagues.Where(s => s.BowlingYear.HasValue).Select(s => (short) s.BowlingYear).ToList();
        }

        public List<long> GetAllIds()
        {
            const string spName = "usp_OBSession_SelectAllIds";

            var paramList = new List<DbParameter>
            {
                ProviderFactory.CreateInputParameter("@OBType", OBSessionTypes.League.Code)
            };

            // Each row is mapped to a LongIdEntity and only its Id is kept. The result is a flat
            // list of keys in the order the rows come back.
            IEnumerable<LongIdEntity> ids = GetList<LongIdEntity>(spName, paramList);
            var result = ids.Select(s => s.Id).ToList();

            return result;
        }

        public List<League> GetByYearAndSeason(int sanctionNo, short? year, string season)
        {
            const string spName = "usp_OBSession_SelectByCertYearSeason";

            // All three filters are always sent, including a null year or a null season. How
            // missing values are treated is not decided in this method.
            var paramList = new List<DbParameter>
            {
                ProviderFactory.CreateParameter().SetParameter("@SanctionNo",
                    DbType.Int64, ParameterDirection.Input, sanctionNo),
                ProviderFactory.CreateParameter().SetParameter("@BowlingYear",
                    DbType.Int16, ParameterDirection.Input, year),
                ProviderFactory.CreateParameter().SetParameter("@Season",
                    DbType.String, ParameterDirection.Input, season)
            };

            List<League> result = GetList<League>(spName, paramList);

            return result;
        }

        public List<long> GetLeagueIdInSeasonByActive(int bowlingYear, string season, bool isActive)
        {
            const string spName = "usp_League_GetLeagueIdInSeasonByActive";
            // bowlingYear is declared Int16 through the three-argument CreateInputParameter
            // overload. The other three inputs use the two-argument form, which takes only a name
            // and a value.
            var paramList = new List<DbParameter>
            {
                ProviderFactory.CreateInputParameter("@BowlingYear", DbType.Int16, bowlingYear),
                ProviderFactory.CreateInputParameter("@Season", season),
                ProviderFactory.CreateInputParameter("@Active", isActive),
                ProviderFactory.CreateInputParameter("@OBType", OBSessionTypes.League.Code)
            };

            // Ids arrive as LongIdEntity rows and are projected to longs, as in GetAllIds.
            IEnumerable<LongIdEntity> ids = GetList<LongIdEntity>(spName, paramList);
            var result = ids.Select(s => s.Id).ToList();

            return result;
        }

        public List<League> GetByActive(bool isActive)
        {
            const string spName = "usp_League_GetByActiveAndType";
            // Filters only on the active flag and the league type code. No year, season or name is
            // sent.
            var paramList = new List<DbParameter>
            {
                ProviderFactory.CreateInputParameter("@Active", isActive),
                ProviderFactory.CreateInputParameter("@OBType", OBSessionTypes.League.Code)
            };

            List<League> result = GetList<League>(spName, paramList);

            return result;
        }

        public List<League> GetByNameAndStatus(bool isActive, string name)
        {
            const string spName = "usp_OBSession_SelectByNameAndStatus";
            // Adds a name filter to the active flag and type. Whether the name must match exactly
            // is not decided in this method.
            var paramList = new List<DbParameter>
            {
                ProviderFactory.CreateInputParameter("@Active", isActive),
                ProviderFactory.CreateInputParameter("@Name", name),
                ProviderFactory.CreateInputParameter("@OBType", OBSessionTypes.League.Code)
            };

            List<League> result = GetList<League>(spName, paramList);

            return result;
        }

        public bool LeagueExistFor(string name, bool isActive)
        {
            const string spName = "usp_League_ExistByActiveAndNameAndType";

            // @Exists is a pure Output parameter, so the false given here is only its starting
            // value.
            DbParameter outParam = ProviderFactory.CreateParameter().SetParameter(
                "@Exists", DbType.Boolean, ParameterDirection.Output, false);

            var paramList = new List<DbParameter>
            {
                ProviderFactory.CreateInputParameter("@Active", isActive),
                ProviderFactory.CreateInputParameter("@Name", name),
                ProviderFactory.CreateInputParameter("@OBType", OBSessionTypes.League.Code),
                outParam
            };

            ExecuteNonQuery(spName, paramList);

            // The as-cast with GetValueOrDefault turns a DBNull or any non-bool result into false.
            // A missing answer therefore reads as not found instead of throwing.
            return (outParam.Value as bool?).GetValueOrDefault();
        }

        #endregion Get Leagues Services

        #region Get Bowler Services

        public List<BowlerSession> GetBowlerSessions(long? centerId, long? sessionId, string lastName = null,
            string firstName = null, string nationalId = null, string primary = null, string secondary = null,
            string email = null, bool? isActive = null)
        {
            const string spName = "usp_BowlerSession_SelectByCenterSession";
            // All nine parameters are always added, with null for any filter the caller leaves
            // out, so nothing is dropped from the list as it is in GetAllBowlingYears. centerId
            // and sessionId have no defaults and must be passed, though either may be null.
            var paramList = new List<DbParameter>
            {
                ProviderFactory.CreateParameter().SetParameter("@CenterId", DbType.Int64,
                    ParameterDirection.Input, centerId),
                ProviderFactory.CreateParameter().SetParameter("@SessionId", DbType.Int64,
                    ParameterDirection.Input, sessionId),
                ProviderFactory.CreateParameter().SetParameter("@lastName", DbType.String,
                    ParameterDirection.Input, lastName),
                ProviderFactory.CreateParameter().SetParameter("@firstName", DbType.String,
                    ParameterDirection.Input, firstName),
                ProviderFactory.CreateParameter().SetParameter("@nationalId", DbType.String,
                    ParameterDirection.Input, nationalId),
                ProviderFactory.CreateParameter().SetParameter("@primary", DbType.String,
                    ParameterDirection.Input, primary),
                ProviderFactory.CreateParameter().SetParameter("@secondary", DbType.String,
                    ParameterDirection.Input, secondary),
                ProviderFactory.CreateParameter().SetParameter("@email", DbType.String,
                    ParameterDirection.Input, email),
                ProviderFactory.CreateParameter().SetParameter("@active", DbType.Boolean,
                    ParameterDirection.Input, isActive)
            };

            // Rows map to BowlerSession, not League, so this provider also serves bowler-session
            // lookups through the same helpers.
            List<BowlerSession> result = GetList<BowlerSession>(spName, paramList);

            return result;
        }

        public BowlerSession GetBowlerSessionByParticipant(long participantId)
        {
            const string spName = "usp_BowlerSession_GetByParticipantId";

            var paramList = new List<DbParameter>
            {
                ProviderFactory.CreateInputParameter("@ParticipantId", participantId)
            };
            // Fetches a single row by participant id through the generic Get, the same helper the
            // League lookup by key uses.
            BowlerSession result = Get<BowlerSession>(spName, paramList);

            return result;
        }

        #endregion Get Bowler Services

        #region Get League Stats Services

        #region Calculate Stats

        /// <summary>
        /// Returns a list, not one value, typed as LeagueBowlingYearAndSeason. The only input is
        /// the league type code, and the number of rows that come back is set by the procedure.
        /// </summary>
        public List<LeagueBowlingYearAndSeason> GetCurrentMaxBowlingYearAndSeason()
        {
            const string spName = "usp_League_GetCurrentMaxBowlingYearAndSeason";

            var paramList = new List<DbParameter>
            {
                ProviderFactory.CreateInputParameter("@OBType", OBSessionTypes.League.Code),
            };

            List<LeagueBowlingYearAndSeason> list = GetList<LeagueBowlingYearAndSeason>(spName, paramList);

            return list;
        }

        #endregion 

        #endregion
    }
}

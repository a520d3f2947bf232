/*
 * Reads, saves, deletes and counts OBSession records through the generic DataProvider base class.
 * Each method pairs a fixed database command name with a list of DbParameter objects and hands
 * both to one of the base helpers: Get, GetList, Save, Delete or GetCount. Single values become
 * parameters through ProviderFactory.CreateParameter().SetParameter, while id collections are
 * packed into one @IdList parameter by DataTableParamCreator. Save is the only method that changes
 * the object it receives: it may assign a new id, then overwrites the id with the value read back
 * from @ID. One method returns BowlerSession rows instead of OBSession rows.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using FENROVAN.Common.Data;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Common.Utilities;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Data
{
    /// <summary>
    /// Holds no state of its own; the connection settings live in base-class properties, and every
    /// method only picks a command name and builds parameters.
    /// </summary>
    public class OBSessionProvider : DataProvider<OBSessionProvider, OBSession>, IOBSessionProvider
    {
        /// <summary>
        /// Sets no connection details itself, so any connection values come from the base class.
        /// </summary>
        public OBSessionProvider()
        { }

        /// <summary>
        /// Copies the active connection string and provider name from the configuration, which must
        /// not be null because both properties are read without a check.
        /// </summary>
        public OBSessionProvider(IDatabaseConfiguration configuration)
        {
            ConnectionString = configuration.ActiveConnectionString;
            ProviderName = configuration.ProviderName;
            ConnectionStringName = "";
        }


        /// <summary>
        /// Returns the single OBSession with this id through the base class's single-row
        /// Get&lt;T&gt;. What comes back when no row matches depends on that helper.
        /// </summary>
        public OBSession Get(long id)
        {
            const string sql = "usp_OBSession_SelectById";
            var parameterList = new List<DbParameter>()
              {
                 ProviderFactory.CreateParameter().SetParameter("@ID",
                      DbType.Int64,
                      ParameterDirection.Input, id)
              };

            var result = Get<OBSession>(sql, parameterList);

            return result;
        }



        /// <summary>
        /// Sends an empty parameter list, so the command gets no filter and every row it returns is
        /// mapped into the list.
        /// </summary>
        public List<OBSession> Get()
        {
            const string sql = "usp_OBSession_SelectAll";
            var parameterList = new List<DbParameter>();

            var result = GetList<OBSession>(sql, parameterList);

            return result;
        }

        public List<OBSession> Get(IEnumerable<long> idList)
        {
            const string sql = "usp_OBSession_SelectByIdList";
            // The whole id collection goes into one parameter named @IdList, so any number of ids
            // costs a single call. The name must match the parameter the command declares.
            var idListParameter = DataTableParamCreator.GetSqlParameter(idList, "@IdList");

            var parameterList = new List<DbParameter>() { idListParameter };

            var result = GetList<OBSession>(sql, parameterList);

            return result;
        }


        public List<OBSession> GetOBSessionsByCenterIds(IEnumerable<long> centerIds)
        {
            const string sql = "usp_OBSession_SelectByCenterIds_gen";
            // Center ids use the same @IdList parameter name as session ids, so only the command
            // name decides which column they are matched against.
            var centerIdParams = DataTableParamCreator.GetSqlParameter(centerIds, "@IdList");

            var parameterList = new List<DbParameter>() { centerIdParams };

            var result = GetList<OBSession>(sql, parameterList);

            return result;
        }

        /// <summary>
        /// Single-center form of GetOBSessionsByCenterIds. GetByCenterId below does the same kind
        /// of lookup with its own command name and parameter spelling.
        /// </summary>
        public List<OBSession> GetOBSessionsByCenterId(long id)
        {
            const string sql = "usp_OBSession_SelectByCenterId";
            var centerId = ProviderFactory.CreateParameter().SetParameter("@ID",
                DbType.Int64,
                ParameterDirection.Input, id);  

            var parameterList = new List<DbParameter>() { centerId };

            var result = GetList<OBSession>(sql, parameterList);

            return result;
        }

        public List<OBSession> GetOBSessionsByOrganizedBowlingIds(IEnumerable<long> organizedBowlingIds)
        {
            const string sql = "usp_OBSession_SelectByOrganizedBowlingIds_gen";
            // Organized bowling ids are also sent under @IdList, so one call covers the whole
            // collection.
            var organizedBowlingIdParams = DataTableParamCreator.GetSqlParameter(organizedBowlingIds, "@IdList");

            var parameterList = new List<DbParameter>() { organizedBowlingIdParams };

            var result = GetList<OBSession>(sql, parameterList);

            return result;
        }

        public List<OBSession> GetOBSessionsByOrganizedBowlingId(long id)
        {
            // Single-id form of GetOBSessionsByOrganizedBowlingIds, passing the id as an Int64
            // input parameter.
            const string sql = "usp_OBSession_SelectByOrganizedBowlingId_gen";
            var organizedBowlingId = ProviderFactory.CreateParameter().SetParameter("@ID",
                DbType.Int64,
                ParameterDirection.Input, id);  

            var parameterList = new List<DbParameter>() { organizedBowlingId };

            var result = GetList<OBSession>(sql, parameterList);

            return result;
        }           


        /// <summary>
        /// Returns the int reported by the base Delete for this command and id; only the id is
        /// sent.
        /// </summary>
        public int Delete(long id)
        {
            const string sql = "usp_OBSession_Delete_gen";

            var parameterList = new List<DbParameter>()
              {
                 ProviderFactory.CreateParameter().SetParameter("@ID",
                      DbType.Int64,
                      ParameterDirection.Input, id)
              };


            return Delete(sql, parameterList);
        }


        /// <summary>
        /// Inserts or updates through one save command and returns the id the entity ends with; the
        /// entity's Id property is changed as a side effect.
        /// </summary>
        public override long Save(OBSession entity)
        {
            // An Id of 0 marks an entity not yet stored. It gets a generated id here, before the
            // parameters are built, because the @ID parameter captures entity.Id when it is
            // created.
            if (entity.Id == 0)
            {
                entity.Id = Helpers.IdGenerator.CreateId();
            }


            const string sql = "usp_OBSession_Save_gen";
            // @ID is InputOutput, so the command both receives the id and can send one back; Save
            // ends with the returned value.
            var IdParam = ProviderFactory.CreateParameter().SetParameter("@ID",
                        DbType.Int64,
                        ParameterDirection.InputOutput, entity.Id);  

            // Each name and DbType here must match a parameter declared by the save command. A new
            // OBSession property is only stored if it gets an entry in this list.
            var parameterList = new List<DbParameter>()
              {
                 IdParam,
                 ProviderFactory.CreateParameter().SetParameter("@OrganizedBowlingID",
                      DbType.Int64,
                      ParameterDirection.Input, entity.OrganizedBowlingId),
                 ProviderFactory.CreateParameter().SetParameter("@GameFormat",
                      DbType.String,
                      ParameterDirection.Input, entity.GameFormat),
                 ProviderFactory.CreateParameter().SetParameter("@Active",
                      DbType.Boolean,
                      ParameterDirection.Input, entity.Active),
                 ProviderFactory.CreateParameter().SetParameter("@SanctionNo",
                      DbType.Int32,
                      ParameterDirection.Input, entity.SanctionNo),
                 ProviderFactory.CreateParameter().SetParameter("@SanctionAppReceived",
                      DbType.DateTime,
                      ParameterDirection.Input, entity.SanctionAppReceived),
                 ProviderFactory.CreateParameter().SetParameter("@ScheduleBegins",
                      DbType.DateTime,
                      ParameterDirection.Input, entity.ScheduleBegins),
                 ProviderFactory.CreateParameter().SetParameter("@ScheduleEnds",
                      DbType.DateTime,
                      ParameterDirection.Input, entity.ScheduleEnds),
                 ProviderFactory.CreateParameter().SetParameter("@BowlingYear",
                      DbType.Int16,
                      ParameterDirection.Input, entity.BowlingYear),
                 ProviderFactory.CreateParameter().SetParameter("@Season",
                      DbType.String,
                      ParameterDirection.Input, entity.Season),
                 ProviderFactory.CreateParameter().SetParameter("@CurrentSeason",
                      DbType.Boolean,
                      ParameterDirection.Input, entity.CurrentSeason),
                 ProviderFactory.CreateParameter().SetParameter("@YearbookAbbrev",
                      DbType.String,
                      ParameterDirection.Input, entity.YearbookAbbrev),
                 ProviderFactory.CreateParameter().SetParameter("@BondingAmount",
                      DbType.Double,
                      ParameterDirection.Input, entity.BondingAmount),
                 ProviderFactory.CreateParameter().SetParameter("@DoNotTransmitAsActive",
                      DbType.Boolean,
                      ParameterDirection.Input, entity.DoNotTransmitAsActive),
                 ProviderFactory.CreateParameter().SetParameter("@Traveling",
                      DbType.Boolean,
                      ParameterDirection.Input, entity.Traveling),
                 ProviderFactory.CreateParameter().SetParameter("@CenterID",
                      DbType.Int64,
                      ParameterDirection.Input, entity.CenterId),
                 ProviderFactory.CreateParameter().SetParameter("@WeeksBowls",
                      DbType.Int16,
                      ParameterDirection.Input, entity.WeeksBowls),
                 ProviderFactory.CreateParameter().SetParameter("@DOWBowls",
                      DbType.String,
                      ParameterDirection.Input, entity.DOWBowls),
                 ProviderFactory.CreateParameter().SetParameter("@TimeBowls",
                      DbType.String,
                      ParameterDirection.Input, entity.TimeBowls),
                 ProviderFactory.CreateParameter().SetParameter("@Teams",
                      DbType.Int16,
                      ParameterDirection.Input, entity.Teams),
                 ProviderFactory.CreateParameter().SetParameter("@BowlersPerTeam",
                      DbType.Int16,
                      ParameterDirection.Input, entity.BowlersPerTeam),
                 ProviderFactory.CreateParameter().SetParameter("@MixType",
                      DbType.String,
                      ParameterDirection.Input, entity.MixType),
                 ProviderFactory.CreateParameter().SetParameter("@ABCStrength",
                      DbType.Int16,
                      ParameterDirection.Input, entity.ABCStrength),
                 ProviderFactory.CreateParameter().SetParameter("@Seniors",
                      DbType.Boolean,
                      ParameterDirection.Input, entity.Seniors),
                 ProviderFactory.CreateParameter().SetParameter("@ComputerizedRecords",
                      DbType.Boolean,
                      ParameterDirection.Input, entity.ComputerizedRecords),
                 ProviderFactory.CreateParameter().SetParameter("@AccountBalance",
                      DbType.Double,
                      ParameterDirection.Input, entity.AccountBalance),
                 ProviderFactory.CreateParameter().SetParameter("@LeagueKitSentFlag",
                      DbType.Boolean,
                      ParameterDirection.Input, entity.LeagueKitSentFlag),
                 ProviderFactory.CreateParameter().SetParameter("@SanctionCertificatePrinted",
                      DbType.Boolean,
                      ParameterDirection.Input, entity.SanctionCertificatePrinted),
                 ProviderFactory.CreateParameter().SetParameter("@RosterChangeFlag",
                      DbType.Boolean,
                      ParameterDirection.Input, entity.RosterChangeFlag),
                 ProviderFactory.CreateParameter().SetParameter("@StatementChangeFlag",
                      DbType.Boolean,
                      ParameterDirection.Input, entity.StatementChangeFlag),
                 ProviderFactory.CreateParameter().SetParameter("@FolderLabelPrinted",
                      DbType.Boolean,
                      ParameterDirection.Input, entity.FolderLabelPrinted),
                 ProviderFactory.CreateParameter().SetParameter("@ReservationDeadline",
                      DbType.DateTime,
                      ParameterDirection.Input, entity.ReservationDeadline),
                 ProviderFactory.CreateParameter().SetParameter("@CloseOfEntries",
                      DbType.DateTime,
                      ParameterDirection.Input, entity.CloseOfEntries),
                 ProviderFactory.CreateParameter().SetParameter("@AvgAggregationMethod",
                      DbType.String,
                      ParameterDirection.Input, entity.AvgAggregationMethod),
                 ProviderFactory.CreateParameter().SetParameter("@CurrentAvgYear",
                      DbType.Int16,
                      ParameterDirection.Input, entity.CurrentAvgYear),
                 ProviderFactory.CreateParameter().SetParameter("@AvgYearPriority",
                      DbType.String,
                      ParameterDirection.Input, entity.AvgYearPriority),
                 ProviderFactory.CreateParameter().SetParameter("@EstAvgMinGames",
                      DbType.Int16,
                      ParameterDirection.Input, entity.EstAvgMinGames),
                 ProviderFactory.CreateParameter().SetParameter("@EstAvgSeasons",
                      DbType.String,
                      ParameterDirection.Input, entity.EstAvgSeasons),
                 ProviderFactory.CreateParameter().SetParameter("@MinimumReratePoints",
                      DbType.Int16,
                      ParameterDirection.Input, entity.MinimumReratePoints),
                 ProviderFactory.CreateParameter().SetParameter("@RerateUsingCurrentLeagueAvgs",
                      DbType.Boolean,
                      ParameterDirection.Input, entity.RerateUsingCurrentLeagueAvgs),
                 ProviderFactory.CreateParameter().SetParameter("@RerateUsingPriorLeagueAvgs",
                      DbType.Boolean,
                      ParameterDirection.Input, entity.RerateUsingPriorLeagueAvgs),
                 ProviderFactory.CreateParameter().SetParameter("@RerateUsingCurrentTrnAvgs",
                      DbType.Boolean,
                      ParameterDirection.Input, entity.RerateUsingCurrentTrnAvgs),
                 ProviderFactory.CreateParameter().SetParameter("@XmitChangeFlag",
                      DbType.Boolean,
                      ParameterDirection.Input, entity.XmitChangeFlag),
                 ProviderFactory.CreateParameter().SetParameter("@ReplicationLock",
                      DbType.Boolean,
                      ParameterDirection.Input, entity.ReplicationLock),
                 ProviderFactory.CreateParameter().SetParameter("@AgeAsOf",
                      DbType.DateTime,
                      ParameterDirection.Input, entity.AgeAsOf),
                 ProviderFactory.CreateParameter().SetParameter("@ConfirmationNote",
                      DbType.String,
                      ParameterDirection.Input, entity.ConfirmationNote),
                 ProviderFactory.CreateParameter().SetParameter("@Transmitted",
                      DbType.Boolean,
                      ParameterDirection.Input, entity.Transmitted),
                 ProviderFactory.CreateParameter().SetParameter("@Hidden",
                      DbType.Boolean,
                      ParameterDirection.Input, entity.Hidden),
                 ProviderFactory.CreateParameter().SetParameter("@Managed",
                      DbType.Boolean,
                      ParameterDirection.Input, entity.Managed),
                 ProviderFactory.CreateParameter().SetParameter("@SystemOfRecordKey",
                      DbType.Int64,
                      ParameterDirection.Input, entity.SystemOfRecordKey),
                 ProviderFactory.CreateParameter().SetParameter("@SystemOfRecordID",
                      DbType.Int16,
                      ParameterDirection.Input, entity.SystemOfRecordId),
                 ProviderFactory.CreateParameter().SetParameter("@Scholarship",
                      DbType.Boolean,
                      ParameterDirection.Input, entity.Scholarship),
                 ProviderFactory.CreateParameter().SetParameter("@LaneConditions",
                      DbType.Int32,
                      ParameterDirection.Input, entity.LaneConditions),
                 ProviderFactory.CreateParameter().SetParameter("@IsYouth",
                      DbType.Boolean,
                      ParameterDirection.Input, entity.IsYouth)
              };

            // The id value is read from the parameter list only after this call, so any value the
            // command writes to @ID is picked up below.
            Save(sql, parameterList);


            // Finds @ID by name after the call; it is the same object as IdParam, so its Value now
            // holds whatever the command returned.
            var idValue = parameterList.First(x => x.ParameterName == "@ID").Value;

            // DataConverter.GetIdInt turns the returned object into the id value used below.
            var id = DataConverter.GetIdInt(idValue);

            // Writes the id back so the caller's object matches the stored row. For example, a new
            // entity with Id 0 gets generated id X, and it leaves with X unless the command set
            // @ID to another value.
            entity.Id = id;
            

            return id;
        }

        /// <summary>
        /// Passes the name "OBSession" to the base GetCount, which must recognise that string.
        /// </summary>
        public int GetCount()
        {
            return GetCount("OBSession");
        }

        public List<OBSession> GetByCenterId(long centerId)
        {
            const string sql = "usp_OBSession_SelectByCenterID";
            var centerIdParam = ProviderFactory.CreateParameter().SetParameter("@Id",
                        DbType.Int64,
                        ParameterDirection.Input, centerId);

            var paramList = new List<DbParameter> { centerIdParam };

            var result = GetList<OBSession>(sql, paramList);
            return result;
        }

        /// <summary>
        /// The int sanction number is sent with DbType.Int64. The year may be null and the season
        /// is sent as a string; both are passed to SetParameter unchanged.
        /// </summary>
        public List<OBSession> GetByYearAndSeason(int sanctionNo, short? year, string season)
        {
            const string sql = "usp_OBSession_SelectByCertYearSeason";
            var parameterList = new List<DbParameter>()
              {
                  ProviderFactory.CreateParameter().SetParameter("@SanctionNo",
                      DbType.Int64, ParameterDirection.Input, sanctionNo),
                  ProviderFactory.CreateParameter().SetParameter("@BowlingYear",
                      DbType.Int16, ParameterDirection.Input, year),
                  ProviderFactory.CreateParameter().SetParameter("@Season",
                      DbType.String, ParameterDirection.Input, season)
              };
            var result = GetList<OBSession>(sql, parameterList);

            return result;
        }

        /// <summary>
        /// Returns BowlerSession rows rather than OBSession rows. Both filters are nullable and go
        /// to SetParameter unchanged, so what a null filter does is up to SetParameter and the
        /// command.
        /// </summary>
        public List<BowlerSession> GetBowlerSessions(long? centerId, long? sessionId)
        {
            const string sql = "usp_BowlerSession_SelectByCenterSession";
            var parameterList = new List<DbParameter>()
              {
                  ProviderFactory.CreateParameter().SetParameter("@CenterId",
                      DbType.Int64, ParameterDirection.Input, centerId),
                  ProviderFactory.CreateParameter().SetParameter("@SessionId",
                      DbType.Int64, ParameterDirection.Input, sessionId)
              };
            var result = GetList<BowlerSession>(sql, parameterList);
            return result;
        }

        public List<OBSession> GetByPersonId(long personId)
        {
            const string sql = "usp_OBSession_SelectByPersonID";
            var paramList = new List<DbParameter>
            {
                ProviderFactory.CreateParameter().SetParameter("@PersonId",
                    DbType.Int64, ParameterDirection.Input, personId)
            };
            var result = GetList<OBSession>(sql, paramList); 
            return result;
        }

        /// <summary>
        /// Takes no parameters; which leagues are returned for export association is decided
        /// entirely by the command.
        /// </summary>
        public List<OBSession> GetLeaguesForExportAssociation() 
        {
            const string sql = "usp_LeaguesForExportMergingAssociation";
            var parameterList = new List<DbParameter>();
            var result = GetList<OBSession>(sql, parameterList);
            return result;
        }
    }
}

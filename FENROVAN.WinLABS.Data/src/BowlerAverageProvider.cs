/*
 * Reads, deletes and saves bowler average records by calling named stored procedures through the
 * inherited DataProvider helpers. Each method builds a list of DbParameter objects and hands it,
 * with the procedure name, to the base GetList, Get, Delete, Save or GetCount method. Scalar
 * values come from ProviderFactory, and id lists are sent as a single table-valued @IdList
 * parameter built by DataTableParamCreator. Save is the one method that reads a value back: it
 * assigns a generated id to a new entity, sends it as an input-output parameter, and copies the
 * returned value onto the entity.
 */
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
    /// <summary>
    /// Data access for BowlerAverage rows; every query goes through a stored procedure, and the
    /// base class runs the command and maps the result rows to entities.
    /// </summary>
    public class BowlerAverageProvider : DataProvider<BowlerAverageProvider, BowlerAverage>, IBowlerAverageProvider
    {
        /// <summary>
        /// Sends all ids in one table-valued parameter, so the whole list is deleted in a single
        /// procedure call rather than one call per id; the int returned is whatever base.Delete
        /// reports.
        /// </summary>
        public int Delete(List<long> ids)
        {
            string commandText = "usp_BowlerAverage_DeleteByIdList";

            List<DbParameter> parameters = new List<DbParameter>
            {
                DataTableParamCreator.GetSqlParameter(ids, "@IdList"),
            };

            return base.Delete(commandText, parameters);
        }

        /// <summary>
        /// Unlike most methods here, these parameters are created without an explicit DbType, so
        /// the parameter type is left to CreateInputParameter.
        /// </summary>
        public List<CompositeAverage> GetCompositeAverages(long personId, int gamesRequired, string defaultSeason)
        {
            string commandText = "usp_BowlerAverage_SelectCompositeByPerson";

            List<DbParameter> parameters = new List<DbParameter>
            {
                ProviderFactory.CreateInputParameter("@PersonId", personId),
                ProviderFactory.CreateInputParameter("@GamesRequired", gamesRequired),
                ProviderFactory.CreateInputParameter("@DefaultSeason", defaultSeason)
            };

            // The rows are sorted by BowlingYear in memory after the procedure returns. OrderBy is
            // stable, so rows that share a year keep the order the procedure gave them; for
            // example, years 2019, 2017, 2019 come back as 2017, 2019, 2019 with the two 2019 rows
            // in their original order.
            return GetList<CompositeAverage>(commandText, parameters).OrderBy(a => a.BowlingYear).ToList();
        }

        public List<BowlerAverage> GetByPersonYearAndSeason(long personId, short? year, string season)
        {
            string commandText = "usp_BowlerAverage_SelectByPersonIdYearAndSeason";

            List<DbParameter> parameters = new List<DbParameter>
            {
                ProviderFactory.CreateParameter().SetParameter("@PersonID", DbType.Int64, ParameterDirection.Input, personId),
                ProviderFactory.CreateParameter().SetParameter("@BowlingYear", DbType.Int16, ParameterDirection.Input,
                    year),
                ProviderFactory.CreateParameter().SetParameter("@Season", DbType.String, ParameterDirection.Input,
                    season)
            };

            return GetList<BowlerAverage>(commandText, parameters);
        }

        public List<BowlerAverage> GetByYearAndSeason(int year, string season)
        {
            string commandText = "usp_BowlerAverage_SelectByYearAndSeason";

            List<DbParameter> parameters = new List<DbParameter>
            {
                ProviderFactory.CreateParameter().SetParameter("@BowlingYear", DbType.Int32, ParameterDirection.Input,
                    year),
                ProviderFactory.CreateParameter().SetParameter("@Season", DbType.String, ParameterDirection.Input,
                    season)
            };

            return GetList<BowlerAverage>(commandText, parameters);
        }

        public List<BowlerAverage> GetByPersonAndSession(long personId, long sessionId)
        {
            string commandText = "usp_BowlerAverage_SelectByPersonAndSession";

            List<DbParameter> parameters = new List<DbParameter>
            {
                ProviderFactory.CreateParameter().SetParameter("@PersonID", DbType.Int64, ParameterDirection.Input,
                    personId),
                ProviderFactory.CreateParameter().SetParameter("@SessionId", DbType.Int64, ParameterDirection.Input,
                    sessionId)
            };

            return GetList<BowlerAverage>(commandText, parameters);
        }

        /// <summary>
        /// Only the Code string of the season object reaches the procedure. The flag tells the
        /// procedure whether rows from the cut-off year itself are to be returned.
        /// </summary>
        public List<BowlerAverage> GetOldBowlerAverage(int cutOffYear, bool includeCutOffYear, LeagueSeasons cutOffYearSeasonCode)
        {
            string commandText = "usp_BowlerAverage_GetOldBowlerAverage";
            List<DbParameter> parameters = new List<DbParameter>
            {
                ProviderFactory.CreateInputParameter("@CutOffYear",DbType.Int32,cutOffYear),
                ProviderFactory.CreateInputParameter("@IncludeCutOffYear",DbType.Boolean,includeCutOffYear),
                ProviderFactory.CreateInputParameter("@CutOffYearSeasonCode",DbType.String,cutOffYearSeasonCode.Code)
            };

            return GetList<BowlerAverage>(commandText, parameters);
        }

        public List<BowlerAverage> GetBySessionId(long sessionId)
        {
            string commandText = "usp_BowlerAverage_SelectBySession";
            var parameters = new List<DbParameter>
            {
                ProviderFactory.CreateParameter().SetParameter("@SessionId", DbType.Int64, ParameterDirection.Input, sessionId)
            };

            return GetList<BowlerAverage>(commandText, parameters);
        }

        /// <summary>
        /// The procedure takes no parameters, so an empty list is passed; which rows count as ready
        /// for transmittal is decided entirely by the procedure.
        /// </summary>
        public List<BowlerAverage> SelectAllForTransmittal()
        {
            const string commandText = "usp_BowlerAverage_SelectAllForTransmittal";
            var parameters = new List<DbParameter>();

            return GetList<BowlerAverage>(commandText, parameters);
        }


        /// <summary>
        /// Leaves the connection settings to whatever the base class provides.
        /// </summary>
        public BowlerAverageProvider() { }

        /// <summary>
        /// Copies the active connection string and provider name from the configuration. A null
        /// configuration throws NullReferenceException on the first assignment.
        /// </summary>
        public BowlerAverageProvider(IDatabaseConfiguration configuration)
        {
            ConnectionString = configuration.ActiveConnectionString;
            ProviderName = configuration.ProviderName;
            ConnectionStringName = "";
        }
        

        public BowlerAverage Get(long id)
        {
            string commandText = "usp_BowlerAverage_SelectById_gen";
            List<DbParameter> parameters = new List<DbParameter>
            {
                ProviderFactory.CreateParameter().SetParameter("@ID",DbType.Int64,ParameterDirection.Input,id)
            };

            var bowleraverage = Get<BowlerAverage>(commandText,parameters);
            return bowleraverage;
        }
        /// <summary>
        /// Takes no parameters and returns every row that the select-all procedure yields.
        /// </summary>
        public List<BowlerAverage> Get()
        {
            string commandText = "usp_BowlerAverage_SelectAll_gen";
            List<DbParameter> parameters = new List<DbParameter>();

            var bowleraverage = GetList<BowlerAverage>(commandText,parameters);
            return bowleraverage;
        }
        public List<BowlerAverage> Get(IEnumerable<long> idList)
        {
            string commandText = "usp_BowlerAverage_SelectByIdList_gen";
            SqlParameter param = DataTableParamCreator.GetSqlParameter(idList,"@IdList");

            List<DbParameter> parameters = new List<DbParameter>();
            parameters.Add(param);

            var bowleraverage = GetList<BowlerAverage>(commandText,parameters);
            return bowleraverage;
        }
        public List<BowlerAverage> GetBowlerAveragesByOBSessionIds(IEnumerable<long> oBSessionIds)
        {
            string commandText = "usp_BowlerAverage_SelectByOBSessionIds_gen";
            SqlParameter param = DataTableParamCreator.GetSqlParameter(oBSessionIds, "@IdList");

            List<DbParameter> parameters = new List<DbParameter>();
            parameters.Add(param);

            var bowleraverage = GetList<BowlerAverage>(commandText, parameters);
            return bowleraverage;
        }
        public List<BowlerAverage> GetBowlerAveragesByOBSessionId(long id)
        {
            string commandText = "usp_BowlerAverage_SelectByOBSessionId_gen";
            var param = ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id);

            List<DbParameter> parameters = new List<DbParameter>();
            parameters.Add(param);

            var bowleraverage = GetList<BowlerAverage>(commandText, parameters);
            return bowleraverage;
        }
        public List<BowlerAverage> GetBowlerAveragesByPersonIds(IEnumerable<long> personIds)
        {
            string commandText = "usp_BowlerAverage_SelectByPersonIds_gen";
            SqlParameter param = DataTableParamCreator.GetSqlParameter(personIds, "@IdList");

            List<DbParameter> parameters = new List<DbParameter>();
            parameters.Add(param);

            var bowleraverage = GetList<BowlerAverage>(commandText, parameters);
            return bowleraverage;
        }
        public List<BowlerAverage> GetBowlerAveragesByPersonId(long id)
        {
            string commandText = "usp_BowlerAverage_SelectByPersonId_gen";
            var param = ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id);

            List<DbParameter> parameters = new List<DbParameter>();
            parameters.Add(param);

            var bowleraverage = GetList<BowlerAverage>(commandText, parameters);
            return bowleraverage;
        }

        /// <summary>
        /// Calls the inherited Delete without the base prefix; no overload in this class takes a
        /// command text and a parameter list, so the call still resolves to the base method.
        /// </summary>
        public int Delete(long id)
        {
            string commandText = "usp_BowlerAverage_Delete_gen";

            List<DbParameter> parameters = new List<DbParameter>
            {
                ProviderFactory.CreateParameter().SetParameter("@ID",DbType.Int64,ParameterDirection.Input,id)
            };

            return Delete(commandText, parameters);
        }

        /// <summary>
        /// Overrides the base Save and inserts or updates depending on the procedure; the entity is
        /// modified in place as well as its id being returned.
        /// </summary>
        public override long Save(BowlerAverage entity)
        {
            // An Id of 0 marks a new entity, so an id is generated here before the call rather
            // than left to the database.
            if (entity.Id == 0)
            {
                entity.Id = IdGenerator.CreateId();
            }

            string commandText = "usp_BowlerAverage_Save_gen";

            // @ID is InputOutput so the procedure can hand back the id it stored. For example, a
            // new entity gets a generated id X, X is sent, and whatever value @ID holds after the
            // call replaces it; an existing entity with Id 42 sends 42 the same way.
            List<DbParameter> parameters = new List<DbParameter>
            {
                ProviderFactory.CreateParameter().SetParameter("@ID",DbType.Int64,ParameterDirection.InputOutput,entity.Id),
                ProviderFactory.CreateParameter().SetParameter("@PersonID",DbType.Int64,ParameterDirection.Input,entity.PersonId),
                ProviderFactory.CreateParameter().SetParameter("@BowlingYear",DbType.Int16,ParameterDirection.Input,entity.BowlingYear),
                ProviderFactory.CreateParameter().SetParameter("@Season",DbType.String,ParameterDirection.Input,entity.Season),
                ProviderFactory.CreateParameter().SetParameter("@Pins",DbType.Int32,ParameterDirection.Input,entity.Pins),
                ProviderFactory.CreateParameter().SetParameter("@Games",DbType.Int16,ParameterDirection.Input,entity.Games),
                ProviderFactory.CreateParameter().SetParameter("@Average",DbType.Int16,ParameterDirection.Input,entity.Average),
                ProviderFactory.CreateParameter().SetParameter("@Hand",DbType.String,ParameterDirection.Input,entity.Hand),
                ProviderFactory.CreateParameter().SetParameter("@VoidedBy",DbType.String,ParameterDirection.Input,entity.VoidedBy),
                ProviderFactory.CreateParameter().SetParameter("@Reason",DbType.String,ParameterDirection.Input,entity.Reason),
                ProviderFactory.CreateParameter().SetParameter("@Transmitted",DbType.Boolean,ParameterDirection.Input,entity.Transmitted),
                ProviderFactory.CreateParameter().SetParameter("@XmitChangeFlag",DbType.Boolean,ParameterDirection.Input,entity.XmitChangeFlag),
                ProviderFactory.CreateParameter().SetParameter("@IsVoided",DbType.Boolean,ParameterDirection.Input,entity.IsVoided),
                ProviderFactory.CreateParameter().SetParameter("@OBSessionID",DbType.Int64,ParameterDirection.Input,entity.OBSessionId),
                ProviderFactory.CreateParameter().SetParameter("@GameFormat",DbType.String,ParameterDirection.Input,entity.GameFormat),
                ProviderFactory.CreateParameter().SetParameter("@OBSessionName",DbType.String,ParameterDirection.Input,entity.OBSessionName),
                ProviderFactory.CreateParameter().SetParameter("@OBSessionSanctionNo",DbType.Int32,ParameterDirection.Input,entity.OBSessionSanctionNo),
                ProviderFactory.CreateParameter().SetParameter("@DoNotAllowUpdates",DbType.Boolean,ParameterDirection.Input,entity.DoNotAllowUpdates),
                ProviderFactory.CreateParameter().SetParameter("@EnteredByNationalID",DbType.Int16,ParameterDirection.Input,entity.EnteredByNationalId),
                ProviderFactory.CreateParameter().SetParameter("@SystemOfRecordKey",DbType.Int64,ParameterDirection.Input,entity.SystemOfRecordKey),
                ProviderFactory.CreateParameter().SetParameter("@SystemOfRecordID", DbType.Int16,ParameterDirection.Input,entity.SystemOfRecordId),
                ProviderFactory.CreateParameter().SetParameter("@IsYouth",DbType.Boolean,ParameterDirection.Input,entity.IsYouth)
            }; 

            // The return value of base.Save is not used; the result is taken from the @ID
            // parameter instead.
            base.Save(commandText, parameters);
            // First cannot fail here, because @ID is always in the list built above.
            var id = parameters.First(x => x.ParameterName == "@ID").Value;
            // The raw parameter value is an object, so it is converted by DataConverter.GetIdInt
            // before being stored on the entity.
            var idInt= DataConverter.GetIdInt(id);

            // Writing the id back means the caller's entity carries the stored id after Save, even
            // if the procedure returned a value other than the one sent.
            entity.Id = idInt;

            return idInt;
        }
        /// <summary>
        /// Passes the table name to the base GetCount, which returns the row count for that table.
        /// </summary>
        public int GetCount()
        {
            return GetCount("BowlerAverage");
        }
    }
}

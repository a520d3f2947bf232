/*
 * Reads, deletes and saves DB2Achievement records by calling one named stored procedure per
 * operation through helpers inherited from the generic DataProvider base. Each public method
 * builds a list of DbParameter objects with the provider factory and the SetParameter extension.
 * It then hands the procedure name and that list to an inherited Get, GetList, Delete, Save or
 * GetCount call. Save is the only method that changes its argument: it assigns an id when the
 * entity has none, sends it as an in-out parameter and copies the value read back into the entity.
 * The class declares no fields; it only sets connection properties in its constructor.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Common.Utilities;
using FENROVAN.WinLABS.Data.Helpers;
using FENROVAN.WinLABS.Data.Interfaces;
using FENROVAN.WinLABS.Entities;
using FENROVAN.Common.Data;



namespace FENROVAN.WinLABS.Data
{
    /// <summary>
    /// The base type is given this class and the entity it maps, and Save overrides the base's
    /// entity save with the full column list for this entity.
    /// </summary>
    public class DB2AchievementProvider : DataProvider<DB2AchievementProvider, DB2Achievement>, IDB2AchievementProvider
    {
        /// <summary>
        /// Sets no connection properties here; the configuration overload below is the one that
        /// fills them from an IDatabaseConfiguration.
        /// </summary>
        public DB2AchievementProvider()
        {
        }

        public DB2AchievementProvider(IDatabaseConfiguration configuration)
        {
            // The connection string and provider name come straight from the configuration, so the
            // configuration's active connection decides which database every later call reaches.
            ConnectionString = configuration.ActiveConnectionString;
            ProviderName = configuration.ProviderName;
            // ConnectionStringName is set to an empty string alongside the explicit connection
            // string and provider name.
            ConnectionStringName = "";
        }

        public DB2Achievement Get(Int64 id)
        {
            // The procedure name is the only link to the database for this call, so a mismatch
            // with the server only shows up at run time.
            var procedure = "usp_DB2Achievement_SelectById_gen";

            var parms = new List<DbParameter>
            {
                ProviderFactory.CreateParameter().SetParameter("@Id", DbType.Int64, ParameterDirection.Input, id)
            };

            // The single @Id input parameter selects the row, and the inherited Get maps the
            // result to one DB2Achievement.
            var result = Get<DB2Achievement>(procedure, parms);
            return result;
        }

        public List<DB2Achievement> Get()
        {
            var procedure = "usp_DB2Achievement_SelectAll_gen";

            // An empty list rather than null is passed because this procedure takes no arguments.
            var parms = new List<DbParameter>();

            var result = GetList<DB2Achievement>(procedure, parms);
            return result;
        }

        public List<DB2Achievement> Get(IEnumerable<Int64> idList)
        {
            const string procedure = "usp_DB2Achievement_SelectByIdList_gen";

            // DataTableParamCreator turns the whole id list into one SqlParameter named @IdList.
            // This overload is therefore tied to SqlClient, while the other methods create
            // parameters through the generic ProviderFactory.
            SqlParameter param = DataTableParamCreator.GetSqlParameter(idList, "@IdList");

            var parms = new List<DbParameter>();
            parms.Add(param);

            var result = GetList<DB2Achievement>(procedure, parms);
            return result;
        }

        public int Delete(Int64 id)
        {
            var procedure = "usp_DB2Achievement_Delete_gen";

            var parms = new List<DbParameter>
			        {
                        ProviderFactory.CreateParameter().SetParameter("@Id", DbType.Int64, ParameterDirection.Input, id)
			            
			        };

            // Returns whatever int the inherited Delete reports for the single @Id parameter.
            return Delete(procedure, parms);
        }

        public override long Save(DB2Achievement entity)
        {
            // An Id of 0 marks a new entity. A new id is made on the client before the procedure
            // runs, so one procedure call serves both new and existing records.
            if (entity.Id == 0)
            {
                entity.Id = IdGenerator.CreateId();
            }

            var procedure = "usp_DB2Achievement_Save_gen";
            // Names and DbType values must match the procedure's parameters. Every entry is Input
            // except @Id, which is InputOutput so the procedure can hand back the stored id.
            // AvailableFrom and AvailableThru are the only DateTime parameters.
            var parms = new List<DbParameter>
			        {
                             ProviderFactory.CreateParameter().SetParameter("@Id", DbType.Int64, ParameterDirection.InputOutput, entity.Id),
                            ProviderFactory.CreateParameter().SetParameter("@AwardProgramID", DbType.Double, ParameterDirection.Input, entity.AwardProgramId),
                            ProviderFactory.CreateParameter().SetParameter("@Name", DbType.String, ParameterDirection.Input, entity.Name),
                            ProviderFactory.CreateParameter().SetParameter("@NationalCode", DbType.String, ParameterDirection.Input, entity.NationalCode),
                            ProviderFactory.CreateParameter().SetParameter("@AchievementType", DbType.String, ParameterDirection.Input, entity.AchievementType),
                            ProviderFactory.CreateParameter().SetParameter("@ApplicationFormType", DbType.String, ParameterDirection.Input, entity.ApplicationFormType),
                            ProviderFactory.CreateParameter().SetParameter("@OriginalAvailableFrom", DbType.String, ParameterDirection.Input, entity.OriginalAvailableFrom),
                            ProviderFactory.CreateParameter().SetParameter("@OriginalAvailableThru", DbType.String, ParameterDirection.Input, entity.OriginalAvailableThru),
                            ProviderFactory.CreateParameter().SetParameter("@MinimumAge", DbType.Double, ParameterDirection.Input, entity.MinimumAge),
                            ProviderFactory.CreateParameter().SetParameter("@MaximumAge", DbType.Double, ParameterDirection.Input, entity.MaximumAge),
                            ProviderFactory.CreateParameter().SetParameter("@MinimumGameScore", DbType.Double, ParameterDirection.Input, entity.MinimumGameScore),
                            ProviderFactory.CreateParameter().SetParameter("@MaximumGameScore", DbType.Double, ParameterDirection.Input, entity.MaximumGameScore),
                            ProviderFactory.CreateParameter().SetParameter("@MinimumSeriesScore", DbType.Double, ParameterDirection.Input, entity.MinimumSeriesScore),
                            ProviderFactory.CreateParameter().SetParameter("@MaximumSeriesScore", DbType.Double, ParameterDirection.Input, entity.MaximumSeriesScore),
                            ProviderFactory.CreateParameter().SetParameter("@MinimumAverage", DbType.Double, ParameterDirection.Input, entity.MinimumAverage),
                            ProviderFactory.CreateParameter().SetParameter("@MaximumAverage", DbType.Double, ParameterDirection.Input, entity.MaximumAverage),
                            ProviderFactory.CreateParameter().SetParameter("@MinimumGamesForAverage", DbType.Double, ParameterDirection.Input, entity.MinimumGamesForAverage),
                            ProviderFactory.CreateParameter().SetParameter("@GamePinsOverAverage", DbType.Double, ParameterDirection.Input, entity.GamePinsOverAverage),
                            ProviderFactory.CreateParameter().SetParameter("@SeriesPinsOverAverage", DbType.Double, ParameterDirection.Input, entity.SeriesPinsOverAverage),
                            ProviderFactory.CreateParameter().SetParameter("@OtherRequirement", DbType.String, ParameterDirection.Input, entity.OtherRequirement),
                            ProviderFactory.CreateParameter().SetParameter("@GenderAvailableFor", DbType.String, ParameterDirection.Input, entity.GenderAvailableFor),
                            ProviderFactory.CreateParameter().SetParameter("@LaneConditions", DbType.String, ParameterDirection.Input, entity.LaneConditions),
                            ProviderFactory.CreateParameter().SetParameter("@PlayersPerGame", DbType.String, ParameterDirection.Input, entity.PlayersPerGame),
                            ProviderFactory.CreateParameter().SetParameter("@ScoringMethod", DbType.String, ParameterDirection.Input, entity.ScoringMethod),
                            ProviderFactory.CreateParameter().SetParameter("@AllowsOpenBowling", DbType.String, ParameterDirection.Input, entity.AllowsOpenBowling),
                            ProviderFactory.CreateParameter().SetParameter("@RecordProcessed", DbType.String, ParameterDirection.Input, entity.RecordProcessed),
                            ProviderFactory.CreateParameter().SetParameter("@AchievmentBasedOn", DbType.String, ParameterDirection.Input, entity.AchievmentBasedOn),
                            ProviderFactory.CreateParameter().SetParameter("@LetterType", DbType.Double, ParameterDirection.Input, entity.LetterType),
                            ProviderFactory.CreateParameter().SetParameter("@NumberOfMales", DbType.Double, ParameterDirection.Input, entity.NumberOfMales),
                            ProviderFactory.CreateParameter().SetParameter("@NumberOfFemales", DbType.Double, ParameterDirection.Input, entity.NumberOfFemales),
                            ProviderFactory.CreateParameter().SetParameter("@NumberOfYouth", DbType.Double, ParameterDirection.Input, entity.NumberOfYouth),
                            ProviderFactory.CreateParameter().SetParameter("@DateCreated", DbType.String, ParameterDirection.Input, entity.DateCreated),
                            ProviderFactory.CreateParameter().SetParameter("@DateModified", DbType.String, ParameterDirection.Input, entity.DateModified),
                            ProviderFactory.CreateParameter().SetParameter("@ModifiedBy", DbType.String, ParameterDirection.Input, entity.ModifiedBy),
                            ProviderFactory.CreateParameter().SetParameter("@AvailableFrom", DbType.DateTime, ParameterDirection.Input, entity.AvailableFrom),
                            ProviderFactory.CreateParameter().SetParameter("@AvailableThru", DbType.DateTime, ParameterDirection.Input, entity.AvailableThru) 
			        };

            Save(procedure, parms);
            // The @Id value is read back from the same list after the call. First throws
            // InvalidOperationException if no parameter carries exactly that name, so this string
            // must stay in step with the one created above.
            object pId = parms.First(x => x.ParameterName == "@Id").Value;

            // DataConverter turns the returned object into a long, which is written to the entity
            // and returned. Example: a new entity with Id 0 gets an id from CreateId and is sent
            // as @Id. Whatever value the procedure leaves in @Id ends up in both entity.Id and the
            // return value.
            long id = DataConverter.GetIdInt(pId);
            entity.Id = id;
            return id;
        }

        public int GetCount()
        {
            // Passes the literal name DB2Achievement to the inherited GetCount, so it must stay in
            // step with the database object it names.
            return GetCount("DB2Achievement");
        }
    }
}

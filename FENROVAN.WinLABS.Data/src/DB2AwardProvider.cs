/*
 * Reads, deletes and saves DB2Award records through stored procedures, following the same pattern
 * as the achievement provider. Each method packs its arguments into DbParameter objects and calls
 * an inherited Get, GetList, Delete, Save or GetCount helper. Besides lookups by award id, two
 * methods fetch awards by their parent achievement: one for a single achievement id and one for a
 * list. Save links each award to its achievement through AchievementId, assigns a client-side id
 * to a new entity, sends it in and out through @Id and copies the returned value back onto the
 * entity.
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
    /// The base type is given this class and DB2Award, and Save overrides the base's entity save
    /// with this entity's full column list.
    /// </summary>
    public class DB2AwardProvider : DataProvider<DB2AwardProvider, DB2Award>, IDB2AwardProvider
    {
        /// <summary>
        /// Sets no connection properties here; the configuration overload below fills them from an
        /// IDatabaseConfiguration.
        /// </summary>
        public DB2AwardProvider()
        {
        }

        public DB2AwardProvider(IDatabaseConfiguration configuration)
        {
            // The active connection string and provider name are copied from the configuration, so
            // every later procedure call runs against that connection.
            ConnectionString = configuration.ActiveConnectionString;
            ProviderName = configuration.ProviderName;
            // ConnectionStringName is set to an empty string next to the explicit connection
            // values.
            ConnectionStringName = "";
        }

        public DB2Award Get(Int64 id)
        {
            // The procedure name is resolved only on the server, so a mismatch fails at run time
            // rather than at compile time.
            var procedure = "usp_DB2Award_SelectById_gen";

            var parms = new List<DbParameter>
            {
                ProviderFactory.CreateParameter().SetParameter("@Id", DbType.Int64, ParameterDirection.Input, id)
            };

            // One @Id input parameter selects the row, and the inherited Get maps the result to a
            // single DB2Award.
            var result = Get<DB2Award>(procedure, parms);
            return result;
        }

        public List<DB2Award> Get()
        {
            var procedure = "usp_DB2Award_SelectAll_gen";

            // An empty parameter list, not null, is passed because the procedure for all rows
            // takes no arguments.
            var parms = new List<DbParameter>();

            var result = GetList<DB2Award>(procedure, parms);
            return result;
        }

        public List<DB2Award> Get(IEnumerable<Int64> idList)
        {
            const string procedure = "usp_DB2Award_SelectByIdList_gen";

            // DataTableParamCreator packs the whole id list into one SqlParameter named @IdList,
            // which ties this overload to SqlClient. The single-id methods create their parameters
            // through the generic ProviderFactory instead.
            SqlParameter param = DataTableParamCreator.GetSqlParameter(idList, "@IdList");

            var parms = new List<DbParameter>();
            parms.Add(param);

            var result = GetList<DB2Award>(procedure, parms);
            return result;
        }

        /// <returns>The <see cref="T:System.Collections.Generic.List{DB2Award}" />.</returns>
        public List<DB2Award> GetDB2AwardsByAchievementIds(IEnumerable<Int64> achievementIds)
        {
            // Returns the awards of several achievements in one call rather than one query per
            // achievement.
            const string procedure = "usp_DB2Award_SelectByAchievementIds_gen";


            // The achievement ids go through the same DataTableParamCreator call and the same
            // @IdList name as the lookup by award ids. Only the procedure name decides whether the
            // list is matched against award ids or achievement ids.
            SqlParameter param = DataTableParamCreator.GetSqlParameter(achievementIds, "@IdList");

            var parms = new List<DbParameter>();
            parms.Add(param);

            var result = GetList<DB2Award>(procedure, parms);
            return result;
        }

        /// <returns>The <see cref="T:System.Collections.Generic.List{DB2Award}" />.</returns>
        public List<DB2Award> GetDB2AwardsByAchievementId(Int64 id)
        {
            // Returns the awards whose parent is one achievement, which suits a caller that has
            // just loaded one DB2Achievement.
            const string procedure = "usp_DB2Award_SelectByAchievementId_gen";

            // The parameter is named @ID here as written, and it carries an achievement id rather
            // than an award id.
            DbParameter param = ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id);

            var parms = new List<DbParameter>();
            parms.Add(param);

            var result = GetList<DB2Award>(procedure, parms);
            return result;
        }


        public int Delete(Int64 id)
        {
            // Removes one award by its id through the delete procedure.
            var procedure = "usp_DB2Award_Delete_gen";

            var parms = new List<DbParameter>
			        {
                        ProviderFactory.CreateParameter().SetParameter("@Id", DbType.Int64, ParameterDirection.Input, id)
			            
			        };

            // The int from the inherited Delete is passed straight back to the caller.
            return Delete(procedure, parms);
        }

        public override long Save(DB2Award entity)
        {
            // An Id of 0 marks a new award. IdGenerator gives it an id before the call, so the
            // procedure always receives the id the entity will carry.
            if (entity.Id == 0)
            {
                entity.Id = IdGenerator.CreateId();
            }

            var procedure = "usp_DB2Award_Save_gen";
            // Names and DbType values must match the procedure's parameters. @Id is the only
            // InputOutput entry, so the procedure can return the stored id. @AchievementID links
            // the award to its parent achievement, and AvailableFrom and AvailableThru are the
            // only DateTime parameters.
            var parms = new List<DbParameter>
			        {
                             ProviderFactory.CreateParameter().SetParameter("@Id", DbType.Int64, ParameterDirection.InputOutput, entity.Id),
                            ProviderFactory.CreateParameter().SetParameter("@AchievementID", DbType.Int64, ParameterDirection.Input, entity.AchievementId),
                            ProviderFactory.CreateParameter().SetParameter("@Name", DbType.String, ParameterDirection.Input, entity.Name),
                            ProviderFactory.CreateParameter().SetParameter("@NationalCode", DbType.String, ParameterDirection.Input, entity.NationalCode),
                            ProviderFactory.CreateParameter().SetParameter("@EligibilityPeriod", DbType.String, ParameterDirection.Input, entity.EligibilityPeriod),
                            ProviderFactory.CreateParameter().SetParameter("@AWAFDT", DbType.String, ParameterDirection.Input, entity.AWAFDT),
                            ProviderFactory.CreateParameter().SetParameter("@AWATDT", DbType.String, ParameterDirection.Input, entity.AWATDT),
                            ProviderFactory.CreateParameter().SetParameter("@NameRequired", DbType.String, ParameterDirection.Input, entity.NameRequired),
                            ProviderFactory.CreateParameter().SetParameter("@RingSizeRequired", DbType.String, ParameterDirection.Input, entity.RingSizeRequired),
                            ProviderFactory.CreateParameter().SetParameter("@MinimumRingSize", DbType.Double, ParameterDirection.Input, entity.MinimumRingSize),
                            ProviderFactory.CreateParameter().SetParameter("@MaximumRingSize", DbType.Double, ParameterDirection.Input, entity.MaximumRingSize),
                            ProviderFactory.CreateParameter().SetParameter("@JacketShirtSizeRequired", DbType.String, ParameterDirection.Input, entity.JacketShirtSizeRequired),
                            ProviderFactory.CreateParameter().SetParameter("@GenderAvailableFor", DbType.String, ParameterDirection.Input, entity.GenderAvailableFor),
                            ProviderFactory.CreateParameter().SetParameter("@FulfilledBy", DbType.String, ParameterDirection.Input, entity.FulfilledBy),
                            ProviderFactory.CreateParameter().SetParameter("@SendTo", DbType.String, ParameterDirection.Input, entity.SendTo),
                            ProviderFactory.CreateParameter().SetParameter("@RecordProcessed", DbType.String, ParameterDirection.Input, entity.RecordProcessed),
                            ProviderFactory.CreateParameter().SetParameter("@LetterTypeID", DbType.Double, ParameterDirection.Input, entity.LetterTypeId),
                            ProviderFactory.CreateParameter().SetParameter("@CurrentVendor", DbType.Double, ParameterDirection.Input, entity.CurrentVendor),
                            ProviderFactory.CreateParameter().SetParameter("@VendorPartNumber", DbType.String, ParameterDirection.Input, entity.VendorPartNumber),
                            ProviderFactory.CreateParameter().SetParameter("@VendorCost", DbType.Double, ParameterDirection.Input, entity.VendorCost),
                            ProviderFactory.CreateParameter().SetParameter("@StockCost", DbType.Double, ParameterDirection.Input, entity.StockCost),
                            ProviderFactory.CreateParameter().SetParameter("@RetailValue", DbType.Double, ParameterDirection.Input, entity.RetailValue),
                            ProviderFactory.CreateParameter().SetParameter("@EngraveName", DbType.String, ParameterDirection.Input, entity.EngraveName),
                            ProviderFactory.CreateParameter().SetParameter("@EngraveNameFormat", DbType.String, ParameterDirection.Input, entity.EngraveNameFormat),
                            ProviderFactory.CreateParameter().SetParameter("@EngraveScore", DbType.String, ParameterDirection.Input, entity.EngraveScore),
                            ProviderFactory.CreateParameter().SetParameter("@EngraveDate", DbType.String, ParameterDirection.Input, entity.EngraveDate),
                            ProviderFactory.CreateParameter().SetParameter("@AlwDayVenFulfill", DbType.Double, ParameterDirection.Input, entity.AlwDayVenFulfill),
                            ProviderFactory.CreateParameter().SetParameter("@EstimatedShippingCost", DbType.Double, ParameterDirection.Input, entity.EstimatedShippingCost),
                            ProviderFactory.CreateParameter().SetParameter("@FlatRateShipping", DbType.String, ParameterDirection.Input, entity.FlatRateShipping),
                            ProviderFactory.CreateParameter().SetParameter("@VendorCollect", DbType.String, ParameterDirection.Input, entity.VendorCollect),
                            ProviderFactory.CreateParameter().SetParameter("@Upgrade", DbType.String, ParameterDirection.Input, entity.Upgrade),
                            ProviderFactory.CreateParameter().SetParameter("@MembershipType", DbType.String, ParameterDirection.Input, entity.MembershipType),
                            ProviderFactory.CreateParameter().SetParameter("@AwardType", DbType.String, ParameterDirection.Input, entity.AwardType),
                            ProviderFactory.CreateParameter().SetParameter("@AWCDTM", DbType.Double, ParameterDirection.Input, entity.AWCDTM),
                            ProviderFactory.CreateParameter().SetParameter("@AWMDTM", DbType.Double, ParameterDirection.Input, entity.AWMDTM),
                            ProviderFactory.CreateParameter().SetParameter("@AWMDBY", DbType.String, ParameterDirection.Input, entity.AWMDBY),
                            ProviderFactory.CreateParameter().SetParameter("@RNGSZDIVISOR", DbType.Double, ParameterDirection.Input, entity.RNGSZDIVISOR),
                            ProviderFactory.CreateParameter().SetParameter("@AvailableFrom", DbType.DateTime, ParameterDirection.Input, entity.AvailableFrom),
                            ProviderFactory.CreateParameter().SetParameter("@AvailableThru", DbType.DateTime, ParameterDirection.Input, entity.AvailableThru) 
			        };

            // The procedure runs with the list above, and the same list objects are then read for
            // the output value.
            Save(procedure, parms);
            // First looks up @Id by exact name and throws InvalidOperationException if none
            // matches, so this string must stay identical to the one used when building the list.
            object pId = parms.First(x => x.ParameterName == "@Id").Value;

            // DataConverter turns the returned object into a long, which is stored on the entity
            // and returned. Example: a new award with Id 0 gets an id from CreateId and is sent as
            // @Id. Whatever value the procedure leaves in @Id becomes both entity.Id and the
            // result.
            long id = DataConverter.GetIdInt(pId);
            entity.Id = id;
            return id;
        }

        public int GetCount()
        {
            // Passes the literal name DB2Award to the inherited GetCount, so it must stay in step
            // with the database object it names.
            return GetCount("DB2Award");
        }
    }
}

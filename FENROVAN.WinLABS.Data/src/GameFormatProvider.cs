/*
 * Stores and reads GameFormat rows through stored procedures, using the shared DataProvider base
 * for execution and row mapping. Lookups and deletes pass the key as an Int64 @Code. Save passes
 * Code as a string InputOutput parameter and reads it back after the call. It copies that value to
 * the entity as text and returns it converted to a numeric id.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using FENROVAN.Common.Data;
using FENROVAN.WinLABS.Entities;
using System.Data.Common;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Common.Utilities;

namespace FENROVAN.WinLABS.Data
{
    public class GameFormatProvider : DataProvider<GameFormatProvider, GameFormat>
    {
        public GameFormatProvider()
        {

        }

        /// <summary>
        /// Takes the active connection string and provider name from the configuration and clears
        /// ConnectionStringName.
        /// </summary>
        public GameFormatProvider(IConfiguration configuration)
        {
            ConnectionString = configuration.ActiveConnectionString;
            ProviderName = configuration.ProviderName;
            ConnectionStringName = "";
        }

        #region SqlCmds
        public GameFormat Get(long id)
        {
            // Setup variables
            string cmdText = @"usp_GameFormat_SelectById_gen";
            List<DbParameter> parameters = new List<DbParameter>() {
                                      ProviderFactory.CreateParameter().SetParameter("@Code", DbType.Int64, ParameterDirection.Input, id)
                        };
            var entity = Get<GameFormat>(cmdText, parameters);
            return entity;
        }

        public List<GameFormat> Get()
        {
            // Setup variables
            string cmdText = @"usp_GameFormat_SelectAll_gen";
            List<DbParameter> parameters = new List<DbParameter>()
            {
            };
            var entities = GetList<GameFormat>(cmdText, parameters);
            return entities;
        }

        /// <summary>
        /// Returns whatever count the base Delete reports for the stored procedure call.
        /// </summary>
        public int Delete(long id)
        {
            // Setup variables
            string cmdText = @"usp_GameFormat_Delete_gen";
            List<DbParameter> parameters = new List<DbParameter>() { 
                                            ProviderFactory.CreateParameter().SetParameter("@Code", DbType.Int64, ParameterDirection.Input, id)
                        };

            return Delete(cmdText, parameters);
        }

        public override long Save(GameFormat entity)
        {
            // Setup variables
            string cmdText = @"usp_GameFormat_Save_gen";
            List<DbParameter> parameters = new List<DbParameter>() {
                                       ProviderFactory.CreateParameter().SetParameter("@Code", DbType.String, ParameterDirection.InputOutput, entity.Code)
				                                , ProviderFactory.CreateParameter().SetParameter("@Rank", DbType.Int32, ParameterDirection.Input, entity.Rank)
				                                , ProviderFactory.CreateParameter().SetParameter("@Name", DbType.String, ParameterDirection.Input, entity.Name)
				                                , ProviderFactory.CreateParameter().SetParameter("@Abbreviation", DbType.String, ParameterDirection.Input, entity.Abbreviation)
				                                , ProviderFactory.CreateParameter().SetParameter("@LaneConditions", DbType.String, ParameterDirection.Input, entity.LaneConditions)
				                                , ProviderFactory.CreateParameter().SetParameter("@PlayersPerGame", DbType.String, ParameterDirection.Input, entity.PlayersPerGame)
				                                , ProviderFactory.CreateParameter().SetParameter("@ScoringMethod", DbType.String, ParameterDirection.Input, entity.ScoringMethod)
				                                , ProviderFactory.CreateParameter().SetParameter("@AllowsOpenBowling", DbType.Boolean, ParameterDirection.Input, entity.AllowsOpenBowling)
                                                };
            Save(cmdText, parameters);

            // The parameter is read back from the same list object passed to Save, because the
            // output value is only available there.
            var paramCode = parameters.First(x => x.ParameterName == "@Code").Value;

            // The returned id is the converted output value, while entity.Code keeps its text
            // form.
            var entityCode = DataConverter.GetIdInt(paramCode);
            entity.Code = paramCode.ToString();

            return entityCode;

        }
        #endregion
    }
}

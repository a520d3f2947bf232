/*
 * Reads, saves, deletes and counts TrnDivisionPrize rows, each method choosing a stored procedure,
 * building its DbParameter list and handing both to the inherited DataProvider methods. Lookups by
 * one key send a single Int64 parameter, and lookups by many keys pack the collection into one
 * @IdList parameter through DataTableParamCreator. Save fills in a missing Id from IdGenerator,
 * sends the prize fields, and writes the @ID value left by the procedure back into the entity. Two
 * methods take a single division id, GetTrnDivisionPrizesByTrnDivisionId and GetByDivisionId, and
 * they differ in both procedure and parameter name.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using FENROVAN.Common.Data;
using FENROVAN.WinLABS.Data.Helpers;
using FENROVAN.WinLABS.Entities;


namespace FENROVAN.WinLABS.Data
{
    /// <summary>
    /// Provides data-access operations (inherited from base class) for the source table 'TrnDivisionPrize'.
    /// </summary>
    public class TrnDivisionPrizeProvider 
        : DataProvider<TrnDivisionPrizeProvider, TrnDivisionPrize>
        , ITrnDivisionPrizeProvider
    {
        /// <summary>
        /// Assigns nothing, so the connection properties keep whatever values the base class gives
        /// them.
        /// </summary>
        public TrnDivisionPrizeProvider() 
        {
        }

        /// <summary>
        /// Reads the active connection string and provider name once; later changes to the
        /// configuration object are not seen by this provider.
        /// </summary>
        public TrnDivisionPrizeProvider(WinLABS.Common.IDatabaseConfiguration configuration)
        {
            this.ConnectionString = configuration.ActiveConnectionString;
            this.ProviderName = configuration.ProviderName;
            this.ConnectionStringName = ""; // Note: to trigger ExtractConnectionString
        }

        /// <summary>
        /// Returns the object identified by the input ID.
        /// </summary>
        /// <param name="id">@ID, int64.</param>
        /// <returns>Instance of <see cref="TrnDivisionPrize"/>.</returns>
        public TrnDivisionPrize Get(long id)
        {
            // The id is sent as one Input Int64 @ID, and the inherited Get<T> maps the procedure's
            // result to a single TrnDivisionPrize.
            var spName = "usp_TrnDivisionPrize_SelectById_gen";
            var parameterList = new List<DbParameter>
                                    {
                               ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id) ,

                                    };

            var result = Get<TrnDivisionPrize>(spName, parameterList);
            return result;
        }

        /// <summary>
        /// Returns all rows from the table for the associated database as a list.
        /// </summary>
        /// <returns>A list of <see cref="TrnDivisionPrize"/>.</returns>
        public List<TrnDivisionPrize> Get()
        {
						var spName = "usp_TrnDivisionPrize_SelectAll_gen";
						// The select-all procedure takes no parameters, so the list stays empty.
						var parameterList = new List<DbParameter> { };
						var result = GetList<TrnDivisionPrize>(spName, parameterList);
						return result;
        }

        /// <summary>
        /// Returns the rows identified by the input IDs.
        /// </summary>
        /// <returns>A list of <see cref="TrnDivisionPrize"/>.</returns>
        public List<TrnDivisionPrize> Get(IEnumerable<long> idList)
        {
			var spName = "usp_TrnDivisionPrize_SelectByIdList_gen";
			// All ids travel as one @IdList parameter, so any number of them costs a single
			// procedure call.
			var parameterList = new List<DbParameter> { DataTableParamCreator.GetSqlParameter(idList, "@IdList") };

            var result = GetList<TrnDivisionPrize>(spName, parameterList);
            return result;
        }

        public List<TrnDivisionPrize> GetTrnDivisionPrizesByTrnDivisionIds(IEnumerable<long> trnDivisionIds)
        {
            var spName = "usp_TrnDivisionPrize_SelectByTrnDivisionIds_gen";
            // Division ids share the @IdList name with Get(IEnumerable<long>); the procedure name
            // alone selects which column they are matched against.
            var parameterList = new List<DbParameter> { DataTableParamCreator.GetSqlParameter(trnDivisionIds, "@IdList") };

			var result = GetList<TrnDivisionPrize>(spName, parameterList);
            return result;
        }

        public List<TrnDivisionPrize> GetTrnDivisionPrizesByTrnDivisionId(long id)
        {
            var spName = "usp_TrnDivisionPrize_SelectByTrnDivisionId_gen";
            // The division id is sent as @ID and the result comes back through GetList<T> as a
            // list.
            var parameterList = new List<DbParameter>
                                    {
                               ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id)
                                    };

            var result = GetList<TrnDivisionPrize>(spName, parameterList);
            return result;
        }

        public int Delete(long id)
        {
            // Returns the int produced by the inherited Delete for this procedure call.
            var spName = "usp_TrnDivisionPrize_Delete_gen";
            var parameterList = new List<DbParameter>
                             {
                               ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id)
                             };

            return Delete(spName, parameterList);
        }

        /// <summary>
        /// Inserts/updates a row for a given <see cref="TrnDivisionPrize"/> instance. If the entity has no identifier yet, a new one is generated first.
        /// </summary>
        /// <param name="entity"><see cref="TrnDivisionPrize"/> instance to insert/update to the database.</param>
        /// <returns>The identifier for the saved entity.</returns>
        public override long Save(TrnDivisionPrize entity)
        {
            // An Id of 0 means no identifier yet; it has to be set before the parameter list is
            // built, because @ID copies entity.Id's value when created.
            if (entity.Id == default(long))
            {
                entity.Id = IdGenerator.CreateId();
            }
            
            // Push to db
            string spName = "usp_TrnDivisionPrize_Save_gen";
            // Only @ID is InputOutput; WinningRank goes as Int16, CashAmount as Double and
            // XmitChangeFlag as Boolean, and each name is sent exactly as written.
            var parameterList = new List<DbParameter> 
                                    { 
                                    ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.InputOutput, entity.Id) ,

                                    ProviderFactory.CreateParameter().SetParameter("@TrnDivisionID", DbType.Int64, ParameterDirection.Input, entity.TrnDivisionId) ,
                                    ProviderFactory.CreateParameter().SetParameter("@WinningRank", DbType.Int16, ParameterDirection.Input, entity.WinningRank) ,
                                    ProviderFactory.CreateParameter().SetParameter("@CashAmount", DbType.Double, ParameterDirection.Input, entity.CashAmount) ,
                                    ProviderFactory.CreateParameter().SetParameter("@XmitChangeFlag", DbType.Boolean, ParameterDirection.Input, entity.XmitChangeFlag)
                                    };
            // Runs the save procedure; @ID holds the procedure's output value only after this
            // returns.
            Save(spName, parameterList);

            // Get the Id
            var outParameter = parameterList.First(x => x.ParameterName == "@ID").Value;
            // First throws InvalidOperationException if no parameter is named @ID. Example: an
            // entity with Id 0 gets an id from CreateId, sends it, and the value @ID holds
            // afterwards is converted by GetIdInt, stored in entity.Id and returned.
            var outObject = WinLABS.Common.Utilities.DataConverter.GetIdInt(outParameter);
            entity.Id = outObject;
            return outObject;
        }

        public int GetCount()
        {
            // The table name, not a procedure name, is passed to the inherited GetCount.
            return GetCount("TrnDivisionPrize");
        }

		public List<TrnDivisionPrize> GetByDivisionId(long divisionId)
		{
			string spName = "usp_TrnDivisionPrize_SelectByDivisionID";
			
			var parameterList = new List<DbParameter>
                                    {
									ProviderFactory.CreateParameter().SetParameter("@TrnDivisionId", DbType.Int64, ParameterDirection.Input, divisionId)
                                    };
			var result = GetList<TrnDivisionPrize>(spName, parameterList);
			return result;
		}
	}
}

/*
 * Reads, saves, deletes and counts TrnCheck rows by choosing a stored procedure, building its
 * DbParameter list and handing both to the inherited DataProvider methods Get, GetList, Save,
 * Delete and GetCount. Lookups by one key send a single Int64 parameter, while lookups by many
 * keys pack the whole collection into one @IdList parameter through DataTableParamCreator. Save is
 * the only method that changes its input: it fills in a missing Id, sends the entity's fields, and
 * copies the @ID value left by the procedure back into the entity. No state is shared between
 * calls beyond the connection settings set up by the constructors.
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
    /// Provides data-access operations (inherited from base class) for the source table 'TrnCheck'.
    /// </summary>
    public class TrnCheckProvider 
        : DataProvider<TrnCheckProvider, TrnCheck>
        , ITrnCheckProvider
    {
        /// <summary>
        /// Assigns nothing, so ConnectionString, ProviderName and ConnectionStringName keep
        /// whatever values the base class gives them.
        /// </summary>
        public TrnCheckProvider() 
        {
        }

        /// <summary>
        /// Copies the active connection string and provider name once, at construction; later
        /// changes to the configuration object do not reach this provider.
        /// </summary>
        public TrnCheckProvider(WinLABS.Common.IDatabaseConfiguration configuration)
        {
            this.ConnectionString = configuration.ActiveConnectionString;
            this.ProviderName = configuration.ProviderName;
            this.ConnectionStringName = ""; // Note: to trigger ExtractConnectionString
        }

        /// <summary>
        /// Returns the object identified by the input ID.
        /// </summary>
        /// <param name="id">@ID, int64.</param>
        /// <returns>Instance of <see cref="TrnCheck"/>.</returns>
        public TrnCheck Get(long id)
        {
            // Sends the id as one Input Int64 @ID and returns the single TrnCheck that the
            // inherited Get<T> maps from the procedure's result.
            var spName = "usp_TrnCheck_SelectById_gen";
            var parameterList = new List<DbParameter>
                                    {
                               ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id) ,

                                    };

            var result = Get<TrnCheck>(spName, parameterList);
            return result;
        }

        /// <summary>
        /// Returns all rows from the table for the associated database as a list.
        /// </summary>
        /// <returns>A list of <see cref="TrnCheck"/>.</returns>
        public List<TrnCheck> Get()
        {
						var spName = "usp_TrnCheck_SelectAll_gen";
						// The select-all procedure takes no parameters, so an empty list is
						// passed.
						var parameterList = new List<DbParameter> { };
						var result = GetList<TrnCheck>(spName, parameterList);
						return result;
        }

        /// <summary>
        /// Returns the rows identified by the input IDs.
        /// </summary>
        /// <returns>A list of <see cref="TrnCheck"/>.</returns>
        public List<TrnCheck> Get(IEnumerable<long> idList)
        {
			var spName = "usp_TrnCheck_SelectByIdList_gen";
			// The whole id collection travels as one parameter named @IdList, so fetching many ids
			// is one procedure call instead of one call per id.
			var parameterList = new List<DbParameter> { DataTableParamCreator.GetSqlParameter(idList, "@IdList") };

            var result = GetList<TrnCheck>(spName, parameterList);
            return result;
        }

        public List<TrnCheck> GetTrnChecksByOBSessionIds(IEnumerable<long> oBSessionIds)
        {
            var spName = "usp_TrnCheck_SelectByOBSessionIds_gen";
            // Session ids go in under the same @IdList name that Get(IEnumerable<long>) uses; only
            // the procedure name tells the two lookups apart.
            var parameterList = new List<DbParameter> { DataTableParamCreator.GetSqlParameter(oBSessionIds, "@IdList") };

			var result = GetList<TrnCheck>(spName, parameterList);
            return result;
        }

        public List<TrnCheck> GetTrnChecksByOBSessionId(long id)
        {
            var spName = "usp_TrnCheck_SelectByOBSessionId_gen";
            // The session id is sent as @ID, the name the by-Id lookup also uses, but the result
            // comes through GetList<T> as a list rather than a single entity.
            var parameterList = new List<DbParameter>
                                    {
                               ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id)
                                    };

            var result = GetList<TrnCheck>(spName, parameterList);
            return result;
        }

        public int Delete(long id)
        {
            // Returns the int produced by the inherited Delete for this procedure call.
            var spName = "usp_TrnCheck_Delete_gen";
            var parameterList = new List<DbParameter>
                             {
                               ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id)
                             };

            return Delete(spName, parameterList);
        }

        /// <summary>
        /// Inserts/updates a row for a given <see cref="TrnCheck"/> instance. If the entity has no identifier yet, a new one is generated first.
        /// </summary>
        /// <param name="entity"><see cref="TrnCheck"/> instance to insert/update to the database.</param>
        /// <returns>The identifier for the saved entity.</returns>
        public override long Save(TrnCheck entity)
        {
            // An Id of 0 marks an entity that has no identifier yet; the new one must be assigned
            // here, before the list below is built, because each parameter captures entity.Id's
            // value when it is created.
            if (entity.Id == default(long))
            {
                entity.Id = IdGenerator.CreateId();
            }
            
            // Push to db
            string spName = "usp_TrnCheck_Save_gen";
            // @ID is InputOutput so the procedure can hand back the stored identifier; every other
            // field is Input only and is sent with the DbType written here, e.g. CheckAmount as
            // Double and CheckNumber and EntryNumber as Int32.
            var parameterList = new List<DbParameter> 
                                    { 
                                    ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.InputOutput, entity.Id) ,

                                    ProviderFactory.CreateParameter().SetParameter("@OBSessionID", DbType.Int64, ParameterDirection.Input, entity.OBSessionId) ,
                                    ProviderFactory.CreateParameter().SetParameter("@CheckNumber", DbType.Int32, ParameterDirection.Input, entity.CheckNumber) ,
                                    ProviderFactory.CreateParameter().SetParameter("@CheckDate", DbType.DateTime, ParameterDirection.Input, entity.CheckDate) ,
                                    ProviderFactory.CreateParameter().SetParameter("@CheckPayee", DbType.String, ParameterDirection.Input, entity.CheckPayee) ,
                                    ProviderFactory.CreateParameter().SetParameter("@CheckAmount", DbType.Double, ParameterDirection.Input, entity.CheckAmount) ,
                                    ProviderFactory.CreateParameter().SetParameter("@CheckMemo", DbType.String, ParameterDirection.Input, entity.CheckMemo) ,
                                    ProviderFactory.CreateParameter().SetParameter("@Address1", DbType.String, ParameterDirection.Input, entity.Address1) ,
                                    ProviderFactory.CreateParameter().SetParameter("@Address2", DbType.String, ParameterDirection.Input, entity.Address2) ,
                                    ProviderFactory.CreateParameter().SetParameter("@Address3", DbType.String, ParameterDirection.Input, entity.Address3) ,
                                    ProviderFactory.CreateParameter().SetParameter("@Address4", DbType.String, ParameterDirection.Input, entity.Address4) ,
                                    ProviderFactory.CreateParameter().SetParameter("@Address5", DbType.String, ParameterDirection.Input, entity.Address5) ,
                                    ProviderFactory.CreateParameter().SetParameter("@CheckStatus", DbType.String, ParameterDirection.Input, entity.CheckStatus) ,
                                    ProviderFactory.CreateParameter().SetParameter("@XmitChangeFlag", DbType.Boolean, ParameterDirection.Input, entity.XmitChangeFlag) ,
                                    ProviderFactory.CreateParameter().SetParameter("@EntryNumber", DbType.Int32, ParameterDirection.Input, entity.EntryNumber)
                                    };
            // The output value of @ID is only present in parameterList after this call returns.
            Save(spName, parameterList);

            // Get the Id
            var outParameter = parameterList.First(x => x.ParameterName == "@ID").Value;
            // First looks up @ID by name and throws InvalidOperationException if that name is
            // changed above but not here. Example: a new entity gets an id from CreateId, sends it
            // as @ID, and whatever @ID holds afterwards is converted by GetIdInt, stored in
            // entity.Id and returned, so the caller and the entity agree.
            var outObject = WinLABS.Common.Utilities.DataConverter.GetIdInt(outParameter);
            entity.Id = outObject;
            return outObject;
        }

        public int GetCount()
        {
            // Passes the table name, not a procedure name, to the inherited GetCount.
            return GetCount("TrnCheck");
        }
    }
}

/*
 * Reads, saves, deletes and counts TrnIndividualPrize rows by building a DbParameter list for a
 * named command and handing it to the inherited DataProvider helpers (Get, GetList, Delete, Save,
 * GetCount). Single-id lookups build their parameter through ProviderFactory, while lookups that
 * take several ids build one "@IdList" SqlParameter through DataTableParamCreator. Save is the
 * only method that changes the entity it is given: it may assign a new Id first and then copies
 * back the @ID value returned by the command. Connection settings come either from the base
 * default constructor or from an IDatabaseConfiguration.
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
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Data
{
    /// <summary>
    /// DataProvider class for TrnIndividualPrize
    /// </summary>	
    public class TrnIndividualPrizeProvider : DataProvider<TrnIndividualPrizeProvider, TrnIndividualPrize>, ITrnIndividualPrizeProvider
    {
		/// <summary>
        /// Default constructor
        /// </summary>
        public TrnIndividualPrizeProvider() : base()
        {
        }

        /// <summary>
        /// Configuration constructor
        /// </summary>
        /// <param name="configuration">Configuration</param>
        public TrnIndividualPrizeProvider(IDatabaseConfiguration configuration)
        {
            // C# runs the parameterless base constructor implicitly before this body, so these
            // three assignments override whatever it set; a null configuration throws
            // NullReferenceException here.
            ConnectionString = configuration.ActiveConnectionString;
            ProviderName = configuration.ProviderName;
            ConnectionStringName = "";
        }
	
        /// <summary>
        /// Get a trnIndividualPrize object.
        /// </summary>
        /// <param name="id">ID of the row</param>          
        /// <returns>trnIndividualPrize object</returns>
        public TrnIndividualPrize Get(long id)
        {
            // Returns one TrnIndividualPrize through the inherited Get<T> helper, with the id sent
            // as a 64-bit input parameter named "@ID".
            const string cmdText = "usp_TrnIndividualPrize_SelectById_gen";
                                                        
            var parameters = new List<DbParameter> {
																				ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id)                   
                 };
        
            var item = Get<TrnIndividualPrize>(cmdText,
                                           parameters);
	
            return item;
        }
	
        /// <summary>
        /// Fill a trnIndividualPrize model.
        /// </summary>    
        /// <returns>Collection of trnIndividualPrize</returns>
        
        public List<TrnIndividualPrize> Get()
        {
            // The select-all command takes no arguments, so an empty parameter list is passed
            // rather than null.
            const string cmdText = "usp_TrnIndividualPrize_SelectAll_gen";

			var parameters = new List<DbParameter>();
												                                

            return GetList<TrnIndividualPrize>(cmdText,
                                          parameters);
        }
		
        /// <summary>
        /// Fill a trnIndividualPrize model by passing a list of Ids.
        /// </summary>
        /// <returns>Collection of trnIndividualPrize</returns>        
        public List<TrnIndividualPrize> Get(IEnumerable<long> idList)
        {
            const string cmdText = "usp_TrnIndividualPrize_SelectByIdList_gen";
                        
            // The ids are packed into a single SqlParameter named "@IdList", so this overload is
            // tied to the SqlClient types, unlike the ProviderFactory parameters used by the
            // single-id methods.
            SqlParameter idListParameterValue = DataTableParamCreator.GetSqlParameter(idList, "@IdList");

            var parameters = new List<DbParameter> {
				idListParameterValue
                 };

            return GetList<TrnIndividualPrize>(cmdText, parameters);
        }
        
        /// <summary>
        /// Fill a trnIndividualPrize model by TrnCheckId.
        /// </summary>
        /// <returns>Collection of trnIndividualPrize</returns>        
        public List<TrnIndividualPrize> GetTrnIndividualPrizesByTrnCheckIds(IEnumerable<long> trnCheckIds)
        {
            const string cmdText = "usp_TrnIndividualPrize_SelectByTrnCheckIds_gen";
                        
            // Only the command name differs from Get(IEnumerable<long>); the parameter is still
            // named "@IdList", so the command must declare that name even though the ids here are
            // check ids.
            SqlParameter idListParameterValue = DataTableParamCreator.GetSqlParameter(trnCheckIds, "@IdList");

            var parameters = new List<DbParameter> {
				idListParameterValue
                 };

            return GetList<TrnIndividualPrize>(cmdText, parameters);
        }
        
        /// <summary>
        /// Fill a trnIndividualPrize model by TrnCheckId.
        /// </summary>
        /// <returns>Collection of trnIndividualPrize</returns>         
        public List<TrnIndividualPrize> GetTrnIndividualPrizesByTrnCheckId(long id)
        {
            // The list starts empty and gets one "@ID" parameter; the value is a check id, not a
            // prize id, and the command decides how "@ID" is matched.
            const string cmdText = "usp_TrnIndividualPrize_SelectByTrnCheckId_gen";        
        
            var parameters = new List<DbParameter> {};
											
			
            parameters.Add(ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id));								

            return GetList<TrnIndividualPrize>(cmdText, parameters);
        }
        
        /// <summary>
        /// Fill a trnIndividualPrize model by TrnDivisionId.
        /// </summary>
        /// <returns>Collection of trnIndividualPrize</returns>        
        public List<TrnIndividualPrize> GetTrnIndividualPrizesByTrnDivisionIds(IEnumerable<long> trnDivisionIds)
        {
            const string cmdText = "usp_TrnIndividualPrize_SelectByTrnDivisionIds_gen";
                        
            // Division ids go through the same "@IdList" packing as the other list lookups.
            SqlParameter idListParameterValue = DataTableParamCreator.GetSqlParameter(trnDivisionIds, "@IdList");

            var parameters = new List<DbParameter> {
				idListParameterValue
                 };

            return GetList<TrnIndividualPrize>(cmdText, parameters);
        }
        
        /// <summary>
        /// Fill a trnIndividualPrize model by TrnDivisionId.
        /// </summary>
        /// <returns>Collection of trnIndividualPrize</returns>         
        public List<TrnIndividualPrize> GetTrnIndividualPrizesByTrnDivisionId(long id)
        {
            const string cmdText = "usp_TrnIndividualPrize_SelectByTrnDivisionId_gen";        
        
            var parameters = new List<DbParameter> {};
											
			
            // A single division id is sent as "@ID", the same name the by-id and check-id lookups
            // use.
            parameters.Add(ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id));								

            return GetList<TrnIndividualPrize>(cmdText, parameters);
        }
        
        /// <summary>
        /// Fill a trnIndividualPrize model by TrnTeamParticipantId.
        /// </summary>
        /// <returns>Collection of trnIndividualPrize</returns>        
        public List<TrnIndividualPrize> GetTrnIndividualPrizesByTrnTeamParticipantIds(IEnumerable<long> trnTeamParticipantIds)
        {
            const string cmdText = "usp_TrnIndividualPrize_SelectByTrnTeamParticipantIds_gen";
                        
            // Team participant ids are packed into "@IdList" like every other list lookup in this
            // class.
            SqlParameter idListParameterValue = DataTableParamCreator.GetSqlParameter(trnTeamParticipantIds, "@IdList");

            var parameters = new List<DbParameter> {
				idListParameterValue
                 };

            return GetList<TrnIndividualPrize>(cmdText, parameters);
        }
        
        /// <summary>
        /// Fill a trnIndividualPrize model by TrnTeamParticipantId.
        /// </summary>
        /// <returns>Collection of trnIndividualPrize</returns>         
        public List<TrnIndividualPrize> GetTrnIndividualPrizesByTrnTeamParticipantId(long id)
        {
            const string cmdText = "usp_TrnIndividualPrize_SelectByTrnTeamParticipantId_gen";        
        
            var parameters = new List<DbParameter> {};
											
			
            parameters.Add(ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id));								

            return GetList<TrnIndividualPrize>(cmdText, parameters);
        }
        
        /// <summary>
        /// Fill a trnIndividualPrize model by PersonId.
        /// </summary>
        /// <returns>Collection of trnIndividualPrize</returns>        
        public List<TrnIndividualPrize> GetTrnIndividualPrizesByPersonIds(IEnumerable<long> personIds)
        {
            const string cmdText = "usp_TrnIndividualPrize_SelectByPersonIds_gen";
                        
            // Person ids also go through "@IdList"; only the command name changes.
            SqlParameter idListParameterValue = DataTableParamCreator.GetSqlParameter(personIds, "@IdList");

            var parameters = new List<DbParameter> {
				idListParameterValue
                 };

            return GetList<TrnIndividualPrize>(cmdText, parameters);
        }
        
        /// <summary>
        /// Fill a trnIndividualPrize model by PersonId.
        /// </summary>
        /// <returns>Collection of trnIndividualPrize</returns>         
        public List<TrnIndividualPrize> GetTrnIndividualPrizesByPersonId(long id)
        {
            const string cmdText = "usp_TrnIndividualPrize_SelectByPersonId_gen";        
        
            var parameters = new List<DbParameter> {};
											
			
            // The person id travels as the Int64 "@ID" input parameter.
            parameters.Add(ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id));								

            return GetList<TrnIndividualPrize>(cmdText, parameters);
        }
        
        /// <summary>
        /// Delete a trnIndividualPrize
        /// </summary>
        /// <param name="id">ID of the row</param>        
        /// <returns>Number of rows deleted</returns>
        public int Delete(long id)
        {
            // Deletes by prize id through the inherited Delete helper and returns whatever count
            // that helper reports.
            const string cmdText = "usp_TrnIndividualPrize_Delete_gen";
                                                    
            var parameters = new List<DbParameter> {
                                  ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id)
                   };

            return Delete(cmdText, parameters);
        }
        
        /// <summary>
        /// Save a TrnIndividualPrize
        /// </summary>
        /// <param name="entity">TrnIndividualPrize to save</param>
        /// <returns>Id of the entity</returns>
        public override long Save(TrnIndividualPrize entity)
        {
			// An Id equal to default(long), which is 0, marks an entity with no key yet; it gets a
			// fresh id from IdGenerator before the command runs, so the command always receives a
			// non-zero @ID when CreateId returns one. A non-zero Id, for example 42, is sent
			// unchanged.
			if (entity.Id == default(long))
            {
                entity.Id = IdGenerator.CreateId();
            }
            
		
            const string cmdText = "usp_TrnIndividualPrize_Save_gen";
            // @ID is InputOutput so the command can write a value back. The other seven fields are
            // inputs whose DbType must match the entity property: CashAmount as Double,
            // WinningRank as Int16.
            var parameters = new List<DbParameter>
            {
                ProviderFactory.CreateParameter().SetParameter("@ID",DbType.Int64,ParameterDirection.InputOutput, entity.Id),
																ProviderFactory.CreateParameter().SetParameter("@PersonID",DbType.Int64,ParameterDirection.Input, entity.PersonId),
															    ProviderFactory.CreateParameter().SetParameter("@TrnTeamParticipantID",DbType.Int64,ParameterDirection.Input, entity.TrnTeamParticipantId),
															    ProviderFactory.CreateParameter().SetParameter("@CashAmount",DbType.Double,ParameterDirection.Input, entity.CashAmount),
															    ProviderFactory.CreateParameter().SetParameter("@XmitChangeFlag",DbType.Boolean,ParameterDirection.Input, entity.XmitChangeFlag),
															    ProviderFactory.CreateParameter().SetParameter("@TrnDivisionID",DbType.Int64,ParameterDirection.Input, entity.TrnDivisionId),
															    ProviderFactory.CreateParameter().SetParameter("@WinningRank",DbType.Int16,ParameterDirection.Input, entity.WinningRank),
															    ProviderFactory.CreateParameter().SetParameter("@TrnCheckID",DbType.Int64,ParameterDirection.Input, entity.TrnCheckId)
																			        
            };
			
		
		
				                 
            // The read of @ID below only sees the command's returned value after this call has
            // executed the parameter list.
            this.Save(cmdText, parameters);
			
            // The "@ID" parameter is always in the list built above, so First does not throw; its
            // Value is converted by DataConverter.GetIdInt, written back to entity.Id and
            // returned, which keeps the caller's object and return value equal.
            var id = parameters.First(x => x.ParameterName == "@ID").Value;
            var convertedId = DataConverter.GetIdInt(id);

            entity.Id = convertedId;
            return convertedId;
        }
        /// <summary>
        ///Get a total count of records in this table
        /// </summary>
        /// <returns>int</returns>
        public int GetCount()
        {
            // Counts rows through the inherited GetCount by passing the table name as a string.
            return GetCount("TrnIndividualPrize");
        }

	public int DeleteByDivisionId(long divisionId)
	{
		// Uses a command without the "_gen" suffix and a lower-case "@divisionId" parameter name,
		// which must match the name that command declares.
		string cmdText = "usp_TrnIndividualPrize_DeleteByDivision";

		var parameters = new List<DbParameter>
		{
			ProviderFactory.CreateParameter().SetParameter("@divisionId", DbType.Int64, ParameterDirection.Input, divisionId)
		};

		return Delete(cmdText, parameters);
	}

	/// <summary>
	/// Fill a trnIndividualPrize model by SessionId.
	/// </summary>
	/// <returns>Collection of trnIndividualPrize</returns> 
	public List<TrnIndividualPrize> GetTrnIndividualPrizesBySessionId(long id)
	{
		// Filters by session id through "@sessionId", a different parameter name from the "@ID"
		// used by the other single-id lookups.
		const string cmdText = "usp_TrnIndividualPrize_SelectBySessionId";

		var parameters = new List<DbParameter>();

		parameters.Add(ProviderFactory.CreateParameter().SetParameter("@sessionId", DbType.Int64, ParameterDirection.Input, id));

		return GetList<TrnIndividualPrize>(cmdText, parameters);
	}
    }
}

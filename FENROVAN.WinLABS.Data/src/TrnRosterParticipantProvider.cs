/*
 * Reads, saves, deletes and counts TrnRosterParticipant rows by pairing a command name with a
 * DbParameter list and passing both to the inherited DataProvider helpers. Lookups by one id use
 * ProviderFactory parameters named "@ID". Lookups by several ids send one "@IdList" SqlParameter
 * built by DataTableParamCreator. Save may give the entity a new Id before running its command,
 * then overwrites entity.Id with the @ID value read back afterwards. Two methods look up by entry
 * id, each through its own command and parameter name.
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
    /// DataProvider class for TrnRosterParticipant
    /// </summary>	
    public class TrnRosterParticipantProvider : DataProvider<TrnRosterParticipantProvider, TrnRosterParticipant>, ITrnRosterParticipantProvider
    {
		/// <summary>
        /// Default constructor
        /// </summary>
        public TrnRosterParticipantProvider() : base()
        {
        }

        /// <summary>
        /// Configuration constructor
        /// </summary>
        /// <param name="configuration">Configuration</param>
        public TrnRosterParticipantProvider(IDatabaseConfiguration configuration)
        {
            // The implicit base() call runs first, so these values replace anything the default
            // constructor set; a null configuration fails with NullReferenceException.
            ConnectionString = configuration.ActiveConnectionString;
            ProviderName = configuration.ProviderName;
            ConnectionStringName = "";
        }
	
        /// <summary>
        /// Get a trnRosterParticipant object.
        /// </summary>
        /// <param name="id">ID of the row</param>          
        /// <returns>trnRosterParticipant object</returns>
        public TrnRosterParticipant Get(long id)
        {
            // Fetches one roster participant by its own id through the inherited single-item
            // Get<T> helper.
            const string cmdText = "usp_TrnRosterParticipant_SelectById_gen";
                                                        
            var parameters = new List<DbParameter> {
																				ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id)                   
                 };
        
            var item = Get<TrnRosterParticipant>(cmdText,
                                           parameters);
	
            return item;
        }
	
        /// <summary>
        /// Fill a trnRosterParticipant model.
        /// </summary>    
        /// <returns>Collection of trnRosterParticipant</returns>
        
        public List<TrnRosterParticipant> Get()
        {
            // Passes an empty parameter list because the select-all command takes no arguments.
            const string cmdText = "usp_TrnRosterParticipant_SelectAll_gen";

			var parameters = new List<DbParameter>();
												                                

            return GetList<TrnRosterParticipant>(cmdText,
                                          parameters);
        }
		
        /// <summary>
        /// Fill a trnRosterParticipant model by passing a list of Ids.
        /// </summary>
        /// <returns>Collection of trnRosterParticipant</returns>        
        public List<TrnRosterParticipant> Get(IEnumerable<long> idList)
        {
            const string cmdText = "usp_TrnRosterParticipant_SelectByIdList_gen";
                        
            // All ids travel in one SqlParameter named "@IdList", a SqlClient type, so this path
            // does not go through ProviderFactory.
            SqlParameter idListParameterValue = DataTableParamCreator.GetSqlParameter(idList, "@IdList");

            var parameters = new List<DbParameter> {
				idListParameterValue
                 };

            return GetList<TrnRosterParticipant>(cmdText, parameters);
        }
        
        /// <summary>
        /// Fill a trnRosterParticipant model by TrnEntryId.
        /// </summary>
        /// <returns>Collection of trnRosterParticipant</returns>        
        public List<TrnRosterParticipant> GetTrnRosterParticipantsByTrnEntryIds(IEnumerable<long> trnEntryIds)
        {
            const string cmdText = "usp_TrnRosterParticipant_SelectByTrnEntryIds_gen";
                        
            // The same "@IdList" name carries entry ids here; only the command name tells them
            // apart from row ids.
            SqlParameter idListParameterValue = DataTableParamCreator.GetSqlParameter(trnEntryIds, "@IdList");

            var parameters = new List<DbParameter> {
				idListParameterValue
                 };

            return GetList<TrnRosterParticipant>(cmdText, parameters);
        }
        
        /// <summary>
        /// Fill a trnRosterParticipant model by TrnEntryId.
        /// </summary>
        /// <returns>Collection of trnRosterParticipant</returns>         
        public List<TrnRosterParticipant> GetTrnRosterParticipantsByTrnEntryId(long id)
        {
            const string cmdText = "usp_TrnRosterParticipant_SelectByTrnEntryId_gen";        
        
            var parameters = new List<DbParameter> {};
											
			
            // The entry id is sent under the generic "@ID" name; compare GetByEntryID, which sends
            // an entry id as "@EntryId" to a different command.
            parameters.Add(ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id));								

            return GetList<TrnRosterParticipant>(cmdText, parameters);
        }
        
        /// <summary>
        /// Fill a trnRosterParticipant model by PersonId.
        /// </summary>
        /// <returns>Collection of trnRosterParticipant</returns>        
        public List<TrnRosterParticipant> GetTrnRosterParticipantsByPersonIds(IEnumerable<long> personIds)
        {
            const string cmdText = "usp_TrnRosterParticipant_SelectByPersonIds_gen";
                        
            // Person ids are packed into "@IdList" the same way as the other list lookups.
            SqlParameter idListParameterValue = DataTableParamCreator.GetSqlParameter(personIds, "@IdList");

            var parameters = new List<DbParameter> {
				idListParameterValue
                 };

            return GetList<TrnRosterParticipant>(cmdText, parameters);
        }
        
        /// <summary>
        /// Fill a trnRosterParticipant model by PersonId.
        /// </summary>
        /// <returns>Collection of trnRosterParticipant</returns>         
        public List<TrnRosterParticipant> GetTrnRosterParticipantsByPersonId(long id)
        {
            const string cmdText = "usp_TrnRosterParticipant_SelectByPersonId_gen";        
        
            var parameters = new List<DbParameter> {};
											
			
            // A single person id goes out as the Int64 "@ID" input.
            parameters.Add(ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id));								

            return GetList<TrnRosterParticipant>(cmdText, parameters);
        }
        
        /// <summary>
        /// Delete a trnRosterParticipant
        /// </summary>
        /// <param name="id">ID of the row</param>        
        /// <returns>Number of rows deleted</returns>
        public int Delete(long id)
        {
            // Removes one row by its id and returns the count reported by the inherited Delete
            // helper.
            const string cmdText = "usp_TrnRosterParticipant_Delete_gen";
                                                    
            var parameters = new List<DbParameter> {
                                  ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id)
                   };

            return Delete(cmdText, parameters);
        }
        
        /// <summary>
        /// Save a TrnRosterParticipant
        /// </summary>
        /// <param name="entity">TrnRosterParticipant to save</param>
        /// <returns>Id of the entity</returns>
        public override long Save(TrnRosterParticipant entity)
        {
			// An Id of 0 (default(long)) gets a new value from IdGenerator, so the command
			// receives an id it can store; a non-zero Id is passed through as the existing key.
			if (entity.Id == default(long))
            {
                entity.Id = IdGenerator.CreateId();
            }
            
		
            const string cmdText = "usp_TrnRosterParticipant_Save_gen";
            // @ID is the only InputOutput parameter. Lineup, both averages and the two rating
            // fields go as Int16, so their values must fit that type, and FDTDateBowls goes as
            // DateTime.
            var parameters = new List<DbParameter>
            {
                ProviderFactory.CreateParameter().SetParameter("@ID",DbType.Int64,ParameterDirection.InputOutput, entity.Id),
																ProviderFactory.CreateParameter().SetParameter("@TrnEntryID",DbType.Int64,ParameterDirection.Input, entity.TrnEntryId),
															    ProviderFactory.CreateParameter().SetParameter("@PersonID",DbType.Int64,ParameterDirection.Input, entity.PersonId),
															    ProviderFactory.CreateParameter().SetParameter("@Lineup",DbType.Int16,ParameterDirection.Input, entity.Lineup),
															    ProviderFactory.CreateParameter().SetParameter("@EnteringAverage",DbType.Int16,ParameterDirection.Input, entity.EnteringAverage),
															    ProviderFactory.CreateParameter().SetParameter("@ConfirmedAverage",DbType.Int16,ParameterDirection.Input, entity.ConfirmedAverage),
															    ProviderFactory.CreateParameter().SetParameter("@EnteringAverageVerified",DbType.Boolean,ParameterDirection.Input, entity.EnteringAverageVerified),
															    ProviderFactory.CreateParameter().SetParameter("@XmitChangeFlag",DbType.Boolean,ParameterDirection.Input, entity.XmitChangeFlag),
															    ProviderFactory.CreateParameter().SetParameter("@AverageManuallyVerified",DbType.Boolean,ParameterDirection.Input, entity.AverageManuallyVerified),
															    ProviderFactory.CreateParameter().SetParameter("@ExcludeFromVirtualTeams",DbType.Boolean,ParameterDirection.Input, entity.ExcludeFromVirtualTeams),
															    ProviderFactory.CreateParameter().SetParameter("@AverageRating",DbType.Int16,ParameterDirection.Input, entity.AverageRating),
															    ProviderFactory.CreateParameter().SetParameter("@AverageRatingGames",DbType.Int16,ParameterDirection.Input, entity.AverageRatingGames),
															    ProviderFactory.CreateParameter().SetParameter("@NoAverageRatingFound",DbType.Boolean,ParameterDirection.Input, entity.NoAverageRatingFound),
															    ProviderFactory.CreateParameter().SetParameter("@FDTDateBowls",DbType.DateTime,ParameterDirection.Input, entity.FDTDateBowls)
																			        
            };
			
		
		
				                 
            // This call executes the list; the @ID read below depends on it having run first.
            this.Save(cmdText, parameters);
			
            // Looks up "@ID" by name, which is present in the list above, converts it with
            // DataConverter.GetIdInt and stores it back so entity.Id and the return value agree.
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
            // The table name string is handed to the inherited GetCount.
            return GetCount("TrnRosterParticipant");
        }

		public List<TrnRosterParticipant> GetByEntryID(long entryId)
		{
			// Filters by entry id through a command without the "_gen" suffix and a parameter
			// named "@EntryId", separate from GetTrnRosterParticipantsByTrnEntryId, which uses
			// another command and "@ID".
			string cmdText = "usp_TrnRosterParticipant_SelectByEntryId";

			var parameters = new List<DbParameter>
            {
                ProviderFactory.CreateParameter().SetParameter("@EntryId", DbType.Int64, ParameterDirection.Input, entryId)
            };

			return GetList<TrnRosterParticipant>(cmdText, parameters);
		}
    }
}

/*
 * Reads and writes tournament team rows (TrnTeam) and several roster projections by calling named
 * stored procedures through the generic DataProvider base. Every method follows the same pattern:
 * it picks a procedure name, builds a list of DbParameter objects with ProviderFactory, and hands
 * both to a base helper such as Get, GetList, Delete, Save, ExecuteNonQuery, ExecuteScalar or
 * GetCount. Single-key lookups send one Int64 parameter, while the collection lookups pack the
 * whole id set into one @IdList parameter built by DataTableParamCreator. Save is the only method
 * that reads a value back out of its parameters, and it writes the resulting key onto the entity
 * it was given.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Data.SqlClient;
using FENROVAN.Common.Data;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Data.Helpers;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Data.Interfaces;
using FENROVAN.WinLABS.Common.Utilities;

namespace FENROVAN.WinLABS.Data
{
    /// <summary>
    /// Implements ITrnTeamProvider on top of DataProvider, parameterised with itself and TrnTeam;
    /// it declares no fields of its own, so connection settings live in the inherited
    /// ConnectionString, ProviderName and ConnectionStringName properties that the constructors
    /// set.
    /// </summary>
    public class TrnTeamProvider : FENROVAN.WinLABS.Data.DataProvider<TrnTeamProvider, TrnTeam>, ITrnTeamProvider
    {
        /// <summary>
        /// Leaves every connection setting to the base constructor; nothing here assigns
        /// ConnectionString or ProviderName.
        /// </summary>
        public TrnTeamProvider()
            : base()
        {
        }

        /// <summary>
        /// used for unit testing
        /// </summary>
        /// <param name="configuration"></param>
        public TrnTeamProvider(IDatabaseConfiguration configuration)
        {
            // This constructor still runs the parameterless base constructor implicitly, so the
            // three assignments here replace whatever it set; a null configuration throws
            // NullReferenceException on this line before anything is assigned.
            this.ConnectionString = configuration.ActiveConnectionString;
            this.ProviderName = configuration.ProviderName;
            // The name is cleared rather than kept from the base constructor, leaving the explicit
            // connection string above as the setting this instance carries.
            this.ConnectionStringName = "";
        }

        /// <summary>
        /// perforn SELECT BY PK operation
        /// </summary>
        /// <param name="id">primary key</param> 
        /// <returns>entity</returns> 
        public TrnTeam Get(long id)
        {
        
            // Each procedure name is fixed per method, and the parameter names built below must
            // match the parameters the procedure declares, otherwise the call fails in the
            // database.
            const string spName = "usp_TrnTeam_SelectById_gen";

            // A single Int64 input named @ID; the same name is reused by every _gen single-key
            // procedure in this class, including the foreign-key lookups and Delete.
            var parmList = new List<DbParameter>() {   
				ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id)   
			}; 

            // Get<T> is asked for one TrnTeam for this key; what comes back when no row matches is
            // decided by the base helper, not here.
            var result = Get<TrnTeam>(spName, parmList);
            return result;
        }

        /// <summary>
        /// perforn SELECT (all) operation     
        /// </summary>
        /// <returns>list of entities</returns>
        public List<TrnTeam> Get()
        {
        
            const string spName = "usp_TrnTeam_SelectAll_gen";

            // The select-all procedure takes no arguments, but an empty list is still built so the
            // base helper gets a parameter collection like every other call.
            var parmList = new List<DbParameter>() {
			}; 

            var result = GetList<TrnTeam>(spName, parmList);
            return result;
        }

         /// <summary>
        /// perforn SELECT BY ID LIST operation
        /// </summary>
        /// <param name="idList">list of ids</param> 
        /// <returns>list of entities</returns>         
        public List<TrnTeam> Get(IEnumerable<long> idList)
        {
            const string spName = "usp_TrnTeam_SelectByIdList_gen";

            // The whole id sequence becomes one parameter named @IdList, so one call fetches every
            // requested row; this method does not remove duplicates or check for an empty sequence
            // before the call.
            var idListParam = DataTableParamCreator.GetSqlParameter(idList, "@IdList");
            
            var parmList = new List<DbParameter>() {  idListParam 
			};

            var result = GetList<TrnTeam>(spName, parmList);
            return result;
        }


        /// <summary>
        /// perforn SELECT BY FKEY operation
        /// </summary>
        /// <param name="handicappedDivisionIds">foreign keys</param> 
        /// <returns>list of entities</returns>
        public List<TrnTeam> GetTrnTeamsByHandicappedDivisionIds(IEnumerable<long> handicappedDivisionIds)
        {
        	// Each foreign key in this class comes as a pair of methods: a set-based one that
        	// sends @IdList, as here, and a single-id one that sends @ID, both reading rows
        	// through GetList<TrnTeam>.
        	const string spName = "usp_TrnTeam_SelectByHandicappedDivisionIds_gen";
            
            
            // The division ids travel under the generic name @IdList, not under a name tied to the
            // division column, so the procedure must declare its table parameter with that name.
            var idListParam = DataTableParamCreator.GetSqlParameter(handicappedDivisionIds, "@IdList");
        	
			var parmList = new List<DbParameter>() {  idListParam 
			};
        	
            var result = GetList<TrnTeam>(spName, parmList);
            return result;
        }

        /// <summary>
        /// perforn SELECT BY FKEY operation
        /// </summary>
        /// <param name="id">foreign key</param> 
        /// <returns>list of entities</returns>
        public List<TrnTeam> GetTrnTeamsByHandicappedDivisionId(long id)
        {
        
            // Even though this is a foreign-key lookup, the division id is sent as @ID, matching
            // the name used by the primary-key select.
            const string spName = "usp_TrnTeam_SelectByHandicappedDivisionId_gen";

            var parmList = new List<DbParameter>() {   
				ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id)   
			}; 

            var result = GetList<TrnTeam>(spName, parmList);
            return result;
        }
        /// <summary>
        /// perforn SELECT BY FKEY operation
        /// </summary>
        /// <param name="scratchDivisionIds">foreign keys</param> 
        /// <returns>list of entities</returns>
        public List<TrnTeam> GetTrnTeamsByScratchDivisionIds(IEnumerable<long> scratchDivisionIds)
        {
        	const string spName = "usp_TrnTeam_SelectByScratchDivisionIds_gen";
            
            
            // Same packing as the other set-based lookups: scratchDivisionIds is enumerated into
            // one @IdList parameter before the procedure runs.
            var idListParam = DataTableParamCreator.GetSqlParameter(scratchDivisionIds, "@IdList");
        	
			var parmList = new List<DbParameter>() {  idListParam 
			};
        	
            var result = GetList<TrnTeam>(spName, parmList);
            return result;
        }

        /// <summary>
        /// perforn SELECT BY FKEY operation
        /// </summary>
        /// <param name="id">foreign key</param> 
        /// <returns>list of entities</returns>
        public List<TrnTeam> GetTrnTeamsByScratchDivisionId(long id)
        {
        
            // Single scratch-division lookup; one Int64 @ID input and a list of matching teams
            // back.
            const string spName = "usp_TrnTeam_SelectByScratchDivisionId_gen";

            var parmList = new List<DbParameter>() {   
				ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id)   
			}; 

            var result = GetList<TrnTeam>(spName, parmList);
            return result;
        }
        /// <summary>
        /// perforn SELECT BY FKEY operation
        /// </summary>
        /// <param name="trnEntryIds">foreign keys</param> 
        /// <returns>list of entities</returns>
        public List<TrnTeam> GetTrnTeamsByTrnEntryIds(IEnumerable<long> trnEntryIds)
        {
        	const string spName = "usp_TrnTeam_SelectByTrnEntryIds_gen";
            
            
            // The entry ids go into one @IdList parameter, so a caller with many entries makes one
            // database call instead of one per id.
            var idListParam = DataTableParamCreator.GetSqlParameter(trnEntryIds, "@IdList");
        	
			var parmList = new List<DbParameter>() {  idListParam 
			};
        	
            var result = GetList<TrnTeam>(spName, parmList);
            return result;
        }

        /// <summary>
        /// perforn SELECT BY FKEY operation
        /// </summary>
        /// <param name="id">foreign key</param> 
        /// <returns>list of entities</returns>
        public List<TrnTeam> GetTrnTeamsByTrnEntryId(long id)
        {
        
            // Single-entry counterpart of GetTrnTeamsByTrnEntryIds, sending the entry id as @ID.
            const string spName = "usp_TrnTeam_SelectByTrnEntryId_gen";

            var parmList = new List<DbParameter>() {   
				ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id)   
			}; 

            var result = GetList<TrnTeam>(spName, parmList);
            return result;
        }
        /// <summary>
        /// perforn SELECT BY FKEY operation
        /// </summary>
        /// <param name="trnEventIds">foreign keys</param> 
        /// <returns>list of entities</returns>
        public List<TrnTeam> GetTrnTeamsByTrnEventIds(IEnumerable<long> trnEventIds)
        {
        	const string spName = "usp_TrnTeam_SelectByTrnEventIds_gen";
            
            
            // Event ids are packed into @IdList exactly as in the other set-based methods.
            var idListParam = DataTableParamCreator.GetSqlParameter(trnEventIds, "@IdList");
        	
			var parmList = new List<DbParameter>() {  idListParam 
			};
        	
            var result = GetList<TrnTeam>(spName, parmList);
            return result;
        }

        /// <summary>
        /// perforn SELECT BY FKEY operation
        /// </summary>
        /// <param name="id">foreign key</param> 
        /// <returns>list of entities</returns>
        public List<TrnTeam> GetTrnTeamsByTrnEventId(long id)
        {
        
            // Single-event lookup through a _gen procedure; GetByEventID further down reaches a
            // different procedure with an @EventId parameter.
            const string spName = "usp_TrnTeam_SelectByTrnEventId_gen";

            var parmList = new List<DbParameter>() {   
				ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id)   
			}; 

            var result = GetList<TrnTeam>(spName, parmList);
            return result;
        }
        /// <summary>
        /// perforn SELECT BY FKEY operation
        /// </summary>
        /// <param name="trnSquadIds">foreign keys</param> 
        /// <returns>list of entities</returns>
        public List<TrnTeam> GetTrnTeamsByTrnSquadIds(IEnumerable<long> trnSquadIds)
        {
        	const string spName = "usp_TrnTeam_SelectByTrnSquadIds_gen";
            
            
            // Squad ids are packed into @IdList for one round trip.
            var idListParam = DataTableParamCreator.GetSqlParameter(trnSquadIds, "@IdList");
        	
			var parmList = new List<DbParameter>() {  idListParam 
			};
        	
            var result = GetList<TrnTeam>(spName, parmList);
            return result;
        }

        /// <summary>
        /// perforn SELECT BY FKEY operation
        /// </summary>
        /// <param name="id">foreign key</param> 
        /// <returns>list of entities</returns>
        public List<TrnTeam> GetTrnTeamsByTrnSquadId(long id)
        {
        
            // Single-squad lookup; GetBySquadID further down calls a separate procedure with its
            // own parameter name.
            const string spName = "usp_TrnTeam_SelectByTrnSquadId_gen";

            var parmList = new List<DbParameter>() {   
				ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id)   
			}; 

            var result = GetList<TrnTeam>(spName, parmList);
            return result;
        }
        /// <summary>
        /// perforn DELETE operation
        /// </summary>
        /// <returns>number of rows deleted</returns>
        public int Delete(long id)
        {
        
            string spName = "usp_TrnTeam_Delete_gen";

            var parmList = new List<DbParameter>() {   
				ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id)   
			}; 

            // The base Delete overload runs the procedure with these parameters; this method adds
            // no check on the returned count, so a missing id is not treated as an error here.
            int result = Delete(spName, parmList);

            return result;
        }

        /// <summary>
        /// Inserts or updates one team and returns its key; the caller's entity is modified in
        /// place, both before and after the database call.
        /// </summary>
        public override long Save(TrnTeam entity)
        {
            // An Id of zero marks an unsaved entity, which gets a key from IdGenerator before the
            // call, so new keys are chosen in the application; the entity keeps this generated Id
            // even if the save below throws.
            if (entity.Id == 0)
            {
                entity.Id = IdGenerator.CreateId();
            }
            
            string spName = "usp_TrnTeam_Save_gen";

            // @ID is InputOutput so the procedure can return the key it used, while every other
            // field is input only; scores, rankings, Handicap, StartingLane, EnteringAverage and
            // the recap sheet fields travel as Int16, the two prizes as Double, and the flags as
            // Boolean.
            var parmList = new List<DbParameter>() {   
				ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.InputOutput, entity.Id),
				ProviderFactory.CreateParameter().SetParameter("@TrnEntryID", DbType.Int64, ParameterDirection.Input, entity.TrnEntryId),
				ProviderFactory.CreateParameter().SetParameter("@TrnEventID", DbType.Int64, ParameterDirection.Input, entity.TrnEventId),
				ProviderFactory.CreateParameter().SetParameter("@TrnSquadID", DbType.Int64, ParameterDirection.Input, entity.TrnSquadId),
				ProviderFactory.CreateParameter().SetParameter("@PaidHandicappedFee", DbType.Boolean, ParameterDirection.Input, entity.PaidHandicappedFee),
				ProviderFactory.CreateParameter().SetParameter("@HandicappedDivisionID", DbType.Int64, ParameterDirection.Input, entity.HandicappedDivisionId),
				ProviderFactory.CreateParameter().SetParameter("@PaidScratchFee", DbType.Boolean, ParameterDirection.Input, entity.PaidScratchFee),
				ProviderFactory.CreateParameter().SetParameter("@ScratchDivisionID", DbType.Int64, ParameterDirection.Input, entity.ScratchDivisionId),
				ProviderFactory.CreateParameter().SetParameter("@Name", DbType.String, ParameterDirection.Input, entity.Name),
				ProviderFactory.CreateParameter().SetParameter("@XmitChangeFlag", DbType.Boolean, ParameterDirection.Input, entity.XmitChangeFlag),
				ProviderFactory.CreateParameter().SetParameter("@ScratchScore", DbType.Int16, ParameterDirection.Input, entity.ScratchScore),
				ProviderFactory.CreateParameter().SetParameter("@ScratchRanking", DbType.Int16, ParameterDirection.Input, entity.ScratchRanking),
				ProviderFactory.CreateParameter().SetParameter("@Handicap", DbType.Int16, ParameterDirection.Input, entity.Handicap),
				ProviderFactory.CreateParameter().SetParameter("@HandicappedRanking", DbType.Int16, ParameterDirection.Input, entity.HandicappedRanking),
				ProviderFactory.CreateParameter().SetParameter("@Disqualified", DbType.Boolean, ParameterDirection.Input, entity.Disqualified),
				ProviderFactory.CreateParameter().SetParameter("@DisqualifiedReason", DbType.String, ParameterDirection.Input, entity.DisqualifiedReason),
				ProviderFactory.CreateParameter().SetParameter("@DisqualifiedBy", DbType.String, ParameterDirection.Input, entity.DisqualifiedBy),
				ProviderFactory.CreateParameter().SetParameter("@StartingLane", DbType.Int16, ParameterDirection.Input, entity.StartingLane),
				ProviderFactory.CreateParameter().SetParameter("@ScratchPrize", DbType.Double, ParameterDirection.Input, entity.ScratchPrize),
				ProviderFactory.CreateParameter().SetParameter("@HandicappedPrize", DbType.Double, ParameterDirection.Input, entity.HandicappedPrize),
				ProviderFactory.CreateParameter().SetParameter("@EnteringAverage", DbType.Int16, ParameterDirection.Input, entity.EnteringAverage),
				ProviderFactory.CreateParameter().SetParameter("@RecapSheetNumber", DbType.Int16, ParameterDirection.Input, entity.RecapSheetNumber),
				ProviderFactory.CreateParameter().SetParameter("@RecapSheetOrder", DbType.Int16, ParameterDirection.Input, entity.RecapSheetOrder),
				ProviderFactory.CreateParameter().SetParameter("@DisclaimedScratchPrize", DbType.Boolean, ParameterDirection.Input, entity.DisclaimedScratchPrize),
				ProviderFactory.CreateParameter().SetParameter("@DisclaimedHandicappedPrize", DbType.Boolean, ParameterDirection.Input, entity.DisclaimedHandicappedPrize),
				ProviderFactory.CreateParameter().SetParameter("@RegistrantNotified", DbType.Boolean, ParameterDirection.Input, entity.RegistrantNotified),
				ProviderFactory.CreateParameter().SetParameter("@DuplicateTeam", DbType.Boolean, ParameterDirection.Input, entity.DuplicateTeam)   
			}; 

            // The output value on @ID is available only after this call returns, so the read-back
            // below must stay after it.
            Save(spName, parmList);

            // First locates @ID by name; it is always present because it was added above, but
            // renaming it in only one of the two places makes First throw
            // InvalidOperationException.
            object outputParm = parmList.First(x => x.ParameterName == "@ID").Value;
            // DataConverter.GetIdInt turns the raw output object into an Int64; for example, an
            // entity saved with Id 0 gets a generated key, that key goes out on @ID, and whatever
            // the procedure leaves in @ID comes back here.
            Int64 id = DataConverter.GetIdInt(outputParm);




            // The key is both written onto the entity and returned, so callers that keep the
            // object and callers that use the return value see the same id.
            entity.Id = id;
            return id;
        }

        public int GetCount()
        {
            // Passes the literal TrnTeam to the base GetCount overload, which does the counting.
            return GetCount("TrnTeam");
        }

        public List<TrnTeam> GetBySquadID(long SquadId)
        {
            // From here on the procedures are not the _gen ones, and each declares its own
            // parameter names, so @SquadId here cannot be swapped for the @ID used by
            // GetTrnTeamsByTrnSquadId.
            string spName = "usp_TrnTeam_SelectBySquadID";

            var parmList = new List<DbParameter>() {   
				ProviderFactory.CreateParameter().SetParameter("@SquadId", DbType.Int64, ParameterDirection.Input, SquadId)   
			}; 

            return GetList<TrnTeam>(spName, parmList);
        }

        public List<TrnTeam> GetByEntryID(long EntryId)
        {
            // Entry lookup through a non-_gen procedure with an @EntryId parameter, separate from
            // GetTrnTeamsByTrnEntryId.
            string spName = "usp_TrnTeam_SelectByEntryID";

            var parmList = new List<DbParameter>() {   
				ProviderFactory.CreateParameter().SetParameter("@EntryId", DbType.Int64, ParameterDirection.Input, EntryId)   
			}; 

            return GetList<TrnTeam>(spName, parmList);
        }


        public List<TrnTeam> GetByEventID(long EventId)
        {
            string spName = "usp_TrnTeam_SelectByEventID";

            var parmList = new List<DbParameter>() {   
				ProviderFactory.CreateParameter().SetParameter("@EventId", DbType.Int64, ParameterDirection.Input, EventId)   
			}; 

            return GetList<TrnTeam>(spName, parmList);
        }

        public List<TrnTeam> GetByEventAndDivision(long eventId, long divisionId, string divisionType, bool hideDuplicateTeams)
        {
            // Four filters go to one procedure; divisionType is passed through unchanged as a
            // string, so the values it accepts are defined by the procedure, and
            // hideDuplicateTeams is sent as a Boolean for the procedure to apply.
            string spName = "usp_TrnTeam_SelectByEventAndDivision";

            var parmList = new List<DbParameter>() {   
				ProviderFactory.CreateParameter().SetParameter("@eventId", DbType.Int64, ParameterDirection.Input, eventId),
				ProviderFactory.CreateParameter().SetParameter("@divisionId", DbType.Int64, ParameterDirection.Input, divisionId),
				ProviderFactory.CreateParameter().SetParameter("@divisionType", DbType.String, ParameterDirection.Input, divisionType),
                ProviderFactory.CreateParameter().SetParameter("@hideDuplicateTeams", DbType.Boolean, ParameterDirection.Input, hideDuplicateTeams)
		    }; 

            return GetList<TrnTeam>(spName, parmList);
        }

        public List<TrnTeam> GetByEventDivisionSession(long eventId, long divisionId, long sessionId)
        {
            // Narrows by event, division and session together; all three are required Int64 inputs
            // with lower-case parameter names matching the procedure.
            string spName = "usp_TrnTeam_SelectByEventDivisionSession";

            var parmList = new List<DbParameter>() {   
				ProviderFactory.CreateParameter().SetParameter("@eventId", DbType.Int64, ParameterDirection.Input, eventId),
				ProviderFactory.CreateParameter().SetParameter("@divisionId", DbType.Int64, ParameterDirection.Input, divisionId),
				ProviderFactory.CreateParameter().SetParameter("@sessionId", DbType.Int64, ParameterDirection.Input, sessionId)   
			}; 

            return GetList<TrnTeam>(spName, parmList);
        }

        /// <summary>
        /// Recalculates stored scratch scores for one event, division and session, and reports the
        /// outcome as a bool instead of throwing.
        /// </summary>
        public bool UpdateBowledScratchScore(long eventId, long divisionId, long sessionId)
        {
            string spName = "usp_TrnTeam_UpdateScratchScore_Bowled";

            // Any exception, including connection failures and errors raised by the procedure, is
            // caught and turned into false, so the caller learns only that the update did not
            // complete and gets no error detail.
            try
            {
                var parmList = new List<DbParameter>() {
                    ProviderFactory.CreateParameter().SetParameter("@sessionId", DbType.Int64, ParameterDirection.Input, sessionId),
                    ProviderFactory.CreateParameter().SetParameter("@eventId", DbType.Int64, ParameterDirection.Input, eventId),
                    ProviderFactory.CreateParameter().SetParameter("@divisionId", DbType.Int64, ParameterDirection.Input, divisionId)
			    };

                // The ExecuteNonQuery result is not examined, so true means only that no exception
                // was thrown, not that any row changed.
                ExecuteNonQuery(spName, parmList);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Same contract as UpdateBowledScratchScore with a different procedure: the same three
        /// ids, true on completion, and false on any exception.
        /// </summary>
        public bool UpdateVirtualScratchScore(long eventId, long divisionId, long sessionId)
        {
            string spName = "usp_TrnTeam_UpdateScratchScore_Virtual";

            try
            {
                var parmList = new List<DbParameter>() {
                    ProviderFactory.CreateParameter().SetParameter("@sessionId", DbType.Int64, ParameterDirection.Input, sessionId),
                    ProviderFactory.CreateParameter().SetParameter("@eventId", DbType.Int64, ParameterDirection.Input, eventId),
                    ProviderFactory.CreateParameter().SetParameter("@divisionId", DbType.Int64, ParameterDirection.Input, divisionId)
			    };

                ExecuteNonQuery(spName, parmList);
                return true;
            }
            catch (Exception)
            {
                return false;
            }            
        }

        /// <summary>
        /// Returns roster rows rather than TrnTeam, so the generic GetList is asked for
        /// TrnTeamRosterParticipant and the result columns must suit that type.
        /// </summary>
        public List<TrnTeamRosterParticipant> GetTrnTeamRosterParticipants(long eventId, string divisionType)
        {
            string spName = "usp_TrnTeamRosterParticipant_SelectByEvent";

            var parmList = new List<DbParameter>() {   
				ProviderFactory.CreateParameter().SetParameter("@eventId", DbType.Int64, ParameterDirection.Input, eventId),
				ProviderFactory.CreateParameter().SetParameter("@divisionType", DbType.String, ParameterDirection.Input, divisionType)
		        }; 

            return GetList<TrnTeamRosterParticipant>(spName, parmList);
        }

        public List<TrnTeamRosterParticipantCount> GetTrnTeamRosterParticipantCount(long eventId, string personIdList)
        {
            string spName = "usp_TrnTeamRosterParticipantCount_SelectByEventAndPerson";

            var parmList = new List<DbParameter>() {   
				ProviderFactory.CreateParameter().SetParameter("@eventId", DbType.Int64, ParameterDirection.Input, eventId),
				ProviderFactory.CreateParameter().SetParameter("@personIdList", DbType.String, ParameterDirection.Input, personIdList)
		        }; 

            return GetList<TrnTeamRosterParticipantCount>(spName, parmList);
        }

        /// <summary>
        /// Overload that adds a score filter and calls its own procedure; the int score is sent
        /// with DbType.Int16.
        /// </summary>
        public List<TrnTeamRosterParticipantCount> GetTrnTeamRosterParticipantCount(long eventId, string personIdList, int score)
        {
            string spName = "usp_TrnTeamRosterParticipantCount_SelectByEventAndPersonAndScore";

            var parmList = new List<DbParameter>() {   
				ProviderFactory.CreateParameter().SetParameter("@eventId", DbType.Int64, ParameterDirection.Input, eventId),
				ProviderFactory.CreateParameter().SetParameter("@personIdList", DbType.String, ParameterDirection.Input, personIdList),
				ProviderFactory.CreateParameter().SetParameter("@score", DbType.Int16, ParameterDirection.Input, score)
		        }; 

            return GetList<TrnTeamRosterParticipantCount>(spName, parmList);
        }

        /// <summary>
        /// Overload that filters by a DateTime instead of a score; each of the three count
        /// overloads calls a different procedure, and which one runs is chosen by the argument
        /// types.
        /// </summary>
        public List<TrnTeamRosterParticipantCount> GetTrnTeamRosterParticipantCount(long eventId, string personIdList, DateTime bowlingBegins)
        {
            string spName = "usp_TrnTeamRosterParticipantCount_SelectByEventAndPersonAndBowlingBegins";

            var parmList = new List<DbParameter>() {   
				ProviderFactory.CreateParameter().SetParameter("@eventId", DbType.Int64, ParameterDirection.Input, eventId),
				ProviderFactory.CreateParameter().SetParameter("@personIdList", DbType.String, ParameterDirection.Input, personIdList),
				ProviderFactory.CreateParameter().SetParameter("@bowlingBegins", DbType.DateTime, ParameterDirection.Input, bowlingBegins)
		        }; 

            return GetList<TrnTeamRosterParticipantCount>(spName, parmList);
        }

        public List<TrnTeamRosterParticipantScore> GetTrnTeamRosterParticipantScores(long eventId)
        {
            // Per-event score rows for roster participants, read as TrnTeamRosterParticipantScore.
            string spName = "usp_TrnTeamRosterParticipantScore_SelectByEvent";

            var parmList = new List<DbParameter>() {   
				ProviderFactory.CreateParameter().SetParameter("@eventId", DbType.Int64, ParameterDirection.Input, eventId)
		        }; 

            return GetList<TrnTeamRosterParticipantScore>(spName, parmList);
        }

        public List<TrnTeamRosterParticipantSquad> GetTrnTeamRosterParticipantSquads(long eventId)
        {
            // Per-event squad rows for roster participants, read as TrnTeamRosterParticipantSquad.
            string spName = "usp_TrnTeamRosterParticipantSquad_SelectByEvent";

            var parmList = new List<DbParameter>() {   
				ProviderFactory.CreateParameter().SetParameter("@eventId", DbType.Int64, ParameterDirection.Input, eventId)
		        }; 

            return GetList<TrnTeamRosterParticipantSquad>(spName, parmList);
        }

        public void FixDuplicateRecapSheetNumbers(long obSessionId, string eventBowled)
        {
            // Runs a maintenance procedure for one session and event-bowled value and returns
            // nothing to the caller.
            string spName = "usp_TrnTeam_FixDuplicateRecapSheetNumbers";

            var parmList = new List<DbParameter>() {   
				ProviderFactory.CreateParameter().SetParameter("@wlEVENT_BOWLED", DbType.String, ParameterDirection.Input, eventBowled),
				ProviderFactory.CreateParameter().SetParameter("@OBSessionID", DbType.String, ParameterDirection.Input, obSessionId)
		        }; 

            // ExecuteScalar is used but its result is discarded; since there is no catch here,
            // unlike the two Update methods, any failure reaches the caller as an exception.
            ExecuteScalar(spName, parmList);
        }
    }
}

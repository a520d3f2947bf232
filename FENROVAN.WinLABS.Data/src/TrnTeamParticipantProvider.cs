/*
 * Reads and writes TrnTeamParticipant rows through stored procedures, one procedure per method.
 * Each method builds a parameter list and passes it, with the procedure name, to an inherited Get,
 * GetList, Delete, Save or ExecuteScalar. Single ids go in as Int64 parameters made through
 * ProviderFactory, while id collections go in as one "@IdList" parameter built by
 * DataTableParamCreator. Save gives a new entity an id before the call and then reads the final id
 * back from the in/out "@ID" parameter. The three scalar methods reduce one returned value to an
 * int?, in two different ways. The only state this class sets is the connection settings in its
 * constructor.
 */
using System.Linq;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using FENROVAN.WinLABS.Data.Helpers;
using FENROVAN.WinLABS.Data.Interfaces;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Common.Utilities;
using FENROVAN.WinLABS.Common;
using FENROVAN.Common.Data;

namespace FENROVAN.WinLABS.Data
{
	/// <summary>
	/// TrnTeamParticipant Provider class
	/// </summary>
	public class TrnTeamParticipantProvider : DataProvider<TrnTeamParticipantProvider, TrnTeamParticipant>, ITrnTeamParticipantProvider
	{
		/// <summary>
		/// Initializes a new instance of the TrnTeamParticipantProvider class
		/// </summary>
		public TrnTeamParticipantProvider()
		{
		}
		/// <summary>
		/// Initializes a new instance of the TrnTeamParticipantProvider class
		/// </summary>
		public TrnTeamParticipantProvider(IDatabaseConfiguration configuration)
		{
			// Connection settings come straight from the configuration object; the parameterless
			// constructor sets none of these three properties.
			this.ConnectionString = configuration.ActiveConnectionString;
			this.ProviderName = configuration.ProviderName;
			this.ConnectionStringName = string.Empty;
		}
		/// <summary>
		/// Get a <see cref="TrnTeamParticipant"/> object.
		/// </summary>
		/// <param name="id">TrnTeamParticipant entity's Id</param>
		/// <returns>TrnTeamParticipant entity | null</returns>
		public TrnTeamParticipant Get(long id)
		{
			const string storedProcedureName = "usp_TrnTeamParticipant_SelectById_gen";
			var parameters = new List<DbParameter>();
			// The id is sent as Int64 under the name "@ID", which is the name the single-key
			// procedures in this class use, apart from the three custom ones further down.
			var inputParameter = ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id);
			parameters.AddRange(new DbParameter[] { inputParameter });
			var item = Get<TrnTeamParticipant>(storedProcedureName, parameters);
			return item;
		}
		/// <summary>
		/// Get a list of <see cref="TrnTeamParticipant"/> objects.
		/// </summary>
		/// <returns>List of TrnTeamParticipant entities</returns>
		public List<TrnTeamParticipant> Get()
		{
			const string storedProcedureName = "usp_TrnTeamParticipant_SelectAll_gen"; 
			var parameters = new List<DbParameter>();
			// An empty parameter list is still passed, because GetList takes one even when the
			// procedure needs no arguments.
			var items = GetList<TrnTeamParticipant>(storedProcedureName, parameters);
			return items;
		}
		/// <summary>
		/// Get a list of <see cref="TrnTeamParticipant"/> objects.
		/// </summary>
		/// <param name="idList">List of TrnTeamParticipant entity ids</param>
		/// <returns>List of TrnTeamParticipant entities</returns>
		public List<TrnTeamParticipant> Get(IEnumerable<long> idList)
		{
			const string storedProcedureName = "usp_TrnTeamParticipant_SelectByIdList_gen"; 
			// The whole collection becomes a single "@IdList" parameter, so one procedure call
			// covers every id instead of one call per id.
			var inputParameter = DataTableParamCreator.GetSqlParameter(idList, "@IdList");
			var parameters = new List<DbParameter>();
			// GetSqlParameter returns a SqlParameter, not one made by ProviderFactory, so the list
			// lookups in this class depend on SqlClient whatever ProviderName holds; the
			// SqlParameter array fits the DbParameter list because SqlParameter derives from
			// DbParameter.
			parameters.AddRange(new SqlParameter[] { inputParameter });
			var items = GetList<TrnTeamParticipant>(storedProcedureName, parameters);
			return items;
		}
		/// <summary>
		/// Get a list of <see cref="TrnTeamParticipant"/> SubstitutedID objects.
		/// </summary>
		/// <param name="substitutedIds">List of TrnTeamParticipant entity SubstitutedIDs</param>
		/// <returns>List of TrnTeamParticipant entities</returns>
		public List<TrnTeamParticipant> GetTrnTeamParticipantsBySubstitutedIds(IEnumerable<long> substitutedIds)
		{
			const string storedProcedureName = "usp_TrnTeamParticipant_SelectBySubstitutedIds_gen"; 
			// Same "@IdList" name as the id lookup; only the procedure name decides that these
			// values are matched against SubstitutedID.
			var inputParameter = DataTableParamCreator.GetSqlParameter(substitutedIds, "@IdList");
			var parameters = new List<DbParameter>();
			parameters.AddRange(new SqlParameter[] { inputParameter });
			var items = GetList<TrnTeamParticipant>(storedProcedureName, parameters);
			return items;
		}
		/// <summary>
		/// Get a list of <see cref="TrnTeamParticipant"/> SubstitutedID objects.
		/// </summary>
		/// <param name="id">TeamParticipant entity SubstitutedID</param>
		/// <returns>List of TrnTeamParticipant entities</returns>
		public List<TrnTeamParticipant> GetTrnTeamParticipantsBySubstitutedId(long id)
		{
			const string storedProcedureName = "usp_TrnTeamParticipant_SelectBySubstitutedId_gen"; 
			var inputParameter = ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id);
			var parameters = new List<DbParameter>();
			parameters.AddRange(new DbParameter[] { inputParameter });
			var items = GetList<TrnTeamParticipant>(storedProcedureName, parameters);
			return items;
		}
		/// <summary>
		/// Get a list of <see cref="TrnTeamParticipant"/> TrnRosterParticipantID objects.
		/// </summary>
		/// <param name="trnRosterParticipantIds">List of TrnTeamParticipant entity TrnRosterParticipantIDs</param>
		/// <returns>List of TrnTeamParticipant entities</returns>
		public List<TrnTeamParticipant> GetTrnTeamParticipantsByTrnRosterParticipantIds(IEnumerable<long> trnRosterParticipantIds)
		{
			const string storedProcedureName = "usp_TrnTeamParticipant_SelectByTrnRosterParticipantIds_gen"; 
			// Again "@IdList": the procedure, not the parameter name, decides that the values are
			// TrnRosterParticipantIDs.
			var inputParameter = DataTableParamCreator.GetSqlParameter(trnRosterParticipantIds, "@IdList");
			var parameters = new List<DbParameter>();
			parameters.AddRange(new SqlParameter[] { inputParameter });
			var items = GetList<TrnTeamParticipant>(storedProcedureName, parameters);
			return items;
		}
		/// <summary>
		/// Get a list of <see cref="TrnTeamParticipant"/> TrnRosterParticipantID objects.
		/// </summary>
		/// <param name="id">TeamParticipant entity TrnRosterParticipantID</param>
		/// <returns>List of TrnTeamParticipant entities</returns>
		public List<TrnTeamParticipant> GetTrnTeamParticipantsByTrnRosterParticipantId(long id)
		{
			const string storedProcedureName = "usp_TrnTeamParticipant_SelectByTrnRosterParticipantId_gen"; 
			var inputParameter = ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id);
			var parameters = new List<DbParameter>();
			parameters.AddRange(new DbParameter[] { inputParameter });
			var items = GetList<TrnTeamParticipant>(storedProcedureName, parameters);
			return items;
		}
		/// <summary>
		/// Get a list of <see cref="TrnTeamParticipant"/> TrnTeamID objects.
		/// </summary>
		/// <param name="trnTeamIds">List of TrnTeamParticipant entity TrnTeamIDs</param>
		/// <returns>List of TrnTeamParticipant entities</returns>
		public List<TrnTeamParticipant> GetTrnTeamParticipantsByTrnTeamIds(IEnumerable<long> trnTeamIds)
		{
			const string storedProcedureName = "usp_TrnTeamParticipant_SelectByTrnTeamIds_gen"; 
			// Same "@IdList" name, here read by the procedure as TrnTeamIDs.
			var inputParameter = DataTableParamCreator.GetSqlParameter(trnTeamIds, "@IdList");
			var parameters = new List<DbParameter>();
			parameters.AddRange(new SqlParameter[] { inputParameter });
			var items = GetList<TrnTeamParticipant>(storedProcedureName, parameters);
			return items;
		}
		/// <summary>
		/// Get a list of <see cref="TrnTeamParticipant"/> TrnTeamID objects.
		/// </summary>
		/// <param name="id">TeamParticipant entity TrnTeamID</param>
		/// <returns>List of TrnTeamParticipant entities</returns>
		public List<TrnTeamParticipant> GetTrnTeamParticipantsByTrnTeamId(long id)
		{
			const string storedProcedureName = "usp_TrnTeamParticipant_SelectByTrnTeamId_gen"; 
			var inputParameter = ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id);
			var parameters = new List<DbParameter>();
			parameters.AddRange(new DbParameter[] { inputParameter });
			var items = GetList<TrnTeamParticipant>(storedProcedureName, parameters);
			return items;
		}
		/// <summary>
		/// Delete a <see cref="TrnTeamParticipant"/> record with the specified TrnTeamParticipant entity Id.
		/// This performs a hard delete.
		/// </summary>
		/// <param name="id">ID to delete</param>
		/// <returns>number of rows deleted</returns>
		public int Delete(long id)
		{
			const string storedProcedureName = "usp_TrnTeamParticipant_Delete_gen";
			var parameters = new List<DbParameter>();
			parameters.AddRange(new DbParameter[]
			{
				ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id)
			});
			// The base. prefix selects the inherited Delete(string, list) rather than this class's
			// Delete(long); the count comes back from that call unchanged.
			return base.Delete(storedProcedureName, parameters);
		}
		/// <summary>
		/// Saves a TrnTeamParticipant entity. Either inserts a new row into TrnTeamParticipant or updates it. Returns the id.
		/// </summary>
		/// <param name="entity">TrnTeamParticipant entity to save</param>
		public override long Save(TrnTeamParticipant entity)
		{
			// An Id of 0 marks an entity that has not been saved yet; any other value is passed on
			// as it is, so the procedure decides between insert and update.
			if (entity.Id == 0)
			{
				// The id is set on the entity before the procedure runs, so if the save call
				// throws, the entity still holds this generated id.
				entity.Id = IdGenerator.CreateId();
			}
			const string storedProcedureName = "usp_TrnTeamParticipant_Save_gen";
			var parameters = new List<DbParameter>();

			parameters.AddRange(new DbParameter[]
				{
					ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.InputOutput, entity.Id),
					ProviderFactory.CreateParameter().SetParameter("@TrnTeamID", DbType.Int64, ParameterDirection.Input, entity.TrnTeamId),
					ProviderFactory.CreateParameter().SetParameter("@TrnRosterParticipantID", DbType.Int64, ParameterDirection.Input, entity.TrnRosterParticipantId),
					ProviderFactory.CreateParameter().SetParameter("@Lineup", DbType.Int16, ParameterDirection.Input, entity.Lineup),
					ProviderFactory.CreateParameter().SetParameter("@SharesTeamPrize", DbType.Boolean, ParameterDirection.Input, entity.SharesTeamPrize),
					ProviderFactory.CreateParameter().SetParameter("@XmitChangeFlag", DbType.Boolean, ParameterDirection.Input, entity.XmitChangeFlag),
					ProviderFactory.CreateParameter().SetParameter("@EnteringAverage", DbType.Int16, ParameterDirection.Input, entity.EnteringAverage),
					ProviderFactory.CreateParameter().SetParameter("@ConfirmedAverage", DbType.Int16, ParameterDirection.Input, entity.ConfirmedAverage),
					ProviderFactory.CreateParameter().SetParameter("@EnteringAverageVerified", DbType.Boolean, ParameterDirection.Input, entity.EnteringAverageVerified),
					ProviderFactory.CreateParameter().SetParameter("@MembershipVerified", DbType.Boolean, ParameterDirection.Input, entity.MembershipVerified),
					ProviderFactory.CreateParameter().SetParameter("@AverageManuallyVerified", DbType.Boolean, ParameterDirection.Input, entity.AverageManuallyVerified),
					ProviderFactory.CreateParameter().SetParameter("@MembershipManuallyVerified", DbType.Boolean, ParameterDirection.Input, entity.MembershipManuallyVerified),
					ProviderFactory.CreateParameter().SetParameter("@DidNotBowl", DbType.Boolean, ParameterDirection.Input, entity.DidNotBowl),
					ProviderFactory.CreateParameter().SetParameter("@SubstitutedID", DbType.Int64, ParameterDirection.Input, entity.SubstitutedId),
					ProviderFactory.CreateParameter().SetParameter("@FDPersonID", DbType.Int64, ParameterDirection.Input, entity.FDPersonId)
				});
			// Save changes nothing in the list itself; any output value shows up on the "@ID"
			// parameter object built above.
			Save(storedProcedureName, parameters);
			// The lookup is by parameter name, so renaming "@ID" in the list above without
			// changing it here would make First throw.
			var idParam = parameters.First(x => x.ParameterName == "@ID").Value;
			// The returned id is whatever DataConverter.GetIdInt makes of the output value, and it
			// overwrites the id set before the call. For example, a new entity gets a generated
			// id, sends it, and ends up with the id the procedure wrote back.
			var id = DataConverter.GetIdInt(idParam);
			entity.Id = id;
			return id;
		}
		/// <summary>
		/// Get the count of TrnTeamParticipant
		/// </summary>
		/// <returns>The count of TrnTeamParticipant</returns>
		public int GetCount()
		{
			// The table name is passed as plain text, so it has to match the database table
			// exactly.
			return GetCount("TrnTeamParticipant");
		}
		public List<TrnTeamParticipant> GetByTeamID(long TeamId)
		{
			const string storedProcedureName = "usp_TrnTeamParticipant_SelectByTeamID";
			var parameters = new List<DbParameter>
			{
				ProviderFactory.CreateParameter().SetParameter("@TeamId", DbType.Int64, ParameterDirection.Input, TeamId),
			};
			var items = GetList<TrnTeamParticipant>(storedProcedureName, parameters);
			return items;
		}
		public List<TrnTeamParticipant> GetByRosterParticipantId(long participantId)
		{
			// Like GetByTeamID, this calls its own procedure with a named
			// "@TrnRosterParticipantID" parameter instead of the generated "_gen" procedure that
			// takes "@ID".
			const string storedProcedureName = "usp_TrnTeamParticipant_SelectByRosterParticipantID";
			var parameters = new List<DbParameter>
			{
				ProviderFactory.CreateParameter().SetParameter("@TrnRosterParticipantID", DbType.Int64, ParameterDirection.Input, participantId),
			};
			var items = GetList<TrnTeamParticipant>(storedProcedureName, parameters);
			return items;
		}
        public int? VirtualScratchScores_OrderByFirstSeries(long TrnVirtualEventID, long PersonId, IEnumerable<long> IncludedEvents_BowledEventIds)
        {
            const string storedProcedureName = "usp_TrnTeamParticipants_VirtualScratchScores_OrderByFirstSeries";

		    // The table-valued parameter is built before the list but added after the two scalar
		    // parameters; the order matters less than the names, since parameters are matched by
		    // name.
		    var inputParameter = DataTableParamCreator.GetSqlParameter(IncludedEvents_BowledEventIds, "@IdList");
		    var parameters = new List<DbParameter>
            {
                ProviderFactory.CreateParameter().SetParameter("@TrnVirtualEventID", DbType.Int64, ParameterDirection.Input, TrnVirtualEventID),
                ProviderFactory.CreateParameter().SetParameter("@PersonID", DbType.Int64, ParameterDirection.Input, PersonId)
            };
            parameters.AddRange(new SqlParameter[] { inputParameter });

            var objValue = this.ExecuteScalar(storedProcedureName, parameters);
            // The as cast gives a value only when the result is a boxed int. A null or DBNull
            // result gives null, and so does a value of any other type, such as a boxed long or
            // short, so a change in the procedure's column type would silently turn every result
            // into null.
            return objValue as int?;
        }
        /// <summary>
        /// Takes the same parameters as VirtualScratchScores_OrderByFirstSeries and differs only in
        /// the procedure it calls.
        /// </summary>
        public int? VirtualScratchScores_OrderByHighSeries(long TrnVirtualEventID, long PersonId, IEnumerable<long> IncludedEvents_BowledEventIds)
        {
            const string storedProcedureName = "usp_TrnTeamParticipants_VirtualScratchScores_OrderByHighSeries";

            var inputParameter = DataTableParamCreator.GetSqlParameter(IncludedEvents_BowledEventIds, "@IdList");
            var parameters = new List<DbParameter>
            {
                ProviderFactory.CreateParameter().SetParameter("@TrnVirtualEventID", DbType.Int64, ParameterDirection.Input, TrnVirtualEventID),
                ProviderFactory.CreateParameter().SetParameter("@PersonID", DbType.Int64, ParameterDirection.Input, PersonId)
            };
            parameters.AddRange(new SqlParameter[] { inputParameter });

            var objValue = this.ExecuteScalar(storedProcedureName, parameters);
            // This follows the same as-cast rule: a result that is not a boxed int comes back as
            // null.
            return objValue as int?;
        }

        public int? VirtualEnteringAverage(long TrnVirtualEventID, long PersonId)
        {
            const string storedProcedureName = "usp_TrnTeamParticipants_VirtualEnteringAverage";

            var parameters = new List<DbParameter>
            {
                ProviderFactory.CreateParameter().SetParameter("@trnVirtualEventID", DbType.Int64, ParameterDirection.Input, TrnVirtualEventID),
                ProviderFactory.CreateParameter().SetParameter("@personID", DbType.Int64, ParameterDirection.Input, PersonId)
            };
            var objValue = this.ExecuteScalar(storedProcedureName, parameters);
            // Unlike the two methods above, this goes through DataConverter.GetInt instead of an
            // as cast, so how a null or non-int result is treated depends on that converter. Since
            // GetInt yields an int, this int? result is never null.
            return DataConverter.GetInt(objValue);
        }
	}
}

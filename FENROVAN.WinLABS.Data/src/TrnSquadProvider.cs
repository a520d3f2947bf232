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
	/// TrnSquad Provider class
	/// </summary>
	public class TrnSquadProvider : DataProvider<TrnSquadProvider, TrnSquad>, ITrnSquadProvider
	{
		/// <summary>
		/// Initializes a new instance of the TrnSquadProvider class
		/// </summary>
		public TrnSquadProvider()
		{
		}
		/// <summary>
		/// Initializes a new instance of the TrnSquadProvider class
		/// </summary>
		public TrnSquadProvider(IDatabaseConfiguration configuration)
		{
			// The connection comes only from the supplied configuration. The name is cleared so
			// that no named connection entry is used alongside this string.
			this.ConnectionString = configuration.ActiveConnectionString;
			this.ProviderName = configuration.ProviderName;
			this.ConnectionStringName = string.Empty;
		}
		/// <summary>
		/// Get a <see cref="TrnSquad"/> object.
		/// </summary>
		/// <param name="id">TrnSquad entity's Id</param>
		/// <returns>TrnSquad entity | null</returns>
		public TrnSquad Get(long id)
		{
			// Returns null when no row matches the id, as the summary states.
			const string storedProcedureName = "usp_TrnSquad_SelectById_gen";
			var parameters = new List<DbParameter>();
			var inputParameter = ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id);
			parameters.AddRange(new DbParameter[] { inputParameter });
			var item = Get<TrnSquad>(storedProcedureName, parameters);
			return item;
		}
		/// <summary>
		/// Get a list of <see cref="TrnSquad"/> objects.
		/// </summary>
		/// <returns>List of TrnSquad entities</returns>
		public List<TrnSquad> Get()
		{
			// This has no filter and reads every squad row, so its cost grows with the table.
			const string storedProcedureName = "usp_TrnSquad_SelectAll_gen"; 
			var parameters = new List<DbParameter>();
			var items = GetList<TrnSquad>(storedProcedureName, parameters);
			return items;
		}
		/// <summary>
		/// Get a list of <see cref="TrnSquad"/> objects.
		/// </summary>
		/// <param name="idList">List of TrnSquad entity ids</param>
		/// <returns>List of TrnSquad entities</returns>
		public List<TrnSquad> Get(IEnumerable<long> idList)
		{
			const string storedProcedureName = "usp_TrnSquad_SelectByIdList_gen"; 
			// The ids go in one table-valued parameter. This ties the call to SqlClient and SQL
			// Server, which is why it is built as a SqlParameter and not through ProviderFactory.
			// The procedure expects the name @IdList.
			var inputParameter = DataTableParamCreator.GetSqlParameter(idList, "@IdList");
			var parameters = new List<DbParameter>();
			parameters.AddRange(new SqlParameter[] { inputParameter });
			var items = GetList<TrnSquad>(storedProcedureName, parameters);
			return items;
		}
		/// <summary>
		/// Get a list of <see cref="TrnSquad"/> TrnEventID objects.
		/// </summary>
		/// <param name="trnEventIds">List of TrnSquad entity TrnEventIDs</param>
		/// <returns>List of TrnSquad entities</returns>
		public List<TrnSquad> GetTrnSquadsByTrnEventIds(IEnumerable<long> trnEventIds)
		{
			const string storedProcedureName = "usp_TrnSquad_SelectByTrnEventIds_gen"; 
			// Event ids use the same @IdList table-valued parameter name as the id lookup. The
			// procedure decides that the rows are matched on TrnEventID.
			var inputParameter = DataTableParamCreator.GetSqlParameter(trnEventIds, "@IdList");
			var parameters = new List<DbParameter>();
			parameters.AddRange(new SqlParameter[] { inputParameter });
			var items = GetList<TrnSquad>(storedProcedureName, parameters);
			return items;
		}
		/// <summary>
		/// Get a list of <see cref="TrnSquad"/> TrnEventID objects.
		/// </summary>
		/// <param name="id">Squad entity TrnEventID</param>
		/// <returns>List of TrnSquad entities</returns>
		public List<TrnSquad> GetTrnSquadsByTrnEventId(long id)
		{
			const string storedProcedureName = "usp_TrnSquad_SelectByTrnEventId_gen"; 
			var inputParameter = ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id);
			var parameters = new List<DbParameter>();
			parameters.AddRange(new DbParameter[] { inputParameter });
			var items = GetList<TrnSquad>(storedProcedureName, parameters);
			return items;
		}
		/// <summary>
		/// Get a list of <see cref="TrnSquad"/> CenterID objects.
		/// </summary>
		/// <param name="centerIds">List of TrnSquad entity CenterIDs</param>
		/// <returns>List of TrnSquad entities</returns>
		public List<TrnSquad> GetTrnSquadsByCenterIds(IEnumerable<long> centerIds)
		{
			const string storedProcedureName = "usp_TrnSquad_SelectByCenterIds_gen"; 
			// Center ids are passed as a table-valued parameter under the shared name @IdList.
			var inputParameter = DataTableParamCreator.GetSqlParameter(centerIds, "@IdList");
			var parameters = new List<DbParameter>();
			parameters.AddRange(new SqlParameter[] { inputParameter });
			var items = GetList<TrnSquad>(storedProcedureName, parameters);
			return items;
		}
		/// <summary>
		/// Get a list of <see cref="TrnSquad"/> CenterID objects.
		/// </summary>
		/// <param name="id">Squad entity CenterID</param>
		/// <returns>List of TrnSquad entities</returns>
		public List<TrnSquad> GetTrnSquadsByCenterId(long id)
		{
			const string storedProcedureName = "usp_TrnSquad_SelectByCenterId_gen"; 
			var inputParameter = ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id);
			var parameters = new List<DbParameter>();
			parameters.AddRange(new DbParameter[] { inputParameter });
			var items = GetList<TrnSquad>(storedProcedureName, parameters);
			return items;
		}
		/// <summary>
		/// Delete a <see cref="TrnSquad"/> record with the specified TrnSquad entity Id.
		/// This performs a hard delete.
		/// </summary>
		/// <param name="id">ID to delete</param>
		/// <returns>number of rows deleted</returns>
		public int Delete(long id)
		{
			// This is a hard delete: the row is removed, not flagged. The return value is the
			// affected-row count the base class reports, so 0 means nothing matched the id.
			const string storedProcedureName = "usp_TrnSquad_Delete_gen";
			var parameters = new List<DbParameter>();
			parameters.AddRange(new DbParameter[]
			{
				ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id)
			});
			return base.Delete(storedProcedureName, parameters);
		}
		/// <summary>
		/// Saves a TrnSquad entity. Either inserts a new row into TrnSquad or updates it. Returns the id.
		/// </summary>
		/// <param name="entity">TrnSquad entity to save</param>
		public override long Save(TrnSquad entity)
		{
			// An Id of 0 marks a new squad. Its id is made here, before the call, so the procedure
			// receives a real key and does not assign one. Any nonzero Id is sent as is and
			// treated as a possible update.
			if (entity.Id == 0)
			{
				entity.Id = IdGenerator.CreateId();
			}
			const string storedProcedureName = "usp_TrnSquad_Save_gen";
			var parameters = new List<DbParameter>();

			// ChoiceNumber, StartingLane and EndingLane go out as Int16. Their values must fit
			// between -32768 and 32767.
			parameters.AddRange(new DbParameter[]
				{
					ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.InputOutput, entity.Id),
					ProviderFactory.CreateParameter().SetParameter("@TrnEventID", DbType.Int64, ParameterDirection.Input, entity.TrnEventId),
					ProviderFactory.CreateParameter().SetParameter("@CenterID", DbType.Int64, ParameterDirection.Input, entity.CenterId),
					ProviderFactory.CreateParameter().SetParameter("@ChoiceNumber", DbType.Int16, ParameterDirection.Input, entity.ChoiceNumber),
					ProviderFactory.CreateParameter().SetParameter("@StartingLane", DbType.Int16, ParameterDirection.Input, entity.StartingLane),
					ProviderFactory.CreateParameter().SetParameter("@EndingLane", DbType.Int16, ParameterDirection.Input, entity.EndingLane),
					ProviderFactory.CreateParameter().SetParameter("@XmitChangeFlag", DbType.Boolean, ParameterDirection.Input, entity.XmitChangeFlag),
					ProviderFactory.CreateParameter().SetParameter("@BowlingBegins", DbType.DateTime, ParameterDirection.Input, entity.BowlingBegins),
					ProviderFactory.CreateParameter().SetParameter("@AllScoresRecorded", DbType.Boolean, ParameterDirection.Input, entity.AllScoresRecorded)
				});
			Save(storedProcedureName, parameters);
			// @ID is InputOutput, so after the call it holds whatever the procedure left in it.
			// First throws if no parameter named exactly "@ID" exists, so renaming it above breaks
			// this lookup.
			var idParam = parameters.First(x => x.ParameterName == "@ID").Value;
			// The returned key overwrites the entity's Id. For example, an entity saved with Id 0
			// gets the generated id here as well as the return value.
			var id = DataConverter.GetIdInt(idParam);
			entity.Id = id;
			return id;
		}
		/// <summary>
		/// Get the count of TrnSquad
		/// </summary>
		/// <returns>The count of TrnSquad</returns>
		public int GetCount()
		{
			// The count is requested by the literal table name, so it must match the database
			// table name.
			return GetCount("TrnSquad");
		}
		public List<TrnSquad> GetByEventID(long EventId)
		{
			// This procedure is not one of the _gen set and takes @EventId, not @ID.
			const string storedProcedureName = "usp_TrnSquad_SelectByEventID";
			var parameters = new List<DbParameter>
			{
				ProviderFactory.CreateParameter().SetParameter("@EventId", DbType.Int64, ParameterDirection.Input, EventId),
			};
			var items = GetList<TrnSquad>(storedProcedureName, parameters);
			return items;
		}

        public int GetCompletedTeams(long eventId, long squadId)
        {
            // The procedure returns a single value: the number of completed teams for this event
            // and squad pair.
            string storedProcedureName = "usp_TrnSquad_CompletedTeamCount";
            var parameters = new List<DbParameter>
            {
                ProviderFactory.CreateParameter().SetParameter("@EventID", DbType.Int64, ParameterDirection.Input, eventId),
                ProviderFactory.CreateParameter().SetParameter("@SquadID", DbType.Int64, ParameterDirection.Input, squadId)
            };
            var objValue = this.ExecuteScalar(storedProcedureName, parameters);
            // ExecuteScalar yields only the first column of the first row. DataConverter turns
            // that into an int.
            return DataConverter.GetInt(objValue);
        }
	}
}

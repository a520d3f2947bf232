#region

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
using FENROVAN.WinLABS.Entities;

#endregion

namespace FENROVAN.WinLABS.Data
{
	/// <summary>
	///     Provider for the OBParticipant business entity
	/// </summary>
	public class OBParticipantProvider : DataProvider<OBParticipantProvider, OBParticipant>, IOBParticipantProvider
	{
		/// <summary>
		/// This constructor leaves the connection settings to whatever the base DataProvider sets
		/// up.
		/// </summary>
		public OBParticipantProvider()
		{
		}

		public OBParticipantProvider(IDatabaseConfiguration configuration)
		{
			// This constructor takes the connection from the given configuration instead of a
			// named connection string. ConnectionStringName is left empty, so that name is not
			// used for this instance.
			ConnectionString = configuration.ActiveConnectionString;
			ProviderName = configuration.ProviderName;
			ConnectionStringName = string.Empty;
		}

		#region Get Methods

		/// <summary>
		///     Gets a record based on the OBParticipantID.
		/// </summary>
		/// <param name="id">
		///     The OBParticipantID to get
		/// </param>
		/// <returns>
		///     Populated OBParticipant entity.
		/// </returns>
		public OBParticipant Get(long id)
		{
			const string sql = "usp_OBParticipant_SelectById_gen";
			var dbParameterList = new List<DbParameter>
				                      {
					                      ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id)
				                      };
			// Get returns whatever the base Get yields when no row matches this id. This method
			// adds no check of its own.
			OBParticipant entity = Get<OBParticipant>(sql, dbParameterList);
			return entity;
		}

		/// <summary>
		///     Gets all records
		/// </summary>
		/// <returns>
		///     List of OBParticipant entities
		/// </returns>
		public List<OBParticipant> Get()
		{
			const string sql = "usp_OBParticipant_SelectAll_gen";
			// An empty parameter list is passed because the select-all procedure takes no
			// arguments.
			var dbParameterList = new List<DbParameter>();
			List<OBParticipant> entities = GetList<OBParticipant>(sql, dbParameterList);
			return entities;
		}

		/// <summary>
		///     Gets records by ID list.
		/// </summary>
		/// <param name="idList">
		///     The ID list.
		/// </param>
		/// <returns>
		///     List of OBParticipant entities
		/// </returns>
		public List<OBParticipant> Get(IEnumerable<long> idList)
		{
			const string sql = "usp_OBParticipant_SelectByIdList_gen";
			// The ids go through DataTableParamCreator as a single SqlParameter, so this path is
			// tied to SqlClient even though the single-id methods use ProviderFactory. An empty
			// list still builds a parameter, and the result depends on the procedure.
			SqlParameter parameter = DataTableParamCreator.GetSqlParameter(idList, "@IdList");
			var dbParameterList = new List<DbParameter> { parameter };
			List<OBParticipant> entities = GetList<OBParticipant>(sql, dbParameterList);
			return entities;
		}

		/// <summary>
		///     Gets records based on the primaryAverageIds.
		/// </summary>
		/// <param name="primaryAverageIds">
		///     The list of primaryAverageIds to get
		/// </param>
		/// <returns>
		///     List of OBParticipant entities
		/// </returns>
		public List<OBParticipant> GetOBParticipantsByPrimaryAverageIds(IEnumerable<long> primaryAverageIds)
		{
			const string sql = "usp_OBParticipant_SelectByPrimaryAverageIds_gen";
			// "@IdList" is the name the procedure expects for the list parameter, even though the
			// values here are primary average ids.
			SqlParameter parameter = DataTableParamCreator.GetSqlParameter(primaryAverageIds, "@IdList");
			var dbParameterList = new List<DbParameter> { parameter };
			List<OBParticipant> entities = GetList<OBParticipant>(sql, dbParameterList);
			return entities;
		}

		/// <summary>
		///     Gets records based on the PrimaryAverageId.
		/// </summary>
		/// <param name="id">
		///     The PrimaryAverageId to get
		/// </param>
		/// <returns>
		///     List of OBParticipant entities
		/// </returns>
		public List<OBParticipant> GetOBParticipantsByPrimaryAverageId(long id)
		{
			const string sql = "usp_OBParticipant_SelectByPrimaryAverageId_gen";
			DbParameter parameter = ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id);
			var dbParameterList = new List<DbParameter> { parameter };
			List<OBParticipant> entities = GetList<OBParticipant>(sql, dbParameterList);
			return entities;
		}

		/// <summary>
		///     Gets records based on the oBSessionIds.
		/// </summary>
		/// <param name="oBSessionIds">
		///     The list of oBSessionIds to get
		/// </param>
		/// <returns>
		///     List of OBParticipant entities
		/// </returns>
		public List<OBParticipant> GetOBParticipantsByOBSessionIds(IEnumerable<long> oBSessionIds)
		{
			const string sql = "usp_OBParticipant_SelectByOBSessionIds_gen";
			SqlParameter parameter = DataTableParamCreator.GetSqlParameter(oBSessionIds, "@IdList");
			var dbParameterList = new List<DbParameter> { parameter };
			List<OBParticipant> entities = GetList<OBParticipant>(sql, dbParameterList);
			return entities;
		}

		/// <summary>
		///     Gets records based on the OBSessionId.
		/// </summary>
		/// <param name="id">
		///     The OBSessionId to get
		/// </param>
		/// <returns>
		///     List of OBParticipant entities
		/// </returns>
		public List<OBParticipant> GetOBParticipantsByOBSessionId(long id)
		{
			const string sql = "usp_OBParticipant_SelectByOBSessionId_gen";
			DbParameter parameter = ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id);
			var dbParameterList = new List<DbParameter> { parameter };
			List<OBParticipant> entities = GetList<OBParticipant>(sql, dbParameterList);
			return entities;
		}

		/// <summary>
		///     Gets records based on the personIds.
		/// </summary>
		/// <param name="personIds">
		///     The list of personIds to get
		/// </param>
		/// <returns>
		///     List of OBParticipant entities
		/// </returns>
		public List<OBParticipant> GetOBParticipantsByPersonIds(IEnumerable<long> personIds)
		{
			const string sql = "usp_OBParticipant_SelectByPersonIds_gen";
			SqlParameter parameter = DataTableParamCreator.GetSqlParameter(personIds, "@IdList");
			var dbParameterList = new List<DbParameter> { parameter };
			List<OBParticipant> entities = GetList<OBParticipant>(sql, dbParameterList);
			return entities;
		}

		/// <summary>
		///     Gets records based on the PersonId.
		/// </summary>
		/// <param name="id">
		///     The PersonId to get
		/// </param>
		/// <returns>
		///     List of OBParticipant entities
		/// </returns>
		public List<OBParticipant> GetOBParticipantsByPersonId(long id)
		{
			const string sql = "usp_OBParticipant_SelectByPersonId_gen";
			DbParameter parameter = ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id);
			var dbParameterList = new List<DbParameter> { parameter };
			List<OBParticipant> entities = GetList<OBParticipant>(sql, dbParameterList);
			return entities;
		}

		#endregion

		#region Delete

		/// <summary>
		///     Deletes a record based on the OBParticipantID.
		/// </summary>
		/// <param name="id">
		///     The OBParticipantID to delete
		/// </param>
		public int Delete(long id)
		{
			const string sql = "usp_OBParticipant_Delete_gen";
			var dbParameterList = new List<DbParameter>
				                      {
					                      ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id)
				                      };
			// This returns the count reported by the base Delete. A value of 0 can mean no row had
			// this id.
			return Delete(sql, dbParameterList);
		}

		#endregion

		#region Save

		/// <summary>
		///     Saves a record based
		/// </summary>
		/// <param name="entity">
		///     The OBParticipant entity to save
		/// </param>
		/// <returns>
		///     the newly saved object's ID
		/// </returns>
		public override long Save(OBParticipant entity)
		{
			// Create an ID for ourselves
			if (entity.Id == 0)
			{
				entity.Id = IdGenerator.CreateId();
			}

			const string sql = "usp_OBParticipant_Save_gen";
			var dbParameterList = new List<DbParameter>
				                      {
					                      ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.InputOutput, entity.Id),
					                      ProviderFactory.CreateParameter().SetParameter("@OBSessionID", DbType.Int64, ParameterDirection.Input, entity.OBSessionId),
					                      ProviderFactory.CreateParameter().SetParameter("@PersonID", DbType.Int64, ParameterDirection.Input, entity.PersonId),
					                      ProviderFactory.CreateParameter().SetParameter("@Active", DbType.Boolean, ParameterDirection.Input, entity.Active),
					                      ProviderFactory.CreateParameter().SetParameter("@RosterChangeFlag", DbType.Boolean, ParameterDirection.Input, entity.RosterChangeFlag),
					                      ProviderFactory.CreateParameter().SetParameter("@PrimaryAverageID", DbType.Int64, ParameterDirection.Input, entity.PrimaryAverageId),
					                      ProviderFactory.CreateParameter().SetParameter("@XmitChangeFlag", DbType.Boolean, ParameterDirection.Input, entity.XmitChangeFlag),
					                      ProviderFactory.CreateParameter().SetParameter("@ReplicationLock", DbType.Boolean, ParameterDirection.Input, entity.ReplicationLock),
					                      ProviderFactory.CreateParameter().SetParameter("@IsYouth", DbType.Boolean, ParameterDirection.Input, entity.IsYouth)
				                      };

			// The parameter list must stay in scope after this call, because the output value of
			// "@ID" is read back from it next.
			Save(sql, dbParameterList);

			// The "@ID" parameter is InputOutput, so after Save returns its Value holds whatever
			// id the procedure wrote back. The value is read from the list rather than from
			// entity.Id so a database-assigned id wins over the one made locally.
			object outputValue = dbParameterList.First(x => x.ParameterName == "@ID").Value;
			// The output value is passed through DataConverter.GetIdInt before it is stored, so
			// entity.Id and the returned id always match. A caller can keep using the same entity
			// after saving.
			long id = DataConverter.GetIdInt(outputValue);
			entity.Id = id;

			return id;
		}

		#endregion
		
		public int GetCount()
		{
			// "OBParticipant" is passed as the table name to the base GetCount. It must match the
			// real table name.
			return GetCount("OBParticipant");
		}

		public List<OBParticipant> GetByPersonIdAndSessionId(long personId, long sessionId)
		{
			// Unlike the other select procedures, this one has no "_gen" suffix. Its parameter
			// names are "@PersonID" and "@SessionID", not "@ID".
			const string sql = "usp_OBParticipant_SelectByPersonIdAndSessionId";
			var parameters = new List<DbParameter>()
				                  {
				                      ProviderFactory.CreateParameter().SetParameter("@PersonID", DbType.Int64, ParameterDirection.Input, personId),
				                      ProviderFactory.CreateParameter().SetParameter("@SessionID", DbType.Int64, ParameterDirection.Input, sessionId)
				                  };

			return GetList<OBParticipant>(sql, parameters);
		}

		public List<OBParticipant> GetByPersonIdsAndSessionIds(IEnumerable<long> personIds, IEnumerable<long> sessionIds)
		{
			const string sql = "usp_OBParticipant_SelectByPersonIdsAndSessionIds";
			// The person ids and session ids go as two separate list parameters. Which pairs match
			// is decided by the procedure, not here.
			var parameters = new List<DbParameter>() {	
														DataTableParamCreator.GetSqlParameter(personIds, "@PersonIDs"),
														DataTableParamCreator.GetSqlParameter(sessionIds, "@SessionIds")
													};

			return GetList<OBParticipant>(sql, parameters);
		}

        public List<OBParticipant> GetBySessionId(long sessionId)
		{
			// This uses "@SessionID" with a separate procedure from
			// GetOBParticipantsByOBSessionId. The two may return different rows.
			const string sql = "usp_OBParticipant_SelectBySessionId";
			var parameters = new List<DbParameter>()
				                  {
				                      ProviderFactory.CreateParameter().SetParameter("@SessionID", DbType.Int64, ParameterDirection.Input, sessionId)
				                  };

			return GetList<OBParticipant>(sql, parameters);
		}
	}
}

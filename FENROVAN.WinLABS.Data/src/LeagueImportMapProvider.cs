/*
 * Reads and writes league import map records through stored procedures. It supports lookups by id,
 * by id list, by one league id or by many league ids. Each method builds a DbParameter list and
 * passes it, with a procedure name, to the inherited Get, GetList, Save or Delete. Save sends @Id
 * as an input-output parameter without generating an id, then copies the value the procedure
 * returns onto the entity.
 */
namespace FENROVAN.WinLABS.Data
{
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Data.SqlClient;
	using System.Data.Common;
	using System.Linq;
	using FENROVAN.Common.Data;
	using FENROVAN.WinLABS.Common;
	using FENROVAN.WinLABS.Common.Utilities;
	using FENROVAN.WinLABS.Data.Helpers;
	using FENROVAN.WinLABS.Entities;

	public class LeagueImportMapProvider : DataProvider<LeagueImportMapProvider, LeagueImportMap>, ILeagueImportMapProvider
	{
		public LeagueImportMapProvider()
		{
		}

		/// <summary>
		/// Copies the connection string and provider name from the configuration and sets
		/// ConnectionStringName to an empty string.
		/// </summary>
		public LeagueImportMapProvider(IDatabaseConfiguration configuration)
		{
			ConnectionString = configuration.ActiveConnectionString;
			ProviderName = configuration.ProviderName;
			ConnectionStringName = "";
		}

		public LeagueImportMap Get(Int64 id)
		{
			const string sqlCommand = "usp_LeagueImportMap_SelectById_gen";
			var parameter = new List<DbParameter> { ProviderFactory.CreateParameter().SetParameter("@Id", DbType.Int64, ParameterDirection.Input, id) };

			var result = Get<LeagueImportMap>(sqlCommand, parameter);

			return result;
		}

		public List<LeagueImportMap> Get()
		{
			const string sqlCommand = "usp_LeagueImportMap_SelectAll_gen";
			var procParams = new List<DbParameter>();

			var result = GetList<LeagueImportMap>(sqlCommand, procParams);
			return result;
		}

		public List<LeagueImportMap> Get(IEnumerable<long> idList)
		{
			const string sqlCommand = "usp_LeagueImportMap_SelectByIdList_gen";

			// The whole id sequence is sent as one @IdList parameter, so a single call fetches
			// every match.
			var tableParam = DataTableParamCreator.GetSqlParameter(idList, "@IdList");
			var procParams = new List<DbParameter> { tableParam };

			var result = GetList<LeagueImportMap>(sqlCommand, procParams);

			return result;
		}


		public List<LeagueImportMap> GetLeagueImportMapsByLeagueIds(IEnumerable<Int64> leagueIds)
		{
			const string sqlCommand = "usp_LeagueImportMap_SelectByLeagueIds_gen";

			// League ids use the same @IdList parameter name as the id-list lookup.
			var tableParam = DataTableParamCreator.GetSqlParameter(leagueIds, "@IdList");
			var procParams = new List<DbParameter> { tableParam };

			var result = GetList<LeagueImportMap>(sqlCommand, procParams);

			return result;
		}

		public List<LeagueImportMap> GetLeagueImportMapsByLeagueId(Int64 id)
		{
			const string sqlCommand = "usp_LeagueImportMap_SelectByLeagueId_gen";
			// This single-league lookup names its parameter @ID, while Get and Delete use @Id.
			var parameter = ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id);
			var procParams = new List<DbParameter> { parameter };

			var result = GetList<LeagueImportMap>(sqlCommand, procParams);

			return result;
		}

		public int Delete(Int64 id)
		{
			const string sqlCommand = "usp_LeagueImportMap_Delete_gen";
			var parameter = new List<DbParameter> { ProviderFactory.CreateParameter().SetParameter("@Id", DbType.Int64, ParameterDirection.Input, id) };

			return Delete(sqlCommand, parameter);
		}

		public override Int64 Save(LeagueImportMap entity)
		{
			const string sqlCommand = "usp_LeagueImportMap_Save_gen";
			var parameters = new List<DbParameter>
			{
				ProviderFactory.CreateParameter().SetParameter("@Id", DbType.Int32, ParameterDirection.InputOutput, entity.Id),
				ProviderFactory.CreateParameter().SetParameter("@LeagueId", DbType.Int64, ParameterDirection.Input, entity.LeagueId),
				ProviderFactory.CreateParameter().SetParameter("@LeaguSoftwareObjectId", DbType.String, ParameterDirection.Input, entity.LeaguSoftwareObjectId),
				ProviderFactory.CreateParameter().SetParameter("@WinLABSObjectId", DbType.Int64, ParameterDirection.Input, entity.WinLABSObjectId),
				ProviderFactory.CreateParameter().SetParameter("@ObjectType", DbType.Int64, ParameterDirection.Input, entity.ObjectType),
				ProviderFactory.CreateParameter().SetParameter("@LeagueSoftwarePersonId", DbType.String, ParameterDirection.Input, entity.LeagueSoftwarePersonId)
			};

			Save(sqlCommand, parameters);

			// The lookup needs "@Id" exactly as written above; a mismatch makes First throw
			// InvalidOperationException.
			var idParam = parameters.First(x => x.ParameterName == "@Id");
			var id = DataConverter.GetIdInt(idParam.Value);
			// Writes the returned id onto the caller's entity, so the object and the return value
			// agree.
			entity.Id = id;

			return id;
		}
		public int GetCount()
		{
			// Passes the name "LeagueImportMap" to the inherited GetCount overload.
			return GetCount("LeagueImportMap");
		}
	}
}

/*
 * Stores and loads league account transactions through stored procedures, including lookups by one
 * OB session id or many. Every read builds a DbParameter list and passes it, with a procedure
 * name, to the inherited Get or GetList. Save assigns a new id when the entity's Id is 0 and sends
 * all fields with @ID as input-output. It then reads @ID back and writes it onto the entity. Every
 * single-id parameter in this provider is named @ID, not @Id.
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

	public class LeagueAccountTransactionProvider : DataProvider<LeagueAccountTransactionProvider, LeagueAccountTransaction>, ILeagueAccountTransactionProvider
	{
		public LeagueAccountTransactionProvider()
		{
		}

		/// <summary>
		/// Takes the connection string and provider name from the configuration and sets
		/// ConnectionStringName to an empty string. The parameterless constructor leaves them
		/// untouched.
		/// </summary>
		public LeagueAccountTransactionProvider(IDatabaseConfiguration configuration)
		{
			ConnectionString = configuration.ActiveConnectionString;
			ProviderName = configuration.ProviderName;
			ConnectionStringName = "";
		}

		public LeagueAccountTransaction Get(Int64 id)
		{
			const string sqlCommand = "usp_LeagueAccountTransaction_SelectById_gen";
			var parameter = new List<DbParameter> { ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id) };

			var result = Get<LeagueAccountTransaction>(sqlCommand, parameter);

			return result;
		}

		public List<LeagueAccountTransaction> Get()
		{
			const string sqlCommand = "usp_LeagueAccountTransaction_SelectAll_gen";
			var procParams = new List<DbParameter>();

			var result = GetList<LeagueAccountTransaction>(sqlCommand, procParams);
			return result;
		}

		public List<LeagueAccountTransaction> Get(IEnumerable<long> idList)
		{
			const string sqlCommand = "usp_LeagueAccountTransaction_SelectByIdList_gen";

			// The id sequence becomes one @IdList parameter, so one call returns every listed
			// transaction.
			var tableParam = DataTableParamCreator.GetSqlParameter(idList, "@IdList");
			var procParams = new List<DbParameter> { tableParam };

			var result = GetList<LeagueAccountTransaction>(sqlCommand, procParams);

			return result;
		}


		public List<LeagueAccountTransaction> GetLeagueAccountTransactionsByOBSessionIds(IEnumerable<Int64> oBSessionIds)
		{
			const string sqlCommand = "usp_LeagueAccountTransaction_SelectByOBSessionIds_gen";

			// Session ids share the @IdList parameter name, so one call returns the transactions
			// for all listed sessions.
			var tableParam = DataTableParamCreator.GetSqlParameter(oBSessionIds, "@IdList");
			var procParams = new List<DbParameter> { tableParam };

			var result = GetList<LeagueAccountTransaction>(sqlCommand, procParams);

			return result;
		}

		public List<LeagueAccountTransaction> GetLeagueAccountTransactionsByOBSessionId(Int64 id)
		{
			const string sqlCommand = "usp_LeagueAccountTransaction_SelectByOBSessionId";
			// Filters by a single session id passed as @ID.
			var parameter = ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id);
			var procParams = new List<DbParameter> { parameter };

			var result = GetList<LeagueAccountTransaction>(sqlCommand, procParams);

			return result;
		}

		public int Delete(Int64 id)
		{
			const string sqlCommand = "usp_LeagueAccountTransaction_Delete_gen";
			var parameter = new List<DbParameter> { ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id) };

			return Delete(sqlCommand, parameter);
		}

		public override Int64 Save(LeagueAccountTransaction entity)
		{
			// An Id of 0 marks a new transaction. A fresh id is created first, so the procedure
			// receives a non-zero @ID.
			if (entity.Id == 0)
			{
				entity.Id = IdGenerator.CreateId();
			}

			const string sqlCommand = "usp_LeagueAccountTransaction_Save_gen";
			// Only @ID is InputOutput. Amount is sent as DbType.Double, and OBSessionId as a plain
			// Int64 input.
			var parameters = new List<DbParameter>
			{
				ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.InputOutput, entity.Id),
				ProviderFactory.CreateParameter().SetParameter("@TransactionDate", DbType.DateTime, ParameterDirection.Input, entity.TransactionDate),
				ProviderFactory.CreateParameter().SetParameter("@Type", DbType.String, ParameterDirection.Input, entity.Type),
				ProviderFactory.CreateParameter().SetParameter("@Method", DbType.String, ParameterDirection.Input, entity.Method),
				ProviderFactory.CreateParameter().SetParameter("@Description", DbType.String, ParameterDirection.Input, entity.Description),
				ProviderFactory.CreateParameter().SetParameter("@StatementChangeFlag", DbType.Boolean, ParameterDirection.Input, entity.StatementChangeFlag),
				ProviderFactory.CreateParameter().SetParameter("@XmitChangeFlag", DbType.Boolean, ParameterDirection.Input, entity.XmitChangeFlag),
				ProviderFactory.CreateParameter().SetParameter("@Amount", DbType.Double, ParameterDirection.Input, entity.Amount),
				ProviderFactory.CreateParameter().SetParameter("@OBSessionID", DbType.Int64, ParameterDirection.Input, entity.OBSessionId)
			};

			Save(sqlCommand, parameters);

			// The match is ordinal and case-sensitive, so it must stay "@ID" like the list above.
			// "@Id" here would find nothing, and First would throw InvalidOperationException.
			var idParam = parameters.First(x => x.ParameterName == "@ID");
			var id = DataConverter.GetIdInt(idParam.Value);
			// Updates the caller's entity in place, so the returned value and entity.Id agree.
			entity.Id = id;

			return id;
		}
		public int GetCount()
		{
			// Passes the name "LeagueAccountTransaction" to the inherited GetCount overload.
			return GetCount("LeagueAccountTransaction");
		}
	}
}

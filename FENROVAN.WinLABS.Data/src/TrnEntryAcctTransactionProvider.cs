/*
 * Wraps stored-procedure calls for entry account transactions behind typed methods. Each method
 * puts its arguments in a list of DbParameter objects and passes that list, with a procedure name,
 * to one of the inherited helpers: Get for one row, GetList for many, Save, Delete or GetCount.
 * Lookups that take several ids send the whole sequence as one "@IdList" parameter built by
 * DataTableParamCreator. Lookups that take one id send it as "@ID". Save makes sure the entity has
 * an id before the call, then copies the id the procedure returns back onto the entity.
 */
using FENROVAN.Common.Data;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using FENROVAN.WinLABS.Common.Utilities;
using FENROVAN.WinLABS.Data.Helpers;
using FENROVAN.WinLABS.Entities;
using System.Linq;

namespace FENROVAN.WinLABS.Data
{
	/// <summary>
	/// Data access for entry account payment transactions. All reads, saves, counts and deletes go
	/// through named stored procedures.
	/// </summary>
	public class TrnEntryAcctTransactionProvider : DataProvider<TrnEntryAcctTransactionProvider, TrnEntryAcctTransaction>, ITrnEntryAcctTransactionProvider
	{
		/// <summary>
		/// Sets nothing itself, so any connection settings come from the base class.
		/// </summary>
		public TrnEntryAcctTransactionProvider()
		{
		}
		/// <summary>
		/// Takes the connection string and provider name straight from the given configuration.
		/// </summary>
		public TrnEntryAcctTransactionProvider(FENROVAN.WinLABS.Common.IDatabaseConfiguration configuration)
		{
			// The inherited helpers that every method below calls read these connection values.
			this.ConnectionString = configuration.ActiveConnectionString;
			this.ProviderName = configuration.ProviderName;
			this.ConnectionStringName = "";
		}
		#region Generated Methods"
		/// <summary>
		/// Looks up one transaction by its own id; the base Get turns the result into a single
		/// entity.
		/// </summary>
		public TrnEntryAcctTransaction Get(long id)
		{
			const string SP_NAME = "usp_TrnEntryAcctTransaction_SelectById_gen";

			List<DbParameter> parms = new List<DbParameter>
			{
				ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id),
			};

			TrnEntryAcctTransaction entity = Get<TrnEntryAcctTransaction>(SP_NAME, parms);

			return entity;
		}

		public List<TrnEntryAcctTransaction> Get()
		{
			const string SP_NAME = "usp_TrnEntryAcctTransaction_SelectAll_gen";

			// The select-all procedure takes no arguments, so an empty list is passed rather than
			// no list.
			List<DbParameter> parms = new List<DbParameter>();

			List<TrnEntryAcctTransaction> entityList = GetList<TrnEntryAcctTransaction>(SP_NAME, parms);

			return entityList;
		}
		public List<TrnEntryAcctTransaction> Get(IEnumerable<long> idList)
		{
			const string SP_NAME = "usp_TrnEntryAcctTransaction_SelectByIdList_gen";

			// The whole id sequence goes into one parameter, so one procedure call covers every id
			// instead of one call per id.
			var tvp = DataTableParamCreator.GetSqlParameter(idList, "@IdList");

			List<DbParameter> parms = new List<DbParameter> { tvp };

			List<TrnEntryAcctTransaction> entityList = GetList<TrnEntryAcctTransaction>(SP_NAME, parms);

			return entityList;
		}
		public List<TrnEntryAcctTransaction> GetTrnEntryAcctTransactionsByTrnEntryIds(IEnumerable<long> trnEntryIds)
		{
			const string SP_NAME = "usp_TrnEntryAcctTransaction_SelectByTrnEntryIds_gen";

			var tvp = DataTableParamCreator.GetSqlParameter(trnEntryIds, "@IdList");

			List<DbParameter> parms = new List<DbParameter> { tvp };

			List<TrnEntryAcctTransaction> entityList = GetList<TrnEntryAcctTransaction>(SP_NAME, parms);

			return entityList;
		}
		public List<TrnEntryAcctTransaction> GetTrnEntryAcctTransactionsByTrnEntryId(long id)
		{
			const string SP_NAME = "usp_TrnEntryAcctTransaction_SelectByTrnEntryId_gen";

			var prm0 = ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id);

			List<DbParameter> parms = new List<DbParameter> { prm0 };

			List<TrnEntryAcctTransaction> entityList = GetList<TrnEntryAcctTransaction>(SP_NAME, parms);

			return entityList;
		}
		public List<TrnEntryAcctTransaction> GetTrnEntryAcctTransactionsByTrnEventIds(IEnumerable<long> trnEventIds)
		{
			const string SP_NAME = "usp_TrnEntryAcctTransaction_SelectByTrnEventIds_gen";

			var tvp = DataTableParamCreator.GetSqlParameter(trnEventIds, "@IdList");

			List<DbParameter> parms = new List<DbParameter> { tvp };

			List<TrnEntryAcctTransaction> entityList = GetList<TrnEntryAcctTransaction>(SP_NAME, parms);

			return entityList;
		}
		public List<TrnEntryAcctTransaction> GetTrnEntryAcctTransactionsByTrnEventId(long id)
		{
			const string SP_NAME = "usp_TrnEntryAcctTransaction_SelectByTrnEventId_gen";

			var prm0 = ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id);

			List<DbParameter> parms = new List<DbParameter> { prm0 };

			List<TrnEntryAcctTransaction> entityList = GetList<TrnEntryAcctTransaction>(SP_NAME, parms);

			return entityList;
		}
		public List<TrnEntryAcctTransaction> GetTrnEntryAcctTransactionsByCreditCardHolderPersonIds(IEnumerable<long> creditCardHolderPersonIds)
		{
			const string SP_NAME = "usp_TrnEntryAcctTransaction_SelectByCreditCardHolderPersonIds_gen";

			var tvp = DataTableParamCreator.GetSqlParameter(creditCardHolderPersonIds, "@IdList");

			List<DbParameter> parms = new List<DbParameter> { tvp };

			List<TrnEntryAcctTransaction> entityList = GetList<TrnEntryAcctTransaction>(SP_NAME, parms);

			return entityList;
		}
		public List<TrnEntryAcctTransaction> GetTrnEntryAcctTransactionsByCreditCardHolderPersonId(long id)
		{
			const string SP_NAME = "usp_TrnEntryAcctTransaction_SelectByCreditCardHolderPersonId_gen";

			var prm0 = ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id);

			List<DbParameter> parms = new List<DbParameter> { prm0 };

			List<TrnEntryAcctTransaction> entityList = GetList<TrnEntryAcctTransaction>(SP_NAME, parms);

			return entityList;
		}
		/// <summary>
		/// Returns the int that the base Delete reports for this procedure, unchanged.
		/// </summary>
		public int Delete(long id)
		{
			const string SP_NAME = "usp_TrnEntryAcctTransaction_Delete_gen";

			List<DbParameter> parms = new List<DbParameter>
			{
				ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id),
			};

			return Delete(SP_NAME, parms);
		}

		/// <summary>
		/// Saves or updates the given entity based on whether the Id property 
		/// has been set to an non zero value. Once saved, the Id field
		/// is updated with the new value.
		/// </summary>
		/// <returns>The Id for the saved entity.</returns>
		public override long Save(TrnEntryAcctTransaction entity)
		{
			// A new id is assigned before the call, so the procedure never sees zero for @ID.
			if (entity.Id == 0)
			{
				// The new id is made on the client by IdGenerator, so the entity already carries
				// its final key when the procedure runs.
				entity.Id = IdGenerator.CreateId();
			}

			const string SP_NAME = "usp_TrnEntryAcctTransaction_Save_gen";

			// Only "@ID" is InputOutput, so the procedure can write an id back; every other field
			// is input only. Each name must match a parameter of the save procedure.
			List<DbParameter> parms = new List<DbParameter>
			{
			ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.InputOutput, entity.Id),
			ProviderFactory.CreateParameter().SetParameter("@TrnEntryID", DbType.Int64, ParameterDirection.Input, entity.TrnEntryId),
			ProviderFactory.CreateParameter().SetParameter("@TrnEventID", DbType.Int64, ParameterDirection.Input, entity.TrnEventId),
			ProviderFactory.CreateParameter().SetParameter("@TransactionDate", DbType.DateTime, ParameterDirection.Input, entity.TransactionDate),
			ProviderFactory.CreateParameter().SetParameter("@Type", DbType.String, ParameterDirection.Input, entity.Type),
			ProviderFactory.CreateParameter().SetParameter("@Method", DbType.String, ParameterDirection.Input, entity.Method),
			ProviderFactory.CreateParameter().SetParameter("@Description", DbType.String, ParameterDirection.Input, entity.Description),
			ProviderFactory.CreateParameter().SetParameter("@Amount", DbType.Double, ParameterDirection.Input, entity.Amount),
			ProviderFactory.CreateParameter().SetParameter("@StatementChangedFlag", DbType.Boolean, ParameterDirection.Input, entity.StatementChangedFlag),
			ProviderFactory.CreateParameter().SetParameter("@XmitChangeFlag", DbType.Boolean, ParameterDirection.Input, entity.XmitChangeFlag),
			ProviderFactory.CreateParameter().SetParameter("@CreditCardNo", DbType.String, ParameterDirection.Input, entity.CreditCardNo),
			ProviderFactory.CreateParameter().SetParameter("@CreditCardExpDate", DbType.String, ParameterDirection.Input, entity.CreditCardExpDate),
			ProviderFactory.CreateParameter().SetParameter("@CreditCardHolderPersonID", DbType.Int64, ParameterDirection.Input, entity.CreditCardHolderPersonId),
			};

			// The value of @ID is only available after this call, so the read-back must follow it.
			Save(SP_NAME, parms);

			// Finds the parameter by name. Renaming "@ID" above without changing it here makes
			// First throw.
			var idParam = parms.First(x => x.ParameterName == "@ID");
			// The returned id overwrites the entity's id, keeping it equal to the value this
			// method returns.
			long id = DataConverter.GetIdInt(idParam.Value);
			entity.Id = id;

			return id;
		}

		/// <summary>
		/// Gets the count of TrnEntryAcctTransaction records.
		/// </summary>
		/// <returns></returns>
		public int GetCount()
		{

			// Counts the rows of the "TrnEntryAcctTransaction" table through the base helper.
			return GetCount("TrnEntryAcctTransaction");
		}

		#endregion

		#region "Custom Methods"

		public List<TrnEntryAcctTransaction> GetByEntryId(long entryId)
		{
			const string SP_NAME = "usp_TrnEntryAcctTransaction_SelectByEntryId";

			List<DbParameter> parms = new List<DbParameter>
			{
			ProviderFactory.CreateParameter().SetParameter("@TrnEntryId", DbType.Int64, ParameterDirection.Input, entryId),
			};

			// Like the other list lookups, the rows come back as entities through the base
			// GetList.
			List<TrnEntryAcctTransaction> entityList = GetList<TrnEntryAcctTransaction>(SP_NAME, parms);

			return entityList;
		}

		#endregion

	}
}

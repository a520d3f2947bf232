/*
 * Reads and writes inventory adjustment records through stored procedures. Each method builds a
 * DbParameter list, names a procedure, and passes both to the inherited Get, GetList, Save or
 * Delete. Save fills in an id when the entity has none and sends every field with @Id as an
 * input-output parameter. After the call it reads @Id back and writes that value onto the entity.
 * Lookups by many ids pack them into one @IdList parameter, so a single call covers the whole set.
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

	public class InventoryAdjustmentProvider : DataProvider<InventoryAdjustmentProvider, InventoryAdjustment>, IInventoryAdjustmentProvider
	{
		/// <summary>
		/// Calls the totals procedure with no parameters and maps its rows to
		/// InventoryAdjustmentTotal objects rather than InventoryAdjustment entities.
		/// </summary>
		public List<InventoryAdjustmentTotal> GetTotals()
		{
			const string sqlCommand = "usp_InventoryAdjustment_GetTotals";
			var procParams = new List<DbParameter>();

			var result = GetList<InventoryAdjustmentTotal>(sqlCommand, procParams);

			return result;
		}

		public InventoryAdjustmentProvider()
		{
		}

		/// <summary>
		/// Takes the connection string and provider name from the given configuration and sets
		/// ConnectionStringName to an empty string. The parameterless constructor above leaves all
		/// three untouched.
		/// </summary>
		public InventoryAdjustmentProvider(IDatabaseConfiguration configuration)
		{
			ConnectionString = configuration.ActiveConnectionString;
			ProviderName = configuration.ProviderName;
			ConnectionStringName = "";
		}

		public InventoryAdjustment Get(Int64 id)
		{
			const string sqlCommand = "usp_InventoryAdjustment_SelectById_gen";
			var parameter = new List<DbParameter> { ProviderFactory.CreateParameter().SetParameter("@Id", DbType.Int64, ParameterDirection.Input, id) };

			var result = Get<InventoryAdjustment>(sqlCommand, parameter);

			return result;
		}

		public List<InventoryAdjustment> Get()
		{
			const string sqlCommand = "usp_InventoryAdjustment_SelectAll_gen";
			var procParams = new List<DbParameter>();

			var result = GetList<InventoryAdjustment>(sqlCommand, procParams);
			return result;
		}

		public List<InventoryAdjustment> Get(IEnumerable<long> idList)
		{
			const string sqlCommand = "usp_InventoryAdjustment_SelectByIdList_gen";

			// The whole id sequence becomes one @IdList parameter, so one procedure call fetches
			// every match instead of one call per id.
			var tableParam = DataTableParamCreator.GetSqlParameter(idList, "@IdList");
			var procParams = new List<DbParameter> { tableParam };

			var result = GetList<InventoryAdjustment>(sqlCommand, procParams);

			return result;
		}


		public List<InventoryAdjustment> GetInventoryAdjustmentsByAwardIds(IEnumerable<Int64> awardIds)
		{
			const string sqlCommand = "usp_InventoryAdjustment_SelectByAwardIds_gen";

			// Award ids travel under the same @IdList name that the plain id-list lookup uses.
			var tableParam = DataTableParamCreator.GetSqlParameter(awardIds, "@IdList");
			var procParams = new List<DbParameter> { tableParam };

			var result = GetList<InventoryAdjustment>(sqlCommand, procParams);

			return result;
		}

		public List<InventoryAdjustment> GetInventoryAdjustmentsByAwardId(Int64 id)
		{
			const string sqlCommand = "usp_InventoryAdjustment_SelectByAwardId_gen";
			// This lookup names its parameter @ID, while Get and Delete use @Id; each must match
			// its own procedure's declaration.
			var parameter = ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id);
			var procParams = new List<DbParameter> { parameter };

			var result = GetList<InventoryAdjustment>(sqlCommand, procParams);

			return result;
		}

		public int Delete(Int64 id)
		{
			const string sqlCommand = "usp_InventoryAdjustment_Delete_gen";
			var parameter = new List<DbParameter> { ProviderFactory.CreateParameter().SetParameter("@Id", DbType.Int64, ParameterDirection.Input, id) };

			return Delete(sqlCommand, parameter);
		}

		public override Int64 Save(InventoryAdjustment entity)
		{
			// An Id of 0 marks a new entity. A fresh id is created before the call, so the
			// procedure always receives a non-zero @Id.
			if (entity.Id == 0)
			{
				entity.Id = IdGenerator.CreateId();
			}

			const string sqlCommand = "usp_InventoryAdjustment_Save_gen";
			// @Id is InputOutput so the procedure can write a value back into it; every other
			// field is input only.
			var parameters = new List<DbParameter>
			{
				ProviderFactory.CreateParameter().SetParameter("@Id", DbType.Int64, ParameterDirection.InputOutput, entity.Id),
				ProviderFactory.CreateParameter().SetParameter("@AwardID", DbType.Int64, ParameterDirection.Input, entity.AwardId),
				ProviderFactory.CreateParameter().SetParameter("@AdjustmentDate", DbType.DateTime, ParameterDirection.Input, entity.AdjustmentDate),
				ProviderFactory.CreateParameter().SetParameter("@Quantity", DbType.Int32, ParameterDirection.Input, entity.Quantity),
				ProviderFactory.CreateParameter().SetParameter("@Reason", DbType.String, ParameterDirection.Input, entity.Reason),
				ProviderFactory.CreateParameter().SetParameter("@Signature", DbType.String, ParameterDirection.Input, entity.Signature),
				ProviderFactory.CreateParameter().SetParameter("@AdjustedOnOrderQty", DbType.Boolean, ParameterDirection.Input, entity.AdjustedOnOrderQty),
				ProviderFactory.CreateParameter().SetParameter("@Type", DbType.String, ParameterDirection.Input, entity.Type),
				ProviderFactory.CreateParameter().SetParameter("@XmitChangeFlag", DbType.Boolean, ParameterDirection.Input, entity.XmitChangeFlag)
			};

			Save(sqlCommand, parameters);

			// Finds the id parameter by exact name. If this string ever differs from the one in
			// the list above, First throws InvalidOperationException.
			var idParam = parameters.First(x => x.ParameterName == "@Id");
			var id = DataConverter.GetIdInt(idParam.Value);
			// The entity is updated in place, so the caller's object and the returned value carry
			// the same id.
			entity.Id = id;

			return id;
		}
		public int GetCount()
		{
			// Passes the name "InventoryAdjustment" to the inherited GetCount overload.
			return GetCount("InventoryAdjustment");
		}
	}
}

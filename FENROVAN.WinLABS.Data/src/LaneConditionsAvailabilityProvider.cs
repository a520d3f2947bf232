/*
 * Reads and writes lane conditions availability records through stored procedures. It follows the
 * same pattern: build a DbParameter list and hand it, with a procedure name, to the inherited Get,
 * GetList, Save or Delete. Save sends @Id as an input-output parameter and copies the value that
 * comes back onto the entity. GetAvailableOn selects the records for a single date.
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

	public class LaneConditionsAvailabilityProvider : DataProvider<LaneConditionsAvailabilityProvider, LaneConditionsAvailability>, ILaneConditionsAvailabilityProvider
	{
		public LaneConditionsAvailabilityProvider()
		{
		}

		/// <summary>
		/// Copies the connection string and provider name from the configuration and blanks
		/// ConnectionStringName. The parameterless constructor leaves these as they are.
		/// </summary>
		public LaneConditionsAvailabilityProvider(IDatabaseConfiguration configuration)
		{
			ConnectionString = configuration.ActiveConnectionString;
			ProviderName = configuration.ProviderName;
			ConnectionStringName = "";
		}

		public LaneConditionsAvailability Get(Int64 id)
		{
			const string sqlCommand = "usp_LaneConditionsAvailability_SelectById_gen";
			var parameter = new List<DbParameter> { ProviderFactory.CreateParameter().SetParameter("@Id", DbType.Int64, ParameterDirection.Input, id) };

			var result = Get<LaneConditionsAvailability>(sqlCommand, parameter);

			return result;
		}

		public List<LaneConditionsAvailability> Get()
		{
			const string sqlCommand = "usp_LaneConditionsAvailability_SelectAll_gen";
			var procParams = new List<DbParameter>();

			var result = GetList<LaneConditionsAvailability>(sqlCommand, procParams);
			return result;
		}

		public List<LaneConditionsAvailability> Get(IEnumerable<long> idList)
		{
			const string sqlCommand = "usp_LaneConditionsAvailability_SelectByIdList_gen";

			// Packs all ids into one @IdList parameter, so a single call returns every matching
			// record.
			var tableParam = DataTableParamCreator.GetSqlParameter(idList, "@IdList");
			var procParams = new List<DbParameter> { tableParam };

			var result = GetList<LaneConditionsAvailability>(sqlCommand, procParams);

			return result;
		}


		public int Delete(Int64 id)
		{
			const string sqlCommand = "usp_LaneConditionsAvailability_Delete_gen";
			var parameter = new List<DbParameter> { ProviderFactory.CreateParameter().SetParameter("@Id", DbType.Int64, ParameterDirection.Input, id) };

			return Delete(sqlCommand, parameter);
		}

		public override Int64 Save(LaneConditionsAvailability entity)
		{
			const string sqlCommand = "usp_LaneConditionsAvailability_Save_gen";
			var parameters = new List<DbParameter>
			{
				ProviderFactory.CreateParameter().SetParameter("@Id", DbType.Int64, ParameterDirection.InputOutput, entity.Id),
				ProviderFactory.CreateParameter().SetParameter("@Code", DbType.String, ParameterDirection.Input, entity.Code),
				ProviderFactory.CreateParameter().SetParameter("@CodeValue", DbType.Int32, ParameterDirection.Input, entity.CodeValue),
				ProviderFactory.CreateParameter().SetParameter("@StartDate", DbType.DateTime, ParameterDirection.Input, entity.StartDate),
				ProviderFactory.CreateParameter().SetParameter("@EndDate", DbType.DateTime, ParameterDirection.Input, entity.EndDate),
				ProviderFactory.CreateParameter().SetParameter("@DefaultValue", DbType.Boolean, ParameterDirection.Input, entity.DefaultValue)
			};

			Save(sqlCommand, parameters);

			// The name must equal "@Id" exactly as built above, or First throws
			// InvalidOperationException.
			var idParam = parameters.First(x => x.ParameterName == "@Id");
			var id = DataConverter.GetIdInt(idParam.Value);
			// Writes the returned id onto the caller's entity, so a new record's object gets its
			// stored id.
			entity.Id = id;

			return id;
		}
		public int GetCount()
		{
			// Passes the name "LaneConditionsAvailability" to the inherited GetCount overload.
			return GetCount("LaneConditionsAvailability");
		}
		/// <summary>
		/// Builds its single date parameter with the CreateInputParameter shortcut rather than
		/// CreateParameter().SetParameter, then returns the rows the procedure yields for that
		/// date.
		/// </summary>
		public List<LaneConditionsAvailability> GetAvailableOn(DateTime date)
		{
			const string sqlCommand = "usp_LaneConditionsAvailability_GetAvailableOn";
			var procParams = new List<DbParameter>
			{
				ProviderFactory.CreateInputParameter("@Date", DbType.DateTime, date)
			};

			var result = GetList<LaneConditionsAvailability>(sqlCommand, procParams);

			return result;
		}
	}
}

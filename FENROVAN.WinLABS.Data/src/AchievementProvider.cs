/*
 * Reads and writes Achievement rows through stored procedures. Each method builds a DbParameter
 * list and hands it, with a procedure name, to the inherited Get, GetList, Delete or Save of
 * DataProvider, which map result rows into Achievement objects. Save is the only method that
 * changes the entity: it gives a new entity an id before the call, sends that id both ways, and
 * copies the returned value back onto the entity. GetCount counts Id values in the Achievement
 * table.
 */
namespace FENROVAN.WinLABS.Data
{
	using System;
	using System.Collections.Generic;
	using System.Data.Common;
	using System.Data.SqlClient;
	using System.Linq;
	using FENROVAN.Common.Data;
	using FENROVAN.WinLABS.Common;
	using FENROVAN.WinLABS.Entities;
	using FENROVAN.WinLABS.Data.Helpers;
	using FENROVAN.WinLABS.Common.Utilities;

	/// <summary>
	/// Inherits the FasterReader-backed reads and the GetCount helper from DataProvider; the second
	/// type argument fixes the entity it serves.
	/// </summary>
	public class AchievementProvider : DataProvider<AchievementProvider, Achievement>, IAchievementProvider
	{
		public AchievementProvider()
			: base()
		{
		}

		/// <summary>
		/// The implicit parameterless base constructor still runs first; these assignments then
		/// replace the connection string and provider name with the configuration's values.
		/// </summary>
		public AchievementProvider(IDatabaseConfiguration configuration)
		{
			this.ConnectionString = configuration.ActiveConnectionString;
			this.ProviderName = configuration.ProviderName;
			this.ConnectionStringName = "";
		}

		/// <summary>
		/// Single-row lookup by primary key, mapped through DataProvider's Get override.
		/// </summary>
		public Achievement Get(long id)
		{
			string procedureName = "usp_Achievement_SelectById_gen";

			List<DbParameter> parameters = new List<DbParameter>
			{
				this.ProviderFactory.CreateParameter().SetParameter("@ID", System.Data.DbType.Int64, System.Data.ParameterDirection.Input, id)
			};

			var item = Get<Achievement>(procedureName, parameters);

			return item;
		}


		public List<Achievement> Get()
		{
			string procedureName = "usp_Achievement_SelectAll_gen";

			// The list stays empty but is still passed, because the procedure-based GetList
			// overload takes a parameter list.
			List<DbParameter> parameters = new List<DbParameter>
			{
				
			};

			var items = GetList<Achievement>(procedureName, parameters);

			return items;
		}


		public List<Achievement> Get(IEnumerable<long> idList)
		{
			string procedureName = "usp_Achievement_SelectByIdList_gen";

			// All ids travel in one SqlParameter built by DataTableParamCreator, so the whole set
			// reaches the procedure in a single call.
			SqlParameter p1 = DataTableParamCreator.GetSqlParameter(idList, "@IdList");

			List<DbParameter> parameters = new List<DbParameter>
			{
				p1
			};

			var items = GetList<Achievement>(procedureName, parameters);

			return items;
		}

		public List<Achievement> GetAchievementsByDB2AchievementIds(IEnumerable<long> dB2AchievementIds)
		{
			string procedureName = "usp_Achievement_SelectByDB2AchievementIds_gen";

			SqlParameter p1 = DataTableParamCreator.GetSqlParameter(dB2AchievementIds, "@IdList");

			List<DbParameter> parameters = new List<DbParameter>
			{
				p1
			};

			var items = GetList<Achievement>(procedureName, parameters);

			return items;
		}

		public List<Achievement> GetAchievementsByDB2AchievementId(long id)
		{
			string procedureName = "usp_Achievement_SelectByDB2AchievementId_gen";

			DbParameter p1 = ProviderFactory.CreateParameter().SetParameter("@ID", System.Data.DbType.Int64, System.Data.ParameterDirection.Input, id);

			List<DbParameter> parameters = new List<DbParameter>
			{
				p1
			};

			var items = GetList<Achievement>(procedureName, parameters);

			return items;
		}

		/// <summary>
		/// Returns whatever count the inherited Delete reports for the procedure call.
		/// </summary>
		public int Delete(long id)
		{
			string procedureName = "usp_Achievement_Delete_gen";

			List<DbParameter> parameters = new List<DbParameter>
			{
				ProviderFactory.CreateParameter().SetParameter("@ID", System.Data.DbType.Int64, System.Data.ParameterDirection.Input, id)
			};

			return Delete(procedureName, parameters);
		}



		public override long Save(Achievement entity)
		{
			// An Id of 0 marks a new entity, so an id is generated here before the call and sent
			// as the @ID value.
			if (entity.Id == 0)
			{
				entity.Id = IdGenerator.CreateId();
			}

			string procedureName = "usp_Achievement_Save_gen";
			// @ID is InputOutput so the procedure can return the stored id; the other parameters
			// are input only and are matched by name to the procedure's parameters.
			List<DbParameter> parameters = new List<DbParameter>
			{
				ProviderFactory.CreateParameter().SetParameter("@ID", System.Data.DbType.Int64, System.Data.ParameterDirection.InputOutput, entity.Id),
				ProviderFactory.CreateParameter().SetParameter("@Sponsor", System.Data.DbType.String, System.Data.ParameterDirection.Input, entity.Sponsor),
				ProviderFactory.CreateParameter().SetParameter("@NationalCode", System.Data.DbType.String, System.Data.ParameterDirection.Input, entity.NationalCode),
				ProviderFactory.CreateParameter().SetParameter("@Seniors", System.Data.DbType.Boolean, System.Data.ParameterDirection.Input, entity.Seniors),
				ProviderFactory.CreateParameter().SetParameter("@LocalPointsValue", System.Data.DbType.Int16, System.Data.ParameterDirection.Input, entity.LocalPointsValue),
				ProviderFactory.CreateParameter().SetParameter("@RetentionPeriod", System.Data.DbType.Int16, System.Data.ParameterDirection.Input, entity.RetentionPeriod),
				ProviderFactory.CreateParameter().SetParameter("@AvailableFrom", System.Data.DbType.DateTime, System.Data.ParameterDirection.Input, entity.AvailableFrom),
				ProviderFactory.CreateParameter().SetParameter("@AvailableThru", System.Data.DbType.DateTime, System.Data.ParameterDirection.Input, entity.AvailableThru),
				ProviderFactory.CreateParameter().SetParameter("@MinimumGameScore", System.Data.DbType.Int16, System.Data.ParameterDirection.Input, entity.MinimumGameScore),
				ProviderFactory.CreateParameter().SetParameter("@MaximumGameScore", System.Data.DbType.Int16, System.Data.ParameterDirection.Input, entity.MaximumGameScore),
				ProviderFactory.CreateParameter().SetParameter("@MinimumSeriesScore", System.Data.DbType.Int16, System.Data.ParameterDirection.Input, entity.MinimumSeriesScore),
				ProviderFactory.CreateParameter().SetParameter("@MaximumSeriesScore", System.Data.DbType.Int16, System.Data.ParameterDirection.Input, entity.MaximumSeriesScore),
				ProviderFactory.CreateParameter().SetParameter("@MinimumAverage", System.Data.DbType.Int16, System.Data.ParameterDirection.Input, entity.MinimumAverage),
				ProviderFactory.CreateParameter().SetParameter("@MaximumAverage", System.Data.DbType.Int16, System.Data.ParameterDirection.Input, entity.MaximumAverage),
				ProviderFactory.CreateParameter().SetParameter("@MinimumGamesForAverage", System.Data.DbType.Int16, System.Data.ParameterDirection.Input, entity.MinimumGamesForAverage),
				ProviderFactory.CreateParameter().SetParameter("@GamePinsOverAverage", System.Data.DbType.Int16, System.Data.ParameterDirection.Input, entity.GamePinsOverAverage),
				ProviderFactory.CreateParameter().SetParameter("@SeriesPinsOverAverage", System.Data.DbType.Int16, System.Data.ParameterDirection.Input, entity.SeriesPinsOverAverage),
				ProviderFactory.CreateParameter().SetParameter("@GenderAvailableFor", System.Data.DbType.String, System.Data.ParameterDirection.Input, entity.GenderAvailableFor),
				ProviderFactory.CreateParameter().SetParameter("@XmitChangeFlag", System.Data.DbType.Boolean, System.Data.ParameterDirection.Input, entity.XmitChangeFlag),
				ProviderFactory.CreateParameter().SetParameter("@HighScore", System.Data.DbType.Boolean, System.Data.ParameterDirection.Input, entity.HighScore),
				ProviderFactory.CreateParameter().SetParameter("@LaneConditions", System.Data.DbType.String, System.Data.ParameterDirection.Input, entity.LaneConditions),
				ProviderFactory.CreateParameter().SetParameter("@PlayersPerGame", System.Data.DbType.String, System.Data.ParameterDirection.Input, entity.PlayersPerGame),
				ProviderFactory.CreateParameter().SetParameter("@ScoringMethod", System.Data.DbType.String, System.Data.ParameterDirection.Input, entity.ScoringMethod),
				ProviderFactory.CreateParameter().SetParameter("@AllowsOpenBowling", System.Data.DbType.Boolean, System.Data.ParameterDirection.Input, entity.AllowsOpenBowling),
				ProviderFactory.CreateParameter().SetParameter("@Name", System.Data.DbType.String, System.Data.ParameterDirection.Input, entity.Name),
				ProviderFactory.CreateParameter().SetParameter("@DB2AchievementID", System.Data.DbType.Int64, System.Data.ParameterDirection.Input, entity.DB2AchievementId),
			};
			Save(procedureName, parameters);

			// The @ID parameter is always in the list built above, so First finds it; its Value
			// now holds what the procedure wrote back.
			var outputValue = parameters.First(x => x.ParameterName == "@ID").Value;
			// Example: a new entity with Id 0 gets a generated id, which is sent as @ID; the value
			// read back here is stored on the entity and returned. The migration's SaveSingle
			// treats a result of 0 or less as a failed save.
			var addedId = DataConverter.GetIdInt(outputValue);
			entity.Id = addedId;
			return addedId;
		}

		public int GetCount()
		{
			// Counts Id values in the Achievement table through DataProvider.GetCount, which gives
			// 0 when the scalar result is not an int.
			return GetCount("Achievement");
		}

	}
}

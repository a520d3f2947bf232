/*
 * Reads, writes and deletes TrnDivision records by calling named stored procedures through the
 * DataProvider base class. Each method builds a list of DbParameter objects and hands it, with the
 * procedure name, to a base helper such as Get, GetList, Delete or Save. A single id goes in as an
 * Int64 parameter, while an id collection is wrapped by DataTableParamCreator into one
 * table-valued parameter named @IdList. Save assigns an id from IdGenerator when the entity has
 * none, sends the entity's fields, and then copies the returned @ID value back into the entity.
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
using FENROVAN.WinLABS.Business;

namespace FENROVAN.WinLABS.Data
{
	/// <summary>
	/// Data access for TrnDivision. The base type is given both this class and the entity type, and
	/// the class also implements ITrnDivisionProvider so callers can depend on the interface.
	/// </summary>
	public class TrnDivisionProvider : DataProvider<TrnDivisionProvider, TrnDivision>, ITrnDivisionProvider
	{
		/// <summary>
		/// Sets no connection values itself, so ConnectionString, ProviderName and
		/// ConnectionStringName stay as the base type leaves them.
		/// </summary>
		public TrnDivisionProvider()
		{
		}
		/// <summary>
		/// Takes the connection string and provider name from the configuration's active settings
		/// and clears ConnectionStringName.
		/// </summary>
		public TrnDivisionProvider(FENROVAN.WinLABS.Common.IDatabaseConfiguration configuration)
		{
			this.ConnectionString = configuration.ActiveConnectionString;
			this.ProviderName = configuration.ProviderName;
			this.ConnectionStringName = "";
		}
		#region Generated Methods"
		/// <summary>
		/// Looks up one division by its id through the base Get helper.
		/// </summary>
		public TrnDivision Get(long id)
		{
			const string SP_NAME = "usp_TrnDivision_SelectById_gen";

			List<DbParameter> parms = new List<DbParameter>
			{
				ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id),
			};

			TrnDivision entity = Get<TrnDivision>(SP_NAME, parms);

			return entity;
		}

		/// <summary>
		/// Passes an empty parameter list, because the select-all procedure takes no arguments.
		/// </summary>
		public List<TrnDivision> Get()
		{
			const string SP_NAME = "usp_TrnDivision_SelectAll_gen";

			List<DbParameter> parms = new List<DbParameter>();

			List<TrnDivision> entityList = GetList<TrnDivision>(SP_NAME, parms);

			return entityList;
		}
		/// <summary>
		/// The whole id collection is sent in one call as a table-valued parameter, so the lookup
		/// needs no loop and no per-id round trip.
		/// </summary>
		public List<TrnDivision> Get(IEnumerable<long> idList)
		{
			const string SP_NAME = "usp_TrnDivision_SelectByIdList_gen";

			var tvp = DataTableParamCreator.GetSqlParameter(idList, "@IdList");

			List<DbParameter> parms = new List<DbParameter> { tvp };

			List<TrnDivision> entityList = GetList<TrnDivision>(SP_NAME, parms);

			return entityList;
		}
		public List<TrnDivision> GetTrnDivisionsByTrnEventIds(IEnumerable<long> trnEventIds)
		{
			const string SP_NAME = "usp_TrnDivision_SelectByTrnEventIds_gen";

			var tvp = DataTableParamCreator.GetSqlParameter(trnEventIds, "@IdList");

			List<DbParameter> parms = new List<DbParameter> { tvp };

			List<TrnDivision> entityList = GetList<TrnDivision>(SP_NAME, parms);

			return entityList;
		}
		public List<TrnDivision> GetTrnDivisionsByTrnEventId(long id)
		{
			const string SP_NAME = "usp_TrnDivision_SelectByTrnEventId_gen";

			var prm0 = ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id);

			List<DbParameter> parms = new List<DbParameter> { prm0 };

			List<TrnDivision> entityList = GetList<TrnDivision>(SP_NAME, parms);

			return entityList;
		}
		/// <summary>
		/// Returns whatever the base Delete reports for the procedure call.
		/// </summary>
		public int Delete(long id)
		{
			const string SP_NAME = "usp_TrnDivision_Delete_gen";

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
		public override long Save(TrnDivision entity)
		{
			// A zero Id marks an entity that has not been saved yet. A new id is created here,
			// before the call, so @ID carries that value into the procedure.
			if (entity.Id == 0)
			{
				entity.Id = IdGenerator.CreateId();
			}

			const string SP_NAME = "usp_TrnDivision_Save_gen";

			// @ID is the only InputOutput parameter, which lets the procedure send an id back. The
			// DbType of each parameter follows the entity field: ages, averages and handicap
			// limits are Int16, money amounts and percentages are Double, and flags are Boolean.
			List<DbParameter> parms = new List<DbParameter>
			{
			ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.InputOutput, entity.Id),
			ProviderFactory.CreateParameter().SetParameter("@TrnEventID", DbType.Int64, ParameterDirection.Input, entity.TrnEventId),
			ProviderFactory.CreateParameter().SetParameter("@Type", DbType.String, ParameterDirection.Input, entity.Type),
			ProviderFactory.CreateParameter().SetParameter("@ChoiceNumber", DbType.Int16, ParameterDirection.Input, entity.ChoiceNumber),
			ProviderFactory.CreateParameter().SetParameter("@Name", DbType.String, ParameterDirection.Input, entity.Name),
			ProviderFactory.CreateParameter().SetParameter("@MinimumAge", DbType.Int16, ParameterDirection.Input, entity.MinimumAge),
			ProviderFactory.CreateParameter().SetParameter("@MaximumAge", DbType.Int16, ParameterDirection.Input, entity.MaximumAge),
			ProviderFactory.CreateParameter().SetParameter("@MinimumEnteringAvg", DbType.Int16, ParameterDirection.Input, entity.MinimumEnteringAvg),
			ProviderFactory.CreateParameter().SetParameter("@MaximumEnteringAvg", DbType.Int16, ParameterDirection.Input, entity.MaximumEnteringAvg),
			ProviderFactory.CreateParameter().SetParameter("@RequiredGender", DbType.String, ParameterDirection.Input, entity.RequiredGender),
			ProviderFactory.CreateParameter().SetParameter("@OtherEligibilityRequirements", DbType.String, ParameterDirection.Input, entity.OtherEligibilityRequirements),
			ProviderFactory.CreateParameter().SetParameter("@HandicapBaseAverage", DbType.Int16, ParameterDirection.Input, entity.HandicapBaseAverage),
			ProviderFactory.CreateParameter().SetParameter("@HandicapPercentage", DbType.Double, ParameterDirection.Input, entity.HandicapPercentage),
			ProviderFactory.CreateParameter().SetParameter("@MaxHandicapAllowed", DbType.Int16, ParameterDirection.Input, entity.MaxHandicapAllowed),
			ProviderFactory.CreateParameter().SetParameter("@XmitChangeFlag", DbType.Boolean, ParameterDirection.Input, entity.XmitChangeFlag),
			ProviderFactory.CreateParameter().SetParameter("@CashFromSponsors", DbType.Double, ParameterDirection.Input, entity.CashFromSponsors),
			ProviderFactory.CreateParameter().SetParameter("@CashForSpecialPrizes", DbType.Double, ParameterDirection.Input, entity.CashForSpecialPrizes),
			ProviderFactory.CreateParameter().SetParameter("@AddCashForLastPlaceTies", DbType.Boolean, ParameterDirection.Input, entity.AddCashForLastPlaceTies),
			ProviderFactory.CreateParameter().SetParameter("@CashForLastPlaceTies", DbType.Double, ParameterDirection.Input, entity.CashForLastPlaceTies),
			ProviderFactory.CreateParameter().SetParameter("@PayoutRatio", DbType.Int16, ParameterDirection.Input, entity.PayoutRatio),
			ProviderFactory.CreateParameter().SetParameter("@FirstPlaceCash", DbType.Double, ParameterDirection.Input, entity.FirstPlaceCash),
			ProviderFactory.CreateParameter().SetParameter("@SecondPlaceCash", DbType.Double, ParameterDirection.Input, entity.SecondPlaceCash),
			ProviderFactory.CreateParameter().SetParameter("@LastPlaceCash", DbType.Double, ParameterDirection.Input, entity.LastPlaceCash),
			ProviderFactory.CreateParameter().SetParameter("@Overlay", DbType.Double, ParameterDirection.Input, entity.Overlay),
			ProviderFactory.CreateParameter().SetParameter("@ExpectedTeams", DbType.Int32, ParameterDirection.Input, entity.ExpectedTeams),
			ProviderFactory.CreateParameter().SetParameter("@ExpenseFee", DbType.Double, ParameterDirection.Input, entity.ExpenseFee),
			ProviderFactory.CreateParameter().SetParameter("@PrizeFee", DbType.Double, ParameterDirection.Input, entity.PrizeFee),
			ProviderFactory.CreateParameter().SetParameter("@FeeRequired", DbType.Boolean, ParameterDirection.Input, entity.FeeRequired),
			ProviderFactory.CreateParameter().SetParameter("@ShowLinageFee", DbType.Boolean, ParameterDirection.Input, entity.ShowLinageFee),
			ProviderFactory.CreateParameter().SetParameter("@PrizeFundType", DbType.String, ParameterDirection.Input, entity.PrizeFundType),
			ProviderFactory.CreateParameter().SetParameter("@ManualPrizeFundSize", DbType.Double, ParameterDirection.Input, entity.ManualPrizeFundSize),
			ProviderFactory.CreateParameter().SetParameter("@AgeAppliesTo", DbType.String, ParameterDirection.Input, entity.AgeAppliesTo),
			};

			// After this call the procedure's value for @ID can be read from the same parameter
			// object.
			Save(SP_NAME, parms);

			// The lookup by name always finds a match, because @ID is created in the list above.
			// First would throw if it were ever removed.
			var idParam = parms.First(x => x.ParameterName == "@ID");
			// DataConverter.GetIdInt turns the raw output value into a long.
			long id = DataConverter.GetIdInt(idParam.Value);
			// The entity is updated from the output value rather than the id generated above, so
			// the caller sees whatever id the procedure settled on.
			entity.Id = id;

			return id;
		}

		/// <summary>
		/// Gets the count of TrnDivision records.
		/// </summary>
		/// <returns></returns>
		public int GetCount()
		{

			// Passes the table name to the base GetCount helper instead of calling a procedure.
			return GetCount("TrnDivision");
		}

		#endregion

		#region "Custom Methods"


		public List<TrnDivision> GetByEventID(long EventId)
		{
			const string SP_NAME = "usp_TrnDivision_SelectByEventID";

			List<DbParameter> parms = new List<DbParameter>
			{
				ProviderFactory.CreateParameter().SetParameter("@EventId", DbType.Int64, ParameterDirection.Input, EventId)
			};

			List<TrnDivision> entityList = GetList<TrnDivision>(SP_NAME, parms);

			return entityList;
		}
		/// <summary>
		/// Fills SimpleLookup items, not TrnDivision entities, from rows chosen by session id.
		/// </summary>
		public List<SimpleLookup> GetEventDivisions(long sessionId)
		{
			const string SP_NAME = "usp_EventDivision_SelectBySession";

			List<DbParameter> parms = new List<DbParameter>
			{
				ProviderFactory.CreateParameter().SetParameter("@SessionId", DbType.Int64, ParameterDirection.Input, sessionId)
			};

			List<SimpleLookup> entityList = GetList<SimpleLookup>(SP_NAME, parms);

			return entityList;
		}
		#endregion

	}
}

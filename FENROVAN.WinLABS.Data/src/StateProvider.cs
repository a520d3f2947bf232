/*
 * Provides state records through stored procedures: lookup by state id, by a list of ids, by one
 * or several country ids, or all of them, plus delete, save and count. Id lists go in as a single
 * table parameter built by DataTableParamCreator. Scalar values are built as individual
 * parameters.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using FENROVAN.WinLABS.Entities;
using FENROVAN.Common.Data;
using FENROVAN.WinLABS.Common.Utilities;
using FENROVAN.WinLABS.Common;
namespace FENROVAN.WinLABS.Data
{
	public class StateProvider : DataProvider<StateProvider, State>, IStateProvider
	{
		public StateProvider() { }
		/// <summary>
		/// Copies the active connection string and provider name from the given configuration, and
		/// clears ConnectionStringName.
		/// </summary>
		public StateProvider(IDatabaseConfiguration configuration)
		{
			this.ConnectionString = configuration.ActiveConnectionString;
			this.ProviderName = configuration.ProviderName;
			this.ConnectionStringName = "";
		}
		
		public State Get(Int64 id)
		{
			string sql = "usp_State_SelectById_gen";
			
			var prms = new List<DbParameter>()
			{	
				
				ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id),
				
				
			};

			var toReturn = Get<State>(sql, prms);
			return toReturn;
		}
		public List<State> Get()
		{
			string sql = "usp_State_SelectAll_gen";

			var prms = new List<DbParameter>() { };
			var toReturn = GetList<State>(sql, prms);
			return toReturn;
		}
		public List<State> Get(IEnumerable<Int64> idList)
		{
			string sql = "usp_State_SelectByIdList_gen";
			
			var prms = new List<DbParameter>()
			{				
				DataTableParamCreator.GetSqlParameter(idList, "@IdList"),
			};

			var toReturn = GetList<State>(sql, prms);
			return toReturn;
		}
		

		
		public List<State> GetStatesByCountryIds(IEnumerable<Int64> countryIds)
		{
			string sql = "usp_State_SelectByCountryIds_gen";
							
			var prms = new List<DbParameter>()
			{				
				DataTableParamCreator.GetSqlParameter(countryIds, "@IdList"),
			};

			var toReturn = GetList<State>(sql, prms);
			return toReturn;
		}
		
		
		
		
		public List<State> GetStatesByCountryId(Int64 id)
		{
			string sql = "usp_State_SelectByCountryId_gen";
			
						var prms = new List<DbParameter>()
			{				
				ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id),
			};

			var toReturn = GetList<State>(sql, prms);
			return toReturn;
		}
		

		
		
		
		
		public int Delete(Int64 id)
		{
			string sql = "usp_State_Delete_gen";

			var prms = new List<DbParameter>()
			{				
				ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id),
				
			};

			return Delete(sql, prms);
		}
		

		public override Int64 Save(State entity)
		{

			string sql = "usp_State_Save_gen";
			
			var prms = new List<DbParameter>()
			{				
				ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.InputOutput, entity.Id),
				ProviderFactory.CreateParameter().SetParameter("@Name", DbType.String, ParameterDirection.Input, entity.Name),
				ProviderFactory.CreateParameter().SetParameter("@Code", DbType.String, ParameterDirection.Input, entity.Code),
				ProviderFactory.CreateParameter().SetParameter("@CountryID", DbType.Int64, ParameterDirection.Input, entity.CountryId),
			};

			Save(sql,prms);
			// The value can only be read after Save has run the procedure. It is then converted
			// with DataConverter.GetIdInt, stored on the entity and returned.
			var idVal = prms.First(x=>x.ParameterName == "@ID").Value;
			var retId = DataConverter.GetIdInt(idVal);
			entity.Id = retId;
			return retId;

		}
		
		public int GetCount()
		{
			// The base helper is given the table name "State".
			return base.GetCount("State");
		}
		
	}
}

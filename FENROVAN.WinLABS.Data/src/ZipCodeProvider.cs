/*
 * Stores and reads ZipCode rows, plus their state and country lookups, through stored procedures.
 * Parameters are built via the provider factory, and execution is delegated to the base data
 * provider. When the entity's id is zero, Save assigns a generated id from IdGenerator, passes it
 * in an InputOutput parameter and copies the returned value back onto the entity. Exists reports
 * its answer through an output flag instead of a result set.
 */
using FENROVAN.WinLABS.Entities;
using System;
using FENROVAN.WinLABS.Data.Helpers;
using FENROVAN.WinLABS.Data.Interfaces;
using System.Collections.Generic;
using System.Linq;
using System.Data.Common;
using System.Data;
using FENROVAN.WinLABS.Common.Utilities;
using FENROVAN.Common.Data;
using FENROVAN.WinLABS.Business;

namespace FENROVAN.WinLABS.Data
{
    public class ZipCodeProvider : 
        DataProvider<ZipCodeProvider, FENROVAN.WinLABS.Entities.ZipCode>,
        FENROVAN.WinLABS.Data.IZipCodeProvider,
		IProvider<Entities.ZipCode>,
		IGetProvider<Entities.ZipCode>,
		ISaveProvider<Entities.ZipCode>,
		IDeleteProvider<Entities.ZipCode>
    {
        public ZipCodeProvider()
            : base()
        {
        }

        /// <summary>
        /// Takes the active connection string and provider name from the database configuration.
        /// The connection string name is left empty.
        /// </summary>
        public ZipCodeProvider(FENROVAN.WinLABS.Common.IDatabaseConfiguration configuration)
        {
            this.ConnectionString = configuration.ActiveConnectionString;
            this.ProviderName = configuration.ProviderName;
            this.ConnectionStringName = "";
        }

		public Entities.ZipCode Get(long id)
        {
            var sp = "usp_ZipCode_SelectById_gen";

            var parms = new List<DbParameter> { 
                base.ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id) };

            var result = Get<Entities.ZipCode>(sp , parms);

            return result;
        }

        public List<Entities.ZipCode> Get()
        {
            var sp = "usp_ZipCode_SelectAll_gen";

            var parms = new List<DbParameter> {  };

            var result = GetList<Entities.ZipCode>(sp , parms);

            return result;
        }

		public List<Entities.ZipCode> Get(IEnumerable<long> idList)
		{
			var sp = "usp_ZipCode_SelectByIdList_gen";

			var idListParam = DataTableParamCreator.GetSqlParameter(idList, "@IdList");

			var parms = new List<DbParameter> { idListParam };

			var result = GetList<Entities.ZipCode>(sp, parms);

			return result;
		}

		/// <summary>
		/// Returns the count reported by the base Delete.
		/// </summary>
		public int Delete(long id)
		{
			var sp = "usp_ZipCode_Delete_gen";

			var parms = new List<DbParameter> { 
                base.ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id) };

			var resultSet = Delete(sp, parms);

			return resultSet;
		}

        public override long Save(Entities.ZipCode entity)
        {
            // A zero id marks a new entity. It gets a time-based id from IdGenerator before
            // saving, so the procedure receives the generated value in @ID.
            if (entity.Id == 0)
            {
                entity.Id = IdGenerator.CreateId();
            }

            var sp = "usp_ZipCode_Save_gen";
            var parms = new List<DbParameter>
                {
                    base.ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.InputOutput, entity.Id),
                    base.ProviderFactory.CreateParameter().SetParameter("@Code", DbType.String, ParameterDirection.Input, entity.Code),
                    base.ProviderFactory.CreateParameter().SetParameter("@City", DbType.String, ParameterDirection.Input, entity.City),    
                    base.ProviderFactory.CreateParameter().SetParameter("@State", DbType.String, ParameterDirection.Input, entity.State),  
                    base.ProviderFactory.CreateParameter().SetParameter("@AreaCode", DbType.String, ParameterDirection.Input, entity.AreaCode),    
                    base.ProviderFactory.CreateParameter().SetParameter("@Country", DbType.String, ParameterDirection.Input, entity.Country)  
                    };

            Save(sp, parms);

            // This is read after Save, so whatever the procedure left in the InputOutput @ID is
            // converted by GetIdInt and written back to the entity.
            var newIdObj = parms.First(x => x.ParameterName == "@ID").Value;
            var newId = DataConverter.GetIdInt(newIdObj);

            entity.Id = newId;

            return newId;
        }

        public int GetCount()
        {
            return base.GetCount("ZipCode");
        }

        /// <summary>
        /// Both lookup methods take no parameters and map the procedure's rows to SimpleLookup
        /// items.
        /// </summary>
        public List<SimpleLookup> GetStateCodes()
        {
            var storedProcedureName = "usp_ZipCode_State_SelectAll";
            var parameters = new List<DbParameter>();

            var stateCodes = base.GetList<SimpleLookup>(storedProcedureName, parameters);

            return stateCodes;
        }

        public List<SimpleLookup> GetCountryCodes()
        {
            var storedProcedureName = "usp_ZipCode_Country_SelectAll";
            var parameters = new List<DbParameter>();

            var countryCodes = base.GetList<SimpleLookup>(storedProcedureName, parameters);

            return countryCodes;
        }

        public bool Exists(string code, string city, string state)
        {
            var storedProcedureName = "usp_ZipCode_Exists"; 
            var parameters = new List<DbParameter>();

            parameters.Add(ProviderFactory.CreateInputParameter("@Code", code));
            parameters.Add(ProviderFactory.CreateInputParameter("@City", city));
            parameters.Add(ProviderFactory.CreateInputParameter("@State", state));

            var existsParameter = base.ProviderFactory.CreateParameter().SetParameter("@Exists", DbType.Boolean, ParameterDirection.InputOutput, false);
            parameters.Add(existsParameter);

            // No result set is read; the answer is taken from the parameter after the call.
            ExecuteNonQuery(storedProcedureName, parameters);

            // A null or non-Boolean value, such as DBNull, yields false.
            var exists = existsParameter.Value as bool?; 
            return exists == null ? false : exists.Value;
        }
    }
}

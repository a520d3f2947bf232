/*
 * Reads, writes and deletes Country records by calling named stored procedures through the
 * inherited DataProvider helpers. Each method builds its DbParameter list and passes it with the
 * procedure name to Get, GetList, Save or Delete. That list is a single Int64 @ID, one @IdList
 * from a collection, or the four saved fields. Save reads the id back from its InputOutput @ID
 * parameter after the procedure runs and writes it onto the entity.
 */
using System.Data;
using FENROVAN.Common.Data;
using FENROVAN.WinLABS.Data.Interfaces;
using FENROVAN.WinLABS.Entities;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Common.Utilities;

namespace FENROVAN.WinLABS.Data
{ 
    //Entity Provider: Country
    public interface ICountryProvider : IProvider<Country>, IGetProvider<Country>, ISaveProvider<Country>, IDeleteProvider<Country>
    {
        Country Get(long id);
        List<Country> Get();
        List<Country> Get(IEnumerable<long> idList);
        int Delete(long id);
        int GetCount();
    } //Interface: ICountryProvider

    public class CountryProvider : DataProvider<CountryProvider, Country>, ICountryProvider
    {
        public CountryProvider()
        {
        }

        /// <summary>
        /// Reads the connection string and provider name from the configuration once, at
        /// construction.
        /// </summary>
        public CountryProvider(IDatabaseConfiguration configuration)
        {
            ConnectionString = configuration.ActiveConnectionString;
            ProviderName = configuration.ProviderName;
            ConnectionStringName = "";
        }

        public Country Get(long id)
        {
            // The id goes to the procedure as an Int64 input named @ID, and Get<Country> maps the
            // result to one Country.
            string query = @"usp_Country_SelectById_gen";
            var parameters = new List<DbParameter>()
            {
                ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id),
            };
            
            var result = Get<Country>(query, parameters);

            return result;
        }

        public List<Country> Get()
        {
            string query = @"usp_Country_SelectAll_gen";
            var parameters = new List<DbParameter>()
            {
            };
            
            var result = GetList<Country>(query, parameters);

            return result;
        }

        public List<Country> Get(IEnumerable<long> idList)
        {
            string query = @"usp_Country_SelectByIdList_gen";            
            // The whole collection is sent as one @IdList parameter, so the lookup costs a single
            // procedure call.
            var sqlParam = DataTableParamCreator.GetSqlParameter(idList, "@IdList");
            var parameters = new List<DbParameter> { sqlParam };
            var result = GetList<Country>(query, parameters);            
            return result;
        }
        
        public int Delete(long id)
        {
            string query = @"usp_Country_Delete_gen";
            var parameters = new List<DbParameter>()
            {
                ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.Input, id),
            };
            
            return Delete(query, parameters);
        }
        
        public override long Save(Country entity)
        {
            // No id is generated here: the entity's Id is sent as it stands. For a new country
            // with Id 0 the procedure receives 0, and any id it assigns arrives only through the
            // InputOutput @ID.
            string query = @"usp_Country_Save_gen";
            var parameters = new List<DbParameter>()
            {
                ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int64, ParameterDirection.InputOutput, entity.Id),
                ProviderFactory.CreateParameter().SetParameter("@Name", DbType.String, ParameterDirection.Input, entity.Name),
                ProviderFactory.CreateParameter().SetParameter("@Code", DbType.String, ParameterDirection.Input, entity.Code),
                ProviderFactory.CreateParameter().SetParameter("@CodeName", DbType.String, ParameterDirection.Input, entity.CodeName),
            };
            
            Save(query, parameters);
            
            // After Save runs, the value in @ID is converted and written onto the entity, so the
            // caller's object and the return value carry the same id.
            object idValue = parameters.First(x => x.ParameterName == "@ID").Value;
            var identity = DataConverter.GetIdInt(idValue);
            entity.Id = identity;
            return identity;
        }    

        public int GetCount()
        {
            // Counts through the inherited GetCount with the literal name Country.
            return GetCount(@"Country");
        }
    } // DataProvider: CountryProvider
}

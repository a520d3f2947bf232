/*
 * Loads, deletes, saves and counts ImportLeague entities by passing parameter lists to named
 * stored procedures through the inherited DataProvider methods. Each entity carries a LeagueCode
 * and a LeagueId. Save sends the entity's current Id and replaces it with whatever the procedure
 * leaves in @Id.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Common.Utilities;
using FENROVAN.WinLABS.Data.Helpers;
using FENROVAN.WinLABS.Entities;
using System.Data.SqlClient;
using FENROVAN.Common.Data;

namespace FENROVAN.WinLABS.Data
{	public class ImportLeagueProvider : DataProvider<ImportLeagueProvider, ImportLeague>, IImportLeagueProvider
	{
        public ImportLeagueProvider()
        {
        }

        /// <summary>
        /// Copies the active connection string and provider name from the configuration and clears
        /// ConnectionStringName. The parameterless constructor leaves them to the base class.
        /// </summary>
        public ImportLeagueProvider(IDatabaseConfiguration configuration)
        {
            ConnectionString = configuration.ActiveConnectionString;
            ProviderName = configuration.ProviderName;
            ConnectionStringName = "";
        }

		public ImportLeague Get(long id)
		{
		    const string funcstring = "usp_ImportLeague_SelectById_gen";

		    List<DbParameter> parms = new List<DbParameter>()
                            {
                                ProviderFactory.CreateParameter().SetParameter("@Id", DbType.Int64, ParameterDirection.Input, id),
                            };

		    ImportLeague item = Get<ImportLeague>(funcstring, parms);
		    return item;
		}

		public List<ImportLeague> Get()
        {
			const string funcstring = "usp_ImportLeague_SelectAll_gen";

			List<DbParameter> parms = new List<DbParameter>()
                            {
                            };

			List<ImportLeague> itemList = GetList<ImportLeague>(funcstring, parms);
			return itemList;
		}

		public List<ImportLeague> Get(IEnumerable<long> idList)
        {
			const string funcstring = "usp_ImportLeague_SelectByIdList_gen";

			// All ids go in one @IdList parameter built from the sequence.
			var idListParameter = DataTableParamCreator.GetSqlParameter(idList, "@IdList");

			List<DbParameter> parms = new List<DbParameter>
                                          {
                                              idListParameter,
                                          };

			List<ImportLeague> itemList = GetList<ImportLeague>(funcstring, parms);
			return itemList;
        }

		public int Delete(long id)
        {
		    const string funcstring = "usp_ImportLeague_Delete_gen";

		    List<DbParameter> parms = new List<DbParameter>()
                            {
                                ProviderFactory.CreateParameter().SetParameter("@Id", DbType.Int64, ParameterDirection.Input, id),
                            };

		    int result = Delete(funcstring, parms);
		    return result;
        }

        public override long Save(ImportLeague entity)
        {
            // Unlike the other two Save methods here, this one generates no id. An Id of 0 reaches
            // the procedure as 0, and the value written back to @Id becomes the entity's Id.
            const string funcstring = "usp_ImportLeague_Save_gen";

            List<DbParameter> parms = new List<DbParameter>()
                            {
								ProviderFactory.CreateParameter().SetParameter("@Id", DbType.Int32, ParameterDirection.InputOutput, entity.Id),								
                                ProviderFactory.CreateParameter().SetParameter("@LeagueCode", DbType.String, ParameterDirection.Input, entity.LeagueCode),                                
                                ProviderFactory.CreateParameter().SetParameter("@LeagueId", DbType.Int64, ParameterDirection.Input, entity.LeagueId),                                
                            };

		    Save(funcstring, parms);
			// Reads @Id back by exact name after the save, converts it with GetIdInt, stores it on
			// the entity and returns it.
			var idParameter = parms.First(x => x.ParameterName == "@Id").Value;
			var resultId = idParameter.GetIdInt();
			entity.Id = resultId;
			return resultId;
        }

		public int GetCount()
		{
			// Passes the literal name ImportLeague to the base GetCount.
			return GetCount("ImportLeague");
		}			
	}
}

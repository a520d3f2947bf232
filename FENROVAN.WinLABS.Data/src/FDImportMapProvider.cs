/*
 * Maps FDImportMap entities to stored procedures through the inherited DataProvider helpers. It
 * covers selecting by id, by id list or all rows, deleting by id, saving and counting. Save gives
 * unsaved entities a new id, sends every field as a parameter, and copies whatever id the
 * procedure leaves in @Id back onto the entity.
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
{
	public class FDImportMapProvider : DataProvider<FDImportMapProvider, FDImportMap>, IFDImportMapProvider
	{
        public FDImportMapProvider()
        {
        }

        /// <summary>
        /// Takes the active connection string and provider name from the configuration and clears
        /// ConnectionStringName. With the parameterless constructor these stay as the base class
        /// sets them.
        /// </summary>
        public FDImportMapProvider(IDatabaseConfiguration configuration)
        {
            ConnectionString = configuration.ActiveConnectionString;
            ProviderName = configuration.ProviderName;
            ConnectionStringName = "";
        }

		public FDImportMap Get(long id)
		{
		    const string funcstring = "usp_FDImportMap_SelectById_gen";

		    List<DbParameter> parms = new List<DbParameter>()
                            {
                                ProviderFactory.CreateParameter().SetParameter("@Id", DbType.Int64, ParameterDirection.Input, id),
                            };

		    FDImportMap item = Get<FDImportMap>(funcstring, parms);
		    return item;
		}

		public List<FDImportMap> Get()
        {
			const string funcstring = "usp_FDImportMap_SelectAll_gen";

			// An empty parameter list, since the select-all procedure takes no arguments.
			List<DbParameter> parms = new List<DbParameter>()
                            {
                            };

			List<FDImportMap> itemList = GetList<FDImportMap>(funcstring, parms);
			return itemList;
		}

		public List<FDImportMap> Get(IEnumerable<long> idList)
        {
			const string funcstring = "usp_FDImportMap_SelectByIdList_gen";

			// The ids travel as one @IdList parameter built from the whole sequence, so one
			// procedure call covers every id.
			var idListParameter = DataTableParamCreator.GetSqlParameter(idList, "@IdList");

			List<DbParameter> parms = new List<DbParameter>
                                          {
                                              idListParameter,
                                          };

			List<FDImportMap> itemList = GetList<FDImportMap>(funcstring, parms);
			return itemList;
        }

		public int Delete(long id)
        {
		    const string funcstring = "usp_FDImportMap_Delete_gen";

		    List<DbParameter> parms = new List<DbParameter>()
                            {
                                ProviderFactory.CreateParameter().SetParameter("@Id", DbType.Int64, ParameterDirection.Input, id),
                            };

		    int result = Delete(funcstring, parms);
		    return result;
        }

        public override long Save(FDImportMap entity)
        {
            // Id 0 means not yet saved, so a new id from IdGenerator is written to the entity
            // before @Id is built. A nonzero Id is sent unchanged.
            if (entity.Id == 0)
            {
                entity.Id = IdGenerator.CreateId();
            }
            const string funcstring = "usp_FDImportMap_Save_gen";

            // Only @Id is InputOutput, so it is the one parameter whose value is read back after
            // the call.
            List<DbParameter> parms = new List<DbParameter>()
                            {
								ProviderFactory.CreateParameter().SetParameter("@Id", DbType.Int64, ParameterDirection.InputOutput, entity.Id),								
                                ProviderFactory.CreateParameter().SetParameter("@OwnerId", DbType.String, ParameterDirection.Input, entity.OwnerId),                                
                                ProviderFactory.CreateParameter().SetParameter("@ImportObjectId", DbType.String, ParameterDirection.Input, entity.ImportObjectId),                                
                                ProviderFactory.CreateParameter().SetParameter("@WinLABSObjectId", DbType.Int64, ParameterDirection.Input, entity.WinLABSObjectId),                                
                                ProviderFactory.CreateParameter().SetParameter("@ObjectType", DbType.Int32, ParameterDirection.Input, entity.ObjectType),                                
                                ProviderFactory.CreateParameter().SetParameter("@XmitChangeFlag", DbType.Boolean, ParameterDirection.Input, entity.XmitChangeFlag),                                
                                ProviderFactory.CreateParameter().SetParameter("@Used", DbType.Boolean, ParameterDirection.Input, entity.Used),                                
                            };

		    Save(funcstring, parms);
			// Finds the parameter again by the exact name "@Id". The comparison is case-sensitive,
			// so renaming it above without changing it here would make First throw. Its value
			// after the save goes through GetIdInt and becomes both the entity's Id and the return
			// value.
			var idParameter = parms.First(x => x.ParameterName == "@Id").Value;
			var resultId = idParameter.GetIdInt();
			entity.Id = resultId;
			return resultId;
        }

		public int GetCount()
		{
			// Passes the literal name FDImportMap to the base GetCount.
			return GetCount("FDImportMap");
		}			
	}
}

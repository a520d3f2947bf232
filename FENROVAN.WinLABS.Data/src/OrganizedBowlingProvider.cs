/*
 * Reads, saves, deletes and counts OrganizedBowling records through the same DataProvider helpers
 * and parameter building as the session provider, with one command name per operation. Save
 * assigns a generated id when the entity's id is 0. It then sends the id as an InputOutput @ID
 * parameter and writes the returned value back into the entity.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using FENROVAN.Common.Data;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Common.Utilities;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Data
{
    public class OrganizedBowlingProvider : DataProvider<OrganizedBowlingProvider, OrganizedBowling>, IOrganizedBowlingProvider
    {
        public OrganizedBowlingProvider()
        { }

        /// <summary>
        /// Copies the active connection string and provider name from the configuration, which must
        /// not be null.
        /// </summary>
        public OrganizedBowlingProvider(IDatabaseConfiguration configuration)
        {
            ConnectionString = configuration.ActiveConnectionString;
            ProviderName = configuration.ProviderName;
            ConnectionStringName = "";
        }


        public OrganizedBowling Get(long id)
        {
            const string sql = "usp_OrganizedBowling_SelectById_gen";
            var parameterList = new List<DbParameter>()
              {
                 ProviderFactory.CreateParameter().SetParameter("@ID",
                      DbType.Int64,
                      ParameterDirection.Input, id)
              };

            var result = Get<OrganizedBowling>(sql, parameterList);

            return result;
        }



        public List<OrganizedBowling> Get()
        {
            const string sql = "usp_OrganizedBowling_SelectAll_gen";
            var parameterList = new List<DbParameter>();

            var result = GetList<OrganizedBowling>(sql, parameterList);

            return result;
        }

        public List<OrganizedBowling> Get(IEnumerable<long> idList)
        {
            const string sql = "usp_OrganizedBowling_SelectByIdList_gen";
            var idListParameter = DataTableParamCreator.GetSqlParameter(idList, "@IdList");

            var parameterList = new List<DbParameter>() { idListParameter };

            var result = GetList<OrganizedBowling>(sql, parameterList);

            return result;
        }


        public int Delete(long id)
        {
            const string sql = "usp_OrganizedBowling_Delete_gen";

            var parameterList = new List<DbParameter>()
              {
                 ProviderFactory.CreateParameter().SetParameter("@ID",
                      DbType.Int64,
                      ParameterDirection.Input, id)
              };


            return Delete(sql, parameterList);
        }


        /// <summary>
        /// Only five values are stored here: the id, name, type and two flags. A new
        /// OrganizedBowling property needs its own parameter entry to be saved.
        /// </summary>
        public override long Save(OrganizedBowling entity)
        {
            // The id is generated before the parameters are built, because @ID takes entity.Id at
            // creation. For example, 0 becomes generated id X, and X is what the command receives.
            if (entity.Id == 0)
            {
                entity.Id = Helpers.IdGenerator.CreateId();
            }


            const string sql = "usp_OrganizedBowling_Save_gen";
            var IdParam = ProviderFactory.CreateParameter().SetParameter("@ID",
                        DbType.Int64,
                        ParameterDirection.InputOutput, entity.Id);  

            var parameterList = new List<DbParameter>()
              {
                 IdParam,
                 ProviderFactory.CreateParameter().SetParameter("@Name",
                      DbType.String,
                      ParameterDirection.Input, entity.Name),
                 ProviderFactory.CreateParameter().SetParameter("@OBType",
                      DbType.String,
                      ParameterDirection.Input, entity.OBType),
                 ProviderFactory.CreateParameter().SetParameter("@XmitChangeFlag",
                      DbType.Boolean,
                      ParameterDirection.Input, entity.XmitChangeFlag),
                 ProviderFactory.CreateParameter().SetParameter("@ReplicationLock",
                      DbType.Boolean,
                      ParameterDirection.Input, entity.ReplicationLock)
              };

            Save(sql, parameterList);


            // Reads @ID after the call, so a value returned by the command replaces the generated
            // one on the entity and in the return value.
            var idValue = parameterList.First(x => x.ParameterName == "@ID").Value;

            var id = DataConverter.GetIdInt(idValue);

            entity.Id = id;
            

            return id;
        }

        public int GetCount()
        {
            // Passes the name "OrganizedBowling" to the base GetCount, which must recognise that
            // string.
            return GetCount("OrganizedBowling");
        }
    }
}

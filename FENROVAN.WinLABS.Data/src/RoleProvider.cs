/*
 * Reads the roles for a person through stored procedures. It uses the shared data provider base to
 * create parameters and build the result lists. Connection settings come either from the base
 * default constructor or from a supplied configuration.
 */
using FENROVAN.Common.Data;
using FENROVAN.WinLABS.Data.Interfaces;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Data
{
    public class RoleProvider :
        DataProvider<RoleProvider, Entities.Roles.Role>,
        FENROVAN.WinLABS.Data.IRoleProvider
    {
        public RoleProvider()
            : base()
        {
        }

        /// <summary>
        /// Takes the active connection string and provider name from the configuration and leaves
        /// the connection string name empty.
        /// </summary>
        public RoleProvider(FENROVAN.WinLABS.Common.IConfiguration configuration)
        {
            this.ConnectionString = configuration.ActiveConnectionString;
            this.ProviderName = configuration.ProviderName;
            this.ConnectionStringName = string.Empty;
        }

        public System.Collections.Generic.List<Entities.Roles.Role> GetByPersonId(long personId)
        {
            var parms = new System.Collections.Generic.List<System.Data.Common.DbParameter> 
            { 
                ProviderFactory.CreateParameter().SetParameter("@PersonId", System.Data.DbType.Int64, System.Data.ParameterDirection.Input, personId)
            };

            var result = GetList<FENROVAN.WinLABS.Entities.Roles.Role>("usp_Roles_SelectAllByPersonId", parms);

            return result;
        }

        public System.Collections.Generic.List<Entities.Roles.Role> GetBowlerRoleByPersonId(long personId)
        {
            var parms = new System.Collections.Generic.List<System.Data.Common.DbParameter> 
            { 
                ProviderFactory.CreateParameter().SetParameter("@PersonId", System.Data.DbType.Int64, System.Data.ParameterDirection.Input, personId)
            };

            var result = GetList<Entities.Roles.Role>("usp_Role_Bowler_SelectByPersonId", parms);

            return result;
        }
    }
}

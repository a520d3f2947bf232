/*
 * Runs a single parameterless stored procedure and returns its rows as SystemOfIdCount entities
 * through the DataProvider base.
 */
using System.Collections.Generic;
using FENROVAN.Common.Data;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Data.Interfaces;
using FENROVAN.WinLABS.Entities;
using DBParameters = System.Collections.Generic.List<System.Data.Common.DbParameter>;
namespace FENROVAN.WinLABS.Data
{
    public class SystemOfIdCountProvider : DataProvider<SystemOfIdCountProvider, SystemOfIdCount>, ISystemOfIdCountProvider
    {
        public SystemOfIdCountProvider()
        {
        }

        /// <summary>
        /// Copies the active connection string and provider name when constructed.
        /// </summary>
        public SystemOfIdCountProvider(IConfiguration configuration)
        {
            ConnectionString = configuration.ActiveConnectionString;
            ProviderName = configuration.ProviderName;
            ConnectionStringName = "";
        }

        /// <summary>
        /// Sends an empty parameter list and returns the base GetList result unchanged.
        /// </summary>
        public List<SystemOfIdCount> FindSystemOfRecord()
        {
            const string prc = @"usp_FindSystemOfRecord";
            var parms = new DBParameters();
            var result = GetList(prc, parms);
            return result;
        }
    }
}

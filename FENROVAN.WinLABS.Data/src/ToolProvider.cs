/*
 * Runs stored procedures that return no data. Two of them take no arguments, and one deletes
 * averages filtered by year, season and an end date.
 */
using System;
using System.Collections.Generic;
using System.Data;
using FENROVAN.Common.Data;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Data.Interfaces;
using FENROVAN.WinLABS.Entities;
using DBParameters = System.Collections.Generic.List<System.Data.Common.DbParameter>;
namespace FENROVAN.WinLABS.Data
{
    public class ToolProvider : DataProvider<ToolProvider, Tool>, IToolProvider
    {
        public ToolProvider()
        {
        }

        public ToolProvider(IDatabaseConfiguration configuration)
        {
            ConnectionString = configuration.ActiveConnectionString;
            ProviderName = configuration.ProviderName;
            ConnectionStringName = "";
        }

        /// <summary>
        /// Calls the procedure with no parameters through ExecuteNonQuery; nothing is returned to
        /// the caller.
        /// </summary>
        public void ConvertToProperCase()
        {
            string prc = @"usp_Tools_ConvertToProperCase";
            ExecuteNonQuery(prc);
        }

        public void StandardizeAddresses()
        {
            string prc = @"usp_Tools_StandardizeAddresses";
            ExecuteNonQuery(prc);
        }

		/// <summary>
		/// The int year is sent typed as Int16, and a null endingAfterDate is passed through as the
		/// nullable value.
		/// </summary>
		public void DeleteAverages(int year, string season, DateTime? endingAfterDate)
		{
			var parms = new DBParameters
			{
				ProviderFactory.CreateParameter().SetParameter("@Year", DbType.Int16, ParameterDirection.Input, year),
				ProviderFactory.CreateParameter().SetParameter("@Season", DbType.String, ParameterDirection.Input, season),
				ProviderFactory.CreateParameter().SetParameter("@EndingAfter", DbType.DateTime, ParameterDirection.Input, endingAfterDate)
			};
			// Unlike the two methods above, this one passes a parameter list to ExecuteNonQuery.
			ExecuteNonQuery("usp_Tools_DeleteAverages", parms);
        }
    }
}

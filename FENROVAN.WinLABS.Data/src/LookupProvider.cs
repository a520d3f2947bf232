/*
 * Serves Choice lookup rows from stored procedures: all of them as Choice entities, or one named
 * collection converted to SimpleLookup pairs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using FENROVAN.Common.Data;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Common.Utilities;
using FENROVAN.WinLABS.Data.Interfaces;
using FENROVAN.WinLABS.Entities;
using System.Data.Common;

namespace FENROVAN.WinLABS.Data
{
    public class LookupProvider : DataProvider<LookupProvider, FENROVAN.WinLABS.Business.SimpleLookup>, ILookupProvider
	{
        public LookupProvider()
        {
        }

        /// <summary>
        /// Takes an IDatabaseConfiguration rather than IConfiguration, copying its connection
        /// string and provider name at construction.
        /// </summary>
        public LookupProvider(IDatabaseConfiguration configuration)
        {
            ConnectionString = configuration.ActiveConnectionString;
            ProviderName = configuration.ProviderName;
            ConnectionStringName = "";
        }

		#region ILookupProvider Members
        /// <summary>
        /// Passes an empty parameter list, so the procedure is called with no filter.
        /// </summary>
        public List<Choice> Get()
		{
            const string prc = @"usp_Choice_SelectAll_gen";
			var parms = new List<DbParameter>();
            var result = GetList<Choice>(prc, parms);
			return result;
		}

        public List<FENROVAN.WinLABS.Business.SimpleLookup> Get(string collection)
        {
            const string prc = @"usp_Choice_GetByCollection";
			var parms = new List<DbParameter>
			{
				ProviderFactory.CreateParameter().SetParameter("@Collection", DbType.String, ParameterDirection.Input, collection)
			};

            var recs = GetList<Choice>(prc, parms);

            // Each Choice becomes a SimpleLookup built from its Name, then its Code, keeping the
            // procedure's row order.
            var lookups = new List<FENROVAN.WinLABS.Business.SimpleLookup>(from x in recs
                             select new FENROVAN.WinLABS.Business.SimpleLookup(x.Name, x.Code)
                           );
            
            return lookups;
        }
        #endregion
	}
}

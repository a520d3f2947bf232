/*
 * Fetches package-sent records created before a given time. It passes that time as a DateTime
 * input parameter to a stored procedure and returns the rows mapped to PackageSent entities by
 * GetList.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using FENROVAN.WinLABS.Entities;
using FENROVAN.Common.Data;
using FENROVAN.WinLABS.Common.Utilities;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Data.Helpers;

namespace FENROVAN.WinLABS.Data
{
	public partial class PackageSentProvider : DataProvider<PackageSentProvider, PackageSent>, IPackageSentProvider
	{

        public IEnumerable<PackageSent> GetCreatedBefore(DateTime createdBefore)
        {
            string sql = "usp_PackageSent_GetCreatedBefore";

            var prms = new List<DbParameter>()
			{				
				ProviderFactory.CreateInputParameter("@CreatedBefore", DbType.DateTime, createdBefore),								
			};

            var toReturn = GetList<PackageSent>(sql, prms);
            return toReturn;
        }
	}
}

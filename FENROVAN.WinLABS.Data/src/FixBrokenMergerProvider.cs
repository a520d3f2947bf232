using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using FENROVAN.Common.Data;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Common.Utilities;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Data
{
    /// <summary>
    /// Repairs a merger whose records still carry the old system-of-record id (Tools, Fix Broken
    /// Merger): every record of the original id is moved to the new one.
    /// </summary>
    public class FixBrokenMergerProvider : DataProvider<FixBrokenMergerProvider, SystemOfIdCount>
    {
        public FixBrokenMergerProvider()
        {
        }

        public FixBrokenMergerProvider(IConfiguration configuration)
        {
            ConnectionString = configuration.ActiveConnectionString;
            ProviderName = configuration.ProviderName;
            ConnectionStringName = "";
        }

        /// <summary>
        /// Returns the number of records moved.
        /// </summary>
        public long FixBrokenMerger(long originalSystemOfRecordId, long newSystemOfRecordId)
        {
            const string prc = "usp_FixBrokenMerger";
            var parms = new List<DbParameter>
            {
                ProviderFactory.CreateParameter().SetParameter("@OriginalSystemOfRecordID", DbType.Int16, ParameterDirection.Input, originalSystemOfRecordId),
                ProviderFactory.CreateParameter().SetParameter("@NewSystemOfRecordID", DbType.Int16, ParameterDirection.Input, newSystemOfRecordId)
            };
            return ExecuteScalar(prc, parms).GetLong();
        }
    }
}

/*
 * Reads and prunes package-received records. One method deletes rows whose Topic is exactly
 * 'Unknown' using inline SQL. Two methods call stored procedures for rows received before a given
 * time or carrying a given sequence number. The last filters an in-memory load of every record by
 * sequence number and topic.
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
	public partial class PackageReceivedProvider : DataProvider<PackageReceivedProvider, PackageReceived>, IPackageReceivedProvider
	{
		public void DeleteUnknownPackages()
		{
			ExecuteNonQuery("DELETE FROM PackageReceived WHERE Topic = 'Unknown' ");
		}

        public IEnumerable<PackageReceived> GetReceivedBefore(DateTime receivedBefore)
        {
            string sql = "usp_PackageReceived_GetReceivedBefore";

            var prms = new List<DbParameter>()
			{				
				ProviderFactory.CreateInputParameter("@ReceivedBefore", DbType.DateTime, receivedBefore),								
			};

            var toReturn = GetList<PackageReceived>(sql, prms);
            return toReturn;
        }

		public PackageReceived GetBySequenceNumber(int sequencNumber)
		{
			string sql = "usp_PackageReceived_SelectBySequenceNumber";
			
			var prms = new List<DbParameter>()
			{				
				ProviderFactory.CreateParameter().SetParameter("@SequenceNo", DbType.Int32, ParameterDirection.Input, sequencNumber),
				
				
			};

			var toReturn = Get<PackageReceived>(sql, prms);
			return toReturn;
		}

		public List<PackageReceived> GetPackages(int sequencNumber, string topic)
		{
			List<PackageReceived> list = Get();
			// Both sides are lower-cased and trimmed, so a stored topic of " Orders " matches the
			// argument "ORDERS". The filter runs only after Get() has returned all rows.
			return list.FindAll(a => a.SequenceNo == sequencNumber && a.Topic.ToLower().Trim() == topic.ToLower().Trim());
		}
	}
}

/*
 * Wraps the reset procedure for transmit-change flags. ResetXmitFlags runs it with an empty
 * parameter list and returns the ExecuteNonQuery result.
 */
using System.Collections.Generic;
using System.Data.Common;

using FENROVAN.Common.Data;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Data.Interfaces;
using FENROVAN.WinLABS.Data.Providers;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Data
{
	public class XmitChangeProvider : DataProvider<XmitChangeProvider, GenericEntity>, IXmitChangeProvider
	{
		//Default Constructor
		public XmitChangeProvider()
		{ }

		/// <summary>
		/// Copies the active connection string and provider name from the configuration and sets
		/// ConnectionStringName to an empty string.
		/// </summary>
		public XmitChangeProvider(IDatabaseConfiguration configuration)
		{
			ConnectionString = configuration.ActiveConnectionString;
			ProviderName = configuration.ProviderName;
			ConnectionStringName = "";
		}

		public int ResetXmitFlags()
		{
			const string commandText = "usp_XmitChange_Reset";
			var parameters = new List<DbParameter> {};
			return ExecuteNonQuery(commandText, parameters);
		}
	}
}

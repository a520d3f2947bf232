using System;
using System.Data.Common;

namespace FENROVAN.Common.Data
{
	/// <summary>
	/// Connections to a source database other than the WinLABS one (an Access file through OLE DB
	/// or an ODBC data source), from a connection string and an ADO.NET provider's invariant name.
	/// </summary>
	public class ConnectionProvider
	{
		private const string OdbcProviderName = "System.Data.Odbc";
		private const string OleDbProviderName = "System.Data.OleDb";

		private readonly string _connectionString;
		private readonly string _providerName;
		private DbProviderFactory _providerFactory;

		public ConnectionProvider(string connectionString, bool isOdbc)
			: this(connectionString, isOdbc ? OdbcProviderName : OleDbProviderName)
		{
		}

		public ConnectionProvider(string connectionString, string providerInvariantName)
		{
			_connectionString = connectionString;
			_providerName = providerInvariantName;
		}

		/// <summary>
		/// A new, unopened connection carrying the connection string; the caller opens and disposes
		/// it.
		/// </summary>
		public DbConnection GetConnection()
		{
			var connection = GetProviderFactory().CreateConnection();
			if (connection == null)
				throw new InvalidOperationException("The provider " + _providerName + " does not create connections.");
			connection.ConnectionString = _connectionString;
			return connection;
		}

		public DbCommand CreateCommand()
		{
			return GetProviderFactory().CreateCommand();
		}

		private DbProviderFactory GetProviderFactory()
		{
			// Mono has no OLE DB: its OleDbConnection throws from the constructor and again from
			// its finalizer, which ends the process, so no such object is made there.
			if (string.Equals(_providerName, OleDbProviderName, StringComparison.OrdinalIgnoreCase) && Type.GetType("Mono.Runtime") != null)
				throw new NotSupportedException("OLE DB (" + _providerName + ") is not available on this runtime.");

			if (_providerFactory == null)
				_providerFactory = DbProviderFactories.GetFactory(_providerName);
			return _providerFactory;
		}
	}
}
